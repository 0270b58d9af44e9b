using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF;
namespace ValreRex.ASLL
{
  public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF : ARRefBase
  {
    protected CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM m_DEST;
    public CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM DEST
    {
      get { return this.m_DEST; }
      set { this.m_DEST = value; }
    }

    protected string m_Value;
    public string Value
    {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    }

    /// <summary>
    /// Appends a CRLF after the element, while _ToXml writes the element alone so other serializers
    /// can embed it without the line break.
    /// </summary>
    public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      this._ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void _ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      //Serializing data fields
      int iSize = 5 + sTag.Length + 8 + 42;//"> ... ".length + "<ARRef:RESOURCE-REF xsi:type=".length + "DEST=".length&"xsi:nil=".length
      iSize += 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8));
      iSize += 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8));
      iSize += 8 + (this.m_BASE == null ? 0 : (this.m_BASE.Length * 8));
      iSize += 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8));
      iSize += 9 + (this.m_INDEX == null ? 0 : (this.m_INDEX.Length * 8));
      iSize += 44 + 12;//"\" S=\"\" T=\"\" BASE=\"\" BLUEPRINT-VALUE=\"\" INDEX=\"\" TARGET-TYPE=\"ARRadr:RESOURCE\"".length + "/ARRef:RESOURCE-REF".length

      sbXml.Capacity((uint)iSize);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expects a different type name, so an element
      // whose expected type matches this class carries no type attribute.
      if (sType != "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-REF") { sbXml.Append(" xsi:type=\"BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-REF\""); }
      sbXml.Append(" DEST=\"");
      // Only enum values 0 to 2 have a text in the lookup table; any other value leaves the
      // attribute as DEST="" instead of indexing past the table.
      if ((byte)this.m_DEST < 3) { sbXml.Append(CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM_ToString[(byte)this.m_DEST]); }
      sbXml.Append('"');
      // Optional attributes are written only when non-null, in the order S, T, BASE,
      // BLUEPRINT-VALUE, INDEX, and their values pass through _AddSecure.
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml._AddSecure(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml._AddSecure(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml._AddSecure(this.m_BASE);
        sbXml.Append('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml._AddSecure(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml._AddSecure(this.m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      {
        //Serializing element fields
        if (this.m_Value != null) { sbXml._AddSecure(this.m_Value); }
      }
      sbXml._End(sTag);
    }

    /// <summary>
    /// The using block disposes the scanner once parsing ends, whether it returns or throws.
    /// </summary>
    public static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF FromXml(string sXml)
    {
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCE-REF", false))
      {
        bool bScanEndTag; return ValreRex.ASLL.BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF._FromXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Each loop pass skips blanks, tries every known attribute key against the raw characters at
    /// the current position, and on a match moves past the key, rejects a second occurrence through
    /// its flag, and reads the value. The loop stops only at '&gt;' or "/&gt;".
    /// </summary>
    internal static unsafe BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF r = new BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF();

      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        s.ScanNextChar();
        s._SkipBlanks(16);//"DEST=\"".length as cache
        s.sTmp = "DEST";
        // The single-character check is a cheap filter before the wider comparison; the subtracted
        // and OR-ed chunks give zero only when every compared chunk equals its constant.
        if (*(char*)((byte*)s._pHand + ((s._iPos + 1) * 2)) == 'E' && (((*((long*)((byte*)s._pHand + (s._iPos * 2))) - 23644254530502724) | (*(char*)((byte*)s._pHand + ((s._iPos + 4) * 2)) - '=')) == 0))
        {
          // On a match the position moves past the key before the value is read.
          s._iPos += 5;
          if (bDEST) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "DEST", s.sXml); }
          r.m_DEST = (ValreRex.ASLL.CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM)s._FromString(CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM_ToString); bDEST = true; continue;
        }
        s.sTmp = "S";
        if ((*(int*)((byte*)s._pHand + (s._iPos * 2))) == 3997779)
        {
          s._iPos += 2;
          if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "S", s.sXml); }
          r.m_S = s.ScanString(); bS = true; continue;
        }
        s.sTmp = "T";
        if ((*(int*)((byte*)s._pHand + (s._iPos * 2))) == 3997780)
        {
          s._iPos += 2;
          if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "T", s.sXml); }
          r.m_T = s.ScanString(); bT = true; continue;
        }
        s.sTmp = "BASE";
        if (*(char*)((byte*)s._pHand + ((s._iPos + 1) * 2)) == 'A' && (((*((long*)((byte*)s._pHand + (s._iPos * 2))) - 19422129879580738) | (*(char*)((byte*)s._pHand + ((s._iPos + 4) * 2)) - '=')) == 0))
        {
          s._iPos += 5;
          if (bBASE) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "BASE", s.sXml); }
          r.m_BASE = s.ScanString(); bBASE = true; continue;
        }
        s.sTmp = "BLUEPRINT-VALUE";
        if (*(char*)((byte*)s._pHand + ((s._iPos + 1) * 2)) == 'L' && (((*((long*)((byte*)s._pHand + (s._iPos * 2))) - 19422138470236226) | (*((long*)((byte*)s._pHand + ((s._iPos + 4) * 2))) - 21955361721417808) | (*((long*)((byte*)s._pHand + ((s._iPos + 8) * 2))) - 18296242856329300) | (*((long*)((byte*)s._pHand + ((s._iPos + 12) * 2))) - 17170269937664076)) == 0))
        {
          s._iPos += 16;
          if (bBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "BLUEPRINT-VALUE", s.sXml); }
          r.m_BLUEPRINT_VALUE = s.ScanString(); bBLUEPRINT_VALUE = true; continue;
        }
        s.sTmp = "INDEX";
        if (*(char*)((byte*)s._pHand + ((s._iPos + 1) * 2)) == 'N' && (((*((long*)((byte*)s._pHand + (s._iPos * 2))) - 19422065455923273) | (*((int*)((byte*)s._pHand + ((s._iPos + 4) * 2))) - 3997784)) == 0))
        {
          s._iPos += 6;
          if (bINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeAlreadySet, "INDEX", s.sXml); }
          r.m_INDEX = s.ScanString(); bINDEX = true; continue;
        }
        // Anything other than a known key, '>' or "/>" goes to _ExceptionUnexpectedAttributeKey.
        if (*(char*)((byte*)s._pHand + (s._iPos * 2)) != '>' && (*(char*)((byte*)s._pHand + (s._iPos * 2)) != '/' || *(char*)((byte*)s._pHand + ((s._iPos + 1) * 2)) != '>')) { s._ExceptionUnexpectedAttributeKey(); continue; }
        break;
      }

      // Clears the key name that was set before each attempted match.
      s.sTmp = null;
      // DEST is the only required attribute; the other attributes stay null when absent.
      if (!bDEST) { throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.RequiredMissing, "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-REF", s.sXml); }
      bScanEndTag = true;
      // After '>', content follows, so the position just moves past it; otherwise _Scan decides
      // whether content and an end tag are read.
      if (*(char*)((byte*)s._pHand + (s._iPos * 2)) == '>') { s._iPos++; } else { bScanEndTag = s._Scan(); }
      if (bScanEndTag)
      {
        string sValue = s.ScanContentString();
        // Value is the content text joined with what ScanStringEnd returns; when no content is
        // scanned, Value stays null.
        r.m_Value = sValue + s.ScanStringEnd();
        s.ScanNextChar();
      }
      else { s.ScanNextChar(); }
      return r;
    }
  }
}
