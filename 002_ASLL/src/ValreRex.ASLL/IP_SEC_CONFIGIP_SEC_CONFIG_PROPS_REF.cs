/*
 * Serializes and parses one reference element whose DEST attribute holds an enum and whose text
 * content is kept in Value. ToXml and the string FromXml call Helpers.Load first and then hand off
 * to the internal methods, which work directly on a shared XmlStreamWriter or XmlScanner. The
 * scanner-based FromXml reads attributes in any order, then reads the text body if the start tag
 * reports one, and passes that outcome back through bScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF : ARRefBase
  {
    /// <summary>
    /// On output, only DEST values below 1 are turned into text through the dialect's m_ENUM_D
    /// table, the same table FromXml parses against.
    /// </summary>
    protected IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    /// <summary>
    /// Public entry point: it ensures the helpers are loaded, writes the element, then appends CR
    /// LF so that consecutive elements land on separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    { Helpers.Load();
      ToXmlInternal(sbXml,sTag,sType);
      sbXml.XmlAppendChar('\r','\n');}
    internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // Capacity estimate: constant markup lengths plus eight times each non-null string, e.g. tag
      // "REF" with every string null gives 5+3+8+19+5+5+8+19+9+36+12 = 129, and an S of "ab" adds
      // 16.
      int xxx = 5 + sTag.Length + 8 + 19 + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 8 + (m_BASE == null ? 0 : (m_BASE.Length << 3)) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length << 3)) + 36 + 12;
      sbXml.XmlReserveSize((uint)xxx);
      sbXml.XmlAppendChar('<');sbXml.XmlAppendString(sTag);
      // xsi:type is written only when the caller's expected type differs from this class's own XML
      // type name.
      if (sType != "IP-SEC-CONFIGIP-SEC-CONFIG-PROPS-REF")
        sbXml.XmlAppendString(" xsi:type=\"IP-SEC-CONFIGIP-SEC-CONFIG-PROPS-REF\"");
      sbXml.XmlAppendString(" DEST=\"");
      // Values of 1 or more skip the table lookup and leave the DEST attribute empty.
      if ((int)m_DEST < 1)
        sbXml.XmlAppendRawString(global::ValreRex.Xml.Dialects.File_IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.Base.m_ENUM_D[(int)m_DEST]);
      sbXml.XmlAppendChar('"');
      // Optional base-class strings are escaped and written only when non-null, always in the
      // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
      if (m_S != null)
      { sbXml.XmlAppendString(" S=\"");sbXml.XmlAppendEscapedString(m_S);sbXml.XmlAppendChar('"');}
      if (m_T != null)
      { sbXml.XmlAppendString(" T=\"");sbXml.XmlAppendEscapedString(m_T);sbXml.XmlAppendChar('"');}
      if (m_BASE != null)
      { sbXml.XmlAppendString(" BASE=\"");sbXml.XmlAppendEscapedString(m_BASE);sbXml.XmlAppendChar('"');}
      if (m_BLUEPRINT_VALUE != null)
      { sbXml.XmlAppendString(" BLUEPRINT-VALUE=\"");sbXml.XmlAppendEscapedString(m_BLUEPRINT_VALUE);sbXml.XmlAppendChar('"');}
      if (m_INDEX != null)
      { sbXml.XmlAppendString(" INDEX=\"");sbXml.XmlAppendEscapedString(m_INDEX);sbXml.XmlAppendChar('"');}
      // A null Value gives an empty body, but the element is still written with separate open and
      // close tags.
      sbXml.XmlAppendChar('>');if (m_Value != null)sbXml.XmlAppendEscapedString(m_Value);sbXml.XmlAppendChar('<');sbXml.XmlAppendChar('/');sbXml.XmlAppendString(sTag);sbXml.XmlAppendChar('>');
    }
    /// <summary>
    /// Parses a whole string; the bScanEndTag result is discarded here.
    /// </summary>
    public static IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF FromXml(string sXml)
    {
      Helpers.Load();
      using (XmlScanner s = new XmlScanner(sXml,"IP-SEC-CONFIG-PROPS-REF",false))
      { bool bScanEndTag; return FromXml(s,out bScanEndTag);}
    }
    internal unsafe static IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
      IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF x = new IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF();
      // These seen flags reject a repeated attribute and, for DEST, detect a missing mandatory
      // one.
      bool b_DEST = false;
      bool b_S = false;
      bool b_T = false;
      bool b_BASE = false;
      bool b_BLUEPRINT_VALUE = false;
      bool b_INDEX = false;
      while (true)
      { s.XmlScanWhitespace();
        // Guarantees enough characters for the widest test below, four 8-byte reads covering 16
        // characters.
        s.XmlVerifyScanPosition(16);
        // Each name test reads several UTF-16 characters at once as integers and XORs them with
        // fixed patterns. The OR of the results is zero only on a full match, which then advances
        // the position, stores the value and restarts the loop.
        s.m_sTmpNm = "DEST";if (((*((ulong*)(s.m_pCur+s.m_iPos*2)) ^ 0x0054005300450044UL) | ((uint)(*((ushort*)(s.m_pCur+(s.m_iPos+4)*2)))-0x3d)) == 0)
        { s.m_iPos +=5; if (b_DEST)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"DEST",s.m_raw_stream);
          // The enum value is read with XmlScanEnumPair over m_ENUM_D, then the seen flag is set.
          x.m_DEST = (IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM) (s.XmlScanEnumPair(global::ValreRex.Xml.Dialects.File_IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.Base.m_ENUM_D));b_DEST = true;continue;}
        s.m_sTmpNm = "S";if ((*((uint*)(s.m_pCur+s.m_iPos*2)) ^ 0x003D0053)== 0)
        { s.m_iPos +=2; if (b_S)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"S",s.m_raw_stream);
          x.m_S = s.XmlScanStringUnescape();b_S = true;continue;}
        s.m_sTmpNm = "T";if ((*((uint*)(s.m_pCur+s.m_iPos*2)) ^ 0x003D0054)== 0)
        { s.m_iPos +=2; if (b_T)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"T",s.m_raw_stream);
          x.m_T = s.XmlScanStringUnescape();b_T = true;continue;}
        s.m_sTmpNm = "BASE";if (((*((ulong*)(s.m_pCur+s.m_iPos*2)) ^ 0x0045005300410042UL) | ((uint)(*((ushort*)(s.m_pCur+(s.m_iPos+4)*2)))-0x3d)) == 0)
        { s.m_iPos +=5; if (b_BASE)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"BASE",s.m_raw_stream);
          x.m_BASE = s.XmlScanStringUnescape();b_BASE = true;continue;}
        s.m_sTmpNm = "BLUEPRINT-VALUE";if ((((*(ulong*)(s.m_pCur+s.m_iPos*2)) ^ 0x00450055004C0042UL) | ((*(ulong*)(s.m_pCur+(s.m_iPos+4)*2)) ^ 0x004E004900520050UL) | ((*(ulong*)(s.m_pCur+(s.m_iPos+8)*2)) ^ 0x00410056002D0054UL) | ((*(ulong*)(s.m_pCur+(s.m_iPos+12)*2)) ^ 0x003D00450055004CUL)) == 0)
        { s.m_iPos +=16; if (b_BLUEPRINT_VALUE)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"BLUEPRINT-VALUE",s.m_raw_stream);
          x.m_BLUEPRINT_VALUE = s.XmlScanStringUnescape();b_BLUEPRINT_VALUE = true;continue;}
        s.m_sTmpNm = "INDEX";if ((((*((ulong*)(s.m_pCur+s.m_iPos*2))) ^ 0x00450044004E0049UL) | ((*((uint*)(s.m_pCur+(s.m_iPos+4)*2))) ^ 0x003D0058)) == 0)
        { s.m_iPos +=6; if (b_INDEX)throw new XmlScanException(Error._1_MULTIPLE_NON_LIST_SCALARS_WITH_SAME_TAG,"INDEX",s.m_raw_stream);
          x.m_INDEX = s.XmlScanStringUnescape();b_INDEX = true;continue;}
        // The end of the start tag finishes the attribute loop; anything else unmatched is treated
        // as an unknown attribute and skipped.
        if ((*((ushort*)(s.m_pCur+s.m_iPos*2)))==0x3e || ((*((uint*)(s.m_pCur+s.m_iPos*2)))==0x003E002F))
          break;
        s.XmlSkipAttributeSeekTagEnd();
      }
      s.m_sTmpNm = null;
      // DEST is mandatory; S, T, BASE, BLUEPRINT-VALUE and INDEX may be absent and then stay null.
      if (!b_DEST)throw new XmlScanException(Error._2_MISSING_DATA__MANDATORY_ELEMENT,"IP-SEC-CONFIGIP-SEC-CONFIG-PROPS-REF",s.m_raw_stream);
      bScanEndTag= true;
      // If the next character closes the start tag it is consumed directly; otherwise
      // XmlScanTagEnd decides whether content follows.
      if(*((ushort*)(s.m_pCur+s.m_iPos*2))==0x3e)s.m_iPos++;
      else bScanEndTag=s.XmlScanTagEnd();
      if (bScanEndTag)
      {
        // Value becomes the unescaped text followed by any CDATA sections; without content it
        // stays null.
        string sTmp = s.XmlScanTextUnescape();
        x.m_Value = sTmp + s.XmlScanMultiCData();
        s.XmlScanWhitespace();
      }
      else s.XmlScanWhitespace();
      return x;
    }
  }
}
