/*
 * Writes and reads a container element whose only content is a sequence of SHORT-NAME-FRAGMENT
 * children. ToXml wraps __ToXml__ with a trailing CRLF. __ToXml__ writes the start tag on its own
 * line, passes each non-null child to its ToXml and closes the tag. The scanner FromXml reads no
 * attributes and pushes the child tag name on the scanner's value stack while it loops over
 * children. It pops that name before returning, so push and pop must stay balanced. Parsing of
 * children stops at the first input that is not a SHORT-NAME-FRAGMENT start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe class ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after parsing a container with no fragment children, since the list is
        /// created only on the first child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            __ToXml__(sbXml, sTag);
            sbXml.AppendUnChecked('\r');
            sbXml.AppendUnChecked('\n');
        }
        internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            // Only the tag name plus a fixed 5 is reserved here; children are written by their own
            // ToXml calls.
            int l = 5 + sTag.Length;
            sbXml.SetExtend((uint)l);
            sbXml.AppendUnChecked('<');
            sbXml.AppendUnChecked(sTag);
            sbXml.AppendUnChecked('>');
            sbXml.AppendUnChecked('\r');
            sbXml.AppendUnChecked('\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, and a null list yields just the start and close tags.
                foreach (SHORT_NAME_FRAGMENT xItem in m_SHORT_NAME_FRAGMENT)
                {
                    if (xItem != null)
                    {
                        // Tag and expected type are passed the same name.
                        xItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// The scanner is opened with the container's tag name and disposed on exit; the end-tag
        /// flag is dropped.
        /// </summary>
        public static ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS FromXml( string sXml )
        {
            using (XmlScanner xScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTagNone;
                return FromXml(xScanner, out bScanEndTagNone);
            }
        }
        internal static ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS = new ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS();
            // With no attributes to read, the start tag's '>' is consumed directly or through
            // ScanIfText, whose false result leaves the container without children.
            bScanEndTag = true;
            if (s.Input[s.iIndex] == '>')
            {
                s.iIndex++;
            } else
            {
                bScanEndTag = s.ScanIfText(">");
            }
            if (bScanEndTag)
            {
                // The decrement after the loop undoes this push even when no child was found.
                s.iValueStackIndex++;
                s.sValueStack[s.iValueStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.Scan<char>();
                    s.Validate(21);
                    // Matches '<' and the child name through wide reads and single checks, and
                    // IsTagNameEnd(20) rejects longer names that only start the same way. A match
                    // moves the cursor 20, past '<' and the 19-character name.
                    if (s.Input[s.iIndex] == '<' && s.Input[s.iIndex + 1] == 'S' && s.InputLong[s.iIndex + 1] == 23081287397408851U && s.InputLong[s.iIndex + 5] == 18296208496590932U && s.InputLong[s.iIndex + 9] == 19703441647796301U && s.InputLong[s.iIndex + 13] == 21673878153658450U && s.InputUInt[s.iIndex + 17] == 5111877U && s.Input[s.iIndex + 19] == 'T' && s.IsTagNameEnd(20))
                    {
                        s.iIndex = s.iIndex + 20;
                        if (xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        {
                            xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child parser's end-tag flag decides whether a matching close tag
                        // must be checked next.
                        xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bItemEndTag));
                        if (bItemEndTag)
                        {
                            s.Validate(22);
                            // Any mismatch with the expected close tag goes to
                            // ReportError_ExpectedEndTag; the cursor then advances 21, past "</"
                            // and the 19-character name.
                            if (s.InputUInt[s.iIndex] != 3080252U || s.InputLong[s.iIndex + 2] != 23081287397408851U || s.InputLong[s.iIndex + 6] != 18296208496590932U || s.InputLong[s.iIndex + 10] != 19703441647796301U || s.InputLong[s.iIndex + 14] != 21673878153658450U || s.InputUInt[s.iIndex + 18] != 5111877U || s.Input[s.iIndex + 20] != 'T')
                            {
                                s.ReportError_ExpectedEndTag( "SHORT-NAME-FRAGMENT");
                            }
                            s.iIndex = s.iIndex + 21;
                            // The closing '>' is consumed directly when adjacent, else ScanIfText
                            // looks for it and its result is not checked.
                            if (s.Input[s.iIndex] == '>')
                            {
                                s.iIndex++;
                            } else {
                                s.ScanIfText(">");
                            }
                        }
                    } else
                    {
                        // Any other input ends the sequence, and TrimExcess cuts the list's
                        // capacity down to its count.
                        if (xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                        {
                            xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }
                        break;
                    }
                }
                s.iValueStackIndex --;
                s.Scan<char>();
            } else
            {
                s.Scan<char>();
            }
            return xROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS;
        }
    }
}
