/*
 * Converts a DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY element between an object and XML text. Writing
 * goes through ToXml, which emits a start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag. Reading goes through FromXml, which
 * opens a scanner on the string and hands it to ParseXml. ParseXml reads the scanner's character
 * buffer through raw pointers, matches attributes and then child tags in the same order the writer
 * uses, and passes each child's content to that child type's own ParseXml. The writer and the
 * reader share the element order and the tag names, so a change to either must be made in both.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Combines the members inherited from ARIdentifiable (the S, T and UUID attributes plus
    /// SHORT-NAME through ANNOTATIONS) with eight typed children of its own. Every member is an
    /// object reference, and null stands for an absent element or attribute.
    /// </summary>
    public class DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY : ARIdentifiable
    {
        /// <summary>
        /// All fields start as null. The writer skips any null field, and the reader leaves a field
        /// null when its element is missing, so null is the only way an omitted child is
        /// represented.
        /// </summary>
        protected DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS=null;
        protected VARIATION_POINT m_VARIATION_POINT=null;
        protected POSITIVE_INTEGER m_DTC_STATUS_AVAILABILITY_MASK=null;
        /// <summary>
        /// The enum-typed fields are reference types: they are compared with null and carry their
        /// own ToXml and ParseXml, like the other children.
        /// </summary>
        protected DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM m_EVENT_DISPLACEMENT_STRATEGY=null;
        protected POSITIVE_INTEGER m_MAX_NUMBER_OF_EVENT_ENTRIES=null;
        protected DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM m_MEMORY_ENTRY_STORAGE_TRIGGER=null;
        protected DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION=null;
        protected DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM m_TYPE_OF_DTC_SUPPORTED=null;
        /// <summary>
        /// The properties read and write the fields directly without checks, so assigning null
        /// removes that child from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
        {
            get { return m_DTC_STATUS_AVAILABILITY_MASK; }
            set { m_DTC_STATUS_AVAILABILITY_MASK = value; }
        }
        public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM EVENT_DISPLACEMENT_STRATEGY
        {
            get { return m_EVENT_DISPLACEMENT_STRATEGY; }
            set { m_EVENT_DISPLACEMENT_STRATEGY = value; }
        }
        public POSITIVE_INTEGER MAX_NUMBER_OF_EVENT_ENTRIES
        {
            get { return m_MAX_NUMBER_OF_EVENT_ENTRIES; }
            set { m_MAX_NUMBER_OF_EVENT_ENTRIES = value; }
        }
        public DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM MEMORY_ENTRY_STORAGE_TRIGGER
        {
            get { return m_MEMORY_ENTRY_STORAGE_TRIGGER; }
            set { m_MEMORY_ENTRY_STORAGE_TRIGGER = value; }
        }
        public DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION
        {
            get { return m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION; }
            set { m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = value; }
        }
        public DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM TYPE_OF_DTC_SUPPORTED
        {
            get { return m_TYPE_OF_DTC_SUPPORTED; }
            set { m_TYPE_OF_DTC_SUPPORTED = value; }
        }
        /// <summary>
        /// Writes the whole element followed by a line break after its end tag; ToXmlInternal1 is
        /// the same output without that trailing break. sTag is the element name to write, and
        /// sType is the type name the caller expects at that position.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard call comes before any text is appended, so if it throws, nothing of this
            // element has been written.
            RuntimeGuard.Check();
            ToXmlInternal1(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag. Only the start tag's
        /// size is estimated up front; each child writes itself onto the same writer through its
        /// own ToXml call.
        /// </summary>
        internal void ToXmlInternal1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an upper bound for the start tag. The first 5 covers '<', '>' and the two
            // line-break characters, with one to spare. The 5, 5 and 8 cover the fixed text around
            // S, T and UUID (' S="' plus the closing quote is 5, ' UUID="' plus the quote is 8),
            // and each attribute character reserves 2+6=8 output characters. 37+12 covers the
            // optional xsi:type text (a 37-character type name plus ' xsi:type="' and the closing
            // quote). Example: tag 'X' with only a 36-character UUID gives 5+1+5+5+8+288+37+12 =
            // 361.
            int iLen=(
            5
            +sTag.Length
            +5
            +((m_S==null)?0:m_S.Length*2+m_S.Length*6)
            +5
            +((m_T==null)?0:m_T.Length*2+m_T.Length*6)
            +8
            +((m_UUID==null)?0:m_UUID.Length*2+m_UUID.Length*6)
            +37
            +12
            );
            // The estimate goes to AutoGrow before the first Append of this element. Every term is
            // non-negative, so the cast keeps the value.
            sbXml.AutoGrow((uint)iLen);
            sbXml.Append('<');
            sbXml.Append( sTag);
            // When the caller expects a different type at this position, an xsi:type attribute
            // names the concrete type so a reader can tell which class the element holds. When
            // sType already equals this type name, the attribute is left out. C# string inequality
            // is ordinal, so a difference only in letter case still counts as a mismatch.
            if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY\"");
            }
            // S, T and UUID belong to the ARIdentifiable base, and each is written only when
            // non-null. The value goes through XmlAttribute, while the surrounding quote
            // characters are appended literally.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlAttribute(m_S);
                sbXml.Append('"');
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlAttribute(m_T);
                sbXml.Append('"');
            }
            if (m_UUID!=null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.XmlAttribute(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even when there are no
            // children, so this writer never produces a self-closing tag; ParseXml accepts both
            // forms.
            sbXml.Append('>', '\r', '\n');
            // Children are written in a fixed order: the inherited ones (SHORT-NAME through
            // ANNOTATIONS) first, then this class's own from VARIATION-POINT on. ParseXml looks
            // for them in exactly this sequence and never looks back. If the order changes here
            // but not there, an element out of place is left unconsumed by the reader.
            if (m_SHORT_NAME!=null)
            {
                // SHORT-NAME is written only when set. ParseXml, by contrast, requires SHORT-NAME
                // in any element that has content.
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS!=null)
            {
                // SHORT_NAME_FRAGMENTS and ANNOTATIONS are passed only a tag and no type name,
                // unlike the other children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!=null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null)
            {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // From here on, the children are this class's own fields, written in their declaration
            // order.
            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT","VARIATION-POINT");
            }
            if (m_DTC_STATUS_AVAILABILITY_MASK!=null)
            {
                m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK","POSITIVE-INTEGER");
            }
            if (m_EVENT_DISPLACEMENT_STRATEGY!=null)
            {
                m_EVENT_DISPLACEMENT_STRATEGY.ToXml(sbXml, "EVENT-DISPLACEMENT-STRATEGY", "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM");
            }
            if (m_MAX_NUMBER_OF_EVENT_ENTRIES!=null)
            {
                m_MAX_NUMBER_OF_EVENT_ENTRIES.ToXml(sbXml, "MAX-NUMBER-OF-EVENT-ENTRIES", "POSITIVE-INTEGER");
            }
            if (m_MEMORY_ENTRY_STORAGE_TRIGGER!=null)
            {
                m_MEMORY_ENTRY_STORAGE_TRIGGER.ToXml(sbXml, "MEMORY-ENTRY-STORAGE-TRIGGER", "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM");
            }
            if (m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION!=null)
            {
                m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION.ToXml(sbXml, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM");
            }
            if (m_TYPE_OF_DTC_SUPPORTED!=null)
            {
                m_TYPE_OF_DTC_SUPPORTED.ToXml(sbXml, "TYPE-OF-DTC-SUPPORTED", "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM");
            }
            // AppendEndTag closes with the same sTag used to open the element, so the caller's tag
            // name, not the type name, appears in both tags.
            sbXml.AppendEndTag(sTag);
        }
        //--------------------------------------------------------------
        public static DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY FromXml(string sXml)
        {
            // FromXml parses a complete string whose root should be this element. The scanner is
            // created over sXml with the root name, ParseXml fills a new object, and the using
            // block disposes the scanner even when parsing throws.
            RuntimeGuard.Check();
            using  (XmlReader xr = new XmlReader(sXml,"DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY", false))
            {
                bool bScanEndTag;
                // FromXml has no caller to pass bScanEndTag to, so the flag that says whether a
                // closing tag follows is dropped, and this method does not check the root's end
                // tag.
                return ParseXml(xr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one element whose name has already been consumed: xr must stand just after the
        /// element name in the start tag. It reads the attributes, then the children, and leaves xr
        /// before the element's own closing tag. bScanEndTag tells the caller whether it must still
        /// read that closing tag, just as this method does for each child through bNext. Offsets
        /// count 16-bit characters, so an Int64 read compares four characters at once, a UInt32
        /// two, and a UInt16 one.
        /// </summary>
        internal unsafe static DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY ParseXml(XmlReader xr,out bool bScanEndTag)
        {
            // A new object is built and returned even when no children follow; any member whose
            // text is absent stays null.
            DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY retobj = new DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY();
            // b1, b2 and b3 record that S, T and UUID have been seen, so a second occurrence of
            // the same attribute throws XemDuplicateAttribute instead of overwriting the first
            // value.
            bool b1 = false;
            bool b2 = false;
            bool b3 = false;
            // Each pass consumes one attribute or leaves the loop. Attributes may appear in any
            // order, but each one at most once.
            while (true)
            {
                xr.ClearWhiteSpace();
                // The argument to Conditional equals the number of characters the next test reads.
                // Here it is five, for the longest attribute test, 'UUID='. Every later
                // Conditional call follows the same rule.
                xr.Conditional(5);
                // The name of the attribute about to be tried is stored before each test, so the
                // scanner holds it while that attribute's value is read.
                xr.m_sCurAttributeName = "S";
                // One UInt32 read compares two characters: the attribute name and the '=' after
                // it. The '+= 2' inside the condition runs only after a match and moves past both
                // characters. The result is never zero there, so it does not change the outcome.
                // Because '=' is part of the match, no whitespace is accepted between the name and
                // '='.
                if (*(UInt32*)(xr.m_psXml + xr.m_iPos) == 0x003D0053
                 && (xr.m_iPos += 2) != 0)
                {
                    if (b1)
                    {
                        throw new XmlScanException(Error.XemDuplicateAttribute, "S", xr.m_sXml);
                    }
                    // GetXmlAttributeValue starts right after '='. Its result replaces the base S
                    // value on the new object.
                    retobj.m_S = xr.GetXmlAttributeValue();
                    b1 = true;
                }
                else
                {
                    xr.m_sCurAttributeName = "T";
                    if (*(UInt32*)(xr.m_psXml + xr.m_iPos) == 0x003D0054
                     && (xr.m_iPos += 2) != 0)
                    {
                        if (b2)
                        {
                            throw new XmlScanException(Error.XemDuplicateAttribute, "T", xr.m_sXml);
                        }
                        retobj.m_T = xr.GetXmlAttributeValue();
                        b2 = true;
                    }
                    else
                    {
                        xr.m_sCurAttributeName = "UUID";
                        // UUID takes three reads. A one-character check comes first, so most
                        // non-matches exit cheaply. Then the first four characters are read as an
                        // Int64 and the fifth, '=', as a UInt16. Subtracting each expected value
                        // and OR-ing the differences gives zero only when every part matches.
                        if (*(UInt16*)(xr.m_psXml + xr.m_iPos) == 0x0055
                         && (*(Int64*)(xr.m_psXml + xr.m_iPos) - 0x0044004900550055
                            | *(UInt16*)(xr.m_psXml + xr.m_iPos + 4) - 0x003D
                            ) == 0)
                        {
                            // The position moves only after the full five-character match, here in
                            // its own statement rather than inside the condition.
                            xr.m_iPos += 5;
                            if (b3)
                            {
                                throw new XmlScanException(Error.XemDuplicateAttribute, "UUID", xr.m_sXml);
                            }
                            retobj.m_UUID = xr.GetXmlAttributeValue();
                            b3 = true;
                        }
                        else
                        {
                            // No known attribute matched. Either '>' or '/>' ends the attribute
                            // list. Because && binds tighter than ||, this reads as '>' OR ('/'
                            // followed by '>'), so a lone '/' is not accepted.
                            if (*(UInt16*)(xr.m_psXml + xr.m_iPos) == 0x003E
                             || *(UInt16*)(xr.m_psXml + xr.m_iPos) == 0x002F
                                && *(UInt16*)(xr.m_psXml + xr.m_iPos + 1) == 0x003E)
                            {
                                break;
                            }
                            // Anything else, such as an unknown attribute or whitespace before
                            // '=', is reported through xr.Error.
                            xr.Error();
                        }
                    }
                }
            }
            // The default is that content follows; only the branch for a non-'>' ending can set
            // this to false.
            bScanEndTag = true;
            // Attribute scanning is over, so the current attribute name is cleared before child
            // elements are read.
            xr.m_sCurAttributeName = null;
            // A '>' means the element has content: it is consumed, and the children follow.
            // Otherwise the loop stopped at '/>', and EndAttrNextIsTagEnd sets bScanEndTag from
            // what it finds there.
            if (*(UInt16*)(xr.m_psXml + xr.m_iPos) == 0x003E)
            {
                xr.m_iPos += 1;
            }
            else
            {
                bScanEndTag = xr.EndAttrNextIsTagEnd();
            }
            // Children are parsed only when bScanEndTag is true. Otherwise the element returns
            // with every child null, and the SHORT-NAME requirement below is never applied to it.
            if (bScanEndTag)
            {
                xr.ClearWhiteSpace();
                // m_iCurPath and m_asNames form a stack of element names. Each child attempt
                // pushes its name one level deeper, and the decrement after the attempt pops it,
                // whether or not the child was found. The name is pushed before the match, so it
                // is already on the stack while the child type parses.
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "SHORT-NAME";
                xr.Conditional(12);
                // The two one-character checks reject most tags cheaply, and the grouped reads
                // then compare the whole start text. '<SHORT-NAME' is also the start of
                // '<SHORT-NAME-FRAGMENTS', so the IsNameEnd(11) check on the position just past
                // the name is what keeps a fragments element from being taken as a short name.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<SHORT-NAME"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0053
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0052004F00480053
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0041004E002D0054
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+9) - 0x0045004D
                    )==0
                 && xr.IsNameEnd(11))
                {
                    // Steps past the eleven characters of '<SHORT-NAME', so IDENTIFIER.ParseXml
                    // starts at the child's attributes; this method expects the same starting
                    // state for its own element.
                    xr.m_iPos += 11;
                    bool bNext;
                    retobj.m_SHORT_NAME = IDENTIFIER.ParseXml(xr, out bNext);
                    // Only a child with content has a closing tag to consume; for a self-closing
                    // child bNext is false, and nothing more is read for it here.
                    if(bNext)
                    {
                        xr.Conditional(13);
                        // Checks for '</SHORT-NAME' at the current position. The UInt32 read
                        // covers '</', and the other reads repeat the name constants shifted one
                        // character to the right. Any difference, including a different closing
                        // name, goes to EndTagError.
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0052004F00480053
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0041004E002D0054
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 10) - 0x0045004D
                            ) != 0)
                        {
                            xr.EndTagError("SHORT-NAME");
                        }
                        // 12 is '</' plus the ten name characters. A '>' right there is consumed
                        // directly; anything else, such as whitespace before '>', is left to
                        // xr.End.
                        xr.m_iPos += 12;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one mandatory child. When the element has content that
                    // does not start with it, parsing fails with XemMandatoryAttributeAbsent.
                    // Every child after it is optional and stays null when absent.
                    throw new XmlScanException(Error.XemMandatoryAttributeAbsent, "SHORT-NAME", xr.m_sXml);
                }
                // Pops the name pushed for SHORT-NAME, skips whitespace and pushes the next
                // candidate; this pop, skip and push sequence repeats between every pair of
                // children.
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "SHORT-NAME-FRAGMENTS";
                xr.Conditional(22);
                // Four-character reads at offsets 1, 5, 9, 13 and 17 cover the 20 name characters
                // after '<'. IsNameEnd(21) then checks the position past the whole 21-character
                // start text.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<SHORT-NAME-FRAGMENTS"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0053
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0052004F00480053
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0041004E002D0054
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x0046002D0045004D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x004D004700410052
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x00530054004E0045
                    )==0
                 && xr.IsNameEnd(21))
                {
                    xr.m_iPos += 21;
                    bool bNext;
                    retobj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(23);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0052004F00480053
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0041004E002D0054
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x0046002D0045004D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x004D004700410052
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x00530054004E0045
                            ) != 0)
                        {
                            xr.EndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 is '</' plus the 20 name characters, matching the six reads in the
                        // closing-tag check above.
                        xr.m_iPos += 22;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "LONG-NAME";
                xr.Conditional(11);
                // A missing SHORT-NAME-FRAGMENTS is not an error. When that test fails, the
                // scanner position is unchanged, so the same characters are tried here as
                // LONG-NAME.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<LONG-NAME"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x004C
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0047004E004F004C
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x004D0041004E002D
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+9) - 0x0045
                    )==0
                 && xr.IsNameEnd(10))
                {
                    xr.m_iPos += 10;
                    bool bNext;
                    retobj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(12);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0047004E004F004C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x004D0041004E002D
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 10) - 0x0045
                            ) != 0)
                        {
                            xr.EndTagError("LONG-NAME");
                        }
                        xr.m_iPos += 11;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "DESC";
                xr.Conditional(6);
                // DESC needs only one Int64 after the leading checks because its name is four
                // characters long. IsNameEnd(5) keeps a longer tag that begins with the same text
                // from matching.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<DESC"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0044
                 && *(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0043005300450044 == 0
                 && xr.IsNameEnd(5))
                {
                    xr.m_iPos += 5;
                    bool bNext;
                    retobj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(7);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0043005300450044
                            ) != 0)
                        {
                            xr.EndTagError("DESC");
                        }
                        xr.m_iPos += 6;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "CATEGORY";
                xr.Conditional(10);
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<CATEGORY"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0043
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0045005400410043
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x00590052004F0047
                    )==0
                 && xr.IsNameEnd(9))
                {
                    xr.m_iPos += 9;
                    bool bNext;
                    retobj.m_CATEGORY = CATEGORY_STRING.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(11);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0045005400410043
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x00590052004F0047
                            ) != 0)
                        {
                            xr.EndTagError("CATEGORY");
                        }
                        xr.m_iPos += 10;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "ADMIN-DATA";
                xr.Conditional(12);
                // Each optional child follows the same steps: match the start text, step past it,
                // let the child type parse its attributes and content, and then, only if bNext is
                // true, verify and consume the closing tag.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<ADMIN-DATA"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0041
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0049004D00440041
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x00410044002D004E
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+9) - 0x00410054
                    )==0
                 && xr.IsNameEnd(11))
                {
                    xr.m_iPos += 11;
                    bool bNext;
                    retobj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(13);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0049004D00440041
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x00410044002D004E
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 10) - 0x00410054
                            ) != 0)
                        {
                            xr.EndTagError("ADMIN-DATA");
                        }
                        xr.m_iPos += 12;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "INTRODUCTION";
                xr.Conditional(14);
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<INTRODUCTION"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0049
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x00520054004E0049
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x004300550044004F
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x004E004F00490054
                    )==0
                 && xr.IsNameEnd(13))
                {
                    xr.m_iPos += 13;
                    bool bNext;
                    retobj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(15);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x00520054004E0049
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x004300550044004F
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x004E004F00490054
                            ) != 0)
                        {
                            xr.EndTagError("INTRODUCTION");
                        }
                        xr.m_iPos += 14;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "ANNOTATIONS";
                xr.Conditional(13);
                // The ANNOTATIONS name is eleven characters, so the reads are split as four, four,
                // two and one characters to cover it exactly without reading past the name.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<ANNOTATIONS"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0041
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x004F004E004E0041
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0049005400410054
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+9) - 0x004E004F
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+11) - 0x0053
                    )==0
                 && xr.IsNameEnd(12))
                {
                    xr.m_iPos += 12;
                    bool bNext;
                    retobj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(14);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x004F004E004E0041
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0049005400410054
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 10) - 0x004E004F
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 12) - 0x0053
                            ) != 0)
                        {
                            xr.EndTagError("ANNOTATIONS");
                        }
                        xr.m_iPos += 13;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "VARIATION-POINT";
                xr.Conditional(17);
                // VARIATION-POINT is the first of this class's own children; every child before it
                // is an ARIdentifiable member, in the same order ToXml writes them.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<VARIATION-POINT"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0056
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0049005200410056
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x004F004900540041
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x004F0050002D004E
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+13) - 0x004E0049
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+15) - 0x0054
                    )==0
                 && xr.IsNameEnd(16))
                {
                    xr.m_iPos += 16;
                    bool bNext;
                    retobj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(18);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0049005200410056
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x004F004900540041
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x004F0050002D004E
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 14) - 0x004E0049
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 16) - 0x0054
                            ) != 0)
                        {
                            xr.EndTagError("VARIATION-POINT");
                        }
                        xr.m_iPos += 17;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "DTC-STATUS-AVAILABILITY-MASK";
                xr.Conditional(30);
                // Seven Int64 reads cover the 28 name characters. The closing check below uses the
                // same constants shifted one character to the right, because '</' is one character
                // longer than '<'.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<DTC-STATUS-AVAILABILITY-MASK"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0044
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x002D004300540044
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0054004100540053
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x0041002D00530055
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x004C004900410056
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x004C004900420041
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+21) - 0x002D005900540049
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+25) - 0x004B00530041004D
                    )==0
                 && xr.IsNameEnd(29))
                {
                    xr.m_iPos += 29;
                    bool bNext;
                    // DTC-STATUS-AVAILABILITY-MASK and MAX-NUMBER-OF-EVENT-ENTRIES both use
                    // POSITIVE_INTEGER.ParseXml; only the tag matched here decides which field
                    // gets the result.
                    retobj.m_DTC_STATUS_AVAILABILITY_MASK = POSITIVE_INTEGER.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(31);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x002D004300540044
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0054004100540053
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x0041002D00530055
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x004C004900410056
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x004C004900420041
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 22) - 0x002D005900540049
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 26) - 0x004B00530041004D
                            ) != 0)
                        {
                            xr.EndTagError("DTC-STATUS-AVAILABILITY-MASK");
                        }
                        xr.m_iPos += 30;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "EVENT-DISPLACEMENT-STRATEGY";
                xr.Conditional(29);
                // A later child can still match after earlier ones are skipped, because each test
                // looks only at the current position. Any subset of the optional children may
                // appear, but only in this order.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<EVENT-DISPLACEMENT-STRATEGY"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0045
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x004E004500560045
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x00490044002D0054
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x0041004C00500053
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x0045004D00450043
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x0053002D0054004E
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+21) - 0x0054004100520054
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+25) - 0x00470045
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+27) - 0x0059
                    )==0
                 && xr.IsNameEnd(28))
                {
                    xr.m_iPos += 28;
                    bool bNext;
                    retobj.m_EVENT_DISPLACEMENT_STRATEGY = DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(30);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x004E004500560045
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x00490044002D0054
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x0041004C00500053
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x0045004D00450043
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x0053002D0054004E
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 22) - 0x0054004100520054
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 26) - 0x00470045
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 28) - 0x0059
                            ) != 0)
                        {
                            xr.EndTagError("EVENT-DISPLACEMENT-STRATEGY");
                        }
                        xr.m_iPos += 29;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "MAX-NUMBER-OF-EVENT-ENTRIES";
                xr.Conditional(29);
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<MAX-NUMBER-OF-EVENT-ENTRIES"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x004D
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x002D00580041004D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0042004D0055004E
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x004F002D00520045
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x00560045002D0046
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x002D0054004E0045
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+21) - 0x00520054004E0045
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+25) - 0x00450049
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+27) - 0x0053
                    )==0
                 && xr.IsNameEnd(28))
                {
                    xr.m_iPos += 28;
                    bool bNext;
                    retobj.m_MAX_NUMBER_OF_EVENT_ENTRIES = POSITIVE_INTEGER.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(30);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x002D00580041004D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0042004D0055004E
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x004F002D00520045
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x00560045002D0046
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x002D0054004E0045
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 22) - 0x00520054004E0045
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 26) - 0x00450049
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 28) - 0x0053
                            ) != 0)
                        {
                            xr.EndTagError("MAX-NUMBER-OF-EVENT-ENTRIES");
                        }
                        xr.m_iPos += 29;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "MEMORY-ENTRY-STORAGE-TRIGGER";
                xr.Conditional(30);
                // Like MAX-NUMBER-OF-EVENT-ENTRIES above, this tag begins with the same letter
                // after '<'. The one-character pre-check lets both through, and the grouped reads
                // decide between them.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<MEMORY-ENTRY-STORAGE-TRIGGER"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x004D
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x004F004D0045004D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x0045002D00590052
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x005900520054004E
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x004F00540053002D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x0045004700410052
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+21) - 0x004900520054002D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+25) - 0x0052004500470047
                    )==0
                 && xr.IsNameEnd(29))
                {
                    xr.m_iPos += 29;
                    bool bNext;
                    retobj.m_MEMORY_ENTRY_STORAGE_TRIGGER = DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(31);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x004F004D0045004D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x0045002D00590052
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x005900520054004E
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x004F00540053002D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x0045004700410052
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 22) - 0x004900520054002D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 26) - 0x0052004500470047
                            ) != 0)
                        {
                            xr.EndTagError("MEMORY-ENTRY-STORAGE-TRIGGER");
                        }
                        xr.m_iPos += 30;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION";
                xr.Conditional(40);
                // This is the longest tag here, at 39 characters including '<'. Conditional gets
                // 40 for the tag plus the name-end check, and 41 below for the closing tag and its
                // '>'.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0054
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0045005000590054
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x002D0046004F002D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x0045004500520046
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x0046002D0045005A
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x0045004D00410052
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+21) - 0x004300450052002D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+25) - 0x002D00440052004F
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+29) - 0x0045004D0055004E
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+33) - 0x0049005400410052
                    |*(UInt32 *)(xr.m_psXml+xr.m_iPos+37) - 0x004E004F
                    )==0
                 && xr.IsNameEnd(39))
                {
                    xr.m_iPos += 39;
                    bool bNext;
                    retobj.m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(41);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0045005000590054
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x002D0046004F002D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x0045004500520046
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x0046002D0045005A
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x0045004D00410052
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 22) - 0x004300450052002D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 26) - 0x002D00440052004F
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 30) - 0x0045004D0055004E
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 34) - 0x0049005400410052
                            | *(UInt32  *)(xr.m_psXml + xr.m_iPos + 38) - 0x004E004F
                            ) != 0)
                        {
                            xr.EndTagError("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
                        }
                        xr.m_iPos += 40;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
                xr.m_iCurPath += 1;
                xr.m_asNames[xr.m_iCurPath] = "TYPE-OF-DTC-SUPPORTED";
                xr.Conditional(23);
                // This tag shares its first eight name characters with the previous tag, so the
                // reads at offsets 1 and 5 use the same constants; the read at offset 9 is the
                // first one that tells them apart.
                if (*(UInt16 *)(xr.m_psXml+xr.m_iPos)== 0x003C //"<TYPE-OF-DTC-SUPPORTED"
                 && *(UInt16 *)(xr.m_psXml+xr.m_iPos+1)== 0x0054
                 && (*(Int64 *)(xr.m_psXml+xr.m_iPos+1) - 0x0045005000590054
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+5) - 0x002D0046004F002D
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+9) - 0x002D004300540044
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+13) - 0x0050005000550053
                    |*(Int64 *)(xr.m_psXml+xr.m_iPos+17) - 0x004500540052004F
                    |*(UInt16 *)(xr.m_psXml+xr.m_iPos+21) - 0x0044
                    )==0
                 && xr.IsNameEnd(22))
                {
                    xr.m_iPos += 22;
                    bool bNext;
                    retobj.m_TYPE_OF_DTC_SUPPORTED = DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM.ParseXml(xr, out bNext);
                    if(bNext)
                    {
                        xr.Conditional(24);
                        if (  (*(UInt32 *)(xr.m_psXml + xr.m_iPos) - 0x002F003C
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 2) - 0x0045005000590054
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 6) - 0x002D0046004F002D
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 10) - 0x002D004300540044
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 14) - 0x0050005000550053
                            | *(Int64   *)(xr.m_psXml + xr.m_iPos + 18) - 0x004500540052004F
                            | *(UInt16  *)(xr.m_psXml + xr.m_iPos + 22) - 0x0044
                            ) != 0)
                        {
                            xr.EndTagError("TYPE-OF-DTC-SUPPORTED");
                        }
                        xr.m_iPos += 23;
                        if (*(UInt16* )  (xr.m_psXml + xr.m_iPos) == 0x003E)
                        {
                            xr.m_iPos++;
                        }
                        else
                        {
                            xr.End();
                        }
                    }
                }
                // Pops the last child name and skips trailing whitespace. xr then stands where the
                // caller, told by bScanEndTag being true, expects this element's closing tag.
                xr.m_iCurPath -= 1;
                xr.ClearWhiteSpace();
            }
            else
            {
                // When bScanEndTag is false, no children are read, and only the following
                // whitespace is skipped before returning.
                xr.ClearWhiteSpace();
            }
            // Any child not matched in its turn is left unread at xr's position, so the caller's
            // closing-tag check is where unexpected or out-of-order children come to light.
            return retobj;
        }
    } //DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY
} //ValreRex.ASLL
