/*
 * Wraps a list of LIFE-CYCLE-INFO children under a container element. __ToXml writes the start
 * tag, each non-null child by calling its ToXml, and the end tag, and ToXml adds a CRLF. __FromXml
 * skips the container's attributes, then reads consecutive <LIFE-CYCLE-INFO> children through
 * LIFE_CYCLE_INFO.__FromXml, consuming each child's closing tag when that parser reports one. It
 * raises s.__level for the children and lowers it again before returning, so a caller sees the
 * level unchanged.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET_LIFE_CYCLE_INFOS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS
    {
        /// <summary>
        /// Stays null when nothing has been added; the reader creates it only on the first child.
        /// </summary>
        protected List<LIFE_CYCLE_INFO> m_LIFE_CYCLE_INFO;
        public List<LIFE_CYCLE_INFO> LIFE_CYCLE_INFO
        {
            get { return m_LIFE_CYCLE_INFO; }
            set { m_LIFE_CYCLE_INFO = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SignatureCheck.__checksig();

            __ToXml(sbXml, sTag);

            sbXml.WriteASCII('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int nCapacity = (5 + sTag.Length);

            sbXml.EnsureCapacity((uint)nCapacity);

            sbXml.WriteASCII('<');
            sbXml.WriteASCII(sTag);
            sbXml.WriteASCII('>', '\r', '\n');

            // A null list and null entries are both skipped, so they produce only the bare start
            // and end tags.
            if (m_LIFE_CYCLE_INFO != null)
            {
                foreach (LIFE_CYCLE_INFO value in m_LIFE_CYCLE_INFO)
                {
                    if (value != null)
                    {
                        value.ToXml(sbXml, "LIFE-CYCLE-INFO", "LIFE-CYCLE-INFO");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);

        }

        public static LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS FromXml(string sXml)
        {
            SignatureCheck.__checksig();

            // The scanner is disposed when parsing returns, and the closing-tag flag is ignored.
            using (XmlScanState s = new XmlScanState(sXml, "LIFE-CYCLE-INFOS", false))
            {
                bool bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }

        private static unsafe bool StartsWith(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Begins just after the container's tag name. If SkipAttributesAndFindGt reports no
        /// content, an empty instance with a null list is returned.
        /// </summary>
        internal static unsafe LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS __FromXml(XmlScanState s, out bool bScanEndTag)
        {
            LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS d = new LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS();
            bScanEndTag = true;

            // Just skip attributes.
            if (*((char*)s.__cp + s.__ui) == '>')
            {
                s.__ui += 1;
            }
            else
            {
                bScanEndTag = s.SkipAttributesAndFindGt();
            }
            if (bScanEndTag)
            {
                // The level is raised while children are read and lowered again before the return
                // below.
                s.__level += 1;
                s.__reqElements[s.__level] = "LIFE-CYCLE-INFO";

                while (true)
                {
                    s.ScanWs();

                    // 17 is "<LIFE-CYCLE-INFO" (16 chars) plus the next character checked by
                    // IsNameEnd.
                    s.__CheckCapacity(17);

                    // StartsWith alone would also accept a longer name such as <LIFE-CYCLE-INFOS,
                    // so IsNameEnd is checked at offset 16, just past the matched text.
                    if (StartsWith((char*)s.__cp + s.__ui, "<LIFE-CYCLE-INFO") &&
                        s.IsNameEnd(16u)
                        )
                    {
                        s.__ui += 16;
                        if (d.m_LIFE_CYCLE_INFO == null)
                        {
                            d.m_LIFE_CYCLE_INFO = new List<LIFE_CYCLE_INFO>();
                        }
                        bool b;
                        d.m_LIFE_CYCLE_INFO.Add(ValreRex.ASLL.LIFE_CYCLE_INFO.__FromXml(s, out b));
                        // b is the child's report that a closing tag is still to come; a
                        // self-closing child has nothing left to consume.
                        if (b)
                        {
                            // 18 covers "</LIFE-CYCLE-INFO" (17 chars) plus the character tested
                            // for '>'.
                            s.__CheckCapacity(18);
                            if (!StartsWith((char*)s.__cp + s.__ui, "</LIFE-CYCLE-INFO"))
                            {
                                s.ScanError("LIFE-CYCLE-INFO");
                            }
                            s.__ui += 17;

                            if (*((char*)s.__cp + s.__ui) == '>')
                            {
                                s.__ui++;
                            }
                            else
                            {
                                s.ScanEndTagClose();
                            }
                        }
                    }
                    else
                    {
                        // Any other content ends the list, including the container's own end tag,
                        // which is left unread for the caller.
                        break;
                    }
                }

                if (d.m_LIFE_CYCLE_INFO != null)
                {
                    // Reduces the list's capacity to its count once all children have been added.
                    d.m_LIFE_CYCLE_INFO.TrimExcess();
                }

                s.__level -= 1;
                s.ScanWs();

                return d;
            }
            else
            {
                s.ScanWs();
                return d;
            }
        }

    }
}
