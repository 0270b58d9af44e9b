/*
 * Serializes and parses one XML reference element that has a required enum attribute DEST,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body. ToXml wraps
 * the internal writer and appends CR LF. The writer emits the start tag, the attributes and the
 * text in a fixed order, then closes the tag. FromXml opens a scanner on a string and hands it to
 * ctr. ctr matches attribute names directly in the scanner's 16-bit character buffer through
 * unsafe pointer reads, rejects duplicate attributes and a missing DEST, and then reads the text
 * content.
 */
using ValreRex.Xml.Dialects.File_CouplingPortDefaultVLanRefType;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using c = ValreRex.ASLL.BASIC_STRUCTURE__TYPES;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORTDEFAULT_VLAN_REF : ARRefBase
    {
        /// <summary>
        /// Enum value of the required DEST attribute. The writer looks it up only when its integer
        /// value is below 1.
        /// </summary>
        protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. A null value writes an empty element. On read, this field is set only when
        /// the element has a body.
        /// </summary>
        protected string m_Value;
        
        public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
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
                
        /// <summary>
        /// Writes the element through the internal writer and then ends it with CR LF, so
        /// consecutive elements land on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag, attributes, text and close tag with no trailing line break.
        /// Callers that embed this element choose their own separators.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed counts cover the tag delimiters and attribute names, and each optional string
            // counts eight per character. For example, tag DEFAULT-VLAN-REF (16 characters) with
            // every optional string null gives 5+16+8+25+5+5+8+19+9+29+12 = 141.
            int nMax = 5 + sTag.Length
                + 8 + 25
                + 5 + (m_S != null ? m_S.Length : 0) * 8
                + 5 + (m_T != null ? m_T.Length : 0) * 8
                + 8 + (m_BASE != null ? m_BASE.Length : 0) * 8
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8
                + 9 + (m_INDEX != null ? m_INDEX.Length : 0) * 8
                + 29
                + 12;
            
            // The total is passed before the first character is written. Any attribute added below
            // should also be counted in the sum above, so the two stay in step.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMax);
        
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // The xsi:type attribute appears only when the caller's expected type name differs
            // from this element's own type name.
            if(sType != "COUPLING-PORTDEFAULT-VLAN-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COUPLING-PORTDEFAULT-VLAN-REF\"");
            }
            
            // DEST is always written, even when no table entry is looked up. In that case the
            // output is DEST="" with empty quotes.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only integer values below 1 are used as an index. For example, value 0 writes entry
            // 0, while value 1 or higher leaves the quotes empty.
            if((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.go[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            
            // Each optional string attribute is written only when non-null, in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
        
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // When Value is null, the start tag is followed directly by the close tag written
            // below.
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
        
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a standalone element from a string. The using block disposes the scanner, and the
        /// end-tag flag returned by ctr is discarded.
        /// </summary>
        public static COUPLING_PORTDEFAULT_VLAN_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DEFAULT-VLAN-REF", false))
            {
                bool bScanEndTag=true;
                return ctr(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads attributes from the scanner's cursor until the start tag ends, then reads the text
        /// body. bScanEndTag tells the caller whether an end tag follows.
        /// </summary>
        unsafe internal static COUPLING_PORTDEFAULT_VLAN_REF ctr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COUPLING_PORTDEFAULT_VLAN_REF qx = new COUPLING_PORTDEFAULT_VLAN_REF();
            
            // There is one flag per attribute, so a repeated name throws AttributeDuplicate
            // instead of overwriting the earlier value.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            
            // Each pass tests the cursor against the names in turn. A match consumes the name and
            // '=' and reads the value. The loop ends only at '>' or '/>'.
            for(;;)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the widest span any test below reads: the longest comparison covers four
                // 64-bit words, which is sixteen 16-bit characters.
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                
                // The cursor indexes 16-bit characters, so it is doubled to get a byte offset. A
                // single-character check at offset 1 rejects most names cheaply. Then one 64-bit
                // read compares four characters, and '=' is compared on its own. OR-ing the
                // differences gives zero only when all of them match.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'E' && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x0054005300450044) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')) == 0)
                {
                    // Steps past the five matched characters before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                
                    if (bDEST)
                    {
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    
                    // A scanner call parses the value against the same table the writer indexes,
                    // and the result is cast straight to the enum.
                    qx.m_DEST = (ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.go);
                    bDEST = true;
                    
        		}
        		else{
        			s.__n24ab43d3dfc57203cd8291af = "S";
        			
                    // One-letter names fit in a single 32-bit read, with the letter in the low 16
                    // bits and '=' in the high 16 bits, matching little-endian layout.
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == ('S' | ((uint)'=' << 16)))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                    
                        if (bS)
                        {
                            throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        
                        qx.m_S = s.__n895a7a184db74916e849a5ff();
                        bS = true;
                        
            		}
            		else{
            			s.__n24ab43d3dfc57203cd8291af = "T";
            			
                        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == ('T' | ((uint)'=' << 16)))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                        
                            if (bT)
                            {
                                throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            
                            qx.m_T = s.__n895a7a184db74916e849a5ff();
                            bT = true;
                            
                		}
                		else{
                			s.__n24ab43d3dfc57203cd8291af = "BASE";
                			
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'A' && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x0045005300410042) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                            
                                if (bBASE)
                                {
                                    throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                
                                qx.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                                
                    		}
                    		else{
                    			s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                    			
                                // After the single-character check at offset 1, sixteen characters
                                // are compared as four 64-bit reads, and the cursor then moves by
                                // 16.
                                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'L' && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x00450055004C0042) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 0x004E004900520050) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 0x00410056002D0054) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 0x003D00450055004C)) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    
                                    qx.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                    
                        		}
                        		else{
                        			s.__n24ab43d3dfc57203cd8291af = "INDEX";
                        			
                                    // Six characters are checked as one 64-bit read plus one
                                    // 32-bit read, hence the advance of 6.
                                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'N' && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x00450044004E0049) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 0x003D0058)) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                    
                                        if (bINDEX)
                                        {
                                            throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        
                                        qx.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                        
                            		}
                                    else if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == '>')
                                    {
                                        // The start tag ends at '>' or '/>'. The cursor is left on
                                        // that character for the checks after the loop.
                                        break;
                                    }
                                    else{
                                        // Any other attribute name falls through to this call,
                                        // after which the loop tests the cursor again.
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Cleared once all attributes are read, so no name is left set while the body is
            // scanned.
            s.__n24ab43d3dfc57203cd8291af = null;
            
            // DEST is the only required attribute. The other attributes stay null when absent.
            if (!bDEST)
            {
                throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementContentInvalid, "COUPLING-PORTDEFAULT-VLAN-REF", s.__nc56c8504fd170a4b9af90909);
            }
            
            bScanEndTag = true;
            
            // '>' means the element has a body, so the cursor steps past it and bScanEndTag stays
            // true. Otherwise the cursor is at '/>', and the scanner call decides the flag.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
                        
            // With a body, the text is the concatenation of two scanner reads. Both branches
            // finish with the same scanner call.
            if (bScanEndTag)
            {
                string __sStart = s.__n07a82d4871b7af9b64a27f37();
                qx.m_Value = __sStart + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            return qx;
        }
	}
}
