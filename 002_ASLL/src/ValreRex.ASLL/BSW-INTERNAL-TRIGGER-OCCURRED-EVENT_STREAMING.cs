/*
 * Writes one element as XML and reads it back from a scanner. On the write side, ToXml wraps
 * ToXmlInternal, which emits a start tag, an optional xsi:type, the S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag. On the read side, the public FromXml
 * builds a scanner over a string and hands it to the internal overload. That overload reads the
 * three attributes in any order, rejecting duplicates, and then tries each child once, in the same
 * order the writer uses. Parsing works through shared scanner state: the cursor nCur into pInput,
 * nDepth with the pszTags path, and CurrentTag. Each child parser leaves nCur just past its own
 * content so the next step can continue from there.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENT_STREAMING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //------------------------------------------------------------------------------------------------------------------

    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENT : ARIdentifiable
    {
        #region Serilize

        /// <summary>
        /// Public entry for writing: runs the version check first, then writes the element and ends
        /// it with CR LF. ToXmlInternal on its own writes no line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended, so a failing check leaves sbXml untouched by this
            // call.
            AR_DLL_Version.Check();

            ToXmlInternal(sbXml, sTag, sType);
            // Only the public path adds this line break; nested use through ToXmlInternal leaves
            // line breaks after the end tag to the caller.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with attributes, then the children, then the end tag. Children that
        /// are null are left out entirely. The child order here matches the order FromXml expects,
        /// so the two must be changed together.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the write block from the tag and attribute lengths, with each attribute string
            // counted at eight times its length. For example, a 10-character tag with S of length
            // 3 and T and UUID null gives 5+10+5+24+5+0+8+0+35+12 = 104.
            int nBlockLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 35 + 12;

            // The size is passed as uint; the sum is an int, so it must stay non-negative for the
            // cast to keep its value.
            sbXml.PrepareBlock((uint)nBlockLength);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written whenever the caller's sType differs from this
            // element's own type name, including when sType is null. A caller that passes the
            // exact name gets a tag without it.
            if (sType != "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT")
                sbXml.Append((" xsi:type=\"BSW-INTERNAL-TRIGGER-OCCURRED-EVENT\""));

            // Each attribute is written only when its field is non-null, with the value passed
            // through AppendEscaped. An empty string still produces an attribute such as S="".
            if (m_S != null)
            {
                sbXml.Append((" S=\""));
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append((" T=\""));
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            // UUID follows S and T in the output. The reader accepts the three attributes in any
            // order, so this order is not something FromXml depends on.
            if (m_UUID != null)
            {
                sbXml.Append((" UUID=\""));
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is always closed with '>' and never self-closed, so an object with no
            // children still produces a separate end tag.
            sbXml.Append('>', '\r', '\n');

            // The writer skips SHORT-NAME when it is null, but FromXml throws MISSING_ELEMENT
            // without it. Output from an object without a short name therefore cannot be read back
            // by this class.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Unlike most children, this call passes only a tag and no type name; the same
            // two-argument form is used for ANNOTATIONS, CONTEXT-LIMITATION-REFS and
            // DISABLED-IN-MODE-IREFS.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // Reference children pass a type name that joins this element's type name with the
            // child tag. The reader uses the matching combined class,
            // BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.
            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF");

            if (m_CONTEXT_LIMITATION_REFS != null)
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");

            if (m_DISABLED_IN_MODE_IREFS != null)
                m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");

            if (m_STARTS_ON_EVENT_REF != null)
                m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF");

            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (m_EVENT_SOURCE_REF != null)
                m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF");

            // Closes the element with the same sTag used in the start tag, so the caller's tag
            // choice governs both ends.
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region Streaming

        /// <summary>
        /// Parses a complete XML string whose root is this element and returns the new object. It
        /// runs the same version check as ToXml before any scanning.
        /// </summary>
        public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENT FromXml(string sXml)
        {
            AR_DLL_Version.Check();

            // The scanner is created for this string with the expected root name and disposed by
            // the using block once parsing returns or throws.
            using (XmlScanner xml = new XmlScanner(sXml, "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT", false))
            {
                // The end-tag flag from the internal overload is discarded here.
                return FromXml(xml, out _);
            }
        }

        /// <summary>
        /// Expects nCur to sit just after the element name in a start tag, at the first attribute
        /// or at '&gt;'. It returns the filled object and sets bScanEndTag to true when the element
        /// has content and a closing tag the caller must match. Callers in this file read that
        /// closing tag themselves after this returns.
        /// </summary>
        internal unsafe static BSW_INTERNAL_TRIGGER_OCCURRED_EVENT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Every field that is not found in the input stays at its default, so absent optional
            // children remain null.
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENT item = new BSW_INTERNAL_TRIGGER_OCCURRED_EVENT();
            // One flag per known attribute records whether it has already been read; this is what
            // makes a second S, T or UUID an error instead of an overwrite.
            bool cbS = false;
            bool cbT = false;
            bool cbUUID = false;

            // Loops once per attribute until it reaches '>' or '/>'. Each pass either consumes a
            // known attribute, leaves, or hands the text to SkipAttribute.
            for (; ; )
            {
                s.SkipSpace();
                // The 5 requested here matches the widest lookahead in this loop: the UUID test
                // reads from nCur up to nCur+4.
                s.PrepareBlock(5);
                // CurrentTag names the attribute being tried and is set again before each test; it
                // is cleared after the loop.
                s.CurrentTag = "S";
                // The name must be followed directly by '='. An input such as S = "x", with a
                // space before '=', does not match here and falls through to SkipAttribute.
                if (s.pInput[s.nCur] == 'S' && s.pInput[s.nCur + 1] == '=')
                {
                    s.nCur += 2;
                    // The cursor has already moved past S= when the duplicate is detected. The
                    // exception reports the attribute name and the scanner's current line.
                    if (cbS == true)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.nLine);
                    }
                    // ExtractString reads the value that follows '='; the result replaces the null
                    // default on the item.
                    item.m_S = s.ExtractString();
                    cbS = true;
                    // Goes back to skip whitespace and try the next attribute.
                    continue;
                }

                s.CurrentTag = "T";
                // T uses the same two-character test as S; a name like TX= fails on the second
                // character and is not taken as T.
                if (s.pInput[s.nCur] == 'T' && s.pInput[s.nCur + 1] == '=')
                {
                    s.nCur += 2;
                    if (cbT == true)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.nLine);
                    }
                    item.m_T = s.ExtractString();
                    cbT = true;
                    continue;
                }

                s.CurrentTag = "UUID";
                // UUID needs five characters, the four letters plus '=', and moves the cursor by 5
                // on a match.
                if (s.pInput[s.nCur] == 'U' && s.pInput[s.nCur + 1] == 'U' && s.pInput[s.nCur + 2] == 'I' && s.pInput[s.nCur + 3] == 'D' && s.pInput[s.nCur + 4] == '=')
                {
                    s.nCur += 5;
                    if (cbUUID == true)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.nLine);
                    }
                    item.m_UUID = s.ExtractString();
                    cbUUID = true;
                    continue;
                }

                // Ends the attribute loop at '>' or at '/>' without consuming either one; the code
                // after the loop decides how to handle each.
                if (s.pInput[s.nCur] == '>' || (s.pInput[s.nCur] == '/' && s.pInput[s.nCur + 1] == '>'))
                {
                    break;
                }

                // Any attribute that is not S, T or UUID is handed to SkipAttribute, and its value
                // is not stored on the item.
                s.SkipAttribute();
            } // attributes

            // Cleared so that later steps do not report errors under the last attribute name
            // tried.
            s.CurrentTag = null;

            // The '>' case is settled here as true: the start tag is consumed and content follows.
            // Any other character, which after the loop means '/>', is left to ScanTagEnd.
            bScanEndTag = true;
            if (s.pInput[s.nCur] == '>')
            {
                s.nCur++;
            }
            else
            {
                // For '/>', the result of ScanTagEnd decides whether child parsing runs and what
                // the caller is told through bScanEndTag.
                bScanEndTag = s.ScanTagEnd();
            }

            // When bScanEndTag is false, no children are read, SHORT-NAME is not required, and the
            // item keeps only its attributes.
            if (bScanEndTag)
            {
                s.SkipSpace();

                // Depth goes up before each child and down after it. pszTags[nDepth] holds the
                // name of the child being parsed while the nested FromXml runs.
                s.nDepth += 1;
                s.pszTags[s.nDepth] = "SHORT-NAME";

                // "<SHORT-NAME" is 11 characters; 12 are requested so that IsAfterLastTextInput
                // can look at offset 11.
                s.PrepareBlock(12);
                // The 11-character prefix alone would also match the start of
                // <SHORT-NAME-FRAGMENTS, so the IsAfterLastTextInput(11) test at the position
                // right after the name is part of the match.
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'S' && s.pInput[s.nCur + 2] == 'H' && s.pInput[s.nCur + 3] == 'O' && s.pInput[s.nCur + 4] == 'R' && s.pInput[s.nCur + 5] == 'T'
                    && s.pInput[s.nCur + 6] == '-' && s.pInput[s.nCur + 7] == 'N' && s.pInput[s.nCur + 8] == 'A' && s.pInput[s.nCur + 9] == 'M' && s.pInput[s.nCur + 10] == 'E'
                    && s.IsAfterLastTextInput(11))
                {
                    // Moves the cursor to just after the name, which is the starting point that
                    // nested FromXml methods expect.
                    s.nCur += 11;

                    // The nested parser reads the short name's attributes and content. Its bScan
                    // result says whether a closing </SHORT-NAME> follows and must be matched
                    // here.
                    item.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        // "</SHORT-NAME" is 12 characters, so 13 are requested to also cover the
                        // '>' test after the cursor moves by 12.
                        s.PrepareBlock(13);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'S' || s.pInput[s.nCur + 3] != 'H' || s.pInput[s.nCur + 4] != 'O' || s.pInput[s.nCur + 5] != 'R' || s.pInput[s.nCur + 6] != 'T'
                         || s.pInput[s.nCur + 7] != '-' || s.pInput[s.nCur + 8] != 'N' || s.pInput[s.nCur + 9] != 'A' || s.pInput[s.nCur + 10] != 'M' || s.pInput[s.nCur + 11] != 'E')
                        {
                            // Reached when any of the 12 characters differs. ExpectedTag is given
                            // the element name that should have been closed.
                            s.ExpectedTag("SHORT-NAME");
                        }
                        s.nCur += 12;
                        // A '>' directly after the name is consumed here; anything else, such as
                        // whitespace before '>', goes to ExpectEndTag.
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if the next tag is anything else,
                    // parsing stops with MISSING_ELEMENT and the scanner's line.
                    throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", s.nLine);
                }
                // Restores the depth so the next child is recorded in the same pszTags slot.
                s.nDepth--;

                s.SkipSpace();

                // From here on, each child is optional and tried exactly once. If the next tag is
                // not this one, the field stays null and the next child is tried. An element out
                // of order is never revisited, and the cursor stays on it when this method
                // returns.
                s.nDepth += 1;
                s.pszTags[s.nDepth] = "SHORT-NAME-FRAGMENTS";

                // "<SHORT-NAME-FRAGMENTS" is 21 characters, so 22 are requested; the closing form
                // "</SHORT-NAME-FRAGMENTS" below is 22, so 23 are requested there.
                s.PrepareBlock(22);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'S' && s.pInput[s.nCur + 2] == 'H' && s.pInput[s.nCur + 3] == 'O' && s.pInput[s.nCur + 4] == 'R' && s.pInput[s.nCur + 5] == 'T'
                    && s.pInput[s.nCur + 6] == '-' && s.pInput[s.nCur + 7] == 'N' && s.pInput[s.nCur + 8] == 'A' && s.pInput[s.nCur + 9] == 'M' && s.pInput[s.nCur + 10] == 'E' && s.pInput[s.nCur + 11] == '-'
                    && s.pInput[s.nCur + 12] == 'F' && s.pInput[s.nCur + 13] == 'R' && s.pInput[s.nCur + 14] == 'A' && s.pInput[s.nCur + 15] == 'G' && s.pInput[s.nCur + 16] == 'M' && s.pInput[s.nCur + 17] == 'E'
                    && s.pInput[s.nCur + 18] == 'N' && s.pInput[s.nCur + 19] == 'T' && s.pInput[s.nCur + 20] == 'S'
                    && s.IsAfterLastTextInput(21))
                {
                    s.nCur += 21;

                    // This child type is named after this element plus the tag, the same combined
                    // name used for the reference children below.
                    item.m_SHORT_NAME_FRAGMENTS = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(23);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'S' || s.pInput[s.nCur + 3] != 'H' || s.pInput[s.nCur + 4] != 'O' || s.pInput[s.nCur + 5] != 'R' || s.pInput[s.nCur + 6] != 'T'
                         || s.pInput[s.nCur + 7] != '-' || s.pInput[s.nCur + 8] != 'N' || s.pInput[s.nCur + 9] != 'A' || s.pInput[s.nCur + 10] != 'M' || s.pInput[s.nCur + 11] != 'E' || s.pInput[s.nCur + 12] != '-'
                         || s.pInput[s.nCur + 13] != 'F' || s.pInput[s.nCur + 14] != 'R' || s.pInput[s.nCur + 15] != 'A' || s.pInput[s.nCur + 16] != 'G' || s.pInput[s.nCur + 17] != 'M' || s.pInput[s.nCur + 18] != 'E'
                         || s.pInput[s.nCur + 19] != 'N' || s.pInput[s.nCur + 20] != 'T' || s.pInput[s.nCur + 21] != 'S')
                        {
                            s.ExpectedTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.nCur += 22;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                // Depth is restored whether or not the fragments were present, since the increment
                // above also happens either way.
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "LONG-NAME";

                // "<LONG-NAME" is 10 characters, so 11 are requested. After a match the cursor
                // moves by 10, and the closing "</LONG-NAME" moves it by 11.
                s.PrepareBlock(11);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'L' && s.pInput[s.nCur + 2] == 'O' && s.pInput[s.nCur + 3] == 'N' && s.pInput[s.nCur + 4] == 'G' && s.pInput[s.nCur + 5] == '-'
                    && s.pInput[s.nCur + 6] == 'N' && s.pInput[s.nCur + 7] == 'A' && s.pInput[s.nCur + 8] == 'M' && s.pInput[s.nCur + 9] == 'E'
                    && s.IsAfterLastTextInput(10))
                {
                    s.nCur += 10;

                    // The long name is parsed by MULTILANGUAGE_LONG_NAME, which matches the type
                    // name that ToXmlInternal writes for this child.
                    item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(12);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'L' || s.pInput[s.nCur + 3] != 'O' || s.pInput[s.nCur + 4] != 'N' || s.pInput[s.nCur + 5] != 'G' || s.pInput[s.nCur + 6] != '-'
                         || s.pInput[s.nCur + 7] != 'N' || s.pInput[s.nCur + 8] != 'A' || s.pInput[s.nCur + 9] != 'M' || s.pInput[s.nCur + 10] != 'E')
                        {
                            s.ExpectedTag("LONG-NAME");
                        }
                        s.nCur += 11;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "DESC";

                // "<DESC" is only 5 characters, so IsAfterLastTextInput(5) is the only test that
                // separates it from any longer tag starting with the same letters.
                s.PrepareBlock(6);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'D' && s.pInput[s.nCur + 2] == 'E' && s.pInput[s.nCur + 3] == 'S' && s.pInput[s.nCur + 4] == 'C'
                    && s.IsAfterLastTextInput(5))
                {
                    s.nCur += 5;

                    // DESC is read with MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type name
                    // the writer passes for it.
                    item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(7);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'D' || s.pInput[s.nCur + 3] != 'E' || s.pInput[s.nCur + 4] != 'S' || s.pInput[s.nCur + 5] != 'C')
                        {
                            s.ExpectedTag("DESC");
                        }
                        s.nCur += 6;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "CATEGORY";

                // "<CATEGORY" is 9 characters, so 10 are requested. The closing form "</CATEGORY"
                // is 10, so 11 are requested before its check.
                s.PrepareBlock(10);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'C' && s.pInput[s.nCur + 2] == 'A' && s.pInput[s.nCur + 3] == 'T' && s.pInput[s.nCur + 4] == 'E' && s.pInput[s.nCur + 5] == 'G'
                    && s.pInput[s.nCur + 6] == 'O' && s.pInput[s.nCur + 7] == 'R' && s.pInput[s.nCur + 8] == 'Y'
                    && s.IsAfterLastTextInput(9))
                {
                    s.nCur += 9;

                    // CATEGORY is parsed as CATEGORY_STRING. Like the other optional children, it
                    // is stored only when the tag is present at this point in the order.
                    item.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(11);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'C' || s.pInput[s.nCur + 3] != 'A' || s.pInput[s.nCur + 4] != 'T' || s.pInput[s.nCur + 5] != 'E' || s.pInput[s.nCur + 6] != 'G'
                         || s.pInput[s.nCur + 7] != 'O' || s.pInput[s.nCur + 8] != 'R' || s.pInput[s.nCur + 9] != 'Y')
                        {
                            s.ExpectedTag("CATEGORY");
                        }
                        s.nCur += 10;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "ADMIN-DATA";

                // "<ADMIN-DATA" is 11 characters, the same length as "<SHORT-NAME", so the block
                // sizes here, 12 and 13, mirror that child.
                s.PrepareBlock(12);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'A' && s.pInput[s.nCur + 2] == 'D' && s.pInput[s.nCur + 3] == 'M' && s.pInput[s.nCur + 4] == 'I' && s.pInput[s.nCur + 5] == 'N'
                    && s.pInput[s.nCur + 6] == '-' && s.pInput[s.nCur + 7] == 'D' && s.pInput[s.nCur + 8] == 'A' && s.pInput[s.nCur + 9] == 'T' && s.pInput[s.nCur + 10] == 'A'
                    && s.IsAfterLastTextInput(11))
                {
                    s.nCur += 11;

                    item.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(13);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'A' || s.pInput[s.nCur + 3] != 'D' || s.pInput[s.nCur + 4] != 'M' || s.pInput[s.nCur + 5] != 'I'
                         || s.pInput[s.nCur + 6] != 'N' || s.pInput[s.nCur + 7] != '-' || s.pInput[s.nCur + 8] != 'D' || s.pInput[s.nCur + 9] != 'A' || s.pInput[s.nCur + 10] != 'T' || s.pInput[s.nCur + 11] != 'A')
                        {
                            s.ExpectedTag("ADMIN-DATA");
                        }
                        s.nCur += 12;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "INTRODUCTION";

                // "<INTRODUCTION" is 13 characters. The cursor moves by 13 on the start tag and by
                // 14 on the closing "</INTRODUCTION".
                s.PrepareBlock(14);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'I' && s.pInput[s.nCur + 2] == 'N' && s.pInput[s.nCur + 3] == 'T' && s.pInput[s.nCur + 4] == 'R' && s.pInput[s.nCur + 5] == 'O'
                    && s.pInput[s.nCur + 6] == 'D' && s.pInput[s.nCur + 7] == 'U' && s.pInput[s.nCur + 8] == 'C' && s.pInput[s.nCur + 9] == 'T' && s.pInput[s.nCur + 10] == 'I' && s.pInput[s.nCur + 11] == 'O' && s.pInput[s.nCur + 12] == 'N'
                    && s.IsAfterLastTextInput(13))
                {
                    s.nCur += 13;

                    // INTRODUCTION is read with DOCUMENTATION_BLOCK, the same type name the writer
                    // uses for it.
                    item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(15);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'I' || s.pInput[s.nCur + 3] != 'N' || s.pInput[s.nCur + 4] != 'T' || s.pInput[s.nCur + 5] != 'R' || s.pInput[s.nCur + 6] != 'O'
                         || s.pInput[s.nCur + 7] != 'D' || s.pInput[s.nCur + 8] != 'U' || s.pInput[s.nCur + 9] != 'C' || s.pInput[s.nCur + 10] != 'T' || s.pInput[s.nCur + 11] != 'I' || s.pInput[s.nCur + 12] != 'O' || s.pInput[s.nCur + 13] != 'N')
                        {
                            s.ExpectedTag("INTRODUCTION");
                        }
                        s.nCur += 14;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "ANNOTATIONS";

                // "<ANNOTATIONS" is 12 characters, so 13 are requested; the closing form moves the
                // cursor by 13.
                s.PrepareBlock(13);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'A' && s.pInput[s.nCur + 2] == 'N' && s.pInput[s.nCur + 3] == 'N' && s.pInput[s.nCur + 4] == 'O' && s.pInput[s.nCur + 5] == 'T'
                    && s.pInput[s.nCur + 6] == 'A' && s.pInput[s.nCur + 7] == 'T' && s.pInput[s.nCur + 8] == 'I' && s.pInput[s.nCur + 9] == 'O' && s.pInput[s.nCur + 10] == 'N' && s.pInput[s.nCur + 11] == 'S'
                    && s.IsAfterLastTextInput(12))
                {
                    s.nCur += 12;

                    item.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(14);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'A' || s.pInput[s.nCur + 3] != 'N' || s.pInput[s.nCur + 4] != 'N' || s.pInput[s.nCur + 5] != 'O' || s.pInput[s.nCur + 6] != 'T'
                         || s.pInput[s.nCur + 7] != 'A' || s.pInput[s.nCur + 8] != 'T' || s.pInput[s.nCur + 9] != 'I' || s.pInput[s.nCur + 10] != 'O' || s.pInput[s.nCur + 11] != 'N' || s.pInput[s.nCur + 12] != 'S')
                        {
                            s.ExpectedTag("ANNOTATIONS");
                        }
                        s.nCur += 13;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "ACTIVATION-REASON-REPRESENTATION-REF";

                // The longest tag in this element: "<ACTIVATION-REASON-REPRESENTATION-REF" is 37
                // characters. The block sizes 38 and 39 follow the same length-plus-one rule as
                // every other child.
                s.PrepareBlock(38);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'A' && s.pInput[s.nCur + 2] == 'C' && s.pInput[s.nCur + 3] == 'T' && s.pInput[s.nCur + 4] == 'I' && s.pInput[s.nCur + 5] == 'V'
                    && s.pInput[s.nCur + 6] == 'A' && s.pInput[s.nCur + 7] == 'T' && s.pInput[s.nCur + 8] == 'I' && s.pInput[s.nCur + 9] == 'O' && s.pInput[s.nCur + 10] == 'N' && s.pInput[s.nCur + 11] == '-' && s.pInput[s.nCur + 12] == 'R'
                    && s.pInput[s.nCur + 13] == 'E' && s.pInput[s.nCur + 14] == 'A' && s.pInput[s.nCur + 15] == 'S' && s.pInput[s.nCur + 16] == 'O' && s.pInput[s.nCur + 17] == 'N' && s.pInput[s.nCur + 18] == '-'
                    && s.pInput[s.nCur + 19] == 'R' && s.pInput[s.nCur + 20] == 'E' && s.pInput[s.nCur + 21] == 'P' && s.pInput[s.nCur + 22] == 'R' && s.pInput[s.nCur + 23] == 'E' && s.pInput[s.nCur + 24] == 'S'
                    && s.pInput[s.nCur + 25] == 'E' && s.pInput[s.nCur + 26] == 'N' && s.pInput[s.nCur + 27] == 'T' && s.pInput[s.nCur + 28] == 'A' && s.pInput[s.nCur + 29] == 'T' && s.pInput[s.nCur + 30] == 'I'
                    && s.pInput[s.nCur + 31] == 'O' && s.pInput[s.nCur + 32] == 'N' && s.pInput[s.nCur + 33] == '-' && s.pInput[s.nCur + 34] == 'R' && s.pInput[s.nCur + 35] == 'E' && s.pInput[s.nCur + 36] == 'F'
                    && s.IsAfterLastTextInput(37))
                {
                    s.nCur += 37;

                    // The reference is parsed by the combined class whose name matches the type
                    // string ToXmlInternal writes for this child.
                    item.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(39);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'A' || s.pInput[s.nCur + 3] != 'C' || s.pInput[s.nCur + 4] != 'T' || s.pInput[s.nCur + 5] != 'I' || s.pInput[s.nCur + 6] != 'V'
                         || s.pInput[s.nCur + 7] != 'A' || s.pInput[s.nCur + 8] != 'T' || s.pInput[s.nCur + 9] != 'I' || s.pInput[s.nCur + 10] != 'O' || s.pInput[s.nCur + 11] != 'N' || s.pInput[s.nCur + 12] != '-' || s.pInput[s.nCur + 13] != 'R'
                         || s.pInput[s.nCur + 14] != 'E' || s.pInput[s.nCur + 15] != 'A' || s.pInput[s.nCur + 16] != 'S' || s.pInput[s.nCur + 17] != 'O' || s.pInput[s.nCur + 18] != 'N' || s.pInput[s.nCur + 19] != '-'
                         || s.pInput[s.nCur + 20] != 'R' || s.pInput[s.nCur + 21] != 'E' || s.pInput[s.nCur + 22] != 'P' || s.pInput[s.nCur + 23] != 'R' || s.pInput[s.nCur + 24] != 'E' || s.pInput[s.nCur + 25] != 'S'
                         || s.pInput[s.nCur + 26] != 'E' || s.pInput[s.nCur + 27] != 'N' || s.pInput[s.nCur + 28] != 'T' || s.pInput[s.nCur + 29] != 'A' || s.pInput[s.nCur + 30] != 'T' || s.pInput[s.nCur + 31] != 'I'
                         || s.pInput[s.nCur + 32] != 'O' || s.pInput[s.nCur + 33] != 'N' || s.pInput[s.nCur + 34] != '-' || s.pInput[s.nCur + 35] != 'R' || s.pInput[s.nCur + 36] != 'E' || s.pInput[s.nCur + 37] != 'F')
                        {
                            s.ExpectedTag("ACTIVATION-REASON-REPRESENTATION-REF");
                        }
                        // Moves past all 38 characters of "</ACTIVATION-REASON-REPRESENTATION-REF"
                        // before looking for '>'.
                        s.nCur += 38;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "CONTEXT-LIMITATION-REFS";

                // "<CONTEXT-LIMITATION-REFS" is 24 characters, so 25 are requested. The closing
                // check spans 25 characters and moves the cursor by 25.
                s.PrepareBlock(25);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'C' && s.pInput[s.nCur + 2] == 'O' && s.pInput[s.nCur + 3] == 'N' && s.pInput[s.nCur + 4] == 'T' && s.pInput[s.nCur + 5] == 'E'
                    && s.pInput[s.nCur + 6] == 'X' && s.pInput[s.nCur + 7] == 'T' && s.pInput[s.nCur + 8] == '-' && s.pInput[s.nCur + 9] == 'L' && s.pInput[s.nCur + 10] == 'I' && s.pInput[s.nCur + 11] == 'M' && s.pInput[s.nCur + 12] == 'I'
                    && s.pInput[s.nCur + 13] == 'T' && s.pInput[s.nCur + 14] == 'A' && s.pInput[s.nCur + 15] == 'T' && s.pInput[s.nCur + 16] == 'I' && s.pInput[s.nCur + 17] == 'O' && s.pInput[s.nCur + 18] == 'N'
                    && s.pInput[s.nCur + 19] == '-' && s.pInput[s.nCur + 20] == 'R' && s.pInput[s.nCur + 21] == 'E' && s.pInput[s.nCur + 22] == 'F' && s.pInput[s.nCur + 23] == 'S'
                    && s.IsAfterLastTextInput(24))
                {
                    s.nCur += 24;

                    item.m_CONTEXT_LIMITATION_REFS = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(26);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'C' || s.pInput[s.nCur + 3] != 'O' || s.pInput[s.nCur + 4] != 'N' || s.pInput[s.nCur + 5] != 'T' || s.pInput[s.nCur + 6] != 'E'
                         || s.pInput[s.nCur + 7] != 'X' || s.pInput[s.nCur + 8] != 'T' || s.pInput[s.nCur + 9] != '-' || s.pInput[s.nCur + 10] != 'L' || s.pInput[s.nCur + 11] != 'I' || s.pInput[s.nCur + 12] != 'M' || s.pInput[s.nCur + 13] != 'I'
                         || s.pInput[s.nCur + 14] != 'T' || s.pInput[s.nCur + 15] != 'A' || s.pInput[s.nCur + 16] != 'T' || s.pInput[s.nCur + 17] != 'I' || s.pInput[s.nCur + 18] != 'O' || s.pInput[s.nCur + 19] != 'N' || s.pInput[s.nCur + 20] != '-'
                         || s.pInput[s.nCur + 21] != 'R' || s.pInput[s.nCur + 22] != 'E' || s.pInput[s.nCur + 23] != 'F' || s.pInput[s.nCur + 24] != 'S')
                        {
                            s.ExpectedTag("CONTEXT-LIMITATION-REFS");
                        }
                        s.nCur += 25;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "DISABLED-IN-MODE-IREFS";

                // "<DISABLED-IN-MODE-IREFS" is 23 characters. It is tried after
                // CONTEXT-LIMITATION-REFS, so input that lists it first leaves
                // CONTEXT-LIMITATION-REFS unread here.
                s.PrepareBlock(24);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'D' && s.pInput[s.nCur + 2] == 'I' && s.pInput[s.nCur + 3] == 'S' && s.pInput[s.nCur + 4] == 'A' && s.pInput[s.nCur + 5] == 'B'
                    && s.pInput[s.nCur + 6] == 'L' && s.pInput[s.nCur + 7] == 'E' && s.pInput[s.nCur + 8] == 'D' && s.pInput[s.nCur + 9] == '-' && s.pInput[s.nCur + 10] == 'I' && s.pInput[s.nCur + 11] == 'N' && s.pInput[s.nCur + 12] == '-'
                    && s.pInput[s.nCur + 13] == 'M' && s.pInput[s.nCur + 14] == 'O' && s.pInput[s.nCur + 15] == 'D' && s.pInput[s.nCur + 16] == 'E' && s.pInput[s.nCur + 17] == '-' && s.pInput[s.nCur + 18] == 'I' && s.pInput[s.nCur + 19] == 'R'
                    && s.pInput[s.nCur + 20] == 'E' && s.pInput[s.nCur + 21] == 'F' && s.pInput[s.nCur + 22] == 'S'
                    && s.IsAfterLastTextInput(23))
                {
                    s.nCur += 23;

                    item.m_DISABLED_IN_MODE_IREFS = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(25);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'D' || s.pInput[s.nCur + 3] != 'I' || s.pInput[s.nCur + 4] != 'S' || s.pInput[s.nCur + 5] != 'A' || s.pInput[s.nCur + 6] != 'B'
                         || s.pInput[s.nCur + 7] != 'L' || s.pInput[s.nCur + 8] != 'E' || s.pInput[s.nCur + 9] != 'D' || s.pInput[s.nCur + 10] != '-' || s.pInput[s.nCur + 11] != 'I' || s.pInput[s.nCur + 12] != 'N' || s.pInput[s.nCur + 13] != '-'
                         || s.pInput[s.nCur + 14] != 'M' || s.pInput[s.nCur + 15] != 'O' || s.pInput[s.nCur + 16] != 'D' || s.pInput[s.nCur + 17] != 'E' || s.pInput[s.nCur + 18] != '-' || s.pInput[s.nCur + 19] != 'I' || s.pInput[s.nCur + 20] != 'R'
                         || s.pInput[s.nCur + 21] != 'E' || s.pInput[s.nCur + 22] != 'F' || s.pInput[s.nCur + 23] != 'S')
                        {
                            s.ExpectedTag("DISABLED-IN-MODE-IREFS");
                        }
                        s.nCur += 24;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "STARTS-ON-EVENT-REF";

                // "<STARTS-ON-EVENT-REF" is 20 characters, so 21 are requested; after a match the
                // cursor moves by 20, and by 21 for the closing form.
                s.PrepareBlock(21);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'S' && s.pInput[s.nCur + 2] == 'T' && s.pInput[s.nCur + 3] == 'A' && s.pInput[s.nCur + 4] == 'R' && s.pInput[s.nCur + 5] == 'T'
                    && s.pInput[s.nCur + 6] == 'S' && s.pInput[s.nCur + 7] == '-' && s.pInput[s.nCur + 8] == 'O' && s.pInput[s.nCur + 9] == 'N' && s.pInput[s.nCur + 10] == '-' && s.pInput[s.nCur + 11] == 'E' && s.pInput[s.nCur + 12] == 'V'
                    && s.pInput[s.nCur + 13] == 'E' && s.pInput[s.nCur + 14] == 'N' && s.pInput[s.nCur + 15] == 'T' && s.pInput[s.nCur + 16] == '-' && s.pInput[s.nCur + 17] == 'R' && s.pInput[s.nCur + 18] == 'E' && s.pInput[s.nCur + 19] == 'F'
                    && s.IsAfterLastTextInput(20))
                {
                    s.nCur += 20;

                    item.m_STARTS_ON_EVENT_REF = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(22);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'S' || s.pInput[s.nCur + 3] != 'T' || s.pInput[s.nCur + 4] != 'A' || s.pInput[s.nCur + 5] != 'R' || s.pInput[s.nCur + 6] != 'T'
                         || s.pInput[s.nCur + 7] != 'S' || s.pInput[s.nCur + 8] != '-' || s.pInput[s.nCur + 9] != 'O' || s.pInput[s.nCur + 10] != 'N' || s.pInput[s.nCur + 11] != '-' || s.pInput[s.nCur + 12] != 'E' || s.pInput[s.nCur + 13] != 'V'
                         || s.pInput[s.nCur + 14] != 'E' || s.pInput[s.nCur + 15] != 'N' || s.pInput[s.nCur + 16] != 'T' || s.pInput[s.nCur + 17] != '-' || s.pInput[s.nCur + 18] != 'R' || s.pInput[s.nCur + 19] != 'E' || s.pInput[s.nCur + 20] != 'F')
                        {
                            s.ExpectedTag("STARTS-ON-EVENT-REF");
                        }
                        s.nCur += 21;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "VARIATION-POINT";

                // "<VARIATION-POINT" is 16 characters. The child is read by VARIATION_POINT, and
                // its closing tag is checked over 17 characters.
                s.PrepareBlock(17);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'V' && s.pInput[s.nCur + 2] == 'A' && s.pInput[s.nCur + 3] == 'R' && s.pInput[s.nCur + 4] == 'I' && s.pInput[s.nCur + 5] == 'A'
                    && s.pInput[s.nCur + 6] == 'T' && s.pInput[s.nCur + 7] == 'I' && s.pInput[s.nCur + 8] == 'O' && s.pInput[s.nCur + 9] == 'N' && s.pInput[s.nCur + 10] == '-' && s.pInput[s.nCur + 11] == 'P' && s.pInput[s.nCur + 12] == 'O'
                    && s.pInput[s.nCur + 13] == 'I' && s.pInput[s.nCur + 14] == 'N' && s.pInput[s.nCur + 15] == 'T'
                    && s.IsAfterLastTextInput(16))
                {
                    s.nCur += 16;

                    item.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(18);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'V' || s.pInput[s.nCur + 3] != 'A' || s.pInput[s.nCur + 4] != 'R' || s.pInput[s.nCur + 5] != 'I' || s.pInput[s.nCur + 6] != 'A'
                         || s.pInput[s.nCur + 7] != 'T' || s.pInput[s.nCur + 8] != 'I' || s.pInput[s.nCur + 9] != 'O' || s.pInput[s.nCur + 10] != 'N' || s.pInput[s.nCur + 11] != '-' || s.pInput[s.nCur + 12] != 'P' || s.pInput[s.nCur + 13] != 'O'
                         || s.pInput[s.nCur + 14] != 'I' || s.pInput[s.nCur + 15] != 'N' || s.pInput[s.nCur + 16] != 'T')
                        {
                            s.ExpectedTag("VARIATION-POINT");
                        }
                        s.nCur += 17;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                s.nDepth--;

                s.SkipSpace();

                s.nDepth += 1;
                s.pszTags[s.nDepth] = "EVENT-SOURCE-REF";

                // EVENT-SOURCE-REF is the last child tried; anything after it is left for the
                // caller. "<EVENT-SOURCE-REF" is 17 characters, so 18 are requested.
                s.PrepareBlock(18);
                if (s.pInput[s.nCur] == '<' && s.pInput[s.nCur + 1] == 'E' && s.pInput[s.nCur + 2] == 'V' && s.pInput[s.nCur + 3] == 'E' && s.pInput[s.nCur + 4] == 'N' && s.pInput[s.nCur + 5] == 'T'
                    && s.pInput[s.nCur + 6] == '-' && s.pInput[s.nCur + 7] == 'S' && s.pInput[s.nCur + 8] == 'O' && s.pInput[s.nCur + 9] == 'U' && s.pInput[s.nCur + 10] == 'R' && s.pInput[s.nCur + 11] == 'C' && s.pInput[s.nCur + 12] == 'E'
                    && s.pInput[s.nCur + 13] == '-' && s.pInput[s.nCur + 14] == 'R' && s.pInput[s.nCur + 15] == 'E' && s.pInput[s.nCur + 16] == 'F'
                    && s.IsAfterLastTextInput(17))
                {
                    s.nCur += 17;

                    // Parsed by the combined reference class; its bScan result controls the
                    // closing-tag check below, in the same way as for each earlier child.
                    item.m_EVENT_SOURCE_REF = BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF.FromXml(s, out bool bScan);
                    if (bScan == true)
                    {
                        s.PrepareBlock(19);
                        if (s.pInput[s.nCur] != '<' || s.pInput[s.nCur + 1] != '/' || s.pInput[s.nCur + 2] != 'E' || s.pInput[s.nCur + 3] != 'V' || s.pInput[s.nCur + 4] != 'E' || s.pInput[s.nCur + 5] != 'N' || s.pInput[s.nCur + 6] != 'T'
                         || s.pInput[s.nCur + 7] != '-' || s.pInput[s.nCur + 8] != 'S' || s.pInput[s.nCur + 9] != 'O' || s.pInput[s.nCur + 10] != 'U' || s.pInput[s.nCur + 11] != 'R' || s.pInput[s.nCur + 12] != 'C' || s.pInput[s.nCur + 13] != 'E'
                         || s.pInput[s.nCur + 14] != '-' || s.pInput[s.nCur + 15] != 'R' || s.pInput[s.nCur + 16] != 'E' || s.pInput[s.nCur + 17] != 'F')
                        {
                            s.ExpectedTag("EVENT-SOURCE-REF");
                        }
                        s.nCur += 18;
                        if (s.pInput[s.nCur] == '>')
                        {
                            s.nCur++;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }
                    }
                }
                // After this, nDepth is back at the value it had on entry to the content branch.
                s.nDepth--;

                // Skips whitespace before the parent's closing tag, so the caller's check for the
                // '</' of this element starts on a tag character.
                s.SkipSpace();
            } // End Tag
            else
            {
                // Also skips whitespace after the '/>' path, so the cursor is in the same state
                // for the caller in both branches.
                s.SkipSpace();
            }
            // Returns the item with every field that was found; attributes and children that were
            // not present stay null.
            return item;
        }

        #endregion
    }

    //------------------------------------------------------------------------------------------------------------------
}
