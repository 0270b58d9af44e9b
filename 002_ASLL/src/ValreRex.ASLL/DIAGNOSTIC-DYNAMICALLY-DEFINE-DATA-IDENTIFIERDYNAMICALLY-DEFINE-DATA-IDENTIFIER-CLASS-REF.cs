/*
 * Converts one XML element to and from an object holding a required DEST enumeration, up to five
 * optional string attributes and a text body. Writing goes through ToXml, which delegates to
 * _ToXml and then appends CRLF. Reading starts in FromXml(string), which creates and disposes a
 * scanner and calls the internal FromXml(XmlScanner, out bool). That method loops over the
 * start-tag attributes until '>' or '/>', stores each one once, insists on DEST, and reads the
 * text when the tag is not self-closing. Every entry point first calls
 * VToolbox.INSTANCE.require().
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// DYNAMIC-DATA-IDENTIFIER_SIMPLE-value-SWITCHED-DATA-IDENTIFIER-REF
  /// </summary>
  ///<remarks>
  /// DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER/DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF:
  /// &lt;xsd:complexType name="DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF">
  ///		&lt;xsd:simpleContent>
  ///			&lt;xsd:extension base="d:DYNAMIC-DATA-IDENTIFIER_SIMPLE-value-SWITCHED-DATA-IDENTIFIER-REF">
  ///				&lt;xsd:attribute name="DEST" type="d:DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER_CLASS-SUBTYPES-ENUM" use="required"/>
  ///			&lt;/xsd:extension>
  ///		&lt;/xsd:simpleContent>
  ///	&lt;/xsd:complexType>
  /// </remarks>
  // Sequence: 
  // Attributes: DEST;S;T;BASE;BLUEPRINT-VALUE;INDEX
  // Elements: Value
  public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF : ARRefBase
  {
    #region Member-Variablen
    protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Holds the element text. Null writes nothing between the tags, and a self-closing element
    /// read by FromXml leaves it null.
    /// </summary>
    protected string m_Value;
    #endregion

    #region Properties
    public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    #endregion

    #region Serialisierung XML
    /// <summary>
    /// Stores all attributes of this element in an XML string
    /// </summary>
    /// <param name="sbXml">XML attributes stream writer</param>
    /// <param name="sTag">XML tag to write from caller</param>
    /// <param name="sType">Type with which caller defines type of this element</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      _ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Stores attributes and elements of object reference in an XML string
    /// </summary>
    /// <param name="sbXml">XML attributes stream writer</param>
    /// <param name="sTag">XML tag to write from caller</param>
    /// <param name="sType">Type with which caller defines type of this element</param>
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Worked estimate: a 44-character sTag with only a two-character m_S set gives
      // 5+44+8+51+5+4+5+8+19+9+64+12 = 234. Each optional string counts at twice its length.
      int iCapacity = 5 + sTag.Length + 8 + 51 // <#sTag# xsi:type="DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF"
        + 5 + (m_S != null ? m_S.Length * 2 : 0) + 5 + (m_T != null ? m_T.Length * 2 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 2 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 2 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 2 : 0) + 64 // </#sTag#>
        + 12; // \r\n 2x
      sbXml.EnsureCapacity((uint)iCapacity);// only for performance
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF\"");
      sbXml.Append(" DEST=\"");
      // Values below zero are never used as an index; they produce DEST="".
      if ((int)m_DEST >= 0)
        sbXml.Append(ASLLtools.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER_CLASS__SUBTYPES_ENUM_Text[(int)(m_DEST)]);
      sbXml.Append('\"');
      // Each optional attribute appears only when non-null, always in the order S, T, BASE,
      // BLUEPRINT-VALUE, INDEX. Values are appended as stored.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Append(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Append(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.Append(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.Append(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.Append(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value != null)
        sbXml.Append(m_Value);
      sbXml.Append("</", sTag);
      sbXml.Append('>');
    }

    /// <summary>
    /// Loads all attributes of this element from XML string
    /// </summary>
    /// <param name="sXml">XML string containing exactly one Diagnostik-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF element</param>
    /// <returns>new Diagnostik-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF element or <see langword="null" /></returns>
    public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The bScanEndTag result is discarded here. Errors from the inner scan reach the caller as
      // XmlScanException, and the using block still disposes the scanner.
      using (XmlScanner s = new XmlScanner(sXml, "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", false))
      {
        return FromXml(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Returns a new instance after scanning the start-tag attributes and, when the tag is not
    /// self-closing, the text. The scanner is left after any trailing whitespace, and bScanEndTag
    /// tells the caller whether the open tag ended with content following.
    /// </summary>
    internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF dSerDef = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF();
      // Each flag marks an attribute already read, so a second occurrence throws E802. bDEST also
      // feeds the required check after the loop.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      for (; ; )
      {
        s.SkipWhiteSpaceExceptOne();
        s.EnsureCharCount(16);
        s.scanAttributeName = "DEST";
        if (*(ushort*)((nint)s.cc + (nint)((s.idx + 1u) * 2ul)) == 'E' 
          && ((*(long*)((nint)s.cc + (nint)(s.idx * 2ul))) ^ 0x0054005300450044L | *(ushort*)((nint)s.cc + (nint)((s.idx + 4u) * 2ul)) ^ '=') == 0)
        {
          s.idx += 5;
          if (bDEST)
            throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "DEST", s.nLine);
          dSerDef.m_DEST = (DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS__SUBTYPES_ENUM)s.CheckForEnumIndex(ASLLtools.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER_CLASS__SUBTYPES_ENUM_Text);
          bDEST = true;
        }
        else
        {
          s.scanAttributeName = "S";
          // The one-letter name and '=' are compared in a single 32-bit load of two UTF-16
          // characters, and idx then moves past both.
          if (*(uint*)((nint)s.cc + (nint)(s.idx * 2ul)) == 0x3d0053u)
          {
            s.idx += 2;
            if (bS)
              throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "S", s.nLine);
            dSerDef.m_S = s.GetQuowordString();
            bS = true;
          }
          else
          {
            s.scanAttributeName = "T";
            if (*(uint*)((nint)s.cc + (nint)(s.idx * 2ul)) == 0x3d0054u)
            {
              s.idx += 2;
              if (bT)
                throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "T", s.nLine);
              dSerDef.m_T = s.GetQuowordString();
              bT = true;
            }
            else
            {
              s.scanAttributeName = "BASE";
              // This uses the same pattern as DEST: a check of the second character, then one
              // 64-bit word plus the fifth character (which must be '='), and an advance of 5.
              if (*(ushort*)((nint)s.cc + (nint)((s.idx + 1u) * 2ul)) == 'A' 
                && (((*(long*)((nint)s.cc + (nint)(s.idx * 2ul))) ^ 0x0045005300410042L | *(ushort*)((nint)s.cc + (nint)((s.idx + 4u) * 2ul)) ^ '=') == 0))
              {
                s.idx += 5;
                if (bBASE)
                  throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "BASE", s.nLine);
                dSerDef.m_BASE = s.GetQuowordString();
                bBASE = true;
              }
              else
              {
                s.scanAttributeName = "BLUEPRINT-VALUE";
                if (*(ushort*)((nint)s.cc + (nint)((s.idx + 1u) * 2ul)) == 'L' 
                  && (((*(long*)((nint)s.cc + (nint)(s.idx * 2ul))) ^ 0x00450055004C0042L
                    | (*(long*)((nint)s.cc + (nint)((s.idx + 4u) * 2ul))) ^ 0x004E004900520050L
                    | (*(long*)((nint)s.cc + (nint)((s.idx + 8u) * 2ul))) ^ 0x00410056002D0054L
                    | (*(long*)((nint)s.cc + (nint)((s.idx + 12u) * 2ul))) ^ 0x003D00450055004CL) == 0))
                {
                  s.idx += 16;
                  if (bBLUEPRINT_VALUE)
                    throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "BLUEPRINT-VALUE", s.nLine);
                  dSerDef.m_BLUEPRINT_VALUE = s.GetQuowordString();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.scanAttributeName = "INDEX";
                  // Four letters fill a 64-bit load. The fifth letter and '=' share a 32-bit load,
                  // widened to long for the OR, which is why idx advances by 6.
                  if (*(ushort*)((nint)s.cc + (nint)((s.idx + 1u) * 2ul)) == 'N' 
                    && (((*(long*)((nint)s.cc + (nint)(s.idx * 2ul))) ^ 0x00450044004E0049L | (long)(*(uint*)((nint)s.cc + (nint)((s.idx + 4u) * 2ul)) ^ 0x003d0058)) == 0))
                  {
                    s.idx += 6;
                    if (bINDEX)
                      throw new XmlScanException(Error.E802_ATTRIBUTE_ALREADY_DEFINED, "INDEX", s.nLine);
                    dSerDef.m_INDEX = s.GetQuowordString();
                    bINDEX = true;
                  }
                  else
                  {
                    // Reaching '>' or '/>' means every attribute has been consumed. Any other text
                    // is handed to UnknownAttribute.
                    if (*(ushort*)((nint)s.cc + (nint)(s.idx * 2ul)) == '>' 
                      || *(ushort*)((nint)s.cc + (nint)(s.idx * 2ul)) == '/' && *(ushort*)((nint)s.cc + (nint)((s.idx + 1u) * 2ul)) == '>')
                      break;
                    s.UnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.scanAttributeName = null;
      // A missing DEST fails the whole element with E813, even when every other attribute was
      // read.
      if (!bDEST)
        throw new XmlScanException(Error.E813_ELEMENT_ATTRIBUTE_MISSING, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", s.nLine);
      bScanEndTag = true;
      // bScanEndTag is true for '>', where idx steps over the bracket. At '/>' it takes the value
      // of NextChar('>'), and the text is scanned only when it is true.
      if (*(ushort*)((nint)s.cc + (nint)(s.idx * 2ul)) == '>')
        s.idx++;
      else bScanEndTag = s.NextChar('>');
      if (bScanEndTag) //<Value>
      {
        string ss;

        // Value becomes the scanned text followed by whatever Get_CData returns.
        ss = s.ScanText();
        dSerDef.m_Value = (ss + s.Get_CData());

        //</Value>
        s.SkipWhiteSpaceExceptOne();
      }
      else s.SkipWhiteSpaceExceptOne(); // ' ' in front of /> is allowed
      return dSerDef;
    }
    #endregion
  }
}
