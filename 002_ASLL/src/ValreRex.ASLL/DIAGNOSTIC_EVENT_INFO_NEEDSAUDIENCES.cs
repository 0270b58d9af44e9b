using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES;
namespace ValreRex.ASLL
{
    #region Namespaces

    using System.Collections.Generic;

    #endregion

    public partial class DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES
    {
        #region Protected Members

        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE = null;

        #endregion

        #region Public Properties

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return (m_AUDIENCE);
            }
            set
            {
                this.m_AUDIENCE = value;
            }
        }

        #endregion

        #region Public Methods

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToString_JwP(sbXml, sTag);
            sbXml.Add("\r\n");
        }

        internal void ToString_JwP(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Allocate enough memory to print everything in one series of memory operations
            int len = 5 + sTag.Length;
            sbXml.Capacity((uint)len);

            // Print the start tag
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add(">\r\n");

            // Print any members

            if (m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM _AUDIENCE in m_AUDIENCE)
                {
                    if (_AUDIENCE != null)
                        _AUDIENCE.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }

            // Print the end tag
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Allocate result
            DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES rslt = new DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES();

            // Scan until the end of the start tag
            bScanEndTag = true;
            if (*(s.Buffer + s.Position) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            if (bScanEndTag == true)
            {
                // Push the tag onto the stack, to improve error reporting
                s.TagStackDepth++;
                s.TagStack[s.TagStackDepth] = "AUDIENCE";

                while (true)
                {
                    // Scan for the next start tag
                    s.ScanToNextTag();

                    s.EnsureAvailable(10);

                    if (*(s.Buffer + s.Position) != '<' || *(s.Buffer + s.Position + 1u) != 'A' || (*(long*)(s.Buffer + s.Position + 1u) - 0x0049004400550041L) != 0 || (*(long*)(s.Buffer + s.Position + 5u) - 0x00450043004E0045L) != 0 || !s.IsTagNameEnd(9u)) break;

                    s.Position += 9u;

                    // It's a start tag. See if it's ours.

                    // Allocate list if one hasn't been allocated yet
                    if (rslt.m_AUDIENCE == null)
                        rslt.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();

                    bool bChildScanEndTag;

                    // Recurse into a child object and add it to the collection
                    rslt.m_AUDIENCE.Add(ValreRex.ASLL.DIAGNOSTIC_AUDIENCE_ENUM.FromXml_FqX(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // Scan until the beginning of the end tag
                        s.EnsureAvailable(11);

                        if ((*(uint*)(s.Buffer + s.Position) - 0x2F003Cu | *(long*)(s.Buffer + s.Position + 2u) - 0x0049004400550041L | *(long*)(s.Buffer + s.Position + 6u) - 0x00450043004E0045L) != 0L)
                            s.ReportEndTagMismatch("AUDIENCE");

                        s.Position += 10u;

                        // Scan until the end of the end tag
                        if (*(s.Buffer + s.Position) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                }

                // Trim the allocation to save memory
                if (rslt.m_AUDIENCE != null)
                    rslt.m_AUDIENCE.TrimExcess();

                s.TagStackDepth--;    // Pop the tag off the stack

                // Scan until the beginning of the end tag
                s.ScanToNextTag();
            }
            else
            {
                // Scan until the beginning of the end tag
                s.ScanToNextTag();
            }

            // Return
            return rslt;
        }

        #endregion

        #region Constructors

        public DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES()
        {
            
        }

        #endregion
    }
}
