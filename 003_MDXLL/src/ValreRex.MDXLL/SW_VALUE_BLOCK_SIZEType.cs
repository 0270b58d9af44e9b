using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VALUE_BLOCK_SIZEType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  // SW_VALUE_BLOCK_SIZEType
  public class SW_VALUE_BLOCK_SIZEType {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected List<object> m_Choice;
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    public List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ModuleGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.Append((char)13, (char)10);
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Estimate total length of XML data (values).
      int lXmlLength = (5 + sTag.Length) + 
        (5 + (m_S != null ? m_S.Length * 8 : 0)) + 
        (6 + (m_SI != null ? m_SI.Length * 8 : 0)) + 
        (5 + (m_T != null ? m_T.Length * 8 : 0)) + 
        (8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0));
      sbXml.Reserve((uint)lXmlLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if(m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if(m_SI != null) {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append('"');
      }
      if(m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if(m_VIEW != null) {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if(m_Choice != null)
      {
        foreach (object oItem in m_Choice)
        {
          SYSC_STRING_REFType oSYSC_STRING_REFType = oItem as SYSC_STRING_REFType;
          if (oSYSC_STRING_REFType != null)
          {
            oSYSC_STRING_REFType.WriteXml(sbXml, "SYSC-STRING-REF");
            continue;
          }
          SYSC_REFType oSYSC_REFType = oItem as SYSC_REFType;
          if (oSYSC_REFType != null)
          {
            oSYSC_REFType.WriteXml(sbXml, "SYSC-REF");
            continue;
          }
          XString oXString = oItem as XString;
          if (oXString != null)
          {
            sbXml.AppendEscaped(oXString);
            continue;
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static SW_VALUE_BLOCK_SIZEType FromXml(string sXml)
    {
      ModuleGuard.Check();
      using (XmlScanner oXmlScanner = new XmlScanner(sXml, "SW-VALUE-BLOCK-SIZEType", false)) {
        bool bScanEndTag = false;
        return ReadXml(oXmlScanner, out bScanEndTag);
      }
    }
    internal static SW_VALUE_BLOCK_SIZEType ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      SW_VALUE_BLOCK_SIZEType oObject = new SW_VALUE_BLOCK_SIZEType();
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;
      for (; ; )
      {
        s.SkipWhitespace();
        unsafe
        {
          s.Reserve(5);
          //    S
          s.CurrentAttribute = "S";
          if (*(uint*)(s.Buffer + s.Position) == 3997779u)
          {
            s.Position += 2;
            if (bS)
            {
              throw new XmlScanException(Error.McsDupProperty, "S", s.Location);
            }
            oObject.m_S = s.ReadAttributeValue();
            bS = true;
            continue;
          }
          //    SI
          s.CurrentAttribute = "SI";
          if (*(uint*)(s.Buffer + s.Position) == 4784211u && *(ushort*)(s.Buffer + s.Position + 2u) == 61)
          {
            s.Position += 3;
            if (bSI)
            {
              throw new XmlScanException(Error.McsDupProperty, "SI", s.Location);
            }
            oObject.m_SI = s.ReadAttributeValue();
            bSI = true;
            continue;
          }
          //    T
          s.CurrentAttribute = "T";
          if (*(uint*)(s.Buffer + s.Position) == 3997780u)
          {
            s.Position += 2;
            if (bT)
            {
              throw new XmlScanException(Error.McsDupProperty, "T", s.Location);
            }
            oObject.m_T = s.ReadAttributeValue();
            bT = true;
            continue;
          }
          //    VIEW=
          s.CurrentAttribute = "VIEW";
          if (*(ushort*)(s.Buffer + s.Position) == 86 && ((*(long*)(s.Buffer + s.Position) - 24488619331354710L) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 4u) - 61)) == 0L)
          {
            s.Position += 5;
            if (bVIEW)
            {
              throw new XmlScanException(Error.McsDupProperty, "VIEW", s.Location);
            }
            oObject.m_VIEW = s.ReadAttributeValue();
            bVIEW = true;
            continue;
          }
          //    Attributes end: > or />
          if (*(ushort*)(s.Buffer + s.Position) == 62 || (*(ushort*)(s.Buffer + s.Position) == 47 && *(ushort*)(s.Buffer + s.Position + 1u) == 62))
          {
            break;
          }
        }
        s.SkipAttribute();
      }
      s.CurrentAttribute = null;
      bScanEndTag = true;
      //    Element end: >
      unsafe
      {
        if (*(ushort*)(s.Buffer + s.Position) == 62)
        {
          s.Position += 1;
        }
        else
        { 
          bScanEndTag = s.ScanTagClose();
        }
      }
      if (bScanEndTag)
      {
        for (; ; )
        {
          // Read any available text.
          string sAvail = s.ReadAvailableText();
          //    COMPLEX
          object objectContent  = null;
          s.Depth += 1;
          s.ElementStack[s.Depth] = "SYSC-STRING-REF";
          unsafe
          {
            s.Reserve(17);
            if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position + 6u) == 83 && ((*(long*)(s.Buffer + s.Position + 1u) - 18859179927732307L) | (*(long*)(s.Buffer + s.Position + 5u) - 23081308872966189L) | (*(long*)(s.Buffer + s.Position + 9u) - 12666678899769417L) | (long)(*(uint*)(s.Buffer + s.Position + 13u) - 4522066u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 15u) - 70)) == 0L)
            {
              if (s.IsNameEnd(16u))
              {
                s.Position += 16;
                if (objectContent != null)
                {
                  throw new XmlScanException(Error.McsDupElement, "SYSC-STRING-REF", s.Location);
                }
                objectContent = SYSC_STRING_REFType.ReadXml(s, out bool bScanEndTag_);
                if (bScanEndTag_)
                {
                  s.Reserve(18);
                  if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | (*(long*)(s.Buffer + s.Position + 2u) - 18859179927732307L) | (*(long*)(s.Buffer + s.Position + 6u) - 23081308872966189L) | (*(long*)(s.Buffer + s.Position + 10u) - 12666678899769417L) | (long)(*(uint*)(s.Buffer + s.Position + 14u) - 4522066u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 16u) - 70)) != 0L)
                  {
                    s.ThrowEndTagMismatch("SYSC-STRING-REF");
                  }
                  s.Position += 17;
                  if (*(ushort*)(s.Buffer + s.Position) == 62)
                  {
                    s.Position += 1;
                  }
                  else
                  {
                    s.SkipToTagEnd();
                  }
                }
              }
            }
          }
          s.Depth -= 1;
          if (objectContent == null)
          {
            s.Depth += 1;
            s.ElementStack[s.Depth] = "SYSC-REF";
            unsafe
            {
              s.Reserve(10);
              if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position + 6u) == 82 && ((*(long*)(s.Buffer + s.Position + 1u) - 18859179927732307L) | (*(long*)(s.Buffer + s.Position + 5u) - 19703544727863341L)) == 0L)
              {
                if (s.IsNameEnd(9u))
                {
                  s.Position += 9;
                  if (objectContent != null)
                  {
                    throw new XmlScanException(Error.McsDupElement, "SYSC-REF", s.Location);
                  }
                  objectContent = SYSC_REFType.ReadXml(s, out bool bScanEndTag_);
                  if (bScanEndTag_)
                  {
                    s.Reserve(11);
                    if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | (*(long*)(s.Buffer + s.Position + 2u) - 18859179927732307L) | (*(long*)(s.Buffer + s.Position + 6u) - 19703544727863341L)) != 0L)
                    {
                      s.ThrowEndTagMismatch("SYSC-REF");
                    }
                    s.Position += 10;
                    if (*(ushort*)(s.Buffer + s.Position) == 62)
                    {
                      s.Position += 1;
                    }
                    else
                    {
                      s.SkipToTagEnd();
                    }
                  }
                }
              }
            }
            s.Depth -= 1;
          }
          if (objectContent == null)
          {
            s.Depth += 1;
            s.ElementStack[s.Depth] = "XString";
            unsafe
            {
              s.Reserve(1);
              //    FALLBACK ENCODING: XString
              if (*(ushort*)(s.Buffer + s.Position) != 60)
              {
                if (objectContent != null)
                {
                  throw new XmlScanException(Error.McsDupElement, "", s.Location);
                }
                if (sAvail == null)
                {
                  objectContent = s.ReadXString();
                }
                else
                {
                  XString oXString_ = s.ReadXString();
                  oXString_.Text = sAvail + oXString_.Text;
                  objectContent = oXString_;
                }
              }
            }
            s.Depth -= 1;
          }
          if (objectContent == null)
          {
            break;
          }
          if(oObject.m_Choice == null)
          {
            oObject.m_Choice = new List<object>();
          }
          oObject.m_Choice.Add(objectContent);
          //    COMPLEX
        }
        // Remove excess items in list.
        if(oObject.m_Choice != null)
        {
          oObject.m_Choice.TrimExcess();
        }
        s.SkipWhitespace();
      }
      else { 
        s.SkipWhitespace();
      }
      return oObject;
    }
  } // SW_VALUE_BLOCK_SIZEType
  // SW_AXIS_INDEXType
  public class SW_AXIS_INDEXType {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ModuleGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.Append((char)13, (char)10);
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Estimate total length of XML data (values).
      int lXmlLength = (5 + sTag.Length) + 
        (5 + (m_S != null ? m_S.Length * 8 : 0)) + 
        (6 + (m_SI != null ? m_SI.Length * 8 : 0)) + 
        (5 + (m_T != null ? m_T.Length * 8 : 0)) + 
        (8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0));
      sbXml.Reserve((uint)lXmlLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if(m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if(m_SI != null) {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append('"');
      }
      if(m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if(m_VIEW != null) {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if(m_Value != null) {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    public static SW_AXIS_INDEXType FromXml(string sXml)
    {
      ModuleGuard.Check();
      using (XmlScanner oXmlScanner = new XmlScanner(sXml, "SW-AXIS-INDEXType", false)) {
        bool bScanEndTag = false;
        return ReadXml(oXmlScanner, out bScanEndTag);
      }
    }
    internal static SW_AXIS_INDEXType ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      SW_AXIS_INDEXType oObject = new SW_AXIS_INDEXType();
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;
      for (; ; )
      {
        s.SkipWhitespace();
        unsafe
        {
          s.Reserve(5);
          //    S
          s.CurrentAttribute = "S";
          if (*(uint*)(s.Buffer + s.Position) == 3997779u)
          {
            s.Position += 2;
            if (bS)
            {
              throw new XmlScanException(Error.McsDupProperty, "S", s.Location);
            }
            oObject.m_S = s.ReadAttributeValue();
            bS = true;
            continue;
          }
          //    SI
          s.CurrentAttribute = "SI";
          if (*(uint*)(s.Buffer + s.Position) == 4784211u && *(ushort*)(s.Buffer + s.Position + 2u) == 61)
          {
            s.Position += 3;
            if (bSI)
            {
              throw new XmlScanException(Error.McsDupProperty, "SI", s.Location);
            }
            oObject.m_SI = s.ReadAttributeValue();
            bSI = true;
            continue;
          }
          //    T
          s.CurrentAttribute = "T";
          if (*(uint*)(s.Buffer + s.Position) == 3997780u)
          {
            s.Position += 2;
            if (bT)
            {
              throw new XmlScanException(Error.McsDupProperty, "T", s.Location);
            }
            oObject.m_T = s.ReadAttributeValue();
            bT = true;
            continue;
          }
          //    VIEW=
          s.CurrentAttribute = "VIEW";
          if (*(ushort*)(s.Buffer + s.Position) == 86 && ((*(long*)(s.Buffer + s.Position) - 24488619331354710L) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 4u) - 61)) == 0L)
          {
            s.Position += 5;
            if (bVIEW)
            {
              throw new XmlScanException(Error.McsDupProperty, "VIEW", s.Location);
            }
            oObject.m_VIEW = s.ReadAttributeValue();
            bVIEW = true;
            continue;
          }
          //    Attributes end: > or />
          if (*(ushort*)(s.Buffer + s.Position) == 62 || (*(ushort*)(s.Buffer + s.Position) == 47 && *(ushort*)(s.Buffer + s.Position + 1u) == 62))
          {
            break;
          }
        }
        s.SkipAttribute();
      }
      s.CurrentAttribute = null;
      bScanEndTag = true;
      //    Element end: >
      unsafe
      {
        if (*(ushort*)(s.Buffer + s.Position) == 62)
        {
          s.Position += 1;
        }
        else
        { 
          bScanEndTag = s.ScanTagClose();
        }
      }
      if (bScanEndTag)
      {
        //    FALLBACK CHARS: Value
        //    First, read any available text.
        string sAvail = s.ReadAvailableText();
        string sValue = sAvail + s.ReadText();
        oObject.m_Value = sValue; 
        s.SkipWhitespace();
      }
      else { 
        s.SkipWhitespace();
      }
      return oObject;
    }
  } // SW_AXIS_INDEXType
}
