/*
 * Reads and writes one ECU-INSTANCE-REF element. The element has a mandatory DEST attribute drawn
 * from an enum label table, five optional string attributes, and text content held in Value.
 * Writing emits the attributes in a fixed order, skips null strings, and then writes the escaped
 * text and close tag. Reading starts right after the tag name and accepts attributes in any order,
 * rejecting repeats and requiring DEST; it reads the text only when the element is not
 * self-closed. The flag returned through bScanEndTag tells the parent whether it must still match
 * a close tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF: ARRefBase
    {
		/// <summary>
		/// Index into LabelTables.ECU_INSTANCE__SUBTYPES_ENUM_DEST_s: ScanEnum produces it when
		/// reading, and ToXml_ looks its label up when writing.
		/// </summary>
		protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
		public ECU_INSTANCE__SUBTYPES_ENUM DEST
		{
		    get { return m_DEST; }
		    set { m_DEST = value; }
		}
		/// <summary>
		/// Element text; it stays null after reading a self-closed element.
		/// </summary>
		protected string m_Value;
		
		public string Value
		{
		    get { return m_Value; }
		    set { m_Value = value; }
		}
		
		////////////////////////////////////////////////////
		// Serialize
		////////////////////////////////////////////////////
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		    // The CRLF is added only by this public entry, so the parent list puts one child on
		    // each line.
		    ToXml_(sbXml, sTag, sType);
		    sbXml.Append('\r', '\n');
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
		    // Each string counts twice its length plus its attribute name, and the name lengths
		    // are added even when the string is null. Example: tag "ECU-INSTANCE-REF" (16 chars)
		    // with all strings null gives 32+2+2+12+5+5+5+8+19+9+70 = 169.
		    int MaxSize =
		    ((sTag == null) ? 0 : sTag.Length) * 2         // <TAG ...>
		    + 2                                             // </TAG>
		    + 2                                             // xsi:
		    + 12                                             // xsi:type=
		    + 5                                             // DEST=
		    + ((this.m_S == null) ? 0 : this.m_S.Length * 2) + 5               // S=
		    + ((this.m_T == null) ? 0 : this.m_T.Length * 2) + 5               // T=
		    + ((this.m_BASE == null) ? 0 : this.m_BASE.Length * 2) + 8               // BASE=
		    + ((this.m_BLUEPRINT_VALUE == null) ? 0 : this.m_BLUEPRINT_VALUE.Length * 2) + 19               // BLUEPRINT-VALUE=
		    + ((this.m_INDEX == null) ? 0 : this.m_INDEX.Length * 2) + 9               // INDEX=
		    + ((this.Value == null) ? 0 : this.Value.Length * 2)
            + 70;
            sbXml.EnsureCapacity((uint)MaxSize);
            sbXml.Append("<");
		    sbXml.Append(sTag);
		    
		    		   
		   // The attribute is written only when the caller's type name differs from this class's;
		   // the parent list passes the same name, so it is left out there.
		   if (sType != "SWC-TO-ECU-MAPPING-CONSTRAINTECU-INSTANCE-REFSECU-INSTANCE-REF")
		   {
		    sbXml.Append(" xsi:type=\"SWC-TO-ECU-MAPPING-CONSTRAINTECU-INSTANCE-REFSECU-INSTANCE-REF\"");
		   }
		    
		    // Element is mandatory for attributes
		    sbXml.Append(" DEST=\"");
		    // A DEST value at or past the table's length writes an empty DEST="" rather than
		    // throwing.
		    if ((int)m_DEST < LabelTables.ECU_INSTANCE__SUBTYPES_ENUM_DEST_s.Length)
		    {
		        sbXml.Append(LabelTables.ECU_INSTANCE__SUBTYPES_ENUM_DEST_s[(int)m_DEST]);
		    }
		    sbXml.Append('"');
		    
		    		    
		    // Optional attributes appear only when non-null, always in the order S, T, BASE,
		    // BLUEPRINT-VALUE, INDEX, and each value goes through ToStringEsc.
		    if (m_S != null)
		    {
		        sbXml.Append(" S=\"");
	            LabelTables.ToStringEsc(sbXml, m_S);
	            sbXml.Append('"');
		    }
		    
		    
		    		    
		    if (m_T != null)
		    {
		        sbXml.Append(" T=\"");
	            LabelTables.ToStringEsc(sbXml, m_T);
	            sbXml.Append('"');
		    }
		    
		    
		    		    
		    if (m_BASE != null)
		    {
		        sbXml.Append(" BASE=\"");
	            LabelTables.ToStringEsc(sbXml, m_BASE);
	            sbXml.Append('"');
		    }
		    
		    
		    		    
		    if (m_BLUEPRINT_VALUE != null)
		    {
		        sbXml.Append(" BLUEPRINT-VALUE=\"");
	            LabelTables.ToStringEsc(sbXml, m_BLUEPRINT_VALUE);
	            sbXml.Append('"');
		    }
		    
		    
		    		    
		    if (m_INDEX != null)
		    {
		        sbXml.Append(" INDEX=\"");
	            LabelTables.ToStringEsc(sbXml, m_INDEX);
	            sbXml.Append('"');
		    }
		    
		    
		    sbXml.Append('>');
            
            // A null Value still writes a start and close tag with nothing between them, never the
            // self-closed form.
            if (Value != null)
            {
            	LabelTables.ToStringEsc(sbXml, Value);
            }
		    
		    
		    sbXml.Append("</", 2).Append(sTag).Append('>');
		}
		
		
		////////////////////////////////////////////////////
		// Deserialize
		////////////////////////////////////////////////////
		public static SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF FromXml(string sXml)
		{
		    using(XmlScanner S = new XmlScanner(sXml, "ECU-INSTANCE-REF", false))
		    {
		        return FromXml_(S, out bool bScanEndTag);
		    }
		}
		
		internal unsafe static SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF FromXml_(XmlScanner S, out bool bScanEndTag)
		{
		    SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF Obj = new SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF();
		    // One flag per attribute catches repeats inside the loop; bDEST is checked again after
		    // the loop because DEST is required.
		    bool bDEST = false;
		    bool bS = false;
		    bool bT = false;
		    bool bBASE = false;
		    bool bBLUEPRINT_VALUE = false;
		    bool bINDEX = false;
		    

            for (; ; )
            {
                S.SkipWS();
                
                // 16 characters cover the longest name tested, "BLUEPRINT-VALUE=", at offsets 0 to
                // 15.
                S.NeedRemain(16);
                S.Tag = "DEST";    // (for error reporting)
                // DEST=
                if('D' == S.CharBuffer[S.iS+0] && 'E' == S.CharBuffer[S.iS+1] && 'S' == S.CharBuffer[S.iS+2] && 'T' == S.CharBuffer[S.iS+3] && '=' == S.CharBuffer[S.iS+4]) 
                {
                    S.iS += 5;
                    // A repeated attribute throws, so a later value can never overwrite an earlier
                    // one.
                    if (bDEST) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "DEST", S.Pos);
                    }
                    // Reads the value against the same label table that ToXml_ writes from.
                    Obj.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)S.ScanEnum(LabelTables.ECU_INSTANCE__SUBTYPES_ENUM_DEST_s);
                    bDEST = true;
                    continue;
                }
                
                S.Tag = "S";    // (for error reporting)
                // S=
                if('S' == S.CharBuffer[S.iS+0] && '=' == S.CharBuffer[S.iS+1]) 
                {
                    S.iS += 2;
                    if (bS) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "S", S.Pos);
                    }
                    // ScanStringEsc reads the quoted value; T, BASE, BLUEPRINT-VALUE and INDEX
                    // below follow the same pattern.
                    Obj.m_S = S.ScanStringEsc();
                    bS = true;
                    continue;
                }
                
                S.Tag = "T";    // (for error reporting)
                // T=
                if('T' == S.CharBuffer[S.iS+0] && '=' == S.CharBuffer[S.iS+1]) 
                {
                    S.iS += 2;
                    if (bT) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "T", S.Pos);
                    }
                    Obj.m_T = S.ScanStringEsc();
                    bT = true;
                    continue;
                }
                
                S.Tag = "BASE";    // (for error reporting)
                // BASE=
                if('B' == S.CharBuffer[S.iS+0] && 'A' == S.CharBuffer[S.iS+1] && 'S' == S.CharBuffer[S.iS+2] && 'E' == S.CharBuffer[S.iS+3] && '=' == S.CharBuffer[S.iS+4]) 
                {
                    S.iS += 5;
                    if (bBASE) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "BASE", S.Pos);
                    }
                    Obj.m_BASE = S.ScanStringEsc();
                    bBASE = true;
                    continue;
                }
                
                S.Tag = "BLUEPRINT-VALUE";    // (for error reporting)
                // BLUEPRINT-VALUE=
                if('B' == S.CharBuffer[S.iS+0] && 'L' == S.CharBuffer[S.iS+1] && 'U' == S.CharBuffer[S.iS+2] && 'E' == S.CharBuffer[S.iS+3] && 'P' == S.CharBuffer[S.iS+4] && 'R' == S.CharBuffer[S.iS+5] && 'I' == S.CharBuffer[S.iS+6] && 'N' == S.CharBuffer[S.iS+7] && 'T' == S.CharBuffer[S.iS+8] && '-' == S.CharBuffer[S.iS+9] && 'V' == S.CharBuffer[S.iS+10] && 'A' == S.CharBuffer[S.iS+11] && 'L' == S.CharBuffer[S.iS+12] && 'U' == S.CharBuffer[S.iS+13] && 'E' == S.CharBuffer[S.iS+14] && '=' == S.CharBuffer[S.iS+15]) 
                {
                    // BASE is tested first, but the two names already differ at their second
                    // character, so their order does not matter.
                    S.iS += 16;
                    if (bBLUEPRINT_VALUE) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "BLUEPRINT-VALUE", S.Pos);
                    }
                    Obj.m_BLUEPRINT_VALUE = S.ScanStringEsc();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                
                S.Tag = "INDEX";    // (for error reporting)
                // INDEX=
                if('I' == S.CharBuffer[S.iS+0] && 'N' == S.CharBuffer[S.iS+1] && 'D' == S.CharBuffer[S.iS+2] && 'E' == S.CharBuffer[S.iS+3] && 'X' == S.CharBuffer[S.iS+4] && '=' == S.CharBuffer[S.iS+5]) 
                {
                    S.iS += 6;
                    if (bINDEX) 
                    {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTR_TAG, "INDEX", S.Pos);
                    }
                    Obj.m_INDEX = S.ScanStringEsc();
                    bINDEX = true;
                    continue;
                }
                
                // The loop ends at the start tag's '>' or '/>' without consuming it; any other
                // input goes to SkipXmlHeaderOrComment and the loop repeats.
                if ('>' == S.CharBuffer[S.iS+0] ||
            	'/' == S.CharBuffer[S.iS+0] && '>' == S.CharBuffer[S.iS+1])
            	{
            	    // break from loop
            	    break;
            	}
            	S.SkipXmlHeaderOrComment();
            }
		    
            S.Tag = null;    // (for error reporting)
		    // Checked only after every attribute is read, so DEST may appear anywhere in the
		    // attribute list.
		    if (!bDEST) 
		    {
		        throw new XmlScanException(Error.MISSING_REQUIRED_XML_ATTR, "SWC-TO-ECU-MAPPING-CONSTRAINTECU-INSTANCE-REFSECU-INSTANCE-REF", S.Pos);
		    }
		    
		    // Scan > or />
		    bScanEndTag = true;
            // The flag stays true for '>', meaning a body follows; otherwise ScanEndXmlTag's
            // result is passed back, and a false result leaves Value null and makes the parent
            // skip close-tag matching.
            if ('>' == S.CharBuffer[S.iS])
            {
                S.NextCh();
            }
            else
		    {
		        bScanEndTag = S.ScanEndXmlTag();
		    }
		    
		    if (bScanEndTag)
		    {
                // The text is read up to the close tag and completed with what
                // ScanEndXmlTagWithText returns; the parent then matches "</ECU-INSTANCE-REF"
                // itself, so that tag must still be in front of the scanner.
                string sDataText = S.ScanSomeText("</ECU-INSTANCE-REF");
                
		        Obj.m_Value = sDataText + S.ScanEndXmlTagWithText();
		        
		        // Leave Scanner ready to read the first character after the XML tag
                S.SkipWS();
		    }
		    else
		    {
		        // Leave Scanner ready to read the first character after the XML tag
                S.SkipWS();
		    }
		    // On return the scanner sits past any whitespace, where the parent expects the close
		    // tag or the next element.
		    return Obj;
		}
		
    }
}
