/*
 * Converts one DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME element between an object and XML text.
 * ToXml writes the start tag with the optional S, T and UUID attributes, then every non-null child
 * member in a fixed order, then the end tag. FromXml wraps the string in a scanner and passes it
 * to GotoI. GotoI reads the attributes in any order, then reads the child elements in that same
 * fixed order by comparing UTF-16 chars at the scanner's buffer position through Peek. The
 * scanner's BufferIndex, TagDepth, Tags and CurrentMemberTag are shared with each child type's
 * Goto, which consumes its own element and leaves the position where the next check starts.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The attribute fields and most child members used below are inherited, because this class
    /// declares only four fields of its own; serialization and parsing must still cover all of them
    /// in one agreed order.
    /// </summary>
    public  class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME : ARIdentifiable
    {
        #region Constants
        #endregion
        #region Constructors
        /// <summary>
        /// Every member starts as null, and a null member is simply left out by ToXmlI.
        /// </summary>
        public DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME() { }
        #endregion
        #region Methods
        /// <summary>
        /// This is the public entry point; it delegates the element itself to ToXmlI and then ends
        /// the line.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Program.CheckSixtyFour();
            this.ToXmlI(sbXml, sTag, sType);
            // The CRLF comes after the end tag, so callers of ToXmlI directly get the element with
            // no trailing line break.
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // This is an upper-bound estimate for the start tag and its attributes only; the child
            // members add nothing to it. Each attribute value counts 8 per char to leave room for
            // encoding. Example: a tag of length 5, S and UUID null, and T of length 2 gives
            // 5+5+5+0+5+16+8+0+39+12 = 95.
            Int32 iRawLen =
                5 + sTag.Length + 
                5 +
                (null == m_S ? 0 : m_S.Length * 8) +
                5 +
                (null == m_T ? 0 : m_T.Length * 8) +
                8 +
                (null == m_UUID ? 0 : m_UUID.Length * 8) +
                39 + 
                12; // plus some extra padding

            // first tell the stream the total size we need now
            // so that if it is needed it can be increased now in one step
            // for the serialization to follow
            sbXml.EnsureBytesAvailable((uint)iRawLen);

            // serialize this
            sbXml.Write('<');
            // The tag name is written raw, so the caller must pass a valid element name.
            sbXml.Write(sTag);
            // An xsi:type attribute is emitted only when the caller expects a different type name
            // for this tag, so a reader can tell the concrete type.
            if (sType != "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME\"");
            }
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                // Attribute values go through WriteEncoded rather than Write, so quote and markup
                // chars in S, T or UUID do not break the attribute.
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if (null != m_UUID)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEncoded(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, so even an element without
            // children is written as a start and end tag pair, never as an empty tag.
            sbXml.Write('>', '\r', '\n');

            // serialize all members
            if (null != m_SHORT_NAME)
            {
                // Children must be written in exactly the order GotoI reads them, because GotoI
                // tries each name only once at its own position; reordering these blocks would
                // make its output unreadable by FromXml.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                // These three collection-typed members use the two-argument ToXml overload, which
                // takes no type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (null != m_NODE_REF)
            {
                m_NODE_REF.ToXml(sbXml, "NODE-REF", "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAMENODE-REF");
            }
            if (null != m_SPN_REFS)
            {
                m_SPN_REFS.ToXml(sbXml, "SPN-REFS");
            }
            // WriteEnd closes the element with the same tag name the start tag used, which keeps
            // nesting correct for any sTag.
            sbXml.WriteEnd(sTag);
        }
        #endregion
        #region Properties
        #endregion
        #region Fields
        /// <summary>
        /// A null field means the element is absent: ToXmlI skips it, and GotoI leaves it null when
        /// the element is not found.
        /// </summary>
        protected DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF m_NODE_REF;
        protected DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS m_SPN_REFS;
        #endregion

        /// <summary>
        /// Plain pass-through with no checks; assigning null removes the element from the next
        /// serialization.
        /// </summary>
        public DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF NODE_REF
        {
            get
            {
                return m_NODE_REF;
            }
            set
            {
                m_NODE_REF = value;
            }
        }
        public DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS SPN_REFS
        {
            get
            {
                return m_SPN_REFS;
            }
            set
            {
                m_SPN_REFS = value;
            }
        }
        #region Static
        /// <summary>
        /// DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME.FromXml(String sXml);
        /// Deserialize a XML string into an object of this class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME.
        /// Throws an exception if the XML string is not valid.
        /// </summary>
        public static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME FromXml(String sXml)
        {
            // This runs before the scanner is created, so it happens even for input that fails to
            // parse.
            Program.CheckSixtyFour();
            Boolean bScanEndTag;
            // The scanner is given the expected root tag name, and the using block disposes it
            // even when parsing throws.
            using (XmlStreamReader xmlReader = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME", false))
            {
                // The end-tag flag is not needed at the top level and is discarded; the parsed
                // object is returned directly.
                return GotoI(xmlReader, out bScanEndTag);
            }
        }

        // pointer to the character at the current read position of the reader
        private static unsafe Char* Peek(XmlStreamReader xmlReader)
        {
            // BufferIndex counts chars, so adding it to a Char* gives the exact read position. The
            // wider UInt32 and Int64 reads through this pointer compare 2 or 4 chars at once.
            return (Char*)(void*)xmlReader.Buffer + xmlReader.BufferIndex;
        }

        /// <summary>
        /// Called with the scanner placed just after the element name. It returns the new object
        /// and sets bScanEndTag to whether the caller still has to consume a closing tag, which is
        /// false for an empty tag.
        /// </summary>
        unsafe internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME GotoI(XmlStreamReader xmlReader, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME diagnostic_j_1939_expanded_freeze_frame = new DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME();
            // These flags record which attributes were already read, so a repeated attribute can
            // be rejected instead of overwriting an earlier value.
            Boolean bPropS = false;
            Boolean bPropT = false;
            Boolean bPropUUID = false;
            // parse all the attributes of the "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME" tag
            for (;;)
            {
                // Whitespace between attributes is skipped first, so each comparison starts on the
                // attribute name's first char.
                xmlReader.SkipWhiteSpace();
                // The longest comparison below reads chars 0 through 4, for UUID and its '=', so
                // at least that much must be buffered before any Peek.
                xmlReader.EnsureBytesAvailable(5);
                // CurrentMemberTag is set to the attribute being tested just before each
                // comparison, so during a match it names the attribute in progress.
                xmlReader.CurrentMemberTag = "S";
                // A single 32-bit read tests the name char and '=' together, so whitespace before
                // '=' is not accepted here. The increment is inside the condition: && runs it only
                // after a match, and its result is always positive, so the branch is then taken
                // with the position already past the two chars.
                if (*(UInt32*)Peek(xmlReader) == 0x003D0053u && (xmlReader.BufferIndex += 2) > 0)
                {
                    if (bPropS)
                    {
                        // member was already parsed before this location now
                        throw new XmlScanException(Error.DoubledAttribute, "S", xmlReader.PositionLine);
                    }
                    // GetString reads the attribute value from the position just after '=' and
                    // moves past it.
                    diagnostic_j_1939_expanded_freeze_frame.m_S = xmlReader.GetString();
                    bPropS = true;
                }
                else if (((xmlReader.CurrentMemberTag = "T") != null) && (*(UInt32*)Peek(xmlReader) == 0x003D0054u && (xmlReader.BufferIndex += 2) > 0))
                {
                    if (bPropT)
                    {
                        // member was already parsed before this location now
                        throw new XmlScanException(Error.DoubledAttribute, "T", xmlReader.PositionLine);
                    }
                    diagnostic_j_1939_expanded_freeze_frame.m_T = xmlReader.GetString();
                    bPropT = true;
                }
                else if (((xmlReader.CurrentMemberTag = "UUID") != null) && (Peek(xmlReader)[0] == 'U' && *(Int64*)Peek(xmlReader) == 0x0044004900550055L && Peek(xmlReader)[4] == '=' && (xmlReader.BufferIndex += 5) > 0))
                {
                    if (bPropUUID)
                    {
                        // member was already parsed before this location now
                        throw new XmlScanException(Error.DoubledAttribute, "UUID", xmlReader.PositionLine);
                    }
                    diagnostic_j_1939_expanded_freeze_frame.m_UUID = xmlReader.GetString();
                    bPropUUID = true;
                }
                else if (Peek(xmlReader)[0] == '>' || (Peek(xmlReader)[0] == '/' && Peek(xmlReader)[1] == '>'))
                {
                    // closing tag of DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME found,
                    // exit this endless loop for parsing its attributes
                    break;
                }
                else
                {
                    // ignore this attribute
                    xmlReader.GetIgnoredAttribute();
                }
            }
            // CurrentMemberTag is cleared once the attributes are done.
            xmlReader.CurrentMemberTag = null;
            // It defaults to true for the '>' case; only the other branch can change it.
            bScanEndTag = true;
            // scan the '>' as end of the starting tag of DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME
            // or the '/' of an empty tag
            if (Peek(xmlReader)[0] == '>')
            {
                // A plain '>' means the element has content, so only that char is consumed.
                xmlReader.BufferIndex += 1;
            }
            else
            {
                // The "/>" case is handed to ScanStartTagEnd, whose return value decides whether
                // the child loop below runs; the else branch at the end handles the empty tag.
                bScanEndTag = xmlReader.ScanStartTagEnd();
            }
            // start the inner loop for parsing any subtags of the current tag
            if (bScanEndTag)
            {
                // Each child gets the same frame: skip whitespace, push its name onto Tags at a
                // new depth, try the match, then pop the depth. The pop happens whether or not the
                // child was present, so TagDepth stays balanced.
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "SHORT-NAME";
                // 12 is one more than the 11 chars compared, so the char after the name is also
                // buffered for the child's Goto.
                xmlReader.EnsureBytesAvailable(12);
                // The first two chars are checked singly so most mismatches stop before the wide
                // reads. The remaining name chars are XOR-ed against expected values and OR-ed
                // together, so any differing char makes the result nonzero. CharsAvailable then
                // confirms 11 real chars are present before the match is accepted.
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'S' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0052004F00480053L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x0041004E002D0054L) | (Int64)(*(UInt32*)(Peek(xmlReader) + 9) ^ 0x0045004Du)) == 0 && xmlReader.CharsAvailable(11u))
                {
                    // The child's Goto expects the position just after the element name, where its
                    // own attributes begin.
                    xmlReader.BufferIndex += 11; // 11 chars are "<SHORT-NAME"
                    Boolean bScanStartEndTag;
                    // The child parser consumes its attributes and content and reports through
                    // bScanStartEndTag whether a closing tag follows.
                    diagnostic_j_1939_expanded_freeze_frame.m_SHORT_NAME = IDENTIFIER.Goto(xmlReader, out bScanStartEndTag);
                    // After an empty child tag there is no closing tag to consume, so the next
                    // check starts right away.
                    if (bScanStartEndTag) // no empty tag?
                    {
                        // The closing tag "</SHORT-NAME" is 12 chars; 13 also covers the char
                        // after it, which is peeked for '>' below.
                        xmlReader.EnsureBytesAvailable(13);
                        // The closing tag is checked with the same XOR-OR method, starting with
                        // '<' and '/' in one 32-bit read.
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0052004F00480053L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x0041004E002D0054L) | (Int64)(*(UInt32*)(Peek(xmlReader) + 10) ^ 0x0045004Du)) != 0)
                        {
                            // When the chars differ from the expected closing tag, ScanEndTag is
                            // given the name to deal with it.
                            xmlReader.ScanEndTag("SHORT-NAME");
                        }
                        // 12 = 2 for "</" plus the 10 name chars, which leaves the position on
                        // what should be '>'.
                        xmlReader.BufferIndex += 12;
                        // A '>' right after the name is consumed directly; anything else, such as
                        // whitespace before '>', is left to ScanEndTagEnd.
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: without it parsing stops with a
                    // MissingTag error, while every later child is optional.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", xmlReader.PositionLine);

                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                // From here on each optional child is tried exactly once at its position, so
                // children must appear in this order. A child that comes out of order is not read
                // by this method.
                xmlReader.Tags[++xmlReader.TagDepth] = "SHORT-NAME-FRAGMENTS";
                // 22 is one more than the 21 chars compared.
                xmlReader.EnsureBytesAvailable(22);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'S' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0052004F00480053L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x0041004E002D0054L) | (*(Int64*)(Peek(xmlReader) + 9) ^ 0x0046002D0045004DL) | (*(Int64*)(Peek(xmlReader) + 13) ^ 0x004D004700410052L) | (*(Int64*)(Peek(xmlReader) + 17) ^ 0x00530054004E0045L)) == 0 && xmlReader.CharsAvailable(21u))
                {
                    // The position moves past the 21 compared chars, and the collection's Goto
                    // reads the items inside.
                    xmlReader.BufferIndex += 21; // 21 chars are "<SHORT-NAME-FRAGMENTS"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        // The closing "</SHORT-NAME-FRAGMENTS" is 22 chars, plus one for the
                        // following peek.
                        xmlReader.EnsureBytesAvailable(23);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0052004F00480053L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x0041004E002D0054L) | (*(Int64*)(Peek(xmlReader) + 10) ^ 0x0046002D0045004DL) | (*(Int64*)(Peek(xmlReader) + 14) ^ 0x004D004700410052L) | (*(Int64*)(Peek(xmlReader) + 18) ^ 0x00530054004E0045L)) != 0)
                        {
                            xmlReader.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        // 2 + 20 name chars puts the position on the expected '>'.
                        xmlReader.BufferIndex += 22;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "LONG-NAME";
                // 11 is one more than the 10 chars compared.
                xmlReader.EnsureBytesAvailable(11);
                // The odd tenth char is tested alone as a widened char, after two 64-bit reads
                // cover chars 1 through 8.
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'L' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0047004E004F004CL) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x004D0041004E002DL) | (Int64)(Peek(xmlReader)[9] ^ 'E')) == 0 && xmlReader.CharsAvailable(10u))
                {
                    xmlReader.BufferIndex += 10; // 10 chars are "<LONG-NAME"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(12);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0047004E004F004CL) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x004D0041004E002DL) | (Int64)(Peek(xmlReader)[10] ^ 'E')) != 0)
                        {
                            xmlReader.ScanEndTag("LONG-NAME");
                        }
                        // 2 + 9 name chars for "</LONG-NAME".
                        xmlReader.BufferIndex += 11;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "DESC";
                // 6 is one more than the 5 chars compared.
                xmlReader.EnsureBytesAvailable(6);
                // All four name chars fit in one 64-bit read, so no XOR chain is needed for the
                // opening tag.
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'D' && *(Int64*)(Peek(xmlReader) + 1) == 0x0043005300450044L && xmlReader.CharsAvailable(5u))
                {
                    xmlReader.BufferIndex += 5; // 5 chars are "<DESC"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(7);
                        // The closing check combines the "</" read with one 64-bit read of the
                        // name.
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0043005300450044L)) != 0)
                        {
                            xmlReader.ScanEndTag("DESC");
                        }
                        // 2 + 4 name chars for "</DESC".
                        xmlReader.BufferIndex += 6;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "CATEGORY";
                // 10 is one more than the 9 chars compared.
                xmlReader.EnsureBytesAvailable(10);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'C' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0045005400410043L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x00590052004F0047L)) == 0 && xmlReader.CharsAvailable(9u))
                {
                    xmlReader.BufferIndex += 9; // 9 chars are "<CATEGORY"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_CATEGORY = CATEGORY_STRING.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(11);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0045005400410043L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x00590052004F0047L)) != 0)
                        {
                            xmlReader.ScanEndTag("CATEGORY");
                        }
                        // 2 + 8 name chars for "</CATEGORY".
                        xmlReader.BufferIndex += 10;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "ADMIN-DATA";
                // The same 11-char shape as SHORT-NAME, so the same counts of 12 and 13 apply.
                xmlReader.EnsureBytesAvailable(12);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'A' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0049004D00440041L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x00410044002D004EL) | (Int64)(*(UInt32*)(Peek(xmlReader) + 9) ^ 0x00410054u)) == 0 && xmlReader.CharsAvailable(11u))
                {
                    xmlReader.BufferIndex += 11; // 11 chars are "<ADMIN-DATA"
                    Boolean bScanStartEndTag;
                    // The type is fully qualified because the inherited member uses the same name
                    // as its type.
                    diagnostic_j_1939_expanded_freeze_frame.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(13);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0049004D00440041L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x00410044002D004EL) | (Int64)(*(UInt32*)(Peek(xmlReader) + 10) ^ 0x00410054u)) != 0)
                        {
                            xmlReader.ScanEndTag("ADMIN-DATA");
                        }
                        // 2 + 10 name chars for "</ADMIN-DATA".
                        xmlReader.BufferIndex += 12;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "INTRODUCTION";
                // 14 is one more than the 13 chars compared.
                xmlReader.EnsureBytesAvailable(14);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'I' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x00520054004E0049L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x004300550044004FL) | (*(Int64*)(Peek(xmlReader) + 9) ^ 0x004E004F00490054L)) == 0 && xmlReader.CharsAvailable(13u))
                {
                    xmlReader.BufferIndex += 13; // 13 chars are "<INTRODUCTION"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_INTRODUCTION = DOCUMENTATION_BLOCK.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(15);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x00520054004E0049L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x004300550044004FL) | (*(Int64*)(Peek(xmlReader) + 10) ^ 0x004E004F00490054L)) != 0)
                        {
                            xmlReader.ScanEndTag("INTRODUCTION");
                        }
                        // 2 + 12 name chars for "</INTRODUCTION".
                        xmlReader.BufferIndex += 14;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "ANNOTATIONS";
                // 13 is one more than the 12 chars compared.
                xmlReader.EnsureBytesAvailable(13);
                // Eleven name chars take two 64-bit reads, one 32-bit read and one single-char
                // test.
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'A' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x004F004E004E0041L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x0049005400410054L) | (Int64)(*(UInt32*)(Peek(xmlReader) + 9) ^ 0x004E004Fu) | (Int64)(Peek(xmlReader)[11] ^ 'S')) == 0 && xmlReader.CharsAvailable(12u))
                {
                    xmlReader.BufferIndex += 12; // 12 chars are "<ANNOTATIONS"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(14);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x004F004E004E0041L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x0049005400410054L) | (Int64)(*(UInt32*)(Peek(xmlReader) + 10) ^ 0x004E004Fu) | (Int64)(Peek(xmlReader)[12] ^ 'S')) != 0)
                        {
                            xmlReader.ScanEndTag("ANNOTATIONS");
                        }
                        // 2 + 11 name chars for "</ANNOTATIONS".
                        xmlReader.BufferIndex += 13;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "VARIATION-POINT";
                // 17 is one more than the 16 chars compared.
                xmlReader.EnsureBytesAvailable(17);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'V' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x0049005200410056L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x004F004900540041L) | (*(Int64*)(Peek(xmlReader) + 9) ^ 0x004F0050002D004EL) | (Int64)(*(UInt32*)(Peek(xmlReader) + 13) ^ 0x004E0049u) | (Int64)(Peek(xmlReader)[15] ^ 'T')) == 0 && xmlReader.CharsAvailable(16u))
                {
                    xmlReader.BufferIndex += 16; // 16 chars are "<VARIATION-POINT"
                    Boolean bScanStartEndTag;
                    // The type is fully qualified because the property VARIATION_POINT has the
                    // same name as its type.
                    diagnostic_j_1939_expanded_freeze_frame.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(18);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x0049005200410056L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x004F004900540041L) | (*(Int64*)(Peek(xmlReader) + 10) ^ 0x004F0050002D004EL) | (Int64)(*(UInt32*)(Peek(xmlReader) + 14) ^ 0x004E0049u) | (Int64)(Peek(xmlReader)[16] ^ 'T')) != 0)
                        {
                            xmlReader.ScanEndTag("VARIATION-POINT");
                        }
                        // 2 + 15 name chars for "</VARIATION-POINT".
                        xmlReader.BufferIndex += 17;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "NODE-REF";
                // 10 is one more than the 9 chars compared.
                xmlReader.EnsureBytesAvailable(10);
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'N' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x00450044004F004EL) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x004600450052002DL)) == 0 && xmlReader.CharsAvailable(9u))
                {
                    xmlReader.BufferIndex += 9; // 9 chars are "<NODE-REF"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_NODE_REF = DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(11);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x00450044004F004EL) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x004600450052002DL)) != 0)
                        {
                            xmlReader.ScanEndTag("NODE-REF");
                        }
                        // 2 + 8 name chars for "</NODE-REF".
                        xmlReader.BufferIndex += 10;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                xmlReader.TagDepth--;
                xmlReader.SkipWhiteSpace();
                xmlReader.Tags[++xmlReader.TagDepth] = "SPN-REFS";
                // 10 is one more than the 9 chars compared; SPN-REFS is the last child tried.
                xmlReader.EnsureBytesAvailable(10);
                // This child and SHORT-NAME both start with '<' and 'S', so the wide comparison
                // alone tells them apart.
                if (Peek(xmlReader)[0] == '<' && Peek(xmlReader)[1] == 'S' && ((*(Int64*)(Peek(xmlReader) + 1) ^ 0x002D004E00500053L) | (*(Int64*)(Peek(xmlReader) + 5) ^ 0x0053004600450052L)) == 0 && xmlReader.CharsAvailable(9u))
                {
                    xmlReader.BufferIndex += 9; // 9 chars are "<SPN-REFS"
                    Boolean bScanStartEndTag;
                    diagnostic_j_1939_expanded_freeze_frame.m_SPN_REFS = DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS.Goto(xmlReader, out bScanStartEndTag);
                    if (bScanStartEndTag) // no empty tag?
                    {
                        xmlReader.EnsureBytesAvailable(11);
                        if (((Int64)(*(UInt32*)Peek(xmlReader) ^ 0x002F003Cu) | (*(Int64*)(Peek(xmlReader) + 2) ^ 0x002D004E00500053L) | (*(Int64*)(Peek(xmlReader) + 6) ^ 0x0053004600450052L)) != 0)
                        {
                            xmlReader.ScanEndTag("SPN-REFS");
                        }
                        // 2 + 8 name chars for "</SPN-REFS".
                        xmlReader.BufferIndex += 10;
                        if (Peek(xmlReader)[0] == '>')
                        {
                            xmlReader.BufferIndex++;
                        }
                        else
                        {
                            xmlReader.ScanEndTagEnd();
                        }
                    }
                }
                // The last pop brings TagDepth back to its value on entry, as the caller expects.
                xmlReader.TagDepth--;
                // Whitespace is skipped so the caller's closing-tag check starts on this element's
                // end tag.
                xmlReader.SkipWhiteSpace();
            }
            else
            {
                // We are already on an empty tag and thus we didn't
                // create a child tag hierarchy below this tag and
                // we have nothing more to do here but simply skip
                // to what follows this tag.
                xmlReader.SkipWhiteSpace();
            }
            // Members whose elements were not found remain null, which ToXmlI then leaves out.
            return diagnostic_j_1939_expanded_freeze_frame;
        }
        #endregion Statics
    } // DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME
} //namespace ValreRex.ASLL
