using ValreRex.Xml.Dialects.File_STORAGE_CONDITION_STATUS_ENUM;
using System;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Class: STORAGE_CONDITION_STATUS_ENUM
  /// </summary>
  public partial class STORAGE_CONDITION_STATUS_ENUM : ValreRex.ASLL.ARObjectBase
  {
    protected STORAGE_CONDITION_STATUS_ENUM__SIMPLE m_Value;
    public STORAGE_CONDITION_STATUS_ENUM__SIMPLE Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #region Serialization

    /// <summary>
    /// Serialize this instance into an equivalent XML string.
    /// </summary>
    /// <param name="sbXml">The writer to contain the serialized XML.</param>
    /// <param name="sTag">XML tag to identify this element.</param>
    /// <param name="sType">XML type to use as identification in an xsi:type attribute if not the class/tag name.</param>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      ImplementationId.Validate();

      // create the serialization of the content
      ToXmlElement(sbXml, sTag, sType);

      // add a new line at the end
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Get the serialized XML string content of this instance appended to sbXml. Header is sTag with the needed sType (in case this is not the base type).
    /// </summary>
    /// <param name="sbXml">The XML string builder to append this serialized instance to.</param>
    /// <param name="sTag">XML tag to identify this element.</param>
    /// <param name="sType">Type to add as xsi-attribute as a hint of the real type of the element.
    /// If specified as the name of the type, the FromXml factory will be able to identify the correct type and instantiate the instance.
    /// </param>
    internal override void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      int iRough = 5 + sTag.Length
      + 5 + (m_S == null ? 0 : (m_S.Length * 8))
      + 5 + (m_T == null ? 0 : (m_T.Length * 8))
      + "STORAGE-CONDITION-STATUS-ENUM".Length
      + 12;

      sbXml.EnsureSpace((uint)iRough);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "STORAGE-CONDITION-STATUS-ENUM") sbXml.Append(" xsi:type=\"STORAGE-CONDITION-STATUS-ENUM\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXml(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXml(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if ((int)m_Value < 2)
      {
        sbXml.AppendKeyword(EnumKeyTables.STORAGE_CONDITION_STATUS_ENUM__SIMPLE_Array[(int)m_Value]);
      }
      sbXml.EndElement(sTag);
    }
    #endregion Serialization

    #region Scanning

    /// <summary>
    /// Create a new instance of this type from the XML string.
    /// </summary>
    /// <param name="sXml">XML string to generate this element from.</param>
    /// <returns>A new STORAGE_CONDITION_STATUS_ENUM instance based on the XML in sXml.</returns>
    public static STORAGE_CONDITION_STATUS_ENUM FromXml(String sXml)
    {
      ImplementationId.Validate();
      bool bScanEndTag_Ignored;
      using (var s = new global::Native.XmlStreamScanner(sXml, "STORAGE-CONDITION-STATUS-ENUM", false))
      {
        return FromXmlAlreadyOpen(s, out bScanEndTag_Ignored);
      }
    }

    /// <summary>
    /// Create a new instance of this type scanning the element from the FROM scanner. The start tag must be scanned by the caller.
    /// </summary>
    /// <param name="s">Scanner to generate this element from.</param>
    /// <returns>A new STORAGE_CONDITION_STATUS_ENUM instance based on the XML in stream s.</returns>
    internal static STORAGE_CONDITION_STATUS_ENUM FromXmlAlreadyOpen(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      STORAGE_CONDITION_STATUS_ENUM obj = new STORAGE_CONDITION_STATUS_ENUM();
      bool bS_found = false;
      bool bT_found = false;
      while (true)
      {
        s.SkipWhitespaceAndComment();
        s.EnsureSpace(2);

        s.m_AttributeName = "S";
        unsafe
        {
          if (*(uint*)(s.Buffer + 2 * s.pCharPos) == ('S') + ('=' << 16))
          {
            s.pCharPos += 2;
            if (bS_found) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.m_pXmlScanExceptionTop);
            obj.m_S = s.ReadAttributestring();
            bS_found = true;
            continue;
          }
        }
        s.m_AttributeName = "T";
        unsafe
        {
          if (*(uint*)(s.Buffer + 2 * s.pCharPos) == ('T') + ('=' << 16))
          {
            s.pCharPos += 2;
            if (bT_found) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.m_pXmlScanExceptionTop);
            obj.m_T = s.ReadAttributestring();
            bT_found = true;
            continue;
          }
        }
        unsafe
        {
          if ((*(ushort*)(s.Buffer + s.pCharPos * 2)) == '>') break;   // OK
          if ((*(ushort*)(s.Buffer + s.pCharPos * 2)) == '/' && (*(ushort*)(s.Buffer + (s.pCharPos + 1) * 2)) == '>') break;    // OK
        }
        s.SkipUnknownAttribute();
      }
      s.m_AttributeName = null;
      bScanEndTag = true;
      unsafe
      {
        if ((*(ushort*)(s.Buffer + s.pCharPos * 2)) == '>') s.pCharPos++;  // OK
        else
        {
          bScanEndTag = s.ScanEndTag();
        }
      }

      if (bScanEndTag)
      {
        s.SkipWhitespaceAndComment();
        obj.m_Value = (STORAGE_CONDITION_STATUS_ENUM__SIMPLE)s.ScanKeyEnum(EnumKeyTables.STORAGE_CONDITION_STATUS_ENUM__SIMPLE_Array);
        s.SkipWhitespaceAndComment();
      }
      else
      {
        s.SkipWhitespaceAndComment();
      }

      return obj;
    }
    #endregion Scanning
  }
}
