/*
 * Serializes a list of SYMBOL_PROPS items as child elements under a caller-chosen tag and parses
 * them back from an XML string. ToXml hands the element to czc and then ends the line. czc writes
 * the opening tag, each non-null item and the closing tag. FromXml opens a scanner on the string
 * and passes it to czd. czd matches each SYMBOL-PROPS start and end tag by comparing the scanner's
 * raw characters in place, and adds each parsed item to the list.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_INTERFACENAMESPACES;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class CRYPTO_CERTIFICATE_INTERFACENAMESPACES {
        /// <summary>
        /// Stays null until it is assigned or czd reads at least one SYMBOL-PROPS child; czc and
        /// czd both treat null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;

        //Sequence: SYMBOL-PROPS
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS {
            get { return m_SYMBOL_PROPS; }
            set { this.m_SYMBOL_PROPS = value; }
        }
        /// <summary>
        /// Writes the element through czc, then a CR LF after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            czc(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void czc(XmlStreamWriter sbXml, string sTag) {
            // The value passed is the tag length plus 5; a 10-character tag such as "NAMESPACES"
            // gives 15.
            int length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes an empty element, and null entries are skipped, so a list holding
            // nulls reads back shorter.
            if (m_SYMBOL_PROPS != null) {
                foreach (var item in m_SYMBOL_PROPS) {
                    if (item != null) {
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed when czd returns, and the end-tag flag czd reports is discarded.
        /// </summary>
        public static CRYPTO_CERTIFICATE_INTERFACENAMESPACES FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false)) {
                bool bScanEndTag;
                return czd(s, out bScanEndTag);
            }
        }

        internal static unsafe CRYPTO_CERTIFICATE_INTERFACENAMESPACES czd(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CRYPTO_CERTIFICATE_INTERFACENAMESPACES item = new CRYPTO_CERTIFICATE_INTERFACENAMESPACES();
            bScanEndTag = true;
            // If the start tag closes with '>' right away, the position steps past it; otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether child content is scanned.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag) {
                {
                    // Raises a depth counter and records the expected child name at that depth;
                    // the matching decrement after the loop keeps the counter balanced.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL-PROPS"; //Sequence Check
                    while (true) {
                        //START of SYMBOL-PROPS List-Handler
                        s.__n5e747b5623309ecb8547ce49();
                        s.__n25847212264bcb4a2fbc2383(14); //Compare complete start-tag [<][S][Y][M][B][O][L][-][P][R][O][P][S][>] without namespace to bypass different namespace-prefixes with minimal performance effort!
                        // Each long read spans four 2-byte chars, so the reads at offsets 1, 5 and
                        // 9 cover the 12 chars after '<'. Any mismatch or a failed bounds check
                        // ends the list without an error.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' ||
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S' ||
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) != 18577679181217875L ||
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) != 22518191415361615L ||
                        *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) != 23362766669545554L ||
                        !s.__nc8d19c0233e2ff22d8e08c18(13u)) //Array-Bounds-Check
                        {
                            break;
                        }
                        // Moves past '<' and the 12-char name, leaving the item parser at its
                        // attributes or closing '>'.
                        s.__nfbf985a0b409cfd823ca7453 += 13u; //Skip <SYMBOL-PROPS tag!!!
                        if (item.m_SYMBOL_PROPS == null) {
                            item.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                        }
                        bool es;
                        // es reports whether the child still has an end tag that must be checked
                        // here.
                        item.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out es));
                        if (es) {
                            s.__n25847212264bcb4a2fbc2383(15); //Compare complete end-tag [<][/][S][Y][M][B][O][L][-][P][R][O][P][S][>] without namespace to bypass different namespace-prefixes with minimal performance effort!
                            // A mismatch passes "SYMBOL-PROPS" to __ne0e72642323c3b9944a1ee93, and
                            // the position then advances as if the tag matched.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - (uint)3080252) != 0 ||
                            s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] != 'S' ||
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) != 18577679181217875L ||
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) != 22518191415361615L ||
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) != 23362766669545554L) {
                                s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");
                            }
                            // After the 14 skipped chars, the next char should be '>'; anything
                            // else goes to __nf4a8642634f5dd9ed1159f35.
                            s.__nfbf985a0b409cfd823ca7453 += 14u; //skip </SYMBOL-PROPS> tag!
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    // Drops spare capacity once no further children can be added.
                    if (item.m_SYMBOL_PROPS != null) {
                        item.m_SYMBOL_PROPS.TrimExcess();
                    }
                    s.__n422bc3492ff34cb974613531--;
                }
                // Both branches call __n5e747b5623309ecb8547ce49 before the item is returned.
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }

            return item;
        }
    }
}
