/*
 * Maps one XML element to an object and back, holding a required DEST enum value, an optional text
 * value and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings kept in base-class fields.
 * m_ToXml estimates a size, writes the start tag with its attributes, then the text and the end
 * tag, and ToXml adds a line break after it. FromXml wraps the string in a scanner, and
 * _From_ACCESS_PERMISSION_REF reads attributes in any order until the tag closes, then reads the
 * text content.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
  using System.Xml;
  using ValreRex.Xml.Helper;

  /// <summary>
  /// Class that defines a XML element; see documentation for details.
  /// </summary>
  public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF : ValreRex.ASLL.ARRefBase
  {
    // the embedded element's fields and properties
    #region fields and properties

    // the embedded element's fields
    protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    // the embedded element's properties
    public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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

    // the embedded element's serialization methods
    #region serialization methods

    /// <summary>
    /// Returns this object in the form of an XML document.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The line break is written only here, so callers that use m_ToXml directly get the element
      // without a trailing newline.
      m_ToXml(sbXml, sTag, sType);
      sbXml.Write((char)13, (char)10);
    }

    /// <summary>
    /// Internal method that does the main work of producing the Xml.
    /// </summary>
    internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The count is a fixed sum plus the tag length, plus eight per character of each non-null
      // optional string. For tag "X" with all optional strings null it is 159 + 1 = 160; a
      // three-character m_S adds 24, giving 184.
      int iCount = 5 + (int)sTag.Length
        + 8 + 28
        + 5 + (m_S != null ? (int)m_S.Length * 8 : 0)
        + 5 + (m_T != null ? (int)m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? (int)m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? (int)m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? (int)m_INDEX.Length * 8 : 0)
        + 60 + 12
        ;
      sbXml.WriteHeadNoAttr((uint)iCount);
      sbXml.Write((char)60);
      sbXml.Write(sTag);
      // xsi:type is written only when the caller's expected type name differs from this element's
      // own type, so a derived instance can be told apart when read back.
      if (sType != "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF") { sbXml.Write(" xsi:type=\"DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF\""); }
      sbXml.Write(" DEST=\"");
      // Only a DEST value below 1 looks up a name in the table; any higher value leaves the
      // attribute written as an empty pair of quotes.
      if ((int)m_DEST < 1) { sbXml.WriteLiteral(ValreRex.ASLL._enum.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_s[(int)m_DEST]); }
      sbXml.Write((char)34);
      if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteString(m_S); sbXml.Write((char)34); }
      if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteString(m_T); sbXml.Write((char)34); }
      if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteString(m_BASE); sbXml.Write((char)34); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteString(m_BLUEPRINT_VALUE); sbXml.Write((char)34); }
      if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteString(m_INDEX); sbXml.Write((char)34); }
      sbXml.Write((char)62);
      // A null value yields an empty element body; an empty string yields the same output, so the
      // two cannot be told apart after a round trip.
      if (m_Value != null) { sbXml.WriteString(m_Value); }
      sbXml.WriteEnd(sTag);
    }

    /// <summary>
    /// Creates an instance of this object, initialized with
    /// the contents from the given XML string.
    /// </summary>
    public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
    {
      // The end-tag flag is required by the call but unused here, since the scanner is disposed
      // right after.
      bool bScanEndTag;
      using (Scanner _S = new Scanner(sXml, "ACCESS-PERMISSION-REF", false))
      {
        return _From_ACCESS_PERMISSION_REF(_S, out bScanEndTag);
      }
    }

    #endregion

    // the embedded element's transformation methods
    #region transformation methods

    /// <summary>
    /// Method to convert the ASAM defined XML stream to the module's internal object representation.
    /// </summary>
    internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF _From_ACCESS_PERMISSION_REF(Scanner _S,
      out bool bScanEndTag)
    {
      DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF _D = new DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF();
      // One flag per attribute, so a second occurrence of the same attribute throws instead of
      // silently replacing the first.
      bool _DEST = false;
      bool _S_ = false;
      bool _T_ = false;
      bool _BASE = false;
      bool _BLUEPRINT_VALUE = false;
      bool _INDEX = false;
      // The loop exits only on '>' or '/>'; each pass consumes one known or unknown attribute.
      while (true)
      {
        _S.NormalizeXml();
        // Sixteen characters are made available because the widest comparison below reads that
        // many from the scan position.
        _S.m_Avail(16);
        _S.m_AttrName = "DEST";
        // A single-character check rejects most mismatches cheaply; the packed comparisons are
        // OR-ed so the whole test is zero only when every part matches exactly. On a match the
        // scan advances 5 characters, past the compared text.
        if (((char*)(_S.m_pXml))[_S.m_iScan + 1] == 'E' &&
          (((*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 0) * 2) - 23644254530502724) |
          ((uint)(*(ushort*)((byte*)_S.m_pXml + (_S.m_iScan + 4) * 2) - 61))) == 0))
        {
          _S.m_iScan += 5;
          if (_DEST) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", _S.m_nRow); }
          // The value is converted through the same name table that m_ToXml uses for writing.
          _D.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)_S.m_EnumInt(_enum.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_s);
          _DEST = true;
        }
        else
        {
          _S.m_AttrName = "S";
          // A single 32-bit read compares two characters at once; a match advances 2.
          if (*(uint*)((byte*)_S.m_pXml + _S.m_iScan * 2) == 3997779)
          {
            _S.m_iScan += 2;
            if (_S_) { throw new XmlScanException(Error.DuplicateAttribute, "S", _S.m_nRow); }
            _D.m_S = _S.m_ReadAttrValue();
            _S_ = true;
          }
          else
          {
            _S.m_AttrName = "T";
            if (*(uint*)((byte*)_S.m_pXml + _S.m_iScan * 2) == 3997780)
            {
              _S.m_iScan += 2;
              if (_T_) { throw new XmlScanException(Error.DuplicateAttribute, "T", _S.m_nRow); }
              _D.m_T = _S.m_ReadAttrValue();
              _T_ = true;
            }
            else
            {
              _S.m_AttrName = "BASE";
              if (((char*)(_S.m_pXml))[_S.m_iScan + 1] == 'A' &&
                (((*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 0) * 2) - 19422129879580738) |
                ((uint)(*(ushort*)((byte*)_S.m_pXml + (_S.m_iScan + 4) * 2) - 61))) == 0))
              {
                _S.m_iScan += 5;
                if (_BASE) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", _S.m_nRow); }
                _D.m_BASE = _S.m_ReadAttrValue();
                _BASE = true;
              }
              else
              {
                _S.m_AttrName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, matching the 16-character advance below.
                if (((char*)(_S.m_pXml))[_S.m_iScan + 1] == 'L' &&
                  (((*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 0) * 2) - 19422138470236226) |
                  (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 4) * 2) - 21955361721417808) |
                  (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 8) * 2) - 18296242856329300) |
                  (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 12) * 2) - 17170269937664076)) == 0))
                {
                  _S.m_iScan += 16;
                  if (_BLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", _S.m_nRow); }
                  _D.m_BLUEPRINT_VALUE = _S.m_ReadAttrValue();
                  _BLUEPRINT_VALUE = true;
                }
                else
                {
                  _S.m_AttrName = "INDEX";
                  // One 64-bit and one 32-bit read cover 6 characters, hence the advance of 6.
                  if (((char*)(_S.m_pXml))[_S.m_iScan + 1] == 'N' &&
                    (((*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 0) * 2) - 19422065455923273) |
                    ((uint)(*(uint*)((byte*)_S.m_pXml + (_S.m_iScan + 4) * 2) - 3997784))) == 0))
                  {
                    _S.m_iScan += 6;
                    if (_INDEX) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", _S.m_nRow); }
                    _D.m_INDEX = _S.m_ReadAttrValue();
                    _INDEX = true;
                  }
                  else
                  {
                    // A tag end ('>' or '/>') ends the attribute loop; anything else is treated as
                    // an unrecognised attribute and skipped rather than rejected.
                    if (((char*)(_S.m_pXml))[_S.m_iScan] == 62 ||
                      (((char*)(_S.m_pXml))[_S.m_iScan] == 47 &&
                      ((char*)(_S.m_pXml))[_S.m_iScan + 1] == 62)) { break; }
                    _S.m_SkipUnknownAttr();
                  }
                }
              }
            }
          }
        }
      }

      // The attribute name is cleared so that later scanner errors are not reported against the
      // last attribute tried.
      _S.m_AttrName = null;
      // DEST is the only required attribute; a missing DEST fails even if all others are present.
      if (!_DEST) { throw new XmlScanException(Error.MissingAttr, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF", _S.m_nRow); }
      //
      bScanEndTag = true;
      // A plain '>' means content follows; otherwise m_ReadAttrEnd decides, and its result tells
      // whether a body and end tag are still to be scanned.
      if (((char*)(_S.m_pXml))[_S.m_iScan] == 62) { _S.m_iScan++; }
      else { bScanEndTag = _S.m_ReadAttrEnd(); }
      //
      if (bScanEndTag)
      {
        // read the element's text value
        string _Value = _S.m_ReadTextStart();
        // The text is built from two parts: what m_ReadTextStart returns, followed by the rest
        // read by m_ReadString.
        _D.m_Value = _Value + _S.m_ReadString();
        _S.NormalizeXml();
      }
      else
      {
        _S.NormalizeXml();
      }
      //
      return _D;
    }

    #endregion
  }
}
