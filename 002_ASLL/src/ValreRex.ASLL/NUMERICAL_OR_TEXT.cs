/*
 * Serializes two value-specification types to XML and parses them back. Each type is written as an
 * element with optional S and T attributes and a fixed sequence of optional child elements. The
 * same order is used when reading. Writing goes from the public ToXml to an internal writer that
 * recurses into each non-null child. Reading goes from FromXml to a static scanner routine that
 * reads attributes in a loop, then tests for each child in turn and hands off to that child type's
 * own static parser. All parsing state is a single scanner object shared down the call chain: a
 * character buffer, a cursor into it, and a depth-indexed array of element names.
 */
using ValreRex.Xml.Dialects.File_NUMERICAL_OR_TEXT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public   partial class NUMERICAL_OR_TEXT : ARObjectBase {
    /// <summary>
    /// Backing field for VF, emitted and parsed as the first child element; null means the element
    /// is omitted.
    /// </summary>
    protected NUMERICAL_VALUE_VARIATION_POINT m_VF;
    public NUMERICAL_VALUE_VARIATION_POINT VF {
      get { return m_VF; }
      set { m_VF = value; }
    }
    /// <summary>
    /// Backing field for VT, the second child element; it is written and read only after VF.
    /// </summary>
    protected STRING m_VT;
    public STRING VT {
      get { return m_VT; }
      set { m_VT = value; }
    }
    /// <summary>
    /// Backing field for the third and last child element, VARIATION-POINT.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    /// <summary>
    /// Writes the element through the internal writer, then adds a line break after its closing
    /// tag. Nested children are written through their own ToXml, so each of them also ends on its
    /// own line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// Builds the opening tag with its attributes, writes each non-null child, then closes the tag.
    /// sTag is the element name to use, and sType is the type the surrounding context expects.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // The sum is handed to the writer before any text is written. Each attribute character
      // counts as 8 and fixed parts are counted as constants. For example, with sTag "VALUE", S
      // null and T "abc": 5+5+5+0+5+24+17+12 = 73.
      int nLen = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 17 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // When the caller expects a different type name, xsi:type records this type's own name so a
      // reader can tell which type the element holds.
      if (sType != "NUMERICAL-OR-TEXT") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"NUMERICAL-OR-TEXT\"");
      }
      // Attributes appear only when set. Their text goes through a separate writer call rather
      // than the plain append used for fixed markup.
      if (null != m_S) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (null != m_T) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      // The opening tag is always closed with a separate end tag later, even when every child is
      // null. The element is never written in self-closing form.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children are written in the order VF, VT, VARIATION-POINT, which is the order iuu tests
      // for them. Reordering these blocks would make written output that the parser here does not
      // match.
      if (null != m_VF) {
        m_VF.ToXml(sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT");
      }
      if (null != m_VT) {
        m_VT.ToXml(sbXml, "VT", "STRING");
      }
      if (null != m_VARIATION_POINT) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // The closing tag uses the same sTag the opening tag used, not the type name.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Parses a whole XML string whose root element is expected to be NUMERICAL-OR-TEXT. The
    /// end-tag flag from iuu is discarded because nothing follows the root.
    /// </summary>
    public static   NUMERICAL_OR_TEXT FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when the using block ends, after iuu has returned its result.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NUMERICAL-OR-TEXT", false)) {
        bool scanEndTag;
        return iuu(s, out scanEndTag);
      }
    }
    /// <summary>
    /// Called with the cursor just past the element name. It reads attributes, then the optional
    /// children in fixed order, leaving the cursor after the element. bScanEndTag tells the caller
    /// whether it still has to match a separate closing tag.
    /// </summary>
    internal static unsafe ValreRex.ASLL.NUMERICAL_OR_TEXT iuu(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      ValreRex.ASLL.NUMERICAL_OR_TEXT _ret = new ValreRex.ASLL.NUMERICAL_OR_TEXT();
      bool bF_S = false;
      bool bF_T = false;
      // Attribute loop. Each pass either consumes one recognised attribute and continues, stops at
      // the end of the opening tag, or hands the current position to another scanner method.
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(2);
        // The attribute name is stored on the scanner so that an exception thrown while reading it
        // can name the attribute.
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Two characters are read at once as a 32-bit value and compared with one constant, so the
        // attribute name is tested in a single comparison.
        if (3997779U == *(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453))) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          // A second S attribute on the same element throws NotSingle instead of overwriting the
          // first value.
          if (bF_S) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.NotSingle, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          }
          _ret.m_S = s.__n895a7a184db74916e849a5ff();
          bF_S = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        // Subtracting and testing for zero is the same equality test as the S branch, written in
        // another form; the two constants differ by one.
        if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3997780)) == 0L) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bF_T) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.NotSingle, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          }
          _ret.m_T = s.__n895a7a184db74916e849a5ff();
          bF_T = true;
          continue;
        }
        // Stops when the cursor holds one terminating character code or a two-character pair; the
        // check after the loop tells the two cases apart. Any other position goes to the scanner
        // method below, and the loop then runs again.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62 || (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 47) && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62) break;
        s.__n81a45d805e05f83160c284ff();
      }
      // Clears the attribute name so that later errors are not tagged with S or T.
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // The single-character case means a body follows: the cursor steps over it and bScanEndTag
      // stays true. Otherwise a scanner method decides whether a body and end tag follow.
      if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
        ++s.__nfbf985a0b409cfd823ca7453;
      } else {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Children are looked for only when a body exists. The else branch returns the object with
      // attributes only.
      if (bScanEndTag) {
        s.__n5e747b5623309ecb8547ce49();
        // The depth counter is raised and the child's name is stored at that depth before trying
        // it. The counter is lowered again afterwards whether or not the child was present, so the
        // depth is the same for the next child.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VF";
        s.__n25847212264bcb4a2fbc2383(4);
        // Matches only when the first character code fits, the packed name characters match, and
        // the scanner accepts the character after the name (offset 3 for a two-letter name). Then
        // the cursor skips the three characters.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 4587606 && s.__nc8d19c0233e2ff22d8e08c18(3)) {
          s.__nfbf985a0b409cfd823ca7453 += 3;
          bool scanEndTag;
          // The child parser takes over the same scanner and sets its own end-tag flag.
          _ret.m_VF = ValreRex.ASLL.NUMERICAL_VALUE_VARIATION_POINT.iux(s, out scanEndTag);
          // The closing tag is checked only when the child reported a body. A child that ended its
          // own tag needs nothing more.
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(5);
            // The constant compared at offset 2 is the one the opening test used at offset 1, so
            // this checks the same name, shifted by the two leading characters. A mismatch is
            // reported with the element name.
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 4587606)) != 0L) s.__ne0e72642323c3b9944a1ee93("VF");
            // Skips the four compared characters. The next character then either closes the tag
            // directly or is passed to another scanner method.
            s.__nfbf985a0b409cfd823ca7453 += 4;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // Restores the depth before VT is tried. Each child gets the same depth slot, and the
        // stored name is overwritten.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VT";
        s.__n25847212264bcb4a2fbc2383(4);
        // Same pattern as VF with a different packed name. It is reached after VF whether or not
        // VF was found, so VT on its own also parses.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 5505110 && s.__nc8d19c0233e2ff22d8e08c18(3)) {
          s.__nfbf985a0b409cfd823ca7453 += 3;
          bool scanEndTag;
          _ret.m_VT = ValreRex.ASLL.STRING.aee(s, out scanEndTag);
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(5);
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 5505110)) != 0L) s.__ne0e72642323c3b9944a1ee93("VT");
            s.__nfbf985a0b409cfd823ca7453 += 4;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
        s.__n25847212264bcb4a2fbc2383(17);
        // For the longer name the first name character is also tested alone. The rest is compared
        // as several 64-bit, 32-bit and 16-bit chunks whose differences are ORed, so the sum is
        // zero only if every chunk matches. The character at offset 16 must then pass the
        // scanner's check.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 86 && ((*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 20548025491456086L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 22236836698259521L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 22236866760474702L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 5111881U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 15)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16)) {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          bool scanEndTag;
          _ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out scanEndTag);
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(18);
            // The closing test is the opening chunks shifted by two characters, plus a leading
            // 32-bit chunk shared by every closing check in this file.
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252U) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 20548025491456086L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 22236836698259521L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 22236866760474702L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 5111881U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 16)) - 84)) != 0L) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
            s.__nfbf985a0b409cfd823ca7453 += 17;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        --s.__n422bc3492ff34cb974613531;
        // Final whitespace or position handling after the last child, before returning to the
        // caller.
        s.__n5e747b5623309ecb8547ce49();
      } else {
        // Path for an element that ended within its opening tag: no children are read.
        s.__n5e747b5623309ecb8547ce49();
      }
      // Children that were absent stay null, which ToXml treats as "do not write".
      return _ret;
    }
  }
   public   partial class NUMERICAL_RULE_BASED_VALUE_SPECIFICATION : ARObjectBase {
    /// <summary>
    /// Backing field for SHORT-LABEL, the first child element of this type.
    /// </summary>
    protected IDENTIFIER m_SHORT_LABEL;
    public IDENTIFIER SHORT_LABEL {
      get { return m_SHORT_LABEL; }
      set { m_SHORT_LABEL = value; }
    }
    /// <summary>
    /// Backing field for VARIATION-POINT, which here is the second child, between SHORT-LABEL and
    /// RULE-BASED-VALUES.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    /// <summary>
    /// Backing field for RULE-BASED-VALUES, the last child element written and parsed.
    /// </summary>
    protected RULE_BASED_VALUE_SPECIFICATION m_RULE_BASED_VALUES;
    public RULE_BASED_VALUE_SPECIFICATION RULE_BASED_VALUES {
      get { return m_RULE_BASED_VALUES; }
      set { m_RULE_BASED_VALUES = value; }
    }
    /// <summary>
    /// Same wrapper as in NUMERICAL_OR_TEXT: the internal writer, then a trailing line break.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Same size estimate as the first type, with a larger fixed part for the longer child names.
      // For example, sTag "SPEC" with no attributes gives 5+4+5+0+5+0+40+12 = 71.
      int nLen = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 40 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is added only when the caller's expected type differs from this
      // type's name.
      if (sType != "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION\"");
      }
      if (null != m_S) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (null != m_T) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Child order is SHORT-LABEL, VARIATION-POINT, RULE-BASED-VALUES, which matches the order
      // the tests in iuv use.
      if (null != m_SHORT_LABEL) {
        m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
      }
      if (null != m_VARIATION_POINT) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (null != m_RULE_BASED_VALUES) {
        m_RULE_BASED_VALUES.ToXml(sbXml, "RULE-BASED-VALUES", "RULE-BASED-VALUE-SPECIFICATION");
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Parses a document whose root element is NUMERICAL-RULE-BASED-VALUE-SPECIFICATION. Only the
    /// returned object is kept.
    /// </summary>
    public static   NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", false)) {
        bool scanEndTag;
        return iuv(s, out scanEndTag);
      }
    }
    /// <summary>
    /// Mirrors iuu: an attribute loop with duplicate checks for S and T, then three optional
    /// children, each tested once in a fixed order at a shared depth slot.
    /// </summary>
    internal static unsafe ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION iuv(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION _ret = new ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION();
      bool bF_S = false;
      bool bF_T = false;
      // Unknown content at the cursor is handed to the same scanner method as in iuu, and the loop
      // repeats.
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(2);
        s.__n24ab43d3dfc57203cd8291af = "S";
        if (3997779U == *(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453))) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bF_S) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.NotSingle, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          }
          _ret.m_S = s.__n895a7a184db74916e849a5ff();
          bF_S = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3997780)) == 0L) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bF_T) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.NotSingle, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          }
          _ret.m_T = s.__n895a7a184db74916e849a5ff();
          bF_T = true;
          continue;
        }
        // The terminating test is the same as in iuu. The cursor is left on the terminator for the
        // check below.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62 || (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 47) && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62) break;
        s.__n81a45d805e05f83160c284ff();
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
        ++s.__nfbf985a0b409cfd823ca7453;
      } else {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Children are read only when the opening tag was not self-terminated.
      if (bScanEndTag) {
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-LABEL";
        s.__n25847212264bcb4a2fbc2383(13);
        // SHORT-LABEL is eleven characters, so the scanner checks offset 12 and the cursor then
        // skips twelve characters.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 83 && ((*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23081287397408851L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 18296199906656340L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 4522050U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 11)) - 76)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12)) {
          s.__nfbf985a0b409cfd823ca7453 += 12;
          bool scanEndTag;
          _ret.m_SHORT_LABEL = ValreRex.ASLL.IDENTIFIER.aed(s, out scanEndTag);
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(14);
            // The cursor is advanced by 13 only after this comparison, so a mismatch is reported
            // while the cursor still points at the closing tag.
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252U) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23081287397408851L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 18296199906656340L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 4522050U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 76)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-LABEL");
            s.__nfbf985a0b409cfd823ca7453 += 13;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
        s.__n25847212264bcb4a2fbc2383(17);
        // Identical test to the one in iuu. A VARIATION-POINT placed before SHORT-LABEL is not
        // matched by these tests, because SHORT-LABEL was already tried.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 86 && ((*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 20548025491456086L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 22236836698259521L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 22236866760474702L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 5111881U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 15)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16)) {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          bool scanEndTag;
          _ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out scanEndTag);
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(18);
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252U) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 20548025491456086L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 22236836698259521L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 22236866760474702L) | (long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 5111881U) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 16)) - 84)) != 0L) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
            s.__nfbf985a0b409cfd823ca7453 += 17;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RULE-BASED-VALUES";
        s.__n25847212264bcb4a2fbc2383(19);
        // RULE-BASED-VALUES is seventeen characters: the tested span ends with a 16-bit chunk at
        // offset 17, and the scanner checks offset 18.
        if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 60 && *(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 82 && ((*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 19422099816120402L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23362702244184109L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 24207041275101253L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 19422138470236225L) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18)) {
          s.__nfbf985a0b409cfd823ca7453 += 18;
          bool scanEndTag;
          _ret.m_RULE_BASED_VALUES = ValreRex.ASLL.RULE_BASED_VALUE_SPECIFICATION.kpo(s, out scanEndTag);
          if (scanEndTag) {
            s.__n25847212264bcb4a2fbc2383(20);
            // The closing comparison covers twenty characters counting the next one. The cursor
            // then moves 19 to reach the character after the name.
            if (((long)(UInt64)(*(UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) - 3080252U) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 19422099816120402L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23362702244184109L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 24207041275101253L) | (*(Int64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 19422138470236225L) | (long)(UInt64)(UInt32)(*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 83)) != 0L) s.__ne0e72642323c3b9944a1ee93("RULE-BASED-VALUES");
            s.__nfbf985a0b409cfd823ca7453 += 19;
            if (*(UInt16*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453)) == 62) {
              ++s.__nfbf985a0b409cfd823ca7453;
            } else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // Depth returns to the element's own level before the final call and return.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
      } else {
        // The no-body case leaves every child field null.
        s.__n5e747b5623309ecb8547ce49();
      }
      // The caller gets the object with whatever attributes and children were matched.
      return _ret;
    }
  }
}
