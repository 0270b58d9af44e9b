/*
 * Writes a reference element to XML with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text value, and parses that element back from a
 * scanner. ToXml calls WriteXml, which reserves an estimated buffer size, writes the start tag and
 * attributes, escapes the text and closes the tag. FromXml wraps a string in a scanner and calls
 * ParseXml. ParseXml loops over the attributes until the start tag ends, throws on a repeated
 * attribute or a missing DEST, and then reads the content up to the end tag.
 */
using MemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF : ARRefBase
    { 
        /// <summary>
        /// The integer value of this enum indexes the same name table that WriteXml writes from and
        /// DecodeEnum reads from.
        /// </summary>
        protected BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM m_DEST;
    
        /// <summary>
        /// Holds the element's content; a null value writes an empty body, and ParseXml sets it
        /// only when bScanEndTag is true.
        /// </summary>
        protected string m_Value;
    
    
        public BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM DEST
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
        /// Calls WriteXml and then adds a CRLF after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size so the writer can grow once. It counts the tag name, the
            // fixed markup and 8 units per character of each attribute that is present. For a
            // 20-character tag with only a 3-character S, the total is 5+20+36+29+5+8+19+9+67 =
            // 198.
            int __delta = 5;
            __delta += sTag.Length;
            __delta += 8 + 28;
            __delta += 5 + (this.m_S != null ? this.m_S.Length * 8 : 0);
            __delta += 5 + (this.m_T != null ? this.m_T.Length * 8 : 0);
            __delta += 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0);
            __delta += 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0);
            __delta += 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0);
            __delta += 55 + 12;
            sbXml.EnsureCapacity((uint)__delta);
    
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's type name.
            if (sType != "DIAGNOSTIC-EVENT-PORT-MAPPINGBSW-SERVICE-DEPENDENCY-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-PORT-MAPPINGBSW-SERVICE-DEPENDENCY-REF\"");
            }
    
            sbXml.Append(" DEST=\"");
            // A negative enum value skips the table lookup and writes DEST as an empty value.
            if ((int)this.m_DEST >= 0)
                sbXml.AppendRaw(ENUM.EnumCache.gs_gcBSW_SERVICE_DEPENDENCY_IDENT_SUBTYPESEnum[((int)this.m_DEST)]);
            sbXml.Append('\"');

            // An optional attribute is left out only when it is null; an empty string still writes
            // the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
        
            sbXml.AppendClose(sTag);
        }
    
        public static DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF FromXml(string sXml)
        {
            // The scanner is disposed once parsing finishes, and a standalone parse discards the
            // end-tag flag.
            using (var _ = new MemoryScanner(sXml, "BSW-SERVICE-DEPENDENCY-REF", false))
                return ParseXml(_, out bool __bScanEndTag);
        }
    
        internal static unsafe DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF ParseXml(MemoryScanner s, out bool bScanEndTag)
        {
            var me = new DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF();
        
            // The seen flags turn a repeated attribute into a DoubleAttrib exception and let the
            // required DEST be checked after the loop.
            bool seenDEST = false;
            bool seenS = false;
            bool seenT = false;
            bool seenBASE = false;
            bool seenBLUEPRINT_VALUE = false;
            bool seenINDEX = false;
            ushort* p;
            while (true)
            {
                s.SkipWs();
                // Makes 16 characters readable before the raw pointer reads; the longest name
                // tested, BLUEPRINT-VALUE=, is 16 characters.
                s.EnsureCapacity(16);
                // Index counts UTF-16 characters, so it is scaled by 2 bytes to form the pointer.
                p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
                // currentAttrName is set before each test so that an exception raised while
                // reading that attribute reports its name.
                s.currentAttrName = "DEST";
                // "DEST="
                if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(p[4] - '=')) == 0L)
                {
                    // Each multi-character test first checks the second character as a quick
                    // reject and then compares the rest with wide reads; on a match, Index moves
                    // past the name and the '='.
                    s.Index += 5u;
                    if(seenDEST) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                    // DecodeEnum maps the quoted name back to its index in the table WriteXml
                    // uses, so the value survives a round trip.
                    me.m_DEST = (BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM)s.DecodeEnum(ValreRex.ASLL.ENUM.EnumCache.gs_gcBSW_SERVICE_DEPENDENCY_IDENT_SUBTYPESEnum);
                    seenDEST = true;
                }
                else
                {
                    s.currentAttrName = "S";
                    // "S="
                    if(*(uint*)p == 3997779u)
                    {
                        // S and T are one-character names, so a single 32-bit read covers the name
                        // and the '='.
                        s.Index += 2u;
                        if(seenS) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                        me.m_S = s.ScanAttribValue();
                        seenS = true;
                    }
                    else
                    {
                        s.currentAttrName = "T";
                        // "T="
                        if(*(uint*)p == 3997780u)
                        {
                            s.Index += 2u;
                            if(seenT) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                            me.m_T = s.ScanAttribValue();
                            seenT = true;
                        }
                        else
                        {
                            s.currentAttrName = "BASE";
                            // "BASE="
                            if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(p[4] - '=')) == 0L)
                            {
                                s.Index += 5u;
                                if(seenBASE) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                                me.m_BASE = s.ScanAttribValue();
                                seenBASE = true;
                            }
                            else
                            {
                                s.currentAttrName = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE="
                                if (p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L |
                                    *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                                {
                                    s.Index += 16u;
                                    if(seenBLUEPRINT_VALUE) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                                    me.m_BLUEPRINT_VALUE = s.ScanAttribValue();
                                    seenBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.currentAttrName = "INDEX";
                                    // "INDEX="
                                    if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
                                    {
                                        s.Index += 6u;
                                        if(seenINDEX) throw new XmlScanException(Error.DoubleAttrib, s.currentAttrName, s.current);
                                        me.m_INDEX = s.ScanAttribValue();
                                        seenINDEX = true;
                                    }
                                    else
                                    {
                                        // A '>' or '/>' ends the attribute loop; any other
                                        // attribute goes to ProcessUnknownAttribute and the loop
                                        // continues.
                                        if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                                        s.ProcessUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        
            s.currentAttrName = null;
            // DEST is required; the error names this element type, not the attribute.
            if(!seenDEST) throw new XmlScanException(Error.TagAttribMissing, "DIAGNOSTIC-EVENT-PORT-MAPPINGBSW-SERVICE-DEPENDENCY-REF", s.current);
            bScanEndTag = true;
            p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
            // A '>' means content follows; otherwise BackupToTagEnd decides, and when it returns
            // false, Value stays null and no end tag is scanned.
            if (*p == '>') { s.Index++; }
            else bScanEndTag = s.BackupToTagEnd();
            if (bScanEndTag)
            {
                // Value is the text returned by ScanCompleteSTags joined with the result of
                // ExpectETag.
                string _Value = s.ScanCompleteSTags();
                me.m_Value = _Value + s.ExpectETag();
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
        
            return me;
        }
    }
}
