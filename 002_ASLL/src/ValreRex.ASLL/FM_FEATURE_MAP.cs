/*
 * Reads and writes one FM-FEATURE-MAP XML element as an FM_FEATURE_MAP object, which adds
 * fragment, variation-point and mapping children to the identifiable fields it inherits. WriteXml
 * emits the start tag with the S, T and UUID attributes, then each non-null child in a fixed order
 * through that child's own ToXml, then the end tag; ToXml adds a line break after it. FromXml
 * parses in the same order over a character scanner: first the attribute list, then each child,
 * handing the scanner to the child type's FromXml and checking its closing tag when it returns.
 * Position, tag stack and state all live on the shared scanner, so each nested reader picks up
 * exactly where the previous one stopped.
 */
using IntPtr = nint;
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Only the three child fields below are declared here; S, T, UUID, SHORT_NAME, LONG_NAME,
    /// DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS come from ARIdentifiable. A null
    /// field means the element is absent: it is skipped on write and stays null when the child is
    /// missing on read.
    /// </summary>
    public class FM_FEATURE_MAP : ARIdentifiable
    {
        /// <summary>
        /// Filled by FromXml only when a SHORT-NAME-FRAGMENTS child follows SHORT-NAME; written
        /// back in that same position.
        /// </summary>
        protected FM_FEATURE_MAPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Read and written between ANNOTATIONS and MAPPINGS; the other children must keep that
        /// order for a round trip to match.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Last child in both the writer and the reader; nothing is parsed after it inside this
        /// element.
        /// </summary>
        protected FM_FEATURE_MAPMAPPINGS m_MAPPINGS;

        public FM_FEATURE_MAPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }
        public FM_FEATURE_MAPMAPPINGS MAPPINGS
        {
            get { return this.m_MAPPINGS; }
            set { this.m_MAPPINGS = value; }
        }

        /// <summary>
        /// Same output as WriteXml plus a CR LF after the end tag, so consecutive elements land on
        /// separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {

            WriteXml(sbXml, sTag, sType);
            sbXml.AppendMasked('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes and children without a trailing line break. Children
        /// are written in the order FromXml expects them, so reordering these calls would produce
        /// XML the reader here no longer accepts in full.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Optimize Stream
            Int32 nSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length << 3) + 5 + (this.m_T == null ? 0 : this.m_T.Length << 3) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length << 3) + 14 + 12;
            // The estimate covers only the tag name and the three attributes, each attribute
            // length shifted left by 3 (times 8), plus fixed amounts for the surrounding markup;
            // child content is not counted. Example: tag FM-FEATURE-MAP (14 chars), S and T null,
            // a 36-char UUID gives 5+14+5+0+5+0+8+288+14+12 = 351.
            sbXml.EnsureCapacity((UInt32)nSize);
            // Write Section
            sbXml.AppendMasked('<');
            sbXml.AppendMasked(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type, so a plain FM-FEATURE-MAP tag carries none.
            if (sType != "FM-FEATURE-MAP") { sbXml.AppendMasked(" xsi:type=\"FM-FEATURE-MAP\""); }
            // Attribute values pass through AppendEscapeXml; a null attribute is left out entirely
            // rather than written empty.
            if (this.m_S != null) { sbXml.AppendMasked(" S=\""); sbXml.AppendEscapeXml(this.m_S); sbXml.AppendMasked('"'); }
            if (this.m_T != null) { sbXml.AppendMasked(" T=\""); sbXml.AppendEscapeXml(this.m_T); sbXml.AppendMasked('"'); }
            if (this.m_UUID != null) { sbXml.AppendMasked(" UUID=\""); sbXml.AppendEscapeXml(this.m_UUID); sbXml.AppendMasked('"'); }
            sbXml.AppendMasked('>', '\r', '\n');
            // Each child is given its element name and the type name it is declared with; the
            // child's ToXml decides itself whether that type needs an xsi:type.
            if (this.m_SHORT_NAME != null) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (this.m_SHORT_NAME_FRAGMENTS != null) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (this.m_LONG_NAME != null) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (this.m_DESC != null) { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (this.m_CATEGORY != null) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (this.m_ADMIN_DATA != null) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (this.m_INTRODUCTION != null) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (this.m_ANNOTATIONS != null) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (this.m_VARIATION_POINT != null) { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (this.m_MAPPINGS != null) { this.m_MAPPINGS.ToXml(sbXml, "MAPPINGS"); }

            // Closes the element with the same tag name that opened it, so a caller-chosen tag
            // stays consistent.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Convenience entry point for a whole string whose root is expected to be FM-FEATURE-MAP;
        /// the end-tag flag from the inner reader is discarded.
        /// </summary>
        public static FM_FEATURE_MAP FromXml(string sXml)
        {
            // The using block disposes the scanner even when parsing throws.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "FM-FEATURE-MAP", false))
            {
                Boolean bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name, at the attribute list.
        /// Returns the parsed object; bScanEndTag tells the caller whether a closing tag follows
        /// and must still be checked. Positions are counted in UTF-16 chars in CurrentSegment,
        /// hence every byte offset is Current * 2; a UInt32 read compares two chars at once and an
        /// Int64 read four.
        /// </summary>
        internal unsafe static FM_FEATURE_MAP FromXml(XmlStreamReader s, out Boolean bScanEndTag)
        {
            FM_FEATURE_MAP o = new FM_FEATURE_MAP();

            // Each flag records that an attribute was already read, so a second occurrence throws
            // instead of silently overwriting the value.
            Boolean b_S = false;
            Boolean b_T = false;
            Boolean b_UUID = false;

            // Each pass handles one attribute: a known one is read, an unknown one is skipped, and
            // the loop leaves only at '>' or '/>'.
            while (true)
            {
                s.EnsureError();
                // Five chars is the longest lookahead the tests below need, the UUID name plus
                // '='.
                s.EnsureCapacity(5);

                // State is set to the attribute being tried before each test and cleared after the
                // attribute list.
                s.State = "S";
                if (*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003D0053u) // Hit S="
                {
                    // Skips the two matched chars, the name and '=', before the value is read.
                    s.Current += 2;
                    // A repeated attribute throws UnexpectedData naming it and the current line.
                    if (b_S == true) { throw new XmlScanException(Error.UnexpectedData, "S", s.CurrentLine); }
                    o.m_S = s.GetAttributValue();
                    b_S = true;
                }
                else
                {
                    s.State = "T";
                    if (*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003D0054u) // Hit T="
                    {
                        s.Current += 2;
                        if (b_T == true) { throw new XmlScanException(Error.UnexpectedData, "T", s.CurrentLine); }
                        o.m_T = s.GetAttributValue();
                        b_T = true;
                    }
                    else
                    {
                        s.State = "UUID";
                        // The single-char test first rejects most input cheaply; only then are
                        // four chars compared as one Int64 and the fifth as a UInt16. Each
                        // comparison is a subtraction that is zero only on a match, and OR-ing
                        // them is zero only when every part matches.
                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x0055 &&
                            (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x0044004900550055L |
                             *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 4) * 2)) - 0x003Du) == 0)  // Hit UUID="
                        {
                            // Five chars: the four-letter name and '='.
                            s.Current += 5;
                            if (b_UUID == true) { throw new XmlScanException(Error.UnexpectedData, "UUID", s.CurrentLine); }
                            o.m_UUID = s.GetAttributValue();
                            b_UUID = true;
                        }
                        else
                        {
                            // By && binding tighter than ||, this reads as '>' alone, or '/'
                            // directly followed by '>'.
                            if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E ||
                                *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x002F &&
                                *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x003E)
                                // Hit "/>" or ">"
                            {
                                break; // Empty Tag
                            }
                            else
                            {
                                // Unrecognised attributes are stepped over, not rejected, and the
                                // loop tests again at the next one.
                                s.SkipAttribute();
                                continue;
                            }
                        }
                    }
                }
            }
            s.State = null;


            // Assumes a plain '>' start tag, whose children and closing tag follow.
            bScanEndTag = true;
            // Only '>' is consumed here; for '/>' the scanner's ScanEndTag decides the flag and
            // position instead.
            if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
            {
                //empty tag
                s.Current++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            // When false no children are read and the object holds only its attributes.
            if (bScanEndTag == true)
            {
                //No empty tag
                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "SHORT-NAME";
                // Twelve chars: '<', the 10-char name and one more.
                s.EnsureCapacity(12);
                // The first two char tests reject early; the chunked subtractions OR-ed to zero
                // then confirm the whole name, and s.NeedNext(11) must also pass, 11 being '<'
                // plus the name.
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0053 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0052004F00480053L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x0041004E002D0054L |
                     *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x0045004Du) == 0
                    &&
                    s.NeedNext(11))
                {
                    // Moves past '<' and the name so the child reader starts at its own
                    // attributes.
                    s.Current += 11;
                    Boolean bScanEndTag_IDENTIFIER;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_IDENTIFIER);
                    // False means the child ended itself, so no closing tag is looked for.
                    if (bScanEndTag_IDENTIFIER == true)
                    {
                        // Thirteen chars: '</', the 10-char name and the following char tested for
                        // '>'.
                        s.EnsureCapacity(13);
                        // Any mismatch in the closing tag throws through ThrowUnexpectedTag with
                        // the expected name.
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0052004F00480053L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x0041004E002D0054L |
                            *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x0045004Du) != 0)
                        { s.ThrowUnexpectedTag("SHORT-NAME"); }
                        // Skips '</' and the name; the closing '>' is handled next.
                        s.Current += 12;

                        // A '>' directly after the name is consumed; anything else, such as
                        // whitespace before it, goes to SkipTagEnd.
                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                else { throw new XmlScanException(Error.ExpectingTag, "SHORT-NAME", s.CurrentLine); }
                // SHORT-NAME is the only required child: when its test fails the else branch
                // throws ExpectingTag instead of moving on.
                s.m_nTagStackPos--;

                // From here every child is optional; a failed test just pops the tag and tries the
                // next name. Because each name is tried only once in this order, a child that
                // appears out of order is not consumed here.
                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "SHORT-NAME-FRAGMENTS";
                // '<' plus 20 name chars plus one more; the five Int64 reads below cover the name
                // in chunks of four.
                s.EnsureCapacity(22);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0053 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0052004F00480053L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x0041004E002D0054L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x0046002D0045004DL |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 13) * 2)) - 0x004D004700410052L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 17) * 2)) - 0x00530054004E0045L) == 0
                    &&
                    s.NeedNext(21))
                {
                    // Skips '<' and the 20-char name.
                    s.Current += 21;
                    Boolean bScanEndTag_FM_FEATURE_MAPSHORT_NAME_FRAGMENTS;
                    o.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_MAPSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_FM_FEATURE_MAPSHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_FM_FEATURE_MAPSHORT_NAME_FRAGMENTS == true)
                    {
                        // '</', the 20-char name and one char for the '>' test.
                        s.EnsureCapacity(23);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0052004F00480053L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x0041004E002D0054L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x0046002D0045004DL |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 14) * 2)) - 0x004D004700410052L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 18) * 2)) - 0x00530054004E0045L) != 0)
                        { s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS"); }
                        // Skips '</' and the name, leaving the char after it for the '>' test.
                        s.Current += 22;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                // Popped whether or not SHORT-NAME-FRAGMENTS was present, keeping the tag stack
                // balanced.
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "LONG-NAME";
                // '<', the 9-char name and one more.
                s.EnsureCapacity(11);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x004C &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0047004E004F004CL |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x004D0041004E002DL |
                     *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x0045u) == 0 &&
                    s.NeedNext(10))
                {
                    // Skips '<' and the 9-char name.
                    s.Current += 10;
                    Boolean bScanEndTag_MULTILANGUAGE_LONG_NAME;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_MULTILANGUAGE_LONG_NAME);
                    if (bScanEndTag_MULTILANGUAGE_LONG_NAME == true)
                    {
                        // '</', the name and one char for the '>' test.
                        s.EnsureCapacity(12);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0047004E004F004CL |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x004D0041004E002DL |
                            *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x0045u) != 0)
                        { s.ThrowUnexpectedTag("LONG-NAME"); }
                        s.Current += 11;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "DESC";
                // '<' plus a 4-char name plus one; a single Int64 read covers the whole name.
                s.EnsureCapacity(6);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0044 &&
                    *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0043005300450044L == 0
                    &&
                    s.NeedNext(5))
                {
                    // Skips '<' and the 4-char name.
                    s.Current += 5;
                    Boolean bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if (bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH == true)
                    {
                        // '</', the 4-char name and one char for the '>' test.
                        s.EnsureCapacity(7);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0043005300450044L) != 0)
                        { s.ThrowUnexpectedTag("DESC"); }
                        s.Current += 6;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "CATEGORY";
                // '<', the 8-char name and one more.
                s.EnsureCapacity(10);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0043 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0045005400410043L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x00590052004F0047L) == 0
                    &&
                    s.NeedNext(9))
                {
                    // Skips '<' and the 8-char name.
                    s.Current += 9;
                    Boolean bScanEndTag_CATEGORY_STRING;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_CATEGORY_STRING);
                    if (bScanEndTag_CATEGORY_STRING == true)
                    {
                        // '</', the 8-char name and one more for the '>' test.
                        s.EnsureCapacity(11);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0045005400410043L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x00590052004F0047L) != 0)
                        { s.ThrowUnexpectedTag("CATEGORY"); }
                        s.Current += 10;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "ADMIN-DATA";
                // '<', the 10-char name and one more.
                s.EnsureCapacity(12);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0041 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0049004D00440041L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x00410044002D004EL |
                     *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x00410054u) == 0
                    &&
                    s.NeedNext(11))
                {
                    // Skips '<' and the 10-char name.
                    s.Current += 11;
                    Boolean bScanEndTag_ADMIN_DATA;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA == true)
                    {
                        // '</', the 10-char name and one for the '>' test.
                        s.EnsureCapacity(13);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0049004D00440041L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x00410044002D004EL |
                            *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x00410054u) != 0)
                        { s.ThrowUnexpectedTag("ADMIN-DATA"); }
                        s.Current += 12;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "INTRODUCTION";
                // '<', the 12-char name and one more.
                s.EnsureCapacity(14);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0049 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x00520054004E0049L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x004300550044004FL |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x004E004F00490054L) == 0
                    &&
                    s.NeedNext(13))
                {
                    // Skips '<' and the 12-char name.
                    s.Current += 13;
                    Boolean bScanEndTag_DOCUMENTATION_BLOCK;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_DOCUMENTATION_BLOCK);
                    if (bScanEndTag_DOCUMENTATION_BLOCK == true)
                    {
                        // '</', the 12-char name and one for the '>' test.
                        s.EnsureCapacity(15);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x00520054004E0049L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x004300550044004FL |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x004E004F00490054L) != 0)
                        { s.ThrowUnexpectedTag("INTRODUCTION"); }
                        s.Current += 14;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "ANNOTATIONS";
                // '<', the 11-char name and one more; the name is compared as two Int64 chunks, a
                // UInt32 and a UInt16.
                s.EnsureCapacity(13);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0041 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x004F004E004E0041L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x0049005400410054L |
                     *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x004E004Fu |
                     *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 11) * 2)) - 0x0053u) == 0 &&
                    s.NeedNext(12))
                {
                    // Skips '<' and the 11-char name.
                    s.Current += 12;
                    Boolean bScanEndTag_ANNOTATIONS;
                    o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS == true)
                    {
                        // '</', the 11-char name and one for the '>' test.
                        s.EnsureCapacity(14);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x004F004E004E0041L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x0049005400410054L |
                            *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x004E004Fu |
                            *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 12) * 2)) - 0x0053u) != 0)
                        { s.ThrowUnexpectedTag("ANNOTATIONS"); }
                        s.Current += 13;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "VARIATION-POINT";
                // '<', the 15-char name and one more.
                s.EnsureCapacity(17);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x0056 &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x0049005200410056L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x004F004900540041L |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 9) * 2)) - 0x004F0050002D004EL |
                     *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 13) * 2)) - 0x004E0049u |
                     *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 15) * 2)) - 0x0054u) == 0 &&
                    s.NeedNext(16))
                {
                    // Skips '<' and the 15-char name.
                    s.Current += 16;
                    Boolean bScanEndTag_VARIATION_POINT;
                    o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT == true)
                    {
                        // '</', the 15-char name and one for the '>' test.
                        s.EnsureCapacity(18);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x0049005200410056L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x004F004900540041L |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 10) * 2)) - 0x004F0050002D004EL |
                            *(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 14) * 2)) - 0x004E0049u |
                            *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 16) * 2)) - 0x0054u) != 0)
                        { s.ThrowUnexpectedTag("VARIATION-POINT"); }
                        s.Current += 17;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.m_nTagStackPos--;

                s.EnsureError(); s.m_aTagStack[++s.m_nTagStackPos] = "MAPPINGS";
                // '<', the 8-char name and one more.
                s.EnsureCapacity(10);
                if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003C &&
                    *(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) == 0x004D &&
                    (*(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 1) * 2)) - 0x005000500041004DL |
                     *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 5) * 2)) - 0x00530047004E0049L) == 0
                    &&
                    s.NeedNext(9))
                {
                    // Skips '<' and the 8-char name.
                    s.Current += 9;
                    Boolean bScanEndTag_FM_FEATURE_MAPMAPPINGS;
                    o.m_MAPPINGS = FM_FEATURE_MAPMAPPINGS.FromXml(s, out bScanEndTag_FM_FEATURE_MAPMAPPINGS);
                    if (bScanEndTag_FM_FEATURE_MAPMAPPINGS == true)
                    {
                        // '</', the 8-char name and one for the '>' test.
                        s.EnsureCapacity(11);
                        if ((*(UInt32*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) - 0x002F003Cu |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 2) * 2)) - 0x005000500041004DL |
                            *(Int64*)((Byte*)s.CurrentSegment + (IntPtr)((s.Current + 6) * 2)) - 0x00530047004E0049L) != 0)
                        { s.ThrowUnexpectedTag("MAPPINGS"); }
                        s.Current += 10;

                        if (*(UInt16*)((Byte*)s.CurrentSegment + (IntPtr)(s.Current * 2)) == 0x003E) // Hit ">"
                            s.Current++;
                        else
                            s.SkipTagEnd();
                    }
                }
                // After the last child pop, the tag stack is back at the depth it had on entry.
                s.m_nTagStackPos--;


                // Leaves the scanner at this element's own closing tag or whatever follows the
                // last child read; the caller checks the closing tag when bScanEndTag is true.
                s.EnsureError();
            }
            else
            {
                // Called on the no-children path as well, so both paths end with the same scanner
                // check.
                s.EnsureError();
            }

            // Fields for children that were absent stay null, which WriteXml treats as not
            // present.
            return o;

        }


    }
}
