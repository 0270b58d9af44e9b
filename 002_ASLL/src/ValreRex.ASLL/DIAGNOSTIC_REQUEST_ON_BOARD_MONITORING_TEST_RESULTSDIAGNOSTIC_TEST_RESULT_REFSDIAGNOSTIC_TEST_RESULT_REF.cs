/*
 * Serialises and parses one reference element whose body is text and whose attributes are a
 * mandatory enum DEST plus the optional strings S, T, BASE, BLUEPRINT-VALUE and INDEX, the last
 * five inherited rather than declared here. ToXml writes the start tag with each non-null
 * attribute escaped, then the body and the end tag. FromXmlScan loops over attributes and
 * recognises each known name by comparing raw UTF-16 units. It rejects repeats, skips unknown
 * attributes and demands DEST, then reads the body text when the tag has one. The list parser that
 * calls FromXmlScan matches the end tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF;
namespace ValreRex.ASLL
{
  using System;
  using ValreRex.Xml.Helper;

  public class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF : ARRefBase
  {
    /// <summary>
    /// Stored as an index into the enum string table; the parser fills it from GetEnumIndex over
    /// that same table and rejects an element without DEST.
    /// </summary>
    protected DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Body text; stays null when the start tag reports no body, and ToXml then writes nothing
    /// between the tags.
    /// </summary>
    protected String m_Value;
    public DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM DEST { get {return m_DEST;} set {m_DEST = value;} }
    public String Value { get {return m_Value;} set {m_Value = value;} }
    /// <summary>
    /// sType is the type name the caller expects, and it decides whether xsi:type is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Size hint: fixed parts plus 8 per character of each present string attribute; with all
      // five null and a 26-character tag it is 197 + 26 = 223, and a 3-character S adds 24.
      int length = 5 + sTag.Length + 8
                   + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                   + 5 + (m_T != null ? m_T.Length * 8 : 0)
                   + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                   + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                   + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                   + 104 + 12;
      sbXml.Reserve((uint)length);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's expected type differs from this class's name; the
      // list container passes this same name, so its children carry none.
      if (sType != "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSDIAGNOSTIC-TEST-RESULT-REFSDIAGNOSTIC-TEST-RESULT-REF")
      {
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSDIAGNOSTIC-TEST-RESULT-REFSDIAGNOSTIC-TEST-RESULT-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // The string table is indexed only for values below 1; any other value leaves the quotes
      // empty.
      if ((int)m_DEST < 1)
      {
        sbXml.AppendEnumValue(XmlEnumOpti._DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM_string_[(int)m_DEST]);
      }
      sbXml.Append('"');
      // Each optional attribute is written only when non-null, in this fixed order, with its value
      // escaped; an empty string still produces the attribute.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF FromXml(String sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScan scan = new XmlScan(sXml, "DIAGNOSTIC-TEST-RESULT-REF", false))
      {
        bool bScanEndTag;
        return FromXmlScan(scan, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just after the element name; loops over attributes until the start tag
    /// ends, then reads the body if one follows, reporting through bScanEndTag whether the caller
    /// must still match an end tag.
    /// </summary>
    internal static unsafe DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF FromXmlScan(XmlScan s, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF();
      // One flag per attribute catches repeats: a second DEST throws AttributeAppearsTwice instead
      // of overwriting the first value.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        s.SkipWhiteSpace();
        // The widest test, for BLUEPRINT-VALUE, reads 16 units from the cursor.
        s.Reserve(16);
        // m_sCurrentAttr is set to each candidate before it is tested, so inside a matched branch
        // it holds that branch's name.
        s.m_sCurrentAttr = "DEST";
        // Unit 1 is checked first, then a long over units 0 to 3 and a ushort at unit 4; the OR of
        // differences is zero only on a full 5-unit match, hence the 5-unit advance.
        if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 69 && (((*(long*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul))) - 23644254530502724L) | ((uint)*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 4u) * 2ul)) - 61L)) == 0L)
        {
          s.m_NextC += (uint)5;
          if (bDEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "DEST", s.m_pStartBuffer);
          // The value is resolved against the same string table ToXml indexes, and the returned
          // index is cast straight to the enum.
          dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_DEST = (DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM)s.GetEnumIndex(XmlEnumOpti._DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM_string_);
          bDEST = true;
        }
        else
        {
          s.m_sCurrentAttr = "S";
          // One uint covers two units, so S is matched in 2 units and the cursor moves 2; T below
          // uses the same width with a constant one higher.
          if (*(uint*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 3997779u)
          {
            s.m_NextC += (uint)2;
            if (bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "S", s.m_pStartBuffer);
            dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_S = s.GetString();
            bS = true;
          }
          else
          {
            s.m_sCurrentAttr = "T";
            if (*(uint*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 3997780u)
            {
              s.m_NextC += (uint)2;
              if (bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "T", s.m_pStartBuffer);
              dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_T = s.GetString();
              bT = true;
            }
            else
            {
              s.m_sCurrentAttr = "BASE";
              // Same 5-unit pattern as DEST: unit 1 first, then units 0 to 3 as a long and unit 4
              // as a ushort.
              if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 65 && (((*(long*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul))) - 19422129879580738L) | ((uint)*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 4u) * 2ul)) - 61L)) == 0L)
              {
                s.m_NextC += (uint)5;
                if (bBASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "BASE", s.m_pStartBuffer);
                dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_BASE = s.GetString();
                bBASE = true;
              }
              else
              {
                s.m_sCurrentAttr = "BLUEPRINT-VALUE";
                // Four longs cover units 0 to 15, which gives the 16-unit advance.
                if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 76 && (((*(long*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul))) - 19422138470236226L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 4u) * 2ul))) - 21955361721417808L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 8u) * 2ul))) - 18296242856329300L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 12u) * 2ul))) - 17170269937664076L)) == 0L)
                {
                  s.m_NextC += (uint)16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "BLUEPRINT-VALUE", s.m_pStartBuffer);
                  dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_BLUEPRINT_VALUE = s.GetString();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_sCurrentAttr = "INDEX";
                  // A long over units 0 to 3 and a uint over units 4 and 5 make the 6-unit match.
                  if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 78 && (((*(long*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul))) - 19422065455923273L) | ((uint)*(uint*)((nint)s.m_pInput + (nint)((s.m_NextC + 4u) * 2ul)) - 3997784L)) == 0L)
                  {
                    s.m_NextC += (uint)6;
                    if (bINDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsTwice, "INDEX", s.m_pStartBuffer);
                    dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_INDEX = s.GetString();
                    bINDEX = true;
                  }
                  else
                  {
                    // No name matched: either of the end sequences tested here stops the loop, and
                    // anything else is skipped as an unknown attribute, so the loop ends only here
                    // or by an exception.
                    if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 62 || (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 47 && *(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 62)) break;
                    s.SkipUnknownAttr();
                  }
                }
              }
            }
          }
        }
      }

      s.m_sCurrentAttr = null;
      // DEST is the only mandatory attribute; without it MissingMandatoryAttr is thrown, naming
      // the element type, once the whole tag has been read.
      if (!bDEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryAttr, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSDIAGNOSTIC-TEST-RESULT-REFSDIAGNOSTIC-TEST-RESULT-REF", s.m_pStartBuffer);
      bScanEndTag = true;
      // A unit of 62 is stepped over and a body is read; otherwise SkipAttr consumes the rest of
      // the tag and its result decides whether a body is read.
      if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 62)
        ++s.m_NextC;
      else
        bScanEndTag = s.SkipAttr();
      if (bScanEndTag)
      {
        // The body is built from two calls, the text up to a stopping point and then the remaining
        // text, joined into m_Value.
        String sValue = s.GetStringUpTo();
        dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.m_Value = sValue + s.GetRemainingText();
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }

      return dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF;
    }

  }
}
