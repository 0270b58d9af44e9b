using XmlScaninfoBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  //**************************************************************************
  //**************************************************************************
  public class VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS {
    ////<summary>
    /////Get/Set the the list of<see cref="SHORT_NAME_FRAGMENT"/> class.
    /////</summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      WriteXml(sbXml, sTag);
      sbXml.Append((char)0x0D, (char)0x0A);
    }
    /// <summary>
    /// Write instance in XML format in a string builder.
    /// </summary>
    /// <param name="sbXml">The XML string receiving the XML format of instance.</param>
    /// <param name="sTag">The Tag string to write an element.</param>
    //---------------------------------------------
    internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
      int length = 5 + sTag.Length;
      sbXml.EnsureDataSize((uint)length);
      sbXml.Append((char)(0x3C)); sbXml.Append(sTag); sbXml.Append((char)0x3E, (char)0x0D, (char)0x0A);
      if (m_SHORT_NAME_FRAGMENT != null) {
        foreach (var _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
          if (_SHORT_NAME_FRAGMENT == null)
            continue;
          _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Create an instance from an XML string
    /// </summary>
    /// <param name="sXml">The XML string containing class attributs in XML format.</param>
    /// <returns>Return a new instance filled by values from XML string.</returns>
    //---------------------------------------------
    public static VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml) {
      using (XmlScaninfoBase scan = new XmlScaninfoBase(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool bScanEndTag;
        var retVar = FromXml(scan, out bScanEndTag);
        return retVar;
      }
    }
    internal unsafe static VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(XmlScaninfoBase s, out bool bScanEndTag) {
      VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS _VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS = new VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;// Is set to true to indicate that sub class do not read the end tag.

      if (((char*)s.pfxml)[s.m_pDataStart] == '>') {
        s.m_pDataStart++;
      }
      //For no empty scan the end of tag '>'
      else {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag) {
        s.nestWay[++s.nestSP] = "SHORT-NAME-FRAGMENT";
        for (; ; ) {
          s.SkipWhiteSpaceW();
          s.EnsureDataSize(21);
          if (!XmlScanText.IsAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20))
            break; //EXIT LOOP

          s.m_pDataStart += 20;
          // Read each element in the list
          if (_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
            _VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          bool bScanEndTag2;
          _VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
          if (bScanEndTag2) {
            s.EnsureDataSize(21 + 1);
            // Control for unexpected element
            if (!XmlScanText.IsAt(s, 0, "</SHORT-NAME-FRAGMENT")) {
              s.ErrorUnexpectedTag("SHORT-NAME-FRAGMENT"); // Error tag was not found
            }
            s.m_pDataStart += 21;
            if (((char*)s.pfxml)[s.m_pDataStart] == '>')
              s.m_pDataStart++;
            else
              s.SkipEndTag();
          }
        } //end while

        // Kill the empty space allocated for the list
        if (_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
          _VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

        s.nestSP--;

        s.SkipWhiteSpaceW();
      }
      else {
        s.SkipWhiteSpaceW();
      }

      return _VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS;
    }
  }
  //**************************************************************************
  //**************************************************************************
  /// <summary>
  /// No documentation available from the provider.
  /// </summary>
  public class VARIABLE_DATA_PROTOTYPETYPE_TREF : ARRefBase {
    protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      WriteXml(sbXml, sTag, sType);
      sbXml.Append((char)0x0D, (char)0x0A);
    }
    /// <summary>
    /// Write instance in XML format in a string builder.
    /// </summary>
    /// <param name="sbXml">The XML string receiving the XML format of instance.</param>
    /// <param name="sTag">The Tag string to write an element.</param>
    /// <param name="sType">The type name expected by the parent element.</param>
    internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      int length = 5 + sTag.Length + 8 + 35
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 32 + 12;
      sbXml.EnsureDataSize((uint)length);
      sbXml.Append((char)0x3C); sbXml.Append(sTag);
      if (sType != "VARIABLE-DATA-PROTOTYPETYPE-TREF")
        sbXml.Append(" xsi:type=\"VARIABLE-DATA-PROTOTYPETYPE-TREF\"");
      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 13)
        sbXml.AppendRaw(EnumTables.AUTOSAR_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append('"');
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null) {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null) {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append((char)0x3E);
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }
    //---------------------------------------------
    /// <summary>
    /// Create an instance from an XML string
    /// </summary>
    /// <param name="sXml">The XML string containing class attributs in XML format.</param>
    /// <returns>Return a new instance filled by values from XML string.</returns>
    //---------------------------------------------
    public static VARIABLE_DATA_PROTOTYPETYPE_TREF FromXml(string sXml) {
      using (XmlScaninfoBase scan = new XmlScaninfoBase(sXml, "TYPE-TREF", false)) {
        bool bScanEndTag;
        var retVar = FromXml(scan, out bScanEndTag);
        return retVar;
      }
    }
    internal unsafe static VARIABLE_DATA_PROTOTYPETYPE_TREF FromXml(XmlScaninfoBase s, out bool bScanEndTag) {
      VARIABLE_DATA_PROTOTYPETYPE_TREF retVar = new VARIABLE_DATA_PROTOTYPETYPE_TREF();
      bool bLockattr_DEST = false;
      bool bLockattr_S = false;
      bool bLockattr_T = false;
      bool bLockattr_BASE = false;
      bool bLockattr_BLUEPRINT_VALUE = false;
      bool bLockattr_INDEX = false;
      for (; ; ) {
        s.SkipWhiteSpaceW();
        s.EnsureDataSize(16);
        s.__Attname = "DEST";
        if (XmlScanText.IsAt(s, 0, "DEST=")) {
          s.m_pDataStart += 5;
          if (bLockattr_DEST)
            throw new XmlScanException(Error.erDuplicateAttribute, "DEST", s.pWstr);
          retVar.m_DEST = (AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.FromXmlEnum(EnumTables.AUTOSAR_DATA_TYPE__SUBTYPES_ENUM);
          bLockattr_DEST = true;
        }
        else {
          s.__Attname = "S";
          if (XmlScanText.IsAt(s, 0, "S=")) {
            s.m_pDataStart += 2;
            if (bLockattr_S)
              throw new XmlScanException(Error.erDuplicateAttribute, "S", s.pWstr);
            retVar.m_S = s.FromXml();
            bLockattr_S = true;
          }
          else {
            s.__Attname = "T";
            if (XmlScanText.IsAt(s, 0, "T=")) {
              s.m_pDataStart += 2;
              if (bLockattr_T)
                throw new XmlScanException(Error.erDuplicateAttribute, "T", s.pWstr);
              retVar.m_T = s.FromXml();
              bLockattr_T = true;
            }
            else {
              s.__Attname = "BASE";
              if (XmlScanText.IsAt(s, 0, "BASE=")) {
                s.m_pDataStart += 5;
                if (bLockattr_BASE)
                  throw new XmlScanException(Error.erDuplicateAttribute, "BASE", s.pWstr);
                retVar.m_BASE = s.FromXml();
                bLockattr_BASE = true;
              }
              else {
                s.__Attname = "BLUEPRINT-VALUE";
                if (XmlScanText.IsAt(s, 0, "BLUEPRINT-VALUE=")) {
                  s.m_pDataStart += 16;
                  if (bLockattr_BLUEPRINT_VALUE)
                    throw new XmlScanException(Error.erDuplicateAttribute, "BLUEPRINT-VALUE", s.pWstr);
                  retVar.m_BLUEPRINT_VALUE = s.FromXml();
                  bLockattr_BLUEPRINT_VALUE = true;
                }
                else {
                  s.__Attname = "INDEX";
                  if (XmlScanText.IsAt(s, 0, "INDEX=")) {
                    s.m_pDataStart += 6;
                    if (bLockattr_INDEX)
                      throw new XmlScanException(Error.erDuplicateAttribute, "INDEX", s.pWstr);
                    retVar.m_INDEX = s.FromXml();
                    bLockattr_INDEX = true;
                  }
                  else {
                    char* p = (char*)s.pfxml + s.m_pDataStart;
                    if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                      break; //EXIT LOOP

                    s.ErrorUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      } //end while

      s.__Attname = null;

      if (!bLockattr_DEST)
        throw new XmlScanException(Error.erMissingMandatoryAttribute, "VARIABLE-DATA-PROTOTYPETYPE-TREF", s.pWstr);

      bScanEndTag = true;
      if (((char*)s.pfxml)[s.m_pDataStart] == '>') {
        s.m_pDataStart++;
      }
      //For no empty scan the end of tag '>'
      else {
        bScanEndTag = s.SkipEndAttribute();
      }

      if (bScanEndTag) {
        String refValue = s.FromXmlContent(); // parse data
        retVar.m_Value = refValue + s.PostScanContentDataBeforeTag();
        s.SkipWhiteSpaceW();
      }
      else {
        s.SkipWhiteSpaceW();
      }

      return retVar;
    }
    //---------------------------------------------
  } //end class
  //---------------------------------------------
  file static class XmlScanText {
    /// <summary>
    /// Tells whether the scanned data holds the given text at the given offset from the current position.
    /// </summary>
    internal static unsafe bool IsAt(XmlScaninfoBase s, uint offset, string text) {
      char* p = (char*)s.pfxml + s.m_pDataStart + offset;
      for (int i = 0; i < text.Length; i++) {
        if (p[i] != text[i])
          return false;
      }
      return true;
    }
  }
} //namespace ValreRex.ASLL
