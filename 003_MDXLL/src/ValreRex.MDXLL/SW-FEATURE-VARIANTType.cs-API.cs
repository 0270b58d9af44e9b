using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANTType_cs_API;
using System;
using System.Text;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    
    /// <summary>
    /// API part of class
    /// </summary>
    public unsafe class SW_FEATURE_VARIANTType {
        /// <summary>Value of data element F-ID-CLASS</summary><value>may not be null</value>
        public String F_ID_CLASS
        {
            get
            {
                return m_F_ID_CLASS;
            }
            set
            {
                m_F_ID_CLASS=value;
            }
        }
        /// <summary>Value of attribute ID</summary>
        public String ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID=value;
            }
        }
        /// <summary>Value of attribute S</summary>
        public String S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S=value;
            }
        }
        /// <summary>Value of attribute SI</summary>
        public String SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI=value;
            }
        }
        /// <summary>Value of attribute T</summary>
        public String T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T=value;
            }
        }
        /// <summary>Value of attribute VIEW</summary>
        public String VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW=value;
            }
        }
        /// <summary>Value of data element SHORT-NAME</summary>
        public SHORT_NAMEType SHORT_NAME
        {
            get
            {
                return m_SHORT_NAME;
            }
            set
            {
                m_SHORT_NAME=value;
            }
        }
        /// <summary>Value of data element LONG-NAME</summary>
        public LONG_NAMEType LONG_NAME
        {
            get
            {
                return m_LONG_NAME;
            }
            set
            {
                m_LONG_NAME=value;
            }
        }
        /// <summary>Value of data element DESC</summary>
        public DESCType DESC
        {
            get
            {
                return m_DESC;
            }
            set
            {
                m_DESC=value;
            }
        }
        /// <summary>Value of data element CATEGORY</summary>
        public CATEGORYType CATEGORY
        {
            get
            {
                return m_CATEGORY;
            }
            set
            {
                m_CATEGORY=value;
            }
        }
        /// <summary>Value of data element ADMIN-DATA</summary>
        public ADMIN_DATAType ADMIN_DATA
        {
            get
            {
                return m_ADMIN_DATA;
            }
            set
            {
                m_ADMIN_DATA=value;
            }
        }
        /// <summary>
        /// Converts the given class object to an XML string
        /// representation using the given tag.
        /// </summary>
        /// <param name="sbXml">StringBuilder to append the XML representation to.</param>
        /// <param name="sTag">Element tag to be used for the XML representation.</param>
        public void ToXml(XmlStreamWriter sbXml, String sTag) {
            ValreRex.Xml.Helper.GeneratedCodeException.Require();
            ToXml2(sbXml,sTag);
            sbXml.Append("\r\n");
        } //method
        /// <summary>
        /// Converts this structure object to an XML string
        /// representation using the given tag.
        /// </summary>
        /// <param name="sbXml">StringBuilder to append the XML representation to.</param>
        /// <param name="sTag">Element tag to be used in the generated xml tag</param>
        internal void ToXml2(XmlStreamWriter sbXml, String sTag) {
            Int32 iCap=5+sTag.Length+14+(m_F_ID_CLASS==null ? 0 : 8*m_F_ID_CLASS.Length) +6+(m_ID==null ? 0 : 8*m_ID.Length) +5+(m_S==null ? 0 : 8*m_S.Length) +6+(m_SI==null ? 0 : 8*m_SI.Length) +5+(m_T==null ? 0 : 8*m_T.Length) +8+(m_VIEW==null ? 0 : 8*m_VIEW.Length) ;
            sbXml.Ensure((UInt32)(iCap));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if(m_F_ID_CLASS!=null) {
                sbXml.Append(" F-ID-CLASS=\"");
                sbXml.Append(m_F_ID_CLASS);
                sbXml.Append('"');
            }
            if(m_ID!=null) {
                sbXml.Append(" ID=\"");
                sbXml.Append(m_ID);
                sbXml.Append('"');
            }
            if(m_S!=null) {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if(m_SI!=null) {
                sbXml.Append(" SI=\"");
                sbXml.Append(m_SI);
                sbXml.Append('"');
            }
            if(m_T!=null) {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if(m_VIEW!=null) {
                sbXml.Append(" VIEW=\"");
                sbXml.Append(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            // write data-element SHORT_NAME
            if(m_SHORT_NAME!=null) {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME");
            }
            // write data-element LONG_NAME
            if(m_LONG_NAME!=null) {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME");
            }
            // write data-element DESC
            if(m_DESC!=null) {
                m_DESC.ToXml(sbXml,"DESC");
            }
            // write data-element CATEGORY
            if(m_CATEGORY!=null) {
                m_CATEGORY.ToXml(sbXml,"CATEGORY");
            }
            // write data-element ADMIN_DATA
            if(m_ADMIN_DATA!=null) {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA");
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        } //method
        /// <summary>
        /// Creates a structure object from the given XML string representation.
        /// </summary>
        public static SW_FEATURE_VARIANTType FromXml(String sXml)
        {
            ValreRex.Xml.Helper.GeneratedCodeException.Require();
            using(XmlScanner s=new XmlScanner(sXml,"SW-FEATURE-VARIANTType",false)) {
                Boolean dummy_bScanEndTag;
                return FromXml2(s,out dummy_bScanEndTag);
            };
        } //method
        /// <summary>
        /// Creates a structure object from the given XML string representation by using the given XmlScanner. The XmlScanner must point to the root element of the structure. 
        /// </summary>
        /// <param name="s">XmlScanner to use for reading the XML.</param>
        internal static SW_FEATURE_VARIANTType FromXml2(XmlScanner s,out Boolean bScanEndTag)
        {
            SW_FEATURE_VARIANTType result=new SW_FEATURE_VARIANTType();
            Boolean bScanAttr=true;
            Boolean bFound_F_ID_CLASS=false;
            Boolean bFound_ID=false;
            Boolean bFound_S=false;
            Boolean bFound_SI=false;
            Boolean bFound_T=false;
            Boolean bFound_VIEW=false;
            while(true) {
                s.__ScanFWhiteSpace();
                s.__Ensure(11);
                s.sScanData="F-ID-CLASS";
                if(s.buf[s.iReadPos]==((int)'F') && s.buf[s.iReadPos+1]==((int)'-') && s.buf[s.iReadPos+2]==((int)'I') && s.buf[s.iReadPos+3]==((int)'D') && s.buf[s.iReadPos+4]==((int)'-') && s.buf[s.iReadPos+5]==((int)'C') && s.buf[s.iReadPos+6]==((int)'L') && s.buf[s.iReadPos+7]==((int)'A') && s.buf[s.iReadPos+8]==((int)'S') && s.buf[s.iReadPos+9]==((int)'S') && s.buf[s.iReadPos+10]==((int)'=')) {
                    s.iReadPos+=11;
                if(bFound_F_ID_CLASS) {
                    throw new XmlScanException(Error.MultipleAttribute,"F-ID-CLASS",s.iReadPos);
                }
                result.m_F_ID_CLASS=s.ScanQuotedString();
                bFound_F_ID_CLASS=true;
                } else {
                    s.sScanData="ID";
                    if(s.buf[s.iReadPos]==((int)'I') && s.buf[s.iReadPos+1]==((int)'D') && s.buf[s.iReadPos+2]==((int)'=')) {
                        s.iReadPos+=3;
                    if(bFound_ID) {
                        throw new XmlScanException(Error.MultipleAttribute,"ID",s.iReadPos);
                    }
                    result.m_ID=s.ScanQuotedString();
                    bFound_ID=true;
                    } else {
                        s.sScanData="S";
                        if(s.buf[s.iReadPos]==((int)'S') && s.buf[s.iReadPos+1]==((int)'=')) {
                            s.iReadPos+=2;
                        if(bFound_S) {
                            throw new XmlScanException(Error.MultipleAttribute,"S",s.iReadPos);
                        }
                        result.m_S=s.ScanQuotedString();
                        bFound_S=true;
                        } else {
                            s.sScanData="SI";
                            if(s.buf[s.iReadPos]==((int)'S') && s.buf[s.iReadPos+1]==((int)'I') && s.buf[s.iReadPos+2]==((int)'=')) {
                                s.iReadPos+=3;
                            if(bFound_SI) {
                                throw new XmlScanException(Error.MultipleAttribute,"SI",s.iReadPos);
                            }
                            result.m_SI=s.ScanQuotedString();
                            bFound_SI=true;
                            } else {
                                s.sScanData="T";
                                if(s.buf[s.iReadPos]==((int)'T') && s.buf[s.iReadPos+1]==((int)'=')) {
                                    s.iReadPos+=2;
                                if(bFound_T) {
                                    throw new XmlScanException(Error.MultipleAttribute,"T",s.iReadPos);
                                }
                                result.m_T=s.ScanQuotedString();
                                bFound_T=true;
                                } else {
                                    s.sScanData="VIEW";
                                    if(s.buf[s.iReadPos]==((int)'V') && s.buf[s.iReadPos+1]==((int)'I') && s.buf[s.iReadPos+2]==((int)'E') && s.buf[s.iReadPos+3]==((int)'W') && s.buf[s.iReadPos+4]==((int)'=')) {
                                        s.iReadPos+=5;
                                    if(bFound_VIEW) {
                                        throw new XmlScanException(Error.MultipleAttribute,"VIEW",s.iReadPos);
                                    }
                                    result.m_VIEW=s.ScanQuotedString();
                                    bFound_VIEW=true;
                                    } else {
                                        if(s.buf[s.iReadPos]==((int)'>') || s.buf[s.iReadPos]==((int)'/') && s.buf[s.iReadPos+1]==((int)'>')) {
                                            break;
                                        }
                                        s.ScanNextAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            } //while
            s.sScanData=null;
            // scan '>' or "/>"
            bScanEndTag=true;
            if(s.buf[s.iReadPos]==((int)'>')) {
                s.iReadPos++;
            } else {
                bScanEndTag=s.ScanString("/>");
            }
            if(bScanEndTag) {
                s.__ScanFWhiteSpace();
                s.iTagDepth++;
                s.sTags[s.iTagDepth]="SHORT-NAME";
                s.__Ensure(12);
                
            if(s.buf[s.iReadPos]==((int)'<') && s.buf[s.iReadPos+1]==((int)'S') && s.buf[s.iReadPos+2]==((int)'H') && s.buf[s.iReadPos+3]==((int)'O') && s.buf[s.iReadPos+4]==((int)'R') && s.buf[s.iReadPos+5]==((int)'T') && s.buf[s.iReadPos+6]==((int)'-') && s.buf[s.iReadPos+7]==((int)'N') && s.buf[s.iReadPos+8]==((int)'A') && s.buf[s.iReadPos+9]==((int)'M') && s.buf[s.iReadPos+10]==((int)'E') && s.NoWhiteSpace(11)) {
                    s.iReadPos+=11;
                    Boolean result_bEndTagScanned__;
                    result.m_SHORT_NAME=SHORT_NAMEType.FromXml2(s,out result_bEndTagScanned__);
                if(result_bEndTagScanned__) {
                s.__Ensure(13);
                if(s.buf[s.iReadPos]!=((int)'<') || s.buf[s.iReadPos+1]!=((int)'/') || s.buf[s.iReadPos+2]!=((int)'S') || s.buf[s.iReadPos+3]!=((int)'H') || s.buf[s.iReadPos+4]!=((int)'O') || s.buf[s.iReadPos+5]!=((int)'R') || s.buf[s.iReadPos+6]!=((int)'T') || s.buf[s.iReadPos+7]!=((int)'-') || s.buf[s.iReadPos+8]!=((int)'N') || s.buf[s.iReadPos+9]!=((int)'A') || s.buf[s.iReadPos+10]!=((int)'M') || s.buf[s.iReadPos+11]!=((int)'E')) {
                    s.ScanEndTagStart("SHORT-NAME");
                }
                s.iReadPos+=12;
                if(s.buf[s.iReadPos]==((int)'>')) {
                    s.iReadPos++;
                } else {
                    s.ScanEndTag();
                }
                }
                }
                else {
                    throw new XmlScanException(Error.RequiredElementMissing,"SHORT-NAME",s.iReadPos);
                }
                s.iTagDepth--;
                s.__ScanFWhiteSpace();
                s.iTagDepth++;
                s.sTags[s.iTagDepth]="LONG-NAME";
                s.__Ensure(11);
                
            if(s.buf[s.iReadPos]==((int)'<') && s.buf[s.iReadPos+1]==((int)'L') && s.buf[s.iReadPos+2]==((int)'O') && s.buf[s.iReadPos+3]==((int)'N') && s.buf[s.iReadPos+4]==((int)'G') && s.buf[s.iReadPos+5]==((int)'-') && s.buf[s.iReadPos+6]==((int)'N') && s.buf[s.iReadPos+7]==((int)'A') && s.buf[s.iReadPos+8]==((int)'M') && s.buf[s.iReadPos+9]==((int)'E') && s.NoWhiteSpace(10)) {
                    s.iReadPos+=10;
                    Boolean result_bEndTagScanned__;
                    result.m_LONG_NAME=LONG_NAMEType.FromXml2(s,out result_bEndTagScanned__);
                if(result_bEndTagScanned__) {
                s.__Ensure(12);
                if(s.buf[s.iReadPos]!=((int)'<') || s.buf[s.iReadPos+1]!=((int)'/') || s.buf[s.iReadPos+2]!=((int)'L') || s.buf[s.iReadPos+3]!=((int)'O') || s.buf[s.iReadPos+4]!=((int)'N') || s.buf[s.iReadPos+5]!=((int)'G') || s.buf[s.iReadPos+6]!=((int)'-') || s.buf[s.iReadPos+7]!=((int)'N') || s.buf[s.iReadPos+8]!=((int)'A') || s.buf[s.iReadPos+9]!=((int)'M') || s.buf[s.iReadPos+10]!=((int)'E')) {
                    s.ScanEndTagStart("LONG-NAME");
                }
                s.iReadPos+=11;
                if(s.buf[s.iReadPos]==((int)'>')) {
                    s.iReadPos++;
                } else {
                    s.ScanEndTag();
                }
                }
                }
                s.iTagDepth--;
                s.__ScanFWhiteSpace();
                s.iTagDepth++;
                s.sTags[s.iTagDepth]="DESC";
                s.__Ensure(6);
                
            if(s.buf[s.iReadPos]==((int)'<') && s.buf[s.iReadPos+1]==((int)'D') && s.buf[s.iReadPos+2]==((int)'E') && s.buf[s.iReadPos+3]==((int)'S') && s.buf[s.iReadPos+4]==((int)'C') && s.NoWhiteSpace(5)) {
                    s.iReadPos+=5;
                    Boolean result_bEndTagScanned__;
                    result.m_DESC=DESCType.FromXml2(s,out result_bEndTagScanned__);
                if(result_bEndTagScanned__) {
                s.__Ensure(7);
                if(s.buf[s.iReadPos]!=((int)'<') || s.buf[s.iReadPos+1]!=((int)'/') || s.buf[s.iReadPos+2]!=((int)'D') || s.buf[s.iReadPos+3]!=((int)'E') || s.buf[s.iReadPos+4]!=((int)'S') || s.buf[s.iReadPos+5]!=((int)'C')) {
                    s.ScanEndTagStart("DESC");
                }
                s.iReadPos+=6;
                if(s.buf[s.iReadPos]==((int)'>')) {
                    s.iReadPos++;
                } else {
                    s.ScanEndTag();
                }
                }
                }
                s.iTagDepth--;
                s.__ScanFWhiteSpace();
                s.iTagDepth++;
                s.sTags[s.iTagDepth]="CATEGORY";
                s.__Ensure(10);
                
            if(s.buf[s.iReadPos]==((int)'<') && s.buf[s.iReadPos+1]==((int)'C') && s.buf[s.iReadPos+2]==((int)'A') && s.buf[s.iReadPos+3]==((int)'T') && s.buf[s.iReadPos+4]==((int)'E') && s.buf[s.iReadPos+5]==((int)'G') && s.buf[s.iReadPos+6]==((int)'O') && s.buf[s.iReadPos+7]==((int)'R') && s.buf[s.iReadPos+8]==((int)'Y') && s.NoWhiteSpace(9)) {
                    s.iReadPos+=9;
                    Boolean result_bEndTagScanned__;
                    result.m_CATEGORY=CATEGORYType.FromXml2(s,out result_bEndTagScanned__);
                if(result_bEndTagScanned__) {
                s.__Ensure(11);
                if(s.buf[s.iReadPos]!=((int)'<') || s.buf[s.iReadPos+1]!=((int)'/') || s.buf[s.iReadPos+2]!=((int)'C') || s.buf[s.iReadPos+3]!=((int)'A') || s.buf[s.iReadPos+4]!=((int)'T') || s.buf[s.iReadPos+5]!=((int)'E') || s.buf[s.iReadPos+6]!=((int)'G') || s.buf[s.iReadPos+7]!=((int)'O') || s.buf[s.iReadPos+8]!=((int)'R') || s.buf[s.iReadPos+9]!=((int)'Y')) {
                    s.ScanEndTagStart("CATEGORY");
                }
                s.iReadPos+=10;
                if(s.buf[s.iReadPos]==((int)'>')) {
                    s.iReadPos++;
                } else {
                    s.ScanEndTag();
                }
                }
                }
                s.iTagDepth--;
                s.__ScanFWhiteSpace();
                s.iTagDepth++;
                s.sTags[s.iTagDepth]="ADMIN-DATA";
                s.__Ensure(12);
                
            if(s.buf[s.iReadPos]==((int)'<') && s.buf[s.iReadPos+1]==((int)'A') && s.buf[s.iReadPos+2]==((int)'D') && s.buf[s.iReadPos+3]==((int)'M') && s.buf[s.iReadPos+4]==((int)'I') && s.buf[s.iReadPos+5]==((int)'N') && s.buf[s.iReadPos+6]==((int)'-') && s.buf[s.iReadPos+7]==((int)'D') && s.buf[s.iReadPos+8]==((int)'A') && s.buf[s.iReadPos+9]==((int)'T') && s.buf[s.iReadPos+10]==((int)'A') && s.NoWhiteSpace(11)) {
                    s.iReadPos+=11;
                    Boolean result_bEndTagScanned__;
                    result.m_ADMIN_DATA=ADMIN_DATAType.FromXml2(s,out result_bEndTagScanned__);
                if(result_bEndTagScanned__) {
                s.__Ensure(13);
                if(s.buf[s.iReadPos]!=((int)'<') || s.buf[s.iReadPos+1]!=((int)'/') || s.buf[s.iReadPos+2]!=((int)'A') || s.buf[s.iReadPos+3]!=((int)'D') || s.buf[s.iReadPos+4]!=((int)'M') || s.buf[s.iReadPos+5]!=((int)'I') || s.buf[s.iReadPos+6]!=((int)'N') || s.buf[s.iReadPos+7]!=((int)'-') || s.buf[s.iReadPos+8]!=((int)'D') || s.buf[s.iReadPos+9]!=((int)'A') || s.buf[s.iReadPos+10]!=((int)'T') || s.buf[s.iReadPos+11]!=((int)'A')) {
                    s.ScanEndTagStart("ADMIN-DATA");
                }
                s.iReadPos+=12;
                if(s.buf[s.iReadPos]==((int)'>')) {
                    s.iReadPos++;
                } else {
                    s.ScanEndTag();
                }
                }
                }
                s.iTagDepth--;
                s.__ScanFWhiteSpace();
            } else {
                s.__ScanFWhiteSpace();
            }
            return result;
        } //method
        /// <summary>Value of data element F_ID_CLASS</summary><value>may not be null</value>
        protected String m_F_ID_CLASS="SW-FEATURE-VARIANT";
        /// <summary>Value of attribute ID</summary>
        protected String m_ID;
        /// <summary>Value of attribute S</summary>
        protected String m_S;
        /// <summary>Value of attribute SI</summary>
        protected String m_SI;
        /// <summary>Value of attribute T</summary>
        protected String m_T;
        /// <summary>Value of attribute VIEW</summary>
        protected String m_VIEW;
        /// <summary>Value of data element SHORT_NAME</summary>
        protected SHORT_NAMEType m_SHORT_NAME;
        /// <summary>Value of data element LONG_NAME</summary>
        protected LONG_NAMEType m_LONG_NAME;
        /// <summary>Value of data element DESC</summary>
        protected DESCType m_DESC;
        /// <summary>Value of data element CATEGORY</summary>
        protected CATEGORYType m_CATEGORY;
        /// <summary>Value of data element ADMIN_DATA</summary>
        protected ADMIN_DATAType m_ADMIN_DATA;
    }//class
}
