/*
 * Maps one reference element to and from XML. The element has a required DEST enumeration
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * ToXml checks the license, writes the element through ToXmlCore and ends the line; ToXmlCore
 * reserves writer space up front, then appends the start tag, attributes, escaped value and end
 * tag. FromXml wraps a string in its own scanner, while the parent element's parser calls
 * FromXmlCore directly on a shared scanner positioned just after the tag name. FromXmlCore reads
 * attributes in any order, throws on a repeat or a missing DEST, and reports through bScanEndTag
 * whether the caller must still match a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTICSERVICETABLEREFCONDITIONALDIAGNOSTICSERVICETABLEREFtoType;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    using Licensing;

    using static Enums;

    public class DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF : ARRefBase
    {
        #region CAUTION! Members have to be serialized manually to keep the sort order!
        /// <summary>
        /// FromXmlCore throws MissingAttribute when the start tag has no DEST, so every parsed
        /// object carries one.
        /// </summary>
        protected DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_ENUM m_DEST;	//Attribute
        #endregion

        /// <summary>
        /// Element text. ToXmlCore writes it escaped between the tags only when it is non-null.
        /// FromXmlCore sets it only when the start tag closes with '&gt;' or NextChunk returns
        /// true.
        /// </summary>
        protected string m_Value;

        #region Properties
        public DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A parent element calls this method, not ToXmlCore, for this child, so the trailing CRLF
        /// puts the next sibling on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			LicenseCheck.VerifyLicense();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves eight per character of each non-null attribute string, which leaves room
            // for escaped output, plus fixed counts for the markup. Example: tag "X" with only S =
            // "ab" set gives 5+1+8+24+5+16+5+8+19+9+68+12 = 180.
            int iTotalLength = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 68 + 12;
            sbXml.EnsureBuffer((uint)iTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects another type name. The wrapper
            // element passes exactly this name, so its child is written without xsi:type.
            if (sType != "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONALDIAGNOSTIC-SERVICE-TABLE-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONALDIAGNOSTIC-SERVICE-TABLE-REF\"");
            };
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendUnchecked(EnumStrings.DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_List[(int)m_DEST]);
            }
            sbXml.Append('"');
            // The optional attributes follow in a fixed order, and each is omitted when null. They
            // go through AppendEscaped because they hold free text.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // The start tag always closes with '>', even without a value, and EndTag then closes
            // the element for sTag.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Standalone parse: the scanner lives only for this call and is disposed by the using
        /// block. bScanEndTag is ignored because nothing after this element is read.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF FromXml(string sXml)
        {
			LicenseCheck.VerifyLicense();
            using(XmlScanner scan = new XmlScanner(sXml, "DIAGNOSTIC-SERVICE-TABLE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlCore(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: scan sits inside the start tag, just past the element name, because the
        /// parent has already advanced over '&lt;' and the name. The result's bScanEndTag tells the
        /// caller whether content and a closing tag follow.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF FromXmlCore(XmlScanner scan, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF obj = new DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF();
            //Attributes...
            bool bDEST = false;
            // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
            // overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass skips whitespace and tries the known names in turn, continuing after a
            // match. The loop stops at '>' or '/>' and otherwise skips one unknown attribute.
            for(;;)
            {
                scan.SkipWhiteSpace();
                // Sixteen characters cover the longest probe below, BLUEPRINT-VALUE plus '=', so
                // the indexed reads stay inside the buffer.
                scan.EnsureBuffer(16);
                // Each probe records the name it tries in m_sScanPos, and the field is cleared to
                // null once the loop ends.
                scan.m_sScanPos = "DEST";
                // The trailing '=' is part of the match, so a longer name with the same prefix is
                // not taken for DEST. The position then skips all five matched characters.
                if(scan.m_sPtr[scan.m_uiScanPos] == 'D' && scan.m_sPtr[scan.m_uiScanPos+1] == 'E' && scan.m_sPtr[scan.m_uiScanPos+2] == 'S' && scan.m_sPtr[scan.m_uiScanPos+3] == 'T' && scan.m_sPtr[scan.m_uiScanPos+4] == '=')
                {
                    scan.m_uiScanPos += 5;
                    if(bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", scan.m_oLineInfo);
                    }
                    // ScanEnum reads the value through the same string list that ToXmlCore writes
                    // from, and the returned index is cast back to the enum.
                    obj.m_DEST = (DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_ENUM)scan.ScanEnum(EnumStrings.DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_List);
                    bDEST = true;
                    continue;
                }
                scan.m_sScanPos = "S";
                // Reads two characters at once as one int; on a match the position moves past
                // both.
                if(((*(int*)(&scan.m_sPtr[scan.m_uiScanPos])) ^ 0x3D0053) == 0)
                {
                    scan.m_uiScanPos += 2;
                    if(bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", scan.m_oLineInfo);
                    }
                    // S, T, BASE, BLUEPRINT-VALUE and INDEX are all read with ScanASCII and kept
                    // as strings.
                    obj.m_S = scan.ScanASCII();
                    bS = true;
                    continue;
                }
                scan.m_sScanPos = "T";
                if(((*(int*)(&scan.m_sPtr[scan.m_uiScanPos])) ^ 0x3D0054) == 0)
                {
                    scan.m_uiScanPos += 2;
                    if(bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", scan.m_oLineInfo);
                    }
                    obj.m_T = scan.ScanASCII();
                    bT = true;
                    continue;
                }
                scan.m_sScanPos = "BASE";
                // BASE and BLUEPRINT-VALUE share the first letter, so the second character decides
                // which probe matches.
                if(scan.m_sPtr[scan.m_uiScanPos] == 'B' && scan.m_sPtr[scan.m_uiScanPos+1] == 'A' && scan.m_sPtr[scan.m_uiScanPos+2] == 'S' && scan.m_sPtr[scan.m_uiScanPos+3] == 'E' && scan.m_sPtr[scan.m_uiScanPos+4] == '=')
                {
                    scan.m_uiScanPos += 5;
                    if(bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", scan.m_oLineInfo);
                    }
                    obj.m_BASE = scan.ScanASCII();
                    bBASE = true;
                    continue;
                }
                scan.m_sScanPos = "BLUEPRINT-VALUE";
                if(scan.m_sPtr[scan.m_uiScanPos] == 'B' && scan.m_sPtr[scan.m_uiScanPos+1] == 'L' && scan.m_sPtr[scan.m_uiScanPos+2] == 'U' && scan.m_sPtr[scan.m_uiScanPos+3] == 'E' && scan.m_sPtr[scan.m_uiScanPos+4] == 'P' && scan.m_sPtr[scan.m_uiScanPos+5] == 'R' && scan.m_sPtr[scan.m_uiScanPos+6] == 'I' && scan.m_sPtr[scan.m_uiScanPos+7] == 'N' && scan.m_sPtr[scan.m_uiScanPos+8] == 'T' && scan.m_sPtr[scan.m_uiScanPos+9] == '-' && scan.m_sPtr[scan.m_uiScanPos+10] == 'V' && scan.m_sPtr[scan.m_uiScanPos+11] == 'A' && scan.m_sPtr[scan.m_uiScanPos+12] == 'L' && scan.m_sPtr[scan.m_uiScanPos+13] == 'U' && scan.m_sPtr[scan.m_uiScanPos+14] == 'E' && scan.m_sPtr[scan.m_uiScanPos+15] == '=')
                {
                    scan.m_uiScanPos += 16;
                    if(bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scan.m_oLineInfo);
                    }
                    obj.m_BLUEPRINT_VALUE = scan.ScanASCII();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                scan.m_sScanPos = "INDEX";
                if(scan.m_sPtr[scan.m_uiScanPos] == 'I' && scan.m_sPtr[scan.m_uiScanPos+1] == 'N' && scan.m_sPtr[scan.m_uiScanPos+2] == 'D' && scan.m_sPtr[scan.m_uiScanPos+3] == 'E' && scan.m_sPtr[scan.m_uiScanPos+4] == 'X' && scan.m_sPtr[scan.m_uiScanPos+5] == '=')
                {
                    scan.m_uiScanPos += 6;
                    if(bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scan.m_oLineInfo);
                    }
                    obj.m_INDEX = scan.ScanASCII();
                    bINDEX = true;
                    continue;
                }
                // '>' means content follows, while '/>' ends an empty element. Neither is consumed
                // here, so the code after the loop can tell them apart.
                if(scan.m_sPtr[scan.m_uiScanPos] == '>' || scan.m_sPtr[scan.m_uiScanPos] == '/' && scan.m_sPtr[scan.m_uiScanPos+1] == '>')
                {
                    break;
                }
                else
                {
                    // An attribute this class does not know is skipped, not rejected.
                    scan.SkipUnknownAttribute();
                }
            }
            scan.m_sScanPos = null;
            // DEST is the only required attribute. Checking after the loop lets it appear anywhere
            // in the tag.
            if(!bDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONALDIAGNOSTIC-SERVICE-TABLE-REF", scan.m_oLineInfo);
            }
            bScanEndTag = true;
            // A '>' is consumed here, and content is then expected; otherwise NextChunk decides,
            // and its result becomes bScanEndTag.
            if(scan.m_sPtr[scan.m_uiScanPos] == '>')
            {
                scan.m_uiScanPos++;
            }
            else
            {
                bScanEndTag = scan.NextChunk();
            }
            if(bScanEndTag)
            {
                String sTemp;
                // Text the scanner has already buffered goes in front of the scanned decimal, and
                // the value stays a string.
                sTemp = scan.BufferedText();
                obj.m_Value = sTemp + scan.ScanDecimalAsString();
                // Trailing whitespace is skipped so the parent finds the closing tag at the
                // current position.
                scan.SkipWhiteSpace();
            }
            else
            {
                // No content: only whitespace is skipped, and m_Value stays null.
                scan.SkipWhiteSpace();
            }
            return obj;
        }
        #endregion
    }
}
