/*
 * Converts one IEEE 1722 TP Ethernet frame element between an object and XML text. On the write
 * side, ToXml and ToXmlInternal emit the start tag with the optional S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. On the read side, FromXml wraps a
 * string in an XmlScanner and passes it to FromXmlInternal. FromXmlInternal reads the attributes,
 * requires SHORT-NAME, and tries each optional child once, in the same order the writer uses. The
 * scanner is the shared state: its cursor m_iP, level m_iLevel and tag slots advance as pieces are
 * consumed, and each child parser resumes where the previous one left off.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAME;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <br/>SHORT-NAME {IDENTIFIER} [1..1] EDLevel 4
    /// <br/>Class for the referenceable short name of an object.
    /// <br/>Class {ValreRex.ASLL.IDENTIFIER}
    /// <br/>SHORT-NAME-FRAGMENTS {IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS} [0..*] EDLevel 4
    /// <br/>Allows to frame an sequence of SD entries. This is useful for minimization, because with the help of the sequence we can coalesce SD entries.
    /// <br/>Class {ValreRex.ASLL.IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS}
    /// <br/>LONG-NAME {MULTILANGUAGE-LONG-NAME} [0..1] EDLevel 4
    /// <br/>This is the long name of the model Element It shall be unique within each namespace
    /// <br/>Class {ValreRex.ASLL.MULTILANGUAGE_LONG_NAME}
    /// <br/>DESC {MULTI-LANGUAGE-OVERVIEW-PARAGRAPH} [0..1] EDLevel 2
    /// <br/>A human readable. For documentation purpose only. We encourage tools to parse this as a kind of comment in a XML file
    /// <br/>Class {ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH}
    /// <br/>CATEGORY {CATEGORY-STRING} [0..1] EDLevel 2
    /// <br/>Nobody knows, why we have a general category string. One should not use it!
    /// <br/>Class {ValreRex.ASLL.CATEGORY_STRING}
    /// <br/>ADMIN-DATA {ADMIN-DATA} [0..1] EDLevel 4
    /// <br/>Contains attributes with administrative character.
    /// <br/>Class {ValreRex.ASLL.ADMIN_DATA}
    /// <br/>INTRODUCTION {DOCUMENTATION-BLOCK} [0..1] EDLevel 2
    /// <br/>Defines a documentation entity that is human readable. Please note: The intended content of this element is human readable information, not a machine interpretable text document, which can be found in AUTOSAR with the CollectableElement.
    /// <br/>Class {ValreRex.ASLL.DOCUMENTATION_BLOCK}
    /// <br/>ANNOTATIONS {ANNOTATIONS} [0..1] EDLevel 1
    /// <br/>Container for several annotation elements.
    /// <br/>Class {ValreRex.ASLL.ANNOTATIONS}
    /// <br/>VARIATION-POINT {VARIATION-POINT} [0..1] EDLevel 4
    /// <br/>Specifies that an ARObject is configurable. Details can be found in the Class VariationPoint and its superclass ConfigurationElement.
    /// <br/>Class {ValreRex.ASLL.VARIATION_POINT}
    /// <br/>FRAME-LENGTH {INTEGER} [0..1] EDLevel 4
    /// <br/>Length of the Ethernet frame following the Packet Fields given in Figure 13-5. Frame length shall be at least 64 bytes, to conform to the IEEE 802.1 standard.
    /// <br/>Class {ValreRex.ASLL.INTEGER}
    /// <br/>PDU-TO-FRAME-MAPPINGS {IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS} [0..1] EDLevel 4
    /// <br/>Mapping of a PDU to an Ethernet frame
    /// <br/>Class {ValreRex.ASLL.IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS}
    /// <br/>RELATIVE-REPRESENTATION-TIME {TIME-VALUE} [0..1] EDLevel 4
    /// <br/>Time offset relative to the theoretical representation time that this frame has to be sent.
    /// <br/>Class {ValreRex.ASLL.TIME_VALUE}
    /// <br/>STREAM-IDENTIFIER {POSITIVE-INTEGER} [0..1] EDLevel 4
    /// <br/>IEEE 1722 header value according to Figure 13-1 on page 275. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
    /// <br/>Class {ValreRex.ASLL.POSITIVE_INTEGER}
    /// <br/>SUB-TYPE {POSITIVE-INTEGER} [0..1] EDLevel 4
    /// <br/>IEEE 61883 header value according to Figure 13-2 on page 276. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
    /// <br/>Class {ValreRex.ASLL.POSITIVE_INTEGER}
    /// <br/>VERSION {POSITIVE-INTEGER} [0..1] EDLevel 4
    /// <br/>IEEE 61883 header value according to Figure 13-2 on page 276. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
    /// <br/>Class {ValreRex.ASLL.POSITIVE_INTEGER}
    /// </summary>
    public class IEEE_1722_TP_ETHERNET_FRAME : ARIdentifiable
    {
        /// <summary>
        /// <br/>IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS
        /// <br/>Allows to frame an sequence of SD entries. This is useful for minimization, because with the help of the sequence we can coalesce SD entries.
        /// <br/>Multiplicity: 0..*
        /// </summary>
        protected IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Holds the one container object parsed from a single SHORT-NAME-FRAGMENTS element. A null
        /// value makes ToXmlInternal leave the element out.
        /// </summary>
        public IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return(m_SHORT_NAME_FRAGMENTS); }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// <br/>VARIATION_POINT
        /// <br/>Specifies that an ARObject is configurable. Details can be found in the Class VariationPoint and its superclass ConfigurationElement.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// This child is written after ANNOTATIONS and before FRAME-LENGTH, and FromXmlInternal
        /// looks for it at that same position. Setting it to null removes it from the written XML.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return(m_VARIATION_POINT); }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// <br/>INTEGER
        /// <br/>Length of the Ethernet frame following the Packet Fields given in Figure 13-5. Frame length shall be at least 64 bytes, to conform to the IEEE 802.1 standard.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected INTEGER m_FRAME_LENGTH;
        /// <summary>
        /// The setter stores any INTEGER as given, including null. No minimum-length or range rule
        /// is checked anywhere in this class, so whatever value is held is what gets written and
        /// what gets read back.
        /// </summary>
        public INTEGER FRAME_LENGTH
        {
            get { return(m_FRAME_LENGTH); }
            set { m_FRAME_LENGTH = value; }
        }

        /// <summary>
        /// <br/>IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS
        /// <br/>Mapping of a PDU to an Ethernet frame
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;
        /// <summary>
        /// A single mappings container, written and read under the tag PDU-TO-FRAME-MAPPINGS.
        /// Assigning null drops the element from the output.
        /// </summary>
        public IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
        {
            get { return(m_PDU_TO_FRAME_MAPPINGS); }
            set { m_PDU_TO_FRAME_MAPPINGS = value; }
        }

        /// <summary>
        /// <br/>TIME_VALUE
        /// <br/>Time offset relative to the theoretical representation time that this frame has to be sent.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected TIME_VALUE m_RELATIVE_REPRESENTATION_TIME;
        /// <summary>
        /// Stored as a TIME_VALUE and written under RELATIVE-REPRESENTATION-TIME. No unit or offset
        /// conversion happens in this class; the value passes through unchanged both ways.
        /// </summary>
        public TIME_VALUE RELATIVE_REPRESENTATION_TIME
        {
            get { return(m_RELATIVE_REPRESENTATION_TIME); }
            set { m_RELATIVE_REPRESENTATION_TIME = value; }
        }

        /// <summary>
        /// <br/>POSITIVE_INTEGER
        /// <br/>IEEE 1722 header value according to Figure 13-1 on page 275. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected POSITIVE_INTEGER m_STREAM_IDENTIFIER;
        /// <summary>
        /// STREAM_IDENTIFIER, SUB_TYPE and VERSION share the type POSITIVE_INTEGER. They are told
        /// apart only by their tag names, both when ToXmlInternal writes them and when
        /// FromXmlInternal matches them.
        /// </summary>
        public POSITIVE_INTEGER STREAM_IDENTIFIER
        {
            get { return(m_STREAM_IDENTIFIER); }
            set { m_STREAM_IDENTIFIER = value; }
        }

        /// <summary>
        /// <br/>POSITIVE_INTEGER
        /// <br/>IEEE 61883 header value according to Figure 13-2 on page 276. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected POSITIVE_INTEGER m_SUB_TYPE;
        public POSITIVE_INTEGER SUB_TYPE
        {
            get { return(m_SUB_TYPE); }
            set { m_SUB_TYPE = value; }
        }

        /// <summary>
        /// <br/>POSITIVE_INTEGER
        /// <br/>IEEE 61883 header value according to Figure 13-2 on page 276. Is not evaluated in AUTOSAR software components, but copied from/to the bus.
        /// <br/>Multiplicity: 0..1
        /// </summary>
        protected POSITIVE_INTEGER m_VERSION;
        /// <summary>
        /// VERSION is the last child in both the write order and the read order, so it is the final
        /// element before this element's end tag.
        /// </summary>
        public POSITIVE_INTEGER VERSION
        {
            get { return(m_VERSION); }
            set { m_VERSION = value; }
        }

        /// <summary>
        /// Public writer. It calls VToolbox.INSTANCE.require() before anything is appended, writes
        /// the whole element through ToXmlInternal, and then appends a CRLF after the end tag. sTag
        /// is the element name to use, and sType is the type name the surrounding context expects.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the start tag, the attributes, every non-null child and the end tag, with no
        /// trailing line break. sTag must not be null, because sTag.Length is read before anything
        /// else.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Computes a size for the opening tag: fixed amounts plus the tag length plus eight
            // per character of each attribute that is set. For example, with S, T and UUID all
            // null and a 10-character tag, iLen = 5 + 10 + 5 + 5 + 8 + 27 + 12 = 72. That count is
            // passed to Reserve before the appends.
            int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_UUID == null ? 0 : m_UUID.Length*8) + 27 + 12;
            sbXml.Reserve((uint) iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own. When the element is written in a place declared for another type, the
            // reader can still see its concrete type. Passing the matching name leaves the
            // attribute out.
            if (sType != "IEEE-1722-TP-ETHERNET-FRAME")
            {
                sbXml.Append(" xsi:type=\"IEEE-1722-TP-ETHERNET-FRAME\"");
            }
            // Each attribute is written only when its value is non-null. Attribute values go
            // through AppendEscaped, while the fixed attribute text is added with Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append("\"");
            }
            // The start tag always closes with '>' and a CRLF, even when no child follows. This
            // method itself never emits the '/>' form, although FromXmlInternal accepts that form.
            sbXml.Append(">\r\n");
            // Children are written in exactly the order FromXmlInternal tests for them. The reader
            // tries each child once in that order, so moving any block here would leave the moved
            // child unread. SHORT-NAME is not checked for presence when writing, yet
            // FromXmlInternal throws MustOccurAtLeastOnce when it is missing. It must therefore be
            // set for the output to read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS is written through the two-argument ToXml, which passes no
                // expected type name. ANNOTATIONS below is written the same way.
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
            if (m_FRAME_LENGTH != null)
            {
                m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
            }
            if (m_PDU_TO_FRAME_MAPPINGS != null)
            {
                m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
            }
            if (m_RELATIVE_REPRESENTATION_TIME != null)
            {
                m_RELATIVE_REPRESENTATION_TIME.ToXml(sbXml, "RELATIVE-REPRESENTATION-TIME", "TIME-VALUE");
            }
            if (m_STREAM_IDENTIFIER != null)
            {
                m_STREAM_IDENTIFIER.ToXml(sbXml, "STREAM-IDENTIFIER", "POSITIVE-INTEGER");
            }
            if (m_SUB_TYPE != null)
            {
                m_SUB_TYPE.ToXml(sbXml, "SUB-TYPE", "POSITIVE-INTEGER");
            }
            if (m_VERSION != null)
            {
                m_VERSION.ToXml(sbXml, "VERSION", "POSITIVE-INTEGER");
            }
            // The end tag uses the same sTag that opened the element, so start and end always
            // match whatever name the caller chose.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string into a new object. It calls VToolbox.INSTANCE.require()
        /// first, just as ToXml does. The using block disposes the scanner even when parsing
        /// throws.
        /// </summary>
        public static IEEE_1722_TP_ETHERNET_FRAME FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner oXmlScanner = new XmlScanner(sXml, "IEEE-1722-TP-ETHERNET-FRAME", false))
            {
                bool bScanEndTag;
                // At the top level no outer closing tag is matched here, so the end-tag flag that
                // FromXmlInternal returns is dropped.
                return(FromXmlInternal(oXmlScanner, out bScanEndTag));
            }
        }

        /// <summary>
        /// Expects the scanner cursor to sit just after the element name of a start tag. It leaves
        /// the cursor after the last child it read, with blanks skipped. bScanEndTag tells the
        /// caller whether the element opened content with '&gt;' and so still has a closing tag to
        /// match. This method treats each child parser's returned flag the same way.
        /// </summary>
        internal unsafe static IEEE_1722_TP_ETHERNET_FRAME FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            // A fresh object is filled field by field. Any field whose attribute or element is
            // absent stays null.
            IEEE_1722_TP_ETHERNET_FRAME o = new IEEE_1722_TP_ETHERNET_FRAME();
            // These flags record which attributes have already been read, so a repeated attribute
            // throws TagRedefined instead of replacing the earlier value.
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;
            // Attributes may come in any order, and the loop runs until '>' or '/>' is reached.
            // For example, the input T="a" S="b"> reads T, then S, then leaves at '>'. Any other
            // text at the cursor is handed to MalformedXml.
            for (;;)
            {
                s.SkipBlank();
                // Reserves five characters before the wide reads, which is the length of the
                // longest pattern tested in the loop, 'UUID='.
                s.Reserve(5);
                // S
                s.m_sTag = "S";
                // m_sTag is set to the attribute being tried before each test. The two-character
                // read is compared with the constant labelled 'S=' in the inline comment.
                if (*(uint*)(s.m_pD + s.m_iP) == 3997779/*"S="*/)
                {
                    // Skips the two characters of 'S=' so that ScanAttributeValue starts right
                    // after the equals sign.
                    s.m_iP += 2;
                    if (b_S) throw new XmlScanException(Error.TagRedefined, "S", s.m_iCurrentLine);
                    o.m_S = s.ScanAttributeValue();
                    b_S = true;
                }
                else
                {
                    // T
                    s.m_sTag = "T";
                    if (*(uint*)(s.m_pD + s.m_iP) == 3997780/*"T="*/)
                    {
                        s.m_iP += 2;
                        if (b_T) throw new XmlScanException(Error.TagRedefined, "T", s.m_iCurrentLine);
                        o.m_T = s.ScanAttributeValue();
                        b_T = true;
                    }
                    else
                    {
                        // UUID
                        s.m_sTag = "UUID";
                        // The cheap test for 'U' runs first. The full test ORs two differences:
                        // the four-character read minus 'UUID', and the next character minus '='.
                        // The OR is zero only when both match.
                        if (*(ushort*)(s.m_pD + s.m_iP) == 85 /*"U"*/ && (*(long*) (s.m_pD + s.m_iP) - 19140611954507861L /*"UUID"*/ | *(ushort*)(s.m_pD + s.m_iP + 4) - 61) == 0)
                        {
                            // 'UUID=' is five characters long, so the cursor moves five places.
                            s.m_iP += 5;
                            if (b_UUID) throw new XmlScanException(Error.TagRedefined, "UUID", s.m_iCurrentLine);
                            o.m_UUID = s.ScanAttributeValue();
                            b_UUID = true;
                        }
                        // >
                        else if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/ || *(ushort*)(s.m_pD + s.m_iP) == 47/*"/"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 62/*">"*/)
                        {
                            // Leaves the cursor on '>' or '/' so the code after the loop can
                            // choose between reading content and closing an empty element.
                            break;
                        }
                        else
                        {
                            s.MalformedXml();
                        }
                    }
                }
            }
            // Clears the attribute name now that no attribute is being tried.
            s.m_sTag = null;
            // >_-_-_-_-_-_-_-_ OR /> ...
            bScanEndTag = true;
            // >_-_-_-_-_-_-_-_
            if (*(ushort*)(s.m_pD + s.m_iP) == 62/*">"*/)
            {
                // A plain '>' opens content. It is consumed, and bScanEndTag stays true so
                // children are read and the caller later matches the closing tag.
                s.m_iP += 1;
            }
            // /> ...
            else
            {
                // For '/>', ScanEmptyElementEnd supplies the flag. When it returns false, the
                // children section is skipped and only blanks are consumed.
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            if (bScanEndTag)
            {
                // Children are read only after a '>' start tag, or when ScanEmptyElementEnd
                // returned true.
                s.SkipBlank();
                // Before each child test, m_iLevel is raised and the child's name is stored in
                // m_sTags at that level. The level is lowered again afterwards, so every child is
                // tried at one level below this element.
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "SHORT-NAME";
                // Asks for 12 characters, one more than the 11 in '<SHORT-NAME', before that text
                // is read in wide chunks.
                s.Reserve(12);
                // First compares the single characters '<' and 'S', then ORs the differences of
                // the wide reads from the constants labelled in the inline comments. The OR is
                // zero only if every chunk matches, and only then is ReadTagReserve(11) called.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 83 /*"S"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 23081287397408851L /*"SHOR"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 18296208496590932L /*"T-NA"*/ | *(uint*) (s.m_pD + (s.m_iP + 1) + 8) - 4522061 /*"ME"*/) == 0 && s.ReadTagReserve(11))
                {
                    // Skips the 11 characters of '<SHORT-NAME' so the IDENTIFIER parser starts at
                    // its own attributes or at '>'.
                    s.m_iP += 11;
                    {
                        bool b;
                        // b comes back true when the child opened content, which means its closing
                        // tag still has to be matched here.
                        o.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out b);
                        if (b)
                        {
                            // 13 is the 12 characters of '</SHORT-NAME' plus one for the character
                            // after it.
                            s.Reserve(13);
                            // When the text at the cursor is not the expected closing tag,
                            // ScanEmptyLine is called with the child's name before the cursor
                            // moves on.
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 23081287397408851L /*"SHOR"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 18296208496590932L /*"T-NA"*/ | *(uint*) (s.m_pD + (s.m_iP + 2) + 8) - 4522061 /*"ME"*/) != 0)
                            {
                                s.ScanEmptyLine("SHORT-NAME");
                            }
                            // Moves past the 12 characters of '</SHORT-NAME'. A '>' directly after
                            // is consumed here; anything else, such as blanks before the '>', goes
                            // to ScanEndTag.
                            s.m_iP += 12;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child this method requires. If it is missing,
                    // MustOccurAtLeastOnce is thrown with the current line number.
                    throw new XmlScanException(Error.MustOccurAtLeastOnce, "SHORT-NAME", s.m_iCurrentLine);
                }
                // The level is lowered before the blank skip and raised again for the next child,
                // which keeps m_iLevel balanced across all the children.
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // This child is optional. On a mismatch the block is skipped and the cursor stays
                // put for the next test. Each optional child is tried once in this fixed order, so
                // these tests do not consume an element that appears out of order or a second copy
                // of one already read.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 83 /*"S"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 23081287397408851L /*"SHOR"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 18296208496590932L /*"T-NA"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 19703441647796301L /*"ME-F"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 12) - 21673878153658450L /*"RAGM"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 16) - 23362783849349189L /*"ENTS"*/) == 0 && s.ReadTagReserve(21))
                {
                    // Skips the 21 characters of '<SHORT-NAME-FRAGMENTS'. The whole sequence of
                    // fragments is parsed into one container object.
                    s.m_iP += 21;
                    {
                        bool b;
                        o.m_SHORT_NAME_FRAGMENTS = IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS.FromXmlInternal(s, out b);
                        if (b)
                        {
                            // 23 is the 22 characters of '</SHORT-NAME-FRAGMENTS' plus one.
                            s.Reserve(23);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 23081287397408851L /*"SHOR"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 18296208496590932L /*"T-NA"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 19703441647796301L /*"ME-F"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 12) - 21673878153658450L /*"RAGM"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 16) - 23362783849349189L /*"ENTS"*/) != 0)
                            {
                                s.ScanEmptyLine("SHORT-NAME-FRAGMENTS");
                            }
                            // 22 is the length of the closing-tag text without '>'. The '>' or any
                            // trailing blanks are handled just below.
                            s.m_iP += 22;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "LONG-NAME";
                s.Reserve(11);
                // The last chunk here is a single character compared with 'E'. It is widened to
                // long so it can join the OR with the four-character chunks, which cover the
                // remaining 8 characters of LONG-NAME.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 76 /*"L"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 19985058359083084L /*"LONG"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 21673852384706605L /*"-NAM"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 8) - 69 /*"E"*/) == 0 && s.ReadTagReserve(10))
                {
                    // Skips the 10 characters of '<LONG-NAME'.
                    s.m_iP += 10;
                    {
                        bool b;
                        o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(12);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 19985058359083084L /*"LONG"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 21673852384706605L /*"-NAM"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 8) - 69 /*"E"*/) != 0)
                            {
                                s.ScanEmptyLine("LONG-NAME");
                            }
                            // Skips the 11 characters of '</LONG-NAME'.
                            s.m_iP += 11;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "DESC";
                s.Reserve(6);
                // DESC fits in one four-character read, so no OR is needed. The reserve of 6
                // covers '<DESC' (5 characters) plus one.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 68 /*"D"*/ && *(long*) (s.m_pD + (s.m_iP + 1)) - 18859179926421572L /*"DESC"*/ == 0 && s.ReadTagReserve(5))
                {
                    // Skips the 5 characters of '<DESC'.
                    s.m_iP += 5;
                    {
                        bool b;
                        o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(7);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 18859179926421572L /*"DESC"*/) != 0)
                            {
                                s.ScanEmptyLine("DESC");
                            }
                            // 6 is the length of '</DESC'.
                            s.m_iP += 6;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "CATEGORY";
                s.Reserve(10);
                // Two four-character reads cover the 8 characters of CATEGORY exactly.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 67 /*"C"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 19422134174548035L /*"CATE"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 25051625119744071L /*"GORY"*/) == 0 && s.ReadTagReserve(9))
                {
                    // Skips the 9 characters of '<CATEGORY'.
                    s.m_iP += 9;
                    {
                        bool b;
                        o.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(11);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 19422134174548035L /*"CATE"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 25051625119744071L /*"GORY"*/) != 0)
                            {
                                s.ScanEmptyLine("CATEGORY");
                            }
                            // Skips the 10 characters of '</CATEGORY'.
                            s.m_iP += 10;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA is 10 characters, checked as two four-character chunks plus a
                // two-character chunk.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 65 /*"A"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 20548004016816193L /*"ADMI"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 18296165546917966L /*"N-DA"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 1) + 8) - 4259924 /*"TA"*/) == 0 && s.ReadTagReserve(11))
                {
                    // Skips the 11 characters of '<ADMIN-DATA'.
                    s.m_iP += 11;
                    {
                        bool b;
                        o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(13);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 20548004016816193L /*"ADMI"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 18296165546917966L /*"N-DA"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 2) + 8) - 4259924 /*"TA"*/) != 0)
                            {
                                s.ScanEmptyLine("ADMIN-DATA");
                            }
                            // Skips the 12 characters of '</ADMIN-DATA'.
                            s.m_iP += 12;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION is 12 characters, covered by three four-character reads. The
                // reserve of 14 is '<' plus 12 plus one.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 73 /*"I"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 23081308872638537L /*"INTR"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 18859188516290639L /*"ODUC"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 21955387490631764L /*"TION"*/) == 0 && s.ReadTagReserve(13))
                {
                    // Skips the 13 characters of '<INTRODUCTION'.
                    s.m_iP += 13;
                    {
                        bool b;
                        o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(15);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 23081308872638537L /*"INTR"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 18859188516290639L /*"ODUC"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 21955387490631764L /*"TION"*/) != 0)
                            {
                                s.ScanEmptyLine("INTRODUCTION");
                            }
                            // Skips the 14 characters of '</INTRODUCTION'.
                            s.m_iP += 14;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS is 11 characters, checked as chunks of 4, 4, 2 and 1.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 65 /*"A"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 22236858172702785L /*"ANNO"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 20548034081390676L /*"TATI"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 1) + 8) - 5111887 /*"ON"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 10) - 83 /*"S"*/) == 0 && s.ReadTagReserve(12))
                {
                    // Skips the 12 characters of '<ANNOTATIONS'.
                    s.m_iP += 12;
                    {
                        bool b;
                        o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(14);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 22236858172702785L /*"ANNO"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 20548034081390676L /*"TATI"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 2) + 8) - 5111887 /*"ON"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 10) - 83 /*"S"*/) != 0)
                            {
                                s.ScanEmptyLine("ANNOTATIONS");
                            }
                            // Skips the 13 characters of '</ANNOTATIONS'.
                            s.m_iP += 13;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT is 15 characters, checked as chunks of 4, 4, 4, 2 and 1. The
                // reserve of 17 is '<' plus 15 plus one.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 86 /*"V"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 20548025491456086L /*"VARI"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 22236836698259521L /*"ATIO"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 22236866760474702L /*"N-PO"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 1) + 12) - 5111881 /*"IN"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 14) - 84 /*"T"*/) == 0 && s.ReadTagReserve(16))
                {
                    // Skips the 16 characters of '<VARIATION-POINT'.
                    s.m_iP += 16;
                    {
                        bool b;
                        o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(18);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 20548025491456086L /*"VARI"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 22236836698259521L /*"ATIO"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 22236866760474702L /*"N-PO"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 2) + 12) - 5111881 /*"IN"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 14) - 84 /*"T"*/) != 0)
                            {
                                s.ScanEmptyLine("VARIATION-POINT");
                            }
                            // Skips the 17 characters of '</VARIATION-POINT'.
                            s.m_iP += 17;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "FRAME-LENGTH";
                s.Reserve(14);
                // FRAME-LENGTH is 12 characters, covered by three four-character reads.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 70 /*"F"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 21673852384968774L /*"FRAM"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 19422099813498949L /*"E-LE"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 20266559105073230L /*"NGTH"*/) == 0 && s.ReadTagReserve(13))
                {
                    s.m_iP += 13;
                    {
                        bool b;
                        // Read through INTEGER.FromXmlInternal with no range check here, so any
                        // integer accepted by that parser is stored.
                        o.m_FRAME_LENGTH = INTEGER.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(15);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 21673852384968774L /*"FRAM"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 19422099813498949L /*"E-LE"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 20266559105073230L /*"NGTH"*/) != 0)
                            {
                                s.ScanEmptyLine("FRAME-LENGTH");
                            }
                            // Skips the 14 characters of '</FRAME-LENGTH'.
                            s.m_iP += 14;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "PDU-TO-FRAME-MAPPINGS";
                s.Reserve(23);
                // PDU-TO-FRAME-MAPPINGS is 21 characters: five four-character chunks plus a final
                // 'S'.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 80 /*"P"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 12666739028656208L /*"PDU-"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 19703441648451668L /*"TO-F"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 19422104109776978L /*"RAME"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 12) - 22518277314773037L /*"-MAP"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 16) - 19985058358689872L /*"PING"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 20) - 83 /*"S"*/) == 0 && s.ReadTagReserve(22))
                {
                    // Skips the 22 characters of '<PDU-TO-FRAME-MAPPINGS'.
                    s.m_iP += 22;
                    {
                        bool b;
                        o.m_PDU_TO_FRAME_MAPPINGS = ValreRex.ASLL.IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(24);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 12666739028656208L /*"PDU-"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 19703441648451668L /*"TO-F"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 19422104109776978L /*"RAME"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 12) - 22518277314773037L /*"-MAP"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 16) - 19985058358689872L /*"PING"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 20) - 83 /*"S"*/) != 0)
                            {
                                s.ScanEmptyLine("PDU-TO-FRAME-MAPPINGS");
                            }
                            // Skips the 23 characters of '</PDU-TO-FRAME-MAPPINGS'.
                            s.m_iP += 23;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "RELATIVE-REPRESENTATION-TIME";
                s.Reserve(30);
                // RELATIVE-REPRESENTATION-TIME is 28 characters, covered by seven four-character
                // reads. The reserve of 30 is '<' plus 28 plus one.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 82 /*"R"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 18296199908229202L /*"RELA"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 19422142765006932L /*"TIVE"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 22518294494969901L /*"-REP"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 12) - 19422129879842898L /*"RESE"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 16) - 23644177222074446L /*"NTAT"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 20) - 12666708964606025L /*"ION-"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 24) - 19422104110301268L /*"TIME"*/) == 0 && s.ReadTagReserve(29))
                {
                    // Skips the 29 characters of '<RELATIVE-REPRESENTATION-TIME'.
                    s.m_iP += 29;
                    {
                        bool b;
                        o.m_RELATIVE_REPRESENTATION_TIME = ValreRex.ASLL.TIME_VALUE.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(31);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 18296199908229202L /*"RELA"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 19422142765006932L /*"TIVE"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 22518294494969901L /*"-REP"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 12) - 19422129879842898L /*"RESE"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 16) - 23644177222074446L /*"NTAT"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 20) - 12666708964606025L /*"ION-"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 24) - 19422104110301268L /*"TIME"*/) != 0)
                            {
                                s.ScanEmptyLine("RELATIVE-REPRESENTATION-TIME");
                            }
                            // Skips the 30 characters of '</RELATIVE-REPRESENTATION-TIME'.
                            s.m_iP += 30;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "STREAM-IDENTIFIER";
                s.Reserve(19);
                // STREAM-IDENTIFIER is 17 characters, checked as four four-character chunks plus a
                // final 'R'.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 83 /*"S"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 19422125585858643L /*"STRE"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 20547866578452545L /*"AM-I"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 8) - 23644233055666244L /*"DENT"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 12) - 19422086930235465L /*"IFIE"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 16) - 82 /*"R"*/) == 0 && s.ReadTagReserve(18))
                {
                    s.m_iP += 18;
                    {
                        bool b;
                        // STREAM-IDENTIFIER, SUB-TYPE and VERSION all parse through
                        // POSITIVE_INTEGER. Only the tag matched above decides which field is
                        // filled.
                        o.m_STREAM_IDENTIFIER = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(20);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 19422125585858643L /*"STRE"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 20547866578452545L /*"AM-I"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 8) - 23644233055666244L /*"DENT"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 12) - 19422086930235465L /*"IFIE"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 16) - 82 /*"R"*/) != 0)
                            {
                                s.ScanEmptyLine("STREAM-IDENTIFIER");
                            }
                            // Skips the 19 characters of '</STREAM-IDENTIFIER'.
                            s.m_iP += 19;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "SUB-TYPE";
                s.Reserve(10);
                // SUB-TYPE is 8 characters, covered by two four-character reads.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 83 /*"S"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 12666657425391699L /*"SUB-"*/ | *(long*) (s.m_pD + (s.m_iP + 1) + 4) - 19422116996251732L /*"TYPE"*/) == 0 && s.ReadTagReserve(9))
                {
                    s.m_iP += 9;
                    {
                        bool b;
                        o.m_SUB_TYPE = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(11);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 12666657425391699L /*"SUB-"*/ | *(long*) (s.m_pD + (s.m_iP + 2) + 4) - 19422116996251732L /*"TYPE"*/) != 0)
                            {
                                s.ScanEmptyLine("SUB-TYPE");
                            }
                            // Skips the 10 characters of '</SUB-TYPE'.
                            s.m_iP += 10;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_iLevel -= 1;
                s.SkipBlank();
                s.m_iLevel += 1;
                s.m_sTags[s.m_iLevel] = "VERSION";
                s.Reserve(9);
                // VERSION is 7 characters, checked as chunks of 4, 2 and 1.
                if (*(ushort*)(s.m_pD + s.m_iP) == 60 /*"<"*/ && *(ushort*)(s.m_pD + s.m_iP + 1) == 86 /*"V"*/ && (*(long*) (s.m_pD + (s.m_iP + 1)) - 23362775258824790L /*"VERS"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 1) + 4) - 5177417 /*"IO"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 1) + 6) - 78 /*"N"*/) == 0 && s.ReadTagReserve(8))
                {
                    s.m_iP += 8;
                    {
                        bool b;
                        o.m_VERSION = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInternal(s, out b);
                        if (b)
                        {
                            s.Reserve(10);
                            if ((*(uint*) (s.m_pD + s.m_iP) - 3080252 /*"</"*/ | *(long*) (s.m_pD + (s.m_iP + 2)) - 23362775258824790L /*"VERS"*/ | (long)*(uint*)(s.m_pD + (s.m_iP + 2) + 4) - 5177417 /*"IO"*/ | (long)*(ushort*)(s.m_pD + (s.m_iP + 2) + 6) - 78 /*"N"*/) != 0)
                            {
                                s.ScanEmptyLine("VERSION");
                            }
                            // Skips the 9 characters of '</VERSION'.
                            s.m_iP += 9;
                            if (*(ushort*)(s.m_pD + s.m_iP) == 62 /*">"*/)
                            {
                                s.m_iP += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                // After the last child, the level is lowered for good and trailing blanks are
                // skipped. The cursor is left on whatever follows, which the caller treats as this
                // element's closing tag when bScanEndTag is true.
                s.m_iLevel -= 1;
                s.SkipBlank();
            }
            else
            {
                // The element was empty, so only the blanks after it are skipped and every child
                // field stays null.
                s.SkipBlank();
            }
            // Returns the filled object. Every optional child that was absent or out of order
            // remains null.
            return(o);
        }
    }
}
