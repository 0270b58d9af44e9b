/*
 * Maps one XML element, with optional S, T and UUID attributes and a fixed sequence of child
 * elements, to and from an object of this class. ToXml and its internal writer emit the start tag,
 * the non-null attributes, each non-null child through that child's own ToXml, and then the
 * closing tag. FromXml wraps the input string in a scanner and hands it to dpk, which reads the
 * attributes in any order and then reads the children strictly in the order the writer uses, with
 * SHORT-NAME required and every other child optional. Child values are read by their own static
 * parse methods, which share the scanner's position, depth counter and depth-indexed name array
 * with dpk.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS;
namespace ValreRex.ASLL
{
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;

    #region XmlReader

    using static __ne1bf3cb5cc3d292e69c859c8;

    #endregion

    /// <summary>
    /// Holds the four members declared here; S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION and ANNOTATIONS are stored in fields that are not declared in this
    /// class, so they come from ARIdentifiable.
    /// </summary>
    public class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS : ARIdentifiable
    {
        /// <summary>
        /// Any of these four fields may stay null; the writer skips a null field and the parser
        /// leaves it null when its element is absent.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
        /// <summary>
        /// The properties are plain accessors with no validation, so a value set here is written
        /// exactly as it is and only when it is non-null.
        /// </summary>
        public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get => m_ACCESS_PERMISSION_REF;
            set => m_ACCESS_PERMISSION_REF = value;
        }

        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
        {
            get => m_ACCESS_PERMISSION_VALIDITY;
            set => m_ACCESS_PERMISSION_VALIDITY = value;
        }

        /// <summary>
        /// Public entry for writing: it calls d.h.oop first, then the internal writer, then appends
        /// a carriage return and line feed after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes one complete element named sTag, and sType decides whether an xsi:type attribute
        /// is needed; the child order here matches the order dpk reads, so output from this method
        /// can be read back by dpk.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Builds a count from the tag and attribute lengths, with each attribute value
            // weighted by eight; for example, a tag "X" (1 char) with only a 36-char UUID gives
            // 5+1+5+0+5+0+8+288+45+12 = 369.
            int a = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * (2 * 4)) : 0) + 5 + ((m_T != null) ? (m_T.Length * (2 * 4)) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * (2 * 4)) : 0) + 45 + 12;
            // The count is passed as an unsigned value before any text for this element is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When the caller's expected type name already equals this class's element name, no
            // xsi:type attribute is written, so a caller passing
            // "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS" gets a bare start tag.
            if (sType != "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS\"");
            }

            // Attribute values go through a separate writer call from the fixed literals around
            // them, and a null attribute is left out entirely rather than written empty.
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

            // The start tag is closed with '>' and a line break in every case, so an element with
            // no children is still written as a start and end tag pair, never as "/>".
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // SHORT-NAME is the one child the parser requires, yet it is still written only when
            // non-null; an object without it produces output that dpk rejects with
            // MissingStartTag.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with just a tag, while the other
            // children also get the type name used for their xsi:type decision.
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

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASSACCESS-PERMISSION-REF");
            }

            // The validity value follows the same null check as the reference-typed children
            // before its own ToXml is called.
            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }

            // The closing tag is written from the same sTag used for the start tag, so both always
            // match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be this element; the end-tag flag from
        /// dpk is discarded here.
        /// </summary>
        public static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created for the input text and this class's element name and is
            // disposed when the using block ends, including when dpk throws.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS", false))
            {
                return dpk(s, out var _);
            }
        }

        /// <summary>
        /// Compares text against the scanner's characters starting at its current position,
        /// returning false at the first mismatch and true when every character matches, including
        /// for empty text. It never moves the position.
        /// </summary>
        private static unsafe bool IsAt(__n6045912dfca806d1449910ff s, string text)
        {
            // The position is added to the base pointer as a char offset, so it counts UTF-16
            // characters, not bytes.
            char* pos = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            for (int i = 0; i < text.Length; i++)
            {
                if (pos[i] != text[i])
                {
                    return false;
                }
            }

            // This is a prefix test: for example, IsAt(s, "<SHORT-NAME") is also true when the
            // input holds "<SHORT-NAME-FRAGMENTS".
            return true;
        }

        /// <summary>
        /// Reads from just after the element name. It returns the filled object and sets
        /// bScanEndTag to whether a closing tag still has to be consumed by the caller, which is
        /// the pattern the child parsers called below follow too.
        /// </summary>
        internal static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS dpk(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS result = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS();
            // These flags make a repeated S, T or UUID attribute throw MultipleInstances instead
            // of silently replacing the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // The loop runs until '>' or "/>" is reached; each pass consumes one known attribute
            // or hands the position to another scanner call.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The count 5 equals the length of "UUID=", the longest literal compared in this
                // loop.
                s.__n25847212264bcb4a2fbc2383(5);
                // The scanner field is set to the name of the attribute being tried before each
                // test and is cleared to null once the start tag ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The S test comes before T and UUID, but since each literal includes '=', "S="
                // cannot match the start of "T=" or "UUID=".
                if (IsAt(s, "S="))
                {
                    // The position is moved past the name and '=' before the duplicate check, so
                    // the error is raised with the position already past "S=".
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.MultipleInstances, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    // The value read for the attribute is stored straight into the field the
                    // writer emits as S.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (IsAt(s, "T="))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.MultipleInstances, "T", s.__nc56c8504fd170a4b9af90909);
                        }

                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The UUID branch skips five characters, the length of "UUID=", unlike the
                        // two skipped for S and T.
                        if (IsAt(s, "UUID="))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.MultipleInstances, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }

                            result.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                        }
                        else if (IsAt(s, ">") || IsAt(s, "/>"))
                        {
                            // Neither '>' nor "/>" is consumed here; the code after the loop
                            // decides which one was found.
                            break;
                        }
                        else
                        {
                            // Any other text at this point, such as an unknown attribute, is
                            // passed to this scanner call and the loop tries again.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag starts true and stays true for a plain '>', meaning children and a closing
            // tag follow.
            bScanEndTag = true;
            // A '>' is consumed by moving one character; otherwise the position is at "/>", and
            // the scanner call below decides the flag.
            if (IsAt(s, ">"))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // When the flag is false no children are read at all, so every child field, including
            // SHORT-NAME, stays null and no error is raised.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Every child follows the same pattern: raise the depth counter, record the
                // expected name at that depth, try the start tag, parse, and then lower the depth
                // again.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count passed is one more than the length of the literal compared next, here
                // 12 for the 11-char "<SHORT-NAME".
                s.__n25847212264bcb4a2fbc2383(12);
                // Because IsAt only matches prefixes, the second test, given the tag length 11, is
                // the only other condition before this branch is taken.
                if (IsAt(s, "<SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bShortNameEnd = false;
                    // The child parser starts just after "<SHORT-NAME" and reports through its out
                    // flag whether the closing tag is still to be read here.
                    result.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // A missing closing tag is passed to the scanner call together with the
                        // element name, and the code then moves on by the literal's length all the
                        // same.
                        if (!IsAt(s, "</SHORT-NAME"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        // The skip of 12 is the length of "</SHORT-NAME"; a '>' right after it is
                        // consumed, otherwise another scanner call handles what follows.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (IsAt(s, ">"))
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
                    // SHORT-NAME is the only child whose absence throws, and the error is raised
                    // while the depth counter is still raised for it.
                    throw new XmlScanException(Error.MissingStartTag, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // The depth is lowered and raised again around each child, so the same depth slot
                // is reused with the next expected name.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // The optional children are tried once each in this fixed order, so a child that
                // appears before an earlier one has already been tried is not matched by that
                // earlier slot.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool bFragmentsEnd = false;
                    // The fragments and the permission reference are parsed by types specific to
                    // this class, while the other children use shared types.
                    result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS.dpi(s, out bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                if (IsAt(s, "<LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bLongNameEnd = false;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (!IsAt(s, "</LONG-NAME"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                if (IsAt(s, "<DESC") && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool bDescEnd = false;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);
                    if (bDescEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (!IsAt(s, "</DESC"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                if (IsAt(s, "<CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bCategoryEnd = false;
                    result.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (!IsAt(s, "</CATEGORY"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                if (IsAt(s, "<ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bAdminDataEnd = false;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                if (IsAt(s, "<INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bIntroductionEnd = false;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                if (IsAt(s, "<ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bAnnotationsEnd = false;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                if (IsAt(s, "<VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bVariationPointEnd = false;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (!IsAt(s, "</VARIATION-POINT"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";
                s.__n25847212264bcb4a2fbc2383(23);
                // The count is 23 for the 22-char "<ACCESS-PERMISSION-REF", and the same length is
                // passed to the second test before the branch is taken.
                if (IsAt(s, "<ACCESS-PERMISSION-REF") && s.__nc8d19c0233e2ff22d8e08c18(22))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    bool bAccessPermissionRefEnd = false;
                    result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF.dpj(s, out bAccessPermissionRefEnd);
                    if (bAccessPermissionRefEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        if (!IsAt(s, "</ACCESS-PERMISSION-REF"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 23;
                        if (IsAt(s, ">"))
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
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-VALIDITY";
                s.__n25847212264bcb4a2fbc2383(28);
                // The last child: the count 28 and the skip of 27 follow from the 27-char
                // "<ACCESS-PERMISSION-VALIDITY".
                if (IsAt(s, "<ACCESS-PERMISSION-VALIDITY") && s.__nc8d19c0233e2ff22d8e08c18(27))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 27;
                    bool bAccessPermissionValidityEnd = false;
                    // The validity value is parsed by its own static method and, like the other
                    // children, only when its start tag matched.
                    result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.nxp(s, out bAccessPermissionValidityEnd);
                    if (bAccessPermissionValidityEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(29);
                        if (!IsAt(s, "</ACCESS-PERMISSION-VALIDITY"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-VALIDITY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 28;
                        if (IsAt(s, ">"))
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // After the last child the depth is back to the value it had before the first
                // child was read.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // For a self-closing element only this one scanner call is made, and no depth
                // change or child parsing takes place.
                s.__n5e747b5623309ecb8547ce49();
            }

            // The object is returned even when every optional child is absent; the caller still
            // has to consume this element's closing tag when bScanEndTag is true.
            return result;
        }
    }
}
