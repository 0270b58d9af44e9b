/*
 * Writes a DIAGNOSTIC-SECURITY-ACCESS-CLASS element to XML text and reads it back with a
 * forward-only scanner. WriteElement first writes the start tag with the S, T and UUID attributes,
 * each escaped. It then writes each non-null child element in one fixed order and closes with the
 * end tag. ScanXml walks the same structure: it reads the attributes in any order and rejects
 * duplicates, then tests for each child exactly once, in the same order the writer uses. Every
 * nested child scan shares the one scanner, so Position, Depth and TagStack carry across calls.
 * SHORT-NAME is the only child that must be present whenever the element has content.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASS;
using ValreRex;
using System;
using ValreRex.ASLL;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// ARXML element DIAGNOSTIC-SECURITY-ACCESS-CLASS with its optional
    /// S, T and UUID attributes and its child elements.
    public class DIAGNOSTIC_SECURITY_ACCESS_CLASS : ValreRex.ASLL.ARIdentifiable {
        /// Elements
        protected DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// These fields and m_SHORT_NAME_FRAGMENTS above are the children this class adds to the
        /// ones it inherits; null means the element is absent, so WriteElement skips it and ScanXml
        /// leaves it null when the tag is not found.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
        protected BOOLEAN m_SHARED_TIMER;

        /// Properties        
        public ValreRex.ASLL.DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        public ValreRex.ASLL.DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get {
                return m_ACCESS_PERMISSION_REF;
            }
            set {
                m_ACCESS_PERMISSION_REF = value;
            }
        }
        public ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
            get {
                return m_ACCESS_PERMISSION_VALIDITY;
            }
            set {
                m_ACCESS_PERMISSION_VALIDITY = value;
            }
        }
        public ValreRex.ASLL.BOOLEAN SHARED_TIMER {
            get {
                return m_SHARED_TIMER;
            }
            set {
                m_SHARED_TIMER = value;
            }
        }


        /// <summary>
        /// Writes the whole element, then a CRLF after its end tag; WriteElement itself ends right
        /// after the end tag, with no line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Rough capacity estimate, with attribute values weighted at 8 per character to leave
            // room for escaping; for sTag "DIAGNOSTIC-SECURITY-ACCESS-CLASS" (32 chars) and no
            // attributes it is 5+32+5+5+8+32+12 = 99.
            int length = 1*5+sTag.Length*1+5+ (m_S!=null?m_S.Length*8:0)+5+ (m_T!=null?m_T.Length*8:0)+8+ (m_UUID!=null?m_UUID.Length*8:0)+0x20+0xC;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's declared type string differs
            // from this element's own type name, so that a reader can still tell the concrete
            // type.
            if (sType!="DIAGNOSTIC-SECURITY-ACCESS-CLASS")
                 sbXml.Append(" xsi:type=\"DIAGNOSTIC-SECURITY-ACCESS-CLASS\"");
            // Each attribute is written only when it is set; a null value leaves the attribute out
            // entirely rather than writing an empty one.
            if (m_S!=null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T!=null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID!=null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a CRLF, even when no child follows, so
            // this writer never emits the self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Elements
            if (m_SHORT_NAME!=null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS!=null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!=null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT!=null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF!=null) {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-SECURITY-ACCESS-CLASSACCESS-PERMISSION-REF");
            }
            if (m_ACCESS_PERMISSION_VALIDITY!=null) {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }
            if (m_SHARED_TIMER!=null) {
                m_SHARED_TIMER.ToXml(sbXml, "SHARED-TIMER", "BOOLEAN");
            }
            // The end tag uses the same sTag as the start tag, so it carries the caller's element
            // name and not the type name.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The scanner is told the expected root name, and the using block disposes it; the end-tag
        /// flag from ScanXml is discarded, so the root's closing tag is not checked here.
        /// </summary>
        public static ValreRex.ASLL.DIAGNOSTIC_SECURITY_ACCESS_CLASS FromXml(string sXml)
        {
            Guard.Check();
            using (var scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SECURITY-ACCESS-CLASS", false)) {
                return ScanXml(scan, out _);
            }
        }

        /// <summary>
        /// Reads the UTF-16 character at Position+offset straight from the scanner buffer with no
        /// bounds check; each caller first calls EnsureAvailable with a count that covers the
        /// offsets it reads.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return ((char*)s.Buffer)[s.Position + offset];
        }

        /// <summary>
        /// Compares text character by character starting at the offset, and stops at the first
        /// mismatch; for example, "&lt;DESC" against a buffer holding "&lt;DEFS" fails at index 3.
        /// </summary>
        private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++) {
                if (CharAt(s, offset + (uint)i) != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Expects the position to be just past the element name, which is how this method itself
        /// positions the scanner before each child's ScanXml. On return, bScanEndTag is true when
        /// the element has content and the caller must read its closing tag, and false for an empty
        /// "/&gt;" element.
        /// </summary>
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_SECURITY_ACCESS_CLASS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new ValreRex.ASLL.DIAGNOSTIC_SECURITY_ACCESS_CLASS();

            // These flags record which attributes have already been read, so that a second S, T or
            // UUID throws a Duplicate error instead of silently overwriting the first.
            Boolean flagS = false;
            Boolean flagT = false;
            Boolean flagUUID = false;
            
            // Loops once per attribute until the start tag ends; 5 characters are ensured each
            // pass because "UUID=" is the longest name tested. For `T="b" S="a">`, the first pass
            // reads T, the second reads S, and the third sees '>' and exits.
            for (;;) {
                // CurrentAttribute is set to the attribute under test before each match and reset
                // to null once the attribute list ends.
                s.SkipWhitespace(); s.EnsureAvailable(5); s.CurrentAttribute="S";
                // The name must be followed directly by '=', so an attribute such as "SX=" does
                // not match here and falls through to SkipAttribute.
                if (MatchesAt(s, 0, "S=")) {
                    // Skips the name and '=' so that ReadAttributeValue begins at the value.
                    s.Position+=2;
                    if (flagS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
                    obj.m_S=s.ReadAttributeValue();
                    flagS=true;
                } else {
                    s.CurrentAttribute="T";
                    if (MatchesAt(s, 0, "T=")) {
                        s.Position+=2;
                        if (flagT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
                        obj.m_T=s.ReadAttributeValue();
                        flagT=true;
                    } else {
                        s.CurrentAttribute="UUID";
                        if (MatchesAt(s, 0, "UUID=")) {
                            s.Position+=5;
                            if (flagUUID)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "UUID", s.Location);
                            obj.m_UUID=s.ReadAttributeValue();
                            flagUUID=true;
                        } else {
                            // Leaves the loop on '>' or "/>". Any other attribute that is not S, T
                            // or UUID is passed over by SkipAttribute and is not stored.
                            if (CharAt(s, 0)=='>'||(CharAt(s, 0)=='/'&&CharAt(s, 1)=='>'))
                                break;
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute=null;
            // Assumes content follows; ScanStartTagEnd decides the result when the tag did not end
            // with a plain '>', which covers the "/>" case.
            bScanEndTag=true;
            if (CharAt(s, 0)=='>')
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            
            // An empty element reads no children at all, so the SHORT-NAME requirement below
            // applies only when the element has content.
            if (!bScanEndTag)
                s.SkipWhitespace();
            else {
                s.SkipWhitespace();
                // For each child, the expected name is pushed at Depth+1 before the attempt and
                // popped afterwards, so the scanner holds that name while the child is being
                // scanned.
                s.Depth+=1;
                s.TagStack[s.Depth]="SHORT-NAME";
                // 12 is the 11 characters of "<SHORT-NAME" plus the one after them that IsNameEnd
                // inspects.
                s.EnsureAvailable(12);
                // IsNameEnd stops "<SHORT-NAME" from matching as a prefix of
                // "<SHORT-NAME-FRAGMENTS", which begins with the same 11 characters.
                if (MatchesAt(s, 0, "<SHORT-NAME")
                    &&s.IsNameEnd(11U)) {
                    s.Position+=11;
                    {
                        bool flag;
                        // The child scan advances the shared scanner past the child's attributes
                        // and content; its flag shows whether a separate closing tag still has to
                        // be consumed here.
                        obj.m_SHORT_NAME=IDENTIFIER.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(13);
                            // "</SHORT-NAME" is 12 characters, and 13 are ensured so that the
                            // character after them can be checked for '>'.
                            if (!MatchesAt(s, 0, "</SHORT-NAME"))
                                s.ReportEndTagMismatch("SHORT-NAME");
                            s.Position+=12;
                            // When anything other than '>' follows the name, such as whitespace,
                            // SkipToTagEnd moves on to the end of the tag.
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws; every other child below
                    // is optional and simply stays null.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing, "SHORT-NAME", s.Location);
                }
                s.Depth-=1;
                // Whitespace between sibling elements is skipped before each next tag test.
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="SHORT-NAME-FRAGMENTS";
                // 22 covers "<SHORT-NAME-FRAGMENTS" (21 chars) plus the name-end character; the
                // closing tag test further down likewise uses 23 for its 22 characters.
                s.EnsureAvailable(22);
                if (MatchesAt(s, 0, "<SHORT-NAME-FRAGMENTS")
                    &&s.IsNameEnd(21U)) {
                    s.Position+=21;
                    {
                        bool flag;
                        // A child that appears out of this order is not matched by its own step;
                        // it is left unread at the current position when this method returns.
                        obj.m_SHORT_NAME_FRAGMENTS=DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(23);
                            if (!MatchesAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                                s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                            s.Position+=22;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="LONG-NAME";
                s.EnsureAvailable(11);
                // Each optional child follows the same pattern: match the opening name, scan it,
                // then consume its closing tag only when its flag is true.
                if (MatchesAt(s, 0, "<LONG-NAME")
                    &&s.IsNameEnd(10U)) {
                    s.Position+=10;
                    {
                        bool flag;
                        obj.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(12);
                            if (!MatchesAt(s, 0, "</LONG-NAME"))
                                s.ReportEndTagMismatch("LONG-NAME");
                            s.Position+=11;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="DESC";
                s.EnsureAvailable(6);
                if (MatchesAt(s, 0, "<DESC")
                    &&s.IsNameEnd(5U)) {
                    s.Position+=5;
                    {
                        bool flag;
                        obj.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(7);
                            if (!MatchesAt(s, 0, "</DESC"))
                                s.ReportEndTagMismatch("DESC");
                            s.Position+=6;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="CATEGORY";
                s.EnsureAvailable(10);
                if (MatchesAt(s, 0, "<CATEGORY")
                    &&s.IsNameEnd(9U)) {
                    s.Position+=9;
                    {
                        bool flag;
                        obj.m_CATEGORY=CATEGORY_STRING.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(11);
                            if (!MatchesAt(s, 0, "</CATEGORY"))
                                s.ReportEndTagMismatch("CATEGORY");
                            s.Position+=10;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="ADMIN-DATA";
                s.EnsureAvailable(12);
                if (MatchesAt(s, 0, "<ADMIN-DATA")
                    &&s.IsNameEnd(11U)) {
                    s.Position+=11;
                    {
                        bool flag;
                        obj.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(13);
                            if (!MatchesAt(s, 0, "</ADMIN-DATA"))
                                s.ReportEndTagMismatch("ADMIN-DATA");
                            s.Position+=12;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="INTRODUCTION";
                s.EnsureAvailable(14);
                if (MatchesAt(s, 0, "<INTRODUCTION")
                    &&s.IsNameEnd(13U)) {
                    s.Position+=13;
                    {
                        bool flag;
                        obj.m_INTRODUCTION=DOCUMENTATION_BLOCK.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(15);
                            if (!MatchesAt(s, 0, "</INTRODUCTION"))
                                s.ReportEndTagMismatch("INTRODUCTION");
                            s.Position+=14;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="ANNOTATIONS";
                s.EnsureAvailable(13);
                if (MatchesAt(s, 0, "<ANNOTATIONS")
                    &&s.IsNameEnd(12U)) {
                    s.Position+=12;
                    {
                        bool flag;
                        obj.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(14);
                            if (!MatchesAt(s, 0, "</ANNOTATIONS"))
                                s.ReportEndTagMismatch("ANNOTATIONS");
                            s.Position+=13;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="VARIATION-POINT";
                s.EnsureAvailable(17);
                if (MatchesAt(s, 0, "<VARIATION-POINT")
                    &&s.IsNameEnd(16U)) {
                    s.Position+=16;
                    {
                        bool flag;
                        obj.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(18);
                            if (!MatchesAt(s, 0, "</VARIATION-POINT"))
                                s.ReportEndTagMismatch("VARIATION-POINT");
                            s.Position+=17;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                // "<ACCESS-PERMISSION-REF" is 22 characters, so 23 are ensured, and the closing
                // test uses 24 for "</ACCESS-PERMISSION-REF".
                s.TagStack[s.Depth]="ACCESS-PERMISSION-REF";
                s.EnsureAvailable(23);
                if (MatchesAt(s, 0, "<ACCESS-PERMISSION-REF")
                    &&s.IsNameEnd(22U)) {
                    s.Position+=22;
                    {
                        bool flag;
                        obj.m_ACCESS_PERMISSION_REF=DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(24);
                            if (!MatchesAt(s, 0, "</ACCESS-PERMISSION-REF"))
                                s.ReportEndTagMismatch("ACCESS-PERMISSION-REF");
                            s.Position+=23;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                s.TagStack[s.Depth]="ACCESS-PERMISSION-VALIDITY";
                // The 28 here is the 27 characters of "<ACCESS-PERMISSION-VALIDITY" plus the
                // name-end character.
                s.EnsureAvailable(28);
                if (MatchesAt(s, 0, "<ACCESS-PERMISSION-VALIDITY")
                    &&s.IsNameEnd(27U)) {
                    s.Position+=27;
                    {
                        bool flag;
                        obj.m_ACCESS_PERMISSION_VALIDITY=DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(29);
                            if (!MatchesAt(s, 0, "</ACCESS-PERMISSION-VALIDITY"))
                                s.ReportEndTagMismatch("ACCESS-PERMISSION-VALIDITY");
                            s.Position+=28;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                s.SkipWhitespace();
                s.Depth+=1;
                // SHARED-TIMER is the last child tested; anything after it is left for the caller.
                s.TagStack[s.Depth]="SHARED-TIMER";
                s.EnsureAvailable(14);
                if (MatchesAt(s, 0, "<SHARED-TIMER")
                    &&s.IsNameEnd(13U)) {
                    s.Position+=13;
                    {
                        bool flag;
                        obj.m_SHARED_TIMER=BOOLEAN.ScanXml(s, out flag);
                        if (flag) {
                            s.EnsureAvailable(15);
                            if (!MatchesAt(s, 0, "</SHARED-TIMER"))
                                s.ReportEndTagMismatch("SHARED-TIMER");
                            s.Position+=14;
                            if (CharAt(s, 0)=='>')
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth-=1;
                // The final whitespace skip leaves the position on the next tag, which for content
                // is this element's own closing tag, for the caller to verify.
                s.SkipWhitespace();
            }
            // The object is returned with every child that was not found still null.
            return obj;
        }
   }
}
