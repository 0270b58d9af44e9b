/*
 * Maps one UNICAST-SECURE-COM-PROPS-REF element: a required DEST attribute holding an enum value,
 * optional attributes kept in fields inherited from ARRefBase, and the element's text. ToXml1
 * writes the open tag, adding xsi:type when the caller expects another type, then DEST as its enum
 * name, each set optional attribute, the text and the end tag. FromXml1 reads attributes in any
 * order until '>' or '/>', rejecting repeats and throwing when DEST is missing. It then reads the
 * text when the tag is not self-closing, and reports through bScanEndTag whether it had a body.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF : ARRefBase
  {
    protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text between the tags; stays null after reading a self-closing tag, and when null nothing is
    /// written between open and end tag.
    /// </summary>
    protected string m_Value;


    public SECURE_COM_PROPS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    /// <summary>
    /// Value of Tag <SOMEIP-SERVICE-DISCOVERYUNICAST-SECURE-COM-PROPS-REFSUNICAST-SECURE-COM-PROPS-REF>
    /// </summary>
    public string Value { get => m_Value; set => m_Value = value; }

    /// <summary>
    /// Output class to Xml.
    /// 
    /// sType is only used to print xsi:type=direct subclass name.
    /// </summary>
    /// <param name="sbXml">object where xml code is added in.</param>
    /// <param name="sTag">Name of XML-Tag, which is output.</param>
    /// <param name="sType">xsi-type-string or null</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      TRACE.ENTRY();
      ToXml1(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Length estimate passed to ReLength: fixed amounts for names and quotes plus eight per
      // character of each present optional attribute, e.g. a 10-character tag with none set gives
      // 5+10+8+23+5+5+8+19+9+81+12 = 185.
      int iLength = 5 + sTag.Length
         + 8 + 23
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 81
        + 12;
      sbXml.ReLength((uint)iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);

      // tag of another type, create xsi:type
      if (sType != "SOMEIP-SERVICE-DISCOVERYUNICAST-SECURE-COM-PROPS-REFSUNICAST-SECURE-COM-PROPS-REF")
        sbXml.Add(" xsi:type=\"SOMEIP-SERVICE-DISCOVERYUNICAST-SECURE-COM-PROPS-REFSUNICAST-SECURE-COM-PROPS-REF\"");

      sbXml.Add(" DEST=\"");
      // The enum value indexes the name table; values of 3 or more write nothing, leaving DEST="".
      if ((Int32)m_DEST < 3) sbXml.AddRaw(global::ValreRex.ASLL.CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_[(Int32)m_DEST]);
      sbXml.Add('"');

      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddXml(m_S);
        sbXml.Add('"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddXml(m_T);
        sbXml.Add('"');
      }
      if (m_BASE != null)
      {
        sbXml.Add(" BASE=\"");
        sbXml.AddXml(m_BASE);
        sbXml.Add('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.AddXml(m_BLUEPRINT_VALUE);
        sbXml.Add('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Add(" INDEX=\"");
        sbXml.AddXml(m_INDEX);
        sbXml.Add('"');
      }
      sbXml.Add('>');
      if (m_Value != null) sbXml.AddXml(m_Value);
      sbXml.AddEndTag(sTag);  // </tag> End-tag.
    }

    /// <summary>
    /// Import class an its childs from Xml.
    /// </summary>
    /// <param name="sXml">Xml code.</param>
    /// <returns>Class created from Xml.</returns>
    public static SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF FromXml(string sXml)
    {
      TRACE.ENTRY();

      using (XmlScanHelper s = new XmlScanHelper(sXml, "UNICAST-SECURE-COM-PROPS-REF", false))
        return FromXml1(s, out _);

    }

    internal static unsafe SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF FromXml1(XmlScanHelper s, out bool bScanEndTag)
    {
      SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF newObject = new SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF();

      // One flag per attribute detects a second occurrence, which throws MultipleOccurrence; bDEST
      // later proves the required attribute was seen.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      do
      {
        s.IgnoreWhitespaces();
        s.EnsureRemain(16);  // Strlen( "BLUEPRINT-VALUE=") is largest
        char* p = s.Buffer + s.I;
        s.Element = "DEST";
        // Each test compares the name plus '=' at the current position, and a match advances past
        // that text, e.g. 5 characters for DEST=, before the value is scanned.
        if (Match(p, "DEST="))
        {
          s.I += 5;
          if (bDEST) throw new XmlScanException(Error.MultipleOccurrence, "DEST", s.FilePos);
          // ScanXsdEnum looks the value up in the same name table ToXml1 writes from, and its
          // result is cast straight to the enum.
          newObject.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM)s.ScanXsdEnum(global::ValreRex.ASLL.CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_);
          bDEST = true;
        }
        else
        {
          s.Element = "S";
          if (Match(p, "S="))
          {
            s.I += 2;
            if (bS) throw new XmlScanException(Error.MultipleOccurrence, "S", s.FilePos);
            newObject.m_S = s.ScanXmlAttrib();
            bS = true;
          }
          else
          {
            s.Element = "T";
            if (Match(p, "T="))
            {
              s.I += 2;
              if (bT) throw new XmlScanException(Error.MultipleOccurrence, "T", s.FilePos);
              newObject.m_T = s.ScanXmlAttrib();
              bT = true;
            }
            else
            {
              s.Element = "BASE";
              if (Match(p, "BASE="))
              {
                s.I += 5;
                if (bBASE) throw new XmlScanException(Error.MultipleOccurrence, "BASE", s.FilePos);
                newObject.m_BASE = s.ScanXmlAttrib();
                bBASE = true;
              }
              else
              {
                s.Element = "BLUEPRINT-VALUE";
                if (Match(p, "BLUEPRINT-VALUE="))
                {
                  s.I += 16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.MultipleOccurrence, "BLUEPRINT-VALUE", s.FilePos);
                  newObject.m_BLUEPRINT_VALUE = s.ScanXmlAttrib();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.Element = "INDEX";
                  if (Match(p, "INDEX="))
                  {
                    s.I += 6;
                    if (bINDEX) throw new XmlScanException(Error.MultipleOccurrence, "INDEX", s.FilePos);
                    newObject.m_INDEX = s.ScanXmlAttrib();
                    bINDEX = true;
                  }
                  else if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;   // the end tag.
                  else s.AttribExpected();
                }
              }
            }
          }
        }
      } while (true);

      s.Element = null;

      if (!bDEST) throw new XmlScanException(Error.MissingAttributeDEST, "SOMEIP-SERVICE-DISCOVERYUNICAST-SECURE-COM-PROPS-REFSUNICAST-SECURE-COM-PROPS-REF", s.FilePos);

      // Stays true when the open tag ends with '>', and otherwise takes ScanEndOfTag's result;
      // false marks a self-closing tag with no text.
      bScanEndTag = true;

      // tag is closed?
      if (s.Buffer[s.I] == '>')
        s.I++;
      else
        bScanEndTag = s.ScanEndOfTag();


      if (bScanEndTag)
      {
        // The stored text is ScanStringUpTo's result followed by the string ScanEndTag returns.
        string m_Value = s.ScanStringUpTo();
        newObject.m_Value = m_Value + s.ScanEndTag();

        s.IgnoreWhitespaces();
      }
      else
        s.IgnoreWhitespaces();

      return newObject;

    }

    /// <summary>
    /// Compares sText character by character against the buffer from p; the caller first calls
    /// EnsureRemain with a count as long as the longest tested text, 16 for BLUEPRINT-VALUE=.
    /// </summary>
    private static unsafe bool Match(char* p, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
        if (p[i] != sText[i]) return false;
      return true;
    }
  } //Class
} //Namespace
