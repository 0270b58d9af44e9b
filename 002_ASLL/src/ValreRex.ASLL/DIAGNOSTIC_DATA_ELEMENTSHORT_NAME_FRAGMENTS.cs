/*
 * Writes and reads an XML element that holds a sequence of SHORT-NAME-FRAGMENT children, kept in
 * one list that stays null when there are none. ToXml writes the open tag, each non-null child
 * through the child's own ToXml, and then the end tag. FromXml wraps the text in a scanner and
 * passes it to sFromXml. sFromXml reads the scanner's UTF-16 buffer directly and hands each
 * child's body to the child type's parser, sharing the scan position and tag-name stack with it.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS {

        // Sequence
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;  // {get:set;}


        /// <summary>MEMBER ELEMENT</summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        public void ToXml(XmlStreamWriter sbXml,string sTag) {
            // Adds a line break after the end tag, which ToXmlX does not write.
            ToXmlX(sbXml,sTag);
            sbXml.Write("\r\n"); }

        internal void ToXmlX(XmlStreamWriter sbXml, string sTag) {
            // WRITE OBJECT TAG
            //==================
            uint iLenWrite = (uint)(1 + 3 + 1)+(uint)sTag.Length;
            // Reserves 5 plus the tag length, for example 25 for a 20-character tag, which covers
            // '<', the tag and the three characters written after it.
            sbXml.CheckCapacity(iLenWrite);
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>','\r','\n');
            // END WRITE OBJECT TAG
            //======================

            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT m in m_SHORT_NAME_FRAGMENT) {
                    if (m != null) {
                        // Null entries are skipped, so they leave no empty element in the output.
                        m.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }


            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            // The scanner is disposed once parsing returns, so the result must not depend on it
            // afterwards.
            using (global::Native.XmlStreamScanner strmObjX = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false)) {
                bool bScanEndTag;
                return sFromXml(strmObjX, out bScanEndTag);
            }
        }

        // Reads the UTF-16 character at the given offset from the scan position.
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint iOffset) {
            // Each character is two bytes, so the byte offset is (position + offset) * 2. For
            // example, position 10 with offset 3 reads byte 26.
            return *(ushort*)((byte*)s.iTextLenRemain + (s.iCntTxtScan + iOffset) * 2ul);
        }

        // Reads two UTF-16 characters at the given offset from the scan position.
        private static unsafe uint UInt32At(global::Native.XmlStreamScanner s, uint iOffset) {
            return *(uint*)((byte*)s.iTextLenRemain + (s.iCntTxtScan + iOffset) * 2ul);
        }

        // Reads four UTF-16 characters at the given offset from the scan position.
        private static unsafe long Int64At(global::Native.XmlStreamScanner s, uint iOffset) {
            return *(long*)((byte*)s.iTextLenRemain + (s.iCntTxtScan + iOffset) * 2ul);
        }

        internal unsafe static DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS sFromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag) {

            DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;


            // A '>' here means the start tag closed normally and its body follows. Otherwise
            // sScanEndOfTag decides whether a body exists.
            if (CharAt(s, 0) == '>') { s.iCntTxtScan++; }
            else { bScanEndTag = s.sScanEndOfTag(); }

            if (bScanEndTag) {
                s.iTagIndex += 1;
                s.sTagNameParent[s.iTagIndex] = "SHORT-NAME-FRAGMENT";
                while (true) {

                    s.SkipWhiteSpace();
                    // The checks below read indices 0 through 20, which is 21 characters.
                    s.CheckCapacity(21);

                    // "<SHORT-NAME-FRAGMENT"
                    if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'S' &&
                        (Int64At(s, 1) - 23081287397408851L |
                         Int64At(s, 5) - 18296208496590932L |
                         Int64At(s, 9) - 19703441647796301L |
                         Int64At(s, 13) - 21673878153658450L |
                         (long)(UInt32At(s, 17) - 5111877u) |
                         (long)(uint)(CharAt(s, 19) - 'T')) == 0L &&
                        s.IsEndOfTagName(20)) {
                        // Moves past '<' and the 19-character name, leaving the child parser at
                        // its '>' or attributes.
                        s.iCntTxtScan += 20;
                        // The list is created lazily, so an element without children keeps a null
                        // list.
                        if (obj.m_SHORT_NAME_FRAGMENT == null) { obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
                        bool bChildScanEndTag;
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.sFromXml(s,out bChildScanEndTag));
                        if (bChildScanEndTag) {
                            // This asks for 22 characters: 21 for the end-tag comparison and one
                            // for the '>' check after moving 21 ahead.
                            s.CheckCapacity(22);
                            // "</SHORT-NAME-FRAGMENT"
                            if (((long)(UInt32At(s, 0) - 3080252u) |
                                 Int64At(s, 2) - 23081287397408851L |
                                 Int64At(s, 6) - 18296208496590932L |
                                 Int64At(s, 10) - 19703441647796301L |
                                 Int64At(s, 14) - 21673878153658450L |
                                 (long)(UInt32At(s, 18) - 5111877u) |
                                 (long)(uint)(CharAt(s, 20) - 'T')) != 0L) {
                                // A mismatch is only reported. Scanning still moves on as if the
                                // end tag were present.
                                s.Report_AddMissingTagToKey("SHORT-NAME-FRAGMENT");
                            }
                            s.iCntTxtScan += 21;
                            if (CharAt(s, 0) == '>') { s.iCntTxtScan++; }
                            else { s.SkipToEndOfTag(); }
                        }
                        continue;
                    }
                    // Any other content, including this element's own end tag, stops the loop and
                    // is left for the caller.
                    break;
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

                s.iTagIndex -= 1;
                s.SkipWhiteSpace();
            }
            else {
                // No body was found, so no children are read and an empty object is returned.
                s.SkipWhiteSpace();
            }
            return obj;
        }

    }

}
