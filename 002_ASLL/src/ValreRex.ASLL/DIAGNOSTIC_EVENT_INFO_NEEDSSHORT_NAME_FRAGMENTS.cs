using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    #region Namespaces

    using System.Collections.Generic;

    #endregion

    public partial class DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS
    {
        #region Protected Members

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        #endregion

        #region Public Properties

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return (m_SHORT_NAME_FRAGMENT);
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        #endregion

        #region Public Methods

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToString_KdV(sbXml, sTag);
            sbXml.Add("\r\n");
        }

        internal void ToString_KdV(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Allocate enough memory to print everything in one series of memory operations
            int len = 5 + sTag.Length;
            sbXml.Capacity((uint)len);

            // Print the start tag
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add(">\r\n");

            // Print any members

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (_SHORT_NAME_FRAGMENT != null)
                        _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            // Print the end tag
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Allocate result
            DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS rslt = new DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS();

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
                s.TagStack[s.TagStackDepth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    // Scan for the next start tag
                    s.ScanToNextTag();

                    s.EnsureAvailable(21);

                    if (*(s.Buffer + s.Position) != '<' || *(s.Buffer + s.Position + 1u) != 'S' || (*(long*)(s.Buffer + s.Position + 1u) - 0x0052004F00480053L) != 0 || (*(long*)(s.Buffer + s.Position + 5u) - 0x0041004E002D0054L) != 0 || (*(long*)(s.Buffer + s.Position + 9u) - 0x0046002D0045004DL) != 0 || (*(long*)(s.Buffer + s.Position + 13u) - 0x004D004700410052L) != 0 || (*(uint*)(s.Buffer + s.Position + 17u) - 0x004E0045u) != 0 || *(s.Buffer + s.Position + 19u) != 'T' || !s.IsTagNameEnd(20u)) break;

                    s.Position += 20u;

                    // It's a start tag. See if it's ours.

                    // Allocate list if one hasn't been allocated yet
                    if (rslt.m_SHORT_NAME_FRAGMENT == null)
                        rslt.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bChildScanEndTag;

                    // Recurse into a child object and add it to the collection
                    rslt.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // Scan until the beginning of the end tag
                        s.EnsureAvailable(22);

                        if ((*(uint*)(s.Buffer + s.Position) - 0x2F003Cu | *(long*)(s.Buffer + s.Position + 2u) - 0x0052004F00480053L | *(long*)(s.Buffer + s.Position + 6u) - 0x0041004E002D0054L | *(long*)(s.Buffer + s.Position + 10u) - 0x0046002D0045004DL | *(long*)(s.Buffer + s.Position + 14u) - 0x004D004700410052L | *(uint*)(s.Buffer + s.Position + 18u) - 0x004E0045u | (*(s.Buffer + s.Position + 20u) - 'T')) != 0L)
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");

                        s.Position += 21u;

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
                if (rslt.m_SHORT_NAME_FRAGMENT != null)
                    rslt.m_SHORT_NAME_FRAGMENT.TrimExcess();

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

        public DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS()
        {
            
        }

        #endregion
    }
}
