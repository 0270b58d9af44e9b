/*
 * Converts one reference element between an object and XML text: a required DEST attribute, five
 * optional string attributes and optional text content. ToXml hands off to the internal writer,
 * which writes the opening tag, the attributes and the content, and then closes the tag with the
 * caller's tag name. FromXml wraps the string in a scanner and delegates to ksa. ksa matches
 * attribute names by reading raw UTF-16 units straight from the scanner buffer, rejects repeated
 * attributes, requires DEST, then reads the content. Both directions turn DEST into text through
 * the same table, c.e.co.
 */
using ValreRex.Xml.Dialects.File_Save_Configuration_EntryAssignedLinSlaveConfigRef;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //Ref: SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF
    public partial class SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// Emitted as the DEST attribute; its integer value indexes the c.e.co table in both ToXml
        /// and ksa.
        /// </summary>
        protected LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM m_DEST;
        public LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Element text content; null means nothing is written between the opening and closing
        /// tags.
        /// </summary>
        protected String m_Value;
        public String Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Writes the element by way of the internal writer, then appends a CR LF pair so each
        /// element ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element in a fixed order: opening tag, optional xsi:type, DEST, then S, T,
        /// BASE, BLUEPRINT-VALUE and INDEX, the text content, and finally the closing tag built
        /// from sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Length estimate made of fixed constants plus eight units for each character of a
            // non-null string attribute. The constants are counted even when an attribute is
            // absent. Example: with sTag of 10 characters, S = "ab" and the rest null, the result
            // is 146 + 10 + 16 = 172.
            int nLength = /*Tag.Length*/5 + sTag.Length + /* 6 + xsi:type="..."*/8 + /*SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF.Length+4*/22 + /*1 + DEST="*/5
                    + (/*"Length*/m_S!= null? m_S.Length*2*4:0) + /*1 + S="*/5
                    + (/*"Length*/m_T!= null? m_T.Length*2*4:0)
                    + (/*"Length*/m_BASE!= null? m_BASE.Length*2*4:0) + /*5 + BASE="*/8
                    + (/*"Length*/m_BLUEPRINT_VALUE!= null? m_BLUEPRINT_VALUE.Length*2*4:0) + /*17 + BLUEPRINT-VALUE="*/19
                    + (/*"Length*/m_INDEX!= null? m_INDEX.Length*2*4:0) + /*6 + INDEX="*/9
                    + /*"/>","</" + Tag + ">\r\n"*/53 + /*\r\n*/12;

            // The estimate is handed to the writer before the first character of the element is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');

            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller expects a different type; passing this exact
            // type name leaves it out.
            if (sType != "SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF\"");
            }
            

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The c.e.co entry is written only when the enum's integer value is below 1; for any
            // other value the quotes stay empty, giving DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.co[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute appears only when its field is non-null; an empty string
            // still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
           
            // Text goes through the same call as the attribute values, not through the call used
            // for literal markup.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }



            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block even when ksa throws; the end-tag flag from
        /// ksa is discarded here.
        /// </summary>
        public static SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF FromXml(String sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", false))
            {
                bool bScanEndTag;
                return ksa(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Returns a new instance filled from the attributes at the scanner's current position.
        /// bScanEndTag reports whether content and an end tag were read.
        /// </summary>
        internal unsafe static SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF ksa(global::Native.XmlStreamScanner s
            , out bool bScanEndTag
            )
        {
            SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF pInstance = new SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF();
            bool bDEST_found =  false;
            bool bS_found =  false;
            bool bT_found =  false;
            bool bBASE_found =  false;
            bool bBLUEPRINT_VALUE_found =  false;
            bool bINDEX_found =  false;
            // Each pass tries the known names in order; a match consumes the name and its value,
            // then restarts the loop.
            for(; ;)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The argument 16 matches the widest test below: the BLUEPRINT-VALUE test reads
                // positions 0 through 15 from the current one.
                s.__n25847212264bcb4a2fbc2383(16);
                // Positions count UTF-16 units, so every read multiplies the position by 2 to get
                // a byte offset.
                byte* pBuffer = (byte*)(void*)s.__nc02178d24f5ed778c06f45b1;
                // Before each test, the name being tried is stored in this scanner field; it is
                // set to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af =  "DEST";
                // A single 16-bit read of the second unit is checked first, so most mismatches
                // fail before the wider reads. A 64-bit read then covers four units, and the fifth
                // is compared on its own; the OR of the differences is zero only when all of them
                // match.
                if (*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 69 && (*(long*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | (long)(uint)(*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61)) == 0L)
                {
                    // The match spans five positions, so the scanner moves past all of them before
                    // the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(5);
                    // A second DEST on the same element throws DUPLICATE_ELEMENT instead of
                    // overwriting the first value.
                    if (bDEST_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("DEST")/*"DEST"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    // Text is mapped back to the enum through the same c.e.co table that ToXml
                    // writes from.
                    pInstance.m_DEST = (LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.co);
                    bDEST_found = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af =  "S";
                // One 32-bit read compares two units at once; on a match the position advances by
                // 2.
                if (*(uint*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(1 + 1);
                    if (bS_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("S")/*"S"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    pInstance.m_S = s.__n895a7a184db74916e849a5ff();
                    bS_found = true;
                    continue;

                }

                s.__n24ab43d3dfc57203cd8291af =  "T";
                if (*(uint*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(1 + 1);
                    if (bT_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("T")/*"T"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    pInstance.m_T = s.__n895a7a184db74916e849a5ff();
                    bT_found = true;
                    continue;

                }

                s.__n24ab43d3dfc57203cd8291af =  "BASE";
                // Same shape as the DEST test: a quick check on one unit, then four units plus a
                // fifth, then an advance of 5.
                if (*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 65 && (*(long*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | (long)(uint)(*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(5);
                    if (bBASE_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("BASE")/*"BASE"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    pInstance.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE_found = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af =  "BLUEPRINT-VALUE";
                // Four 64-bit reads compare 16 units in one OR expression, matching the advance of
                // 16.
                if (*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 76 && (*(long*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L | *(long*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 21955361721417808L | *(long*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2) - 18296242856329300L | *(long*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(12 + 4);
                    if (bBLUEPRINT_VALUE_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("BLUEPRINT-VALUE")/*"BLUEPRINT-VALUE"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    pInstance.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE_found = true;
                    continue;
                }


                s.__n24ab43d3dfc57203cd8291af =  "INDEX";
                // One 64-bit read and one 32-bit read cover six units, so the position advances by
                // 6.
                if (*(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 78 && (*(long*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | (long)(uint)(*(uint*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784u)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += (uint)(1 + 5);
                    if (bINDEX_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, ("INDEX")/*"INDEX"*/, s.__nc56c8504fd170a4b9af90909);
                    }
                    pInstance.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX_found = true;
                    continue;
                }

                // The loop stops at either terminator form: a single unit, or a two-unit pair.
                // Input that matches no name and no terminator goes to the scanner call on the
                // next line before the loop repeats.
                if (*(ushort*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*)(pBuffer + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(pBuffer + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62) break;
                s.__n81a45d805e05f83160c284ff();
            }
             s.__n24ab43d3dfc57203cd8291af =  null;

            // DEST is the only required attribute; the optional fields remain null when absent.
            if (!bDEST_found)
            {
                throw new XmlScanException(Error.NECESSARY_ELEMENT_NOT_FOUND, "SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag =  true;
            // The single-unit terminator means content follows, so the scanner steps past it. For
            // the other form, the scanner call decides whether an end tag is read.
            if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if(bScanEndTag)
            {
                // The content is joined from two scanner calls; when no end tag is read, m_Value
                // stays null.
                String sValue = s.__n07a82d4871b7af9b64a27f37();
                pInstance.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Both branches finish with the same scanner call that begins each loop pass.
                s.__n5e747b5623309ecb8547ce49();
            }
            return pInstance;
        }
    }
}
