using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SOURCE_REFType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
public class SW_SOURCE_REFType {
protected string m_SI;
protected string m_S;
protected string m_T;
protected string m_VIEW;
protected object m_Choice;
// Properties
public string SI {
  get { return m_SI; }
  set { m_SI = value; }
}
public string S {
  get { return m_S; }
  set { m_S = value; }
}
public string T {
  get { return m_T; }
  set { m_T = value; }
}
public string VIEW {
  get { return m_VIEW; }
  set { m_VIEW = value; }
}
public object Choice {
  get { return m_Choice; }
  set { m_Choice = value; }
}
public void ToXml(XmlStreamWriter sbXml, string sTag) {
  Extensions.XmlCheck();
  WriteXml(sbXml, sTag);
  sbXml.AppendLine();
}
internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
  // Allocate memory for buffer:
  int l = 5 + sTag.Length + 6 + (m_SI == null ? 0 : (m_SI.Length << 3)) +
    5 + (m_S == null ? 0 : (m_S.Length << 3)) +
    5 + (m_T == null ? 0 : (m_T.Length << 3)) +
    8 + (m_VIEW == null ? 0 : (m_VIEW.Length << 3));
  sbXml.Add((uint)l);
  sbXml.Append('<');
  sbXml.Append(sTag);
  if (m_SI != null) {
    sbXml.Append(" SI=\"");
    sbXml.AppendEscaped(m_SI);
    sbXml.Append('"');
  } // if
  if (m_S != null) {
    sbXml.Append(" S=\"");
    sbXml.AppendEscaped(m_S);
    sbXml.Append('"');
  } // if
  if (m_T != null) {
    sbXml.Append(" T=\"");
    sbXml.AppendEscaped(m_T);
    sbXml.Append('"');
  } // if
  if (m_VIEW != null) {
    sbXml.Append(" VIEW=\"");
    sbXml.AppendEscaped(m_VIEW);
    sbXml.Append('"');
  } // if
  sbXml.AppendLine(">");
  SW_VARIABLE_REFType _SW_VARIABLE_REF = m_Choice as SW_VARIABLE_REFType;
  if (_SW_VARIABLE_REF != null) {
    _SW_VARIABLE_REF.ToXml(sbXml, "SW-VARIABLE-REF");
  } // if
  SW_VARIABLE_AEREFType _SW_VARIABLE_AEREF = m_Choice as SW_VARIABLE_AEREFType;
  if (_SW_VARIABLE_AEREF != null) {
    _SW_VARIABLE_AEREF.ToXml(sbXml, "SW-VARIABLE-AEREF");
  } // if
  SW_SERVICE_REFType _SW_SERVICE_REF = m_Choice as SW_SERVICE_REFType;
  if (_SW_SERVICE_REF != null) {
    _SW_SERVICE_REF.ToXml(sbXml, "SW-SERVICE-REF");
  } // if
  sbXml.Append("</");
  sbXml.Append(sTag);
  sbXml.Append('>');
} // WriteXml()
public static SW_SOURCE_REFType FromXml(string sXml) {
  Extensions.XmlCheck();
  using (XmlScanner xr = new XmlScanner(sXml, "SW-SOURCE-REFType", false)) {
    bool bScanEndTag;
    return Scan(xr, out bScanEndTag);
  } // using()
} // FromXml()
// Scan-functions (FromXml)
private static unsafe bool IsAt(char* p, string sText) {
  for (int i = 0; i < sText.Length; i++) {
    if (p[i] != sText[i])
      return false;
  } // for
  return true;
} // IsAt()
internal unsafe static SW_SOURCE_REFType Scan(XmlScanner xr, out bool bScanEndTag) {
  SW_SOURCE_REFType x = new SW_SOURCE_REFType();
  bool bHas_SI = false;
  bool bHas_S = false;
  bool bHas_T = false;
  bool bHas_VIEW = false;
  while (true) {
    xr.SkipWhiteSpace();
    xr.RequireRemaining(5);
    xr.CurrentTag = "SI";
    if (IsAt(xr.Buffer + xr.Index, "SI=")) {
      xr.Index += 3;
      if (bHas_SI) {
        throw new XmlScanException(Error.DoubleTag, xr.CurrentTag, xr.m_sXml);
      } // if
      x.m_SI = xr.With();
      bHas_SI = true;
      continue;
    }
    xr.CurrentTag = "S";
    if (IsAt(xr.Buffer + xr.Index, "S=")) {
      xr.Index += 2;
      if (bHas_S) {
        throw new XmlScanException(Error.DoubleTag, xr.CurrentTag, xr.m_sXml);
      } // if
      x.m_S = xr.With();
      bHas_S = true;
      continue;
    }
    xr.CurrentTag = "T";
    if (IsAt(xr.Buffer + xr.Index, "T=")) {
      xr.Index += 2;
      if (bHas_T) {
        throw new XmlScanException(Error.DoubleTag, xr.CurrentTag, xr.m_sXml);
      } // if
      x.m_T = xr.With();
      bHas_T = true;
      continue;
    }
    xr.CurrentTag = "VIEW";
    if (IsAt(xr.Buffer + xr.Index, "VIEW=")) {
      xr.Index += 5;
      if (bHas_VIEW) {
        throw new XmlScanException(Error.DoubleTag, xr.CurrentTag, xr.m_sXml);
      } // if
      x.m_VIEW = xr.With();
      bHas_VIEW = true;
      continue;
    }
    if (*((xr.Buffer)+(xr.Index)) == '>' || (*((xr.Buffer)+(xr.Index)) == '/' && *((xr.Buffer)+(xr.Index + 1)) == '>'))
      break;
    xr.UnusedXml();
  } // while()
  xr.CurrentTag = null;
  bScanEndTag = true;
  if (*((xr.Buffer)+(xr.Index)) == '>')
    xr.Index++;
  else
    bScanEndTag = xr.ScanEndArrow();
  if (bScanEndTag) {
    xr.SkipWhiteSpace();
    object oChoice = null;
    // Choice List: 3
    // Element SW-VARIABLE-REF
    xr.Push("SW-VARIABLE-REF");
    xr.RequireRemaining(17);
    if (IsAt(xr.Buffer + xr.Index, "<SW-VARIABLE-REF") && xr.IsNameEnd(16)) {
      xr.Index += 16;
      if (oChoice != null) {
        throw new XmlScanException(Error.ChoiceMultipleValues, "SW-VARIABLE-REF", xr.m_sXml);
      } // if
      bool bScanEndTag_SW_VARIABLE_REF;
      oChoice = SW_VARIABLE_REFType.Scan(xr, out bScanEndTag_SW_VARIABLE_REF);
      if (bScanEndTag_SW_VARIABLE_REF) {
        xr.RequireRemaining(18);
        if (!IsAt(xr.Buffer + xr.Index, "</SW-VARIABLE-REF")) {
          xr.InvalidCloseTag("SW-VARIABLE-REF");
        } // if
        xr.Index += 17;
        if (*((xr.Buffer)+(xr.Index)) == '>') {
          xr.Index++;
        } else {
          xr.SkipEndArrow();
        } // if
      } // if
    } // if
    xr.Pop();
    // Element SW-VARIABLE-AEREF
    xr.Push("SW-VARIABLE-AEREF");
    xr.RequireRemaining(19);
    if (IsAt(xr.Buffer + xr.Index, "<SW-VARIABLE-AEREF") && xr.IsNameEnd(18)) {
      xr.Index += 18;
      if (oChoice != null) {
        throw new XmlScanException(Error.ChoiceMultipleValues, "SW-VARIABLE-AEREF", xr.m_sXml);
      } // if
      bool bScanEndTag_SW_VARIABLE_AEREF;
      oChoice = SW_VARIABLE_AEREFType.Scan(xr, out bScanEndTag_SW_VARIABLE_AEREF);
      if (bScanEndTag_SW_VARIABLE_AEREF) {
        xr.RequireRemaining(20);
        if (!IsAt(xr.Buffer + xr.Index, "</SW-VARIABLE-AEREF")) {
          xr.InvalidCloseTag("SW-VARIABLE-AEREF");
        } // if
        xr.Index += 19;
        if (*((xr.Buffer)+(xr.Index)) == '>') {
          xr.Index++;
        } else {
          xr.SkipEndArrow();
        } // if
      } // if
    } // if
    xr.Pop();
    // Element SW-SERVICE-REF
    xr.Push("SW-SERVICE-REF");
    xr.RequireRemaining(16);
    if (IsAt(xr.Buffer + xr.Index, "<SW-SERVICE-REF") && xr.IsNameEnd(15)) {
      xr.Index += 15;
      if (oChoice != null) {
        throw new XmlScanException(Error.ChoiceMultipleValues, "SW-SERVICE-REF", xr.m_sXml);
      } // if
      bool bScanEndTag_SW_SERVICE_REF;
      oChoice = SW_SERVICE_REFType.Scan(xr, out bScanEndTag_SW_SERVICE_REF);
      if (bScanEndTag_SW_SERVICE_REF) {
        xr.RequireRemaining(17);
        if (!IsAt(xr.Buffer + xr.Index, "</SW-SERVICE-REF")) {
          xr.InvalidCloseTag("SW-SERVICE-REF");
        } // if
        xr.Index += 16;
        if (*((xr.Buffer)+(xr.Index)) == '>') {
          xr.Index++;
        } else {
          xr.SkipEndArrow();
        } // if
      } // if
    } // if
    xr.Pop();
    if (oChoice == null) {
      throw new XmlScanException(Error.ChoiceNoValues, "SW-SOURCE-REFType", xr.m_sXml);
    } // if
    x.m_Choice = oChoice;
    xr.SkipWhiteSpace();
  } else {
    xr.SkipWhiteSpace();
  } // if
  return x;
} // Scan()
} // SW_SOURCE_REFType
} // ValreRex.MDXLL
