/*
 * Writes one reference element to XML and reads it back. The element has a required DEST enum
 * attribute, five optional string attributes and text content. ToXml passes the work to an
 * internal writer that emits the start tag, every attribute that is set, the text and the end tag,
 * then appends CR LF. FromXml wraps a string in a scanner and hands it to fke. fke walks the
 * attributes by comparing raw characters at the scanner position, rejects duplicates and a missing
 * DEST, then reads the text. Both public entry points first call the same d.h.oop method.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONNECTIONTP_SDU_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class DO_IP_TP_CONNECTIONTP_SDU_REF : ARRefBase {
        /// <summary>
        /// Holds the enum value written to and read from the DEST attribute; fke throws if the
        /// attribute is absent.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content; null writes no text, and fke builds it from two
        /// scanner reads.
        /// </summary>
        protected string m_Value;

        public PDU_TRIGGERING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Writes the element through the internal writer, then a CR LF pair, so consecutive
        /// elements end up on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Adds fixed character counts to 8 per character of each non-null optional attribute.
            // For example, a 10-character tag with only m_S = "ab" gives
            // 5+10+8+14+5+16+5+8+19+9+29+12 = 140. m_Value's length is not part of this sum.
            int lenBound = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 29 + 12;
            // The bound goes to the writer as a uint before any character is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)lenBound);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When the caller's type name equals this element's own name, no xsi:type attribute is
            // written. Any other value, null included, adds the attribute naming this type.
            if (sType == "DO-IP-TP-CONNECTIONTP-SDU-REF") {
            } else {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""DO-IP-TP-CONNECTIONTP-SDU-REF""");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
            // Only enum values below 1 are looked up in c.e.gm and written. Any other value leaves
            // DEST empty between the quotes.
            if (((int)m_DEST) < 1) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gm[(int)m_DEST]);
            } else {
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, so null fields leave nothing
            // in the output. Values go through a different writer method than the literal markup
            // around them.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } else {
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } else {
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } else {
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } else {
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } else {
            }
            // The start tag is closed with '>' even when there is no text, so the output is never
            // a self-closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            } else {
            }
            // Ends the element with the same tag name that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a single element from a string. The using block disposes the scanner after fke
        /// returns. The end-tag flag from fke is ignored here.
        /// </summary>
        public static DO_IP_TP_CONNECTIONTP_SDU_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets the tag text "TP-SDU-REF" and false; fke itself never checks the
            // tag name.
            using (__n6045912dfca806d1449910ff xml = new __n6045912dfca806d1449910ff(sXml, "TP-SDU-REF", false)) {
                bool bScanEndTag;
                return fke(xml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in a loop, each in any order. Every pass tests the candidate names one
        /// after another at the current scanner position. A match moves the position forward by the
        /// literal count, rejects a second occurrence, and stores the value. An unmatched position
        /// ends the loop at '&gt;' or '/&gt;'; otherwise another scanner method is called and the
        /// loop repeats.
        /// </summary>
        internal unsafe static DO_IP_TP_CONNECTIONTP_SDU_REF fke(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
            DO_IP_TP_CONNECTIONTP_SDU_REF thiz = new DO_IP_TP_CONNECTIONTP_SDU_REF();
            // One flag per attribute records whether it was already read, so a repeated attribute
            // raises DuplicateAttribute instead of overwriting the earlier value.
            bool bThiz_DEST = false, bThiz_S = false, bThiz_T = false, bThiz_BASE = false, bThiz_BLUEPRINT_VALUE = false, bThiz_INDEX = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The name of the attribute being tested is stored in the scanner before each
                // comparison. It is cleared to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = @"DEST";
                // Reads characters straight from the scanner's buffer through pointers. The
                // position field counts characters, and the left shift by 1 turns it into a byte
                // offset for two-byte chars.
                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 1ul) << 1))) == 69 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1)))) - 23644254530502724L | (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 61) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;

                    if (bThiz_DEST) {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The DEST text is turned into an enum through the same c.e.gm table that
                    // ToXml uses for writing.
                    thiz.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gm);
                    bThiz_DEST = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = @"S";
                    if (*(int*)((s.__nc02178d24f5ed778c06f45b1) + (((s.__nfbf985a0b409cfd823ca7453 + 0ul) << 1))) == 3997779) {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;

                        if (bThiz_S) {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        thiz.m_S = s.__n895a7a184db74916e849a5ff();
                        bThiz_S = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = @"T";
                        if (*(int*)((s.__nc02178d24f5ed778c06f45b1) + (((s.__nfbf985a0b409cfd823ca7453 + 0ul) << 1))) == 3997780) {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;

                            if (bThiz_T) {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            thiz.m_T = s.__n895a7a184db74916e849a5ff();
                            bThiz_T = true;
                        } else {
                            s.__n24ab43d3dfc57203cd8291af = @"BASE";
                            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 1ul) << 1))) == 65 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1)))) - 19422129879580738L | (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 61) == 0) {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;

                                if (bThiz_BASE) {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                thiz.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bThiz_BASE = true;
                            } else {
                                s.__n24ab43d3dfc57203cd8291af = @"BLUEPRINT-VALUE";
                                // The longest name here is checked as a single character plus four
                                // 8-byte words. The differences are OR-ed together, so the test
                                // passes only when every part equals its constant.
                                if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 1ul) << 1))) == 76 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1)))) - 19422138470236226L | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 21955361721417808L | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 8) << 1)))) - 18296242856329300L | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)))) - 17170269937664076L) == 0) {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;

                                    if (bThiz_BLUEPRINT_VALUE) {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    thiz.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bThiz_BLUEPRINT_VALUE = true;
                                } else {
                                    s.__n24ab43d3dfc57203cd8291af = @"INDEX";
                                    if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == 78 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1)))) - 19422065455923273L | (*(int*)((s.__nc02178d24f5ed778c06f45b1) + (((s.__nfbf985a0b409cfd823ca7453 + 4ul) << 1)))) - 3997784) == 0) {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;

                                        if (bThiz_INDEX) {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        thiz.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bThiz_INDEX = true;
                                    } else {
                                        // '>' or '/>' ends the attribute list, and the position is
                                        // left on that character for the code after the loop.
                                        if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453 + 1) << 1))) == '>')) {
                                            break;
                                        } else {
                                            s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. Its absence throws RequiredAttributeNotFound
            // with this element's type name.
            if (!bThiz_DEST) {
                throw new XmlScanException(Error.RequiredAttributeNotFound, "DO-IP-TP-CONNECTIONTP-SDU-REF", s.__nc56c8504fd170a4b9af90909);
            } else {
            }
            bScanEndTag = true;
            // After a plain '>', the position moves past it and text content follows. In every
            // other case, another scanner method decides whether content and an end tag are to be
            // read.
            if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                // The text is put together from two scanner reads in order, the first result
                // followed by the second. When no content is read, m_Value stays null.
                string val_FREI_TEXT = s.__n07a82d4871b7af9b64a27f37();
                thiz.m_Value = val_FREI_TEXT + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return thiz;
        }

    }
}
