/*
 * Reads and writes one XML reference element whose required DEST attribute holds an
 * AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM value and whose text is kept in Value. ToXml
 * writes the start tag with DEST and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, then the encoded text and the end tag. FromXml accepts those attributes in any
 * order, skips unknown ones, insists on DEST and then reads the text up to the end tag. The
 * optional attribute fields are inherited from ARRefBase, not declared here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF;
using System.Xml.XPath;
using System.Xml.Serialization;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF : ARRefBase
  {
    #region Properität DEST
    protected AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM m_DEST;
    public AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }
    #endregion
    #region  Property Value
    protected string m_Value;
    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }
    #endregion
    #region MethodToXml
    /// <summary>
    /// ToXmlWithoutNewLine does neither the guard check nor the CR LF, so a caller that needs the
    /// element inline calls it directly.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
    {
      ModuleGuard.Check();
      ToXmlWithoutNewLine(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlWithoutNewLine(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed amounts plus eight per character of each optional string that is present; with sTag
      // "TIMING-ARGUMENT-REF" (19 characters) and every optional string null this gives
      // 5+19+8+35+5+5+8+19+9+43+12 = 168.
      int nLength = 5 + sTag.Length + 8
                 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                 + 5 + (m_T != null ? m_T.Length * 8 : 0)
                 + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                 + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                 + 43 + 12;
      sbXml.ReserveWrite((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The caller passes the type it expects in sType, and xsi:type is written only when that
      // differs from this class's type name.
      if (sType != "TIMING-CONDITION-FORMULATIMING-ARGUMENT-REF")
        sbXml.Append(" xsi:type=\"TIMING-CONDITION-FORMULATIMING-ARGUMENT-REF\"");
      sbXml.Append(" DEST=\"");
      // A name is looked up only for a value below 1; any other value leaves the attribute written
      // as DEST="".
      if ((int)m_DEST < 1)
        sbXml.AppendEnumName(EnumNames.eNames_AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append('\"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Append_XmlEncoded(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Append_XmlEncoded(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.Append_XmlEncoded(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.Append_XmlEncoded(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.Append_XmlEncoded(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.Append_XmlEncoded(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    #endregion
    #region MethodFromXml
    public static TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF FromXml( string sXml )
    {
      ModuleGuard.Check();
      using( XmlScanner s = new XmlScanner( sXml, "TIMING-ARGUMENT-REF", false ) )
        return FromXml( s, out bool bDummyScanEndTag );
    }

    /// <summary>
    /// Compares sName with the characters at the current position without advancing, returning
    /// false at the first mismatch. Because each tested name includes '=', STATUS= does not match
    /// S=: its second character is T.
    /// </summary>
    private static bool IsNameAt(XmlScanner s, string sName)
    {
      for (int i = 0; i < sName.Length; i++)
        if (s.GetSameWordAt(i) != sName[i]) return false;
      return true;
    }

    /// <summary>
    /// Starts after the tag name. It reports in bScanEndTag whether it also read the content and
    /// the end tag, and throws on a repeated known attribute or a missing DEST.
    /// </summary>
    internal static TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF FromXml( XmlScanner s, out bool bScanEndTag )
    {
      TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF valObject = new TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF();
      bool b__DEST = false;
      bool b__S = false;
      bool b__T = false;
      bool b__BASE = false;
      bool b__BLUEPRINT_VALUE = false;
      bool b__INDEX = false;
      while (true)
      {
        s.ScanWhiteSpaces();
        // Looks ahead 16 characters, the length of "BLUEPRINT-VALUE=", which is the longest name
        // tested below.
        s.ReserveNextRead(2 + 14);
        s.sWhilst = "DEST";
        if (IsNameAt(s, "DEST="))
        {
          s.nBufPos += 5;
          if (b__DEST) throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.sXml);
          valObject.m_DEST = (AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM)s.ScanEnumElement( EnumNames.eNames_AUTOSAR_OPERATION_ARGUMENT_INSTANCE__SUBTYPES_ENUM );
          b__DEST = true;
          continue;
        }
        s.sWhilst = "S";
        if (IsNameAt(s, "S="))
        {
          s.nBufPos += 2;
          if (b__S) throw new XmlScanException(Error.DuplicatedAttribute, "S", s.sXml);
          valObject.m_S = s.ScanAttributeContent();
          b__S = true;
          continue;
        }
        s.sWhilst = "T";
        if (IsNameAt(s, "T="))
        {
          s.nBufPos += 2;
          if (b__T) throw new XmlScanException(Error.DuplicatedAttribute, "T", s.sXml);
          valObject.m_T = s.ScanAttributeContent();
          b__T = true;
          continue;
        }
        s.sWhilst = "BASE";
        if (IsNameAt(s, "BASE="))
        {
          s.nBufPos += 5;
          if (b__BASE) throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.sXml);
          valObject.m_BASE = s.ScanAttributeContent();
          b__BASE = true;
          continue;
        }
        s.sWhilst = "BLUEPRINT-VALUE";
        if (IsNameAt(s, "BLUEPRINT-VALUE="))
        {
          s.nBufPos += 16;
          if (b__BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.sXml);
          valObject.m_BLUEPRINT_VALUE = s.ScanAttributeContent();
          b__BLUEPRINT_VALUE = true;
          continue;
        }
        s.sWhilst = "INDEX";
        if (IsNameAt(s, "INDEX="))
        {
          s.nBufPos += 6;
          if (b__INDEX) throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.sXml);
          valObject.m_INDEX = s.ScanAttributeContent();
          b__INDEX = true;
          continue;
        }
        // Only '>' or "/>" ends the attribute loop; anything else is skipped and the tests start
        // over.
        if (s.GetSameWordAt(0) == '>' || s.GetSameWordAt(0) == '/' && s.GetSameWordAt(1) == '>') break;
        s.ScanElement(); // unbekanntes einzelnes Element oder Attribut wird einfach überlesen
      }
      s.sWhilst = null;
      if (!b__DEST) throw new XmlScanException(Error.AttributeMissingForElementCreation, "TIMING-CONDITION-FORMULATIMING-ARGUMENT-REF", s.sXml);
      // häufigstes Tag-Ende soll noch in diese Methode:
      bScanEndTag = true;
      // A plain '>' is consumed and the flag stays true. Otherwise ScanEndTagIfAlsoElementEnd
      // decides, and a false result skips the content, so Value stays null.
      if (s.GetSameWordAt(0) == '>') s.nBufPos++;
      else bScanEndTag = s.ScanEndTagIfAlsoElementEnd();

      // Inhalt auswerten
      if (bScanEndTag)
      {
        string sContent = s.ScanContent();
        // Value is the scanned content joined with whatever ScanEndTag returns. Both branches then
        // skip the white space that follows.
        valObject.m_Value = sContent + s.ScanEndTag();
        s.ScanWhiteSpaces();
      }
      else
      {
        s.ScanWhiteSpaces();
      }

      return valObject;
    }
    #endregion
  }  // end of class
}  // end of namespace
