/*
 * Represents one reference element with a required DEST enum attribute, its text value, and
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes held in fields inherited from
 * ARRefBase. ToXmlInternal writes the attributes and the escaped text. Scan reads attributes in
 * any order, rejects duplicates and a missing DEST, then collects the text. The container class
 * calls Scan after consuming '<N-PDU-REF' and checks the closing tag itself when bScanEndTag comes
 * back true.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF;
using System.ComponentModel.DataAnnotations;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF : ARRefBase
    {
     protected N_PDU__SUBTYPES_ENUM m_DEST;
     protected string m_Value;
     public N_PDU__SUBTYPES_ENUM DEST
	 {
	     get { return m_DEST; }  set { m_DEST = value; }
	 }
     public string Value
	 {
	     get { return m_Value; }  set { m_Value = value; }
	 }
     public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.WriteString("\r\n");
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional string attribute adds eight per character to fixed counts; with tag
            // N-PDU-REF and all strings null the sum is 123, and an S of "ab" raises it to 139.
            int estlen = 5+ sTag.Length+8+5+5+(m_S != null ? m_S.Length * 8 : 0)+5+ (m_T != null ? m_T.Length * 8 : 0)+8+ (m_BASE != null ? m_BASE.Length * 8 : 0)+19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)+9+ (m_INDEX != null ? m_INDEX.Length * 8 : 0)+38+12;
                sbXml.estlen((uint)estlen);
                sbXml.WriteString('<');
                sbXml.WriteString(sTag);
                // The container passes this same type name, so list entries carry no xsi:type; any
                // other sType adds it.
                if (sType != "FLEXRAY-TP-PDU-POOLN-PDU-REFSN-PDU-REF") { sbXml.WriteString(" xsi:type=\"FLEXRAY-TP-PDU-POOLN-PDU-REFSN-PDU-REF\""); }
                sbXml.WriteString(" DEST=\""); if((int)m_DEST < 1){ sbXml.WriteDynamicEnum(Names.N_PDU__SUBTYPES_ENUM_Names[(int)m_DEST]); }sbXml.WriteString('"');
                // Null attributes are left out entirely; present ones are escaped.
                if (m_S != null) { sbXml.WriteString(" S=\""); sbXml.WriteEscaped(m_S); sbXml.WriteString('"');}
                if (m_T != null) { sbXml.WriteString(" T=\""); sbXml.WriteEscaped(m_T); sbXml.WriteString('"');}
                if (m_BASE != null) { sbXml.WriteString(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.WriteString('"');}
                if (m_BLUEPRINT_VALUE != null) { sbXml.WriteString(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.WriteString('"');}
                if (m_INDEX != null) { sbXml.WriteString(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.WriteString('"');}
                sbXml.WriteString('>');
                    if(m_Value != null){sbXml.WriteEscaped(m_Value);}
                sbXml.WriteEndTag(sTag);
        }
        public static FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF FromXml(string sXml)
        {
            using (XmlScanHelper sx = new XmlScanHelper(sXml, "N-PDU-REF", false))
            {
                bool bScanEndTag;
                return Scan(sx, out bScanEndTag);
            }
        }
        internal static unsafe FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF Scan(XmlScanHelper s, out bool bScanEndTag)
        {
            FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF er = new FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF();
	         // There is one flag per attribute, so a second occurrence throws ATTR_DUPLICATE
	         // naming the attribute and the current tag.
	         bool bDEST = false;
	         bool bS = false;
	         bool bT = false;
	         bool bBASE = false;
	         bool bBLUEPRINTVALUE = false;
	         bool bINDEX = false;
                // Each pass skips whitespace and tries the known attribute names in turn, setting
                // s.pname before each attempt. Each name must be followed directly by '=', since
                // the comparisons include it.
                for(;;)
                {
                  s.Skip_Ws();
            s.est(16);
            s.pname = "DEST";
           // A one-character check at the second position filters out most other names before the
           // 64-bit compare. DEST's value is read through Scan_DynamicEnum with the enum's name
           // table and cast to the enum.
           if(*(ushort*)(s.pdat + (s.dP+1)) == 'E' &&((*(long*)(s.pdat + (s.dP))  - 0x0054005300450044L/*'DEST'*/) | (ushort)((int)(*((ushort*)(s.pdat + (s.dP + 4))))-0x3d))==0) {s.dP += 5;if(bDEST){throw new XmlScanException(Error.ATTR_DUPLICATE, "DEST", s.dTag);} er.m_DEST = (N_PDU__SUBTYPES_ENUM)s.Scan_DynamicEnum(Names.N_PDU__SUBTYPES_ENUM_Names);bDEST = true;}
            else {s.pname = "S";
           if(*(uint*)(s.pdat + (s.dP)) == 0x3d0053/*'S='*/) {s.dP += 2;if(bS){throw new XmlScanException(Error.ATTR_DUPLICATE, "S", s.dTag);} er.m_S = s.Scan_String();bS = true;}
            else {s.pname = "T";
           if(*(uint*)(s.pdat + (s.dP)) == 0x3d0054/*'T='*/) {s.dP += 2;if(bT){throw new XmlScanException(Error.ATTR_DUPLICATE, "T", s.dTag);} er.m_T = s.Scan_String();bT = true;}
            else {s.pname = "BASE";
           if(*(ushort*)(s.pdat + (s.dP+1)) == 'A' &&((*(long*)(s.pdat + (s.dP))  - 0x0045005300410042L/*'BASE'*/) | (ushort)((int)(*((ushort*)(s.pdat + (s.dP + 4))))-0x3d))==0) {s.dP += 5;if(bBASE){throw new XmlScanException(Error.ATTR_DUPLICATE, "BASE", s.dTag);} er.m_BASE = s.Scan_String();bBASE = true;}
            else {s.pname = "BLUEPRINT-VALUE";
           // Matches all 16 characters of BLUEPRINT-VALUE= in four 64-bit compares before
           // advancing dP by 16.
           if(*(ushort*)(s.pdat + (s.dP+1)) == 'L' &&((*(long*)(s.pdat + (s.dP))  - 0x00450055004C0042L/*'BLUE'*/) | (*(long*)(s.pdat + (s.dP+4)) - 0x004E004900520050L/*'PRIN'*/) | (*(long*)(s.pdat + (s.dP+8)) - 0x00410056002D0054L/*'T-VA'*/) | (*(long*)(s.pdat + (s.dP+12)) - 0x003D00450055004CL/*'LUE='*/))==0) {s.dP += 16;if(bBLUEPRINTVALUE){throw new XmlScanException(Error.ATTR_DUPLICATE, "BLUEPRINT-VALUE", s.dTag);} er.m_BLUEPRINT_VALUE = s.Scan_String();bBLUEPRINTVALUE = true;}
            else {s.pname = "INDEX";
           if(*(ushort*)(s.pdat + (s.dP+1)) == 'N' &&((*(long*)(s.pdat + (s.dP))  - 0x00450044004E0049L/*'INDE'*/)|(int)((*(uint*)(s.pdat + (s.dP+4))) - 0x3d0058/*'X='*/))==0) {s.dP += 6;if(bINDEX){throw new XmlScanException(Error.ATTR_DUPLICATE, "INDEX", s.dTag);} er.m_INDEX = s.Scan_String();bINDEX = true;}
            else {if(*(s.pdat + (s.dP)) == '>' || (*(s.pdat + (s.dP)) == '/' && *(s.pdat + (s.dP+1)) == '>')) break;s.Scan_Attr();}
            }
            }
            }
            }
            }
         }s.pname = null;
	      // This is checked only after the whole attribute list, so DEST may appear in any
	      // position.
	      if(bDEST == false){throw new XmlScanException(Error.REQ_ATTR_MISSING, "FLEXRAY-TP-PDU-POOLN-PDU-REFSN-PDU-REF", s.dTag);}
         bScanEndTag = true;
                // A false result from Fetch_GT skips text reading and leaves Value null.
                if(*(s.pdat + (s.dP)) == '>') {s.dP++;}else{bScanEndTag = s.Fetch_GT();}
                if(bScanEndTag)
                {
                        string sText = s.FetchText();
                        // Value joins the text from FetchText with whatever
                        // FetchText_AfterInnerTag returns.
                        er.m_Value = sText + s.FetchText_AfterInnerTag();
                        s.Skip_Ws();
                }
                else{s.Skip_Ws();}
                return er;
        }
    }
}
