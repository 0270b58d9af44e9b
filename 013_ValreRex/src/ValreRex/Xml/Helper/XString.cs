/*
 * Wraps one string so it can be read or replaced through Val, and ToString returns it.
 */
namespace ValreRex.Xml.Helper
{
    public class XString
    {
        internal string Text;

        internal XString()
        {
        }

        public XString(string s)
        {
            Text = s;
        }

        public override string ToString() { return Text; }

        public string Val { get { return Text; } set { Text = value; } }
    }
}
