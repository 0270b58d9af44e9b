using ValreRex.Xml.Dialects.File_BIT_POSITIONType;
using System; using Xml=ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   public class                                    BIT_POSITIONType  

   { 

      protected   string          m_S;

      protected   string          m_SI;

      protected   string          m_T;

      protected   string          m_VIEW;

      protected   string          m_Value;

      public      string          S { get{return m_S;}set{m_S=value;}}

      public      string          SI { get{return m_SI;}set{m_SI=value;}}

      public      string          T { get{return m_T;}set{m_T=value;}}

      public      string          VIEW { get{return m_VIEW;}set{m_VIEW=value;}}

      public      string          Value { get{return m_Value;}set{m_Value=value;}}

      public      void ToXml(Xml::XmlStreamWriter sbXml,string sTag)

      { XmlRuntime.Check(); ToXmlInternal(sbXml,sTag); sbXml.Append('\r','\n'); }

      internal    void ToXmlInternal(Xml::XmlStreamWriter sbXml,string sTag)

      { int iLength=5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+6+(m_SI==null?0:m_SI.Length*8)+5+
(m_T==null?0:m_T.Length*8)+8+(m_VIEW==null?0:m_VIEW.Length*8);sbXml.Ensure((UInt32)iLength);

sbXml.Append('<');


sbXml.Append(sTag);if(m_S!=null){sbXml.Append(" S=\"");
sbXml.AppendFiltered(m_S);sbXml.Append('"');}if(m_SI!=null){sbXml.Append(" SI=\"");sbXml.AppendFiltered(
m_SI);sbXml.Append('"');}if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendFiltered(m_T);sbXml.Append('"');}if(m_VIEW!=null){sbXml.Append(" VIEW=\"");sbXml.AppendFiltered(m_VIEW);sbXml.Append('"');}sbXml.Append('>');if(m_Value!=null)sbXml.AppendFiltered(m_Value);
sbXml.AppendEndTag(sTag);}

      public static BIT_POSITIONType FromXml(string sXml)

      { XmlRuntime.Check();
        using(global::Native.XmlStreamScanner r=new global::Native.XmlStreamScanner(sXml,"BIT-POSITIONType",false))
        {bool wa;return FromXmlInternal(r,out wa);}}

      internal static unsafe BIT_POSITIONType FromXmlInternal(global::Native.XmlStreamScanner ss,out bool bScanEndTag)
      { BIT_POSITIONType bt = new BIT_POSITIONType();
        bool __S=false;bool __SI=false;bool __T=false;bool __VIEW=false;
        for(;;)
        { ss.SkipWhitespace();ss.Ensure(5);
          char* p=(char*)ss.Buffer+ss.Position;
          ss.CurrentAttribute="S";
          if(*(UInt32*)p==3997779u)
          { ss.Position+=2;
            if(__S)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"S",ss.Location);
            bt.m_S=ss.ReadAttributeValue();__S=true;
            continue;}
          ss.CurrentAttribute="SI";
          if(*(UInt32*)p==4784211u&&p[2]=='=')
          { ss.Position+=3;
            if(__SI)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"SI",ss.Location);
            bt.m_SI=ss.ReadAttributeValue();__SI=true;
            continue;}
          ss.CurrentAttribute="T";
          if(*(UInt32*)p==3997780u)
          { ss.Position+=2;
            if(__T)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"T",ss.Location);
            bt.m_T=ss.ReadAttributeValue();__T=true;
            continue;}
          ss.CurrentAttribute="VIEW";
          if(p[0]=='V'&&*(Int64*)p==24488619331354710L&&p[4]=='=')
          { ss.Position+=5;
            if(__VIEW)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"VIEW",ss.Location);
            bt.m_VIEW=ss.ReadAttributeValue();__VIEW=true;
            continue;}
          if(p[0]=='>'||p[0]=='/'&&p[1]=='>')break;
          ss.SkipAttribute();}
        ss.CurrentAttribute=null;bScanEndTag=true;
        char* q=(char*)ss.Buffer+ss.Position;
        if(q[0]=='>'){ss.Position++;}
        else{bScanEndTag=ss.ReadTagClose();}
        if(bScanEndTag){string a=ss.ReadText();bt.m_Value=a+ss.ReadRemainingText();ss.SkipWhitespace();} else ss.SkipWhitespace();
        return bt;}
   }
}
