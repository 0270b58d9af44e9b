/*
 * Converts a UNIT element to and from XML text. ToXml writes the start tag with its S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml_UNIT reads the
 * same layout back with a forward-only scanner: it takes attributes in any order but children only
 * in the order the writer emits them, so the two methods must change together. During parsing,
 * this code and the child readers share scanner state: the cursor IParse, the context stack Stk
 * with iStkContext, and the RefAtt marker. Like the child readers it calls, FromXml_UNIT leaves
 * its own closing tag to its caller and reports through bScanEndTag whether one must still be
 * matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNIT;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six optional parts to the inherited identity members (S, T, UUID, SHORT-NAME,
    /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS), and writes and reads them
    /// after those inherited ones.
    /// </summary>
    public class UNIT : ARIdentifiable
    {
        #region Members
        /// <summary>
        /// Each member field holds one parsed child element, or null when that element was absent;
        /// ToXml writes only non-null fields, so null and absent mean the same thing in both
        /// directions.
        /// </summary>
        protected UNITSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SINGLE_LANGUAGE_UNIT_NAMES m_DISPLAY_NAME;
        /// <summary>
        /// FACTOR_SI_TO_UNIT and OFFSET_SI_TO_UNIT are only stored and serialized as FLOAT values;
        /// nothing in this class computes with them.
        /// </summary>
        protected FLOAT m_FACTOR_SI_TO_UNIT;
        protected FLOAT m_OFFSET_SI_TO_UNIT;
        protected UNITPHYSICAL_DIMENSION_REF m_PHYSICAL_DIMENSION_REF;
        #endregion //Members

        #region Properties
        public UNITSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public SINGLE_LANGUAGE_UNIT_NAMES DISPLAY_NAME
        {
            get { return m_DISPLAY_NAME; }
            set { m_DISPLAY_NAME = value; }
        }

        public FLOAT FACTOR_SI_TO_UNIT
        {
            get { return m_FACTOR_SI_TO_UNIT; }
            set { m_FACTOR_SI_TO_UNIT = value; }
        }

        public FLOAT OFFSET_SI_TO_UNIT
        {
            get { return m_OFFSET_SI_TO_UNIT; }
            set { m_OFFSET_SI_TO_UNIT = value; }
        }

        public UNITPHYSICAL_DIMENSION_REF PHYSICAL_DIMENSION_REF
        {
            get { return m_PHYSICAL_DIMENSION_REF; }
            set { m_PHYSICAL_DIMENSION_REF = value; }
        }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Gives the same output as ToXml_UNIT, followed by one line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_UNIT(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }

        internal void ToXml_UNIT(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size from the tag name and attribute lengths. For example,
            // with sTag "UNIT", S and T null and a three-character UUID, the sum is
            // 5+4+5+0+5+0+8+24+4+12 = 67.
            int nLength = 5
                        + sTag.Length
                        + 5 + (m_S != null ? m_S.Length * 8 : 0)
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)
                        + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                        + 4 + 12
                        ;

            // The estimate is only handed to Align before any text is written; nothing compares it
            // with the real length afterwards.
            sbXml.Align(nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // sType is the type the caller expects at this position; when it differs from "UNIT",
            // an xsi:type attribute records the concrete type, and the caller's tag name is kept.
            if (sType != "UNIT")
            {
                sbXml.Append(" xsi:type=\"UNIT\"");
            }

            // Attribute values go through AppendEsc, while the tag name and the fixed attribute
            // text are appended unchanged.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEsc(m_UUID);
                sbXml.Append('"');
            }

            // Closes the start tag and ends the line before any child; EndTag below is called even
            // when no child was written, so the writer never produces a self-closing tag.
            sbXml.AppendCrLf('>');
            // The child order here matches the slot order in FromXml_UNIT. The reader accepts each
            // child only at its own slot, so reordering either side breaks round-tripping.
            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is the only child the reader requires; a UNIT whose m_SHORT_NAME is
                // null produces text that FromXml_UNIT rejects with TagMissing.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child and ANNOTATIONS use the two-argument ToXml overload, which takes no
                // type name.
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

            // The children declared in this class come after all inherited ones, matching the last
            // five slots of the reader.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_DISPLAY_NAME != null)
            {
                m_DISPLAY_NAME.ToXml(sbXml, "DISPLAY-NAME", "SINGLE-LANGUAGE-UNIT-NAMES");
            }

            if (m_FACTOR_SI_TO_UNIT != null)
            {
                m_FACTOR_SI_TO_UNIT.ToXml(sbXml, "FACTOR-SI-TO-UNIT", "FLOAT");
            }

            if (m_OFFSET_SI_TO_UNIT != null)
            {
                m_OFFSET_SI_TO_UNIT.ToXml(sbXml, "OFFSET-SI-TO-UNIT", "FLOAT");
            }

            if (m_PHYSICAL_DIMENSION_REF != null)
            {
                m_PHYSICAL_DIMENSION_REF.ToXml(sbXml, "PHYSICAL-DIMENSION-REF", "UNITPHYSICAL-DIMENSION-REF");
            }

            // EndTag receives the same sTag that opened the element, so a tag name chosen by the
            // caller is closed consistently.
            sbXml.EndTag(sTag);

        }

        /// <summary>
        /// Parses a whole string whose root the scanner is told to expect as UNIT; the using block
        /// disposes the scanner even when parsing throws.
        /// </summary>
        public static UNIT FromXml(string sXml)
        {
            UNIT oResult;
            using(var oScanner = new XmlScanner(sXml, "UNIT", false))
            {
                // The end-tag flag is discarded, so this method does not itself match the root
                // element's closing tag after the children.
                oResult = FromXml_UNIT(oScanner, out var _);
            }

            return oResult;
        }

        /// <summary>
        /// Starts with the cursor just after the tag name. It reads the attributes, then, only if
        /// the start tag ended with content, reads the children slot by slot. bScanEndTag is true
        /// when the start tag ended with '&gt;' or ScanStartTagEnd returned true, and children are
        /// read only in that case.
        /// </summary>
        internal unsafe static UNIT FromXml_UNIT(XmlScanner s, out bool bScanEndTag)
        {
            UNIT oResult = new UNIT();

            // These flags record which attributes were already seen, so a second occurrence throws
            // MultipleAttribute instead of overwriting the first value.
            Boolean __S = false;
            Boolean __T = false;
            Boolean __UUID = false;

            // Runs once per attribute and exits only at '>' or '/>'; an exception from the scanner
            // also ends it.
            for (;;)
            {
                s.Spaces();
                // Five characters is the widest look-ahead in this loop: the UUID test reads five
                // characters from the cursor.
                s.Require(5);

                s.RefAtt = "S";
                // Reads the next two characters as one 32-bit value and compares it with a
                // constant. On a match the cursor skips those two characters and AttValue reads
                // the value that follows.
                if (*((uint*)(s.pXml + s.IParse)) == 3997779)
                {
                    s.IParse += 2;
                    if (__S == true)
                    {
                        // The error carries the attribute name and the scanner's ErrorContext; the
                        // first value is already stored in oResult but the exception discards the
                        // object.
                        throw new XmlScanException(Error.MultipleAttribute_02_0004, "S", s.ErrorContext);
                    }

                    oResult.m_S = s.AttValue();
                    __S = true;
                }
                else
                {
                    s.RefAtt = "T";
                    if (*((uint*)(s.pXml + s.IParse)) == 3997780)
                    {
                        // The T test works like the S test, with the same two-character width and
                        // the same advance.
                        s.IParse += 2;
                        if (__T == true)
                        {
                            throw new XmlScanException(Error.MultipleAttribute_02_0004, "T", s.ErrorContext);
                        }

                        oResult.m_T = s.AttValue();
                        __T = true;
                    }
                    else
                    {
                        s.RefAtt = "UUID";
                        // The first character is tested alone before the wider reads. The long
                        // covers four characters and the short covers the fifth, so a match moves
                        // the cursor forward by 5.
                        if ((*((char*)(s.pXml + s.IParse)) == 85) && ((*((long*)(s.pXml + s.IParse)) - 19140611954507861 | *((short*)(s.pXml + (s.IParse + 4))) - 61) == 0))
                        {
                            s.IParse += 5;
                            if (__UUID == true)
                            {
                                throw new XmlScanException(Error.MultipleAttribute_02_0004, "UUID", s.ErrorContext);
                            }

                            oResult.m_UUID = s.AttValue();
                            __UUID = true;
                        }
                        else if ((*((char*)(s.pXml + s.IParse)) == '>') || ((*((char*)(s.pXml + s.IParse)) == '/') && (*((char*)(s.pXml + (s.IParse + 1))) == '>')))
                        {
                            // Both '>' and '/>' end the attribute list; the cursor stays on that
                            // character for the code below.
                            break;
                        }
                        else
                        {
                            // Any attribute other than S, T and UUID is skipped without being
                            // stored, so unknown attributes are accepted silently.
                            s.SkipAtt();
                        }
                    }
                }
            }

            // RefAtt was set before every attribute comparison; clearing it here means it names no
            // attribute while the children are read.
            s.RefAtt = null;

            // A plain '>' means content follows. Otherwise ScanStartTagEnd handles the rest of the
            // tag, and its result decides whether children and a closing tag are expected.
            bScanEndTag = true;
            if (*((char*)(s.pXml + s.IParse)) == '>')
            {
                ++s.IParse;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // When false, the element has no content: no child is read, SHORT-NAME is not
            // required, and only trailing spaces are skipped.
            if (bScanEndTag == true)
            {
                s.Spaces();
                // Each child slot pushes its element name on Stk before testing and pops it
                // afterwards, whether or not the child was present, so iStkContext is back at its
                // entry value after every slot.
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "SHORT-NAME";

                // The comparison below reads eleven characters, '<' plus the ten of SHORT-NAME;
                // Require asks for one character more than that.
                s.Require(12);
                // Several characters are compared per read instead of one at a time. WithinBuf(11)
                // is checked only after the characters have matched.
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 83) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23081287397408851 | *((long*)(s.pXml + (s.IParse + 5))) - 18296208496590932 | *((int*)(s.pXml + (s.IParse + 9))) - 4522061) == 0) && s.WithinBuf(11))
                {
                    // Moves the cursor past '<' and the name, so the child reader starts at the
                    // child's attributes.
                    s.IParse += 11;
                    Boolean bScanEndTag_SHORT_NAME;
                    oResult.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out bScanEndTag_SHORT_NAME);
                    // As with this method's own flag, true means the child had content and its
                    // closing tag must be matched here.
                    if (bScanEndTag_SHORT_NAME == true)
                    {
                        s.Require(13);
                        // Any difference in the twelve characters compared here, the two-character
                        // closing marker plus the ten-character name, throws with the expected tag
                        // name.
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23081287397408851 | *((long*)(s.pXml + (s.IParse + 6))) - 18296208496590932 | *((int*)(s.pXml + (s.IParse + 10))) - 4522061) != 0)
                        {
                            s.ThrowEndTagNotMatch("SHORT-NAME");
                        }
                        s.IParse += 12;

                        // A '>' directly after the name is consumed here; anything else is left to
                        // SkipEndTag.
                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME must be the first child after the start tag; if anything else is
                    // there, parsing fails even if SHORT-NAME appears later.
                    throw new XmlScanException(Error.TagMissing_02_0009, "SHORT-NAME", s.ErrorContext);
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "SHORT-NAME-FRAGMENTS";

                s.Require(22);
                // From this slot on, every child is optional. When a test fails, nothing is
                // consumed and the next slot tests the same position.
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 83) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23081287397408851 | *((long*)(s.pXml + (s.IParse + 5))) - 18296208496590932 | *((long*)(s.pXml + (s.IParse + 9))) - 19703441647796301 | *((long*)(s.pXml + (s.IParse + 13))) - 21673878153658450 | *((long*)(s.pXml + (s.IParse + 17))) - 23362783849349189) == 0) && s.WithinBuf(21))
                {
                    s.IParse += 21;
                    Boolean bScanEndTag_SHORT_NAME_FRAGMENTS;
                    oResult.m_SHORT_NAME_FRAGMENTS = UNITSHORT_NAME_FRAGMENTS.FromXml_UNITSHORT_NAME_FRAGMENTS(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_SHORT_NAME_FRAGMENTS == true)
                    {
                        s.Require(23);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23081287397408851 | *((long*)(s.pXml + (s.IParse + 6))) - 18296208496590932 | *((long*)(s.pXml + (s.IParse + 10))) - 19703441647796301 | *((long*)(s.pXml + (s.IParse + 14))) - 21673878153658450 | *((long*)(s.pXml + (s.IParse + 18))) - 23362783849349189) != 0)
                        {
                            s.ThrowEndTagNotMatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.IParse += 22;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // The pop runs on both paths, so a missing optional child leaves the stack depth
                // unchanged.
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "LONG-NAME";

                s.Require(11);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 76) && ((*((long*)(s.pXml + (s.IParse + 1))) - 19985058359083084 | *((long*)(s.pXml + (s.IParse + 5))) - 21673852384706605 | *((short*)(s.pXml + (s.IParse + 9))) - 69) == 0) && s.WithinBuf(10))
                {
                    s.IParse += 10;
                    Boolean bScanEndTag_LONG_NAME;
                    oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out bScanEndTag_LONG_NAME);
                    if (bScanEndTag_LONG_NAME == true)
                    {
                        s.Require(12);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 19985058359083084 | *((long*)(s.pXml + (s.IParse + 6))) - 21673852384706605 | *((short*)(s.pXml + (s.IParse + 10))) - 69) != 0)
                        {
                            s.ThrowEndTagNotMatch("LONG-NAME");
                        }
                        s.IParse += 11;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "DESC";

                s.Require(6);
                // For DESC, a single long read at offset 1 covers the four name characters, so
                // with '<' five characters are matched and skipped.
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 68) && (*((long*)(s.pXml + (s.IParse + 1))) - 18859179926421572 == 0) && s.WithinBuf(5))
                {
                    s.IParse += 5;
                    Boolean bScanEndTag_DESC;
                    oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndTag_DESC);
                    if (bScanEndTag_DESC == true)
                    {
                        s.Require(7);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 18859179926421572) != 0)
                        {
                            s.ThrowEndTagNotMatch("DESC");
                        }
                        s.IParse += 6;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "CATEGORY";

                s.Require(10);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 67) && ((*((long*)(s.pXml + (s.IParse + 1))) - 19422134174548035 | *((long*)(s.pXml + (s.IParse + 5))) - 25051625119744071) == 0) && s.WithinBuf(9))
                {
                    s.IParse += 9;
                    Boolean bScanEndTag_CATEGORY;
                    oResult.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY == true)
                    {
                        s.Require(11);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 19422134174548035 | *((long*)(s.pXml + (s.IParse + 6))) - 25051625119744071) != 0)
                        {
                            s.ThrowEndTagNotMatch("CATEGORY");
                        }
                        s.IParse += 10;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "ADMIN-DATA";

                s.Require(12);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 65) && ((*((long*)(s.pXml + (s.IParse + 1))) - 20548004016816193 | *((long*)(s.pXml + (s.IParse + 5))) - 18296165546917966 | *((int*)(s.pXml + (s.IParse + 9))) - 4259924) == 0) && s.WithinBuf(11))
                {
                    s.IParse += 11;
                    Boolean bScanEndTag_ADMIN_DATA;
                    // The reader is named with its full namespace path; the parsed object goes
                    // into the inherited m_ADMIN_DATA field.
                    oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(s, out bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA == true)
                    {
                        s.Require(13);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 20548004016816193 | *((long*)(s.pXml + (s.IParse + 6))) - 18296165546917966 | *((int*)(s.pXml + (s.IParse + 10))) - 4259924) != 0)
                        {
                            s.ThrowEndTagNotMatch("ADMIN-DATA");
                        }
                        s.IParse += 12;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "INTRODUCTION";

                s.Require(14);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 73) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23081308872638537 | *((long*)(s.pXml + (s.IParse + 5))) - 18859188516290639 | *((long*)(s.pXml + (s.IParse + 9))) - 21955387490631764) == 0) && s.WithinBuf(13))
                {
                    s.IParse += 13;
                    Boolean bScanEndTag_INTRODUCTION;
                    oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION == true)
                    {
                        s.Require(15);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23081308872638537 | *((long*)(s.pXml + (s.IParse + 6))) - 18859188516290639 | *((long*)(s.pXml + (s.IParse + 10))) - 21955387490631764) != 0)
                        {
                            s.ThrowEndTagNotMatch("INTRODUCTION");
                        }
                        s.IParse += 14;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "ANNOTATIONS";

                s.Require(13);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 65) && ((*((long*)(s.pXml + (s.IParse + 1))) - 22236858172702785 | *((long*)(s.pXml + (s.IParse + 5))) - 20548034081390676 | *((int*)(s.pXml + (s.IParse + 9))) - 5111887 | *((short*)(s.pXml + (s.IParse + 11))) - 83) == 0) && s.WithinBuf(12))
                {
                    s.IParse += 12;
                    Boolean bScanEndTag_ANNOTATIONS;
                    // As with ADMIN-DATA, the reader's type is named in full; the result fills the
                    // inherited m_ANNOTATIONS field.
                    oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS == true)
                    {
                        s.Require(14);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 22236858172702785 | *((long*)(s.pXml + (s.IParse + 6))) - 20548034081390676 | *((int*)(s.pXml + (s.IParse + 10))) - 5111887 | *((short*)(s.pXml + (s.IParse + 12))) - 83) != 0)
                        {
                            s.ThrowEndTagNotMatch("ANNOTATIONS");
                        }
                        s.IParse += 13;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "VARIATION-POINT";

                s.Require(17);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 86) && ((*((long*)(s.pXml + (s.IParse + 1))) - 20548025491456086 | *((long*)(s.pXml + (s.IParse + 5))) - 22236836698259521 | *((long*)(s.pXml + (s.IParse + 9))) - 22236866760474702 | *((int*)(s.pXml + (s.IParse + 13))) - 5111881 | *((short*)(s.pXml + (s.IParse + 15))) - 84) == 0) && s.WithinBuf(16))
                {
                    s.IParse += 16;
                    Boolean bScanEndTag_VARIATION_POINT;
                    // This is the first slot for a child declared in this class; the remaining
                    // slots fill this class's own fields.
                    oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT == true)
                    {
                        s.Require(18);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 20548025491456086 | *((long*)(s.pXml + (s.IParse + 6))) - 22236836698259521 | *((long*)(s.pXml + (s.IParse + 10))) - 22236866760474702 | *((int*)(s.pXml + (s.IParse + 14))) - 5111881 | *((short*)(s.pXml + (s.IParse + 16))) - 84) != 0)
                        {
                            s.ThrowEndTagNotMatch("VARIATION-POINT");
                        }
                        s.IParse += 17;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "DISPLAY-NAME";

                s.Require(14);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 68) && ((*((long*)(s.pXml + (s.IParse + 1))) - 22518354623922244 | *((long*)(s.pXml + (s.IParse + 5))) - 12666756208328780 | *((long*)(s.pXml + (s.IParse + 9))) - 19422104109776974) == 0) && s.WithinBuf(13))
                {
                    s.IParse += 13;
                    Boolean bScanEndTag_DISPLAY_NAME;
                    oResult.m_DISPLAY_NAME = SINGLE_LANGUAGE_UNIT_NAMES.FromXml_SINGLE_LANGUAGE_UNIT_NAMES(s, out bScanEndTag_DISPLAY_NAME);
                    if (bScanEndTag_DISPLAY_NAME == true)
                    {
                        s.Require(15);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 22518354623922244 | *((long*)(s.pXml + (s.IParse + 6))) - 12666756208328780 | *((long*)(s.pXml + (s.IParse + 10))) - 19422104109776974) != 0)
                        {
                            s.ThrowEndTagNotMatch("DISPLAY-NAME");
                        }
                        s.IParse += 14;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "FACTOR-SI-TO-UNIT";

                s.Require(19);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 70) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23644185810763846 | *((long*)(s.pXml + (s.IParse + 5))) - 23362616345886799 | *((long*)(s.pXml + (s.IParse + 9))) - 22236883940343881 | *((long*)(s.pXml + (s.IParse + 13))) - 20548008312897581 | *((short*)(s.pXml + (s.IParse + 17))) - 84) == 0) && s.WithinBuf(18))
                {
                    s.IParse += 18;
                    Boolean bScanEndTag_FACTOR_SI_TO_UNIT;
                    // FACTOR-SI-TO-UNIT and OFFSET-SI-TO-UNIT share the FLOAT reader and differ
                    // only in the tag they match and the field they fill.
                    oResult.m_FACTOR_SI_TO_UNIT = FLOAT.FromXml_FLOAT(s, out bScanEndTag_FACTOR_SI_TO_UNIT);
                    if (bScanEndTag_FACTOR_SI_TO_UNIT == true)
                    {
                        s.Require(20);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23644185810763846 | *((long*)(s.pXml + (s.IParse + 6))) - 23362616345886799 | *((long*)(s.pXml + (s.IParse + 10))) - 22236883940343881 | *((long*)(s.pXml + (s.IParse + 14))) - 20548008312897581 | *((short*)(s.pXml + (s.IParse + 18))) - 84) != 0)
                        {
                            s.ThrowEndTagNotMatch("FACTOR-SI-TO-UNIT");
                        }
                        s.IParse += 19;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "OFFSET-SI-TO-UNIT";

                s.Require(19);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 79) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23362723719282767 | *((long*)(s.pXml + (s.IParse + 5))) - 23362616346017861 | *((long*)(s.pXml + (s.IParse + 9))) - 22236883940343881 | *((long*)(s.pXml + (s.IParse + 13))) - 20548008312897581 | *((short*)(s.pXml + (s.IParse + 17))) - 84) == 0) && s.WithinBuf(18))
                {
                    s.IParse += 18;
                    Boolean bScanEndTag_OFFSET_SI_TO_UNIT;
                    // Same tag length and advance as FACTOR-SI-TO-UNIT, so the Require sizes and
                    // offsets of the two slots are identical.
                    oResult.m_OFFSET_SI_TO_UNIT = FLOAT.FromXml_FLOAT(s, out bScanEndTag_OFFSET_SI_TO_UNIT);
                    if (bScanEndTag_OFFSET_SI_TO_UNIT == true)
                    {
                        s.Require(20);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23362723719282767 | *((long*)(s.pXml + (s.IParse + 6))) - 23362616346017861 | *((long*)(s.pXml + (s.IParse + 10))) - 22236883940343881 | *((long*)(s.pXml + (s.IParse + 14))) - 20548008312897581 | *((short*)(s.pXml + (s.IParse + 18))) - 84) != 0)
                        {
                            s.ThrowEndTagNotMatch("OFFSET-SI-TO-UNIT");
                        }
                        s.IParse += 19;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                s.Spaces();
                ++s.iStkContext;
                s.Stk[s.iStkContext] = "PHYSICAL-DIMENSION-REF";

                s.Require(24);
                if ((*((char*)(s.pXml + s.IParse)) == 60) && (*((char*)(s.pXml + (s.IParse + 1))) == 80) && ((*((long*)(s.pXml + (s.IParse + 1))) - 23362805323792464 | *((long*)(s.pXml + (s.IParse + 5))) - 21392377407275081 | *((long*)(s.pXml + (s.IParse + 9))) - 21673886743789613 | *((long*)(s.pXml + (s.IParse + 13))) - 20548029787275333 | *((long*)(s.pXml + (s.IParse + 17))) - 23081141368913999 | *((int*)(s.pXml + (s.IParse + 21))) - 4587589) == 0) && s.WithinBuf(23))
                {
                    s.IParse += 23;
                    Boolean bScanEndTag_PHYSICAL_DIMENSION_REF;
                    // This is the last child slot; after it, no further child of UNIT is looked
                    // for.
                    oResult.m_PHYSICAL_DIMENSION_REF = UNITPHYSICAL_DIMENSION_REF.FromXml_UNITPHYSICAL_DIMENSION_REF(s, out bScanEndTag_PHYSICAL_DIMENSION_REF);
                    if (bScanEndTag_PHYSICAL_DIMENSION_REF == true)
                    {
                        s.Require(25);
                        if ((*((int*)(s.pXml + s.IParse)) - 3080252 | *((long*)(s.pXml + (s.IParse + 2))) - 23362805323792464 | *((long*)(s.pXml + (s.IParse + 6))) - 21392377407275081 | *((long*)(s.pXml + (s.IParse + 10))) - 21673886743789613 | *((long*)(s.pXml + (s.IParse + 14))) - 20548029787275333 | *((long*)(s.pXml + (s.IParse + 18))) - 23081141368913999 | *((int*)(s.pXml + (s.IParse + 22))) - 4587589) != 0)
                        {
                            s.ThrowEndTagNotMatch("PHYSICAL-DIMENSION-REF");
                        }
                        s.IParse += 24;

                        if (*((char*)(s.pXml + s.IParse)) == '>')
                        {
                            ++s.IParse;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.iStkContext;

                // After the last slot, trailing spaces are skipped and the cursor stays on
                // whatever follows. A misplaced or unknown child is not consumed and is left for
                // the caller.
                s.Spaces();
            }
            else
            {
                // With no content, only the spaces after the start tag are skipped before
                // returning.
                s.Spaces();
            }

            // Any optional field may be null in the result; m_SHORT_NAME is assigned whenever
            // children were read.
            return oResult;
        }
        #endregion //Methods
    }
}
