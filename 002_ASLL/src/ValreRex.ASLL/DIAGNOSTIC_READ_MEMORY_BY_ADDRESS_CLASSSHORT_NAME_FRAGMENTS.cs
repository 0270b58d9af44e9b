using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  using System.Xml;
  using ValreRex.Xml.Helper;

  /// <summary>
  /// Class that defines a XML element; see documentation for details.
  /// </summary>
  public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
  {
    // the embedded element's fields and properties
    #region fields and properties

    // the embedded element's fields
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    // the embedded element's properties
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    #endregion

    // the embedded element's serialization methods
    #region serialization methods

    /// <summary>
    /// Returns this object in the form of an XML document.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      m_ToXml(sbXml, sTag);
      sbXml.Write((char)13, (char)10);
    }

    /// <summary>
    /// Internal method that does the main work of producing the Xml.
    /// </summary>
    internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
    {
      int iCount = 5 + (int)sTag.Length
        ;

      sbXml.WriteHeadNoAttr((uint)iCount);
      sbXml.Write((char)60);
      sbXml.Write(sTag);
      sbXml.Write((char)62, (char)13, (char)10);
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT objVal in m_SHORT_NAME_FRAGMENT)
        {
          if (objVal != null) { objVal.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
        }
      }

      sbXml.WriteEnd(sTag);
    }

    /// <summary>
    /// Creates an instance of this object, initialized with
    /// the contents from the given XML string.
    /// </summary>
    public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      bool bScanEndTag;
      using (Scanner _S = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return _From_SHORT_NAME_FRAGMENTS(_S, out bScanEndTag);
      }
    }

    #endregion

    // the embedded element's transformation methods
    #region transformation methods

    /// <summary>
    /// Method to convert the ASAM defined XML stream to the module's internal object representation.
    /// </summary>
    internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS _From_SHORT_NAME_FRAGMENTS(Scanner _S,
      out bool bScanEndTag)
    {
      DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS _D = new DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS();
      //
      bScanEndTag = true;
      if (((char*)(_S.m_pXml))[_S.m_iScan] == '>') { _S.m_iScan++; }
      else { bScanEndTag = _S.m_ReadClosingBracket(); }
      //
      if (bScanEndTag)
      {
        // start scanning the embedded elements, but note that
        // we don't have to parse any attributes in here
        _S.m_XPath++;
        _S.m_XPathNames[_S.m_XPath] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          _S.NormalizeXml();
          _S.m_Avail(21);
          if (((char*)(_S.m_pXml))[_S.m_iScan] != '<' ||
              ((char*)(_S.m_pXml))[_S.m_iScan + 1] != 'S' ||
              ((*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 1) * 2) - 23081287397408851L) |
              (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 5) * 2) - 18296208496590932L) |
              (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 9) * 2) - 19703441647796301L) |
              (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 13) * 2) - 21673878153658450L) |
              ((uint)(*(uint*)((byte*)_S.m_pXml + (_S.m_iScan + 17) * 2) - 5111877)) |
              ((uint)(*(ushort*)((byte*)_S.m_pXml + (_S.m_iScan + 19) * 2) - 84))) != 0 ||
              !_S.m_FirstChar(20)) { break; }
          _S.m_iScan += 20;
          bool _bScanEnd;
          if (_D.m_SHORT_NAME_FRAGMENT == null) { _D.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
          _D.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._From_SHORT_NAME_FRAGMENT(_S, out _bScanEnd));
          if (_bScanEnd)
          {
            _S.m_Avail(22);
            if (((*(uint*)((byte*)_S.m_pXml + _S.m_iScan * 2) - 3080252) |
                (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 2) * 2) - 23081287397408851L) |
                (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 6) * 2) - 18296208496590932L) |
                (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 10) * 2) - 19703441647796301L) |
                (*(long*)((byte*)_S.m_pXml + (_S.m_iScan + 14) * 2) - 21673878153658450L) |
                ((uint)(*(uint*)((byte*)_S.m_pXml + (_S.m_iScan + 18) * 2) - 5111877)) |
                ((uint)(*(ushort*)((byte*)_S.m_pXml + (_S.m_iScan + 20) * 2) - 84))) != 0) { _S.m_NestError("SHORT-NAME-FRAGMENT"); }
            _S.m_iScan += 21;
            if (((char*)(_S.m_pXml))[_S.m_iScan] == '>') { _S.m_iScan++; }
            else { _S.m_ReadEndTagBracket(); }
          }
        }

        //
        if (_D.m_SHORT_NAME_FRAGMENT != null) { _D.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
        //
        _S.m_XPath--;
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
