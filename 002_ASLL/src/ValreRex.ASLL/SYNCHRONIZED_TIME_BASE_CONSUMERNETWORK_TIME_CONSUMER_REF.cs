/*
 * Serializes and parses one XML reference element whose required DEST attribute maps to a
 * GLOBAL_TIME_SLAVE__SUBTYPES_ENUM value, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and free text content. ToXml and the writing Helper reserve space, then emit the open
 * tag, each non-null attribute, the escaped text and the closing tag. FromXml wraps a string in a
 * scanner and hands it to the parsing Helper. That Helper reads attributes straight from the
 * scanner's UTF-16 buffer and leaves the cursor after the element. Containing elements can call
 * either Helper directly on a shared writer or scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using ValreRex.ASLL;
    
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF: ARRefBase
    {
        
        #region Fields
        
        /// <summary>
        /// Required attribute: the parser throws if it is absent. On output it is written through
        /// c.e.nw only when its numeric value is below 5; otherwise DEST is written as an empty
        /// string.
        /// </summary>
        protected GLOBAL_TIME_SLAVE__SUBTYPES_ENUM m_DEST;	

        /// <summary>
        /// Text between the open and closing tags. When it is null, nothing is written between
        /// them.
        /// </summary>
        protected string m_Value;
        #endregion
        
        #region Properties
        
        public GLOBAL_TIME_SLAVE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region ToXml methods
        /// <summary>
        /// The CR LF after the element puts the next sibling on a new line. The Helper itself adds
        /// no line break, so nested callers control layout.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {

            Helper(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');

        }

        internal void Helper (XmlStreamWriter sbXml, string sTag, string sType)
        {

            unchecked {
                
                // Worst-case character count: fixed markup plus 8 per string character, to leave
                // room for escaping. Example: a 25-character tag with every optional string null
                // gives 5+25+8+30+5+5+8+19+9+56+12 = 182. A 10-character S would add 80. The
                // unchecked block lets an extreme total wrap instead of throwing.
                int sizeNeeded = 5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length  * 8 : 0) + 5 + (m_T != null ? m_T.Length  * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length  * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length  * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length  * 8 : 0) + 56 + 12;
                
                sbXml.Ensure((uint)sizeNeeded);
                sbXml.Write('<');
                sbXml.Write(sTag);
                // xsi:type is written only when the caller's expected type differs from this
                // element's own type name. A caller passing that exact name gets a plain tag.
                if(sType != "SYNCHRONIZED-TIME-BASE-CONSUMERNETWORK-TIME-CONSUMER-REF") {
                    sbXml.Write(" xsi:type=\"SYNCHRONIZED-TIME-BASE-CONSUMERNETWORK-TIME-CONSUMER-REF\"");
                }
                sbXml.Write(" DEST=\"");
                if((int)m_DEST < 5) {
                    sbXml.WriteAscii(c.e.nw[(int)m_DEST]);
                }
                sbXml.Write('"');
            
                // Each optional attribute is written only when non-null, so a parsed element with
                // a missing attribute round-trips without it. Values go through WriteEscaped.
                if (m_S != null)
                {
                    sbXml.Write(" S=\"");
                    sbXml.WriteEscaped(m_S);
                    sbXml.Write('"');
                }
            
                if (m_T != null)
                {
                    sbXml.Write(" T=\"");
                    sbXml.WriteEscaped(m_T);
                    sbXml.Write('"');
                }
            
                if (m_BASE != null)
                {
                    sbXml.Write(" BASE=\"");
                    sbXml.WriteEscaped(m_BASE);
                    sbXml.Write('"');
                }
            
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Write(" BLUEPRINT-VALUE=\"");
                    sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                    sbXml.Write('"');
                }
            
                if (m_INDEX != null)
                {
                    sbXml.Write(" INDEX=\"");
                    sbXml.WriteEscaped(m_INDEX);
                    sbXml.Write('"');
                }
            
                // '>' is written even when Value is null, so an empty value still produces an open
                // tag followed by WriteClosingTag.
                sbXml.Write('>');
                if (m_Value != null)
                {
                    sbXml.WriteEscaped(m_Value);
                }
                sbXml.WriteClosingTag(sTag);
            }
        }
        #endregion

        #region FromXml Methods

        /// <summary>
        /// The scanner is created for the NETWORK-TIME-CONSUMER-REF root and disposed by the using
        /// block. The end-tag flag returned by Helper is not needed here and is dropped.
        /// </summary>
        public static SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF FromXml(string sXml) {

            using (XmlScanner s = new XmlScanner(sXml, "NETWORK-TIME-CONSUMER-REF", false)) {

                bool scanEndTag = false;

                return Helper(s, out scanEndTag);

            }
        }

        /// <summary>
        /// Expects the cursor just after the element name. Each loop pass matches one attribute
        /// name plus '=' at the cursor, advances past it and scans the value. The loop ends at
        /// '&gt;' or '/&gt;'.
        /// </summary>
        internal unsafe static SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF Helper(XmlScanner s, out bool bScanEndTag) {
            
            SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF rVal = new SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF();
            
            bool destFound = false;
            bool SFound = false;
            bool TFound = false;
            bool BASEFound = false;
            bool BLUEPRINT_VALUEFound = false;
            bool INDEXFound = false;
            // The loop has only two ways out: the break on '>' or '/>', or an exception. Every
            // other pass must move the cursor, through a matched attribute or ScanUnknown.
            while (true) {
                s.SkipWhiteSpacesFast();
                // 16 is the widest read below: the BLUEPRINT-VALUE test reads four 8-byte words,
                // 16 characters from the cursor.
                s.Ensure(16);
                
                s.lastAttrName = "DEST";
                // A single character is checked first as a cheap filter. Then the XOR results of
                // the wide reads are OR-ed, so the total is zero only if every character,
                // including the trailing '=', matches. The cursor then moves 5 characters.
                if((*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == 'E') && (((*(ulong*)(s.pByteStream + 2u * s.StringLengthPos)  ^ 0x0054005300450044ul /* 0044UL, 0045UL, 0053UL, 0054UL */) | (*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+4))  ^ 0x003Du /* 3DU */)) == 0)) {
                    s.StringLengthPos += 5u;
                    // Duplicate attributes are rejected rather than overwritten. The same rule
                    // applies to each attribute below.
                    if(destFound) {
                        throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "DEST", s.CurrentString);
                    }
                    rVal.m_DEST = (GLOBAL_TIME_SLAVE__SUBTYPES_ENUM)s.ScanEnum(c.e.nw);
                    destFound = true;
                }
                else {
                    s.lastAttrName = "S";
                    // Including '=' in the 2-character compare stops S from matching any longer
                    // name that starts with S. The same holds for T, BASE and INDEX.
                    if(*(uint*)(s.pByteStream + 2u * s.StringLengthPos) == 0x003D0053u /* 53U, 003DU */) {
                        s.StringLengthPos += 2u;
                        if(SFound) {
                            throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "S", s.CurrentString);
                        }
                        rVal.m_S = s.ScanString();
                        SFound = true;
                    }
                    else {
                        s.lastAttrName = "T";
                        if(*(uint*)(s.pByteStream + 2u * s.StringLengthPos) == 0x003D0054u /* 54U, 003DU */) {
                            s.StringLengthPos += 2u;
                            if(TFound) {
                                throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "T", s.CurrentString);
                            }
                            rVal.m_T = s.ScanString();
                            TFound = true;
                        }
                        else {
                            s.lastAttrName = "BASE";
                            if((*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == 'A') && (((*(ulong*)(s.pByteStream + 2u * s.StringLengthPos)  ^ 0x0045005300410042ul /* 0042UL, 0041UL, 0053UL, 0045UL */) | (*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+4))  ^ 0x003Du /* 3DU */)) == 0)) {
                                s.StringLengthPos += 5u;
                                if(BASEFound) {
                                    throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "BASE", s.CurrentString);
                                }
                                rVal.m_BASE = s.ScanString();
                                BASEFound = true;
                            }
                            else {
                                s.lastAttrName = "BLUEPRINT-VALUE";
                                if(*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == 'L' && ((*(ulong*)(s.pByteStream + 2u * s.StringLengthPos)  ^ 0x00450055004C0042ul /* 0042UL, 004CUL, 0055UL, 0045UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+4))  ^ 0x004E004900520050ul /* 50UL, 0052UL, 0049UL, 004EUL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+8))  ^ 0x00410056002D0054ul /* 54UL, 002DUL, 0056UL, 0041UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+12))  ^ 0x003D00450055004Cul /* 4CUL, 0055UL, 0045UL, 003DUL */)) == 0ul) {
                                    s.StringLengthPos += 16u;
                                    if(BLUEPRINT_VALUEFound) {
                                        throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "BLUEPRINT-VALUE", s.CurrentString);
                                    }
                                    rVal.m_BLUEPRINT_VALUE = s.ScanString();
                                    BLUEPRINT_VALUEFound = true;
                                }
                                else {
                                    s.lastAttrName = "INDEX";
                                    if(*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == 'N' && ((*(ulong*)(s.pByteStream + 2u * s.StringLengthPos)  ^ 0x00450044004E0049ul /* 0049UL, 004EUL, 0044UL, 0045UL */) | (*(uint*)(s.pByteStream + 2u * (s.StringLengthPos+4))  ^ 0x003D0058u /* 58U, 003DU */)) == 0) {
                                        s.StringLengthPos += 6u;
                                        if(INDEXFound) {
                                            throw new XmlScanException(Error.Invalid_XML_DoubleAttributeName, "INDEX", s.CurrentString);
                                        }
                                        rVal.m_INDEX = s.ScanString();
                                        INDEXFound = true;
                                    }
                                    else {
                                        // No known name matched. A '>' or '/>' ends the attribute
                                        // list; any other text is passed to ScanUnknown.
                                        if(*(ushort*)(s.pByteStream + 2u * s.StringLengthPos) == '>' || (*(ushort*)(s.pByteStream + 2u * s.StringLengthPos) == '/' && *(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == '>')) {
                                            break;
                                        }
                                        s.ScanUnknown();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.lastAttrName = null;
            // Only DEST is mandatory. The other attributes stay null when absent.
            if(!destFound) {
                throw new XmlScanException(Error.Invalid_XML_MissingRequiredAttribute, "SYNCHRONIZED-TIME-BASE-CONSUMERNETWORK-TIME-CONSUMER-REF", s.CurrentString);
            }

            // A '>' means content and an end tag follow, so the flag stays true. Otherwise the
            // cursor is at '/>', and FillTillSpace decides the flag.
            bScanEndTag = true;
            if(*(ushort*)(s.pByteStream + 2u * s.StringLengthPos) == '>')
                s.StringLengthPos += 1u;
            else
                bScanEndTag = s.FillTillSpace();
            
            // With content, the text comes from the scanner's rest-of-element scan joined with
            // GatherString. Whitespace after the element is skipped either way.
            if(bScanEndTag){
                var value = s.ScanRestLeftWhenSingleTagClosureOrEndOfEndTag();
                
                rVal.m_Value = value + s.GatherString();
                s.SkipWhiteSpacesFast();
            }
            else
                s.SkipWhiteSpacesFast();

            return rVal;
        }
        #endregion
        
    }
}
