/*
 * Stores a string value with optional S and T attributes and writes and parses it as an XML
 * element. Writing reserves space, then emits the open tag, an xsi:type attribute when the
 * caller's expected type is not this one, any set attributes, the text, the end tag and a line
 * break. Parsing reads S, T and any other attributes in any order until the start tag ends. It
 * then collects the text when content follows. Seeing S or T twice raises XmlScanException.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VIEW_TOKENS;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
    public class VIEW_TOKENS : ARObjectBase
    {
                   protected string m_Value ; 

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Oop.Nop(); 
        
            ToXmlCore(sbXml, sTag, sType); 
            sbXml.WriteRawData( "\r\n"  );  
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            // The constant 11 matches the length of "VIEW-TOKENS" in the xsi:type value, and
            // attributes count 8 per character. For example, sTag "VT", S "a" and T null give
            // 5+2+5+8+5+0+11+12 = 48.
            int iLen = 5  +    sTag.Length + 5  +   (  m_S == null ? 0  : m_S.Length*8 ) + 5  +   (  m_T == null ? 0  : m_T.Length*8 ) + 11 +  12;

            sbXml.ChkMaxLen( (uint)iLen);
            
            sbXml.WriteRawData('<');
            sbXml.WriteRawData(sTag);   

            

            // The type attribute is only needed when the expected type name differs from this one.
            if(sType != "VIEW-TOKENS"    ) {
                sbXml.WriteRawData(" xsi:type=\"VIEW-TOKENS\"");
            }

            if(m_S != null)
            {
                sbXml.WriteRawData(" S=\"");
                sbXml.FastConvert(m_S);
                sbXml.WriteRawData('"');
            }
            if(m_T != null)
            {
                sbXml.WriteRawData(" T=\"");
                sbXml.FastConvert(m_T);
                sbXml.WriteRawData('"');
            }
            sbXml.WriteRawData('>');  

            // With no Value, the element is written empty but still closed.
            if(m_Value != null){
                sbXml.FastConvert(  m_Value);      
            }

            sbXml.WriteEndTag(sTag); 
        }


        public static VIEW_TOKENS FromXml(string sXml)
        {
            Oop.Nop(); 

            using (XmlScanner s = new XmlScanner(sXml, "VIEW-TOKENS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe VIEW_TOKENS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            VIEW_TOKENS r = new VIEW_TOKENS();

            // These flags set on the first read make a repeated attribute throw instead of
            // overwriting.
            bool zS = false; 
            bool zT = false; 


            while(true)
            {
                s.SkipWhiteSpace(); 
                s.GetMore(2);

                
                    // Set next tokens expected.
                    s.m_LastTokenExpected = "S";

                // Two characters are read together as a uint and compared with a packed constant.
                // On a match, m_S is filled from the attribute value.
                if ( *(uint*)((byte*)s.pz + s.nOfs * 2) == 0x003D0053u )
                {
                        s.nOfs += 2; 
                
                    if ( zS   ) throw new XmlScanException( Error.DuplicateAttribute  , "S", s.ErrorInfo); 

                    r.m_S = s.GetAttribVal();

                    zS = true;

                }
                else
                {
                    // Set next tokens expected.
                    s.m_LastTokenExpected = "T";

                    if ( *(uint*)((byte*)s.pz + s.nOfs * 2) == 0x003D0054u )
                    {
                        // Step over the two matched characters before reading the T value.
                        s.nOfs += 2; 
                
                        if ( zT   ) throw new XmlScanException( Error.DuplicateAttribute  , "T", s.ErrorInfo); 

                        r.m_T = s.GetAttribVal();

                        zT = true;

                    }
                    else
                    {
                        // Precedence groups this as '>' or ('/' and then '>'). Anything else is
                        // consumed by GetXmlnsAttribVal before the next pass.
                        if (   *(ushort*)((byte*)s.pz + s.nOfs * 2) == '>' || *(ushort*)((byte*)s.pz + s.nOfs * 2) == '/'   && *(ushort*)((byte*)s.pz + (s.nOfs + 1) * 2) == '>'    ) 
                                break; 

                        else s.GetXmlnsAttribVal(); 
                    }
                }
            }

            s.m_LastTokenExpected = null;

            bScanEndTag = true;

            // A '>' is consumed because content follows. Otherwise ScanFastEnd decides, and a
            // false result leaves Value null.
            if ( *(ushort*)((byte*)s.pz + s.nOfs * 2) == '>' ) s.nOfs++; 
            else bScanEndTag = s.ScanFastEnd(); 


            if(bScanEndTag)
            {
                
                string s4 = s.FastEnd();
                // Left-to-right evaluation calls FastEnd before FastAttribValue, and their results
                // join in that order.
                r.m_Value = s4 + s.FastAttribValue(); 
                                          
                s.SkipWhiteSpace(); 
            }
            else s.SkipWhiteSpace(); 


            return r;
        }
    }
}
