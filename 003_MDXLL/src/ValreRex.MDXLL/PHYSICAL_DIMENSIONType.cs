using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class PHYSICAL_DIMENSIONType
{

//Attributes
protected string m_F_ID_CLASS = "PHYSICAL-DIMENSION";

protected string m_ID;

protected string m_S;

protected string m_SI;

protected string m_T;

protected string m_VIEW;

//Elements
protected SHORT_NAMEType m_SHORT_NAME;

protected LONG_NAMEType m_LONG_NAME;

protected DESCType m_DESC;

protected CATEGORYType m_CATEGORY;

protected ADMIN_DATAType m_ADMIN_DATA;

protected LENGTH_EXPType m_LENGTH_EXP;

protected MASS_EXPType m_MASS_EXP;

protected TIME_EXPType m_TIME_EXP;

protected CURRENT_EXPType m_CURRENT_EXP;

protected TEMPERATURE_EXPType m_TEMPERATURE_EXP;

protected MOLAR_AMOUNT_EXPType m_MOLAR_AMOUNT_EXP;

protected LUMINOUS_INTENSITY_EXPType m_LUMINOUS_INTENSITY_EXP;

public string F_ID_CLASS
{
  get {return m_F_ID_CLASS;}
  set {m_F_ID_CLASS = value;}
}

public string ID
{
  get {return m_ID;}
  set {m_ID = value;}
}

public string S
{
  get {return m_S;}
  set {m_S = value;}
}

public string SI
{
  get {return m_SI;}
  set {m_SI = value;}
}

public string T
{
  get {return m_T;}
  set {m_T = value;}
}

public string VIEW
{
  get {return m_VIEW;}
  set {m_VIEW = value;}
}

public SHORT_NAMEType SHORT_NAME
{
  get {return m_SHORT_NAME;}
  set {m_SHORT_NAME = value;}
}

public LONG_NAMEType LONG_NAME
{
  get {return m_LONG_NAME;}
  set {m_LONG_NAME = value;}
}

public DESCType DESC
{
  get {return m_DESC;}
  set {m_DESC = value;}
}

public CATEGORYType CATEGORY
{
  get {return m_CATEGORY;}
  set {m_CATEGORY = value;}
}

public ADMIN_DATAType ADMIN_DATA
{
  get {return m_ADMIN_DATA;}
  set {m_ADMIN_DATA = value;}
}

public LENGTH_EXPType LENGTH_EXP
{
  get {return m_LENGTH_EXP;}
  set {m_LENGTH_EXP = value;}
}

public MASS_EXPType MASS_EXP
{
  get {return m_MASS_EXP;}
  set {m_MASS_EXP = value;}
}

public TIME_EXPType TIME_EXP
{
  get {return m_TIME_EXP;}
  set {m_TIME_EXP = value;}
}

public CURRENT_EXPType CURRENT_EXP
{
  get {return m_CURRENT_EXP;}
  set {m_CURRENT_EXP = value;}
}

public TEMPERATURE_EXPType TEMPERATURE_EXP
{
  get {return m_TEMPERATURE_EXP;}
  set {m_TEMPERATURE_EXP = value;}
}

public MOLAR_AMOUNT_EXPType MOLAR_AMOUNT_EXP
{
  get {return m_MOLAR_AMOUNT_EXP;}
  set {m_MOLAR_AMOUNT_EXP = value;}
}

public LUMINOUS_INTENSITY_EXPType LUMINOUS_INTENSITY_EXP
{
  get {return m_LUMINOUS_INTENSITY_EXP;}
  set {m_LUMINOUS_INTENSITY_EXP = value;}
}

public void ToXml(XmlStreamWriter sbXml, string sTag)
{
  LibraryRuntime.Initialize();
  WriteXml(sbXml, sTag);
  sbXml.Append('\r', '\n');
}

internal void WriteXml(XmlStreamWriter sbXml, string sTag)
{
  int nAttrLen = 5 + sTag.Length + 14 + (m_F_ID_CLASS == null ? 0: m_F_ID_CLASS.Length << 3) + 6 + (m_ID == null ? 0: m_ID.Length << 3) + 5 + (m_S == null ? 0: m_S.Length << 3) + 6 + (m_SI == null ? 0: m_SI.Length << 3) + 5 + (m_T == null ? 0: m_T.Length << 3) + 8 + (m_VIEW == null ? 0: m_VIEW.Length << 3);
  sbXml.Reserve((uint) nAttrLen);
  sbXml.Append('<');
  sbXml.Append(sTag);
  if (m_F_ID_CLASS != null)
  {
    sbXml.Append(" F-ID-CLASS=\"");
    sbXml.AppendEscaped(m_F_ID_CLASS);
    sbXml.Append('"');
  }
  if (m_ID != null)
  {
    sbXml.Append(" ID=\"");
    sbXml.AppendEscaped(m_ID);
    sbXml.Append('"');
  }
  if (m_S != null)
  {
    sbXml.Append(" S=\"");
    sbXml.AppendEscaped(m_S);
    sbXml.Append('"');
  }
  if (m_SI != null)
  {
    sbXml.Append(" SI=\"");
    sbXml.AppendEscaped(m_SI);
    sbXml.Append('"');
  }
  if (m_T != null)
  {
    sbXml.Append(" T=\"");
    sbXml.AppendEscaped(m_T);
    sbXml.Append('"');
  }
  if (m_VIEW != null)
  {
    sbXml.Append(" VIEW=\"");
    sbXml.AppendEscaped(m_VIEW);
    sbXml.Append('"');
  }
  sbXml.Append('>', '\r', '\n');
  if (m_SHORT_NAME != null)
  {
    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
  }
  if (m_LONG_NAME != null)
  {
    m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
  }
  if (m_DESC != null)
  {
    m_DESC.ToXml(sbXml, "DESC");
  }
  if (m_CATEGORY != null)
  {
    m_CATEGORY.ToXml(sbXml, "CATEGORY");
  }
  if (m_ADMIN_DATA != null)
  {
    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
  }
  if (m_LENGTH_EXP != null)
  {
    m_LENGTH_EXP.ToXml(sbXml, "LENGTH-EXP");
  }
  if (m_MASS_EXP != null)
  {
    m_MASS_EXP.ToXml(sbXml, "MASS-EXP");
  }
  if (m_TIME_EXP != null)
  {
    m_TIME_EXP.ToXml(sbXml, "TIME-EXP");
  }
  if (m_CURRENT_EXP != null)
  {
    m_CURRENT_EXP.ToXml(sbXml, "CURRENT-EXP");
  }
  if (m_TEMPERATURE_EXP != null)
  {
    m_TEMPERATURE_EXP.ToXml(sbXml, "TEMPERATURE-EXP");
  }
  if (m_MOLAR_AMOUNT_EXP != null)
  {
    m_MOLAR_AMOUNT_EXP.ToXml(sbXml, "MOLAR-AMOUNT-EXP");
  }
  if (m_LUMINOUS_INTENSITY_EXP != null)
  {
    m_LUMINOUS_INTENSITY_EXP.ToXml(sbXml, "LUMINOUS-INTENSITY-EXP");
  }
  sbXml.WriteEndTag(sTag);
}

public static PHYSICAL_DIMENSIONType FromXml(string sXml)
{
  LibraryRuntime.Initialize();
  using (XmlParser parser = new XmlParser(sXml, "PHYSICAL-DIMENSIONType", false))
  {
    bool __bScannedEndTag;
    return FromXml_p1(parser, out __bScannedEndTag);
  }
}

internal static unsafe PHYSICAL_DIMENSIONType FromXml_p1(XmlParser parser, out bool __bScanEndTag)
{
  PHYSICAL_DIMENSIONType result = new PHYSICAL_DIMENSIONType();
  bool __bF_ID_CLASSIsSet = false;
  bool __bIDIsSet = false;
  bool __bSIsSet = false;
  bool __bSIIsSet = false;
  bool __bTIsSet = false;
  bool __bVIEWIsSet = false;
  while (true)
  {
    parser.SkipWhitespace();
    parser.Reserve(11);
    parser.CurrentAttribute = "F-ID-CLASS";
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 70 && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x00440049002D0046L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) - 0x0041004C0043002DL) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 8u) << 1)) - 0x00530053u) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - '=')) == 0)
    {
      parser.Position += 11u;
      if (__bF_ID_CLASSIsSet)
      {
        throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "F-ID-CLASS", parser.Location);
      }
      result.m_F_ID_CLASS = parser.ReadAttributeValue();
      __bF_ID_CLASSIsSet = true;
    }
    else {
      parser.CurrentAttribute = "ID";
      if (*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 0x00440049u && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) == '=')
      {
        parser.Position += 3u;
        if (__bIDIsSet)
        {
          throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "ID", parser.Location);
        }
        result.m_ID = parser.ReadAttributeValue();
        __bIDIsSet = true;
      }
      else {
        parser.CurrentAttribute = "S";
        if (*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 0x003D0053u)
        {
          parser.Position += 2u;
          if (__bSIsSet)
          {
            throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "S", parser.Location);
          }
          result.m_S = parser.ReadAttributeValue();
          __bSIsSet = true;
        }
        else {
          parser.CurrentAttribute = "SI";
          if (*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 0x00490053u && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) == '=')
          {
            parser.Position += 3u;
            if (__bSIIsSet)
            {
              throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "SI", parser.Location);
            }
            result.m_SI = parser.ReadAttributeValue();
            __bSIIsSet = true;
          }
          else {
            parser.CurrentAttribute = "T";
            if (*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 0x003D0054u)
            {
              parser.Position += 2u;
              if (__bTIsSet)
              {
                throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "T", parser.Location);
              }
              result.m_T = parser.ReadAttributeValue();
              __bTIsSet = true;
            }
            else {
              parser.CurrentAttribute = "VIEW";
              if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == 86 && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x0057004500490056L) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) - '=')) == 0)
              {
                parser.Position += 5u;
                if (__bVIEWIsSet)
                {
                  throw new XmlScanException(Error.T_ATTRIBUTE_OCCURS_TWICE, "VIEW", parser.Location);
                }
                result.m_VIEW = parser.ReadAttributeValue();
                __bVIEWIsSet = true;
              }
              else {
                if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>' || *(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '/' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) == '>')
                  break;
                parser.SkipAttribute();
              }
            }
          }
        }
      }
    }
  }
  parser.CurrentAttribute = null;
  __bScanEndTag = true;
  if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
  {
    parser.Position++;
  }
  else {
    __bScanEndTag = parser.ScanStartTagEnd();
  }
  if (__bScanEndTag)
  {
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "SHORT-NAME";
    parser.Reserve(12);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'R' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0052004F00480053L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x0041004E002D0054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x0045004Du)) == 0 && parser.IsTagNameEnd(11u))
    {
      parser.Position += 11u;
      bool bShortNameEndTag;
      result.m_SHORT_NAME = SHORT_NAMEType.FromXml_p1(parser, out bShortNameEndTag);
      if (bShortNameEndTag)
      {
        parser.Reserve(13);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0052004F00480053L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x0041004E002D0054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x0045004Du)) != 0)
        {
          parser.UnexpectedEndTag("SHORT-NAME");
        }
        parser.Position += 12u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    else {
      throw new XmlScanException(Error.A_MISSING_ELEMENT, "SHORT-NAME", parser.Location);
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "LONG-NAME";
    parser.Reserve(11);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'G' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0047004E004F004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x004D0041004E002DL) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 'E')) == 0 && parser.IsTagNameEnd(10u))
    {
      parser.Position += 10u;
      bool bLongNameEndTag;
      result.m_LONG_NAME = LONG_NAMEType.FromXml_p1(parser, out bLongNameEndTag);
      if (bLongNameEndTag)
      {
        parser.Reserve(12);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0047004E004F004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x004D0041004E002DL) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 'E')) != 0)
        {
          parser.UnexpectedEndTag("LONG-NAME");
        }
        parser.Position += 11u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "DESC";
    parser.Reserve(6);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'C' && *(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0043005300450044L == 0 && parser.IsTagNameEnd(5u))
    {
      parser.Position += 5u;
      bool bDescEndTag;
      result.m_DESC = DESCType.FromXml_p1(parser, out bDescEndTag);
      if (bDescEndTag)
      {
        parser.Reserve(7);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0043005300450044L)) != 0)
        {
          parser.UnexpectedEndTag("DESC");
        }
        parser.Position += 6u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "CATEGORY";
    parser.Reserve(10);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'E' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0045005400410043L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x00590052004F0047L)) == 0 && parser.IsTagNameEnd(9u))
    {
      parser.Position += 9u;
      bool bCategoryEndTag;
      result.m_CATEGORY = CATEGORYType.FromXml_p1(parser, out bCategoryEndTag);
      if (bCategoryEndTag)
      {
        parser.Reserve(11);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0045005400410043L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x00590052004F0047L)) != 0)
        {
          parser.UnexpectedEndTag("CATEGORY");
        }
        parser.Position += 10u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "ADMIN-DATA";
    parser.Reserve(12);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'I' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0049004D00440041L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x00410044002D004EL) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x00410054u)) == 0 && parser.IsTagNameEnd(11u))
    {
      parser.Position += 11u;
      bool bAdminDataEndTag;
      result.m_ADMIN_DATA = ADMIN_DATAType.FromXml_p1(parser, out bAdminDataEndTag);
      if (bAdminDataEndTag)
      {
        parser.Reserve(13);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0049004D00440041L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x00410044002D004EL) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x00410054u)) != 0)
        {
          parser.UnexpectedEndTag("ADMIN-DATA");
        }
        parser.Position += 12u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "LENGTH-EXP";
    parser.Reserve(12);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'G' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0047004E0045004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x0045002D00480054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x00500058u)) == 0 && parser.IsTagNameEnd(11u))
    {
      parser.Position += 11u;
      bool bLengthExpEndTag;
      result.m_LENGTH_EXP = LENGTH_EXPType.FromXml_p1(parser, out bLengthExpEndTag);
      if (bLengthExpEndTag)
      {
        parser.Reserve(13);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0047004E0045004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x0045002D00480054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x00500058u)) != 0)
        {
          parser.UnexpectedEndTag("LENGTH-EXP");
        }
        parser.Position += 12u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "MASS-EXP";
    parser.Reserve(10);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'S' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x005300530041004DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x005000580045002DL)) == 0 && parser.IsTagNameEnd(9u))
    {
      parser.Position += 9u;
      bool bMassExpEndTag;
      result.m_MASS_EXP = MASS_EXPType.FromXml_p1(parser, out bMassExpEndTag);
      if (bMassExpEndTag)
      {
        parser.Reserve(11);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x005300530041004DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x005000580045002DL)) != 0)
        {
          parser.UnexpectedEndTag("MASS-EXP");
        }
        parser.Position += 10u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "TIME-EXP";
    parser.Reserve(10);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'E' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0045004D00490054L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x005000580045002DL)) == 0 && parser.IsTagNameEnd(9u))
    {
      parser.Position += 9u;
      bool bTimeExpEndTag;
      result.m_TIME_EXP = TIME_EXPType.FromXml_p1(parser, out bTimeExpEndTag);
      if (bTimeExpEndTag)
      {
        parser.Reserve(11);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0045004D00490054L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x005000580045002DL)) != 0)
        {
          parser.UnexpectedEndTag("TIME-EXP");
        }
        parser.Position += 10u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "CURRENT-EXP";
    parser.Reserve(13);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'R' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0052005200550043L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x002D0054004E0045L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x00580045u) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 11u) << 1)) - 'P')) == 0 && parser.IsTagNameEnd(12u))
    {
      parser.Position += 12u;
      bool bCurrentExpEndTag;
      result.m_CURRENT_EXP = CURRENT_EXPType.FromXml_p1(parser, out bCurrentExpEndTag);
      if (bCurrentExpEndTag)
      {
        parser.Reserve(14);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0052005200550043L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x002D0054004E0045L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x00580045u) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 12u) << 1)) - 'P')) != 0)
        {
          parser.UnexpectedEndTag("CURRENT-EXP");
        }
        parser.Position += 13u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "TEMPERATURE-EXP";
    parser.Reserve(17);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'P' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0050004D00450054L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x0054004100520045L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x002D004500520055L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 13u) << 1)) - 0x00580045u) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 15u) << 1)) - 'P')) == 0 && parser.IsTagNameEnd(16u))
    {
      parser.Position += 16u;
      bool bTemperatureExpEndTag;
      result.m_TEMPERATURE_EXP = TEMPERATURE_EXPType.FromXml_p1(parser, out bTemperatureExpEndTag);
      if (bTemperatureExpEndTag)
      {
        parser.Reserve(18);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0050004D00450054L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x0054004100520045L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x002D004500520055L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 14u) << 1)) - 0x00580045u) | (uint)(*(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 16u) << 1)) - 'P')) != 0)
        {
          parser.UnexpectedEndTag("TEMPERATURE-EXP");
        }
        parser.Position += 17u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "MOLAR-AMOUNT-EXP";
    parser.Reserve(18);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'A' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0041004C004F004DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x004D0041002D0052L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x0054004E0055004FL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 13u) << 1)) - 0x005000580045002DL)) == 0 && parser.IsTagNameEnd(17u))
    {
      parser.Position += 17u;
      bool bMolarAmountExpEndTag;
      result.m_MOLAR_AMOUNT_EXP = MOLAR_AMOUNT_EXPType.FromXml_p1(parser, out bMolarAmountExpEndTag);
      if (bMolarAmountExpEndTag)
      {
        parser.Reserve(19);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0041004C004F004DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x004D0041002D0052L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x0054004E0055004FL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 14u) << 1)) - 0x005000580045002DL)) != 0)
        {
          parser.UnexpectedEndTag("MOLAR-AMOUNT-EXP");
        }
        parser.Position += 18u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
    parser.Depth++;
    parser.ElementNames[parser.Depth] = "LUMINOUS-INTENSITY-EXP";
    parser.Reserve(24);
    if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '<' && *(ushort*)((nint)parser.Buffer + (nint)((parser.Position + 4u) << 1)) == 'I' && ((*(long*)((nint)parser.Buffer + (nint)((parser.Position + 1u) << 1)) - 0x0049004D0055004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 5u) << 1)) - 0x00530055004F004EL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 9u) << 1)) - 0x0054004E0049002DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 13u) << 1)) - 0x00490053004E0045L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 17u) << 1)) - 0x0045002D00590054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 21u) << 1)) - 0x00500058u)) == 0 && parser.IsTagNameEnd(23u))
    {
      parser.Position += 23u;
      bool bLuminousIntensityExpEndTag;
      result.m_LUMINOUS_INTENSITY_EXP = LUMINOUS_INTENSITY_EXPType.FromXml_p1(parser, out bLuminousIntensityExpEndTag);
      if (bLuminousIntensityExpEndTag)
      {
        parser.Reserve(25);
        if (((*(uint*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) - 0x002F003Cu) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 2u) << 1)) - 0x0049004D0055004CL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 6u) << 1)) - 0x00530055004F004EL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 10u) << 1)) - 0x0054004E0049002DL) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 14u) << 1)) - 0x00490053004E0045L) | (*(long*)((nint)parser.Buffer + (nint)((parser.Position + 18u) << 1)) - 0x0045002D00590054L) | (*(uint*)((nint)parser.Buffer + (nint)((parser.Position + 22u) << 1)) - 0x00500058u)) != 0)
        {
          parser.UnexpectedEndTag("LUMINOUS-INTENSITY-EXP");
        }
        parser.Position += 24u;
        if (*(ushort*)((nint)parser.Buffer + (nint)((parser.Position) << 1)) == '>')
        {
          parser.Position++;
        }
        else {
          parser.SkipEndTag();
        }
      }
    }
    parser.Depth--;
    parser.SkipWhitespace();
  }
  else {
    parser.SkipWhitespace();
  }
  return result;
}
} //End of class PHYSICAL_DIMENSIONType

} //End of namespace ValreRex.MDXLL
