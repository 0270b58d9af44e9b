/*
 * Holds the repeated SHORT-NAME-FRAGMENT children of an XREF_TARGET and converts them to and from
 * XML. ToXml2 writes an attribute-free wrapper tag and then each non-null list entry in list
 * order. FromXml2 reads consecutive SHORT-NAME-FRAGMENT children from the shared scanner and
 * stops, without error, at the first child tag that does not match. The list is created only when
 * the first fragment is read, so an empty wrapper comes back with a null list rather than an empty
 * one.
 */
using ValreRex.Xml.Dialects.File_XREF_TARGETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
using XmlTextScanner = global::Native.XmlStreamScanner;


    public class XREF_TARGETSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Null until a fragment is parsed or assigned. Null entries are skipped when writing.
        /// </summary>
        protected  System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public  System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public  void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXml2(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal  void ToXml2(XmlStreamWriter sbXml, string sTag) {
            // Only the tag and fixed markup are reserved because this element has no attributes.
            // For example, "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25.
            int iBufMax = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iBufMax);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT!=null) { // item array
                // Entries are written in list order, which is the order FromXml2 appended them.
                foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
                    if (item!=null) { // reference to a data type
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a string whose root is expected to be SHORT-NAME-FRAGMENTS. The scanner is
        /// disposed by the using block, and the end-tag flag is discarded.
        /// </summary>
        public  static XREF_TARGETSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlTextScanner xmlScanner = new XmlTextScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bEndTag;
                return FromXml2(xmlScanner, out bEndTag);
            }
        }
        /// <summary>
        /// No attribute loop runs here: the body test happens at once, and any case other than 62
        /// is left to __nb20b79d72fb45f4d02c9b038, which sets bScanEndTag.
        /// </summary>
        internal  static unsafe XREF_TARGETSHORT_NAME_FRAGMENTS FromXml2(XmlTextScanner s, out bool bScanEndTag) {
            XREF_TARGETSHORT_NAME_FRAGMENTS item = new XREF_TARGETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // The expected child name is stored once, one level deeper, and serves every pass
                // of the loop below.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (;;) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Ends the list at the first child that is not a SHORT-NAME-FRAGMENT open tag,
                    // compared over 20 units (offsets 0 to 19). The unmatched tag is left for the
                    // caller.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) != 60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) != 83 || ((*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296208496590932ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 19703441647796301ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 21673878153658450ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 5111877ul) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul) - 84ul)) != 0ul || !s.__nc8d19c0233e2ff22d8e08c18(20u)) break;
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created lazily, so it exists only once a fragment has been
                    // matched.
                    if (item.m_SHORT_NAME_FRAGMENT==null) item.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bEndTag;
                    // The parsed fragment is added before its closing tag is checked. A fragment
                    // without a body is added too.
                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out bEndTag));
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // Closing-tag check over 21 units, offsets 0 to 20. The cursor then skips
                        // those 21 units.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296208496590932ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 19703441647796301ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 21673878153658450ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 5111877ul) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul) - 84ul)) != 0ul) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Shrinks the list's capacity to its count once no more fragments will be added.
                if (item.m_SHORT_NAME_FRAGMENT!=null) item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Restores the depth raised before the loop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // An empty wrapper yields an item whose list is still null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return item;
        }
    }
}
