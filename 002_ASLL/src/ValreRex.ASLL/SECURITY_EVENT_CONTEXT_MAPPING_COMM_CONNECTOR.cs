/*
 * Reads and writes one XML element that carries the attributes S, T and UUID and a fixed sequence
 * of optional child elements. The class extends ARIdentifiable, which supplies the common fields
 * (S, T, UUID, SHORT-NAME, LONG-NAME and so on), and adds six fields of its own. ToXml writes the
 * start tag and attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * walks a shared XmlTagScanner in that same order: attributes first, then the children, with
 * SHORT-NAME required. Both directions must keep the same child order, because the reader tests
 * each tag only once, at its own position.
 */
using XmlTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Element model for SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR; the fields it uses but does
    /// not declare (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
    /// m_INTRODUCTION, m_ANNOTATIONS) come from ARIdentifiable.
    /// </summary>
    public class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null when its element is absent. FromXml only assigns a field
        /// when the tag matches, and ToXmlSub skips null fields, so a null round-trips as "no
        /// element".
        /// </summary>
        protected SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS m_FILTER_CHAINS;
        protected SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES m_IDSM_INSTANCES;
        protected SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS m_MAPPED_SECURITY_EVENTS;
        protected SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS m_COMM_CONNECTORS;
        /// <summary>
        /// The properties are plain get/set wrappers with no validation, so assigning null simply
        /// removes that child from the next ToXml output.
        /// </summary>
        public SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS FILTER_CHAINS
        {
            get
            {
                return m_FILTER_CHAINS;
            }

            set
            {
                m_FILTER_CHAINS = value;
            }
        }

        public SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES IDSM_INSTANCES
        {
            get
            {
                return m_IDSM_INSTANCES;
            }

            set
            {
                m_IDSM_INSTANCES = value;
            }
        }

        public SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS MAPPED_SECURITY_EVENTS
        {
            get
            {
                return m_MAPPED_SECURITY_EVENTS;
            }

            set
            {
                m_MAPPED_SECURITY_EVENTS = value;
            }
        }

        public SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS COMM_CONNECTORS
        {
            get
            {
                return m_COMM_CONNECTORS;
            }

            set
            {
                m_COMM_CONNECTORS = value;
            }
        }

        /// <summary>
        /// Public entry point for writing: it emits the whole element through ToXmlSub and then a
        /// CR LF pair, so consecutive elements each start on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlSub(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Does the actual writing: start tag with attributes, then the children in the order
        /// FromXml expects them, then the end tag. It is kept separate from ToXml so callers can
        /// write the element without the trailing line break.
        /// </summary>
        internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before writing: fixed overhead plus the tag length plus
            // eight characters per attribute character. For example, with a 10-character tag, S
            // and T null and a 36-character UUID: 5+10+5+0+5+0+8+288+45+12 = 378.
            int a = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 45 + 12;
            // Reserves the estimate in one call before the many small Append calls that follow.
            sbXml.Reserve((uint)a);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name, so the element's concrete type can be recorded.
            if (sType != "SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR")
            {
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR\"");
            }

            // Each attribute is optional and written only when non-null. Values go through
            // AppendEscaped, while the fixed attribute-name text is appended unescaped.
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

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // Closes the start tag and adds a line break. The element always gets a separate end
            // tag, even when every child is null.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME comes first because FromXml requires it at exactly this position and
            // throws MissingTag otherwise. The remaining children follow in the same order FromXml
            // tests them.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Collection-style children are written with only a tag name, while single-value
            // children are also given their schema type name.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml,
                "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, 
                "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_FILTER_CHAINS != null) m_FILTER_CHAINS.ToXml(sbXml, "FILTER-CHAINS");
            if (m_IDSM_INSTANCES != null) m_IDSM_INSTANCES.ToXml(sbXml, "IDSM-INSTANCES");
            if (m_MAPPED_SECURITY_EVENTS != null) m_MAPPED_SECURITY_EVENTS.ToXml(sbXml, "MAPPED-SECURITY-EVENTS");
            if (m_COMM_CONNECTORS != null) m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS");
            // AppendEndTag closes the element opened above with the same sTag, so the start and
            // end tags always match.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Convenience parser for a whole XML string. It creates a scanner for this element's tag,
        /// parses it and disposes the scanner through the using block. The end-tag flag returned by
        /// the inner call is discarded.
        /// </summary>
        public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR FromXml(string sXml)
        {
            using (XmlTagScanner cs = new XmlTagScanner(sXml, "SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR", false)) return FromXml(cs, out bool bScanEndTag);
        }
        /// <summary>
        /// Parses starting just after the element name, with Pos at the first attribute or at the
        /// end of the start tag. bScanEndTag reports to the caller whether the start tag ended with
        /// '&gt;', in which case the caller must consume the end tag, or was self-closing. Pos is
        /// advanced directly on the scanner's character buffer, so every read is preceded by a
        /// Reserve.
        /// </summary>
        internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR FromXml(XmlTagScanner cs, out bool bScanEndTag)
        {
            SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR o = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR();

            // These flags record which attributes have been seen, so a repeated attribute is
            // rejected instead of silently overwriting the first value.
            bool b_S = false;
            bool b_T = false;
            bool bUUID = false;
            // The attribute loop runs until the start tag's '>' or '/>' is reached. Each pass
            // consumes exactly one attribute: S, T, UUID or an unknown one.
            while (true)
            {
                // Skips whitespace between attributes so each test below starts at an attribute
                // name or at the tag end.
                cs.SkipEmpty();
                // Reserve(5) covers the widest read in this loop, the UUID test, which reads four
                // characters as a long plus one more as a ushort.
                cs.Reserve(5);
                // CurrentAttribute is set before each test so any error raised while reading this
                // attribute can name it. It is cleared after the loop.
                cs.CurrentAttribute = "S";
                // Reads two characters at once as a uint and compares them with a constant. On a
                // match, Pos += 2 moves past them to the value, which GetString then reads.
                if (*(uint*)(cs.Buffer + cs.Pos) == 0x003D0053U)
                {
                    cs.Pos += 2;
                    // A second S attribute throws TagOccursMultipleTimes with the current
                    // location.
                    if (b_S)
                    {
                        throw new XmlScanException(Error.TagOccursMultipleTimes, "S", cs.Location);
                    }
                    else
                    {
                        o.m_S = cs.GetString();
                        b_S = true;
                    }
                }
                else
                {
                    cs.CurrentAttribute = "T";
                    // Same two-character test and duplicate check as for S, applied to T.
                    if (*(uint*)(cs.Buffer + cs.Pos) == 0x003D0054U)
                    {
                        cs.Pos += 2;
                        if (b_T)
                        {
                            throw new XmlScanException(Error.TagOccursMultipleTimes, "T", cs.Location);
                        }
                        else
                        {
                            o.m_T = cs.GetString();
                            b_T = true;
                        }
                    }
                    else
                    {
                        cs.CurrentAttribute = "UUID";
                        // The cheap single-character test runs first. The full test then ORs two
                        // differences, which is zero only when both the four-character long and
                        // the fifth character match. On a match Pos advances by 5.
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)0x0055 && ((*(long*)(cs.Buffer + cs.Pos) - 0x0044004900550055) | 
(uint)(*(ushort*)(cs.Buffer + cs.Pos + 4) - 0x003D)) == 0L)
                        {
                            cs.Pos += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.TagOccursMultipleTimes, "UUID", cs.Location);
                            }
                            else
                            {
                                o.m_UUID = cs.GetString();
                                bUUID = true;
                            }
                        }
                        else
                        {
                            // && binds tighter than ||, so this breaks either on '>' or on '/'
                            // followed by '>'. Either ends the attribute list with Pos left on '>'
                            // or '/'.
                            if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>' ||
                                *(ushort*)(cs.Buffer + cs.Pos) == (ushort)'/' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'>')
                            {
                                break;
                            }
                            // Any other attribute is skipped rather than rejected, and the loop
                            // continues with the next one.
                            cs.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared so that errors in the child elements are not reported against the last
            // attribute that was tested.
            cs.CurrentAttribute = null;
            bScanEndTag = true;
            // When the start tag ends with '>', the element has content and an end tag. Otherwise
            // SkipToTagEnd decides the flag, so a self-closing tag can return with no children
            // parsed.
            if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
            {
                ++cs.Pos;
            }
            else
            {
                bScanEndTag = cs.SkipToTagEnd();
            }
            // Children are read only when the start tag was not self-closing. A self-closed
            // element returns with only its attributes set.
            if (bScanEndTag)
            {
                // <SHORT-NAME>
                cs.SkipEmpty();
                // Pushes the expected child name onto TagStack for this block. The matching
                // --TagDepth after the block runs whether or not the tag was found, so depth stays
                // balanced on every non-throwing path.
                cs.TagStack[++cs.TagDepth] = "SHORT-NAME";
                // Reserve(12) covers the characters the following comparison reads from Pos
                // onward.
                cs.Reserve(12);
                // Checks '<' and the first letter, then ORs the differences of several wide reads
                // against constants. The result is zero only when every chunk matches, so one
                // branch decides the whole name. Has(11) is tested last, after the wide reads.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'S' && ((*(long*)(cs.Buffer + cs.Pos + 1) - 
0x0052004F00480053) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0041004E002D0054) | (long)(*(uint*)(cs.Buffer + cs.Pos + 9) - 0x0045004DU)) == 0L && cs.Has(11))
                {
                    // 11 is the length of "<SHORT-NAME", so the child's FromXml starts at its own
                    // attributes.
                    cs.Pos += 11;
                    bool bEmpty;
                    // The child parser reports through bEmpty whether its start tag ended with
                    // '>', as this method does with bScanEndTag. If so, the end tag is left here
                    // for this method to consume.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(13);
                        // Verifies that the next text is the child's closing tag, built from the
                        // same constants as the start test plus the leading end-tag marker. Any
                        // difference makes ThrowMissingEnd raise an error.
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0052004F00480053) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0041004E002D0054) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 10) - 0x0045004DU)) != 0L)
                        {
                            cs.ThrowMissingEnd("SHORT-NAME");
                        }
                        // 12 is the length of "</SHORT-NAME". After it, the common case of '>' is
                        // consumed directly, and anything else is handed to SkipEndTagRest.
                        cs.Pos += 12;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child this method requires. If it is absent at the
                    // first child position, parsing fails. Because the throw skips the --TagDepth
                    // below, the scanner's depth is not restored on this path.
                    throw new XmlScanException(Error.MissingTag, "SHORT-NAME", cs.Location);
                }
                --cs.TagDepth;

                // <SHORT-NAME-FRAGMENTS>
                cs.SkipEmpty();
                // SHORT-NAME-FRAGMENTS and every later child are optional. If the comparison
                // fails, the block only pops TagDepth and the field stays null.
                cs.TagStack[++cs.TagDepth] = "SHORT-NAME-FRAGMENTS";
                cs.Reserve(22);
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'S' && ((*(long*)(cs.Buffer + cs.Pos + 1) - 
0x0052004F00480053) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0041004E002D0054) | (*(long*)(cs.Buffer + cs.Pos + 9) - 0x0046002D0045004D) | 
(*(long*)(cs.Buffer + cs.Pos + 13) - 0x004D004700410052) | (*(long*)(cs.Buffer + cs.Pos + 17) - 0x00530054004E0045)) == 0L && cs.Has(21))
                {
                    // 21 is the length of "<SHORT-NAME-FRAGMENTS". The end-tag path below advances
                    // by 22, the length of "</SHORT-NAME-FRAGMENTS".
                    cs.Pos += 21; bool bEmpty;
                    o.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(23);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0052004F00480053) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0041004E002D0054) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x0046002D0045004D) | 
(*(long*)(cs.Buffer + cs.Pos + 14) - 0x004D004700410052) | 
(*(long*)(cs.Buffer + cs.Pos + 18) - 0x00530054004E0045)) != 0L)
                        {
                            cs.ThrowMissingEnd("SHORT-NAME-FRAGMENTS");
                        }
                        cs.Pos += 22;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <LONG-NAME>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "LONG-NAME";
                cs.Reserve(11);
                // Same pattern for LONG-NAME: advance 10 past "<LONG-NAME", and when needed check
                // and skip 11 characters for "</LONG-NAME".
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'L' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x0047004E004F004C) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x004D0041004E002D) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 9) - 0x0045)) == 0L && cs.Has(10))
                {
                    cs.Pos += 10;
                    bool bEmpty;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(12);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0047004E004F004C) | (*(long*)(cs.Buffer + cs.Pos + 6) - 0x004D0041004E002D) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 10) - 0x0045)) != 0L)
                        {
                            cs.ThrowMissingEnd("LONG-NAME");
                        }
                        cs.Pos += 11;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <DESC>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "DESC";
                cs.Reserve(6);
                // DESC is short enough that one long read after the first-letter test covers its
                // name. Pos moves 5 past "<DESC", or 6 for its end tag.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'D' && (*(long*)(cs.Buffer + cs.Pos + 1) - 0x0043005300450044) == 0L && cs.Has(5))
                {
                    cs.Pos += 5;
                    bool bEmpty;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(7);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0043005300450044)) != 0L)
                        {
                            cs.ThrowMissingEnd("DESC");
                        }
                        cs.Pos += 6;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <CATEGORY>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "CATEGORY";
                cs.Reserve(10);
                // CATEGORY uses two long reads. The offsets are 9 for the start tag and 10 for the
                // end tag.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'C' && ((*(long*)(cs.Buffer + cs.Pos + 1) - 
0x0045005400410043) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x00590052004F0047)) == 0L && cs.Has(9))
                {
                    cs.Pos += 9;
                    bool bEmpty;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(11);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0045005400410043) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x00590052004F0047)) != 0L)
                        {
                            cs.ThrowMissingEnd("CATEGORY");
                        }
                        cs.Pos += 10;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <ADMIN-DATA>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "ADMIN-DATA";
                cs.Reserve(12);
                // ADMIN-DATA is matched with two longs plus one uint. Pos moves 11 for the start
                // tag and 12 for the end tag.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'A' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x0049004D00440041) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x00410044002D004E) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 9) - 0x00410054U)) == 0L && cs.Has(11))
                {
                    cs.Pos += 11;
                    bool bEmpty;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(13);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0049004D00440041) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x00410044002D004E) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 10) - 0x00410054U)) != 0L)
                        {
                            cs.ThrowMissingEnd("ADMIN-DATA");
                        }
                        cs.Pos += 12;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <INTRODUCTION>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "INTRODUCTION";
                cs.Reserve(14);
                // INTRODUCTION is matched with three long reads. Pos moves 13 for the start tag
                // and 14 for the end tag.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'I' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x00520054004E0049) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x004300550044004F
) | (*(long*)(cs.Buffer + cs.Pos + 9) - 0x004E004F00490054)) == 0L && cs.Has(13))
                {
                    cs.Pos += 13; bool bEmpty;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(15);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x00520054004E0049) | (*(long*)(cs.Buffer + cs.Pos + 6) - 0x004300550044004F
) | (*(long*)(cs.Buffer + cs.Pos + 10) - 0x004E004F00490054)) != 0L)
                        {
                            cs.ThrowMissingEnd("INTRODUCTION");
                        }
                        cs.Pos += 14;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <ANNOTATIONS>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "ANNOTATIONS";
                cs.Reserve(13);
                // ANNOTATIONS is matched with two longs, a uint and a trailing ushort. The offsets
                // are 12 and 13.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'A' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x004F004E004E0041) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0049005400410054) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 9) - 0x004E004FU) | (long)(*(ushort*)(cs.Buffer + cs.Pos + 11) - 0x0053)) == 0L && cs.Has(12))
                {
                    cs.Pos += 12;
                    bool bEmpty;
                    o.m_ANNOTATIONS = ANNOTATIONS.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(14);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x004F004E004E0041) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0049005400410054) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 10) - 0x004E004FU) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 12) - 0x0053)) != 0L)
                        {
                            cs.ThrowMissingEnd("ANNOTATIONS");
                        }
                        cs.Pos += 13;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <VARIATION-POINT>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "VARIATION-POINT";
                cs.Reserve(17);
                // VARIATION-POINT is a child of this class, not of the base, and is parsed by
                // VARIATION_POINT.FromXml. The offsets are 16 and 17.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'V' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x0049005200410056) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x004F004900540041) | 
(*(long*)(cs.Buffer + cs.Pos + 9) - 0x004F0050002D004E) | (long)(*(uint*)(cs.Buffer + cs.Pos + 13) - 0x004E0049U
) | (long)(*(ushort*)(cs.Buffer + cs.Pos + 15) - 0x0054)) == 0L && cs.Has(16))
                {
                    cs.Pos += 16; bool bEmpty;
                    o.m_VARIATION_POINT = VARIATION_POINT.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(18);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0049005200410056) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x004F004900540041) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x004F0050002D004E) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 14) - 0x004E0049U
) | (long)(*(ushort*)(cs.Buffer + cs.Pos + 16) - 0x0054)) != 0L)
                        {
                            cs.ThrowMissingEnd("VARIATION-POINT");
                        }
                        cs.Pos += 17;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <FILTER-CHAINS>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "FILTER-CHAINS";
                cs.Reserve(15);
                // FILTER-CHAINS is matched with three longs and a trailing ushort. The offsets are
                // 14 and 15.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'F' && ((*(long*)(cs.Buffer + cs.Pos + 1) - 
0x0054004C00490046) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0043002D00520045) | (*(long*)(cs.Buffer + cs.Pos + 9) - 
0x004E004900410048) | (long)(*(ushort*)(cs.Buffer + cs.Pos + 13) - 0x0053)) == 0L && cs.Has(14))
                {
                    cs.Pos += 14; bool bEmpty;
                    o.m_FILTER_CHAINS = SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(16);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 

(*(long*)(cs.Buffer + cs.Pos + 2) - 0x0054004C00490046) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0043002D00520045) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x004E004900410048) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 14) - 0x0053)) != 0L)
                        {
                            cs.ThrowMissingEnd("FILTER-CHAINS");
                        }
                        cs.Pos += 15;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <IDSM-INSTANCES>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "IDSM-INSTANCES";
                cs.Reserve(16);
                // IDSM-INSTANCES is matched with three longs and a uint. The offsets are 15 and
                // 16.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'I' && (

(*(long*)(cs.Buffer + cs.Pos + 1) - 0x004D005300440049) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0053004E0049002D) | 
(*(long*)(cs.Buffer + cs.Pos + 9) - 0x0043004E00410054) | (long)(*(uint*)(cs.Buffer + cs.Pos + 13) - 0x00530045U)) == 0L && cs.Has(15))
                {
                    cs.Pos += 15;
                    bool bEmpty;
                    o.m_IDSM_INSTANCES = SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(17);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x004D005300440049) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0053004E0049002D) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x0043004E00410054) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 14) - 0x00530045U)) != 0L)
                        {
                            cs.ThrowMissingEnd("IDSM-INSTANCES");
                        }
                        cs.Pos += 16;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <MAPPED-SECURITY-EVENTS>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "MAPPED-SECURITY-EVENTS";
                cs.Reserve(24);
                // MAPPED-SECURITY-EVENTS has the longest name here, so Reserve(24) and five longs
                // plus a uint are needed. The offsets are 23 and 24.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'M' && (
(*(long*)(cs.Buffer + cs.Pos + 1) - 0x005000500041004D) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x0053002D00440045) | 
(*(long*)(cs.Buffer + cs.Pos + 9) - 0x0052005500430045) | (*(long*)(cs.Buffer + cs.Pos + 13) - 0x002D005900540049
) | (*(long*)(cs.Buffer + cs.Pos + 17) - 0x004E004500560045) | (long)(*(uint*)(cs.Buffer + cs.Pos + 21) - 0x00530054U)) == 0L && cs.Has(23))
                {
                    cs.Pos += 23; bool bEmpty;
                    o.m_MAPPED_SECURITY_EVENTS = SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(25);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x005000500041004D) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x0053002D00440045) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x0052005500430045) | 
(*(long*)(cs.Buffer + cs.Pos + 14) - 0x002D005900540049) | 
(*(long*)(cs.Buffer + cs.Pos + 18) - 0x004E004500560045) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 22) - 0x00530054U)) != 0L)
                        {
                            cs.ThrowMissingEnd("MAPPED-SECURITY-EVENTS");
                        }
                        cs.Pos += 24;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;

                // <COMM-CONNECTORS>
                cs.SkipEmpty();
                cs.TagStack[++cs.TagDepth] = "COMM-CONNECTORS";
                cs.Reserve(17);
                // COMM-CONNECTORS is the last child tested. Any element that still follows is left
                // in place for the caller.
                if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'<' && *(ushort*)(cs.Buffer + cs.Pos + 1) == (ushort)'C' && (

(*(long*)(cs.Buffer + cs.Pos + 1) - 0x004D004D004F0043) | (*(long*)(cs.Buffer + cs.Pos + 5) - 0x004E004F0043002D) | 
(*(long*)(cs.Buffer + cs.Pos + 9) - 0x005400430045004E) | (long)(*(uint*)(cs.Buffer + cs.Pos + 13) - 0x0052004FU) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 15) - 0x0053)) == 0L && cs.Has(16))
                {
                    cs.Pos += 16; bool bEmpty;
                    o.m_COMM_CONNECTORS = SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS.FromXml(cs, out bEmpty);
                    if (bEmpty)
                    {
                        cs.Reserve(18);
                        if ((*(uint*)(cs.Buffer + cs.Pos) - 0x002F003C | 
(*(long*)(cs.Buffer + cs.Pos + 2) - 0x004D004D004F0043) | 
(*(long*)(cs.Buffer + cs.Pos + 6) - 0x004E004F0043002D) | 
(*(long*)(cs.Buffer + cs.Pos + 10) - 0x005400430045004E) | 
(long)(*(uint*)(cs.Buffer + cs.Pos + 14) - 0x0052004FU) | 
(long)(*(ushort*)(cs.Buffer + cs.Pos + 16) - 0x0053)) != 0L)
                        {
                            cs.ThrowMissingEnd("COMM-CONNECTORS");
                        }
                        cs.Pos += 17;
                        if (*(ushort*)(cs.Buffer + cs.Pos) == (ushort)'>')
                        {
                            ++cs.Pos;
                        }
                        else
                        {
                            cs.SkipEndTagRest();
                        }
                    }
                }
                --cs.TagDepth;
                // Skips trailing whitespace so the caller finds this element's own end tag at Pos.
                cs.SkipEmpty();
            }
            else
            {
                // On the self-closing path, only whitespace is skipped before returning.
                cs.SkipEmpty();
            }
            return o;
        }
    }
}
