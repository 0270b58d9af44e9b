/*
 * Serializes and parses one diagnostic-event reference element: an enum DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body kept in Value. ToXml
 * sizes the writer, writes the start tag with attributes, the text and the end tag, then a CRLF.
 * FromXml reads attributes in a loop until '>' or '/>', rejects repeated or missing-DEST input,
 * and reads the body only when the tag was not self-closed. The out flag tells the caller whether
 * a closing tag still has to be consumed.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
    {
        protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml,sTag,sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Capacity estimate: fixed amounts for the tag and attribute syntax, plus 8 per
            // character of each non-null optional field. With tag "DIAGNOSTIC-EVENT-REF" (20
            // chars) and all fields null this gives 170; an S of 3 chars adds 24, giving 194. The
            // body text in m_Value is not counted.
            int iDepth = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 63 + 12;
            sbXml.EnsureCapacity((uint)iDepth);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name, so passing that name suppresses it.
            if (sType != "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGDIAGNOSTIC-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGDIAGNOSTIC-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendFastBoundCheck(EnumStrings.DiagnosticEventSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are not declared in this part of the class;
            // each is written only when non-null, so an empty string still produces an empty
            // attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendField(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendField(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendField(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendField(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendField(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null body yields an empty element; End then closes it with sTag.
            if (m_Value != null)
            {
                sbXml.AppendField(m_Value);
            }
            sbXml.End(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            bool dummy;
            // The scanner is built over the whole string with the expected element name and
            // disposed by the using block; the end-tag flag from the inner reader is discarded.
            using (XmlScanState s = new XmlScanState(sXml, "DIAGNOSTIC-EVENT-REF", false))
            {
                return FromXml(s, out dummy);
            }
        }

        /// <summary>
        /// The scanner position must sit just after the element name. On return it sits past the
        /// start tag, or past the body text when the tag was not self-closed, with following
        /// whitespace skipped.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(XmlScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF result = new DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF();
            // One flag per attribute, used both to reject a second occurrence and, for DEST, to
            // require it once the loop ends.
            bool bDestDefined = false;
            bool bSDefined = false;
            bool bTDefined = false;
            bool bBASEDefined = false;
            bool bBLUEPRINT_VALUEDefined = false;
            bool bINDEXDefined = false;
            do
            {
                s.ScanTextWhiteSpaceAll();
                // Requests room for the 16-character window that the pointer comparisons below
                // read from the current position.
                s.DataHasSpace(16);
                char* p = (char*)s.pucBegin + s.iPos;
                s.lastAttrName = "DEST";
                // The single-character test on p[1] is a cheap pre-filter. The packed 64-bit
                // comparison subtracts a constant and ORs in the remaining differences, so the
                // result is zero only when every compared character matches.
                if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - '=')) == 0L)
                {
                    s.iPos += 5;
                    if (bDestDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "DEST", s.sXml);
                    }
                    // The enum value is the index that ScanEnumValue returns from the same string
                    // table that ToXml uses for writing.
                    result.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnumValue(EnumStrings.DiagnosticEventSubtypes);
                    bDestDefined = true;
                    continue;
                }
                s.lastAttrName = "S";
                if (*(uint*)p == 3997779u)
                {
                    s.iPos += 2;
                    if (bSDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "S", s.sXml);
                    }
                    result.m_S = s.ScanAttributeValue();
                    bSDefined = true;
                    continue;
                }
                s.lastAttrName = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.iPos += 2;
                    if (bTDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "T", s.sXml);
                    }
                    result.m_T = s.ScanAttributeValue();
                    bTDefined = true;
                    continue;
                }
                s.lastAttrName = "BASE";
                if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - '=')) == 0L)
                {
                    s.iPos += 5;
                    if (bBASEDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "BASE", s.sXml);
                    }
                    result.m_BASE = s.ScanAttributeValue();
                    bBASEDefined = true;
                    continue;
                }
                s.lastAttrName = "BLUEPRINT-VALUE";
                if (p[1] == 'L'
                    && ((*(long*)p - 19422138470236226L)
                        | (*(long*)(p + 4) - 21955361721417808L)
                        | (*(long*)(p + 8) - 18296242856329300L)
                        | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
                {
                    s.iPos += 16;
                    if (bBLUEPRINT_VALUEDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "BLUEPRINT-VALUE", s.sXml);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBLUEPRINT_VALUEDefined = true;
                    continue;
                }
                s.lastAttrName = "INDEX";
                if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
                {
                    s.iPos += 6;
                    if (bINDEXDefined)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "INDEX", s.sXml);
                    }
                    result.m_INDEX = s.ScanAttributeValue();
                    bINDEXDefined = true;
                    continue;
                }
                // Anything other than a recognized attribute, '>' or '/>' goes to
                // ScanExpectedAttribute and the loop retries, so the loop exits only at the end of
                // the start tag.
                if (p[0] != '>' && (p[0] != '/' || p[1] != '>'))
                {
                    s.ScanExpectedAttribute();
                    continue;
                }
                break;
            }
            while (true);
            // A missing DEST is reported as EXPECTED_ELEMENT_TAG with the full type name, after
            // lastAttrName has been cleared.
            s.lastAttrName = null;
            if (!bDestDefined)
            {
                throw new XmlScanException(Error.EXPECTED_ELEMENT_TAG, "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGDIAGNOSTIC-EVENT-REF", s.sXml);
            }
            // When '>' ends the tag, the flag stays true and a body follows. Otherwise
            // ScanEndOfSubTag handles '/>' and its result decides whether any body is read.
            bScanEndTag = true;
            if (*((char*)s.pucBegin + s.iPos) == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfSubTag();
            }
            if (bScanEndTag)
            {
                string text = s.ScanText();
                // The body is the concatenation of two scans, ScanText followed by ScanTextOnLt.
                result.m_Value = text + s.ScanTextOnLt();
                s.ScanTextWhiteSpaceAll();
                return result;
            }
            s.ScanTextWhiteSpaceAll();
            return result;
        }
    }
}
