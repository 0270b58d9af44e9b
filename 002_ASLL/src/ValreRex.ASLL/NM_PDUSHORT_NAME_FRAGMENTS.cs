/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper element holding a list of SHORT-NAME-FRAGMENT
 * children, with no attributes. Each child is written and parsed by SHORT_NAME_FRAGMENT itself,
 * and this class only loops over the list and handles each child's end tag. As in the other
 * element classes, the scanner's position and tag stack are shared with the nested parses.
 */
using XmlScanner_ = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_PDUSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using d.h;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public class NM_PDUSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first fragment is parsed.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        #region XML Serialization
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.Check();
            ToXml0(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// A null list and an empty list both produce an empty wrapper, and null entries are
        /// skipped. Parsing that wrapper back gives a null list.
        /// </summary>
        internal void ToXml0(XmlStreamWriter sbXml, string sTag)
        {
            // For example, the tag "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25.
            int iCap = 5 + sTag.Length;
            sbXml.Reserve((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var e in m_SHORT_NAME_FRAGMENT)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }//End of ToXml
        public static NM_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            oop.Check();
            using (XmlScanner_ scan = new XmlScanner_(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(scan, out _);
            }
        }//End of Parse
        /// <summary>
        /// No attributes are read here; FindTagEnd handles whatever precedes the tag's close.
        /// </summary>
        internal static unsafe NM_PDUSHORT_NAME_FRAGMENTS FromXml(XmlScanner_ s, out bool bScanEndTag)
        {
            NM_PDUSHORT_NAME_FRAGMENTS o = new NM_PDUSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
            else
            bScanEndTag = s.FindTagEnd();
            if (bScanEndTag)
            {
                s.iLevel++;
                s.aTag[s.iLevel] = "SHORT-NAME-FRAGMENT";
                // Collects fragments until the next text is not a "<SHORT-NAME-FRAGMENT" start tag
                // accepted by MatchSubTags.
                while (true)
                {
                    s.SkipWSpc();
                    s.Advance(21);
                    if (!IsAt(s.psxml + s.sxml_pos, "<SHORT-NAME-FRAGMENT") || !s.MatchSubTags(20))
                    {
                        break;
                    }
                    s.sxml_pos += 20;
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bOne;
                    // Each fragment is added in document order; when it has content, its 21-char
                    // end tag is consumed here.
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bOne));
                    if (bOne)
                    {
                        s.Advance(22);
                        if (!IsAt(s.psxml + s.sxml_pos, "</SHORT-NAME-FRAGMENT")) s.ErrExpecting("SHORT-NAME-FRAGMENT");
                        s.sxml_pos += 21;
                        if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // For example, three fragments leave a list of count 3, and TrimExcess cuts its
                // capacity to 3.
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iLevel--;
                s.SkipWSpc();
            }
            else s.SkipWSpc();
            return o;
        }//End of Parse
        /// <summary>
        /// Same char-by-char prefix test as in the other element classes.
        /// </summary>
        private static unsafe bool IsAt(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) return false;
            }
            return true;
        }
        #endregion XML Serialization
    }//End of class NM_PDUSHORT_NAME_FRAGMENTS
}//End of namespace ValreRex.ASLL
