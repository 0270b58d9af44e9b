/*
 * Maps one XML element, with its attributes and an ordered set of child elements, to and from an
 * object of this class. Writing goes from ToXml to xmltoc: it reserves buffer space, writes the
 * start tag with any set attributes, calls ToXml on each non-null child in a fixed order and
 * closes the tag. Reading goes from FromXml to ctol, which moves a scanner over the text:
 * attributes in any order, then children in that same fixed order. Each child is parsed by its own
 * type's ctol, and then its end tag is checked. The scanner's position, tag stack and current path
 * are shared state that ctol and the child ctol methods advance one after another.
 */
using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four child elements to the identifiable members of ARIdentifiable. The inherited fields
    /// (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC and the others) are read and written
    /// here directly, next to the four fields declared below.
    /// </summary>
    public class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG : ARIdentifiable
    {
        /// <summary>
        /// All four fields start as null, and xmltoc skips a null field. An object that ctol never
        /// fills for an element writes no tag for it.
        /// </summary>
        protected SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        /// <summary>
        /// Written and read under the element name INITIAL-FIND-BEHAVIOR with the type name
        /// INITIAL-SD-DELAY-CONFIG. The field name matches the element, not the type.
        /// </summary>
        protected INITIAL_SD_DELAY_CONFIG m_INITIAL_FIND_BEHAVIOR = null;
        protected POSITIVE_INTEGER m_SERVICE_FIND_TIME_TO_LIVE = null;

        /// <summary>
        /// The setters store the reference as given, with no check. Assigning null removes the
        /// element from the next serialization.
        /// </summary>
        public SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        { // 0..1
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public VARIATION_POINT VARIATION_POINT
        { // 0..1
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public INITIAL_SD_DELAY_CONFIG INITIAL_FIND_BEHAVIOR
        { // 0..1
            get => m_INITIAL_FIND_BEHAVIOR;
            set => m_INITIAL_FIND_BEHAVIOR = value;
        }

        public POSITIVE_INTEGER SERVICE_FIND_TIME_TO_LIVE
        { // 0..1
            get => m_SERVICE_FIND_TIME_TO_LIVE;
            set => m_SERVICE_FIND_TIME_TO_LIVE = value;
        }

        /// <summary>
        /// Public write entry point. It makes the same require() call that FromXml makes, delegates
        /// the whole element to xmltoc, and then ends the element's line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The require() call comes before any output is written. Whatever it enforces applies
            // to writes as well as reads.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); xmltoc(sbXml, sTag, sType);
            // xmltoc ends the start tag with a line break but leaves the end tag without one. The
            // line break is added here, after the full element.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break, so it can be embedded. sTag is the
        /// element name to use. sType is the type name the caller expects; it decides whether an
        /// xsi:type attribute is needed.
        /// </summary>
        internal unsafe void xmltoc(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space for the start tag only. It allows fixed overhead per attribute,
            // eight units per attribute character to cover escaping, 40 for a possible xsi:type
            // and 12 for closing. For example, a 10-character tag with only a 36-character UUID
            // set gives 5+10+5+5+8+288+40+12 = 373. Child elements are not counted and must
            // reserve their own space.
            int nCapacityMin = 5
                             + sTag.Length      // Tag: opening tag
                             + 5
                             + (null != m_S ? m_S.Length * 8 : 0)   // S
                             + 5
                             + (null != m_T ? m_T.Length * 8 : 0)   // T
                             + 8
                             + (null != m_UUID ? m_UUID.Length * 8 : 0)   // UUID
                             + 40                                   // Type
                             + 12;
            // The int is cast to uint. A null sTag would already have failed on sTag.Length above.
            sbXml.RequestCapacity((uint) nCapacityMin);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type is declared explicitly only when the caller's expected type name differs
            // from this element's own. A parent that expects exactly this type gets a plain tag.
            if ("SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG" != sType)
            {
                sbXml.Append(" xsi:type=\"SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG\"");
            }
            // Attributes appear in the fixed order S, T, UUID, and only when non-null. An empty
            // string still produces an attribute with an empty value. The values go through
            // AppendEscaped, so they are escaped before output.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line, so every child's ToXml begins on its own
            // line.
            sbXml.Append('>', '\r', '\n');

            // The children are written in the same order that ctol expects them when reading back.
            // Changing the order here without changing ctol would produce output that ctol does
            // not read back into the same fields.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This child's ToXml takes no type argument, unlike most siblings. The same is true
            // for ANNOTATIONS below.
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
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
            // The last three children are the fields declared in this class, and they follow all
            // the inherited ones.
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (null != m_INITIAL_FIND_BEHAVIOR)
            {
                m_INITIAL_FIND_BEHAVIOR.ToXml(sbXml, "INITIAL-FIND-BEHAVIOR", "INITIAL-SD-DELAY-CONFIG");
            }
            if (null != m_SERVICE_FIND_TIME_TO_LIVE)
            {
                m_SERVICE_FIND_TIME_TO_LIVE.ToXml(sbXml, "SERVICE-FIND-TIME-TO-LIVE", "POSITIVE-INTEGER");
            }

            // Writes the closing tag for sTag. ToXml adds the line break after it.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Public read entry point. It parses a complete string whose root element must be the one
        /// named in the scanner constructor. It returns the object and discards the flag that ctol
        /// reports about end-tag scanning.
        /// </summary>
        public static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner even when ctol throws an XmlScanException
            // partway through.
            using (XmlScanBuffer s = new XmlScanBuffer(sXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG", false))
            {
                // The returned object may have been partly filled if parsing stopped early without
                // throwing. Fields for elements never reached stay null.
                return (ctol(s, out _));
            }
        }

        /// <summary>
        /// Parses from the scanner's current position, which must be inside the start tag just
        /// after the element name. On return the position is past the element's children and any
        /// whitespace after them. bScanEndTag reports whether the start tag was closed so that
        /// children follow. When it is false, no child parsing happens and the caller sees that
        /// through the flag.
        /// </summary>
        internal static unsafe SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG ctol(XmlScanBuffer s, out bool bScanEndTag)
        {
            // The object is created before parsing. Each step below fills one field directly, so
            // the fields already set stay set if a later step throws.
            SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG self = new SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG();


            // One flag per known attribute, so that a second occurrence can be detected. Unknown
            // attributes are not tracked.
            bool ATT_S = false;
            bool ATT_T = false;
            bool ATT_UUID = false;
            while (true)
            {
                // Each pass skips whitespace and then tries S, T, UUID, end-of-start-tag, and
                // otherwise an unknown attribute. The loop ends only at the break.
                s.skipWhitespace();

                // Requests lookahead before the pointer reads. The widest test in this loop reads
                // a ulong (four characters) plus one more character, which makes five.
                s.RequestCapacity(5);
                // m_sCurrentPath is set to the attribute being tried before each test. It is reset
                // to null once all attributes are read.
                s.m_sCurrentPath = "S";
                // Compares two characters at once through a uint read of the character buffer,
                // instead of comparing them one by one.
                if (0x003D0053U == *(uint*)(s.m_src + s.m_nSrcPos))
                {
                    // Moves past the two matched characters, so that GetString starts reading at
                    // the value.
                    s.m_nSrcPos += 2;
                    // A repeated attribute throws Error.Duplicate, giving the attribute name and
                    // s.m_srcstart, rather than keeping either value.
                    if (ATT_S)
                    { throw new XmlScanException(Error.Duplicate, "S", s.m_srcstart);}
                    self.m_S = s.GetString();
                    ATT_S = true;
                }
                else
                {
                    s.m_sCurrentPath = "T";
                    if (0x003D0054U == *(uint*)(s.m_src + s.m_nSrcPos))
                    {
                        s.m_nSrcPos += 2;
                        if (ATT_T)
                        { throw new XmlScanException(Error.Duplicate, "T", s.m_srcstart);}
                        self.m_T = s.GetString();
                        ATT_T = true;
                    }
                    else
                    {
                        s.m_sCurrentPath = "UUID";
                        // The UUID test needs five characters: four through one ulong read and a
                        // fifth checked on its own. That is why 5 characters were requested above.
                        if ((0x0044004900550055UL == *(ulong*)(s.m_src + s.m_nSrcPos)) && (0x003D == s.m_src[s.m_nSrcPos + 4]))
                        {
                            s.m_nSrcPos += 5;
                            if (ATT_UUID)
                            { throw new XmlScanException(Error.Duplicate, "UUID", s.m_srcstart);}
                            self.m_UUID = s.GetString();
                            ATT_UUID = true;
                        }
                        else if ((0x3E == s.m_src[s.m_nSrcPos])
                                 || ((0x2F == s.m_src[s.m_nSrcPos]) && (0x3E == s.m_src[s.m_nSrcPos + 1])))
                        {
                            // Leaves the attribute loop with the position on the character that
                            // ends the start tag. The code below decides between a plain close and
                            // the other form.
                            break;
                        }
                        else
                        {
                            // Any attribute other than S, T and UUID is passed over by the
                            // scanner. It is neither kept nor rejected, so unknown attributes do
                            // not stop parsing.
                            s.IgnoreAttributeOrWildcard();
                        }
                    }
                }
            }

            // Attribute parsing is finished. Clearing the path stops later child errors from
            // showing an attribute name.
            s.m_sCurrentPath = null;

            // The flag defaults to true for the common case where the start tag closes normally
            // and children follow.
            bScanEndTag = true;
            // A single closing character is consumed directly. Any other ending, such as a
            // self-closing tag, is left to ToEndTag, whose result decides whether children are
            // parsed.
            if (0x3E == s.m_src[s.m_nSrcPos])
            {
                s.m_nSrcPos += 1;
            }
            else
            {
                bScanEndTag = s.ToEndTag();
            }

            // Children are parsed only when the element has content. Otherwise only whitespace is
            // skipped and the object keeps just its attributes.
            if (bScanEndTag)
            {
                s.skipWhitespace();

                // Each child step pushes its element name onto m_szTagStack before the test and
                // pops it afterwards, so nested ctol calls see the full path. The increment comes
                // before the store, so index 0 is never written here.
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "SHORT-NAME";
                // Reserves enough characters for the opening-tag comparison below: one for the
                // opening character, ten for the name and one for IsTagNameEnd.
                s.RequestCapacity(12);
                // The opening tag is matched with one character test followed by wide uint and
                // ulong reads. IsTagNameEnd then makes sure the name is not just the prefix of a
                // longer element name.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0052004F00480053UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x0041004E002D0054UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x0045004DU == *(uint*)(s.m_src + (s.m_nSrcPos + 9)))
                    && s.IsTagNameEnd(11u)
                   )
                {
                    // Moves past the opening character and the name. The child's ctol starts at
                    // its attributes, just like this method does.
                    s.m_nSrcPos += 11;
                    bool bSuccessSHORT_NAME;
                    // The child's success flag plays the same role as bScanEndTag here. When it is
                    // false, the child had no separate end tag, and the end-tag check below is
                    // skipped.
                    self.m_SHORT_NAME = (IDENTIFIER.ctol(s, out bSuccessSHORT_NAME));

                    if (bSuccessSHORT_NAME)
                    {
                        // The end tag is two characters longer in front than the opening prefix,
                        // so the lookahead grows by one compared with the opening test.
                        s.RequestCapacity(13);
                        // Any mismatch against the expected closing name goes to
                        // HandleMissingMandatoryTag.
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0052004F00480053UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x0041004E002D0054UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x0045004DU != *(uint*)(s.m_src + (s.m_nSrcPos + 10)))
                           )
                        {
                            s.HandleMissingMandatoryTag("SHORT-NAME");
                        }

                        // Moves past the closing prefix and the name together, 2 + 10 = 12
                        // characters, which leaves the position on the character after the name.
                        s.m_nSrcPos += 12;
                        // A closing character right after the name is consumed directly. Anything
                        // else, such as whitespace, is handled by SkipToTagClose.
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it is not the first element after
                    // the start tag, parsing stops with Error.ExpectingTag.
                    throw new XmlScanException(Error.ExpectingTag, "SHORT-NAME", s.m_srcstart);
                }

                // Pops the name pushed for this child. The same push and pop pairing repeats for
                // every child below, so the stack depth is the same before and after each step.
                s.m_nTagStackCount--;

                // Each optional child below is tested exactly once, at its fixed place in the
                // order. If the next element is a different one, the field stays null, the
                // position does not move and the next test runs.
                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "SHORT-NAME-FRAGMENTS";
                s.RequestCapacity(22);
                // The lookahead of 22 covers the opening character, the 20-character name and the
                // IsTagNameEnd check at offset 21. Each later child follows the same rule: name
                // length plus two.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0052004F00480053UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x0041004E002D0054UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x0046002D0045004DUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 9)))
                    && (0x004D004700410052UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 13)))
                    && (0x00530054004E0045UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 17)))
                    && s.IsTagNameEnd(21u)
                   )
                {
                    s.m_nSrcPos += 21;
                    bool bSuccessSHORT_NAME_FRAGMENTS;
                    self.m_SHORT_NAME_FRAGMENTS = (SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS.ctol(s, out bSuccessSHORT_NAME_FRAGMENTS));

                    if (bSuccessSHORT_NAME_FRAGMENTS)
                    {
                        s.RequestCapacity(23);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0052004F00480053UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x0041004E002D0054UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x0046002D0045004DUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 10)))
                            || (0x004D004700410052UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 14)))
                            || (0x00530054004E0045UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 18)))
                           )
                        {
                            s.HandleMissingMandatoryTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.m_nSrcPos += 22;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                // The stack is popped whether or not the optional element was present, matching
                // the push above.
                s.m_nTagStackCount--;

                // LONG-NAME is read only after SHORT-NAME-FRAGMENTS has had its turn. If LONG-NAME
                // appears before it, this ctol does not read SHORT-NAME-FRAGMENTS.
                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "LONG-NAME";
                s.RequestCapacity(11);
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0047004E004F004CUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x004D0041004E002DUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x0045 == s.m_src[s.m_nSrcPos + 9])
                    && s.IsTagNameEnd(10u)
                   )
                {
                    s.m_nSrcPos += 10;
                    bool bSuccessLONG_NAME;
                    self.m_LONG_NAME = (MULTILANGUAGE_LONG_NAME.ctol(s, out bSuccessLONG_NAME));

                    if (bSuccessLONG_NAME)
                    {
                        s.RequestCapacity(12);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0047004E004F004CUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x004D0041004E002DUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x0045 != s.m_src[s.m_nSrcPos + 10])
                           )
                        {
                            s.HandleMissingMandatoryTag("LONG-NAME");
                        }

                        s.m_nSrcPos += 11;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "DESC";
                s.RequestCapacity(6);
                // DESC has a four-character name, so one ulong read covers the whole name after
                // the opening character.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0043005300450044UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && s.IsTagNameEnd(5u)
                   )
                {
                    s.m_nSrcPos += 5;
                    bool bSuccessDESC;
                    self.m_DESC = (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ctol(s, out bSuccessDESC));

                    if (bSuccessDESC)
                    {
                        s.RequestCapacity(7);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0043005300450044UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                           )
                        {
                            s.HandleMissingMandatoryTag("DESC");
                        }

                        s.m_nSrcPos += 6;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "CATEGORY";
                s.RequestCapacity(10);
                // CATEGORY's eight characters are matched by two ulong reads. IsTagNameEnd(9u)
                // then rejects longer names that share this prefix.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0045005400410043UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x00590052004F0047UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && s.IsTagNameEnd(9u)
                   )
                {
                    s.m_nSrcPos += 9;
                    bool bSuccessCATEGORY;
                    self.m_CATEGORY = (CATEGORY_STRING.ctol(s, out bSuccessCATEGORY));

                    if (bSuccessCATEGORY)
                    {
                        s.RequestCapacity(11);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0045005400410043UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x00590052004F0047UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                           )
                        {
                            s.HandleMissingMandatoryTag("CATEGORY");
                        }

                        s.m_nSrcPos += 10;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "ADMIN-DATA";
                s.RequestCapacity(12);
                // ADMIN-DATA uses two ulong reads and one uint read, 4 + 4 + 2 = 10 characters.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0049004D00440041UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x00410044002D004EUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x00410054U == *(uint*)(s.m_src + (s.m_nSrcPos + 9)))
                    && s.IsTagNameEnd(11u)
                   )
                {
                    s.m_nSrcPos += 11;
                    bool bSuccessADMIN_DATA;
                    self.m_ADMIN_DATA = (ADMIN_DATA.ctol(s, out bSuccessADMIN_DATA));

                    if (bSuccessADMIN_DATA)
                    {
                        s.RequestCapacity(13);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0049004D00440041UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x00410044002D004EUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x00410054U != *(uint*)(s.m_src + (s.m_nSrcPos + 10)))
                           )
                        {
                            s.HandleMissingMandatoryTag("ADMIN-DATA");
                        }

                        s.m_nSrcPos += 12;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "INTRODUCTION";
                s.RequestCapacity(14);
                // INTRODUCTION's twelve characters are matched with three ulong reads.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x00520054004E0049UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x004300550044004FUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x004E004F00490054UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 9)))
                    && s.IsTagNameEnd(13u)
                   )
                {
                    s.m_nSrcPos += 13;
                    bool bSuccessINTRODUCTION;
                    self.m_INTRODUCTION = (DOCUMENTATION_BLOCK.ctol(s, out bSuccessINTRODUCTION));

                    if (bSuccessINTRODUCTION)
                    {
                        s.RequestCapacity(15);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x00520054004E0049UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x004300550044004FUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x004E004F00490054UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 10)))
                           )
                        {
                            s.HandleMissingMandatoryTag("INTRODUCTION");
                        }

                        s.m_nSrcPos += 14;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "ANNOTATIONS";
                s.RequestCapacity(13);
                // ANNOTATIONS uses ulong, ulong, uint and a single character, 4 + 4 + 2 + 1 = 11
                // characters.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x004F004E004E0041UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x0049005400410054UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x004E004FU == *(uint*)(s.m_src + (s.m_nSrcPos + 9)))
                    && (0x0053 == s.m_src[s.m_nSrcPos + 11])
                    && s.IsTagNameEnd(12u)
                   )
                {
                    s.m_nSrcPos += 12;
                    bool bSuccessANNOTATIONS;
                    self.m_ANNOTATIONS = (ANNOTATIONS.ctol(s, out bSuccessANNOTATIONS));

                    if (bSuccessANNOTATIONS)
                    {
                        s.RequestCapacity(14);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x004F004E004E0041UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x0049005400410054UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x004E004FU != *(uint*)(s.m_src + (s.m_nSrcPos + 10)))
                            || (0x0053 != s.m_src[s.m_nSrcPos + 12])
                           )
                        {
                            s.HandleMissingMandatoryTag("ANNOTATIONS");
                        }

                        s.m_nSrcPos += 13;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "VARIATION-POINT";
                s.RequestCapacity(17);
                // VARIATION-POINT is the first of the three children declared in this class. It is
                // matched after all the inherited children.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0049005200410056UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x004F004900540041UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x004F0050002D004EUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 9)))
                    && (0x004E0049U == *(uint*)(s.m_src + (s.m_nSrcPos + 13)))
                    && (0x0054 == s.m_src[s.m_nSrcPos + 15])
                    && s.IsTagNameEnd(16u)
                   )
                {
                    s.m_nSrcPos += 16;
                    bool bSuccessVARIATION_POINT;
                    self.m_VARIATION_POINT = (VARIATION_POINT.ctol(s, out bSuccessVARIATION_POINT));

                    if (bSuccessVARIATION_POINT)
                    {
                        s.RequestCapacity(18);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0049005200410056UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x004F004900540041UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x004F0050002D004EUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 10)))
                            || (0x004E0049U != *(uint*)(s.m_src + (s.m_nSrcPos + 14)))
                            || (0x0054 != s.m_src[s.m_nSrcPos + 16])
                           )
                        {
                            s.HandleMissingMandatoryTag("VARIATION-POINT");
                        }

                        s.m_nSrcPos += 17;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "INITIAL-FIND-BEHAVIOR";
                s.RequestCapacity(23);
                // INITIAL-FIND-BEHAVIOR, 21 characters, needs a lookahead of 23 here and 24 for
                // its end tag, by the same name-length-plus-two rule.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x00540049004E0049UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x002D004C00410049UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x0044004E00490046UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 9)))
                    && (0x004800450042002DUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 13)))
                    && (0x004F004900560041UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 17)))
                    && (0x0052 == s.m_src[s.m_nSrcPos + 21])
                    && s.IsTagNameEnd(22u)
                   )
                {
                    s.m_nSrcPos += 22;
                    bool bSuccessINITIAL_FIND_BEHAVIOR;
                    self.m_INITIAL_FIND_BEHAVIOR = (INITIAL_SD_DELAY_CONFIG.ctol(s, out bSuccessINITIAL_FIND_BEHAVIOR));

                    if (bSuccessINITIAL_FIND_BEHAVIOR)
                    {
                        s.RequestCapacity(24);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x00540049004E0049UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x002D004C00410049UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x0044004E00490046UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 10)))
                            || (0x004800450042002DUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 14)))
                            || (0x004F004900560041UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 18)))
                            || (0x0052 != s.m_src[s.m_nSrcPos + 22])
                           )
                        {
                            s.HandleMissingMandatoryTag("INITIAL-FIND-BEHAVIOR");
                        }

                        s.m_nSrcPos += 23;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.m_nTagStackCount--;

                s.skipWhitespace();
                s.m_nTagStackCount++;
                s.m_szTagStack[s.m_nTagStackCount] = "SERVICE-FIND-TIME-TO-LIVE";
                s.RequestCapacity(27);
                // SERVICE-FIND-TIME-TO-LIVE is the longest name, 25 characters. It is the last
                // child tried, so any element after it stays unread by this method.
                if ((0x003C == s.m_src[s.m_nSrcPos])
                    && (0x0056005200450053UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 1)))
                    && (0x002D004500430049UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 5)))
                    && (0x0044004E00490046UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 9)))
                    && (0x004D00490054002DUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 13)))
                    && (0x004F0054002D0045UL == *(ulong*)(s.m_src + (s.m_nSrcPos + 17)))
                    && (0x00560049004C002DUL == *(ulong*)(s.m_src + (s.m_nSrcPos + 21)))
                    && (0x0045 == s.m_src[s.m_nSrcPos + 25])
                    && s.IsTagNameEnd(26u)
                   )
                {
                    s.m_nSrcPos += 26;
                    bool bSuccessSERVICE_FIND_TIME_TO_LIVE;
                    // POSITIVE_INTEGER.ctol parses the value in the same way. Its flag again
                    // decides whether a separate end tag is checked.
                    self.m_SERVICE_FIND_TIME_TO_LIVE = (POSITIVE_INTEGER.ctol(s, out bSuccessSERVICE_FIND_TIME_TO_LIVE));

                    if (bSuccessSERVICE_FIND_TIME_TO_LIVE)
                    {
                        s.RequestCapacity(28);
                        if ((0x002F003CU != *(uint*)(s.m_src + s.m_nSrcPos))
                            || (0x0056005200450053UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 2)))
                            || (0x002D004500430049UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 6)))
                            || (0x0044004E00490046UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 10)))
                            || (0x004D00490054002DUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 14)))
                            || (0x004F0054002D0045UL != *(ulong*)(s.m_src + (s.m_nSrcPos + 18)))
                            || (0x00560049004C002DUL != *(ulong*)(s.m_src + (s.m_nSrcPos + 22)))
                            || (0x0045 != s.m_src[s.m_nSrcPos + 26])
                           )
                        {
                            s.HandleMissingMandatoryTag("SERVICE-FIND-TIME-TO-LIVE");
                        }

                        s.m_nSrcPos += 27;
                        if (0x3E == s.m_src[s.m_nSrcPos])
                        {
                            s.m_nSrcPos += 1;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // This last pop brings the tag stack back to the depth it had when the children
                // began.
                s.m_nTagStackCount--;

                // Trailing whitespace is skipped, so the caller sees the next tag directly. The
                // caller is expected to check this element's end tag against the flag.
                s.skipWhitespace();
            }
            else
            {
                // Without children, only whitespace after the start tag is consumed before
                // returning.
                s.skipWhitespace();
            }
            // Returns the object even when some optional children were absent. Their fields remain
            // null, and xmltoc will omit them.
            return self;
        }
        /// <summary>
        /// ctol uses this constructor and fills the fields through the inherited and protected
        /// members afterwards.
        /// </summary>
        public SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG()
        { /* Empty constructor */ }
    }
}
