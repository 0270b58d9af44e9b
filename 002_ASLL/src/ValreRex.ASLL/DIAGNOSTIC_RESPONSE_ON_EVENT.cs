/*
 * Converts one DIAGNOSTIC-RESPONSE-ON-EVENT XML element to and from an object that holds its
 * optional child parts. WriteXml writes the start tag with the optional S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag; ToXml wraps it with the license
 * check and a trailing line break. Scan reads the same layout from a shared XmlStreamScanner. It
 * loops over attributes, then tries each child in that same order, handing each one to the child
 * type's Scan, which advances the same scanner position. FromXml is the entry point for a whole
 * string. Scanner Position and Depth are shared state that each step advances and then restores.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_RESPONSE_ON_EVENT : ARIdentifiable
    {

        #region Fields
        /// <summary>
        /// Children added on top of the inherited identity fields. Null means the element was
        /// absent when read, and it is skipped when written; the properties below only get and set
        /// these fields.
        /// </summary>
        protected DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS m_EVENTS;
        protected DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS m_EVENT_WINDOWS;
        protected DIAGNOSTIC_RESPONSE_ON_EVENT_ACTION_ENUM m_RESPONSE_ON_EVENT_ACTION;
        protected DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF m_RESPONSE_ON_EVENT_CLASS_REF;
        protected DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM m_STORE_EVENT_SUPPORT;
        #endregion

        #region Properties
        public DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }

        public DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS EVENTS
        {
            get
            {
                return m_EVENTS;
            }
            set
            {
                m_EVENTS = value;
            }
        }

        public DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS EVENT_WINDOWS
        {
            get
            {
                return m_EVENT_WINDOWS;
            }
            set
            {
                m_EVENT_WINDOWS = value;
            }
        }

        public DIAGNOSTIC_RESPONSE_ON_EVENT_ACTION_ENUM RESPONSE_ON_EVENT_ACTION
        {
            get
            {
                return m_RESPONSE_ON_EVENT_ACTION;
            }
            set
            {
                m_RESPONSE_ON_EVENT_ACTION = value;
            }
        }

        public DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF RESPONSE_ON_EVENT_CLASS_REF
        {
            get
            {
                return m_RESPONSE_ON_EVENT_CLASS_REF;
            }
            set
            {
                m_RESPONSE_ON_EVENT_CLASS_REF = value;
            }
        }

        public DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM STORE_EVENT_SUPPORT
        {
            get
            {
                return m_STORE_EVENT_SUPPORT;
            }
            set
            {
                m_STORE_EVENT_SUPPORT = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Public entry for writing: the license check runs before any output, then the element is
        /// written and followed by CR LF, so consecutive elements each start on their own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseCheck.Assert();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, then the children in the order Scan expects them, then the end
        /// tag. A child written out of this order would not be matched when read back, because Scan
        /// tries each child name only once, in sequence.
        /// </summary>
        internal unsafe void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag up front. The fixed overheads are added to the tag
            // length plus eight units per attribute character, so a 10-character S adds 80. Child
            // elements are not counted here; each child's own ToXml handles its output.
            int cb = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 28 + 12;
            sbXml.EnsureCapacity((uint)cb);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // element type. For example, sType "X" gives <TAG
            // xsi:type="DIAGNOSTIC-RESPONSE-ON-EVENT" ...>, while passing
            // "DIAGNOSTIC-RESPONSE-ON-EVENT" leaves it out.
            if ((sType != "DIAGNOSTIC-RESPONSE-ON-EVENT"))
            {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("DIAGNOSTIC-RESPONSE-ON-EVENT");
                sbXml.Append('\"');
            }
            // Each attribute is written only when its inherited field is non-null, and its value
            // passes through AppendEscaped. An empty string is still written, as S="".
            if ((m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if ((m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if ((m_UUID != null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag always closes with '>' plus CR LF, even when no child follows, so the
            // element is never written in self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Child order here must match the order in Scan: SHORT-NAME, SHORT-NAME-FRAGMENTS,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
            // ACCESS-PERMISSION-REF, EVENTS, EVENT-WINDOWS, RESPONSE-ON-EVENT-ACTION,
            // RESPONSE-ON-EVENT-CLASS-REF, STORE-EVENT-SUPPORT.
            if ((m_SHORT_NAME != null))
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Some children take only a tag name, while others also take a type name that they
            // pass on for their own xsi:type check.
            if ((m_SHORT_NAME_FRAGMENTS != null))
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((m_LONG_NAME != null))
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((m_DESC != null))
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((m_CATEGORY != null))
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((m_ADMIN_DATA != null))
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((m_INTRODUCTION != null))
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((m_ANNOTATIONS != null))
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if ((m_VARIATION_POINT != null))
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((m_ACCESS_PERMISSION_REF != null))
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-RESPONSE-ON-EVENTACCESS-PERMISSION-REF");
            }
            if ((m_EVENTS != null))
            {
                m_EVENTS.ToXml(sbXml, "EVENTS");
            }
            if ((m_EVENT_WINDOWS != null))
            {
                m_EVENT_WINDOWS.ToXml(sbXml, "EVENT-WINDOWS");
            }
            // The enum-typed children are compared to null like the others, so each can be left
            // out of the output by setting it to null.
            if ((m_RESPONSE_ON_EVENT_ACTION != null))
            {
                m_RESPONSE_ON_EVENT_ACTION.ToXml(sbXml, "RESPONSE-ON-EVENT-ACTION", "DIAGNOSTIC-RESPONSE-ON-EVENT-ACTION-ENUM");
            }
            if ((m_RESPONSE_ON_EVENT_CLASS_REF != null))
            {
                m_RESPONSE_ON_EVENT_CLASS_REF.ToXml(sbXml, "RESPONSE-ON-EVENT-CLASS-REF", "DIAGNOSTIC-RESPONSE-ON-EVENTRESPONSE-ON-EVENT-CLASS-REF");
            }
            if ((m_STORE_EVENT_SUPPORT != null))
            {
                m_STORE_EVENT_SUPPORT.ToXml(sbXml, "STORE-EVENT-SUPPORT", "DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM");
            }
            // The end tag is written even if no child was written, giving <TAG ...>, CR LF, then
            // the closing tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be DIAGNOSTIC-RESPONSE-ON-EVENT. The
        /// license check runs before the scanner is created.
        /// </summary>
        public static DIAGNOSTIC_RESPONSE_ON_EVENT FromXml(string sXml)
        {
            LicenseCheck.Assert();
            // The scanner is disposed when parsing returns or throws. Exceptions from Scan, such
            // as a duplicate attribute or a missing SHORT-NAME, pass straight out to the caller.
            using (XmlScanner xml = new XmlScanner(sXml, "DIAGNOSTIC-RESPONSE-ON-EVENT", false))
            {
                System.Boolean bScanEndTag;
                // The end-tag flag is not needed at the top level and is dropped. Only the built
                // object is returned.
                return Scan(xml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares text with the buffer characters starting at Position, without moving Position.
        /// It never checks bounds itself, so each call follows an EnsureAvailable of at least
        /// text.Length characters. For example, "UUID=" is 5 characters and is preceded by
        /// EnsureAvailable(5).
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string text)
        {
            // p points at the current character; p[i] is the character i places after it.
            char* p = s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the attributes and children of one element. It assumes the scanner has already
        /// consumed the tag name and sits just after it. It returns with the scanner at the
        /// parent's closing tag or at the next unmatched element. bScanEndTag tells the caller
        /// whether content and an end tag follow (true) or the start tag closed itself (false).
        /// </summary>
        internal static unsafe DIAGNOSTIC_RESPONSE_ON_EVENT Scan(XmlScanner s, out System.Boolean bScanEndTag)
        {
            // Every child field starts null and is set only when its element is found, so absent
            // optional children stay null.
            DIAGNOSTIC_RESPONSE_ON_EVENT obj = new DIAGNOSTIC_RESPONSE_ON_EVENT();
            // These flags stop a second S, T or UUID from silently replacing the first; a repeat
            // throws instead.
            System.Boolean S_found;
            S_found = false;
            System.Boolean T_found;
            T_found = false;
            System.Boolean UUID_found;
            UUID_found = false;
            // Each pass handles one attribute or stops at the end of the start tag. The loop only
            // exits by break or by an exception.
            while(true)
            {
                s.SkipWhitespace();
                // 5 characters covers the longest prefix tested, "UUID=". The shorter ">" and "/>"
                // tests also read within that range.
                s.EnsureAvailable(5);
                // CurrentAttribute is set before each match attempt and cleared after the loop.
                s.CurrentAttribute = "S";
                // A name must be followed directly by '='. "S =" with a space does not match and
                // falls through to SkipAttribute.
                if (IsAt(s, "S="))
                {
                    // Steps past "S=" so ReadAttributeValue starts at the value. The duplicate
                    // check comes after this step, so the reported Location is just past the name.
                    s.Position += 2;
                    if (S_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    obj.m_S = s.ReadAttributeValue();
                    S_found = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, "T="))
                    {
                        s.Position += 2;
                        if (T_found)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        obj.m_T = s.ReadAttributeValue();
                        T_found = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (IsAt(s, "UUID="))
                        {
                            // "UUID=" is 5 characters, matching both the prefix length and the
                            // earlier EnsureAvailable(5).
                            s.Position += 5;
                            if (UUID_found)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                            }
                            obj.m_UUID = s.ReadAttributeValue();
                            UUID_found = true;
                        }
                        else
                        {
                            // Both '>' and "/>" end the attribute list. The loop stops without
                            // consuming either, so the code below can tell which one it was.
                            if (IsAt(s, ">") || IsAt(s, "/>"))
                            {
                                break;
                            }
                            else
                            {
                                // Any other attribute, including the xsi:type that WriteXml can
                                // emit, is skipped and its value is not stored. Each pass
                                // therefore advances Position, and the loop moves forward.
                                s.SkipAttribute();
                            }
                        }
                    }
                }
            }
            // CurrentAttribute is cleared because attribute reading is over.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // On '>' the start tag is consumed here and children follow. Otherwise the scanner is
            // at "/>", and EndStartTag consumes it and returns whether content follows.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.EndStartTag();
            }
            // Children are read only when content follows. For a self-closed element, SHORT-NAME
            // is not required and no MissingElement error is raised.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // SHORT-NAME
                s.Depth++;
                // Each child raises Depth and records its own name at that level before matching.
                // The Depth-- after the block restores the level whether or not the child was
                // present.
                s.ElementStack[s.Depth] = "SHORT-NAME";
                s.EnsureAvailable(12);
                // EnsureAvailable(12) covers the 11 characters of "<SHORT-NAME" plus the one
                // character after them, which IsTagNameEnd(11u) checks to decide whether the name
                // ends there.
                if (IsAt(s, "<SHORT-NAME") && s.IsTagNameEnd(11u))
                {
                    // Skips the tag name so the child's Scan starts at its attributes, the same
                    // starting point this method itself expects.
                    s.Position += 11;
                    System.Boolean SHORT_NAME_found;
                    // The child's Scan reads the child's attributes and content, and its out flag
                    // says whether an end tag follows.
                    obj.m_SHORT_NAME = IDENTIFIER.Scan(s, out SHORT_NAME_found);
                    // When the flag is false, the child closed its own start tag, so there is no
                    // closing tag to check or consume.
                    if (SHORT_NAME_found)
                    {
                        // 13 = 12 characters of "</SHORT-NAME" plus the character read right after
                        // them, either '>' or something else that is passed to SkipToTagEnd.
                        s.EnsureAvailable(13);
                        if (!IsAt(s, "</SHORT-NAME"))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Advances past "</SHORT-NAME" to character 13, which is already available
                        // because of EnsureAvailable(13).
                        s.Position += 12;
                        // A plain '>' is consumed directly. Any other character is passed to
                        // SkipToTagEnd to finish the closing tag.
                        if (s.Buffer[s.Position] == '>')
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
                    // SHORT-NAME is the only child whose absence throws. Every child below is
                    // optional and simply left null.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }
                // Restores the depth raised for SHORT-NAME before whitespace is skipped and the
                // next child is tried at the same level.
                s.Depth--;
                s.SkipWhitespace();
                // SHORT-NAME-FRAGMENTS
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable(22);
                // 22 = 21 characters of "<SHORT-NAME-FRAGMENTS" plus the character checked by
                // IsTagNameEnd(21u). The same rule, name length plus one, sets every
                // EnsureAvailable before a start tag below.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21u))
                {
                    s.Position += 21;
                    System.Boolean SHORT_NAME_FRAGMENTS_found;
                    obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS.Scan(s, out SHORT_NAME_FRAGMENTS_found);
                    if (SHORT_NAME_FRAGMENTS_found)
                    {
                        s.EnsureAvailable(23);
                        // For closing tags the rule is name length plus two:
                        // "</SHORT-NAME-FRAGMENTS" is 22 characters, and the ensured count is 23.
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Optional children follow the same pattern: if the start tag does not match, the
                // field stays null and the scan moves on to the next name.
                s.Depth--;
                s.SkipWhitespace();
                // LONG-NAME
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.EnsureAvailable(11);
                // Each child name is tried once, in order. If LONG-NAME appears after DESC, it is
                // not matched at any later step and is left at the scanner position when this
                // method returns.
                if (IsAt(s, "<LONG-NAME") && s.IsTagNameEnd(10u))
                {
                    s.Position += 10;
                    System.Boolean LONG_NAME_found;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out LONG_NAME_found);
                    if (LONG_NAME_found)
                    {
                        s.EnsureAvailable(12);
                        if (!IsAt(s, "</LONG-NAME"))
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // DESC
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                s.EnsureAvailable(6);
                if (IsAt(s, "<DESC") && s.IsTagNameEnd(5u))
                {
                    s.Position += 5;
                    System.Boolean DESC_found;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out DESC_found);
                    if (DESC_found)
                    {
                        s.EnsureAvailable(7);
                        if (!IsAt(s, "</DESC"))
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // CATEGORY
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.EnsureAvailable(10);
                if (IsAt(s, "<CATEGORY") && s.IsTagNameEnd(9u))
                {
                    s.Position += 9;
                    System.Boolean CATEGORY_found;
                    obj.m_CATEGORY = CATEGORY_STRING.Scan(s, out CATEGORY_found);
                    if (CATEGORY_found)
                    {
                        s.EnsureAvailable(11);
                        if (!IsAt(s, "</CATEGORY"))
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ADMIN-DATA
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.EnsureAvailable(12);
                if (IsAt(s, "<ADMIN-DATA") && s.IsTagNameEnd(11u))
                {
                    s.Position += 11;
                    System.Boolean ADMIN_DATA_found;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out ADMIN_DATA_found);
                    if (ADMIN_DATA_found)
                    {
                        s.EnsureAvailable(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // INTRODUCTION
                s.Depth++;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.EnsureAvailable(14);
                if (IsAt(s, "<INTRODUCTION") && s.IsTagNameEnd(13u))
                {
                    s.Position += 13;
                    System.Boolean INTRODUCTION_found;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out INTRODUCTION_found);
                    if (INTRODUCTION_found)
                    {
                        s.EnsureAvailable(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ANNOTATIONS
                s.Depth++;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.EnsureAvailable(13);
                if (IsAt(s, "<ANNOTATIONS") && s.IsTagNameEnd(12u))
                {
                    s.Position += 12;
                    System.Boolean ANNOTATIONS_found;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out ANNOTATIONS_found);
                    if (ANNOTATIONS_found)
                    {
                        s.EnsureAvailable(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // VARIATION-POINT
                s.Depth++;
                s.ElementStack[s.Depth] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                if (IsAt(s, "<VARIATION-POINT") && s.IsTagNameEnd(16u))
                {
                    s.Position += 16;
                    System.Boolean VARIATION_POINT_found;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out VARIATION_POINT_found);
                    if (VARIATION_POINT_found)
                    {
                        s.EnsureAvailable(18);
                        if (!IsAt(s, "</VARIATION-POINT"))
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ACCESS-PERMISSION-REF
                s.Depth++;
                s.ElementStack[s.Depth] = "ACCESS-PERMISSION-REF";
                s.EnsureAvailable(23);
                // 23 = 22 characters of "<ACCESS-PERMISSION-REF" plus one. The closing check below
                // uses 24, and Position advances by 23.
                if (IsAt(s, "<ACCESS-PERMISSION-REF") && s.IsTagNameEnd(22u))
                {
                    s.Position += 22;
                    System.Boolean ACCESS_PERMISSION_REF_found;
                    obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.Scan(s, out ACCESS_PERMISSION_REF_found);
                    if (ACCESS_PERMISSION_REF_found)
                    {
                        s.EnsureAvailable(24);
                        if (!IsAt(s, "</ACCESS-PERMISSION-REF"))
                        {
                            s.ThrowEndTagMismatch("ACCESS-PERMISSION-REF");
                        }
                        s.Position += 23;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // EVENTS
                s.Depth++;
                s.ElementStack[s.Depth] = "EVENTS";
                s.EnsureAvailable(8);
                if (IsAt(s, "<EVENTS") && s.IsTagNameEnd(7u))
                {
                    s.Position += 7;
                    System.Boolean EVENTS_found;
                    obj.m_EVENTS = DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS.Scan(s, out EVENTS_found);
                    if (EVENTS_found)
                    {
                        s.EnsureAvailable(9);
                        if (!IsAt(s, "</EVENTS"))
                        {
                            s.ThrowEndTagMismatch("EVENTS");
                        }
                        s.Position += 8;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // EVENT-WINDOWS
                s.Depth++;
                s.ElementStack[s.Depth] = "EVENT-WINDOWS";
                s.EnsureAvailable(15);
                if (IsAt(s, "<EVENT-WINDOWS") && s.IsTagNameEnd(14u))
                {
                    s.Position += 14;
                    System.Boolean EVENT_WINDOWS_found;
                    obj.m_EVENT_WINDOWS = DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS.Scan(s, out EVENT_WINDOWS_found);
                    if (EVENT_WINDOWS_found)
                    {
                        s.EnsureAvailable(16);
                        if (!IsAt(s, "</EVENT-WINDOWS"))
                        {
                            s.ThrowEndTagMismatch("EVENT-WINDOWS");
                        }
                        s.Position += 15;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // RESPONSE-ON-EVENT-ACTION
                s.Depth++;
                s.ElementStack[s.Depth] = "RESPONSE-ON-EVENT-ACTION";
                s.EnsureAvailable(26);
                // "<RESPONSE-ON-EVENT-ACTION" is 25 characters, hence EnsureAvailable(26) and
                // Position += 25. The enum value is read by its own Scan.
                if (IsAt(s, "<RESPONSE-ON-EVENT-ACTION") && s.IsTagNameEnd(25u))
                {
                    s.Position += 25;
                    System.Boolean RESPONSE_ON_EVENT_ACTION_found;
                    obj.m_RESPONSE_ON_EVENT_ACTION = DIAGNOSTIC_RESPONSE_ON_EVENT_ACTION_ENUM.Scan(s, out RESPONSE_ON_EVENT_ACTION_found);
                    if (RESPONSE_ON_EVENT_ACTION_found)
                    {
                        s.EnsureAvailable(27);
                        if (!IsAt(s, "</RESPONSE-ON-EVENT-ACTION"))
                        {
                            s.ThrowEndTagMismatch("RESPONSE-ON-EVENT-ACTION");
                        }
                        s.Position += 26;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // RESPONSE-ON-EVENT-CLASS-REF
                s.Depth++;
                s.ElementStack[s.Depth] = "RESPONSE-ON-EVENT-CLASS-REF";
                s.EnsureAvailable(29);
                // "<RESPONSE-ON-EVENT-CLASS-REF" is 28 characters. This is the longest tag name
                // here, so the largest reads in this method are EnsureAvailable(29) and (30).
                if (IsAt(s, "<RESPONSE-ON-EVENT-CLASS-REF") && s.IsTagNameEnd(28u))
                {
                    s.Position += 28;
                    System.Boolean RESPONSE_ON_EVENT_CLASS_REF_found;
                    obj.m_RESPONSE_ON_EVENT_CLASS_REF = DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF.Scan(s, out RESPONSE_ON_EVENT_CLASS_REF_found);
                    if (RESPONSE_ON_EVENT_CLASS_REF_found)
                    {
                        s.EnsureAvailable(30);
                        if (!IsAt(s, "</RESPONSE-ON-EVENT-CLASS-REF"))
                        {
                            s.ThrowEndTagMismatch("RESPONSE-ON-EVENT-CLASS-REF");
                        }
                        s.Position += 29;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // STORE-EVENT-SUPPORT
                s.Depth++;
                s.ElementStack[s.Depth] = "STORE-EVENT-SUPPORT";
                s.EnsureAvailable(21);
                // STORE-EVENT-SUPPORT is the last child tried. Anything after it is left for the
                // caller.
                if (IsAt(s, "<STORE-EVENT-SUPPORT") && s.IsTagNameEnd(20u))
                {
                    s.Position += 20;
                    System.Boolean STORE_EVENT_SUPPORT_found;
                    obj.m_STORE_EVENT_SUPPORT = DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM.Scan(s, out STORE_EVENT_SUPPORT_found);
                    if (STORE_EVENT_SUPPORT_found)
                    {
                        s.EnsureAvailable(22);
                        if (!IsAt(s, "</STORE-EVENT-SUPPORT"))
                        {
                            s.ThrowEndTagMismatch("STORE-EVENT-SUPPORT");
                        }
                        s.Position += 21;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // The final whitespace skip leaves Position at the next markup, normally this
                // element's own closing tag.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // For a self-closed element, only trailing whitespace is skipped; no child is
                // read.
                s.SkipWhitespace();
            }
            // The closing tag of this element is not consumed here. The caller checks and consumes
            // it, as this method does for each of its own children.
            return obj;
        }

        /// <summary>
        /// All fields start null; Scan or the property setters fill them in.
        /// </summary>
        public DIAGNOSTIC_RESPONSE_ON_EVENT()
        {
        }
        #endregion

    }
}
