/*
 * Serializes and parses a reference element whose DEST attribute names one of the
 * DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM values and whose text content is kept in Value.
 * ToXml writes the start tag, DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * (held in fields inherited from ARRefBase), the text, the end tag and then a CRLF.
 * FromXml(string) wraps the input in a scanner and hands it to the scanner overload. That overload
 * matches attribute names by reading the raw UTF-16 buffer through pointers, rejects duplicates
 * and requires DEST before it reads the text content.
 */
using XmlScanEngine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Declares only DEST and the element text itself; the other attributes it writes and reads are
    /// base-class fields.
    /// </summary>
    public class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum's zero value, so an object that was never parsed or assigned writes
        /// the name at index 0 of the enum name table.
        /// </summary>
        protected DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null means nothing is written between the tags; parsing sets it only when the element
        /// was not self-closed.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Adds a CRLF after the element, so consecutive siblings land on separate lines; the
        /// internal method writes the same element without it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.W('\r', '\n');
        }
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // E is given a sum of constants, the tag length, and eight per character of each
            // non-null string attribute; with tag MEMORY-DESTINATION-REF (22 chars) and all five
            // strings null it is 5+22+8+42+5+5+8+19+9+64+12 = 199.
            sbXml.E((uint)(5 + sTag.Length + 8 + 42 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 64 + 12));
            sbXml.W('<');
            sbXml.W(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type name, so a caller expecting exactly this type gets no xsi:type.
            if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGMEMORY-DESTINATION-REF")
                sbXml.W(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGMEMORY-DESTINATION-REF\"");
            sbXml.W(" DEST=\"");
            // Integer values of 4 or more are not looked up in the name table, so they produce
            // DEST="" with nothing inside.
            if ((int)this.m_DEST < 4)
                sbXml.WriteName(ValreRex.ASLL.Enums.sDIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM[(int)this.m_DEST]);
            sbXml.W('"');
            // Each optional attribute is written only when its string is non-null; an empty string
            // still produces the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.W(" S=\"");
                sbXml.I(this.m_S);
                sbXml.W('"');
            }
            if (this.m_T != null)
            {
                sbXml.W(" T=\"");
                sbXml.I(this.m_T);
                sbXml.W('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.W(" BASE=\"");
                sbXml.I(this.m_BASE);
                sbXml.W('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.W(" BLUEPRINT-VALUE=\"");
                sbXml.I(this.m_BLUEPRINT_VALUE);
                sbXml.W('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.W(" INDEX=\"");
                sbXml.I(this.m_INDEX);
                sbXml.W('"');
            }
            sbXml.W('>');
            // A null Value still closes the start tag with '>' before X is given the tag, so this
            // path never emits a self-closing form.
            if (this.m_Value != null)
                sbXml.I(this.m_Value);
            sbXml.X(sTag);
        }
        /// <summary>
        /// The scanner is created for this one string with the element name MEMORY-DESTINATION-REF
        /// and disposed when parsing returns; the end-tag flag from the inner overload is
        /// discarded.
        /// </summary>
        public static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF FromXml(string sXml)
        {
            using (XmlScanEngine e = new XmlScanEngine(sXml, "MEMORY-DESTINATION-REF", false))
            {
                bool bScanEndTag;
                return FromXml(e, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attribute names starting at the scanner's current position; bScanEndTag comes back
        /// true when the content branch ran and Value was read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF FromXml(XmlScanEngine s, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF value = new DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF();

            // These flags detect repeated attributes and, for DEST, its absence after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass tries the known names in a fixed order; the loop exits only on '>' or
            // '/>', and any other text is passed to Z.
            for (; ; )
            {
                s.S();
                s.E(16);


                // m_iPos counts UTF-16 characters, hence the *2 byte offsets. Each test compares
                // the name and its '=' together, so the '=' must follow the name directly and the
                // advance is the name length plus one, e.g. DEST= gives 5. The single-character
                // check runs first so most non-matches skip the wider read.
                s.m_rKeyword = "DEST";
                if (*(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) == '\x0045' && (((long)(*(ulong*)(s.m_pbIn + s.m_iPos * 2))) ^ 0x0054005300450044L | (*(ushort*)(s.m_pbIn + (s.m_iPos + 4) * 2) ^ 0x003d)) == 0L)
                {
                    s.m_iPos += 5;
                    // The duplicate check runs after m_iPos has moved past the name and '=', so
                    // the error is raised at that later position.
                    if (bDEST)
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.m_pbSource);

                    // EF receives the enum's name table, and its result is cast straight to the
                    // enum, so the table order defines the numeric values.
                    value.m_DEST = (DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM)s.EF(ValreRex.ASLL.Enums.sDIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.m_rKeyword = "S";
                    if ((*(uint*)(s.m_pbIn + s.m_iPos * 2) ^ 0x003d0053) == 0)
                    {
                        s.m_iPos += 2;
                        if (bS)
                            throw new XmlScanException(Error.DuplicatedAttribute, "S", s.m_pbSource);

                        // Y's result is stored as-is; a second S would throw above before this
                        // point.
                        value.m_S = s.Y();
                        bS = true;
                    }
                    else
                    {
                        s.m_rKeyword = "T";
                        if ((*(uint*)(s.m_pbIn + s.m_iPos * 2) ^ 0x003d0054) == 0)
                        {
                            s.m_iPos += 2;
                            if (bT)
                                throw new XmlScanException(Error.DuplicatedAttribute, "T", s.m_pbSource);

                            value.m_T = s.Y();
                            bT = true;
                        }
                        else
                        {
                            s.m_rKeyword = "BASE";
                            if (*(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) == '\x0041' && (((long)(*(ulong*)(s.m_pbIn + s.m_iPos * 2))) ^ 0x0045005300410042L | (*(ushort*)(s.m_pbIn + (s.m_iPos + 4) * 2) ^ 0x003d)) == 0L)
                            {
                                s.m_iPos += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.m_pbSource);

                                value.m_BASE = s.Y();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_rKeyword = "BLUEPRINT-VALUE";
                                // Four 8-byte reads cover 16 characters, which equals the advance
                                // for BLUEPRINT-VALUE= and the 16 given to E at the start of each
                                // pass.
                                if (*(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) == '\x004c' && (((long)(*(ulong*)(s.m_pbIn + s.m_iPos * 2))) ^ 0x00450055004C0042L | (long)(*(ulong*)(s.m_pbIn + (s.m_iPos + 4) * 2)) ^ 0x004E004900520050L | (long)(*(ulong*)(s.m_pbIn + (s.m_iPos + 8) * 2)) ^ 0x00410056002D0054L | (long)(*(ulong*)(s.m_pbIn + (s.m_iPos + 12) * 2)) ^ 0x003D00450055004CL) == 0L)
                                {
                                    s.m_iPos += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.m_pbSource);

                                    value.m_BLUEPRINT_VALUE = s.Y();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_rKeyword = "INDEX";
                                    // One 8-byte read plus one 4-byte read covers six characters,
                                    // the length of INDEX=.
                                    if (*(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) == '\x004e' && (*(long*)(s.m_pbIn + s.m_iPos * 2) ^ 0x00450044004E0049L) == 0L && (*(uint*)(s.m_pbIn + (s.m_iPos + 4) * 2) ^ 0x003d0058) == 0L)
                                    {
                                        s.m_iPos += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.m_pbSource);

                                        value.m_INDEX = s.Y();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        if (*(ushort*)(s.m_pbIn + s.m_iPos * 2) == 62 || *(ushort*)(s.m_pbIn + s.m_iPos * 2) == '\x002f' && *(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) == 62)
                                            break;

                                        s.Z();
                                    }
                                }
                            }
                        }
                    }
                }

            }
            s.m_rKeyword = null;
            // DEST is checked only after every attribute is consumed, so its position among the
            // attributes does not matter.
            if (!bDEST)
                throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGMEMORY-DESTINATION-REF", s.m_pbSource);

            // A '>' here is consumed and means content follows; otherwise X alone decides whether
            // a content part is read.
            bScanEndTag = true;
            if (*(ushort*)(s.m_pbIn + s.m_iPos * 2) == 62)
                s.m_iPos++;
            else
                bScanEndTag = s.X();
            if (bScanEndTag)
            {
                // The element text is the concatenation of F's result and N's result.
                string s3 = s.F();
                value.m_Value = s3 + s.N();
                s.S();
            }
            else
                s.S();
            return value;


        }

    }
}
