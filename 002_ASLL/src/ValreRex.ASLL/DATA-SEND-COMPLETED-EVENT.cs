/*
 * Holds one DATA-SEND-COMPLETED-EVENT element and converts it to and from XML text. It keeps six
 * child values declared here alongside the other identifiable members it writes and reads. Writing
 * runs from ToXml to ToXmlNoAssert, which builds the start tag with its S, T and UUID attributes
 * and then has each non-null child write itself in one fixed order. Reading runs from FromXml to
 * FromXmlCore, which moves a raw char pointer over the scanner buffer. It accepts the three
 * attributes in any order, then reads the children in the same fixed order the writer uses, so
 * both methods must change together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENT;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DATA_SEND_COMPLETED_EVENT : ARIdentifiable
    {
        /// <summary>
        /// Backing fields for the six children this class adds. Each one stays null until a setter
        /// or FromXmlCore fills it. A null field is left out by ToXmlNoAssert, and FromXmlCore
        /// leaves the field null when its element is absent from the input.
        /// </summary>
        protected DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        protected DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
        protected DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;

        /// <summary>
        /// These get/set pairs do no checking, and null is accepted in every one. The order in
        /// which properties are set has no effect, because ToXmlNoAssert always writes the children
        /// in its own fixed order.
        /// </summary>
        public DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    
        public DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get
            {
                return m_ACTIVATION_REASON_REPRESENTATION_REF;
            }
            set
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF = value;
            }
        }
    
        public DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
        {
            get
            {
                return m_DISABLED_MODE_IREFS;
            }
            set
            {
                m_DISABLED_MODE_IREFS = value;
            }
        }
    
        public DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
        {
            get
            {
                return m_START_ON_EVENT_REF;
            }
            set
            {
                m_START_ON_EVENT_REF = value;
            }
        }
    
        /// <summary>
        /// Unlike the other five children, this one uses the shared VARIATION_POINT type rather
        /// than a type named after this class. It is written with the type name VARIATION-POINT.
        /// </summary>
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
    
        public DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
        {
            get
            {
                return m_EVENT_SOURCE_REF;
            }
            set
            {
                m_EVENT_SOURCE_REF = value;
            }
        }




        /// <summary>
        /// The version check runs before anything is appended to sbXml. The trailing CR LF after
        /// the closing tag is added only here, so ToXmlNoAssert output ends exactly at the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            SchemaVersion.AssertTargetVersion();
            ToXmlNoAssert(sbXml, sTag, sType);
            sbXml.AppendNoCheck('\r', '\n');
        }


        /// <summary>
        /// Writes the start tag, then every non-null child in schema order, then the end tag named
        /// by sTag. sType is the type name the caller expects at this position. It decides only
        /// whether an xsi:type attribute is emitted.
        /// </summary>
        internal void ToXmlNoAssert(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Character count for the start tag alone; children are not counted because each
            // child's ToXml writes them afterwards. 5 + sTag.Length covers '<', the tag, '>' and
            // CR LF. 5 and 8 are the fixed lengths of ` S=""` / ` T=""` and ` UUID=""`, with 8
            // allowed per value character. 25 + 12 is the 37-character xsi:type attribute.
            // Example: tag DATA-SEND-COMPLETED-EVENT (25 chars), S and T null, 36-char UUID gives
            // 30 + 5 + 5 + 296 + 37 = 373.
            int iLen = 
                5 + sTag.Length                                                     +
                5 + (m_S != null ? m_S.Length * 8 : 0)                              +
                5 + (m_T != null ? m_T.Length * 8 : 0)                              +
                8 + (m_UUID != null ? m_UUID.Length * 8 : 0)                        +
                (25 +12);
            // The count is passed before the NoCheck appends of the start tag below. Any literal
            // or attribute added to the start tag needs a matching term in iLen.
            sbXml.AppendCnt((uint)iLen);
            sbXml.AppendNoCheck('<');
            sbXml.AppendNoCheck(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own. This keeps the concrete type recorded when the element sits
            // where another type was declared.
            if (sType != "DATA-SEND-COMPLETED-EVENT")
            {
                sbXml.AppendNoCheck(" xsi:type=\"DATA-SEND-COMPLETED-EVENT\"");
            }
            // Each attribute is written only when non-null, and its value goes through
            // AppendXmlInline. The order here is S, T, UUID, but FromXmlCore accepts them in any
            // order.
            if (m_S != null)
            {
                sbXml.AppendNoCheck(" S=\"");
                sbXml.AppendXmlInline(m_S);
                sbXml.AppendNoCheck('"');
            }
            if (m_T != null)
            {
                sbXml.AppendNoCheck(" T=\"");
                sbXml.AppendXmlInline(m_T);
                sbXml.AppendNoCheck('"');
            }
            if (m_UUID != null)
            {
                sbXml.AppendNoCheck(" UUID=\"");
                sbXml.AppendXmlInline(m_UUID);
                sbXml.AppendNoCheck('"');
            }
            // The start tag ends with CR LF, so each child's output starts on a new line.
            sbXml.AppendNoCheck('>', '\r', '\n');

            // The child order below must match FromXmlCore exactly. SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
            // ANNOTATIONS come first, then this class's references in declaration order. The
            // reader throws on a non-empty element whose first child is not SHORT-NAME.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", @"IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and DISABLED-MODE-IREFS are written through a
            // two-argument ToXml with no type name. Every other child passes its schema type name
            // as the third argument.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", @"CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", @"ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", @"DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", @"DATA-SEND-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }
            if (m_DISABLED_MODE_IREFS != null)
            {
                m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
            }
            if (m_START_ON_EVENT_REF != null)
            {
                m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", @"DATA-SEND-COMPLETED-EVENTSTART-ON-EVENT-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", @"VARIATION-POINT");
            }
            if (m_EVENT_SOURCE_REF != null)
            {
                m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", @"DATA-SEND-COMPLETED-EVENTEVENT-SOURCE-REF");
            }

            // The end tag reuses sTag, so whatever tag name the caller chose for the start tag is
            // closed consistently.
            sbXml.WriteEndElement(sTag);
        }


        /// <summary>
        /// Parses a whole XML string in one call. The using block disposes the scanner even if
        /// FromXmlCore throws. The end-tag flag from FromXmlCore is not used here, so this method
        /// does not check for a closing DATA-SEND-COMPLETED-EVENT tag.
        /// </summary>
        public static DATA_SEND_COMPLETED_EVENT FromXml(string sXml)
        {
            SchemaVersion.AssertTargetVersion();
            using (XmlScanner s = new XmlScanner(sXml, @"DATA-SEND-COMPLETED-EVENT", false))
            {
                return FromXmlCore(s, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just past the element name inside its start tag.
        /// This is the same position each child's FromXmlCore gets below, after iIndex is advanced
        /// past its "&lt;NAME". bScanEndTag is set to true when the element has content, and the
        /// caller must then verify and consume the closing tag. On return, fields for absent
        /// children are null.
        /// </summary>
        internal static unsafe DATA_SEND_COMPLETED_EVENT FromXmlCore(XmlScanner s, out bool bScanEndTag)
        {
            DATA_SEND_COMPLETED_EVENT o = new DATA_SEND_COMPLETED_EVENT();
            // One flag per attribute, used only to detect repeats. Each is set after its value has
            // been decoded.
            bool bAttr_S_found = false;
            bool bAttr_T_found = false;
            bool bAttr_UUID_found = false;
            char* p;
            for (;;)
            {
                s.SkipWhiteSpace();
                // Throughout this method, ScanMinLength is called with one more than the furthest
                // offset read before the next call. Here that is 5, because the UUID test reads up
                // to p[4]. The pointer p is always recomputed from pBuffTag + iIndex after every
                // ScanMinLength call, and new code should do the same.
                s.ScanMinLength(5);
                p = s.pBuffTag + s.iIndex;
                s.tag = "S";
                // The '=' must follow the name directly, so S followed by a space and then '='
                // does not match here and falls through to the later tests. Adding 2 to iIndex
                // moves past "S=" so DecodeSubXmlSubString starts at the value.
                if (p[0] == 'S' && p[1] == '=')
                {
                    s.iIndex += 2;
                    if (bAttr_S_found)
                    {
                        // A repeated attribute throws and reports the position in s.iTextStart.
                        // The first value already stored in o is discarded along with o.
                        throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "S", s.iTextStart);
                    }
                    o.m_S = s.DecodeSubXmlSubString();
                    bAttr_S_found = true;
                    continue;
                }
                s.tag = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    s.iIndex += 2;
                    if (bAttr_T_found)
                    {
                        throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "T", s.iTextStart);
                    }
                    o.m_T = s.DecodeSubXmlSubString();
                    bAttr_T_found = true;
                    continue;
                }
                s.tag = "UUID";
                // The five-character comparison "UUID=" is what sets the minimum of 5 in
                // ScanMinLength(5) above.
                if (p[0] == 'U' && p[1] == 'U' && p[2] == 'I' && p[3] == 'D' && p[4] == '=')
                {
                    s.iIndex += 5;
                    if (bAttr_UUID_found)
                    {
                        throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "UUID", s.iTextStart);
                    }
                    o.m_UUID = s.DecodeSubXmlSubString();
                    bAttr_UUID_found = true;
                    continue;
                }
                // The attribute loop ends only at '>' or "/>". Any other input goes to
                // ScanCheckForUnknownElement, and the loop then repeats from the whitespace skip.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                s.ScanCheckForUnknownElement();
            }
            s.tag = null;
            // The flag defaults to true. A plain '>' means content follows, so it is consumed and
            // child parsing runs.
            bScanEndTag = true;
            if (s.pBuffTag[s.iIndex] == '>')
            {
                s.iIndex++;
            }
            else
            {
                // This branch covers "/>". Here s.Scan() decides whether child parsing runs, and
                // the same value is reported back to the caller.
                bScanEndTag = s.Scan();
            }
            // Children are read in one pass in fixed order, with no loop. An element that is out
            // of order, repeated or unknown is not consumed here, and iIndex is left on it for the
            // caller.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child lookup pushes its name into a_EndOfTagCondition at a new depth and
                // pops it once done. Every increment in this block has a matching decrement, so
                // iEndOfTagIndex ends where it started unless something throws.
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "SHORT-NAME";
                s.ScanMinLength(12);
                p = s.pBuffTag + s.iIndex;
                // Matches "<SHORT-NAME", 11 characters. CheckForOptionalUnknownAttributes receives
                // offset 11, the first character after the name. ScanMinLength(12) covers reads up
                // to that offset.
                if (p[0] == '<' && p[1] == 'S' && p[2] == 'H' && p[3] == 'O' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' &&
                    p[7] == 'N' && p[8] == 'A' && p[9] == 'M' && p[10] == 'E' && s.CheckForOptionalUnknownAttributes(11))
                {
                    // Adding 11 skips '<' and the name. IDENTIFIER.FromXmlCore then starts at the
                    // attributes, which is the same entry position this method expects.
                    s.iIndex += 11;
                    o.m_SHORT_NAME = IDENTIFIER.FromXmlCore(s, out var bScanEndTag2);
                    // The closing tag is checked only when the child reports content. A
                    // self-closing child needs no end tag.
                    if (bScanEndTag2)
                    {
                        s.ScanMinLength(13);
                        p = s.pBuffTag + s.iIndex;
                        // Compares the 12 characters "</SHORT-NAME". After iIndex += 12, the next
                        // character is either '>', which is consumed directly, or is handed to
                        // ScanAfterXmlEndTagAndSkipWhiteSpace. ScanMinLength(13) covers that
                        // character at offset 12.
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'H' || p[4] != 'O' || p[5] != 'R' || p[6] != 'T' ||
                            p[7] != '-' || p[8] != 'N' || p[9] != 'A' || p[10] != 'M' || p[11] != 'E')
                        {
                            s.ThrowMissingClosingTag("SHORT-NAME");
                        }
                        s.iIndex += 12;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child this method requires. Any non-empty element
                    // without it as its first child throws ElementOccurrenceContraintViolated.
                    throw new XmlScanException(Error.ElementOccurrenceContraintViolated, "SHORT-NAME", s.iTextStart);
                }
                // The slot is popped before the whitespace skip and pushed again for the next
                // expected name. This pattern repeats for every child below.
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "SHORT-NAME-FRAGMENTS";
                // Every child from here on is optional. When the name does not match, the field
                // stays null, no error is raised and iIndex does not move. Offsets:
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, and the closing form is 22.
                s.ScanMinLength(22);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'S' && p[2] == 'H' && p[3] == 'O' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' &&
                    p[7] == 'N' && p[8] == 'A' && p[9] == 'M' && p[10] == 'E' && p[11] == '-' && p[12] == 'F' && p[13] == 'R' &&
                    p[14] == 'A' && p[15] == 'G' && p[16] == 'M' && p[17] == 'E' && p[18] == 'N' && p[19] == 'T' && p[20] == 'S' &&
                    s.CheckForOptionalUnknownAttributes(21))
                {
                    s.iIndex += 21;
                    // The nested FromXmlCore follows the same contract as this method and reports
                    // through bScanEndTag3 whether a closing tag must be checked.
                    o.m_SHORT_NAME_FRAGMENTS = DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS.FromXmlCore(s, out var bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.ScanMinLength(23);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'H' || p[4] != 'O' || p[5] != 'R' || p[6] != 'T' ||
                            p[7] != '-' || p[8] != 'N' || p[9] != 'A' || p[10] != 'M' || p[11] != 'E' || p[12] != '-' || p[13] != 'F' ||
                            p[14] != 'R' || p[15] != 'A' || p[16] != 'G' || p[17] != 'M' || p[18] != 'E' || p[19] != 'N' || p[20] != 'T' ||
                            p[21] != 'S')
                        {
                            s.ThrowMissingClosingTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.iIndex += 22;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters and "</LONG-NAME" is 11, hence the iIndex steps of
                // 10 and 11 and the minimums of 11 and 12.
                s.ScanMinLength(11);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'L' && p[2] == 'O' && p[3] == 'N' && p[4] == 'G' && p[5] == '-' && p[6] == 'N' &&
                    p[7] == 'A' && p[8] == 'M' && p[9] == 'E' && s.CheckForOptionalUnknownAttributes(10))
                {
                    s.iIndex += 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlCore(s, out var bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.ScanMinLength(12);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'L' || p[3] != 'O' || p[4] != 'N' || p[5] != 'G' || p[6] != '-' ||
                            p[7] != 'N' || p[8] != 'A' || p[9] != 'M' || p[10] != 'E')
                        {
                            s.ThrowMissingClosingTag("LONG-NAME");
                        }
                        s.iIndex += 11;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "DESC";
                // "<DESC" is 5 characters and "</DESC" is 6. The pattern stays the same for every
                // child: the minimum length is the name length plus one.
                s.ScanMinLength(6);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'D' && p[2] == 'E' && p[3] == 'S' && p[4] == 'C' && s.CheckForOptionalUnknownAttributes(5))
                {
                    s.iIndex += 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlCore(s, out var bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.ScanMinLength(7);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'D' || p[3] != 'E' || p[4] != 'S' || p[5] != 'C')
                        {
                            s.ThrowMissingClosingTag("DESC");
                        }
                        s.iIndex += 6;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "CATEGORY";
                // CATEGORY is read through CATEGORY_STRING, the same type name the writer passes
                // for this child.
                s.ScanMinLength(10);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'C' && p[2] == 'A' && p[3] == 'T' && p[4] == 'E' && p[5] == 'G' && p[6] == 'O' &&
                    p[7] == 'R' && p[8] == 'Y' && s.CheckForOptionalUnknownAttributes(9))
                {
                    s.iIndex += 9;
                    o.m_CATEGORY = CATEGORY_STRING.FromXmlCore(s, out var bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.ScanMinLength(11);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'C' || p[3] != 'A' || p[4] != 'T' || p[5] != 'E' || p[6] != 'G' ||
                            p[7] != 'O' || p[8] != 'R' || p[9] != 'Y')
                        {
                            s.ThrowMissingClosingTag("CATEGORY");
                        }
                        s.iIndex += 10;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "ADMIN-DATA";
                // ADMIN_DATA is qualified with its namespace here because the class exposes a
                // member of the same name.
                s.ScanMinLength(12);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'A' && p[2] == 'D' && p[3] == 'M' && p[4] == 'I' && p[5] == 'N' && p[6] == '-' &&
                    p[7] == 'D' && p[8] == 'A' && p[9] == 'T' && p[10] == 'A' && s.CheckForOptionalUnknownAttributes(11))
                {
                    s.iIndex += 11;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlCore(s, out var bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.ScanMinLength(13);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'A' || p[3] != 'D' || p[4] != 'M' || p[5] != 'I' || p[6] != 'N' ||
                            p[7] != '-' || p[8] != 'D' || p[9] != 'A' || p[10] != 'T' || p[11] != 'A')
                        {
                            s.ThrowMissingClosingTag("ADMIN-DATA");
                        }
                        s.iIndex += 12;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters, giving the opening minimum of 14 and the
                // closing minimum of 15.
                s.ScanMinLength(14);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'I' && p[2] == 'N' && p[3] == 'T' && p[4] == 'R' && p[5] == 'O' && p[6] == 'D' &&
                    p[7] == 'U' && p[8] == 'C' && p[9] == 'T' && p[10] == 'I' && p[11] == 'O' && p[12] == 'N' &&
                    s.CheckForOptionalUnknownAttributes(13))
                {
                    s.iIndex += 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlCore(s, out var bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.ScanMinLength(15);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'I' || p[3] != 'N' || p[4] != 'T' || p[5] != 'R' || p[6] != 'O' ||
                            p[7] != 'D' || p[8] != 'U' || p[9] != 'C' || p[10] != 'T' || p[11] != 'I' || p[12] != 'O' || p[13] != 'N')
                        {
                            s.ThrowMissingClosingTag("INTRODUCTION");
                        }
                        s.iIndex += 14;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "ANNOTATIONS";
                // ANNOTATIONS is namespace-qualified for the same reason as ADMIN_DATA.
                s.ScanMinLength(13);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'A' && p[2] == 'N' && p[3] == 'N' && p[4] == 'O' && p[5] == 'T' && p[6] == 'A' &&
                    p[7] == 'T' && p[8] == 'I' && p[9] == 'O' && p[10] == 'N' && p[11] == 'S' && s.CheckForOptionalUnknownAttributes(12))
                {
                    s.iIndex += 12;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlCore(s, out var bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.ScanMinLength(14);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'A' || p[3] != 'N' || p[4] != 'N' || p[5] != 'O' || p[6] != 'T' ||
                            p[7] != 'A' || p[8] != 'T' || p[9] != 'I' || p[10] != 'O' || p[11] != 'N' || p[12] != 'S')
                        {
                            s.ThrowMissingClosingTag("ANNOTATIONS");
                        }
                        s.iIndex += 13;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "ACTIVATION-REASON-REPRESENTATION-REF";
                // "<ACTIVATION-REASON-REPRESENTATION-REF" is 37 characters, matching iIndex += 37.
                // Its closing form is 38 characters, which gives ScanMinLength(39) at the closing
                // check.
                s.ScanMinLength(38);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'A' && p[2] == 'C' && p[3] == 'T' && p[4] == 'I' && p[5] == 'V' && p[6] == 'A' &&
                    p[7] == 'T' && p[8] == 'I' && p[9] == 'O' && p[10] == 'N' && p[11] == '-' && p[12] == 'R' && p[13] == 'E' &&
                    p[14] == 'A' && p[15] == 'S' && p[16] == 'O' && p[17] == 'N' && p[18] == '-' && p[19] == 'R' && p[20] == 'E' &&
                    p[21] == 'P' && p[22] == 'R' && p[23] == 'E' && p[24] == 'S' && p[25] == 'E' && p[26] == 'N' && p[27] == 'T' &&
                    p[28] == 'A' && p[29] == 'T' && p[30] == 'I' && p[31] == 'O' && p[32] == 'N' && p[33] == '-' && p[34] == 'R' &&
                    p[35] == 'E' && p[36] == 'F' && s.CheckForOptionalUnknownAttributes(37))
                {
                    s.iIndex += 37;
                    // This is the first child declared in this class. From here to the end, the
                    // order matches the fields and the writer: activation reason, disabled modes,
                    // start-on event, variation point, event source.
                    o.m_ACTIVATION_REASON_REPRESENTATION_REF = DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlCore(s, out var bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.ScanMinLength(39);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'A' || p[3] != 'C' || p[4] != 'T' || p[5] != 'I' || p[6] != 'V' ||
                            p[7] != 'A' || p[8] != 'T' || p[9] != 'I' || p[10] != 'O' || p[11] != 'N' || p[12] != '-' || p[13] != 'R' ||
                            p[14] != 'E' || p[15] != 'A' || p[16] != 'S' || p[17] != 'O' || p[18] != 'N' || p[19] != '-' || p[20] != 'R' ||
                            p[21] != 'E' || p[22] != 'P' || p[23] != 'R' || p[24] != 'E' || p[25] != 'S' || p[26] != 'E' || p[27] != 'N' ||
                            p[28] != 'T' || p[29] != 'A' || p[30] != 'T' || p[31] != 'I' || p[32] != 'O' || p[33] != 'N' || p[34] != '-' ||
                            p[35] != 'R' || p[36] != 'E' || p[37] != 'F')
                        {
                            s.ThrowMissingClosingTag("ACTIVATION-REASON-REPRESENTATION-REF");
                        }
                        s.iIndex += 38;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "DISABLED-MODE-IREFS";
                // "<DISABLED-MODE-IREFS" is 20 characters, so the minimum is 21.
                s.ScanMinLength(21);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'D' && p[2] == 'I' && p[3] == 'S' && p[4] == 'A' && p[5] == 'B' && p[6] == 'L' &&
                    p[7] == 'E' && p[8] == 'D' && p[9] == '-' && p[10] == 'M' && p[11] == 'O' && p[12] == 'D' && p[13] == 'E' &&
                    p[14] == '-' && p[15] == 'I' && p[16] == 'R' && p[17] == 'E' && p[18] == 'F' && p[19] == 'S' &&
                    s.CheckForOptionalUnknownAttributes(20))
                {
                    s.iIndex += 20;
                    o.m_DISABLED_MODE_IREFS = DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS.FromXmlCore(s, out var bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.ScanMinLength(22);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'D' || p[3] != 'I' || p[4] != 'S' || p[5] != 'A' || p[6] != 'B' ||
                            p[7] != 'L' || p[8] != 'E' || p[9] != 'D' || p[10] != '-' || p[11] != 'M' || p[12] != 'O' || p[13] != 'D' ||
                            p[14] != 'E' || p[15] != '-' || p[16] != 'I' || p[17] != 'R' || p[18] != 'E' || p[19] != 'F' || p[20] != 'S')
                        {
                            s.ThrowMissingClosingTag("DISABLED-MODE-IREFS");
                        }
                        s.iIndex += 21;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "START-ON-EVENT-REF";
                // "<START-ON-EVENT-REF" is 19 characters and its closing form is 20.
                s.ScanMinLength(20);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'S' && p[2] == 'T' && p[3] == 'A' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' &&
                    p[7] == 'O' && p[8] == 'N' && p[9] == '-' && p[10] == 'E' && p[11] == 'V' && p[12] == 'E' && p[13] == 'N' &&
                    p[14] == 'T' && p[15] == '-' && p[16] == 'R' && p[17] == 'E' && p[18] == 'F' && s.CheckForOptionalUnknownAttributes(19))
                {
                    s.iIndex += 19;
                    o.m_START_ON_EVENT_REF = DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF.FromXmlCore(s, out var bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.ScanMinLength(21);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'T' || p[4] != 'A' || p[5] != 'R' || p[6] != 'T' ||
                            p[7] != '-' || p[8] != 'O' || p[9] != 'N' || p[10] != '-' || p[11] != 'E' || p[12] != 'V' || p[13] != 'E' ||
                            p[14] != 'N' || p[15] != 'T' || p[16] != '-' || p[17] != 'R' || p[18] != 'E' || p[19] != 'F')
                        {
                            s.ThrowMissingClosingTag("START-ON-EVENT-REF");
                        }
                        s.iIndex += 20;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 characters. It is parsed with the shared
                // VARIATION_POINT type, namespace-qualified because the property has the same
                // name.
                s.ScanMinLength(17);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'V' && p[2] == 'A' && p[3] == 'R' && p[4] == 'I' && p[5] == 'A' && p[6] == 'T' &&
                    p[7] == 'I' && p[8] == 'O' && p[9] == 'N' && p[10] == '-' && p[11] == 'P' && p[12] == 'O' && p[13] == 'I' &&
                    p[14] == 'N' && p[15] == 'T' && s.CheckForOptionalUnknownAttributes(16))
                {
                    s.iIndex += 16;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlCore(s, out var bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.ScanMinLength(18);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'V' || p[3] != 'A' || p[4] != 'R' || p[5] != 'I' || p[6] != 'A' ||
                            p[7] != 'T' || p[8] != 'I' || p[9] != 'O' || p[10] != 'N' || p[11] != '-' || p[12] != 'P' || p[13] != 'O' ||
                            p[14] != 'I' || p[15] != 'N' || p[16] != 'T')
                        {
                            s.ThrowMissingClosingTag("VARIATION-POINT");
                        }
                        s.iIndex += 17;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
                s.iEndOfTagIndex++;
                s.a_EndOfTagCondition[s.iEndOfTagIndex] = "EVENT-SOURCE-REF";
                // "<EVENT-SOURCE-REF" is 17 characters, so the minimum is 18. This is the last
                // child the method looks for.
                s.ScanMinLength(18);
                p = s.pBuffTag + s.iIndex;
                if (p[0] == '<' && p[1] == 'E' && p[2] == 'V' && p[3] == 'E' && p[4] == 'N' && p[5] == 'T' && p[6] == '-' &&
                    p[7] == 'S' && p[8] == 'O' && p[9] == 'U' && p[10] == 'R' && p[11] == 'C' && p[12] == 'E' && p[13] == '-' &&
                    p[14] == 'R' && p[15] == 'E' && p[16] == 'F' && s.CheckForOptionalUnknownAttributes(17))
                {
                    s.iIndex += 17;
                    o.m_EVENT_SOURCE_REF = DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF.FromXmlCore(s, out var bScanEndTag14);
                    if (bScanEndTag14)
                    {
                        s.ScanMinLength(19);
                        p = s.pBuffTag + s.iIndex;
                        if (p[0] != '<' || p[1] != '/' || p[2] != 'E' || p[3] != 'V' || p[4] != 'E' || p[5] != 'N' || p[6] != 'T' ||
                            p[7] != '-' || p[8] != 'S' || p[9] != 'O' || p[10] != 'U' || p[11] != 'R' || p[12] != 'C' || p[13] != 'E' ||
                            p[14] != '-' || p[15] != 'R' || p[16] != 'E' || p[17] != 'F')
                        {
                            s.ThrowMissingClosingTag("EVENT-SOURCE-REF");
                        }
                        s.iIndex += 18;
                        if (s.pBuffTag[s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanAfterXmlEndTagAndSkipWhiteSpace();
                        }
                    }
                }
                // This is the final pop. After the trailing whitespace is skipped, iIndex rests on
                // whatever follows the last child read, normally this element's own closing tag,
                // for the caller to check.
                s.iEndOfTagIndex--;
                s.SkipWhiteSpace();
            }
            else
            {
                // A self-closing element, or one for which Scan returned false, has no children to
                // read. Only whitespace is skipped, and every child field stays null.
                s.SkipWhiteSpace();
            }
            // Returns the new object, with any attributes found and the children present in the
            // input. The scanner position and bScanEndTag tell the caller how to continue.
            return o;
        }
    }
}
