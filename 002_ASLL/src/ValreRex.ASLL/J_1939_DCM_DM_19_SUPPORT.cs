/*
 * Converts one XML element to and from an object: ToXml writes a start tag with optional S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag, and FromXml/Scan
 * read the same layout back. Both public entry points call SetSerializationLicenseKey before any
 * other work. Scan moves a shared XmlStreamScanner cursor (buf, ibKeywordStart, iIn, rui) and
 * passes it to each child type's Scan, which must leave the cursor just past its own content so
 * the next child check starts in the right place. Scan recognizes children only in the order
 * ToXmlInternal writes them.
 */
using ValreRex.Xml.Dialects.File_J_1939_DCM_DM_19_SUPPORT;
namespace ValreRex.ASLL {
    public class J_1939_DCM_DM_19_SUPPORT : ARIdentifiable {
        /// <summary>
        /// Backing field for the optional SHORT-NAME-FRAGMENTS child. It stays null unless set or
        /// scanned, and while null ToXmlInternal writes no element for it.
        /// </summary>
        protected J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Leaves every attribute and child null, so serializing a fresh instance gives an element
        /// with no attributes and no children.
        /// </summary>
        public J_1939_DCM_DM_19_SUPPORT()
        {
        }
        override public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before serialization here and in FromXml, so both directions share the same
            // setup.
            Toolbox.InternalUtilities.SetSerializationLicenseKey();
            ToXmlInternal(sbXml, sTag, sType);
            // The line break is added only by this public wrapper. Callers that use ToXmlInternal
            // directly get the element without the trailing line break.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the S/T/UUID attributes that are not null, each non-null child in
        /// schema order, and the end tag, all into the caller's writer.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates room for the start tag only: fixed overhead for each attribute name and
            // quote, eight units per attribute character so escaped values still fit, and 36 more
            // for the type attribute and line break. Example: a 10-character tag with only a
            // 36-character UUID gives 5+10+5+5+8+288+24+12 = 357. Child elements are not counted.
            int iLen = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 24 + 12;
            // Reserves the estimate up front so the appends below do not have to grow the writer
            // one step at a time.
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type. An element
            // written in a slot typed as J-1939-DCM-DM-19-SUPPORT stays bare, and one written
            // under a base-type slot carries its concrete type.
            if (sType != "J-1939-DCM-DM-19-SUPPORT")
                sbXml.Append(" xsi:type=\"J-1939-DCM-DM-19-SUPPORT\"");
            // Each attribute value goes through AppendEscaped so that quotes and markup in the
            // value cannot end the attribute early.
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
            // Closes the start tag with a line break before any children, even when there are no
            // children. The element is never written in self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order Scan expects them. If two of these blocks are
            // reordered, output that this class writes will no longer read back fully.
            if(m_SHORT_NAME!=null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are passed no type name, unlike the other
            // children, so their own ToXml decides about any type attribute.
            if(m_SHORT_NAME_FRAGMENTS!=null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if(m_LONG_NAME!=null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if(m_DESC!=null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if(m_CATEGORY!=null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if(m_ADMIN_DATA!=null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if(m_INTRODUCTION!=null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if(m_ANNOTATIONS!=null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The end tag uses the same sTag as the start tag, so a renamed slot (for example, a
            // different parent element name) stays balanced.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root element is expected to be J-1939-DCM-DM-19-SUPPORT
        /// and returns the populated object.
        /// </summary>
        public static J_1939_DCM_DM_19_SUPPORT FromXml(string sXml)
        {
            Toolbox.InternalUtilities.SetSerializationLicenseKey();
            // The scanner is disposed by the using block even if Scan throws. The end-tag flag
            // from Scan is discarded because no parent needs it here.
            using (var s = new global::Native.XmlStreamScanner(sXml, "J-1939-DCM-DM-19-SUPPORT", false))
            {
                return Scan(s, out _);
            }
        }
        /// <summary>
        /// Reads the attributes and children of one element from the scanner's current position.
        /// bScanEndTag tells the caller whether a separate end tag was found and consumed, which
        /// parent Scan methods use to decide whether to look for a closing tag.
        /// </summary>
        unsafe static internal J_1939_DCM_DM_19_SUPPORT Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            J_1939_DCM_DM_19_SUPPORT J_1939_DCM_DM_19_SUPPORTRet = new J_1939_DCM_DM_19_SUPPORT();
            // One flag per known attribute, so a second occurrence of the same attribute is
            // rejected instead of silently overwriting the first.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                // Advances to the next attribute or the end of the start tag. ScanMore then
                // guarantees enough buffered elements for the unaligned pointer reads below.
                s.GetToken();
                s.ScanMore(5);
                // Context is set before each attempt so that an exception raised while reading
                // that attribute names it.
                s.Context = "S";
                // Compares two buffer elements at once through a 32-bit read, covering the
                // attribute name and the character after it. The += 2 below skips both before the
                // value is read.
                if (*(uint*)(&s.buf[s.ibKeywordStart]) == 0x003D0053u)
                {
                    s.ibKeywordStart += 2;
                    // A repeated attribute throws DuplicateAttribute with the scanner's debug text
                    // instead of keeping the last value.
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sDebugXml);
                    J_1939_DCM_DM_19_SUPPORTRet.m_S = s.ScanAttribute();
                    bS = true;
                }
                else
                {
                    s.Context = "T";
                    if (*(uint*)(&s.buf[s.ibKeywordStart]) == 0x003D0054u)
                    {
                        s.ibKeywordStart += 2;
                        if (bT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sDebugXml);
                        J_1939_DCM_DM_19_SUPPORTRet.m_T = s.ScanAttribute();
                        bT = true;
                    }
                    else
                    {
                        s.Context = "UUID";
                        // The cheap single-element test runs first, so the 64-bit read and the
                        // check at offset 4 happen only for likely matches. After a match, += 5
                        // skips the four-element name plus the following character.
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x55 && ((*(long*)(&s.buf[s.ibKeywordStart])) ^ 0x0044004900550055) == 0 && *(ushort*)(&s.buf[s.ibKeywordStart + 4]) == 0x3D)
                        {
                            s.ibKeywordStart += 5;
                            if (bUUID)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.sDebugXml);
                            J_1939_DCM_DM_19_SUPPORTRet.m_UUID = s.ScanAttribute();
                            bUUID = true;
                        }
                        else
                        {
                            // When none of the three attributes matches, the loop stops if the
                            // lookahead is one of the two start-tag terminator patterns (one
                            // element or two).
                            if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E ||
                                (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x2F && *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x3E))
                                break;
                            // Any other attribute is skipped, not rejected, so unknown attributes
                            // are accepted and lost.
                            s.ScanPastAttribute();
                        }
                    }
                }
            }
            // Clears the attribute context so later child errors are not reported against the last
            // attribute tried.
            s.Context = null;
            bScanEndTag = true;
            // A one-element terminator means the element has content, and the cursor just steps
            // past it. Otherwise FindTagEnd decides, and its result says whether children and an
            // end tag follow.
            if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
            {
                ++s.ibKeywordStart;
            }
            else
            {
                // When FindTagEnd returns false, all child fields stay null and only the trailing
                // GetToken in the else branch runs.
                bScanEndTag = s.FindTagEnd();
            }
            // Each child slot below follows the same steps: GetToken, push the tag name onto rui
            // at ++iIn so errors carry the element path, buffer enough lookahead, match the start
            // tag, call the child's Scan, match the child's end tag, then pop iIn.
            if (bScanEndTag)
            {
                s.GetToken();
                // iIn and rui form a name stack kept in step with nesting. Every ++iIn here is
                // paired with a --s.iIn after the slot, even when the child is absent.
                ++s.iIn;
                s.rui[s.iIn] = "SHORT-NAME";
                // 12 elements are requested: 11 for "<SHORT-NAME" (hence the 0x0B below) plus one
                // more to look at what follows.
                s.ScanMore(12);
                // ScanStartTagLen(0x0B) checks that the tag name ends after 11 elements. Without
                // it, "<SHORT-NAME-FRAGMENTS", which starts with the same 11 elements, would be
                // taken as SHORT-NAME.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x53 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0052004F00480053) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x0041004E002D0054) == 0 &&
                    ((*(uint*)(&s.buf[s.ibKeywordStart + 9])) ^ 0x0045004Du) == 0 && s.ScanStartTagLen(0x0B))
                    {
                        // Moves the cursor past the matched start-tag name so that IDENTIFIER.Scan
                        // begins at its attributes.
                        s.ibKeywordStart += 0x0B;
                        bool bScanEndTag2;
                        // The child's Scan reports through bScanEndTag2 whether it had content.
                        // Only then is a separate end tag expected here.
                        J_1939_DCM_DM_19_SUPPORTRet.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            // "</SHORT-NAME" is 12 elements, so 13 are buffered. All parts are
                            // XORed and ORed together so one comparison tells whether the whole
                            // end tag matches.
                            s.ScanMore(13);
                            // If the fast comparison fails, ScanEndTag("SHORT-NAME") handles the
                            // end tag by name before the fixed 12-element skip below.
                            if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                                ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0052004F00480053) |
                                ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x0041004E002D0054) |
                                ((*(uint*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x0045004Du)) != 0)
                            {
                                s.ScanEndTag("SHORT-NAME");
                            }
                            // Skips the 12-element end-tag name. The terminator is then stepped
                            // over directly or handled by ScanEndTag2 when something else, such as
                            // whitespace, comes first.
                            s.ibKeywordStart += 12;
                            // The same single-element terminator test as at the end of the
                            // attributes. Anything else goes to ScanEndTag2.
                            if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                            {
                                ++s.ibKeywordStart;
                            }
                            else
                            {
                                s.ScanEndTag2();
                            }
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the only child whose absence throws MissingTag. Every
                        // later slot is optional and simply leaves its field null.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", s.sDebugXml);
                    }
                // Pops SHORT-NAME off the name stack before the next slot pushes its own name.
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "SHORT-NAME-FRAGMENTS";
                s.ScanMore(22);
                // "<SHORT-NAME-FRAGMENTS" is 21 elements (0x15), with 22 buffered. Each 64-bit
                // read covers four elements, which is why the offsets step 1, 5, 9, 13, 17. The
                // matching end tag is 22 elements, skipped by += 22 below.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x53 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0052004F00480053) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x0041004E002D0054) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 9])) ^ 0x0046002D0045004D) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 13])) ^ 0x004D004700410052) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 17])) ^ 0x00530054004E0045) == 0 && s.ScanStartTagLen(0x15))
                {
                    s.ibKeywordStart += 0x15;
                    bool bScanEndTag2;
                    // Optional: if the start tag does not match, the cursor is left where it was
                    // and the LONG-NAME slot tests the same token.
                    J_1939_DCM_DM_19_SUPPORTRet.m_SHORT_NAME_FRAGMENTS = J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(23);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0052004F00480053) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x0041004E002D0054) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x0046002D0045004D) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 14])) ^ 0x004D004700410052) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 18])) ^ 0x00530054004E0045)) != 0)
                        {
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.ibKeywordStart += 22;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                // Because each slot tests the current token only once, a child that appears before
                // an earlier one is never matched at that earlier slot.
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "LONG-NAME";
                s.ScanMore(11);
                // "<LONG-NAME" is 10 elements (0x0A). Its last element is checked separately with
                // a 16-bit read, since 10 does not divide into the four-element reads.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x4C &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0047004E004F004C) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x004D0041004E002D) == 0 &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 9]) == 0x45 && s.ScanStartTagLen(0x0A))
                {
                    s.ibKeywordStart += 0x0A;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(12);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0047004E004F004C) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x004D0041004E002D) |
                            ((*(ushort*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x45)) != 0)
                        {
                            s.ScanEndTag("LONG-NAME");
                        }
                        s.ibKeywordStart += 11;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "DESC";
                s.ScanMore(6);
                // "<DESC" is 5 elements, so a single 64-bit read at offset 1 covers the whole
                // name.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x44 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0043005300450044) == 0 && s.ScanStartTagLen(0x05))
                {
                    s.ibKeywordStart += 0x05;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(7);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0043005300450044)) != 0)
                        {
                            s.ScanEndTag("DESC");
                        }
                        s.ibKeywordStart += 6;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "CATEGORY";
                s.ScanMore(10);
                // "<CATEGORY" is 9 elements (0x09). Two 64-bit reads cover the eight name elements
                // after the first one.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x43 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0045005400410043) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x00590052004F0047) == 0 && s.ScanStartTagLen(0x09))
                {
                    s.ibKeywordStart += 0x09;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(11);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0045005400410043) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x00590052004F0047)) != 0)
                        {
                            s.ScanEndTag("CATEGORY");
                        }
                        s.ibKeywordStart += 10;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "ADMIN-DATA";
                s.ScanMore(12);
                // The type is named with its full namespace so that ADMIN_DATA.Scan refers to the
                // type, not to the field or property of the same name.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x41 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x0049004D00440041) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x00410044002D004E) == 0 &&
                    ((*(uint*)(&s.buf[s.ibKeywordStart + 9])) ^ 0x00410054u) == 0 && s.ScanStartTagLen(0x0B))
                {
                    s.ibKeywordStart += 0x0B;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(13);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x0049004D00440041) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x00410044002D004E) |
                            ((*(uint*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x00410054u)) != 0)
                        {
                            s.ScanEndTag("ADMIN-DATA");
                        }
                        s.ibKeywordStart += 12;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "INTRODUCTION";
                s.ScanMore(14);
                // "<INTRODUCTION" is 13 elements (0x0D). The matching end tag is 14, buffered with
                // 15 and skipped by += 14.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x49 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x00520054004E0049) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x004300550044004F) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 9])) ^ 0x004E004F00490054) == 0 && s.ScanStartTagLen(0x0D))
                {
                    s.ibKeywordStart += 0x0D;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(15);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x00520054004E0049) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x004300550044004F) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x004E004F00490054)) != 0)
                        {
                            s.ScanEndTag("INTRODUCTION");
                        }
                        s.ibKeywordStart += 14;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                --s.iIn;
                s.GetToken();
                ++s.iIn;
                s.rui[s.iIn] = "ANNOTATIONS";
                s.ScanMore(13);
                // "<ANNOTATIONS" is 12 elements (0x0C). It is matched with two 64-bit reads, one
                // 32-bit read and a final 16-bit read at offset 11.
                if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3C &&
                    *(ushort*)(&s.buf[s.ibKeywordStart + 1]) == 0x41 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 1])) ^ 0x004F004E004E0041) == 0 &&
                    ((*(long*)(&s.buf[s.ibKeywordStart + 5])) ^ 0x0049005400410054) == 0 &&
                    ((*(uint*)(&s.buf[s.ibKeywordStart + 9])) ^ 0x004E004Fu) == 0 &&
                    ((*(ushort*)(&s.buf[s.ibKeywordStart + 11])) ^ 0x53) == 0 && s.ScanStartTagLen(0x0C))
                {
                    s.ibKeywordStart += 0x0C;
                    bool bScanEndTag2;
                    J_1939_DCM_DM_19_SUPPORTRet.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.ScanMore(14);
                        if ((((*(uint*)(&s.buf[s.ibKeywordStart])) ^ 0x002F003Cu) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 2])) ^ 0x004F004E004E0041) |
                            ((*(long*)(&s.buf[s.ibKeywordStart + 6])) ^ 0x0049005400410054) |
                            ((*(uint*)(&s.buf[s.ibKeywordStart + 10])) ^ 0x004E004Fu) |
                            ((*(ushort*)(&s.buf[s.ibKeywordStart + 12])) ^ 0x53)) != 0)
                        {
                            s.ScanEndTag("ANNOTATIONS");
                        }
                        s.ibKeywordStart += 13;
                        if (*(ushort*)(&s.buf[s.ibKeywordStart]) == 0x3E)
                        {
                            ++s.ibKeywordStart;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                // After the last slot, GetToken moves on to whatever follows, which is normally
                // this element's own end tag for the caller to check.
                --s.iIn;
                s.GetToken();
            }
            else
            {
                // An element without content still advances one token, so callers find the cursor
                // in the same relative place on both paths.
                s.GetToken();
            }
            // Any child that was absent, or not found in its expected position, is returned as
            // null.
            return J_1939_DCM_DM_19_SUPPORTRet;
        }
    }
}
