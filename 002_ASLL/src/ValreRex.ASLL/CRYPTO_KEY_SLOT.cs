/*
 * Maps a CRYPTO-KEY-SLOT XML element to a C# object and writes that object back out. The public
 * ToXml and FromXml(string) entry points both call LibraryGuard.Instance.Check() first and then
 * pass work to the internal WriteXml and FromXml(XmlScanner, out bool). WriteXml emits the S, T
 * and UUID attributes and then each non-null child element in a fixed order. FromXml reads the
 * attributes in any order and then looks for the children in that same fixed order. ReadStartTag,
 * ReadEndTag, IsAt and CharAt read characters straight from the scanner's buffer, so each match
 * must be preceded by a Reserve covering the characters it inspects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class CRYPTO_KEY_SLOT : ARIdentifiable {
        /// <summary>
        /// Each field holds one optional child element. WriteXml skips any field that is null, and
        /// FromXml leaves a field null when its element is absent from the input.
        /// </summary>
        protected CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BOOLEAN m_ALLOCATE_SHADOW_COPY;
        protected STRING m_CRYPTO_ALG_ID;
        protected CRYPTO_OBJECT_TYPE_ENUM m_CRYPTO_OBJECT_TYPE;
        protected CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION m_KEY_SLOT_ALLOWED_MODIFICATION;
        protected CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES m_KEY_SLOT_CONTENT_ALLOWED_USAGES;
        protected POSITIVE_INTEGER m_SLOT_CAPACITY;
        protected CRYPTO_KEY_SLOT_TYPE_ENUM m_SLOT_TYPE;

        public CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public BOOLEAN ALLOCATE_SHADOW_COPY {
            get {
                return m_ALLOCATE_SHADOW_COPY;
            }
            set {
                m_ALLOCATE_SHADOW_COPY = value;
            }
        }

        public STRING CRYPTO_ALG_ID {
            get {
                return m_CRYPTO_ALG_ID;
            }
            set {
                m_CRYPTO_ALG_ID = value;
            }
        }

        public CRYPTO_OBJECT_TYPE_ENUM CRYPTO_OBJECT_TYPE {
            get {
                return m_CRYPTO_OBJECT_TYPE;
            }
            set {
                m_CRYPTO_OBJECT_TYPE = value;
            }
        }

        public CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION KEY_SLOT_ALLOWED_MODIFICATION {
            get {
                return m_KEY_SLOT_ALLOWED_MODIFICATION;
            }
            set {
                m_KEY_SLOT_ALLOWED_MODIFICATION = value;
            }
        }

        public CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES KEY_SLOT_CONTENT_ALLOWED_USAGES {
            get {
                return m_KEY_SLOT_CONTENT_ALLOWED_USAGES;
            }
            set {
                m_KEY_SLOT_CONTENT_ALLOWED_USAGES = value;
            }
        }

        public POSITIVE_INTEGER SLOT_CAPACITY {
            get {
                return m_SLOT_CAPACITY;
            }
            set {
                m_SLOT_CAPACITY = value;
            }
        }

        public CRYPTO_KEY_SLOT_TYPE_ENUM SLOT_TYPE {
            get {
                return m_SLOT_TYPE;
            }
            set {
                m_SLOT_TYPE = value;
            }
        }

        /// <summary>
        /// Writes the element through WriteXml and then adds a CRLF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            LibraryGuard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size so the writer can reserve space once up front; each
            // attribute value is counted at eight units per character. For example, tag
            // "CRYPTO-KEY-SLOT" (15 characters), no S or T, and a 36-character UUID gives
            // 5+15+5+0+5+0+8+288+15+12 = 353.
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 15 + 12;
            sbXml.Reserve((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type, so a reader expecting a different type can still
            // identify it.
            if (sType != "CRYPTO-KEY-SLOT") {
                sbXml.Append(" xsi:type=\"CRYPTO-KEY-SLOT\"");
            }
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The children below are written in the same order that FromXml expects them, which
            // lets output written here be read back by FromXml.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ALLOCATE_SHADOW_COPY != null) {
                m_ALLOCATE_SHADOW_COPY.ToXml(sbXml, "ALLOCATE-SHADOW-COPY", "BOOLEAN");
            }
            if (m_CRYPTO_ALG_ID != null) {
                m_CRYPTO_ALG_ID.ToXml(sbXml, "CRYPTO-ALG-ID", "STRING");
            }
            if (m_CRYPTO_OBJECT_TYPE != null) {
                m_CRYPTO_OBJECT_TYPE.ToXml(sbXml, "CRYPTO-OBJECT-TYPE", "CRYPTO-OBJECT-TYPE-ENUM");
            }
            if (m_KEY_SLOT_ALLOWED_MODIFICATION != null) {
                m_KEY_SLOT_ALLOWED_MODIFICATION.ToXml(sbXml, "KEY-SLOT-ALLOWED-MODIFICATION", "CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION");
            }
            if (m_KEY_SLOT_CONTENT_ALLOWED_USAGES != null) {
                m_KEY_SLOT_CONTENT_ALLOWED_USAGES.ToXml(sbXml, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
            }
            if (m_SLOT_CAPACITY != null) {
                m_SLOT_CAPACITY.ToXml(sbXml, "SLOT-CAPACITY", "POSITIVE-INTEGER");
            }
            if (m_SLOT_TYPE != null) {
                m_SLOT_TYPE.ToXml(sbXml, "SLOT-TYPE", "CRYPTO-KEY-SLOT-TYPE-ENUM");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is CRYPTO-KEY-SLOT. The scanner is disposed by
        /// the using block, and the end-tag flag from the inner parser is discarded.
        /// </summary>
        public static CRYPTO_KEY_SLOT FromXml(string sXml) {
            LibraryGuard.Instance.Check();
            using (XmlScanner s = new XmlScanner(sXml, "CRYPTO-KEY-SLOT", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the UTF-16 character at offset characters past the scanner position. The buffer is
        /// addressed in bytes, so the index is doubled. No bounds check is made, so callers must
        /// Reserve enough characters first.
        /// </summary>
        private static unsafe char CharAt(XmlScanner s, uint offset) {
            return *(char*)(s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Compares text character by character at the current position and returns false at the
        /// first mismatch. It does not advance the position.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string text) {
            for (int i = 0; i < text.Length; i++) {
                if (CharAt(s, (uint)i) != text[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tries to match "&lt;tag" at the next non-whitespace position. On success it advances
        /// past the name, leaving any attributes unread. It pushes tag onto ElementStack and raises
        /// ElementDepth even when the match fails, so every caller decrements ElementDepth after
        /// each attempt to keep the depth balanced.
        /// </summary>
        private static bool ReadStartTag(XmlScanner s, string tag) {
            s.SkipWhitespace();
            s.ElementDepth++;
            s.ElementStack[s.ElementDepth] = tag;
            // Tag.Length + 2 covers the '<', the name, and the one extra character that IsNameEnd
            // inspects.
            s.Reserve(tag.Length + 2);
            // IsNameEnd checks the character after the name so that a longer name sharing a prefix
            // is not accepted. For example, "<SHORT-NAME-FRAGMENTS" does not match "SHORT-NAME".
            if (IsAt(s, "<" + tag) && s.IsNameEnd((uint)(tag.Length + 1))) {
                s.Position += (uint)(tag.Length + 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes "&lt;/tag" and its closing '&gt;'. A mismatched name goes to
        /// ThrowEndTagMismatch.
        /// </summary>
        private static void ReadEndTag(XmlScanner s, string tag) {
            // Reserves tag.Length + 3 characters: two for "</", the name itself, and one more for
            // the '>' test after advancing.
            s.Reserve(tag.Length + 3);
            if (!IsAt(s, "</" + tag)) {
                s.ThrowEndTagMismatch(tag);
            }
            s.Position += (uint)(tag.Length + 2);
            if (CharAt(s, 0u) == '>') {
                s.Position++;
            }
            else {
                // Any characters between the name and the closing '>', such as whitespace, are
                // handed to SkipToTagEnd.
                s.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Parses from a scanner positioned just after the element name. On return, bScanEndTag
        /// tells the caller whether content and an end tag follow; the caller uses it the same way
        /// this method uses bNotNull from each child parser, reading the child's end tag only when
        /// it is true.
        /// </summary>
        internal static CRYPTO_KEY_SLOT FromXml(XmlScanner s, out bool bScanEndTag) {
            CRYPTO_KEY_SLOT m = new CRYPTO_KEY_SLOT();
            bool bool_S = false;
            bool bool_T = false;
            bool bool_UUID = false;
            // Attribute loop: S, T and UUID may appear in any order, and each may appear at most
            // once. Unrecognised attributes, such as xsi:type, are skipped. The loop ends at '>'
            // or "/>".
            for ( ; ; ) {
                s.SkipWhitespace();
                // Five characters is enough for the longest literal tested here, "UUID=", and for
                // the two-character "/>" test.
                s.Reserve(5);
                // CurrentAttribute is set before each attempted match and cleared to null once the
                // loop ends.
                s.CurrentAttribute = "S";
                if (IsAt(s, "S=")) {
                    s.Position += 2u;
                    // The flag is checked after the name has been consumed, so a second S
                    // attribute throws DoubleAttribute with the scanner's location at that point.
                    if (bool_S) {
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.Location);
                    }
                    m.m_S = s.ReadAttributeValue();
                    bool_S = true;
                }
                else {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, "T=")) {
                        s.Position += 2u;
                        if (bool_T) {
                            throw new XmlScanException(Error.DoubleAttribute, "T", s.Location);
                        }
                        m.m_T = s.ReadAttributeValue();
                        bool_T = true;
                    }
                    else {
                        s.CurrentAttribute = "UUID";
                        if (IsAt(s, "UUID=")) {
                            s.Position += 5u;
                            if (bool_UUID) {
                                throw new XmlScanException(Error.DoubleAttribute, "UUID", s.Location);
                            }
                            m.m_UUID = s.ReadAttributeValue();
                            bool_UUID = true;
                        }
                        else if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>')) {
                            break;
                        }
                        else {
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // If the start tag ends with a plain '>', content follows. Otherwise ReadStartTagEnd
            // decides, and when it returns false no children are parsed and the object keeps only
            // its attributes.
            bScanEndTag = true;
            if (CharAt(s, 0u) == '>') {
                s.Position++;
            }
            else {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag) {
                // SHORT-NAME is the only required child; a missing one throws MissingSubElement
                // before ElementDepth is decremented. The remaining children are optional and are
                // tried once each in this order, so an element that appears earlier than this
                // sequence expects is not matched.
                if (ReadStartTag(s, "SHORT-NAME")) {
                    bool bNotNull;
                    m.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "SHORT-NAME");
                    }
                }
                else {
                    throw new XmlScanException(Error.MissingSubElement, "SHORT-NAME", s.Location);
                }
                // Each ReadStartTag call raises ElementDepth whether or not it matched, so the
                // depth is brought back down after every attempt.
                s.ElementDepth--;
                if (ReadStartTag(s, "SHORT-NAME-FRAGMENTS")) {
                    bool bNotNull;
                    m.m_SHORT_NAME_FRAGMENTS = CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "LONG-NAME")) {
                    bool bNotNull;
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "LONG-NAME");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "DESC")) {
                    bool bNotNull;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "DESC");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "CATEGORY")) {
                    bool bNotNull;
                    m.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "CATEGORY");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "ADMIN-DATA")) {
                    bool bNotNull;
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "ADMIN-DATA");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "INTRODUCTION")) {
                    bool bNotNull;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "INTRODUCTION");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "ANNOTATIONS")) {
                    bool bNotNull;
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "ANNOTATIONS");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "ALLOCATE-SHADOW-COPY")) {
                    bool bNotNull;
                    m.m_ALLOCATE_SHADOW_COPY = BOOLEAN.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "ALLOCATE-SHADOW-COPY");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "CRYPTO-ALG-ID")) {
                    bool bNotNull;
                    m.m_CRYPTO_ALG_ID = STRING.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "CRYPTO-ALG-ID");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "CRYPTO-OBJECT-TYPE")) {
                    bool bNotNull;
                    m.m_CRYPTO_OBJECT_TYPE = CRYPTO_OBJECT_TYPE_ENUM.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "CRYPTO-OBJECT-TYPE");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "KEY-SLOT-ALLOWED-MODIFICATION")) {
                    bool bNotNull;
                    m.m_KEY_SLOT_ALLOWED_MODIFICATION = CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "KEY-SLOT-ALLOWED-MODIFICATION");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "KEY-SLOT-CONTENT-ALLOWED-USAGES")) {
                    bool bNotNull;
                    m.m_KEY_SLOT_CONTENT_ALLOWED_USAGES = CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "SLOT-CAPACITY")) {
                    bool bNotNull;
                    m.m_SLOT_CAPACITY = POSITIVE_INTEGER.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "SLOT-CAPACITY");
                    }
                }
                s.ElementDepth--;
                if (ReadStartTag(s, "SLOT-TYPE")) {
                    bool bNotNull;
                    m.m_SLOT_TYPE = CRYPTO_KEY_SLOT_TYPE_ENUM.FromXml(s, out bNotNull);
                    if (bNotNull) {
                        ReadEndTag(s, "SLOT-TYPE");
                    }
                }
                s.ElementDepth--;
                // Skips whitespace before the element's own end tag, which the caller reads only
                // when bScanEndTag is true.
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return m;
        }
    }
}
