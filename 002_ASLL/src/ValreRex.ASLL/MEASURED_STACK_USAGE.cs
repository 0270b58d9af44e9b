/*
 * Reads and writes one MEASURED-STACK-USAGE element as XML text. ToXml and ToXmlImpl write the
 * start tag with the S, T and UUID attributes, then each non-null child in a fixed order, and hand
 * each child to that child's own ToXml. FromXml wraps a string in the scanner and calls
 * FromXmlImpl. FromXmlImpl reads the attributes in a loop, then looks for each child in the same
 * fixed order by comparing raw UTF-16 characters at the scanner's offset in 16-, 32- and 64-bit
 * pieces, and hands each child's body to that type's FromXmlImpl. Every step advances the
 * scanner's offset, tag stack and current-attribute name, which all steps share. SHORT-NAME is the
 * only child whose absence raises an error, and an out flag tells the caller whether a separate
 * closing tag still has to be matched.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MEASURED_STACK_USAGE : ARIdentifiable
    {
        #region members

        /// <summary>
        /// Every child member starts as null. ToXmlImpl writes a child element only when its member
        /// is non-null, and FromXmlImpl leaves a member null when the element is not at its
        /// expected position. Null therefore means an absent element in both directions.
        /// </summary>
        protected MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;
        /// <summary>
        /// The type and the property share the name HARDWARE_CONFIGURATION, as SOFTWARE_CONTEXT and
        /// VARIATION_POINT do. FromXmlImpl calls the parsers of these types with the full
        /// ValreRex.ASLL prefix.
        /// </summary>
        protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
        protected MEASURED_STACK_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;
        protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// The three consumption values are all read by POSITIVE_INTEGER.FromXmlImpl and written
        /// with the POSITIVE-INTEGER type name. Nothing in this class compares them, so values are
        /// kept exactly as read, whatever their relation to each other.
        /// </summary>
        protected POSITIVE_INTEGER m_AVERAGE_MEMORY_CONSUMPTION;
        protected POSITIVE_INTEGER m_MAXIMUM_MEMORY_CONSUMPTION;
        protected POSITIVE_INTEGER m_MINIMUM_MEMORY_CONSUMPTION;
        /// <summary>
        /// TEST_PATTERN is the last child in both the writer and the reader. After it is read, only
        /// whitespace is skipped before control goes back to the caller.
        /// </summary>
        protected STRING m_TEST_PATTERN;

        #endregion members

        #region properties

        /// <summary>
        /// The properties expose the protected fields directly, with no checks. Assigning null
        /// removes that element from the next ToXml output.
        /// </summary>
        public MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// The written type names of this reference and of HW_ELEMENT_REF join the element name and
        /// the child name with no separator, as in MEASURED-STACK-USAGEEXECUTABLE-ENTITY-REF.
        /// </summary>
        public MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF
        {
            get { return m_EXECUTABLE_ENTITY_REF; }
            set { m_EXECUTABLE_ENTITY_REF = value; }
        }

        public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
        {
            get { return m_HARDWARE_CONFIGURATION; }
            set { m_HARDWARE_CONFIGURATION = value; }
        }

        public MEASURED_STACK_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
        {
            get { return m_HW_ELEMENT_REF; }
            set { m_HW_ELEMENT_REF = value; }
        }

        public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
        {
            get { return m_SOFTWARE_CONTEXT; }
            set { m_SOFTWARE_CONTEXT = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public POSITIVE_INTEGER AVERAGE_MEMORY_CONSUMPTION
        {
            get { return m_AVERAGE_MEMORY_CONSUMPTION; }
            set { m_AVERAGE_MEMORY_CONSUMPTION = value; }
        }

        public POSITIVE_INTEGER MAXIMUM_MEMORY_CONSUMPTION
        {
            get { return m_MAXIMUM_MEMORY_CONSUMPTION; }
            set { m_MAXIMUM_MEMORY_CONSUMPTION = value; }
        }

        public POSITIVE_INTEGER MINIMUM_MEMORY_CONSUMPTION
        {
            get { return m_MINIMUM_MEMORY_CONSUMPTION; }
            set { m_MINIMUM_MEMORY_CONSUMPTION = value; }
        }

        public STRING TEST_PATTERN
        {
            get { return m_TEST_PATTERN; }
            set { m_TEST_PATTERN = value; }
        }

        #endregion properties

        #region Serialize

        /// <summary>
        /// sTag is the element name to write and sType is the type name the caller expects at this
        /// position. The method runs the runtime check, writes the element through ToXmlImpl, then
        /// ends the line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The runtime check runs before any character reaches sbXml, so the writer is
            // untouched if it fails by throwing.
            XmlRuntime.Check();
            ToXmlImpl(sbXml, sTag, sType);
            // Only this public wrapper adds the carriage return and line feed after the closing
            // tag. ToXmlImpl stops right after WriteEndTag.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, each present child and the closing tag, in that
        /// order. Each child gets its element name and, for most children, its XML type name;
        /// SHORT-NAME-FRAGMENTS and ANNOTATIONS are called with the element name only.
        /// </summary>
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the start tag and closing tag as fixed counts for punctuation plus eight
            // characters per attribute character. Example: sTag "MEASURED-STACK-USAGE" (20
            // characters), S and T null and a 36-character UUID give 5+20+5+0+5+0+8+288+20+12 =
            // 363. Child elements are not counted in this sum; each child's ToXml is passed the
            // same writer.
            int bufsiz = 
                5 +  //  <
                sTag.Length + 
                5 +  //  xsi:
                (m_S is null ? 0 : m_S.Length * 8) + 
                5 +
                (m_T is null ? 0 : m_T.Length * 8) + 
                8 +                                //   UUID=
                (m_UUID is null ? 0 : m_UUID.Length * 8) + 
                20 +  //  </MEASURED-STACK-USAGE>
                12;   //  extra buffer
            // The estimate is passed to the writer's XmlCheck as an unsigned value before the
            // first character of the start tag is written.
            sbXml.XmlCheck((uint)bufsiz);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // An xsi:type attribute names the real type only when the caller's expected type
            // differs. If sType is already MEASURED-STACK-USAGE (an exact, case-sensitive match),
            // no type attribute is written.
            if (sType != "MEASURED-STACK-USAGE") sbXml.Write(" xsi:type=\"MEASURED-STACK-USAGE\"");
            // Each attribute is written only when its value is non-null. The value goes through
            // WriteXMLString between double quotes. S, T and UUID are written in that fixed order.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteXMLString(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteXMLString(m_T); sbXml.Write('"'); }
            if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteXMLString(m_UUID); sbXml.Write('"'); }
            // Closes the start tag and begins a new line. The first child, or the closing tag when
            // every child is null, therefore starts on its own line.
            sbXml.Write('>', '\r', '\n');
            // This child order must match the reading order in FromXmlImpl, which checks for each
            // child once, at one fixed position. A child written earlier or later than that
            // position would not match its check when read back.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // This overload takes only the element name; no type name is passed for the fragments.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The children from here on use the fields declared in this class. Their order is
            // EXECUTABLE-ENTITY-REF, HARDWARE-CONFIGURATION, HW-ELEMENT-REF, SOFTWARE-CONTEXT,
            // VARIATION-POINT, the three consumption values, then TEST-PATTERN.
            if (m_EXECUTABLE_ENTITY_REF != null) m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "MEASURED-STACK-USAGEEXECUTABLE-ENTITY-REF");
            if (m_HARDWARE_CONFIGURATION != null) m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
            if (m_HW_ELEMENT_REF != null) m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "MEASURED-STACK-USAGEHW-ELEMENT-REF");
            if (m_SOFTWARE_CONTEXT != null) m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_AVERAGE_MEMORY_CONSUMPTION != null) m_AVERAGE_MEMORY_CONSUMPTION.ToXml(sbXml, "AVERAGE-MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
            if (m_MAXIMUM_MEMORY_CONSUMPTION != null) m_MAXIMUM_MEMORY_CONSUMPTION.ToXml(sbXml, "MAXIMUM-MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
            if (m_MINIMUM_MEMORY_CONSUMPTION != null) m_MINIMUM_MEMORY_CONSUMPTION.ToXml(sbXml, "MINIMUM-MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
            if (m_TEST_PATTERN != null) m_TEST_PATTERN.ToXml(sbXml, "TEST-PATTERN", "STRING");
            // WriteEndTag is given the same sTag as the start tag. The two tags therefore agree
            // even when the caller writes this element under another name.
            sbXml.WriteEndTag(sTag);
        }

        #endregion Serialize

        #region Deserialize

        /// <summary>
        /// Parses a whole XML string whose root is expected to be MEASURED-STACK-USAGE and returns
        /// a new instance. The closing-tag flag that FromXmlImpl reports is not used here.
        /// </summary>
        public static MEASURED_STACK_USAGE FromXml(string sXml)
        {
            XmlRuntime.Check();
            // The scanner is built over sXml with the expected root name and false. The using
            // block disposes it once FromXmlImpl returns or throws.
            using (var d = new XmlStreamReader(sXml, "MEASURED-STACK-USAGE", false))
            {
                bool bScanEndTag;
                // bScanEndTag exists only to satisfy the out parameter and is discarded.
                return FromXmlImpl(d, out bScanEndTag);
            }
        }

        /// <summary>
        /// As the child calls below show, the caller has already consumed the "&lt;" and the tag
        /// name, so the offset sits at the start of the attribute list. The method fills a new
        /// object from the attributes and children. It sets bScanEndTag so the caller knows whether
        /// a closing tag follows, and this method applies the same rule to each child it reads.
        /// </summary>
        internal static unsafe MEASURED_STACK_USAGE FromXmlImpl(XmlStreamReader s,
            out bool bScanEndTag)
        {
            // The result starts with every member null; a member is assigned only when its
            // attribute or element is found.
            var result = new MEASURED_STACK_USAGE();

            // One flag per known attribute lets the loop reject a second S, T or UUID with
            // duplicateAttrib.
            bool fS = false;
            bool fT = false;
            bool fUUID = false;

            // Runs once per attribute and leaves only when the next non-space character is '>' or
            // the pair "/>". Any attribute that is not S, T or UUID, including xsi:type, goes to
            // skipAttribute. Attributes may therefore come in any order, and unknown ones are
            // passed over.
            for(;;)
            {
                s.SkipWhitespace();
                // Asks for 5 characters of look-ahead. That is the widest test in the loop:
                // "UUID=" spans offsets 0 to 4.
                s.XmlCheck(5);
                // m_sCurrentAttribute holds the name of the attribute being tried. It is updated
                // before each test and set back to null once the attribute list ends.
                s.m_sCurrentAttribute = "S";
                // Reads two UTF-16 characters as one 32-bit value. The constant holds 'S' in the
                // low half and '=' in the high half, which is the memory order of the text S= on a
                // little-endian machine. Only the compact form matches: "S =" with a space fails
                // every test here and is handed to skipAttribute.
                if (*(UInt32*)(s.m_lpsz + s.iOffset) == ((UInt32)'S' | (UInt32)'=' << 16))
                {
                    // Steps over the two characters S and '=', so getTextFromXml starts right
                    // after the equals sign.
                    s.iOffset += 2;
                    // The duplicate check runs before the value is read. The exception reports the
                    // scanner's current line, which is the line of the repeated attribute.
                    if (fS) throw new XmlScanException(Error.duplicateAttrib, "S", s.m_iLine);
                    result.m_S = s.getTextFromXml();
                    fS = true;
                }
                else
                {
                    s.m_sCurrentAttribute = "T";
                    // Same two-character test as for S, with 'T' in the low half.
                    if (*(UInt32*)(s.m_lpsz + s.iOffset) == ((UInt32)'T' | (UInt32)'=' << 16))
                    {
                        s.iOffset += 2;
                        if (fT) throw new XmlScanException(Error.duplicateAttrib, "T", s.m_iLine);
                        result.m_T = s.getTextFromXml();
                        fT = true;
                    }
                    else
                    {
                        s.m_sCurrentAttribute = "UUID";
                        // The 16-bit compare rejects anything that does not start with 'U' before
                        // the wider reads. The 64-bit read then checks the four characters of
                        // UUID, and a separate read checks for '=' at the fifth character.
                        if (*((UInt16*)(s.m_lpsz + s.iOffset)) == 'U' &&
                                    *((UInt64*)(s.m_lpsz + s.iOffset)) == ((UInt64)'U' | (UInt64)'U' << 16 | (UInt64)'I' << 32 | (UInt64)'D' << 48) &&
                                    *((UInt16*)(s.m_lpsz + s.iOffset + 4)) == '=')
                        {
                            // Skips the five characters U, U, I, D and '=' before the value is
                            // read.
                            s.iOffset += 5;
                            if (fUUID) throw new XmlScanException(Error.duplicateAttrib, "UUID", s.m_iLine);
                            result.m_UUID = s.getTextFromXml();
                            fUUID = true;
                        }
                        else if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>' ||
                            (*(UInt16*)(s.m_lpsz + s.iOffset) == '/' && *(UInt16*)(s.m_lpsz + s.iOffset + 1) == '>'))
                            break;
                        else
                            s.skipAttribute();
                    }
                }
            }

            s.m_sCurrentAttribute = null;
            // True is the default for the plain '>' case; only the other branch can change it.
            bScanEndTag = true;   // default
            // The loop has stopped at '>' or "/>". A plain '>' is stepped over here. Otherwise
            // skipCloseBracket consumes the rest, and its return value decides whether a body and
            // closing tag follow.
            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>') s.iOffset++; else bScanEndTag = s.skipCloseBracket();
            // Children are read only when the element has a body. A self-closing element comes
            // back with every child null and no missingElement check, so SHORT-NAME is required
            // only when the element has a separate closing tag.
            if (bScanEndTag)
            {  
                    // Whitespace between elements is skipped before each child test, so the '<'
                    // compare lands on the tag itself.
                    s.SkipWhitespace();
                    // Each child block pushes its element name on the scanner's tag stack before
                    // trying to match and pops it after. For optional children this leaves the
                    // stack depth unchanged whether or not the element was present. XmlCheck(12)
                    // covers offsets 0 to 11.
                    s.m_sTagStack[++s.m_iTagStack] = "SHORT-NAME"; s.XmlCheck(12);
                    // Matches "<SHORT-NAME" piece by piece: '<' at 0, a quick first-letter test at
                    // 1, SHOR at 1 to 4, T-NA at 5 to 8 and ME at 9 to 10. IsTagNameEnd(11) then
                    // examines the character after the name. This keeps "<SHORT-NAME-FRAGMENTS",
                    // whose character at offset 11 is '-', from being taken for this element.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'S' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'S' | (UInt64)'H' << 16 | (UInt64)'O' << 32 | (UInt64)'R' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'T' | (UInt64)'-' << 16 | (UInt64)'N' << 32 | (UInt64)'A' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt32)'M' | (UInt32)'E' << 16) &&
                        s.IsTagNameEnd(11))
                    {
                        // Moves past the 11 characters of "<SHORT-NAME", leaving the child parser
                        // at its own attribute list, the same position this method starts from.
                        s.iOffset += 11;
                        bool bScanEndTag1;
                        // IDENTIFIER parses the short-name body. bScanEndTag1 tells this method
                        // whether a separate closing tag must be matched next.
                        result.m_SHORT_NAME = IDENTIFIER.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            // 13 characters: "</SHORT-NAME" is 12, and the '>' test reads the one
                            // after it.
                            s.XmlCheck(13);
                            // Compares "</" as one 32-bit value, then SHOR, T-NA and ME. Any
                            // mismatch is passed to ScanEndTagError with the expected name.
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'S' | (UInt64)'H' << 16 | (UInt64)'O' << 32 | (UInt64)'R' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'T' | (UInt64)'-' << 16 | (UInt64)'N' << 32 | (UInt64)'A' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt32)'M' | (UInt32)'E' << 16))
                                        s.ScanEndTagError("SHORT-NAME");
                            // Steps over all 12 characters of "</SHORT-NAME".
                            s.iOffset += 12;
                            // A '>' directly after the name is consumed here; anything else at
                            // that position is left to skipEndBracket.
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    else throw new XmlScanException(Error.missingElement, "SHORT-NAME", s.m_iLine);
                    // Popped only when SHORT-NAME was found. When it is missing, missingElement is
                    // thrown with the current line just before this point.
                    s.m_iTagStack--;

                    // Every child from here on is optional. If its start tag is not at the current
                    // position, the member stays null and the next child is tried at the same
                    // offset.
                    s.SkipWhitespace();
                    // 22 characters: '<', the 20-character name SHORT-NAME-FRAGMENTS, and the
                    // character that IsTagNameEnd(21) examines.
                    s.m_sTagStack[++s.m_iTagStack] = "SHORT-NAME-FRAGMENTS"; s.XmlCheck(22);
                    // The pieces at offsets 1, 5, 9, 13 and 17 spell SHOR, T-NA, ME-F, RAGM and
                    // ENTS. The first two also match "<SHORT-NAME", so only the later pieces tell
                    // the two elements apart.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'S' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'S' | (UInt64)'H' << 16 | (UInt64)'O' << 32 | (UInt64)'R' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'T' | (UInt64)'-' << 16 | (UInt64)'N' << 32 | (UInt64)'A' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'-' << 32 | (UInt64)'F' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'R' | (UInt64)'A' << 16 | (UInt64)'G' << 32 | (UInt64)'M' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'E' | (UInt64)'N' << 16 | (UInt64)'T' << 32 | (UInt64)'S' << 48) &&
                        s.IsTagNameEnd(21))
                    {
                        // Skips '<' plus the 20-character name.
                        s.iOffset += 21;
                        bool bScanEndTag1;
                        // The fragments type specific to this element parses the body, and
                        // ToXmlImpl writes it back without a type name.
                        result.m_SHORT_NAME_FRAGMENTS = MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            // 23 characters: "</" plus the name is 22, plus the bracket test.
                            s.XmlCheck(23);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'S' | (UInt64)'H' << 16 | (UInt64)'O' << 32 | (UInt64)'R' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'T' | (UInt64)'-' << 16 | (UInt64)'N' << 32 | (UInt64)'A' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'-' << 32 | (UInt64)'F' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'R' | (UInt64)'A' << 16 | (UInt64)'G' << 32 | (UInt64)'M' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'E' | (UInt64)'N' << 16 | (UInt64)'T' << 32 | (UInt64)'S' << 48))
                                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                            s.iOffset += 22;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    // Pops SHORT-NAME-FRAGMENTS whether or not the element was present.
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // LONG-NAME has 9 characters. XmlCheck(11) covers '<', the name, and the
                    // character that IsTagNameEnd(10) examines.
                    s.m_sTagStack[++s.m_iTagStack] = "LONG-NAME"; s.XmlCheck(11);
                    // LONG and -NAM come from 64-bit reads at offsets 1 and 5, and a single 16-bit
                    // read checks the final 'E' at 9.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'L' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'L' | (UInt64)'O' << 16 | (UInt64)'N' << 32 | (UInt64)'G' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'-' | (UInt64)'N' << 16 | (UInt64)'A' << 32 | (UInt64)'M' << 48) &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 9]) == 'E' &&
                        s.IsTagNameEnd(10))
                    {
                        s.iOffset += 10;
                        bool bScanEndTag1;
                        // MULTILANGUAGE_LONG_NAME parses the body, which ToXmlImpl writes with the
                        // type name MULTILANGUAGE-LONG-NAME.
                        result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            // "</LONG-NAME" is 11 characters, plus one for the bracket test,
                            // giving 12.
                            s.XmlCheck(12);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'L' | (UInt64)'O' << 16 | (UInt64)'N' << 32 | (UInt64)'G' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'-' | (UInt64)'N' << 16 | (UInt64)'A' << 32 | (UInt64)'M' << 48) ||
                                *(UInt16*)(&s.m_lpsz[s.iOffset + 10]) != 'E')
                                            s.ScanEndTagError("LONG-NAME");
                            s.iOffset += 11;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // DESC fits in one 64-bit read at offset 1. XmlCheck(6) covers '<', the four
                    // letters and the terminator test at 5.
                    s.m_sTagStack[++s.m_iTagStack] = "DESC"; s.XmlCheck(6);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'D' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'D' | (UInt64)'E' << 16 | (UInt64)'S' << 32 | (UInt64)'C' << 48) &&
                        s.IsTagNameEnd(5))
                    {
                        s.iOffset += 5;
                        bool bScanEndTag1;
                        // The DESC body is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching
                        // the type name ToXmlImpl writes for this child.
                        result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(7);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'D' | (UInt64)'E' << 16 | (UInt64)'S' << 32 | (UInt64)'C' << 48))
                                            s.ScanEndTagError("DESC");
                            s.iOffset += 6;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // CATEGORY is 8 characters, read as CATE and GORY. XmlCheck(10) covers '<',
                    // the name and the terminator at 9.
                    s.m_sTagStack[++s.m_iTagStack] = "CATEGORY"; s.XmlCheck(10);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'C' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'C' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'G' | (UInt64)'O' << 16 | (UInt64)'R' << 32 | (UInt64)'Y' << 48) &&
                        s.IsTagNameEnd(9))
                    {
                        s.iOffset += 9;
                        bool bScanEndTag1;
                        result.m_CATEGORY = CATEGORY_STRING.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(11);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'C' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'G' | (UInt64)'O' << 16 | (UInt64)'R' << 32 | (UInt64)'Y' << 48))
                                            s.ScanEndTagError("CATEGORY");
                            s.iOffset += 10;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    s.m_sTagStack[++s.m_iTagStack] = "ADMIN-DATA"; s.XmlCheck(12);
                    // ADMIN-DATA starts with 'A', like ANNOTATIONS and AVERAGE-MEMORY-CONSUMPTION.
                    // The first-letter test passes for all three, and the 64-bit read of ADMI,
                    // ANNO or AVER decides.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'A' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'A' | (UInt64)'D' << 16 | (UInt64)'M' << 32 | (UInt64)'I' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'N' | (UInt64)'-' << 16 | (UInt64)'D' << 32 | (UInt64)'A' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt32)'T' | (UInt32)'A' << 16) &&
                        s.IsTagNameEnd(11))
                    {
                        s.iOffset += 11;
                        bool bScanEndTag1;
                        // The parser is named with its full ValreRex.ASLL prefix, and ToXmlImpl
                        // writes this child with the type name ADMIN-DATA.
                        result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(13);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'A' | (UInt64)'D' << 16 | (UInt64)'M' << 32 | (UInt64)'I' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'N' | (UInt64)'-' << 16 | (UInt64)'D' << 32 | (UInt64)'A' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt32)'T' | (UInt32)'A' << 16))
                                            s.ScanEndTagError("ADMIN-DATA");
                            s.iOffset += 12;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // INTRODUCTION is 12 characters, read as INTR, ODUC and TION. XmlCheck(14)
                    // adds '<' and the terminator test.
                    s.m_sTagStack[++s.m_iTagStack] = "INTRODUCTION"; s.XmlCheck(14);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'I' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'I' | (UInt64)'N' << 16 | (UInt64)'T' << 32 | (UInt64)'R' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'O' | (UInt64)'D' << 16 | (UInt64)'U' << 32 | (UInt64)'C' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'T' | (UInt64)'I' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48) &&
                        s.IsTagNameEnd(13))
                    {
                        s.iOffset += 13;
                        bool bScanEndTag1;
                        // DOCUMENTATION_BLOCK parses the body, matching the DOCUMENTATION-BLOCK
                        // type name written by ToXmlImpl.
                        result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(15);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'I' | (UInt64)'N' << 16 | (UInt64)'T' << 32 | (UInt64)'R' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'O' | (UInt64)'D' << 16 | (UInt64)'U' << 32 | (UInt64)'C' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'T' | (UInt64)'I' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48))
                                            s.ScanEndTagError("INTRODUCTION");
                            s.iOffset += 14;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // ANNOTATIONS is 11 characters, read as ANNO, TATI, ON and S, with
                    // IsTagNameEnd(12) after them. XmlCheck(13) covers offsets 0 to 12.
                    s.m_sTagStack[++s.m_iTagStack] = "ANNOTATIONS"; s.XmlCheck(13);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'A' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'A' | (UInt64)'N' << 16 | (UInt64)'N' << 32 | (UInt64)'O' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'T' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt32)'O' | (UInt32)'N' << 16) &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 11]) == 'S' &&
                        s.IsTagNameEnd(12))
                    {
                        s.iOffset += 12;
                        bool bScanEndTag1;
                        // ANNOTATIONS is written back without a type name, like
                        // SHORT-NAME-FRAGMENTS.
                        result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(14);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'A' | (UInt64)'N' << 16 | (UInt64)'N' << 32 | (UInt64)'O' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'T' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt32)'O' | (UInt32)'N' << 16) ||
                                *(UInt16*)(&s.m_lpsz[s.iOffset + 12]) != 'S')
                                                s.ScanEndTagError("ANNOTATIONS");
                            s.iOffset += 13;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // EXECUTABLE-ENTITY-REF is 21 characters: five 64-bit pieces and a final 'F'.
                    // With '<' and the terminator this needs 23 characters of look-ahead.
                    s.m_sTagStack[++s.m_iTagStack] = "EXECUTABLE-ENTITY-REF"; s.XmlCheck(23);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'E' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'E' | (UInt64)'X' << 16 | (UInt64)'E' << 32 | (UInt64)'C' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'U' | (UInt64)'T' << 16 | (UInt64)'A' << 32 | (UInt64)'B' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'L' | (UInt64)'E' << 16 | (UInt64)'-' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'N' | (UInt64)'T' << 16 | (UInt64)'I' << 32 | (UInt64)'T' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'Y' | (UInt64)'-' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 21]) == 'F' &&
                        s.IsTagNameEnd(22))
                    {
                        s.iOffset += 22;
                        bool bScanEndTag1;
                        // The reference type specific to this element parses the body. A closing
                        // tag, when flagged, is matched with 24 characters of look-ahead.
                        result.m_EXECUTABLE_ENTITY_REF = MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(24);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'E' | (UInt64)'X' << 16 | (UInt64)'E' << 32 | (UInt64)'C' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'U' | (UInt64)'T' << 16 | (UInt64)'A' << 32 | (UInt64)'B' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'L' | (UInt64)'E' << 16 | (UInt64)'-' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'N' | (UInt64)'T' << 16 | (UInt64)'I' << 32 | (UInt64)'T' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'Y' | (UInt64)'-' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) ||
                                *(UInt16*)(&s.m_lpsz[s.iOffset + 22]) != 'F')
                                            s.ScanEndTagError("EXECUTABLE-ENTITY-REF");
                            s.iOffset += 23;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // HARDWARE-CONFIGURATION is 22 characters, the second longest name here. The
                    // start test needs 24 characters and the closing test 25.
                    s.m_sTagStack[++s.m_iTagStack] = "HARDWARE-CONFIGURATION"; s.XmlCheck(24);
                    // HW-ELEMENT-REF also starts with 'H'. Both pass the first-letter test, and
                    // the 64-bit read at offset 1, HARD against HW-E, tells them apart.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'H' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'H' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'D' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'W' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'-' | (UInt64)'C' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'F' | (UInt64)'I' << 16 | (UInt64)'G' << 32 | (UInt64)'U' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'R' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 21]) == ((UInt32)'O' | (UInt32)'N' << 16) &&
                        s.IsTagNameEnd(23))
                    {
                        s.iOffset += 23;
                        bool bScanEndTag1;
                        result.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(25);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'H' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'D' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'W' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'-' | (UInt64)'C' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'F' | (UInt64)'I' << 16 | (UInt64)'G' << 32 | (UInt64)'U' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'R' | (UInt64)'A' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 22]) != ((UInt32)'O' | (UInt32)'N' << 16))
                                                s.ScanEndTagError("HARDWARE-CONFIGURATION");
                            // Steps over "</" plus the 22-character name.
                            s.iOffset += 24;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // HW-ELEMENT-REF is 14 characters. XmlCheck(16) covers '<', the name and the
                    // terminator at 15.
                    s.m_sTagStack[++s.m_iTagStack] = "HW-ELEMENT-REF"; s.XmlCheck(16);
                    // Pieces HW-E, LEME, NT-R and EF; a 32-bit read covers the last two
                    // characters.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'H' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'H' | (UInt64)'W' << 16 | (UInt64)'-' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'L' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'N' | (UInt64)'T' << 16 | (UInt64)'-' << 32 | (UInt64)'R' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt32)'E' | (UInt32)'F' << 16) &&
                        s.IsTagNameEnd(15))
                    {
                        s.iOffset += 15;
                        bool bScanEndTag1;
                        result.m_HW_ELEMENT_REF = MEASURED_STACK_USAGEHW_ELEMENT_REF.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(17);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'H' | (UInt64)'W' << 16 | (UInt64)'-' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'L' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'N' | (UInt64)'T' << 16 | (UInt64)'-' << 32 | (UInt64)'R' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt32)'E' | (UInt32)'F' << 16))
                                        s.ScanEndTagError("HW-ELEMENT-REF");
                            s.iOffset += 16;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // SOFTWARE-CONTEXT is 16 characters, read as SOFT, WARE, -CON and TEXT, so
                    // XmlCheck(18) is needed.
                    s.m_sTagStack[++s.m_iTagStack] = "SOFTWARE-CONTEXT"; s.XmlCheck(18);
                    // SHORT-NAME also starts with 'S'. The 64-bit read of SOFT against SHOR keeps
                    // the two apart.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'S' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'S' | (UInt64)'O' << 16 | (UInt64)'F' << 32 | (UInt64)'T' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'W' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'-' | (UInt64)'C' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'X' << 32 | (UInt64)'T' << 48) &&
                        s.IsTagNameEnd(17))
                    {
                        s.iOffset += 17;
                        bool bScanEndTag1;
                        result.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(19);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'S' | (UInt64)'O' << 16 | (UInt64)'F' << 32 | (UInt64)'T' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'W' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'E' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'-' | (UInt64)'C' << 16 | (UInt64)'O' << 32 | (UInt64)'N' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'X' << 32 | (UInt64)'T' << 48))
                                            s.ScanEndTagError("SOFTWARE-CONTEXT");
                            s.iOffset += 18;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // VARIATION-POINT is 15 characters: three 64-bit pieces, the 32-bit IN and a
                    // final 'T'. XmlCheck(17) covers them plus '<' and the terminator.
                    s.m_sTagStack[++s.m_iTagStack] = "VARIATION-POINT"; s.XmlCheck(17);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'V' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'V' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'I' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'A' | (UInt64)'T' << 16 | (UInt64)'I' << 32 | (UInt64)'O' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'N' | (UInt64)'-' << 16 | (UInt64)'P' << 32 | (UInt64)'O' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt32)'I' | (UInt32)'N' << 16) &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 15]) == 'T' &&
                        s.IsTagNameEnd(16))
                    {
                        s.iOffset += 16;
                        bool bScanEndTag1;
                        result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(18);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'V' | (UInt64)'A' << 16 | (UInt64)'R' << 32 | (UInt64)'I' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'A' | (UInt64)'T' << 16 | (UInt64)'I' << 32 | (UInt64)'O' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'N' | (UInt64)'-' << 16 | (UInt64)'P' << 32 | (UInt64)'O' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt32)'I' | (UInt32)'N' << 16) ||
                                *(UInt16*)(&s.m_lpsz[s.iOffset + 16]) != 'T')
                                                s.ScanEndTagError("VARIATION-POINT");
                            s.iOffset += 17;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // AVERAGE-MEMORY-CONSUMPTION is the longest name here at 26 characters. The
                    // start test needs 28 characters and the closing test 29.
                    s.m_sTagStack[++s.m_iTagStack] = "AVERAGE-MEMORY-CONSUMPTION"; s.XmlCheck(28);
                    // Six 64-bit pieces and a final 32-bit ON cover the name. IsTagNameEnd(27)
                    // tests the character right after it.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'A' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'A' | (UInt64)'V' << 16 | (UInt64)'E' << 32 | (UInt64)'R' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'A' | (UInt64)'G' << 16 | (UInt64)'E' << 32 | (UInt64)'-' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 21]) == ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 25]) == ((UInt32)'O' | (UInt32)'N' << 16) &&
                        s.IsTagNameEnd(27))
                    {
                        s.iOffset += 27;
                        bool bScanEndTag1;
                        // The same POSITIVE_INTEGER parser is used for all three consumption
                        // values, so they accept the same text.
                        result.m_AVERAGE_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(29);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'A' | (UInt64)'V' << 16 | (UInt64)'E' << 32 | (UInt64)'R' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'A' | (UInt64)'G' << 16 | (UInt64)'E' << 32 | (UInt64)'-' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 22]) != ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 26]) != ((UInt32)'O' | (UInt32)'N' << 16))
                                                s.ScanEndTagError("AVERAGE-MEMORY-CONSUMPTION");
                            s.iOffset += 28;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // MAXIMUM-MEMORY-CONSUMPTION has the same 26-character length as AVERAGE,
                    // giving the same 28 and 29 look-ahead counts.
                    s.m_sTagStack[++s.m_iTagStack] = "MAXIMUM-MEMORY-CONSUMPTION"; s.XmlCheck(28);
                    // MINIMUM also starts with 'M'. Only the 64-bit piece at offset 1, MAXI
                    // against MINI, differs, because both names end in MUM-MEMORY-CONSUMPTION.
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'M' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'M' | (UInt64)'A' << 16 | (UInt64)'X' << 32 | (UInt64)'I' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'M' | (UInt64)'U' << 16 | (UInt64)'M' << 32 | (UInt64)'-' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 21]) == ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 25]) == ((UInt32)'O' | (UInt32)'N' << 16) &&
                        s.IsTagNameEnd(27))
                    {
                        s.iOffset += 27;
                        bool bScanEndTag1;
                        result.m_MAXIMUM_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(29);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'M' | (UInt64)'A' << 16 | (UInt64)'X' << 32 | (UInt64)'I' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'M' | (UInt64)'U' << 16 | (UInt64)'M' << 32 | (UInt64)'-' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 22]) != ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 26]) != ((UInt32)'O' | (UInt32)'N' << 16))
                                                s.ScanEndTagError("MAXIMUM-MEMORY-CONSUMPTION");
                            s.iOffset += 28;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // Reading order here is average, maximum, minimum, the same order ToXmlImpl
                    // writes them.
                    s.m_sTagStack[++s.m_iTagStack] = "MINIMUM-MEMORY-CONSUMPTION"; s.XmlCheck(28);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'M' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'M' | (UInt64)'I' << 16 | (UInt64)'N' << 32 | (UInt64)'I' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'M' | (UInt64)'U' << 16 | (UInt64)'M' << 32 | (UInt64)'-' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 13]) == ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 17]) == ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 21]) == ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) &&
                        *(UInt32*)(&s.m_lpsz[s.iOffset + 25]) == ((UInt32)'O' | (UInt32)'N' << 16) &&
                        s.IsTagNameEnd(27))
                    {
                        s.iOffset += 27;
                        bool bScanEndTag1;
                        result.m_MINIMUM_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(29);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'M' | (UInt64)'I' << 16 | (UInt64)'N' << 32 | (UInt64)'I' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'M' | (UInt64)'U' << 16 | (UInt64)'M' << 32 | (UInt64)'-' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'M' | (UInt64)'E' << 16 | (UInt64)'M' << 32 | (UInt64)'O' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 14]) != ((UInt64)'R' | (UInt64)'Y' << 16 | (UInt64)'-' << 32 | (UInt64)'C' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 18]) != ((UInt64)'O' | (UInt64)'N' << 16 | (UInt64)'S' << 32 | (UInt64)'U' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 22]) != ((UInt64)'M' | (UInt64)'P' << 16 | (UInt64)'T' << 32 | (UInt64)'I' << 48) ||
                                *(UInt32*)(&s.m_lpsz[s.iOffset + 26]) != ((UInt32)'O' | (UInt32)'N' << 16))
                                                s.ScanEndTagError("MINIMUM-MEMORY-CONSUMPTION");
                            s.iOffset += 28;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    s.m_iTagStack--;

                    s.SkipWhitespace();
                    // TEST-PATTERN is 12 characters, read as TEST, -PAT and TERN. XmlCheck(14)
                    // adds '<' and the terminator test.
                    s.m_sTagStack[++s.m_iTagStack] = "TEST-PATTERN"; s.XmlCheck(14);
                    if (*(UInt16*)(&s.m_lpsz[s.iOffset]) == '<' &&
                        *(UInt16*)(&s.m_lpsz[s.iOffset + 1]) == 'T' &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 1]) == ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'S' << 32 | (UInt64)'T' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 5]) == ((UInt64)'-' | (UInt64)'P' << 16 | (UInt64)'A' << 32 | (UInt64)'T' << 48) &&
                        *(UInt64*)(&s.m_lpsz[s.iOffset + 9]) == ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'R' << 32 | (UInt64)'N' << 48) &&
                        s.IsTagNameEnd(13))
                    {
                        s.iOffset += 13;
                        bool bScanEndTag1;
                        // The STRING parser is named with its ValreRex.ASLL prefix, and ToXmlImpl
                        // writes this child with the type name STRING.
                        result.m_TEST_PATTERN = ValreRex.ASLL.STRING.FromXmlImpl(s, out bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.XmlCheck(15);
                            if (*(UInt32*)(&s.m_lpsz[s.iOffset]) != ((UInt32)'<' | (UInt32)'/' << 16) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 2]) != ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'S' << 32 | (UInt64)'T' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 6]) != ((UInt64)'-' | (UInt64)'P' << 16 | (UInt64)'A' << 32 | (UInt64)'T' << 48) ||
                                *(UInt64*)(&s.m_lpsz[s.iOffset + 10]) != ((UInt64)'T' | (UInt64)'E' << 16 | (UInt64)'R' << 32 | (UInt64)'N' << 48))
                                            s.ScanEndTagError("TEST-PATTERN");
                            s.iOffset += 14;
                            if (*(UInt16*)(s.m_lpsz + s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.skipEndBracket();
                    }   }
                    // The last pop returns the tag stack to the depth it had on entry.
                    s.m_iTagStack--;

                    // Leaves the offset at the first non-space character after the last child
                    // read, where the caller expects this element's closing tag. An element not
                    // matched by any test above is still at this position when the caller makes
                    // that check.
                    s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // Returns the new object; every attribute or child that was not found is still null.
            return result;
        }

        #endregion  Deserialize
    }
}
