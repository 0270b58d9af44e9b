/*
 * Writes a J-1939-CLUSTER element as XML text and parses it back from a character scanner. ToXml
 * emits the start tag with optional S, T and UUID attributes, then each non-null child object in a
 * fixed order, then the end tag. The string FromXml wraps the text in a scanner and hands it to
 * the unsafe FromXml. That overload reads attributes in any order, then tries the nine child
 * elements once each, in the same fixed order the writer uses. Only SHORT-NAME is required; the
 * other children stay null when absent, and both directions also use fields inherited from
 * ARIdentifiable, such as m_S and m_SHORT_NAME.
 */
using XmlScanPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_CLUSTER;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child objects to the inherited identifiable fields; in both the writer and the
    /// reader they sit between the inherited children in one fixed element order.
    /// </summary>
    public class J_1939_CLUSTER: ARIdentifiable
    {
        /// <summary>
        /// Written right after SHORT-NAME and read as an optional child; null means the element is
        /// omitted.
        /// </summary>
        protected J_1939_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Null means no VARIATION-POINT element; it is written and read after ANNOTATIONS.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Last child in both writer and reader order; null omits it.
        /// </summary>
        protected J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS m_J_1939_CLUSTER_VARIANTS;

        /// <summary>
        /// Plain accessor pairs with no validation; setting a property to null removes that element
        /// from the next ToXml output.
        /// </summary>
        public J_1939_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS J_1939_CLUSTER_VARIANTS
        {
            get { return m_J_1939_CLUSTER_VARIANTS; }
            set { m_J_1939_CLUSTER_VARIANTS = value; }
        }

        // XML output function.
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended to sbXml.
            XmlRuntime.Check();
            // A CR LF follows the element, so ToXml output ends with a line break, while
            // WriteXmlElement itself appends nothing after its AppendEndTag call.
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.FAST_APPEND_CHARS('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name to write and must be non-null, since sTag.Length is read; sType
        /// is the type the caller expects, and it decides whether an xsi:type attribute is needed.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the reserve for the start tag only: fixed chunks for the brackets and
            // attribute prefixes, plus eight characters per attribute character. For sTag
            // "J-1939-CLUSTER" (14 chars), a 3-char S and no T or UUID, the sum is
            // 5+14+5+24+5+0+8+0+14+12 = 87. Children reserve nothing here; each is written by its
            // own ToXml call.
            int nXml = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 12;
            sbXml.EnsureCapacity((uint)nXml);
            sbXml.FAST_APPEND_CHARS('<');
            sbXml.FAST_APPEND_CHARS(sTag);
            // The type attribute appears only when the expected type differs. Called with sType
            // "J-1939-CLUSTER", the method writes a bare tag; with any other sType it adds
            // xsi:type="J-1939-CLUSTER".
            if (sType != "J-1939-CLUSTER")
            {
                sbXml.FAST_APPEND_CHARS(" xsi:type=\"J-1939-CLUSTER\"");
            }
            // Each attribute is emitted only when its field is non-null, so an empty string still
            // yields S="".
            if (m_S != null)
            {
                sbXml.FAST_APPEND_CHARS(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.FAST_APPEND_CHARS('\"');
            }
            if (m_T != null)
            {
                sbXml.FAST_APPEND_CHARS(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.FAST_APPEND_CHARS('\"');
            }
            if (m_UUID != null)
            {
                sbXml.FAST_APPEND_CHARS(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.FAST_APPEND_CHARS('\"');
            }
            // The start tag is never self-closing; even when every child is null, a separate end
            // tag follows.
            sbXml.FAST_APPEND_CHARS('>', '\r', '\n');
            // Children go out in the order the parser tries them; FromXml reads each child at most
            // once in that order, so changing the sequence here would leave moved elements unread.
            // A null m_SHORT_NAME is simply skipped, yet FromXml throws ERROR_MISSING_ELEMENT when
            // a cluster with content lacks SHORT-NAME.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and J-1939-CLUSTER-VARIANTS go through a
                // two-argument ToXml with no type name, unlike the other children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_J_1939_CLUSTER_VARIANTS != null)
            {
                m_J_1939_CLUSTER_VARIANTS.ToXml(sbXml, "J-1939-CLUSTER-VARIANTS");
            }
            // Closes the element with the same sTag used in the start tag, whatever name the
            // caller chose.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone J-1939-CLUSTER from a string; the scanner is disposed when the using
        /// block ends.
        /// </summary>
        public static J_1939_CLUSTER FromXml(string sXml)
        {
            XmlRuntime.Check();
            J_1939_CLUSTER obj = null;
            using (XmlScanPtr scan = new XmlScanPtr(sXml, "J-1939-CLUSTER", false))
            {
                bool bScanEndTag;
                // The returned end-tag flag is discarded, so no closing-tag check happens in this
                // method; any XmlScanException escapes only after the scanner is disposed.
                obj = FromXml(scan, out bScanEndTag);
            }
            return obj;
        }

        /// <summary>
        /// Reads the rest of a start tag whose name has already been consumed, then the children.
        /// bScanEndTag comes back true when the element has content, and the caller must then match
        /// its closing tag, just as this method does for each of its own children. False means the
        /// start tag already ended the element.
        /// </summary>
        internal unsafe static J_1939_CLUSTER FromXml(XmlScanPtr s, out bool bScanEndTag)
        {
            J_1939_CLUSTER obj = new J_1939_CLUSTER();
            // One flag per recognised attribute, so a second occurrence raises ERROR_REDEFINED
            // instead of overwriting the first value.
            bool bSSet = false;
            bool bTSet = false;
            bool bUuidSet = false;
            // Each pass skips whitespace and tries S, T and UUID in turn. Anything else is either
            // the end of the start tag, which leaves the loop, or an unrecognised attribute, which
            // SkipAttribute passes over, so unknown attributes are tolerated.
            do
            {
                s.SkipWhitespace();
                // Five characters is the widest read below: the UUID test reads a 64-bit value
                // covering four characters, plus one more character at Position + 4.
                s.EnsureCapacity(5);
                // Names the attribute being tried; it is reset to null once the attribute list is
                // finished.
                s.CurrentAttribute = "S";
                // Buffer holds UTF-16 characters, so Position << 1 turns a character index into a
                // byte offset. This 32-bit read compares two characters at once against a packed
                // constant, and on a match Position moves past both.
                if (*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) == 3997779)
                {
                    s.Position += 2;
                    if (bSSet)
                    {
                        throw new XmlScanException(Error.ERROR_REDEFINED, "S", s.Location);
                    }
                    obj.m_S = s.ReadAttributeValue();
                    bSSet = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) == 3997780)
                    {
                        s.Position += 2;
                        if (bTSet)
                        {
                            throw new XmlScanException(Error.ERROR_REDEFINED, "T", s.Location);
                        }
                        obj.m_T = s.ReadAttributeValue();
                        bTSet = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // A single-character check runs first, so the 64-bit read and subtraction
                        // happen only when the first character already fits. The OR of the
                        // differences is zero only when all five characters match, and then
                        // Position += 5 consumes them.
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 85 && ((*(long*)((byte*)(s.Buffer) + (s.Position << 1))) - 19140611954507861 | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 4) << 1))) - 61))) == 0)
                        {
                            s.Position += 5;
                            if (bUuidSet)
                            {
                                throw new XmlScanException(Error.ERROR_REDEFINED, "UUID", s.Location);
                            }
                            obj.m_UUID = s.ReadAttributeValue();
                            bUuidSet = true;
                        }
                        else
                        {
                            // Stops at either a one-character or a two-character terminator of the
                            // start tag; the read at Position + 1 stays within the five characters
                            // ensured above.
                            if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62 || (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 47 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 62))
                            {
                                break;
                            }
                            // An unrecognised attribute is skipped whole, and the loop tries
                            // again.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            while (true);
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // On the one-character terminator the element has content, so the scanner steps past
            // it and bScanEndTag stays true. Otherwise ScanStartTagEnd takes over, and its result
            // decides whether children follow.
            if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Children are read only for an element with content. An element ended within its
            // start tag returns with every child null and skips the SHORT-NAME check, because the
            // missing-element exception lives inside this branch.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child step raises Depth, records the expected name in ElementPath at that
                // depth, and lowers Depth again afterwards, so ElementPath[Depth] names the
                // element being tried and Depth is back at its entry value on return.
                s.Depth += 1;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve characters cover the whole start-tag test: the 32-bit read at Position +
                // 9 spans characters 9 and 10, and IsNameEnd looks at character 11.
                s.EnsureCapacity(12);
                // Two single-character pre-checks come first, then the OR of the 64-bit and 32-bit
                // differences over the tag name. The constants compared here are the same ones the
                // SHORT-NAME-FRAGMENTS test uses for its first eleven characters, so IsNameEnd(11)
                // is what keeps a SHORT-NAME-FRAGMENTS tag from being taken as SHORT-NAME.
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 83 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 23081287397408851 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 18296208496590932 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 4522061))) == 0 && s.IsNameEnd(11))
                {
                    // Skips the opening bracket and the ten-character name; IDENTIFIER.FromXml
                    // then reads the child's attributes from here.
                    s.Position += 11;
                    bool bIDENTIFIERScanEndTag;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bIDENTIFIERScanEndTag);
                    // The child reported content, so its closing tag is verified here rather than
                    // by the child.
                    if (bIDENTIFIERScanEndTag)
                    {
                        // Thirteen characters are needed: the end-tag compare spans characters 0
                        // to 11, and after Position += 12 one more character is inspected.
                        s.EnsureCapacity(13);
                        // The leading 32-bit value checks the two-character closing-tag prefix,
                        // and the rest repeats the name constants from the start-tag test, shifted
                        // by one. Any nonzero difference means the closing tag names a different
                        // element.
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 23081287397408851 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 18296208496590932 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 4522061))) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Moves past the prefix and the name. A single terminator character is
                        // stepped over directly; anything else is left to SkipToTagEnd.
                        s.Position += 12;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error; every later child
                    // has no else branch and is simply left null.
                    throw new XmlScanException(Error.ERROR_MISSING_ELEMENT, "SHORT-NAME", s.Location);
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCapacity(22);
                // Optional child. The constants at Position + 1 and + 5 match those in the
                // SHORT-NAME test, and three more 64-bit reads cover the rest, for 21 characters
                // in all, followed by IsNameEnd(21).
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 83 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 23081287397408851 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 18296208496590932 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 19703441647796301 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 13) << 1))) - 21673878153658450 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 17) << 1))) - 23362783849349189) == 0 && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    bool bJ_1939_CLUSTERSHORT_NAME_FRAGMENTSScanEndTag;
                    obj.m_SHORT_NAME_FRAGMENTS = J_1939_CLUSTERSHORT_NAME_FRAGMENTS.FromXml(s, out bJ_1939_CLUSTERSHORT_NAME_FRAGMENTSScanEndTag);
                    if (bJ_1939_CLUSTERSHORT_NAME_FRAGMENTSScanEndTag)
                    {
                        s.EnsureCapacity(23);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 23081287397408851 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 18296208496590932 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 19703441647796301 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 14) << 1))) - 21673878153658450 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 18) << 1))) - 23362783849349189) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                // Children must appear in this order. If DESC comes before LONG-NAME in the input,
                // the LONG-NAME test fails and leaves m_LONG_NAME null, and DESC is then read. A
                // LONG-NAME after it is never matched because no later step tests for it, so it
                // stays unread at the current position.
                s.ElementPath[s.Depth] = "LONG-NAME";
                // Eleven characters are needed: the last one read is at Position + 9, and
                // IsNameEnd inspects Position + 10.
                s.EnsureCapacity(11);
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 76 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 19985058359083084 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 21673852384706605 | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 69))) == 0 && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    bool bMULTILANGUAGE_LONG_NAMEScanEndTag;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bMULTILANGUAGE_LONG_NAMEScanEndTag);
                    if (bMULTILANGUAGE_LONG_NAMEScanEndTag)
                    {
                        s.EnsureCapacity(12);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 19985058359083084 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 21673852384706605 | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 69))) != 0)
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "DESC";
                s.EnsureCapacity(6);
                // This name fits in a single 64-bit read of four characters after the bracket, so
                // one subtraction decides the match before IsNameEnd(5).
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 68 && (*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 18859179926421572 == 0 && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHScanEndTag;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHScanEndTag);
                    if (bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHScanEndTag)
                    {
                        s.EnsureCapacity(7);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 18859179926421572) != 0)
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "CATEGORY";
                // Ten characters cover the bracket, eight name characters read as two 64-bit
                // values, and the character IsNameEnd(9) inspects.
                s.EnsureCapacity(10);
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 67 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 19422134174548035 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 25051625119744071) == 0 && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    bool bCATEGORY_STRINGScanEndTag;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCATEGORY_STRINGScanEndTag);
                    if (bCATEGORY_STRINGScanEndTag)
                    {
                        s.EnsureCapacity(11);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 19422134174548035 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 25051625119744071) != 0)
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                // Same pattern as the steps above: set ElementPath, ensure enough characters, test
                // the start tag, and delegate to the child's FromXml. The closing tag is checked
                // only when the child reports content.
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 65 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 20548004016816193 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 18296165546917966 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 4259924))) == 0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bADMIN_DATAScanEndTag;
                    obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bADMIN_DATAScanEndTag);
                    if (bADMIN_DATAScanEndTag)
                    {
                        s.EnsureCapacity(13);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 20548004016816193 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 18296165546917966 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 4259924))) != 0)
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                s.EnsureCapacity(14);
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 73 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 23081308872638537 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 18859188516290639 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 21955387490631764) == 0 && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    bool bDOCUMENTATION_BLOCKScanEndTag;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bDOCUMENTATION_BLOCKScanEndTag);
                    if (bDOCUMENTATION_BLOCKScanEndTag)
                    {
                        s.EnsureCapacity(15);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 23081308872638537 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 18859188516290639 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 21955387490631764) != 0)
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                // The name is split into 64-bit, 64-bit, 32-bit and 16-bit reads, 4 + 4 + 2 + 1 =
                // 11 characters. With the bracket, IsNameEnd checks offset 12, and thirteen
                // characters are ensured.
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 65 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 22236858172702785 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 20548034081390676 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 5111887)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 11) << 1))) - 83))) == 0 && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    bool bANNOTATIONSScanEndTag;
                    obj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bANNOTATIONSScanEndTag);
                    if (bANNOTATIONSScanEndTag)
                    {
                        s.EnsureCapacity(14);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 22236858172702785 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 20548034081390676 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 5111887)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 12) << 1))) - 83))) != 0)
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // Reads of 4 + 4 + 4 + 2 + 1 = 15 name characters after the bracket, so IsNameEnd
                // checks offset 16 within the seventeen ensured characters.
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 86 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 20548025491456086 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 22236836698259521 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 22236866760474702 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 13) << 1))) - 5111881)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 15) << 1))) - 84))) == 0 && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    bool bVARIATION_POINTScanEndTag;
                    obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVARIATION_POINTScanEndTag);
                    if (bVARIATION_POINTScanEndTag)
                    {
                        s.EnsureCapacity(18);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 20548025491456086 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 22236836698259521 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 22236866760474702 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 14) << 1))) - 5111881)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 16) << 1))) - 84))) != 0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementPath[s.Depth] = "J-1939-CLUSTER-VARIANTS";
                // Twenty-five characters: the bracket, a name read as five 64-bit values plus a
                // 32-bit and a 16-bit value (20 + 2 + 1 = 23), and the IsNameEnd character at 24.
                s.EnsureCapacity(25);
                if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 60 && *((ushort*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) == 74 && ((*(long*)((byte*)(s.Buffer) + ((s.Position + 1) << 1))) - 16044284128854090 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 5) << 1))) - 18859016716877875 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 9) << 1))) - 23644254531551308 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 13) << 1))) - 24207041276018757 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 17) << 1))) - 18296187024179265 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 21) << 1))) - 5505102)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 23) << 1))) - 83))) == 0 && s.IsNameEnd(24))
                {
                    s.Position += 24;
                    bool bJ_1939_CLUSTERJ_1939_CLUSTER_VARIANTSScanEndTag;
                    obj.m_J_1939_CLUSTER_VARIANTS = J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS.FromXml(s, out bJ_1939_CLUSTERJ_1939_CLUSTER_VARIANTSScanEndTag);
                    if (bJ_1939_CLUSTERJ_1939_CLUSTER_VARIANTSScanEndTag)
                    {
                        // Twenty-six characters: the two-character prefix and the 23-character
                        // name, plus the terminator inspected after Position += 25.
                        s.EnsureCapacity(26);
                        if ((*((uint*)((byte*)(s.Buffer) + (s.Position << 1))) - 3080252 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 2) << 1))) - 16044284128854090 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 6) << 1))) - 18859016716877875 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 10) << 1))) - 23644254531551308 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 14) << 1))) - 24207041276018757 | (*(long*)((byte*)(s.Buffer) + ((s.Position + 18) << 1))) - 18296187024179265 | (int)((*((uint*)((byte*)(s.Buffer) + ((s.Position + 22) << 1))) - 5505102)) | (int)((*((ushort*)((byte*)(s.Buffer) + ((s.Position + 24) << 1))) - 83))) != 0)
                        {
                            s.ThrowEndTagMismatch("J-1939-CLUSTER-VARIANTS");
                        }
                        s.Position += 25;
                        if (*((ushort*)((byte*)(s.Buffer) + (s.Position << 1))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // After the last child the method skips trailing whitespace but leaves the
                // cluster's own closing tag unread, for the caller to check as this method does
                // for its children.
                s.Depth -= 1;
                s.SkipWhitespace();
            }
            else
            {
                // The element ended in its start tag, so only whitespace is skipped.
                s.SkipWhitespace();
            }
            // Returns whatever was found; absent optional children and attributes remain null.
            return obj;
        }
    }
}
