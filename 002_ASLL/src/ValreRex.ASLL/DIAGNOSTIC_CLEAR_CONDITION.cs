/*
 * Reads and writes one XML element: ToXml writes the start tag, optional S, T and UUID attributes,
 * and up to ten child elements in a fixed order. FromXml wraps the string in an XmlStreamScanner
 * and passes it to dol, which reads attributes and children back in that same order. dol reads
 * characters straight from the scanner's buffer through three pointer helpers. It compares several
 * characters at a time against constants, and its out flag tells each caller whether a closing tag
 * must still be matched. Three child values are declared here; the other fields used come from the
 * base class.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    using System.Linq;

    #region CLASSES

    #region DIAGNOSTIC_CLEAR_CONDITION

    /// <summary>
    /// Both directions use one child order: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC,
    /// CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, INIT-VALUE.
    /// </summary>
    public class DIAGNOSTIC_CLEAR_CONDITION : ARIdentifiable
    {
        /// <summary>
        /// Second child. Null means ToXml leaves it out, and it stays null when the input has no
        /// SHORT-NAME-FRAGMENTS in that position.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Ninth child. It is written and read only between ANNOTATIONS and INIT-VALUE.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Last child. It is held as a BOOLEAN object, so null (element absent) is kept apart from
        /// any stored value.
        /// </summary>
        protected BOOLEAN m_INIT_VALUE;

        /// <summary>
        /// Gets or sets SHORT_NAME_FRAGMENTS property.
        /// </summary>
        public DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Gets or sets VARIATION_POINT property.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Gets or sets INIT_VALUE property.
        /// </summary>
        public BOOLEAN INIT_VALUE
        {
            get { return m_INIT_VALUE; }
            set { m_INIT_VALUE = value; }
        }

        /// <summary>
        /// Makes an XML code from this instance.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same call opens FromXml as well.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the whole element through its end. This method then adds a CR LF pair, so
            // each element written this way ends its own line.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            #region NEW_LINE
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            #endregion
        }

        /// <summary>
        /// Writes the start tag, then each non-null child, then passes sTag to
        /// __n6d83278b37037cb5896dce68. The children must stay in the order dol tries them. dol
        /// looks for each child once, in sequence, so output written in a different order would not
        /// be matched.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate counts 8 per attribute character, plus fixed amounts for the markup. With
            // the tag DIAGNOSTIC-CLEAR-CONDITION (26 characters) and no attributes, the sum is
            // 5+26+5+5+8+26+12 = 87. An S value of 4 characters adds 32, giving 119.
            int reserveSize = 5 + sTag.Length + 5 + ((m_S != null)?(m_S.Length << 3):0) + 5 + ((m_T != null)?(m_T.Length << 3):0) + 8 + ((m_UUID != null)?(m_UUID.Length << 3):0) + 26 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)reserveSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // An xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type. Children pass their fixed type names, so the attribute
            // appears only when a caller gives another type.
            if (sType != "DIAGNOSTIC-CLEAR-CONDITION")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION\"");
            }
            // Each attribute is written only when its field is non-null. An empty string still
            // produces the attribute with an empty value, and dol reads that back as a set
            // attribute.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // The start tag is always closed with content, even when no child follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // dol throws when SHORT-NAME is missing, so XML written from an instance with a null
            // m_SHORT_NAME cannot be read back by FromXml.
            if (this.m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT_NAME_FRAGMENTS and ANNOTATIONS are written with a tag only, unlike the other
            // children, which also get a type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (this.m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (this.m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (this.m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (this.m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (this.m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (this.m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (this.m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (this.m_INIT_VALUE != null)
            {
                m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE", "BOOLEAN");
            }

            // Called with the tag name once every child is written. ToXml adds the line break
            // after this call returns.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Makes an instance from XML.
        /// </summary>
        /// <param name="sXml">XML for this instance.</param>
        public static DIAGNOSTIC_CLEAR_CONDITION FromXml(string sXml)
        {
            // Same call that ToXml makes first.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when the using block ends, including when dol throws
            // XmlScanException.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-CLEAR-CONDITION", false))
            {
                bool bScanEndTag;
                // The end-tag flag from dol is discarded. At this level no closing tag is matched
                // after the children.
                return dol(s, out bScanEndTag);
            }
        }

        #region SCAN

        private static unsafe ushort ReadChar(global::Native.XmlStreamScanner s, uint nOffset)
        {
            // The cursor field counts 16-bit units, so cursor plus offset is doubled to give a
            // byte offset from the buffer base. Example: cursor 10 and offset 3 read bytes 26 and
            // 27.
            return *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul);
        }

        private static unsafe uint ReadUInt32(global::Native.XmlStreamScanner s, uint nOffset)
        {
            // Same address rule as ReadChar, but two consecutive units are read as one value, so a
            // single comparison checks two characters.
            return *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul);
        }

        private static unsafe long ReadInt64(global::Native.XmlStreamScanner s, uint nOffset)
        {
            // Reads four consecutive units as one value, so one subtraction checks four
            // characters. The other checks below OR such differences together: a zero result means
            // every part matched.
            return *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul);
        }

        /// <summary>
        /// Starts where attributes may begin, reads S, T and UUID in any order, then tries the ten
        /// children once each in fixed order. It never matches its own closing tag. It sets
        /// bScanEndTag so the caller knows whether one follows, as this method does for each child
        /// it reads.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CLEAR_CONDITION dol(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_CONDITION result = new DIAGNOSTIC_CLEAR_CONDITION();
            #region ATTRIBUTES
            // Each flag makes a second occurrence of the same attribute throw XmlScanException
            // with Ill_Dup_Attr. The check runs after the name has been consumed.
            bool bHasS = false;// S
            bool bHasT = false;// T
            bool bHasUUID = false;// UUID

            #endregion

            #region AFTER_NAME

            // Each pass either stores one attribute or calls __n81a45d805e05f83160c284ff. The loop
            // ends only at the break, or by an exception from a duplicate or a scanner call.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 5 matches the widest test in the pass: the UUID check reads four units through
                // ReadInt64 and a fifth through ReadChar.
                s.__n25847212264bcb4a2fbc2383(5);
                #region ATTR

                // Set to the name of the attribute being tried before each test. It is cleared to
                // null only after the loop, so it keeps the last name tried if a call throws.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One ReadUInt32 checks two characters. On a match the cursor moves past both and
                // the value is read.
                if (ReadUInt32(s, 0) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.Ill_Dup_Attr, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    #region STRING

                    // The value is stored before the duplicate flag is set. The flag only matters
                    // for later passes.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    #endregion
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // Same two-character test as for S, with its own constant and the same advance
                    // of 2.
                    if (ReadUInt32(s, 0) == 3997780u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.Ill_Dup_Attr, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        #region STRING

                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                        #endregion
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The one-character test runs first. The full test then checks units 0 to
                        // 3 and unit 4, ORing their differences so it passes only when all five
                        // match. The cursor then advances 5.
                        if (ReadChar(s, 0) == 85 && ((ReadInt64(s, 0) - 19140611954507861L) | (long)(uint)(ReadChar(s, 4) - 61)) == 0L)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.Ill_Dup_Attr, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            #region STRING

                            result.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                            #endregion
                        }
                        else
                        {
                            // None of the three names matched. The loop stops at either ending
                            // tested here: a one-character ending or a two-unit ending. Anything
                            // else goes to __n81a45d805e05f83160c284ff and the next pass.
                            if (ReadChar(s, 0) == 62 || (ReadChar(s, 0) == 47 && ReadChar(s, 1) == 62))
                            {
                                break;
                            }
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }

                #endregion
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // The one-character ending steps the cursor past it and leaves bScanEndTag true.
            // Otherwise the flag comes from __nfe493f531edc16447b242354, and when it is false no
            // children are read.
            if (ReadChar(s, 0) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            #endregion

            #region CHILDREN
            // Every child block below follows the same steps. It pushes the name and checks that
            // the span is available. It matches the opening name and calls the child parser. If
            // that parser reports a closing tag, it matches the closing name, steps past the
            // trailing character, and then pops the name.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                // The counter is raised and the child name is stored at the new index. The
                // decrement after the block restores it, but a throw inside the block leaves it
                // raised.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // SHORT-NAME has 10 characters. The opening check reads 11 units, and
                // __nc8d19c0233e2ff22d8e08c18(11) looks one further, so 12 are needed.
                s.__n25847212264bcb4a2fbc2383(12);
                // The first two units are tested singly, then units 1 to 10 as two ReadInt64
                // values and one ReadUInt32.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 83 && ((ReadInt64(s, 1) - 23081287397408851L) | (ReadInt64(s, 5) - 18296208496590932L) | (long)(ReadUInt32(s, 9) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bShortNameEndTag;
                    // The child parser starts just past the matched name. Its out flag decides
                    // whether a closing tag is matched here.
                    result.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The closing check reads one ReadUInt32 at offset 0, then the same name
                        // constants as the opening check, one position further on. A mismatch
                        // passes the expected name to __ne0e72642323c3b9944a1ee93.
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081287397408851L) | (ReadInt64(s, 6) - 18296208496590932L) | (long)(ReadUInt32(s, 10) - 4522061u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // The advance is the name length plus 2, here 10 + 2 = 12. The opening
                        // advance is the name length plus 1.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // If the next unit matches, the cursor steps past it. Otherwise
                        // __nf4a8642634f5dd9ed1159f35 handles that position.
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. Every later child that does not match
                    // is skipped, and its field stays null.
                    throw new XmlScanException(Error.XSD_Violation, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // The name is 20 characters: five ReadInt64 checks cover units 1 to 20. The cursor
                // advances 21 on opening and 22 on closing, and 22 and 23 units are needed.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 83 && ((ReadInt64(s, 1) - 23081287397408851L) | (ReadInt64(s, 5) - 18296208496590932L) | (ReadInt64(s, 9) - 19703441647796301L) | (ReadInt64(s, 13) - 21673878153658450L) | (ReadInt64(s, 17) - 23362783849349189L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool bShortNameFragmentsEndTag;
                    // Optional. When absent, nothing is consumed, and scanning moves on to
                    // LONG-NAME at the same position.
                    result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS.dok(s, out bShortNameFragmentsEndTag);
                    if (bShortNameFragmentsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081287397408851L) | (ReadInt64(s, 6) - 18296208496590932L) | (ReadInt64(s, 10) - 19703441647796301L) | (ReadInt64(s, 14) - 21673878153658450L) | (ReadInt64(s, 18) - 23362783849349189L)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // LONG-NAME has 9 characters: two ReadInt64 checks plus one ReadChar at unit 9.
                // The advances are 10 and 11.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 76 && ((ReadInt64(s, 1) - 19985058359083084L) | (ReadInt64(s, 5) - 21673852384706605L) | (long)(uint)(ReadChar(s, 9) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bLongNameEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 19985058359083084L) | (ReadInt64(s, 6) - 21673852384706605L) | (long)(uint)(ReadChar(s, 10) - 69)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC has 4 characters, so one ReadInt64 covers them. The advances are 5 on
                // opening and 6 on closing.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 68 && ReadInt64(s, 1) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool bDescEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 18859179926421572L)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY has 8 characters: two ReadInt64 checks cover units 1 to 8. The advances
                // are 9 and 10.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 67 && ((ReadInt64(s, 1) - 19422134174548035L) | (ReadInt64(s, 5) - 25051625119744071L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bCategoryEndTag;
                    result.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 19422134174548035L) | (ReadInt64(s, 6) - 25051625119744071L)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                // ADMIN-DATA has 10 characters, checked like SHORT-NAME but with other constants.
                // The advances are 11 and 12.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 65 && ((ReadInt64(s, 1) - 20548004016816193L) | (ReadInt64(s, 5) - 18296165546917966L) | (long)(ReadUInt32(s, 9) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bAdminDataEndTag;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 20548004016816193L) | (ReadInt64(s, 6) - 18296165546917966L) | (long)(ReadUInt32(s, 10) - 4259924u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION has 12 characters: three ReadInt64 checks. The advances are 13 and
                // 14.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 73 && ((ReadInt64(s, 1) - 23081308872638537L) | (ReadInt64(s, 5) - 18859188516290639L) | (ReadInt64(s, 9) - 21955387490631764L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bIntroductionEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081308872638537L) | (ReadInt64(s, 6) - 18859188516290639L) | (ReadInt64(s, 10) - 21955387490631764L)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                // ANNOTATIONS has 11 characters: two ReadInt64 checks, a ReadUInt32 at unit 9 and
                // a ReadChar at unit 11. The advances are 12 and 13.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 65 && ((ReadInt64(s, 1) - 22236858172702785L) | (ReadInt64(s, 5) - 20548034081390676L) | (long)(ReadUInt32(s, 9) - 5111887u) | (long)(uint)(ReadChar(s, 11) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bAnnotationsEndTag;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 22236858172702785L) | (ReadInt64(s, 6) - 20548034081390676L) | (long)(ReadUInt32(s, 10) - 5111887u) | (long)(uint)(ReadChar(s, 12) - 83)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT has 15 characters: three ReadInt64 checks, a ReadUInt32 and a
                // ReadChar. The advances are 16 and 17.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 86 && ((ReadInt64(s, 1) - 20548025491456086L) | (ReadInt64(s, 5) - 22236836698259521L) | (ReadInt64(s, 9) - 22236866760474702L) | (long)(ReadUInt32(s, 13) - 5111881u) | (long)(uint)(ReadChar(s, 15) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bVariationPointEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 20548025491456086L) | (ReadInt64(s, 6) - 22236836698259521L) | (ReadInt64(s, 10) - 22236866760474702L) | (long)(ReadUInt32(s, 14) - 5111881u) | (long)(uint)(ReadChar(s, 16) - 84)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                s.__n5e747b5623309ecb8547ce49();
                #region SCAN_SUBELEM_COUNT

                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INIT-VALUE";
                s.__n25847212264bcb4a2fbc2383(12);
                // INIT-VALUE has 10 characters, checked like SHORT-NAME and ADMIN-DATA with its
                // own constants. The advances are 11 and 12.
                if (ReadChar(s, 0) == 60 && ReadChar(s, 1) == 73 && ((ReadInt64(s, 1) - 23644211581419593L) | (ReadInt64(s, 5) - 21392377408520237L) | (long)(ReadUInt32(s, 9) - 4522069u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bInitValueEndTag;
                    // Last child tried. A child appearing after this point, or out of the fixed
                    // order, is not read into this instance.
                    result.m_INIT_VALUE = BOOLEAN.nvw(s, out bInitValueEndTag);
                    if (bInitValueEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23644211581419593L) | (ReadInt64(s, 6) - 21392377408520237L) | (long)(ReadUInt32(s, 10) - 4522069u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INIT-VALUE");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (ReadChar(s, 0) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                #endregion

                // After the last child, the cursor is left for the caller to match this element's
                // own closing tag when bScanEndTag is true.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No children were read, so every child field keeps its null default; only the
                // attributes are set.
                s.__n5e747b5623309ecb8547ce49();
            }
            #endregion

            // The result has only the attributes and children that were matched. Fields for
            // anything absent stay null.
            return result;
        }

        #endregion
    }

    #endregion

    #endregion
}
