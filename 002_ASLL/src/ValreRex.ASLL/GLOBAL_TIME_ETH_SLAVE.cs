/*
 * Reads and writes one GLOBAL-TIME-ETH-SLAVE XML element, built on ARIdentifiable, and holds its
 * optional child values as plain fields behind get/set properties. ToXml and ToXmlTagless write
 * the start tag with optional S, T and UUID attributes, then each non-null child in a fixed order.
 * FromXml wraps the string in an XmlScanner and calls ScanFromXml, which reads attributes and then
 * tests for each child once, in that same order, while moving the scanner's shared position s.i
 * and tag stack s.tags/s.iTag. Changing the order on one side without the other stops written
 * output from parsing back into the same fields.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_SLAVE;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_ETH_SLAVE : ARIdentifiable
    {
        
        
        /// <summary>
        /// Stays null when the SHORT-NAME-FRAGMENTS element is absent. ScanFromXml reads it only
        /// directly after SHORT-NAME, and ToXmlTagless writes it in the same place.
        /// </summary>
        protected GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Like every property in this class, a plain accessor with no validation. Assigning null
        /// removes the element from the next ToXml output, because each child is written only when
        /// its field is non-null.
        /// </summary>
        public GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        

        // OPTIONAL, single
        protected GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        /// <summary>
        /// Written with the explicit type name GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF. It
        /// is parsed directly after ANNOTATIONS and before FOLLOW-UP-TIMEOUT-VALUE.
        /// </summary>
        public GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
        {
            get
            {
                return m_COMMUNICATION_CONNECTOR_REF;
            }
            set
            {
                m_COMMUNICATION_CONNECTOR_REF = value;
            }
        }
        

        // OPTIONAL, single
        protected TIME_VALUE m_FOLLOW_UP_TIMEOUT_VALUE;
        public TIME_VALUE FOLLOW_UP_TIMEOUT_VALUE
        {
            get
            {
                return m_FOLLOW_UP_TIMEOUT_VALUE;
            }
            set
            {
                m_FOLLOW_UP_TIMEOUT_VALUE = value;
            }
        }
        

        // OPTIONAL, single
        protected TIME_VALUE m_TIME_LEAP_FUTURE_THRESHOLD;
        public TIME_VALUE TIME_LEAP_FUTURE_THRESHOLD
        {
            get
            {
                return m_TIME_LEAP_FUTURE_THRESHOLD;
            }
            set
            {
                m_TIME_LEAP_FUTURE_THRESHOLD = value;
            }
        }
        

        // OPTIONAL, single
        protected POSITIVE_INTEGER m_TIME_LEAP_HEALING_COUNTER;
        /// <summary>
        /// The only child here typed POSITIVE_INTEGER; the four TIME_VALUE children share one type
        /// but are told apart by element name alone.
        /// </summary>
        public POSITIVE_INTEGER TIME_LEAP_HEALING_COUNTER
        {
            get
            {
                return m_TIME_LEAP_HEALING_COUNTER;
            }
            set
            {
                m_TIME_LEAP_HEALING_COUNTER = value;
            }
        }
        

        // OPTIONAL, single
        protected TIME_VALUE m_TIME_LEAP_PAST_THRESHOLD;
        public TIME_VALUE TIME_LEAP_PAST_THRESHOLD
        {
            get
            {
                return m_TIME_LEAP_PAST_THRESHOLD;
            }
            set
            {
                m_TIME_LEAP_PAST_THRESHOLD = value;
            }
        }
        

        // OPTIONAL, single
        protected VARIATION_POINT m_VARIATION_POINT;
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
        
        /// <summary>
        /// Parsed from the CRC-VALIDATED element, which sits between VARIATION-POINT and
        /// TIME-HARDWARE-CORRECTION-THRESHOLD in both the reader and the writer.
        /// </summary>
        protected GLOBAL_TIME_CRC_VALIDATION_ENUM m_CRC_VALIDATED;
        public GLOBAL_TIME_CRC_VALIDATION_ENUM CRC_VALIDATED
        {
            get
            {
                return m_CRC_VALIDATED;
            }
            set
            {
                m_CRC_VALIDATED = value;
            }
        }
        

        // OPTIONAL, single
        protected TIME_VALUE m_TIME_HARDWARE_CORRECTION_THRESHOLD;
        public TIME_VALUE TIME_HARDWARE_CORRECTION_THRESHOLD
        {
            get
            {
                return m_TIME_HARDWARE_CORRECTION_THRESHOLD;
            }
            set
            {
                m_TIME_HARDWARE_CORRECTION_THRESHOLD = value;
            }
        }
        
        /// <summary>
        /// Writes the whole element through ToXmlTagless and then appends a CR LF after its end
        /// tag, so the next sibling written by the caller starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlTagless(sbXml, sTag, sType);
            
            // finish the tag
            sbXml.Write('\r');
            sbXml.Write('\n');
        }
        
        // overwrite only the tagless version 
        internal void ToXmlTagless(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // reserve enough space for this tag
            uint nMinTagSize =
            5 /* <$1 */ +
            (uint)sTag.Length +
            5 +
            // serialized attributes
                // optional attributes
                (m_S != null ? ((uint)m_S.Length * 8) : 0) +
                5 + // S=\"\"
                (m_T != null ? ((uint)m_T.Length * 8) : 0) +
                5 + // T=\"\"
                (m_UUID != null ? ((uint)m_UUID.Length * 8) : 0) +
                8 + // UUID=\"\"
            21 + // length of "GLOBAL-TIME-ETH-SLAVE"
            12;
            // Reserves room before the start tag is written. The count is 5 plus the tag length
            // plus 5, then 8 characters per character of each present attribute value, plus 5, 5
            // and 8 for the S, T and UUID names whether or not they are set, then 21 and 12. For
            // sTag "GLOBAL-TIME-ETH-SLAVE" (21), a 36-character UUID, and S and T null:
            // 5+21+5+5+5+288+8+21+12 = 370.
            sbXml.Check(nMinTagSize);
            
            // start-tag
                sbXml.Write('<');
                // The xsi:type attribute is added only when the caller's expected type sType
                // differs from this element's own type name. A caller that already expects
                // GLOBAL-TIME-ETH-SLAVE gets no type attribute.
                sbXml.Write(sTag);
            
                // type-attribute
                if (sType != "GLOBAL-TIME-ETH-SLAVE")
                    sbXml.Write(" xsi:type=\"GLOBAL-TIME-ETH-SLAVE\"");
                
                // optional attributes
                if (m_S != null)
                {
                    // serialize the string
                    sbXml.Write(" S=\"");
                        // The value goes out through WriteInvariant between the opening quote and
                        // the closing quote; each attribute is written only when its field is
                        // non-null.
                        sbXml.WriteInvariant(m_S);
                    sbXml.Write('\"');
                }
                // Attributes come out in the order S, T, UUID. ScanFromXml accepts them in any
                // order, since its loop retries all three names on each pass.
                if (m_T != null)
                {
                    // serialize the string
                    sbXml.Write(" T=\"");
                        sbXml.WriteInvariant(m_T);
                    sbXml.Write('\"');
                }
                if (m_UUID != null)
                {
                    // serialize the string
                    sbXml.Write(" UUID=\"");
                        sbXml.WriteInvariant(m_UUID);
                    sbXml.Write('\"');
                }
                
            // end-tag
                sbXml.Write('>');
            
            
            
            // content-node
                sbXml.Write('\r', '\n');
                
                    // Children are written in exactly the order ScanFromXml tests for them. Each
                    // field is written only when non-null, including SHORT-NAME, which the reader
                    // requires once the element has content.
                    if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                    // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument
                    // ToXml with no type name, unlike the other children.
                    if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                    if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                    if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                    if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                    if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                    if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                    if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                    // Each child's ToXml receives the element name and the type name to use, so
                    // the child can decide for itself whether it needs an xsi:type attribute.
                    if (m_COMMUNICATION_CONNECTOR_REF != null) m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF");
                    if (m_FOLLOW_UP_TIMEOUT_VALUE != null) m_FOLLOW_UP_TIMEOUT_VALUE.ToXml(sbXml, "FOLLOW-UP-TIMEOUT-VALUE", "TIME-VALUE");
                    if (m_TIME_LEAP_FUTURE_THRESHOLD != null) m_TIME_LEAP_FUTURE_THRESHOLD.ToXml(sbXml, "TIME-LEAP-FUTURE-THRESHOLD", "TIME-VALUE");
                    if (m_TIME_LEAP_HEALING_COUNTER != null) m_TIME_LEAP_HEALING_COUNTER.ToXml(sbXml, "TIME-LEAP-HEALING-COUNTER", "POSITIVE-INTEGER");
                    if (m_TIME_LEAP_PAST_THRESHOLD != null) m_TIME_LEAP_PAST_THRESHOLD.ToXml(sbXml, "TIME-LEAP-PAST-THRESHOLD", "TIME-VALUE");
                    if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                    if (m_CRC_VALIDATED != null) m_CRC_VALIDATED.ToXml(sbXml, "CRC-VALIDATED", "GLOBAL-TIME-CRC-VALIDATION-ENUM");
                    if (m_TIME_HARDWARE_CORRECTION_THRESHOLD != null) m_TIME_HARDWARE_CORRECTION_THRESHOLD.ToXml(sbXml, "TIME-HARDWARE-CORRECTION-THRESHOLD", "TIME-VALUE");
                // Closes the element. No line break follows here; ToXml adds one, and ToXmlTagless
                // alone leaves it to the caller.
                sbXml.WriteEndTag(sTag);
        }
        
        
        /// <summary>
        /// Parses a string whose root is GLOBAL-TIME-ETH-SLAVE. The bScanEndTag result is dropped
        /// because there is no enclosing end tag to match, and the using block disposes the scanner
        /// even if parsing throws.
        /// </summary>
        public static GLOBAL_TIME_ETH_SLAVE FromXml(string sXml)
        {
            using (XmlScanner scan = new XmlScanner(sXml, "GLOBAL-TIME-ETH-SLAVE", false))
            {
                bool bScanEndTag;
                GLOBAL_TIME_ETH_SLAVE obj = ScanFromXml(scan, out bScanEndTag);
                return obj;
            }
        }
        
        // compares the scanner's characters at the current position plus offset with the given text
        private static unsafe bool Matches(XmlScanner s, uint offset, string text)
        {
            // Points at the scanner buffer s.c at the current index s.i plus offset. Nothing here
            // checks the buffer length, so every caller first calls s.Check with a count at least
            // as large as the text, as Check(5) does before "UUID=" (5 characters).
            char* p = s.c + s.i + offset;
            for (int k = 0; k < text.Length; k++)
            {
                // Stops at the first differing character and returns false. An empty text matches
                // anywhere and returns true.
                if (p[k] != text[k]) return false;
            }
            return true;
        }
        
        /// <summary>
        /// Builds a new instance from the scanner, positioned just past the element name, as the
        /// child calls below show by advancing s.i past "&lt;NAME" first. On return, bScanEndTag
        /// tells the caller whether it must still match this element's own closing tag.
        /// </summary>
        static unsafe internal GLOBAL_TIME_ETH_SLAVE ScanFromXml(XmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_ETH_SLAVE This = new GLOBAL_TIME_ETH_SLAVE();
            // One flag per attribute, so a repeated S, T or UUID attribute is caught and raises
            // DuplicateAttribute instead of silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
			
            while (true)
            {
                // Each pass starts with NewRead and Check(5). Five is the length of "UUID=", the
                // longest text matched in this loop.
                s.NewRead();
                s.Check(5);
                // s.tagname names the attribute being tried on each attempt and is set back to
                // null once the loop ends.
                s.tagname = "S";
                // The match requires the "=" right after the name. An attribute such as "ST="
                // therefore does not match "S=", because the second characters differ.
                if (Matches(s, 0, "S=")) // {(S,)..}
                {
                    // s.i moves past "S=" before the duplicate test, so ScanStringAttribute starts
                    // reading at the quoted value.
                    s.i += 2;
                    // A second S attribute throws here with the current line number s.iline; the
                    // first value has already been stored.
                    if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.iline);
                    {
                        This.m_S = s.ScanStringAttribute();
                    }
                    bS = true;
                    continue;
                }
                s.tagname = "T";
                if (Matches(s, 0, "T=")) // {(T,)..}
                {
                    s.i += 2;
                    if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.iline);
                    {
                        This.m_T = s.ScanStringAttribute();
                    }
                    bT = true;
                    continue;
                }
                s.tagname = "UUID";
                // The single-character comparison against the first character of "UUID=" lets most
                // positions fail before the full Matches call.
                if (s.c[s.i+0]==85u && Matches(s, 0, "UUID=")) // {(UUID,)..}
                {
                    s.i += 5;
                    if (bUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.iline);
                    {
                        This.m_UUID = s.ScanStringAttribute();
                    }
                    bUUID = true;
                    continue;
                }
                // end of the start tag reached
                if (s.c[s.i+0]==62u || Matches(s, 0, "/>"))
                    break;
                // Any other attribute, for example a namespace declaration, is skipped rather than
                // rejected, and the loop then tries the three known names again.
                s.SkipAttribute();
            }
            s.tagname = null;
            
            // A plain '>' is consumed here and means content follows. Otherwise ScanEndOfStartTag
            // handles the rest of the start tag, and its result decides whether children are read.
            if (s.c[s.i+0]==62u)
            {
                s.i++;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.ScanEndOfStartTag();
            
            // Children are read only when content follows. For an element that has no content, the
            // instance keeps only its attributes, and the required SHORT-NAME is not demanded.
            if (bScanEndTag)
            {
                // SHORT-NAME
                s.NewRead();
                // Each child block pushes its name onto s.tags at ++s.iTag and pops it with
                // s.iTag-- afterwards. The stack depth is therefore the same after every block,
                // whether or not the child was found.
                s.tags[++s.iTag] = "SHORT-NAME";
                // Twelve is the 11 characters of "<SHORT-NAME" plus one. The extra character lets
                // s.Is(11) look at the character right after the name, which is what must keep
                // this test apart from "<SHORT-NAME-FRAGMENTS", whose first 11 characters are
                // identical.
                s.Check(12);
                // 60u is '<'. The first two characters are compared before the full Matches call.
                // SHORT-NAME is the one required child: if it is absent, the else branch throws
                // MissingRequiredElement with the line number.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==83u && Matches(s, 0, "<SHORT-NAME") && s.Is(11))
                {
                    {
                        // s.i moves past "<SHORT-NAME", so IDENTIFIER.ScanFromXml starts at that
                        // child's attributes, the same contract this method follows.
                        s.i += 11;
                        bool __bIsEndTag;
                        This.m_SHORT_NAME = IDENTIFIER.ScanFromXml(s, out __bIsEndTag);
                        // When the child reports that its closing tag is still open, this block
                        // matches "</SHORT-NAME" (12 characters) and then '>' at the next
                        // position; Check(13) covers both. Any character other than '>' after the
                        // name, such as a space, goes to ScanErrorEndTag.
                        if (__bIsEndTag)
                        {
                            s.Check(13);
                            if (!Matches(s, 0, "</SHORT-NAME")) s.ScanError("SHORT-NAME");
                            s.i += 12;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                else
                    throw new XmlScanException(Error.MissingRequiredElement, "SHORT-NAME", s.iline);
                s.iTag--;
                // SHORT-NAME-FRAGMENTS
                s.NewRead();
                s.tags[++s.iTag] = "SHORT-NAME-FRAGMENTS";
                s.Check(22);
                // Optional children have no else branch. When the name does not match, the field
                // stays null and s.i is not moved, so the next block tests the same position.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==83u && Matches(s, 0, "<SHORT-NAME-FRAGMENTS") && s.Is(21))
                {
                    {
                        s.i += 21;
                        bool __bIsEndTag;
                        // The same pattern repeats for every child. Check is the name length plus
                        // 2, counting the '<' and one following character, and the end-tag Check
                        // is one more. For "<SHORT-NAME-FRAGMENTS" (21): Check(22), advance 21,
                        // then "</SHORT-NAME-FRAGMENTS" (22) with Check(23).
                        This.m_SHORT_NAME_FRAGMENTS = GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(23);
                            if (!Matches(s, 0, "</SHORT-NAME-FRAGMENTS")) s.ScanError("SHORT-NAME-FRAGMENTS");
                            s.i += 22;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // LONG-NAME
                s.NewRead();
                s.tags[++s.iTag] = "LONG-NAME";
                s.Check(11);
                // Each child is tested exactly once, in this fixed sequence. An element that
                // appears earlier or later than its place is not picked up by its own block,
                // because that block has already been passed.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==76u && Matches(s, 0, "<LONG-NAME") && s.Is(10))
                {
                    {
                        s.i += 10;
                        bool __bIsEndTag;
                        This.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(12);
                            if (!Matches(s, 0, "</LONG-NAME")) s.ScanError("LONG-NAME");
                            s.i += 11;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // DESC
                s.NewRead();
                s.tags[++s.iTag] = "DESC";
                s.Check(6);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==68u && Matches(s, 0, "<DESC") && s.Is(5))
                {
                    {
                        s.i += 5;
                        bool __bIsEndTag;
                        This.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(7);
                            if (!Matches(s, 0, "</DESC")) s.ScanError("DESC");
                            s.i += 6;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // CATEGORY
                s.NewRead();
                s.tags[++s.iTag] = "CATEGORY";
                s.Check(10);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==67u && Matches(s, 0, "<CATEGORY") && s.Is(9))
                {
                    {
                        s.i += 9;
                        bool __bIsEndTag;
                        This.m_CATEGORY = CATEGORY_STRING.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(11);
                            if (!Matches(s, 0, "</CATEGORY")) s.ScanError("CATEGORY");
                            s.i += 10;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // ADMIN-DATA
                s.NewRead();
                s.tags[++s.iTag] = "ADMIN-DATA";
                s.Check(12);
                // ADMIN-DATA and ANNOTATIONS begin with the same two characters, so the quick test
                // passes for both, and only Matches tells them apart.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==65u && Matches(s, 0, "<ADMIN-DATA") && s.Is(11))
                {
                    {
                        s.i += 11;
                        bool __bIsEndTag;
                        This.m_ADMIN_DATA = ADMIN_DATA.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(13);
                            if (!Matches(s, 0, "</ADMIN-DATA")) s.ScanError("ADMIN-DATA");
                            s.i += 12;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // INTRODUCTION
                s.NewRead();
                s.tags[++s.iTag] = "INTRODUCTION";
                s.Check(14);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==73u && Matches(s, 0, "<INTRODUCTION") && s.Is(13))
                {
                    {
                        s.i += 13;
                        bool __bIsEndTag;
                        This.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(15);
                            if (!Matches(s, 0, "</INTRODUCTION")) s.ScanError("INTRODUCTION");
                            s.i += 14;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // ANNOTATIONS
                s.NewRead();
                s.tags[++s.iTag] = "ANNOTATIONS";
                s.Check(13);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==65u && Matches(s, 0, "<ANNOTATIONS") && s.Is(12))
                {
                    {
                        s.i += 12;
                        bool __bIsEndTag;
                        This.m_ANNOTATIONS = ANNOTATIONS.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(14);
                            if (!Matches(s, 0, "</ANNOTATIONS")) s.ScanError("ANNOTATIONS");
                            s.i += 13;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // COMMUNICATION-CONNECTOR-REF
                s.NewRead();
                s.tags[++s.iTag] = "COMMUNICATION-CONNECTOR-REF";
                s.Check(29);
                // "<COMMUNICATION-CONNECTOR-REF" is 28 characters: Check(29), advance 28, then the
                // 29-character closing name with Check(30).
                if (s.c[s.i+0]==60u && s.c[s.i+1]==67u && Matches(s, 0, "<COMMUNICATION-CONNECTOR-REF") && s.Is(28))
                {
                    {
                        s.i += 28;
                        bool __bIsEndTag;
                        This.m_COMMUNICATION_CONNECTOR_REF = GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(30);
                            if (!Matches(s, 0, "</COMMUNICATION-CONNECTOR-REF")) s.ScanError("COMMUNICATION-CONNECTOR-REF");
                            s.i += 29;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // FOLLOW-UP-TIMEOUT-VALUE
                s.NewRead();
                s.tags[++s.iTag] = "FOLLOW-UP-TIMEOUT-VALUE";
                s.Check(25);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==70u && Matches(s, 0, "<FOLLOW-UP-TIMEOUT-VALUE") && s.Is(24))
                {
                    {
                        s.i += 24;
                        bool __bIsEndTag;
                        // The FOLLOW-UP-TIMEOUT-VALUE, TIME-LEAP-FUTURE-THRESHOLD,
                        // TIME-LEAP-PAST-THRESHOLD and TIME-HARDWARE-CORRECTION-THRESHOLD children
                        // all parse as TIME_VALUE; only the element name decides which field gets
                        // the value.
                        This.m_FOLLOW_UP_TIMEOUT_VALUE = TIME_VALUE.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(26);
                            if (!Matches(s, 0, "</FOLLOW-UP-TIMEOUT-VALUE")) s.ScanError("FOLLOW-UP-TIMEOUT-VALUE");
                            s.i += 25;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // TIME-LEAP-FUTURE-THRESHOLD
                s.NewRead();
                s.tags[++s.iTag] = "TIME-LEAP-FUTURE-THRESHOLD";
                s.Check(28);
                // The three TIME-LEAP children share the prefix "<TIME-LEAP-", so the full Matches
                // decides. They are read in the order FUTURE, HEALING, PAST, the same order
                // ToXmlTagless writes them.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==84u && Matches(s, 0, "<TIME-LEAP-FUTURE-THRESHOLD") && s.Is(27))
                {
                    {
                        s.i += 27;
                        bool __bIsEndTag;
                        This.m_TIME_LEAP_FUTURE_THRESHOLD = TIME_VALUE.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(29);
                            if (!Matches(s, 0, "</TIME-LEAP-FUTURE-THRESHOLD")) s.ScanError("TIME-LEAP-FUTURE-THRESHOLD");
                            s.i += 28;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // TIME-LEAP-HEALING-COUNTER
                s.NewRead();
                s.tags[++s.iTag] = "TIME-LEAP-HEALING-COUNTER";
                s.Check(27);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==84u && Matches(s, 0, "<TIME-LEAP-HEALING-COUNTER") && s.Is(26))
                {
                    {
                        s.i += 26;
                        bool __bIsEndTag;
                        This.m_TIME_LEAP_HEALING_COUNTER = POSITIVE_INTEGER.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(28);
                            if (!Matches(s, 0, "</TIME-LEAP-HEALING-COUNTER")) s.ScanError("TIME-LEAP-HEALING-COUNTER");
                            s.i += 27;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // TIME-LEAP-PAST-THRESHOLD
                s.NewRead();
                s.tags[++s.iTag] = "TIME-LEAP-PAST-THRESHOLD";
                s.Check(26);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==84u && Matches(s, 0, "<TIME-LEAP-PAST-THRESHOLD") && s.Is(25))
                {
                    {
                        s.i += 25;
                        bool __bIsEndTag;
                        This.m_TIME_LEAP_PAST_THRESHOLD = TIME_VALUE.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(27);
                            if (!Matches(s, 0, "</TIME-LEAP-PAST-THRESHOLD")) s.ScanError("TIME-LEAP-PAST-THRESHOLD");
                            s.i += 26;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // VARIATION-POINT
                s.NewRead();
                s.tags[++s.iTag] = "VARIATION-POINT";
                s.Check(17);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==86u && Matches(s, 0, "<VARIATION-POINT") && s.Is(16))
                {
                    {
                        s.i += 16;
                        bool __bIsEndTag;
                        This.m_VARIATION_POINT = VARIATION_POINT.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(18);
                            if (!Matches(s, 0, "</VARIATION-POINT")) s.ScanError("VARIATION-POINT");
                            s.i += 17;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // CRC-VALIDATED
                s.NewRead();
                s.tags[++s.iTag] = "CRC-VALIDATED";
                s.Check(15);
                if (s.c[s.i+0]==60u && s.c[s.i+1]==67u && Matches(s, 0, "<CRC-VALIDATED") && s.Is(14))
                {
                    {
                        s.i += 14;
                        bool __bIsEndTag;
                        This.m_CRC_VALIDATED = GLOBAL_TIME_CRC_VALIDATION_ENUM.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(16);
                            if (!Matches(s, 0, "</CRC-VALIDATED")) s.ScanError("CRC-VALIDATED");
                            s.i += 15;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // TIME-HARDWARE-CORRECTION-THRESHOLD
                s.NewRead();
                s.tags[++s.iTag] = "TIME-HARDWARE-CORRECTION-THRESHOLD";
                s.Check(36);
                // At 35 characters, "<TIME-HARDWARE-CORRECTION-THRESHOLD" is the longest name
                // tested, hence Check(36) here and Check(37) for its closing tag.
                if (s.c[s.i+0]==60u && s.c[s.i+1]==84u && Matches(s, 0, "<TIME-HARDWARE-CORRECTION-THRESHOLD") && s.Is(35))
                {
                    {
                        s.i += 35;
                        bool __bIsEndTag;
                        This.m_TIME_HARDWARE_CORRECTION_THRESHOLD = TIME_VALUE.ScanFromXml(s, out __bIsEndTag);
                        if (__bIsEndTag)
                        {
                            s.Check(37);
                            if (!Matches(s, 0, "</TIME-HARDWARE-CORRECTION-THRESHOLD")) s.ScanError("TIME-HARDWARE-CORRECTION-THRESHOLD");
                            s.i += 36;
                            if (s.c[s.i+0]==62u) s.i++; else s.ScanErrorEndTag();
                        }
                    }
                }
                s.iTag--;
                // After the last child, one more NewRead runs before returning, so the caller's
                // closing-tag check starts from a fresh read. The branch without content does the
                // same.
                s.NewRead();
            }
            else
                s.NewRead();
            // Returns the instance whatever children were found. Children not present in the XML
            // remain null.
            return This;
        }
    }
}
