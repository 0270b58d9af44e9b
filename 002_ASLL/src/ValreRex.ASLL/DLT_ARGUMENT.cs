/*
 * Converts a DLT-ARGUMENT element between an object and XML text in both directions. ToXml writes
 * the start tag with its optional S, T and UUID attributes, then each non-null child element in a
 * fixed order, and then the end tag. FromXml wraps the string in a scanner and hands it to
 * xFromXml. xFromXml reads the attributes, then tries each child element in that same order,
 * moving a shared scan index and tag-name stack that the child parsers also use. Both directions
 * must keep the same child order, because the parser only looks for each child once, at its own
 * position.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_ARGUMENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DLT_ARGUMENT : ARIdentifiable
    {
        /// <summary>
        /// Child element written and read as SHORT-NAME-FRAGMENTS, placed between SHORT-NAME and
        /// LONG-NAME in both directions.
        /// </summary>
        protected DLT_ARGUMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Child element written and read as NETWORK-REPRESENTATION. It is the last child in both
        /// directions, and it is serialized with the declared type SW-DATA-DEF-PROPS.
        /// </summary>
        protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;

        /// <summary>
        /// Leaves every field null, so a fresh instance serializes as a start tag and an end tag
        /// with no attributes or children.
        /// </summary>
        public DLT_ARGUMENT()
        {
        }

        public DLT_ARGUMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
        {
            get { return m_NETWORK_REPRESENTATION; }
            set { m_NETWORK_REPRESENTATION = value; }
        }

        /// <summary>
        /// Writes the element, then a line break after its end tag, so sibling elements each start
        /// on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs the library initialization before any writing takes place. FromXml makes the
            // same call before it starts scanning.
            ARLib.Init();

            ToXmlSlow(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Emits the element with no trailing line break. The rest of the output comes from the
        /// child objects' own ToXml calls.
        /// </summary>
        internal void ToXmlSlow(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters this method appends itself, allowing 8 per character of
            // each attribute value plus fixed amounts for the tag and attribute text. For example,
            // sTag "DLT-ARGUMENT" (12 characters), S and T null and a 36-character UUID give
            // 5+12+5+0+5+0+8+288+12+12 = 347.
            Int32 nStrLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 12 + 12;
            // Passes the estimate to the writer before the Append calls that follow. It covers
            // only this element's own tag and attributes; child elements are appended later
            // through their own ToXml calls.
            sbXml.LengthPreTest((uint)nStrLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type is not
            // DLT-ARGUMENT. When this element is written under its own type name, the attribute is
            // left out.
            if (sType != "DLT-ARGUMENT")
            {
                sbXml.Append(" xsi:type=\"DLT-ARGUMENT\"");
            }
            // Each attribute is written only when its value is non-null, and the value goes
            // through AppendXml rather than Append. A null value therefore leaves the attribute
            // out entirely rather than writing it empty.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXml(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendXml(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line. The tag stays open in every case, even
            // when there are no children, so the output never contains a self-closing form.
            sbXml.Append(">\r\n");

            // The children below follow the order that xFromXml expects. The parser requires
            // SHORT-NAME, so output without it cannot be read back through FromXml.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            if (m_NETWORK_REPRESENTATION != null)
            {
                m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
            }

            // Closes the element using the same tag name the caller passed in, which may differ
            // from DLT-ARGUMENT.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root is expected to be DLT-ARGUMENT. Malformed or
        /// unexpected content surfaces as exceptions thrown during the scan.
        /// </summary>
        static public DLT_ARGUMENT FromXml(string sXml)
        {
            ARLib.Init();

            // The using block disposes the scanner both when parsing returns and when it throws.
            using (ARXmlScanner s = new ARXmlScanner(sXml, "DLT-ARGUMENT", false))
            {
                Boolean bScanEndTag;
                // The end-tag flag is not needed at this top level, so it is discarded.
                return xFromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the element name inside its start tag.
        /// It returns with the scanner past the last child it recognized, and sets bScanEndTag to
        /// tell the caller whether the element had a body whose end tag still has to be scanned.
        /// </summary>
        unsafe static internal DLT_ARGUMENT xFromXml(ARXmlScanner s, out Boolean bScanEndTag)
        {
            DLT_ARGUMENT o = new DLT_ARGUMENT();

            // Tracks which attributes have been seen, so that a repeated S, T or UUID raises
            // XmlElementOverwritingAttr instead of silently replacing the first value.
            Boolean bHaveS = false;
            Boolean bHaveT = false;
            Boolean bHaveUUID = false;

            // repeatedly scan attributes until a token is not recognized as an attribute anymore (e.g. we're at the end of the start tag)
            for (; ; )
            {
                s.SkipWhitespace();
                // Asks for five characters of look-ahead, enough for the longest comparison below
                // (the UUID test reads up to offset 4).
                s.ScanStrong(5);     // no loop cmp

                //attributes - avoid a local substring operation by comparing the raw characters
                s.m_sScanName = "S";
                // Attribute names are matched by reading raw characters as one packed integer. A
                // match on S skips two characters (the name and the one after it), and ScanValue
                // then reads the value. m_sScanName is set beforehand, so any exception raised
                // here reports which attribute was involved.
                if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003D0053u) { s.m_nScanIndex += 2; if (bHaveS) throw new XmlScanException(Error.XmlElementOverwritingAttr, s.m_sScanName, s.m_sXml); o.m_S = s.ScanValue(); bHaveS = true; }
                else
                {
                    s.m_sScanName = "T";
                    if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003D0054u) { s.m_nScanIndex += 2; if (bHaveT) throw new XmlScanException(Error.XmlElementOverwritingAttr, s.m_sScanName, s.m_sXml); o.m_T = s.ScanValue(); bHaveT = true; }
                    else
                    {
                        // UUID is tested only after S and T have failed. Any other name, unless
                        // the start tag is ending, reaches ThrowUnexpectedXmlAttr, so unknown
                        // attributes are rejected rather than skipped.
                        s.m_sScanName = "UUID";
                        // Checks the first character alone before the 8-byte read, then checks the
                        // character after the four-letter name. A match advances 4 + 1 characters.
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x0055 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex] == 0x0044004900550055uL && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 4] == 0x003D) { s.m_nScanIndex += (4 + 1); if (bHaveUUID) throw new XmlScanException(Error.XmlElementOverwritingAttr, s.m_sScanName, s.m_sXml); o.m_UUID = s.ScanValue(); bHaveUUID = true; }
                        else if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E || *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x002F && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x003E) { break; }      // usually End tag
                        else s.ThrowUnexpectedXmlAttr();
                    }
                }
            }
            // Clears the attribute name once all attributes are read, so later errors are not
            // labelled with the last attribute tested.
            s.m_sScanName = null;

            bScanEndTag = true;
            // If the start tag closed normally, the scanner steps past it and children follow.
            // Otherwise TagEmptyScanEnd handles the other ending and decides the flag, which is
            // also returned to the caller.
            if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }       // we're finished already
            else { bScanEndTag = s.TagEmptyScanEnd(); }

            // Children are parsed only when the start tag left a body open. In the other case the
            // method only skips whitespace and returns an object holding just its attributes.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Every child attempt follows the same pattern: push the tag name, request
                // look-ahead of one leading character plus the name length (10 for SHORT-NAME)
                // plus one, and test the characters in packed chunks. The push happens before the
                // attempt and the pop after it, whether or not the child matched, so the stack
                // depth is unchanged after each step.
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "SHORT-NAME"; s.ScanStrong((1 + 10 + 1));      // no loop cmp
                // ChkAddrLen(1 + 10) is the final condition of the match. Because the earlier
                // tests are joined with &&, it is evaluated only after every chunk has matched.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0053 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0052004F00480053uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x0041004E002D0054uL && *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x0045004Du && s.ChkAddrLen(11))
                {
                    // Moves past the leading character and the name, leaving the scanner where the
                    // child parser expects it: inside the child's start tag, before its
                    // attributes.
                    s.m_nScanIndex += (1 + 10);
                    Boolean bScanEndTag_2;
                    o.m_SHORT_NAME = IDENTIFIER.xFromXml(s, out bScanEndTag_2);
                    // The child's own flag decides whether its end tag must be read here. When it
                    // is false the child had no body, and no closing tag is looked for.
                    if (bScanEndTag_2)
                    {
                        // The end tag needs two leading characters before the name, hence 2 + 10 +
                        // 1 characters of look-ahead.
                        s.ScanStrong((2 + 10 + 1));
                        // Any chunk that differs aborts with ThrowXmlEndTagExpected, so a child
                        // body that ends under another tag name is reported as an error here.
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0052004F00480053uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x0041004E002D0054uL || *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x0045004Du) s.ThrowXmlEndTagExpected("SHORT-NAME");
                        s.m_nScanIndex += (2 + 10);
                        // Either steps over the closing character directly or lets TagEndScanEnd
                        // finish the end tag when something else follows the name.
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                else throw new XmlScanException(Error.XmlElementExpected, "SHORT-NAME", s.m_sXml);
                // SHORT-NAME is the only mandatory child: the else just above throws
                // XmlElementExpected when it is absent. Every other child below is optional, and a
                // mismatch only pops the stack and moves on.
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                // Look-ahead here is 1 + 20 + 1, because the tag name SHORT-NAME-FRAGMENTS is 20
                // characters long.
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "SHORT-NAME-FRAGMENTS"; s.ScanStrong((1 + 20 + 1));      // no loop cmp
                // Its first 10 characters are compared with the same chunk values as the
                // SHORT-NAME test, so the extra chunks from offset 9 onward are what tell the two
                // tags apart.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0053 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0052004F00480053uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x0041004E002D0054uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x0046002D0045004DuL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 13] == 0x004D004700410052uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 17] == 0x00530054004E0045uL && s.ChkAddrLen(21))
                {
                    s.m_nScanIndex += (1 + 20);
                    Boolean bScanEndTag_2;
                    o.m_SHORT_NAME_FRAGMENTS = DLT_ARGUMENTSHORT_NAME_FRAGMENTS.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 20 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0052004F00480053uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x0041004E002D0054uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x0046002D0045004DuL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 14] != 0x004D004700410052uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 18] != 0x00530054004E0045uL) s.ThrowXmlEndTagExpected("SHORT-NAME-FRAGMENTS");
                        s.m_nScanIndex += (2 + 20);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                // If a child shows up out of order, its test has already been skipped. It is left
                // unconsumed at the scan position when the method returns.
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                // Nine characters of name, so the match finishes with a 2-byte compare at offset 9
                // and ChkAddrLen(10).
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "LONG-NAME"; s.ScanStrong((1 + 9 + 1));      // no loop cmp
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x004C && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0047004E004F004CuL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x004D0041004E002DuL && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x0045 && s.ChkAddrLen(10))
                {
                    s.m_nScanIndex += (1 + 9);
                    Boolean bScanEndTag_2;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 9 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0047004E004F004CuL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x004D0041004E002DuL || *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x0045) s.ThrowXmlEndTagExpected("LONG-NAME");
                        s.m_nScanIndex += (2 + 9);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "DESC"; s.ScanStrong((1 + 4 + 1));      // no loop cmp
                // DESC is four characters long, so a single 8-byte chunk covers the whole name
                // after the first-character check.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0044 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0043005300450044uL && s.ChkAddrLen(5))
                {
                    s.m_nScanIndex += (1 + 4);
                    Boolean bScanEndTag_2;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 4 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0043005300450044uL) s.ThrowXmlEndTagExpected("DESC");
                        s.m_nScanIndex += (2 + 4);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "CATEGORY"; s.ScanStrong((1 + 8 + 1));      // no loop cmp
                // Eight name characters fill exactly two 8-byte chunks, and ChkAddrLen is called
                // with 9.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0043 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0045005400410043uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x00590052004F0047uL && s.ChkAddrLen(9))
                {
                    s.m_nScanIndex += (1 + 8);
                    Boolean bScanEndTag_2;
                    o.m_CATEGORY = CATEGORY_STRING.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 8 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0045005400410043uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x00590052004F0047uL) s.ThrowXmlEndTagExpected("CATEGORY");
                        s.m_nScanIndex += (2 + 8);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "ADMIN-DATA"; s.ScanStrong((1 + 10 + 1));      // no loop cmp
                // Ten name characters are covered by two 8-byte chunks plus one 4-byte chunk, the
                // same layout as the SHORT-NAME test.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0041 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0049004D00440041uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x00410044002D004EuL && *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x00410054u && s.ChkAddrLen(11))
                {
                    s.m_nScanIndex += (1 + 10);
                    Boolean bScanEndTag_2;
                    o.m_ADMIN_DATA = ADMIN_DATA.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 10 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x0049004D00440041uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x00410044002D004EuL || *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x00410054u) s.ThrowXmlEndTagExpected("ADMIN-DATA");
                        s.m_nScanIndex += (2 + 10);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "INTRODUCTION"; s.ScanStrong((1 + 12 + 1));      // no loop cmp
                // Twelve name characters are covered by three 8-byte chunks, and ChkAddrLen is
                // called with 13.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0049 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x00520054004E0049uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x004300550044004FuL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x004E004F00490054uL && s.ChkAddrLen(13))
                {
                    s.m_nScanIndex += (1 + 12);
                    Boolean bScanEndTag_2;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 12 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x00520054004E0049uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x004300550044004FuL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x004E004F00490054uL) s.ThrowXmlEndTagExpected("INTRODUCTION");
                        s.m_nScanIndex += (2 + 12);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "ANNOTATIONS"; s.ScanStrong((1 + 11 + 1));      // no loop cmp
                // Eleven name characters are covered by 8 + 8 + 4 + 2 bytes, so the final chunk
                // holds a single character at offset 11.
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x0041 && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x004F004E004E0041uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x0049005400410054uL && *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x004E004Fu && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 11] == 0x0053 && s.ChkAddrLen(12))
                {
                    s.m_nScanIndex += (1 + 11);
                    Boolean bScanEndTag_2;
                    o.m_ANNOTATIONS = ANNOTATIONS.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 11 + 1));
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x004F004E004E0041uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x0049005400410054uL || *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x004E004Fu || *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 12] != 0x0053) s.ThrowXmlEndTagExpected("ANNOTATIONS");
                        s.m_nScanIndex += (2 + 11);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();

                // This is the longest name, at 22 characters, so this child needs the largest
                // look-ahead of the method: 24 characters for the start and 25 for the end tag.
                s.m_nTagNameStackCount++; s.m_sTagNameStack[s.m_nTagNameStackCount] = "NETWORK-REPRESENTATION"; s.ScanStrong((1 + 22 + 1));      // no loop cmp
                if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003C && *(UInt16*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x004E && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 1] == 0x005700540045004EuL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 5] == 0x002D004B0052004FuL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 9] == 0x0052005000450052uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 13] == 0x004E004500530045uL && *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 17] == 0x0049005400410054uL && *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 21] == 0x004E004Fu && s.ChkAddrLen(23))
                {
                    s.m_nScanIndex += (1 + 22);
                    Boolean bScanEndTag_2;
                    o.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.xFromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.ScanStrong((2 + 22 + 1));
                        // Within the end tag, the name chunks sit one position later than in the
                        // start-tag test, because the end tag has two leading characters instead
                        // of one.
                        if (*(UInt32*)&s.m_sScanStrong[s.m_nScanIndex] != 0x002F003Cu || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 2] != 0x005700540045004EuL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 6] != 0x002D004B0052004FuL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 10] != 0x0052005000450052uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 14] != 0x004E004500530045uL || *(UInt64*)&s.m_sScanStrong[s.m_nScanIndex + 18] != 0x0049005400410054uL || *(UInt32*)&s.m_sScanStrong[s.m_nScanIndex + 22] != 0x004E004Fu) s.ThrowXmlEndTagExpected("NETWORK-REPRESENTATION");
                        s.m_nScanIndex += (2 + 22);
                        if (*(UInt16*)&s.m_sScanStrong[s.m_nScanIndex] == 0x003E) { s.m_nScanIndex += (1); }      // we're finished already
                        else { s.TagEndScanEnd(); }
                    }
                }
                // After the final pop the stack is back at the depth it had on entry, and trailing
                // whitespace is consumed before the caller checks for this element's end tag.
                s.m_nTagNameStackCount--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            // Returns the populated object. Children that were absent or skipped keep their null
            // value.
            return o;
        }
    }
}
