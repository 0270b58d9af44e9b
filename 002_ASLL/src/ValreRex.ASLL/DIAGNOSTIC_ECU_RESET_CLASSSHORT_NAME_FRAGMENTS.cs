/*
 * Holds an ordered list of SHORT_NAME_FRAGMENT children and converts it to and from XML. WriteXml
 * emits the start tag, then each non-null child under the SHORT-NAME-FRAGMENT tag, then the end
 * tag. FromXml reads children one by one until it meets other content. It delegates each child's
 * attributes and content to SHORT_NAME_FRAGMENT.FromXml and matches that child's closing tag
 * itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first child is parsed, so an element without children leaves it null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Call this method to serialize the DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS in XML format.
        /// </summary>
        /// <param name="sbXml">For efficiency this method does not create a string representation of the XML subtree, but instead uses the passed buffer.</param>
        /// <param name="sTag">The name of the tag which contains the exported XML code.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Five units cover '<', '>', CR and LF around the tag name, with one to spare;
            // children and the end tag are not counted here.
            int iNeededLen = 5 + sTag.Length;
            sbXml.CapacityEnsure((uint)iNeededLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Both a null list and null entries are skipped, so either case yields an element
            // without those children.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var iter in m_SHORT_NAME_FRAGMENT)
                    if (iter != null) iter.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner sc = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(sc, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS _obj_ = new DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS();
            // No attributes are read here: a '>' opens the content directly, otherwise
            // ScanNoShortHandTag decides whether content follows.
            bScanEndTag = true;
            if (*(char*)(s.m_pData + s.m_iPos) == '>') s.m_iPos++;
            else bScanEndTag = s.ScanNoShortHandTag();
            if (bScanEndTag == true)
            {
                // Raises the nesting level and records the expected child name at that level for
                // the whole loop; the matching decrement follows the loop.
                s.m_iLevel++; s.m_asLevel3[s.m_iLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanWhite();
                    // 21 readable characters cover '<', the 19-character child name and the
                    // following character that IsNameEndAtIdx(20) checks, so a longer name with
                    // the same prefix is not taken as a child.
                    s.CapacityEnsure(21);
                    if (*(char*)(s.m_pData + s.m_iPos + 0) == '<' && *(char*)(s.m_pData + s.m_iPos + 1) == 'S' && *(long*)(s.m_pData + s.m_iPos + 1) == 0x0052004F00480053L && *(long*)(s.m_pData + s.m_iPos + 5) == 0x0041004E002D0054L && *(long*)(s.m_pData + s.m_iPos + 9) == 0x0046002D0045004DL && *(long*)(s.m_pData + s.m_iPos + 13) == 0x004D004700410052L && *(uint*)(s.m_pData + s.m_iPos + 17) == 0x004E0045U && *(char*)(s.m_pData + s.m_iPos + 19) == 'T' && s.IsNameEndAtIdx(20)) { s.m_iPos += 20;
                        if (_obj_.m_SHORT_NAME_FRAGMENT == null) _obj_.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bChildScanEndTag;
                        _obj_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
                        if (bChildScanEndTag == true)
                        {
                            s.CapacityEnsure(22);
                            // Fast comparison against the 21 characters of the child's closing tag
                            // without '>'; on a mismatch, ScanEndTag is given the expected name.
                            // The '>' or shorthand ending is handled after the 21-character
                            // advance.
                            if (*(uint*)(s.m_pData + s.m_iPos + 0) != 0x002F003CU || *(long*)(s.m_pData + s.m_iPos + 2) != 0x0052004F00480053L || *(long*)(s.m_pData + s.m_iPos + 6) != 0x0041004E002D0054L || *(long*)(s.m_pData + s.m_iPos + 10) != 0x0046002D0045004DL || *(long*)(s.m_pData + s.m_iPos + 14) != 0x004D004700410052L || *(uint*)(s.m_pData + s.m_iPos + 18) != 0x004E0045U || *(char*)(s.m_pData + s.m_iPos + 20) != 'T')
                                s.ScanEndTag("SHORT-NAME-FRAGMENT");
                            s.m_iPos += 21;
                            if (*(char*)(s.m_pData + s.m_iPos) == '>') s.m_iPos++;
                            else s.ScanShortHandTag();
                        }
                    }
                    else break;
                }
                // Frees spare list capacity once all children are read.
                if (_obj_.m_SHORT_NAME_FRAGMENT != null)
                    _obj_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.m_iLevel;
                s.ScanWhite();
            }
            else
                s.ScanWhite();
            return _obj_;
        }
    }
}
