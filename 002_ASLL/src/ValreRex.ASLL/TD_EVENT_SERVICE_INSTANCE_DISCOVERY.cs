/*
 * Maps one XML element to this object and back: its S, T and UUID attributes and a fixed sequence
 * of child elements. On the writing side, ToXml calls WriteElement, which emits the start tag and
 * attributes, then hands each non-null child to that child's own ToXml. On the reading side,
 * FromXml(string) opens a ScanIterator and calls the internal overload. That overload loops over
 * the attributes, then tests each child tag in turn at the scanner's cursor and delegates its
 * content to the child type's FromXml(ScanIterator, out bool). The reader and its children share
 * the scanner's cursor m_iCurrent, nesting counter m_iLevel and tag stack m_pTagStack, and
 * children are read in the same order WriteElement writes them.
 */
using ScanIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_SERVICE_INSTANCE_DISCOVERY : ARIdentifiable
    {
        /// <summary>
        /// Child values specific to this element; WriteElement skips each one that is null, and
        /// FromXml leaves each one null when its tag is absent.
        /// </summary>
        protected TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
        protected TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE;
        public TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
            get { return m_OCCURRENCE_EXPRESSION; }
            set { m_OCCURRENCE_EXPRESSION = value; }
        }
        public TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
        {
            get { return m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF; }
            set { m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = value; }
        }
        public TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE
        {
            get { return m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE; }
            set { m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE = value; }
        }
        /// <summary>
        /// Public entry for writing: writes the whole element through WriteElement, then adds a
        /// line break after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is written; the public FromXml(string) makes the same call
            // first.
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag, sType);
            // WriteElement ends with the end tag, so the line break here follows that tag.
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the non-null attributes, then each non-null child in a fixed
        /// order, and finally the end tag for sTag; it is internal so that other generated writers
        /// can nest this element without the trailing line break ToXml adds.
        /// </summary>
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates output size up front: fixed overheads plus eight units per character of
            // each present attribute. Example: sTag of 10 characters, S and T null, a 36-character
            // UUID gives 5+10+5+0+5+0+8+288+35+12 = 368; the fixed terms are counted even when the
            // attribute is null.
            int nCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3)
                + 5 + (m_T == null ? 0 : m_T.Length << 3)
                + 8 + (m_UUID == null ? 0 : m_UUID.Length << 3)
                + 35 + 12;
            // Reserves the estimate once so the following Add calls can append without growing the
            // buffer piece by piece; the estimate does not include the children's content.
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name, so a tag used in a derived or polymorphic
            // position still records its concrete type.
            if (sType != "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
            {
                sbXml.Add(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-DISCOVERY\"");
            }
            // Attributes are written in the order S, T, UUID, and only when non-null;
            // AddXmlStringValue escapes each value inside the quotes.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlStringValue(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlStringValue(m_T);
                sbXml.Add('"');
            }
            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddXmlStringValue(m_UUID);
                sbXml.Add('"');
            }
            // The start tag is closed with content following, even when every child is null, so
            // this writer never produces a self-closing element.
            sbXml.Add('>', '\r', '\n');
            // Child order here must stay the same as the read order in FromXml, because the reader
            // checks each child only once at its own slot and does not go back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument, unlike the
            // other children, so their ToXml has a different signature.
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
            // The children from VARIATION-POINT onward are this element's own fields; the ones
            // above come from the identifiable members.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_OCCURRENCE_EXPRESSION != null)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            if (m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF != null)
            {
                m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.ToXml(sbXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", "TD-EVENT-SERVICE-INSTANCE-DISCOVERYSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
            }
            // Written last, matching its position as the last child checked by the reader.
            if (m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE != null)
            {
                m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE-ENUM");
            }
            // Closes the element with the same tag name the start tag used, so a caller-chosen
            // sTag round-trips.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses one element from a complete string. It wraps the text in a scanner bound to this
        /// element's tag name and disposes the scanner when parsing ends.
        /// </summary>
        public static TD_EVENT_SERVICE_INSTANCE_DISCOVERY FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner even when parsing throws XmlScanException.
            using (ScanIterator s = new ScanIterator(sXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, because a top-level call has no parent that
                // would need to consume a closing tag.
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element whose start tag has already been entered up to its attributes, leaving
        /// the cursor after this element's content. bScanEndTag tells the caller whether the
        /// element had content, in which case the caller must match and consume the closing tag
        /// itself, as this method does for its own children.
        /// </summary>
        internal unsafe static TD_EVENT_SERVICE_INSTANCE_DISCOVERY FromXml(ScanIterator s, out bool bScanEndTag)
        {
            // A fresh object is filled in place; fields whose attributes or tags are absent stay
            // null.
            TD_EVENT_SERVICE_INSTANCE_DISCOVERY xe = new TD_EVENT_SERVICE_INSTANCE_DISCOVERY();
            // Per-attribute flags detect a second occurrence of the same attribute within one
            // start tag.
            bool f_S = false;
            bool f_T = false;
            bool f_UUID = false;
            // Attribute loop: each pass either consumes one recognised attribute, stops at the end
            // of the start tag, or skips an unrecognised attribute, so the attribute order in the
            // input does not matter.
            while (true)
            {
                s.SkipWhitespaces();
                // Five characters cover the farthest read in this pass, the UUID test, which reads
                // a long at the cursor and a ushort four characters further on.
                s.Ensure(5);
                // m_sExpected records which attribute name is being tried; it is reset to null
                // after the loop.
                s.m_sExpected = "S";
                // A uint read compares two characters at once; matching consumes both, as the
                // advance of 2 shows, before the quoted value is scanned.
                if (*(uint*)(s.m_pin + s.m_iCurrent) == 3997779U)
                {
                    s.m_iCurrent += 2;
                    // A repeated attribute is rejected rather than overwritten; the exception
                    // carries the attribute name and the current file.
                    if (f_S)
                    {
                        throw new XmlScanException(Error.XSC_ATTRIBUTE_REPEATED, "S", s.m_sCurrentFile);
                    }
                    // ScanString reads the value after the consumed prefix; the flag is set only
                    // after the value has been read successfully.
                    xe.m_S = s.ScanString();
                    f_S = true;
                    continue;
                }
                s.m_sExpected = "T";
                if (*(uint*)(s.m_pin + s.m_iCurrent) == 3997780U)
                {
                    s.m_iCurrent += 2;
                    if (f_T)
                    {
                        throw new XmlScanException(Error.XSC_ATTRIBUTE_REPEATED, "T", s.m_sCurrentFile);
                    }
                    xe.m_T = s.ScanString();
                    f_T = true;
                    continue;
                }
                s.m_sExpected = "UUID";
                // The cheap ushort test on the first character rejects most input before the wider
                // compare. The wider test ORs two differences, a long over four characters and a
                // ushort at offset 4, so the whole condition is zero only when all five characters
                // match, using one branch.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 85 && (*(long*)(s.m_pin + s.m_iCurrent) - 19140611954507861L | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 4) - 61)) == 0)
                {
                    // Five characters are consumed, matching the span the comparison just checked.
                    s.m_iCurrent += 5;
                    if (f_UUID)
                    {
                        throw new XmlScanException(Error.XSC_ATTRIBUTE_REPEATED, "UUID", s.m_sCurrentFile);
                    }
                    xe.m_UUID = s.ScanString();
                    f_UUID = true;
                    continue;
                }
                // Stops the loop when the cursor is at the start tag's end, either the single
                // character 62 or the two-character form beginning with 47; anything else is
                // treated as an attribute to skip.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62 || *(ushort*)(s.m_pin + s.m_iCurrent) == 47 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 62)
                {
                    break;
                }
                // Unrecognised attributes are skipped without an error, so extra attributes in the
                // input are ignored.
                s.SkipAttribute();
            }
            // Reset so that later scanner errors are not reported against an attribute name.
            s.m_sExpected = null;
            // The default assumes content follows; only the ScanTagClose branch can change it.
            bScanEndTag = true;
            // With the single-character close, the element has content, and the cursor steps past
            // that one character.
            if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
            {
                ++s.m_iCurrent;
            }
            else
            {
                // Otherwise ScanTagClose consumes the two-character close and its result decides
                // whether child content is read; when it is false the children below are skipped
                // and the object keeps only its attributes.
                bScanEndTag = s.ScanTagClose();
            }
            // Each child below follows the same pattern: raise m_iLevel, record the tag name at
            // that level, ensure enough characters, test the opening tag by pointer compares,
            // delegate the content, then check the closing tag when the child reported content.
            if (bScanEndTag)
            {
                s.SkipWhitespaces();
                // The level is raised before the child is parsed and lowered afterwards, so
                // m_pTagStack[m_iLevel] names the tag currently being read at this depth; each
                // later child overwrites the same slot.
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "SHORT-NAME";
                // Ensure sizes for opening tags are name length plus two, covering the opening
                // character, the name and the one character IsNameEnd looks at; for SHORT-NAME
                // that is 10 + 2 = 12.
                s.Ensure(12);
                // The ushort at offset 1 is a one-character prefilter, and the longs and uint
                // cover the name in four-character and two-character pieces. ORing the differences
                // gives zero only on a full match. IsNameEnd(11) then requires the name to end
                // there, so an input starting with SHORT-NAME-FRAGMENTS is not taken for
                // SHORT-NAME despite the shared prefix.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 83
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 23081287397408851L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 18296208496590932L
                    | *(uint*)(s.m_pin + s.m_iCurrent + 9) - 4522061U) == 0
                    && s.IsNameEnd(11U))
                {
                    // Consumes the opening character and the 10-character name, leaving the cursor
                    // at the child's attributes for the child's own FromXml.
                    s.m_iCurrent += 11;
                    bool f_SHORT_NAME;
                    // The child parser reports through its out flag whether it had content, which
                    // decides whether this method must consume the child's closing tag.
                    xe.m_SHORT_NAME = IDENTIFIER.FromXml(s, out f_SHORT_NAME);
                    if (f_SHORT_NAME)
                    {
                        // Closing-tag Ensure sizes are name length plus three: two characters of
                        // closing prefix, the name, and one more for the closing character; for
                        // SHORT-NAME that is 13.
                        s.Ensure(13);
                        // Every closing check in this method compares its first two characters
                        // against the same uint constant, then compares the name at offset 2 with
                        // the same constants used for the opening tag; any difference reaches
                        // EofImpossible.
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 23081287397408851L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 18296208496590932L
                            | *(uint*)(s.m_pin + s.m_iCurrent + 10) - 4522061U) != 0)
                        {
                            // A mismatch means the child's parser stopped somewhere other than its
                            // own closing tag; EofImpossible is given the tag name to report.
                            s.EofImpossible("SHORT-NAME");
                        }
                        // Advances past the two-character closing prefix and the name: 2 + 10 =
                        // 12.
                        s.m_iCurrent += 12;
                        // A directly following value of 62 closes the end tag in one step;
                        // otherwise ScanCheckEndTag handles whatever lies between the name and the
                        // close.
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child here. Every other child is optional
                    // and, when absent, is neither consumed nor reported, and its field stays
                    // null.
                    throw new XmlScanException(Error.XSC_TAG_MANDATORY, "SHORT-NAME", s.m_sCurrentFile);
                }
                // Restores the level before the next child's whitespace skip and tag check.
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";
                // Name length 20 plus two gives 22, enough for the five long compares ending at
                // offset 17 plus four characters and the IsNameEnd position at 21.
                s.Ensure(22);
                // Shares its first two long constants with the SHORT-NAME test, since both names
                // begin alike; IsNameEnd(21) makes the full 20-character name required.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 83
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 23081287397408851L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 18296208496590932L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 19703441647796301L
                    | *(long*)(s.m_pin + s.m_iCurrent + 13) - 21673878153658450L
                    | *(long*)(s.m_pin + s.m_iCurrent + 17) - 23362783849349189L) == 0
                    && s.IsNameEnd(21U))
                {
                    s.m_iCurrent += 21;
                    bool f_SHORT_NAME_FRAGMENTS;
                    // The fragments type here is specific to this element, and the closing check
                    // below mirrors the opening constants shifted by one character.
                    xe.m_SHORT_NAME_FRAGMENTS = TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS.FromXml(s, out f_SHORT_NAME_FRAGMENTS);
                    if (f_SHORT_NAME_FRAGMENTS)
                    {
                        s.Ensure(23);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 23081287397408851L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 18296208496590932L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 19703441647796301L
                            | *(long*)(s.m_pin + s.m_iCurrent + 14) - 21673878153658450L
                            | *(long*)(s.m_pin + s.m_iCurrent + 18) - 23362783849349189L) != 0)
                        {
                            s.EofImpossible("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iCurrent += 22;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                // If an optional child appears out of order, its tag is not matched at this slot,
                // and none of the later slots, whose tests cover other names, will consume it.
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "LONG-NAME";
                s.Ensure(11);
                // A trailing ushort compare covers the odd last character of the nine-character
                // name, so the match spans exactly ten characters including the opening one.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 76
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 19985058359083084L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 21673852384706605L
                    | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 9) - 69)) == 0
                    && s.IsNameEnd(10U))
                {
                    s.m_iCurrent += 10;
                    bool f_name;
                    xe.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out f_name);
                    if (f_name)
                    {
                        s.Ensure(12);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 19985058359083084L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 21673852384706605L
                            | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 10) - 69)) != 0)
                        {
                            s.EofImpossible("LONG-NAME");
                        }
                        s.m_iCurrent += 11;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "DESC";
                s.Ensure(6);
                // DESC needs only one long for its four-character name, so no OR chain is used and
                // a single difference is tested against zero.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 68
                    && *(long*)(s.m_pin + s.m_iCurrent + 1) - 18859179926421572L == 0
                    && s.IsNameEnd(5U))
                {
                    s.m_iCurrent += 5;
                    bool f_DESC;
                    xe.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out f_DESC);
                    if (f_DESC)
                    {
                        s.Ensure(7);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 18859179926421572L) != 0)
                        {
                            s.EofImpossible("DESC");
                        }
                        s.m_iCurrent += 6;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "CATEGORY";
                s.Ensure(10);
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 67
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 19422134174548035L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 25051625119744071L) == 0
                    && s.IsNameEnd(9U))
                {
                    s.m_iCurrent += 9;
                    bool f_CATEGORY;
                    xe.m_CATEGORY = CATEGORY_STRING.FromXml(s, out f_CATEGORY);
                    if (f_CATEGORY)
                    {
                        s.Ensure(11);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 19422134174548035L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 25051625119744071L) != 0)
                        {
                            s.EofImpossible("CATEGORY");
                        }
                        s.m_iCurrent += 10;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "ADMIN-DATA";
                s.Ensure(12);
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 65
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 20548004016816193L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 18296165546917966L
                    | *(uint*)(s.m_pin + s.m_iCurrent + 9) - 4259924U) == 0
                    && s.IsNameEnd(11U))
                {
                    s.m_iCurrent += 11;
                    bool f_ADMIN_DATA;
                    xe.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out f_ADMIN_DATA);
                    if (f_ADMIN_DATA)
                    {
                        s.Ensure(13);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 20548004016816193L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 18296165546917966L
                            | *(uint*)(s.m_pin + s.m_iCurrent + 10) - 4259924U) != 0)
                        {
                            s.EofImpossible("ADMIN-DATA");
                        }
                        s.m_iCurrent += 12;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "INTRODUCTION";
                s.Ensure(14);
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 73
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 23081308872638537L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 18859188516290639L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 21955387490631764L) == 0
                    && s.IsNameEnd(13U))
                {
                    s.m_iCurrent += 13;
                    bool f_INTRODUCTION;
                    xe.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out f_INTRODUCTION);
                    if (f_INTRODUCTION)
                    {
                        s.Ensure(15);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 23081308872638537L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 18859188516290639L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 21955387490631764L) != 0)
                        {
                            s.EofImpossible("INTRODUCTION");
                        }
                        s.m_iCurrent += 14;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "ANNOTATIONS";
                s.Ensure(13);
                // The ANNOTATIONS name of 11 characters is covered by two longs, one uint and one
                // ushort: 4 + 4 + 2 + 1.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 65
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 22236858172702785L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 20548034081390676L
                    | *(uint*)(s.m_pin + s.m_iCurrent + 9) - 5111887U
                    | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 11) - 83)) == 0
                    && s.IsNameEnd(12U))
                {
                    s.m_iCurrent += 12;
                    bool f_ANNOTATIONS;
                    xe.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out f_ANNOTATIONS);
                    if (f_ANNOTATIONS)
                    {
                        s.Ensure(14);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 22236858172702785L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 20548034081390676L
                            | *(uint*)(s.m_pin + s.m_iCurrent + 10) - 5111887U
                            | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 12) - 83)) != 0)
                        {
                            s.EofImpossible("ANNOTATIONS");
                        }
                        s.m_iCurrent += 13;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "VARIATION-POINT";
                s.Ensure(17);
                // VARIATION-POINT spans 15 characters after the opening character: three longs,
                // one uint and one ushort, ending at offset 15, with IsNameEnd at 16.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 86
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 20548025491456086L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 22236836698259521L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 22236866760474702L
                    | *(uint*)(s.m_pin + s.m_iCurrent + 13) - 5111881U
                    | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 15) - 84)) == 0
                    && s.IsNameEnd(16U))
                {
                    s.m_iCurrent += 16;
                    bool f_VARIATION_POINT;
                    xe.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out f_VARIATION_POINT);
                    if (f_VARIATION_POINT)
                    {
                        s.Ensure(18);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 20548025491456086L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 22236836698259521L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 22236866760474702L
                            | *(uint*)(s.m_pin + s.m_iCurrent + 14) - 5111881U
                            | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 16) - 84)) != 0)
                        {
                            s.EofImpossible("VARIATION-POINT");
                        }
                        s.m_iCurrent += 17;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "OCCURRENCE-EXPRESSION";
                s.Ensure(23);
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 79
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 23925660787605583L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 21955344541548626L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 19421966671085635L
                    | *(long*)(s.m_pin + s.m_iCurrent + 13) - 19422125585596504L
                    | *(long*)(s.m_pin + s.m_iCurrent + 17) - 22236836698194003L
                    | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 21) - 78)) == 0
                    && s.IsNameEnd(22U))
                {
                    s.m_iCurrent += 22;
                    bool f_OCCURRENCE_EXPRESSION;
                    xe.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out f_OCCURRENCE_EXPRESSION);
                    if (f_OCCURRENCE_EXPRESSION)
                    {
                        s.Ensure(24);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 23925660787605583L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 21955344541548626L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 19421966671085635L
                            | *(long*)(s.m_pin + s.m_iCurrent + 14) - 19422125585596504L
                            | *(long*)(s.m_pin + s.m_iCurrent + 18) - 22236836698194003L
                            | (long)(*(ushort*)(s.m_pin + s.m_iCurrent + 22) - 78)) != 0)
                        {
                            s.EofImpossible("OCCURRENCE-EXPRESSION");
                        }
                        s.m_iCurrent += 23;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                s.m_pTagStack[s.m_iLevel] = "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF";
                // The longest child name here, 46 characters, needs 48 characters ensured for the
                // opening test and 49 for the closing one.
                s.Ensure(48);
                // Eleven longs and a trailing uint cover the 46-character name; the whole
                // comparison is still one zero test.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 83
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 24207200188956755L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 12666670309113929L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 23644254531092553L
                    | *(long*)(s.m_pin + s.m_iCurrent + 13) - 19422061160955969L
                    | *(long*)(s.m_pin + s.m_iCurrent + 17) - 12666713259900973L
                    | *(long*)(s.m_pin + s.m_iCurrent + 21) - 23644250236190800L
                    | *(long*)(s.m_pin + s.m_iCurrent + 25) - 22236875352703021L
                    | *(long*)(s.m_pin + s.m_iCurrent + 29) - 25051633709678676L
                    | *(long*)(s.m_pin + s.m_iCurrent + 33) - 21673766484770896L
                    | *(long*)(s.m_pin + s.m_iCurrent + 37) - 20548016902504513L
                    | *(long*)(s.m_pin + s.m_iCurrent + 41) - 23081141368455246L
                    | *(uint*)(s.m_pin + s.m_iCurrent + 45) - 4587589U) == 0
                    && s.IsNameEnd(47U))
                {
                    s.m_iCurrent += 47;
                    bool f_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
                    xe.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromXml(s, out f_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF);
                    if (f_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF)
                    {
                        s.Ensure(49);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 24207200188956755L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 12666670309113929L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 23644254531092553L
                            | *(long*)(s.m_pin + s.m_iCurrent + 14) - 19422061160955969L
                            | *(long*)(s.m_pin + s.m_iCurrent + 18) - 12666713259900973L
                            | *(long*)(s.m_pin + s.m_iCurrent + 22) - 23644250236190800L
                            | *(long*)(s.m_pin + s.m_iCurrent + 26) - 22236875352703021L
                            | *(long*)(s.m_pin + s.m_iCurrent + 30) - 25051633709678676L
                            | *(long*)(s.m_pin + s.m_iCurrent + 34) - 21673766484770896L
                            | *(long*)(s.m_pin + s.m_iCurrent + 38) - 20548016902504513L
                            | *(long*)(s.m_pin + s.m_iCurrent + 42) - 23081141368455246L
                            | *(uint*)(s.m_pin + s.m_iCurrent + 46) - 4587589U) != 0)
                        {
                            s.EofImpossible("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
                        }
                        s.m_iCurrent += 48;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                --s.m_iLevel;
                s.SkipWhitespaces();
                ++s.m_iLevel;
                // Tag stack entry for the last child; after it the level drops back to this
                // element's depth.
                s.m_pTagStack[s.m_iLevel] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE";
                s.Ensure(42);
                // The 40-character name is covered exactly by ten longs, so no trailing uint or
                // ushort compare is needed.
                if (*(ushort*)(s.m_pin + s.m_iCurrent) == 60 && *(ushort*)(s.m_pin + s.m_iCurrent + 1) == 84
                    && (*(long*)(s.m_pin + s.m_iCurrent + 1) - 19421966671020116L
                    | *(long*)(s.m_pin + s.m_iCurrent + 5) - 23644233055666262L
                    | *(long*)(s.m_pin + s.m_iCurrent + 9) - 23081244448456749L
                    | *(long*)(s.m_pin + s.m_iCurrent + 13) - 19422061160628310L
                    | *(long*)(s.m_pin + s.m_iCurrent + 17) - 23362758079217709L
                    | *(long*)(s.m_pin + s.m_iCurrent + 21) - 18859158451322964L
                    | *(long*)(s.m_pin + s.m_iCurrent + 25) - 20547965360603205L
                    | *(long*)(s.m_pin + s.m_iCurrent + 29) - 24207187303923795L
                    | *(long*)(s.m_pin + s.m_iCurrent + 33) - 12666756209442885L
                    | *(long*)(s.m_pin + s.m_iCurrent + 37) - 19422116996251732L) == 0
                    && s.IsNameEnd(41U))
                {
                    s.m_iCurrent += 41;
                    bool f_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE;
                    // Read in the same last position where WriteElement writes it, keeping output
                    // from WriteElement readable by this method.
                    xe.m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE = TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM.FromXml(s, out f_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE);
                    if (f_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE)
                    {
                        s.Ensure(43);
                        if ((*(uint*)(s.m_pin + s.m_iCurrent) - 3080252U
                            | *(long*)(s.m_pin + s.m_iCurrent + 2) - 19421966671020116L
                            | *(long*)(s.m_pin + s.m_iCurrent + 6) - 23644233055666262L
                            | *(long*)(s.m_pin + s.m_iCurrent + 10) - 23081244448456749L
                            | *(long*)(s.m_pin + s.m_iCurrent + 14) - 19422061160628310L
                            | *(long*)(s.m_pin + s.m_iCurrent + 18) - 23362758079217709L
                            | *(long*)(s.m_pin + s.m_iCurrent + 22) - 18859158451322964L
                            | *(long*)(s.m_pin + s.m_iCurrent + 26) - 20547965360603205L
                            | *(long*)(s.m_pin + s.m_iCurrent + 30) - 24207187303923795L
                            | *(long*)(s.m_pin + s.m_iCurrent + 34) - 12666756209442885L
                            | *(long*)(s.m_pin + s.m_iCurrent + 38) - 19422116996251732L) != 0)
                        {
                            s.EofImpossible("TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE");
                        }
                        s.m_iCurrent += 42;
                        if (*(ushort*)(s.m_pin + s.m_iCurrent) == 62)
                        {
                            ++s.m_iCurrent;
                        }
                        else
                        {
                            s.ScanCheckEndTag();
                        }
                    }
                }
                // After the last child, the cursor is left at whatever follows, normally this
                // element's own closing tag, which the caller checks when bScanEndTag is true.
                --s.m_iLevel;
                s.SkipWhitespaces();
            }
            else
            {
                // Without content there are no children to read; only whitespace after the closed
                // start tag is skipped, and bScanEndTag is false so the caller does not look for
                // an end tag.
                s.SkipWhitespaces();
            }
            // The returned object holds whatever was matched; unmatched optional children and
            // absent attributes remain null.
            return xe;
        }

    }
}
