/*
 * Converts a CONTEXT-PORT-REF element to and from an object holding a required DEST kind, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and the element's text. On output, ToXml
 * calls the internal writer, which sizes the writer and then emits the start tag, DEST, the
 * present optional attributes, the text and the end tag. On input, FromXml wraps the string in a
 * scanner and passes it to nqq. nqq matches attribute names by reading UTF-16 characters straight
 * from the scanner's buffer, rejects repeated attributes and a missing DEST, and then reads the
 * text. Both directions use c.e.bq for DEST.
 */
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_CONTEXT_PORT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// CONTEXT-PORT-REF
  /// Reference representation of a CONTEXT-PORT-REF element.
  /// </summary>
  public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
  {
    /// <summary>
    /// Kind of the referenced port. The writer uses it as an index into c.e.bq, and nqq fills it
    /// and requires it.
    /// </summary>
    protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text between the tags. When it is null no text is written, and reading a self-closed element
    /// can leave it null.
    /// </summary>
    protected string m_Value;

    #region Public properties

    public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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

    /// <summary>
    /// Adds a CR LF pair after the element, so each element ends its own line. The internal writer
    /// leaves line endings to its caller.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Writes out the XML data into the stream.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate for the whole element. Each attribute gets a fixed overhead, each present
      // string counts 8 per character, 62 is allowed for DEST's text and 12 for the close. With
      // sTag "CONTEXT-PORT-REF" (16 characters) and every optional string null, the estimate is
      // 5+16+8+32+5+5+8+19+9+62+12 = 181.
      int _LIB2SEHELPER_XMLCAPACITY =
        5 + sTag.Length            // <tag
        + 8 + 32
        + 5 + (m_S != null ? m_S.Length : 0) * 8      // S=""
        + 5 + (m_T != null ? m_T.Length : 0) * 8      // T=""
        + 8 + (m_BASE != null ? m_BASE.Length : 0) * 8 // BASE=""
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8 // BLUEPRINT-VALUE=""
        + 9 + (m_INDEX != null ? m_INDEX.Length : 0) * 8 // INDEX=""
        + 62                // ' DEST="X-SUBTYPE-NAME"'
        + 12;                  // '>\r\n</tag>\r\n'
      sbXml.__n25847212264bcb4a2fbc2383((uint)_LIB2SEHELPER_XMLCAPACITY);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // If sType equals this type's name, the xsi:type attribute is left out. Any other value,
      // null included, makes the element state its own type.
      if (sType != "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF\"");

      #region +++++ Write attributes: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX ++++++++++++++++++++++
      // DEST is always written, and its quotes go out even when the value has no entry.
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // Only values 0 to 5 are looked up in c.e.bq. For example, a value of 6 writes DEST="".
      if ((int)m_DEST < 6) // XjCategory: 2
        sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.bq[(int)m_DEST]);

      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, each
      // only when its field is not null. An empty string still writes the attribute with an empty
      // value.
      if (m_S != null) // XjCategory: 2
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null) // XjCategory: 2
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null) // XjCategory: 2
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null) // XjCategory: 2
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null) // XjCategory: 2
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      #endregion

      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      #region +++++ Write simple element content +++++
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      #endregion

      // The end tag reuses sTag, so it always matches the start tag written above.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    // ToXml

    static public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner expects the tag CONTEXT-PORT-REF and is disposed when the using block ends.
      // The end-tag flag from nqq is dropped here.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-PORT-REF", false))
      { bool bScanEndTag; return ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.nqq(s, out bScanEndTag); }
    }
    // FromXml


    /// <summary>
    /// Reads the attributes and the simple content of the element from the scanner.
    /// </summary>
    internal unsafe static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF nqq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF o = new VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF();
      // One flag per attribute catches repeats, and the DEST flag also proves DEST was present.
      bool bGotDEST = false;
      bool bGotS = false;
      bool bGotT = false;
      bool bGotBASE = false;
      bool bGotBLUEPRINT_VALUE = false;
      bool bGotINDEX = false;
      // Each pass handles one attribute, and the order of tests does not limit the order in the
      // input. A match advances past the name and '=', reads the value and restarts the loop.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // The name under test is stored on the scanner before each comparison and set to null once
        // the loop ends.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Checks five UTF-16 characters at the position. The second character is tested alone
        // first, then one 64-bit read covers four characters and a 16-bit read covers the fifth.
        // On a little-endian machine "DEST" reads as 'T'<<48|'S'<<32|'E'<<16|'D'. Each difference
        // is then zero, and their OR is zero only when every part matches.
        if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'E' &&
        (((*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((Int64)'T' << 48 | (Int64)'S' << 32 | (Int64)'E' << 16 | 'D') | (Int64)(UInt32)(*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')) == 0))
        {
          // Moves past the five characters "DEST=" before the value is read.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          // A second DEST throws before the first value can be overwritten.
          if (bGotDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "DEST", s.__nc56c8504fd170a4b9af90909); }
          // The value is converted using c.e.bq, the same array the writer indexes, so written and
          // read values agree.
          o.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.bq);
          bGotDEST = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "S";
        // "S=" is two characters, so one 32-bit read holds both, with 'S' in the low half and '='
        // in the high half.
        if (*(UInt32*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2)) == (('=' << 16) | 'S'))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bGotS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "S", s.__nc56c8504fd170a4b9af90909); }
          o.m_S = s.__n895a7a184db74916e849a5ff();
          bGotS = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (*(UInt32*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2)) == (('=' << 16) | 'T'))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bGotT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "T", s.__nc56c8504fd170a4b9af90909); }
          o.m_T = s.__n895a7a184db74916e849a5ff();
          bGotT = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BASE";
        if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'A' &&
        (((*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((Int64)'E' << 48 | (Int64)'S' << 32 | (Int64)'A' << 16 | 'B') | (Int64)(UInt32)(*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')) == 0))
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bGotBASE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "BASE", s.__nc56c8504fd170a4b9af90909); }
          o.m_BASE = s.__n895a7a184db74916e849a5ff();
          bGotBASE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
        // Sixteen characters are compared as four 64-bit words: "BLUE", "PRIN", "T-VA" and "LUE=".
        // All four differences must be zero, which is why the position then advances by 16.
        if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'L' &&
        (((*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((Int64)'E' << 48 | (Int64)'U' << 32 | (Int64)'L' << 16 | 'B') |
        (*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - ((Int64)'N' << 48 | (Int64)'I' << 32 | (Int64)'R' << 16 | 'P') | (*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2))) - ((Int64)'A' << 48 | (Int64)'V' << 32 | (Int64)'-' << 16 | 'T') | (*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - ((Int64)'=' << 48 | (Int64)'E' << 32 | (Int64)'U' << 16 | 'L')) ==
        0))
        {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          if (bGotBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
          o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
          bGotBLUEPRINT_VALUE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "INDEX";
        // "INDE" fills one 64-bit word and "X=" one 32-bit word, six characters in all, which
        // matches the advance of 6.
        if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'N' &&
        (((*(Int64*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((Int64)'E' << 48 | (Int64)'D' << 32 | (Int64)'N' << 16 | 'I') | (Int64)(*(UInt32*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - (((UInt32)'=' << 16) | 'X'))) == 0))
        {
          s.__nfbf985a0b409cfd823ca7453 += 6;
          if (bGotINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Duplicate, "INDEX", s.__nc56c8504fd170a4b9af90909); }
          o.m_INDEX = s.__n895a7a184db74916e849a5ff();
          bGotINDEX = true;
          continue;
        }
        // The loop stops at '>' or '/>'. Any other text is not one of the six names and goes to
        // the scanner call below before the next pass.
        if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>' || (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '/' &&
        *(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == '>')) break;
        s.__n81a45d805e05f83160c284ff();
      }
      // LoopOverAttributes
      s.__n24ab43d3dfc57203cd8291af = null;
      // After the loop, a missing DEST throws, and the error names the element type.
      if (!bGotDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._Missing, "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF", s.__nc56c8504fd170a4b9af90909); }

      #region +++++ Read out simple element content +++++
      bScanEndTag = true;
      // A '>' means content follows, so it is skipped. Otherwise the element ended with '/>', and
      // the scanner's answer decides whether content is read.
      if (*(UInt16*)((Int64)s.__nc02178d24f5ed778c06f45b1 + (Int64)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        string sContent = s.__n07a82d4871b7af9b64a27f37();
        // Value joins the two strings the scanner returns. When no content is read, Value stays
        // null.
        o.m_Value = sContent + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      #endregion
      return o;
    }


  } // class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF

}// namespace ValreRex.ASLL
