/*
 * Reads and writes an XML element made of a required enum DEST, five optional escaped string
 * attributes and text content. WriteXml builds the element into an XmlStreamWriter, and ToXml adds
 * a line break after it. FromXml builds a scanner over a string, and ScanXml matches attribute
 * names by comparing raw characters. ScanXml rejects duplicate attributes, rejects a missing DEST,
 * and then collects any body into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF;
using static RuntimeSupport;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF: ARRefBase
    {
        /// <summary>
        /// ScanXml must see this attribute, or it throws MISSING_ELEMENTS.
        /// </summary>
        protected TCP_OPTION_FILTER_LIST__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// This content is set only when the scanned element has a body.
        /// </summary>
        protected string m_Value;
        public TCP_OPTION_FILTER_LIST__SUBTYPES_ENUM DEST { set{m_DEST=value;} get{return m_DEST;} }
        public string Value { set { m_Value = value; } get { return m_Value; } }
        public SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF() { }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // The line break follows the closing tag written by WriteXml.
            sbXml.Add('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
    	// Buffer size estimate: fixed counts plus eight per character of each non-null attribute
    	// string. For sTag "X" with no optional strings, the sum is 5+1+8+22+5+5+8+19+9+40+12 =
    	// 134.
    	int iLen=5+sTag.Length+8+22+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+40+12;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Add('<'); sbXml.Add(sTag);
            // Adds xsi:type only when sType is not this element's own type name.
            if(sType!="SOCKET-CONNECTIONALLOWED-TCP-OPTIONS-REF") sbXml.Add(" xsi:type=\"SOCKET-CONNECTIONALLOWED-TCP-OPTIONS-REF\"");
            sbXml.Add(" DEST=\"");
            // A value below 1 indexes EnumNames. A value of 1 or more writes DEST with nothing
            // between the quotes.
            if ((int)m_DEST < 1) sbXml.AddEnumValue(EnumNames.TcpOptionFilterListSubtypes[(int)m_DEST]);
            sbXml.Add('"');
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
            if (m_BASE != null) { sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
            if (m_INDEX != null) { sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('"'); }
            sbXml.Add('>');
            if (m_Value != null) sbXml.AddEscaped(m_Value);
            sbXml.AddEndTag(sTag);
        }
        public static SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF FromXml(string sXml){
            RuntimeGuard.Check();
            // Disposes the scanner on both return and throw, and ignores bScanEndTag.
            using (XmlScanner xs = new XmlScanner(sXml, "ALLOWED-TCP-OPTIONS-REF", false)) return ScanXml(xs, out bool bScanEndTag);
        }
        internal static unsafe SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF ScanXml(XmlScanner s, out bool bScanEndTag) {
            SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF me = new SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF();
            bool bDestGet=false;bool bSGet=false;bool bTGet=false;bool bBASEGet=false;bool bBLUEPRINT_VALUEGet=false;bool bINDEXGet=false;
            while (true) {
                // Sixteen characters are buffered, which covers the widest comparison below (p+12
                // through p+15).
                s.ConsumeWhiteSpace(); s.EnsureCapacity(16);
                char* p = (char*)s.Buffer + s.Idx;
                // Entity is updated before each test, so a duplicate error reports the current
                // attribute name.
                s.Entity = "DEST";
                // Matches the name by subtracting a constant from characters read as a long and
                // ORing in the fifth character's difference; the result is zero only when all
                // match. The p[1] check short-circuits most misses.
                if (p[1] == 'E' && (*(long*)p-23644254530502724L|(uint)(p[4]-61))==0) { s.Idx+=5; if(bDestGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_DEST=(TCP_OPTION_FILTER_LIST__SUBTYPES_ENUM)s.LookupEnum(EnumNames.TcpOptionFilterListSubtypes); bDestGet = true; continue; } //DEST
                s.Entity = "S";
                // A single uint compare covers two characters. Idx skips both before the attribute
                // value is read.
                if (*(uint*)p == 3997779)                                     { s.Idx+=2; if(bSGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_S=s.GetAttrS_nl(); bSGet = true; continue; } //S
                s.Entity = "T";
                if (*(uint*)p == 3997780)                                     { s.Idx+=2; if(bTGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_T=s.GetAttrS_nl(); bTGet = true; continue; } //T
                s.Entity = "BASE";
                if (p[1] == 'A' && (*(long*)p-19422129879580738L|(uint)(p[4]-61))==0) { s.Idx+=5; if(bBASEGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_BASE=s.GetAttrS_nl(); bBASEGet = true; continue; } //BASE
                s.Entity = "BLUEPRINT-VALUE";
                if (p[1] == 'L' && (*(long*)p-19422138470236226L|*(long*)(p+4)-21955361721417808L|*(long*)(p+8)-18296242856329300L|*(long*)(p+12)-17170269937664076L)==0) { s.Idx+=16; if(bBLUEPRINT_VALUEGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_BLUEPRINT_VALUE=s.GetAttrS_nl(); bBLUEPRINT_VALUEGet = true; continue; } //BLUEPRINT-VALUE
                s.Entity = "INDEX";
                if (p[1] == 'N' && (*(long*)p-19422065455923273L|(*(uint*)(p+4)-3997784u))==0) { s.Idx+=6; if(bINDEXGet) throw new XmlScanException(Error.DUPLICATE_ELEMENTS,s.Entity,s.Position); me.m_INDEX=s.GetAttrS_nl(); bINDEXGet = true; continue; } //INDEX
                // Ends at '>' or '/>'. Anything else is handed to TryIgnoreUnknownTag.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                s.TryIgnoreUnknownTag();
            }
            s.Entity = null;
            // Only DEST is mandatory.
            if(!bDestGet) throw new XmlScanException(Error.MISSING_ELEMENTS,"SOCKET-CONNECTIONALLOWED-TCP-OPTIONS-REF",s.Position);
    	bScanEndTag = true;
            // A plain '>' means a body follows. Otherwise SkipCTagEnd decides.
            if (*((char*)s.Buffer + s.Idx) == '>') s.Idx++; else bScanEndTag = s.SkipCTagEnd();
            if(bScanEndTag == true) {
                string sInnerXml=s.GetCdata();
                // Value joins the CDATA text and the remaining unparsed text.
                me.m_Value=sInnerXml + s.GetUnparsedCdata_nl();
                s.ConsumeWhiteSpace();
            }else{
                s.ConsumeWhiteSpace();
            }
            return me;
        }
    }
}
