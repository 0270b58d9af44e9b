/*
 * Reads and writes one DATA-TRANSFORMATION-SET XML element for the ValreRex.ASLL model, holding
 * three attributes, a required SHORT-NAME and a series of optional child elements. ToXml and
 * ToXmlImpl write the element through an XmlStreamWriter: the attributes first, then every
 * non-null child in a fixed sequence, then the closing tag. FromXml builds an instance from text.
 * It reads attributes in a loop, then tries each child tag once, in the same sequence the writer
 * emits, by comparing the raw UTF-16 buffer at the scanner's current index. Each child's own
 * FromXml parses its content, and the scanner's index, skip state and parent-name stack are shared
 * and advanced across all of these calls.
 */
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_SET;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds fragment, variation-point and transformation child lists to the identifiable base. S,
    /// T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are
    /// inherited fields, but this class writes and reads them itself.
    /// </summary>
    public class DATA_TRANSFORMATION_SET : ARIdentifiable
    {
        /// <summary>
        /// Optional child; when null, ToXmlImpl writes no SHORT-NAME-FRAGMENTS element, and FromXml
        /// leaves it null if the tag is absent.
        /// </summary>
        protected DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child; it is written and read after ANNOTATIONS and before
        /// DATA-TRANSFORMATIONS.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Optional child; it is written and read after VARIATION-POINT.
        /// </summary>
        protected DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS m_DATA_TRANSFORMATIONS;
        /// <summary>
        /// Optional child and the last one in both the write and the read sequence.
        /// </summary>
        protected DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS m_TRANSFORMATION_TECHNOLOGYS;

        /// <summary>
        /// Plain accessor with no validation; assigning null drops the element from the next ToXml
        /// output.
        /// </summary>
        public DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS DATA_TRANSFORMATIONS
        {
            get { return m_DATA_TRANSFORMATIONS; }
            set { m_DATA_TRANSFORMATIONS = value; }
        }

        public DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS TRANSFORMATION_TECHNOLOGYS
        {
            get { return m_TRANSFORMATION_TECHNOLOGYS; }
            set { m_TRANSFORMATION_TECHNOLOGYS = value; }
        }

        /// <summary>
        /// Public entry for writing. After the asserts, the element is written by ToXmlImpl and
        /// followed by a carriage return and line feed, so consecutive elements start on new lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            System.Diagnostics.Debug.Assert(sTag != null);
            System.Diagnostics.Debug.Assert(sType != null);
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.AppendChar('\u000D', '\u000A');
        }

        /// <summary>
        /// Writes the open tag with attributes, each non-null child through its own ToXml, and the
        /// close tag. Callers nesting this element inside a parent call this directly, without the
        /// trailing line break that ToXml adds.
        /// </summary>
        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example of the estimate passed to the writer: with sTag
            // "DATA-TRANSFORMATION-SET" (length 23), S and T null and a 3-character UUID, the sum
            // is 5+23 + 5 + 5 + 8+24 + 23 + 12 = 105. Each non-null string adds 8 per character.
            int iAttributesLength = 5 + sTag.Length + // for <sTag
                                    5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + // for S=m_S
                                    5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + // for T=m_T
                                    8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + // for UUID=m_UUID
                                    23 + // for / xsi:type="DATA-TRANSFORMATION-SET"
                                    12; // for >

            // The estimate is cast to uint before it is handed to the writer. It is never
            // negative, because every term is a length or a positive constant.
            sbXml.AppendWhiteSpaceIfLengthGtZero((uint)iAttributesLength);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type. This lets a derived type appear where a base type is declared,
            // while the common case stays short.
            if (sType != @"DATA-TRANSFORMATION-SET")
                sbXml.AppendString(@" xsi:type=""DATA-TRANSFORMATION-SET""");
            // Attribute values go through AppendEscaped, so quotes or markup in S, T or UUID do
            // not break the quoted attribute. A null attribute is omitted entirely, not written as
            // empty.
            if (m_S != null)
            {
                sbXml.AppendString(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.AppendChar('"');
            }

            if (m_T != null)
            {
                sbXml.AppendString(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendChar('"');
            }

            if (m_UUID != null)
            {
                sbXml.AppendString(@" UUID=""");
                sbXml.AppendEscaped(m_UUID);
                sbXml.AppendChar('"');
            }

            // The open tag ends with '>' and a line break before any child. A full open and close
            // pair is written even when every child is null.
            sbXml.AppendChar('>', '\r', '\n');
            // SHORT-NAME comes first. FromXml requires it and throws ElementNotFound when it is
            // missing, so writing an instance with a null SHORT-NAME yields text that this class
            // cannot read back.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
            // Fragments and the other list children pass only a tag. The simple children also pass
            // a type name, which their ToXml can compare against their own type, as this class
            // does with sType.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            // From this point on, the children are those this class declares itself. They are
            // written after all the inherited children, and FromXml expects the same order.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
            if (m_DATA_TRANSFORMATIONS != null)
                m_DATA_TRANSFORMATIONS.ToXml(sbXml, @"DATA-TRANSFORMATIONS");
            if (m_TRANSFORMATION_TECHNOLOGYS != null)
                m_TRANSFORMATION_TECHNOLOGYS.ToXml(sbXml, @"TRANSFORMATION-TECHNOLOGYS");
            // Writes the closing tag for sTag. The writer's indent handling is kept in step with
            // the nesting it opened.
            sbXml.ReduceIndentAndAppendIndent(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be DATA-TRANSFORMATION-SET. The
        /// scanner is created over the text and disposed by the using block, and the end-tag flag
        /// from the inner overload is discarded.
        /// </summary>
        public static DATA_TRANSFORMATION_SET FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DATA-TRANSFORMATION-SET", false))
            {
                bool bScanEndTag;
                // Parsing of attributes and children happens entirely in the scanner-based
                // overload, which also serves parents that embed this element.
                return FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner positioned just after the element name. It reads attributes
        /// until '&gt;' or '/&gt;' and then, if the element has content, reads children in the
        /// fixed sequence. bScanEndTag tells the caller whether content followed, so the caller
        /// knows whether to match a closing tag. Buffer reads multiply cBufferIndex by 2 because
        /// the text is addressed as 16-bit characters.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_SET FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            DATA_TRANSFORMATION_SET inst;
            inst = new DATA_TRANSFORMATION_SET();
            // One flag for each known attribute, in the order S, T, UUID. Each is set after the
            // first read so that a repeated attribute throws TooMuchOccurrencesElem instead of
            // silently overwriting.
            bool b00000 = false;
            bool b00001 = false;
            bool b00002 = false;
            // Each pass either consumes one attribute and continues, breaks at the end of the tag,
            // or skips an unknown attribute. The loop ends only through the break or an exception.
            for (; ; )
            {
                // Skip state is reset and sLookingForElemName is set before each test, so the
                // scanner knows which name is being tried when it reports errors.
                scanner.ResetSkipping();
                scanner.RegisterLookingForToken(5);
                scanner.sLookingForElemName = "S";
                // Reads two characters as one 32-bit value and compares them with a constant,
                // avoiding a character-by-character compare. On a match, the index moves past
                // those two characters and ScanAttributeValue reads the value.
                if (*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == 3997779u)
                {
                    scanner.cBufferIndex += 2;
                    if (b00000)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TooMuchOccurrencesElem, "S", scanner.sXmlPath);

                    inst.m_S = scanner.ScanAttributeValue();
                    b00000 = true;
                    continue;
                }
                scanner.sLookingForElemName = "T";
                // Same two-character test as for S, with its own constant; a match advances by 2
                // characters.
                if (*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == 3997780u)
                {
                    scanner.cBufferIndex += 2;
                    if (b00001)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TooMuchOccurrencesElem, "T", scanner.sXmlPath);

                    inst.m_T = scanner.ScanAttributeValue();
                    b00001 = true;
                    continue;
                }
                scanner.sLookingForElemName = "UUID";
                // The first character must be 'U'. Then four characters are compared at once as a
                // 64-bit value, and the fifth must be '='. The differences are ORed, so the whole
                // test is zero only when every part matches. A match advances past all 5
                // characters.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'U' && ((*(long*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 19140611954507861L) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 4) * 2)) - (ushort)'='))) == 0L)
                {
                    scanner.cBufferIndex += 5;
                    if (b00002)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TooMuchOccurrencesElem, "UUID", scanner.sXmlPath);

                    inst.m_UUID = scanner.ScanAttributeValue();
                    b00002 = true;
                    continue;
                }
                // The attribute list ends at '>' or at the two characters '/>'. Neither is
                // consumed here; the code below decides whether content follows.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>' || (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'/' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'>'))
                    break;
                // Any attribute not matched above is read and discarded. Unknown attributes do not
                // fail the parse.
                scanner.ScanAttributeValueWithIgnore();
            }
            // Clearing the name ensures that later errors do not report an attribute name.
            scanner.sLookingForElemName = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so the flag stays true. Otherwise the scanner's
            // ScanUntilBehindNextGTInElem decides the flag; when it returns false, no children are
            // parsed and the instance holds only its attributes.
            if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                scanner.cBufferIndex++;
            else
                bScanEndTag = scanner.ScanUntilBehindNextGTInElem();
            // Each child block below uses the same protocol. It pushes the child name by
            // incrementing nLookingForParentElemsCount and storing the name at that slot,
            // registers a token length, and compares the buffer with the opening tag. On a match
            // it advances past the tag name and calls the child's FromXml. It then pops the name
            // by decrementing, so the stack depth returns to its value on entry.
            if (bScanEndTag)
            {
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "SHORT-NAME";
                // For SHORT-NAME the numbers follow the tag text. 12 is the length of '<', the
                // 10-character name and '>', the match advances 11 (past '<' and the name), and
                // the closing check covers 12 characters ('</' plus the name).
                scanner.RegisterLookingForToken(12);
                // The first and second characters are tested alone so that most mismatches fail
                // before the wide reads. The remaining characters are compared in 64-bit and
                // 32-bit chunks whose ORed differences must be zero. IsLookingForElem(11u) then
                // makes the final decision on the match.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'S' && (((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 23081287397408851L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 18296208496590932L) | (uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 4522061)) == 0L) && scanner.IsLookingForElem(11u))
                {
                    scanner.cBufferIndex += 11;
                    bool bIdentifier;
                    // The child parser reads the rest of the open tag and the content. Its out
                    // flag plays the same role as bScanEndTag here: only when it is true does a
                    // closing tag have to be matched.
                    inst.m_SHORT_NAME = IDENTIFIER.FromXml(scanner, out bIdentifier);
                    if (bIdentifier)
                    {
                        scanner.RegisterLookingForToken(13);
                        // The closing tag is compared in the same chunked way. Any mismatch calls
                        // ThrowUnexpectedEndElem with the expected name instead of searching
                        // forward for it.
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 23081287397408851L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 18296208496590932L) | (uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 4522061)) != 0L)
                            scanner.ThrowUnexpectedEndElem("SHORT-NAME");

                        // After advancing past '</' and the name, a '>' directly there is
                        // consumed. Otherwise SkipUntilBehindNextGT moves past whatever precedes
                        // the next '>'.
                        scanner.cBufferIndex += 12;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every later child
                    // that does not match at the current position is left null, and parsing moves
                    // on to the next name in the sequence.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementNotFound, "SHORT-NAME", scanner.sXmlPath);
                }
                // Pops SHORT-NAME before pushing the next candidate name into the same slot. The
                // stack depth is therefore unchanged by each optional child, whether it matched or
                // not.
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "SHORT-NAME-FRAGMENTS";
                scanner.RegisterLookingForToken(22);
                // SHORT-NAME-FRAGMENTS shares its first chunks with SHORT-NAME. The extra chunks
                // make 20 name characters, so the match advances 21 and the token length is 22.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'S' && (((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 23081287397408851L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 18296208496590932L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 19703441647796301L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 13) * 2)) - 21673878153658450L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 17) * 2)) - 23362783849349189L)) == 0L) && scanner.IsLookingForElem(21u))
                {
                    scanner.cBufferIndex += 21;
                    bool bDATA_TRANSFORMATIONSETSHORT_NAME_FRAGMENTS;
                    inst.m_SHORT_NAME_FRAGMENTS = DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS.FromXml(scanner, out bDATA_TRANSFORMATIONSETSHORT_NAME_FRAGMENTS);
                    if (bDATA_TRANSFORMATIONSETSHORT_NAME_FRAGMENTS)
                    {
                        scanner.RegisterLookingForToken(23);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 23081287397408851L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 18296208496590932L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 19703441647796301L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 14) * 2)) - 21673878153658450L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 18) * 2)) - 23362783849349189L)) != 0L)
                            scanner.ThrowUnexpectedEndElem("SHORT-NAME-FRAGMENTS");

                        scanner.cBufferIndex += 22;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                // Pops SHORT-NAME-FRAGMENTS; the same pop, reset and push pattern repeats for
                // LONG-NAME.
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "LONG-NAME";
                scanner.RegisterLookingForToken(11);
                // LONG-NAME has 9 name characters: two 64-bit chunks and one final character
                // compared alone. The match advances 10 and the closing check advances 11.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'L' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 19985058359083084L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 21673852384706605L) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - (ushort)'E'))) == 0L && scanner.IsLookingForElem(10u))
                {
                    scanner.cBufferIndex += 10;
                    bool bMULTILANGUAGELONGNAME;
                    inst.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scanner, out bMULTILANGUAGELONGNAME);
                    if (bMULTILANGUAGELONGNAME)
                    {
                        scanner.RegisterLookingForToken(12);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 19985058359083084L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 21673852384706605L) | (uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - (ushort)'E')) != 0L)
                            scanner.ThrowUnexpectedEndElem("LONG-NAME");

                        scanner.cBufferIndex += 11;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "DESC";
                scanner.RegisterLookingForToken(6);
                // DESC has only 4 name characters, so one 64-bit read covers the whole name with
                // no extra chunks. The match advances 5 and the closing check advances 6.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'D' && *(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 18859179926421572L == 0 && scanner.IsLookingForElem(5u))
                {
                    scanner.cBufferIndex += 5;
                    bool bMULTILANGUAGEOVERVIEWPARAGRAPH;
                    inst.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scanner, out bMULTILANGUAGEOVERVIEWPARAGRAPH);
                    if (bMULTILANGUAGEOVERVIEWPARAGRAPH)
                    {
                        scanner.RegisterLookingForToken(7);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 18859179926421572L)) != 0L)
                            scanner.ThrowUnexpectedEndElem("DESC");

                        scanner.cBufferIndex += 6;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "CATEGORY";
                scanner.RegisterLookingForToken(10);
                // CATEGORY has 8 name characters in exactly two 64-bit chunks. The match advances
                // 9 and the closing check advances 10.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'C' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 19422134174548035L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 25051625119744071L)) == 0L && scanner.IsLookingForElem(9u))
                {
                    scanner.cBufferIndex += 9;
                    bool bCATEGORYSTRING;
                    inst.m_CATEGORY = CATEGORY_STRING.FromXml(scanner, out bCATEGORYSTRING);
                    if (bCATEGORYSTRING)
                    {
                        scanner.RegisterLookingForToken(11);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 19422134174548035L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 25051625119744071L)) != 0L)
                            scanner.ThrowUnexpectedEndElem("CATEGORY");

                        scanner.cBufferIndex += 10;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "ADMIN-DATA";
                scanner.RegisterLookingForToken(12);
                // Both ADMIN-DATA and ANNOTATIONS start with 'A'. The first-character test
                // therefore does not tell them apart; the wide compares that follow do.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'A' && (((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 20548004016816193L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 18296165546917966L) | (uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 4259924)) == 0L) && scanner.IsLookingForElem(11u))
                {
                    scanner.cBufferIndex += 11;
                    bool bADMINDATA;
                    // The type name is qualified with its namespace, because the inherited member
                    // ADMIN_DATA would otherwise be found first.
                    inst.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scanner, out bADMINDATA);
                    if (bADMINDATA)
                    {
                        scanner.RegisterLookingForToken(13);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 20548004016816193L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 18296165546917966L) | (uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 4259924)) != 0L)
                            scanner.ThrowUnexpectedEndElem("ADMIN-DATA");

                        scanner.cBufferIndex += 12;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "INTRODUCTION";
                scanner.RegisterLookingForToken(14);
                // INTRODUCTION has 12 name characters in three 64-bit chunks. The match advances
                // 13 and the closing check advances 14.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'I' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 23081308872638537L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 18859188516290639L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 21955387490631764L)) == 0L && scanner.IsLookingForElem(13u))
                {
                    scanner.cBufferIndex += 13;
                    bool bDOCUMENTATIONBLOCK;
                    inst.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scanner, out bDOCUMENTATIONBLOCK);
                    if (bDOCUMENTATIONBLOCK)
                    {
                        scanner.RegisterLookingForToken(15);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 23081308872638537L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 18859188516290639L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 21955387490631764L)) != 0L)
                            scanner.ThrowUnexpectedEndElem("INTRODUCTION");

                        scanner.cBufferIndex += 14;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "ANNOTATIONS";
                scanner.RegisterLookingForToken(13);
                // ANNOTATIONS has 11 name characters: two 64-bit chunks, one 32-bit chunk and a
                // final character. The match advances 12.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'A' && (((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 22236858172702785L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 20548034081390676L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 5111887)) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 11) * 2)) - (ushort)'S'))) == 0L) && scanner.IsLookingForElem(12u))
                {
                    scanner.cBufferIndex += 12;
                    bool bANNOTATIONS;
                    inst.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scanner, out bANNOTATIONS);
                    if (bANNOTATIONS)
                    {
                        scanner.RegisterLookingForToken(14);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 22236858172702785L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 20548034081390676L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 5111887)) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 12) * 2)) - (ushort)'S'))) != 0L)
                            scanner.ThrowUnexpectedEndElem("ANNOTATIONS");

                        scanner.cBufferIndex += 13;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "VARIATION-POINT";
                scanner.RegisterLookingForToken(17);
                // VARIATION-POINT has 15 name characters. Its last chunks are a 32-bit read and a
                // single character, so the match advances 16 and the closing check advances 17.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'V' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 20548025491456086L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 22236836698259521L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 22236866760474702L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 13) * 2)) - 5111881)) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 15) * 2)) - (ushort)'T'))) == 0L && scanner.IsLookingForElem(16u))
                {
                    scanner.cBufferIndex += 16;
                    bool bVARIATIONPOINT;
                    inst.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(scanner, out bVARIATIONPOINT);
                    if (bVARIATIONPOINT)
                    {
                        scanner.RegisterLookingForToken(18);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 20548025491456086L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 22236836698259521L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 22236866760474702L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 14) * 2)) - 5111881)) | ((uint)(*(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 16) * 2)) - (ushort)'T'))) != 0L)
                            scanner.ThrowUnexpectedEndElem("VARIATION-POINT");

                        scanner.cBufferIndex += 17;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                // Children declared by this class follow. Each is still optional, and each has the
                // same push, match and pop structure as the inherited ones.
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "DATA-TRANSFORMATIONS";
                scanner.RegisterLookingForToken(22);
                // DATA-TRANSFORMATIONS has 20 name characters in five 64-bit chunks. The match
                // advances 21 and the closing check advances 22.
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'D' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 18296234267705412L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 18296225679015981L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 22236823813292110L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 13) * 2)) - 23644177221615698L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 17) * 2)) - 23362758079610953L)) == 0L && scanner.IsLookingForElem(21u))
                {
                    scanner.cBufferIndex += 21;
                    bool bDATATRANSFORMATIONS;
                    inst.m_DATA_TRANSFORMATIONS = DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS.FromXml(scanner, out bDATATRANSFORMATIONS);
                    if (bDATATRANSFORMATIONS)
                    {
                        scanner.RegisterLookingForToken(23);
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 18296234267705412L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 18296225679015981L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 22236823813292110L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 14) * 2)) - 23644177221615698L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 18) * 2)) - 23362758079610953L)) != 0L)
                            scanner.ThrowUnexpectedEndElem("DATA-TRANSFORMATIONS");

                        scanner.cBufferIndex += 22;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                scanner.nLookingForParentElemsCount--;
                scanner.ResetSkipping();
                scanner.nLookingForParentElemsCount++;
                // TRANSFORMATION-TECHNOLOGYS is the longest name, at 26 characters. It needs six
                // 64-bit chunks and one 32-bit chunk, so the match advances 27 and the closing
                // check advances 28.
                scanner.sLookingForParentElems[scanner.nLookingForParentElemsCount] = "TRANSFORMATION-TECHNOLOGYS";
                scanner.RegisterLookingForToken(28);
                if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'<' && *(ushort*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) == (ushort)'T' && ((*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 1) * 2)) - 21955327361679444L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 5) * 2)) - 23081287397277779L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 9) * 2)) - 20548034081390669L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 13) * 2)) - 23644091322335311L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 17) * 2)) - 21955357425467461L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 21) * 2)) - 19985062653853775L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 25) * 2)) - 5439577))) == 0L && scanner.IsLookingForElem(27u))
                {
                    scanner.cBufferIndex += 27;
                    bool bTRANSFORMATIONTECHNOLOGYS;
                    inst.m_TRANSFORMATION_TECHNOLOGYS = DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS.FromXml(scanner, out bTRANSFORMATIONTECHNOLOGYS);
                    if (bTRANSFORMATIONTECHNOLOGYS)
                    {
                        scanner.RegisterLookingForToken(29);
                        // Seven ORed differences are checked for this closing tag. Any non-zero
                        // chunk means the closing tag does not match, and the parse fails with the
                        // expected name.
                        if (((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) - 3080252) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 2) * 2)) - 21955327361679444L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 6) * 2)) - 23081287397277779L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 10) * 2)) - 20548034081390669L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 14) * 2)) - 23644091322335311L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 18) * 2)) - 21955357425467461L) | (*(long*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 22) * 2)) - 19985062653853775L) | ((uint)(*(uint*)((byte*)scanner.pFileTextBuffer + ((scanner.cBufferIndex + 26) * 2)) - 5439577))) != 0L)
                            scanner.ThrowUnexpectedEndElem("TRANSFORMATION-TECHNOLOGYS");

                        scanner.cBufferIndex += 28;
                        if (*(ushort*)((byte*)scanner.pFileTextBuffer + (scanner.cBufferIndex * 2)) == (ushort)'>')
                            scanner.cBufferIndex++;
                        else
                            scanner.SkipUntilBehindNextGT();
                    }
                }
                // The final pop leaves nLookingForParentElemsCount back at its value on entry,
                // which the caller's own push and pop depend on.
                scanner.nLookingForParentElemsCount--;
                // Skip state is reset on both paths so the caller starts from a clean state,
                // whether or not children were parsed.
                scanner.ResetSkipping();
            }
            else
                scanner.ResetSkipping();
            // Returns the instance even when only SHORT-NAME was found. Absent optional children
            // stay null, and the caller matches the closing tag when bScanEndTag is true.
            return inst;
        }
    }
}
