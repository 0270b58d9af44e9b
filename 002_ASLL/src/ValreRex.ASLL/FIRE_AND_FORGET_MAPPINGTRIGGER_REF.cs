/*
 * Writes a FIRE-AND-FORGET-MAPPINGTRIGGER-REF element to XML and reads it back. ToXml hands off to
 * ToXml_2, which sizes the writer's buffer and writes the DEST attribute. It then writes the S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes when they are set, followed by the Value text and the
 * end tag. FromXml wraps the input string in a scanner and passes it to FromXmlClo. FromXmlClo
 * matches attribute names by comparing raw scanner memory, rejects a repeated attribute or a
 * missing DEST, and reads the element text into Value.
 */
using ValreRex.Xml.Dialects.File_FIRE_AND_FORGET_MAPPINGTRIGGER_REF;
namespace ValreRex.ASLL {
    using xh = Xml.Helper;
    using System.Xml.Serialization;
    using System.Xml;
    using tk = ValreRex.Toolbox.DevTools;

    using System.Resources;
    using System.Linq.Expressions;
    using System.Security.Cryptography;

        public partial class FIRE_AND_FORGET_MAPPINGTRIGGER_REF : ARRefBase
        {
            #region Fields and properties
                /// <summary>
                /// Always written by ToXml_2, and FromXmlClo throws MANDATORY_ATTRIBUTE_MISSING
                /// when it is absent, so every parsed object has it set.
                /// </summary>
                protected TRIGGER__SUBTYPES_ENUM m_DEST;
                public TRIGGER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        
                /// <summary>
                /// Holds the element's text content. It stays null when the parsed element has no
                /// content, and then ToXml_2 writes no text.
                /// </summary>
                protected string m_Value;
                public string Value { get { return m_Value; } set { m_Value = value; } }
            #endregion
            #region Constructor
            #endregion
            #region Functions
                public override void ToXml( xh.XmlStreamWriter sbXml, string sTag, string sType )
                {
                 d.h.oop.Check ();
    
                    // The CR LF comes after the end tag, so ToXml_2 can also be called on its own
                    // for output with no line break.
                    ToXml_2( sbXml, sTag, sType );
                    sbXml.Add('\r', '\n');
                }
   
            internal void ToXml_2( xh.XmlStreamWriter sbXml, string sTag, string sType )
            {
                // Estimates the buffer size before writing. Each attribute gets a fixed allowance
                // plus 8 per character of its value. Worked example: with sTag "TRIGGER-REF" (11
                // chars) and all optional attributes null, the total is 5+11+8+7+5+5+8+19+9+34+12
                // = 123.
                int iXmlBuf =  5+sTag.Length+8
                	+ 7
                	 +  5 + ( m_S == null ? 0 : m_S.Length * 8 ) 
                 +  5 + ( m_T == null ? 0 : m_T.Length * 8 ) 
                 +  8 + ( m_BASE == null ? 0 : m_BASE.Length * 8 ) 
                 +  19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 ) 
                 +  9 + ( m_INDEX == null ? 0 : m_INDEX.Length * 8 ) 
                 +  34 
                 + 12;
    
                sbXml.SetCapacity((uint) iXmlBuf );
    
                //__________________
                // Writing to XML
    
                sbXml.Add('<');
                sbXml.Add(sTag);
                // xsi:type is added only when the expected type sType differs, which marks the
                // concrete element type for the reader.
                if( sType != "FIRE-AND-FORGET-MAPPINGTRIGGER-REF" ){
                  sbXml.Add(" xsi:type=\"FIRE-AND-FORGET-MAPPINGTRIGGER-REF\"");}
                sbXml.Add(" DEST=\"");
                if( (int) m_DEST<1 ) sbXml.AddRaw(c.e.dt[ (int) m_DEST ]);
                  sbXml.Add('"');
                // Each optional attribute is left out when null, and its value is escaped before
                // it is written.
                if( m_S != null )
                {
                  sbXml.Add(" S=\"");
                  sbXml.AddEscaped(m_S);
                  sbXml.Add('"');
                }  
                if( m_T != null )
                {
                  sbXml.Add(" T=\"");
                  sbXml.AddEscaped(m_T);
                  sbXml.Add('"');
                }  
                if( m_BASE != null )
                {
                  sbXml.Add(" BASE=\"");
                  sbXml.AddEscaped(m_BASE);
                  sbXml.Add('"');
                }  
                if( m_BLUEPRINT_VALUE != null )
                {
                  sbXml.Add(" BLUEPRINT-VALUE=\"");
                  sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                  sbXml.Add('"');
                }  
                if( m_INDEX != null )
                {
                  sbXml.Add(" INDEX=\"");
                  sbXml.AddEscaped(m_INDEX);
                  sbXml.Add('"');
                }  
                sbXml.Add('>');
                // Value is escaped here and read back raw by FromXmlClo through ScanStringData.
                if( m_Value!=null ) { 
                 sbXml.AddEscaped(m_Value);
                }
                sbXml.AddEndTag(sTag);
    	    }

           	public static FIRE_AND_FORGET_MAPPINGTRIGGER_REF FromXml( string sXml ) 
            {
               d.h.oop.Check ();
    
                // The scanner is disposed when parsing ends. FromXml does not use the end-tag
                // flag.
                using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "TRIGGER-REF", false ) )
                {
                	bool bScanEndTag;
                	return  FromXmlClo( s, out bScanEndTag );
                }
            }
            /// <summary>
            /// Expects the scanner to sit just after the tag name, at the first attribute. Returns
            /// with the scanner past the element's end tag, or past its open tag when ScanCloseTag
            /// returns false.
            /// </summary>
            internal unsafe static FIRE_AND_FORGET_MAPPINGTRIGGER_REF FromXmlClo( global::Native.XmlStreamScanner s, out bool bScanEndTag ) 
            {
                FIRE_AND_FORGET_MAPPINGTRIGGER_REF o = new FIRE_AND_FORGET_MAPPINGTRIGGER_REF();
    
    
                //__________________
                // Check double attributes
                bool DestDone = false;
                // Each flag records that its attribute has been read, so a second occurrence
                // throws DOUBLED_ATTRIBUTE_FOUND with the current line.
                bool SDone = false;
                bool TDone = false;
                bool BASEDone = false;
                bool BLUEPRINTVALUEDone = false;
                bool INDEXDone = false;
    
    
                // Each pass skips whitespace and tries the known names in turn, and the first
                // match consumes the name and its '='. When nothing matches, the loop stops at '>'
                // or "/>". Any other attribute goes to ScanOTHAtt so the loop can move on.
                for(;;)
                {
                 s.SkipWhiteSpace();
             	s.SetCapacity(16);
    	        s.Symbol = "DEST";
                // The single character checked at offset 1 is a quick filter. The wide compare
                // then tests the whole name together with the following '='. The results are
                // OR-ed, so the sum is zero only when every part matches.
                if(  *(ushort*)(s.Mem + s.iMem + 1)=='E' && (*(long*)(s.Mem + s.iMem)  - 23644254530502724 |
    	            *(ushort*)(s.Mem + s.iMem + 4) - '=') == 0 ) // DEST
                {
                 // Advances past the name and '=' (four characters plus one), leaving the scanner
                 // at the value.
                 s.iMem += 5;
    
                    if( DestDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "DEST", s.iLine ); }
                    // DEST is read through the same table c.e.dt that ToXml_2 uses to write it.
                    o.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.ScanValueDT(c.e.dt);
                    DestDone = true;
                    continue;
                } 
                s.Symbol = "S";
                // A single 32-bit read covers both the letter and the '=' that follows it.
                if(  *(uint*)(s.Mem + s.iMem)  -'='*65536-'S' == 0  ) // S
                {
                 s.iMem += 2;
    
                    if( SDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "S", s.iLine ); }
                    o.m_S = s.ScanValue();
                    SDone = true;
                    continue;
                } 
                s.Symbol = "T";
                if(  *(uint*)(s.Mem + s.iMem)  -'='*65536-'T' == 0  ) // T
                {
                 s.iMem += 2;
    
                    if( TDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "T", s.iLine ); }
                    o.m_T = s.ScanValue();
                    TDone = true;
                    continue;
                } 
                s.Symbol = "BASE";
                if(  *(ushort*)(s.Mem + s.iMem + 1)=='A' && (*(long*)(s.Mem + s.iMem)  - 19422129879580738 |
    	            *(ushort*)(s.Mem + s.iMem + 4) - '=') == 0 ) // BASE
                {
                 s.iMem += 5;
    
                    if( BASEDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "BASE", s.iLine ); }
                    o.m_BASE = s.ScanValue();
                    BASEDone = true;
                    continue;
                } 
                s.Symbol = "BLUEPRINT-VALUE";
                if(  *(ushort*)(s.Mem + s.iMem + 1)=='L' && (*(long*)(s.Mem + s.iMem)  - 19422138470236226 |
    	            *(long*)(s.Mem + s.iMem + 4) - 21955361721417808 |
    	            *(long*)(s.Mem + s.iMem + 8) - 18296242856329300 |
    	            *(long*)(s.Mem + s.iMem + 12) - 17170269937664076) == 0 ) // BLUEPRINT-VALUE
                {
                 // The name is 15 characters, plus '=' makes 16.
                 s.iMem += 16;
    
                    if( BLUEPRINTVALUEDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "BLUEPRINT-VALUE", s.iLine ); }
                    o.m_BLUEPRINT_VALUE = s.ScanValue();
                    BLUEPRINTVALUEDone = true;
                    continue;
                } 
                s.Symbol = "INDEX";
                if(  *(ushort*)(s.Mem + s.iMem + 1)=='N' && (*(long*)(s.Mem + s.iMem)  - 19422065455923273 |
    	            *(uint*)(s.Mem + s.iMem + 4) - '='*65536-'X' ) == 0 ) // INDEX
                {
                 s.iMem += 6;
    
                    if( INDEXDone ) { throw new xh.XmlScanException(xh.Error.DOUBLED_ATTRIBUTE_FOUND, "INDEX", s.iLine ); }
                    o.m_INDEX = s.ScanValue();
                    INDEXDone = true;
                    continue;
                } 
                if     ( *(ushort*)(s.Mem + s.iMem)  ==  '>'                           
                        || *(ushort*)(s.Mem + s.iMem) =='/' && *(ushort*)(s.Mem + s.iMem + 1)  ==  '>' ) break;
                s.ScanOTHAtt();
                }
                // Symbol held the name being tested during the loop and is cleared once attribute
                // scanning ends.
                s.Symbol = null;
                
    
                //_________________
                // Check mandatory attributes
                if( !DestDone )
                {
                 throw new xh.XmlScanException( xh.Error.MANDATORY_ATTRIBUTE_MISSING, "FIRE-AND-FORGET-MAPPINGTRIGGER-REF", s.iLine  );
                }
    
            	//_________________
        		// Read end of open tag
        		bScanEndTag = true;
                // A plain '>' means the element has content. Otherwise ScanCloseTag decides
                // whether content follows.
                if( *(ushort*) (s.Mem + s.iMem) == '>' ) s.iMem +=1;
        		else bScanEndTag =  s.ScanCloseTag();
    	  
                //___________
                // Read content
    		    if( bScanEndTag )
                {
                 string s_RawXmlData=s.ScanStringData();
                 // The content is the string data joined with whatever ScanEndTag returns. The
                 // result becomes Value.
                 o.m_Value= s_RawXmlData + s.ScanEndTag();
                 s.SkipWhiteSpace();
                }
    		    else s.SkipWhiteSpace();
                return o;
             }
    
        } // public  class FIRE_AND_FORGET_MAPPINGTRIGGER_REF : ARRefBase
    
    #endregion
}
