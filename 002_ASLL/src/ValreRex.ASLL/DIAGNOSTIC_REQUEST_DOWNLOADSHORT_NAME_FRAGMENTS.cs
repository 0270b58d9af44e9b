/*
 * Converts two XML element types to and from C# objects: a container holding a list of
 * SHORT_NAME_FRAGMENT children, and a reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. Writing runs ToXml
 * then WriteXmlContent, which reserves an estimated size on the XmlStreamWriter before appending
 * tags and escaped text. Reading runs FromXml then ReadXml, which wraps the string in an
 * XmlStreamScanner and walks its UTF-16 buffer by pointer, comparing several characters at once
 * against fixed constants. A parent reads a child's end tag only when the child's ReadXml reports
 * true through bScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    
    public partial class DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Stays null when no child was read, and WriteXmlContent then emits only the start and end
        /// tags.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        /// <summary>
        /// Adds a CRLF after the element so the next sibling starts on a new line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ProductLicense.Verify();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the start tag's punctuation plus the tag name; with
            // "SHORT-NAME-FRAGMENTS" (20 characters) this is 25, and each child reserves its own
            // space when it is written.
            int size = 5 + sTag.Length;
            sbXml.EnsureSize((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if ((this.m_SHORT_NAME_FRAGMENT != null)) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT) {
                    // Null entries in the list are skipped, so they produce no output and are not
                    // written as empty elements.
                    if ((fragment != null)) {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendXmlEndTag(sTag);
        }
        
        public static DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            ProductLicense.Verify();
            // The scanner is created for the root element name and disposed by the using block
            // once ReadXml returns.
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS.ReadXml(scanner, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner just past the element name; only what follows the name is scanned
        /// here. The element that stops the child loop, including this element's own end tag, is
        /// left for the caller to consume.
        /// </summary>
        internal unsafe static DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Single-character fast path on the current position: on a match the position steps
            // over that one character and a body is assumed; otherwise ScanEndOfStartTag decides
            // whether a body follows.
            if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) == 62) {
                s.Position = (s.Position + 1u);
            }
            else {
                bScanEndTag = s.ScanEndOfStartTag();
            }
            // When there is no body, the result is returned with a null list.
            if (bScanEndTag) {
                s.Depth = (s.Depth + 1u);
                // Pushes the child name one level deeper so the scanner's error reporting can see
                // the expected tag; the matching pop happens after the loop.
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                for (; true; ) {
                    s.SkipWhitespace();
                    // Guarantees 21 readable characters, enough for the 20-character name compare
                    // plus the IsNameEnd check at offset 20.
                    s.EnsureSize(21);
                    // The first two character checks are cheap filters before the OR-ed
                    // differences of the wider reads; any nonzero difference, or a name that
                    // continues past offset 20, ends the list.
                    if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) != 60
                                || *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) != 83
                                || ((*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) - 23081287397408851L)
                                | (*(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2uL)) - 18296208496590932L)
                                | (*(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2uL)) - 19703441647796301L)
                                | (*(long*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2uL)) - 21673878153658450L)
                                | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 17u) * 2uL)) - 5111877u)
                                | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 19u) * 2uL)) - 84)) != 0L
                                || s.IsNameEnd(20u) == false) {
                        break;
                    }
                    // Skips the 20 characters just matched so the child's ReadXml starts right
                    // after the name, as it expects.
                    s.Position = (s.Position + 20u);
                    // The list is created lazily on the first child so an empty container keeps a
                    // null list.
                    if ((result.m_SHORT_NAME_FRAGMENT == null)) {
                        result.m_SHORT_NAME_FRAGMENT = (new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>());
                    }
                    bool bFragmentEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bFragmentEndTag));
                    // Only a child that opened a body leaves its end tag for the parent to check
                    // here.
                    if (bFragmentEndTag) {
                        // 22 characters covers the 21-character end-tag compare plus the
                        // terminator check at offset 21.
                        s.EnsureSize(22);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2uL)) - 3080252u)
                                        | (*(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2uL)) - 23081287397408851L)
                                        | (*(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2uL)) - 18296208496590932L)
                                        | (*(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2uL)) - 19703441647796301L)
                                        | (*(long*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2uL)) - 21673878153658450L)
                                        | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 18u) * 2uL)) - 5111877u)
                                        | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 20u) * 2uL)) - 84)) 
                                        != 0L) {
                            // Any difference in the compared characters means the closing tag does
                            // not belong to the child just read.
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Position = (s.Position + 21u);
                        // Same one-character fast path as for start tags; otherwise SkipToTagEnd
                        // advances over whatever remains before the tag closes.
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) == 62) {
                            s.Position = (s.Position + 1u);
                        }
                        else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Shrinks the list's capacity to its count once all children are read.
                if ((result.m_SHORT_NAME_FRAGMENT != null)) {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the level pushed before the loop so the caller sees its own depth again.
                s.Depth = (s.Depth - 1u);
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
    
    public partial class DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF : ValreRex.ASLL.ARRefBase {
        
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        
        protected string m_Value;
        
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST {
            
            get {
                return this.m_DEST;
            }
            
            set {
                this.m_DEST = value;
            }
        }
        
        public string Value {
            
            get {
                return this.m_Value;
            }
            
            set {
                this.m_Value = value;
            }
        }
        
        /// <summary>
        /// Overrides the base writer; sType is the type name the caller expects, which controls
        /// whether xsi:type is emitted.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            ProductLicense.Verify();
            this.WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Upper-bound estimate: fixed overhead for the tag, xsi:type, DEST and the closing
            // tag, plus 8 per character of each non-null attribute; with all attributes null and
            // sTag "ACCESS-PERMISSION-REF" (21 characters) it is 168.
            int size = 5 + sTag.Length + 8 + 28 + 5 + (((this.m_S != null) ? (this.m_S.Length * 8) : 0)) + 5 + (((this.m_T != null) ? (this.m_T.Length * 8) : 0)) + 8 + (((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0)) + 19 + (((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0)) + 9 + (((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0)) + 48 + 12;
            sbXml.EnsureSize((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own element type.
            if ((sType != "DIAGNOSTIC-REQUEST-DOWNLOADACCESS-PERMISSION-REF")) {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOADACCESS-PERMISSION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST text is looked up only for enum values below 1; any other value writes DEST=""
            // with nothing between the quotes.
            if (((int)this.m_DEST < 1)) {
                sbXml.AppendEnumText(XmlEnumNames.DiagnosticAccessPermissionSubtypes[(int)this.m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, so a null and an
            // absent attribute round-trip the same way.
            if ((this.m_S != null)) {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlText(this.m_S);
                sbXml.Append('"');
            }
            if ((this.m_T != null)) {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlText(this.m_T);
                sbXml.Append('"');
            }
            if ((this.m_BASE != null)) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlText(this.m_BASE);
                sbXml.Append('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null)) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlText(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if ((this.m_INDEX != null)) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlText(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value yields an element with no content between the tags.
            if ((this.m_Value != null)) {
                sbXml.AppendXmlText(this.m_Value);
            }
            sbXml.AppendXmlEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone element by constructing a scanner for the element name and
        /// delegating to ReadXml.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF FromXml(string sXml) {
            ProductLicense.Verify();
            using (XmlScanner scanner = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false)) {
                bool bScanEndTag;
                return DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF.ReadXml(scanner, out bScanEndTag);
            }
        }
        
        internal unsafe static DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF ReadXml(XmlScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF result = new DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF();
            // One flag per known attribute, used to reject repeats and, for DEST, to enforce
            // presence after the loop.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            for (; true; ) {
                s.SkipWhitespace();
                // 16 characters is the widest compare in the loop, the BLUEPRINT-VALUE branch.
                s.EnsureSize(16);
                // Each branch sets CurrentAttribute before its test, so the scanner holds the name
                // of the attribute being tried.
                s.CurrentAttribute = "DEST";
                // The check at offset 1 filters cheaply before the wider compare; on a match the
                // position moves past the five matched characters to the value.
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) == 69 
                            && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2uL)) - 23644254530502724L) 
                            | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2uL)) - 61)) 
                            == 0L) {
                    s.Position = (s.Position + 5u);
                    // A second occurrence throws DuplicateAttribute rather than overwriting the
                    // first value.
                    if (bDest) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.Location);
                    }
                    // ReadEnumAttribute maps the value text through the same name table the writer
                    // uses, and its result is cast to the enum.
                    result.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnumAttribute(XmlEnumNames.DiagnosticAccessPermissionSubtypes);
                    bDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // A single 32-bit read compares two characters at once, one-letter names needing
                // no wider compare.
                if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2uL)) 
                            == 3997779u) {
                    s.Position = (s.Position + 2u);
                    if (bS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2uL)) 
                            == 3997780u) {
                    s.Position = (s.Position + 2u);
                    if (bT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) == 65 
                            && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2uL)) - 19422129879580738L) 
                            | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2uL)) - 61)) 
                            == 0L) {
                    s.Position = (s.Position + 5u);
                    if (bBase) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    bBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Longest branch: four 64-bit reads cover 16 characters, and the position advances
                // by all 16 on a match.
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) == 76 
                            && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2uL)) - 19422138470236226L) 
                            | (*(long*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2uL)) - 21955361721417808L) 
                            | (*(long*)((nint)s.Buffer + (nint)((s.Position + 8u) * 2uL)) - 18296242856329300L) 
                            | (*(long*)((nint)s.Buffer + (nint)((s.Position + 12u) * 2uL)) - 17170269937664076L)) 
                            == 0L) {
                    s.Position = (s.Position + 16u);
                    if (bBlueprintValue) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // One 64-bit and one 32-bit read cover six characters, matching the six-character
                // advance below.
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) == 78 
                            && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2uL)) - 19422065455923273L) 
                            | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2uL)) - 3997784u)) 
                            == 0L) {
                    s.Position = (s.Position + 6u);
                    if (bIndex) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    bIndex = true;
                    continue;
                }
                // Loop ends on a one-character or two-character terminator; the single-character
                // case is the one treated below as opening a body.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) == 62 
                                || (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) == 47 
                                && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2uL)) == 62)) {
                    break;
                }
                // Attributes that match no branch are skipped, so unknown attributes are
                // tolerated.
                s.SkipAttribute();
            }
            // Cleared so later errors are not attributed to the last attribute tried.
            s.CurrentAttribute = null;
            // DEST is required; the error names the element type, not the attribute.
            if ((bDest == false)) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "DIAGNOSTIC-REQUEST-DOWNLOADACCESS-PERMISSION-REF", s.Location);
            }
            bScanEndTag = true;
            if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2uL)) == 62) {
                s.Position = (s.Position + 1u);
            }
            else {
                // ScanEndOfSimpleStartTag decides whether text content follows when the fast
                // one-character check fails.
                bScanEndTag = s.ScanEndOfSimpleStartTag();
            }
            if (bScanEndTag) {
                // Value is the text read first joined with whatever ReadTextToEndTag returns up to
                // the end tag; with no body it stays null.
                string sText = s.ReadText();
                result.m_Value = (sText + s.ReadTextToEndTag());
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
