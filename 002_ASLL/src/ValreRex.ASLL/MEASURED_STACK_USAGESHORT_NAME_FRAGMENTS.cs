/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT child elements.
 * Writing emits the opening tag, hands each non-null child its own ToXml call, and then closes the
 * container. Reading pushes the child name on the scanner's stack and parses consecutive children
 * into a lazily created list. It pops the stack once something other than a child start tag
 * appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after parsing when no child element appears, and a null list is written as an
        /// empty container.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space only for the opening tag. Each child reserves its own space in its
            // ToXml call.
            int iLen = 5 + sTag.Length;
            sbXml.Require((uint) iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped silently instead of being written as
                    // empty elements.
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendClosingTag(sTag);
        }

        public static MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS output = new MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pTag[s.iPos] == '>')
                s.iPos++;
            else
                bScanEndTag = s.SkipBeyondTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name on the scanner's stack, which must be popped
                // again at the end so nested parsing stays balanced.
                s.iStack++;
                s.Stack[s.iStack] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    s.Require(21);
                    // The loop breaks unless it finds '<' and 'S', a packed comparison over the
                    // next characters, and a name stop after 20 characters. A longer name that
                    // merely begins the same way therefore ends the list.
                    if (s.pTag[s.iPos] != '<' || s.pTag[s.iPos + 1] != 'S' || ((*(long*) (s.pTag + s.iPos + 1) - 23081287397408851L | *(long*) (s.pTag + s.iPos + 5) - 18296208496590932L | *(long*) (s.pTag + s.iPos + 9) - 19703441647796301L | *(long*) (s.pTag + s.iPos + 13) - 21673878153658450L | (uint) (*(uint*) (s.pTag + s.iPos + 17) - 5111877u) | (uint) (*(s.pTag + s.iPos + 19) - 84)) != 0L) || !s.IsNameStop(20))
                        break;
                    s.iPos += 20;
                    if (output.m_SHORT_NAME_FRAGMENT == null)
                        output.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool fEndTag;
                    output.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out fEndTag));
                    // When the child reports no end tag to scan, its element is already complete,
                    // so the closing-tag check is skipped.
                    if (!fEndTag)
                        continue;
                    s.Require(22);
                    // A closing tag that does not match is passed to HandleUnknownOrIllegalTag,
                    // and parsing then still advances 21 characters as if it matched.
                    if (((uint) (*(uint*) (s.pTag + s.iPos) - 3080252u) | *(long*) (s.pTag + s.iPos + 2) - 23081287397408851L | *(long*) (s.pTag + s.iPos + 6) - 18296208496590932L | *(long*) (s.pTag + s.iPos + 10) - 19703441647796301L | *(long*) (s.pTag + s.iPos + 14) - 21673878153658450L | (uint) (*(uint*) (s.pTag + s.iPos + 18) - 5111877u) | (uint) (*(s.pTag + s.iPos + 20) - 84)) != 0L)
                        s.HandleUnknownOrIllegalTag("SHORT-NAME-FRAGMENT");
                    s.iPos += 21;
                    if (s.pTag[s.iPos] == '>')
                        s.iPos++;
                    else
                        s.SkipToNextContainedElementOrContainerEnd();
                }
                if (output.m_SHORT_NAME_FRAGMENT != null)
                    output.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.iStack;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return output;
        }
    }
}
