using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ACCESSED_CALPRMType;
namespace ValreRex.MDXLL {
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using ValreRex.Xml.Helper;

  /// <summary>
  /// <p>This class implements the SW-ACCESSED-CALPRMType.</p>
  /// </summary>
  public class SW_ACCESSED_CALPRMType {
    /// <summary> Attribute S.</summary>
    protected string m_S;

    /// <summary> Attribute SI.</summary>
    protected string m_SI;

    /// <summary> Attribute T.</summary>
    protected string m_T;

    /// <summary> Attribute VIEW.</summary>
    protected string m_VIEW;

    /// <summary> Element SW-CALPRM-REF.</summary>
    protected SW_CALPRM_REFType m_SW_CALPRM_REF;

    /// <summary> Element SW-SYSCOND.</summary>
    protected SW_SYSCONDType m_SW_SYSCOND;

    /// <summary> Attribute S.</summary>
    public string S {
      get {
        return m_S;
      }
      set {
        m_S= value;
      }
    } // S

    /// <summary> Attribute SI.</summary>
    public string SI {
      get {
        return m_SI;
      }
      set {
        m_SI= value;
      }
    } // SI

    /// <summary> Attribute T.</summary>
    public string T {
      get {
        return m_T;
      }
      set {
        m_T= value;
      }
    } // T

    /// <summary> Attribute VIEW.</summary>
    public string VIEW {
      get {
        return m_VIEW;
      }
      set {
        m_VIEW= value;
      }
    } // VIEW

    /// <summary> Element SW-CALPRM-REF.</summary>
    public SW_CALPRM_REFType SW_CALPRM_REF {
      get {
        return m_SW_CALPRM_REF;
      }
      set {
        m_SW_CALPRM_REF= value;
      }
    } // SW_CALPRM_REF

    /// <summary> Element SW-SYSCOND.</summary>
    public SW_SYSCONDType SW_SYSCOND {
      get {
        return m_SW_SYSCOND;
      }
      set {
        m_SW_SYSCOND= value;
      }
    } // SW_SYSCOND

    #region Serializing

    /// <summary> Serializes the instance into an XML string. </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      LicenseGuard.Check();
      WriteXmlBody(sbXml, sTag);
      sbXml.WriteChar(CharLiterals.CR);
      sbXml.WriteChar(CharLiterals.LF);
    }
    
    internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag) {
      int nTagLen= 5 + sTag.Length + 5 + ( ( m_S!= null ) ? m_S.Length*8 : 0 ) /* S */ + 6 + ( ( m_SI!= null ) ? m_SI.Length*8 : 0 ) /* SI */ + 5 + ( ( m_T!= null ) ? m_T.Length*8 : 0 ) /* T */ + 8 + ( ( m_VIEW!= null ) ? m_VIEW.Length*8 : 0 ) /* VIEW */;
      sbXml.MakeRoomFor((uint)nTagLen);
      sbXml.WriteChar(CharLiterals.Less);
      sbXml.WriteString(sTag);
      if (m_S!= null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteValue(m_S);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_SI!= null) {
        sbXml.WriteString(" SI=\"");
        sbXml.WriteValue(m_SI);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_T!= null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteValue(m_T);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_VIEW!= null) {
        sbXml.WriteString(" VIEW=\"");
        sbXml.WriteValue(m_VIEW);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      sbXml.WriteChar(CharLiterals.Greater);
      sbXml.WriteChar(CharLiterals.CR);
      sbXml.WriteChar(CharLiterals.LF);
      if (m_SW_CALPRM_REF!= null) {
        m_SW_CALPRM_REF.ToXml(sbXml, "SW-CALPRM-REF");
      } // if
      if (m_SW_SYSCOND!= null) {
        m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
      } // if
      sbXml.WriteEndTag(sTag);
    } 

    /// <summary> Deserializes SW-ACCESSED-CALPRMType instance. </summary>
    /// <param name="sXml"> String containing the serialized representation.</param>
    /// <returns>Instance of SW_ACCESSED_CALPRMType</returns>
    public static SW_ACCESSED_CALPRMType FromXml(string sXml) {
      LicenseGuard.Check();
      using (XmlScanner xmlScanner= new XmlScanner(sXml, "SW-ACCESSED-CALPRMType", false)) {
        bool bScanEndTag;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }
    
    internal static unsafe SW_ACCESSED_CALPRMType ScanXml(XmlScanner sc, out bool bScanEndTag) {
      SW_ACCESSED_CALPRMType This= new SW_ACCESSED_CALPRMType();
      bool bS= false;
      bool bS_0= false;
      bool bT= false;
      bool bVIEW= false;
      for (;;) {
        sc.SkipWs();
        sc.EnsureRoom(5);
        sc.Tag= "S";
        if (sc.p[sc.n] == 'S' &&
            sc.p[sc.n + 1] == '=') {
          sc.n+= 2;
          if (bS) {
            throw(new XmlScanException(Error.DupAttribute, "S", sc.cur));
          }
          This.m_S= sc.Name();
          bS= true;
          continue;
        }
        sc.Tag= "SI";
        if (sc.p[sc.n] == 'S' &&
            sc.p[sc.n + 1] == 'I' &&
            sc.p[sc.n + 2] == '=') {
          sc.n+= 3;
          if (bS_0) {
            throw(new XmlScanException(Error.DupAttribute, "SI", sc.cur));
          }
          This.m_SI= sc.Name();
          bS_0= true;
          continue;
        }
        sc.Tag= "T";
        if (sc.p[sc.n] == 'T' &&
            sc.p[sc.n + 1] == '=') {
          sc.n+= 2;
          if (bT) {
            throw(new XmlScanException(Error.DupAttribute, "T", sc.cur));
          }
          This.m_T= sc.Name();
          bT= true;
          continue;
        }
        sc.Tag= "VIEW";
        if (sc.p[sc.n] == 'V' &&
            sc.p[sc.n + 1] == 'I' &&
            sc.p[sc.n + 2] == 'E' &&
            sc.p[sc.n + 3] == 'W' &&
            sc.p[sc.n + 4] == '=') {
          sc.n+= 5;
          if (bVIEW) {
            throw(new XmlScanException(Error.DupAttribute, "VIEW", sc.cur));
          }
          This.m_VIEW= sc.Name();
          bVIEW= true;
          continue;
        }
        if (sc.p[sc.n] == '>' || 
            (sc.p[sc.n] == '/' && sc.p[sc.n + 1] == '>') )
        {
          break;
        }
        sc.ScanAttrUnknown();
      }
      sc.Tag= null;
      if (sc.p[sc.n] == '>') {
        bScanEndTag= true;
        sc.n++;
      }
      else {
        bScanEndTag= sc.ScanWsToTagClose();
      }

      if (bScanEndTag) {
        sc.SkipWs();
        sc.nGroupLevel++;
        sc.asGroupTags[sc.nGroupLevel]= "SW-CALPRM-REF";
        sc.EnsureRoom(15);
        if (sc.p[sc.n]     == '<' &&
            sc.p[sc.n + 1] == 'S' &&
            sc.p[sc.n + 2] == 'W' &&
            sc.p[sc.n + 3] == '-' &&
            sc.p[sc.n + 4] == 'C' &&
            sc.p[sc.n + 5] == 'A' &&
            sc.p[sc.n + 6] == 'L' &&
            sc.p[sc.n + 7] == 'P' &&
            sc.p[sc.n + 8] == 'R' &&
            sc.p[sc.n + 9] == 'M' &&
            sc.p[sc.n + 10] == '-' &&
            sc.p[sc.n + 11] == 'R' &&
            sc.p[sc.n + 12] == 'E' &&
            sc.p[sc.n + 13] == 'F' &&
            sc.IsOpenTagCloseChar(14))
        {
          sc.n+= 14;
          bool bChildEndTag;
          This.m_SW_CALPRM_REF= SW_CALPRM_REFType.ScanXml(sc, out bChildEndTag);
          if (bChildEndTag) {
            sc.EnsureRoom(16);
            if (sc.p[sc.n]     != '<' ||
                sc.p[sc.n + 1] != '/' ||
                sc.p[sc.n + 2] != 'S' ||
                sc.p[sc.n + 3] != 'W' ||
                sc.p[sc.n + 4] != '-' ||
                sc.p[sc.n + 5] != 'C' ||
                sc.p[sc.n + 6] != 'A' ||
                sc.p[sc.n + 7] != 'L' ||
                sc.p[sc.n + 8] != 'P' ||
                sc.p[sc.n + 9] != 'R' ||
                sc.p[sc.n + 10] != 'M' ||
                sc.p[sc.n + 11] != '-' ||
                sc.p[sc.n + 12] != 'R' ||
                sc.p[sc.n + 13] != 'E' ||
                sc.p[sc.n + 14] != 'F')
            {
              sc.UnexpectedTag("SW-CALPRM-REF");
            }
            sc.n+= 15;
            if (sc.p[sc.n] == '>') {
              sc.n++;
            }
            else {
              sc.ScanEndTag();
            }
          } // if
        }
        else {
          throw(new XmlScanException(Error.MissingChild, "SW-CALPRM-REF", sc.cur));
        }
        sc.nGroupLevel--;
        sc.SkipWs();
        sc.nGroupLevel++;
        sc.asGroupTags[sc.nGroupLevel]= "SW-SYSCOND";
        sc.EnsureRoom(12);
        if (sc.p[sc.n]     == '<' &&
            sc.p[sc.n + 1] == 'S' &&
            sc.p[sc.n + 2] == 'W' &&
            sc.p[sc.n + 3] == '-' &&
            sc.p[sc.n + 4] == 'S' &&
            sc.p[sc.n + 5] == 'Y' &&
            sc.p[sc.n + 6] == 'S' &&
            sc.p[sc.n + 7] == 'C' &&
            sc.p[sc.n + 8] == 'O' &&
            sc.p[sc.n + 9] == 'N' &&
            sc.p[sc.n + 10] == 'D' &&
            sc.IsOpenTagCloseChar(11))
        {
          sc.n+= 11;
          bool bChildEndTag;
          This.m_SW_SYSCOND= SW_SYSCONDType.ScanXml(sc, out bChildEndTag);
          if (bChildEndTag) {
            sc.EnsureRoom(13);
            if (sc.p[sc.n]     != '<' ||
                sc.p[sc.n + 1] != '/' ||
                sc.p[sc.n + 2] != 'S' ||
                sc.p[sc.n + 3] != 'W' ||
                sc.p[sc.n + 4] != '-' ||
                sc.p[sc.n + 5] != 'S' ||
                sc.p[sc.n + 6] != 'Y' ||
                sc.p[sc.n + 7] != 'S' ||
                sc.p[sc.n + 8] != 'C' ||
                sc.p[sc.n + 9] != 'O' ||
                sc.p[sc.n + 10] != 'N' ||
                sc.p[sc.n + 11] != 'D')
            {
              sc.UnexpectedTag("SW-SYSCOND");
            }
            sc.n+= 12;
            if (sc.p[sc.n] == '>') {
              sc.n++;
            }
            else {
              sc.ScanEndTag();
            }
          } // if
        }
        sc.nGroupLevel--;
        sc.SkipWs();
      }
      else {
        sc.SkipWs();
      }

      return This;
    } // ScanXml
    #endregion Serializing

  } // class SW_ACCESSED_CALPRMType

  /// <summary> A serialized list of instances of type SW_ACCESSED_CALPRMType. </summary>
  public class SW_ACCESSED_CALPRMSType {
    /// <summary> Attribute S. </summary>
    protected string m_S;

    /// <summary> Attribute SI. </summary>
    protected string m_SI;

    /// <summary> Attribute T. </summary>
    protected string m_T;

    /// <summary> Attribute VIEW. </summary>
    protected string m_VIEW;

    /// <summary> Element SW-ACCESSED-CALPRM. </summary>
    protected List<SW_ACCESSED_CALPRMType> m_SW_ACCESSED_CALPRM;

    /// <summary> /// Attribute S. /// </summary>
    public string S {
      get {
        return m_S;
      }
      set {
        m_S= value;
      }
    } // S

    /// <summary> /// Attribute SI. /// </summary>
    public string SI {
      get {
        return m_SI;
      }
      set {
        m_SI= value;
      }
    } // SI

    /// <summary> /// Attribute T. /// </summary>
    public string T {
      get {
        return m_T;
      }
      set {
        m_T= value;
      }
    } // T

    /// <summary> /// Attribute VIEW. /// </summary>
    public string VIEW {
      get {
        return m_VIEW;
      }
      set {
        m_VIEW= value;
      }
    } // VIEW

    /// <summary> Element SW-ACCESSED-CALPRM. </summary>
    public List<SW_ACCESSED_CALPRMType> SW_ACCESSED_CALPRM {
      get {
        return m_SW_ACCESSED_CALPRM;
      }

      set {
        m_SW_ACCESSED_CALPRM= value;
      }
    } // SW_ACCESSED_CALPRM

    #region Serializing

    /// <summary> Serializes the instance into an XML string. </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      LicenseGuard.Check();
      WriteXmlBody(sbXml, sTag);
      sbXml.WriteChar(CharLiterals.CR);
      sbXml.WriteChar(CharLiterals.LF);
    }
    
    internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag) {
      int nTagLen= 5 + sTag.Length + 5 + ( ( m_S!= null ) ? m_S.Length*8 : 0 ) /* S */ + 6 + ( ( m_SI!= null ) ? m_SI.Length*8 : 0 ) /* SI */ + 5 + ( ( m_T!= null ) ? m_T.Length*8 : 0 ) /* T */ + 8 + ( ( m_VIEW!= null ) ? m_VIEW.Length*8 : 0 ) /* VIEW */;
      sbXml.MakeRoomFor((uint)nTagLen);
      sbXml.WriteChar(CharLiterals.Less);
      sbXml.WriteString(sTag);
      if (m_S!= null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteValue(m_S);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_SI!= null) {
        sbXml.WriteString(" SI=\"");
        sbXml.WriteValue(m_SI);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_T!= null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteValue(m_T);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      if (m_VIEW!= null) {
        sbXml.WriteString(" VIEW=\"");
        sbXml.WriteValue(m_VIEW);
        sbXml.WriteChar(CharLiterals.DoubleQ);
      }
      sbXml.WriteChar(CharLiterals.Greater);
      sbXml.WriteChar(CharLiterals.CR);
      sbXml.WriteChar(CharLiterals.LF);
      if (m_SW_ACCESSED_CALPRM!= null) {
        foreach (SW_ACCESSED_CALPRMType _SW_ACCESSED_CALPRM in m_SW_ACCESSED_CALPRM) {
          if (_SW_ACCESSED_CALPRM!= null) {
            _SW_ACCESSED_CALPRM.ToXml(sbXml, "SW-ACCESSED-CALPRM");
          }
        }
      } // if
      sbXml.WriteEndTag(sTag);
    } 

    /// <summary> Deserializes SW-ACCESSED-CALPRMSType instance. </summary>
    /// <param name="sXml"> String containing the serialized representation.</param>
    /// <returns>Instance of SW_ACCESSED_CALPRMSType</returns>
    public static SW_ACCESSED_CALPRMSType FromXml(string sXml) {
      LicenseGuard.Check();
      using (XmlScanner xmlScanner= new XmlScanner(sXml, "SW-ACCESSED-CALPRMSType", false)) {
        bool bScanEndTag;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }
    
    internal static unsafe SW_ACCESSED_CALPRMSType ScanXml(XmlScanner sc, out bool bScanEndTag) {
      SW_ACCESSED_CALPRMSType This= new SW_ACCESSED_CALPRMSType();
      bool bS= false;
      bool bS_0= false;
      bool bT= false;
      bool bVIEW= false;
      for (;;) {
        sc.SkipWs();
        sc.EnsureRoom(5);
        sc.Tag= "S";
        if (sc.p[sc.n] == 'S' &&
            sc.p[sc.n + 1] == '=') {
          sc.n+= 2;
          if (bS) {
            throw(new XmlScanException(Error.DupAttribute, "S", sc.cur));
          }
          This.m_S= sc.Name();
          bS= true;
          continue;
        }
        sc.Tag= "SI";
        if (sc.p[sc.n] == 'S' &&
            sc.p[sc.n + 1] == 'I' &&
            sc.p[sc.n + 2] == '=') {
          sc.n+= 3;
          if (bS_0) {
            throw(new XmlScanException(Error.DupAttribute, "SI", sc.cur));
          }
          This.m_SI= sc.Name();
          bS_0= true;
          continue;
        }
        sc.Tag= "T";
        if (sc.p[sc.n] == 'T' &&
            sc.p[sc.n + 1] == '=') {
          sc.n+= 2;
          if (bT) {
            throw(new XmlScanException(Error.DupAttribute, "T", sc.cur));
          }
          This.m_T= sc.Name();
          bT= true;
          continue;
        }
        sc.Tag= "VIEW";
        if (sc.p[sc.n] == 'V' &&
            sc.p[sc.n + 1] == 'I' &&
            sc.p[sc.n + 2] == 'E' &&
            sc.p[sc.n + 3] == 'W' &&
            sc.p[sc.n + 4] == '=') {
          sc.n+= 5;
          if (bVIEW) {
            throw(new XmlScanException(Error.DupAttribute, "VIEW", sc.cur));
          }
          This.m_VIEW= sc.Name();
          bVIEW= true;
          continue;
        }
        if (sc.p[sc.n] == '>' || 
            (sc.p[sc.n] == '/' && sc.p[sc.n + 1] == '>') )
        {
          break;
        }
        sc.ScanAttrUnknown();
      }
      sc.Tag= null;
      if (sc.p[sc.n] == '>') {
        bScanEndTag= true;
        sc.n++;
      }
      else {
        bScanEndTag= sc.ScanWsToTagClose();
      }

      if (bScanEndTag) {
        sc.nGroupLevel++;
        sc.asGroupTags[sc.nGroupLevel]= "SW-ACCESSED-CALPRM";
        while (true) {
          sc.SkipWs();
          sc.EnsureRoom(20);
          if (sc.p[sc.n]      != '<' ||
              sc.p[sc.n + 1]  != 'S' ||
              sc.p[sc.n + 2]  != 'W' ||
              sc.p[sc.n + 3]  != '-' ||
              sc.p[sc.n + 4]  != 'A' ||
              sc.p[sc.n + 5]  != 'C' ||
              sc.p[sc.n + 6]  != 'C' ||
              sc.p[sc.n + 7]  != 'E' ||
              sc.p[sc.n + 8]  != 'S' ||
              sc.p[sc.n + 9]  != 'S' ||
              sc.p[sc.n + 10] != 'E' ||
              sc.p[sc.n + 11] != 'D' ||
              sc.p[sc.n + 12] != '-' ||
              sc.p[sc.n + 13] != 'C' ||
              sc.p[sc.n + 14] != 'A' ||
              sc.p[sc.n + 15] != 'L' ||
              sc.p[sc.n + 16] != 'P' ||
              sc.p[sc.n + 17] != 'R' ||
              sc.p[sc.n + 18] != 'M' ||
              !sc.IsOpenTagCloseChar(19))
          {
            break;
          }
          sc.n+= 19;
          if (This.m_SW_ACCESSED_CALPRM == null) {
            This.m_SW_ACCESSED_CALPRM= new List<SW_ACCESSED_CALPRMType>();
          }
          
          bool bChildEndTag;
          This.m_SW_ACCESSED_CALPRM.Add(SW_ACCESSED_CALPRMType.ScanXml(sc, out bChildEndTag));
          if (bChildEndTag) {
            sc.EnsureRoom(21);
            if (sc.p[sc.n]      != '<' ||
                sc.p[sc.n + 1]  != '/' ||
                sc.p[sc.n + 2]  != 'S' ||
                sc.p[sc.n + 3]  != 'W' ||
                sc.p[sc.n + 4]  != '-' ||
                sc.p[sc.n + 5]  != 'A' ||
                sc.p[sc.n + 6]  != 'C' ||
                sc.p[sc.n + 7]  != 'C' ||
                sc.p[sc.n + 8]  != 'E' ||
                sc.p[sc.n + 9]  != 'S' ||
                sc.p[sc.n + 10] != 'S' ||
                sc.p[sc.n + 11] != 'E' ||
                sc.p[sc.n + 12] != 'D' ||
                sc.p[sc.n + 13] != '-' ||
                sc.p[sc.n + 14] != 'C' ||
                sc.p[sc.n + 15] != 'A' ||
                sc.p[sc.n + 16] != 'L' ||
                sc.p[sc.n + 17] != 'P' ||
                sc.p[sc.n + 18] != 'R' ||
                sc.p[sc.n + 19] != 'M')
            {
              sc.UnexpectedTag("SW-ACCESSED-CALPRM");
            }
            sc.n+= 20;
            if (sc.p[sc.n] == '>') {
              sc.n++;
            }
            else {
              sc.ScanEndTag();
            }
          } // if
        } // while
        if (This.m_SW_ACCESSED_CALPRM != null) {
          This.m_SW_ACCESSED_CALPRM.TrimExcess();
        } // if
        sc.nGroupLevel--;
        sc.SkipWs();
      }
      else {
        sc.SkipWs();
      }

      return This;
    } // ScanXml
    #endregion Serializing

  } // class SW_ACCESSED_CALPRMSType

} // namespace
