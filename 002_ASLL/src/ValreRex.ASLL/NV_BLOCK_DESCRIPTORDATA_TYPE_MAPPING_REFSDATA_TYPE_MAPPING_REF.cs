/*
 * Holds one data-type-mapping reference: a required DEST enum, a text Value, and the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX strings held in fields from ARRefBase.
 * __n2db1beb22c24b1d2b270bcc3 writes DEST first, then each optional attribute only when it is
 * non-null, then Value and the closing tag. ivg reads the attributes in any order until the start
 * tag ends, rejecting repeats and a missing DEST, and then reads the body. The list class writes
 * each entry through ToXml and parses each one through ivg on its shared scanner.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF : ARRefBase
    {
        /// <summary>
        /// Parsed from the DEST attribute; ivg returns normally only after setting it.
        /// </summary>
        protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null when the element has no body, since ivg assigns it only when bScanEndTag is true.
        /// </summary>
        protected string m_Value;
        public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// sType only decides whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
				d.h.oop.__n27e57941036901c1dd22e0d4();
				__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed markup counts plus 8 per character of each optional string. With sTag
            // DATA-TYPE-MAPPING-REF (21 characters) and every optional string null, the count is
            // 5+21+8+21+5+5+8+19+9+62+12 = 175. An S of 3 characters adds 24.
            int iMaxLength = 5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 62 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iMaxLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The list writer passes exactly this literal, so its entries carry no xsi:type; any
            // other sType adds an xsi:type naming this type.
            if (sType != @"NV-BLOCK-DESCRIPTORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""NV-BLOCK-DESCRIPTORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF""");
            }
            // DEST is written even when it gets no text, so the attribute that ivg requires is
            // always present in the output.
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
            // Text goes between the quotes only when the enum's integer value is below 1; for
            // larger values the quotes stay empty.
            if ((int) m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dz[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes follow in a fixed order. Their values go through
            // __n3a49d911419a67196df561c9, while markup literals go through
            // __n34ba19e9bfdbd1b774bd8080.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value leaves the body empty, and the closing tag is written either way.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a standalone entry string; the scanner is disposed on return.
        /// </summary>
        public static NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(string sXml)
        {
				d.h.oop.__n27e57941036901c1dd22e0d4();
				using (global::Native.XmlStreamScanner se = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-REF", false))
            {
                bool bScanEndTag;
                return ivg(se, out bScanEndTag);
            }
        }
        /// <summary>
        /// As called from ivi, the cursor sits right after the 22 matched characters of the start
        /// tag, so the attribute list is read first.
        /// </summary>
        internal unsafe static NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF ivg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF obj = new NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF();
            // One flag per attribute catches repeats, with aRefAttr tracking S.
            bool destAttr = false;
            bool aRefAttr = false;
            bool tRefAttr = false;
            bool baseAttr = false;
            bool blueprintvalueAttr = false;
            bool indexAttr = false;
            // Each pass tries the names in turn, setting __n24ab43d3dfc57203cd8291af to the name
            // under test. Most tests check one character singly before doing the wide reads. The
            // field is reset to null after the loop.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // DEST is matched by checking index 1 alone, then a 64-bit read over indexes 0 to
                // 3 and a 16-bit read at index 4. All 5 characters must match, and the cursor then
                // skips them.
                if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0054005300450044L | (long) ((ulong) ((uint) *(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '='))) == 0L))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5U;
                    if (destAttr)
                    {
                        // A second DEST in the same tag throws DUPLICATE_ARGUMENT, passing the
                        // scanner's __nc56c8504fd170a4b9af90909.
                        throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    obj.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.dz);
                    destAttr = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T each take one 32-bit read over two characters, followed by a
                    // 2-character skip.
                    if (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053U)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2U;
                        if (aRefAttr)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        aRefAttr = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0054U)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2U;
                            if (tRefAttr)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            tRefAttr = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE has the same 5-character shape as DEST, but expects a different
                            // character at index 1, so at most one of the two can match at a given
                            // position.
                            if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0045005300410042L | (long) ((ulong) ((uint) *(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '='))) == 0L))
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5U;
                                if (baseAttr)
                                {
                                    throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                baseAttr = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover indexes 0 to 15, followed by a
                                // 16-character skip.
                                if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && (*(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x00450055004C0042L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x004E004900520050L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 0x00410056002D0054L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x003D00450055004CL) == 0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16U;
                                    if (blueprintvalueAttr)
                                    {
                                        throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    blueprintvalueAttr = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // A 64-bit read over indexes 0 to 3 and a 32-bit read over
                                    // indexes 4 and 5 cover six characters.
                                    if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && (*(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x00450044004E0049L | (long) ((ulong) (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x003D0058U))) == 0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6U;
                                        if (indexAttr)
                                        {
                                            throw new XmlScanException(Error.DUPLICATE_ARGUMENT, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        indexAttr = true;
                                    }
                                    else
                                    {
                                        // When no name matched, code 62 ('>'), or '/' followed by
                                        // it, ends the attribute list with the cursor left on that
                                        // character. Anything else goes to
                                        // __n81a45d805e05f83160c284ff and the loop continues.
                                        if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)
                                        {
                                            break;
                                        }
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute; without it, MISSING_ARGUMENT is thrown naming
            // this type.
            if (! destAttr)
            {
                throw new XmlScanException(Error.MISSING_ARGUMENT, "NV-BLOCK-DESCRIPTORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A '>' opens a body and is skipped; otherwise __nfe493f531edc16447b242354 decides,
            // and a false result leaves Value null.
            if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Value joins two scanner results in order. C# string + treats a null operand as
                // empty, so Value is never null on this path.
                string sgValue = s.__n07a82d4871b7af9b64a27f37();
                obj.m_Value = sgValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
