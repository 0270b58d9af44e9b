/*
 * Two reference types, one for request groups and one for response groups, each write themselves
 * as an XML element and read themselves back from one. Writing goes from ToXml to ToXmlBase.
 * ToXmlBase reserves space, then writes the tag, a mandatory DEST attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, the text value and the end tag. Reading goes from
 * the string FromXml to the scanner-based FromXml. The scanner-based FromXml matches the attribute
 * names with raw pointer comparisons, rejects any attribute given twice, requires DEST, and then
 * collects the element text. The two classes match line for line and differ only in their type
 * names and the size estimate that depends on them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF;
using static ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF.LabelTables;
namespace ValreRex.ASLL {
  using System;
  using System.Xml.Schema;
  using ValreRex.Xml.Helper;

  
  public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF : ARRefBase
  {
    /// <summary>
    /// Holds the index into m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable; both the reader and the writer
    /// go through that table.
    /// </summary>
    protected SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      System.Diagnostics.Debug.Assert(AutosarStartup.m_Startup);

      // ToXmlBase writes the element itself; MakeLine is applied only on this public path.
      ToXmlBase(sbXml, sTag, sType); 
      sbXml.MakeLine();
    }
    internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType) {
      // Estimates the output size before writing. The 54 is the length of the xsi:type value, and
      // each optional attribute is counted at 8 units per char. Example: a tag of 17 chars with no
      // optional attributes gives 5+17+8+19+5+5+8+19+9+54+12 = 161; a 3-char S adds 24 more.
      int iExpLength = 5 + sTag.Length
        + 8 + 19  //DEST
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 54 + 12;  //ENDTAG
      sbXml.Allocate((uint)iExpLength);

      sbXml.Append('<'); sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this class's own
      // type name.
      if (sType != "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGREQUEST-GROUP-REF") { sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGREQUEST-GROUP-REF\""); }
      sbXml.Append(" DEST=\"");
      // DEST text is looked up only for integer values below 1; any other value leaves the
      // attribute as DEST="".
      if ((int)m_DEST < 1) {
        sbXml.Append(m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable[(int)m_DEST]); }
      sbXml.Append('\"');
      // The optional attributes are written only when non-null, in a fixed order that does not
      // depend on the input order.
      if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('\"'); }
      if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('\"'); }
      if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('\"'); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
      if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('\"'); }
      sbXml.Append('>');

      // A null value gives an element with no text between the start and end tags.
      if (m_Value != null) { sbXml.Append(m_Value); }
      sbXml.AppendEndTag0(sTag);
    }
    public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF FromXml(string sXml) {
      System.Diagnostics.Debug.Assert(AutosarStartup.m_Startup);

      // The using block disposes the scanner even when parsing throws, and the end-tag flag is
      // discarded here.
      using (XmlScanner s = new XmlScanner(sXml, "REQUEST-GROUP-REF", false)) {
        bool b;
        return FromXml(s, out b);
      }
    }
    /// <summary>
    /// Reads attributes until '&gt;' or '/&gt;'. bScanEndTag tells the caller whether the element
    /// had a body that was scanned up to its end tag.
    /// </summary>
    internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF FromXml(XmlScanner s, out bool bScanEndTag) {
      CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF Obj = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF();

      // Each flag marks an attribute already read; a second occurrence throws P29_ATTRIB_TX__REDEF
      // instead of overwriting the first.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      while (true) {
        s.Scan0Flush();
        // Requests 16 chars ahead, which the widest comparison below needs: it reads 8-byte words
        // at char offsets 0, 4, 8 and 12.
        s.NeedXchar(16);
        // m_StartTag is set to the name being tried before each test and is set to null again
        // after the loop.
        s.m_StartTag = "DEST";
        // A single-char check runs first so that the wide comparison is skipped for most inputs.
        // The OR of the differences is zero only when every compared word matches.
        if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'E') && (*(Int64*)(s.m_pXmlIndex + s.m_iXmlIndex) - 23644254530502724L
          | (UInt16)(*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - '=')) == 0) { //'DEST="'
          // Skips the five chars of DEST= so that Scan12 starts at the opening quote.
          s.m_iXmlIndex += 5;
          if (bDEST) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "DEST", s.GetFilename()); }
          // Scan12 converts the quoted text to an integer through the label table, and the result
          // is stored as the enum.
          Obj.m_DEST = (SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM)s.Scan12(m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable); bDEST = true;
        } else {
          s.m_StartTag = "S";
          // A single 4-byte read covers the two chars S and =.
          if (*(int*)(s.m_pXmlIndex + s.m_iXmlIndex) == (('=' << 16) + 'S')) { //'S="'
            // Skips S=, the same as the skip for T= below.
            s.m_iXmlIndex += 2;
            if (bS) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "S", s.GetFilename()); }
            Obj.m_S = s.ScanResString(); bS = true;
          } else {
            s.m_StartTag = "T";
            if (*(int*)(s.m_pXmlIndex + s.m_iXmlIndex) == (('=' << 16) + 'T')) { //'T="'
              s.m_iXmlIndex += 2;
              if (bT) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "T", s.GetFilename()); }
              Obj.m_T = s.ScanResString(); bT = true;
            } else {
              s.m_StartTag = "BASE";
              if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'A') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422129879580738L
                | (UInt16)(*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - '=')) == 0) { //'BASE="'
                // Skips the five chars of BASE=.
                s.m_iXmlIndex += 5;
                if (bBASE) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "BASE", s.GetFilename()); }
                Obj.m_BASE = s.ScanResString(); bBASE = true;
              } else {
                s.m_StartTag = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads cover the 16 chars of the name and the equals
                // sign.
                if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'L') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422138470236226L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - 21955361721417808L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 8) - 18296242856329300L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 12) - 17170269937664076L) == 0) { //'BLUEPRINT-VALUE="'
                  // Skips the 16 chars of BLUEPRINT-VALUE=.
                  s.m_iXmlIndex += 16;
                  if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "BLUEPRINT-VALUE", s.GetFilename()); }
                  Obj.m_BLUEPRINT_VALUE = s.ScanResString(); bBLUEPRINT_VALUE = true;
                } else {
                  s.m_StartTag = "INDEX";
                  if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'N') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422065455923273L
                    | (*(UInt32*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - (UInt32)(('=' << 16) + 'X'))) == 0) { //'INDEX="'
                    // Skips the six chars of INDEX=.
                    s.m_iXmlIndex += 6;
                    if (bINDEX) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "INDEX", s.GetFilename()); }
                    Obj.m_INDEX = s.ScanResString(); bINDEX = true;
                  } else if ((*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex) == '>') ||
                    (*(UInt32*)(s.m_pXmlIndex + s.m_iXmlIndex) == ('/' + '>' * 65536))) { //">" stop
                    break;
                  } else { s.ScanNext(); } //leafs are part of reference
                }
              }
            }
          }
        }
      }
      s.m_StartTag = null;
      // DEST is the only required attribute; the error names the XML type rather than the tag.
      if (!bDEST) { throw new XmlScanException(Error.P29_MISSING_FORCED_ATTRIB, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGREQUEST-GROUP-REF", s.GetFilename()); }

      bScanEndTag = true;
      // A plain '>' is consumed here. Otherwise Scan2EndingBracket handles the closing bracket,
      // and when it returns false no text is read.
      if (*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex) == '>') { s.m_iXmlIndex += 1; }
      else { bScanEndTag = s.Scan2EndingBracket(); }
      if (bScanEndTag) {
        string sV = s.ScanText();
        // The value is the text ScanText returns, joined with what ScanUntilEndTag returns.
        Obj.m_Value = sV + s.ScanUntilEndTag();
        s.Scan0Flush();
      } else {
        // Without a body, only the flush runs, and Value stays null.
        s.Scan0Flush();
      }
      return Obj;
    }

  }
  
  public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF : ARRefBase
  {
    /// <summary>
    /// Same role as DEST in the request class, read and written through the same subtype table.
    /// </summary>
    protected SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      System.Diagnostics.Debug.Assert(AutosarStartup.m_Startup);

      ToXmlBase(sbXml, sTag, sType); 
      sbXml.MakeLine();
    }
    internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType) {
      // Same estimate as the request class, except that 55 matches the xsi:type value, which is
      // one char longer here. Example: a 18-char tag with no optional attributes gives 163.
      int iExpLength = 5 + sTag.Length
        + 8 + 19  //DEST
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 55 + 12;  //ENDTAG
      sbXml.Allocate((uint)iExpLength);

      sbXml.Append('<'); sbXml.Append(sTag);
      // xsi:type is written only when sType differs from this class's own type name.
      if (sType != "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGRESPONSE-GROUP-REF") { sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGRESPONSE-GROUP-REF\""); }
      sbXml.Append(" DEST=\"");
      // As in the request class, only integer values below 1 produce DEST text.
      if ((int)m_DEST < 1) {
        sbXml.Append(m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable[(int)m_DEST]); }
      sbXml.Append('\"');
      if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('\"'); }
      if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('\"'); }
      if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('\"'); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
      if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('\"'); }
      sbXml.Append('>');

      if (m_Value != null) { sbXml.Append(m_Value); }
      sbXml.AppendEndTag0(sTag);
    }
    public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF FromXml(string sXml) {
      System.Diagnostics.Debug.Assert(AutosarStartup.m_Startup);

      // The scanner is opened for RESPONSE-GROUP-REF and disposed when parsing finishes or throws.
      using (XmlScanner s = new XmlScanner(sXml, "RESPONSE-GROUP-REF", false)) {
        bool b;
        return FromXml(s, out b);
      }
    }
    /// <summary>
    /// Same matching loop as the request class; the name checks, skip counts and duplicate checks
    /// are identical.
    /// </summary>
    internal static unsafe CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF FromXml(XmlScanner s, out bool bScanEndTag) {
      CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF Obj = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF();

      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      while (true) {
        s.Scan0Flush();
        // 16 chars ahead cover the widest comparison, the BLUEPRINT-VALUE test.
        s.NeedXchar(16);
        s.m_StartTag = "DEST";
        // The first char is checked before the 8-byte comparison; the OR-combined differences must
        // all be zero.
        if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'E') && (*(Int64*)(s.m_pXmlIndex + s.m_iXmlIndex) - 23644254530502724L
          | (UInt16)(*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - '=')) == 0) { //'DEST="'
          s.m_iXmlIndex += 5;
          if (bDEST) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "DEST", s.GetFilename()); }
          Obj.m_DEST = (SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM)s.Scan12(m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable); bDEST = true;
        } else {
          s.m_StartTag = "S";
          if (*(int*)(s.m_pXmlIndex + s.m_iXmlIndex) == (('=' << 16) + 'S')) { //'S="'
            s.m_iXmlIndex += 2;
            if (bS) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "S", s.GetFilename()); }
            Obj.m_S = s.ScanResString(); bS = true;
          } else {
            s.m_StartTag = "T";
            if (*(int*)(s.m_pXmlIndex + s.m_iXmlIndex) == (('=' << 16) + 'T')) { //'T="'
              s.m_iXmlIndex += 2;
              if (bT) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "T", s.GetFilename()); }
              Obj.m_T = s.ScanResString(); bT = true;
            } else {
              s.m_StartTag = "BASE";
              if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'A') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422129879580738L
                | (UInt16)(*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - '=')) == 0) { //'BASE="'
                s.m_iXmlIndex += 5;
                if (bBASE) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "BASE", s.GetFilename()); }
                Obj.m_BASE = s.ScanResString(); bBASE = true;
              } else {
                s.m_StartTag = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads cover the 16 chars of the name and the equals
                // sign, so the skip below is 16.
                if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'L') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422138470236226L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - 21955361721417808L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 8) - 18296242856329300L
                  | *(long*)(s.m_pXmlIndex + s.m_iXmlIndex + 12) - 17170269937664076L) == 0) { //'BLUEPRINT-VALUE="'
                  s.m_iXmlIndex += 16;
                  if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "BLUEPRINT-VALUE", s.GetFilename()); }
                  Obj.m_BLUEPRINT_VALUE = s.ScanResString(); bBLUEPRINT_VALUE = true;
                } else {
                  s.m_StartTag = "INDEX";
                  if ((s.m_pXmlIndex[s.m_iXmlIndex + 1] == 'N') && (*(long*)(s.m_pXmlIndex + s.m_iXmlIndex) - 19422065455923273L
                    | (*(UInt32*)(s.m_pXmlIndex + s.m_iXmlIndex + 4) - (UInt32)(('=' << 16) + 'X'))) == 0) { //'INDEX="'
                    s.m_iXmlIndex += 6;
                    if (bINDEX) { throw new XmlScanException(Error.P29_ATTRIB_TX__REDEF, "INDEX", s.GetFilename()); }
                    Obj.m_INDEX = s.ScanResString(); bINDEX = true;
                  } else if ((*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex) == '>') ||
                    (*(UInt32*)(s.m_pXmlIndex + s.m_iXmlIndex) == ('/' + '>' * 65536))) { //">" stop
                    break;
                  } else { s.ScanNext(); } //leafs are part of reference
                }
              }
            }
          }
        }
      }
      s.m_StartTag = null;
      // Without DEST, parsing fails with P29_MISSING_FORCED_ATTRIB and this class's type name.
      if (!bDEST) { throw new XmlScanException(Error.P29_MISSING_FORCED_ATTRIB, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGRESPONSE-GROUP-REF", s.GetFilename()); }

      bScanEndTag = true;
      // A plain '>' is consumed directly; otherwise Scan2EndingBracket decides whether a body
      // follows.
      if (*(UInt16*)(s.m_pXmlIndex + s.m_iXmlIndex) == '>') { s.m_iXmlIndex += 1; }
      else { bScanEndTag = s.Scan2EndingBracket(); }
      if (bScanEndTag) {
        string sV = s.ScanText();
        // The value is the text ScanText returns, joined with what ScanUntilEndTag returns;
        // without a body Value stays null.
        Obj.m_Value = sV + s.ScanUntilEndTag();
        s.Scan0Flush();
      } else {
        s.Scan0Flush();
      }
      return Obj;
    }

  }
}
