/*
 * Serializes and parses one debounce-algorithm reference element whose DEST attribute holds an
 * enum name and whose text content holds the reference value. ToXml writes the element plus a line
 * break, while __ToXml writes only the element for callers that embed it. FromXml opens a scanner
 * on a string and hands it to __FromXml, which matches known attributes by comparing raw
 * characters at the scan position. Duplicate attributes and a missing DEST throw XmlScanException.
 * Optional attributes are written and read only when present.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING_DEBOUNCE_ALGORITHM_REF_;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF : ARRefBase
    {
        protected DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            InternalLog.oop.Check();
            __ToXml(sbXml, sTag, sType);
            // Only this public entry adds CRLF, so nested writers calling __ToXml control their
            // own line breaks.
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate is fixed markup lengths plus 8 per character of each optional
            // attribute. For example, a 10-character tag with only S = "ab" gives
            // 5+10+8+35+5+16+5+8+19+9+68+12 = 200.
            uint preview = (uint)(5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? 8 * m_S.Length : 0) + 5 + (m_T != null ? 8 * m_T.Length : 0) + 8 + (m_BASE != null ? 8 * m_BASE.Length : 0) + 19 + (m_BLUEPRINT_VALUE != null ? 8 * m_BLUEPRINT_VALUE.Length : 0) + 9 + (m_INDEX != null ? 8 * m_INDEX.Length : 0) + 68 + 12);
            sbXml.PreAllocate(preview);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller expects a different type
            // name, so a matching declared type keeps the tag short.
            if (sType != "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDEBOUNCE-ALGORITHM-REF") sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDEBOUNCE-ALGORITHM-REF\"");
            sbXml.Append(" DEST=\"");
            // A name is written only for an enum index below 1; any other DEST value leaves the
            // attribute as an empty string.
            if ((int)m_DEST < 1) sbXml.Append_Enum(DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS__SUBTYPES_ENUM_Array.Names[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_AttributeValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_AttributeValue(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_AttributeValue(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_AttributeValue(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_AttributeValue(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append(">");
            // A null Value writes an empty element body, and text is escaped the same way as
            // attribute values.
            if (m_Value != null) sbXml.Append_AttributeValue(m_Value);
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        public static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF FromXml(string sXml)
        {
            InternalLog.oop.Check();
            // The scanner is disposed once parsing returns, and the end-tag flag from __FromXml is
            // discarded.
            using (XmlScanner s = new XmlScanner(sXml, "DEBOUNCE-ALGORITHM-REF", false))
                return __FromXml(s, out bool _);
        }
        internal static unsafe DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var __objonew = new DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF();
            
            // One flag per attribute detects repeats within the same start tag and confirms that
            // the mandatory DEST was seen.
            bool setbDEST = false;
            bool setbS = false;
            bool setbT = false;
            bool setbBASE = false;
            bool setbBLUEPRINT_VALUE = false;
            bool setbINDEX = false;
            for (; ; )
            {
                s.SkipSpaceAndIncreaseLine();
                // This reserves 16 characters ahead, which is the widest compare below
                // (BLUEPRINT-VALUE plus '=' advances by 16).
                s.PreScan(16);
                s._AttributeName = "DEST";
                // A single-character test rejects most non-matches cheaply before the 64-bit read,
                // which compares four UTF-16 characters against the constant at once. The check at
                // offset 4 then requires '=' directly after the name.
                if (s.p[s.at + 1] == 'E' && *(long*)(s.p + s.at) == 0x0054005300450044L && s.p[s.at + 4] == '=')
                {
                    s.at += 5;
                    // A second DEST in the same tag is rejected rather than overwriting the first
                    // value.
                    if (setbDEST == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "DEST", s.LineNumber); }
                    __objonew.m_DEST = (DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS__SUBTYPES_ENUM_Array.Names);
                    setbDEST = true;
                }
                else
                {
                    s._AttributeName = "S";
                    // Single-letter names need the next character to be '='. This prevents, for
                    // example, "SHORT=" from matching S.
                    if (s.p[s.at] == 'S' && s.p[s.at + 1] == '=')
                    {
                        s.at += 2;
                        if (setbS == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "S", s.LineNumber); }
                        __objonew.m_S = s.ScanAttributeValue();
                        setbS = true;
                    }
                    else
                    {
                        s._AttributeName = "T";
                        if (s.p[s.at] == 'T' && s.p[s.at + 1] == '=')
                        {
                            s.at += 2;
                            if (setbT == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "T", s.LineNumber); }
                            __objonew.m_T = s.ScanAttributeValue();
                            setbT = true;
                        }
                        else
                        {
                            s._AttributeName = "BASE";
                            if (s.p[s.at + 1] == 'A' && *(long*)(s.p + s.at) == 0x0045005300410042L && s.p[s.at + 4] == '=')
                            {
                                s.at += 5;
                                if (setbBASE == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "BASE", s.LineNumber); }
                                __objonew.m_BASE = s.ScanAttributeValue();
                                setbBASE = true;
                            }
                            else
                            {
                                s._AttributeName = "BLUEPRINT-VALUE";
                                // Four consecutive 64-bit compares cover all 16 characters,
                                // including the trailing '='.
                                if (s.p[s.at + 1] == 'L' && *(long*)(s.p + s.at) == 0x00450055004C0042L && *(long*)(s.p + s.at + 4) == 0x004E004900520050L && *(long*)(s.p + s.at + 8) == 0x00410056002D0054L && *(long*)(s.p + s.at + 12) == 0x003D00450055004CL)
                                {
                                    s.at += 16;
                                    if (setbBLUEPRINT_VALUE == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "BLUEPRINT-VALUE", s.LineNumber); }
                                    __objonew.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    setbBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s._AttributeName = "INDEX";
                                    // The final 32-bit read covers the two characters after the
                                    // first four, so '=' must immediately follow.
                                    if (s.p[s.at + 1] == 'N' && *(long*)(s.p + s.at) == 0x00450044004E0049L && *(uint*)(s.p + s.at + 4) == 0x003D0058u)
                                    {
                                        s.at += 6;
                                        if (setbINDEX == true) { throw new XmlScanException(Error.DuplicateAttributeValue, "INDEX", s.LineNumber); }
                                        __objonew.m_INDEX = s.ScanAttributeValue();
                                        setbINDEX = true;
                                    }
                                    else
                                    {
                                        // The attribute loop ends only on '>' or "/>". Any other
                                        // unrecognized attribute is skipped, so unknown attributes
                                        // do not cause an error.
                                        if (s.p[s.at] == '>' || (s.p[s.at] == '/' && s.p[s.at + 1] == '>')) break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s._AttributeName = null;
            // DEST is the only mandatory attribute, and it is checked only after the whole start
            // tag has been consumed.
            if (setbDEST==false) { throw new XmlScanException(Error.UnprocessedMandatoryTag, "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDEBOUNCE-ALGORITHM-REF", s.LineNumber); }

            bScanEndTag = true;
            // A plain '>' means element content follows. Otherwise the scanner decides whether the
            // tag was self-closing and whether text is to be read.
            if (s.p[s.at] == '>') s.at++;
            else bScanEndTag = s.ScanEndTagOrSimpleAndStartTagEndOrEndTag();
            if (bScanEndTag)
            {
                // The element text is the plain text run followed by any CDATA or entity-reference
                // part, concatenated into one string.
                string sValue = s.ScanTextValue() + s.SearchCDataElseScanEntityRef();
                __objonew.m_Value = sValue;
                s.SkipSpaceAndIncreaseLine();
            }
            else s.SkipSpaceAndIncreaseLine();
            return __objonew;
        }
    }
}
