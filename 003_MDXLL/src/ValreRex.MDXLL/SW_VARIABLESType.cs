using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLESType;
using System;
using System.Collections.Generic;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_VARIABLESType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;

        protected List<SW_VARIABLEType>  m_SW_VARIABLE;
        
        public string S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S = value;
            }
        }

        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
            }
        }

        public string T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T = value;
            }
        }

        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW = value;
            }
        }

        public List<SW_VARIABLEType> SW_VARIABLE 
        	{ 
        			get
                    {
						return this.m_SW_VARIABLE;
                    }
					set
                    {
						this.m_SW_VARIABLE = value;
                    }
        	}


        public void ToXml(XmlStreamWriter /*!*/ sbXml, string /*!*/ sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Write('\r');
            sbXml.Write('\n');
        }
        
        internal void WriteXml(XmlStreamWriter /*!*/ sbXml, string /*!*/ sTag)
        {
            int /*!*/ nSize = 5+ sTag.Length + 5 + ( m_S != null ? m_S.Length*8 : 0 ) + 6 + ( m_SI != null ? m_SI.Length*8 : 0 ) + 5 + ( m_T != null ? m_T.Length*8 : 0 ) + 8 + ( m_VIEW != null ? m_VIEW.Length*8 : 0 ) ;
            sbXml.Reserve((uint)nSize);

            sbXml.Write('<');
            sbXml.Write(sTag);

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }

            if (m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.WriteEscaped(m_SI);
                sbXml.Write('\"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }

            if (m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteEscaped(m_VIEW);
                sbXml.Write('\"');
            }


            sbXml.Write('>', '\r', '\n');

            if (this.m_SW_VARIABLE != null)
            {
                foreach(SW_VARIABLEType  var in this.m_SW_VARIABLE)
                {
                    if (var != null)
                    {
                        var.ToXml(sbXml, "SW-VARIABLE");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        #region XmlDeserialization

        public static SW_VARIABLESType FromXml(string sXml)
        {
            using(XmlScanner s = new XmlScanner(sXml, "SW-VARIABLESType", false))
            {
                return FromXml(s, out _);
            }
        }
        
        // Scans after the start tag has been scanned
        internal unsafe static SW_VARIABLESType FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SW_VARIABLESType tThis = new SW_VARIABLESType();

            bool bHasS = false;
            bool bHasSI = false;
            bool bHasT = false;
            bool bHasVIEW = false;

            for(;;)
            {
                s.SkipWS();

                
                #region Attribute S

                s.Check(5);
                s.m_sCurContext = "S";
                if (*(uint*)(s.m_pStrings+s.m_iNext) == 0x003d0053u)    // S=
                {
                    s.m_iNext += 2;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.XSD0008, "S", s.m_iLine);
                    }
                    tThis.m_S = s.StringValue();
                    bHasS = true;
                    continue;
                }                
                #endregion

                
                #region Attribute SI

                s.m_sCurContext = "SI";
                if (*(uint*)(s.m_pStrings+s.m_iNext) == 0x00490053u && s.m_pStrings[s.m_iNext+2] == 0x3d)    // SI=
                {
                    s.m_iNext += 3;
                    if (bHasSI)
                    {
                        throw new XmlScanException(Error.XSD0008, "SI", s.m_iLine);
                    }
                    tThis.m_SI = s.StringValue();
                    bHasSI = true;
                    continue;
                }                
                #endregion

                
                #region Attribute T

                s.m_sCurContext = "T";
                if (*(uint*)(s.m_pStrings+s.m_iNext) == 0x003d0054u)    // T=
                {
                    s.m_iNext += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.XSD0008, "T", s.m_iLine);
                    }
                    tThis.m_T = s.StringValue();
                    bHasT = true;
                    continue;
                }                
                #endregion

                
                #region Attribute VIEW

                s.m_sCurContext = "VIEW";
                if (*(ushort*)(s.m_pStrings+s.m_iNext) == 0x56 && 
                    (*(long*)(s.m_pStrings+s.m_iNext)-0x0057004500490056L|s.m_pStrings[s.m_iNext+4]-0x3d)==0)    // VIEW=
                {
                    s.m_iNext += 5;
                    if (bHasVIEW)
                    {
                        throw new XmlScanException(Error.XSD0008, "VIEW", s.m_iLine);
                    }
                    tThis.m_VIEW = s.StringValue();
                    bHasVIEW = true;
                    continue;
                }                
                #endregion
                

                if (s.m_pStrings[s.m_iNext] == '>' || (s.m_pStrings[s.m_iNext] == '/' && s.m_pStrings[s.m_iNext+1] == '>'))
                {
                    break;
                }
                s.ScanAttrValue();
            }    

            s.m_sCurContext = null;

            // Scan end of start tag ( '>' or "/>" )
            bScanEndTag = true;
            
            if (s.m_pStrings[s.m_iNext] == '>')
            {
                ++s.m_iNext;
            }
            else
            {
                bScanEndTag = s.ScanForwardSlash();
            }

            if (bScanEndTag)
            {
                ++s.m_iContext;
                s.m_asContext[s.m_iContext] = "SW-VARIABLE";
                for(;;)
                {
                    s.SkipWS();
                    s.Check(13);

                    #region Braces 

                    if (*(ushort*)(s.m_pStrings+s.m_iNext) != 0x3c ||  // '<' 
                        s.m_pStrings[s.m_iNext+1] != 'S' ||
                        (*(long*)(s.m_pStrings+s.m_iNext+1)-0x0056002d00570053L|
                         *(long*)(s.m_pStrings+s.m_iNext+5)-0x0041004900520041L|
                         *(uint*)(s.m_pStrings+s.m_iNext+9)-0x004c0042u|
                         *(ushort*)(s.m_pStrings+s.m_iNext+11)-0x45)!=0 ||  // "SW-VARIABLE"
                        !s.IsEndOfName(12u))
                    {
                        break;
                    }
                    #endregion

                    s.m_iNext+=12;

                    
                    if (tThis.m_SW_VARIABLE == null)
                    {
                        tThis.m_SW_VARIABLE = new List<SW_VARIABLEType>();
                    }

                    bool bChildScannedEndTag;

                    tThis.m_SW_VARIABLE.Add(SW_VARIABLEType.FromXml(s, out bChildScannedEndTag));

                    if (bChildScannedEndTag)
                    {
                        s.Check(14);
                        if ((*(uint*)(s.m_pStrings+s.m_iNext)-0x002f003cu| // </
                             *(long*)(s.m_pStrings+s.m_iNext+2)-0x0056002d00570053L|
                             *(long*)(s.m_pStrings+s.m_iNext+6)-0x0041004900520041L|
                             *(uint*)(s.m_pStrings+s.m_iNext+10)-0x004c0042u|
                             *(ushort*)(s.m_pStrings+s.m_iNext+12)-0x45)!=0)  // "SW-VARIABLE"
                        {
                            s.LogEndTagError("SW-VARIABLE");
                        }
                        s.m_iNext+=13;
                        if (s.m_pStrings[s.m_iNext] == '>')
                        {
                            ++s.m_iNext;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }  
                
                if (tThis.m_SW_VARIABLE != null)
                {
                    tThis.m_SW_VARIABLE.TrimExcess();
                }
                
                --s.m_iContext;
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }

            return tThis;
        }
        #endregion
    }
}
