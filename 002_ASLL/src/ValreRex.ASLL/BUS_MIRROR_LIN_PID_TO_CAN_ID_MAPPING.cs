/*
 * Serializes and parses one BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING element that has optional S and T
 * attributes and two optional children, REMAPPED-CAN-ID and then SOURCE-LIN-PID-REF. ToXmlInternal
 * writes the element and hands each present child to that child's own ToXml. FromXml builds a
 * scanner over the string and calls FromXmlInternal. FromXmlInternal reads the attributes, then
 * the children, calling each child's FromXmlInternal on the same scanner. It moves m_nCharPtr
 * forward itself and reads the buffer directly through CharAt and IsAt.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING : ARObjectBase
 {
  protected POSITIVE_INTEGER m_REMAPPED_CAN_ID;
  protected BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF m_SOURCE_LIN_PID_REF;

  public POSITIVE_INTEGER REMAPPED_CAN_ID
  {
   get => m_REMAPPED_CAN_ID;
   set => m_REMAPPED_CAN_ID = value;
  }

  public BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF SOURCE_LIN_PID_REF
  {
   get => m_SOURCE_LIN_PID_REF;
   set => m_SOURCE_LIN_PID_REF = value;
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
   // This is a capacity estimate for Prepare: each present attribute reserves 8 slots per
   // character, so an S of 3 characters adds 5 + 24 = 29.
   int nLen =
    5 + sTag.Length
    + 5 + (m_S == null ? 0 : m_S.Length * 8)
    + 5 + (m_T == null ? 0 : m_T.Length * 8)
    + 36
    + 12;

   sbXml.Prepare((uint)nLen);

   sbXml.Append('<');
   sbXml.Append(sTag);
   // xsi:type is written only when the caller's expected type differs from this element's type
   // name.
   if (sType != "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING") sbXml.Append(" xsi:type=\"BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING\"");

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

   sbXml.Append('>', '\r', '\n');

   if (m_REMAPPED_CAN_ID != null) m_REMAPPED_CAN_ID.ToXml(sbXml, "REMAPPED-CAN-ID", "POSITIVE-INTEGER");

   if (m_SOURCE_LIN_PID_REF != null) m_SOURCE_LIN_PID_REF.ToXml(sbXml, "SOURCE-LIN-PID-REF", "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPINGSOURCE-LIN-PID-REF");

   sbXml.Append("</", sTag, ">");
  }

  //--------------------------

  public static new BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING FromXml(string sXml)
  {
   __TestCurrentArea(Area.Parse);

   using (XmlScanner s = new XmlScanner(sXml, "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING", false))
   {
    return FromXmlInternal(s, out _);
   }
  }
  //--------------------------
  internal static BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING FromXmlInternal(XmlScanner s, out bool bScanEndTag)
  {
   BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING X = new BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING();

   bool bHasS = false;
   bool bHasT = false;

   // Each known attribute may appear once, and a repeat throws Duplicated; ScanAttribute skips
   // unknown attributes, and the loop stops at '>' or "/>".
   for (; ; )
   {
    s.SkipSpaces();

    // CharAt and IsAt do no bounds check, so at least as many characters as the longest text
    // tested here must be available first.
    s.ValidateRange(2);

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

    if (CharAt(s, 0) == '>' || IsAt(s, 0, "/>"))
     break;

    s.ScanAttribute();
   }
   s.m_CurrentTag = null;

   // After '>', bScanEndTag stays true, meaning children and an end tag follow. Otherwise
   // SetAttributeClosedStatus decides, and a false result skips all child parsing.
   bScanEndTag = true;
   if (CharAt(s, 0) == '>')
   {
    s.m_nCharPtr++;
   }
   else
    bScanEndTag = s.SetAttributeClosedStatus();

   if (bScanEndTag)
   {
    s.SkipSpaces();

    // The child name is pushed on the scanner's nesting stack while it is tried and popped
    // afterwards, whether or not the child was present.
    s.Tag2FastIndex++;
    s.TagNameNesting[s.Tag2FastIndex] = "REMAPPED-CAN-ID";

    s.ValidateRange(17);
    // IsTagNameEnd(16) checks the character after the 16-character "<REMAPPED-CAN-ID", so a longer
    // tag name sharing that prefix is not taken; if no match, the field stays null.
    if (IsAt(s, 0, "<REMAPPED-CAN-ID") && s.IsTagNameEnd(16))
    {
     s.m_nCharPtr += 16;
     X.m_REMAPPED_CAN_ID = POSITIVE_INTEGER.FromXmlInternal(s, out bool bScanEndTag2);
     if (bScanEndTag2)
     {
      s.ValidateRange(18);
      if (!IsAt(s, 0, "</REMAPPED-CAN-ID"))
       s.HandleEndTagMismatch("REMAPPED-CAN-ID");
      s.m_nCharPtr += 17;
      // A '>' right after the end-tag name is consumed directly; anything else goes to
      // ScanTagClose.
      if (CharAt(s, 0) == '>')
      {
       s.m_nCharPtr++;
      }
      else
       s.ScanTagClose();
     }
    }

    s.Tag2FastIndex--;

    s.SkipSpaces();

    s.Tag2FastIndex++;
    s.TagNameNesting[s.Tag2FastIndex] = "SOURCE-LIN-PID-REF";

    s.ValidateRange(20);
    // Children are tried in fixed order, so a REMAPPED-CAN-ID that comes after SOURCE-LIN-PID-REF
    // is not read by this method.
    if (IsAt(s, 0, "<SOURCE-LIN-PID-REF") && s.IsTagNameEnd(19))
    {
     s.m_nCharPtr += 19;
     X.m_SOURCE_LIN_PID_REF = BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF.FromXmlInternal(s, out bool bScanEndTag2);
     if (bScanEndTag2)
     {
      s.ValidateRange(21);
      if (!IsAt(s, 0, "</SOURCE-LIN-PID-REF"))
       s.HandleEndTagMismatch("SOURCE-LIN-PID-REF");
      s.m_nCharPtr += 20;
      if (CharAt(s, 0) == '>')
      {
       s.m_nCharPtr++;
      }
      else
       s.ScanTagClose();
     }
    }

    s.Tag2FastIndex--;

    s.SkipSpaces();
   }
   else
    s.SkipSpaces();

   // This element's own end tag is left unread, and bScanEndTag tells the caller whether one
   // follows.
   return X;
  }
  //--------------------------
  private static unsafe char CharAt(XmlScanner s, uint nOffset)
  {
   return s.m_pBuffer[s.m_nCharPtr + nOffset];
  }
  //--------------------------
  private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
  {
   char* p = s.m_pBuffer + s.m_nCharPtr + nOffset;
   for (int i = 0; i < sText.Length; i++)
   {
    if (p[i] != sText[i]) return false;
   }
   return true;
  }
 }
} //NAMESPACE
