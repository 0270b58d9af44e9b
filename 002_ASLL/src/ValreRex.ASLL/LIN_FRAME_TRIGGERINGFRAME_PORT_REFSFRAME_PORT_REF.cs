/*
 * Models one reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes held in inherited fields, and text content. The writer
 * emits the attributes in that order, leaving out each null optional one, then the text and the
 * closing tag. ReadElement loops over attributes in whatever order they appear, matches each name
 * by direct reads from the scanner buffer, rejects a repeated attribute or a missing DEST, and
 * then reads the text. Its bScanEndTag result tells the container reader in
 * LIN_FRAME_TRIGGERINGFRAME_PORT_REFS whether to check for a closing tag.
 */
using ValreRex.Xml.Dialects.File_LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
        public class LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF :ARRefBase {
                /// <summary>
                /// Written as an index into c.e.ek and read back as the integer the scanner returns
                /// when given that same table, so writer and reader share one mapping.
                /// </summary>
                protected FRAME_PORT__SUBTYPES_ENUM m_DEST;
                /// <summary>
                /// Element text. A null value writes nothing between the tags, and ReadElement
                /// leaves it null when the element has no content part.
                /// </summary>
                protected string m_Value;
                public FRAME_PORT__SUBTYPES_ENUM DEST {
                        get { return m_DEST;  }
                        set { m_DEST = value;  }
                }
                public string Value {
                        get { return m_Value;  }
                        set { m_Value = value;  }
                }
                /// <summary>
                /// Adds a line break after the element the helper writes; the container's
                /// WriteElement relies on this to put each child on its own line.
                /// </summary>
                public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
                        d.h.oop.__n27e57941036901c1dd22e0d4();
                        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
                        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
                }
                internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
                        // Size hint made of fixed counts for the tag and attribute text plus 8 per
                        // character of each non-null optional attribute. With sTag
                        // "FRAME-PORT-REF" (14 characters) and every optional attribute null it is
                        // 144; an S of 3 characters raises it to 168.
                        int iRequiredCapacity = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) +
                            5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                            19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 49 + 12;
                        sbXml.__n25847212264bcb4a2fbc2383((uint)iRequiredCapacity);
                        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
                        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
                        // The type attribute is written only when the caller names a different
                        // type, so callers passing this class's own type string, as the container
                        // writer does, get no xsi:type.
                        if (sType != "LIN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF") {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF\"");
                        }
                        // DEST is written unconditionally, matching the reader, which rejects an
                        // element without it.
                        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
                        // Only enum values up to FRAME_PORT are looked up; a larger value leaves
                        // nothing between the quotes.
                        if (m_DEST <= FRAME_PORT__SUBTYPES_ENUM.FRAME_PORT) {
                                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ek[(int)m_DEST]);
                        }
                        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        // Each optional attribute is emitted only when its field is non-null,
                        // always in the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
                        if (m_S != null) {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                                sbXml.__n3a49d911419a67196df561c9(m_S);
                                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        }
                        if (m_T != null) {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                                sbXml.__n3a49d911419a67196df561c9(m_T);
                                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        }
                        if (m_BASE != null) {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        }
                        if (m_BLUEPRINT_VALUE != null) {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        }
                        if (m_INDEX != null) {
                                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                        }
                        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
                        // The text follows the opening tag with no line break, so the element
                        // stays on a single line.
                        if (m_Value != null) {
                                sbXml.__n3a49d911419a67196df561c9(m_Value);
                        }
                        sbXml.__n6d83278b37037cb5896dce68(sTag);
                }
                public static LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF FromXml(string sXml) {
                        d.h.oop.__n27e57941036901c1dd22e0d4();
                        // The scanner starts on "FRAME-PORT-REF" and is disposed once ReadElement
                        // returns; the end-tag flag is discarded.
                        using (XmlScanner scanner = new XmlScanner(sXml, "FRAME-PORT-REF", false)) {
                                bool b;
                                return ReadElement(scanner, out b);
                        }
                }
                internal unsafe static LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF ReadElement(XmlScanner s, out bool bScanEndTag) {
                        LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF result = new LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF();
                        // There is one flag per attribute, and each catches a repeat of its
                        // attribute; bDestSet also enforces that DEST appeared at all.
                        bool bDestSet = false; bool bSSet = false; bool bTSet = false;
                        bool bBaseSet = false; bool bBlueprintValueSet = false; bool bIndexSet = false;
                        while (true) {
                                // Each pass tries the names in a fixed order (DEST, S, T, BASE,
                                // BLUEPRINT-VALUE, INDEX) and the loop repeats until an end test
                                // holds, so the input may list the attributes in any order.
                                s.__n5e747b5623309ecb8547ce49();
                                s.__n25847212264bcb4a2fbc2383(16);
                                // The scanner field is set to each candidate name before its test
                                // and cleared after the loop, so during matching it holds the last
                                // name tried.
                                s.__n24ab43d3dfc57203cd8291af = "DEST";
                                // A single-character read at pos+1 screens first; the ulong then
                                // covers pos through pos+3 and the ushort covers pos+4, and the
                                // subtract-and-OR result is zero only on a full five-character
                                // match.
                                if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 69 && (((*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724uL) | (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)) {
                                        // Each match advances by one more than the name's length:
                                        // 5 for DEST, 2 for S and T, 5 for BASE, 16 for
                                        // BLUEPRINT-VALUE and 6 for INDEX.
                                        s.__nfbf985a0b409cfd823ca7453 += 5;
                                        if (bDestSet) {
                                                // A second DEST throws before its value is read,
                                                // with the position just past the matched name.
                                                throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "DEST", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        // The scanner call is given the same table the writer
                                        // indexes, and its integer result is cast to the enum.
                                        result.m_DEST = (FRAME_PORT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ek);
                                        bDestSet = true;
                                } else {
                                        s.__n24ab43d3dfc57203cd8291af = "S";
                                        // For S and T, a single 32-bit read over two characters
                                        // compares the whole matched span at once.
                                        if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
                                                s.__nfbf985a0b409cfd823ca7453 += 2;
                                                if (bSSet) {
                                                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "S", s.__nc56c8504fd170a4b9af90909);
                                                }
                                                result.m_S = s.__n895a7a184db74916e849a5ff();
                                                bSSet = true;
                                        } else {
                                                s.__n24ab43d3dfc57203cd8291af = "T";
                                                if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
                                                        s.__nfbf985a0b409cfd823ca7453 += 2;
                                                        if (bTSet) {
                                                                throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "T", s.__nc56c8504fd170a4b9af90909);
                                                        }
                                                        result.m_T = s.__n895a7a184db74916e849a5ff();
                                                        bTSet = true;
                                                } else {
                                                        s.__n24ab43d3dfc57203cd8291af = "BASE";
                                                        if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (((*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738uL) |
                                                                (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)) {
                                                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                                                if (bBaseSet) {
                                                                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "BASE", s.__nc56c8504fd170a4b9af90909);
                                                                }
                                                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                                                bBaseSet = true;
                                                        } else {
                                                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                                                // After the screening read at pos+1, four ulong
                                                                // reads compare 16 characters, pos through pos+15,
                                                                // which is the 15-letter name plus one.
                                                                if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && (((*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226uL) |
                                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808uL) |
                                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300uL) |
                                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076uL)) == 0)) {
                                                                        s.__nfbf985a0b409cfd823ca7453 += 16;
                                                                        if (bBlueprintValueSet) {
                                                                                throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                                                        }
                                                                        result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                                                        bBlueprintValueSet = true;
                                                                } else {
                                                                        s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                                                        // INDEX compares six characters, with one ulong over
                                                                        // pos through pos+3 and one uint over pos+4 and
                                                                        // pos+5.
                                                                        if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 78 && (((*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273uL) |
                                                                                (uint)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0)) {
                                                                                s.__nfbf985a0b409cfd823ca7453 += 6;
                                                                                if (bIndexSet) {
                                                                                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                                                                }
                                                                                result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                                                                bIndexSet = true;
                                                                        } else {
                                                                                // Because && binds tighter than ||, the loop ends
                                                                                // when the character at pos matches the first code,
                                                                                // or when pos and pos+1 together match the
                                                                                // two-character pair.
                                                                                if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 ||
                                                                                    *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 &&
                                                                                    *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62) {
                                                                                        break;
                                                                                } else {
                                                                                        // Any other input goes to this scanner call and the
                                                                                        // loop tries again; names other than the six above
                                                                                        // never set a field in this loop.
                                                                                        s.__n81a45d805e05f83160c284ff();
                                                                                }
                                                                        }
                                                                }
                                                        }
                                                }
                                        }
                                }
                        }
                        // Cleared once attribute matching ends, so the field no longer holds the
                        // last name tried.
                        s.__n24ab43d3dfc57203cd8291af = null;
                        // DEST is the only required attribute, and the error names the element
                        // type rather than the attribute.
                        if (!bDestSet) {
                                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "LIN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF", s.__nc56c8504fd170a4b9af90909);
                        }
                        bScanEndTag = true;
                        // Same test as in the container reader, but the fallback is a different
                        // scanner call; a false result means no content is read and m_Value stays
                        // null.
                        if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                                s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                                bScanEndTag = s.__nfe493f531edc16447b242354();
                        }
                        if (bScanEndTag) {
                                // The text is the concatenation of two scanner calls, evaluated
                                // left to right; with bScanEndTag true the container reader then
                                // checks for the closing tag.
                                string sText = s.__n07a82d4871b7af9b64a27f37();
                                result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                                s.__n5e747b5623309ecb8547ce49();
                        } else {
                                s.__n5e747b5623309ecb8547ce49();
                        }
                        return result;
                }
        }
}
