/*
 * Reads and writes a reference element whose DEST attribute is required and whose text content is
 * a string. The element also has the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX.
 * ToXml2 writes DEST from the enum through the XmlAttrib.ecu_instance__subtypes_enum table, then
 * the non-null optional attributes, then the escaped text. FromXml reads attributes in any order
 * with one occurrence each, fails when DEST is missing, and reads the text only when the start tag
 * is not self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using XmlError = ValreRex.Xml.Helper.Error;

    public partial class ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Stored as an enum and used as an index into XmlAttrib.ecu_instance__subtypes_enum, the
        /// same table ScanEnum uses when parsing.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: constant overheads plus the tag length, with 8 per character of
            // each string attribute. For tag "ECU-INSTANCE-REF" (16 characters) with every string
            // attribute null, this is 127+16 = 143. A BASE of "abc" adds 24.
            int iAll = 5 + sTag.Length + 8 + 12 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 44 + 12;

            sbXml.Cap((uint)iAll);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ECU-INSTANCE-REF-CONDITIONALECU-INSTANCE-REF") sbXml.Append(" xsi:type=\"ECU-INSTANCE-REF-CONDITIONALECU-INSTANCE-REF\"");

            sbXml.Append(" DEST=\"");
            // DEST is always written. A negative enum value yields an empty DEST="" rather than a
            // table lookup.
            if (m_DEST >= 0) sbXml.Append(XmlAttrib.ecu_instance__subtypes_enum[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.escAttributeAppend(m_S); sbXml.Append('"'); };
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.escAttributeAppend(m_T); sbXml.Append('"'); };
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.escAttributeAppend(m_BASE); sbXml.Append('"'); };
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.escAttributeAppend(m_BLUEPRINT_VALUE); sbXml.Append('"'); };
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.escAttributeAppend(m_INDEX); sbXml.Append('"'); };

            sbXml.Append('>');
            // A null value writes no text, so the element closes straight after '>'.
            if (m_Value != null) sbXml.escTextAppend(m_Value);

            sbXml.EndTag(sTag);
        }

        public static ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is opened with the root name "ECU-INSTANCE-REF", not the longer type
            // name used for xsi:type.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }
        internal static ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF objvar = new ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                scanner.ScanRemark();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest attribute literal checked
                // below. Each branch then advances Scanpos by the length of its own literal, such
                // as 5 for "DEST=" and 6 for "INDEX=".
                scanner.Prepare(16);
                scanner.CurrentTag = "DEST";
                if (scanner.IsEqual(new char[] { 'D', 'E', 'S', 'T', '=' }))
                {
                    scanner.Scanpos += 5;
                    // A second occurrence of the same attribute throws DuplicateAttribute before
                    // the value is read.
                    if (bDEST) throw new XmlScanException(XmlError.DuplicateAttribute, "DEST", scanner.LineInfo);
                    objvar.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)scanner.ScanEnum(XmlAttrib.ecu_instance__subtypes_enum);
                    bDEST = true;
                    continue;
                }
                scanner.CurrentTag = "S";
                if (scanner.IsEqualtag(3997779U))
                {
                    scanner.Scanpos += 2;
                    if (bS) throw new XmlScanException(XmlError.DuplicateAttribute, "S", scanner.LineInfo);
                    objvar.m_S = scanner.ScanAttribute();
                    bS = true;
                    continue;
                }
                scanner.CurrentTag = "T";
                if (scanner.IsEqualtag(3997780U))
                {
                    scanner.Scanpos += 2;
                    if (bT) throw new XmlScanException(XmlError.DuplicateAttribute, "T", scanner.LineInfo);
                    objvar.m_T = scanner.ScanAttribute();
                    bT = true;
                    continue;
                }
                scanner.CurrentTag = "BASE";
                if (scanner.IsEqual(new char[] { 'B', 'A', 'S', 'E', '=' }))
                {
                    scanner.Scanpos += 5;
                    if (bBASE) throw new XmlScanException(XmlError.DuplicateAttribute, "BASE", scanner.LineInfo);
                    objvar.m_BASE = scanner.ScanAttribute();
                    bBASE = true;
                    continue;
                }
                scanner.CurrentTag = "BLUEPRINT-VALUE";
                if (scanner.IsEqual("BLUEPRINT-VALUE=".ToCharArray()))
                {
                    scanner.Scanpos += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(XmlError.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.LineInfo);
                    objvar.m_BLUEPRINT_VALUE = scanner.ScanAttribute();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                scanner.CurrentTag = "INDEX";
                if (scanner.IsEqual(new char[] { 'I', 'N', 'D', 'E', 'X', '=' }))
                {
                    scanner.Scanpos += 6;
                    if (bINDEX) throw new XmlScanException(XmlError.DuplicateAttribute, "INDEX", scanner.LineInfo);
                    objvar.m_INDEX = scanner.ScanAttribute();
                    bINDEX = true;
                    continue;
                }


                // The loop ends only at '>' or '/>'. Unrecognised text goes to scanner.Error().
                if (scanner.IsEqual(new char[] { '>' })
                ||  scanner.IsEqual(new char[] { '/', '>' }))
                {
                    break;
                }

                scanner.Error();
            }

            scanner.CurrentTag = null;
            // DEST is required. Its absence throws MissingAttribute, reported under the type name.
            if (!bDEST) throw new XmlScanException(XmlError.MissingAttribute, "ECU-INSTANCE-REF-CONDITIONALECU-INSTANCE-REF", scanner.LineInfo);
            bScanEndTag = true;
            // After '>', the text content follows. Otherwise ScanEndTag's result decides whether
            // any text is read.
            if (scanner.IsEqual(new char[] { '>' })) scanner.Scanpos += 1;
            else bScanEndTag = scanner.ScanEndTag();

            if (bScanEndTag)
            {
                // Reached only when content follows the start tag. For a self-closing element,
                // m_Value stays null.
                objvar.m_Value = scanner.ScanString() + scanner.ScanString2();
                scanner.ScanRemark();
            }
            else scanner.ScanRemark();

            // The returned object holds whichever optional attributes were present; absent ones
            // stay null, and ToXml2 then omits them.
            return objvar;
        }
    }
}
