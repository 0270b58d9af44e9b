/*
 * Serializes and parses a reference element that carries a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml wraps WriteXml and
 * adds a line break, and WriteXml emits the start tag, the attributes that are set, the text and
 * the end tag. FromXml opens a scanner over a string and hands it to ParseXml. ParseXml reads
 * attributes in any order into a new instance, then reads the element text. IsName does the
 * character matching for each attribute name.
 */
using ValreRex.Xml.Dialects.File_BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF;
namespace ValreRex.ASLL
{
    public partial class BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF : ARRefBase
    {
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// Writes the element with WriteXml, then a carriage return and line feed, so each element
        /// produced this way ends on its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds up the fixed tag text and the lengths of any set attributes, and passes the
            // total to PreInsert as a size hint before writing.
            int len = 5 +
                sTag.Length +
                8 +
                23 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + ((m_INDEX != null ? m_INDEX.Length * 8 : 0)) +
                62 +
                12;
            sbXml.PreInsert((uint)len);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this type's own tag name. Passing that exact name leaves it out.
            if (sType != "BSW-PER-INSTANCE-MEMORY-POLICYAR-TYPED-PER-INSTANCE-MEMORY-REF") { sbXml.Write(" xsi:type=\"BSW-PER-INSTANCE-MEMORY-POLICYAR-TYPED-PER-INSTANCE-MEMORY-REF\""); }
            sbXml.Write(" DEST=\"");
            // Only enum values below 1 have their name looked up and written. Any other value
            // leaves DEST as an empty pair of quotes.
            if ((int)m_DEST < 1) sbXml.WriteChars(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_Names.ch[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when its field is non-null. A null field and
            // an empty string therefore differ in the output.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteCData(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteCData(m_T); sbXml.Write('"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteCData(m_BASE); sbXml.Write('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteCData(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteCData(m_INDEX); sbXml.Write('"'); }
            sbXml.Write('>');
            if (m_Value != null) sbXml.WriteCData(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The bScanEndTag result is not needed here, because the scanner is disposed as soon
            // as ParseXml returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AR-TYPED-PER-INSTANCE-MEMORY-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        internal static unsafe BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF v = new BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF();
            bool DESTFound = false;
            bool SFound = false;
            bool TFound = false;
            bool BASEFound = false;
            bool BLUEPRINT_VALUEFound = false;
            bool INDEXFound = false;
            // Loops once per attribute until the start tag closes. Attributes may appear in any
            // order.
            while (true)
            {
                s.SkipWhiteSpaces();
                s.ReadName(16);
                char* p = (char*)s.pBuffer + s.nOffset;
                s.sString = "DEST";
                // A match needs "=" right after the name. For example, "DEST=" matches and the
                // offset moves past its 5 characters, but "DEST =" with a space does not match.
                if (IsName(p, "DEST="))
                {
                    s.nOffset += 5;
                    // A repeated attribute throws elementAlreadyFound instead of overwriting the
                    // earlier value.
                    if (DESTFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "DEST", s.Location); v.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_Names.ch); DESTFound = true;
                }
                else { s.sString = "S";
                    if (IsName(p, "S="))
                    {
                        s.nOffset += 2;
                        if (SFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "S", s.Location); v.m_S = s.ReadAttributeValue(); SFound = true;
                    }
                    else { s.sString = "T";
                        if (IsName(p, "T="))
                        {
                            s.nOffset += 2;
                            if (TFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "T", s.Location); v.m_T = s.ReadAttributeValue(); TFound = true;
                        }
                        else { s.sString = "BASE";

                            if (IsName(p, "BASE="))
                            {
                                s.nOffset += 5;
                                if (BASEFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "BASE", s.Location); v.m_BASE = s.ReadAttributeValue(); BASEFound = true;
                            }
                            else { s.sString = "BLUEPRINT-VALUE";

                                if (IsName(p, "BLUEPRINT-VALUE="))
                                {
                                    s.nOffset += 16;
                                    if (BLUEPRINT_VALUEFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "BLUEPRINT-VALUE", s.Location); v.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); BLUEPRINT_VALUEFound = true;
                                }
                                else { s.sString = "INDEX";

                                    if (IsName(p, "INDEX="))
                                    {
                                        s.nOffset += 6;
                                        if (INDEXFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementAlreadyFound, "INDEX", s.Location); v.m_INDEX = s.ReadAttributeValue(); INDEXFound = true;
                                    }
                                    else { if (p[0] == '>' ||
                                             p[0] == '/' && p[1] == '>')
                                            break; s.SkipTag(); } } } } } }
            }
            s.sString = null;
            // DEST is the only attribute that must be present. Its absence throws after all
            // attributes have been scanned.
            if (!DESTFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.elementNotFoundInTag, "BSW-PER-INSTANCE-MEMORY-POLICYAR-TYPED-PER-INSTANCE-MEMORY-REF", s.Location);
            bScanEndTag = true;
            // A plain ">" means text follows. Otherwise ReadStartTagEnd decides, for example
            // returning false for a self-closing "/>", and then m_Value stays null.
            if (*((char*)s.pBuffer + s.nOffset) == '>')
            {
                s.nOffset++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                string sValue2 = s.ReadTextStart();
                // The value is built from the start and end parts the scanner returns for the
                // element text.
                v.m_Value = sValue2 + s.ReadTextEnd();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return v;
        }

        /// <summary>
        /// Compares sName against the buffer one character at a time from p. It returns false at
        /// the first mismatch, and it reads only as many characters as sName has.
        /// </summary>
        private static unsafe bool IsName(char* p, string sName)
        {
            for (int i = 0; i < sName.Length; i++)
            {
                if (p[i] != sName[i]) return false;
            }
            return true;
        }
    }
}
