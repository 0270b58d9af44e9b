namespace ValreRex.ASLL
{
    /// <summary>The label table of the system-constant references (SYSC-REF, SYSC-STRING-REF), looked up by their DEST.</summary>
    internal static partial class C
    {
        internal static class e
        {
            private static readonly string[] s_aSwSystemconst = { "SW-SYSTEMCONST" };

            internal static string GetName(SW_SYSTEMCONST__SUBTYPES_ENUM eDest)
            {
                return s_aSwSystemconst[(int)eDest];
            }

            internal static string[] GetNameUtf8Arr()
            {
                return s_aSwSystemconst;
            }
        }
    }
}

namespace ValreRex.Xml.Helper.ErrorNames
{
    internal static class XmlSettingsNames
    {
        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            /// <summary>Whether values are checked against their patterns when set.</summary>
            internal static bool __nd32ea63659cba952bf5db52a => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }
    }
}

namespace ValreRex.Xml.Helper.ErrorNames
{
    internal static class XStringNames
    {
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            /// <summary>The text of a mixed-content string.</summary>
            internal string m_sText { get => x.Text; set => x.Text = value; }

            /// <summary>The text of a mixed-content string.</summary>
            internal string m_sXString { get => x.Text; set => x.Text = value; }
        }
    }
}
