/*
 * Reads and writes one BLUEPRINT-MAPPING XML element, with optional S and T attributes and
 * optional BLUEPRINT-REF and DERIVED-OBJECT-REF children. ToXml writes the start tag, then each
 * non-null child through the child type's own ToXml, then the end tag. FromXml reads attributes
 * until the start tag closes, then tries each child in turn. Both directions use the same fixed
 * child order. The child readers share the scanner's position and tag stack with this reader.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPING_0;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class BLUEPRINT_MAPPING : ARObjectBase
    {
        protected BLUEPRINT_MAPPINGBLUEPRINT_REF m_BLUEPRINT_REF;
        public BLUEPRINT_MAPPINGBLUEPRINT_REF BLUEPRINT_REF { get { return m_BLUEPRINT_REF; } set { m_BLUEPRINT_REF = value; } }
        
        protected BLUEPRINT_MAPPINGDERIVED_OBJECT_REF m_DERIVED_OBJECT_REF;
        public BLUEPRINT_MAPPINGDERIVED_OBJECT_REF DERIVED_OBJECT_REF { get { return m_DERIVED_OBJECT_REF; } set { m_DERIVED_OBJECT_REF = value; } }

        /// <summary>
        /// Public entry point: calls ProjectGuard.ensureProjectValid before writing, and adds a
        /// newline after the element. Nested callers use ToXmlInternal instead.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProjectGuard.ensureProjectValid();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append(Environment.NewLine);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for the writer. Each attribute character counts as 8, presumably to leave
            // room for escaping. Example: tag "BLUEPRINT-MAPPING" (17 chars), S null, T of length
            // 3 gives 5+17+5+0+5+24+17+12 = 85.
            uint len = (uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 17 + 12 );
            sbXml.AppendWithMinSuffSize(len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects differs from this class's
            // own element type.
            if(sType != "BLUEPRINT-MAPPING")
            {
                   sbXml.Append(" xsi:type=\"BLUEPRINT-MAPPING\"");
            }
            // S and T are not declared here, so they come from ARObjectBase. A null value omits
            // the attribute, while an empty string still writes it.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('\"');
            }
            sbXml.Append(">\r\n");
            // Children are written in this order, and FromXml reads them in the same order. A null
            // child is skipped.
            if(m_BLUEPRINT_REF != null)
            {
                m_BLUEPRINT_REF.ToXml(sbXml, "BLUEPRINT-REF", "BLUEPRINT-MAPPINGBLUEPRINT-REF");
            }
            if(m_DERIVED_OBJECT_REF != null)
            {
                m_DERIVED_OBJECT_REF.ToXml(sbXml, "DERIVED-OBJECT-REF", "BLUEPRINT-MAPPINGDERIVED-OBJECT-REF");
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Reads a standalone element. The scanner is disposed by the using block, and the end-tag
        /// flag is discarded because no parent end tag follows.
        /// </summary>
        public static BLUEPRINT_MAPPING FromXml(string sXml)
        {
            ProjectGuard.ensureProjectValid();
            using(XmlScanner oXml = new XmlScanner(sXml, "BLUEPRINT-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(oXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner just past the element name. Returns the parsed object and sets
        /// bScanEndTag to false when the element was self-closed.
        /// </summary>
        internal unsafe static BLUEPRINT_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BLUEPRINT_MAPPING oResult = new BLUEPRINT_MAPPING();

            bool bFoundS = false;
            bool bFoundT = false;
            while(true)
            {
                s.ScanWhitespace();
                s.EnsureAvailable(2);
                // m__LastScanTag records which attribute is being tried. It is cleared once the
                // attribute loop ends.
                s.m__LastScanTag = "S";
                // Matches two characters at once through the constant. A second occurrence of the
                // same attribute throws DuplicateTag.
                if(*(uint*)(s.c__CUR + s.pos) == 3997779u)
                {
                    s.pos += 2u;
                    if(bFoundS == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "S", s.tag_stack);
                    }
                    oResult.m_S = s.GetXmlTextValue();
                    bFoundS = true;
                    continue;
                }
                s.m__LastScanTag = "T";
                if(*(uint*)(s.c__CUR + s.pos) == 3997780u)
                {
                    s.pos += 2u;
                    if(bFoundT == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "T", s.tag_stack);
                    }
                    oResult.m_T = s.GetXmlTextValue();
                    bFoundT = true;
                    continue;
                }
                // The loop ends at '>' or "/>". Anything else is handed to ScanUnknownAttribute,
                // and the loop repeats.
                if(s.c__CUR[s.pos] == '>' || (s.c__CUR[s.pos] == '/' && s.c__CUR[s.pos + 1u] == '>')) break;
                s.ScanUnknownAttribute();
            }
            s.m__LastScanTag = null;
            
            bScanEndTag = true;
            // A plain '>' means child content follows. Otherwise ScanCloseTagSlash decides whether
            // there is content to read.
            if(s.c__CUR[s.pos] == '>') s.pos += 1;
            else bScanEndTag = s.ScanCloseTagSlash();
            if(bScanEndTag)
            {
                s.ScanWhitespace();
                // The child name is pushed on the tag stack before scanning and popped afterwards,
                // even when the child is absent.
                s._tag_stack_pos += 1;
            s._tag_stack[s._tag_stack_pos] = "BLUEPRINT-REF";
                s.EnsureAvailable(15);
                // The child is optional. The XOR/OR expression is zero only when every compared
                // word matches "<BLUEPRINT-REF". If it is not zero, nothing is consumed and
                // m_BLUEPRINT_REF stays null.
                if(s.c__CUR[s.pos] == '<' && s.c__CUR[s.pos + 1u] == 'B' && (*(long*)(s.c__CUR + s.pos + 1u) ^ 19422138470236226L | *(long*)(s.c__CUR + s.pos + 5u) ^ 21955361721417808L | *(long*)(s.c__CUR + s.pos + 9u) ^ 19422125583302740L | s.c__CUR[s.pos + 13u] ^ 'F') == 0L && s.IsXmlChar(14u))
                {
                    // Skips '<' plus the 13-character name, then lets the child type read its own
                    // attributes and content.
                    s.pos += 14u;
                    bool __bEndTag;
                    oResult.m_BLUEPRINT_REF = BLUEPRINT_MAPPINGBLUEPRINT_REF.FromXml(s, out __bEndTag);
                    // Only a child that had content needs its end tag checked here. The check
                    // covers "</", the 13 characters of the name, and then '>', or
                    // ScanCloseTagGreater when '>' is not next.
                    if(__bEndTag)
                    {
                        s.EnsureAvailable(16);
                        if((*(uint*)(s.c__CUR + s.pos) ^ 3080252u | *(long*)(s.c__CUR + s.pos + 2u) ^ 19422138470236226L | *(long*)(s.c__CUR + s.pos + 6u) ^ 21955361721417808L | *(long*)(s.c__CUR + s.pos + 10u) ^ 19422125583302740L | s.c__CUR[s.pos + 14u] ^ 'F') != 0L)
                        {
                            s.ScanUnknownEndTag("BLUEPRINT-REF");
                        }
                        s.pos += 15u;
                        if(s.c__CUR[s.pos] == '>') s.pos += 1;
                        else s.ScanCloseTagGreater();
                    }
                }
                s._tag_stack_pos -= 1;
                s.ScanWhitespace();
                s._tag_stack_pos += 1;
            s._tag_stack[s._tag_stack_pos] = "DERIVED-OBJECT-REF";
                s.EnsureAvailable(20);
                // Same pattern for the 18-character DERIVED-OBJECT-REF name, giving offset 19 for
                // the start tag and 20 for the end tag. This child is tried only after
                // BLUEPRINT-REF, so it is found only in that order.
                if(s.c__CUR[s.pos] == '<' && s.c__CUR[s.pos + 1u] == 'D' && (*(long*)(s.c__CUR + s.pos + 1u) ^ 20548025491718212L | *(long*)(s.c__CUR + s.pos + 5u) ^ 12666666014277718L | *(long*)(s.c__CUR + s.pos + 9u) ^ 19422091224940623L | *(long*)(s.c__CUR + s.pos + 13u) ^ 23081141369307203L | *(uint*)(s.c__CUR + s.pos + 17u) ^ 4587589u) == 0L && s.IsXmlChar(19u))
                {
                    s.pos += 19u;
                    bool __bEndTag;
                    oResult.m_DERIVED_OBJECT_REF = BLUEPRINT_MAPPINGDERIVED_OBJECT_REF.FromXml(s, out __bEndTag);
                    if(__bEndTag)
                    {
                        s.EnsureAvailable(21);
                        if((*(uint*)(s.c__CUR + s.pos) ^ 3080252u | *(long*)(s.c__CUR + s.pos + 2u) ^ 20548025491718212L | *(long*)(s.c__CUR + s.pos + 6u) ^ 12666666014277718L | *(long*)(s.c__CUR + s.pos + 10u) ^ 19422091224940623L | *(long*)(s.c__CUR + s.pos + 14u) ^ 23081141369307203L | *(uint*)(s.c__CUR + s.pos + 18u) ^ 4587589u) != 0L)
                        {
                            s.ScanUnknownEndTag("DERIVED-OBJECT-REF");
                        }
                        s.pos += 20u;
                        if(s.c__CUR[s.pos] == '>') s.pos += 1;
                        else s.ScanCloseTagGreater();
                    }
                }
                s._tag_stack_pos -= 1;
                s.ScanWhitespace();
                // This element's own end tag is left for the caller, which checks it the same way
                // as at the BLUEPRINT-REF end tag above.
                return oResult;
            }
            else
            {
                s.ScanWhitespace();
                return oResult;
            }
        }
    }
} // --> End Of Namespace ValreRex.ASLL
