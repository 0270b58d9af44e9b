/*
 * Two reference classes read and write an XML element that has a required DEST attribute holding
 * an enum value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content kept
 * in Value. ToXml writes the start tag, the attributes, the text and the end tag through an
 * XmlStreamWriter. FromXml wraps a string in an XmlStreamScanner and hands it to a static parser,
 * hrb or hrc. The parser finds each attribute by comparing raw 16-bit units at the scanner's
 * position, fills a new instance, rejects repeated attributes and a missing DEST, then reads the
 * element text. The two classes differ only in the DEST enum type, the table indexed with it and
 * the type name they check and emit.
 */
using ValreRex.Xml.Dialects.File_INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF;
namespace ValreRex.ASLL {
  public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF : ARRefBase {
    /// <summary>
    /// Backs DEST; ToXml casts it to int to index c.e.bp, and hrb sets it from the scanner's
    /// integer result.
    /// </summary>
    protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST {
      get {
        return m_DEST;
      }
      set {
        m_DEST = value;
      }
    }
    /// <summary>
    /// Holds the element's text content; null means nothing is written between the tags, and a
    /// parse sets it from two scanner calls joined together.
    /// </summary>
    protected string m_Value;
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
    /// <summary>
    /// Writes the whole element through the internal writer below, then a carriage return and line
    /// feed pair after its end tag.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Sums fixed counts with eight per character of each optional attribute value that is
      // present. With sTag "CONTEXT-REF" (11 characters) and every optional attribute null this is
      // 5+11+8+22+5+5+8+19+9+55+12 = 159; a three-character S would add 24. Value's length is not
      // counted.
      int nLength = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
      // The computed length is passed to the writer before any text is written.
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is emitted only when the caller's expected type differs from this class's own
      // type name, so an instance written where another type is expected still names its own type.
      if (sType != "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-REF") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-REF\"");
      }
      // DEST is always written, even when its value produces no text between the quotes.
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // Only enum values below 1 are looked up in c.e.bp; any larger value leaves DEST as an empty
      // quoted string.
      if ((int)(m_DEST) < 1) {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bp[(int)m_DEST]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Each optional attribute is written only when non-null; an empty string still produces the
      // attribute with empty quotes.
      if (m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // The start tag is always closed with a separate character here, even when Value is null.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Value != null) {
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      }
      // The end tag uses the same sTag as the start tag.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// The scanner is built from the string, this element's tag name and false, and is disposed
    /// when hrb returns or throws; the end-tag flag hrb reports is discarded.
    /// </summary>
    public static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-REF", false)) {
        bool bScanEndTag;
        return hrb(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads the attributes and text at the scanner's current position into a new instance;
    /// bScanEndTag is assigned on every path that returns.
    /// </summary>
    internal unsafe static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF hrb(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF result = new INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF();
      // One flag per attribute: set on its first match, used to reject a repeat and, for DEST, to
      // require its presence after the loop.
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
      while (true) {
        // Each pass makes this scanner call, then passes 16 to another; the longest comparison
        // below reads 16 units from the position.
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // The scanner field is set to each attribute name just before that name's test, so it
        // holds the name being tried, and it is reset to null after the loop.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The position counts 16-bit units, so it is shifted left by one to get a byte offset from
        // the scanner's base pointer. The test checks the second unit first, then subtracts
        // constants from a 64-bit read of four units and a 16-bit read of the fifth and ORs the
        // differences. The result is zero only if every difference is zero, so one comparison
        // checks all five units.
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 23644254530502724L | (long)(ulong)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 61U))) == 0L) {
          // On a match the position skips the five units just compared before the value is read.
          s.__nfbf985a0b409cfd823ca7453 += 5u;
          // A second occurrence throws DuplicatedAttribute instead of overwriting the first value.
          if (bDEST) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
          }
          // The scanner method receives c.e.bp, and its integer result is cast to the DEST enum.
          result.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bp);
          bDEST = true;
        } else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // S and T are each tested with a single 32-bit read covering two units, and the position
          // advances by two on a match.
          if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 3997779U) {
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (bS) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
            }
            result.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
          } else {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 3997780U) {
              s.__nfbf985a0b409cfd823ca7453 += 2u;
              if (bT) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
              }
              result.m_T = s.__n895a7a184db74916e849a5ff();
              bT = true;
            } else {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              // Same pattern as the DEST test with different constants: a check of the second
              // unit, then a 64-bit read and a 16-bit read covering five units.
              if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422129879580738L | (long)(ulong)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 61U))) == 0L) {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bBASE) {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBASE = true;
              } else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // The longest test covers sixteen units with four 64-bit reads whose differences
                // are ORed together; the position advances by sixteen on a match.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8u) << 1)) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) << 1)) - 17170269937664076L) == 0L) {
                  s.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (bBLUEPRINT_VALUE) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  }
                  result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bBLUEPRINT_VALUE = true;
                } else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // Six units are compared here, four in a 64-bit read and two in a 32-bit read,
                  // and the position advances by six.
                  if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422065455923273L | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 3997784U))) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bINDEX) {
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                  } else {
                    // When no attribute name matches, the loop ends if the unit at the position,
                    // or the pair starting there, equals the tested values; otherwise the scanner
                    // call below runs and the loop tries all the tests again.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 62)) {
                      break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only required attribute; the exception carries the type name rather than the
      // attribute name.
      if (!bDEST) {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeNotFound, "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-REF", s.__nc56c8504fd170a4b9af90909);
      }
      // The flag starts true and stays true when the unit at the position equals the single tested
      // value, after stepping past it; otherwise the scanner call decides it.
      bScanEndTag = true;
      if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 62) {
        s.__nfbf985a0b409cfd823ca7453 += 1u;
      } else {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag) {
        // When text is read, Value becomes the first call's string joined with the second call's
        // result; otherwise Value stays null.
        string sText = s.__n07a82d4871b7af9b64a27f37();
        result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      } else {
        // Both branches make the same scanner call before the instance is returned.
        s.__n5e747b5623309ecb8547ce49();
      }
      return result;
    }
  } // class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF
  public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF : ARRefBase {
    /// <summary>
    /// Same layout as the class above, with DEST typed as PORT_GROUP__SUBTYPES_ENUM and looked up
    /// in c.e.ox.
    /// </summary>
    protected PORT_GROUP__SUBTYPES_ENUM m_DEST;
    public PORT_GROUP__SUBTYPES_ENUM DEST {
      get {
        return m_DEST;
      }
      set {
        m_DEST = value;
      }
    }
    protected string m_Value;
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
    /// <summary>
    /// As in the first class, the element is followed by a carriage return and line feed pair.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // With sTag "TARGET-REF" (10 characters) and every optional attribute null this is
      // 5+10+8+10+5+5+8+19+9+54+12 = 145; only the terms 10 and 54 differ from the first class's
      // 22 and 55.
      int nLength = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The check and the emitted xsi:type use this class's own type name.
      if (sType != "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-REF") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-REF\"");
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The same below-1 rule applies, with the lookup in c.e.ox.
      if ((int)(m_DEST) < 1) {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ox[(int)m_DEST]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if (m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Value != null) {
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Uses the tag name "TARGET-REF" and parses with hrc; the scanner is disposed when hrc returns
    /// or throws.
    /// </summary>
    public static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TARGET-REF", false)) {
        bool bScanEndTag;
        return hrc(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Tests the attributes in the same order and with the same constants as hrb. Only the result
    /// type, the table passed for DEST and the type name in the missing-DEST exception differ.
    /// </summary>
    internal unsafe static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF hrc(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF result = new INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF();
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 23644254530502724L | (long)(ulong)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 61U))) == 0L) {
          s.__nfbf985a0b409cfd823ca7453 += 5u;
          if (bDEST) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
          }
          // The scanner method receives c.e.ox here, and its result is cast to
          // PORT_GROUP__SUBTYPES_ENUM.
          result.m_DEST = (PORT_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ox);
          bDEST = true;
        } else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 3997779U) {
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (bS) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
            }
            result.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
          } else {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 3997780U) {
              s.__nfbf985a0b409cfd823ca7453 += 2u;
              if (bT) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
              }
              result.m_T = s.__n895a7a184db74916e849a5ff();
              bT = true;
            } else {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422129879580738L | (long)(ulong)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 61U))) == 0L) {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (bBASE) {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBASE = true;
              } else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8u) << 1)) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) << 1)) - 17170269937664076L) == 0L) {
                  s.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (bBLUEPRINT_VALUE) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  }
                  result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bBLUEPRINT_VALUE = true;
                } else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) - 19422065455923273L | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 3997784U))) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bINDEX) {
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                  } else {
                    // The loop ends under the same condition as in hrb; otherwise the scanner call
                    // below runs and the tests repeat.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 62)) {
                      break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // A missing DEST throws AttributeNotFound carrying this class's type name.
      if (!bDEST) {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeNotFound, "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-REF", s.__nc56c8504fd170a4b9af90909);
      }
      bScanEndTag = true;
      if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (((s.__nfbf985a0b409cfd823ca7453) << 1))) == 62) {
        s.__nfbf985a0b409cfd823ca7453 += 1u;
      } else {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // The text is handled as in hrb: Value is the two scanner results joined when the flag is
      // true, and otherwise stays null.
      if (bScanEndTag) {
        string sText = s.__n07a82d4871b7af9b64a27f37();
        result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      } else {
        s.__n5e747b5623309ecb8547ce49();
      }
      return result;
    }
  } // class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF
}
