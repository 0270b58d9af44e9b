/*
 * Converts a TD-EVENT-TT-CAN-CYCLE-START element between an object and XML text. WriteXml writes
 * the start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag; ToXml adds a line break after it. FromXml wraps a string in a scanner and
 * calls Scan. Scan reads the attributes in any order, then tries each child element once, in the
 * same order WriteXml uses, and hands each child's body to that child type's own Scan. Scan leaves
 * the element's own end tag to its caller and reports through bScanEndTag whether one is still to
 * come.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_START;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_TT_CAN_CYCLE_START : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null unless Scan finds its element or a setter assigns it;
        /// WriteXml skips null fields, so a null field means the element is left out of the output.
        /// </summary>
        protected TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;

        protected TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF m_ECU_INSTANCE_REF;

        /// <summary>
        /// Holds the CYCLE-REPETITION child as an INTEGER object rather than a number, so it can be
        /// null when the element is absent.
        /// </summary>
        protected INTEGER m_CYCLE_REPETITION;

        protected TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF m_TT_CAN_CLUSTER_REF;

        /// <summary>
        /// The accessors here store and return the backing fields without checks; assigning null
        /// removes that child from the next WriteXml output.
        /// </summary>
        public TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
            get
            {
                return m_OCCURRENCE_EXPRESSION;
            }
            set
            {
                m_OCCURRENCE_EXPRESSION = value;
            }
        }

        public TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF ECU_INSTANCE_REF
        {
            get
            {
                return m_ECU_INSTANCE_REF;
            }
            set
            {
                m_ECU_INSTANCE_REF = value;
            }
        }

        public INTEGER CYCLE_REPETITION
        {
            get
            {
                return m_CYCLE_REPETITION;
            }
            set
            {
                m_CYCLE_REPETITION = value;
            }
        }

        public TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF TT_CAN_CLUSTER_REF
        {
            get
            {
                return m_TT_CAN_CLUSTER_REF;
            }
            set
            {
                m_TT_CAN_CLUSTER_REF = value;
            }
        }

        /// <summary>
        /// Public entry point for writing: it does the same work as WriteXml and then ends the
        /// element's text with a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // WriteXml already writes CR LF after the start tag's '>', but the line break after
            // the end tag comes only from here; callers of WriteXml alone get no trailing break.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name written in the start and end tags; sType is the type the caller
        /// expects in that slot, which decides whether an xsi:type attribute is needed.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate built from fixed amounts plus eight times the length of each attribute
            // string that is set. For example, with sTag "TD-EVENT-TT-CAN-CYCLE-START" (27 chars)
            // and no S, T or UUID, this gives 5+27+5+5+8+27+12 = 89; a 36-char UUID adds 288,
            // giving 377.
            int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 27 + 12;
            // The estimate is passed to Reserve before any text is appended; child elements are
            // not counted here, because each child's own ToXml is called later.
            sbXml.Reserve((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the expected type differs from this element's own type
            // name, so an element in a slot of a more general type still records its real type.
            if (sType != "TD-EVENT-TT-CAN-CYCLE-START")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-TT-CAN-CYCLE-START\"");
            }
            // Each attribute is optional and written only when its string is non-null; values go
            // through AppendEscaped, while the attribute names and quotes are appended as they
            // are.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and breaks the line before the children.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order in which Scan looks for them; Scan tries each
            // child only at its own place in that sequence, so changing the order here or there
            // breaks reading the output back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml overload that takes
            // only the tag, with no type name.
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
            // The remaining children follow in the order Scan expects: VARIATION-POINT,
            // OCCURRENCE-EXPRESSION, ECU-INSTANCE-REF, CYCLE-REPETITION, TT-CAN-CLUSTER-REF.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_OCCURRENCE_EXPRESSION != null)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            if (m_ECU_INSTANCE_REF != null)
            {
                m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "TD-EVENT-TT-CAN-CYCLE-STARTECU-INSTANCE-REF");
            }
            if (m_CYCLE_REPETITION != null)
            {
                m_CYCLE_REPETITION.ToXml(sbXml, "CYCLE-REPETITION", "INTEGER");
            }
            if (m_TT_CAN_CLUSTER_REF != null)
            {
                m_TT_CAN_CLUSTER_REF.ToXml(sbXml, "TT-CAN-CLUSTER-REF", "TD-EVENT-TT-CAN-CYCLE-STARTTT-CAN-CLUSTER-REF");
            }
            // The end tag repeats sTag, so it always matches the start tag written above.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is expected to be TD-EVENT-TT-CAN-CYCLE-START.
        /// </summary>
        public static TD_EVENT_TT_CAN_CYCLE_START FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created over the input string with the root tag name and disposed by
            // the using block, even when Scan throws.
            using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-TT-CAN-CYCLE-START", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here; FromXml returns the object Scan built as soon
                // as Scan returns.
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner just past this element's name in its start tag. It fills a new
        /// object from the attributes and child elements and sets bScanEndTag to true when the
        /// element had content, so the caller must then match and consume the closing tag.
        /// </summary>
        internal static unsafe TD_EVENT_TT_CAN_CYCLE_START Scan(XmlScanner s, out bool bScanEndTag)
        {
            // Every field starts null; only the elements and attributes actually found are
            // assigned.
            TD_EVENT_TT_CAN_CYCLE_START result = new TD_EVENT_TT_CAN_CYCLE_START();
            // These flags catch an attribute that appears twice in one start tag.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Attribute loop: each pass consumes one attribute or stops at the end of the start
            // tag; attributes may come in any order.
            while (true)
            {
                s.SkipWhitespace();
                // Reserve is called before the fixed-width reads below, which look at up to
                // several elements past Position at once.
                s.Reserve(5);
                // CurrentAttribute is set before each test so the scanner holds the name of the
                // attribute being tried while it reads.
                s.CurrentAttribute = "S";
                // The bytes at Position are read as one uint and compared with a constant in a
                // single step; on a match Position moves two elements forward and the value is
                // read.
                if (*(uint*)(s.Buffer + s.Position) == 3997779u)
                {
                    s.Position += 2u;
                    // A second S attribute throws DuplicateTag with the current line instead of
                    // overwriting the first value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "S", s.Line);
                    }
                    // ReadAttributeValue reads the value that follows and moves the scanner past
                    // it; continue then starts the next attribute.
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780u)
                {
                    s.Position += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "T", s.Line);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // A cheap test of the first element comes first; then a long read and one further
                // element are each subtracted from constants and the differences ORed together,
                // and the result is zero only when every part matches. On a match Position moves
                // five elements forward.
                if (s.Buffer[s.Position] == 'U' && (*(long*)(s.Buffer + s.Position) - 19140611954507861L | (uint)(s.Buffer[s.Position + 4] - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "UUID", s.Line);
                    }
                    result.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // '>' ends a start tag that has content and "/>" ends an empty element; both leave
                // the loop without consuming those characters.
                if (s.Buffer[s.Position] == '>')
                {
                    break;
                }
                if (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
                {
                    break;
                }
                // Any other attribute is skipped and ignored, so unknown attributes do not cause
                // an error.
                s.SkipUnknownAttribute();
            }
            // Clears the attribute name once the attribute loop is over.
            s.CurrentAttribute = null;
            // Defaults to true for the '>' case, where child content and an end tag follow.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                // For the other ending the scanner decides through ScanStartTagClose; when it
                // returns false, no children are read and the caller must not look for an end tag.
                bScanEndTag = s.ScanStartTagClose();
            }
            // The child section follows one pattern per element: skip whitespace, push the tag
            // name one level deeper, test for that start tag, hand over to the child's Scan, match
            // the child's end tag if the child reported one, then pop the level.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and TagStack keep track of the element being looked for at each nesting
                // level; every increment below is paired with a decrement after the element is
                // handled.
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Reserve(12) covers '<', the ten characters of SHORT-NAME and one more element
                // that IsTagNameEnd checks.
                s.Reserve(12);
                // The start-tag test checks '<' and the first letter, then compares packed
                // constants as in the attribute test, and IsTagNameEnd(11) requires the name to
                // end at offset 11; the last check stops a longer tag name that begins the same
                // way from matching.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L | (*(uint*)(s.Buffer + s.Position + 9) - 4522061u)) == 0L && s.IsTagNameEnd(11u))
                {
                    // Moves past '<' and the name to where the child's attributes begin, which is
                    // the position the child's Scan expects.
                    s.Position += 11u;
                    bool bChildEndTag;
                    // The child parses its own attributes and content and tells us through
                    // bChildEndTag whether its end tag still has to be consumed here.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bChildEndTag);
                    // When the child was written as an empty element, there is no end tag and this
                    // block is skipped.
                    if (bChildEndTag)
                    {
                        // Reserve(13) covers the twelve elements of the end-tag test plus the
                        // element after them, which is checked for '>'.
                        s.Reserve(13);
                        // If the next twelve elements do not match the expected end tag,
                        // ThrowUnexpectedEndTag reports SHORT-NAME; the packed comparison works
                        // like the start-tag test.
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L | (*(uint*)(s.Buffer + s.Position + 10) - 4522061u)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("SHORT-NAME");
                        }
                        s.Position += 12u;
                        // A '>' right after the name is consumed directly; anything else, such as
                        // whitespace before '>', goes through SkipToTagClose.
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that is required: if it is missing, ExpectedTag
                    // is thrown, while every child after it is optional and simply stays null.
                    throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.Line);
                }
                // The level is popped before the next sibling is looked for at the same depth.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Reserve(22) covers '<', the twenty characters of SHORT-NAME-FRAGMENTS and the
                // element checked by IsTagNameEnd(21).
                s.Reserve(22);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 9) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 13) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 17) - 23362783849349189L) == 0L && s.IsTagNameEnd(21u))
                {
                    s.Position += 21u;
                    bool bChildEndTag;
                    // If no SHORT-NAME-FRAGMENTS start tag is here, the field stays null and no
                    // error is raised; scanning moves on to LONG-NAME at the same position.
                    result.m_SHORT_NAME_FRAGMENTS = TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(23);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 10) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 14) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 18) - 23362783849349189L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // The same pattern repeats for LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION
                // and ANNOTATIONS, each with Reserve equal to the name length plus two and an
                // end-tag check of the name length plus two.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'L' && (*(long*)(s.Buffer + s.Position + 1) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 5) - 21673852384706605L | (uint)(s.Buffer[s.Position + 9] - 69)) == 0L && s.IsTagNameEnd(10u))
                {
                    s.Position += 10u;
                    bool bChildEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(12);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 6) - 21673852384706605L | (uint)(s.Buffer[s.Position + 10] - 69)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("LONG-NAME");
                        }
                        s.Position += 11u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                // DESC has only four letters, so one long comparison after the first-letter test
                // covers the whole name, and IsTagNameEnd(5) confirms that the tag ends there.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'D' && *(long*)(s.Buffer + s.Position + 1) - 18859179926421572L == 0L && s.IsTagNameEnd(5u))
                {
                    s.Position += 5u;
                    bool bChildEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(7);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 18859179926421572L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("DESC");
                        }
                        s.Position += 6u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'C' && (*(long*)(s.Buffer + s.Position + 1) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 5) - 25051625119744071L) == 0L && s.IsTagNameEnd(9u))
                {
                    s.Position += 9u;
                    bool bChildEndTag;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(11);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 6) - 25051625119744071L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("CATEGORY");
                        }
                        s.Position += 10u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                // The type name is fully qualified because the class has a member of the same name
                // that would otherwise hide the type.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && (*(long*)(s.Buffer + s.Position + 1) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 5) - 18296165546917966L | (*(uint*)(s.Buffer + s.Position + 9) - 4259924u)) == 0L && s.IsTagNameEnd(11u))
                {
                    s.Position += 11u;
                    bool bChildEndTag;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(13);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 6) - 18296165546917966L | (*(uint*)(s.Buffer + s.Position + 10) - 4259924u)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("ADMIN-DATA");
                        }
                        s.Position += 12u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'I' && (*(long*)(s.Buffer + s.Position + 1) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 5) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 9) - 21955387490631764L) == 0L && s.IsTagNameEnd(13u))
                {
                    s.Position += 13u;
                    bool bChildEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(15);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 6) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 10) - 21955387490631764L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("INTRODUCTION");
                        }
                        s.Position += 14u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS is also qualified by namespace so that the type, not the inherited
                // member of the same name, is found.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && (*(long*)(s.Buffer + s.Position + 1) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 5) - 20548034081390676L | (*(uint*)(s.Buffer + s.Position + 9) - 5111887u) | (uint)(s.Buffer[s.Position + 11] - 83)) == 0L && s.IsTagNameEnd(12u))
                {
                    s.Position += 12u;
                    bool bChildEndTag;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(14);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 6) - 20548034081390676L | (*(uint*)(s.Buffer + s.Position + 10) - 5111887u) | (uint)(s.Buffer[s.Position + 12] - 83)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("ANNOTATIONS");
                        }
                        s.Position += 13u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // Same namespace qualification for VARIATION-POINT, which here is both a property
                // and a type.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'V' && (*(long*)(s.Buffer + s.Position + 1) - 20548025491456086L | *(long*)(s.Buffer + s.Position + 5) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 9) - 22236866760474702L | (*(uint*)(s.Buffer + s.Position + 13) - 5111881u) | (uint)(s.Buffer[s.Position + 15] - 84)) == 0L && s.IsTagNameEnd(16u))
                {
                    s.Position += 16u;
                    bool bChildEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(18);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 20548025491456086L | *(long*)(s.Buffer + s.Position + 6) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 10) - 22236866760474702L | (*(uint*)(s.Buffer + s.Position + 14) - 5111881u) | (uint)(s.Buffer[s.Position + 16] - 84)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");
                        }
                        s.Position += 17u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "OCCURRENCE-EXPRESSION";
                s.Reserve(23);
                // OCCURRENCE-EXPRESSION is the longest child name here: Reserve(23) covers '<', 21
                // characters and the IsTagNameEnd element, and the end tag takes 23 elements
                // before the '>' check.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'O' && (*(long*)(s.Buffer + s.Position + 1) - 23925660787605583L | *(long*)(s.Buffer + s.Position + 5) - 21955344541548626L | *(long*)(s.Buffer + s.Position + 9) - 19421966671085635L | *(long*)(s.Buffer + s.Position + 13) - 19422125585596504L | *(long*)(s.Buffer + s.Position + 17) - 22236836698194003L | (uint)(s.Buffer[s.Position + 21] - 78)) == 0L && s.IsTagNameEnd(22u))
                {
                    s.Position += 22u;
                    bool bChildEndTag;
                    result.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(24);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 23925660787605583L | *(long*)(s.Buffer + s.Position + 6) - 21955344541548626L | *(long*)(s.Buffer + s.Position + 10) - 19421966671085635L | *(long*)(s.Buffer + s.Position + 14) - 19422125585596504L | *(long*)(s.Buffer + s.Position + 18) - 22236836698194003L | (uint)(s.Buffer[s.Position + 22] - 78)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("OCCURRENCE-EXPRESSION");
                        }
                        s.Position += 23u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ECU-INSTANCE-REF";
                s.Reserve(18);
                // The ECU-INSTANCE-REF and TT-CAN-CLUSTER-REF bodies are parsed by their own
                // nested reference types, which receive the scanner just past the start-tag name.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'E' && (*(long*)(s.Buffer + s.Position + 1) - 12666739028590661L | *(long*)(s.Buffer + s.Position + 5) - 23644254531092553L | *(long*)(s.Buffer + s.Position + 9) - 19422061160955969L | *(long*)(s.Buffer + s.Position + 13) - 19703544727863341L) == 0L && s.IsTagNameEnd(17u))
                {
                    s.Position += 17u;
                    bool bChildEndTag;
                    result.m_ECU_INSTANCE_REF = TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(19);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 12666739028590661L | *(long*)(s.Buffer + s.Position + 6) - 23644254531092553L | *(long*)(s.Buffer + s.Position + 10) - 19422061160955969L | *(long*)(s.Buffer + s.Position + 14) - 19703544727863341L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("ECU-INSTANCE-REF");
                        }
                        s.Position += 18u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "CYCLE-REPETITION";
                s.Reserve(18);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'C' && (*(long*)(s.Buffer + s.Position + 1) - 21392385998651459L | *(long*)(s.Buffer + s.Position + 5) - 19422125583302725L | *(long*)(s.Buffer + s.Position + 9) - 20548034081652816L | *(long*)(s.Buffer + s.Position + 13) - 21955387490631764L) == 0L && s.IsTagNameEnd(17u))
                {
                    s.Position += 17u;
                    bool bChildEndTag;
                    // The CYCLE-REPETITION body is parsed as INTEGER; a missing element leaves the
                    // field null rather than holding a zero value.
                    result.m_CYCLE_REPETITION = INTEGER.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(19);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 21392385998651459L | *(long*)(s.Buffer + s.Position + 6) - 19422125583302725L | *(long*)(s.Buffer + s.Position + 10) - 20548034081652816L | *(long*)(s.Buffer + s.Position + 14) - 21955387490631764L) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("CYCLE-REPETITION");
                        }
                        s.Position += 18u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "TT-CAN-CLUSTER-REF";
                s.Reserve(20);
                // Last child in the sequence; once it has been tried, Scan does not look for
                // further children.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'T' && (*(long*)(s.Buffer + s.Position + 1) - 18859016718647380L | *(long*)(s.Buffer + s.Position + 5) - 18859016718254145L | *(long*)(s.Buffer + s.Position + 9) - 23644254531551308L | *(long*)(s.Buffer + s.Position + 13) - 23081141369176133L | (*(uint*)(s.Buffer + s.Position + 17) - 4587589u)) == 0L && s.IsTagNameEnd(19u))
                {
                    s.Position += 19u;
                    bool bChildEndTag;
                    // As with every optional child, a missing TT-CAN-CLUSTER-REF start tag leaves
                    // the scanner where it was after the whitespace skip.
                    result.m_TT_CAN_CLUSTER_REF = TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF.Scan(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(21);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 18859016718647380L | *(long*)(s.Buffer + s.Position + 6) - 18859016718254145L | *(long*)(s.Buffer + s.Position + 10) - 23644254531551308L | *(long*)(s.Buffer + s.Position + 14) - 23081141369176133L | (*(uint*)(s.Buffer + s.Position + 18) - 4587589u)) != 0L)
                        {
                            s.ThrowUnexpectedEndTag("TT-CAN-CLUSTER-REF");
                        }
                        s.Position += 20u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // After the final pop, trailing whitespace is skipped so that the caller's end-tag
                // check for this element starts at '<'.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // Empty element: there are no children, so only whitespace is skipped and every
                // child field stays null.
                s.SkipWhitespace();
            }
            // The returned object holds only what was found; the caller uses bScanEndTag to decide
            // whether to match this element's closing tag.
            return result;
        }
    }
}
