/*
 * Reads and writes the IDSM-RATE-LIMITATION XML element for the IDSM_RATE_LIMITATION class. ToXml
 * wraps ToXml_into, which writes the start tag with the optional S, T, UUID and xsi:type
 * attributes, then the non-null children in a fixed order, then the end tag. FromXml(string) opens
 * an XmlScanner on the text and hands it to the scanner overload. That overload reads the
 * attributes in a loop, then reads each child in the same order the writer uses, matching tag
 * names by comparing raw 16-bit characters through pointer reads. The writer and the parser share
 * the element names and their sequence, so both sides must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_RATE_LIMITATION;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
// using ValreRex.Xml.Parser;  // XML Parser

namespace ValreRex.ASLL
{
    public partial class IDSM_RATE_LIMITATION : ARIdentifiable
    {
        /// <summary>
        /// Child element SHORT-NAME-FRAGMENTS; when null, ToXml_into omits it, and it stays null
        /// after FromXml if the element was absent.
        /// </summary>
        protected IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Content of MAX-EVENTS-IN-INTERVAL, written with the type name POSITIVE-INTEGER; null
        /// omits the element.
        /// </summary>
        protected POSITIVE_INTEGER                          m_MAX_EVENTS_IN_INTERVAL;
        /// <summary>
        /// Content of TIME-INTERVAL, written with the type name FLOAT; null omits the element.
        /// </summary>
        protected FLOAT                                     m_TIME_INTERVAL;

        #pragma warning disable 1591
        /// <summary>
        /// These properties read and write the fields directly with no checks, so assigning null
        /// removes that child from the next ToXml output.
        /// </summary>
        public IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public POSITIVE_INTEGER MAX_EVENTS_IN_INTERVAL { get { return m_MAX_EVENTS_IN_INTERVAL; } set { m_MAX_EVENTS_IN_INTERVAL = value; } }
        public FLOAT TIME_INTERVAL { get { return m_TIME_INTERVAL; } set { m_TIME_INTERVAL = value; } }
        #pragma warning restore 1591

        /// <summary>
        /// Ausgabe nach XML
        /// </summary>
        /// <param name="sbXml">In diesen XmlSream soll etwas geschrieben werden.</param>
        /// <param name="sTag">Tag-Name für das XML-Element</param>
        /// <param name="sType">Expliziter Typ</param>
        public override
            void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Code.NotUsed();

            // Writes the complete element, then appends CR LF after it so the next output begins
            // on a new line.
            ToXml_into(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the children and the end tag; sTag is the element name used for
        /// both tags, and sType is the type the caller expects, which decides whether xsi:type is
        /// written.
        /// </summary>
        internal void ToXml_into(XmlStreamWriter sbXml, string sTag, string sType)
        {
           // Rough character estimate for the start tag only: 5 on each side of the tag name, a
           // fixed overhead per attribute plus 8 times its length, then 20 and 12 more; children
           // are not counted. Example: a 20-character tag, S and T null and a 36-character UUID
           // give 5+20+5 + 5 + 5 + (8+288) + 20 + 12 = 368.
           int iNeed =
                  5 +  sTag.Length + 5
                + (5 + (m_S != null          ? m_S.Length * 8 : 0))
                + (5 + (m_T != null          ? m_T.Length * 8 : 0))
                + (8 + (m_UUID != null       ? m_UUID.Length * 8 : 0))
                + 20
                + 12;

            // The estimate is computed as int and passed to the writer as uint before anything is
            // appended.
            sbXml.Limit((uint)iNeed);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // A plain string comparison: sType "IDSM-RATE-LIMITATION" writes no extra attribute,
            // while any other value, null included, writes the xsi:type attribute with this
            // element's type.
            if (sType != "IDSM-RATE-LIMITATION")
            {
                sbXml.Append(" xsi:type=\"IDSM-RATE-LIMITATION\"");
            }
            // Each attribute is written only when its field is non-null; the value goes through
            // AppendEscaped, while the name and quotes are appended as they are.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this writer never emits the empty-element form; FromXml accepts both
            // forms.
            sbXml.Append(">\r\n");    // '\r', '\n'

            // Children follow the exact sequence FromXml expects, each skipped when null; the
            // third argument is the type name handed down, as sType is here.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child's writer, like the one for ANNOTATIONS, takes only the tag name and
                // no type name.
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
            if (m_MAX_EVENTS_IN_INTERVAL != null)
            {
                m_MAX_EVENTS_IN_INTERVAL.ToXml(sbXml, "MAX-EVENTS-IN-INTERVAL", "POSITIVE-INTEGER");
            }
            if (m_TIME_INTERVAL != null)
            {
                m_TIME_INTERVAL.ToXml(sbXml, "TIME-INTERVAL", "FLOAT");
            }

            // Closes with the same sTag that opened the element, so the caller's tag name governs
            // both ends.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Einlesen von einem String, der ein XML-Dokument enthält
        /// </summary>
        /// <param name="sXml">Dieser XML-String soll ausgewertet werden.</param>
        public static IDSM_RATE_LIMITATION FromXml(String sXml)
        {
            Code.NotUsed();
            // The scanner covers the whole string and is given the expected root name; the using
            // block disposes it whether parsing returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "IDSM-RATE-LIMITATION", false))
            {
                Boolean bScanEndTag;
                // The end-tag flag is not checked at this level; only the parsed object is
                // returned.
                IDSM_RATE_LIMITATION RES_value = FromXml(s, out bScanEndTag);
                return RES_value;
            }
        }

        /// <summary>
        /// Expects s to stand where the start tag's attributes begin. This is the same position the
        /// code below leaves for each child after matching '&lt;' and its name. Returns the filled
        /// object and sets bScanEndTag to false when the element was written as '/&gt;', telling
        /// the caller not to look for an end tag.
        /// </summary>
        internal static unsafe
            IDSM_RATE_LIMITATION FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            // Fields whose attributes or elements are absent keep their default values.
            IDSM_RATE_LIMITATION RES_value = new IDSM_RATE_LIMITATION();

            #region LOCALITIES of member variables
            // One flag per attribute, so a repeated S, T or UUID throws AttributeDoubly instead of
            // overwriting the earlier value.
            Boolean Single_S_done = false;
            Boolean Single_T_done = false;
            Boolean Single_UUID_done = false;
            #endregion

            #region SHORT_NAME and attribute scanner

            // Each pass recognizes one attribute, in any order, or stops at '>' or '/>'. Limit(5)
            // matches the widest test below, the UUID check, which reads five characters.
            for (Boolean bStop = false; !bStop; )
            {
                s.SkipWhiteSpace();

                s.Limit(5);
                // Name2 holds the attribute name currently being tested and is reset to null once
                // the loop ends.
                s.Name2 = "S";
                // The uint read compares two 16-bit characters in one step; on a match pos16 skips
                // both, and ScanAttributeValue reads from there.
                if (*(uint*)(s.pBuffer + s.pos16) == 3997779u) // S
                {
                    s.pos16 += 2;
                    if (Single_S_done)
                        throw new XmlScanException(Error.AttributeDoubly, "S", s.sContext);
                    RES_value.m_S = s.ScanAttributeValue();
                    Single_S_done = true;
                }
                else
                {
                    s.Name2 = "T";
                    if (*(uint*)(s.pBuffer + s.pos16) == 3997780u) // T
                    {
                        s.pos16 += 2;
                        if (Single_T_done)
                            throw new XmlScanException(Error.AttributeDoubly, "T", s.sContext);
                        RES_value.m_T = s.ScanAttributeValue();
                        Single_T_done = true;
                    }
                    else
                    {
                        s.Name2 = "UUID";
                        // The single-character test runs first, so because of && the 8-byte read
                        // happens only when the first character already fits. The long covers four
                        // characters, and the fifth must be '='.
                        if (s.pBuffer[s.pos16] == 'U' &&
                            *(long*)(s.pBuffer + s.pos16) == 19140611954507861 &&
                            (s.pBuffer[s.pos16 + 4] - '=') == 0)
                        {
                            // Skips the five compared characters, leaving the scanner at the
                            // value.
                            s.pos16 += 5;
                            if (Single_UUID_done)
                                throw new XmlScanException(Error.AttributeDoubly, "UUID", s.sContext);
                            RES_value.m_UUID = s.ScanAttributeValue();
                            Single_UUID_done = true;
                        }
                        else
                        {
                            // Anything that is neither a known attribute nor the end of the start
                            // tag goes to ScanErrorAux. Here '/>' is only detected, not consumed.
                            if (s.pBuffer[s.pos16] == '>' 
                             || (s.pBuffer[s.pos16] == '/' && s.pBuffer[s.pos16 + 1] == '>'))
                            {
                                break;
                            }
                            else
                            {
                                s.ScanErrorAux();
                            }
                        }
                    }
                }
            }
            s.Name2 = null;
            // Assumes content follows; only the empty-element branch below can change the flag to
            // false.
            bScanEndTag = true; 

        #endregion

            #region Scanning Start Tag Ende
            // The loop breaks only on '>' or '/>'. A '>' is consumed here, and in the other case
            // ScanEmptyElementEnd takes over, its result becoming the flag returned to the caller.
            if (s.pBuffer[s.pos16] == '>')
            {
                s.pos16++;      //  ">";
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            #endregion

            #region Scanning Elements
            // Children are tried in one fixed order, each at most once. SHORT-NAME is required,
            // while every later child is optional and leaves its field null when absent.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();

                // SHORT-NAME => IDENTIFIER  ( AnyURI ID )

                s.iProcDepth++;
                // iProcDepth and asProc act as a stack of element names being parsed. Each child
                // pushes its name here and pops it after its end tag, so the depth is back where
                // it started before the next child.
                s.asProc[s.iProcDepth] = "SHORT-NAME";
                // Twelve characters requested, the length of <SHORT-NAME>; the start test reads
                // eleven of them.
                s.Limit(12);
                // Matches only '<' and the name: offsets 0 to 10 through a char test, two
                // four-character longs and a two-character uint. The '>' is left for the child
                // parser, which, like this method, begins at the attribute position.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'S' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) == 23081287397408851 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) == 18296208496590932 &&
                    (long)*(uint*)(s.pBuffer + s.pos16 + 9) - 4522061 == 0)
                    && s.ArrayHasEnough(11))
                {
                    // Advances past the eleven compared characters, not past the '>'.
                    s.pos16 += 11; // "<SHORT-NAME>";
                    bool Res_m_SHORT_NAME;
                    // The child parser returns its object and whether an end tag still has to be
                    // consumed; false means the child was written as an empty element.
                    RES_value.m_SHORT_NAME = IDENTIFIER.FromXml(s, out Res_m_SHORT_NAME);
                    if (Res_m_SHORT_NAME)
                    {
                        // The end tag is checked with a uint over its first two characters
                        // followed by the start tag's name constants read one position later. All
                        // differences are OR-ed, so any single differing character makes the total
                        // nonzero and triggers ScanEndTagError.
                        s.Limit(13);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 23081287397408851 | *(long*)(s.pBuffer + s.pos16 + 6) - 18296208496590932 | (long)*(uint*)(s.pBuffer + s.pos16 + 10) - 4522061) != 0)
                            s.ScanEndTagError("SHORT-NAME");
                        // Skips the twelve compared characters. A '>' right after is consumed
                        // directly; otherwise ScanEndTagTail handles the rest of the tag.
                        s.pos16 += 12; // "</SHORT-NAME>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                else
                    throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.sContext);
                // Pops SHORT-NAME and skips whitespace so the next test starts on markup.
                s.iProcDepth--;
                s.SkipWhiteSpace();

                // SHORT-NAME-FRAGMENTS => IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS  ( Sequence, xsi:type=IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS)
                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "SHORT-NAME-FRAGMENTS";
                // The name test uses the SHORT-NAME constants for its first part and three more
                // longs for the rest: 21 characters compared, 22 requested.
                s.Limit(22);
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'S' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) == 23081287397408851 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) == 18296208496590932 &&
                    *(long*)(s.pBuffer + s.pos16 + 9) == 19703441647796301 &&
                    *(long*)(s.pBuffer + s.pos16 + 13) == 21673878153658450 &&
                    *(long*)(s.pBuffer + s.pos16 + 17) == 23362783849349189) &&
                    s.ArrayHasEnough(21))
                {
                    s.pos16 += 21; // "<SHORT-NAME-FRAGMENTS>";
                    bool Res_m_SHORT_NAME_FRAGMENTS;
                    // The same flag contract applies: the end tag is checked only when the
                    // fragments parser reports that one follows.
                    RES_value.m_SHORT_NAME_FRAGMENTS = IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS.FromXml(
                        s, out Res_m_SHORT_NAME_FRAGMENTS);
                    if (Res_m_SHORT_NAME_FRAGMENTS)
                    {
                        // Twenty-three characters cover the end tag including its '>'; the
                        // comparison reads the first 22.
                        s.Limit(23);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) |
                           *(long*)(s.pBuffer + s.pos16 + 2) - 23081287397408851 |
                           *(long*)(s.pBuffer + s.pos16 + 6) - 18296208496590932 |
                           *(long*)(s.pBuffer + s.pos16 + 10) - 19703441647796301 |
                           *(long*)(s.pBuffer + s.pos16 + 14) - 21673878153658450 |
                           *(long*)(s.pBuffer + s.pos16 + 18) - 23362783849349189) != 0)
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        s.pos16 += 22; // "</SHORT-NAME-FRAGMENTS>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();

                // LONG-NAME => MULTILANGUAGE-LONG-NAME  ( Sequence, Single)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "LONG-NAME";
                s.Limit(11);
                // Ten characters compared: a char test, two longs and a final 'E'; the '>' after
                // them is left to MULTILANGUAGE_LONG_NAME.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'L' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) == 19985058359083084 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 21673852384706605 == 0 &&
                    (s.pBuffer[s.pos16 + 9] - 'E') == 0)
                    && s.ArrayHasEnough(10))
                {
                    s.pos16 += 10; // "<LONG-NAME>";
                    bool Res_m_LONG_NAME;
                    RES_value.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out Res_m_LONG_NAME);
                    if (Res_m_LONG_NAME)
                    {
                        s.Limit(12);
                        // Same end-tag scheme: the leading uint, the two name longs shifted by
                        // one, and the trailing 'E' at offset 10.
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 19985058359083084 | *(long*)(s.pBuffer + s.pos16 + 6) - 21673852384706605 | (s.pBuffer[s.pos16 + 10] - 'E')) != 0)
                            s.ScanEndTagError("LONG-NAME");
                        s.pos16 += 11; // "</LONG-NAME>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // DESC => MULTI-LANGUAGE-OVERVIEW-PARAGRAPH  ( Sequence, Repeatable)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "DESC";
                s.Limit(6);
                // After '<', a single long covers the remaining four compared characters, so pos16
                // advances by five.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'D' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 18859179926421572 == 0)
                    && s.ArrayHasEnough(5))
                {
                    s.pos16 += 5; // "<DESC>";
                    bool Res_m_DESC;
                    RES_value.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out Res_m_DESC);
                    if (Res_m_DESC)
                    {
                        s.Limit(7);
                        // Only a uint and one long are needed for the seven-character end tag; the
                        // final '>' is handled below.
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 18859179926421572) != 0)
                            s.ScanEndTagError("DESC");
                        s.pos16 += 6; // "</DESC>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // CATEGORY => CATEGORY_STRING  ( Sequence, Single)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "CATEGORY";
                s.Limit(10);
                // '<' plus two longs cover nine characters; CATEGORY is optional like every child
                // after SHORT-NAME.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'C' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 19422134174548035 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 25051625119744071 == 0)
                    && s.ArrayHasEnough(9))
                {
                    s.pos16 += 9; // "<CATEGORY>";
                    bool Res_m_CATEGORY;
                    RES_value.m_CATEGORY = CATEGORY_STRING.FromXml(s, out Res_m_CATEGORY);
                    if (Res_m_CATEGORY)
                    {
                        s.Limit(11);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 19422134174548035 | *(long*)(s.pBuffer + s.pos16 + 6) - 25051625119744071) != 0)
                            s.ScanEndTagError("CATEGORY");
                        s.pos16 += 10; // "</CATEGORY>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // ADMIN-DATA => ADMIN_DATA  ( Sequence, xsi:type=ADMIN_DATA)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "ADMIN-DATA";
                s.Limit(12);
                // Two longs and a uint match the eleven characters before '>'; the type's full
                // name is used because ADMIN_DATA is also the name of an inherited field in scope.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'A' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 20548004016816193 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 18296165546917966 == 0 &&
                    (long)*(uint*)(s.pBuffer + s.pos16 + 9) - 4259924 == 0)
                    && s.ArrayHasEnough(11))
                {
                    s.pos16 += 11; // "<ADMIN-DATA>";
                    bool Res_m_ADMIN_DATA;
                    RES_value.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out Res_m_ADMIN_DATA);
                    if (Res_m_ADMIN_DATA)
                    {
                        s.Limit(13);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) |
                           *(long*)(s.pBuffer + s.pos16 + 2) - 20548004016816193 |
                           *(long*)(s.pBuffer + s.pos16 + 6) - 18296165546917966 |
                           (long)*(uint*)(s.pBuffer + s.pos16 + 10) - 4259924) != 0)
                            s.ScanEndTagError("ADMIN-DATA");
                        s.pos16 += 12; // "</ADMIN-DATA>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // INTRODUCTION => DOCUMENTATION_BLOCK  ( Sequence, Single)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "INTRODUCTION";
                s.Limit(14);
                // Three longs after '<' cover thirteen characters, the longest fixed name test
                // before MAX-EVENTS-IN-INTERVAL.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'I' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 23081308872638537 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 18859188516290639 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 9) - 21955387490631764 == 0)
                    && s.ArrayHasEnough(13))
                {
                    s.pos16 += 13; // "<INTRODUCTION>";
                    bool Res_m_INTRODUCTION;
                    RES_value.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out Res_m_INTRODUCTION);
                    if (Res_m_INTRODUCTION)
                    {
                        s.Limit(15);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 23081308872638537 | *(long*)(s.pBuffer + s.pos16 + 6) - 18859188516290639 | *(long*)(s.pBuffer + s.pos16 + 10) - 21955387490631764) != 0)
                            s.ScanEndTagError("INTRODUCTION");
                        s.pos16 += 14; // "</INTRODUCTION>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // ANNOTATIONS => ANNOTATIONS  ( Sequence, Single)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "ANNOTATIONS";
                s.Limit(13);
                // Two longs, a uint and a final 'S' cover the twelve characters after which pos16
                // stands on the '>'.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'A' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 22236858172702785 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 20548034081390676 == 0 &&
                    (long)*(uint*)(s.pBuffer + s.pos16 + 9) - 5111887 == 0 &&
                    (s.pBuffer[s.pos16 + 11] - 'S') == 0)
                    && s.ArrayHasEnough(12))
                {
                    s.pos16 += 12; // "<ANNOTATIONS>";
                    bool Res_m_ANNOTATIONS;
                    RES_value.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out Res_m_ANNOTATIONS);
                    if (Res_m_ANNOTATIONS)
                    {
                        s.Limit(14);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 22236858172702785 | *(long*)(s.pBuffer + s.pos16 + 6) - 20548034081390676 | (long)*(uint*)(s.pBuffer + s.pos16 + 10) - 5111887 | (s.pBuffer[s.pos16 + 12] - 'S')) != 0)
                            s.ScanEndTagError("ANNOTATIONS");
                        s.pos16 += 13; // "</ANNOTATIONS>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // MAX-EVENTS-IN-INTERVAL => POSITIVE_INTEGER   ( Sequence, xsi:type=POSITIVE_INTEGER)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "MAX-EVENTS-IN-INTERVAL";
                s.Limit(24);
                // Five longs and a uint check 23 characters, so Limit(24) is requested first for
                // the full start tag.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'M' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 12666751913361485 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 21955344541810757 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 9) - 20547866578845780 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 13) - 21955361718992974 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 17) - 24207200188956756 == 0 &&
                    (long)*(uint*)(s.pBuffer + s.pos16 + 21) - 4980801 == 0)
                    && s.ArrayHasEnough(23))
                {
                    s.pos16 += 23; // "<MAX-EVENTS-IN-INTERVAL>";
                    bool Res_m_MAX_EVENTS_IN_INTERVAL;
                    // POSITIVE_INTEGER.FromXml parses the element's content; this code only
                    // matches the tags around it.
                    RES_value.m_MAX_EVENTS_IN_INTERVAL = POSITIVE_INTEGER.FromXml(s, out Res_m_MAX_EVENTS_IN_INTERVAL);
                    if (Res_m_MAX_EVENTS_IN_INTERVAL)
                    {
                        s.Limit(25);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) |
                           *(long*)(s.pBuffer + s.pos16 + 2) - 12666751913361485 |
                           *(long*)(s.pBuffer + s.pos16 + 6) - 21955344541810757 |
                           *(long*)(s.pBuffer + s.pos16 + 10) - 20547866578845780 |
                           *(long*)(s.pBuffer + s.pos16 + 14) - 21955361718992974 |
                           *(long*)(s.pBuffer + s.pos16 + 18) - 24207200188956756 |
                           (long)*(uint*)(s.pBuffer + s.pos16 + 22) - 4980801) != 0)
                            s.ScanEndTagError("MAX-EVENTS-IN-INTERVAL");
                        s.pos16 += 24; // "</MAX-EVENTS-IN-INTERVAL>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;
                s.SkipWhiteSpace();


                // TIME-INTERVAL => FLOAT   ( Sequence, xsi:type=FLOAT)

                s.iProcDepth++;
                s.asProc[s.iProcDepth] = "TIME-INTERVAL";
                s.Limit(15);
                // Three longs plus a trailing 'L' check fourteen characters; TIME-INTERVAL is the
                // last child this parser tries.
                if ((s.pBuffer[s.pos16] == '<' &&
                    s.pBuffer[s.pos16 + 1] == 'T' &&
                    *(long*)(s.pBuffer + s.pos16 + 1) - 19422104110301268 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 5) - 23644233055928365 == 0 &&
                    *(long*)(s.pBuffer + s.pos16 + 9) - 18296242858754117 == 0 &&
                    (s.pBuffer[s.pos16 + 13] - 'L') == 0)
                    && s.ArrayHasEnough(14))
                {
                    s.pos16 += 14; // "<TIME-INTERVAL>";
                    bool Res_m_TIME_INTERVAL;
                    // FLOAT.FromXml parses the content and reports through the flag whether its
                    // end tag follows.
                    RES_value.m_TIME_INTERVAL = FLOAT.FromXml(s, out Res_m_TIME_INTERVAL);
                    if (Res_m_TIME_INTERVAL)
                    {
                        s.Limit(16);
                        if (
                          (((long)*(uint*)(s.pBuffer + s.pos16) - 3080252) | *(long*)(s.pBuffer + s.pos16 + 2) - 19422104110301268 | *(long*)(s.pBuffer + s.pos16 + 6) - 23644233055928365 | *(long*)(s.pBuffer + s.pos16 + 10) - 18296242858754117 | (s.pBuffer[s.pos16 + 14] - 'L')) != 0)
                            s.ScanEndTagError("TIME-INTERVAL");
                        s.pos16 += 15; // "</TIME-INTERVAL>";

                        if (s.pBuffer[s.pos16] == '>')
                        {
                            s.pos16++;  // ">"
                        }
                        else
                        {
                            s.ScanEndTagTail();
                        }
                    }
                }
                s.iProcDepth--;


                // Whitespace after the last child is skipped, so the caller's end-tag comparison
                // starts on the next markup.
                s.SkipWhiteSpace();

            } // if
            else
            {
                // Empty element: no children are read, but the following whitespace is still
                // skipped so both branches leave the scanner in the same state.
                s.SkipWhiteSpace();
            }
            #endregion

            // Returned even when the element held only attributes or nothing at all.
            return RES_value;
        }
    }
}
