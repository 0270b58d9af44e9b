/*
 * Writes and reads one SERVICE-INTERFACE-EVENT-MAPPING XML element. ToXml and ToXml_ write the S,
 * T and UUID attributes and up to ten child elements. FromXml and lfs rebuild the object from text
 * through a scanner that reads characters by raw pointer. Both directions use the three fields
 * declared here plus the fields inherited from ARIdentifiable; a null field is skipped on writing,
 * and an absent optional child leaves its field null on reading. lfs accepts the children only in
 * the fixed order ToXml_ writes them, and only SHORT-NAME is required.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_EVENT_MAPPING;
using System;
using System.Runtime.CompilerServices;
using ValreRex.ASLL;
using System.Xml;
using ValreRex.Xml.Helper;






#pragma warning disable CA1304
#pragma warning disable CA1305
#pragma warning disable CA1310
#pragma warning disable CA1707
#region ASLL
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the short-name fragments and the source and target event references to the inherited
    /// identifiable header. ToXml_ and lfs must keep the same child order, or written output will
    /// not parse back.
    /// </summary>
    public class SERVICE_INTERFACE_EVENT_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// The three fields declared here; each stays null when its child element is absent on
        /// reading and is skipped by ToXml_ when null.
        /// </summary>
        protected SERVICE_INTERFACE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SERVICE_INTERFACE_EVENT_MAPPINGSOURCE_EVENT_REF m_SOURCE_EVENT_REF;
        protected SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF m_TARGET_EVENT_REF;

        public SERVICE_INTERFACE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public SERVICE_INTERFACE_EVENT_MAPPINGSOURCE_EVENT_REF SOURCE_EVENT_REF 
        {
            get { return m_SOURCE_EVENT_REF; }
            set { m_SOURCE_EVENT_REF = value; }
        }
        public SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF TARGET_EVENT_REF 
        {
            get { return m_TARGET_EVENT_REF; }
            set { m_TARGET_EVENT_REF = value; }
        }

        
        /// <summary>
        /// Public writer. It runs the VToolbox require call, writes the element through ToXml_,
        /// then ends the line with CR LF. sTag is the element name to emit; sType is the type name
        /// the caller passes, and ToXml_ compares it to decide on xsi:type.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_(sbXml, sTag, sType);
            // ToXml_ leaves the cursor right after the end tag, so this line break is added only
            // on the public path.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and its attributes, then each non-null child in fixed order, then
        /// the end tag, and adds no trailing line break. m_S, m_T, m_UUID and the header fields are
        /// not declared in this class, so they come from ARIdentifiable.
        /// </summary>
        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag only: fixed counts, plus the tag length, plus 8
            // units per character of each present attribute value. For example, a 10-character tag
            // with only a 3-character T gives 5+10+5+0+5+24+8+0+31+12 = 100.
            int iLength
                = 5 + sTag.Length + 5 + (null == m_S ?    0 : m_S.Length * 8)
                                      + 5 + (null == m_T ?    0 : m_T.Length * 8)
                                      + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8)
                                     + 31 + 12;
            // Reserves the estimated room in the writer before any of the start tag is appended.
            sbXml.CheckSpace((uint) iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The attribute is written only when the caller's expected type differs from this
            // element's own type. Passing "SERVICE-INTERFACE-EVENT-MAPPING" writes a plain start
            // tag; any other sType adds the explicit xsi:type.
            if (sType != "SERVICE-INTERFACE-EVENT-MAPPING")
            {
                sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-EVENT-MAPPING\"");
            }
            // Each attribute is written only when its value is non-null, and its value passes
            // through AppendEscaped. An empty string is still written, as S="".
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
            // Closes the start tag and breaks the line, so the first child starts on a new line.
            sbXml.Append('>', '\r', '\n');

            // lfs throws MissingTag when SHORT-NAME is absent, so output meant to be read back by
            // lfs needs m_SHORT_NAME set.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                // This child's ToXml takes no type argument, unlike the header children around it.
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

            // The two event references come last, after all header children, which is the order
            // lfs expects.
            if (null != m_SOURCE_EVENT_REF)
            {
                // The type argument passed here is this class's name joined to the child name.
                m_SOURCE_EVENT_REF.ToXml(sbXml, "SOURCE-EVENT-REF", "SERVICE-INTERFACE-EVENT-MAPPINGSOURCE-EVENT-REF");
            }
            if (null != m_TARGET_EVENT_REF)
            {
                m_TARGET_EVENT_REF.ToXml(sbXml, "TARGET-EVENT-REF", "SERVICE-INTERFACE-EVENT-MAPPINGTARGET-EVENT-REF");
            }

            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is SERVICE-INTERFACE-EVENT-MAPPING and returns
        /// the filled object. Errors from lfs are thrown as XmlScanException, such as for a
        /// repeated attribute or a missing SHORT-NAME.
        /// </summary>
        public static SERVICE_INTERFACE_EVENT_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            #pragma warning disable CA2000
            // The scanner is given the source text, the expected root name and false. The CA2000
            // warning is silenced because disposal happens in the finally block below, not through
            // a using statement.
            var xs = new ARXmlScanner(sXml, "SERVICE-INTERFACE-EVENT-MAPPING", false);
            #pragma warning restore CA2000
            try
            {
                bool bScanEndTag;
                // lfs does all the parsing; the end-tag flag it reports is not used at this level.
                return lfs(xs, out bScanEndTag);
            }
            finally
            {
                ((IDisposable)xs).Dispose();
            }
        }

        /// <summary>
        /// Parses one element from a scanner already placed just after the tag name. First it loops
        /// over attributes until '&gt;' or '/&gt;'. If the element has content, it then tries each
        /// expected child once, in fixed order, with only whitespace skipped between them.
        /// bScanEndTag is true when the element has content, and the caller must then check and
        /// consume the matching end tag itself, as this method does for each child. The child
        /// parsers called here follow the same contract.
        /// </summary>
        internal static unsafe SERVICE_INTERFACE_EVENT_MAPPING lfs(ARXmlScanner s, out bool bScanEndTag)
        {
            var o = new SERVICE_INTERFACE_EVENT_MAPPING();
            // These flags detect an attribute given twice: the second occurrence throws
            // RepeatingTag instead of silently overwriting the first value.
            bool bHasS = false, bHasT = false, bHasUUID = false;
            for (;;)
            {
                s.ScanWhiteSpaces();
                // Makes at least five characters readable at s.i, the longest fixed text tested in
                // one step of this loop (the UUID name plus '='). Without it, the wide pointer
                // reads below could run past the buffer.
                s.CheckSpace(5);
                // CharLocation names the attribute currently being tested and is reset to null
                // once all attributes are read.
                s.CharLocation = "S";
                // Compares two UTF-16 characters in one 32-bit read against a packed constant. On
                // a match, the two characters are skipped and the S value is read.
                if (*((uint*)(s.pszSrc + s.i)) == 83u+(61u<<16))
                {
                    s.i += 2;
                    // S
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.RepeatingTag, "S", s.NodeStack);
                    }
                    // ScanFragment reads the attribute value that follows, starting after the name
                    // and '=' just skipped.
                    o.m_S = s.ScanFragment();
                    bHasS = true;
                }
                else
                {
                    s.CharLocation = "T";
                    // Same two-character packed test as above, this time for the T attribute.
                    if (*((uint*)(s.pszSrc + s.i)) == 84u+(61u<<16))
                    {
                        s.i += 2;
                        // T
                        if (bHasT)
                        {
                            throw new XmlScanException(
                                Error.RepeatingTag,
                                "T",
                                s.NodeStack);
                        }
                        o.m_T = s.ScanFragment();
                        bHasT = true;
                    }
                    else
                    {
                        s.CharLocation = "UUID";
                        // The single-character test on 'U' is a cheap first filter. The full test
                        // then XORs one 64-bit read of four characters with the packed name, ORs
                        // in the fifth character XORed with '=', and treats a result of zero as a
                        // match of all five characters.
                        if (*((ushort*) (s.pszSrc + s.i)) == 'U'
                         && (*((long*) (s.pszSrc + s.i)) ^ ((((uint) 'U') <<  0) | (((uint) 'U') << 16) | (((long) 'I') << 32) | (((long) 'D') << 48))
                          |  (uint) *((ushort*) (s.pszSrc + s.i + 4)) ^ ((uint) '=')) == 0)
                        {
                            s.i += 5;
                            // UUID
                            if (bHasUUID)
                            {
                                throw new XmlScanException(
                                    Error.RepeatingTag,
                                    "UUID",
                                    s.NodeStack);
                            }
                            o.m_UUID = s.ScanFragment();
                            bHasUUID = true;
                        }
                        else
                        {
                            // '>' or '/>' ends the attribute list. The second test reads the
                            // character after '/' only when the first is '/'.
                            if (*((ushort*) (s.pszSrc + s.i)) == '>'
                             || *((ushort*) (s.pszSrc + s.i)) == '/' && *((ushort*) (s.pszSrc + s.i + 1)) == '>')
                            {
                                break;
                            }
                            // Any other attribute, or one whose name only starts like S, T or UUID
                            // (for example, SX= fails the packed test), is skipped rather than
                            // rejected.
                            s.BypassUnknownNode();
                        }
                    }
                }
            }
            // Clears the attribute context so later errors are not reported against an attribute.
            s.CharLocation = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise the text is at '/' and IsScanToEndTag
            // decides the flag for the self-closing form.
            if (*((ushort*) (s.pszSrc + s.i)) == '>')
            {
                s.i += 1;
            }
            else
            {
                bScanEndTag = s.IsScanToEndTag();
            }
            if (bScanEndTag)
            {
                s.ScanWhiteSpaces();
                // Each child step pushes the expected child name onto the scanner's node stack
                // before testing and pops it afterwards. Exceptions pass s.NodeStack, so a failure
                // here reports SHORT-NAME as part of the path.
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "SHORT-NAME";
                // Room for "<SHORT-NAME", 11 characters, plus one more, before the wide reads
                // below.
                s.CheckSpace(12);
                // Matches '<' and the ten-character name using two 64-bit reads and one 32-bit
                // read, each XORed with packed characters and ORed together. IsEndOfTagName(11)
                // then makes sure the name ends there, so a longer name such as
                // "<SHORT-NAME-FRAGMENTS" is not taken for SHORT-NAME.
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'S'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'S') <<  0) | (((uint) 'H') << 16) | (((long) 'O') << 32) | (((long) 'R') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'T') <<  0) | (((uint) '-') << 16) | (((long) 'N') << 32) | (((long) 'A') << 48))
                  |  *((uint*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'M') <<  0) | (((uint) 'E') << 16))) == 0
                 && s.IsEndOfTagName(11u))
                {
                    // Only the name is skipped. The child parser starts right after it, just as
                    // lfs itself does, and reads the child's attributes and '>'.
                    s.i += 11; // <SHORT-NAME>
                    bool bShortNameEndTag;
                    // The out flag reports whether the child had content and so needs an explicit
                    // end tag here; a self-closing child leaves it false and the end-tag check is
                    // skipped.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        // "</SHORT-NAME" is 12 characters and '>' is the 13th, so 13 characters
                        // must be readable. A mismatch in any of them makes the ORed XOR result
                        // nonzero.
                        s.CheckSpace(13);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'S') << 0) | (((uint)'H') << 16) | (((long)'O') << 32) | (((long)'R') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'T') << 0) | (((uint)'-') << 16) | (((long)'N') << 32) | (((long)'A') << 48))
                            | *((uint*) (s.pszSrc + s.i + 10)) ^ ((((uint)'M') << 0) | (((uint)'E') << 16))) != 0)
                        {
                            s.ExpectingEndTag("SHORT-NAME");
                        }
                        // Skips the 12 characters of "</SHORT-NAME"; the next character must be
                        // '>'. Whitespace such as "</SHORT-NAME >" fails this test and goes to
                        // MissingEndTag.
                        s.i += 12;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if the next element is anything else,
                    // parsing stops here. Every later child is optional and its field stays null.
                    throw new XmlScanException(
                        Error.MissingTag,
                        "SHORT-NAME",
                        s.NodeStack);
                }
                // Pops SHORT-NAME and skips whitespace before pushing the next expected child. The
                // same pop, skip and push pattern separates every following step.
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "SHORT-NAME-FRAGMENTS";
                // Room for "<SHORT-NAME-FRAGMENTS", 21 characters, plus one; the five 64-bit reads
                // from offset 1 cover exactly the 20 name characters.
                s.CheckSpace(22);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'S'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'S') <<  0) | (((uint) 'H') << 16) | (((long) 'O') << 32) | (((long) 'R') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'T') <<  0) | (((uint) '-') << 16) | (((long) 'N') << 32) | (((long) 'A') << 48))
                  |  *((long*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'M') <<  0) | (((uint) 'E') << 16) | (((long) '-') << 32) | (((long) 'F') << 48))
                  |  *((long*) (s.pszSrc + s.i +13)) ^ ((((uint) 'R') <<  0) | (((uint) 'A') << 16) | (((long) 'G') << 32) | (((long) 'M') << 48))
                  |  *((long*) (s.pszSrc + s.i +17)) ^ ((((uint) 'E') <<  0) | (((uint) 'N') << 16) | (((long) 'T') << 32) | (((long) 'S') << 48))) == 0
                 && s.IsEndOfTagName(21u))
                {
                    // Positioned after the name; lfp parses the fragments child with the same
                    // end-tag flag contract.
                    s.i += 21; // <SHORT-NAME-FRAGMENTS>
                    bool bFragmentsEndTag;
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.lfp(s, out bFragmentsEndTag);
                    if (bFragmentsEndTag)
                    {
                        // "</SHORT-NAME-FRAGMENTS" is 22 characters, plus '>' gives 23.
                        s.CheckSpace(23);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'S') << 0) | (((uint)'H') << 16) | (((long)'O') << 32) | (((long)'R') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'T') << 0) | (((uint)'-') << 16) | (((long)'N') << 32) | (((long)'A') << 48))
                            | *((long*) (s.pszSrc + s.i +10)) ^ ((((uint)'M') << 0) | (((uint)'E') << 16) | (((long)'-') << 32) | (((long)'F') << 48))
                            | *((long*) (s.pszSrc + s.i +14)) ^ ((((uint)'R') << 0) | (((uint)'A') << 16) | (((long)'G') << 32) | (((long)'M') << 48))
                            | *((long*) (s.pszSrc + s.i +18)) ^ ((((uint)'E') << 0) | (((uint)'N') << 16) | (((long)'T') << 32) | (((long)'S') << 48))) != 0)
                        {
                            s.ExpectingEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.i += 22;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                // From here each optional child is tried once. If the next tag is not the expected
                // one, the step falls through, and that tag may still match a later step.
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters; two 64-bit reads cover 8 name characters and a
                // 16-bit read covers the ninth, 'E'.
                s.CheckSpace(11);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'L'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'L') <<  0) | (((uint) 'O') << 16) | (((long) 'N') << 32) | (((long) 'G') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) '-') <<  0) | (((uint) 'N') << 16) | (((long) 'A') << 32) | (((long) 'M') << 48))
                  |  (uint) *((ushort*) (s.pszSrc + s.i + 9)) ^ ((uint) 'E')) == 0
                 && s.IsEndOfTagName(10u))
                {
                    s.i += 10; // <LONG-NAME>
                    bool bLongNameEndTag;
                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        // "</LONG-NAME" is 11 characters plus '>' for 12, matching the skip of 11
                        // below.
                        s.CheckSpace(12);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'L') << 0) | (((uint)'O') << 16) | (((long)'N') << 32) | (((long)'G') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'-') << 0) | (((uint)'N') << 16) | (((long)'A') << 32) | (((long)'M') << 48))
                            | (uint) *((ushort*) (s.pszSrc + s.i + 10)) ^ ((uint) 'E')) != 0)
                        {
                            s.ExpectingEndTag("LONG-NAME");
                        }
                        s.i += 11;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "DESC";
                // "<DESC" is 5 characters; a single 64-bit read from offset 1 covers the whole
                // name.
                s.CheckSpace(6);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'D'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'D') <<  0) | (((uint) 'E') << 16) | (((long) 'S') << 32) | (((long) 'C') << 48))) == 0
                 && s.IsEndOfTagName(5u))
                {
                    s.i += 5; // <DESC>
                    bool bDescEndTag;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.CheckSpace(7);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'D') << 0) | (((uint)'E') << 16) | (((long)'S') << 32) | (((long)'C') << 48))) != 0)
                        {
                            s.ExpectingEndTag("DESC");
                        }
                        s.i += 6;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "CATEGORY";
                // "<CATEGORY" is 9 characters, covered by two 64-bit reads; IsEndOfTagName(9)
                // rejects longer names with the same prefix.
                s.CheckSpace(10);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'C'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'C') <<  0) | (((uint) 'A') << 16) | (((long) 'T') << 32) | (((long) 'E') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'G') <<  0) | (((uint) 'O') << 16) | (((long) 'R') << 32) | (((long) 'Y') << 48))) == 0
                 && s.IsEndOfTagName(9u))
                {
                    s.i += 9; // <CATEGORY>
                    bool bCategoryEndTag;
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.CheckSpace(11);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'C') << 0) | (((uint)'A') << 16) | (((long)'T') << 32) | (((long)'E') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'G') << 0) | (((uint)'O') << 16) | (((long)'R') << 32) | (((long)'Y') << 48))) != 0)
                        {
                            s.ExpectingEndTag("CATEGORY");
                        }
                        s.i += 10;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "ADMIN-DATA";
                // "<ADMIN-DATA" is 11 characters; the last two name characters come from a 32-bit
                // read at offset 9.
                s.CheckSpace(12);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'A'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'A') <<  0) | (((uint) 'D') << 16) | (((long) 'M') << 32) | (((long) 'I') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'N') <<  0) | (((uint) '-') << 16) | (((long) 'D') << 32) | (((long) 'A') << 48))
                  |  *((uint*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'T') <<  0) | (((uint) 'A') << 16))) == 0
                 && s.IsEndOfTagName(11u))
                {
                    s.i += 11; // <ADMIN-DATA>
                    bool bAdminDataEndTag;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.CheckSpace(13);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'A') << 0) | (((uint)'D') << 16) | (((long)'M') << 32) | (((long)'I') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'N') << 0) | (((uint)'-') << 16) | (((long)'D') << 32) | (((long)'A') << 48))
                            | *((uint*) (s.pszSrc + s.i + 10)) ^ ((((uint)'T') << 0) | (((uint)'A') << 16))) != 0)
                        {
                            s.ExpectingEndTag("ADMIN-DATA");
                        }
                        s.i += 12;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters, covered by three 64-bit reads of four
                // characters each.
                s.CheckSpace(14);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'I'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'I') <<  0) | (((uint) 'N') << 16) | (((long) 'T') << 32) | (((long) 'R') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'O') <<  0) | (((uint) 'D') << 16) | (((long) 'U') << 32) | (((long) 'C') << 48))
                  |  *((long*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'T') <<  0) | (((uint) 'I') << 16) | (((long) 'O') << 32) | (((long) 'N') << 48))) == 0
                 && s.IsEndOfTagName(13u))
                {
                    s.i += 13; // <INTRODUCTION>
                    bool bIntroductionEndTag;
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.CheckSpace(15);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'I') << 0) | (((uint)'N') << 16) | (((long)'T') << 32) | (((long)'R') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'O') << 0) | (((uint)'D') << 16) | (((long)'U') << 32) | (((long)'C') << 48))
                            | *((long*) (s.pszSrc + s.i +10)) ^ ((((uint)'T') << 0) | (((uint)'I') << 16) | (((long)'O') << 32) | (((long)'N') << 48))) != 0)
                        {
                            s.ExpectingEndTag("INTRODUCTION");
                        }
                        s.i += 14;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "ANNOTATIONS";
                // "<ANNOTATIONS" is 12 characters, combining two 64-bit reads, a 32-bit read and a
                // 16-bit read for the final 'S'.
                s.CheckSpace(13);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'A'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'A') <<  0) | (((uint) 'N') << 16) | (((long) 'N') << 32) | (((long) 'O') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'T') <<  0) | (((uint) 'A') << 16) | (((long) 'T') << 32) | (((long) 'I') << 48))
                  |  *((uint*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'O') <<  0) | (((uint) 'N') << 16))
                  |  (uint) *((ushort*) (s.pszSrc + s.i + 11)) ^ ((uint) 'S')) == 0
                 && s.IsEndOfTagName(12u))
                {
                    s.i += 12; // <ANNOTATIONS>
                    bool bAnnotationsEndTag;
                    // ANNOTATIONS is written by ToXml_ without a type argument, and it is read
                    // back here through ohw.
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.CheckSpace(14);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'A') << 0) | (((uint)'N') << 16) | (((long)'N') << 32) | (((long)'O') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'T') << 0) | (((uint)'A') << 16) | (((long)'T') << 32) | (((long)'I') << 48))
                            | *((uint*) (s.pszSrc + s.i + 10)) ^ ((((uint)'O') << 0) | (((uint)'N') << 16))
                            | (uint) *((ushort*) (s.pszSrc + s.i + 12)) ^ ((uint) 'S')) != 0)
                        {
                            s.ExpectingEndTag("ANNOTATIONS");
                        }
                        s.i += 13;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "SOURCE-EVENT-REF";
                // "<SOURCE-EVENT-REF" is 17 characters, covered by four 64-bit reads from offset
                // 1.
                s.CheckSpace(18);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'S'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'S') <<  0) | (((uint) 'O') << 16) | (((long) 'U') << 32) | (((long) 'R') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'C') <<  0) | (((uint) 'E') << 16) | (((long) '-') << 32) | (((long) 'E') << 48))
                  |  *((long*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'V') <<  0) | (((uint) 'E') << 16) | (((long) 'N') << 32) | (((long) 'T') << 48))
                  |  *((long*) (s.pszSrc + s.i +13)) ^ ((((uint) '-') <<  0) | (((uint) 'R') << 16) | (((long) 'E') << 32) | (((long) 'F') << 48))) == 0
                 && s.IsEndOfTagName(17u))
                {
                    s.i += 17; // <SOURCE-EVENT-REF>
                    bool bSourceEventRefEndTag;
                    // lfq parses the source reference child and reports through the flag whether
                    // its end tag must be checked here.
                    o.m_SOURCE_EVENT_REF = ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPINGSOURCE_EVENT_REF.lfq(s, out bSourceEventRefEndTag);
                    if (bSourceEventRefEndTag)
                    {
                        s.CheckSpace(19);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'S') << 0) | (((uint)'O') << 16) | (((long)'U') << 32) | (((long)'R') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'C') << 0) | (((uint)'E') << 16) | (((long)'-') << 32) | (((long)'E') << 48))
                            | *((long*) (s.pszSrc + s.i +10)) ^ ((((uint)'V') << 0) | (((uint)'E') << 16) | (((long)'N') << 32) | (((long)'T') << 48))
                            | *((long*) (s.pszSrc + s.i +14)) ^ ((((uint)'-') << 0) | (((uint)'R') << 16) | (((long)'E') << 32) | (((long)'F') << 48))) != 0)
                        {
                            s.ExpectingEndTag("SOURCE-EVENT-REF");
                        }
                        s.i += 18;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                s.iNodeStack--;
                s.ScanWhiteSpaces();
                s.iNodeStack++;
                s.asNodeStack[s.iNodeStack] = "TARGET-EVENT-REF";
                // Same length and layout as SOURCE-EVENT-REF: 17 characters and four 64-bit reads.
                s.CheckSpace(18);
                if (*((ushort*) (s.pszSrc + s.i)) == '<'
                 && *((ushort*) (s.pszSrc + s.i + 1)) == 'T'
                 && (*((long*) (s.pszSrc + s.i + 1)) ^ ((((uint) 'T') <<  0) | (((uint) 'A') << 16) | (((long) 'R') << 32) | (((long) 'G') << 48))
                  |  *((long*) (s.pszSrc + s.i + 5)) ^ ((((uint) 'E') <<  0) | (((uint) 'T') << 16) | (((long) '-') << 32) | (((long) 'E') << 48))
                  |  *((long*) (s.pszSrc + s.i + 9)) ^ ((((uint) 'V') <<  0) | (((uint) 'E') << 16) | (((long) 'N') << 32) | (((long) 'T') << 48))
                  |  *((long*) (s.pszSrc + s.i +13)) ^ ((((uint) '-') <<  0) | (((uint) 'R') << 16) | (((long) 'E') << 32) | (((long) 'F') << 48))) == 0
                 && s.IsEndOfTagName(17u))
                {
                    s.i += 17; // <TARGET-EVENT-REF>
                    bool bTargetEventRefEndTag;
                    // lfr parses the target reference child with the same end-tag flag contract.
                    o.m_TARGET_EVENT_REF = ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF.lfr(s, out bTargetEventRefEndTag);
                    if (bTargetEventRefEndTag)
                    {
                        s.CheckSpace(19);
                        if ((*((uint*) (s.pszSrc + s.i)) ^ ((((uint)'<') << 0) | (((uint)'/') << 16))
                            | *((long*) (s.pszSrc + s.i + 2)) ^ ((((uint)'T') << 0) | (((uint)'A') << 16) | (((long)'R') << 32) | (((long)'G') << 48))
                            | *((long*) (s.pszSrc + s.i + 6)) ^ ((((uint)'E') << 0) | (((uint)'T') << 16) | (((long)'-') << 32) | (((long)'E') << 48))
                            | *((long*) (s.pszSrc + s.i +10)) ^ ((((uint)'V') << 0) | (((uint)'E') << 16) | (((long)'N') << 32) | (((long)'T') << 48))
                            | *((long*) (s.pszSrc + s.i +14)) ^ ((((uint)'-') << 0) | (((uint)'R') << 16) | (((long)'E') << 32) | (((long)'F') << 48))) != 0)
                        {
                            s.ExpectingEndTag("TARGET-EVENT-REF");
                        }
                        s.i += 18;
                        if (*((ushort*) (s.pszSrc + s.i)) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                           s.MissingEndTag();
                        }
                    }
                }
                // After the last expected child, only whitespace is skipped. This element's own
                // end tag, or any child that did not match a step, is left at s.i for the caller,
                // which acts on bScanEndTag.
                s.iNodeStack--;
                s.ScanWhiteSpaces();
            }
            else
            {
                // Self-closing case: there are no children to read, so only trailing whitespace is
                // skipped.
                s.ScanWhiteSpaces();
            }

            // Fields for absent optional children are still null here, and ToXml_ skips null
            // fields when writing.
            return o;
        }
    }
}
#endregion
