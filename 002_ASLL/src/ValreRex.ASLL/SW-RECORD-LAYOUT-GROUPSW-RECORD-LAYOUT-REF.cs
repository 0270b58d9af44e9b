/*
 * Reads and writes an XML reference element with a required DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX strings, and text content. ToXml_Intern sizes the writer from
 * an estimate and appends the element, and ToXml adds a line break after it. The string FromXml
 * creates a scanner and delegates to the scanner-based FromXml. That method loops over attributes,
 * advancing the scanner position m_i, rejects repeated attributes and a missing DEST, and then
 * loads the body text.
 */
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF : ARRefBase
  {
    /// <summary>
    /// Converted to and from text through the CodingUtils DEST string table by integer index.
    /// </summary>
    protected SW_RECORD_LAYOUT__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// The text between the tags; it is skipped on output when null.
    /// </summary>
    protected string m_Value;

    public SW_RECORD_LAYOUT__SUBTYPES_ENUM DEST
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
    /// The trailing CRLF puts each written element on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXml_Intern (sbXml, sTag, sType);
      sbXml.Append_E ('\r', '\n');
    }

    internal void ToXml_Intern(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed markup counts plus eight per character of each non-null optional string. With tag
      // "X" and only m_S = "ab": 5+1+8+16+5+16+5+8+19+9+42+12 = 146.
      int iCharSize = 5; // < SW-RECORD-LAYOUT-GROUP
      iCharSize += sTag.Length;
      iCharSize += 8; // </SW-RECORD-LAYOUT-GROUP
      // Attributes
      iCharSize += 16; // ©DEST="
      iCharSize += 5; // ©S="
      iCharSize += m_S != null ? m_S.Length * 8: 0;
      iCharSize += 5; // ©T="
      iCharSize += m_T != null ? m_T.Length * 8: 0;
      iCharSize += 8; // ©BASE="
      iCharSize += m_BASE != null ? m_BASE.Length * 8: 0;
      iCharSize += 19; // ©BLUEPRINT-VALUE="
      iCharSize += m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8: 0;
      iCharSize += 9; // ©INDEX="
      iCharSize += m_INDEX != null ? m_INDEX.Length * 8: 0;

      iCharSize += 42; // Values
      iCharSize += 12; // xsi:type="ValreRex.ASLL.Text"
      sbXml.ResizeMoreCapacity((uint)iCharSize);
      sbXml.Append_E ('<').Append_E (sTag);
      // xsi:type is added only when the declared type sType differs from this type's name.
      if (sType != "SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF") sbXml.Append_E (" xsi:type=\"SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF\"");
      sbXml.Append_E (" DEST=\"");
      // DEST="..." always appears; the table text is added only for an enum value below 1.
      if ((int)m_DEST < 1) sbXml.Append_E (ValreRex.ASLL.CodingUtils.s_SW_RECORD_LAYOUT__SUBTYPES_DEST_strings[(int)m_DEST]);
      sbXml.Append_E ('"');
      // Each optional attribute is omitted when null and written in a fixed order.
      if (m_S != null) { sbXml.Append_E (" S=\"").Append_E (m_S).Append_E ('"'); }
      if (m_T != null) { sbXml.Append_E (" T=\"").Append_E (m_T).Append_E ('"'); }
      if (m_BASE != null) { sbXml.Append_E (" BASE=\"").Append_E (m_BASE).Append_E ('"'); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.Append_E (" BLUEPRINT-VALUE=\"").Append_E (m_BLUEPRINT_VALUE).Append_E ('"'); }
      if (m_INDEX != null) { sbXml.Append_E (" INDEX=\"").Append_E (m_INDEX).Append_E ('"'); }
      sbXml.Append_E ('>');
      if (m_Value != null) { sbXml.Append_E (m_Value);}
      // An explicit end tag is always written, even for empty content.
      sbXml.Append_E ("</" + sTag + ">");
    }

    /// <summary>
    /// The parse runs inside a using block, so the scanner is disposed after the inner FromXml
    /// returns.
    /// </summary>
    public static SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF FromXml(string sXml)
    {
      // we need to exclude this from the DT analysis because it has using XmlScanner code

      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-RECORD-LAYOUT-REF", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Fills a new object from the scanner's current element and reports through bScanEndTag
    /// whether content was scanned.
    /// </summary>
    internal static SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF obj = new SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF();
      // These flags detect repeated attributes; bA doubles as the check that the mandatory DEST
      // was present.
      bool bA = false;
      bool bS = false;
      bool bT = false;
      bool bB = false;
      bool bIn = false;
      bool bId = false;
      unsafe
      {
        while (true)
        {
          s.SkipWhiteSpace();
          // Whitespace is skipped and the buffer prepared before the multi-byte pointer reads that
          // look ahead of m_i.
          s.EnsureSize (16);
          // A single-byte check rejects most mismatches early. The packed-integer differences ORed
          // together are zero only on an exact match, and m_sExpected tracks which name is being
          // tried.
          s.m_sExpected = "DEST"; if (s.SafeLatin1Buf[s.m_i + 1] == 69 && (*((long*)(s.p_Latin1Buf + s.m_i)) - 23644254530502724L | (long)(ulong)(*((ushort*)(s.p_Latin1Buf + s.m_i + 4)) - 61)) == 0)
          {
            // The four-letter name plus '=' is skipped, and CheckedNext reads the quoted value.
            s.m_i += 5;
            if (bA) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "DEST", s.m_sContext);
            obj.m_DEST = (SW_RECORD_LAYOUT__SUBTYPES_ENUM)s.CheckedNext (ValreRex.ASLL.CodingUtils.s_SW_RECORD_LAYOUT__SUBTYPES_DEST_strings);
            bA = true;
          }
          else
          {
            s.m_sExpected = "S";
            // The quote is part of the four-byte comparison but is not skipped, so ExpandedText2
            // begins at it.
            if (*((uint*)(s.p_Latin1Buf + s.m_i)) == 3997779u) // S="
            {
              s.m_i += 2;
              if (bS) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "S", s.m_sContext);
              obj.m_S = s.ExpandedText2();
              bS = true;
            }
            else
            {
              s.m_sExpected = "T";
              if (*((uint*)(s.p_Latin1Buf + s.m_i)) == 3997780u) // T="
              {
                s.m_i += 2;
                if (bT) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "T", s.m_sContext);
                obj.m_T = s.ExpandedText2();
                bT = true;
              }
              else
              {
                s.m_sExpected = "BASE";
                if (s.SafeLatin1Buf[s.m_i + 1] == 65 && (*((long*)(s.p_Latin1Buf + s.m_i)) - 19422129879580738L | (long)(ulong)(*((ushort*)(s.p_Latin1Buf + s.m_i + 4)) - 61)) == 0)
                {
                  s.m_i += 5;
                  if (bB) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "BASE", s.m_sContext);
                  obj.m_BASE = s.ExpandedText2();
                  bB = true;
                }
                else
                {
                  s.m_sExpected = "BLUEPRINT-VALUE";
                  if (s.SafeLatin1Buf[s.m_i + 1] == 76 && ((*((long*)(s.p_Latin1Buf + s.m_i)) - 19422138470236226L) | (*((long*)(s.p_Latin1Buf + s.m_i + 4)) - 21955361721417808L) | (*((long*)(s.p_Latin1Buf + s.m_i + 8)) - 18296242856329300L) | (*((long*)(s.p_Latin1Buf + s.m_i + 12)) - 17170269937664076L)) == 0)
                  {
                    // Skips the fifteen-character name and '=', leaving the quote.
                    s.m_i += 16;
                    if (bIn) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "BLUEPRINT-VALUE", s.m_sContext);
                    obj.m_BLUEPRINT_VALUE = s.ExpandedText2();
                    bIn = true;
                  }
                  else
                  {
                    s.m_sExpected = "INDEX";
                    if (s.SafeLatin1Buf[s.m_i + 1] == 78 && (*((long*)(s.p_Latin1Buf + s.m_i)) - 19422065455923273L | *((uint*)(s.p_Latin1Buf + s.m_i + 4)) - 3997784u) == 0)
                    {
                      s.m_i += 6;
                      if (bId) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ASSIGNMENT, "INDEX", s.m_sContext);
                      obj.m_INDEX = s.ExpandedText2();
                      bId = true;
                    }
                    else
                    {
                      // '>' or '/>' ends the attribute loop; any other unmatched attribute is
                      // passed to ScanUnkownAttribute and scanning continues.
                      if (s.SafeLatin1Buf[s.m_i] == '>' || (s.SafeLatin1Buf[s.m_i] == '/' && s.SafeLatin1Buf[s.m_i + 1] == '>')) break;
                      s.ScanUnkownAttribute ();
                    }
                  }
                }
              }
            }
          }
        }
        s.m_sExpected = null;
        // A missing DEST aborts the parse with MISSING_MANDATORY_ATTRIBUTE.
        if (!bA) throw new ValreRex.Xml.Helper.XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF", s.m_sContext);
        bScanEndTag = true;
        // On '>' the character is consumed and content follows; otherwise ScanNoContentTagEnd
        // decides bScanEndTag.
        if (*((ushort*)(s.p_Latin1Buf + s.m_i)) == 62) // >
        {
          s.m_i += 1;
        }
        else
        {
          bScanEndTag = s.ScanNoContentTagEnd(); // Scan /\s*>
        }
        if (bScanEndTag)
        {
          // The value is ScanBegin112's result joined with LoadText, and it is read only when
          // bScanEndTag is true.
          string s1 = s.ScanBegin112();
          obj.m_Value = s1 + s.LoadText();
          s.SkipWhiteSpace();
        }
        else s.SkipWhiteSpace();
      }
      return obj;
    }
  }
}
