/*
 * Wraps a value of the XML_SPACE_ENUM__SIMPLE enum, with optional S and T attributes, as an XML
 * element. ToXml writes the open tag, an xsi:type when the expected type differs, set attributes
 * and the enum's text from EnumLookup.XML_SPACE_ENUM__SIMPLE_LUT, then closes the element. The
 * scanner overload of FromXml reads attributes until the start tag ends. When content follows, it
 * maps the text to an enum value through the same lookup table. A repeated S or T throws
 * XmlScanException.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XML_SPACE_ENUM;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
    public class XML_SPACE_ENUM : ARObjectBase
    {
                   /// <summary>
                   /// Keeps the enum's zero value when the element has no content to read.
                   /// </summary>
                   protected XML_SPACE_ENUM__SIMPLE m_Value ; 

        public XML_SPACE_ENUM__SIMPLE Value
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
            
            // The constant 14 equals the length of "XML-SPACE-ENUM" in xsi:type, and attributes
            // count 8 per character. For example, sTag "E", S "x" and T "y" give 5+1+5+8+5+8+14+12
            // = 58.
            int iLen = 5  +    sTag.Length + 5  +   (  m_S == null ? 0  : m_S.Length*8 ) + 5  +   (  m_T == null ? 0  : m_T.Length*8 ) + 14 +  12;

            sbXml.ChkMaxLen( (uint)iLen);
            
            sbXml.WriteRawData('<');
            sbXml.WriteRawData(sTag);   

            

            // xsi:type is added only when the caller expects some other type name.
            if(sType != "XML-SPACE-ENUM"    ) {
                sbXml.WriteRawData(" xsi:type=\"XML-SPACE-ENUM\"");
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

            // Values below 2 index the lookup table, and the entry is written by WriteOneChar. A
            // value of 2 or more leaves the element empty.
            if((int)m_Value < 2 ){
                sbXml.WriteOneChar( EnumLookup.XML_SPACE_ENUM__SIMPLE_LUT[ (int) m_Value]);       
            }

            sbXml.WriteEndTag(sTag); 
        }


        public static XML_SPACE_ENUM FromXml(string sXml)
        {
            Oop.Nop(); 

            using (XmlScanner s = new XmlScanner(sXml, "XML-SPACE-ENUM", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe XML_SPACE_ENUM FromXml(XmlScanner s, out bool bScanEndTag)
        {
            XML_SPACE_ENUM r = new XML_SPACE_ENUM();

            // These flags guard against a second S or T on the same element.
            bool zS = false; 
            bool zT = false; 


            while(true)
            {
                s.SkipWhiteSpace(); 
                s.GetMore(2);

                
                    // Set next tokens expected.
                    s.m_LastTokenExpected = "S";

                // Compares two characters at once, as a 32-bit value, against a packed constant to
                // select the S branch.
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
                        s.nOfs += 2; 
                
                        if ( zT   ) throw new XmlScanException( Error.DuplicateAttribute  , "T", s.ErrorInfo); 

                        r.m_T = s.GetAttribVal();

                        zT = true;

                    }
                    else
                    {
                        // Because && binds before ||, this ends the attribute loop on '>' or on
                        // '/' followed by '>'. Anything else goes to GetXmlnsAttribVal.
                        if (   *(ushort*)((byte*)s.pz + s.nOfs * 2) == '>' || *(ushort*)((byte*)s.pz + s.nOfs * 2) == '/'   && *(ushort*)((byte*)s.pz + (s.nOfs + 1) * 2) == '>'    ) 
                                break; 

                        else s.GetXmlnsAttribVal(); 
                    }
                }
            }

            s.m_LastTokenExpected = null;

            bScanEndTag = true;

            // A '>' is consumed and content is read. Otherwise ScanFastEnd's result decides, and
            // false leaves Value at its zero value.
            if ( *(ushort*)((byte*)s.pz + s.nOfs * 2) == '>' ) s.nOfs++; 
            else bScanEndTag = s.ScanFastEnd(); 


            if(bScanEndTag)
            {
                s.SkipWhiteSpace();  

                // Whitespace is skipped on both sides so the table lookup sees only the token. The
                // table is the same one ToXmlCore writes from, so the text written maps back to
                // the same enum value.
                r.m_Value = (XML_SPACE_ENUM__SIMPLE) s.ScanFastAttribEnum(EnumLookup.XML_SPACE_ENUM__SIMPLE_LUT); 

                s.SkipWhiteSpace(); 
            }
            else s.SkipWhiteSpace(); 


            return r;
        }
    }
}
