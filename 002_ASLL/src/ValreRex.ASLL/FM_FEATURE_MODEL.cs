/*
 * Converts one FM-FEATURE-MODEL XML element into an object and writes it back out. FromXml(string)
 * opens a scanner over the text and passes it to the internal FromXml. That method reads the S, T
 * and UUID attributes in any order, then tries the child elements once each in a fixed order,
 * handing each one to that child type's FromXml on the same scanner so the shared cursor m_ixText
 * keeps moving forward. Around each child it raises the scanner's nLevel and records the element
 * name in Elem, then lowers nLevel again. ToXml and _WriteToXml go the other way: they write the
 * attributes, then each non-null child in the same order the parser reads them.
 */
using _ElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MODEL;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Toolbox.DevTools;

    /// <summary>
    /// Holds one parsed FM-FEATURE-MODEL element. Besides the four fields declared here, the parser
    /// and writer also fill and read S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION and ANNOTATIONS fields that this class uses but does not declare.
    /// </summary>
    public class FM_FEATURE_MODEL : ARIdentifiable
    {
        /// <summary>
        /// Stays null when the input has no SHORT-NAME-FRAGMENTS child, and _WriteToXml then writes
        /// no such element.
        /// </summary>
        protected FM_FEATURE_MODELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        /// <summary>
        /// Stays null when the VARIATION-POINT child is absent, and it is then left out on output.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
        /// <summary>
        /// Stays null when the FEATURE-REFS child is absent, and it is then left out on output.
        /// </summary>
        protected FM_FEATURE_MODELFEATURE_REFS m_FEATURE_REFS = null;
        /// <summary>
        /// Stays null when the ROOT-REF child is absent. ROOT-REF is the last child the parser
        /// tries.
        /// </summary>
        protected FM_FEATURE_MODELROOT_REF m_ROOT_REF = null;

        public FM_FEATURE_MODELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public FM_FEATURE_MODELFEATURE_REFS FEATURE_REFS
        {
            get
            {
                return m_FEATURE_REFS;
            }
            set
            {
                m_FEATURE_REFS = value;
            }
        }

        public FM_FEATURE_MODELROOT_REF ROOT_REF
        {
            get
            {
                return m_ROOT_REF;
            }
            set
            {
                m_ROOT_REF = value;
            }
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be FM-FEATURE-MODEL. Both public entry
        /// points call RuntimeGuard.Check before doing any work; the internal overloads do not.
        /// </summary>
        public static FM_FEATURE_MODEL FromXml(System.String sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner both when parsing returns and when it throws an
            // XmlScanException.
            using (var scanner = new _ElementScanner(sXml, "FM-FEATURE-MODEL", false))
            {
                // The end-tag flag from the scanner overload is not used at this level, so the
                // caller only gets the object back.
                bool bDummy;
                return FromXml(scanner, out bDummy);
            }
        }


        /// <summary>
        /// Writes the element and then a line break after its end tag. _WriteToXml on its own ends
        /// at the end tag, which lets nested writers call it without the extra break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            RuntimeGuard.Check();
            _WriteToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Reads through raw pointers at s.m_pText + s.m_ixText, so every multi-unit comparison
        /// comes after a CheckBounds call for at least that many units. When it returns,
        /// bScanEndTag tells the caller whether the closing tag of this element is still to be
        /// verified. The attribute loop comes first, then the start tag is closed, then the
        /// children are read.
        /// </summary>
        internal static unsafe FM_FEATURE_MODEL FromXml(_ElementScanner s, out bool bScanEndTag)
        {
            // All child fields of the new object start null. A field is only set when its element
            // is found.
            FM_FEATURE_MODEL feature_model = new FM_FEATURE_MODEL();
            // One flag per known attribute. A second occurrence of the same attribute throws
            // DuplicateAttribute instead of overwriting the first value.
            bool S_Avail = false;
            bool T_Avail = false;
            bool UUID_Avail = false;
            /********************************************************************/
            /*     attributes                                                   */
            /********************************************************************/
            for (;;)
            {
                // Whitespace between attributes is skipped before each test, so the comparisons
                // always start at a non-blank position.
                s.SkipWhiteSpace();
                // Reserves enough readable units for the widest comparison in this loop, which is
                // the UUID test.
                s.CheckBounds(5);
                // Member is set before each test so a DuplicateAttribute exception carries the
                // name of the attribute that matched.
                s.Member = "S";
                if (*(uint*)(s.m_pText + s.m_ixText) == 3997779)
                {
                    // Advances 2, one more than the length of the name S, which leaves the scanner
                    // at the value for ScanAttributevalue to read.
                    s.m_ixText = s.m_ixText + 2;
                    if (S_Avail)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                          s.Member, s.unScanPosition);
                    }

                    feature_model.m_S = s.ScanAttributevalue();
                    S_Avail = true;
                    // Goes back to the top of the loop to look for the next attribute, so S, T and
                    // UUID can appear in any order.
                    continue;
                }
                s.Member = "T";
                if (*(uint*)(s.m_pText + s.m_ixText) == 3997780)
                {
                    // Same skip of 2 as for S, because T is also a one-character name.
                    s.m_ixText = s.m_ixText + 2;
                    if (T_Avail)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                          s.Member, s.unScanPosition);
                    }

                    feature_model.m_T = s.ScanAttributevalue();
                    T_Avail = true;
                    continue;
                }
                s.Member = "UUID";
                // The first unit is checked alone so that most non-matching positions fail fast.
                // Each wider read then has its constant subtracted, and the differences are OR-ed
                // together. The result is zero only when every part equals its constant.
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 85
                    &&
                    ((*(Int64*)(s.m_pText + s.m_ixText) - 19140611954507861L) |
                    (*(UInt16*)(s.m_pText + s.m_ixText + 4) - 61)) == 0L)
                {
                    // Skips 5, which is the four characters of UUID plus one.
                    s.m_ixText = s.m_ixText + 5;
                    if (UUID_Avail)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
                          s.Member, s.unScanPosition);
                    }

                    feature_model.m_UUID = s.ScanAttributevalue();
                    UUID_Avail = true;
                    continue;
                }
                /********************************************************************/
                /*    end of attributes                                             */
                /********************************************************************/
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 62
                    || (*(UInt16*)(s.m_pText + s.m_ixText) == 47
                    && *(UInt16*)(s.m_pText + s.m_ixText + 1) == 62))
                {
                    break;
                }

                // Any attribute other than S, T or UUID goes to s.ScanAttribute and is not stored
                // on this object.
                s.ScanAttribute();
            }
            /********************************************************************/
            /*     end of start tag                                             */
            /********************************************************************/
            s.Member = null;
            // The first branch consumes one unit and keeps bScanEndTag true. The other ending is
            // handed to s.isEmptyElementEnd, and its answer decides whether the children and the
            // end tag are scanned.
            bScanEndTag = true;
            if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
            {
                s.m_ixText = s.m_ixText + 1;
            }
            else
            {
                bScanEndTag = s.isEmptyElementEnd();
            }

            // Children are read only when bScanEndTag is true. Otherwise the method just skips
            // whitespace and returns the object with attributes only.
            if (bScanEndTag)
            {
                /********************************************************************/
                /*          SHORT_NAME                                              */
                /********************************************************************/
                {
                    // Raises the nesting level and records SHORT-NAME in Elem for the duration of
                    // this child. The matching nLevel-- comes after the match or the throw.
                    s.SkipWhiteSpace();
                    s.nLevel++;
                    s.Elem[s.nLevel] = "SHORT-NAME";
                    // CheckBounds(12) covers the 11 units the start-tag skip consumes plus the one
                    // the child parser reads next. The same rule of skip length plus one holds for
                    // every later child.
                    s.CheckBounds(12);
                    // The match needs the first unit, the second unit and the OR of differences to
                    // all agree, and also needs AvailableBytes(11).
                    if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                      &&
                      *(UInt16*)(s.m_pText + s.m_ixText + 1) == 83
                      &&
                      ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 23081287397408851L) |
                       (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 18296208496590932L) |
                       (*(UInt32*)(s.m_pText + s.m_ixText + 1 + 8) - 4522061)) == 0
                      && s.AvailableBytes(11))
                    {
                        // Advances 11, which is one more than the 10 characters of SHORT-NAME. The
                        // child's FromXml then starts right after the name, where it can read its
                        // own attributes.
                        s.m_ixText = s.m_ixText + 11;
                        bool bScanEmptyElementEnd_0;
                        // The child parser shares this scanner and sets its own flag for whether
                        // SHORT-NAME's end tag still has to be checked.
                        feature_model.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEmptyElementEnd_0);
                        // When the child reports that an end tag follows, its closing tag must be
                        // exactly SHORT-NAME. Otherwise s.Expected reports it.
                        if (bScanEmptyElementEnd_0)
                        {
                            s.CheckBounds(13);
                            if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 23081287397408851L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 18296208496590932L) |
                          (*(UInt32*)(s.m_pText + s.m_ixText + 2 + 8) - 4522061)) != 0
                            )
                            {
                                s.Expected("SHORT-NAME");
                            }

                            // Advances 12, two more than the length of SHORT-NAME. For every
                            // child, the end-tag skip is one more than its start-tag skip.
                            s.m_ixText = s.m_ixText + 12;
                            // A single terminating unit must follow the end-tag name. If it is
                            // missing, the error goes to MissingCharInStartTag.
                            if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                            {
                                s.m_ixText = s.m_ixText + 1;
                            }
                            else
                            {
                                s.MissingCharInStartTag();
                            }
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the only required child. If it is not found at this
                        // position, the method throws ExpectedElement with the current scan
                        // position instead of continuing.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedElement, "SHORT-NAME", s.unScanPosition);
                    }

                    // Restores the nesting level before the optional children, so every later
                    // child uses the same level.
                    s.nLevel--;
                }
                /********************************************************************/
                /*          SHORT_NAME_FRAGMENTS                                    */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 characters, so the start-tag skip is 21 and
                // CheckBounds asks for 22.
                s.CheckBounds(22);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 83
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 23081287397408851L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 18296208496590932L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 8) - 19703441647796301L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 12) - 21673878153658450L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 16) - 23362783849349189L)) == 0
                     && s.AvailableBytes(21))
                {
                    // Advances 21, one more than the 20-character name, before the child parser
                    // takes over.
                    s.m_ixText = s.m_ixText + 21;
                    bool bScanEmptyElementEnd_4;
                    feature_model.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_MODELSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEmptyElementEnd_4);
                    if (bScanEmptyElementEnd_4)
                    {
                        // Needs 23 units: the 22-unit end-tag skip plus the terminating unit.
                        s.CheckBounds(23);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 23081287397408851L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 18296208496590932L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 8) - 19703441647796301L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 12) - 21673878153658450L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 16) - 23362783849349189L)) != 0
                        )
                        {
                            s.Expected("SHORT-NAME-FRAGMENTS");
                        }

                        // Advances 22, two more than the name length, onto the unit that must
                        // close the end tag.
                        s.m_ixText = s.m_ixText + 22;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                // Restored whether or not the element was present, so the level stays balanced.
                s.nLevel--;
                /********************************************************************/
                /*          LONG_NAME                                               */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "LONG-NAME";
                // LONG-NAME has 9 characters: the start skip is 10, and the end skip is 11.
                s.CheckBounds(11);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 76
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 19985058359083084L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 21673852384706605L) |
                   (*(UInt16*)(s.m_pText + s.m_ixText + 1 + 8) - 69)) == 0
                     && s.AvailableBytes(10))
                {
                    s.m_ixText = s.m_ixText + 10;
                    bool bScanEmptyElementEnd_8;
                    // The LONG-NAME text is parsed by MULTILANGUAGE_LONG_NAME. The writer later
                    // emits the same type name as its xsi type argument.
                    feature_model.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEmptyElementEnd_8);
                    if (bScanEmptyElementEnd_8)
                    {
                        s.CheckBounds(12);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 19985058359083084L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 21673852384706605L) |
                          (*(UInt16*)(s.m_pText + s.m_ixText + 2 + 8) - 69)) != 0
                        )
                        {
                            s.Expected("LONG-NAME");
                        }

                        s.m_ixText = s.m_ixText + 11;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          DESC                                                    */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "DESC";
                // DESC has 4 characters, so a single Int64 comparison after the first two unit
                // checks is enough. The skips are 5 and 6.
                s.CheckBounds(6);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 68
                  &&
                  (*(Int64*)(s.m_pText + s.m_ixText + 1) - 18859179926421572L) == 0
                     && s.AvailableBytes(5))
                {
                    s.m_ixText = s.m_ixText + 5;
                    bool bScanEmptyElementEnd_12;
                    // Parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, which matches the type name
                    // _WriteToXml passes for DESC.
                    feature_model.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEmptyElementEnd_12);
                    if (bScanEmptyElementEnd_12)
                    {
                        s.CheckBounds(7);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          (*(Int64*)(s.m_pText + s.m_ixText + 2) - 18859179926421572L) != 0
                        )
                        {
                            s.Expected("DESC");
                        }

                        s.m_ixText = s.m_ixText + 6;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          CATEGORY                                                */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "CATEGORY";
                // CATEGORY has 8 characters: the skips are 9 and 10, and CheckBounds asks for 10
                // and 11.
                s.CheckBounds(10);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 67
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 19422134174548035L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 25051625119744071L)) == 0
                     && s.AvailableBytes(9))
                {
                    s.m_ixText = s.m_ixText + 9;
                    bool bScanEmptyElementEnd_16;
                    feature_model.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEmptyElementEnd_16);
                    if (bScanEmptyElementEnd_16)
                    {
                        s.CheckBounds(11);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 19422134174548035L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 25051625119744071L)) != 0
                        )
                        {
                            s.Expected("CATEGORY");
                        }

                        s.m_ixText = s.m_ixText + 10;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          ADMIN_DATA                                              */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters: the skips are 11 and 12.
                s.CheckBounds(12);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 65
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 20548004016816193L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 18296165546917966L) |
                   (*(UInt32*)(s.m_pText + s.m_ixText + 1 + 8) - 4259924)) == 0
                     && s.AvailableBytes(11))
                {
                    s.m_ixText = s.m_ixText + 11;
                    bool bScanEmptyElementEnd_20;
                    // The child type is written with its full namespace, ValreRex.ASLL.ADMIN_DATA.
                    feature_model.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEmptyElementEnd_20);
                    if (bScanEmptyElementEnd_20)
                    {
                        s.CheckBounds(13);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 20548004016816193L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 18296165546917966L) |
                          (*(UInt32*)(s.m_pText + s.m_ixText + 2 + 8) - 4259924)) != 0
                        )
                        {
                            s.Expected("ADMIN-DATA");
                        }

                        s.m_ixText = s.m_ixText + 12;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          INTRODUCTION                                            */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "INTRODUCTION";
                // INTRODUCTION has 12 characters: the skips are 13 and 14.
                s.CheckBounds(14);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 73
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 23081308872638537L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 18859188516290639L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 8) - 21955387490631764L)) == 0
                     && s.AvailableBytes(13))
                {
                    s.m_ixText = s.m_ixText + 13;
                    bool bScanEmptyElementEnd_24;
                    // The INTRODUCTION content is parsed as a DOCUMENTATION_BLOCK.
                    feature_model.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEmptyElementEnd_24);
                    if (bScanEmptyElementEnd_24)
                    {
                        s.CheckBounds(15);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 23081308872638537L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 18859188516290639L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 8) - 21955387490631764L)) != 0
                        )
                        {
                            s.Expected("INTRODUCTION");
                        }

                        s.m_ixText = s.m_ixText + 14;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          ANNOTATIONS                                             */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters: the skips are 12 and 13. The comparison ends with
                // a UInt32 read and a UInt16 read to cover the odd length.
                s.CheckBounds(13);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 65
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 22236858172702785L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 20548034081390676L) |
                   (*(UInt32*)(s.m_pText + s.m_ixText + 1 + 8) - 5111887) |
                   (*(UInt16*)(s.m_pText + s.m_ixText + 1 + 10) - 83)) == 0
                     && s.AvailableBytes(12))
                {
                    s.m_ixText = s.m_ixText + 12;
                    bool bScanEmptyElementEnd_28;
                    // The child type is written with its full namespace,
                    // ValreRex.ASLL.ANNOTATIONS.
                    feature_model.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEmptyElementEnd_28);
                    if (bScanEmptyElementEnd_28)
                    {
                        s.CheckBounds(14);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 22236858172702785L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 20548034081390676L) |
                          (*(UInt32*)(s.m_pText + s.m_ixText + 2 + 8) - 5111887) |
                          (*(UInt16*)(s.m_pText + s.m_ixText + 2 + 10) - 83)) != 0
                        )
                        {
                            s.Expected("ANNOTATIONS");
                        }

                        s.m_ixText = s.m_ixText + 13;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          VARIATION_POINT                                         */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters: the skips are 16 and 17.
                s.CheckBounds(17);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 86
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 20548025491456086L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 22236836698259521L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 8) - 22236866760474702L) |
                   (*(UInt32*)(s.m_pText + s.m_ixText + 1 + 12) - 5111881) |
                   (*(UInt16*)(s.m_pText + s.m_ixText + 1 + 14) - 84)) == 0
                     && s.AvailableBytes(16))
                {
                    s.m_ixText = s.m_ixText + 16;
                    bool bScanEmptyElementEnd_32;
                    feature_model.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEmptyElementEnd_32);
                    if (bScanEmptyElementEnd_32)
                    {
                        s.CheckBounds(18);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 20548025491456086L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 22236836698259521L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 8) - 22236866760474702L) |
                          (*(UInt32*)(s.m_pText + s.m_ixText + 2 + 12) - 5111881) |
                          (*(UInt16*)(s.m_pText + s.m_ixText + 2 + 14) - 84)) != 0
                        )
                        {
                            s.Expected("VARIATION-POINT");
                        }

                        s.m_ixText = s.m_ixText + 17;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          FEATURE_REFS                                            */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "FEATURE-REFS";
                // FEATURE-REFS has 12 characters: the skips are 13 and 14.
                s.CheckBounds(14);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 70
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 23644177221091398L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 12666670310096981L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 8) - 23362723719217234L)) == 0
                     && s.AvailableBytes(13))
                {
                    s.m_ixText = s.m_ixText + 13;
                    bool bScanEmptyElementEnd_36;
                    feature_model.m_FEATURE_REFS = FM_FEATURE_MODELFEATURE_REFS.FromXml(s, out bScanEmptyElementEnd_36);
                    if (bScanEmptyElementEnd_36)
                    {
                        s.CheckBounds(15);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 23644177221091398L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 12666670310096981L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 8) - 23362723719217234L)) != 0
                        )
                        {
                            s.Expected("FEATURE-REFS");
                        }

                        s.m_ixText = s.m_ixText + 14;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                /********************************************************************/
                /*          ROOT_REF                                                */
                /********************************************************************/
                s.SkipWhiteSpace();
                s.nLevel++;
                s.Elem[s.nLevel] = "ROOT-REF";
                // ROOT-REF has 8 characters: the skips are 9 and 10. ROOT-REF is the last child
                // this method tries.
                s.CheckBounds(10);
                if (*(UInt16*)(s.m_pText + s.m_ixText) == 60
                  &&
                  *(UInt16*)(s.m_pText + s.m_ixText + 1) == 82
                  &&
                  ((*(Int64*)(s.m_pText + s.m_ixText + 1) - 23644237351288914L) |
                   (*(Int64*)(s.m_pText + s.m_ixText + 1 + 4) - 19703544727863341L)) == 0
                     && s.AvailableBytes(9))
                {
                    s.m_ixText = s.m_ixText + 9;
                    bool bScanEmptyElementEnd_40;
                    feature_model.m_ROOT_REF = FM_FEATURE_MODELROOT_REF.FromXml(s, out bScanEmptyElementEnd_40);
                    if (bScanEmptyElementEnd_40)
                    {
                        s.CheckBounds(11);
                        if (*(UInt32*)(s.m_pText + s.m_ixText) != 3080252
                          ||
                          ((*(Int64*)(s.m_pText + s.m_ixText + 2) - 23644237351288914L) |
                          (*(Int64*)(s.m_pText + s.m_ixText + 2 + 4) - 19703544727863341L)) != 0
                        )
                        {
                            s.Expected("ROOT-REF");
                        }

                        s.m_ixText = s.m_ixText + 10;
                        if (*(UInt16*)(s.m_pText + s.m_ixText) == 62)
                        {
                            s.m_ixText = s.m_ixText + 1;
                        }
                        else
                        {
                            s.MissingCharInStartTag();
                        }
                    }
                }

                s.nLevel--;
                // Skips trailing whitespace after the last child, so the caller finds the closing
                // tag of this element at the cursor.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            // Returns whatever was found. The caller uses bScanEndTag to decide whether it must
            // now match this element's own end tag.
            return feature_model;
        }

        /// <summary>
        /// Leaves every field null. The parser calls it first and then sets only the fields it
        /// finds.
        /// </summary>
        public FM_FEATURE_MODEL()
        {
        }

        internal void _WriteToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Estimates output size from the tag and the three attribute values, counting 8 per
            // value character. For example, with sTag FM-FEATURE-MODEL (16 characters), S and T
            // null and a 36-character UUID, the estimate is 5+16+5+0+5+0+8+288+16+12 = 355.
            int nSpaceLength = (5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                16 +
            12);
          // Reserves the estimated space before writing the start tag. Children are written
          // afterwards by their own ToXml calls.
          sbXml.SpaceRequired((uint) nSpaceLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the expected type passed in differs from
            // FM-FEATURE-MODEL, for example when this element stands in a slot declared with
            // another type.
            if (sType != "FM-FEATURE-MODEL")
            {
                sbXml.Write(" xsi:type=\"FM-FEATURE-MODEL\"");
            }

            // Null attributes are left out entirely. Non-null values go through WriteXmlString
            // instead of being written raw.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlString(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlString(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlString(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed normally and followed by a line break. Even an object
            // with no children is written with a separate end tag, not as an empty element.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the same order the parser tries them, so output from this
            // method can be read back by FromXml. Only non-null children are written.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and FEATURE-REFS are written through the
                // two-argument ToXml, with no type name.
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

            if (m_FEATURE_REFS != null)
            {
                m_FEATURE_REFS.ToXml(sbXml, "FEATURE-REFS");
            }

            if (m_ROOT_REF != null)
            {
                // ROOT-REF passes FM-FEATURE-MODELROOT-REF as its type name.
                m_ROOT_REF.ToXml(sbXml, "ROOT-REF", "FM-FEATURE-MODELROOT-REF");
            }

            // Closes the element with the same tag name that opened it, so a caller-chosen sTag
            // applies to both the start tag and the end tag.
            sbXml._EndTag(sTag);
        }
    }
}
