/*
 * Writes an RPT-PROFILE element to XML and reads one back. ToXml writes the S, T and UUID
 * attributes and then the child elements in a fixed order. FromXml and ParseXml read the same
 * attributes and children, in that same order, into a new RPT_PROFILE. ParseXml reads the
 * scanner's buffer directly through unsafe pointer reads of two bytes per character, comparing
 * runs of one, two or four characters against fixed constants instead of building strings. Each
 * child's own ParseXml advances the shared scanner's Pos, after which this code checks and
 * consumes that child's closing tag.
 */
using ValreRex.Xml.Dialects.File_RPT_PROFILE;
using System;

namespace ValreRex.ASLL
{
    /// <summary>
    /// RPT-PROFILE
    /// </summary>
    public partial class RPT_PROFILE: ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. When null, ToXmlInner writes no element, and
        /// ParseXml leaves it null if that child is not found at its place in the sequence.
        /// </summary>
        protected RPT_PROFILESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Upper service point id. Written as MAX-SERVICE-POINT-ID only when non-null; neither
        /// parsing nor writing compares it with the minimum.
        /// </summary>
        protected POSITIVE_INTEGER m_MAX_SERVICE_POINT_ID;

        /// <summary>
        /// Lower service point id. Written and parsed after MAX-SERVICE-POINT-ID, so in the XML it
        /// must follow the maximum to be read.
        /// </summary>
        protected POSITIVE_INTEGER m_MIN_SERVICE_POINT_ID;

        /// <summary>
        /// SERVICE-POINT-SYMBOL-POST child. Note that in the child order the POST symbol comes
        /// before the PRE symbol.
        /// </summary>
        protected C_IDENTIFIER m_SERVICE_POINT_SYMBOL_POST;

        /// <summary>
        /// SERVICE-POINT-SYMBOL-PRE child, read and written right after the POST symbol.
        /// </summary>
        protected C_IDENTIFIER m_SERVICE_POINT_SYMBOL_PRE;

        /// <summary>
        /// STIM-ENABLER child. It is the last child in the sequence, and the code treats it as an
        /// object: it is null-checked and parsed by its own ParseXml.
        /// </summary>
        protected RPT_ENABLER_IMPL_TYPE_ENUM m_STIM_ENABLER;

        public RPT_PROFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public POSITIVE_INTEGER MAX_SERVICE_POINT_ID
        {
            get { return m_MAX_SERVICE_POINT_ID; }
            set { m_MAX_SERVICE_POINT_ID = value; }
        }
        public POSITIVE_INTEGER MIN_SERVICE_POINT_ID
        {
            get { return m_MIN_SERVICE_POINT_ID; }
            set { m_MIN_SERVICE_POINT_ID = value; }
        }
        public C_IDENTIFIER SERVICE_POINT_SYMBOL_POST
        {
            get { return m_SERVICE_POINT_SYMBOL_POST; }
            set { m_SERVICE_POINT_SYMBOL_POST = value; }
        }
        public C_IDENTIFIER SERVICE_POINT_SYMBOL_PRE
        {
            get { return m_SERVICE_POINT_SYMBOL_PRE; }
            set { m_SERVICE_POINT_SYMBOL_PRE = value; }
        }
        public RPT_ENABLER_IMPL_TYPE_ENUM STIM_ENABLER
        {
            get { return m_STIM_ENABLER; }
            set { m_STIM_ENABLER = value; }
        }

        /// <summary>
        /// Public entry for writing this element under the given tag. The element's content comes
        /// from ToXmlInner, and the trailing two-character line break is added only here, not in
        /// ToXmlInner.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before any output is written, so nothing reaches sbXml until this call
            // returns.
            ValreRexLicensing.CheckLicense();
            ToXmlInner(sbXml, sTag, sType);
            // ToXmlInner ends with EndTag and writes no line break, so this step is what separates
            // this element from whatever the writer emits next.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the attributes and the children in the exact order ParseXml
        /// expects them, then closes the tag with EndTag. A null child is skipped entirely, so a
        /// default-constructed object produces only the start and end tags. Other types in the same
        /// namespace can call this directly to leave out the license call and the trailing line
        /// break.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts to the tag length and eight per character of each present
            // attribute, and passes the total to InitXmlLength. For example, with sTag
            // "RPT-PROFILE" (11 chars), S and T null and a 36-character UUID, the sum is
            // 5+11+5+0+5+0+8+288+11+12 = 345.
            int _length = (
                5 +
                sTag.Length +
                5 +
                (m_S != null ? m_S.Length * 8 : 0) +
                5 +
                (m_T != null ? m_T.Length * 8 : 0) +
                8 +
                (m_UUID != null ? m_UUID.Length * 8 : 0) +
                11 +
                12);
            // The cast to uint means a negative sum would wrap to a large value, although every
            // term here is non-negative.
            sbXml.InitXmlLength((uint)_length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs,
            // so the reader can still tell the concrete type when this object is written under a
            // more general tag.
            if (sType != "RPT-PROFILE")
            {
                sbXml.Append(" xsi:type=\"RPT-PROFILE\"");
            }
            // Attribute values go through AppendEscaped, while the attribute names and quotes are
            // written as literals. Absent attributes are omitted, not written as empty values.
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
            // The start tag is closed before any children, even when every child is null, so the
            // output always has separate start and end tags.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is written only if set, yet ParseXml throws when it is missing from
            // content. An object without a short name can therefore be written but not read back
            // from that output.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This child's ToXml takes only a tag name and no type name, unlike most of the other
            // children.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // From here on the children are this class's own fields; those above are written in
            // the same positions ParseXml checks for them.
            if (m_MAX_SERVICE_POINT_ID != null)
            {
                m_MAX_SERVICE_POINT_ID.ToXml(sbXml, "MAX-SERVICE-POINT-ID", "POSITIVE-INTEGER");
            }
            if (m_MIN_SERVICE_POINT_ID != null)
            {
                m_MIN_SERVICE_POINT_ID.ToXml(sbXml, "MIN-SERVICE-POINT-ID", "POSITIVE-INTEGER");
            }
            if (m_SERVICE_POINT_SYMBOL_POST != null)
            {
                m_SERVICE_POINT_SYMBOL_POST.ToXml(sbXml, "SERVICE-POINT-SYMBOL-POST", "C-IDENTIFIER");
            }
            if (m_SERVICE_POINT_SYMBOL_PRE != null)
            {
                m_SERVICE_POINT_SYMBOL_PRE.ToXml(sbXml, "SERVICE-POINT-SYMBOL-PRE", "C-IDENTIFIER");
            }
            // This is the last child written. Its position must match the last block of ParseXml
            // for a written profile to read back in full.
            if (m_STIM_ENABLER != null)
            {
                m_STIM_ENABLER.ToXml(sbXml, "STIM-ENABLER", "RPT-ENABLER-IMPL-TYPE-ENUM");
            }
            // The closing tag uses the same sTag as the start tag, not the literal element name.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be RPT-PROFILE. It returns the
        /// populated object and leaves error reporting to the scanner and to the exceptions thrown
        /// in ParseXml.
        /// </summary>
        unsafe public static RPT_PROFILE FromXml(string sXml)
        {
            ValreRexLicensing.CheckLicense();
            // The scanner is disposed by the using block whether ParseXml returns or throws; the
            // last argument is passed as false.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RPT-PROFILE", false))
            {
                // The end-tag flag is discarded here because no enclosing element needs to match a
                // closing tag at the top level.
                return ParseXml(s, out _);
            }
        }
        /// <summary>
        /// Reads the attributes, then the children, from a scanner that must be positioned just
        /// after the element name of the start tag. It returns the new object. bScanEndTag tells
        /// the caller whether content followed the start tag, in which case the caller must check
        /// and consume this element's own closing tag. On return, Pos sits after trailing
        /// whitespace, so the caller's closing-tag check can start immediately.
        /// </summary>
        internal static unsafe RPT_PROFILE ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Built before any input is read; any field whose attribute or child is not found
            // stays at its default.
            RPT_PROFILE o = new RPT_PROFILE();
            // One flag per known attribute, so a second occurrence of S, T or UUID raises
            // DuplicatedAttribute instead of silently overwriting the first value.
            bool __S = false;
            bool __T = false;
            bool __UUID = false;
            // Each pass reads one attribute or skips one unknown attribute. The loop exits only
            // through the break below or by an exception.
            while (true)
            {
                // Whitespace is skipped first, so Pos always points at the first character of an
                // attribute name or at the end of the start tag.
                s.SkipWhitespace();
                // Five characters are the most that any test in this pass reads (the UUID test
                // reads a long plus one ushort), so all reads below stay inside loaded data.
                s.EnsureChars(5);
                // CurrentAttribute is set before each test, presumably so the scanner can name the
                // attribute being read; it is reset to null after the loop.
                s.CurrentAttribute = "S";
                // A uint read covers two characters, so this tests the one-letter name together
                // with the character after it, which keeps names that only start with the letter
                // from matching.
                if (*((uint*)(s.Buffer + (s.Pos * 2))) == 3997779)
                {
                    // Skips the two characters that were just matched, leaving ReadAttributeValue
                    // to read the value that follows.
                    s.Pos += 2;
                    // The duplicate check runs after the name is consumed, so s.Location in the
                    // exception points past the repeated name.
                    if (__S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", s.Location);
                    }
                    o.m_S = s.ReadAttributeValue();
                    __S = true;
                }
                else
                {
                    // Same two-character test as for S, with a different constant for T.
                    s.CurrentAttribute = "T";
                    if (*((uint*)(s.Buffer + (s.Pos * 2))) == 3997780)
                    {
                        s.Pos += 2;
                        if (__T)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", s.Location);
                        }
                        o.m_T = s.ReadAttributeValue();
                        __T = true;
                    }
                    else
                    {
                        // The UUID test first checks the first character, then compares four
                        // characters as one long and the fifth as a ushort. XOR-ing with the
                        // constants and OR-ing the results gives zero only when all five match
                        // exactly.
                        s.CurrentAttribute = "UUID";
                        // On a match, Pos advances by five, consuming the four-letter name plus
                        // the fifth compared character.
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 85 && ((*((long*)(s.Buffer + (s.Pos * 2))) ^ 19140611954507861L) | (*((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) ^ 61)) == 0)
                        {
                            s.Pos += 5;
                            if (__UUID)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "UUID", s.Location);
                            }
                            o.m_UUID = s.ReadAttributeValue();
                            __UUID = true;
                        }
                        else
                        {
                            // The loop ends on either a single-character end of the start tag or a
                            // two-character one, both compared by value. Anything else is treated
                            // as an unrecognised attribute.
                            if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62 || (*((ushort*)(s.Buffer + (s.Pos * 2))) == 47 && *((ushort*)(s.Buffer + ((s.Pos + 1) * 2))) == 62))
                            {
                                break;
                            }
                            // Unknown attributes are skipped rather than rejected, so extra
                            // attributes in the input do not stop parsing.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared once all attributes are done, so later errors about child elements are not
            // tied to an attribute.
            s.CurrentAttribute = null;
            // Defaults to true for the single-character ending handled next; the other ending lets
            // ScanStartTagEnd decide.
            bScanEndTag = true;
            if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
            {
                s.Pos += 1;
            }
            else
            {
                // When ScanStartTagEnd returns false, none of the child blocks run and the object
                // keeps only its attributes. The false value is passed back to the caller, which
                // then does not look for a closing tag.
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Children are parsed only when the start tag left the element open. Each child is
            // tried once, in the same fixed order ToXmlInner uses. A child that appears out of
            // order is not taken up by the earlier block looking for it.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child block pushes its expected tag name onto TagStack at Depth+1 and pops
                // it afterwards. This keeps Depth balanced whether or not the child is present.
                s.Depth += 1;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve characters cover the opening character, the ten-character name and one
                // more for IsNameEnd(11). The test that follows compares one and two characters
                // plus two longs, so no read goes past what is ensured.
                s.EnsureChars(12);
// IDENTIFIER SHORT-NAME
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 82 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 23081287397408851L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 18296208496590932L) | ((*((uint*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 4522061)) | 0) == 0 && s.IsNameEnd(11))
                {
                    // Eleven characters are consumed: the opening character plus the ten-letter
                    // name. This leaves the child's ParseXml positioned at its attributes, as this
                    // method itself expects to be.
                    s.Pos += 11;
                    bool bScanEndTag__;
                    // The child type parses its own attributes and content on the same scanner and
                    // reports through bScanEndTag__ whether a closing tag remains to be consumed
                    // here.
                    o.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out bScanEndTag__);
                    // When the child had no content, its element is already complete, so no
                    // closing tag is checked.
                    if (bScanEndTag__)
                    {
                        // Closing-tag check for SHORT-NAME: two leading characters are compared
                        // with one fixed value, and the next ten with the same constants as the
                        // start tag. That is twelve characters, with one more ensured for the
                        // final check.
                        s.EnsureChars(13);
                        // Any non-zero XOR difference means the closing tag does not match this
                        // child. EndTagMismatch receives the expected name to report.
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 23081287397408851L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 18296208496590932L) | ((*((uint*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 4522061)) | 0) != 0))
                        {
                            s.EndTagMismatch("SHORT-NAME");
                        }
                        // Twelve characters of the closing tag are consumed. The character at Pos
                        // then decides between the one-step close and ScanEndTagClose, which
                        // handles the remaining forms.
                        s.Pos += 12;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If the first child is anything else,
                    // or content is empty, parsing fails with AttributeExpected naming SHORT-NAME.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeExpected, "SHORT-NAME", s.Location);
                }
                // Pops the SHORT-NAME entry before the next optional child pushes its own.
                s.Depth -= 1;
// optional RPT_PROFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
                s.SkipWhitespace();
                // Same push, test, parse and close pattern as SHORT-NAME, but with no else branch:
                // a mismatch leaves the field null and moves on to the next child.
                s.Depth += 1;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // EnsureChars is always one more than the advance applied on a match (22 against
                // 21), giving IsNameEnd the character after the name.
                s.EnsureChars(22);
// RPT_PROFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 82 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 23081287397408851L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 18296208496590932L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 19703441647796301L) | (*((long*)(s.Buffer + ((s.Pos + 13) * 2))) ^ 21673878153658450L) | (*((long*)(s.Buffer + ((s.Pos + 17) * 2))) ^ 23362783849349189L) | 0) == 0 && s.IsNameEnd(21))
                {
                    // Twenty-one characters are the opening character plus the twenty-character
                    // name. The closing check later uses 23 ensured characters and advances 22,
                    // following the same rule.
                    s.Pos += 21;
                    bool bScanEndTag__;
                    // RPT_PROFILESHORT_NAME_FRAGMENTS parses with the same contract as the other
                    // child parsers: it starts after the element name and reports whether a
                    // closing tag follows.
                    o.m_SHORT_NAME_FRAGMENTS = RPT_PROFILESHORT_NAME_FRAGMENTS.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(23);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 23081287397408851L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 18296208496590932L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 19703441647796301L) | (*((long*)(s.Buffer + ((s.Pos + 14) * 2))) ^ 21673878153658450L) | (*((long*)(s.Buffer + ((s.Pos + 18) * 2))) ^ 23362783849349189L) | 0) != 0))
                        {
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos += 22;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Depth is decremented here whether or not SHORT-NAME-FRAGMENTS was present, so
                // each optional block leaves Depth as it found it.
                s.Depth -= 1;
// optional MULTILANGUAGE_LONG_NAME LONG_NAME
                s.SkipWhitespace();
                // LONG-NAME block. The match test ends with a single ushort because the
                // nine-letter name leaves one character after two longs.
                s.Depth += 1;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.EnsureChars(11);
// MULTILANGUAGE_LONG_NAME LONG_NAME
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 71 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 19985058359083084L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 21673852384706605L) | ((*((ushort*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 69)) | 0) == 0 && s.IsNameEnd(10))
                {
                    // Ten characters are the opening character plus the nine-letter name.
                    s.Pos += 10;
                    bool bScanEndTag__;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(12);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 19985058359083084L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 21673852384706605L) | ((*((ushort*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 69)) | 0) != 0))
                        {
                            s.EndTagMismatch("LONG-NAME");
                        }
                        s.Pos += 11;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Whitespace is skipped after each pop rather than before, so leading whitespace
                // before each optional child is also ignored.
                s.Depth -= 1;
// optional MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "DESC";
                s.EnsureChars(6);
// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 67 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 18859179926421572L) | 0) == 0 && s.IsNameEnd(5))
                {
                    // DESC needs only one long after the first character, and Pos advances by
                    // five: the opening character plus four letters.
                    s.Pos += 5;
                    bool bScanEndTag__;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(7);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 18859179926421572L) | 0) != 0))
                        {
                            s.EndTagMismatch("DESC");
                        }
                        s.Pos += 6;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // CATEGORY block follows. Its closing check compares two characters plus two
                // longs, twelve characters against 11 ensured, so the advance of 10 leaves the
                // final character readable.
                s.Depth -= 1;
// optional CATEGORY_STRING CATEGORY
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "CATEGORY";
                s.EnsureChars(10);
// CATEGORY_STRING CATEGORY
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 69 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 19422134174548035L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 25051625119744071L) | 0) == 0 && s.IsNameEnd(9))
                {
                    // Nine characters consumed: the opening character plus the eight-letter name.
                    s.Pos += 9;
                    bool bScanEndTag__;
                    o.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(11);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 19422134174548035L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 25051625119744071L) | 0) != 0))
                        {
                            s.EndTagMismatch("CATEGORY");
                        }
                        s.Pos += 10;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // ADMIN-DATA block follows, using a ushort check at Pos+4 before the long
                // comparisons, like the other blocks.
                s.Depth -= 1;
// optional ADMIN_DATA ADMIN_DATA 
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.EnsureChars(12);
// ADMIN_DATA ADMIN_DATA 
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 73 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 20548004016816193L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 18296165546917966L) | ((*((uint*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 4259924)) | 0) == 0 && s.IsNameEnd(11))
                {
                    // Eleven characters consumed for the ten-letter name, the same length as
                    // SHORT-NAME but compared against different constants.
                    s.Pos += 11;
                    bool bScanEndTag__;
                    o.m_ADMIN_DATA = ADMIN_DATA.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(13);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 20548004016816193L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 18296165546917966L) | ((*((uint*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 4259924)) | 0) != 0))
                        {
                            s.EndTagMismatch("ADMIN-DATA");
                        }
                        s.Pos += 12;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK; the type name here matches the
                // one ToXmlInner writes for it.
                s.Depth -= 1;
// optional DOCUMENTATION_BLOCK INTRODUCTION
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.EnsureChars(14);
// DOCUMENTATION_BLOCK INTRODUCTION
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 82 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 23081308872638537L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 18859188516290639L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 21955387490631764L) | 0) == 0 && s.IsNameEnd(13))
                {
                    // Thirteen characters: the opening character plus the twelve-letter name,
                    // matched with three longs.
                    s.Pos += 13;
                    bool bScanEndTag__;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(15);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 23081308872638537L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 18859188516290639L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 21955387490631764L) | 0) != 0))
                        {
                            s.EndTagMismatch("INTRODUCTION");
                        }
                        s.Pos += 14;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // ANNOTATIONS block. Its eleven-letter name needs two longs, a uint and a ushort,
                // so the comparison mixes all three widths.
                s.Depth -= 1;
// optional ANNOTATIONS ANNOTATIONS 
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.EnsureChars(13);
// ANNOTATIONS ANNOTATIONS 
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 79 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 22236858172702785L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 20548034081390676L) | ((*((uint*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 5111887)) | ((*((ushort*)(s.Buffer + ((s.Pos + 11) * 2))) ^ 83)) | 0) == 0 && s.IsNameEnd(12))
                {
                    // Twelve characters consumed, and ANNOTATIONS.ParseXml continues from there.
                    s.Pos += 12;
                    bool bScanEndTag__;
                    o.m_ANNOTATIONS = ANNOTATIONS.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(14);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 22236858172702785L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 20548034081390676L) | ((*((uint*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 5111887)) | ((*((ushort*)(s.Buffer + ((s.Pos + 12) * 2))) ^ 83)) | 0) != 0))
                        {
                            s.EndTagMismatch("ANNOTATIONS");
                        }
                        s.Pos += 13;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // The two service point id blocks differ only in the first long constant, so the
                // code tells MAX from MIN by the characters that long covers.
                s.Depth -= 1;
// optional POSITIVE_INTEGER MAX_SERVICE_POINT_ID
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "MAX-SERVICE-POINT-ID";
                s.EnsureChars(22);
// POSITIVE_INTEGER MAX_SERVICE_POINT_ID
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 45 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 12666751913361485L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 13) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 17) * 2))) ^ 19140611951886420L) | 0) == 0 && s.IsNameEnd(21))
                {
                    // Twenty-one characters consumed; POSITIVE_INTEGER.ParseXml reads the value
                    // for MAX-SERVICE-POINT-ID.
                    s.Pos += 21;
                    bool bScanEndTag__;
                    o.m_MAX_SERVICE_POINT_ID = POSITIVE_INTEGER.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(23);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 12666751913361485L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 14) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 18) * 2))) ^ 19140611951886420L) | 0) != 0))
                        {
                            s.EndTagMismatch("MAX-SERVICE-POINT-ID");
                        }
                        s.Pos += 22;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // MIN-SERVICE-POINT-ID is tried only after MAX, so a minimum written before the
                // maximum is not read in this block.
                s.Depth -= 1;
// optional POSITIVE_INTEGER MIN_SERVICE_POINT_ID
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "MIN-SERVICE-POINT-ID";
                s.EnsureChars(22);
// POSITIVE_INTEGER MIN_SERVICE_POINT_ID
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 45 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 12666708964212813L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 13) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 17) * 2))) ^ 19140611951886420L) | 0) == 0 && s.IsNameEnd(21))
                {
                    // Same length and parser as the maximum, with the result stored in
                    // m_MIN_SERVICE_POINT_ID.
                    s.Pos += 21;
                    bool bScanEndTag__;
                    o.m_MIN_SERVICE_POINT_ID = POSITIVE_INTEGER.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(23);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 12666708964212813L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 14) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 18) * 2))) ^ 19140611951886420L) | 0) != 0))
                        {
                            s.EndTagMismatch("MIN-SERVICE-POINT-ID");
                        }
                        s.Pos += 22;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // The POST and PRE blocks share the first five long constants and differ only in
                // the tail, so name length and the last comparison separate them.
                s.Depth -= 1;
// optional C_IDENTIFIER SERVICE_POINT_SYMBOL_POST
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "SERVICE-POINT-SYMBOL-POST";
                s.EnsureChars(27);
// C_IDENTIFIER SERVICE_POINT_SYMBOL_POST
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 86 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 13) * 2))) ^ 25051629412483156L) | (*((long*)(s.Buffer + ((s.Pos + 17) * 2))) ^ 21392437536751693L) | (*((long*)(s.Buffer + ((s.Pos + 21) * 2))) ^ 23362762374643757L) | ((*((ushort*)(s.Buffer + ((s.Pos + 25) * 2))) ^ 84)) | 0) == 0 && s.IsNameEnd(26))
                {
                    // Twenty-six characters: the opening character plus the twenty-five-letter
                    // name. The trailing ushort comparison handles the last character beyond five
                    // longs.
                    s.Pos += 26;
                    bool bScanEndTag__;
                    o.m_SERVICE_POINT_SYMBOL_POST = C_IDENTIFIER.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(28);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 14) * 2))) ^ 25051629412483156L) | (*((long*)(s.Buffer + ((s.Pos + 18) * 2))) ^ 21392437536751693L) | (*((long*)(s.Buffer + ((s.Pos + 22) * 2))) ^ 23362762374643757L) | ((*((ushort*)(s.Buffer + ((s.Pos + 26) * 2))) ^ 84)) | 0) != 0))
                        {
                            s.EndTagMismatch("SERVICE-POINT-SYMBOL-POST");
                        }
                        s.Pos += 27;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // PRE is one character shorter than POST, so its block ensures 26 and advances 25.
                s.Depth -= 1;
// optional C_IDENTIFIER SERVICE_POINT_SYMBOL_PRE
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "SERVICE-POINT-SYMBOL-PRE";
                s.EnsureChars(26);
// C_IDENTIFIER SERVICE_POINT_SYMBOL_PRE
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 86 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 13) * 2))) ^ 25051629412483156L) | (*((long*)(s.Buffer + ((s.Pos + 17) * 2))) ^ 21392437536751693L) | (*((long*)(s.Buffer + ((s.Pos + 21) * 2))) ^ 19422125585596461L) | 0) == 0 && s.IsNameEnd(25))
                {
                    // C_IDENTIFIER.ParseXml is shared with the POST symbol, and the result goes
                    // into m_SERVICE_POINT_SYMBOL_PRE.
                    s.Pos += 25;
                    bool bScanEndTag__;
                    o.m_SERVICE_POINT_SYMBOL_PRE = C_IDENTIFIER.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(27);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 24207200188956755L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 12666670309113929L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 21955361721221200L) | (*((long*)(s.Buffer + ((s.Pos + 14) * 2))) ^ 25051629412483156L) | (*((long*)(s.Buffer + ((s.Pos + 18) * 2))) ^ 21392437536751693L) | (*((long*)(s.Buffer + ((s.Pos + 22) * 2))) ^ 19422125585596461L) | 0) != 0))
                        {
                            s.EndTagMismatch("SERVICE-POINT-SYMBOL-PRE");
                        }
                        s.Pos += 26;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // STIM-ENABLER is the final optional child that ParseXml looks for.
                s.Depth -= 1;
// optional RPT_ENABLER_IMPL_TYPE_ENUM STIM_ENABLER
                s.SkipWhitespace();
                s.Depth += 1;
                s.TagStack[s.Depth] = "STIM-ENABLER";
                s.EnsureChars(14);
// RPT_ENABLER_IMPL_TYPE_ENUM STIM_ENABLER
                if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 60 && *((ushort*)(s.Buffer + ((s.Pos + 4) * 2))) == 77 && ((*((long*)(s.Buffer + ((s.Pos + 1) * 2))) ^ 21673886744838227L) | (*((long*)(s.Buffer + ((s.Pos + 5) * 2))) ^ 18296208498163757L) | (*((long*)(s.Buffer + ((s.Pos + 9) * 2))) ^ 23081244447998018L) | 0) == 0 && s.IsNameEnd(13))
                {
                    // Thirteen characters consumed for the twelve-letter name, then
                    // RPT_ENABLER_IMPL_TYPE_ENUM parses its value.
                    s.Pos += 13;
                    bool bScanEndTag__;
                    // Stored directly into the field; if the element is absent, the field keeps
                    // its default from construction.
                    o.m_STIM_ENABLER = RPT_ENABLER_IMPL_TYPE_ENUM.ParseXml(s, out bScanEndTag__);
                    if (bScanEndTag__)
                    {
                        s.EnsureChars(15);
                        if ((((*((uint*)(s.Buffer + (s.Pos * 2))) ^ 3080252) | (*((long*)(s.Buffer + ((s.Pos + 2) * 2))) ^ 21673886744838227L) | (*((long*)(s.Buffer + ((s.Pos + 6) * 2))) ^ 18296208498163757L) | (*((long*)(s.Buffer + ((s.Pos + 10) * 2))) ^ 23081244447998018L) | 0) != 0))
                        {
                            s.EndTagMismatch("STIM-ENABLER");
                        }
                        s.Pos += 14;
                        if (*((ushort*)(s.Buffer + (s.Pos * 2))) == 62)
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // With this pop, Depth is back to the value it had on entry to the child section.
                s.Depth -= 1;

                // Skips whitespace before this element's closing tag, which the caller then checks
                // because bScanEndTag is true.
                s.SkipWhitespace();
            }
            else
            {
                // Without content, whitespace is still skipped so the caller finds the scanner at
                // the next token in both paths.
                s.SkipWhitespace();
            }
            // The object may hold only some fields. Missing optional children are null, and
            // anything after STIM-ENABLER that this method did not take up is left for the caller
            // to handle.
            return o;
        }
    }
}
