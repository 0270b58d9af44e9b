/*
 * Writes and reads one XML element that has a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and escaped text content held in Value. ToXml
 * calls ToXml2, which writes the start tag, the attributes, the text and the end tag, and then
 * adds a line break. FromXml builds a scanner over a string and passes it to
 * AR_OPERATION_CYCLE_REF_4. That method reads the attributes in any order, throws on a repeated
 * attribute or a missing DEST, and then reads the text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF : ARRefBase
    {
        /// <summary>
        /// Enum written as the DEST attribute; a parse that completes has always set it, because a
        /// missing DEST throws.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, ToXml2 writes the start tag directly followed by the end tag.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM DEST { get{ return m_DEST; } set{ m_DEST = value; } }

        public string Value { get{ return m_Value; } set{ m_Value = value; } }

        /// <summary>
        /// ToXml2 writes only the element; this wrapper adds a CR LF after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Obfuscation.Hide();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate built from fixed markup lengths plus each non-null attribute
            // length times 8; a null attribute adds 0. Example: tag "OPERATION-CYCLE-REF" (19
            // chars) with all five strings null gives 5+19+8+26+5+5+8+19+9+62+12 = 178.
            UInt32 nPredictedSize = (UInt32)(
                5 +
                sTag.Length +
                8 +
                26 +
                5 +
                (this.m_S==null? 0:m_S.Length * 8) +
                5 +
                (this.m_T==null? 0:m_T.Length * 8) +
                8 +
                (this.m_BASE==null? 0:m_BASE.Length * 8) +
                19 +
                (this.m_BLUEPRINT_VALUE==null? 0:m_BLUEPRINT_VALUE.Length * 8) +
                9 +
                (this.m_INDEX==null? 0:m_INDEX.Length * 8) +
                62 +
                12);
            sbXml.EnsureCapacity(nPredictedSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects differs from this
            // element's own type name.
            if(sType != "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGOPERATION-CYCLE-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGOPERATION-CYCLE-REF\"");
            // DEST is opened and closed on every call, unlike the attributes below, which are left
            // out when null.
            sbXml.Append(" DEST=\"");
            if(m_DEST < (DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM)1)
                sbXml.AppendEnumString(_XmlHelper.DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            // The start tag closes here, so the text and the end tag follow even when Value is
            // null.
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF FromXml(String sXml)
        {
            Obfuscation.Hide();
            // The using block disposes the scanner even when parsing throws; the end-tag flag is
            // not needed by this caller.
            using(XmlScanner s = new XmlScanner(sXml, "OPERATION-CYCLE-REF", false))
            {
                Boolean bScanEndTag;
                return AR_OPERATION_CYCLE_REF_4(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF AR_OPERATION_CYCLE_REF_4(XmlScanner s, out Boolean bScanEndTag)
        {
            // One Done flag per attribute, so a second occurrence of any name raises ATTRIB_DOUBLE
            // instead of overwriting the first value.
            DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF _current = new DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF();
            Boolean bDESTDone = false;
            Boolean bSDone = false;
            Boolean bTDone = false;
            Boolean bBASEDone = false;
            Boolean bBLUEPRINT_VALUEDone = false;
            Boolean bINDEXDone = false;
            while (true)
            {
                s.SkipWhitespaces();
                // 16 equals the longest prefix compared below, "BLUEPRINT-VALUE=", so every
                // p[0]..p[15] read falls inside the requested span.
                s.EnsureCapacity(16);
                char* p = (char*)s.pDoc + s.i;
                s.m_sTokenName = "DEST";
                // Each match includes the '=' so that a longer name sharing a prefix is not taken
                // for this one; the cursor then moves past name and '='.
                if (p[0] == 'D' && p[1] == 'E' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
                {
                    s.i += 5;
                    if (bDESTDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "DEST", s.CurrentSourceIndex);
                    _current.m_DEST = (DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM)s.ScanEnum(_XmlHelper.DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM);
                    bDESTDone = true;
                    continue;
                }
                s.m_sTokenName = "S";
                // "S=" needs '=' right after the letter, so names such as "SOMETHING=" fall
                // through to later checks or to GenericAttrib.
                if (p[0] == 'S' && p[1] == '=')
                {
                    s.i += 2;
                    if (bSDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "S", s.CurrentSourceIndex);
                    _current.m_S = s.ScanString_CData();
                    bSDone = true;
                    continue;
                }
                s.m_sTokenName = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    s.i += 2;
                    if (bTDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "T", s.CurrentSourceIndex);
                    _current.m_T = s.ScanString_CData();
                    bTDone = true;
                    continue;
                }
                s.m_sTokenName = "BASE";
                // BASE and BLUEPRINT-VALUE both begin with 'B' and are told apart by the second
                // character.
                if (p[0] == 'B' && p[1] == 'A' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
                {
                    s.i += 5;
                    if (bBASEDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "BASE", s.CurrentSourceIndex);
                    _current.m_BASE = s.ScanString_CData();
                    bBASEDone = true;
                    continue;
                }
                s.m_sTokenName = "BLUEPRINT-VALUE";
                if (p[0] == 'B' && p[1] == 'L' && p[2] == 'U' && p[3] == 'E' && p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N' && p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A' && p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=')
                {
                    s.i += 16;
                    if (bBLUEPRINT_VALUEDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "BLUEPRINT-VALUE", s.CurrentSourceIndex);
                    _current.m_BLUEPRINT_VALUE = s.ScanString_CData();
                    bBLUEPRINT_VALUEDone = true;
                    continue;
                }
                s.m_sTokenName = "INDEX";
                if (p[0] == 'I' && p[1] == 'N' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=')
                {
                    s.i += 6;
                    if (bINDEXDone)
                        throw new XmlScanException(Error.ATTRIB_DOUBLE, "INDEX", s.CurrentSourceIndex);
                    _current.m_INDEX = s.ScanString_CData();
                    bINDEXDone = true;
                    continue;
                }
                // The loop ends at '>' or "/>"; any other unmatched name goes to GenericAttrib and
                // scanning continues.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                    break;
                s.GenericAttrib();
            }
            s.m_sTokenName = null;
            // Only DEST is required; the five string attributes stay null when absent.
            if(!bDESTDone)
                throw new XmlScanException(Error.MISSING_ITEM, "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPINGOPERATION-CYCLE-REF", s.CurrentSourceIndex);
            bScanEndTag = true;
            // '>' means content follows; otherwise the element ended with "/>" and
            // SkipToGenericEnd decides whether text and an end tag are still scanned.
            if (((char*)s.pDoc)[s.i] == '>')
                ++s.i;
            else
            {
                bScanEndTag = s.SkipToGenericEnd();
            }
            if(bScanEndTag)
            {
                String _tmpValue = s.GetValue();
                // Value joins the text read before the end tag with any value
                // GetValueFollowingEndTag returns.
                _current.m_Value = _tmpValue + s.GetValueFollowingEndTag();
                s.SkipWhitespaces();
            }
            else
            {
                 s.SkipWhitespaces();
            }
            return _current;
        }
    }
}
