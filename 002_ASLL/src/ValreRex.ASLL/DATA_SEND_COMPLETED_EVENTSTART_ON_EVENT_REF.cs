/*
 * Two reference types turn themselves into XML and back. Each one writes a start tag with a DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body, and it
 * parses the same shape back from a character scanner. The string FromXml wraps the text in a
 * scanner rooted at the element name and hands it to the internal FromXml. That method walks the
 * attributes by matching raw characters at the scanner position and moving its end offset. The
 * public ToXml calls the internal ToXml and then ends the element with a line break. The two
 * classes differ only in the DEST enum, the element names and the type strings.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF: ARRefBase
    { 
        /// <summary>
        /// Enum index that is written and read as the DEST attribute text; parsing requires it to
        /// be present.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; a null value writes an empty body, and parsing fills it only when
        /// the scan reports an end tag to read.
        /// </summary>
        protected string                         m_Value;
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
        public string Value                      { get { return m_Value;  } set { m_Value=value; } }
        /// <summary>
        /// Checks the toolbox before writing anything, writes the element through the internal
        /// overload with bReadOnly false, and then appends CR LF so consecutive elements land on
        /// separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml(sbXml, sTag, sType, false);
            sbXml.Add('\r', '\n');
        }
        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bReadOnly)
        {
            // Size estimate handed to the writer before any output: each optional string that is
            // present counts 8 per character, and 43 is the length of
            // DATA-SEND-COMPLETED-EVENTSTART-ON-EVENT-REF. With sTag START-ON-EVENT-REF (18 chars)
            // and every optional string null, l is 5+18+8+15+5+5+8+19+9+43+12 = 147.
            int l=5+sTag.Length+8+15+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+43+12;
            sbXml.AddCharacterCountHint((uint)l);
            sbXml.Add("<");
            sbXml.Add(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this one, so an element written under a matching declared type carries no type
            // override.
            if(sType!="DATA-SEND-COMPLETED-EVENTSTART-ON-EVENT-REF")
            {
                sbXml.Add(" xsi:type=\"DATA-SEND-COMPLETED-EVENTSTART-ON-EVENT-REF\"");
            }
            // The DEST attribute is written on every call because FromXml rejects an element
            // without it; the name from the enum string table goes between the quotes only when
            // the integer value is below 1.
            sbXml.Add(" DEST=\"");if((int)m_DEST<1){sbXml.Add(EnumStrings.RUNNABLE_ENTITY__SUBTYPES[(int)m_DEST]);}sbXml.Add('"');
            // Each optional attribute is emitted only when its string is non-null, so null and
            // absent read back the same way; an empty string still writes the attribute.
            if(m_S!=null)
            {
                sbXml.Add(" S=\"");sbXml.SafeAdd(m_S);sbXml.Add('"');
            }
            if(m_T!=null)
            {
                sbXml.Add(" T=\"");sbXml.SafeAdd(m_T);sbXml.Add('"');
            }
            if(m_BASE!=null)
            {
                sbXml.Add(" BASE=\"");sbXml.SafeAdd(m_BASE);sbXml.Add('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");sbXml.SafeAdd(m_BLUEPRINT_VALUE);sbXml.Add('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.Add(" INDEX=\"");sbXml.SafeAdd(m_INDEX);sbXml.Add('"');
            }
            // The start tag is always closed with '>' and an explicit end tag follows, so even a
            // null value produces an open and close pair instead of a self-closing tag.
            sbXml.Add('>');if(m_Value!=null){sbXml.SafeAdd(m_Value);}
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone fragment: the scanner is created for START-ON-EVENT-REF and disposed
        /// by the using block after the internal parse, and the end-tag flag is thrown away.
        /// </summary>
        public static DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(XmlStreamReader xsr=new XmlStreamReader(sXml, "START-ON-EVENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xsr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Attribute loop: after whitespace, the characters at the scanner position are compared
        /// with each known name followed by '='. A match moves nEnd past the name and '=', rejects
        /// a repeat with DuplicateAttribute and scans the value. Anything else up to '&gt;' or
        /// '/&gt;' is skipped as an unknown attribute.
        /// </summary>
        internal static unsafe DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF FromXml(XmlStreamReader xsr, out bool bScanEndTag) 
        {
            DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF Result = new DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF();
            // One flag per attribute records whether it was already seen; it serves the duplicate
            // check and, for DEST, the required check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for(;;)
            {
                xsr.SkipWS();
                // The longest probe, BLUEPRINT-VALUE=, reads p[0] through p[15], so 16 characters
                // are requested before the pointer is taken.
                xsr.Check(16);
                char* p=(char*)xsr.sXml+xsr.nEnd;
                // The diagnostic name is set before each probe, so a failure while reading that
                // attribute's value can report which attribute it was in.
                xsr.sDiagsScanMsg = "DEST"; 
                if(p[1]=='E'&&p[0]=='D'&&p[2]=='S'&&p[3]=='T'&&p[4]=='=')
                {
                    xsr.nEnd += 5;
                    if(bDEST)
                        throw new XmlScanException(Error.DuplicateAttribute,"DEST",xsr.sFile);
                    // DEST is mapped to an enum index through the RUNNABLE_ENTITY__SUBTYPES string
                    // table, not stored as text.
                    bDEST=true;Result.m_DEST=(RUNNABLE_ENTITY__SUBTYPES_ENUM)xsr.ScanEnum_1Entry(EnumStrings.RUNNABLE_ENTITY__SUBTYPES);
                    continue;
                }
                xsr.sDiagsScanMsg = "S"; 
                // Requiring '=' right after the name keeps S and T from matching longer attribute
                // names that begin with the same letter.
                if(p[0]=='S'&&p[1]=='=')
                {
                    xsr.nEnd += 2;
                    if(bS)
                        throw new XmlScanException(Error.DuplicateAttribute,"S",xsr.sFile);
                    bS=true;Result.m_S=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "T"; 
                if(p[0]=='T'&&p[1]=='=')
                {
                    xsr.nEnd += 2;
                    if(bT)
                        throw new XmlScanException(Error.DuplicateAttribute,"T",xsr.sFile);
                    bT=true;Result.m_T=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "BASE"; 
                // BASE and BLUEPRINT-VALUE both start with B; the second character, A or L,
                // decides between them.
                if(p[1]=='A'&&p[0]=='B'&&p[2]=='S'&&p[3]=='E'&&p[4]=='=')
                {
                    xsr.nEnd += 5;
                    if(bBASE)
                        throw new XmlScanException(Error.DuplicateAttribute,"BASE",xsr.sFile);
                    bBASE=true;Result.m_BASE=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "BLUEPRINT-VALUE"; 
                if(p[1]=='L'&&p[0]=='B'&&p[2]=='U'&&p[3]=='E'&&p[4]=='P'&&p[5]=='R'&&p[6]=='I'&&p[7]=='N'&&p[8]=='T'&&p[9]=='-'&&p[10]=='V'&&p[11]=='A'&&p[12]=='L'&&p[13]=='U'&&p[14]=='E'&&p[15]=='=')
                {
                    xsr.nEnd += 16;
                    if(bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",xsr.sFile);
                    bBLUEPRINT_VALUE=true;Result.m_BLUEPRINT_VALUE=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "INDEX"; 
                if(p[1]=='N'&&p[0]=='I'&&p[2]=='D'&&p[3]=='E'&&p[4]=='X'&&p[5]=='=')
                {
                    xsr.nEnd += 6;
                    if(bINDEX)
                        throw new XmlScanException(Error.DuplicateAttribute,"INDEX",xsr.sFile);
                    bINDEX=true;Result.m_INDEX=xsr.ScanAttributeValue();
                    continue;
                }
                // End of the start tag: a plain '>' or the two-character '/>' stops the loop, and
                // any other text goes to SkipAttribute, so unknown attributes are tolerated.
                if(p[0]=='>'||(p[0]=='/'&&p[1]=='>'))
                    break;
                xsr.SkipAttribute();
            }
            xsr.sDiagsScanMsg = null; 
            // DEST is the only required attribute; the error names the type, not the attribute.
            if(!bDEST)
                throw new XmlScanException(Error.MissingAttribute,"DATA-SEND-COMPLETED-EVENTSTART-ON-EVENT-REF",xsr.sFile);
            bScanEndTag=true;
            // A '>' is consumed here and the body is then read; otherwise ScanElementEnd decides
            // from what follows whether there is a body to read.
            if(((char*)xsr.sXml)[xsr.nEnd]=='>')
                xsr.nEnd+=1;
            else
                bScanEndTag=xsr.ScanElementEnd();
            if(bScanEndTag)
            {
                string s1=xsr.PeekEndElementName();
                // The value is built by putting the text returned from PeekEndElementName in front
                // of the scanned element value.
                Result.m_Value=s1+xsr.ScanElementValue();
                xsr.SkipWS();
            }
            else
            {
                // Both branches skip trailing whitespace, so the caller's scanner is left at the
                // next token.
                xsr.SkipWS();
            }
            return Result;
        }
        public DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF() {}
    }
    public partial class DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF: ARRefBase
    { 
        /// <summary>
        /// Same layout as the class above, but DEST is an index into the VARIABLE_ACCESS__SUBTYPES
        /// table.
        /// </summary>
        protected VARIABLE_ACCESS__SUBTYPES_ENUM m_DEST;
        protected string                         m_Value;
        public VARIABLE_ACCESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
        public string Value                      { get { return m_Value;  } set { m_Value=value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml(sbXml, sTag, sType, false);
            sbXml.Add('\r', '\n');
        }
        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bReadOnly)
        {
            // Here 41 is the length of DATA-SEND-COMPLETED-EVENTEVENT-SOURCE-REF; with sTag
            // EVENT-SOURCE-REF (16 chars) and no optional strings, l is 5+16+8+15+5+5+8+19+9+41+12
            // = 143.
            int l=5+sTag.Length+8+15+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+41+12;
            sbXml.AddCharacterCountHint((uint)l);
            sbXml.Add("<");
            sbXml.Add(sTag);
            // The comparison uses this class's own type string, so a caller expecting the
            // START-ON-EVENT-REF variant still gets an xsi:type here.
            if(sType!="DATA-SEND-COMPLETED-EVENTEVENT-SOURCE-REF")
            {
                sbXml.Add(" xsi:type=\"DATA-SEND-COMPLETED-EVENTEVENT-SOURCE-REF\"");
            }
            sbXml.Add(" DEST=\"");if((int)m_DEST<1){sbXml.Add(EnumStrings.VARIABLE_ACCESS__SUBTYPES[(int)m_DEST]);}sbXml.Add('"');
            if(m_S!=null)
            {
                sbXml.Add(" S=\"");sbXml.SafeAdd(m_S);sbXml.Add('"');
            }
            if(m_T!=null)
            {
                sbXml.Add(" T=\"");sbXml.SafeAdd(m_T);sbXml.Add('"');
            }
            if(m_BASE!=null)
            {
                sbXml.Add(" BASE=\"");sbXml.SafeAdd(m_BASE);sbXml.Add('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");sbXml.SafeAdd(m_BLUEPRINT_VALUE);sbXml.Add('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.Add(" INDEX=\"");sbXml.SafeAdd(m_INDEX);sbXml.Add('"');
            }
            sbXml.Add('>');if(m_Value!=null){sbXml.SafeAdd(m_Value);}
            sbXml.AddEndTag(sTag);
        }
        public static DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is rooted at EVENT-SOURCE-REF, the element name this type is parsed
            // from.
            using(XmlStreamReader xsr=new XmlStreamReader(sXml, "EVENT-SOURCE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xsr, out bScanEndTag);
            }
        }
        internal static unsafe DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF FromXml(XmlStreamReader xsr, out bool bScanEndTag) 
        {
            DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF Result = new DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for(;;)
            {
                xsr.SkipWS();
                xsr.Check(16);
                char* p=(char*)xsr.sXml+xsr.nEnd;
                xsr.sDiagsScanMsg = "DEST"; 
                if(p[1]=='E'&&p[0]=='D'&&p[2]=='S'&&p[3]=='T'&&p[4]=='=')
                {
                    xsr.nEnd += 5;
                    if(bDEST)
                        throw new XmlScanException(Error.DuplicateAttribute,"DEST",xsr.sFile);
                    // DEST text is looked up in VARIABLE_ACCESS__SUBTYPES, the same table ToXml
                    // indexes when writing.
                    bDEST=true;Result.m_DEST=(VARIABLE_ACCESS__SUBTYPES_ENUM)xsr.ScanEnum_1Entry(EnumStrings.VARIABLE_ACCESS__SUBTYPES);
                    continue;
                }
                xsr.sDiagsScanMsg = "S"; 
                if(p[0]=='S'&&p[1]=='=')
                {
                    xsr.nEnd += 2;
                    if(bS)
                        throw new XmlScanException(Error.DuplicateAttribute,"S",xsr.sFile);
                    bS=true;Result.m_S=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "T"; 
                if(p[0]=='T'&&p[1]=='=')
                {
                    xsr.nEnd += 2;
                    if(bT)
                        throw new XmlScanException(Error.DuplicateAttribute,"T",xsr.sFile);
                    bT=true;Result.m_T=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "BASE"; 
                if(p[1]=='A'&&p[0]=='B'&&p[2]=='S'&&p[3]=='E'&&p[4]=='=')
                {
                    xsr.nEnd += 5;
                    if(bBASE)
                        throw new XmlScanException(Error.DuplicateAttribute,"BASE",xsr.sFile);
                    bBASE=true;Result.m_BASE=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "BLUEPRINT-VALUE"; 
                if(p[1]=='L'&&p[0]=='B'&&p[2]=='U'&&p[3]=='E'&&p[4]=='P'&&p[5]=='R'&&p[6]=='I'&&p[7]=='N'&&p[8]=='T'&&p[9]=='-'&&p[10]=='V'&&p[11]=='A'&&p[12]=='L'&&p[13]=='U'&&p[14]=='E'&&p[15]=='=')
                {
                    xsr.nEnd += 16;
                    if(bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",xsr.sFile);
                    bBLUEPRINT_VALUE=true;Result.m_BLUEPRINT_VALUE=xsr.ScanAttributeValue();
                    continue;
                }
                xsr.sDiagsScanMsg = "INDEX"; 
                if(p[1]=='N'&&p[0]=='I'&&p[2]=='D'&&p[3]=='E'&&p[4]=='X'&&p[5]=='=')
                {
                    xsr.nEnd += 6;
                    if(bINDEX)
                        throw new XmlScanException(Error.DuplicateAttribute,"INDEX",xsr.sFile);
                    bINDEX=true;Result.m_INDEX=xsr.ScanAttributeValue();
                    continue;
                }
                if(p[0]=='>'||(p[0]=='/'&&p[1]=='>'))
                    break;
                xsr.SkipAttribute();
            }
            xsr.sDiagsScanMsg = null; 
            // A missing DEST fails the parse even if every other attribute was read.
            if(!bDEST)
                throw new XmlScanException(Error.MissingAttribute,"DATA-SEND-COMPLETED-EVENTEVENT-SOURCE-REF",xsr.sFile);
            bScanEndTag=true;
            if(((char*)xsr.sXml)[xsr.nEnd]=='>')
                xsr.nEnd+=1;
            else
                bScanEndTag=xsr.ScanElementEnd();
            if(bScanEndTag)
            {
                string s1=xsr.PeekEndElementName();
                // As in the class above, the body text is the peeked end-element name followed by
                // the scanned value.
                Result.m_Value=s1+xsr.ScanElementValue();
                xsr.SkipWS();
            }
            else
            {
                xsr.SkipWS();
            }
            return Result;
        }
        public DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF() {}
    }
}
