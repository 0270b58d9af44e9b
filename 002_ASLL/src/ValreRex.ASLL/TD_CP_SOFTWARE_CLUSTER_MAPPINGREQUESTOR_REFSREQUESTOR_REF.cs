/*
 * Holds one REQUESTOR-REF entry: a required DEST enum attribute, optional string attributes stored
 * in ARRefBase fields, and the element text as Value. WriteXmlBody reserves an estimated size,
 * then writes the start tag with its attributes, the escaped text and the end tag. ScanXml starts
 * just after the tag name and reads attributes in any order, rejecting duplicates and a missing
 * DEST. It reads the text only when the tag was not self-closing. A caller that gets bScanEndTag
 * true, such as the container's ScanXml, consumes the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF : ARRefBase
    {
        protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST
        {
            set { m_DEST = value; }
            get { return m_DEST; }
        }
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            Protection.RuntimeGuard.Check();

            WriteXmlBody(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlBody(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // The estimate sums the fixed markup lengths plus eight per character of each optional
            // attribute that is present. For sTag "REQUESTOR-REF" (13 characters) with no optional
            // attributes, 5+13+8+19+5+5+8+19+9+57+12 gives 160.
            int nNumBytes = 5+sTag.Length+8+19+5+(m_S != null ? m_S.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+8+(m_BASE != null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX != null ? m_INDEX.Length*8 : 0)+57+12;

            sbXml.Reserve((uint)nNumBytes);
               
            sbXml.Append('<');    
            sbXml.Append(sTag);
              
            // xsi:type is written only when the caller's expected type name differs from this
            // class's, so entries written by the container carry no type marker.
            if(sType != "TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFSREQUESTOR-REF") { sbXml.Append(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFSREQUESTOR-REF\""); }                                 
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1) { sbXml.AppendName(EnumNames.CpSoftwareClusterSubtypes[(int)m_DEST]); }
            sbXml.Append('"');

            // Optional attributes are written in a fixed order and only when non-null; an empty
            // string still produces an empty attribute.
            if(m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if(m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if(m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if(m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if(m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');
            // A null Value writes no text between the tags.
            if(m_Value != null) { sbXml.AppendEscaped(m_Value); }
            sbXml.AppendEndTag(sTag);         
        }

        public static TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF FromXml(string sXml)
        {
            Protection.RuntimeGuard.Check();

            using (var xms = new XmlScanner(sXml,"REQUESTOR-REF",false))
            {
                return(ScanXml(xms,out _));
            }
        }

        internal static unsafe TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF ScanXml(XmlScanner scan,out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF o = new TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass tests the known names in turn and continues after a match. Unknown
            // attributes are skipped, and the loop stops at '>' or '/>' without consuming it.
            while (true)
            {
                scan.SkipWhitespace();
                // Sixteen characters cover the longest compare, four blocks read from Pos to
                // Pos+15 for BLUEPRINT-VALUE and its '='.
                scan.Ensure(16);
                scan.CurrentAttribute = "DEST";
                // The check on Pos+1 filters cheaply before the wide compare. Each compare
                // includes the '=', so Pos advances by the name length plus one, for example 5 for
                // DEST.
                if(scan.Buffer[scan.Pos+1] == 'E' && (*(long*)(scan.Buffer+scan.Pos)-23644254530502724 | scan.Buffer[scan.Pos+4]-'='  )==0) 
                {
                    scan.Pos+=5;
                    // A second occurrence of the same name throws instead of overwriting the first
                    // value.
                    if (bDEST) throw new XmlScanException(Error.DuplicateAttribute,"DEST",scan.Location);
                    o.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)scan.ReadEnumAttribute(EnumNames.CpSoftwareClusterSubtypes);           
                    bDEST = true;
                    continue;
                }
                scan.CurrentAttribute = "S";
                // A single-letter name and its '=' fit in one 32-bit read, so a match moves Pos by
                // 2.
                if(*(uint*)(scan.Buffer+scan.Pos) == 3997779u) 
                {
                    scan.Pos+=2;
                    if (bS) throw new XmlScanException(Error.DuplicateAttribute,"S",scan.Location);
                    o.m_S = scan.ReadAttribute();              
                    bS = true;
                    continue;
                }
                scan.CurrentAttribute = "T";
                if(*(uint*)(scan.Buffer+scan.Pos) == 3997780u) 
                {
                    scan.Pos+=2;
                    if (bT) throw new XmlScanException(Error.DuplicateAttribute,"T",scan.Location);
                    o.m_T = scan.ReadAttribute();              
                    bT = true;
                    continue;
                }
                scan.CurrentAttribute = "BASE";
                if(scan.Buffer[scan.Pos+1] == 'A' && (*(long*)(scan.Buffer+scan.Pos)-19422129879580738 | scan.Buffer[scan.Pos+4]-'='  )==0) 
                {
                    scan.Pos+=5;
                    if (bBASE) throw new XmlScanException(Error.DuplicateAttribute,"BASE",scan.Location);
                    o.m_BASE = scan.ReadAttribute();              
                    bBASE = true;
                    continue;
                }
                scan.CurrentAttribute = "BLUEPRINT-VALUE";
                if(scan.Buffer[scan.Pos+1] == 'L' && (*(long*)(scan.Buffer+scan.Pos)-19422138470236226 | *(long*)(scan.Buffer+scan.Pos+4)-21955361721417808 | *(long*)(scan.Buffer+scan.Pos+8)-18296242856329300 | *(long*)(scan.Buffer+scan.Pos+12)-17170269937664076  )==0) 
                {
                    scan.Pos+=16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",scan.Location);
                    o.m_BLUEPRINT_VALUE = scan.ReadAttribute();              
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                scan.CurrentAttribute = "INDEX";
                if(scan.Buffer[scan.Pos+1] == 'N' && (*(long*)(scan.Buffer+scan.Pos)-19422065455923273 | *(uint*)(scan.Buffer+scan.Pos+4)-3997784)==0) 
                {
                    scan.Pos+=6;
                    if (bINDEX) throw new XmlScanException(Error.DuplicateAttribute,"INDEX",scan.Location);
                    o.m_INDEX = scan.ReadAttribute();              
                    bINDEX = true;
                    continue;
                }
            
                if(scan.Buffer[scan.Pos] == '>' || (scan.Buffer[scan.Pos] == '/' && scan.Buffer[scan.Pos+1] == '>')) break;
                
                scan.SkipAttribute();
            }

            scan.CurrentAttribute = null;
            // DEST is the only required attribute, and the exception names the type rather than
            // the attribute.
            if (!bDEST) throw new XmlScanException(Error.MissingRequiredAttribute,"TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFSREQUESTOR-REF",scan.Location);
            bScanEndTag = true;
            if(scan.Buffer[scan.Pos] == '>') scan.Pos++;
            else
            {
                // The ScanTagClose result decides whether text follows. When it is false, Value
                // stays null and no end tag is expected.
                bScanEndTag = scan.ScanTagClose();         
            }
            if(bScanEndTag)
            {
                var sValue = scan.ReadText();
                // String concatenation never yields null. An element opened for content therefore
                // gets a non-null Value, at least "", while a self-closing one keeps null.
                o.m_Value = sValue+scan.ReadRemainingText();              
                scan.SkipWhitespace();
            }
            else scan.SkipWhitespace();

            return(o);
        }

    }
}
