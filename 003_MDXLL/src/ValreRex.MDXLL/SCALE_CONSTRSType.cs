using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SCALE_CONSTRSType;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

namespace ValreRex.MDXLL {
    public class SCALE_CONSTRSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<SCALE_CONSTRType> m_SCALE_CONSTR;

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

        public List<SCALE_CONSTRType> SCALE_CONSTR {
            get {
                return this.m_SCALE_CONSTR;
            }
            set {
                this.m_SCALE_CONSTR = value;
            }
        }
        /// <summary>
        /// Serializes current SCALE_CONSTRSType object into an XML document
        /// </summary>
        /// <param name="sbXml">Writer to which the XML will be appended.</param>
        /// <param name="sTag">The tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        unsafe internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int nSize =  5 + sTag.Length  +  5 + (m_S==null? 0: m_S.Length*8)  +  6 + (m_SI==null? 0: m_SI.Length*8)  +  5 + (m_T==null? 0: m_T.Length*8)  +  8 + (m_VIEW==null? 0: m_VIEW.Length*8);
            sbXml.Reserve((UInt32)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscapeMarkup(m_S);
                    sbXml.Append('\"');
                }
                if (m_SI != null)
                {
                    sbXml.Append(" SI=\"");
                    sbXml.AppendEscapeMarkup(m_SI);
                    sbXml.Append('\"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscapeMarkup(m_T);
                    sbXml.Append('\"');
                }
                if (m_VIEW != null)
                {
                    sbXml.Append(" VIEW=\"");
                    sbXml.AppendEscapeMarkup(m_VIEW);
                    sbXml.Append('\"');
                }            sbXml.Append('>', '\r', '\n');

                if (m_SCALE_CONSTR != null)
                {
                    foreach(SCALE_CONSTRType objSCALE_CONSTR in m_SCALE_CONSTR)
                    {
                        if (objSCALE_CONSTR != null)
                        {
                            objSCALE_CONSTR.ToXml(sbXml, "SCALE-CONSTR");
                        }
                    }
                
                }
            
            
            
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Deserializes a XMLStorage Element.
        /// </summary>
        /// <param name="sXml">
        /// The XML string.
        /// </param>
        /// <returns>
        /// Returns reference to an instance of SCALE_CONSTRSType
        /// </returns>
        static public SCALE_CONSTRSType FromXml( string sXml)
        {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            using (XmlScanner s = new XmlScanner(sXml, "SCALE-CONSTRSType", false))
            {
                bool bScanEndTag;
                return FromStreamId(s, out bScanEndTag);
            }
        }
        unsafe static internal SCALE_CONSTRSType FromStreamId(XmlScanner s, out bool bScanEndTag)
        {
            SCALE_CONSTRSType objSCALE_CONSTRSType = new SCALE_CONSTRSType();
            bool S_rereadSeen = false;
            bool SI_rereadSeen = false;
            bool T_rereadSeen = false;
            bool VIEW_rereadSeen = false;
            
            for(;;)
            {
                s.SkipWhiteToFH();
                
                s.Scan(5);
                const string strS = "S";
s.IdBoundryFH = strS;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997779)
{
    s.NamesSpaceOffset += 2;
    if (S_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strS, s.NamesSpaceText);
    }
    objSCALE_CONSTRSType.m_S = s.ReadMarkup();
    S_rereadSeen = true;
}
else 
{
    const string strSI = "SI";
s.IdBoundryFH = strSI;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==4784211 &&
      *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+2))*sizeof(char))))==61)
{
    s.NamesSpaceOffset += 3;
    if (SI_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strSI, s.NamesSpaceText);
    }
    objSCALE_CONSTRSType.m_SI = s.ReadMarkup();
    SI_rereadSeen = true;
}
else 
{
    const string strT = "T";
s.IdBoundryFH = strT;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997780)
{
    s.NamesSpaceOffset += 2;
    if (T_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strT, s.NamesSpaceText);
    }
    objSCALE_CONSTRSType.m_T = s.ReadMarkup();
    T_rereadSeen = true;
}
else 
{
    const string strVIEW = "VIEW";
s.IdBoundryFH = strVIEW;
if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==86 &&
  (*((long*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))-24488619331354710L | 
  *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+4))*sizeof(char))))-61)==0)
{
    s.NamesSpaceOffset += 5;
    if (VIEW_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strVIEW, s.NamesSpaceText);
    }
    objSCALE_CONSTRSType.m_VIEW = s.ReadMarkup();
    VIEW_rereadSeen = true;
}
else if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62 ||
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==47 &&
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+1))*sizeof(char))))==62)
{
break;
}
else s.SkipToAttributeList();
}
}
}
}
            s.IdBoundryFH = null;
            
            bScanEndTag = true;
            if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62)
            {
                s.NamesSpaceOffset++;
            }else bScanEndTag = s.ScanEndTag();if(bScanEndTag)
            {
                
                s.nestedStackLen++;s.nestedStack[s.nestedStackLen] = "SCALE-CONSTR";
                for(;;)
                {s.SkipWhiteToFH();
                    
                    s.Scan(14);
                    if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==60 &&
                        *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+1))*sizeof(char))))==83 &&
                      (*((long*)(s.NamesSpace + (((s.NamesSpaceOffset+1))*sizeof(char))))-21392377407275091L | 
                      *((long*)(s.NamesSpace + (((s.NamesSpaceOffset+5))*sizeof(char))))-22236810925899845L | 
                      *((long*)(s.NamesSpace + (((s.NamesSpaceOffset+9))*sizeof(char))))-23081308872966222L)==0&&
                        s.CheckIdTerm(13))
                    {
                        s.NamesSpaceOffset += 13;
                        if(objSCALE_CONSTRSType.m_SCALE_CONSTR==null)
                        {
                            objSCALE_CONSTRSType.m_SCALE_CONSTR = new List<SCALE_CONSTRType>();
                        }
                        bool bScanEndTag_;
                        objSCALE_CONSTRSType.m_SCALE_CONSTR.Add(SCALE_CONSTRType.FromStreamId(s, out bScanEndTag_));
                        if(bScanEndTag_)
                        {
                            s.Scan(15);
                            if(((uint)(*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char)))))-3080252 |
                              *((long*)(s.NamesSpace + (((s.NamesSpaceOffset+2))*sizeof(char))))-21392377407275091L | 
                              *((long*)(s.NamesSpace + (((s.NamesSpaceOffset+6))*sizeof(char))))-22236810925899845L | 
                              *((long*)(s.NamesSpace + (((s.NamesSpaceOffset+10))*sizeof(char))))-23081308872966222L)!=0)
                            {
                                s.NestedExpectationFailed("SCALE-CONSTR");
                            }
                            s.NamesSpaceOffset += 14;
                            if (*((ushort*)(s.NamesSpace + ((s.NamesSpaceOffset)*sizeof(char))))==62)
                            {
                                s.NamesSpaceOffset++;
                            }else s.ExpectedCharacterError();}
                    }
                    else break;
}
                if(objSCALE_CONSTRSType.m_SCALE_CONSTR != null)
                {
                    objSCALE_CONSTRSType.m_SCALE_CONSTR.TrimExcess();
                }
                s.nestedStackLen--;
                s.SkipWhiteToFH();
            }
            else{
                s.SkipWhiteToFH();
            }
            return objSCALE_CONSTRSType;
        }
    }
    public class SECTION_INITIALIZATION_POLICYType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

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

        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Serializes current SECTION_INITIALIZATION_POLICYType object into an XML document
        /// </summary>
        /// <param name="sbXml">Writer to which the XML will be appended.</param>
        /// <param name="sTag">The tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        unsafe internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int nSize =  5 + sTag.Length  +  5 + (m_S==null? 0: m_S.Length*8)  +  6 + (m_SI==null? 0: m_SI.Length*8)  +  5 + (m_T==null? 0: m_T.Length*8)  +  8 + (m_VIEW==null? 0: m_VIEW.Length*8);
            sbXml.Reserve((UInt32)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscapeMarkup(m_S);
                    sbXml.Append('\"');
                }
                if (m_SI != null)
                {
                    sbXml.Append(" SI=\"");
                    sbXml.AppendEscapeMarkup(m_SI);
                    sbXml.Append('\"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscapeMarkup(m_T);
                    sbXml.Append('\"');
                }
                if (m_VIEW != null)
                {
                    sbXml.Append(" VIEW=\"");
                    sbXml.AppendEscapeMarkup(m_VIEW);
                    sbXml.Append('\"');
                }            sbXml.Append('>');
            
                if (m_Value != null)
                {
                    sbXml.AppendEscapeMarkup(m_Value);
                }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Deserializes a XMLStorage Element.
        /// </summary>
        /// <param name="sXml">
        /// The XML string.
        /// </param>
        /// <returns>
        /// Returns reference to an instance of SECTION_INITIALIZATION_POLICYType
        /// </returns>
        static public SECTION_INITIALIZATION_POLICYType FromXml( string sXml)
        {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            using (XmlScanner s = new XmlScanner(sXml, "SECTION-INITIALIZATION-POLICYType", false))
            {
                bool bScanEndTag;
                return FromStreamId(s, out bScanEndTag);
            }
        }
        unsafe static internal SECTION_INITIALIZATION_POLICYType FromStreamId(XmlScanner s, out bool bScanEndTag)
        {
            SECTION_INITIALIZATION_POLICYType objSECTION_INITIALIZATION_POLICYType = new SECTION_INITIALIZATION_POLICYType();
            bool S_rereadSeen = false;
            bool SI_rereadSeen = false;
            bool T_rereadSeen = false;
            bool VIEW_rereadSeen = false;
            
            for(;;)
            {
                s.SkipWhiteToFH();
                
                s.Scan(5);
                const string strS = "S";
s.IdBoundryFH = strS;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997779)
{
    s.NamesSpaceOffset += 2;
    if (S_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strS, s.NamesSpaceText);
    }
    objSECTION_INITIALIZATION_POLICYType.m_S = s.ReadMarkup();
    S_rereadSeen = true;
}
else 
{
    const string strSI = "SI";
s.IdBoundryFH = strSI;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==4784211 &&
      *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+2))*sizeof(char))))==61)
{
    s.NamesSpaceOffset += 3;
    if (SI_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strSI, s.NamesSpaceText);
    }
    objSECTION_INITIALIZATION_POLICYType.m_SI = s.ReadMarkup();
    SI_rereadSeen = true;
}
else 
{
    const string strT = "T";
s.IdBoundryFH = strT;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997780)
{
    s.NamesSpaceOffset += 2;
    if (T_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strT, s.NamesSpaceText);
    }
    objSECTION_INITIALIZATION_POLICYType.m_T = s.ReadMarkup();
    T_rereadSeen = true;
}
else 
{
    const string strVIEW = "VIEW";
s.IdBoundryFH = strVIEW;
if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==86 &&
  (*((long*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))-24488619331354710L | 
  *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+4))*sizeof(char))))-61)==0)
{
    s.NamesSpaceOffset += 5;
    if (VIEW_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strVIEW, s.NamesSpaceText);
    }
    objSECTION_INITIALIZATION_POLICYType.m_VIEW = s.ReadMarkup();
    VIEW_rereadSeen = true;
}
else if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62 ||
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==47 &&
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+1))*sizeof(char))))==62)
{
break;
}
else s.SkipToAttributeList();
}
}
}
}
            s.IdBoundryFH = null;
            
            bScanEndTag = true;
            if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62)
            {
                s.NamesSpaceOffset++;
            }else bScanEndTag = s.ScanEndTag();if(bScanEndTag)
            {
                
                string strValue;
                strValue = s.ReadBinHex();
                objSECTION_INITIALIZATION_POLICYType.m_Value = strValue + s.ReadContentToEndTag();
s.SkipWhiteToFH();

            }
            else{
                s.SkipWhiteToFH();
            }
            return objSECTION_INITIALIZATION_POLICYType;
        }
    }
    public class SECTION_TYPEType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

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

        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Serializes current SECTION_TYPEType object into an XML document
        /// </summary>
        /// <param name="sbXml">Writer to which the XML will be appended.</param>
        /// <param name="sTag">The tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        unsafe internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int nSize =  5 + sTag.Length  +  5 + (m_S==null? 0: m_S.Length*8)  +  6 + (m_SI==null? 0: m_SI.Length*8)  +  5 + (m_T==null? 0: m_T.Length*8)  +  8 + (m_VIEW==null? 0: m_VIEW.Length*8);
            sbXml.Reserve((UInt32)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscapeMarkup(m_S);
                    sbXml.Append('\"');
                }
                if (m_SI != null)
                {
                    sbXml.Append(" SI=\"");
                    sbXml.AppendEscapeMarkup(m_SI);
                    sbXml.Append('\"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscapeMarkup(m_T);
                    sbXml.Append('\"');
                }
                if (m_VIEW != null)
                {
                    sbXml.Append(" VIEW=\"");
                    sbXml.AppendEscapeMarkup(m_VIEW);
                    sbXml.Append('\"');
                }            sbXml.Append('>');
            
                if (m_Value != null)
                {
                    sbXml.AppendEscapeMarkup(m_Value);
                }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Deserializes a XMLStorage Element.
        /// </summary>
        /// <param name="sXml">
        /// The XML string.
        /// </param>
        /// <returns>
        /// Returns reference to an instance of SECTION_TYPEType
        /// </returns>
        static public SECTION_TYPEType FromXml( string sXml)
        {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(valrerex.CodeGenerationKeyFix).TypeHandle);
            using (XmlScanner s = new XmlScanner(sXml, "SECTION-TYPEType", false))
            {
                bool bScanEndTag;
                return FromStreamId(s, out bScanEndTag);
            }
        }
        unsafe static internal SECTION_TYPEType FromStreamId(XmlScanner s, out bool bScanEndTag)
        {
            SECTION_TYPEType objSECTION_TYPEType = new SECTION_TYPEType();
            bool S_rereadSeen = false;
            bool SI_rereadSeen = false;
            bool T_rereadSeen = false;
            bool VIEW_rereadSeen = false;
            
            for(;;)
            {
                s.SkipWhiteToFH();
                
                s.Scan(5);
                const string strS = "S";
s.IdBoundryFH = strS;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997779)
{
    s.NamesSpaceOffset += 2;
    if (S_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strS, s.NamesSpaceText);
    }
    objSECTION_TYPEType.m_S = s.ReadMarkup();
    S_rereadSeen = true;
}
else 
{
    const string strSI = "SI";
s.IdBoundryFH = strSI;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==4784211 &&
      *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+2))*sizeof(char))))==61)
{
    s.NamesSpaceOffset += 3;
    if (SI_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strSI, s.NamesSpaceText);
    }
    objSECTION_TYPEType.m_SI = s.ReadMarkup();
    SI_rereadSeen = true;
}
else 
{
    const string strT = "T";
s.IdBoundryFH = strT;
if (*((uint*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==3997780)
{
    s.NamesSpaceOffset += 2;
    if (T_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strT, s.NamesSpaceText);
    }
    objSECTION_TYPEType.m_T = s.ReadMarkup();
    T_rereadSeen = true;
}
else 
{
    const string strVIEW = "VIEW";
s.IdBoundryFH = strVIEW;
if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==86 &&
  (*((long*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))-24488619331354710L | 
  *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+4))*sizeof(char))))-61)==0)
{
    s.NamesSpaceOffset += 5;
    if (VIEW_rereadSeen)
    {
        throw new XmlScanException(Error.Duplicated_Tag, strVIEW, s.NamesSpaceText);
    }
    objSECTION_TYPEType.m_VIEW = s.ReadMarkup();
    VIEW_rereadSeen = true;
}
else if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62 ||
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==47 &&
         *((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset+1))*sizeof(char))))==62)
{
break;
}
else s.SkipToAttributeList();
}
}
}
}
            s.IdBoundryFH = null;
            
            bScanEndTag = true;
            if (*((ushort*)(s.NamesSpace + (((s.NamesSpaceOffset))*sizeof(char))))==62)
            {
                s.NamesSpaceOffset++;
            }else bScanEndTag = s.ScanEndTag();if(bScanEndTag)
            {
                
                string strValue;
                strValue = s.ReadBinHex();
                objSECTION_TYPEType.m_Value = strValue + s.ReadContentToEndTag();
s.SkipWhiteToFH();

            }
            else{
                s.SkipWhiteToFH();
            }
            return objSECTION_TYPEType;
        }
    }
}
