/*
 * Converts an I-SIGNAL-TRIGGERING XML element to and from an object holding its S, T and UUID
 * attributes and up to twelve child elements, SHORT-NAME through VARIATION-POINT. Writing goes
 * through ToXml, which wraps I_ToXml. Reading enters at FromXml, which opens a scanner over the
 * string and hands it to FromXmlStreamReader; the name XmlStreamReader is an alias for the native
 * scanner type. Both directions walk the children in the same fixed order, so output from I_ToXml
 * comes out in the order the reader expects. The reader shares one scanner with each child type's
 * own FromXmlStreamReader, moving its pos, depth and tag stack forward as it consumes input.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_TRIGGERING : ARIdentifiable
    {
        /// <summary>
        /// These five fields hold the child elements specific to this element kind. Each stays null
        /// when its element was absent from parsed input, and I_ToXml writes nothing for a null
        /// one.
        /// </summary>
        protected I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF m_I_SIGNAL_GROUP_REF;
        protected I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS m_I_SIGNAL_PORT_REFS;
        protected I_SIGNAL_TRIGGERINGI_SIGNAL_REF m_I_SIGNAL_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The properties pass straight through to their fields with no checks; assigning null
        /// drops that child from the next serialization.
        /// </summary>
        public I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set {  m_SHORT_NAME_FRAGMENTS = value; }
        }

        public I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF I_SIGNAL_GROUP_REF
        {
            get { return m_I_SIGNAL_GROUP_REF; }
            set {  m_I_SIGNAL_GROUP_REF = value; }
        }

        public I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS I_SIGNAL_PORT_REFS
        {
            get { return m_I_SIGNAL_PORT_REFS; }
            set {  m_I_SIGNAL_PORT_REFS = value; }
        }

        public I_SIGNAL_TRIGGERINGI_SIGNAL_REF I_SIGNAL_REF
        {
            get { return m_I_SIGNAL_REF; }
            set {  m_I_SIGNAL_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set {  m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Runs Guard.PreConditionValidate before any output, then writes the element and ends it
        /// with a CRLF line break; I_ToXml itself stops right after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.PreConditionValidate();
            I_ToXml(sbXml, sTag, sType);
            sbXml.Append( "\r\n");
        }

        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in the order
        /// FromXmlStreamReader reads them, then the closing tag, with no trailing line break. sTag
        /// is the element name to write and sType is the type the caller expects at that place.
        /// </summary>
        internal void I_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to PrepareLength: fixed overheads for brackets, attribute names
            // and quotes, plus eight units per character of each attribute value. Example: tag
            // "I-SIGNAL-TRIGGERING" (19 characters) with S, T and UUID all null gives
            // 5+19+5+5+8+19+12 = 73; a 4-character S adds 32, giving 105. Children are not counted
            // here, since their own ToXml calls write them.
            int nAprLength = 5 + sTag.Length + 5
                + (m_S != null ? m_S.Length * 8 : 0) + 5
                + (m_T != null ? m_T.Length * 8 : 0) + 8
                + (m_UUID != null ? m_UUID.Length * 8 : 0) + 19
                + 12;

            // Called before the first Append of this element; sTag must be non-null, because its
            // Length is read above.
            sbXml.PrepareLength((uint)nAprLength);

            sbXml.Append( "<");
            sbXml.Append( sTag);

            // When the caller expects a different type at this position, the element declares its
            // concrete kind with xsi:type="I-SIGNAL-TRIGGERING". When sType already names this
            // kind, the attribute is left out.
            if (sType != "I-SIGNAL-TRIGGERING")
            {
                sbXml.Append( " xsi:type=\"I-SIGNAL-TRIGGERING\"");
            }

            // Each attribute is written only when its value is non-null. The value goes through
            // AppendEscaped, while the fixed name and quotes use plain Append; an empty string
            // still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append( " S=\"");
                sbXml.AppendEscaped( m_S);
                sbXml.Append( "\"");
            }

            if (m_T != null)
            {
                sbXml.Append( " T=\"");
                sbXml.AppendEscaped( m_T);
                sbXml.Append( "\"");
            }

            if (m_UUID != null)
            {
                sbXml.Append( " UUID=\"");
                sbXml.AppendEscaped( m_UUID);
                sbXml.Append( "\"");
            }

            // The start tag is always closed with ">" and a line break, even when no child
            // follows, so a childless element is written as a start/end pair and never
            // self-closed.
            sbXml.Append( ">\r\n");

            // This child sequence must stay in step with the probe order in FromXmlStreamReader.
            // The reader checks each name once, in that order, and does not come back for an
            // element that appears after its slot.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and I-SIGNAL-PORT-REFS are written with only a tag
            // name, while the other children also receive a type name.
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

            if (m_I_SIGNAL_GROUP_REF != null)
            {
                m_I_SIGNAL_GROUP_REF.ToXml(sbXml, "I-SIGNAL-GROUP-REF", "I-SIGNAL-TRIGGERINGI-SIGNAL-GROUP-REF");
            }

            if (m_I_SIGNAL_PORT_REFS != null)
            {
                m_I_SIGNAL_PORT_REFS.ToXml(sbXml, "I-SIGNAL-PORT-REFS");
            }

            if (m_I_SIGNAL_REF != null)
            {
                m_I_SIGNAL_REF.ToXml(sbXml, "I-SIGNAL-REF", "I-SIGNAL-TRIGGERINGI-SIGNAL-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The closing tag reuses sTag, so a caller that renames the element still gets a
            // matching pair.
            sbXml.Append( "</");
            sbXml.Append( sTag);
            sbXml.Append( ">");
        }

        /// <summary>
        /// Parses a string whose root is an I-SIGNAL-TRIGGERING element and returns the filled
        /// object; the end-tag flag from FromXmlStreamReader is discarded.
        /// </summary>
        public static I_SIGNAL_TRIGGERING FromXml(string sXml)
        {
            Guard.PreConditionValidate();
            // The using block disposes the scanner whether parsing returns or throws; the literal
            // gives the scanner the expected root name.
            using (var s = new XmlStreamReader(sXml, "I-SIGNAL-TRIGGERING", false))
            {
                // FromXmlStreamReader expects the scanner to stand just after the element name,
                // ready for attributes. The child calls below arrange the same by advancing pos
                // past "<NAME" before calling.
                return FromXmlStreamReader( s, out var bDummyScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText character by character with the buffer, starting nOffset characters past
        /// pos, and returns false at the first mismatch (true for an empty sText). It does no
        /// bounds check of its own, so the callers here run ReScan with a count at least the length
        /// of the text before probing.
        /// </summary>
        private static unsafe bool IsAt(XmlStreamReader s, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.pBuffer[s.pos + nOffset + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the attributes and then the children of one element from a shared scanner and
        /// returns the new object. bScanEndTag tells the caller whether the element had content and
        /// so still needs its end tag consumed: it is true after a plain "&gt;", and otherwise it
        /// is whatever ReadClosureAfterAttributes reports.
        /// </summary>
        internal static unsafe I_SIGNAL_TRIGGERING FromXmlStreamReader( XmlStreamReader s, out bool bScanEndTag )
        {
            var o = new I_SIGNAL_TRIGGERING();
            // These flags record which attributes were already read, so a second S, T or UUID on
            // the same element raises MultipleUse instead of overwriting the first value.
            bool bHasS = false, bHasT = false, bHasUUID = false;

            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the longest probe, "UUID=". An attribute name matches only
                // when "=" follows it directly, with no space between.
                s.ReScan(5);

                // attributeName is updated before each probe and reset to null once the attribute
                // loop ends.
                s.attributeName = "S";
                if (IsAt(s, 0, "S="))
                {
                    s.pos += 2;
                    // Example: for S="a" S="b", the first pass sets bHasS, and the second pass
                    // throws MultipleUse naming "S" and the element name from s.name.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.MultipleUse, "S", s.name);
                    }
                    // ReadAttributeValue reads the value from the current position. The continue
                    // then restarts the loop with whitespace skipping, which lets attributes come
                    // in any order.
                    o.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.attributeName = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.pos += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.MultipleUse, "T", s.name);
                    }
                    o.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                s.attributeName = "UUID";
                if (IsAt(s, 0, "UUID="))
                {
                    s.pos += 5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.MultipleUse, "UUID", s.name);
                    }
                    o.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }

                // The loop ends at ">" or "/>". Anything else that is not S=, T= or UUID= goes to
                // HandleUnknownProperty, which has to advance pos or throw for the loop to end.
                if (s.pBuffer[s.pos] == '>' || (s.pBuffer[s.pos] == '/' && s.pBuffer[s.pos + 1] == '>')) break;

                s.HandleUnknownProperty();
            }

            s.attributeName = null;
            // The flag starts true and stays true only for a plain ">". The "/>" path lets
            // ReadClosureAfterAttributes decide whether content and an end tag follow.
            bScanEndTag = true;

            if (s.pBuffer[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ReadClosureAfterAttributes();
            }

            // When no content follows, no child is probed and every child field stays null,
            // SHORT-NAME included; SHORT-NAME is required only when content is present.
            if (bScanEndTag)
            {
                s.SkipWhitespace();

                // Each child slot follows the same steps. It pushes its name onto tagStack one
                // level down and requests buffer for "<NAME" plus one character, then matches the
                // name. The child type parses its own attributes and content. If the child reports
                // that an end tag is due, the slot matches "</NAME" and consumes the ">" or calls
                // ReadClosureAfterChildren. Finally it pops the level and skips whitespace.
                s.depth++;
                s.tagStack[s.depth] = "SHORT-NAME";
                s.ReScan(12);
                // IsNameEnd(11) is asked about the position just past "<SHORT-NAME", so
                // "<SHORT-NAME-FRAGMENTS" is not taken by this slot and is left for the next one.
                // That extra character is why ReScan asks for 12 rather than 11.
                if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11))
                {
                    s.pos += 11;
                    o.m_SHORT_NAME = IDENTIFIER.FromXmlStreamReader( s, out var bDummy0);
                    // bDummy0 is the child's bScanEndTag; when it is false, the child closed
                    // itself and no end tag is looked for.
                    if (bDummy0)
                    {
                        s.ReScan(13);
                        // "</SHORT-NAME" is 12 characters, and ReScan asks for 13 so the character
                        // after it is available too. A different end tag here is passed to
                        // IllegalEndTagScan along with the expected name.
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            s.IllegalEndTagScan("SHORT-NAME");
                        }
                        // pos moves past "</SHORT-NAME" in either case. A ">" right after it is
                        // consumed directly; anything else is left to ReadClosureAfterChildren.
                        s.pos += 12;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if the element has content and the
                    // first element after whitespace is not SHORT-NAME, parsing stops with
                    // MissingRequired.
                    throw new XmlScanException(Error.MissingRequired, "SHORT-NAME", s.name);
                }
                // depth is decremented on every path that does not throw, so each slot leaves
                // depth as it found it.
                s.depth--;
                s.SkipWhitespace();

                // From here on, every slot is optional. When the name does not match, the field
                // stays null and the scanner moves past nothing but whitespace.
                s.depth++;
                s.tagStack[s.depth] = "SHORT-NAME-FRAGMENTS";
                s.ReScan( 22);
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
                {
                    s.pos += 21;
                    o.m_SHORT_NAME_FRAGMENTS = I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS.FromXmlStreamReader( s, out var bDummy1);
                    if (bDummy1)
                    {
                        s.ReScan( 23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.IllegalEndTagScan("SHORT-NAME-FRAGMENTS");
                        }
                        s.pos += 22;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                // Worked offsets: "<LONG-NAME" is 10 characters, so the scanner asks for 11 to
                // include the name-end check and skips 10 on a match. For the end tag it asks for
                // 12 and skips the 11 characters of "</LONG-NAME".
                s.depth++;
                s.tagStack[s.depth] = "LONG-NAME";
                s.ReScan(11);
                if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10))
                {
                    s.pos += 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlStreamReader( s, out var bDummy2);
                    if (bDummy2)
                    {
                        s.ReScan(12);
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.IllegalEndTagScan("LONG-NAME");
                        }
                        s.pos += 11;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "DESC";
                s.ReScan(6);
                if (IsAt(s, 0, "<DESC") && s.IsNameEnd(5))
                {
                    s.pos += 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStreamReader( s, out var bDummy3);
                    if (bDummy3)
                    {
                        s.ReScan(7);
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.IllegalEndTagScan("DESC");
                        }
                        s.pos += 6;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "CATEGORY";
                s.ReScan(10);
                if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(9))
                {
                    s.pos += 9;
                    o.m_CATEGORY = CATEGORY_STRING.FromXmlStreamReader( s, out var bDummy4);
                    if (bDummy4)
                    {
                        s.ReScan(11);
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.IllegalEndTagScan("CATEGORY");
                        }
                        s.pos += 10;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "ADMIN-DATA";
                s.ReScan(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11))
                {
                    s.pos += 11;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlStreamReader( s, out var bDummy5);
                    if (bDummy5)
                    {
                        s.ReScan(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.IllegalEndTagScan("ADMIN-DATA");
                        }
                        s.pos += 12;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "INTRODUCTION";
                s.ReScan(14);
                if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13))
                {
                    s.pos += 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlStreamReader( s, out var bDummy6);
                    if (bDummy6)
                    {
                        s.ReScan(15);
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.IllegalEndTagScan("INTRODUCTION");
                        }
                        s.pos += 14;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "ANNOTATIONS";
                s.ReScan(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12))
                {
                    s.pos += 12;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlStreamReader( s, out var bDummy7);
                    if (bDummy7)
                    {
                        s.ReScan(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.IllegalEndTagScan("ANNOTATIONS");
                        }
                        s.pos += 13;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "I-SIGNAL-GROUP-REF";
                s.ReScan(20);
                if (IsAt(s, 0, "<I-SIGNAL-GROUP-REF") && s.IsNameEnd(19))
                {
                    s.pos += 19;
                    o.m_I_SIGNAL_GROUP_REF = I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF.FromXmlStreamReader( s, out var bDummy8);
                    if (bDummy8)
                    {
                        s.ReScan(21);
                        if (!IsAt(s, 0, "</I-SIGNAL-GROUP-REF"))
                        {
                            s.IllegalEndTagScan("I-SIGNAL-GROUP-REF");
                        }
                        s.pos += 20;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                // "<I-SIGNAL-PORT-REFS" and "<I-SIGNAL-GROUP-REF" are both 19 characters long, so
                // they share the same counts; the full text comparison in IsAt tells them apart.
                s.depth++;
                s.tagStack[s.depth] = "I-SIGNAL-PORT-REFS";
                s.ReScan(20);
                if (IsAt(s, 0, "<I-SIGNAL-PORT-REFS") && s.IsNameEnd(19))
                {
                    s.pos += 19;
                    o.m_I_SIGNAL_PORT_REFS = I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS.FromXmlStreamReader( s, out var bDummy9);
                    if (bDummy9)
                    {
                        s.ReScan(21);
                        if (!IsAt(s, 0, "</I-SIGNAL-PORT-REFS"))
                        {
                            s.IllegalEndTagScan("I-SIGNAL-PORT-REFS");
                        }
                        s.pos += 20;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                s.depth++;
                s.tagStack[s.depth] = "I-SIGNAL-REF";
                s.ReScan(14);
                if (IsAt(s, 0, "<I-SIGNAL-REF") && s.IsNameEnd(13))
                {
                    s.pos += 13;
                    o.m_I_SIGNAL_REF = I_SIGNAL_TRIGGERINGI_SIGNAL_REF.FromXmlStreamReader( s, out var bDummy10);
                    if (bDummy10)
                    {
                        s.ReScan(15);
                        if (!IsAt(s, 0, "</I-SIGNAL-REF"))
                        {
                            s.IllegalEndTagScan("I-SIGNAL-REF");
                        }
                        s.pos += 14;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();

                // VARIATION-POINT is the last slot. An element that appears after it, or out of
                // the order above, is not consumed here and is left at pos for the caller.
                s.depth++;
                s.tagStack[s.depth] = "VARIATION-POINT";
                s.ReScan(17);
                if (IsAt(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16))
                {
                    s.pos += 16;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlStreamReader( s, out var bDummy11);
                    if (bDummy11)
                    {
                        s.ReScan(18);
                        if (!IsAt(s, 0, "</VARIATION-POINT"))
                        {
                            s.IllegalEndTagScan("VARIATION-POINT");
                        }
                        s.pos += 17;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ReadClosureAfterChildren();
                        }
                    }
                }
                s.depth--;
                s.SkipWhitespace();
            }
            else
            {
                // For an element closed without content, only whitespace is skipped, so the caller
                // resumes at the next markup.
                s.SkipWhitespace();
            }

            // Only the attributes and children that were found are filled. SHORT-NAME is non-null
            // whenever the element had content.
            return o;
        }
    }
}
