/*
 * Serializes and parses a LOCAL-PARAMETER-REF leaf element. It has a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content kept in Value. ToXml
 * writes DEST by indexing c.e.br, writes the other attributes that are non-null, and puts Value
 * inline before the closing tag. Parse accepts the attributes in any order, throws on a duplicate
 * or a missing DEST, and then collects the text. AUTOSAR_PARAMETER_REF.Parse calls this Parse with
 * the cursor just past the tag name, and when bScanEndTag is true it checks the closing tag
 * itself.
 */
using ValreRex.Xml.Dialects.File_AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF;
using System.Xml;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public class AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF : ARRefBase
    {
        /// <summary>
        /// Has no initializer, so a new instance holds the enum's zero value; ToXml always writes a
        /// DEST attribute either way.
        /// </summary>
        protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null writes nothing between the tags. Parse on an element with a body assigns a string
        /// concatenation, which in C# is never null.
        /// </summary>
        protected string m_Value = null;

        public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// Writes the element, then a line break after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to the writer. Example: sTag LOCAL-PARAMETER-REF (19 chars)
            // with every optional attribute null gives 5+19+8+44+5+5+8+19+9+40+12 = 174. Each
            // non-null attribute adds 8 per character.
            int __stack_cap = 5 + sTag.Length + 8 + 44 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 40 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)__stack_cap);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's type name.
            if (sType != "AUTOSAR-PARAMETER-REFLOCAL-PARAMETER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AUTOSAR-PARAMETER-REFLOCAL-PARAMETER-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is looked up in c.e.br only when its integer value is below 11. Any other value
            // writes DEST="" with nothing between the quotes.
            if ((int)m_DEST < 11)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.br[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes follow DEST in a fixed order, each only when non-null.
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
            // No line break after '>', so the text sits directly between the two tags.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF FromXml(string sXml)
        {
            // Uses LOCAL-PARAMETER-REF as the root name; the scanner is disposed even if Parse
            // throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LOCAL-PARAMETER-REF", false))
            {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the cursor just past the tag name and reports through bScanEndTag whether a
        /// body followed the attributes.
        /// </summary>
        internal static unsafe AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF self = new AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF();
            bool __bRead_DEST = false;
            bool __bRead_S = false;
            bool __bRead_T = false;
            bool __bRead_BASE = false;
            bool __bRead_BLUEPRINT_VALUE = false;
            bool __bRead_INDEX = false;
            // Each pass tries the six attribute names in a fixed chain, so the attributes
            // themselves may appear in any order; the loop leaves only at '>' or '/>'.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.CurTag = "DEST";
                // Checks one character, then one 64-bit block plus a following '='. A match skips
                // 5 characters: the 4-letter name and '='.
                if (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'E' && ((*(long*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 23644254530502724L | (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 4) * 2) - (ushort)'=')) == 0L)
                {
                    s.m_nBufPos += 5;
                    if (__bRead_DEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.m_pBufEnd);
                    }
                    // The value is read with __n94e3eb4631c0de35e1c1c7c6 using the same c.e.br
                    // table that ToXml indexes, and the result is cast to the enum.
                    self.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.br);
                    __bRead_DEST = true;
                }
                else
                {
                    s.CurTag = "S";
                    if (*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2) == 0x3D0053u)
                    {
                        s.m_nBufPos += 2;
                        if (__bRead_S)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_pBufEnd);
                        }
                        self.m_S = s.__n895a7a184db74916e849a5ff();
                        __bRead_S = true;
                    }
                    else
                    {
                        s.CurTag = "T";
                        if (*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2) == 0x3D0054u)
                        {
                            s.m_nBufPos += 2;
                            if (__bRead_T)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_pBufEnd);
                            }
                            self.m_T = s.__n895a7a184db74916e849a5ff();
                            __bRead_T = true;
                        }
                        else
                        {
                            s.CurTag = "BASE";
                            // Same shape as the DEST test; a match also skips 5 characters.
                            if (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'A' && ((*(long*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 19422129879580738L | (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 4) * 2) - (ushort)'=')) == 0L)
                            {
                                s.m_nBufPos += 5;
                                if (__bRead_BASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.m_pBufEnd);
                                }
                                self.m_BASE = s.__n895a7a184db74916e849a5ff();
                                __bRead_BASE = true;
                            }
                            else
                            {
                                s.CurTag = "BLUEPRINT-VALUE";
                                // Four 64-bit blocks cover 16 characters, one more than the
                                // 15-character name BLUEPRINT-VALUE, and a match skips that many.
                                if (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'L' && ((*(long*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 19422138470236226L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 4) * 2)) - 21955361721417808L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 8) * 2)) - 18296242856329300L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 12) * 2)) - 17170269937664076L) == 0L)
                                {
                                    s.m_nBufPos += 16;
                                    if (__bRead_BLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_pBufEnd);
                                    }
                                    self.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    __bRead_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurTag = "INDEX";
                                    // One 64-bit block plus a 32-bit value; a match skips 6
                                    // characters, one more than the 5-character name INDEX.
                                    if (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'N' && ((*(long*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 19422065455923273L | (*(uint*)(s.pDataPtrBase + (s.m_nBufPos + 4) * 2)) - 0x3D0058u) == 0L)
                                    {
                                        s.m_nBufPos += 6;
                                        if (__bRead_INDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.m_pBufEnd);
                                        }
                                        self.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        __bRead_INDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the list. Any other attribute goes to
                                        // __n81a45d805e05f83160c284ff, and the loop then goes on.
                                        if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>' || *(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'/' && *(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'>')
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
            s.CurTag = null;
            // Checked after the loop so that DEST may come in any position. It is the only
            // attribute whose absence throws, and the error names this type.
            if (!__bRead_DEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "AUTOSAR-PARAMETER-REFLOCAL-PARAMETER-REF", s.m_pBufEnd);
            }
            bScanEndTag = true;
            // A '>' means text follows; otherwise the scanner decides whether there is a body.
            if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>')
            {
                s.m_nBufPos++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Value is built by joining the results of two scanner calls, the first followed
                // by the second.
                string oldt = s.__n07a82d4871b7af9b64a27f37();
                self.m_Value = oldt + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Self-closing element: Value stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return self;
        }
    }
}
