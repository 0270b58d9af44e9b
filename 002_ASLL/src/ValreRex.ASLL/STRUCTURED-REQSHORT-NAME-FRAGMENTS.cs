/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children. _ToXml2
 * writes the given start tag, hands each non-null list entry to SHORT_NAME_FRAGMENT.ToXml and then
 * writes the end tag. FromXml wraps a string in a scanner, and FromXml2 does the parsing on a
 * scanner positioned just after the start tag name. FromXml2 pushes the child tag name onto the
 * scanner's tag stack and reads children until the next element is something else. It pops the
 * stack before returning, so s.iTag is left as it was found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STRUCTURED_REQSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class STRUCTURED_REQSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null when no child was parsed or none was set; _ToXml2 then writes only the start
        /// and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml2(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void _ToXml2(XmlStreamWriter sbXml, string sTag) {
            // For a 20-character tag this reserves 25, and '<', the tag, '>' and CR LF take 24 of
            // them.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT _E in this.m_SHORT_NAME_FRAGMENT) {
                    if (_E != null)
                        _E.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static STRUCTURED_REQSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag_;
                return STRUCTURED_REQSHORT_NAME_FRAGMENTS.FromXml2(scanner, out bScanEndTag_);
            }
        }
        internal static unsafe STRUCTURED_REQSHORT_NAME_FRAGMENTS FromXml2(XmlScanner s, out bool bScanEndTag_) {
            STRUCTURED_REQSHORT_NAME_FRAGMENTS _V = new STRUCTURED_REQSHORT_NAME_FRAGMENTS();
            bScanEndTag_ = true;
            // A '>' means the start tag is complete and children may follow. Otherwise ScanEndTag
            // decides; a false result skips all child parsing and tells the caller, through the
            // out flag, that no end tag follows.
            if (*((ushort*)s.Chr + s.i) == '>')
                s.i++;
            else
                bScanEndTag_ = s.ScanEndTag();
            if (bScanEndTag_) {
                s.iTag++;
                s.Tags[s.iTag] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    s.SkipWhite();
                    // The raw pointer reads below look at the 20 characters from s.i to s.i+19.
                    s.EnsureCapacity(21);
                    ushort* pTag = (ushort*)s.Chr + s.i;
                    // Each packed group of UTF-16 characters minus its expected value is zero only
                    // on a match, so the OR of all differences is zero only when the whole name
                    // matches. Any other element, or the parent's end tag, ends the list.
                    if (pTag[0] != '<' || pTag[1] != 'S'
                        || (*(long*)(pTag + 1) - 0x0052004F00480053L      // "SHOR"
                            | *(long*)(pTag + 5) - 0x0041004E002D0054L    // "T-NA"
                            | *(long*)(pTag + 9) - 0x0046002D0045004DL    // "ME-F"
                            | *(long*)(pTag + 13) - 0x004D004700410052L   // "RAGM"
                            | (long)(*(uint*)(pTag + 17) - 0x004E0045U)   // "EN"
                            | (long)(uint)(pTag[19] - 'T')) != 0L
                        || !s.MatchStartType((uint)@"<SHORT-NAME-FRAGMENT".Length))
                        break;
                    s.i += @"<SHORT-NAME-FRAGMENT".Length;
                    //List
                    if (_V.m_SHORT_NAME_FRAGMENT == null)
                        _V.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag;
                    _V.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out bScanEndTag));
                    // The child reports whether it has content and an end tag. Only then is the
                    // 21-character closing name compared, and a different name throws.
                    if (bScanEndTag) {
                        s.EnsureCapacity(22);
                        ushort* pEnd = (ushort*)s.Chr + s.i;
                        if (((long)(*(uint*)pEnd - 0x002F003CU)                // "</"
                            | *(long*)(pEnd + 2) - 0x0052004F00480053L        // "SHOR"
                            | *(long*)(pEnd + 6) - 0x0041004E002D0054L        // "T-NA"
                            | *(long*)(pEnd + 10) - 0x0046002D0045004DL       // "ME-F"
                            | *(long*)(pEnd + 14) - 0x004D004700410052L       // "RAGM"
                            | (long)(*(uint*)(pEnd + 18) - 0x004E0045U)       // "EN"
                            | (long)(uint)(pEnd[20] - 'T')) != 0L)
                            s.ThrowTagException("SHORT-NAME-FRAGMENT");
                        s.i += @"</SHORT-NAME-FRAGMENT".Length;
                        if (*((ushort*)s.Chr + s.i) == '>')
                            s.i++;
                        else
                            s.ScanEndTagException();
                    }
                }
                // Drops unused list capacity once all children are in.
                if (_V.m_SHORT_NAME_FRAGMENT != null)
                    _V.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the tag name pushed before the loop.
                s.iTag--;
                s.SkipWhite();
            } else {
                s.SkipWhite();
            }
            return _V;
        }
    }
}
