/*
 * Reads and writes one reference element whose required DEST attribute holds an enum value and
 * whose text content is kept in Value. ToXml_internal writes the start tag with DEST and whichever
 * of the S, T, BASE, BLUEPRINT-VALUE and INDEX strings are set, then the encoded Value and the end
 * tag. FromXml walks the attributes one at a time by comparing raw characters against each known
 * name. It rejects repeated names, skips unknown ones and then reads the text body. The enum is
 * written and read as an index into Literals.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;


    ///<summary>Complex ARXmlElement ASLL.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF</summary>
    public partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF : ARRefBase {

        /// <summary>
        /// FromXml sets this from FindLiteralIndex over the same Literals array that ToXml_internal
        /// indexes with it, and it throws when DEST is absent, so a parsed object always carries a
        /// DEST value.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text between the start and end tag; when null nothing is written there, and on read it
        /// is the scanned references followed by the character data up to the next '&lt;'.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// ToXml_internal writes no line break, so this public entry point adds the CRLF after the
        /// element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_internal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room up front, counting each character of the five optional strings as 8
            // output characters so encoded text still fits; for example, a tag of length 20 with
            // only S set to 3 characters gives 5+20+8+28+5+24+5+8+19+9+54+12 = 197.
            int iLength = 5 + sTag.Length + 8 + 28 + 5 + (((m_S != null)) ? m_S.Length * 8 : 0) + 5 + (((m_T != null)) ? m_T.Length * 8 : 0) + 8 + (((m_BASE != null)) ? m_BASE.Length * 8 : 0) + 19 + (((m_BLUEPRINT_VALUE != null)) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (((m_INDEX != null)) ? m_INDEX.Length * 8 : 0) + 54 + 12;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expects a different type name
            // than this element's own.
            if(sType != "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASSACCESS-PERMISSION-REF") {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOAD-CLASSACCESS-PERMISSION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            if(((int)m_DEST) <= 0) {
                sbXml.Write(Literals.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Each optional attribute appears only when its string is non-null; an empty string
            // still writes the name with an empty quoted value.
            if(m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if(m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if(m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncoded(m_BASE);
                sbXml.Write('"');
            }
            if(m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if(m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if(m_Value != null) {
                sbXml.WriteEncoded(m_Value);
            }
            // The element is always written with an explicit end tag, even when Value is null.
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Builds a scanner over the whole string with "ACCESS-PERMISSION-REF" as the tag, and
            // delegates to the scanner-based overload, discarding its end-tag flag.
            using(XmlParser xmlParser = new XmlParser(sXml, "ACCESS-PERMISSION-REF", false)) {
                bool b;
                return FromXml(xmlParser, out b);
            }
        }

        /// <summary>
        /// Starts with the scanner just past the tag name; returns bScanEndTag true when the
        /// element had a body, telling the caller it must still match the closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF FromXml(XmlParser p, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF arxmlelement = new DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while(true) {
                p.ScanReference();
                // At least 16 characters are made available, enough for the longest name checked,
                // "BLUEPRINT-VALUE=", so the pointer reads below stay inside the buffer.
                p.EnsureChars(16);
                p.sLocalTag = "DEST";
                // A quick test of the second character precedes the full check: four characters
                // "DEST" are read as one long and subtracted from the packed constant, the fifth
                // is compared with '=', and the ORed differences are zero only when all five
                // match.
                if((*(ushort*)(p.chars + p.ichOffset + 1)) == 'E' && (((*(long*)(p.chars + p.ichOffset)) - (((long)'D') | (((long)'E') << 16) | (((long)'S') << 32) | (((long)'T') << 48))) | (long)(ulong)(uint)((*(ushort*)(p.chars + p.ichOffset + 4)) - '=')) == 0) {
                    // Skips past "DEST=" so the literal lookup starts right after the equals sign.
                    p.ichOffset += 5;
                    if(bDEST) {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", p.LineNumber);
                    }
                    arxmlelement.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)p.FindLiteralIndex(Literals.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else {
                    p.sLocalTag = "S";
                    // The two characters "S=" are compared at once as a uint with 'S' in the low
                    // half and '=' in the high half.
                    if((*(uint*)(p.chars + p.ichOffset)) == (((uint)'S') | (((uint)'=') << 16))) {
                        p.ichOffset += 2;
                        if(bS) {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", p.LineNumber);
                        }
                        arxmlelement.m_S = p.ScanAttributeValue();
                        bS = true;
                    }
                    else {
                        p.sLocalTag = "T";
                        if((*(uint*)(p.chars + p.ichOffset)) == (((uint)'T') | (((uint)'=') << 16))) {
                            p.ichOffset += 2;
                            if(bT) {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", p.LineNumber);
                            }
                            arxmlelement.m_T = p.ScanAttributeValue();
                            bT = true;
                        }
                        else {
                            p.sLocalTag = "BASE";
                            if((*(ushort*)(p.chars + p.ichOffset + 1)) == 'A' && (((*(long*)(p.chars + p.ichOffset)) - (((long)'B') | (((long)'A') << 16) | (((long)'S') << 32) | (((long)'E') << 48))) | (long)(ulong)(uint)((*(ushort*)(p.chars + p.ichOffset + 4)) - '=')) == 0) {
                                p.ichOffset += 5;
                                if(bBASE) {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", p.LineNumber);
                                }
                                arxmlelement.m_BASE = p.ScanAttributeValue();
                                bBASE = true;
                            }
                            else {
                                p.sLocalTag = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE=" is 16 characters, checked as four longs at
                                // offsets 0, 4, 8 and 12, so the offset then advances by 16.
                                if((*(ushort*)(p.chars + p.ichOffset + 1)) == 'L' && (((*(long*)(p.chars + p.ichOffset)) - (((long)'B') | (((long)'L') << 16) | (((long)'U') << 32) | (((long)'E') << 48))) | ((*(long*)(p.chars + p.ichOffset + 4)) - (((long)'P') | (((long)'R') << 16) | (((long)'I') << 32) | (((long)'N') << 48))) | ((*(long*)(p.chars + p.ichOffset + 8)) - (((long)'T') | (((long)'-') << 16) | (((long)'V') << 32) | (((long)'A') << 48))) | ((*(long*)(p.chars + p.ichOffset + 12)) - (((long)'L') | (((long)'U') << 16) | (((long)'E') << 32) | (((long)'=') << 48)))) == 0) {
                                    p.ichOffset += 16;
                                    if(bBLUEPRINT_VALUE) {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", p.LineNumber);
                                    }
                                    arxmlelement.m_BLUEPRINT_VALUE = p.ScanAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else {
                                    p.sLocalTag = "INDEX";
                                    // "INDEX=" is six characters: a long for "INDE" and a uint for
                                    // "X=", hence the advance by 6.
                                    if((*(ushort*)(p.chars + p.ichOffset + 1)) == 'N' && (((*(long*)(p.chars + p.ichOffset)) - (((long)'I') | (((long)'N') << 16) | (((long)'D') << 32) | (((long)'E') << 48))) | (long)(ulong)((*(uint*)(p.chars + p.ichOffset + 4)) - (((uint)'X') | (((uint)'=') << 16)))) == 0) {
                                        p.ichOffset += 6;
                                        if(bINDEX) {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", p.LineNumber);
                                        }
                                        arxmlelement.m_INDEX = p.ScanAttributeValue();
                                        bINDEX = true;
                                    }
                                    else if((*(ushort*)(p.chars + p.ichOffset)) == '>' || ((*(ushort*)(p.chars + p.ichOffset)) == '/' && (*(ushort*)(p.chars + p.ichOffset + 1)) == '>')) {
                                        break;
                                    }
                                    else {
                                        // Any other attribute is unknown here and is stepped over
                                        // without being stored.
                                        p.FindIchNextAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            p.sLocalTag = null;
            // DEST is mandatory; parsing fails if the start tag ended without it.
            if(!bDEST) {
                throw new XmlScanException(Error.XNotFoundInStartTag, "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASSACCESS-PERMISSION-REF", p.LineNumber);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise the scanner decides from the rest of the
            // start tag whether a body and end tag follow.
            if((*(ushort*)(p.chars + p.ichOffset)) == '>') {
                ++p.ichOffset;
            }
            else {
                bScanEndTag = p.ScanStartTagExpectingEolSlashG();
            }
            if(bScanEndTag) {
                // Leading references are scanned first and prepended, so Value holds the full text
                // up to the next '<'.
                string s0 = p.ScanReferences();
                arxmlelement.m_Value = s0 + p.ScanCharDataExpectingLAng();
                p.ScanReference();
            }
            else {
                p.ScanReference();
            }
            return arxmlelement;
        }

    }
}
