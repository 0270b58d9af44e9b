using ValreRex.Xml.Dialects.File_BASE_TYPE_REFType;
using System; using Xml=ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   public class                                BASE_TYPE_REFType  

   { 

      protected   string          m_BASE;

      protected   string          m_F_ID_CLASS="BASE-TYPE";

      protected   DEST            m_DEST;

      protected   bool            m_DESTSpecified;

      protected   string          m_ID_REF;

      protected   string          m_S;

      protected   string          m_SI;

      protected   string          m_T;

      protected   string          m_VIEW;

      protected   string          m_Value;

      public      string          BASE { get{return m_BASE;}set{m_BASE=value;}}

      public      DEST            DEST { get{return m_DEST;}set{m_DEST=value;m_DESTSpecified=true;}}

      public      bool            DESTSpecified { get{return m_DESTSpecified;}set{m_DESTSpecified=value;}}

      public      string          F_ID_CLASS { get{return m_F_ID_CLASS;}set{m_F_ID_CLASS=value;}}

      public      string          ID_REF { get{return m_ID_REF;}set{m_ID_REF=value;}}

      public      string          S { get{return m_S;}set{m_S=value;}}

      public      string          SI { get{return m_SI;}set{m_SI=value;}}

      public      string          T { get{return m_T;}set{m_T=value;}}

      public      string          VIEW { get{return m_VIEW;}set{m_VIEW=value;}}

      public      string          Value { get{return m_Value;}set{m_Value=value;}}

      public      void ToXml(Xml::XmlStreamWriter sbXml,string sTag)

      { XmlRuntime.Check(); ToXmlInternal(sbXml,sTag); sbXml.Append('\r','\n'); }

      internal    void ToXmlInternal(Xml::XmlStreamWriter sbXml,string sTag)

      { int iLength=5+sTag.Length+8+(m_BASE==null?0:m_BASE.Length*8)+8+12+14+(m_F_ID_CLASS==null?0:m_F_ID_CLASS.Length*8)+10+(m_ID_REF==null?0:m_ID_REF.Length*8)+5+(m_S==null?0:m_S.Length*8)+6+(m_SI==null?0:m_SI.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_VIEW==null?0:m_VIEW.Length*8);
        sbXml.Ensure((UInt32)iLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        if(m_BASE!=null){sbXml.Append(" BASE=\"");sbXml.AppendFiltered(m_BASE);sbXml.Append('"');}
        if(m_DESTSpecified)
        {sbXml.Append(" DEST=\"");
         if((int)m_DEST<1)sbXml.AppendRaw(EnumNames.DEST[(int)m_DEST]);
         sbXml.Append('"');}
        if(m_F_ID_CLASS!=null){sbXml.Append(" F-ID-CLASS=\"");sbXml.AppendFiltered(m_F_ID_CLASS);sbXml.Append('"');}
        if(m_ID_REF!=null){sbXml.Append(" ID-REF=\"");sbXml.AppendFiltered(m_ID_REF);sbXml.Append('"');}
        if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendFiltered(m_S);sbXml.Append('"');}
        if(m_SI!=null){sbXml.Append(" SI=\"");sbXml.AppendFiltered(m_SI);sbXml.Append('"');}
        if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendFiltered(m_T);sbXml.Append('"');}
        if(m_VIEW!=null){sbXml.Append(" VIEW=\"");sbXml.AppendFiltered(m_VIEW);sbXml.Append('"');}
        sbXml.Append('>');
        if(m_Value!=null)sbXml.AppendFiltered(m_Value);
        sbXml.AppendEndTag(sTag);}

      public static BASE_TYPE_REFType FromXml(string sXml)

      { XmlRuntime.Check();
        using(global::Native.XmlStreamScanner r=new global::Native.XmlStreamScanner(sXml,"BASE-TYPE-REFType",false))
        {bool wa;return FromXmlInternal(r,out wa);}}

      internal static unsafe BASE_TYPE_REFType FromXmlInternal(global::Native.XmlStreamScanner ss,out bool bScanEndTag)
      { BASE_TYPE_REFType bt = new BASE_TYPE_REFType();
        bool __BASE=false;bool __DEST=false;bool __F_ID_CLASS=false;bool __ID_REF=false;bool __S=false;bool __SI=false;bool __T=false;bool __VIEW=false;
        for(;;)
        { ss.SkipWhitespace();ss.Ensure(11);
          char* p=(char*)ss.Buffer+ss.Position;
          ss.CurrentAttribute="BASE";
          if(p[0]=='B'&&*(Int64*)p==19422129879580738L&&p[4]=='=')
          { ss.Position+=5;
            if(__BASE)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"BASE",ss.Location);
            bt.m_BASE=ss.ReadAttributeValue();__BASE=true;
            continue;}
          ss.CurrentAttribute="DEST";
          if(p[0]=='D'&&*(Int64*)p==23644254530502724L&&p[4]=='=')
          { ss.Position+=5;
            if(__DEST)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"DEST",ss.Location);
            bt.m_DEST=(DEST)ss.ReadEnumValue(EnumNames.DEST);bt.m_DESTSpecified=true;__DEST=true;
            continue;}
          ss.CurrentAttribute="F-ID-CLASS";
          if(p[0]=='F'&&*(Int64*)p==19140611951886406L&&*(Int64*)(p+4)==18296199908098093L&&*(UInt32*)(p+8)==5439571u&&p[10]=='=')
          { ss.Position+=11;
            if(__F_ID_CLASS)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"F-ID-CLASS",ss.Location);
            bt.m_F_ID_CLASS=ss.ReadAttributeValue();__F_ID_CLASS=true;
            continue;}
          ss.CurrentAttribute="ID-REF";
          if(p[0]=='I'&&*(Int64*)p==23081141368258633L&&*(UInt32*)(p+4)==4587589u&&p[6]=='=')
          { ss.Position+=7;
            if(__ID_REF)throw new Xml::XmlScanException(Xml::Error.DuplicateAttribute,"ID-REF",ss.Location);
            bt.m_ID_REF=ss.ReadAttributeValue();__ID_REF=true;
            continue;}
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
        if(q[0]=='>'){ss.Position++;}else{bScanEndTag=ss.ReadTagClose();}
        if(bScanEndTag){string a=ss.ReadText();bt.m_Value=a+ss.ReadRemainingText();ss.SkipWhitespace();} else ss.SkipWhitespace();
        return bt;}
   }
}
