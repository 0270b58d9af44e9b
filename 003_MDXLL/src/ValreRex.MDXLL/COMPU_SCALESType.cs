using ValreRex.Xml.Dialects.File_COMPU_SCALESType;
using System;

namespace ValreRex.MDXLL
{
    /// <summary>
    /// MDX XML group COMPU-SCALESType class implementation
    /// </summary>
    public class COMPU_SCALESType
    {
        /// <summary>
        /// MDX XML attribute S
        /// </summary>
        public string S { get => m_S; set => m_S = value; }
        /// <summary>
        /// MDX XML attribute SI
        /// </summary>
        public string SI { get => m_SI; set => m_SI = value; }
        /// <summary>
        /// MDX XML attribute T
        /// </summary>
        public string T { get => m_T; set => m_T = value; }
        /// <summary>
        /// MDX XML attribute VIEW
        /// </summary>
        public string VIEW { get => m_VIEW; set => m_VIEW = value; }
        /// <summary>
        /// MDX XML tag COMPU-SCALE
        /// </summary>
        public System.Collections.Generic.List<ValreRex.MDXLL.COMPU_SCALEType> COMPU_SCALE { get => m_COMPU_SCALE; set => m_COMPU_SCALE = value; }
        /// <summary>
        /// Called by the framework to store this instance into a XML string
        /// </summary>
        /// <param name="sbXml">Target XML stream</param>
        /// <param name="sTag">XML tag of this instance</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
             sbXml.ThrowIfNull<ValreRex.Xml.Helper.XmlStreamWriter>("sbXml");
            _ToXml(sbXml,sTag);
            sbXml.WriteString4("\r\n");
        }
        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int len_38_=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+6+(m_SI!=null?m_SI.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_VIEW!=null?m_VIEW.Length*8:0);
            sbXml.Prepare(((uint)len_38_));
            sbXml.WriteChar_No_Grow('<');
            sbXml.WriteString_No_Grow(sTag);
            
            if(m_S!=null)
            {
                sbXml.WriteString_No_Grow(" S=\"");
                sbXml.WriteStringEscape_No_Grow(m_S);
                sbXml.WriteChar_No_Grow('"');
            }
            if(m_SI!=null)
            {
                sbXml.WriteString_No_Grow(" SI=\"");
                sbXml.WriteStringEscape_No_Grow(m_SI);
                sbXml.WriteChar_No_Grow('"');
            }
            if(m_T!=null)
            {
                sbXml.WriteString_No_Grow(" T=\"");
                sbXml.WriteStringEscape_No_Grow(m_T);
                sbXml.WriteChar_No_Grow('"');
            }
            if(m_VIEW!=null)
            {
                sbXml.WriteString_No_Grow(" VIEW=\"");
                sbXml.WriteStringEscape_No_Grow(m_VIEW);
                sbXml.WriteChar_No_Grow('"');
            }
            sbXml.WriteChars_No_Grow(3,'>','\r','\n');
            if(m_COMPU_SCALE!=null)
                foreach(var arrRec1 in m_COMPU_SCALE)
                    if(arrRec1!=null)
                        arrRec1.ToXml(sbXml,"COMPU-SCALE");
            sbXml.WriteStringCombine(2,"</",sTag,4,">\r\n");
        }
        /// <summary>
        /// Called by the framework to retrieve a new instance from a XML string
        /// </summary>
        /// <param name="sXml">Source XML string</param>
        /// <returns>Result instance</returns>
        public static ValreRex.MDXLL.COMPU_SCALESType FromXml(string sXml)
        {
            if(sXml==null)
                throw new System.ArgumentNullException("sXml");
            using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"COMPU-SCALESType",false))
            {
                bool bScanEndTag;
                return _FromXml(s,out bScanEndTag);
            }
        }
        unsafe internal static ValreRex.MDXLL.COMPU_SCALESType _FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            ValreRex.MDXLL.COMPU_SCALESType instance=new ValreRex.MDXLL.COMPU_SCALESType();
            bool S_same=false;
            bool SI_same=false;
            bool T_same=false;
            bool VIEW_same=false;
            
            while(true)
            {
                s.SkipWhiteSpace();
                s.Prepare(5);
                
                s.Dbg="S";
                if(*((uint*)((ushort*)s.At+s.Ofs))== 3997779u)
                {
                    s.Ofs+=2;
                    if(S_same)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated,"S",s.Row);
                    instance.m_S=s.ScanAttribute();
                    S_same=true;
                    continue;
                }
                
                s.Dbg="SI";
                if(*((uint*)((ushort*)s.At+s.Ofs))== 4784211u&&*((ushort*)((ushort*)s.At+s.Ofs)+2)== 61)
                {
                    s.Ofs+=3;
                    if(SI_same)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated,"SI",s.Row);
                    instance.m_SI=s.ScanAttribute();
                    SI_same=true;
                    continue;
                }
                
                s.Dbg="T";
                if(*((uint*)((ushort*)s.At+s.Ofs))== 3997780u)
                {
                    s.Ofs+=2;
                    if(T_same)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated,"T",s.Row);
                    instance.m_T=s.ScanAttribute();
                    T_same=true;
                    continue;
                }
                
                s.Dbg="VIEW";
                if(*((ushort*)((ushort*)s.At+s.Ofs))== 86&&((*((long*)((ushort*)s.At+s.Ofs))-24488619331354710L)|(*((ushort*)((ushort*)s.At+s.Ofs)+4)- 61u))==0)
                {
                    s.Ofs+=5;
                    if(VIEW_same)
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated,"VIEW",s.Row);
                    instance.m_VIEW=s.ScanAttribute();
                    VIEW_same=true;
                    continue;
                }
                if(*((ushort*)((ushort*)s.At+s.Ofs))== 62||(*((ushort*)((ushort*)s.At+s.Ofs))== 47&&*((ushort*)((ushort*)s.At+s.Ofs)+1)== 62))
                    break;
                s.SkipUnknownAttribute();
            }
            s.Dbg=null;
            bScanEndTag=true;
            
            if(*((ushort*)((ushort*)s.At+s.Ofs))== 62)
            {
                s.Ofs++;
            }
            else
                bScanEndTag=s.ScanStartTagEnd2();
            if(bScanEndTag)
            {
                s.Pos++;
                s.Tag[s.Pos]="COMPU-SCALE";
                while(true)
                {
                    s.SkipWhiteSpace();
                    s.Prepare(13);
                    if(*((ushort*)((ushort*)s.At+s.Ofs))!= 60||*((ushort*)((ushort*)s.At+s.Ofs)+1)!= 67||((*((long*)((ushort*)s.At+s.Ofs+1))-22518328854511683L)|(*((long*)((ushort*)s.At+s.Ofs+5))-18859179924848725L)|(*((uint*)((ushort*)s.At+s.Ofs+9))- 4980801u)|(*((ushort*)((ushort*)s.At+s.Ofs+11))- 69u))!=0||!s.GetSub(12))
                        break;
                    s.Ofs+=12;
                    if(instance.m_COMPU_SCALE==null)
                        instance.m_COMPU_SCALE=new System.Collections.Generic.List<ValreRex.MDXLL.COMPU_SCALEType>();
                    bool arrRec8_bScanEndTag;
                        
                    instance.m_COMPU_SCALE.Add(ValreRex.MDXLL.COMPU_SCALEType._FromXml(s,out arrRec8_bScanEndTag));
                    if(arrRec8_bScanEndTag)
                    {
                        s.Prepare(14);
                        if(((*((uint*)((ushort*)s.At+s.Ofs))- 3080252u)|(*((long*)((ushort*)s.At+s.Ofs+2))-22518328854511683L)|(*((long*)((ushort*)s.At+s.Ofs+6))-18859179924848725L)|(*((uint*)((ushort*)s.At+s.Ofs+10))- 4980801u)|(*((ushort*)((ushort*)s.At+s.Ofs+12))- 69u))!=0)
                            s.UnexpectedEndTag("COMPU-SCALE");
                        s.Ofs+=13;
                        if(*((ushort*)((ushort*)s.At+s.Ofs))== 62)
                            ++s.Ofs;
                        else
                            s.ScanGreaterSignError();
                    }
                }
                if(instance.m_COMPU_SCALE!=null)
                    instance.m_COMPU_SCALE.TrimExcess();
                s.Pos--;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            
            
            
            return instance;
        }
        public COMPU_SCALESType()
        {
        }

        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected System.Collections.Generic.List<ValreRex.MDXLL.COMPU_SCALEType> m_COMPU_SCALE;
    }
}
