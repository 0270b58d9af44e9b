/*
 * Reads and writes the XML form of an SDG-TAILORING element. ToXml writes a start tag with the
 * optional S, T and UUID attributes, then each non-null child element in a fixed order, then the
 * end tag. FromXml wraps the string in a scanner and hands it to Scan. Scan accepts the attributes
 * in any order and then reads child elements only in that same fixed order, moving the scanner's
 * shared position, tag0 and tree stack as it goes. The write order and the read order must stay in
 * step, or written output cannot be read back.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_TAILORING;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<summary>
    ///Tailoring of an SDG.
    ///
    ///Base class: ARIdentifiable
    ///
    ///Attribute: S; Mult: 0..1
    ///Attribute: T; Mult: 0..1
    ///Attribute: UUID; Mult: 0..1
    ///
    ///Element: SHORT-NAME; Type: IDENTIFIER; Mult: 1
    ///Element: SHORT-NAME-FRAGMENTS; Type: SDG-TAILORING.SHORT-NAME-FRAGMENTS; Mult: 0..1
    ///Element: LONG-NAME; Type: MULTILANGUAGE-LONG-NAME; Mult: 0..1
    ///Element: DESC; Type: MULTI-LANGUAGE-OVERVIEW-PARAGRAPH; Mult: 0..1
    ///Element: CATEGORY; Type: CATEGORY-STRING; Mult: 0..1
    ///Element: ADMIN-DATA; Type: ADMIN-DATA; Mult: 0..1
    ///Element: INTRODUCTION; Type: DOCUMENTATION-BLOCK; Mult: 0..1
    ///Element: ANNOTATIONS; Type: ANNOTATIONS; Mult: 0..1
    ///Element: ALTERNATIVE-NAME; Type: STRING; Mult: 0..1
    ///Element: IN-SCOPE; Type: BOOLEAN; Mult: 0..1
    ///Element: SEVERITY; Type: SEVERITY-ENUM; Mult: 0..1
    ///Element: SDG-CLASS-REF; Type: SDG-TAILORINGSDG-CLASS-REF; Mult: 0..1
    ///</summary>
    public partial class SDG_TAILORING : ARIdentifiable
    {
        /// <summary>
        /// A null field means the element is absent: ToXmlImpl skips it and Scan leaves it null
        /// when the element is not found.
        /// </summary>
        protected SDG_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected STRING m_ALTERNATIVE_NAME = null;
        protected BOOLEAN m_IN_SCOPE = null;
        protected SEVERITY_ENUM m_SEVERITY = null;
        protected SDG_TAILORINGSDG_CLASS_REF m_SDG_CLASS_REF = null;
        /// <summary>
        /// Plain get and set with no checks, so callers may assign null to drop an element from the
        /// output.
        /// </summary>
        public SDG_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public STRING ALTERNATIVE_NAME { get { return m_ALTERNATIVE_NAME; } set { m_ALTERNATIVE_NAME = value; } }
        public BOOLEAN IN_SCOPE { get { return m_IN_SCOPE; } set { m_IN_SCOPE = value; } }
        public SEVERITY_ENUM SEVERITY { get { return m_SEVERITY; } set { m_SEVERITY = value; } }
        public SDG_TAILORINGSDG_CLASS_REF SDG_CLASS_REF { get { return m_SDG_CLASS_REF; } set { m_SDG_CLASS_REF = value; } }

        /// <summary>
        /// Adds CR LF after the whole element, so the next sibling written to the same writer
        /// starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.FailFast();

            ToXmlImpl(sbXml, sTag, sType); sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start and end tags only; child content is not counted
            // here. Each attribute character reserves eight units, which leaves room for the
            // escaped text. For example, sTag "SDG-TAILORING" (13 chars), S and T null and a
            // three-character UUID give 5+13+5+0+5+0+8+24+13+12 = 85.
            Int32 len = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 13 + 12;
            sbXml.DoCapacity((UInt32)len);
            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // SDG-TAILORING. On reading, Scan does not match it, so it goes through the
            // unknown-attribute path.
            if (sType != "SDG-TAILORING") sbXml.Append(" xsi:type=\"SDG-TAILORING\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Values are escaped so that a quote or angle bracket inside a value cannot end
                // the attribute early.
                sbXml.AppendEscapeHtml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeHtml(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapeHtml(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, so even an element with no
            // children is written as a start and end tag pair, never self-closed.
            sbXml.Append('>', '\r', '\n');

            // Scan throws when SHORT-NAME is missing, so set SHORT_NAME before writing if the
            // output must pass through FromXml again.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_ALTERNATIVE_NAME != null) { m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING"); }
            if (m_IN_SCOPE != null) { m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN"); }
            if (m_SEVERITY != null) { m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM"); }
            if (m_SDG_CLASS_REF != null) { m_SDG_CLASS_REF.ToXml(sbXml, "SDG-CLASS-REF", "SDG-TAILORINGSDG-CLASS-REF"); }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block once Scan returns. The end-tag flag from Scan
        /// is not used here.
        /// </summary>
        public static SDG_TAILORING FromXml(string sXml)
        {
            Check.FailFast();

            using (var s = new XmlScan(sXml, "SDG-TAILORING", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares text character by character through the raw pointer, starting at pos plus
        /// offset, with no bounds check. Each caller first calls s.DoCapacity with a count one
        /// larger than the text it tests. Empty text returns true.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s, uint offset, string text)
        {
            char* p = s.ps + s.pos + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Callers in this code call a type's Scan with s.pos just past the opening tag name, for
        /// example after "&lt;SHORT-NAME". The out flag is true when the element has content and a
        /// closing tag, which the caller then consumes. It is false when the element ended in
        /// "/&gt;".
        /// </summary>
        internal static unsafe SDG_TAILORING Scan(XmlScan s, out bool bScanEndTag)
        {
            // The three flags record which attributes were seen, so that a repeat can be rejected.
            SDG_TAILORING obj = new SDG_TAILORING(); bool bS = false, bT = false, bUUID = false;

            for (; ; )
            {
                // s.tag0 holds the name of the attribute being tested and is set back to null when
                // the loop ends.
                s.SkipWS(); s.DoCapacity(5); s.tag0 = "S";
                // The '=' is part of the match, so a longer attribute name that starts with S does
                // not match S. For input ` T="x" S="y">`, the first pass matches T, the second
                // matches S, and the third stops at '>'.
                if (IsAt(s, 0, "S=")) { s.pos += 2;
                    // A second S in the same start tag throws e_attribute_multiple before its
                    // value is read.
                    if (bS) throw new XmlScanException(Error.e_attribute_multiple, "S", s.strFileName);
                    obj.m_S = s.getAttributeValueEscaped();
                    bS = true;
                    continue;
                }
                s.tag0 = "T";
                if (IsAt(s, 0, "T=")) { s.pos += 2;
                    if (bT) throw new XmlScanException(Error.e_attribute_multiple, "T", s.strFileName);
                    obj.m_T = s.getAttributeValueEscaped();
                    bT = true;
                    continue;
                }
                s.tag0 = "UUID";
                if (IsAt(s, 0, "UUID=")) { s.pos += 5;
                    if (bUUID) throw new XmlScanException(Error.e_attribute_multiple, "UUID", s.strFileName);
                    obj.m_UUID = s.getAttributeValueEscaped();
                    bUUID = true;
                    continue;
                }
                // The loop ends only at '>' or "/>". Anything else, such as the xsi:type attribute
                // that ToXmlImpl may write, goes to SkipUnknownAttribute and the loop runs again.
                if ((s.ps[s.pos + 0] == '>') || (s.ps[s.pos + 0] == '/' && s.ps[s.pos + 1] == '>')) break;
                s.SkipUnknownAttribute();
            }
            s.tag0 = null;

            // A plain '>' means content follows. Otherwise the tag ends in "/>", and the result of
            // ScanStartTagEnd becomes the flag.
            bScanEndTag = true;
            if (s.ps[s.pos] == '>') s.pos++;
            else bScanEndTag = s.ScanStartTagEnd();

            // When the start tag was self-closing, no children are read, so the SHORT-NAME check
            // below is never reached.
            if (bScanEndTag)
            {
                // Each element's name is pushed on s.tree while it is scanned and popped
                // afterwards. Every block keeps the push and the pop paired so that itree is back
                // where it started.
                s.SkipWS(); s.tree[++s.itree] = "SHORT-NAME"; s.DoCapacity(12);
                // "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so the prefix test
                // alone cannot tell the two apart. TestTag is given the eleven-character length so
                // it can test past the name. This is the only required child, so a failed match
                // throws e_element_required.
                if (IsAt(s, 0, "<SHORT-NAME") && s.TestTag(11))
                {
                    s.pos += 11; bool b;
                    obj.m_SHORT_NAME = IDENTIFIER.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(13);
                        // "</SHORT-NAME" is twelve characters, one more than the opening name
                        // because of the '/'. The position moves past it, and the closing '>' is
                        // consumed directly or handed to XmlClassEnd.
                        if (!IsAt(s, 0, "</SHORT-NAME")) s.ErrorEndTag("SHORT-NAME");
                        s.pos += 12;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                else throw new XmlScanException(Error.e_element_required, "SHORT-NAME", s.strFileName);
                s.itree--;

                // From here on every child is optional. When its tag is absent, the field stays
                // null and the position does not move, so the next test looks at the same text.
                s.SkipWS(); s.tree[++s.itree] = "SHORT-NAME-FRAGMENTS"; s.DoCapacity(22);
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.TestTag(21))
                {
                    s.pos += 21; bool b;
                    obj.m_SHORT_NAME_FRAGMENTS = SDG_TAILORINGSHORT_NAME_FRAGMENTS.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS")) s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
                        s.pos += 22;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "LONG-NAME"; s.DoCapacity(11);
                if (IsAt(s, 0, "<LONG-NAME") && s.TestTag(10))
                {
                    s.pos += 10; bool b;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(12);
                        if (!IsAt(s, 0, "</LONG-NAME")) s.ErrorEndTag("LONG-NAME");
                        s.pos += 11;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "DESC"; s.DoCapacity(6);
                if (IsAt(s, 0, "<DESC") && s.TestTag(5))
                {
                    s.pos += 5; bool b;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(7);
                        if (!IsAt(s, 0, "</DESC")) s.ErrorEndTag("DESC");
                        s.pos += 6;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "CATEGORY"; s.DoCapacity(10);
                if (IsAt(s, 0, "<CATEGORY") && s.TestTag(9))
                {
                    s.pos += 9; bool b;
                    obj.m_CATEGORY = CATEGORY_STRING.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(11);
                        if (!IsAt(s, 0, "</CATEGORY")) s.ErrorEndTag("CATEGORY");
                        s.pos += 10;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "ADMIN-DATA"; s.DoCapacity(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.TestTag(11))
                {
                    s.pos += 11; bool b;
                    // The type is named in full here and for ANNOTATIONS, unlike the other element
                    // types.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA")) s.ErrorEndTag("ADMIN-DATA");
                        s.pos += 12;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "INTRODUCTION"; s.DoCapacity(14);
                if (IsAt(s, 0, "<INTRODUCTION") && s.TestTag(13))
                {
                    s.pos += 13; bool b;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(15);
                        if (!IsAt(s, 0, "</INTRODUCTION")) s.ErrorEndTag("INTRODUCTION");
                        s.pos += 14;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "ANNOTATIONS"; s.DoCapacity(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.TestTag(12))
                {
                    s.pos += 12; bool b;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS")) s.ErrorEndTag("ANNOTATIONS");
                        s.pos += 13;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                // ALTERNATIVE-NAME and the elements after it follow the same pattern. Only the tag
                // text, its length and the type whose Scan is called change.
                s.SkipWS(); s.tree[++s.itree] = "ALTERNATIVE-NAME"; s.DoCapacity(18);
                if (IsAt(s, 0, "<ALTERNATIVE-NAME") && s.TestTag(17))
                {
                    s.pos += 17; bool b;
                    obj.m_ALTERNATIVE_NAME = STRING.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(19);
                        if (!IsAt(s, 0, "</ALTERNATIVE-NAME")) s.ErrorEndTag("ALTERNATIVE-NAME");
                        s.pos += 18;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "IN-SCOPE"; s.DoCapacity(10);
                if (IsAt(s, 0, "<IN-SCOPE") && s.TestTag(9))
                {
                    s.pos += 9; bool b;
                    obj.m_IN_SCOPE = BOOLEAN.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(11);
                        if (!IsAt(s, 0, "</IN-SCOPE")) s.ErrorEndTag("IN-SCOPE");
                        s.pos += 10;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "SEVERITY"; s.DoCapacity(10);
                if (IsAt(s, 0, "<SEVERITY") && s.TestTag(9))
                {
                    s.pos += 9; bool b;
                    obj.m_SEVERITY = SEVERITY_ENUM.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(11);
                        if (!IsAt(s, 0, "</SEVERITY")) s.ErrorEndTag("SEVERITY");
                        s.pos += 10;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;

                s.SkipWS(); s.tree[++s.itree] = "SDG-CLASS-REF"; s.DoCapacity(15);
                // This is the last child tested. Any element left at this point, including a known
                // child that appears out of order, is not consumed here and stays at s.pos when
                // Scan returns.
                if (IsAt(s, 0, "<SDG-CLASS-REF") && s.TestTag(14))
                {
                    s.pos += 14; bool b;
                    obj.m_SDG_CLASS_REF = SDG_TAILORINGSDG_CLASS_REF.Scan(s, out b);
                    if (b)
                    {
                        s.DoCapacity(16);
                        if (!IsAt(s, 0, "</SDG-CLASS-REF")) s.ErrorEndTag("SDG-CLASS-REF");
                        s.pos += 15;
                        if (s.ps[s.pos] == '>') s.pos++; else s.XmlClassEnd();
                    }
                }
                s.itree--;
                // Skipping trailing whitespace leaves the position at the parent's closing tag,
                // which the caller checks when the flag is true.
                s.SkipWS();
            }
            else
            {
                // After a self-closing tag, only whitespace is skipped, and every field read from
                // content stays null.
                s.SkipWS();
            }

            // The object holds whatever attributes and children were found. Absent ones are null.
            return obj;
        }
    }
}
