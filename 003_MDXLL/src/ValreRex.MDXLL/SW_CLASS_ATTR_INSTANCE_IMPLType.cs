using __FromXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_INSTANCE_IMPLType;
using System;
using System.Xml;


namespace ValreRex.MDXLL {
    /// <remarks/>
    public class SW_CLASS_ATTR_INSTANCE_IMPLType {
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected SW_VARIABLE_IMPLSType m_SW_VARIABLE_IMPLS;
        
        protected SW_CALPRM_IMPLSType m_SW_CALPRM_IMPLS;
        
        protected SW_CLASS_IMPLSType m_SW_CLASS_IMPLS;
        
        public string S {
            get {
                return this.m_S;
            }
            set {
                this.m_S = value;
            }
        }
        
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        public string T {
            get {
                return this.m_T;
            }
            set {
                this.m_T = value;
            }
        }
        
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                this.m_VIEW = value;
            }
        }
        
        public SW_VARIABLE_IMPLSType SW_VARIABLE_IMPLS {
            get {
                return this.m_SW_VARIABLE_IMPLS;
            }
            set {
                this.m_SW_VARIABLE_IMPLS = value;
            }
        }
        
        public SW_CALPRM_IMPLSType SW_CALPRM_IMPLS {
            get {
                return this.m_SW_CALPRM_IMPLS;
            }
            set {
                this.m_SW_CALPRM_IMPLS = value;
            }
        }
        
        public SW_CLASS_IMPLSType SW_CLASS_IMPLS {
            get {
                return this.m_SW_CLASS_IMPLS;
            }
            set {
                this.m_SW_CLASS_IMPLS = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            FromToXml.LicenseRT.CheckUnlockKey();

            this.__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iMaxBuffer = 5+sTag.Length+5+((null != m_S) ? m_S.Length*8 : 0)+6+((null != m_SI) ? m_SI.Length*8 : 0)+5+((null != m_T) ? m_T.Length*8 : 0)+8+((null != m_VIEW) ? m_VIEW.Length*8 : 0);
            sbXml.Prepare((uint) iMaxBuffer);
            sbXml.Append('<');
            sbXml.Append(sTag);
            //({HEA66})-Write SW-CLASS-ATTR-INSTANCE-IMPLType.S as Attribute into XML
            if (null != m_S)
            {
                // To write S Attribut
                sbXml.Append(" S=\"");
                sbXml.FormatString(m_S);
                sbXml.Append('"');
            } //if (null != m_S) 
            
            //({KAI11})-Write SW-CLASS-ATTR-INSTANCE-IMPLType.SI as Attribute into XML
            if (null != m_SI)
            {
                // To write SI Attribut
                sbXml.Append(" SI=\"");
                sbXml.FormatString(m_SI);
                sbXml.Append('"');
            } //if (null != m_SI) 
            
            //({QWA27})-Write SW-CLASS-ATTR-INSTANCE-IMPLType.T as Attribute into XML
            if (null != m_T)
            {
                // To write T Attribut
                sbXml.Append(" T=\"");
                sbXml.FormatString(m_T);
                sbXml.Append('"');
            } //if (null != m_T) 
            
            //({DWA37})-Write SW-CLASS-ATTR-INSTANCE-IMPLType.VIEW as Attribute into XML
            if (null != m_VIEW)
            {
                // To write VIEW Attribut
                sbXml.Append(" VIEW=\"");
                sbXml.FormatString(m_VIEW);
                sbXml.Append('"');
            } //if (null != m_VIEW) 
            
            sbXml.Append('>', '\r', '\n');

            //({LAV12})Test on element exist
            if (null != m_SW_VARIABLE_IMPLS)
                {
                m_SW_VARIABLE_IMPLS.ToXml(sbXml, "SW-VARIABLE-IMPLS");
                } // if (null != m_SW_VARIABLE_IMPLS)
            
            //({LAV12})Test on element exist
            if (null != m_SW_CALPRM_IMPLS)
                {
                m_SW_CALPRM_IMPLS.ToXml(sbXml, "SW-CALPRM-IMPLS");
                } // if (null != m_SW_CALPRM_IMPLS)
            
            //({LAV12})Test on element exist
            if (null != m_SW_CLASS_IMPLS)
                {
                m_SW_CLASS_IMPLS.ToXml(sbXml, "SW-CLASS-IMPLS");
                } // if (null != m_SW_CLASS_IMPLS)
            
            sbXml.EndTag(sTag);

        } // __ToXml

public static SW_CLASS_ATTR_INSTANCE_IMPLType FromXml(string sXml)
{
    FromToXml.LicenseRT.CheckUnlockKey();

    using (__FromXml s = new __FromXml(sXml, "SW-CLASS-ATTR-INSTANCE-IMPLType", false))
    {
        bool _bScanEndTag;
        return __FromXml(s, out _bScanEndTag);
    } 
} // FromXml

internal static unsafe SW_CLASS_ATTR_INSTANCE_IMPLType __FromXml(__FromXml s,out bool bScanEndTag)
{
    SW_CLASS_ATTR_INSTANCE_IMPLType stcRetVal = new SW_CLASS_ATTR_INSTANCE_IMPLType();
    bool bAttributSSet = false;
    bool bAttributSISet = false;
    bool bAttributTSet = false;
    bool bAttributVIEWSet = false;
    for (;;)
        {
        s.SkipWsEntering();
        s.PrepareForward(5); 
        s.m_tsNextTagName = "S"; // only for error messages
        // Try to scan Attribut S
        if ((*((uint*) (s.m_chArr + s.m_uiIndex))) == (uint) 3997779) // "S="
            {
            s.m_uiIndex += 2;
            if (bAttributSSet)
                {
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) ValreRex.Xml.Helper.Error.AttributDoubleDefinied, "S", s.m_tsCurrTag);
                } // if 
            stcRetVal.m_S = s.GetAttributeString();
            bAttributSSet = true;
            continue;
            } // if ((*))
        s.m_tsNextTagName = "SI"; // only for error messages
        // Try to scan Attribut SI
        if (((*((uint*) (s.m_chArr + s.m_uiIndex))) == (uint) 4784211) && ((* ((ushort*) (s.m_chArr + s.m_uiIndex + 2))) ==61)) // "SI="
            {
            s.m_uiIndex += 3;
            if (bAttributSISet)
                {
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) ValreRex.Xml.Helper.Error.AttributDoubleDefinied, "SI", s.m_tsCurrTag);
                } // if 
            stcRetVal.m_SI = s.GetAttributeString();
            bAttributSISet = true;
            continue;
            } // if ((*))
        s.m_tsNextTagName = "T"; // only for error messages
        // Try to scan Attribut T
        if ((*((uint*) (s.m_chArr + s.m_uiIndex))) == (uint) 3997780) // "T="
            {
            s.m_uiIndex += 2;
            if (bAttributTSet)
                {
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) ValreRex.Xml.Helper.Error.AttributDoubleDefinied, "T", s.m_tsCurrTag);
                } // if 
            stcRetVal.m_T = s.GetAttributeString();
            bAttributTSet = true;
            continue;
            } // if ((*))
        s.m_tsNextTagName = "VIEW"; // only for error messages
        // Try to scan Attribut VIEW
        if (((*((ushort*) (s.m_chArr + s.m_uiIndex))) == 86) && (((*((long*) (s.m_chArr + s.m_uiIndex))) -24488619331354710) | ((uint) ((* ((ushort*) (s.m_chArr + s.m_uiIndex +4)))-61))) ==0 ) // "VIEW="
            {
            s.m_uiIndex += 5;
            if (bAttributVIEWSet)
                {
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) ValreRex.Xml.Helper.Error.AttributDoubleDefinied, "VIEW", s.m_tsCurrTag);
                } // if 
            stcRetVal.m_VIEW = s.GetAttributeString();
            bAttributVIEWSet = true;
            continue;
            } // if ((*))
        if ( ((*((ushort*) (s.m_chArr + s.m_uiIndex))) == 62) || (((*((ushort*) (s.m_chArr + s.m_uiIndex))) == 47) && ((*((ushort*) (s.m_chArr + s.m_uiIndex +1))) == 62))  ) break; // while
            // Scan next attribut to ignore it
        s.ScanNextAttribut();
        } // for ever
        s.m_tsNextTagName = null; // only for error messages
        bScanEndTag = true;
        if ((* ((ushort*) (s.m_chArr + s.m_uiIndex)))==62)
            {
            s.m_uiIndex++;
            }
          else
            {
            bScanEndTag = s.ScanEndElementHead();
            } // if

        if (bScanEndTag) {
            //({ATRv21})__For Loop for scanning the XMI-Element
        s.SkipWsEntering();
        s.m_uiTagStackIndex++;s.m_arrXmiStack[s.m_uiTagStackIndex] = "SW-VARIABLE-IMPLS";
        s.PrepareForward(19);
        // Try to scan Element 'SW-VARIABLE-IMPLS', Cond=None MinOccur=0, MaxOccur=1
        if (((* ((ushort*) (s.m_chArr + s.m_uiIndex))) == 60) && 
          ((* ((ushort*) (s.m_chArr + s.m_uiIndex +6))) == 82) && 
          (((*((long*) (s.m_chArr + s.m_uiIndex +1)))-24207041276346451 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +5)))-18296187024179265 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +9)))-12666670309703746 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +13)))-21392441832439881 )==0)  &&
          (((*((ushort*) (s.m_chArr + s.m_uiIndex +17)))-83)==0)  &&
           s.CheckNextChIsGoodForElementName(18))        // "<SW-VARIABLE-IMPLS"),
            {
            s.m_uiIndex+=18;
            bool _bScanEndTag;
            stcRetVal.m_SW_VARIABLE_IMPLS = SW_VARIABLE_IMPLSType.__FromXml(s, out _bScanEndTag);
            if (_bScanEndTag)
                {
                s.PrepareForward(20);
                if (((((uint) (*((uint*) (s.m_chArr + s.m_uiIndex))))-3080252 ) | (*((long*) (s.m_chArr + s.m_uiIndex +2)))-24207041276346451 | (*((long*) (s.m_chArr + s.m_uiIndex +6)))-18296187024179265 | (*((long*) (s.m_chArr + s.m_uiIndex +10)))-12666670309703746 | (*((long*) (s.m_chArr + s.m_uiIndex + 14)))-21392441832439881 | ((uint)(*((ushort*) (s.m_chArr + s.m_uiIndex +18)))-83))!=0 )
                    {
                    // Unexpected End Element or End of Group ('/SW-VARIABLE-IMPLS')
                    s.ScanNextEndElement("SW-VARIABLE-IMPLS");
                    } // if
                s.m_uiIndex+=19;
                // Scan End-Element
                if ((* ((ushort*) (s.m_chArr + s.m_uiIndex)))==62)
                    {
                    s.m_uiIndex++;
                    }
                  else
                    {
                    s.ScanEndElementHead();
                    } // if
                } // if
            } // if 
        s.m_uiTagStackIndex--;
        s.SkipWsEntering();
        s.m_uiTagStackIndex++;s.m_arrXmiStack[s.m_uiTagStackIndex] = "SW-CALPRM-IMPLS";
        s.PrepareForward(17);
        // Try to scan Element 'SW-CALPRM-IMPLS', Cond=None MinOccur=0, MaxOccur=1
        if (((* ((ushort*) (s.m_chArr + s.m_uiIndex))) == 60) && 
          ((* ((ushort*) (s.m_chArr + s.m_uiIndex +6))) == 76) && 
          (((*((long*) (s.m_chArr + s.m_uiIndex +1)))-18859016718843987 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +5)))-23081291692638273 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +9)))-21673886742282317 )==0)  &&
          (((*((uint*) (s.m_chArr + s.m_uiIndex +13)))-4980816 )==0)  &&
          (((*((ushort*) (s.m_chArr + s.m_uiIndex + 15)))-83)==0)  &&
           s.CheckNextChIsGoodForElementName(16))        // "<SW-CALPRM-IMPLS"),
            {
            s.m_uiIndex+=16;
            bool _bScanEndTag;
            stcRetVal.m_SW_CALPRM_IMPLS = SW_CALPRM_IMPLSType.__FromXml(s, out _bScanEndTag);
            if (_bScanEndTag)
                {
                s.PrepareForward(18);
                if (((((uint) (*((uint*) (s.m_chArr + s.m_uiIndex))))-3080252 ) | (*((long*) (s.m_chArr + s.m_uiIndex +2)))-18859016718843987 | (*((long*) (s.m_chArr + s.m_uiIndex +6)))-23081291692638273 | (*((long*) (s.m_chArr + s.m_uiIndex +10)))-21673886742282317 | (*((uint*) (s.m_chArr + s.m_uiIndex + 14)))-4980816 | ((uint)(*((ushort*) (s.m_chArr + s.m_uiIndex +16)))-83))!=0 )
                    {
                    // Unexpected End Element or End of Group ('/SW-CALPRM-IMPLS')
                    s.ScanNextEndElement("SW-CALPRM-IMPLS");
                    } // if
                s.m_uiIndex+=17;
                // Scan End-Element
                if ((* ((ushort*) (s.m_chArr + s.m_uiIndex)))==62)
                    {
                    s.m_uiIndex++;
                    }
                  else
                    {
                    s.ScanEndElementHead();
                    } // if
                } // if
            } // if 
        s.m_uiTagStackIndex--;
        s.SkipWsEntering();
        s.m_uiTagStackIndex++;s.m_arrXmiStack[s.m_uiTagStackIndex] = "SW-CLASS-IMPLS";
        s.PrepareForward(16);
        // Try to scan Element 'SW-CLASS-IMPLS', Cond=None MinOccur=0, MaxOccur=1
        if (((* ((ushort*) (s.m_chArr + s.m_uiIndex))) == 60) && 
          ((* ((ushort*) (s.m_chArr + s.m_uiIndex +6))) == 65) && 
          (((*((long*) (s.m_chArr + s.m_uiIndex +1)))-18859016718843987 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +5)))-23362779553529932 )==0)  &&
          (((*((long*) (s.m_chArr + s.m_uiIndex +9)))-22518328854118445 )==0)  &&
          (((*((uint*) (s.m_chArr + s.m_uiIndex + 13)))-5439564)==0)  &&
           s.CheckNextChIsGoodForElementName(15))        // "<SW-CLASS-IMPLS"),
            {
            s.m_uiIndex+=15;
            bool _bScanEndTag;
            stcRetVal.m_SW_CLASS_IMPLS = SW_CLASS_IMPLSType.__FromXml(s, out _bScanEndTag);
            if (_bScanEndTag)
                {
                s.PrepareForward(17);
                if (((((uint) (*((uint*) (s.m_chArr + s.m_uiIndex))))-3080252 ) | (*((long*) (s.m_chArr + s.m_uiIndex +2)))-18859016718843987 | (*((long*) (s.m_chArr + s.m_uiIndex +6)))-23362779553529932 | (*((long*) (s.m_chArr + s.m_uiIndex +10)))-22518328854118445 | (*((uint*) (s.m_chArr + s.m_uiIndex + 14))-5439564))!=0 )
                    {
                    // Unexpected End Element or End of Group ('/SW-CLASS-IMPLS')
                    s.ScanNextEndElement("SW-CLASS-IMPLS");
                    } // if
                s.m_uiIndex+=16;
                // Scan End-Element
                if ((* ((ushort*) (s.m_chArr + s.m_uiIndex)))==62)
                    {
                    s.m_uiIndex++;
                    }
                  else
                    {
                    s.ScanEndElementHead();
                    } // if
                } // if
            } // if 
        s.m_uiTagStackIndex--;
        s.SkipWsEntering();

              } else {
            s.SkipWsEntering();
        } // if bScanEndTag
return stcRetVal;
        } // __FromXml

} // SW_CLASS_ATTR_INSTANCE_IMPLType

} // namespace ValreRex.MDXLL
