/*
 * Converts one element between XML text and an object, in both directions. The class keeps four
 * child values of its own and serializes them alongside the attributes and children it inherits
 * from ARIdentifiable. ToXml writes the start tag, the S, T and UUID attributes, each non-null
 * child through that child's own ToXml, and then the end tag. FromXml wraps a string in a
 * Native.XmlStreamScanner and hands it to FromXmlInternal. FromXmlInternal reads the attributes in
 * any order, then reads the child elements only in the order ToXml writes them. Each child type's
 * FromXmlInternal reads from the same scanner, so the input position and tag stack pass through
 * every nested parse.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Declares only four fields itself; m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
	/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are inherited from
	/// ARIdentifiable, because the class is not partial and nothing here declares them.
	/// </summary>
	public class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS : ValreRex.ASLL.ARIdentifiable
	{
        /// <summary>
        /// Null means there is no SHORT-NAME-FRAGMENTS child: ToXml skips it, and FromXmlInternal
        /// leaves it null when that element is not next in the input.
        /// </summary>
        protected DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES m_AUDIENCES;
        /// <summary>
        /// Written with the type name DIAG-REQUIREMENT-ID-STRING, and read back through that
        /// class's FromXmlInternal.
        /// </summary>
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        /// <summary>
        /// Becomes the SECURITY-ACCESS-LEVEL child, the last element in both the write order and
        /// the read order.
        /// </summary>
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

        #region Properties   

        /// <summary>
        /// Plain accessors with no checks; setting any of these properties to null removes the
        /// matching child element from later ToXml output.
        /// </summary>
        public DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }

            set { m_SHORT_NAME_FRAGMENTS = value; }

        }

        public DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES AUDIENCES
        {
            get { return m_AUDIENCES; }

            set { m_AUDIENCES = value; }

        }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get { return m_DIAG_REQUIREMENT; }

            set { m_DIAG_REQUIREMENT = value; }

        }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get { return m_SECURITY_ACCESS_LEVEL; }

            set { m_SECURITY_ACCESS_LEVEL = value; }

        }

        #endregion

        /// <summary>
        /// Public entry point for writing; it differs from ToXmlInternal only in the require call
        /// first and the CR LF appended after the element's end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is written, the same as in FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            // Ends the element with a line break so that sibling elements written one after
            // another each start on their own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break; every child is written through its own
        /// ToXml, so each child line does end with CR LF.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer space needed for the start tag and its attributes. For example,
            // with tag DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS (32 chars), S and T null and a
            // 36-character UUID, the sum is (5+32)+5+5+(8+288)+32+12 = 387.
            int lengthOfObject = (5 + sTag.Length) + (5 + (m_S is null ? 0 : m_S.Length * 8)) + (5 + (m_T is null ? 0 : m_T.Length * 8)) + (8 + (m_UUID is null ? 0 : m_UUID.Length * 8)) + 32 + 12;
            // Reserves the estimate up front so that the appends below do not have to grow the
            // buffer for the start tag.
            sbXml.EnsureCapacity((uint)lengthOfObject);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // When a caller passes a declared type other than this class's own type name, the
            // element is marked with xsi:type so that a reader knows the concrete type. With sType
            // equal to DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS, no attribute is written.
            if (sType != "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS\"");
            }

            // Each attribute is written only when its value is non-null, and its value goes
            // through WriteEncoded rather than Append, so the text is written in encoded form
            // inside the quotes.
            if (!(m_S is null))
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Append('"');
            }

            if (!(m_T is null))
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Append('"');
            }

            if (!(m_UUID is null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.WriteEncoded(m_UUID);
                sbXml.Append('"');
            }

            // Closes the start tag and breaks the line before the children; the element is always
            // written in open/close form, even when it has no children.
            sbXml.Append('>', '\r', '\n');

            // Children are written in a fixed order that must match the order FromXmlInternal
            // expects, or the reader will not pick them up. The second argument is the tag and the
            // third is the child's declared type name.
            if (!(m_SHORT_NAME is null))
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // This list-holding child takes only a tag and no type name, as do ANNOTATIONS and
            // AUDIENCES below.
            if (!(m_SHORT_NAME_FRAGMENTS is null))
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (!(m_LONG_NAME is null))
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (!(m_DESC is null))
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (!(m_CATEGORY is null))
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (!(m_ADMIN_DATA is null))
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (!(m_INTRODUCTION is null))
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (!(m_ANNOTATIONS is null))
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (!(m_AUDIENCES is null))
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }

            if (!(m_DIAG_REQUIREMENT is null))
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }

            if (!(m_SECURITY_ACCESS_LEVEL is null))
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }

            // Closes with the same tag name the element was opened with, so a caller-chosen tag is
            // written consistently at both ends.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is expected to be
        /// DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS and returns the populated object.
        /// </summary>
        public static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner after parsing, whether the parse returns or
            // throws.
            using (var sr = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", false))
            {
                // The end-tag flag is discarded here because the element is the root and no
                // enclosing parser needs it.
                return FromXmlInternal(sr, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to stand just past the start-tag name. It reads attributes and then
        /// children, but leaves this element's own closing tag for the caller. bScanEndTag tells
        /// the caller whether such a closing tag must still be matched, in the same way this method
        /// checks bChildEndTag for each child below.
        /// </summary>
        internal static unsafe DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Starts from an empty object; anything not found in the input keeps its default null.
            DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS o = new DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS();

            // One flag per attribute, used to reject a second occurrence of the same attribute
            // within one start tag.
            bool firstS = true;
            bool firstT = true;
            bool firstUUID = true;

            // Loops once per attribute, in any order, until the start tag ends or input that is
            // not an attribute appears.
            while (true)
            {
                // Skips the whitespace between attributes; each match below is tested against the
                // first non-blank character.
                s.PassBlanks();

                // Makes at least five characters readable, which is enough for the longest raw
                // read below (UUID plus the character at index 4).
                s.EnsureInputLen(5);

                #region S attribute

                // m_sTag is set to the attribute name before each test, so an exception thrown
                // while reading names the attribute being scanned.
                s.m_sTag = "S";

                // One 32-bit read compares two UTF-16 characters at once: S followed by the
                // character encoded in the upper half of the constant.
                if (*(uint*)(s.AbsInputIndex(0)) == 'S' + 0x3d0000u)
                {
                    // Skips the two matched characters so that GetAttrValue starts at the value.
                    s.InputIndexIncrement(2);

                    // The repeat check comes after the skip, so the error is reported with the
                    // input already past the name.
                    if (!firstS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPEATED, s.m_sTag, s.inputNumber);
                    }

                    // GetAttrValue reads the value and advances the scanner past it for the next
                    // iteration.
                    o.m_S = s.GetAttrValue();

                    firstS = false;
                }
                #endregion

                #region T attribute

                else
                {
                    s.m_sTag = "T";

                    // The same two-character test as for S, but with T in the low half.
                    if (*(uint*)(s.AbsInputIndex(0)) == 'T' + 0x3d0000u)
                    {
                        s.InputIndexIncrement(2);
                        if (!firstT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPEATED, s.m_sTag, s.inputNumber);
                        }

                        o.m_T = s.GetAttrValue();

                        firstT = false;

                    }

                    #endregion

                    #region UUID attribute

                    else
                    {
                        s.m_sTag = "UUID";

                        // Matches the four characters starting with U through one 64-bit read, and
                        // checks that the fifth character is '='; the first ushort test on U alone
                        // rejects most inputs before the wider read.
                        if (*(ushort*)(s.AbsInputIndex(0)) == 'U' && *(long*)(s.AbsInputIndex(0)) == 19140611954507861L && (*(ushort*)(s.AbsInputIndex(4)) == '='))
                        {
                            // Skips the four-letter name and the '=' together.
                            s.InputIndexIncrement(5);
                            if (!firstUUID)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPEATED, s.m_sTag, s.inputNumber);
                            }

                            o.m_UUID = s.GetAttrValue();
                            firstUUID = false;
                        }

                        else
                        {

                            #endregion

                            // A '>' or '/>' ends the attribute list, and these characters are left
                            // unconsumed for the code after the loop.
                            if (*(ushort*)(s.AbsInputIndex(0)) == '>' || (*(ushort*)(s.AbsInputIndex(0)) == '/' && *(ushort*)(s.AbsInputIndex(1)) == '>'))
                            {
                                break;
                            }
                            else
                            {
                                // Reached for anything that is neither a known attribute nor the
                                // end of the start tag.
                                s.UnexpectedInput();
                            }
                        }
                    }
                }
            }

            // Clears the attribute name once attribute scanning is over.
            s.m_sTag = null;

            // Defaults to expecting children and a closing tag; only the non-'>' branch can change
            // this.
            bScanEndTag = true;

            // A plain '>' is consumed here. Any other ending is passed to PassSlashRAngle, whose
            // result decides whether child elements and an end tag follow.
            if (*(ushort*)(s.AbsInputIndex(0)) == '>')
            {
                s.InputIndexIncrement(1);
            }
            else
            {
                bScanEndTag = s.PassSlashRAngle();
            }

            // Children are scanned only when the start tag was not finished by PassSlashRAngle
            // returning false; otherwise the object is returned with only its attributes filled.
            if (bScanEndTag)
            {
                s.PassBlanks();

                #region SHORT-NAME

                // Pushes the child's name on the scanner's tag stack before the test; it is popped
                // after the block whether or not the child matched, so the stack depth always
                // returns to its starting value.
                s.stackIndex++;
                s.tagStack[s.stackIndex] = "SHORT-NAME";
                // Requests one character more than the 11 characters of the tag start, so that the
                // MayReadPos check can look past the name.
                s.EnsureInputLen(12);

                // Compares '<' and the tag name through overlapping raw reads, with a 16-bit test
                // on one letter first so that most mismatches fail cheaply. MayReadPos_ByteCount
                // is asked about position 11, just past the name.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'H' && *(long*)(s.AbsInputIndex(1)) == 23081287397408851L &&
                    *(long*)(s.AbsInputIndex(5)) == 18296208496590932L && *(uint*)(s.AbsInputIndex(9)) == 4522061
                    && s.MayReadPos_ByteCount(11))
                {
                    // Leaves the scanner at the child's first attribute or its '>', which is where
                    // every FromXmlInternal expects to start.
                    s.InputIndexIncrement(11);

                    bool bChildEndTag;
                    // The child reports through bChildEndTag whether its own closing tag still has
                    // to be matched here.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        // Makes the closing tag readable: two prefix characters plus the
                        // 11-character name, which ends at index 12.
                        s.EnsureInputLen(13);


                        // The closing tag is checked as a two-character prefix held in one 32-bit
                        // value, followed by the same name constants as the start tag shifted one
                        // position further, because the prefix is one character longer than '<'.
                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 23081287397408851L ||
                        *(long*)(s.AbsInputIndex(6)) != 18296208496590932L || *(uint*)(s.AbsInputIndex(10)) != 4522061)
                        {
                            s.UnexpectedEndTag("SHORT-NAME");
                        }

                        // Skips the prefix and the name; only the closing '>' remains.
                        s.InputIndexIncrement(12);

                        // The common case of '>' right after the name is consumed directly; any
                        // other input before '>' is left to PassRAngle.
                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child block
                    // silently leaves its field null when the expected tag is not next.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ILLEGAL_CHILD_ELEMENT, "SHORT-NAME", s.inputNumber);
                }

                s.stackIndex--;
                #endregion

                // Whitespace between children is skipped before each tag test, because every test
                // reads from the current position.
                s.PassBlanks();

                #region SHORT-NAME-FRAGMENTS

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "SHORT-NAME-FRAGMENTS";
                // 22 characters are requested for the 21-character tag start, following the same
                // one-extra rule as SHORT-NAME.
                s.EnsureInputLen(22);

                // Repeats the SHORT-NAME test's first constants, since both names share their
                // first ten characters, then continues with three more 64-bit reads.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'H' && *(long*)(s.AbsInputIndex(1)) == 23081287397408851L &&
                    *(long*)(s.AbsInputIndex(5)) == 18296208496590932L && *(long*)(s.AbsInputIndex(9)) == 19703441647796301L &&
                    *(long*)(s.AbsInputIndex(13)) == 21673878153658450L && *(long*)(s.AbsInputIndex(17)) == 23362783849349189L
                    && s.MayReadPos_ByteCount(21))
                {
                    s.InputIndexIncrement(21);

                    bool bChildEndTag;
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(23);


                        // The same shifted-by-one closing-tag check as SHORT-NAME, extended to
                        // cover the longer name.
                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 23081287397408851L ||
                        *(long*)(s.AbsInputIndex(6)) != 18296208496590932L || *(long*)(s.AbsInputIndex(10)) != 19703441647796301L
                        || *(long*)(s.AbsInputIndex(14)) != 21673878153658450L || *(long*)(s.AbsInputIndex(18)) != 23362783849349189L)
                        {
                            s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.InputIndexIncrement(22);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                // Popped even when the optional child was absent, which keeps the push and pop
                // pairs balanced.
                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region LONG-NAME

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "LONG-NAME";
                // The remaining children follow the same pattern: the required length is the tag
                // length plus one, the skip is that length minus one, and the end tag needs one
                // more character.
                s.EnsureInputLen(11);

                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'O' && *(long*)(s.AbsInputIndex(1)) == 19985058359083084L &&
                    *(long*)(s.AbsInputIndex(5)) == 21673852384706605L && *(ushort*)(s.AbsInputIndex(9)) == 'E'
                    && s.MayReadPos_ByteCount(10))
                {
                    s.InputIndexIncrement(10);

                    bool bChildEndTag;
                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(12);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 19985058359083084L ||
                        *(long*)(s.AbsInputIndex(6)) != 21673852384706605L || *(ushort*)(s.AbsInputIndex(10)) != 'E')
                        {
                            s.UnexpectedEndTag("LONG-NAME");
                        }

                        s.InputIndexIncrement(11);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region DESC

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "DESC";
                s.EnsureInputLen(6);

                // DESC is short enough that a single 64-bit read after '<' covers the whole name.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'E' && *(long*)(s.AbsInputIndex(1)) == 18859179926421572L
                    && s.MayReadPos_ByteCount(5))
                {
                    s.InputIndexIncrement(5);

                    bool bChildEndTag;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(7);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 18859179926421572L)
                        {
                            s.UnexpectedEndTag("DESC");
                        }

                        s.InputIndexIncrement(6);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region CATEGORY

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "CATEGORY";
                s.EnsureInputLen(10);

                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'A' && *(long*)(s.AbsInputIndex(1)) == 19422134174548035L &&
                    *(long*)(s.AbsInputIndex(5)) == 25051625119744071L
                    && s.MayReadPos_ByteCount(9))
                {
                    s.InputIndexIncrement(9);

                    bool bChildEndTag;
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(11);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 19422134174548035L ||
                        *(long*)(s.AbsInputIndex(6)) != 25051625119744071L)
                        {
                            s.UnexpectedEndTag("CATEGORY");
                        }

                        s.InputIndexIncrement(10);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region ADMIN-DATA

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "ADMIN-DATA";
                s.EnsureInputLen(12);

                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'D' && *(long*)(s.AbsInputIndex(1)) == 20548004016816193L &&
                    *(long*)(s.AbsInputIndex(5)) == 18296165546917966L && *(uint*)(s.AbsInputIndex(9)) == 4259924
                    && s.MayReadPos_ByteCount(11))
                {
                    s.InputIndexIncrement(11);

                    bool bChildEndTag;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(13);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 20548004016816193L ||
                        *(long*)(s.AbsInputIndex(6)) != 18296165546917966L || *(uint*)(s.AbsInputIndex(10)) != 4259924)
                        {
                            s.UnexpectedEndTag("ADMIN-DATA");
                        }

                        s.InputIndexIncrement(12);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region INTRODUCTION

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "INTRODUCTION";
                s.EnsureInputLen(14);

                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'N' && *(long*)(s.AbsInputIndex(1)) == 23081308872638537L &&
                    *(long*)(s.AbsInputIndex(5)) == 18859188516290639L && *(long*)(s.AbsInputIndex(9)) == 21955387490631764L
                    && s.MayReadPos_ByteCount(13))
                {
                    s.InputIndexIncrement(13);

                    bool bChildEndTag;
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(15);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 23081308872638537L
                        || *(long*)(s.AbsInputIndex(6)) != 18859188516290639L || *(long*)(s.AbsInputIndex(10)) != 21955387490631764L)
                        {
                            s.UnexpectedEndTag("INTRODUCTION");
                        }

                        s.InputIndexIncrement(14);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region ANNOTATIONS

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "ANNOTATIONS";
                s.EnsureInputLen(13);

                // The 11-character name is checked by two longs, one uint and a final 16-bit read
                // on its last letter.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'N' && *(long*)(s.AbsInputIndex(1)) == 22236858172702785L &&
                    *(long*)(s.AbsInputIndex(5)) == 20548034081390676L && *(uint*)(s.AbsInputIndex(9)) == 5111887
                    && *(ushort*)(s.AbsInputIndex(11)) == 'S' && s.MayReadPos_ByteCount(12))
                {
                    s.InputIndexIncrement(12);

                    bool bChildEndTag;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(14);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 22236858172702785L ||
                        *(long*)(s.AbsInputIndex(6)) != 20548034081390676L || *(uint*)(s.AbsInputIndex(10)) != 5111887
                        || *(ushort*)(s.AbsInputIndex(12)) != 'S')
                        {
                            s.UnexpectedEndTag("ANNOTATIONS");
                        }

                        s.InputIndexIncrement(13);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region AUDIENCES

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "AUDIENCES";
                s.EnsureInputLen(11);

                // A child that is not in this exact order is never consumed by any block, and it
                // remains at the scanner position when this method returns.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'U' && *(long*)(s.AbsInputIndex(1)) == 20547965363224641L &&
                    *(long*)(s.AbsInputIndex(5)) == 19422061160955973L && *(ushort*)(s.AbsInputIndex(9)) == 'S'
                    && s.MayReadPos_ByteCount(10))
                {
                    s.InputIndexIncrement(10);

                    bool bChildEndTag;
                    o.m_AUDIENCES = ValreRex.ASLL.DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(12);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 20547965363224641L ||
                        *(long*)(s.AbsInputIndex(6)) != 19422061160955973L || *(ushort*)(s.AbsInputIndex(10)) != 'S')
                        {
                            s.UnexpectedEndTag("AUDIENCES");
                        }

                        s.InputIndexIncrement(11);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region DIAG-REQUIREMENT

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "DIAG-REQUIREMENT";
                s.EnsureInputLen(18);

                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'I' && *(long*)(s.AbsInputIndex(1)) == 19985002524115012L &&
                    *(long*)(s.AbsInputIndex(5)) == 22799769471680557L && *(long*)(s.AbsInputIndex(9)) == 19422125585137749L &&
                    *(long*)(s.AbsInputIndex(13)) == 23644233055666253L
                    && s.MayReadPos_ByteCount(17))
                {
                    s.InputIndexIncrement(17);

                    bool bChildEndTag;
                    o.m_DIAG_REQUIREMENT = ValreRex.ASLL.DIAG_REQUIREMENT_ID_STRING.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(19);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 19985002524115012L ||
                        *(long*)(s.AbsInputIndex(6)) != 22799769471680557L || *(long*)(s.AbsInputIndex(10)) != 19422125585137749L ||
                        *(long*)(s.AbsInputIndex(14)) != 23644233055666253L)
                        {
                            s.UnexpectedEndTag("DIAG-REQUIREMENT");
                        }

                        s.InputIndexIncrement(18);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                s.PassBlanks();

                #region SECURITY-ACCESS-LEVEL

                s.stackIndex++;
                s.tagStack[s.stackIndex] = "SECURITY-ACCESS-LEVEL";
                s.EnsureInputLen(23);

                // The longest child tag: five 64-bit reads plus a 16-bit test on the last letter,
                // with MayReadPos checked at position 22.
                if (*(ushort*)(s.AbsInputIndex(0)) == '<' &&
                    *(ushort*)(s.AbsInputIndex(2)) == 'E' && *(long*)(s.AbsInputIndex(1)) == 23925660787736659L &&
                    *(long*)(s.AbsInputIndex(5)) == 25051633709285458L && *(long*)(s.AbsInputIndex(9)) == 18859111206682669L &&
                    *(long*)(s.AbsInputIndex(13)) == 12666730439704645L && *(long*)(s.AbsInputIndex(17)) == 19422142764744780L
                    && *(ushort*)(s.AbsInputIndex(21)) == 'L' && s.MayReadPos_ByteCount(22))
                {
                    s.InputIndexIncrement(22);

                    bool bChildEndTag;
                    o.m_SECURITY_ACCESS_LEVEL = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        s.EnsureInputLen(24);


                        if (*(uint*)(s.AbsInputIndex(0)) != 3080252u || *(long*)(s.AbsInputIndex(2)) != 23925660787736659L ||
                        *(long*)(s.AbsInputIndex(6)) != 25051633709285458L || *(long*)(s.AbsInputIndex(10)) != 18859111206682669L ||
                        *(long*)(s.AbsInputIndex(14)) != 12666730439704645L || *(long*)(s.AbsInputIndex(18)) != 19422142764744780L
                        || *(ushort*)(s.AbsInputIndex(22)) != 'L')
                        {
                            s.UnexpectedEndTag("SECURITY-ACCESS-LEVEL");
                        }

                        s.InputIndexIncrement(23);

                        if (*(ushort*)(s.AbsInputIndex(0)) == '>')
                        {
                            s.InputIndexIncrement(1);
                        }
                        else
                        {
                            s.PassRAngle();
                        }
                    }
                }

                s.stackIndex--;
                #endregion

                // Skips the whitespace before this element's own closing tag, which the caller
                // then matches when bScanEndTag is true.
                s.PassBlanks();
            }
            else
            {
                // Taken when no children are scanned; it still skips the trailing whitespace so
                // that the caller starts at the next token.
                s.PassBlanks();
            }

            // Returns the object with every field not found in the input left null.
            return o;
        }
	} // end of class DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS
} // end of namespace ValreRex.ASLL
