/*
 * Serializes and parses an XML reference element whose text content is kept in Value and whose
 * attributes map to DEST and to the S, T, BASE, BLUEPRINT-VALUE and INDEX fields. ToXml and
 * WriteXml write the start tag with its attributes, then the text, then the end tag. The static
 * FromXml overloads read the same shape back from a scanner positioned just after the tag name.
 * The scanner-based FromXml consumes attributes and text, then reports through bScanEndTag whether
 * the closing tag still has to be matched by the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Type description:
    /// <xsd:complexType name="DIAGNOSTIC-ECU-RESET-CLASSACCESS-PERMISSION-REF">
    ///   <xsd:simpleContent>
    ///     <xsd:extension base="STRING">
    ///       <xsd:attribute name="DEST" type="DIAGNOSTIC-ACCESS-PERMISSION">
    ///       <xsd:attribute name="T" type="STRING">
    ///       <xsd:attribute name="S" type="STRING">
    ///       <xsd:attribute name="BASE" type="STRING">
    ///       <xsd:attribute name="BLUEPRINT-VALUE" type="STRING">
    ///       <xsd:attribute name="INDEX" type="STRING">
    ///       <xsd:anyAttribute namespace="##other">
    ///     </xsd:extension>
    ///   </xsd:simpleContent>
    /// </xsd:complexType>
    /// </summary>
    public partial class DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXml throws XSD_MINOCCURENCE when the DEST attribute is absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, WriteXml writes nothing between the start and end tags.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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
        /// Writes the element followed by a CRLF line break; WriteXml alone writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the opening tag: fixed amounts for markup and attribute names,
            // plus eight units per character of each non-null optional attribute; m_Value is not
            // counted. For sTag "ACCESS-PERMISSION-REF" (21 characters) and no optional
            // attributes, 5+21+8+28+5+5+8+19+9+47+12 gives 167.
            int iNeededLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 47 + 12;
            sbXml.CapacityEnsure((uint)iNeededLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds xsi:type only when the caller passes a different expected type name; with a
            // matching sType the attribute is omitted.
            if (sType != "DIAGNOSTIC-ECU-RESET-CLASSACCESS-PERMISSION-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-ECU-RESET-CLASSACCESS-PERMISSION-REF\"");
            // DEST is written on every call; text from the enum string table is appended only for
            // integer values below 1, so other values produce DEST="".
            sbXml.Append(" DEST=\"");
            if (((int)m_DEST) < 1) sbXml.AppendASCII(EnumStrings.Tables.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, with their content passed through AppendXml.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendXml(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendXml(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendXml(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXml(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendXml(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendXml(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner that expects the ACCESS-PERMISSION-REF tag
        /// name and is disposed on return; the end-tag flag is discarded here.
        /// </summary>
        public static DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            using (XmlScanner sc = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return FromXml(sc, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF _obj_ = new DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF();
            bool bDESTSet = false;
            bool bSSet = false;
            bool bTSet = false;
            bool bBASESet = false;
            bool bBLUEPRINT_VALUESet = false;
            bool bINDEXSet = false;
            // Attribute loop: each pass skips whitespace and tries the known names in a fixed
            // order. It then stores one attribute, hands an unknown one to ScanOtherAttr, or stops
            // at '>' or '/>'.
            while (true)
            {
                s.ScanWhite();
                // Makes 16 characters readable from the current position, enough for the longest
                // match below: BLUEPRINT-VALUE= is 16 characters.
                s.CapacityEnsure(16);
                // m_sExpTag is updated before every name test, so the scanner holds the name
                // currently being tried; it is cleared after the loop.
                s.m_sExpTag = "DEST";
                // The two single-character checks reject most other names quickly. The 64-bit read
                // then compares four UTF-16 characters at once, and the final check requires '='
                // directly after the name, so DESTX= does not match.
                if (*(char*)(s.m_pData + s.m_iPos + 0) == 'D' && *(char*)(s.m_pData + s.m_iPos + 1) == 'E' && *(long*)(s.m_pData + s.m_iPos + 0) == (long)0x54005300450044L && *(char*)(s.m_pData + s.m_iPos + 4) == '=')
                {
                    s.m_iPos += 5;
                    // A repeated attribute throws ATTR_OCCURENCE instead of overwriting the
                    // earlier value.
                    if (bDESTSet) throw new XmlScanException(Error.ATTR_OCCURENCE, "DEST", s.m_Xml);
                    // ScanEnum resolves the quoted text against the same string table that
                    // WriteXml uses, and the index it returns is cast to the enum.
                    _obj_.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.Tables.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
                    bDESTSet = true;
                }
                else
                {
                    s.m_sExpTag = "S";
                    // Single-letter names need only the letter and '='; m_iPos then skips both
                    // characters.
                    if (*(char*)(s.m_pData + s.m_iPos + 0) == 'S' && *(char*)(s.m_pData + s.m_iPos + 1) == '=')
                    {
                        s.m_iPos += 2;
                        if (bSSet) throw new XmlScanException(Error.ATTR_OCCURENCE, "S", s.m_Xml);
                        _obj_.m_S = s.ScanString();
                        bSSet = true;
                    }
                    else
                    {
                        s.m_sExpTag = "T";
                        if (*(char*)(s.m_pData + s.m_iPos + 0) == 'T' && *(char*)(s.m_pData + s.m_iPos + 1) == '=')
                        {
                            s.m_iPos += 2;
                            if (bTSet) throw new XmlScanException(Error.ATTR_OCCURENCE, "T", s.m_Xml);
                            _obj_.m_T = s.ScanString();
                            bTSet = true;
                        }
                        else
                        {
                            s.m_sExpTag = "BASE";
                            if (*(char*)(s.m_pData + s.m_iPos + 0) == 'B' && *(char*)(s.m_pData + s.m_iPos + 1) == 'A' && *(long*)(s.m_pData + s.m_iPos + 0) == (long)0x0045005300410042L && *(char*)(s.m_pData + s.m_iPos + 4) == '=')
                            {
                                s.m_iPos += 5;
                                if (bBASESet) throw new XmlScanException(Error.ATTR_OCCURENCE, "BASE", s.m_Xml);
                                _obj_.m_BASE = s.ScanString();
                                bBASESet = true;
                            }
                            else
                            {
                                s.m_sExpTag = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover the sixteen characters of the name plus
                                // '=', which is why the position advances by 16.
                                if (*(char*)(s.m_pData + s.m_iPos + 0) == 'B' && *(char*)(s.m_pData + s.m_iPos + 1) == 'L' && *(long*)(s.m_pData + s.m_iPos + 0) == 0x00450055004C0042L && *(long*)(s.m_pData + s.m_iPos + 4) == 0x004E004900520050L && *(long*)(s.m_pData + s.m_iPos + 8) == 0x00410056002D0054L && *(long*)(s.m_pData + s.m_iPos + 12) == 0x003D00450055004CL)
                                {
                                    s.m_iPos += 16;
                                    if (bBLUEPRINT_VALUESet) throw new XmlScanException(Error.ATTR_OCCURENCE, "BLUEPRINT-VALUE", s.m_Xml);
                                    _obj_.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBLUEPRINT_VALUESet = true;
                                }
                                else
                                {
                                    s.m_sExpTag = "INDEX";
                                    // A 64-bit read of four characters and a 32-bit read of two
                                    // cover the six characters of INDEX= before the 6-character
                                    // advance.
                                    if (*(char*)(s.m_pData + s.m_iPos + 0) == 'I' && *(char*)(s.m_pData + s.m_iPos + 1) == 'N' && *(long*)(s.m_pData + s.m_iPos + 0) == 0x00450044004E0049L && *(uint*)(s.m_pData + s.m_iPos + 4) == 0x003D0058U)
                                    {
                                        s.m_iPos += 6;
                                        if (bINDEXSet) throw new XmlScanException(Error.ATTR_OCCURENCE, "INDEX", s.m_Xml);
                                        _obj_.m_INDEX = s.ScanString();
                                        bINDEXSet = true;
                                    }
                                    else
                                    {
                                        // && binds tighter than ||, so the loop ends on '>' or on
                                        // the pair '/>'; anything else is treated as a foreign
                                        // attribute and consumed by ScanOtherAttr.
                                        if (*(char*)(s.m_pData + s.m_iPos) == '>' || *(char*)(s.m_pData + s.m_iPos) == '/' && *(char*)(s.m_pData + s.m_iPos + 1) == '>') break;
                                        else s.ScanOtherAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sExpTag = null;
            // The check runs after all attributes are read, so DEST may appear in any position.
            if (bDESTSet == false) throw new XmlScanException(Error.XSD_MINOCCURENCE, "DIAGNOSTIC-ECU-RESET-CLASSACCESS-PERMISSION-REF", s.m_Xml);
            // A plain '>' means text and an end tag follow; otherwise ScanNoShortHandTextTag
            // decides, and a false result leaves Value null and tells the caller to skip end-tag
            // matching.
            bScanEndTag = true;
            if (*(char*)(s.m_pData + s.m_iPos) == '>') s.m_iPos++;
            else bScanEndTag = s.ScanNoShortHandTextTag();
            if (bScanEndTag == true)
            {
                // Value is the first text run joined with whatever ScanTextToEndTag reads up to
                // the closing tag. That closing tag is left for the caller to match, as the
                // container parser does after a child returns true.
                string s___ = s.ScanText();
                _obj_.m_Value = string.Concat(s___, s.ScanTextToEndTag());
                s.ScanWhite();
            }
            else
                s.ScanWhite();
            return _obj_;
        }
    }
}
