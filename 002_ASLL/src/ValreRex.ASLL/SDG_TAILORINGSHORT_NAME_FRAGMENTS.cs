/*
 * Converts an element whose only content is a sequence of SHORT-NAME-FRAGMENT children to and from
 * XML, keeping the children in a list. WriteInner writes the wrapper tags and delegates each child
 * to SHORT_NAME_FRAGMENT.ToXml. InnerFromXml scans the children in order through the shared
 * XmlStreamScanner cursor, calls SHORT_NAME_FRAGMENT.InnerFromXml for each one and then matches
 * that child's closing tag itself when the child reports a body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_TAILORINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SDG_TAILORINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Writes the element and then a CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            WriteInner(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// The start tag is followed by a CRLF, and each child's ToXml adds its own CRLF, so every
        /// child ends up on its own line.
        /// </summary>
        internal void WriteInner(XmlStreamWriter sbXml, string sTag)
        {
            int tmpLength;
            tmpLength = 5 + sTag.Length;
            sbXml.Capacity(unchecked((uint)tmpLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of three items with one null writes two
                    // children.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        public static SDG_TAILORINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScan;
                return SDG_TAILORINGSHORT_NAME_FRAGMENTS.InnerFromXml(s, out bScan);
            }
        }

        /// <summary>
        /// This element takes no attributes; on return the cursor sits before the container's own
        /// closing tag, which the caller matches.
        /// </summary>
        internal static unsafe SDG_TAILORINGSHORT_NAME_FRAGMENTS InnerFromXml(XmlScanner s, out bool bScanEndTag)
        {
            SDG_TAILORINGSHORT_NAME_FRAGMENTS _this = new SDG_TAILORINGSHORT_NAME_FRAGMENTS();

            // Without '>', ScanRest decides whether a body follows, which covers the self-closing
            // form.
            bScanEndTag = true;
            if (*(s.m_pwXml + s.m_unCurrent) == (char)('>'))
                s.m_unCurrent++;
            else bScanEndTag = s.ScanRest();

            if (bScanEndTag)
            {
                // The child name is pushed one level deeper on the scanner's stack for the length
                // of the loop and popped afterwards.
                s.m_unDepth++;
                s.m_XmlStack[s.m_unDepth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipBlanks();

                    s.CheckChars(21);
                    // The check covers '<' and the 19-character child name, 20 characters in all,
                    // and then requires the tag to end there; anything else, including the
                    // container's closing tag, ends the loop.
                    if (*(s.m_pwXml + s.m_unCurrent) != (char)('<') || *(s.m_pwXml + s.m_unCurrent + 1) != (char)('S') || *(ulong*)(s.m_pwXml + s.m_unCurrent + 1) != 0x0052004F00480053uL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 5) != 0x0041004E002D0054uL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 9) != 0x0046002D0045004DuL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 13) != 0x004D004700410052uL || *(uint*)(s.m_pwXml + s.m_unCurrent + 17) != 0x004E0045u || *(s.m_pwXml + s.m_unCurrent + 19) != (char)('T') || s.EndTag(20) == false) break;
                    s.m_unCurrent += 20;
                    // The list is created only on the first child, so parsing an empty element
                    // leaves the property null and never an empty list.
                    if (_this.m_SHORT_NAME_FRAGMENT == null) _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bItemScan;
                    _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InnerFromXml(s, out bItemScan));
                    // The child leaves its own closing tag unread when it has a body, so that tag
                    // is checked here: "</" plus the 19-character name is 21 characters, followed
                    // by '>'.
                    if (bItemScan)
                    {

                        s.CheckChars(22);
                        if (*(uint*)(s.m_pwXml + s.m_unCurrent) != 0x002F003Cu || *(ulong*)(s.m_pwXml + s.m_unCurrent + 2) != 0x0052004F00480053uL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 6) != 0x0041004E002D0054uL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 10) != 0x0046002D0045004DuL || *(ulong*)(s.m_pwXml + s.m_unCurrent + 14) != 0x004D004700410052uL || *(uint*)(s.m_pwXml + s.m_unCurrent + 18) != 0x004E0045u || *(s.m_pwXml + s.m_unCurrent + 20) != (char)('T')) s.Expected("SHORT-NAME-FRAGMENT");
                        s.m_unCurrent += 21;
                        if (*(s.m_pwXml + s.m_unCurrent) == (char)('>')) s.m_unCurrent++;
                        else s.ExpectedTagEnd();


                    }
                }

                // TrimExcess drops spare capacity now that no more items will be added.
                if (_this.m_SHORT_NAME_FRAGMENT != null)
                    _this.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.m_unDepth--;

                s.SkipBlanks();

            }
            else s.SkipBlanks();

            return _this;
        }
    }
}
