/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. WriteXmlElement emits the start tag and CR LF, delegates each non-null fragment to its
 * own ToXml, then closes the tag. FromXml scans a "SHORT-NAME-FRAGMENTS" string through
 * ReadXmlElement. That method pushes the child name on the scanner's name array, reads matching
 * children through SHORT_NAME_FRAGMENT.aef until none follow, then pops the name.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    /// <summary>Class representing XML schema element 'DIAGNOSTIC-J-1939-SW-MAPPING/SHORT-NAME-FRAGMENTS'.</summary>
    public partial class DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null when no child was read. The writer treats null like an empty list, emitting
        /// only the start and end tags.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>Property for XML child element SHORT-NAME-FRAGMENT, which may occur any number of times.</summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteXmlElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        unsafe internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // The length passed before writing covers only the start tag. Children are handled by
            // their own writers.
            int iLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT s in m_SHORT_NAME_FRAGMENT) {
                    // Null entries are skipped, so they disappear on a write and read round trip.
                    if (s == null) continue;
                    s.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bDummyScanEndTag;
                return ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS.ReadXmlElement(sr, out bDummyScanEndTag);
            }
        }
        unsafe internal static ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS ReadXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS me = new ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++; else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag) {
                // Increments the depth counter and stores the expected child name at the new
                // index. The counter is decremented at the end of the block, so the two steps must
                // stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The loop stops at the first position that fails the child start-tag
                    // comparison or the call with 20. Any later children are left for the caller.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) != 83 || (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23081287397408851L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 18296208496590932L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19703441647796301L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 21673878153658450L | *(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 5111877u | *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19)) - 84u) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u)) {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    // The list is created lazily, so an element without children keeps a null
                    // list.
                    if (me.m_SHORT_NAME_FRAGMENT == null) {
                        me.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bANONYMOUS;
                    me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bANONYMOUS));
                    // When aef reports true, the next 22 positions are compared against a fixed
                    // constant. On a mismatch, the scanner method is called with
                    // "SHORT-NAME-FRAGMENT". The cursor then moves 21 positions and steps over 62
                    // or calls the other scanner method.
                    if (bANONYMOUS) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if ((*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) - 3080252u | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23081287397408851L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 18296208496590932L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19703441647796301L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 21673878153658450L | *(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 5111877u | *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20)) - 84u) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++; else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (me.m_SHORT_NAME_FRAGMENT != null) {
                    // Shrinks the list's capacity to its count once all children are read.
                    me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return me;
        }
    }
}
