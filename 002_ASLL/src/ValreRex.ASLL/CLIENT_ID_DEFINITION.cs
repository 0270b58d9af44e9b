/*
 * Models a client-ID definition element and converts it to and from XML text. ToXml checks the
 * toolbox and calls ToXml0, which writes the start tag with any S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag. FromXml opens a scanner over a string
 * and hands it to Scan, which reads the attributes in a loop and then, if the element has content,
 * tries each child once in the same fixed order that ToXml0 writes. CharAt, Matches, ScanStartTag
 * and ScanEndTag read characters straight from the scanner's buffer at Position plus an offset.
 * The scanner's Index and Stack are shared state: ScanStartTag pushes the expected name and Scan
 * pops it after every child attempt, whether or not the child was found.
 */
using ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITION;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class CLIENT_ID_DEFINITION : ARIdentifiable {
        protected CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected NUMERICAL_VALUE m_CLIENT_ID;

        protected OPERATION_IN_SYSTEM_INSTANCE_REF m_CLIENT_SERVER_OPERATION_IREF;

        protected VARIATION_POINT m_VARIATION_POINT;

        public CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public NUMERICAL_VALUE CLIENT_ID {
            get {
                return m_CLIENT_ID;
            }
            set {
                m_CLIENT_ID = value;
            }
        }

        public OPERATION_IN_SYSTEM_INSTANCE_REF CLIENT_SERVER_OPERATION_IREF {
            get {
                return m_CLIENT_SERVER_OPERATION_IREF;
            }
            set {
                m_CLIENT_SERVER_OPERATION_IREF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Top-level entry for writing: after the element itself it appends a CR LF pair, so each
        /// element written this way ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml0(sbXml, sTag, sType);
            sbXml.Append(unchecked((char)13), (char)10);
        }

        internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the start tag's length, reserving eight units per attribute character plus
            // fixed amounts for markup; for example, a 20-character tag with a 3-character S and
            // no T or UUID gives 5+20+5+24+5+0+8+0+20+12 = 99, and children can still grow the
            // buffer past this minimum.
            int size = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 20 + 12;
            sbXml.SetMinimumCapacity((uint)(size));
            sbXml.Append('<');
            sbXml.Append(/*Tag*/sTag);
            // The xsi:type attribute is written only when the caller's expected type is not this
            // element's own type, which is the case when it is written under a differently typed
            // slot.
            if (sType != /*Type*/"CLIENT-ID-DEFINITION") {
                sbXml.Append(" xsi:type=\"CLIENT-ID-DEFINITION\"");
            }
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEncode(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', unchecked((char)13), (char)10);
            // Scan tries each child exactly once in this order, so moving a child here without
            // moving it there would leave that child unread when the output is parsed back.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, /*Name*/"SHORT-NAME", /*Type*/"IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, /*Name*/"SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, /*Name*/"LONG-NAME", /*Type*/"MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, /*Name*/"DESC", /*Type*/"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, /*Name*/"CATEGORY", /*Type*/"CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, /*Name*/"ADMIN-DATA", /*Type*/"ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, /*Name*/"INTRODUCTION", /*Type*/"DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, /*Name*/"ANNOTATIONS");
            }
            if (m_CLIENT_ID != null) {
                m_CLIENT_ID.ToXml(sbXml, /*Name*/"CLIENT-ID", /*Type*/"NUMERICAL-VALUE");
            }
            if (m_CLIENT_SERVER_OPERATION_IREF != null) {
                m_CLIENT_SERVER_OPERATION_IREF.ToXml(sbXml, /*Name*/"CLIENT-SERVER-OPERATION-IREF", /*Type*/"OPERATION-IN-SYSTEM-INSTANCE-REF");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, /*Name*/"VARIATION-POINT", /*Type*/"VARIATION-POINT");
            }
            // An element with no children still gets a separate end tag, because the start tag was
            // already closed with '>'.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing returns or throws, and the end-tag flag from Scan
        /// is not used here.
        /// </summary>
        public static CLIENT_ID_DEFINITION FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var scan = new global::Native.XmlStreamScanner(sXml, "CLIENT-ID-DEFINITION", false)) {
                bool endTag;
                return Scan(scan, out endTag);
            }
        }

        /// <summary>
        /// Reads one UTF-16 character from the raw buffer at byte address Xml + (Position + offset)
        /// * 2; with Position 10 and offset 3 that is byte 26, and callers call EnsureAvailable for
        /// the range first.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset) {
            return *(char*)((long)s.Xml + (long)((s.Position + offset) * 2ul));
        }

        /// <summary>
        /// Compares character by character and stops at the first mismatch; an empty text always
        /// matches.
        /// </summary>
        private static bool Matches(global::Native.XmlStreamScanner s, uint offset, string text) {
            for (int k = 0; k < text.Length; k++) {
                if (CharAt(s, offset + (uint)k) != text[k]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Pushes the expected name onto Stack before testing it, so the caller must decrement
        /// Index after every call, matched or not. On a match Position moves past '&lt;' and the
        /// name, leaving the child's attributes or '&gt;' for that child's Scan.
        /// </summary>
        private static bool ScanStartTag(global::Native.XmlStreamScanner s, string name) {
            s.SkipWhiteSpace();
            ++s.Index;
            s.Stack[s.Index] = name;
            s.EnsureAvailable(name.Length + 2);
            // IsNameEnd tests the character right after the name, at offset name.Length + 1, which
            // EnsureAvailable(name.Length + 2) covers.
            if (CharAt(s, 0) == '<' && Matches(s, 1, name) && s.IsNameEnd((uint)name.Length + 1)) {
                s.Position += (uint)name.Length + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requires "&lt;/" followed by the name at the current position and throws otherwise;
        /// EnsureAvailable(name.Length + 3) covers "&lt;/", the name and one more character.
        /// </summary>
        private static void ScanEndTag(global::Native.XmlStreamScanner s, string name) {
            s.EnsureAvailable(name.Length + 3);
            if (!(CharAt(s, 0) == '<' && CharAt(s, 1) == '/' && Matches(s, 2, name))) {
                s.ThrowEndTagExpected(name);
            }
            s.Position += (uint)name.Length + 2;
            // A '>' right after the name is consumed directly; anything else, such as whitespace
            // before '>', goes through SkipToTagClose.
            if (CharAt(s, 0) == '>') {
                s.Position++;
            } else {
                s.SkipToTagClose();
            }
        }

        /// <summary>
        /// Entered with Position just after the element name in its start tag; bScanEndTag tells
        /// the caller whether content and an end tag follow that it must consume.
        /// </summary>
        internal static CLIENT_ID_DEFINITION Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            var o = new CLIENT_ID_DEFINITION();
            // These flags record whether S, T and UUID have been read, so a second occurrence of
            // any of them throws DuplicateAttribute.
            bool fIS = false;
            bool fOS = false;
            bool fUUID = false;
            for (; ;) {
                s.SkipWhiteSpace();
                // Five characters covers the longest prefix tested, "UUID=".
                s.EnsureAvailable(5);
                s.Name = "S";
                if (Matches(s, 0, "S=")) {
                    s.Position += 2;
                    if (fIS) {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentPosition);
                    } else {
                        o.m_S = s.ReadAttributeValue();
                        fIS = true;
                    }
                } else {
                    s.Name = "T";
                    if (Matches(s, 0, "T=")) {
                        s.Position += 2;
                        if (fOS) {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentPosition);
                        } else {
                            o.m_T = s.ReadAttributeValue();
                            fOS = true;
                        }
                    } else {
                        s.Name = "UUID";
                        if (Matches(s, 0, "UUID=")) {
                            s.Position += 5;
                            if (fUUID) {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.CurrentPosition);
                            } else {
                                o.m_UUID = s.ReadAttributeValue();
                                fUUID = true;
                            }
                        } else {
                            // The loop ends only at '>' or "/>"; any other attribute is passed
                            // over by SkipAttribute, so unknown attributes are ignored rather than
                            // rejected.
                            if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) {
                                break;
                            } else {
                                s.SkipAttribute();
                            }
                        }
                    }
                }
            }
            s.Name = null;
            // A plain '>' means content follows; otherwise ScanTagEnd handles the rest of the tag
            // and its result becomes the end-tag flag.
            if (CharAt(s, 0) == '>') {
                s.Position++;
                bScanEndTag = true;
            } else {
                bScanEndTag = s.ScanTagEnd();
            }
            // When the flag is false no children are read and the object keeps only its
            // attributes.
            if (bScanEndTag) {
                // SHORT-NAME is the only required child: if it is not the first element,
                // ElementRequired is thrown. When a child's Scan reports content, its end tag is
                // consumed here.
                if (ScanStartTag(s, "SHORT-NAME")) {
                    bool endTag;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "SHORT-NAME");
                    }
                } else {
                    throw new XmlScanException(Error.ElementRequired, "SHORT-NAME", s.CurrentPosition);
                }
                // Pops the name pushed by ScanStartTag; this runs after every attempt so Index
                // stays balanced whether or not the child was present.
                --s.Index;
                // The remaining children are optional; an absent one leaves its field null and the
                // position moves only past skipped whitespace.
                if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS")) {
                    bool endTag;
                    o.m_SHORT_NAME_FRAGMENTS = CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "LONG-NAME")) {
                    bool endTag;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "LONG-NAME");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "DESC")) {
                    bool endTag;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "DESC");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "CATEGORY")) {
                    bool endTag;
                    o.m_CATEGORY = CATEGORY_STRING.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "CATEGORY");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "ADMIN-DATA")) {
                    bool endTag;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "ADMIN-DATA");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "INTRODUCTION")) {
                    bool endTag;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "INTRODUCTION");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "ANNOTATIONS")) {
                    bool endTag;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "ANNOTATIONS");
                    }
                }
                --s.Index;
                // Children must appear in this order: a CLIENT-ID placed before ANNOTATIONS, for
                // example, has already been passed over when its slot comes, so it is left unread.
                if (ScanStartTag(s, "CLIENT-ID")) {
                    bool endTag;
                    o.m_CLIENT_ID = NUMERICAL_VALUE.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "CLIENT-ID");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "CLIENT-SERVER-OPERATION-IREF")) {
                    bool endTag;
                    o.m_CLIENT_SERVER_OPERATION_IREF = OPERATION_IN_SYSTEM_INSTANCE_REF.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "CLIENT-SERVER-OPERATION-IREF");
                    }
                }
                --s.Index;
                if (ScanStartTag(s, "VARIATION-POINT")) {
                    bool endTag;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out endTag);
                    if (endTag) {
                        ScanEndTag(s, "VARIATION-POINT");
                    }
                }
                --s.Index;
                // Skips trailing whitespace so that the caller's ScanEndTag finds '<' at offset 0;
                // this element's own end tag is left for the caller.
                s.SkipWhiteSpace();
            } else {
                s.SkipWhiteSpace();
            }
            return o;
        }
    }
}
