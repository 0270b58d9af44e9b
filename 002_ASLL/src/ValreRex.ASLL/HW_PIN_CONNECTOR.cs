/*
 * Reads and writes an XML element with optional S and T attributes and up to six optional child
 * elements, each held in a protected field behind a get/set property. ToXml writes the element
 * through ToXmlAsL, which emits the attributes and then every non-null child in a fixed order by
 * calling that child's own ToXml. FromXml wraps the input string in a scanner and calls
 * HW_PIN_CONNECTOR_from_xml, which reads the attributes and then tries each child tag once, in the
 * same order, handing the scanner to the child type's from_xml method. The scanner's Cur_at
 * position and its tagent/entity stack are shared by every nested reader, so each reader must
 * leave Cur_at just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_CONNECTOR;
namespace ValreRex.ASLL {
    
    
    using System;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    
    
    [System.Xml.Serialization.XmlRootAttribute("HW-PIN-CONNECTOR")]
    public partial class HW_PIN_CONNECTOR : ARObjectBase {
        
        /// <summary>
        /// Each property reads and writes the field of the same name with an m_ prefix; null means
        /// the element is left out when writing, and it stays null when the tag is absent on
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DESC")]
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC {
            get {
                return this.m_DESC;
            }
            set {
                this.m_DESC = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("CATEGORY")]
        public CATEGORY_STRING CATEGORY {
            get {
                return this.m_CATEGORY;
            }
            set {
                this.m_CATEGORY = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("INTRODUCTION")]
        public DOCUMENTATION_BLOCK INTRODUCTION {
            get {
                return this.m_INTRODUCTION;
            }
            set {
                this.m_INTRODUCTION = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ADMIN-DATA")]
        public ADMIN_DATA ADMIN_DATA {
            get {
                return this.m_ADMIN_DATA;
            }
            set {
                this.m_ADMIN_DATA = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("HW-PIN-REFS")]
        public HW_PIN_CONNECTORHW_PIN_REFS HW_PIN_REFS {
            get {
                return this.m_HW_PIN_REFS;
            }
            set {
                this.m_HW_PIN_REFS = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("VARIATION-POINT")]
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        
        /// <summary>
        /// The writer and the reader use these fields directly, not the properties, so logic added
        /// to a setter is not run by FromXml.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        
        protected CATEGORY_STRING m_CATEGORY;
        
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        
        protected ADMIN_DATA m_ADMIN_DATA;
        
        protected HW_PIN_CONNECTORHW_PIN_REFS m_HW_PIN_REFS;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Runs DesignerLicense.Check before any output; ToXmlAsL stops right after the end tag, so
        /// only this public entry adds the trailing CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            DesignerLicense.Check();
            ToXmlAsL(sbXml,  sTag,  sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlAsL(XmlStreamWriter sbXml, string sTag,  string sType) {
            // Estimates the length of the start and end tags, counting 8 per attribute character.
            // For sTag "HW-PIN-CONNECTOR" (16 chars) with S and T null: 5+16+5+0+5+0+16+12 = 59.
            int nL = 5 + sTag.Length//"<" + sTag
            + 5 + (m_S == null ?  0 : 8 * m_S.Length)//" S=\"" + S + "\""
            + 5 + (m_T == null ?  0 : 8 * m_T.Length)//" T=\"" + T + "\""
            + 16//" xsi:type=\"" + sType + "\""
            + 12;//">\r\n" + "</" + sTag + ">"
            sbXml.SetMinCapacity((UInt32)nL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type, and its value is always "HW-PIN-CONNECTOR", not sType.
            if (sType != "HW-PIN-CONNECTOR") {
                sbXml.Append(" xsi:type=\"HW-PIN-CONNECTOR\"");
            }
            // S and T are written only when non-null and their text is escaped. An empty string
            // still produces S="".
            if (m_S != null) {sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
            if (m_T != null) {sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
            // The start tag is always closed with '>' and a line break even if no child follows,
            // so an element with no children is written as a start and end tag pair, never as a
            // self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order the reader expects them; changing this order
            // makes the output unreadable by HW_PIN_CONNECTOR_from_xml, which tries each tag only
            // once and in sequence.
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_HW_PIN_REFS != null) {
                // Unlike the other children, HW-PIN-REFS is written with a tag name only and no
                // type argument.
                m_HW_PIN_REFS.ToXml(sbXml, "HW-PIN-REFS");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        ///<summary>Create HW_PIN_CONNECTOR instance from xml.</summary>
        public static HW_PIN_CONNECTOR FromXml(string sXml) {
            // The scanner is disposed by the using block whether parsing returns or throws. At
            // this top level the end-tag flag from the reader is not used.
            DesignerLicense.Check();
            using (var scan = new XmlScanner(sXml, "HW-PIN-CONNECTOR", false)) {
				Boolean bScanEndTag;
                return HW_PIN_CONNECTOR_from_xml(scan, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects Cur_at to sit just after the start tag's name; parses attributes, then children.
        /// It sets bScanEndTag to false when the element closes itself with "/&gt;", which tells
        /// the caller not to look for a closing tag.
        /// </summary>
        internal static unsafe HW_PIN_CONNECTOR HW_PIN_CONNECTOR_from_xml(XmlScanner s, out Boolean bScanEndTag) {
            HW_PIN_CONNECTOR arsub = new HW_PIN_CONNECTOR();
            Boolean bIsSSet = false;
            Boolean bIsTSet = false;
            // Attribute loop: each pass matches S= or T=, hands any other attribute to Scan_attr,
            // and stops at '>' or "/>".
            while (true) {//Scan attributes.
                s.Skip_whitespace();
                s.Scan_tag_1(2);
                s.cAttrEt = "S";
                // Reads two UTF-16 characters as one uint; on a little-endian machine the low half
                // is the first character, so this matches the letter followed directly by '='.
                if (*(uint*)(s.pTag + s.Cur_at) == 'S' + ('=' << 16)) {
                    s.Cur_at += 2;
                    // A second S or T in the same start tag throws Double_found instead of
                    // overwriting the first value.
                    if (bIsSSet) {
                        throw new XmlScanException(Error.Double_found, "S", s.Errorline_m);
                    }
                    arsub.m_S = s.Scan_2_doublequote();
                    bIsSSet = true;
                    continue;
                }
                s.cAttrEt = "T";
                if (*(uint*)(s.pTag + s.Cur_at) == 'T' + ('=' << 16)) {
                    s.Cur_at += 2;
                    if (bIsTSet) {
                        throw new XmlScanException(Error.Double_found, "T", s.Errorline_m);
                    }
                    arsub.m_T = s.Scan_2_doublequote();
                    bIsTSet = true;
                    continue;
                }
                
                // The loop ends only here; the closing character itself is not consumed yet.
                if (*(ushort*)(s.pTag + s.Cur_at) == '>' || (*(ushort*)(s.pTag + s.Cur_at) == '/' && *(ushort*)(s.pTag + s.Cur_at + 1) == '>')) {
                    break;
                }
                s.Scan_attr();
            }//End scan attributes. while (true)
            // Clears the attribute name that was set for the attribute scan.
            s.cAttrEt = null;
            // Defaults to true so a plain '>' means content follows; otherwise the flag is
            // whatever Scan_gt returns.
            bScanEndTag = true;
            if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                ++s.Cur_at;
            } else {
                bScanEndTag = s.Scan_gt();
            }
            // Each child below follows one pattern: push its name on the entity stack at tagent,
            // match '<' plus the name, call the child reader, then, if it reports an open element,
            // match "</" plus the name and the closing '>', and finally pop the stack. The
            // children are optional, but only in this order; a tag that is out of order is not
            // consumed here and is left for the caller.
            if (bScanEndTag) {
            	s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "DESC";
                s.Scan_tag_1(6);
                // Checks the first character, then compares the rest of the name against packed
                // constants; the conditions short-circuit, so Jump_past_tag runs only after the
                // name has matched. Its argument and the advance are the name length plus one for
                // '<' (DESC: 4+1 = 5).
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'D' && *(long*)(s.pTag + s.Cur_at + 1) - 0x0043005300450044L == 0L && s.Jump_past_tag(5)) {
                    s.Cur_at += 5;
                    Boolean bDESC;
                    arsub.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_from_xml(s, out bDESC);
                    // The child reader returns false when it consumed a self-closing tag, so no
                    // end tag is scanned.
                    if (bDESC) {
                        s.Scan_tag_1(7);
                        // Subtracts each expected chunk and ORs the differences, so the result is
                        // zero only if "</" and every name chunk match; any mismatch throws.
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x0043005300450044L) != 0L) {
                            s.Throw_expected_end_tag("DESC");
                        }//End end tag &lt;/DESC>
                        // Skips "</" and the name: 2+4 = 6 for DESC. The '>' is then taken
                        // directly, or through Scan_2_gt if something else sits there.
                        s.Cur_at += 6;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                // Pops DESC whether or not it was present, so the stack depth is back where it was
                // before the next child.
                --s.tagent;
                s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "CATEGORY";
                s.Scan_tag_1(10);
                // CATEGORY has 8 characters, checked as two 4-character longs; the advance is 9,
                // and 10 after the end tag.
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'C' && (*(long*)(s.pTag + s.Cur_at + 1) - 0x0045005400410043L | *(long*)(s.pTag + s.Cur_at + 5) - 0x00590052004F0047L) == 0L && s.Jump_past_tag(9)) {
                    s.Cur_at += 9;
                    Boolean bCATEGORY;
                    arsub.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_from_xml(s, out bCATEGORY);
                    if (bCATEGORY) {
                        s.Scan_tag_1(11);
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x0045005400410043L | *(long*)(s.pTag + s.Cur_at + 6) - 0x00590052004F0047L) != 0L) {
                            s.Throw_expected_end_tag("CATEGORY");
                        }//End end tag &lt;/CATEGORY>
                        s.Cur_at += 10;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                --s.tagent;
                s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "INTRODUCTION";
                s.Scan_tag_1(14);
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'I' && (*(long*)(s.pTag + s.Cur_at + 1) - 0x00520054004E0049L | *(long*)(s.pTag + s.Cur_at + 5) - 0x004300550044004FL | *(long*)(s.pTag + s.Cur_at + 9) - 0x004E004F00490054L) == 0L && s.Jump_past_tag(13)) {
                    s.Cur_at += 13;
                    Boolean bINTRODUCTION;
                    arsub.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_from_xml(s, out bINTRODUCTION);
                    if (bINTRODUCTION) {
                        s.Scan_tag_1(15);
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x00520054004E0049L | *(long*)(s.pTag + s.Cur_at + 6) - 0x004300550044004FL | *(long*)(s.pTag + s.Cur_at + 10) - 0x004E004F00490054L) != 0L) {
                            s.Throw_expected_end_tag("INTRODUCTION");
                        }//End end tag &lt;/INTRODUCTION>
                        s.Cur_at += 14;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                --s.tagent;
                s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "ADMIN-DATA";
                s.Scan_tag_1(12);
                // ADMIN-DATA has 10 characters, compared as 4+4+2, so the last chunk is a uint.
                // The advance is 11, and 12 after the end tag.
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'A' && (*(long*)(s.pTag + s.Cur_at + 1) - 0x0049004D00440041L | *(long*)(s.pTag + s.Cur_at + 5) - 0x00410044002D004EL | (long)(*(uint*)(s.pTag + s.Cur_at + 9) - 0x00410054u)) == 0L && s.Jump_past_tag(11)) {
                    s.Cur_at += 11;
                    // While this Boolean local named ADMIN_DATA is in scope, the simple name
                    // refers to it, so the type on the next line must be fully qualified. The same
                    // holds for HW_PIN_REFS and VARIATION_POINT below.
                    Boolean ADMIN_DATA;
                    arsub.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ADMIN_DATA_from_xml(s, out ADMIN_DATA);
                    if (ADMIN_DATA) {
                        s.Scan_tag_1(13);
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x0049004D00440041L | *(long*)(s.pTag + s.Cur_at + 6) - 0x00410044002D004EL | (long)(*(uint*)(s.pTag + s.Cur_at + 10) - 0x00410054u)) != 0L) {
                            s.Throw_expected_end_tag("ADMIN-DATA");
                        }//End end tag &lt;/ADMIN-DATA>
                        s.Cur_at += 12;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                --s.tagent;
                s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "HW-PIN-REFS";
                s.Scan_tag_1(13);
                // HW-PIN-REFS has 11 characters, compared as 4+4+2+1, with a ushort for the last
                // character. The advance is 12, and 13 after the end tag.
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'H' && (*(long*)(s.pTag + s.Cur_at + 1) - 0x0050002D00570048L | *(long*)(s.pTag + s.Cur_at + 5) - 0x0052002D004E0049L | (long)(*(uint*)(s.pTag + s.Cur_at + 9) - 0x00460045u) | (long)(uint)(*(ushort*)(s.pTag + s.Cur_at + 11) - 'S')) == 0L && s.Jump_past_tag(12)) {
                    s.Cur_at += 12;
                    Boolean HW_PIN_REFS;
                    arsub.m_HW_PIN_REFS = HW_PIN_CONNECTORHW_PIN_REFS.HW_PIN_CONNECTORHW_PIN_REFS_from_xml(s, out HW_PIN_REFS);
                    if (HW_PIN_REFS) {
                        s.Scan_tag_1(14);
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x0050002D00570048L | *(long*)(s.pTag + s.Cur_at + 6) - 0x0052002D004E0049L | (long)(*(uint*)(s.pTag + s.Cur_at + 10) - 0x00460045u) | (long)(uint)(*(ushort*)(s.pTag + s.Cur_at + 12) - 'S')) != 0L) {
                            s.Throw_expected_end_tag("HW-PIN-REFS");
                        }//End end tag &lt;/HW-PIN-REFS>
                        s.Cur_at += 13;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                --s.tagent;
                s.Skip_whitespace();
                s.tagent++;
                s.entity[s.tagent] = "VARIATION-POINT";
                s.Scan_tag_1(17);
                // VARIATION-POINT has 15 characters, compared as 4+4+4+2+1. The advance is 16, and
                // 17 after the end tag.
                if (*(ushort*)(s.pTag + s.Cur_at) == '<' && *(ushort*)(s.pTag + s.Cur_at + 1) == 'V' && (*(long*)(s.pTag + s.Cur_at + 1) - 0x0049005200410056L | *(long*)(s.pTag + s.Cur_at + 5) - 0x004F004900540041L | *(long*)(s.pTag + s.Cur_at + 9) - 0x004F0050002D004EL | (long)(*(uint*)(s.pTag + s.Cur_at + 13) - 0x004E0049u) | (long)(uint)(*(ushort*)(s.pTag + s.Cur_at + 15) - 'T')) == 0L && s.Jump_past_tag(16)) {
                    s.Cur_at += 16;
                    Boolean VARIATION_POINT;
                    arsub.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.VARIATION_POINT_from_xml(s, out VARIATION_POINT);
                    if (VARIATION_POINT) {
                        s.Scan_tag_1(18);
                        if (((long)(*(uint*)(s.pTag + s.Cur_at) - ('<' + ('/' << 16))) | *(long*)(s.pTag + s.Cur_at + 2) - 0x0049005200410056L | *(long*)(s.pTag + s.Cur_at + 6) - 0x004F004900540041L | *(long*)(s.pTag + s.Cur_at + 10) - 0x004F0050002D004EL | (long)(*(uint*)(s.pTag + s.Cur_at + 14) - 0x004E0049u) | (long)(uint)(*(ushort*)(s.pTag + s.Cur_at + 16) - 'T')) != 0L) {
                            s.Throw_expected_end_tag("VARIATION-POINT");
                        }//End end tag &lt;/VARIATION-POINT>
                        s.Cur_at += 17;
                        if (*(ushort*)(s.pTag + s.Cur_at) == '>') {
                            ++s.Cur_at;
                        } else {
                            s.Scan_2_gt();
                        }
                    }
                }
                // With the last child popped, whitespace is skipped so the caller's end-tag check
                // starts at the next tag.
                --s.tagent;
                s.Skip_whitespace();
            }//Endif bScanEndTag
            else {
                // For a self-closing element no children are read, and the returned object carries
                // only the S and T attributes.
                s.Skip_whitespace();
            }
            // Any child whose tag did not appear keeps its null field.
            return arsub;
        }
    }
}
