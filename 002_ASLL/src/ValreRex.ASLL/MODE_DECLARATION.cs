/*
 * Converts a MODE_DECLARATION between its object form and XML text. ToXml hands off to
 * ToXmlContent, which writes the start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child element in a fixed order, then the end tag. FromXml wraps
 * the string in a scanner and passes it to inp. inp reads the attributes in any order, then the
 * child elements in the same fixed order the writer uses, comparing tag names by reading UTF-16
 * characters straight from the scanner buffer through pointers. The scanner's position cScan and
 * its tag stack are shared with every nested inp call, so each step must leave them exactly past
 * what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    using System;
    using System.Xml.Serialization;

    public partial class MODE_DECLARATION : ARIdentifiable
    {
        /// <summary>
        /// Backing field for SHORT_NAME_FRAGMENTS. It is written as the SHORT-NAME-FRAGMENTS
        /// element and read by MODE_DECLARATIONSHORT_NAME_FRAGMENTS.inp. A null value means the
        /// element is neither written nor was found.
        /// </summary>
        protected MODE_DECLARATIONSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Backing field for VALUE. It is written as the VALUE element with type name
        /// POSITIVE-INTEGER and is null when that element is absent.
        /// </summary>
        protected POSITIVE_INTEGER                      m_VALUE;

        /// <summary>
        /// Backing field for VARIATION_POINT. It is written and read as the VARIATION-POINT
        /// element, the last child in both directions.
        /// </summary>
        protected VARIATION_POINT  m_VARIATION_POINT;

        /// <summary>
        /// Plain accessor with no checks. Assigning null makes ToXmlContent skip the
        /// SHORT-NAME-FRAGMENTS element.
        /// </summary>
        public MODE_DECLARATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Plain accessor. Setting null drops the VALUE element from the output.
        /// </summary>
        public POSITIVE_INTEGER VALUE
        {
            get { return this.m_VALUE; }
            set { this.m_VALUE = value; }
        }

        /// <summary>
        /// Plain accessor. Setting null drops the VARIATION-POINT element from the output.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }
        
        /// <summary>
        /// Writes the whole element, then a CR LF pair, so that sibling elements written after it
        /// each start on a new line.
        /// </summary>
        public override void
        ToXml
        (
            XmlStreamWriter sbXml,
            string          sTag,
            string          sType
        )
        {
            #pragma warning restore 0219,0414

            // Runs before any output is produced, the same call FromXml makes before parsing.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            {
                this.ToXmlContent
                (
                    sbXml,
                    sTag,
                    sType
                );
                // The line break goes after the end tag that ToXmlContent wrote, not inside the
                // element.
                sbXml.Append('\r', '\n');
                return;
            }
        }

        /// <summary>
        /// Writes the start tag, the children and the end tag, with no trailing line break; ToXml
        /// adds that. sType is the type name the caller expects for this slot and decides whether
        /// an xsi:type attribute is needed.
        /// </summary>
        internal
        
        void
        ToXmlContent
        (
            XmlStreamWriter sbXml,
            string          sTag,
            string          sType
        )
        {
            {
                // Estimates the size of the start tag so the writer can reserve room before
                // appending. It allows 8 per character of each attribute value, which leaves space
                // for escaping. Example: with sTag "MODE-DECLARATION" (16 characters), S and T
                // null and a 36-character UUID, the estimate is 5+16+5+0+5+0+8+288+16+12 = 355.
                int iLimit
                =
                    5 +
                    sTag.Length +
                    5 +
                        (
                            this.m_S != null ?
                                this.m_S.Length * 8
                                :
                                0
                        ) +
                    5 +
                        (
                            this.m_T != null ?
                                this.m_T.Length * 8
                                :
                                0
                        ) +
                    8 +
                        (
                            this.m_UUID != null ?
                                this.m_UUID.Length * 8
                                :
                                0
                        ) +
                        16 +
                        12;

                // The estimate is always positive, so the cast to uint cannot wrap.
                sbXml.Reserve
                (
                    (uint)iLimit
                );
                sbXml.Append
                (
                    '<'
                );
                sbXml.Append
                (
                    sTag
                );

                // When the expected type differs from the real one, the exact type is recorded
                // with xsi:type so a reader can tell which class to build. A caller passing
                // "MODE-DECLARATION" gets no such attribute.
                if (sType != "MODE-DECLARATION")
                {
                    sbXml.Append
                    (
                        " xsi:type=\"MODE-DECLARATION\""
                    );
                }

                // Each attribute is written only when its value is non-null, and its value goes
                // through AppendEscaped so that quote and markup characters cannot break the
                // attribute.
                if (this.m_S != null)
                {
                    sbXml.Append
                    (
                        " S=\""
                    );
                    sbXml.AppendEscaped
                    (
                        this.m_S
                    );
                    sbXml.Append
                    (
                        '"'
                    );
                }

                if (this.m_T != null)
                {
                    sbXml.Append
                    (
                        " T=\""
                    );
                    sbXml.AppendEscaped
                    (
                        this.m_T
                    );
                    sbXml.Append
                    (
                        '"'
                    );
                }

                if (this.m_UUID != null)
                {
                    sbXml.Append
                    (
                        " UUID=\""
                    );
                    sbXml.AppendEscaped
                    (
                        this.m_UUID
                    );
                    sbXml.Append
                    (
                        '"'
                    );
                }

                // Closes the start tag and begins a new line for the first child.
                sbXml.Append
                (
                    '>',
                    '\r',
                    '\n'
                );
            }
            
            // Children are written in a fixed order, and each is skipped when null. inp expects
            // this same order, so reordering these blocks would make written output unreadable by
            // inp.
            if(this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml
                (
                    sbXml,
                    "SHORT-NAME",
                    "IDENTIFIER"
                );
            }

            // Unlike most children, this call passes no type name.
            if(this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml
                (
                    sbXml,
                    "SHORT-NAME-FRAGMENTS"
                );
            }

            if(this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml
                (
                    sbXml,
                    "LONG-NAME",
                    "MULTILANGUAGE-LONG-NAME"
                );
            }

            if(this.m_DESC != null)
            {
                this.m_DESC.ToXml
                (
                    sbXml,
                    "DESC",
                    "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"
                );
            }

            if(this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml
                (
                    sbXml,
                    "CATEGORY",
                    "CATEGORY-STRING"
                );
            }

            if(this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml
                (
                    sbXml,
                    "ADMIN-DATA",
                    "ADMIN-DATA"
                );
            }

            if(this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml
                (
                    sbXml,
                    "INTRODUCTION",
                    "DOCUMENTATION-BLOCK"
                );
            }

            if(this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml
                (
                    sbXml,
                    "ANNOTATIONS"
                );
            }

            // VALUE and VARIATION-POINT come after the inherited elements, matching the order inp
            // reads them.
            if(this.m_VALUE != null)
            {
                this.m_VALUE.ToXml
                (
                    sbXml,
                    "VALUE",
                    "POSITIVE-INTEGER"
                );
            }

            if(this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml
                (
                    sbXml,
                    "VARIATION-POINT",
                    "VARIATION-POINT"
                );
            }

            // Closes the element using the same tag name that opened it, so the element is named
            // by the caller's slot, not by the class.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a string whose root element is expected to be a MODE-DECLARATION. The scanner is
        /// created here and disposed when parsing ends, even if an XmlScanException is thrown.
        /// </summary>
        public static
        MODE_DECLARATION
        FromXml
        (
            string sXml
        )
        {
            #pragma warning restore 0219,0414

            // Runs before any parsing, the same call ToXml makes before writing.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            using
            (
                XmlScanner s
                =
                    new 
                    XmlScanner
                    (
                        sXml,
                        "MODE-DECLARATION",
                        false
                    )
            )
            {
                bool  __unusedScanEndTag;

                // The root has no parent that could check an end tag, so the flag that inp reports
                // is discarded.
                return inp(s, out  __unusedScanEndTag);
            }
        }

        /// <summary>
        /// Reads this element from the scanner, with cScan placed just after the tag name. It reads
        /// attributes first and then the children. bScanEndTag tells the caller whether an end tag
        /// for this element still has to be matched; it is false when the start tag closed without
        /// content, and then no children are read. On return, cScan sits just after everything this
        /// method consumed.
        /// </summary>
        internal
        static
        unsafe
        MODE_DECLARATION
        inp
        (
            XmlScanner  s,
            out bool    bScanEndTag
        )
        {
            // The object is filled in field by field. Children that do not appear stay null.
            var @this = new MODE_DECLARATION();

            // One flag per attribute, so that a repeated S, T or UUID is rejected instead of
            // silently overwriting the first value.
            bool bScannedS
            =
                false;

            bool bScannedT
            =
                false;

            bool bScannedUUID
            =
                false;

            // Each pass either consumes one attribute or leaves the loop at the end of the start
            // tag, so attributes may appear in any order.
            while(true)
            {
                #pragma warning restore 0164,0168,0219

                s.SkipWhiteSpace();
                
                // Reserve is called before the raw reads below, with the widest span they touch.
                // The UUID test reads 5 characters starting at cScan.
                s.Reserve(5);
                // sName is set to the attribute name being tested before each test, and cleared
                // after the loop.
                s.sName = "S";

                // Characters are 2 bytes each, so pNameTag plus cScan shifted left by one
                // addresses the current character. A uint load compares 2 characters at once
                // against a packed constant.
                if (*(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 3997779)
                {
                    // Steps past the 2 characters just matched; ScanString then reads the quoted
                    // value.
                    s.cScan += 0x2;

                    // A second S attribute on the same element is an error, not an override.
                    if(bScannedS)
                    {
                        throw new
                        XmlScanException(Error.MultipleAttribute, "S", s.Context);
                    }
                    
                    @this.m_S
                    =
                        s.ScanString();

                    bScannedS
                    =
                        true;
                }
                else
                {
                    s.sName = "T";

                    // Same two-character test and duplicate rule as for S, against a different
                    // constant.
                    if (*(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 3997780)
                    {
                        s.cScan += 0x2;

                        if(bScannedT)
                        {
                            throw new
                            XmlScanException(Error.MultipleAttribute, "T", s.Context);
                        }

                        @this.m_T
                        =
                            s.ScanString();

                        bScannedT
                        =
                            true;
                    }
                    else
                    {
                        // UUID needs 5 characters: the first is checked on its own, then 4 more
                        // through one long load, then the fifth through a ushort load.
                        s.sName = "UUID";

                        // Subtracting each expected constant yields zero only on a match. OR-ing
                        // the differences is zero only if every part matches, so one branch tests
                        // the whole name. The trailing OR with zero has no effect.
                        if( *(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 85 &&
                            ( *(long*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            19140611954507861 |
                            *(ushort*)((nint)s.pNameTag +
                            (nint)((s.cScan + 0x4) << 1)) - (ushort)61 |
                            0x0000000000000000
                            ) == 0 )
                        {
                            // Steps past the 5 characters compared above.
                            s.cScan += 0x5;

                            if(bScannedUUID)
                            {
                                throw new
                                XmlScanException(Error.MultipleAttribute, "UUID", s.Context);
                            }

                            @this.m_UUID
                            =
                                s.ScanString();

                            bScannedUUID
                            =
                                true;
                        }
                        else
                        {
                            // No known attribute matched. The loop ends if the current character,
                            // or the current pair of characters, is one of the two tag-ending
                            // forms tested here.
                            if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62 ||
                                (
                                    *(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 47 &&
                                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 62
                                ))
                            {
                                break;
                            }

                            // Any other attribute is handed to the scanner's unsupported-attribute
                            // handling, and the loop then tries again at the new position.
                            s.ScanAttributeUnsupported();
                        }
                    }
                }
            }

            // Clears the attribute name now that attribute scanning is over.
            s.sName = null;

            // The single-character form of the tag end is consumed here and means content follows.
            // Otherwise ScanAttributesEnd decides, and its result goes straight to the caller.
            bScanEndTag
            =
                true;

            if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
            {
                s.cScan ++;
            }
            else
            {
                bScanEndTag
                =
                    s.ScanAttributesEnd();
            }

            // Children are read only when the start tag left room for content. Otherwise only
            // whitespace is skipped.
            if(bScanEndTag)
            {
                s.SkipWhiteSpace();

                // Each child slot pushes its tag name before the attempt and pops it afterwards,
                // whether or not the child was present. This keeps the stack depth balanced for
                // nested inp calls.
                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"SHORT-NAME";
                s.Reserve(12);

                // The opening test checks the first character, then the second on its own as a
                // fast reject, then the full name through packed loads. MoveIfEqual with the span
                // length is also required. The span of 11 is one more than the length of
                // SHORT-NAME, which the next line steps over.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 83 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    23081287397408851 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 5) << 1)) -
                    18296208496590932 |
                    *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 9) << 1)) -
                    4522061
                    ) == 0 &&
                    s.MoveIfEqual(11))
                {
                    s.cScan += 0xb;
                    
                    bool bScanEndTagSHORT_NAME;

                    // The child's parser continues from the same scanner and reports through its
                    // out flag whether its own end tag is still pending.
                    @this.m_SHORT_NAME
                    =
                        IDENTIFIER.inp
                        (
                            s,
                            out bScanEndTagSHORT_NAME
                        );

                    // The end tag is matched here only when the child says one is due. A child
                    // that closed in its start tag has nothing further to match.
                    if(bScanEndTagSHORT_NAME)
                    {
                        // Reserve(13) covers the 12 characters compared below plus the one
                        // character checked after the advance.
                        s.Reserve(13);

                        // The same zero-difference OR test, now on the end-tag form. A leading
                        // 2-character constant is followed by the name at an offset one character
                        // later than in the opening test.
                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            23081287397408851 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            18296208496590932 |
                            *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            4522061 |
                            0x0000000000000000
                            ) != 0)
                        {
                            // A wrong closing name goes to EndMismatch with the name that was
                            // expected.
                            s.EndMismatch("SHORT-NAME");
                        }
                        
                        // Steps over the 12 characters just compared: 2 more than the length of
                        // SHORT-NAME.
                        s.cScan += 0xc;

                        // After the name, exactly one closing character must follow. Anything else
                        // goes to EndMissing.
                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every other child is
                    // optional and silently left null.
                    throw new
                    XmlScanException(Error.MissingElem, "SHORT-NAME", s.Context);
                }

                // Pops SHORT-NAME and moves to the next slot. The same pattern of push, reserve,
                // match, parse, end check and pop repeats for each child.
                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"SHORT-NAME-FRAGMENTS";
                s.Reserve(22);

                // Optional: if the test fails, the field stays null and cScan is unchanged, so the
                // same position is tested against LONG-NAME next. An element out of the fixed
                // order is therefore not matched in a later slot.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 83 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x1) << 1)) -
                    23081287397408851 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x5) << 1)) -
                    18296208496590932 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x9) << 1)) -
                    19703441647796301 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0xd) << 1)) -
                    21673878153658450 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x11) << 1)) -
                    23362783849349189 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(21))
                {
                    // 21 is one more than the length of SHORT-NAME-FRAGMENTS.
                    s.cScan += 0x15;
                    
                    bool bScanEndTagSHORT_NAME_FRAGMENTS;

                    @this.m_SHORT_NAME_FRAGMENTS
                    =
                        MODE_DECLARATIONSHORT_NAME_FRAGMENTS.inp
                        (
                            s,
                            out bScanEndTagSHORT_NAME_FRAGMENTS
                        );

                    // The same end-tag rules as SHORT-NAME apply, with Reserve(23) and an advance
                    // of 22.
                    if(bScanEndTagSHORT_NAME_FRAGMENTS)
                    {
                        s.Reserve(23);

                        // Here five long loads cover the name at offsets 2, 6, 10, 14 and 18. Each
                        // load checks 4 characters.
                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            23081287397408851 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            18296208496590932 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            19703441647796301 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0xe) << 1)) -
                            21673878153658450 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x12) << 1)) -
                            23362783849349189 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        
                        s.cScan += 0x16;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                // Pops SHORT-NAME-FRAGMENTS before moving on to LONG-NAME.
                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"LONG-NAME";
                s.Reserve(11);

                // LONG-NAME needs 10 characters in the opening span: 4 + 4 through long loads,
                // then 1 through a ushort load, after the separate first-character check.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 76 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    19985058359083084 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 5) << 1)) -
                    21673852384706605 |
                    *(ushort*)((nint)s.pNameTag +
                    (nint)((s.cScan + 9) << 1)) - (ushort)69 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(10))
                {
                    // MULTILANGUAGE_LONG_NAME.inp fills LONG-NAME from here. End-tag handling
                    // matches the slots above, with an advance of 11 characters.
                    s.cScan += 0xa;
                    
                    bool bScanEndTagLONG_NAME;

                    @this.m_LONG_NAME
                    =
                        MULTILANGUAGE_LONG_NAME.inp
                        (
                            s,
                            out bScanEndTagLONG_NAME
                        );

                    if(bScanEndTagLONG_NAME)
                    {
                        s.Reserve(12);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            19985058359083084 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            21673852384706605 |
                            *(ushort*)((nint)s.pNameTag +
                            (nint)((s.cScan + 0xa) << 1)) - (ushort)69 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("LONG-NAME");
                        }
                        
                        s.cScan += 0xb;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"DESC";
                s.Reserve(6);

                // DESC is short enough that one long load covers its whole name, so the opening
                // span is 5 and the end-tag span is 6.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 68 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    18859179926421572 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(5))
                {
                    s.cScan += 0x5;
                    
                    bool bScanEndTagDESC;

                    @this.m_DESC
                    =
                        MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.inp
                        (
                            s,
                            out bScanEndTagDESC
                        );

                    if(bScanEndTagDESC)
                    {
                        s.Reserve(7);

                        // Same closing test as the other slots, sized for DESC.
                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            18859179926421572 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("DESC");
                        }
                        
                        s.cScan += 0x6;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"CATEGORY";
                s.Reserve(10);

                // CATEGORY uses two long loads for its 8-character name. The span advanced is 9
                // opening and 10 closing.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 67 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    19422134174548035 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x5) << 1)) -
                    25051625119744071 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(9))
                {
                    s.cScan += 0x9;
                    
                    bool bScanEndTagCATEGORY;

                    @this.m_CATEGORY
                    =
                        CATEGORY_STRING.inp
                        (
                            s,
                            out bScanEndTagCATEGORY
                        );

                    if(bScanEndTagCATEGORY)
                    {
                        s.Reserve(11);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            19422134174548035 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            25051625119744071 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("CATEGORY");
                        }
                        
                        s.cScan += 0xa;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"ADMIN-DATA";
                s.Reserve(12);

                // ADMIN-DATA mixes two long loads and one uint load for its 10-character name. The
                // type is given with its namespace in the call below.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 65 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    20548004016816193 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x5) << 1)) -
                    18296165546917966 |
                    *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 0x9) << 1)) -
                    4259924 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(11))
                {
                    s.cScan += 0xb;
                    
                    bool bScanEndTagADMIN_DATA;

                    @this.m_ADMIN_DATA
                    =
                        ValreRex.ASLL.ADMIN_DATA.inp
                        (
                            s,
                            out bScanEndTagADMIN_DATA
                        );

                    if(bScanEndTagADMIN_DATA)
                    {
                        s.Reserve(13);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            20548004016816193 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            18296165546917966 |
                            *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            4259924 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("ADMIN-DATA");
                        }
                        
                        s.cScan += 0xc;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"INTRODUCTION";
                s.Reserve(14);

                // INTRODUCTION's 12-character name is covered by three long loads, so the spans
                // are 13 and 14.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 73 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    23081308872638537 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x5) << 1)) -
                    18859188516290639 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x9) << 1)) -
                    21955387490631764 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(13))
                {
                    s.cScan += 0xd;
                    
                    bool bScanEndTagINTRODUCTION;

                    @this.m_INTRODUCTION
                    =
                        DOCUMENTATION_BLOCK.inp
                        (
                            s,
                            out bScanEndTagINTRODUCTION
                        );

                    if(bScanEndTagINTRODUCTION)
                    {
                        s.Reserve(15);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            23081308872638537 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            18859188516290639 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            21955387490631764 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("INTRODUCTION");
                        }
                        
                        s.cScan += 0xe;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"ANNOTATIONS";
                s.Reserve(13);

                // ANNOTATIONS is compared through long, long, uint and ushort loads, covering all
                // 11 characters.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 65 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    22236858172702785 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 5) << 1)) -
                    20548034081390676 |
                    *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 9) << 1)) -
                    5111887 |
                    *(ushort*)((nint)s.pNameTag +
                    (nint)((s.cScan + 11) << 1)) - (ushort)83 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(12))
                {
                    s.cScan += 0xc;
                    
                    bool bScanEndTagANNOTATIONS;

                    @this.m_ANNOTATIONS
                    =
                        ValreRex.ASLL.ANNOTATIONS.inp
                        (
                            s,
                            out bScanEndTagANNOTATIONS
                        );

                    if(bScanEndTagANNOTATIONS)
                    {
                        s.Reserve(14);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            22236858172702785 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            20548034081390676 |
                            *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            5111887 |
                            *(ushort*)((nint)s.pNameTag +
                            (nint)((s.cScan + 0xc) << 1)) - (ushort)83 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("ANNOTATIONS");
                        }
                        
                        s.cScan += 0xd;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();
                
                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"VALUE";
                s.Reserve(7);

                // VALUE is read by POSITIVE_INTEGER.inp. The opening span is 6 and the end-tag
                // span is 7.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 86 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    23925699442180182 |
                    *(ushort*)((nint)s.pNameTag +
                    (nint)((s.cScan + 5) << 1)) - (ushort)69 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(6))
                {
                    s.cScan += 0x6;
                    
                    bool bScanEndTagVALUE;

                    // The parsed integer object is stored as is; this method adds no range check
                    // of its own.
                    @this.m_VALUE
                    =
                        POSITIVE_INTEGER.inp
                        (
                            s,
                            out bScanEndTagVALUE
                        );

                    if(bScanEndTagVALUE)
                    {
                        s.Reserve(8);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            23925699442180182 |
                            *(ushort*)((nint)s.pNameTag +
                            (nint)((s.cScan + 6) << 1)) - (ushort)69 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("VALUE");
                        }
                        
                        s.cScan += 0x7;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                s.iTagStack --;
                s.SkipWhiteSpace();

                s.iTagStack ++;
                s.asTagStack[s.iTagStack] = @"VARIATION-POINT";
                s.Reserve(17);

                // VARIATION-POINT is the last slot. Its 15-character name takes three long loads,
                // one uint load and one ushort load.
                if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 60 &&
                    *(ushort*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) == 86 &&
                    ( *(long*)((nint)s.pNameTag + (nint)((s.cScan + 1) << 1)) -
                    20548025491456086 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 5) << 1)) -
                    22236836698259521 |
                    *(long*)((nint)s.pNameTag + (nint)((s.cScan + 9) << 1)) -
                    22236866760474702 |
                    *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 13) << 1)) -
                    5111881 |
                    *(ushort*)((nint)s.pNameTag +
                    (nint)((s.cScan + 15) << 1)) - (ushort)84 |
                    0x0000000000000000
                    ) == 0 &&
                    s.MoveIfEqual(16))
                {
                    s.cScan += 0x10;
                    
                    bool bScanEndTagVARIATION_POINT;

                    // The type is given with its namespace, so the call cannot be read as the
                    // VARIATION_POINT property of this class.
                    @this.m_VARIATION_POINT
                    =
                        ValreRex.ASLL.VARIATION_POINT.inp
                        (
                            s,
                            out bScanEndTagVARIATION_POINT
                        );

                    if(bScanEndTagVARIATION_POINT)
                    {
                        s.Reserve(18);

                        if((
                            *(uint*)((nint)s.pNameTag + (nint)(s.cScan << 1)) -
                            3080252 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x2) << 1)) -
                            20548025491456086 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0x6) << 1)) -
                            22236836698259521 |
                            *(long*)((nint)s.pNameTag + (nint)((s.cScan + 0xa) << 1)) -
                            22236866760474702 |
                            *(uint*)((nint)s.pNameTag + (nint)((s.cScan + 0xe) << 1)) -
                            5111881 |
                            *(ushort*)((nint)s.pNameTag +
                            (nint)((s.cScan + 16) << 1)) - (ushort)84 |
                            0x0000000000000000
                            ) != 0)
                        {
                            s.EndMismatch("VARIATION-POINT");
                        }
                        
                        s.cScan += 0x11;

                        if(*(ushort*)((nint)s.pNameTag + (nint)(s.cScan << 1)) == 62)
                        {
                            s.cScan ++;
                        }
                        else
                        {
                            s.EndMissing();
                        }
                    }
                }

                // Pops the last slot, leaving iTagStack at the depth it had on entry.
                s.iTagStack --;

                // Skips whitespace before the caller matches this element's own end tag. Any
                // element not matched by the slots above is left unread at cScan.
                s.SkipWhiteSpace();
            }
            else
            {
                // A start tag with no content still skips trailing whitespace, so both paths leave
                // the scanner at the same kind of position.
                s.SkipWhiteSpace();
            }
            
            // Returns the filled object; the out flag already tells the caller whether an end tag
            // follows.
            return @this;
        }
    }
}
