/*
 * Writes one reference element to XML and reads it back. The element carries a DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content.
 * ToXml calls VToolbox.INSTANCE.require(), then WriteXml, then ends the line. FromXml calls
 * require(), opens a scanner over a string and passes it to hrf. hrf matches attribute names by
 * reading the UTF-16 characters at the cursor as packed integers, rejects repeated attributes and
 * a missing DEST, and then reads the element's content.
 */
using ScanRec = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF : ARRefBase
    {

        protected RUNNABLE_ENTITY_GROUP__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        // ----------------------------------------------------------------------
        // Serializing Support Section
        // ----------------------------------------------------------------------
        #region Serializing Support Section

        public RUNNABLE_ENTITY_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate: fixed counts for the markup, plus eight units per character (shift
            // left by 3) for each string that is present. With a 10-character tag and every
            // optional string null, this gives 5+10+8+21+5+5+8+19+9+87+12 = 189, and an S of "ab"
            // adds 16.
            int iMinLength = 5 + sTag.Length + 
                             8 +
                             21 +
                             5 + (m_S == null ? 0 : m_S.Length << 3) +
                             5 + (m_T == null ? 0 : m_T.Length << 3) +
                             8 + (m_BASE == null ? 0 : m_BASE.Length << 3) +
                             19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) +
                             9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) +
                             87 +
                             12;

            sbXml.Reserve((uint)iMinLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type name the caller expects differs from this
            // one.
            if(sType != "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-GROUP-REF")
            {
            sbXml.Append(" xsi:type=\"INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The table text is written only when the enum value is below 1. With m_DEST = 0 the
            // output is DEST="entry 0", while with m_DEST = 1 it is DEST="".
            if((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumTables.RUNNABLE_ENTITY_GROUP__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"'); 
            // Each optional attribute is left out when its field is null and is escaped when
            // present, and this order is the order of the output.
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
            sbXml.Append('>');
            // A null Value still produces an open tag and a separate end tag, with no text between
            // them.
            if(m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner after hrf returns, and the end-tag flag from
            // hrf is discarded here.
            using (ScanRec rec = new ScanRec(sXml, "TARGET-RUNNABLE-ENTITY-GROUP-REF", false))
            {
                bool bTagScanned;
                return hrf(rec, out bTagScanned);
            }
        }
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF hrf(ScanRec rec, out bool bScanEndTag)
        {
            unsafe
            {
                INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF sr = new INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF();
            // These flags record which attributes have been read, so a second occurrence can be
            // reported as DUPLICATE_MEMBER.
            bool s_DEST = false;
            bool s_S = false;
            bool s_T = false;
            bool s_BASE = false;
            bool s_BLUEPRINT_VALUE = false;
            bool s_INDEX = false;

            for (; ;)
            {
                // 16 equals the widest span compared below: BLUEPRINT-VALUE and its '=' are four
                // 64-bit reads of four characters each.
                rec.Skip_WS_CS_LT_DBL_QUOTE();
                rec.CHECK_FENCE(16);
                // rec.tag names the attribute being tried at each test and is cleared once the
                // attribute loop ends.
                rec.tag = "DEST";
                // The test checks one character first so most non-matches exit early. The wide
                // test subtracts each expected pack from the one read and ORs the differences, so
                // the whole is zero only when every part matches. "DEST" plus '=' is 5 characters,
                // which is the advance below.
                if (rec.ptr[rec.pos + 1] == 'E' && 
                    (*(long*)(rec.ptr + rec.pos) - 0x0054005300450044L |
                    (uint)rec.ptr[rec.pos + 4] - 61) == 0) {
                    rec.pos += 5;
                    // The cursor has already moved past the name, so the reported location is
                    // after the repeated attribute.
                    if(s_DEST) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"DEST", rec.location);
                    }
                    // ScanID turns the quoted token into its index in the same table that WriteXml
                    // uses for output.
                    sr.m_DEST = (RUNNABLE_ENTITY_GROUP__SUBTYPES_ENUM)rec.ScanID(EnumTables.RUNNABLE_ENTITY_GROUP__SUBTYPES);
                    s_DEST = true;
                    continue;
                }
                rec.tag = "S";
                // A single-letter name and its '=' are two UTF-16 characters, so one 32-bit read
                // compares both.
                if (*(uint*)(rec.ptr + rec.pos) == 0x003D0053u) {
                    rec.pos += 2;
                    if(s_S) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"S", rec.location);
                    }
                    sr.m_S = rec.ScanQuoteStr();
                    s_S = true;
                    continue;
                }
                rec.tag = "T";
                if (*(uint*)(rec.ptr + rec.pos) == 0x003D0054u) {
                    rec.pos += 2;
                    if(s_T) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"T", rec.location);
                    }
                    sr.m_T = rec.ScanQuoteStr();
                    s_T = true;
                    continue;
                }
                rec.tag = "BASE";
                // Same pattern as DEST: "BASE=" is five characters.
                if (rec.ptr[rec.pos + 1] == 'A' && 
                    (*(long*)(rec.ptr + rec.pos) - 0x0045005300410042L |
                    (uint)rec.ptr[rec.pos + 4] - 61) == 0) {
                    rec.pos += 5;
                    if(s_BASE) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"BASE", rec.location);
                    }
                    sr.m_BASE = rec.ScanQuoteStr();
                    s_BASE = true;
                    continue;
                }
                rec.tag = "BLUEPRINT-VALUE";
                // The sixteen characters are compared as four 64-bit packs and must all match.
                if (rec.ptr[rec.pos + 1] == 'L' && 
                    (*(long*)(rec.ptr + rec.pos) - 0x00450055004C0042L |
                    *(long*)(rec.ptr + rec.pos + 4) - 0x004E004900520050L |
                    *(long*)(rec.ptr + rec.pos + 8) - 0x00410056002D0054L |
                    *(long*)(rec.ptr + rec.pos + 12) - 0x003D00450055004CL) == 0) {
                    rec.pos += 16;
                    if(s_BLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"BLUEPRINT-VALUE", rec.location);
                    }
                    sr.m_BLUEPRINT_VALUE = rec.ScanQuoteStr();
                    s_BLUEPRINT_VALUE = true;
                    continue;
                }
                rec.tag = "INDEX";
                // "INDEX=" is six characters, checked as one 64-bit read and then one 32-bit read.
                if (rec.ptr[rec.pos + 1] == 'N' && 
                    (*(long*)(rec.ptr + rec.pos) - 0x00450044004E0049L |
                    (uint)(*(uint*)(rec.ptr + rec.pos + 4) - 0x003D0058u)) == 0) {
                    rec.pos += 6;
                    if(s_INDEX) {
                        throw new XmlScanException(Error.DUPLICATE_MEMBER,"INDEX", rec.location);
                    }
                    sr.m_INDEX = rec.ScanQuoteStr();
                    s_INDEX = true;
                    continue;
                }
                // The loop ends at '>' or '/>'. Anything else is taken as an unknown attribute,
                // skipped, and the loop tries again.
                if (rec.ptr[rec.pos] == '>' || rec.ptr[rec.pos] == '/' && rec.ptr[rec.pos + 1] == '>') {
                    break;
                }
                // Not a member, ignored !!
                rec.ScanAttributeIgnore();
            }
            rec.tag = null;
            // DEST is the only required attribute. The optional ones stay null when absent.
            if (!s_DEST) {
                throw new XmlScanException(Error.MISSING_SUBTAG,"INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-GROUP-REF", rec.location);
            }
            // A plain '>' means content and an end tag follow. For the other case
            // ScanExplicitContent decides whether an end tag still has to be scanned.
            bScanEndTag = true; 
            if(rec.ptr[rec.pos] == '>')
            {
                rec.pos++;
            }
            else
            {
                bScanEndTag = rec.ScanExplicitContent();
            }
            if(bScanEndTag)
            {
                // Value is the result of ScanEndTag joined with any non-tag content that
                // ScanNonTagContent reads after it. When no end tag is scanned, Value stays null.
                string s = rec.ScanEndTag();
                sr.m_Value = s + rec.ScanNonTagContent();
                rec.Skip_WS_CS_LT_DBL_QUOTE();
            }
            else
            {
                rec.Skip_WS_CS_LT_DBL_QUOTE();
            }
            return sr;
            }
        }
    }
}
