/*
 * Writes a reference element to an XmlStreamWriter and reads it back from an XmlScanner. The
 * element carries a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes held in m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX, and text content in m_Value.
 * On output, WriteXml reserves buffer space, then emits the start tag, the attributes, the encoded
 * text and the end tag. On input, ScanXml starts inside the start tag and matches attribute names
 * by comparing raw UTF-16 characters through pointers. It stops at the end of the start tag and
 * then reads the text body if there is one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    
    
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF : ValreRex.ASLL.ARRefBase
    {
        
        /// <summary>
        /// Enum written as the DEST attribute. ScanXml requires DEST to be present, so every parsed
        /// instance has this set from the input.
        /// </summary>
        protected ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Text content of the element. It stays null when the scanned element has no body, and a
        /// null value is written as an empty body.
        /// </summary>
        protected string m_Value;
        
        public ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        /// <summary>
        /// Runs RuntimeGuard.Check before writing anything, then writes the element and ends the
        /// output line with CR LF. WriteXml itself adds no line break, so callers that need a line
        /// break call ToXml instead.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: 5 plus the tag length, plus fixed amounts totalling 143, plus
            // eight times the length of each non-null optional attribute string. For example, a
            // 10-character tag with S set to "ab" and all other optional strings null gives 5 + 10
            // + 143 + 16 = 174. m_Value is not counted.
            int iLen = ((((((((((((((((((5 + sTag.Length) 
                            + ((int)(8u))) 
                            + ((int)(28u))) 
                            + ((int)(5u))) 
                            + ((this.m_S != null) 
                            ? (this.m_S.Length * 8) 
                            : (0))) 
                            + ((int)(5u))) 
                            + ((this.m_T != null) 
                            ? (this.m_T.Length * 8) 
                            : (0))) 
                            + ((int)(8u))) 
                            + ((this.m_BASE != null) 
                            ? (this.m_BASE.Length * 8) 
                            : (0))) 
                            + ((int)(19u))) 
                            + ((this.m_BLUEPRINT_VALUE != null) 
                            ? (this.m_BLUEPRINT_VALUE.Length * 8) 
                            : (0))) 
                            + ((int)(9u))) 
                            + ((this.m_INDEX != null) 
                            ? (this.m_INDEX.Length * 8) 
                            : (0))) 
                            + ((int)(49u))) 
                            + ((int)(12u))))));
            // Space is requested once up front, before the sequence of Append calls that follows.
            sbXml.EnsureCapacity((uint)(iLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's sType differs from this
            // element's own type name. Passing exactly that name gives a plain element with no
            // type attribute.
            if ((sType != "DIAGNOSTIC-RESPONSE-ON-EVENTACCESS-PERMISSION-REF"))
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-RESPONSE-ON-EVENTACCESS-PERMISSION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum name is looked up in EnumNames.DiagnosticAccessPermissionSubtypes only when
            // the integer value is below 1. For any other value, DEST is written with empty
            // quotes.
            if ((((int)(this.m_DEST)) < 1))
            {
                sbXml.AppendRaw(global::ValreRex.ASLL.EnumNames.DiagnosticAccessPermissionSubtypes[((int)(this.m_DEST))]);
            }
            sbXml.Append('\"');
            // Each optional attribute is written only when its string is non-null, and its value
            // goes through EncodeXml. An empty string still produces the attribute with empty
            // quotes.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.EncodeXml(this.m_S);
                sbXml.Append('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.EncodeXml(this.m_T);
                sbXml.Append('\"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.EncodeXml(this.m_BASE);
                sbXml.Append('\"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.EncodeXml(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.EncodeXml(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The end tag is always written, even when m_Value is null. A null value therefore
            // gives a start tag immediately followed by the end tag.
            if ((this.m_Value != null))
            {
                sbXml.EncodeXml(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Runs RuntimeGuard.Check, then builds a scanner over the whole string with the name
        /// ACCESS-PERMISSION-REF and false. The scanner is disposed once ScanXml returns or throws.
        /// The end-tag flag from ScanXml is discarded here.
        /// </summary>
        public static ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var __ns = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool __bScanEndTag;
                return global::ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.ScanXml(__ns, out __bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to be positioned inside the start tag, just after the element name.
        /// It loops over attributes until the start tag ends. A repeated known attribute throws
        /// DuplicateAttribute, and an unknown attribute is skipped.
        /// </summary>
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF result = new ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF();
            // One flag per known attribute, used both to reject duplicates and, for DEST, to
            // enforce that the attribute is required.
            bool __bDEST = false;
            bool __bS = false;
            bool __bT = false;
            bool __bBASE = false;
            bool __bBLUEPRINT_VALUE = false;
            bool __bINDEX = false;
            for (; true; )
            {
                // Process attributes
                s.skipWhitespace();
                // Makes sure at least 16 characters are buffered before the raw pointer reads
                // below. The longest test, for BLUEPRINT-VALUE, reads characters at position
                // through position+15.
                s.ensureLookahead(16);
                // currentAttribute names the attribute being tested at each branch and is cleared
                // once the loop ends.
                s.currentAttribute = "DEST";
                // A single-character check is done first as a cheap filter. The rest of the name
                // is then compared by XORing whole 8-byte and 2-byte reads against constants and
                // ORing the results, which gives 0 only when every character matches. A match
                // consumes 5 characters, and readEnum then converts the value using the same names
                // table the writer uses.
                if (((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2)))) == ((ushort)(69))) 
                            && ((((*((long*)((byte*)s.buffer + (s.position * 2)))) ^ 23644254530502724L) 
                            | ((long)((*((ushort*)((byte*)s.buffer + ((s.position + 4) * 2)))) ^ 61))) == 0L))
                {
                    s.position = (s.position + ((uint)(5)));
                    if (__bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.location);
                    }
                    result.m_DEST = ((ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)(s.readEnum(global::ValreRex.ASLL.EnumNames.DiagnosticAccessPermissionSubtypes)));
                    __bDEST = true;
                }
                else
                {
                    s.currentAttribute = "S";
                    // This name is short, so one 4-byte read covers two characters and decides the
                    // match. A match consumes 2 characters before the value is read.
                    if (((*((uint*)((byte*)s.buffer + (s.position * 2)))) 
                                == ((uint)(3997779))))
                    {
                        s.position = (s.position + ((uint)(2)));
                        if (__bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.location);
                        }
                        result.m_S = s.readAttributeValue();
                        __bS = true;
                    }
                    else
                    {
                        s.currentAttribute = "T";
                        if (((*((uint*)((byte*)s.buffer + (s.position * 2)))) 
                                    == ((uint)(3997780))))
                        {
                            s.position = (s.position + ((uint)(2)));
                            if (__bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.location);
                            }
                            result.m_T = s.readAttributeValue();
                            __bT = true;
                        }
                        else
                        {
                            s.currentAttribute = "BASE";
                            if (((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2)))) == ((ushort)(65))) 
                                        && ((((*((long*)((byte*)s.buffer + (s.position * 2)))) ^ 19422129879580738L) 
                                        | ((long)((*((ushort*)((byte*)s.buffer + ((s.position + 4) * 2)))) ^ 61))) == 0L))
                            {
                                s.position = (s.position + ((uint)(5)));
                                if (__bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.location);
                                }
                                result.m_BASE = s.readAttributeValue();
                                __bBASE = true;
                            }
                            else
                            {
                                s.currentAttribute = "BLUEPRINT-VALUE";
                                // The same filter-then-compare pattern as the DEST test, extended
                                // over four 8-byte reads. A match consumes 16 characters.
                                if (((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2)))) == ((ushort)(76))) 
                                            && ((((*((long*)((byte*)s.buffer + (s.position * 2)))) ^ 19422138470236226L) 
                                            | ((*((long*)((byte*)s.buffer + ((s.position + 4) * 2)))) ^ 21955361721417808L) 
                                            | ((*((long*)((byte*)s.buffer + ((s.position + 8) * 2)))) ^ 18296242856329300L) 
                                            | ((*((long*)((byte*)s.buffer + ((s.position + 12) * 2)))) ^ 17170269937664076L)) == 0L))
                                {
                                    s.position = (s.position + ((uint)(16)));
                                    if (__bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.location);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.readAttributeValue();
                                    __bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.currentAttribute = "INDEX";
                                    if (((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2)))) == ((ushort)(78))) 
                                                && ((((*((long*)((byte*)s.buffer + (s.position * 2)))) ^ 19422065455923273L) 
                                                | ((long)((*((uint*)((byte*)s.buffer + ((s.position + 4) * 2)))) ^ 3997784u))) == 0L))
                                    {
                                        s.position = (s.position + ((uint)(6)));
                                        if (__bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.location);
                                        }
                                        result.m_INDEX = s.readAttributeValue();
                                        __bINDEX = true;
                                    }
                                    else
                                    {
                                        // No known attribute matched. If the current character is
                                        // 62, or 47 followed by 62, the start tag has ended and
                                        // the loop stops. Otherwise skipAttribute discards the
                                        // unrecognised attribute and the loop continues.
                                        if ((((((((ushort)(62))) 
                                                    == ((ushort)((*((ushort*)((byte*)s.buffer + (s.position * 2))))))) 
                                                    || (((((ushort)(47))) == ((ushort)((*((ushort*)((byte*)s.buffer + (s.position * 2))))))) 
                                                        && ((((ushort)(62))) 
                                                            == ((ushort)((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2))))))))))))
                                        {
                                            break;
                                        }
                                        s.skipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.currentAttribute = null;
            // Only DEST is required. The error reports the element name rather than the attribute
            // name.
            if ((__bDEST == false))
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-RESPONSE-ON-EVENTACCESS-PERMISSION-REF", s.location);
            }
            bScanEndTag = true;
            // When the start tag ends with 62, that character is consumed and a body follows.
            // Otherwise scanGTText decides, and a false result means the element closed without a
            // body, leaving m_Value null.
            if ((((ushort)(62))) == ((ushort)((*((ushort*)((byte*)s.buffer + (s.position * 2)))))))
            {
                s.position++;
            }
            else
            {
                bScanEndTag = s.scanGTText();
            }
            if (bScanEndTag)
            {
                // Regular element, return text
                string __sGotText;
                __sGotText = s.readText();
                // The body is the text read so far joined with everything up to the end tag.
                // Whitespace after the element is then skipped in both branches, so the caller
                // resumes at the next token.
                result.m_Value = (__sGotText + s.readTextToEndTag());
                s.skipWhitespace();
            }
            else
            {
                s.skipWhitespace();
            }
            return result;
        }
    }
}
