/*
 * Serializes a PORT_DEFINED_ARGUMENT_VALUE to XML text and parses it back with a character-level
 * scanner. ToXml and FromXml are the public entry points, and each first calls
 * d.h.oop.__n27e57941036901c1dd22e0d4. Both delegate to internal workers: one writes the optional
 * attributes S and T and then the optional children VALUE and VALUE-TYPE-TREF, and jpp reads them
 * back in that same order. jpp works on the scanner's character buffer through unsafe pointer
 * reads, moving the shared position field forward as it matches each part.
 */
using ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_VALUEValue;
using System;

namespace ValreRex.ASLL
{
  public partial class PORT_DEFINED_ARGUMENT_VALUE : ARObjectBase
  {
    /// <summary>
    /// A null child is left out when writing, and it stays null when the child is absent from the
    /// parsed input.
    /// </summary>
    protected PORT_DEFINED_ARGUMENT_VALUEVALUE m_VALUE;
    protected PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF m_VALUE_TYPE_TREF;
    public PORT_DEFINED_ARGUMENT_VALUEVALUE VALUE { get { return m_VALUE; } set { m_VALUE = value; } }
    public PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF VALUE_TYPE_TREF { get { return m_VALUE_TYPE_TREF; } set { m_VALUE_TYPE_TREF = value; } }
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The trailing CRLF is written only here, so it is not added when the helper is used
      // directly.
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Each attribute value's length is multiplied by 8. For example, tag "ITEM" with S null and
      // T "ab" gives 5+4+5+0+5+16+27+12 = 74.
      int nLen = 5 + sTag.Length
        + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
        + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
        + 27 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own name.
      if (sType != "PORT-DEFINED-ARGUMENT-VALUE") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-DEFINED-ARGUMENT-VALUE\"");
      }
      if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Tag present(?) VALUE
      if (this.m_VALUE != null) this.m_VALUE.ToXml(sbXml, "VALUE");
      // Tag present(?) VALUE-TYPE-TREF : PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF
      if (this.m_VALUE_TYPE_TREF != null) this.m_VALUE_TYPE_TREF.ToXml(sbXml, "VALUE-TYPE-TREF", "PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF");
      // An opening and a closing tag are written even when both children are null.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    public static PORT_DEFINED_ARGUMENT_VALUE FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when parsing ends, and jpp's bScanEndTag result is discarded.
      using (var scan = new global::Native.XmlStreamScanner(sXml, "PORT-DEFINED-ARGUMENT-VALUE", false)) { bool bScanEndTag; return PORT_DEFINED_ARGUMENT_VALUE.jpp(scan, out bScanEndTag); }
    }

    internal static unsafe PORT_DEFINED_ARGUMENT_VALUE jpp(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PORT_DEFINED_ARGUMENT_VALUE item = new PORT_DEFINED_ARGUMENT_VALUE();
      // These flags record which attributes have already been read, so a repeated S or T throws
      // Attribute_Already_Scanned.
      bool bS = false;
      bool bT = false;
      while (true)
      {

        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(2);
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Two UTF-16 characters are read as one uint and compared with a packed constant, so a
        // single subtraction tests both characters at once.
        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x003D0053L
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "S", s.__nc56c8504fd170a4b9af90909);
          // On a match the position has already moved past the two matched characters before the
          // value is read.
          item.m_S = s.__n895a7a184db74916e849a5ff();
          bS = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x003D0054L
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "T", s.__nc56c8504fd170a4b9af90909);
          item.m_T = s.__n895a7a184db74916e849a5ff();
          bT = true;
          continue;
        }
        // The loop ends when the tag closes with '>' or '/>'. Any other attribute text is passed
        // to __n81a45d805e05f83160c284ff.
        if (
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
||
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'
)
          break;
        s.__n81a45d805e05f83160c284ff();
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // A plain '>' means content follows, so bScanEndTag is true. For '/>' the result comes from
      // __nfe493f531edc16447b242354.
      if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        s.__n5e747b5623309ecb8547ce49();
        // Child Tag VALUE [0..1] : PORT-DEFINED-ARGUMENT-VALUEVALUE
        s.__n422bc3492ff34cb974613531++;
        // The depth counter is raised and the expected child name is stored at that depth. It is
        // lowered again after the attempt, whether or not the child matched.
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =
"VALUE";
        s.__n25847212264bcb4a2fbc2383(7);
        // The test checks '<' and the first letter first. It then ORs together the differences of
        // the character blocks, so the whole name matches only if the result is zero.
        if (
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'V'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1])
- 0x0055004C00410056L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] - 'E'
) == 0
&& s.__nc8d19c0233e2ff22d8e08c18(6)
)
        {
          // The position moves past '<' plus the five-letter name (6 characters) before control
          // passes to jpn.
          s.__nfbf985a0b409cfd823ca7453 += 6;
          bool bScanEndTag2;
          item.m_VALUE = PORT_DEFINED_ARGUMENT_VALUEVALUE.jpn(s, out bScanEndTag2);
          if (bScanEndTag2)
          {
            s.__n25847212264bcb4a2fbc2383(8);
            // The closing tag is checked with the same packed comparison. A mismatch calls
            // __ne0e72642323c3b9944a1ee93 with the child name, and then the position moves past
            // the 7 characters of '</' plus the name.
            if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x002F003CL | (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2])
- 0x0055004C00410056L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] - 'E'
) != 0
) s.__ne0e72642323c3b9944a1ee93("VALUE");
            s.__nfbf985a0b409cfd823ca7453 += 7;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        // Child Tag VALUE-TYPE-TREF [0..1] : PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =
"VALUE-TYPE-TREF";
        s.__n25847212264bcb4a2fbc2383(17);
        // Each child is tried exactly once, in a fixed order. A VALUE-TYPE-TREF element that
        // appears before VALUE is checked only at the VALUE test.
        if (
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'V'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1])
- 0x0055004C00410056L
| *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]
- 0x00590054002D0045L
| *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]
- 0x0054002D00450050L
| (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13])
- 0x00450052L
| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] - 'F'
) == 0
&& s.__nc8d19c0233e2ff22d8e08c18(16)
)
        {
          // The skip is 16 characters: '<' plus the 15-letter name.
          s.__nfbf985a0b409cfd823ca7453 += 16;
          bool bScanEndTag2;
          item.m_VALUE_TYPE_TREF = PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF.jpo(s, out bScanEndTag2);
          if (bScanEndTag2)
          {
            s.__n25847212264bcb4a2fbc2383(18);
            if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x002F003CL | (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2])
- 0x0055004C00410056L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]
- 0x00590054002D0045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]
- 0x0054002D00450050L | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14])
- 0x00450052L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16]
- 'F'
) != 0
) s.__ne0e72642323c3b9944a1ee93("VALUE-TYPE-TREF");
            // The skip is 17 characters: '</' plus the 15-letter name. A '>' is then expected, and
            // anything else goes to __nf4a8642634f5dd9ed1159f35.
            s.__nfbf985a0b409cfd823ca7453 += 17;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      // Any attribute or child not found in the input is left null on the returned item.
      return item;
    }

  }
}
