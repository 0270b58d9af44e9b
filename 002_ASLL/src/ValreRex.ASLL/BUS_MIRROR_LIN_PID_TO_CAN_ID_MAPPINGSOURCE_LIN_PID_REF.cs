/*
 * Serializes and parses a SOURCE-LIN-PID-REF reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in
 * Value. ToXmlInternal writes the attributes and then the encoded text, and ToXml adds a trailing
 * line break. FromXml builds a scanner for a SOURCE-LIN-PID-REF root and calls FromXmlInternal.
 * The parent mapping also calls FromXmlInternal on its own scanner. The parsing helpers read the
 * scanner buffer with no bounds check, so the calls to ValidateRange must come first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF : ARRefBase
 {
  protected LIN_FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
  protected string m_Value;

  public LIN_FRAME_TRIGGERING__SUBTYPES_ENUM DEST
  {
   get => m_DEST;
   set => m_DEST = value;
  }

  public string Value
  {
   get => m_Value;
   set => m_Value = value;
  }

  //--------------------------

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
   __TestCurrentArea(Area.Serialize);

   ToXmlInternal(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  //-------------------------- 
  internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
  {
   // This is a buffer estimate for Prepare: each optional attribute reserves 8 slots per
   // character, so an INDEX of 2 characters adds 9 + 16 = 25.
   int nLen =
    5 + sTag.Length + 8 + 20
    + 5 + (m_S == null ? 0 : m_S.Length * 8)
    + 5 + (m_T == null ? 0 : m_T.Length * 8)
    + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
    + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
    + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
    + 54
    + 12;

   sbXml.Prepare((uint)nLen);

   sbXml.Append('<');
   sbXml.Append(sTag);
   if (sType != "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPINGSOURCE-LIN-PID-REF") sbXml.Append(" xsi:type=\"BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPINGSOURCE-LIN-PID-REF\"");

   // DEST is written on every call, even when no name is emitted for it.
   sbXml.Append(" DEST=\"");
   // A name is looked up only when the ordinal is below 1, so only ordinal 0 produces text; any
   // other value writes DEST="".
   if ((int)m_DEST < 1)
    sbXml.AppendEncoded(LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_array[(int)m_DEST]);
   sbXml.Append('\"');

   if (m_S != null)
   {
    sbXml.Append(@" S=""");
    PostHtmlEncode(m_S, sbXml);
    sbXml.Append('\"');
   }

   if (m_T != null)
   {
    sbXml.Append(@" T=""");
    PostHtmlEncode(m_T, sbXml);
    sbXml.Append('\"');
   }

   if (m_BASE != null)
   {
    sbXml.Append(@" BASE=""");
    PostHtmlEncode(m_BASE, sbXml);
    sbXml.Append('\"');
   }

   if (m_BLUEPRINT_VALUE != null)
   {
    sbXml.Append(@" BLUEPRINT-VALUE=""");
    PostHtmlEncode(m_BLUEPRINT_VALUE, sbXml);
    sbXml.Append('\"');
   }

   if (m_INDEX != null)
   {
    sbXml.Append(@" INDEX=""");
    PostHtmlEncode(m_INDEX, sbXml);
    sbXml.Append('\"');
   }

   // Content follows '>' with no line break, and a null Value gives an empty element that still
   // has an explicit end tag.
   sbXml.Append('>');

   if (m_Value != null) PostHtmlEncode(m_Value, sbXml);

   sbXml.Append("</", sTag, ">");
  }

  //--------------------------

  public static new BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF FromXml(string sXml)
  {
   __TestCurrentArea(Area.Parse);

   using (XmlScanner s = new XmlScanner(sXml, "SOURCE-LIN-PID-REF", false))
   {
    return FromXmlInternal(s, out _);
   }
  }
  //--------------------------
  internal static BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
  {
   BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF X = new BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF();
   bool bHasXSI_TYPE = false;

   bool bHasS = false;
   bool bHasT = false;
   bool bHasBASE = false;
   bool bHasBLUEPRINT_VALUE = false;
   bool bHasINDEX = false;

   for (; ; )
   {
    s.SkipSpaces();

    // 16 characters covers the longest attribute name matched below, "BLUEPRINT-VALUE=".
    s.ValidateRange(16);

    s.m_CurrentTag = "DEST";
    if (IsAt(s, 0, "DEST="))
    {
     s.m_nCharPtr += 5;
     // bHasXSI_TYPE records whether DEST was seen, and a second DEST throws Duplicated.
     if (bHasXSI_TYPE) throw new XmlScanException(Error.Duplicated, "DEST", s.LineNumber);

     X.m_DEST = (LIN_FRAME_TRIGGERING__SUBTYPES_ENUM)s.ScanEnum(LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_array);
     bHasXSI_TYPE = true;
     continue;
    }

    s.m_CurrentTag = "S";
    if (IsAt(s, 0, "S="))
    {
     s.m_nCharPtr += 2;
     if (bHasS) throw new XmlScanException(Error.Duplicated, "S", s.LineNumber);

     X.m_S = s.ScanAttributeValue();
     bHasS = true;
     continue;
    }

    s.m_CurrentTag = "T";
    if (IsAt(s, 0, "T="))
    {
     s.m_nCharPtr += 2;
     if (bHasT) throw new XmlScanException(Error.Duplicated, "T", s.LineNumber);

     X.m_T = s.ScanAttributeValue();
     bHasT = true;
     continue;
    }

    s.m_CurrentTag = "BASE";
    if (IsAt(s, 0, "BASE="))
    {
     s.m_nCharPtr += 5;
     if (bHasBASE) throw new XmlScanException(Error.Duplicated, "BASE", s.LineNumber);

     X.m_BASE = s.ScanAttributeValue();
     bHasBASE = true;
     continue;
    }

    s.m_CurrentTag = "BLUEPRINT-VALUE";
    if (IsAt(s, 0, "BLUEPRINT-VALUE="))
    {
     s.m_nCharPtr += 16;
     if (bHasBLUEPRINT_VALUE) throw new XmlScanException(Error.Duplicated, "BLUEPRINT-VALUE", s.LineNumber);

     X.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
     bHasBLUEPRINT_VALUE = true;
     continue;
    }

    s.m_CurrentTag = "INDEX";
    if (IsAt(s, 0, "INDEX="))
    {
     s.m_nCharPtr += 6;
     if (bHasINDEX) throw new XmlScanException(Error.Duplicated, "INDEX", s.LineNumber);

     X.m_INDEX = s.ScanAttributeValue();
     bHasINDEX = true;
     continue;
    }

    // Any other attribute is consumed by ScanAttribute and dropped, so unknown names do not stop
    // parsing; '>' or "/>" ends the list.
    if (CharAt(s, 0) == '>' || IsAt(s, 0, "/>"))
     break;

    s.ScanAttribute();
   }
   s.m_CurrentTag = null;

   // DEST is required, and it is checked only after all attributes are read, so an element without
   // it throws XSI_TYPE_Expected even if the rest is valid.
   if (!bHasXSI_TYPE) throw new XmlScanException(Error.XSI_TYPE_Expected, "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPINGSOURCE-LIN-PID-REF", s.LineNumber);

   bScanEndTag = true;
   if (CharAt(s, 0) == '>')
   {
    s.m_nCharPtr++;
   }
   else
    bScanEndTag = s.SetAttributeClosedStatus();

   // If the element is not self-closing, Value becomes the scanned content followed by
   // ScanEndTag's result; a self-closing element leaves Value null.
   if (bScanEndTag)
   {
    string sValue = s.ScanContent();
    X.m_Value = sValue + s.ScanEndTag();
    s.SkipSpaces();
   }
   else
    s.SkipSpaces();

   return X;
  }
  //--------------------------
  private static unsafe char CharAt(XmlScanner s, uint nOffset)
  {
   // The read is unchecked: m_nCharPtr + nOffset must lie inside the range guaranteed by an
   // earlier ValidateRange.
   return s.m_pBuffer[s.m_nCharPtr + nOffset];
  }
  //--------------------------
  private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
  {
   // sText is matched char by char from m_nCharPtr + nOffset, and the method returns false at the
   // first mismatch without moving the pointer.
   char* p = s.m_pBuffer + s.m_nCharPtr + nOffset;
   for (int i = 0; i < sText.Length; i++)
   {
    if (p[i] != sText[i]) return false;
   }
   return true;
  }
 }
} //NAMESPACE
