/*
 * Maps a DIAGNOSTIC-SESSION XML element to an object and back. ToXml writes the start tag with
 * optional xsi:type, S, T and UUID attributes, then every non-null child in one fixed order, then
 * the end tag. FromXml(string) opens an XmlStreamScanner and passes it to the internal overload.
 * That overload reads the attributes in a loop, then tests once for each child in the same order
 * by comparing words of the scanner buffer with constants, hands the child's body to that child
 * type's FromXml, and checks the child's closing tag. The scanner's offset, element level and
 * element-name stack are shared, so every step must run in document order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION;
using System.Linq;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A DIAGNOSTIC-SESSION element. Its own state is the six protected fields below. The short
    /// name, long name, description, category, admin data, introduction, annotations and the S, T
    /// and UUID attributes are used here but not declared in this class, so they come from its base
    /// classes.
    /// </summary>
    public class DIAGNOSTIC_SESSION : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null until it is assigned or parsed. __ToXml writes an element
        /// only for a non-null field, and FromXml leaves a field null when its optional element is
        /// absent.
        /// </summary>
        protected DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected POSITIVE_INTEGER m_ID;
        protected DIAGNOSTIC_JUMP_TO_BOOT_LOADER_ENUM m_JUMP_TO_BOOT_LOADER;
        protected TIME_VALUE m_P_2_SERVER_MAX;
        protected TIME_VALUE m_P_2_STAR_SERVER_MAX;

        /// <summary>
        /// Like the other five properties, this passes straight through to its field with no
        /// checks. Setting null removes the element from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public POSITIVE_INTEGER ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public DIAGNOSTIC_JUMP_TO_BOOT_LOADER_ENUM JUMP_TO_BOOT_LOADER
        {
            get
            {
                return m_JUMP_TO_BOOT_LOADER;
            }
            set
            {
                m_JUMP_TO_BOOT_LOADER = value;
            }
        }

        public TIME_VALUE P_2_SERVER_MAX
        {
            get
            {
                return m_P_2_SERVER_MAX;
            }
            set
            {
                m_P_2_SERVER_MAX = value;
            }
        }

        public TIME_VALUE P_2_STAR_SERVER_MAX
        {
            get
            {
                return m_P_2_STAR_SERVER_MAX;
            }
            set
            {
                m_P_2_STAR_SERVER_MAX = value;
            }
        }

        /// <summary>
        /// Writes the whole element through __ToXml and then adds a carriage return and line feed.
        /// __ToXml stops right after the end tag, so this trailing line break is added only on this
        /// public path.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        // --------------------------------------------------------------------------
        {
            DevToolsLicense.Check();

            __ToXml(sbXml, sTag, sType);

            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        // --------------------------------------------------------------------------
        {
            // The capacity estimate covers only the start tag. It uses fixed counts for the
            // punctuation around the tag and each attribute, eight per character of each attribute
            // value, and the constants 18 and 12; child elements are not counted. Example: tag
            // DIAGNOSTIC-SESSION (18 characters), S and T null and a 3-character UUID give
            // 5+18+5+0+5+0+8+24+18+12 = 95.
            long lCapacity = 5 + sTag.Length
                             + 5 + (m_S != null ? m_S.Length * 8 : 0)
                             + 5 + (m_T != null ? m_T.Length * 8 : 0)
                             + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                             + 18
                             + 12;

            sbXml.SetCapacity((uint) lCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // sType is the type name the caller gives for this position, and xsi:type is written
            // only when it differs from DIAGNOSTIC-SESSION. A caller passing DIAGNOSTIC-SESSION
            // gets a bare tag. Any other value, null included, adds the attribute.
            if (sType != "DIAGNOSTIC-SESSION")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SESSION\"");
            }

            // Each attribute is written only when its field is non-null, and its value goes
            // through AppendEscaped. An empty string still writes the attribute with an empty
            // value. The order S, T, UUID is fixed here, while FromXml accepts the three in any
            // order.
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

            // The start tag is closed and followed by CRLF before any child is written, so each
            // child's own ToXml starts on a fresh line.
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');

            // Children are written in the order in which FromXml tests for them: short name,
            // fragments, long name, description, category, admin data, introduction, annotations,
            // variation point, ID, boot-loader jump, then the two time values. FromXml tests each
            // child only once, at its slot, so changing the order here without changing it there
            // would produce output whose moved children are not matched when read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child and ANNOTATIONS use a two-argument ToXml that receives only the tag
                // and no type name.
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

            if (m_ID != null)
            {
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            }

            if (m_JUMP_TO_BOOT_LOADER != null)
            {
                m_JUMP_TO_BOOT_LOADER.ToXml(sbXml, "JUMP-TO-BOOT-LOADER", "DIAGNOSTIC-JUMP-TO-BOOT-LOADER-ENUM");
            }

            if (m_P_2_SERVER_MAX != null)
            {
                m_P_2_SERVER_MAX.ToXml(sbXml, "P-2-SERVER-MAX", "TIME-VALUE");
            }

            if (m_P_2_STAR_SERVER_MAX != null)
            {
                m_P_2_STAR_SERVER_MAX.ToXml(sbXml, "P-2-STAR-SERVER-MAX", "TIME-VALUE");
            }

            // AppendEndTag closes the element with the same sTag used for the start tag, so
            // whatever tag name the caller chose is written on both ends.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose element is DIAGNOSTIC-SESSION. The using block
        /// disposes the scanner even when parsing throws. The end-tag flag from the inner overload
        /// is discarded, since at this level no caller-side closing tag is checked.
        /// </summary>
        public static DIAGNOSTIC_SESSION FromXml(string sXml)
        // --------------------------------------------------------------------------
        {
            DevToolsLicense.Check();

            using (XmlParser parser = new XmlParser(sXml, "DIAGNOSTIC-SESSION", false))
            {
                bool bScanEndTag;
                return FromXml(parser, out bScanEndTag);
            }
        }

        /// <summary>
        /// This is the inner parser, and each child type below is called through an overload with
        /// the same shape. Precondition: the scanner offset sits just past the element name inside
        /// its start tag, which is where the child calls below leave it after stepping over the tag
        /// name. On return, bScanEndTag true means the element had content and its closing tag is
        /// left for the caller to verify, as this method does for each of its children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_SESSION FromXml(XmlParser s, out bool bScanEndTag)
        // --------------------------------------------------------------------------
        {
            // These flags are used only to reject a repeated S, T or UUID attribute within one
            // start tag.
            DIAGNOSTIC_SESSION t = new DIAGNOSTIC_SESSION();
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundUUID = false;

            while (true)
            {
                // IsSafeSize gets 5 because the widest test in this loop, the UUID test, reads a
                // four-position word at the offset plus one more position at offset+4.
                s.ToNextAttributeOrElement();
                s.IsSafeSize(5);

                s.m_sCurrentElementName = "S";
                // On a match the offset moves 2 positions past the name and '=' before
                // ScanAttribute reads the value. A second S attribute in the same tag, as in S="a"
                // S="b", throws eDuplicateAttribute instead of overwriting the first value.
                if (*(uint*) (s.m_pBuffer + s.m_nOffset) == 3997779u /* "S=" */)
                {
                    s.m_nOffset += 2;
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.eDuplicateAttribute, "S", s.m_sXmlInput);
                    }

                    t.m_S = s.ScanAttribute();
                    bFoundS = true;
                    continue;
                }

                s.m_sCurrentElementName = "T";
                // Same pattern as for S: step 2 positions, reject a duplicate, then scan the value
                // into the T field.
                if (*(uint*) (s.m_pBuffer + s.m_nOffset) == 3997780u /* "T=" */)
                {
                    s.m_nOffset += 2;
                    if (bFoundT)
                    {
                        throw new XmlScanException(Error.eDuplicateAttribute, "T", s.m_sXmlInput);
                    }

                    t.m_T = s.ScanAttribute();
                    bFoundT = true;
                    continue;
                }

                s.m_sCurrentElementName = "UUID";
                // All three tests must pass: the first position on its own, a four-position word
                // from the offset, and '=' at offset+4. Only then does the offset step 5 positions
                // past the name and '='.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 85 /* "U" */ &&
                    *(long*) (s.m_pBuffer + s.m_nOffset) - 19140611954507861 /* "UUID" */ == 0 &&
                    *(ushort*) (s.m_pBuffer + s.m_nOffset + 4) - 61 /* "=" */ == 0)
                {
                    s.m_nOffset += 5;
                    if (bFoundUUID)
                    {
                        throw new XmlScanException(Error.eDuplicateAttribute, "UUID", s.m_sXmlInput);
                    }

                    t.m_UUID = s.ScanAttribute();
                    bFoundUUID = true;
                    continue;
                }

                // The loop ends at '>' or at '/>', and the second check reads offset+1. The offset
                // is left on the '>' or '/'. Any other token goes to
                // ScanUnknownAttributeAndContinue, and the loop starts over with the next token.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */ ||
                    *(ushort*) (s.m_pBuffer + s.m_nOffset) == 47 /* "/" */
                          && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 62 /* ">" */)
                {
                    break;
                }

                s.ScanUnknownAttributeAndContinue();
            }

            // The attribute name recorded during the loop is cleared once the start tag's
            // attributes are done.
            s.m_sCurrentElementName = null;

            bScanEndTag = true;
            // A plain '>' is consumed and means the element has content, so bScanEndTag stays
            // true. For '/>' the result of EndOfElement decides instead. Children are parsed only
            // when the flag ends up true.
            if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
            {
                s.m_nOffset += 1;
            }
            else
            {
                bScanEndTag = s.EndOfElement();
            }

            // Each child below follows one pattern. Skip to the next token, raise the element
            // level and record the child's name in m_saElements, then test the tag prefix. If it
            // matches, let the child type parse the body and check the child's closing tag. The
            // level is lowered after each child and raised again for the next, so it returns to
            // its entry value between children.
            if (bScanEndTag)
            {
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "SHORT-NAME";
                // The IsSafeSize argument is always one more than the positions the prefix test
                // reads. "<SHORT-NAME" spans 11 positions, giving 12. The same rule gives 6 for
                // "<DESC" and 4 for "<ID".
                s.IsSafeSize(12);

                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 83 /* "S" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 23081287397408851
                        /* "SHOR" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 18296208496590932
                        /* "T-NA" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 9) - 4522061
                        /* "ME" */
                    )                                == 0
                    && s.IsAvailable(11))
                {
                    // Steps over the 11 positions of "<SHORT-NAME". This leaves the child parser
                    // just past the name inside its start tag, the same position this method
                    // expects on entry.
                    s.m_nOffset += 11;

                    bool _break;
                    t.m_SHORT_NAME = IDENTIFIER.FromXml(s, out _break);
                    // _break true means the child had content and its closing tag is still unread.
                    // When it is false, no closing tag is checked for this child.
                    if (_break)
                    {
                        s.IsSafeSize(13);
                        // The difference of the "</" word and of each name word from its constant
                        // are ORed together. The result is zero only when every part matches, and
                        // any nonzero part reports ErrorTag for SHORT-NAME. IsSafeSize(13) is one
                        // more than the 12 positions of "</SHORT-NAME".
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 23081287397408851
                                              /* "SHOR" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 18296208496590932
                                                                  /* "T-NA" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                 - 4522061
                                                                  /* "ME" */)) != 0)
                        {
                            s.ErrorTag("SHORT-NAME");
                        }

                        s.m_nOffset += 12; // skip over "</SHORT-NAME"
                        // The position right after the name must be '>'. No whitespace is skipped
                        // first, so anything else, including a space, goes to ErrorEndTag.
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: when its prefix does not match,
                    // parsing throws eMissingElement. None of the later children has an else
                    // branch, so their absence just leaves the field null.
                    throw new XmlScanException(Error.eMissingElement, "SHORT-NAME", s.m_sXmlInput);
                }

                // The level drops back before skipping to the next token and is raised again for
                // SHORT-NAME-FRAGMENTS. Its slot in m_saElements overwrites the one used for
                // SHORT-NAME.
                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "SHORT-NAME-FRAGMENTS";
                s.IsSafeSize(22);

                // Each optional child is tested only once, at this point in the sequence. An
                // element that appears out of this order is not matched by its test. Here the
                // prefix "<SHORT-NAME-FRAGMENTS" spans 21 positions.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 83 /* "S" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 23081287397408851
                        /* "SHOR" */                               == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 18296208496590932
                        /* "T-NA" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9) - 19703441647796301
                        /* "ME-F" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 13) - 21673878153658450
                        /* "RAGM" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 17) - 23362783849349189
                        /* "ENTS" */    == 0
                    && s.IsAvailable(21))
                {
                    s.m_nOffset += 21;

                    bool _break;
                    // The fragments type's own FromXml reads the body. The closing check that
                    // follows mirrors SHORT-NAME's, with 22 positions for "</SHORT-NAME-FRAGMENTS"
                    // and IsSafeSize(23).
                    t.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(23);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 23081287397408851
                                              /* "SHOR" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 18296208496590932
                                                                  /* "T-NA" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                      - 19703441647796301
                                                                  /* "ME-F" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 14)
                                                                                      - 21673878153658450
                                                                  /* "RAGM" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 18)
                                                                                      - 23362783849349189
                                                                  /* "ENTS" */)) != 0)
                        {
                            s.ErrorTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.m_nOffset += 22; // skip over "</SHORT-NAME-FRAGMENTS"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "LONG-NAME";
                s.IsSafeSize(11);

                // "<LONG-NAME" spans 10 positions: '<', two four-position words and a single
                // position at offset+9. This matches the 11 given to IsSafeSize and the
                // 10-position step taken on a match.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 76 /* "L" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 19985058359083084
                        /* "LONG" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 21673852384706605
                        /* "-NAM" */ == 0
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 9) - 69
                        /* "E" */
                    == 0 && s.IsAvailable(10))
                {
                    s.m_nOffset += 10;

                    bool _break;
                    // The body is read as a MULTILANGUAGE_LONG_NAME. The closing check spans the
                    // 11 positions of "</LONG-NAME" before expecting '>'.
                    t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(12);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 19985058359083084
                                              /* "LONG" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 21673852384706605
                                                                  /* "-NAM" */) | (*(ushort*) (s.m_pBuffer + s.m_nOffset + 10) - 69
                                                                                         /* "E" */)) != 0)
                        {
                            s.ErrorTag("LONG-NAME");
                        }

                        s.m_nOffset += 11; // skip over "</LONG-NAME"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "DESC";
                s.IsSafeSize(6);

                // "<DESC" is 5 positions, read as a '<' test and a single four-position word, with
                // IsSafeSize(6) and a 5-position step.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 68 /* "D" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1)
                        - 18859179926421572 /* "DESC" */ == 0
                    && s.IsAvailable(5))
                {
                    s.m_nOffset += 5;

                    bool _break;
                    t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(7);
                        // Only two parts are ORed here: the "</" word and the one name word at
                        // offset+2.
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 18859179926421572
                                              /* "DESC" */)) != 0)
                        {
                            s.ErrorTag("DESC");
                        }

                        s.m_nOffset += 6; // skip over "</DESC"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "CATEGORY";
                s.IsSafeSize(10);

                // "<CATEGORY" is 9 positions, tested as '<' plus two four-position words. The body
                // is a CATEGORY_STRING, and the closing check spans 10 positions.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 67 /* "C" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 19422134174548035
                        /* "CATE" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 25051625119744071
                        /* "GORY" */ == 0
                    && s.IsAvailable(9))
                {
                    s.m_nOffset += 9;

                    bool _break;
                    t.m_CATEGORY = CATEGORY_STRING.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(11);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 19422134174548035
                                              /* "CATE" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                   - 25051625119744071
                                              /* "GORY" */)) != 0)
                        {
                            s.ErrorTag("CATEGORY");
                        }

                        s.m_nOffset += 10; // skip over "</CATEGORY"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "ADMIN-DATA";
                s.IsSafeSize(12);

                // "<ADMIN-DATA" is 11 positions: '<', two four-position words and a two-position
                // word at offset+9. That fits the 12 given to IsSafeSize.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 65 /* "A" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 20548004016816193
                        /* "ADMI" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 18296165546917966
                        /* "N-DA" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 9) - 4259924
                        /* "TA" */
                    )                                == 0
                    && s.IsAvailable(11))
                {
                    s.m_nOffset += 11;

                    bool _break;
                    // The admin-data type parses the body. The closing check covers the 12
                    // positions of "</ADMIN-DATA", with IsSafeSize(13).
                    t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(13);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 20548004016816193
                                              /* "ADMI" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 18296165546917966
                                                                  /* "N-DA" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                       - 4259924
                                                                  /* "TA" */)) != 0)
                        {
                            s.ErrorTag("ADMIN-DATA");
                        }

                        s.m_nOffset += 12; // skip over "</ADMIN-DATA"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "INTRODUCTION";
                s.IsSafeSize(14);

                // "<INTRODUCTION" spans 13 positions, tested as '<' plus three four-position
                // words.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 73 /* "I" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 23081308872638537
                        /* "INTR" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 18859188516290639
                        /* "ODUC" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9) - 21955387490631764
                        /* "TION" */  == 0
                    && s.IsAvailable(13))
                {
                    s.m_nOffset += 13;

                    bool _break;
                    // The body goes to DOCUMENTATION_BLOCK. The closing check reads "</" and the
                    // same three words, shifted by one position because of the '/'.
                    t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(15);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 23081308872638537
                                              /* "INTR" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 18859188516290639
                                                                  /* "ODUC" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                       - 21955387490631764
                                                                  /* "TION" */)) != 0)
                        {
                            s.ErrorTag("INTRODUCTION");
                        }

                        s.m_nOffset += 14; // skip over "</INTRODUCTION"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "ANNOTATIONS";
                s.IsSafeSize(13);

                // The test reads '<', two four-position words, a two-position word at offset+9 and
                // a single position at offset+11, 12 positions in all.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 65 /* "A" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 22236858172702785
                        /* "ANNO" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 20548034081390676
                        /* "TATI" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 9) - 5111887
                        /* "ON" */
                    )                                == 0
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 11) - 83
                        /* "S" */
                    == 0 && s.IsAvailable(12))
                {
                    s.m_nOffset += 12;

                    bool _break;
                    // The closing check reads 13 positions, and the final single position sits at
                    // offset+12 because of the '/'.
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(14);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 22236858172702785
                                              /* "ANNO" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 20548034081390676
                                                                  /* "TATI" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                        - 5111887
                                                                  /* "ON" */) | (*(ushort*) (s.m_pBuffer + s.m_nOffset + 12) - 83
                                                                                   /* "S" */)) != 0)
                        {
                            s.ErrorTag("ANNOTATIONS");
                        }

                        s.m_nOffset += 13; // skip over "</ANNOTATIONS"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "VARIATION-POINT";
                s.IsSafeSize(17);

                // "<VARIATION-POINT" is 16 positions: '<', three four-position words, a
                // two-position word at offset+13 and one position at offset+15.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 86 /* "V" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 20548025491456086
                        /* "VARI" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 22236836698259521
                        /* "ATIO" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9)
                        - 22236866760474702 /* "N-PO" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 13) - 5111881
                        /* "IN" */
                    )                                 == 0
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 15) - 84
                        /* "T" */
                    == 0 && s.IsAvailable(16))
                {
                    s.m_nOffset += 16;

                    bool _break;
                    // The body is parsed by the variation-point type. The closing check reads 17
                    // positions, with IsSafeSize(18).
                    t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(18);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 20548025491456086
                                              /* "VARI" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 22236836698259521
                                                                  /* "ATIO" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                       - 22236866760474702
                                                                  /* "N-PO" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 14)
                                                                                      - 5111881
                                                                  /* "IN" */) | (*(ushort*) (s.m_pBuffer + s.m_nOffset + 16)
                                                                              - 84
                                                                  /* "T" */)) != 0)
                        {
                            s.ErrorTag("VARIATION-POINT");
                        }

                        s.m_nOffset += 17; // skip over "</VARIATION-POINT"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "ID";
                s.IsSafeSize(4);

                // This is the shortest prefix. '<' plus one two-position word covers "<ID",
                // followed by IsAvailable(3) and a 3-position step.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(uint*) (s.m_pBuffer + s.m_nOffset + 1) - 4456521
                        /* "ID" */ == 0
                    && s.IsAvailable(3))
                {
                    s.m_nOffset += 3;

                    bool _break;
                    // The body is a POSITIVE_INTEGER. The closing check reads "</" and the same
                    // two-position word at offset+2, 4 positions in all.
                    t.m_ID = POSITIVE_INTEGER.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(5);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 2)
                                             - 4456521
                                             /* "ID" */)) != 0)
                        {
                            s.ErrorTag("ID");
                        }

                        s.m_nOffset += 4; // skip over "</ID"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "JUMP-TO-BOOT-LOADER";
                s.IsSafeSize(21);

                // "<JUMP-TO-BOOT-LOADER" is 20 positions: four four-position words, a two-position
                // word at offset+17 and one position at offset+19.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 74 /* "J" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 22518328854904906
                        /* "JUMP" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 12666713259900973
                        /* "-TO-" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9) - 23644237351288898
                        /* "BOOT" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 13) - 18296212793589805
                        /* "-LOA" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 17) - 4522052
                        /* "DE" */
                    )                                 == 0
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 19) - 82
                        /* "R" */
                    == 0 && s.IsAvailable(20))
                {
                    s.m_nOffset += 20;

                    bool _break;
                    // The body is read by the jump-to-boot-loader enum type. The closing check
                    // spans 21 positions, with IsSafeSize(22).
                    t.m_JUMP_TO_BOOT_LOADER = DIAGNOSTIC_JUMP_TO_BOOT_LOADER_ENUM.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(22);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 22518328854904906
                                              /* "JUMP" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 12666713259900973
                                                                  /* "-TO-" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                                      - 23644237351288898
                                                                  /* "BOOT" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 14)
                                                                                       - 18296212793589805
                                                                  /* "-LOA" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 18)
                                                                                       - 4522052
                                                                  /* "DE" */) | (*(ushort*) (s.m_pBuffer + s.m_nOffset + 20) - 82
                                                                                   /* "R" */)) != 0)
                        {
                            s.ErrorTag("JUMP-TO-BOOT-LOADER");
                        }

                        s.m_nOffset += 21; // skip over "</JUMP-TO-BOOT-LOADER"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "P-2-SERVER-MAX";
                s.IsSafeSize(16);

                // "<P-2-SERVER-MAX" is 15 positions. It starts with the same first word as
                // "<P-2-STAR-SERVER-MAX", and the two are told apart by the word at offset+5.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 80 /* "P" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 12666588703293520
                        /* "P-2-" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 24207200188956755
                        /* "SERV" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9)
                        - 21673766485622853 /* "ER-M" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 13) - 5767233
                        /* "AX" */
                    )                                 == 0
                    && s.IsAvailable(15))
                {
                    s.m_nOffset += 15;

                    bool _break;
                    // Both time children are read by TIME_VALUE.FromXml. Only the tag matched
                    // before the call decides which field receives the value.
                    t.m_P_2_SERVER_MAX = TIME_VALUE.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(17);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 12666588703293520
                                              /* "P-2-" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 24207200188956755
                                              /* "SERV" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                 - 21673766485622853
                                              /* "ER-M" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 14)
                                                                  - 5767233
                                              /* "AX" */)) != 0)
                        {
                            s.ErrorTag("P-2-SERVER-MAX");
                        }

                        s.m_nOffset += 16; // skip over "</P-2-SERVER-MAX"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
                s.m_nElementLevel++;
                s.m_saElements[s.m_nElementLevel] = "P-2-STAR-SERVER-MAX";
                s.IsSafeSize(21);

                // Tested after P-2-SERVER-MAX, so in a document holding both, the SERVER element
                // must come first to be matched at its slot. This prefix spans 20 positions.
                if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 60 /* "<" */
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 1) == 80 /* "P" */
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 1) - 12666588703293520
                        /* "P-2-" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 5) - 23081227268653139
                        /* "STAR" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 9) - 23081244448456749
                        /* "-SER" */ == 0
                    && *(long*) (s.m_pBuffer + s.m_nOffset + 13) - 12666726143819862
                        /* "VER-" */ == 0
                    && (*(uint*) (s.m_pBuffer + s.m_nOffset + 17) - 4259917u
                        /* "MA" */
                    )                                 == 0
                    && *(ushort*) (s.m_pBuffer + s.m_nOffset + 19) - 88
                        /* "X" */
                    == 0 && s.IsAvailable(20))
                {
                    s.m_nOffset += 20;

                    bool _break;
                    // The closing check reads 21 positions, ending with a single position at
                    // offset+20.
                    t.m_P_2_STAR_SERVER_MAX = TIME_VALUE.FromXml(s, out _break);
                    if (_break)
                    {
                        s.IsSafeSize(22);
                        if (((*(uint*) (s.m_pBuffer + s.m_nOffset) - 3080252
                             /* "</" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 2)
                                              - 12666588703293520
                                              /* "P-2-" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 6)
                                                                  - 23081227268653139
                                              /* "STAR" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 10)
                                                                 - 23081244448456749
                                              /* "-SER" */) | (*(long*) (s.m_pBuffer + s.m_nOffset + 14)
                                                                  - 12666726143819862
                                              /* "VER-" */) | (*(uint*) (s.m_pBuffer + s.m_nOffset + 18)
                                                                  - 4259917
                                              /* "MA" */) | (*(ushort*) (s.m_pBuffer + s.m_nOffset + 20) - 88
                                                               /* "X" */)) != 0)
                        {
                            s.ErrorTag("P-2-STAR-SERVER-MAX");
                        }

                        s.m_nOffset += 21; // skip over "</P-2-STAR-SERVER-MAX"
                        if (*(ushort*) (s.m_pBuffer + s.m_nOffset) == 62 /* ">" */)
                        {
                            s.m_nOffset++;
                        }
                        else
                        {
                            s.ErrorEndTag();
                        }
                    }
                }

                // Restores the level raised for the last child and skips to the next token, which
                // should be this element's own closing tag. Checking that tag is left to the
                // caller, as this method does for each child above.
                s.m_nElementLevel--;
                s.ToNextAttributeOrElement();
            }
            else
            {
                // With no content there are no children to read. The scanner is still moved to the
                // next token, so the caller resumes from the same kind of position as in the
                // content branch.
                s.ToNextAttributeOrElement();
            }

            // The object is returned even when no optional child was present. In the no-content
            // branch no child is read at all, so SHORT-NAME is not required there.
            return t;
        }
    }
}
