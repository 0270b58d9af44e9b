/*
 * Writes a CODE element as XML text and reads one back from a UTF-16 character buffer. ToXml
 * writes the S, T and UUID attributes that are set, then each non-null child in a fixed order, and
 * leaves each child's markup to that child's own ToXml. FromXml opens a scanner over a string and
 * passes it to Scan. Scan reads the attributes in any order, throws on repeats and skips unknown
 * ones. It then reads the child elements only in the order ToXml writes them. Each step updates
 * the scanner's shared cursor, depth and symstack.
 */
using ValreRex.Xml.Dialects.File_CODE;
namespace ValreRex.ASLL
{
    public partial class CODE : ARIdentifiable
    {
        /// <summary>
        /// Backing field for SHORT_NAME_FRAGMENTS; while it is null, ToXml_ writes no
        /// SHORT-NAME-FRAGMENTS element, and Scan leaves it null when that element is absent.
        /// </summary>
        protected CODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Backing field for ARTIFACT_DESCRIPTORS; null means the ARTIFACT-DESCRIPTORS element is
        /// neither written nor was found on input.
        /// </summary>
        protected CODEARTIFACT_DESCRIPTORS m_ARTIFACT_DESCRIPTORS;
        /// <summary>
        /// Backing field for CALLBACK_HEADER_REFS; null means the CALLBACK-HEADER-REFS element is
        /// neither written nor was found on input.
        /// </summary>
        protected CODECALLBACK_HEADER_REFS m_CALLBACK_HEADER_REFS;
        
        public CODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        public CODEARTIFACT_DESCRIPTORS ARTIFACT_DESCRIPTORS
        {
            get { return m_ARTIFACT_DESCRIPTORS; }
            set { m_ARTIFACT_DESCRIPTORS = value; }
        }
        
        public CODECALLBACK_HEADER_REFS CALLBACK_HEADER_REFS
        {
            get { return m_CALLBACK_HEADER_REFS; }
            set { m_CALLBACK_HEADER_REFS = value; }
        }
        
        /// <summary>
        /// Public entry for writing: it runs the guard check, writes the whole element through
        /// ToXml_, and then appends a CR LF after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Guard.Check();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag with its set attributes, then each non-null child, then the end
        /// tag. The child order here is the order Scan expects, so changing one without the other
        /// breaks reading back.
        /// </summary>
        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before writing: fixed overheads plus the tag length plus
            // eight units per character of each attribute value. For example, with sTag "CODE", S
            // and T null and a 36-character UUID, the total is 5+4+5+5+8+288+4+12 = 331.
            int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 4 + 12 ;
            // Reserves the estimated space in the writer in one call before any of the appends
            // below.
            sbXml.Reserve((uint) iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from "CODE", so a plain CODE slot gets no type attribute.
            if (sType != "CODE")
            {
                sbXml.Append(" xsi:type=\"CODE\"");
            }
            // Each attribute is written only when its value is non-null, and its value passes
            // through AppendEscaped rather than being appended raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S); // string
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T); // string
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID); // string
                sbXml.Append('"');
            }
            // Closes the start tag and breaks the line, so every child element begins on a new
            // line.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                // Scan throws when SHORT-NAME is missing, yet this write step skips it when it is
                // null. Output from an object without SHORT_NAME therefore cannot be read back by
                // Scan.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Unlike the typed children around it, the list-like children here and below get
                // only a tag name, with no type argument.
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
            if (m_ARTIFACT_DESCRIPTORS != null)
            {
                m_ARTIFACT_DESCRIPTORS.ToXml(sbXml, "ARTIFACT-DESCRIPTORS");
            }
            if (m_CALLBACK_HEADER_REFS != null)
            {
                m_CALLBACK_HEADER_REFS.ToXml(sbXml, "CALLBACK-HEADER-REFS");
            }
            // The end tag uses the same sTag the start tag used, so the element name is whatever
            // the caller chose, not always CODE.
            sbXml.AppendXmlEndElementTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone XML string whose root is expected to be CODE. The using block
        /// disposes the scanner after Scan returns or throws.
        /// </summary>
        public static CODE FromXml(string sXml)
        {
            Runtime.Guard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CODE", false))
            {
                bool bScanEndTag;
                // Scan's bScanEndTag output is not needed at the top level, so it is discarded
                // here.
                return Scan(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Builds a CODE from the scanner, whose cursor iXml must sit just after the start tag's
        /// name. s.xml is read as a UTF-16 buffer, so a character index i is at byte offset i*2.
        /// bScanEndTag reports whether the element had content to scan.
        /// </summary>
        internal unsafe static CODE Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CODE @this = new CODE();
            // One flag per known attribute, set the first time it is read, so a second occurrence
            // can be reported instead of silently overwriting.
            bool f0 = false; // S
            bool f1 = false; // T
            bool f2 = false; // UUID
            // The attribute loop stops only at '>' or '/>'. Each pass handles one attribute and
            // restarts from the top, so attributes may appear in any order.
            while (true)
            {
                // attributes: S T UUID > /> 
                s.SkipWhitespace();
                // Five units cover the widest attribute comparison below, which reads four units
                // as a long plus one more as a ushort.
                s.Reserve(5);
                // The token is set before each comparison, so the scanner knows which name is
                // being tried if reading fails.
                s.token = "S";
                // Reads two UTF-16 units at the cursor as one uint and compares them to a constant
                // in a single test; a match moves the cursor past those two units.
                if (*(uint*) ((ulong) s.xml + s.iXml * 2) == 3997779u)
                {
                    s.iXml += 2;
                    // A repeated S attribute throws AttributeSetMultipleTimes and names the
                    // current tag.
                    if (f0)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSetMultipleTimes, "S", s.sTag);
                    }
                    // ScanAttributeValueString reads the value that follows and moves the cursor
                    // past it.
                    @this.m_S = s.ScanAttributeValueString();
                    f0 = true;
                    continue;
                }
                s.token = "T";
                // Same two-unit test as for S, with its own constant; a match leads to reading the
                // T value.
                if (*(uint*) ((ulong) s.xml + s.iXml * 2) == 3997780u)
                {
                    s.iXml += 2;
                    if (f1)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSetMultipleTimes, "T", s.sTag);
                    }
                    @this.m_T = s.ScanAttributeValueString();
                    f1 = true;
                    continue;
                }
                s.token = "UUID";
                // A single-unit check against 'U' rejects most input before the wider read. Then
                // four units as a long and the fifth as a ushort are each compared to constants;
                // OR-ing the differences gives zero only when all of them match.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == 'U' && (*(long*) ((ulong) s.xml + s.iXml * 2) - 19140611954507861 | *(ushort*) ((ulong) s.xml + (s.iXml + 4) * 2) - 61) == 0)
                {
                    // Moves past the five units just matched before reading the UUID value.
                    s.iXml += 5;
                    if (f2)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSetMultipleTimes, "UUID", s.sTag);
                    }
                    @this.m_UUID = s.ScanAttributeValueString();
                    f2 = true;
                    continue;
                }
                // Stops at the end of the start tag, either '>' or '/>'. The && binds tighter than
                // ||, so the '/' test applies only together with the following '>'.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>' || *(ushort*) ((ulong) s.xml + s.iXml * 2) == '/' && *(ushort*) ((ulong) s.xml + (s.iXml + 1) * 2) == '>')
                {
                    break;
                }
                // Any other attribute is skipped rather than rejected, so unknown attributes are
                // tolerated and lost.
                s.SkipAttribute();
            }
            // Clears the token so later errors are not attributed to the last attribute tried.
            s.token = null;
            bScanEndTag = true;
            // A plain '>' means child content follows, so bScanEndTag stays true and the cursor
            // moves past it. Otherwise ScanNextTokenNe decides whether content is scanned.
            if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
            {
                ++s.iXml;
            }
            else
            {
                bScanEndTag = s.ScanNextTokenNe();
            }
            // When there is no content to scan, only whitespace is skipped, and every child field
            // keeps its default null.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // elements: SHORT-NAME
                ++s.depth;
                // Each child step raises depth and records the expected element name on symstack,
                // then lowers depth afterward, so the stack stays balanced whether or not the
                // child is present.
                s.symstack[s.depth] = "SHORT-NAME";
                // Reserves at least as many units as the opening-tag comparison below reads.
                s.Reserve(12);
                // Two cheap single-unit checks short-circuit before the wide reads. The remaining
                // units are compared as long and uint chunks, with differences OR-ed so zero means
                // a full match, and ScanTagOk(11) then checks what follows the matched text.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'H' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 23081287397408851 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 18296208496590932 | *(uint*) ((ulong) s.xml + (s.iXml + 9) * 2) - 4522061u) == 0 && s.ScanTagOk(11))
                {
                    // Moves the cursor past the eleven matched units, to where the IDENTIFIER
                    // scanner expects to start.
                    s.iXml += 11;
                    bool bCreate;
                    // The child scanner builds the value and sets bCreate. Only when bCreate is
                    // true is a closing sequence checked here.
                    @this.m_SHORT_NAME = IDENTIFIER.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(13);
                        // Compares the units after the child to constants: a fixed leading uint,
                        // then the same constants as the opening check shifted one unit later. Any
                        // mismatch reports an error for SHORT-NAME.
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 23081287397408851 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 18296208496590932 | *(uint*) ((ulong) s.xml + (s.iXml + 10) * 2) - 4522061u) != 0)
                        {
                            s.Error("SHORT-NAME");
                        }
                        // The matched sequence is one unit longer than the opening match, so the
                        // cursor moves twelve units.
                        s.iXml += 12;
                        // The tag ends either directly with '>' or via ScanTagEnd, which handles
                        // whatever comes before it.
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws XmlSchemaValidation. If
                    // SHORT-NAME is missing, any later child is also rejected, because this check
                    // comes first.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlSchemaValidation, "SHORT-NAME", s.sTag);
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: SHORT-NAME-FRAGMENTS
                ++s.depth;
                s.symstack[s.depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // Optional child. If the opening comparison fails, the field stays null, the
                // cursor does not move, and scanning goes on with the next element in order.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'H' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 23081287397408851 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 18296208496590932 | *(long*) ((ulong) s.xml + (s.iXml + 9) * 2) - 19703441647796301 | *(long*) ((ulong) s.xml + (s.iXml + 13) * 2) - 21673878153658450 | *(long*) ((ulong) s.xml + (s.iXml + 17) * 2) - 23362783849349189) == 0 && s.ScanTagOk(21))
                {
                    s.iXml += 21;
                    bool bCreate;
                    // The list wrapper's own Scan reads its entries. The closing comparison below
                    // follows the same pattern as SHORT-NAME, with twenty-one opening units and
                    // twenty-two closing units.
                    @this.m_SHORT_NAME_FRAGMENTS = CODESHORT_NAME_FRAGMENTS.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(23);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 23081287397408851 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 18296208496590932 | *(long*) ((ulong) s.xml + (s.iXml + 10) * 2) - 19703441647796301 | *(long*) ((ulong) s.xml + (s.iXml + 14) * 2) - 21673878153658450 | *(long*) ((ulong) s.xml + (s.iXml + 18) * 2) - 23362783849349189) != 0)
                        {
                            s.Error("SHORT-NAME-FRAGMENTS");
                        }
                        s.iXml += 22;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: LONG-NAME
                ++s.depth;
                s.symstack[s.depth] = "LONG-NAME";
                s.Reserve(11);
                // Same pattern for LONG-NAME: a single-unit precheck, two longs and a final
                // ushort, then ScanTagOk(10), and the value is read by MULTILANGUAGE_LONG_NAME.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'O' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 19985058359083084 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 21673852384706605 | *(ushort*) ((ulong) s.xml + (s.iXml + 9) * 2) - 69) == 0 && s.ScanTagOk(10))
                {
                    s.iXml += 10;
                    bool bCreate;
                    @this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(12);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 19985058359083084 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 21673852384706605 | *(ushort*) ((ulong) s.xml + (s.iXml + 10) * 2) - 69) != 0)
                        {
                            s.Error("LONG-NAME");
                        }
                        s.iXml += 11;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: DESC
                ++s.depth;
                s.symstack[s.depth] = "DESC";
                s.Reserve(6);
                // The shortest child test: one long covers all four units after the first, and
                // ScanTagOk(5) checks the rest.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'E' && *(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 18859179926421572 == 0 && s.ScanTagOk(5))
                {
                    s.iXml += 5;
                    bool bCreate;
                    @this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(7);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 18859179926421572) != 0)
                        {
                            s.Error("DESC");
                        }
                        s.iXml += 6;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: CATEGORY
                ++s.depth;
                s.symstack[s.depth] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY is optional here. It is read by CATEGORY_STRING and checked on close
                // the same way as the others.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'A' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 19422134174548035 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 25051625119744071) == 0 && s.ScanTagOk(9))
                {
                    s.iXml += 9;
                    bool bCreate;
                    @this.m_CATEGORY = CATEGORY_STRING.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(11);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 19422134174548035 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 25051625119744071) != 0)
                        {
                            s.Error("CATEGORY");
                        }
                        s.iXml += 10;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: ADMIN-DATA
                ++s.depth;
                s.symstack[s.depth] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN_DATA is named with its full namespace because the property-like name
                // ADMIN_DATA could otherwise resolve to a member instead of the type.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'D' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 20548004016816193 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 18296165546917966 | *(uint*) ((ulong) s.xml + (s.iXml + 9) * 2) - 4259924u) == 0 && s.ScanTagOk(11))
                {
                    s.iXml += 11;
                    bool bCreate;
                    @this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(13);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 20548004016816193 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 18296165546917966 | *(uint*) ((ulong) s.xml + (s.iXml + 10) * 2) - 4259924u) != 0)
                        {
                            s.Error("ADMIN-DATA");
                        }
                        s.iXml += 12;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: INTRODUCTION
                ++s.depth;
                s.symstack[s.depth] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION uses three longs for the twelve units after the first and is read
                // as a DOCUMENTATION_BLOCK.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'N' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 23081308872638537 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 18859188516290639 | *(long*) ((ulong) s.xml + (s.iXml + 9) * 2) - 21955387490631764) == 0 && s.ScanTagOk(13))
                {
                    s.iXml += 13;
                    bool bCreate;
                    @this.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(15);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 23081308872638537 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 18859188516290639 | *(long*) ((ulong) s.xml + (s.iXml + 10) * 2) - 21955387490631764) != 0)
                        {
                            s.Error("INTRODUCTION");
                        }
                        s.iXml += 14;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: ANNOTATIONS
                ++s.depth;
                s.symstack[s.depth] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS combines long, uint and ushort reads to cover an odd length of
                // eleven units after the first.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'N' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 22236858172702785 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 20548034081390676 | *(uint*) ((ulong) s.xml + (s.iXml + 9) * 2) - 5111887u | *(ushort*) ((ulong) s.xml + (s.iXml + 11) * 2) - 83) == 0 && s.ScanTagOk(12))
                {
                    s.iXml += 12;
                    bool bCreate;
                    // Fully qualified for the same reason as ADMIN_DATA, since the name matches a
                    // member.
                    @this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(14);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 22236858172702785 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 20548034081390676 | *(uint*) ((ulong) s.xml + (s.iXml + 10) * 2) - 5111887u | *(ushort*) ((ulong) s.xml + (s.iXml + 12) * 2) - 83) != 0)
                        {
                            s.Error("ANNOTATIONS");
                        }
                        s.iXml += 13;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: ARTIFACT-DESCRIPTORS
                ++s.depth;
                s.symstack[s.depth] = "ARTIFACT-DESCRIPTORS";
                s.Reserve(22);
                // ARTIFACT-DESCRIPTORS must come after ANNOTATIONS. Placed earlier, it would not
                // match at this step and would remain unread.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'R' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 20548034082504769 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 23644185810763846 | *(long*) ((ulong) s.xml + (s.iXml + 9) * 2) - 23362719424184365 | *(long*) ((ulong) s.xml + (s.iXml + 13) * 2) - 22518311674839107 | *(long*) ((ulong) s.xml + (s.iXml + 17) * 2) - 23362775259480148) == 0 && s.ScanTagOk(21))
                {
                    s.iXml += 21;
                    bool bCreate;
                    @this.m_ARTIFACT_DESCRIPTORS = CODEARTIFACT_DESCRIPTORS.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(23);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 20548034082504769 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 23644185810763846 | *(long*) ((ulong) s.xml + (s.iXml + 10) * 2) - 23362719424184365 | *(long*) ((ulong) s.xml + (s.iXml + 14) * 2) - 22518311674839107 | *(long*) ((ulong) s.xml + (s.iXml + 18) * 2) - 23362775259480148) != 0)
                        {
                            s.Error("ARTIFACT-DESCRIPTORS");
                        }
                        s.iXml += 22;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                --s.depth;
                s.SkipWhitespace();
                // elements: CALLBACK-HEADER-REFS
                ++s.depth;
                s.symstack[s.depth] = "CALLBACK-HEADER-REFS";
                s.Reserve(22);
                // The last child in the fixed order. An element placed after it is not consumed by
                // this method.
                if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '<' && *(ushort*) ((ulong) s.xml + (s.iXml + 2) * 2) == 'A' && (*(long*) ((ulong) s.xml + (s.iXml + 1) * 2) - 21392424651784259 | *(long*) ((ulong) s.xml + (s.iXml + 5) * 2) - 21110911020367938 | *(long*) ((ulong) s.xml + (s.iXml + 9) * 2) - 18296169843654701 | *(long*) ((ulong) s.xml + (s.iXml + 13) * 2) - 12666726143819844 | *(long*) ((ulong) s.xml + (s.iXml + 17) * 2) - 23362723719217234) == 0 && s.ScanTagOk(21))
                {
                    s.iXml += 21;
                    bool bCreate;
                    @this.m_CALLBACK_HEADER_REFS = CODECALLBACK_HEADER_REFS.Scan(s, out bCreate);
                    if (bCreate)
                    {
                        s.Reserve(23);
                        if ((*(uint*) ((ulong) s.xml + s.iXml * 2) - 3080252u | *(long*) ((ulong) s.xml + (s.iXml + 2) * 2) - 21392424651784259 | *(long*) ((ulong) s.xml + (s.iXml + 6) * 2) - 21110911020367938 | *(long*) ((ulong) s.xml + (s.iXml + 10) * 2) - 18296169843654701 | *(long*) ((ulong) s.xml + (s.iXml + 14) * 2) - 12666726143819844 | *(long*) ((ulong) s.xml + (s.iXml + 18) * 2) - 23362723719217234) != 0)
                        {
                            s.Error("CALLBACK-HEADER-REFS");
                        }
                        s.iXml += 22;
                        if (*(ushort*) ((ulong) s.xml + s.iXml * 2) == '>')
                        {
                            ++s.iXml;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                // Restores depth to its value before this child, keeping the caller's symstack
                // level intact.
                --s.depth;
                // Leaves the cursor at the next non-whitespace unit, which the caller is expected
                // to handle.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // Returns the object even when only attributes were read; children not found keep
            // their null defaults.
            return @this;
        }
    }
} // namespace
