/*
 * Converts a list of short-name fragments to XML and reads it back, with a single child kind.
 * ToXml wraps WriteElement and appends CR LF; WriteElement writes every non-null fragment under
 * one fixed tag name between the opening tag and a closing writer call. FromXml builds a scanner
 * over a string for ReadElement. ReadElement repeatedly matches that one child tag in the
 * scanner's character buffer and hands each match to SHORT_NAME_FRAGMENT.aef, until the next
 * position is not that tag.
 */
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    public partial class PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Null when no fragment was read, not an empty list; fragments keep document order.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Adds 5 to the tag length before writing; a 20-character tag gives 25.
            int tagLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)tagLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT) {
                    // Null entries are skipped, so the written count can be lower than the list
                    // count.
                    if (fragment != null) {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner after ReadElement returns; the end-tag flag is
            // not needed here.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool scanEndTag;
                return ReadElement(scanner, out scanEndTag);
            }
        }
        internal static unsafe PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS result = new PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                scanner.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // The level and expected name are set once around the whole loop, since only one
                // child name is possible. The level is lowered again after the loop, and these two
                // must stay paired.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    scanner.__n5e747b5623309ecb8547ce49();
                    scanner.__n25847212264bcb4a2fbc2383(21);
                    // Leaves the loop at the first non-matching position. It checks 60 at the
                    // index and 83 at offset 1, then packed 64-bit groups and a 32-bit and a
                    // 16-bit tail, then calls __nc8d19c0233e2ff22d8e08c18 with 20, the number of
                    // characters covered (offsets 0 to 19).
                    if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84)) != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(20u)) {
                        break;
                    }
                    scanner.__nfbf985a0b409cfd823ca7453 += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null) {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool hasEndTag;
                    // aef's return value is added directly, with no null check here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scanner, out hasEndTag));
                    if (hasEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(22);
                        // The closing-tag check covers 21 characters. The name constants are
                        // shifted one character later, after a leading 32-bit read of two
                        // characters. A mismatch passes the name to __ne0e72642323c3b9944a1ee93.
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84)) != 0L) {
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        // Advances 21 characters whatever the comparison result was, then consumes
                        // a following 62 or calls __nf4a8642634f5dd9ed1159f35.
                        scanner.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null) {
                    // Shrinks capacity once all fragments are in.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            } else {
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
        /// <summary>
        /// Leaves the list null until ReadElement finds a first fragment.
        /// </summary>
        public PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS() {
        }
    }
}
