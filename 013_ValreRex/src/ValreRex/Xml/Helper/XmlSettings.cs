/*
 * A process-wide switch, through CheckPatternAtSet, that enables pattern checks when values are
 * set.
 */
namespace ValreRex.Xml.Helper
{
    public static class XmlSettings
    {
        internal static bool PatternCheckEnabled;

        public static bool CheckPatternAtSet
        {
            get { return PatternCheckEnabled; }
            set { PatternCheckEnabled = value; }
        }
    }
}
