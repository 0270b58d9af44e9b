/*
 * Serializes and parses one XML reference element that carries a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml
 * delegates to CommonToXml, which reserves writer capacity and then writes the start tag, the set
 * attributes, the escaped value and the end tag. The public FromXml(string) opens a scanner on the
 * text and hands it to the internal FromXml overload. That overload matches attribute names by
 * comparing raw UTF-16 characters through unsafe pointer reads, rejects repeated attributes,
 * requires DEST, and then reads the element content into Value.
 */
using XmlMultiScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: parsing throws when the DEST attribute is absent. On output it is
        /// looked up by integer value in EnumTables.HwElementSubtypes.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It is written escaped, and only when not null.
        /// </summary>
        protected string m_Value;
        public HW_ELEMENT__SUBTYPES_ENUM DEST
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
        /// Writes the element followed by a CRLF line break. The CRLF is added only here, not in
        /// CommonToXml.
        /// </summary>
        public override void ToXml(
        XmlStreamWriter sbXml,
        string sTag,
        string sType
        )
        {
            Debug.Assert(sbXml != null);
            ExecutionGuard.Check();

            // first create the start tag, the attributes and the value
            this.CommonToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void CommonToXml(
        XmlStreamWriter sbXml,
        string sTag,
        string sType
        )
        {
            // some space above a little bigger than required
            int iNeeded = 5 + sTag.Length
                        + 8+ 10
                        + 5 + (m_S != null ? m_S.Length*8 : 0)
                        + 5 + (m_T != null ? m_T.Length*8 : 0)
                        + 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
                        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
                        + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
                        + 37 + 12;
            sbXml.EnsureAdditionalCapacity((uint)iNeeded);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "SWC-TO-ECU-MAPPINGPROCESSING-UNIT-REF")
            {
                sbXml.Write(" xsi:type=\"SWC-TO-ECU-MAPPINGPROCESSING-UNIT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The name is written only when the enum's integer value is below 1. For any other
            // value the DEST attribute is written with empty quotes.
            if (((int)m_DEST<1))
                sbXml.WriteString(EnumTables.HwElementSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is emitted only when non-null, and its value is escaped. An
            // empty string still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a single element from a string. The end-tag flag from the scanner overload is
        /// dropped, and the using block disposes the scanner once parsing returns.
        /// </summary>
        public static SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF FromXml(string sXml)
        {
            Debug.Assert(!String.IsNullOrEmpty(sXml));
            ExecutionGuard.Check();
            using (XmlMultiScanner sXmlScanner = new XmlMultiScanner(sXml, "PROCESSING-UNIT-REF", false))
            {
                bool bScanEndTag;
                SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF rThis = FromXml(sXmlScanner, out bScanEndTag);
                return rThis;
            }
        }

        /// <summary>
        /// Reads attributes until '&gt;' or '/&gt;' is reached, then reads the content. Each loop
        /// pass tests the attribute names in a fixed order. The first pass that matches a known
        /// name sets its field and its scanned flag; any other name is skipped. Every match
        /// consumes the name and the '=' and then leaves the scanner on the value.
        /// </summary>
        internal static unsafe SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF FromXml(
            XmlMultiScanner sXmlScanner,
            out bool bScanEndTag
        )
        {
            bool done = false;
            SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF rThis = new SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF();
            bool is_DEST_scanned = false;
            bool is_S_scanned = false;
            bool is_T_scanned = false;
            bool is_BASE_scanned = false;
            bool is_BLUEPRINT_VALUE_scanned = false;
            bool is_INDEX_scanned = false;
            while(!done)
            {
                sXmlScanner.SkipWhitespace();

                // The longest comparison below reads 16 characters from iOffset, for
                // "BLUEPRINT-VALUE=". Ensuring 16 characters of capacity keeps every pointer read
                // in this pass inside the buffer.
                sXmlScanner.EnsureAdditionalCapacity(16);
                // Records which attribute is currently being tested. It is reset to null once the
                // loop ends.
                sXmlScanner.sCurrAttrName = "DEST";
                // The single-character test at offset 1 rejects most names before the 64-bit
                // comparison. That comparison checks four UTF-16 characters at once, and the test
                // at offset 4 then requires '=' right after the name.
                if ((sXmlScanner.pAbsBase[sXmlScanner.iOffset+1] == 'E') &&
                    (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x0054005300450044ul) && //         'DEST'
                    (sXmlScanner.pAbsBase[sXmlScanner.iOffset+4] == '='))
                {
                    sXmlScanner.iOffset+=5;
                    // A second DEST in the same element throws instead of overwriting the first
                    // value. The other attributes follow the same rule.
                    if (is_DEST_scanned)
                        throw new XmlScanException(Error.AttributeOccoundAgain,"DEST",sXmlScanner.ScanPosition);
                    rThis.m_DEST= (HW_ELEMENT__SUBTYPES_ENUM)sXmlScanner.ParseEnumValue(EnumTables.HwElementSubtypes);
                    is_DEST_scanned = true;
                }
                else
                {
                    sXmlScanner.sCurrAttrName = "S";
                    // A 32-bit read covers exactly two UTF-16 characters, here the name and its
                    // '='.
                    if (*(UInt32*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x003D0053u) //         'S='
                    {
                        sXmlScanner.iOffset+=2;
                        if (is_S_scanned)
                            throw new XmlScanException(Error.AttributeOccoundAgain,"S",sXmlScanner.ScanPosition);
                        rThis.m_S = sXmlScanner.ParseInternedString();
                        is_S_scanned = true;
                    }
                    else
                    {
                        sXmlScanner.sCurrAttrName = "T";
                        if (*(UInt32*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x003D0054u) //         'T='
                        {
                            sXmlScanner.iOffset+=2;
                            if (is_T_scanned)
                                throw new XmlScanException(Error.AttributeOccoundAgain,"T",sXmlScanner.ScanPosition);
                            rThis.m_T = sXmlScanner.ParseInternedString();
                            is_T_scanned = true;
                        }
                        else
                        {
                            sXmlScanner.sCurrAttrName = "BASE";
                            if ((sXmlScanner.pAbsBase[sXmlScanner.iOffset+1] == 'A') &&
                                (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x0045005300410042ul) && //         'BASE'
                                (sXmlScanner.pAbsBase[sXmlScanner.iOffset+4] == '='))
                            {
                                sXmlScanner.iOffset+=5;
                                if (is_BASE_scanned)
                                    throw new XmlScanException(Error.AttributeOccoundAgain,"BASE",sXmlScanner.ScanPosition);
                                rThis.m_BASE = sXmlScanner.ParseInternedString();
                                is_BASE_scanned = true;
                            }
                            else
                            {
                                sXmlScanner.sCurrAttrName = "BLUEPRINT-VALUE";
                                // Four consecutive 64-bit reads cover 16 characters, so the offset
                                // advances by 16. That matches the capacity ensured at the top of
                                // the loop.
                                if ((sXmlScanner.pAbsBase[sXmlScanner.iOffset+1] == 'L') &&
                                    (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x00450055004C0042ul) && //         'BLUE'
                                    (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset+4) == 0x004E004900520050ul) && //         'PRIN'
                                    (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset+8) == 0x00410056002D0054ul) && //         'T-VA'
                                    (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset+12) == 0x003D00450055004Cul)) //         'LUE='
                                {
                                    sXmlScanner.iOffset+=16;
                                    if (is_BLUEPRINT_VALUE_scanned)
                                        throw new XmlScanException(Error.AttributeOccoundAgain,"BLUEPRINT-VALUE",sXmlScanner.ScanPosition);
                                    rThis.m_BLUEPRINT_VALUE = sXmlScanner.ParseInternedString();
                                    is_BLUEPRINT_VALUE_scanned = true;
                                }
                                else
                                {
                                    sXmlScanner.sCurrAttrName = "INDEX";
                                    // INDEX= is six characters: a 64-bit read for the first four,
                                    // then a 32-bit read for 'X='.
                                    if ((sXmlScanner.pAbsBase[sXmlScanner.iOffset+1] == 'N') &&
                                        (*(UInt64*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset) == 0x00450044004E0049ul) && //         'INDE'
                                        (*(UInt32*)(sXmlScanner.pAbsBase+sXmlScanner.iOffset+4) == 0x003D0058u)) //         'X='
                                    {
                                        sXmlScanner.iOffset+=6;
                                        if (is_INDEX_scanned)
                                            throw new XmlScanException(Error.AttributeOccoundAgain,"INDEX",sXmlScanner.ScanPosition);
                                        rThis.m_INDEX = sXmlScanner.ParseInternedString();
                                        is_INDEX_scanned = true;
                                    }
                                    else
                                    {
                                        // Neither '>' nor '/>' ends the loop on its own here
                                        // unless no known name matched first. In that case the tag
                                        // end breaks out, and anything else is skipped as an
                                        // unknown attribute.
                                        if (((sXmlScanner.pAbsBase[sXmlScanner.iOffset+0] == '>') ||
                                             (sXmlScanner.pAbsBase[sXmlScanner.iOffset+0] == '/') && (sXmlScanner.pAbsBase[sXmlScanner.iOffset+1] == '>')))
                                            break;
                                        sXmlScanner.SkipAttribute(); // skip unknown attribute
                                    }
                                }
                            }
                        }
                    }
                }
            }
            sXmlScanner.sCurrAttrName = null;
            // first verify that no required property was missing
            if (!is_DEST_scanned)
            {
                    throw new XmlScanException(Error.ASLL_MissingRequiredAttribute,"SWC-TO-ECU-MAPPINGPROCESSING-UNIT-REF",sXmlScanner.ScanPosition);
            }
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow. Otherwise ExpectEmptyElementEnd
            // decides whether an end tag still has to be scanned.
            if (sXmlScanner.pAbsBase[sXmlScanner.iOffset]=='>')
            {
                  sXmlScanner.iOffset++;
            }
            else
                bScanEndTag = sXmlScanner.ExpectEmptyElementEnd();
            string sContentBefore;
            if (bScanEndTag)
            {
                // Value becomes the text returned by ScanElementContent joined with whatever
                // ScanEndTag returns. For an empty element m_Value stays null.
                sContentBefore = sXmlScanner.ScanElementContent();
                rThis.m_Value = sContentBefore+sXmlScanner.ScanEndTag();
                sXmlScanner.SkipWhitespace();
            }
            else
            {
                // Whitespace after the element is skipped in both branches, so the caller resumes
                // at the next token.
                sXmlScanner.SkipWhitespace();
            }
            return rThis;
        }

    }
}
