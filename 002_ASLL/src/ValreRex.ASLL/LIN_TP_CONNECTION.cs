/*
 * Reads and writes one LIN-TP-CONNECTION element as XML text: a partial class holds one optional,
 * nullable field per child element, and a public property for each. ToXml goes through TagBegin,
 * which sizes the output, writes the open tag with the optional xsi:type, S and T attributes,
 * writes each non-null child in a fixed order, and closes the tag. FromXml opens a scanner over a
 * string and hands it to LIN_TP_CONNECTION_FromXml, which reads the attributes, then tries each
 * child name once in the same fixed order by comparing raw characters at the scanner position. The
 * out flag from each child parser tells the caller whether an end tag must still be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_CONNECTION;
using System.Linq;
using System.Diagnostics;

using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_TP_CONNECTION : ARObjectBase
    {
        /* ELEMENTS */
        protected TP_CONNECTION_IDENT m_IDENT;
        
        /// <summary>
        /// Every element field starts null on a new object and stays null unless set through its
        /// property or filled by LIN_TP_CONNECTION_FromXml; TagBegin writes only the fields that
        /// are non-null.
        /// </summary>
        protected LIN_TP_CONNECTIONDATA_PDU_REF m_DATA_PDU_REF;
        
        protected BOOLEAN m_DROP_NOT_REQUESTED_NAD;
        
        protected LIN_TP_CONNECTIONFLOW_CONTROL_REF m_FLOW_CONTROL_REF;
        
        protected LIN_TP_CONNECTIONLIN_TP_N_SDU_REF m_LIN_TP_N_SDU_REF;
        
        protected POSITIVE_INTEGER m_MAX_NUMBER_OF_RESP_PENDING_FRAMES;
        
        protected LIN_TP_CONNECTIONMULTICAST_REF m_MULTICAST_REF;
        
        protected TIME_VALUE m_P_2_MAX;
        
        protected TIME_VALUE m_P_2_TIMING;
        
        /// <summary>
        /// Unlike the other children, this field's ToXml is called with only a tag name and no type
        /// name when the element is written.
        /// </summary>
        protected LIN_TP_CONNECTIONRECEIVER_REFS m_RECEIVER_REFS;
        
        protected TIME_VALUE m_TIMEOUT_AS;
        
        protected TIME_VALUE m_TIMEOUT_CR;
        
        protected TIME_VALUE m_TIMEOUT_CS;
        
        protected LIN_TP_CONNECTIONTRANSMITTER_REF m_TRANSMITTER_REF;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Each property getter and setter reads or stores the field reference directly, with no
        /// checks or copying; setting a property to null removes that child from the next ToXml
        /// output.
        /// </summary>
        public TP_CONNECTION_IDENT IDENT
        {
           get
            {
                return m_IDENT;
            }
            set
            {
                m_IDENT = value;
            }
        }
        
        public LIN_TP_CONNECTIONDATA_PDU_REF DATA_PDU_REF
        {
           get
            {
                return m_DATA_PDU_REF;
            }
            set
            {
                m_DATA_PDU_REF = value;
            }
        }
        
        public BOOLEAN DROP_NOT_REQUESTED_NAD
        {
           get
            {
                return m_DROP_NOT_REQUESTED_NAD;
            }
            set
            {
                m_DROP_NOT_REQUESTED_NAD = value;
            }
        }
        
        public LIN_TP_CONNECTIONFLOW_CONTROL_REF FLOW_CONTROL_REF
        {
           get
            {
                return m_FLOW_CONTROL_REF;
            }
            set
            {
                m_FLOW_CONTROL_REF = value;
            }
        }
        
        public LIN_TP_CONNECTIONLIN_TP_N_SDU_REF LIN_TP_N_SDU_REF
        {
           get
            {
                return m_LIN_TP_N_SDU_REF;
            }
            set
            {
                m_LIN_TP_N_SDU_REF = value;
            }
        }
        
        public POSITIVE_INTEGER MAX_NUMBER_OF_RESP_PENDING_FRAMES
        {
           get
            {
                return m_MAX_NUMBER_OF_RESP_PENDING_FRAMES;
            }
            set
            {
                m_MAX_NUMBER_OF_RESP_PENDING_FRAMES = value;
            }
        }
        
        public LIN_TP_CONNECTIONMULTICAST_REF MULTICAST_REF
        {
           get
            {
                return m_MULTICAST_REF;
            }
            set
            {
                m_MULTICAST_REF = value;
            }
        }
        
        public TIME_VALUE P_2_MAX
        {
           get
            {
                return m_P_2_MAX;
            }
            set
            {
                m_P_2_MAX = value;
            }
        }
        
        public TIME_VALUE P_2_TIMING
        {
           get
            {
                return m_P_2_TIMING;
            }
            set
            {
                m_P_2_TIMING = value;
            }
        }
        
        public LIN_TP_CONNECTIONRECEIVER_REFS RECEIVER_REFS
        {
           get
            {
                return m_RECEIVER_REFS;
            }
            set
            {
                m_RECEIVER_REFS = value;
            }
        }
        
        public TIME_VALUE TIMEOUT_AS
        {
           get
            {
                return m_TIMEOUT_AS;
            }
            set
            {
                m_TIMEOUT_AS = value;
            }
        }
        
        public TIME_VALUE TIMEOUT_CR
        {
           get
            {
                return m_TIMEOUT_CR;
            }
            set
            {
                m_TIMEOUT_CR = value;
            }
        }
        
        public TIME_VALUE TIMEOUT_CS
        {
           get
            {
                return m_TIMEOUT_CS;
            }
            set
            {
                m_TIMEOUT_CS = value;
            }
        }
        
        public LIN_TP_CONNECTIONTRANSMITTER_REF TRANSMITTER_REF
        {
           get
            {
                return m_TRANSMITTER_REF;
            }
            set
            {
                m_TRANSMITTER_REF = value;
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
        
        /* METHODS */
        
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Debug.Assert only runs in Debug builds; in a Release build a null sTag reaches
            // TagBegin, where sTag.Length throws a NullReferenceException while the size estimate
            // is computed.
            Debug.Assert(sTag        != null);
            Debug.Assert(sTag.Length != 0);
            
            // TagBegin writes the whole element, from the open tag through the children to the end
            // tag, so nothing else is needed here but the line break.
            TagBegin(sbXml, sTag, sType);
            
            // The carriage return and line feed follow the end tag that TagBegin has already
            // written, so consecutive elements each start on a new line.
            sbXml.Append('\r', '\n');
            
        }
        
        /// <summary>
        /// Writes the complete element: size estimate, open tag with attributes, every non-null
        /// child in the same order the parser expects them, then the end tag. It is internal, so
        /// code in the same assembly can write the element under any tag name and declared type.
        /// </summary>
        internal void TagBegin(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate from the tag length and the S and T attribute lengths. Example: sTag
            // "LIN-TP-CONNECTION" (17 characters), S of 4 characters, T null: (5 + 17 + 5) + 4*8 +
            // 5 + 0 + 17 + 12 = 27 + 32 + 5 + 29 = 93. The children are not counted in this
            // figure.
            uint u32Need = (uint)(
              ( 5 + sTag.Length + 5) 
            + ( m_S        != null ? m_S.Length * 8 : 0) + 5 
            + ( m_T        != null ? m_T.Length * 8 : 0) 
            + 17 + 12);
            // The estimate is passed to MagicAlloc before any text is appended; the appends below
            // do not depend on its result.
            sbXml.MagicAlloc(u32Need);
            
            /* Open tag */
            sbXml.Append('<');
            // The tag name is written as given, without escaping, so it must already be a valid
            // XML name.
            sbXml.Append(sTag);
            
            // C# string inequality compares by value, so the xsi:type attribute is written
            // whenever the caller's declared type differs from "LIN-TP-CONNECTION", including when
            // sType is null; a call with exactly "LIN-TP-CONNECTION" writes no type attribute.
            if (sType != "LIN-TP-CONNECTION") {
                sbXml.Append(" xsi:type=\"LIN-TP-CONNECTION\"");
            }
            
            // The S attribute is written only when m_S is non-null, and its value is passed
            // through Append_Escaped so quotes and markup characters in it do not break the
            // attribute.
            if (m_S      != null) {
                sbXml.Append(" S=\"");
                sbXml.Append_Escaped(m_S);
                sbXml.Append('"');
            }
            
            // The T attribute follows the same rule as S: omitted when null, escaped when present,
            // and always written after S.
            if (m_T      != null) {
                sbXml.Append(" T=\"");
                sbXml.Append_Escaped(m_T);
                sbXml.Append('"');
            }
            
            // The open tag is always closed with '>' and a line break, never in the self-closing
            // form, even when every child field below is null; the end tag is then written
            // directly after.
            sbXml.Append('>', '\r', '\n');
            
            // Children are written in one fixed order, which is the same order
            // LIN_TP_CONNECTION_FromXml tries them; changing the order here without changing it
            // there would make a written element fail to read back fully.
            if ((m_IDENT != null))
            {
                // Each child receives its element name and its type name, so the child can decide
                // whether to add its own xsi:type attribute, in the same way as sType is handled
                // above.
                m_IDENT.ToXml(sbXml,"IDENT","TP-CONNECTION-IDENT");
            }
            
            if ((m_DATA_PDU_REF != null))
            {
                m_DATA_PDU_REF.ToXml(sbXml,"DATA-PDU-REF","LIN-TP-CONNECTIONDATA-PDU-REF");
            }
            
            if ((m_DROP_NOT_REQUESTED_NAD != null))
            {
                m_DROP_NOT_REQUESTED_NAD.ToXml(sbXml,"DROP-NOT-REQUESTED-NAD","BOOLEAN");
            }
            
            if ((m_FLOW_CONTROL_REF != null))
            {
                m_FLOW_CONTROL_REF.ToXml(sbXml,"FLOW-CONTROL-REF","LIN-TP-CONNECTIONFLOW-CONTROL-REF");
            }
            
            if ((m_LIN_TP_N_SDU_REF != null))
            {
                m_LIN_TP_N_SDU_REF.ToXml(sbXml,"LIN-TP-N-SDU-REF","LIN-TP-CONNECTIONLIN-TP-N-SDU-REF");
            }
            
            if ((m_MAX_NUMBER_OF_RESP_PENDING_FRAMES != null))
            {
                m_MAX_NUMBER_OF_RESP_PENDING_FRAMES.ToXml(sbXml,"MAX-NUMBER-OF-RESP-PENDING-FRAMES","POSITIVE-INTEGER");
            }
            
            if ((m_MULTICAST_REF != null))
            {
                m_MULTICAST_REF.ToXml(sbXml,"MULTICAST-REF","LIN-TP-CONNECTIONMULTICAST-REF");
            }
            
            if ((m_P_2_MAX != null))
            {
                m_P_2_MAX.ToXml(sbXml,"P-2-MAX","TIME-VALUE");
            }
            
            if ((m_P_2_TIMING != null))
            {
                m_P_2_TIMING.ToXml(sbXml,"P-2-TIMING","TIME-VALUE");
            }
            
            if ((m_RECEIVER_REFS != null))
            {
                // This child is called with only the tag name, matching the field comment above;
                // its ToXml overload takes no type argument.
                m_RECEIVER_REFS.ToXml(sbXml,"RECEIVER-REFS");
            }
            
            if ((m_TIMEOUT_AS != null))
            {
                m_TIMEOUT_AS.ToXml(sbXml,"TIMEOUT-AS","TIME-VALUE");
            }
            
            if ((m_TIMEOUT_CR != null))
            {
                m_TIMEOUT_CR.ToXml(sbXml,"TIMEOUT-CR","TIME-VALUE");
            }
            
            if ((m_TIMEOUT_CS != null))
            {
                m_TIMEOUT_CS.ToXml(sbXml,"TIMEOUT-CS","TIME-VALUE");
            }
            
            if ((m_TRANSMITTER_REF != null))
            {
                m_TRANSMITTER_REF.ToXml(sbXml,"TRANSMITTER-REF","LIN-TP-CONNECTIONTRANSMITTER-REF");
            }
            
            if ((m_VARIATION_POINT != null))
            {
                // VARIATION_POINT is the last child written, and it is also the last one the
                // parser looks for, so both methods end their element lists at the same point.
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            
            /* Close tag */
            sbXml.Append_EndTag(sTag);
            
        }
        
        
        /// <summary>
        /// Parses a string that holds one LIN-TP-CONNECTION element and returns a new object;
        /// children that are absent from the text stay null on the result.
        /// </summary>
        public static LIN_TP_CONNECTION FromXml(string sXml)
        {
            // Like the asserts in ToXml, this check is only active in Debug builds.
            Debug.Assert(sXml != null);
            
            // The scanner is created over the whole string with the expected root name and a false
            // flag, and the using block disposes it even if parsing throws.
            using (XmlScan scan = new XmlScan(sXml, "LIN-TP-CONNECTION", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed here because nothing follows the root element in
                // this string, so it is discarded after the call.
                return LIN_TP_CONNECTION_FromXml(scan,out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Core parser. On entry the scanner position is just past the element name, at the
        /// attributes; it fills a new object from the attributes and the child elements, and sets
        /// bScanEndTag to tell the caller whether a matching end tag must still be consumed. The
        /// method is unsafe because it reads four UTF-16 characters at a time through a long
        /// pointer into the scanner's character data.
        /// </summary>
        internal static unsafe LIN_TP_CONNECTION LIN_TP_CONNECTION_FromXml(XmlScan s, out bool bScanEndTag)
        {
            // The new object starts with every field null, so a child that is not found in the
            // text leaves its property null.
            LIN_TP_CONNECTION X = new LIN_TP_CONNECTION();
            
            // These flags record whether S or T has already been read, so that a second occurrence
            // of either attribute can be rejected.
            bool p_S       =  false;
            bool p_T       =  false;
            
            /* Attributes */
            for (;;)
            {
                // Whitespace between attributes is skipped first, so the two-character tests below
                // start on a name, on '>' or on '/'.
                s.ScanSkipWhitespace();
                // At least two characters are needed because each test below reads both s.pos and
                // s.pos+1.
                s.ScanVerifyLimit(2);
                
                // The context string is set to the attribute name before each attempt and reset to
                // null after the loop ends.
                s.context = "S";
                // Only the exact text S= matches; a longer name that starts with S, such as SX=,
                // fails the second character test and is passed to ScanAttrs_Skip further down.
                if ((s.char_data[s.pos  ] == 'S') && 
                    (s.char_data[s.pos+1] == '=')) 
                {
                    // The position moves past the name and the equals sign, so ScanAttributeValue
                    // starts at the quoted value.
                    s.pos += 2;
                    
                    // A second S attribute throws an XmlScanException with Error.AttrParse instead
                    // of silently replacing the first value.
                    if (p_S != false)
                    {
                        throw new XmlScanException(Error.AttrParse,"S",s.source);
                    }
                    
                    // The attribute value is stored in the S field, which TagBegin later writes
                    // back as the S attribute.
                    X.m_S = s.ScanAttributeValue();
                    p_S = true;
                    
                    // After each attribute the loop starts over, so S and T may appear in either
                    // order and mixed with other attributes.
                    continue;
                }
                
                s.context = "T";
                // The T test works exactly like the S test: only the exact text T= matches.
                if ((s.char_data[s.pos  ] == 'T') && 
                    (s.char_data[s.pos+1] == '=')) 
                {
                    s.pos += 2;
                    
                    if (p_T != false)
                    {
                        // A repeated T attribute is rejected in the same way as a repeated S.
                        throw new XmlScanException(Error.AttrParse,"T",s.source);
                    }
                    
                    X.m_T = s.ScanAttributeValue();
                    p_T = true;
                    
                    continue;
                }
                
                // The loop ends at '>' (content follows) or at "/>" (empty element); the position
                // is left on that first character so it can be examined below.
                if (((s.char_data[s.pos  ] == '>')) || 
                    ((s.char_data[s.pos  ] == '/') && 
                     (s.char_data[s.pos+1] == '>'))) 
                {
                    break;
                }
                
                // Any other attribute is passed over by ScanAttrs_Skip and its value is dropped;
                // the loop then tests the next one.
                s.ScanAttrs_Skip();
            }
            
            // The context is cleared so that later steps do not still report the last attribute
            // name.
            s.context = null;
            
            /* Advance to next characters */
            bScanEndTag = true;
            // With '>' the element has content, so the child elements are scanned and the caller
            // receives true and consumes the end tag.
            if (s.char_data[s.pos] == '>') { 
              s.pos++;
            } else {
              // Otherwise the position is on "/>", and MagicContinue decides the flag; when it
              // returns false no child scan is done and the caller does not look for an end tag.
              bScanEndTag = s.MagicContinue();
            }
            
            /* Scan the enclosed content */
            if (bScanEndTag)
            {
                // Each child test starts on a non-whitespace character, so indentation and line
                // breaks between elements do not prevent a match.
                s.ScanSkipWhitespace();
                // The child's name is pushed before the attempt and popped after it, whether or
                // not it matched, so the path always holds exactly the element currently being
                // examined.
                s.ScanPathPush("IDENT");                
                // "<IDENT" is 6 characters; the limit of 7 also covers the one character after the
                // name before any index up to s.pos+5 is read.
                s.ScanVerifyLimit(7);
                // The tests run left to right and stop at the first failure: '<' first, then a
                // single character, then one 64-bit read of four characters at s.pos+1. The
                // constants hold the first character in their lowest 16 bits, which matches a
                // little-endian read. ScanVerifyMargin at the name length runs only after every
                // character has matched.
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'E') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x004E004500440049L) &&
                    (s.char_data[s.pos+5] == 'T') &&
                    s.ScanVerifyMargin(6))  
                {
                    // The position moves past "<IDENT", so the child parser starts on its
                    // attributes or on its '>' exactly as this method did.
                    s.pos += 6;
                    bool b;
                    // The child's own out flag says whether it has content that needs an end tag;
                    // for a self-closing "<IDENT/>" the end-tag block below is skipped.
                    X.m_IDENT = TP_CONNECTION_IDENT.TP_CONNECTION_IDENT_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(8);
                        // The end tag "</IDENT" is 7 characters, hence a limit of 8. It reuses the
                        // constant from the open tag test, shifted by one position for the '/'.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x004E004500440049L) ||
                            (s.char_data[s.pos+6] != 'T'))
                        {
                            // Any difference from the expected end-tag characters is reported by
                            // ScanEndTagMismatch under this element's name.
                            s.ScanEndTagMismatch("IDENT");
                        }
                        // Past "</IDENT" the next character is normally '>'; if it is something
                        // else, such as whitespace before the '>', ScanEndElement handles the
                        // remainder of the end tag.
                        s.pos += 7;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                // The pop happens both after a match and when the name did not match, which keeps
                // the path in balance for the next child.
                s.ScanPathPop();
                // Whitespace after this child is skipped, so the next test starts on the following
                // tag, or on the parent's end tag if this was the last child.
                s.ScanSkipWhitespace();
                
                // Each name is tried exactly once and only in this order; once scanning has moved
                // past a position, an earlier name is not tested again there.
                s.ScanPathPush("DATA-PDU-REF");                
                // "<DATA-PDU-REF" is 13 characters, so the limit is 14; three 64-bit reads cover
                // s.pos+1 through s.pos+12.
                s.ScanVerifyLimit(14);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'T') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0041005400410044L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x005500440050002DL) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x004600450052002DL) &&
                    s.ScanVerifyMargin(13))  
                {
                    // The position moves 13 characters, past the full open-tag name, before the
                    // child parser takes over.
                    s.pos += 13;
                    bool b;
                    X.m_DATA_PDU_REF = LIN_TP_CONNECTIONDATA_PDU_REF.LIN_TP_CONNECTIONDATA_PDU_REF_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(15);
                        // The end tag "</DATA-PDU-REF" is 14 characters; its three reads start at
                        // s.pos+2, one further than the open-tag reads because of the '/'.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0041005400410044L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x005500440050002DL) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x004600450052002DL))
                        {
                            s.ScanEndTagMismatch("DATA-PDU-REF");
                        }
                        // After the 14 end-tag characters the same '>' or ScanEndElement choice
                        // applies as for every child.
                        s.pos += 14;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("DROP-NOT-REQUESTED-NAD");                
                // "<DROP-NOT-REQUESTED-NAD" is 23 characters, so the limit is 24: five 64-bit
                // reads cover s.pos+1 through s.pos+20, and two single-character tests cover
                // s.pos+21 and s.pos+22.
                s.ScanVerifyLimit(24);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'O') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0050004F00520044L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x0054004F004E002DL) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x005100450052002DL) &&
                    (*(long*)(s.char_data + s.pos + 13) == 0x0054005300450055L) &&
                    (*(long*)(s.char_data + s.pos + 17) == 0x004E002D00440045L) &&
                    (s.char_data[s.pos+21] == 'A') &&
                    (s.char_data[s.pos+22] == 'D') &&
                    s.ScanVerifyMargin(23))  
                {
                    s.pos += 23;
                    bool b;
                    // The value is parsed by BOOLEAN's own FromXml, which leaves the position at
                    // this element's end tag when its flag is true.
                    X.m_DROP_NOT_REQUESTED_NAD = BOOLEAN.BOOLEAN_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(25);
                        // The end tag repeats the five constants shifted by one position, with the
                        // last two characters at s.pos+22 and s.pos+23; the total length is 24,
                        // hence the limit of 25.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0050004F00520044L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x0054004F004E002DL) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x005100450052002DL) ||
                            (*(long*)(s.char_data + s.pos + 14) != 0x0054005300450055L) ||
                            (*(long*)(s.char_data + s.pos + 18) != 0x004E002D00440045L) ||
                            (s.char_data[s.pos+22] != 'A') ||
                            (s.char_data[s.pos+23] != 'D'))
                        {
                            s.ScanEndTagMismatch("DROP-NOT-REQUESTED-NAD");
                        }
                        s.pos += 24;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("FLOW-CONTROL-REF");                
                // "<FLOW-CONTROL-REF" is 17 characters, so the limit is 18; four 64-bit reads
                // cover s.pos+1 through s.pos+16 and nothing is left for single-character tests.
                s.ScanVerifyLimit(18);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'O') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0057004F004C0046L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x004E004F0043002DL) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x004C004F00520054L) &&
                    (*(long*)(s.char_data + s.pos + 13) == 0x004600450052002DL) &&
                    s.ScanVerifyMargin(17))  
                {
                    // The scanner moves 17 characters past the open-tag name before
                    // FlowControlRef's parser is called.
                    s.pos += 17;
                    bool b;
                    X.m_FLOW_CONTROL_REF = LIN_TP_CONNECTIONFLOW_CONTROL_REF.LIN_TP_CONNECTIONFLOW_CONTROL_REF_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(19);
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0057004F004C0046L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x004E004F0043002DL) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x004C004F00520054L) ||
                            (*(long*)(s.char_data + s.pos + 14) != 0x004600450052002DL))
                        {
                            s.ScanEndTagMismatch("FLOW-CONTROL-REF");
                        }
                        // The end tag "</FLOW-CONTROL-REF" is 18 characters, which is also the
                        // value checked by the preceding limit of 19 minus the one extra
                        // character.
                        s.pos += 18;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("LIN-TP-N-SDU-REF");                
                // "<LIN-TP-N-SDU-REF" has the same length as the FLOW-CONTROL-REF open tag, 17
                // characters, so it uses the same limit of 18 and the same advance of 17, but
                // different constants.
                s.ScanVerifyLimit(18);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'N') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x002D004E0049004CL) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x004E002D00500054L) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x005500440053002DL) &&
                    (*(long*)(s.char_data + s.pos + 13) == 0x004600450052002DL) &&
                    s.ScanVerifyMargin(17))  
                {
                    // On a match, the position moves 17 characters and the child parser is called
                    // for this reference.
                    s.pos += 17;
                    bool b;
                    X.m_LIN_TP_N_SDU_REF = LIN_TP_CONNECTIONLIN_TP_N_SDU_REF.LIN_TP_CONNECTIONLIN_TP_N_SDU_REF_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(19);
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x002D004E0049004CL) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x004E002D00500054L) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x005500440053002DL) ||
                            (*(long*)(s.char_data + s.pos + 14) != 0x004600450052002DL))
                        {
                            s.ScanEndTagMismatch("LIN-TP-N-SDU-REF");
                        }
                        // The end tag "</LIN-TP-N-SDU-REF" is 18 characters; a mismatch anywhere
                        // in them is reported under this name.
                        s.pos += 18;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("MAX-NUMBER-OF-RESP-PENDING-FRAMES");                
                // At 34 characters, "<MAX-NUMBER-OF-RESP-PENDING-FRAMES" is the longest open tag
                // here: eight 64-bit reads cover s.pos+1 through s.pos+32, and one
                // single-character test covers s.pos+33, so the limit is 35.
                s.ScanVerifyLimit(35);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'X') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x002D00580041004DL) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x0042004D0055004EL) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x004F002D00520045L) &&
                    (*(long*)(s.char_data + s.pos + 13) == 0x00450052002D0046L) &&
                    (*(long*)(s.char_data + s.pos + 17) == 0x0050002D00500053L) &&
                    (*(long*)(s.char_data + s.pos + 21) == 0x00490044004E0045L) &&
                    (*(long*)(s.char_data + s.pos + 25) == 0x0046002D0047004EL) &&
                    (*(long*)(s.char_data + s.pos + 29) == 0x0045004D00410052L) &&
                    (s.char_data[s.pos+33] == 'S') &&
                    s.ScanVerifyMargin(34))  
                {
                    s.pos += 34;
                    bool b;
                    // The count is parsed by POSITIVE_INTEGER's own FromXml; what range it accepts
                    // is decided there, not in this method.
                    X.m_MAX_NUMBER_OF_RESP_PENDING_FRAMES = POSITIVE_INTEGER.POSITIVE_INTEGER_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(36);
                        // The end tag is 35 characters: eight reads starting at s.pos+2 and a
                        // single-character test at s.pos+34, hence the limit of 36.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x002D00580041004DL) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x0042004D0055004EL) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x004F002D00520045L) ||
                            (*(long*)(s.char_data + s.pos + 14) != 0x00450052002D0046L) ||
                            (*(long*)(s.char_data + s.pos + 18) != 0x0050002D00500053L) ||
                            (*(long*)(s.char_data + s.pos + 22) != 0x00490044004E0045L) ||
                            (*(long*)(s.char_data + s.pos + 26) != 0x0046002D0047004EL) ||
                            (*(long*)(s.char_data + s.pos + 30) != 0x0045004D00410052L) ||
                            (s.char_data[s.pos+34] != 'S'))
                        {
                            s.ScanEndTagMismatch("MAX-NUMBER-OF-RESP-PENDING-FRAMES");
                        }
                        s.pos += 35;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("MULTICAST-REF");                
                // "<MULTICAST-REF" is 14 characters: three reads cover s.pos+1 through s.pos+12,
                // and a single test covers s.pos+13.
                s.ScanVerifyLimit(15);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'L') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0054004C0055004DL) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x0053004100430049L) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x00450052002D0054L) &&
                    (s.char_data[s.pos+13] == 'F') &&
                    s.ScanVerifyMargin(14))  
                {
                    s.pos += 14;
                    bool b;
                    X.m_MULTICAST_REF = LIN_TP_CONNECTIONMULTICAST_REF.LIN_TP_CONNECTIONMULTICAST_REF_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(16);
                        // The end tag is 15 characters, with its single-character test moved from
                        // s.pos+13 to s.pos+14.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0054004C0055004DL) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x0053004100430049L) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x00450052002D0054L) ||
                            (s.char_data[s.pos+14] != 'F'))
                        {
                            s.ScanEndTagMismatch("MULTICAST-REF");
                        }
                        s.pos += 15;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("P-2-MAX");                
                // "<P-2-MAX" is 8 characters: one 64-bit read covers s.pos+1 through s.pos+4, and
                // three single tests cover the rest, so the limit is 9.
                s.ScanVerifyLimit(9);
                // This element and P-2-TIMING below begin with the same first four name characters
                // and share the same first constant; a P-2-TIMING tag fails here at the character
                // test at s.pos+5 and is then matched by the next block.
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == '2') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x002D0032002D0050L) &&
                    (s.char_data[s.pos+5] == 'M') &&
                    (s.char_data[s.pos+6] == 'A') &&
                    (s.char_data[s.pos+7] == 'X') &&
                    s.ScanVerifyMargin(8))  
                {
                    s.pos += 8;
                    bool b;
                    // P-2-MAX, P-2-TIMING and the three timeouts are all parsed by TIME_VALUE's
                    // FromXml; only the element name tells them apart.
                    X.m_P_2_MAX = TIME_VALUE.TIME_VALUE_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(10);
                        // The end tag "</P-2-MAX" is 9 characters, checked with one read at
                        // s.pos+2 and three single characters at s.pos+6 through s.pos+8.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x002D0032002D0050L) ||
                            (s.char_data[s.pos+6] != 'M') ||
                            (s.char_data[s.pos+7] != 'A') ||
                            (s.char_data[s.pos+8] != 'X'))
                        {
                            s.ScanEndTagMismatch("P-2-MAX");
                        }
                        s.pos += 9;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("P-2-TIMING");                
                // "<P-2-TIMING" is 11 characters: two reads cover s.pos+1 through s.pos+8, and two
                // single tests cover s.pos+9 and s.pos+10.
                s.ScanVerifyLimit(12);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == '2') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x002D0032002D0050L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x0049004D00490054L) &&
                    (s.char_data[s.pos+9] == 'N') &&
                    (s.char_data[s.pos+10] == 'G') &&
                    s.ScanVerifyMargin(11))  
                {
                    s.pos += 11;
                    bool b;
                    X.m_P_2_TIMING = TIME_VALUE.TIME_VALUE_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(13);
                        // The end tag is 12 characters; it reuses both open-tag constants,
                        // starting one position later.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x002D0032002D0050L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x0049004D00490054L) ||
                            (s.char_data[s.pos+10] != 'N') ||
                            (s.char_data[s.pos+11] != 'G'))
                        {
                            s.ScanEndTagMismatch("P-2-TIMING");
                        }
                        s.pos += 12;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("RECEIVER-REFS");                
                // "<RECEIVER-REFS" is 14 characters, so the limit is 15: three reads and one
                // single test at s.pos+13.
                s.ScanVerifyLimit(15);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'C') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0045004300450052L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x0052004500560049L) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x004600450052002DL) &&
                    (s.char_data[s.pos+13] == 'S') &&
                    s.ScanVerifyMargin(14))  
                {
                    s.pos += 14;
                    bool b;
                    // The child's parser reads the list of receiver references in full before
                    // returning its end-tag flag.
                    X.m_RECEIVER_REFS = LIN_TP_CONNECTIONRECEIVER_REFS.LIN_TP_CONNECTIONRECEIVER_REFS_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(16);
                        // The end tag "</RECEIVER-REFS" is 15 characters, with the single test at
                        // s.pos+14.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0045004300450052L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x0052004500560049L) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x004600450052002DL) ||
                            (s.char_data[s.pos+14] != 'S'))
                        {
                            s.ScanEndTagMismatch("RECEIVER-REFS");
                        }
                        s.pos += 15;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("TIMEOUT-AS");                
                // The three timeout tags are each 11 characters and share both 64-bit constants;
                // only the characters at s.pos+9 and s.pos+10 tell them apart, so a TIMEOUT-CR tag
                // fails this test at s.pos+9 and is matched by the next block.
                s.ScanVerifyLimit(12);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'M') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0045004D00490054L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x002D00540055004FL) &&
                    (s.char_data[s.pos+9] == 'A') &&
                    (s.char_data[s.pos+10] == 'S') &&
                    s.ScanVerifyMargin(11))  
                {
                    s.pos += 11;
                    bool b;
                    // A match stores this timeout; the next two blocks then look for the other two
                    // timeouts in turn.
                    X.m_TIMEOUT_AS = TIME_VALUE.TIME_VALUE_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(13);
                        // The end tag is 12 characters, with the two distinguishing characters at
                        // s.pos+10 and s.pos+11.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0045004D00490054L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x002D00540055004FL) ||
                            (s.char_data[s.pos+10] != 'A') ||
                            (s.char_data[s.pos+11] != 'S'))
                        {
                            s.ScanEndTagMismatch("TIMEOUT-AS");
                        }
                        s.pos += 12;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("TIMEOUT-CR");                
                s.ScanVerifyLimit(12);
                // This block differs from TIMEOUT-AS only in the two characters tested at s.pos+9
                // and s.pos+10.
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'M') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0045004D00490054L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x002D00540055004FL) &&
                    (s.char_data[s.pos+9] == 'C') &&
                    (s.char_data[s.pos+10] == 'R') &&
                    s.ScanVerifyMargin(11))  
                {
                    s.pos += 11;
                    bool b;
                    X.m_TIMEOUT_CR = TIME_VALUE.TIME_VALUE_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(13);
                        // As for the other timeouts, the end tag is 12 characters long, and the
                        // last two characters choose between them.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0045004D00490054L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x002D00540055004FL) ||
                            (s.char_data[s.pos+10] != 'C') ||
                            (s.char_data[s.pos+11] != 'R'))
                        {
                            s.ScanEndTagMismatch("TIMEOUT-CR");
                        }
                        s.pos += 12;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("TIMEOUT-CS");                
                s.ScanVerifyLimit(12);
                // TIMEOUT-CS shares its first distinguishing character with TIMEOUT-CR and differs
                // only at s.pos+10, so a TIMEOUT-CR tag that reaches this point fails only at that
                // last test.
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'M') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0045004D00490054L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x002D00540055004FL) &&
                    (s.char_data[s.pos+9] == 'C') &&
                    (s.char_data[s.pos+10] == 'S') &&
                    s.ScanVerifyMargin(11))  
                {
                    s.pos += 11;
                    bool b;
                    X.m_TIMEOUT_CS = TIME_VALUE.TIME_VALUE_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(13);
                        // The end-tag test follows the same pattern, with the final character at
                        // s.pos+11.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0045004D00490054L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x002D00540055004FL) ||
                            (s.char_data[s.pos+10] != 'C') ||
                            (s.char_data[s.pos+11] != 'S'))
                        {
                            s.ScanEndTagMismatch("TIMEOUT-CS");
                        }
                        s.pos += 12;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("TRANSMITTER-REF");                
                // "<TRANSMITTER-REF" is 16 characters: three reads cover s.pos+1 through s.pos+12,
                // and three single tests cover s.pos+13 through s.pos+15, so the limit is 17.
                s.ScanVerifyLimit(17);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'A') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x004E004100520054L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x00540049004D0053L) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x002D005200450054L) &&
                    (s.char_data[s.pos+13] == 'R') &&
                    (s.char_data[s.pos+14] == 'E') &&
                    (s.char_data[s.pos+15] == 'F') &&
                    s.ScanVerifyMargin(16))  
                {
                    s.pos += 16;
                    bool b;
                    X.m_TRANSMITTER_REF = LIN_TP_CONNECTIONTRANSMITTER_REF.LIN_TP_CONNECTIONTRANSMITTER_REF_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(18);
                        // The end tag "</TRANSMITTER-REF" is 17 characters, so the limit is 18 and
                        // the single tests move to s.pos+14 through s.pos+16.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x004E004100520054L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x00540049004D0053L) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x002D005200450054L) ||
                            (s.char_data[s.pos+14] != 'R') ||
                            (s.char_data[s.pos+15] != 'E') ||
                            (s.char_data[s.pos+16] != 'F'))
                        {
                            s.ScanEndTagMismatch("TRANSMITTER-REF");
                        }
                        s.pos += 17;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                s.ScanPathPop();
                s.ScanSkipWhitespace();
                
                s.ScanPathPush("VARIATION-POINT");                
                // "<VARIATION-POINT" also has 16 characters and is laid out the same way as
                // TRANSMITTER-REF: three reads and three single tests.
                s.ScanVerifyLimit(17);
                if ((s.char_data[s.pos  ] == '<') && 
                    (s.char_data[s.pos+3] == 'R') && 
                    (*(long*)(s.char_data + s.pos + 1) == 0x0049005200410056L) &&
                    (*(long*)(s.char_data + s.pos + 5) == 0x004F004900540041L) &&
                    (*(long*)(s.char_data + s.pos + 9) == 0x004F0050002D004EL) &&
                    (s.char_data[s.pos+13] == 'I') &&
                    (s.char_data[s.pos+14] == 'N') &&
                    (s.char_data[s.pos+15] == 'T') &&
                    s.ScanVerifyMargin(16))  
                {
                    s.pos += 16;
                    bool b;
                    // This is the last child tried; after it, the position is expected at the
                    // parent's end tag, which the caller consumes when bScanEndTag is true.
                    X.m_VARIATION_POINT = VARIATION_POINT.VARIATION_POINT_FromXml(s,out b);
                    
                    if (b)
                    {
                        /* Skip the end tag */
                        s.ScanVerifyLimit(18);
                        // The end tag is 17 characters, mirroring the TRANSMITTER-REF end-tag
                        // layout with different constants.
                        if ((s.char_data[s.pos  ] != '<') || 
                            (s.char_data[s.pos+1] != '/') || 
                            (*(long*)(s.char_data + s.pos + 2) != 0x0049005200410056L) ||
                            (*(long*)(s.char_data + s.pos + 6) != 0x004F004900540041L) ||
                            (*(long*)(s.char_data + s.pos + 10) != 0x004F0050002D004EL) ||
                            (s.char_data[s.pos+14] != 'I') ||
                            (s.char_data[s.pos+15] != 'N') ||
                            (s.char_data[s.pos+16] != 'T'))
                        {
                            s.ScanEndTagMismatch("VARIATION-POINT");
                        }
                        s.pos += 17;
                        if (s.char_data[s.pos] == '>') {
                            s.pos++;
                        } else {
                            s.ScanEndElement();
                        }
                    }
                }
                // Path and whitespace handling end the same way as for every child, leaving the
                // position on the next non-whitespace character.
                s.ScanPathPop();
                // The trailing whitespace skip leaves the position on the parent's end tag, so the
                // caller's end-tag check can start on '<'.
                s.ScanSkipWhitespace();
            }
            else
            {
                // For an element without content, only whitespace is skipped, and every child
                // field stays null.
                s.ScanSkipWhitespace();
            }
            // The object is returned with the attributes and whichever children were matched; any
            // child that was absent keeps its initial null.
            return X;
        }
    }
}
