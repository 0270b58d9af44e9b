/*
 * Reads and writes the XML form of a reference whose required DEST attribute names a
 * hardware-element subtype, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a
 * text value. ToXml calls ToXmlInternal and then appends CRLF. ToXmlInternal sizes the writer and
 * writes the start tag, the attributes, the escaped value and the end tag. FromXml builds a
 * scanner over a string and hands it to ScanFromXml. ScanFromXml accepts attributes in any order,
 * rejects duplicates, requires DEST and then reads the text. Writing and parsing share
 * EnumTables.Subtypes.HW_ELEMENT__SUBTYPES, so DEST maps to the same string both ways.
 */
using FromXmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF_Class;
using System.Linq;
using System.Xml.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    // -----------------------------------------------------------------------
    // FILENAME   : SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF
    // CLASSNAME  : SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF
    // Class for handling <SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF>
    // To create an XML string, call ToXml(TAG,TYPE) where TAG is your local tag.
    // -----------------------------------------------------------------------
    public partial class SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds a position in EnumTables.Subtypes.HW_ELEMENT__SUBTYPES: it is set from the
        /// position of the string matched while parsing and used to select the string written on
        /// output.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It remains null when no content is read, and null produces an empty body
        /// on output.
        /// </summary>
        protected string m_Value;

        public HW_ELEMENT__SUBTYPES_ENUM DEST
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
        /// Only this entry point adds the CRLF; ToXmlInternal ends at the end tag with no line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseChecker.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.WriteRaw('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate passed to PrepareXmlUtf16: a fixed count per piece plus eight units per
            // character of each non-null string attribute, and the fixed counts are added even for
            // null attributes. With sTag "X" and no optional attributes: 5+1+8+10+5+5+8+19+9+38+12
            // = 120. The string attributes are not declared in this part of the class.
            int nLen = 5 + sTag.Length + 8 + 10
                    + 5 + ((m_S!=null)?(m_S.Length*8):0)
                    + 5 + ((m_T!=null)?(m_T.Length*8):0)
                    + 8 + ((m_BASE!=null)?(m_BASE.Length*8):0)
			        + 19 + ((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)
                    + 9 + ((m_INDEX!=null)?(m_INDEX.Length*8):0)
                    + 38 + 12;
            sbXml.PrepareXmlUtf16(nLen);
            sbXml.WriteRaw('<');  sbXml.WriteRaw(sTag);
            // The xsi:type attribute appears only when sType is not this element's own type name.
            if (sType != "SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF")
            {
                sbXml.WriteRaw(" xsi:type=\"SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF\"");
            }
            sbXml.WriteRaw(" DEST=\"");
            // The table is indexed only for value 0; any other value leaves DEST empty between its
            // quotes, because both quotes are always written.
            if ((int)m_DEST < 1 ) sbXml.WriteEnumValue(EnumTables.Subtypes.HW_ELEMENT__SUBTYPES[(int)m_DEST]);
            sbXml.WriteRaw('"');
            // Each optional attribute is emitted only when non-null and escaped, always in this
            // fixed order regardless of input order.
            if (m_S != null)
            {
                sbXml.WriteRaw(" S=\"");
                sbXml.WriteEscapeStringValue(m_S);
                sbXml.WriteRaw('"');
            }
            if (m_T != null)
            {
                sbXml.WriteRaw(" T=\"");
                sbXml.WriteEscapeStringValue(m_T);
                sbXml.WriteRaw('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteRaw(" BASE=\"");
                sbXml.WriteEscapeStringValue(m_BASE);
                sbXml.WriteRaw('"');
            }
            if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
                    sbXml.WriteEscapeStringValue(m_BLUEPRINT_VALUE);
                    sbXml.WriteRaw('"');
                }
            if (m_INDEX != null)
            {
                sbXml.WriteRaw(" INDEX=\"");
                sbXml.WriteEscapeStringValue(m_INDEX);
                sbXml.WriteRaw('"');
            }
            sbXml.WriteRaw('>');
            // Null and empty values both leave nothing between the start and end tags.
            if(m_Value!=null) sbXml.WriteEscapeStringValue(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Create a new SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF object from a XML string.
        /// </summary>
        /// <param name="sXml">XML string with tags in invariant case</param>
        public static SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF FromXml(string sXml)
        {
            LicenseChecker.Check();
            // The using block disposes the scanner whether ScanFromXml returns or throws; the
            // reported end-tag flag is ignored.
            using (var xml = new FromXmlHelper(sXml, "HW-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return ScanFromXml(xml, out bScanEndTag);
            }
        }

        internal static SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF ScanFromXml(
                    FromXmlHelper s, out bool bScanEndTag)
        {
            SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF x = new SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF();
            unsafe
            {
                // These flags record which attributes have been seen; a repeat throws
                // DuplicateXmlAttribute and does not overwrite the earlier value.
                bool bDEST = false;
                bool bS = false;
                bool bT = false;
                bool bBASE = false;
		        bool bBLUEPRINT_VALUE = false;
                bool bIndex = false;
                

                while (true)
                {
                    // Sixteen characters are requested because "BLUEPRINT-VALUE=" is the longest
                    // name compared in this loop.
                    s.SkipWhitespaces(); s.PrepareScan(16);
                    s.sTagName = "DEST";
                    // The quick check on the second char avoids the wide compare for most names.
                    // The 64-bit subtraction against the four-char pattern, ORed with the
                    // difference of the fifth char from '=', is zero only for an exact "DEST=".
                    if (s.buff[s.offset + 1] == 'E'
                        && ((*(long*)(s.buff + s.offset) - 0x0054005300450044L) // "DEST"
                            | (s.buff[s.offset + 4] - '=')) == 0)
                    {
                        // Moves past the five characters of "DEST=" before the enum value is
                        // scanned.
                        s.offset += 5;
                        // The check happens after the name has been consumed; the error reports
                        // the scanner's current line number.
                        if (bDEST) throw new XmlScanException(Error.DuplicateXmlAttribute, "DEST", s.nLineNo);
                        x.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.ScanCompareEnumString(EnumTables.Subtypes.HW_ELEMENT__SUBTYPES);
                        bDEST = true;
                        continue;
                    }

                    s.sTagName = "S";
                    // The 32-bit read compares the letter and '=' together, so a longer name that
                    // begins with S does not match here.
                    if (*(uint*)(s.buff + s.offset) == 0x003D0053u) // "S="
                    {
                        s.offset += 2;
                        if (bS) throw new XmlScanException(Error.DuplicateXmlAttribute, "S", s.nLineNo);
                        x.m_S = s.ScanTimeAnyURIValue();
                        bS = true;
                        continue;
                    }

                    s.sTagName = "T";
                    if (*(uint*)(s.buff + s.offset) == 0x003D0054u) // "T="
                    {
                        s.offset += 2;
                        if (bT) throw new XmlScanException(Error.DuplicateXmlAttribute, "T", s.nLineNo);
                        x.m_T = s.ScanTimeAnyURIValue();
                        bT = true;
                        continue;
                    }

                    s.sTagName = "BASE";
                    if (s.buff[s.offset + 1] == 'A' 
                        && ((*(long*)(s.buff + s.offset) - 0x0045005300410042L) // "BASE"
                            | (s.buff[s.offset + 4] - '=')) == 0)
                    {
                        s.offset += 5;
                        if (bBASE) throw new XmlScanException(Error.DuplicateXmlAttribute, "BASE", s.nLineNo);
                        x.m_BASE = s.ScanTimeAnyURIValue();
		                bBASE = true;
                        continue;
                    }
                    s.sTagName = "BLUEPRINT-VALUE";
                    // The OR of four 64-bit differences is zero only if every group of four
                    // characters matches.
                    if (s.buff[s.offset + 1] == 'L' && ((*(long*)(s.buff + s.offset) - 0x00450055004C0042L) // "BLUE"
                        | (*(long*)(s.buff + s.offset + 4) - 0x004E004900520050L) // "PRIN"
                        | (*(long*)(s.buff + s.offset + 8) - 0x00410056002D0054L) // "T-VA"
                        | (*(long*)(s.buff + s.offset + 12) - 0x003D00450055004CL) // "LUE="
						) == 0)
                    {
                        s.offset += 16;
                        if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateXmlAttribute, "BLUEPRINT-VALUE", s.nLineNo);
                        x.m_BLUEPRINT_VALUE = s.ScanTimeAnyURIValue();
                        bBLUEPRINT_VALUE = true;
                        continue;
                    }
                    s.sTagName = "INDEX";
                    // This is a four-char 64-bit compare plus a two-char 32-bit compare, which is
                    // why the offset is advanced by 6 on a match.
                    if (s.buff[s.offset+1] == 'N' && ((*(long*)(s.buff + s.offset) - 0x00450044004E0049L) // "INDE"
                        | (*(uint*)(s.buff + s.offset + 4) - 0x003D0058u)) == 0) // "X="
                    {
                        s.offset += 6;
                        if (bIndex) throw new XmlScanException(Error.DuplicateXmlAttribute, "INDEX", s.nLineNo);
                        x.m_INDEX = s.ScanTimeAnyURIValue();
                        bIndex = true;
                        continue;
                    }
                    // '>' and "/>" end the attribute list and are left unconsumed. Anything else
                    // goes to ScanUnknownAttribute, so an unknown attribute raises no error in
                    // this method.
                    if (s.buff[s.offset] == '>' || (s.buff[s.offset] == '/' && s.buff[s.offset + 1] == '>')) break;
                    // Unknown attribute. Skip it.
                    s.ScanUnknownAttribute();
                } // end of while scan attributes


                s.sTagName = null;
                // Missing DEST is reported only after the loop, which allows DEST to appear
                // anywhere in the attribute list.
                if (!bDEST) throw new XmlScanException(Error.MissingXmlAttribute, "SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF", s.nLineNo);
                bScanEndTag = true;
                // A plain '>' means text content follows; in any other case the result of
                // UnknownEndTag decides whether text is read.
                if (s.buff[s.offset] == '>') s.offset++; else bScanEndTag = s.UnknownEndTag();
                if (bScanEndTag)
                {
                    string s1 = s.ScanPrefixData();
                    // The two scanned pieces are concatenated, prefix data first.
                    x.m_Value = s1 + s.ScanWideData();
                    s.SkipWhitespaces();
                }
                else
                {
                    // In this branch m_Value stays at its default of null.
                    s.SkipWhitespaces();
                }
                return x;
            }
        }
    }

}
