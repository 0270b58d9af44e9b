/*
 * Reads and writes one XML element as a DO_IP_POWER_MODE_STATUS_NEEDS object. FromXml builds a
 * scanner over the text and hands it to _DO_IP_POWER_MODE_STATUS_NEEDS. That method reads the
 * optional S, T and UUID attributes in any order, then the child elements in a fixed order,
 * passing each child's content to that child type's static parser on the same scanner. ToXml does
 * the reverse through _ToXml: it writes the attributes that are set and asks each non-null child
 * to write itself, in the same order. Both entry points call init.Init_Model() before doing any
 * work.
 */
using Pars = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_POWER_MODE_STATUS_NEEDS;
    using System;
    using ValreRex.Xml.Helper;

    namespace ValreRex.ASLL
    {

        /// <summary>
        /// Declares only the SHORT-NAME-FRAGMENTS child itself. The S, T and UUID attributes and
        /// the other seven children used below are inherited fields.
        /// </summary>
        public class DO_IP_POWER_MODE_STATUS_NEEDS : ARIdentifiable
        {
            /// <summary>
            /// Stays null when the parsed element had no SHORT-NAME-FRAGMENTS child, and while null
            /// _ToXml writes nothing for it.
            /// </summary>
            protected DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
            public DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
            {
                get { return this.m_SHORT_NAME_FRAGMENTS; }
                set { this.m_SHORT_NAME_FRAGMENTS = value; }
            }

            /// <summary>
            /// Writes a complete element and ends it with CR LF. _ToXml does the same writing but
            /// skips both the Init_Model call and the trailing line break.
            /// </summary>
            public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
            {
                init.Init_Model();
                _ToXml(sbXml, sTag, sType);
                sbXml._Append('\r', '\n');
            }
            internal void _ToXml(XmlStreamWriter sbXml, String sTag, String sType)
            {
                // Estimates the size to reserve from the tag, each set attribute at eight units
                // per character, and fixed overheads. Example: tag DO-IP-POWER-MODE-STATUS-NEEDS
                // (29 characters) with no attributes gives 5+29+5+5+8+29+12 = 93, and an S value
                // of 3 characters adds 24.
                var iLen = 5 + sTag.Length + /* tag */
                            5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + /* "@'s + space" */
                            5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + /* "@'s + space" */
                            8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + /* "@'s + space" */
                            29 + 12;
                sbXml._Reserve((uint)iLen);
                sbXml._Append('<');
                sbXml._Append(sTag);
                // The xsi:type attribute is added only when the caller's declared type name
                // differs from this element's own type name.
                if (sType != "DO-IP-POWER-MODE-STATUS-NEEDS")
                    sbXml._Append(" xsi:type=\"DO-IP-POWER-MODE-STATUS-NEEDS\"");
                // Each attribute is written only when its field is non-null. An empty string is
                // non-null, so it still produces an attribute with an empty value.
                if (this.m_S != null)
                {
                    sbXml._Append(" S=\"");
                    // Attribute values pass through _AppendEscaped, while the fixed attribute
                    // names and quotes use plain _Append.
                    sbXml._AppendEscaped(this.m_S);
                    sbXml._Append('"');
                }
                if (this.m_T != null)
                {
                    sbXml._Append(" T=\"");
                    sbXml._AppendEscaped(this.m_T);
                    sbXml._Append('"');
                }
                if (this.m_UUID != null)
                {
                    sbXml._Append(" UUID=\"");
                    sbXml._AppendEscaped(this.m_UUID);
                    sbXml._Append('"');
                }
                // The start tag is always written in long form and followed by CR LF, even when no
                // child is set, so an end tag always follows.
                sbXml._Append('>', '\r', '\n');
                // Children are written in the same order the parser reads them, each under its
                // element name and, for most, a declared type name.
                if (this.m_SHORT_NAME != null)
                    this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                if (this.m_SHORT_NAME_FRAGMENTS != null)
                    this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                if (this.m_LONG_NAME != null)
                    this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                if (this.m_DESC != null)
                    this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                if (this.m_CATEGORY != null)
                    this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                if (this.m_ADMIN_DATA != null)
                    this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                if (this.m_INTRODUCTION != null)
                    this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                if (this.m_ANNOTATIONS != null)
                    this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                // The end tag repeats whatever sTag the caller passed, so the element name is
                // chosen by the caller, not by this class.
                sbXml._AppendEndTag(sTag);
            }
            /// <summary>
            /// Parses a string holding one such element. The flag telling whether an end tag
            /// followed is discarded. The using block disposes the scanner on return and also when
            /// a parse error is thrown.
            /// </summary>
            public static DO_IP_POWER_MODE_STATUS_NEEDS FromXml(string sXml)
            {
                init.Init_Model();
                using (Pars p = new Pars(sXml, "DO-IP-POWER-MODE-STATUS-NEEDS", false))
                {
                    bool bScanEndTag;
                    return _DO_IP_POWER_MODE_STATUS_NEEDS(p, out bScanEndTag);
                }
            }
            /// <summary>
            /// Expects the scanner's cursor just past the element name inside its start tag.
            /// bScanEndTag tells the caller whether the element had content and a closing tag; when
            /// it is false, only attributes were read and the caller has no end tag to match.
            /// </summary>
            internal unsafe static DO_IP_POWER_MODE_STATUS_NEEDS _DO_IP_POWER_MODE_STATUS_NEEDS(Pars s, out bool bScanEndTag)
            {
                DO_IP_POWER_MODE_STATUS_NEEDS e = new DO_IP_POWER_MODE_STATUS_NEEDS();
                // _f, _l and _s record whether S, T and UUID have been seen, so a repeated
                // attribute throws CompositeElementTwice instead of overwriting the first value.
                bool _f = false;
                bool _l = false;
                bool _s = false;
                while (true)
                {
                    // Each pass skips ahead to the next token, then reads the characters at the
                    // cursor as 2-byte units (hence _pos * 2) and compares them with the known
                    // attribute names.
                    s._Skip();
                    // The 5 passed here covers the widest attribute test below, the one for UUID,
                    // which reads five characters.
                    s._ExactLen(5);
                    // s._tag names the attribute currently being tried and is reset to null once
                    // the attribute loop ends.
                    s._tag = "S";
                    // One uint read covers two characters, the name and the character after it.
                    // That is why a match moves _pos by 2 before _ReadAttValue takes the value.
                    if (*(uint*)(s._start + s._pos * 2) == 3997779u)
                    {
                        s._pos += 2;
                        if (_f)
                            throw new XmlScanException(Error.CompositeElementTwice, "S", s._filename);
                        e.m_S = s._ReadAttValue();
                        _f = true;
                        continue;
                    }
                    s._tag = "T";
                    if (*(uint*)(s._start + s._pos * 2) == 3997780u)
                    {
                        s._pos += 2;
                        if (_l)
                            throw new XmlScanException(Error.CompositeElementTwice, "T", s._filename);
                        e.m_T = s._ReadAttValue();
                        _l = true;
                        continue;
                    }
                    s._tag = "UUID";
                    // UUID is tested first on its leading character alone, then on the next four
                    // characters as a long and the fifth as a ushort. The OR of the differences is
                    // zero only when every part matches, after which five characters are consumed.
                    if (*(ushort*)(s._start + s._pos * 2) == 85 && (*(long*)(s._start + s._pos * 2) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)(s._start + (s._pos + 4) * 2) - 61)) == 0L)
                    {
                        s._pos += 5;
                        if (_s)
                            throw new XmlScanException(Error.CompositeElementTwice, "UUID", s._filename);
                        e.m_UUID = s._ReadAttValue();
                        _s = true;
                        continue;
                    }
                    // The loop exits only on one of the two forms that close a start tag. Anything
                    // else that matched no attribute name goes to _UnknownAttribute.
                    if (*(ushort*)(s._start + s._pos * 2) == 62 || (*(ushort*)(s._start + s._pos * 2) == 47 && *(ushort*)(s._start + (s._pos + 1) * 2) == 62))
                        break;
                    s._UnknownAttribute();
                }
                s._tag = null;
                bScanEndTag = true;
                // A start tag closed by a single character is stepped past and bScanEndTag stays
                // true. The two-character form leaves the decision to _ScanTagEnd, whose result
                // controls whether any children are parsed.
                if (*(ushort*)(s._start + s._pos * 2) == 62)
                    s._pos++;
                else
                    bScanEndTag = s._ScanTagEnd();
                // Children are tried in a fixed sequence. For each one the expected name is pushed
                // onto _tagstack before the test and popped after it, whether or not it matched.
                if (bScanEndTag)
                {
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "SHORT-NAME";
                    s._ExactLen(12);
                    // SHORT-NAME is the only child whose absence throws ElementExpected. The test
                    // reads eleven characters (one ushort, then two longs and a uint from the
                    // second character on), and _CanPeekAt(11) confirms the character after them
                    // exists before _pos moves by 11.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 83 && (*(long*)(s._start + (s._pos + 1) * 2) - 23081287397408851L | *(long*)(s._start + (s._pos + 5) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(s._start + (s._pos + 9) * 2) - 4522061)) == 0L && s._CanPeekAt(11))
                    {
                        s._pos += 11;
                        bool _neg_flag_4;
                        // The child parser reads the rest of its own start tag and content. Its
                        // out flag is true when a separate end tag must now be matched here.
                        e.m_SHORT_NAME = IDENTIFIER._IDENTIFIER(s, out _neg_flag_4);
                        if (_neg_flag_4)
                        {
                            // The end-tag test reads one character more than the start-tag test,
                            // 12 against 11 for this child, so _pos advances by 12 before the
                            // closing character is required.
                            s._ExactLen(13);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 23081287397408851L | *(long*)(s._start + (s._pos + 6) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(s._start + (s._pos + 10) * 2) - 4522061)) != 0L)
                                s._EndTagMismatch("SHORT-NAME");
                            s._pos += 12;
                            // The closing character must follow the end-tag name directly;
                            // anything else goes to _GtExpected.
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    else
                        throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s._filename);
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "SHORT-NAME-FRAGMENTS";
                    s._ExactLen(22);
                    // This test spans 21 characters, with five longs after the first character. On
                    // failure the field stays null and the same cursor position is tested as
                    // LONG-NAME next.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 83 && (*(long*)(s._start + (s._pos + 1) * 2) - 23081287397408851L | *(long*)(s._start + (s._pos + 5) * 2) - 18296208496590932L | *(long*)(s._start + (s._pos + 9) * 2) - 19703441647796301L | *(long*)(s._start + (s._pos + 13) * 2) - 21673878153658450L | *(long*)(s._start + (s._pos + 17) * 2) - 23362783849349189L) == 0L && s._CanPeekAt(21))
                    {
                        s._pos += 21;
                        bool _neg_flag_5;
                        e.m_SHORT_NAME_FRAGMENTS = DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS._DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS(s, out _neg_flag_5);
                        if (_neg_flag_5)
                        {
                            // As with SHORT-NAME, the end-tag check reads one character more than
                            // the start check, 22 against 21.
                            s._ExactLen(23);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 23081287397408851L | *(long*)(s._start + (s._pos + 6) * 2) - 18296208496590932L | *(long*)(s._start + (s._pos + 10) * 2) - 19703441647796301L | *(long*)(s._start + (s._pos + 14) * 2) - 21673878153658450L | *(long*)(s._start + (s._pos + 18) * 2) - 23362783849349189L) != 0L)
                                s._EndTagMismatch("SHORT-NAME-FRAGMENTS");
                            s._pos += 22;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "LONG-NAME";
                    s._ExactLen(11);
                    // LONG-NAME covers ten characters: the first, two longs, and a final ushort,
                    // because the nine characters after the first do not fill a third long.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 76 && (*(long*)(s._start + (s._pos + 1) * 2) - 19985058359083084L | *(long*)(s._start + (s._pos + 5) * 2) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)(s._start + (s._pos + 9) * 2) - 69)) == 0L && s._CanPeekAt(10))
                    {
                        s._pos += 10;
                        bool _neg_flag_3;
                        // The child's out flag, not the outcome of the test above, decides whether
                        // an end-tag check follows.
                        e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._MULTILANGUAGE_LONG_NAME(s, out _neg_flag_3);
                        if (_neg_flag_3)
                        {
                            s._ExactLen(12);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 19985058359083084L | *(long*)(s._start + (s._pos + 6) * 2) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)(s._start + (s._pos + 10) * 2) - 69)) != 0L)
                                s._EndTagMismatch("LONG-NAME");
                            s._pos += 11;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "DESC";
                    s._ExactLen(6);
                    // DESC fits into a single long after its first character, five characters in
                    // all, so its end-tag test reads six.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 68 && *(long*)(s._start + (s._pos + 1) * 2) - 18859179926421572L == 0L && s._CanPeekAt(5))
                    {
                        s._pos += 5;
                        bool _neg_flag_2;
                        e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out _neg_flag_2);
                        if (_neg_flag_2)
                        {
                            s._ExactLen(7);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 18859179926421572L) != 0L)
                                s._EndTagMismatch("DESC");
                            s._pos += 6;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "CATEGORY";
                    s._ExactLen(10);
                    // CATEGORY covers nine characters, the first plus two longs, and _pos moves by
                    // 9 on a match.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 67 && (*(long*)(s._start + (s._pos + 1) * 2) - 19422134174548035L | *(long*)(s._start + (s._pos + 5) * 2) - 25051625119744071L) == 0L && s._CanPeekAt(9))
                    {
                        s._pos += 9;
                        bool _neg_flag_6;
                        e.m_CATEGORY = CATEGORY_STRING._CATEGORY_STRING(s, out _neg_flag_6);
                        if (_neg_flag_6)
                        {
                            s._ExactLen(11);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 19422134174548035L | *(long*)(s._start + (s._pos + 6) * 2) - 25051625119744071L) != 0L)
                                s._EndTagMismatch("CATEGORY");
                            s._pos += 10;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "ADMIN-DATA";
                    s._ExactLen(12);
                    // ADMIN-DATA covers eleven characters laid out like SHORT-NAME: the first, two
                    // longs and a uint.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 65 && (*(long*)(s._start + (s._pos + 1) * 2) - 20548004016816193L | *(long*)(s._start + (s._pos + 5) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(s._start + (s._pos + 9) * 2) - 4259924)) == 0L && s._CanPeekAt(11))
                    {
                        s._pos += 11;
                        bool _neg_flag_0;
                        e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._ADMIN_DATA(s, out _neg_flag_0);
                        if (_neg_flag_0)
                        {
                            s._ExactLen(13);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 20548004016816193L | *(long*)(s._start + (s._pos + 6) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(s._start + (s._pos + 10) * 2) - 4259924)) != 0L)
                                s._EndTagMismatch("ADMIN-DATA");
                            s._pos += 12;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "INTRODUCTION";
                    s._ExactLen(14);
                    // INTRODUCTION covers thirteen characters, the first plus three longs. On a
                    // match the content is read as a DOCUMENTATION_BLOCK.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 73 && (*(long*)(s._start + (s._pos + 1) * 2) - 23081308872638537L | *(long*)(s._start + (s._pos + 5) * 2) - 18859188516290639L | *(long*)(s._start + (s._pos + 9) * 2) - 21955387490631764L) == 0L && s._CanPeekAt(13))
                    {
                        s._pos += 13;
                        bool _neg_flag_7;
                        e.m_INTRODUCTION = DOCUMENTATION_BLOCK._DOCUMENTATION_BLOCK(s, out _neg_flag_7);
                        if (_neg_flag_7)
                        {
                            s._ExactLen(15);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 23081308872638537L | *(long*)(s._start + (s._pos + 6) * 2) - 18859188516290639L | *(long*)(s._start + (s._pos + 10) * 2) - 21955387490631764L) != 0L)
                                s._EndTagMismatch("INTRODUCTION");
                            s._pos += 14;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    s._pos_tag--;
                    s._Skip();
                    s._pos_tag++;
                    s._tagstack[s._pos_tag] = "ANNOTATIONS";
                    s._ExactLen(13);
                    // ANNOTATIONS covers twelve characters: the first, two longs, a uint and a
                    // trailing ushort, all combined into one zero test.
                    if (*(ushort*)(s._start + s._pos * 2) == 60 && *(ushort*)(s._start + (s._pos + 1) * 2) == 65 && (*(long*)(s._start + (s._pos + 1) * 2) - 22236858172702785L | *(long*)(s._start + (s._pos + 5) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(s._start + (s._pos + 9) * 2) - 5111887) | (long)(ulong)(uint)(*(ushort*)(s._start + (s._pos + 11) * 2) - 83)) == 0L && s._CanPeekAt(12))
                    {
                        s._pos += 12;
                        bool _neg_flag_1;
                        e.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._ANNOTATIONS(s, out _neg_flag_1);
                        if (_neg_flag_1)
                        {
                            s._ExactLen(14);
                            if ((*(uint*)(s._start + s._pos * 2) - 3080252 | *(long*)(s._start + (s._pos + 2) * 2) - 22236858172702785L | *(long*)(s._start + (s._pos + 6) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(s._start + (s._pos + 10) * 2) - 5111887) | (long)(ulong)(uint)(*(ushort*)(s._start + (s._pos + 12) * 2) - 83)) != 0L)
                                s._EndTagMismatch("ANNOTATIONS");
                            s._pos += 13;
                            if (*(ushort*)(s._start + s._pos * 2) == 62)
                                s._pos++;
                            else
                                s._GtExpected();
                        }
                    }
                    // The last pop returns _pos_tag to its value on entry, so the tag stack is as
                    // the caller left it.
                    s._pos_tag--;
                    s._Skip();
                }
                else
                    s._Skip();
                // When the element had no content, the returned object carries only attributes and
                // every child field stays null.
                return e;
            }
        }

    }
