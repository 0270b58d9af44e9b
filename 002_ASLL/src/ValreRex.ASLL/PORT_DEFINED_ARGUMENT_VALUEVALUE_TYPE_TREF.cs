/*
 * Serializes and parses one reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml writes the opening tag, the
 * attributes that are present, the text and the closing tag, then a CR LF pair. FromXml wraps the
 * string in a scanner and hands it to jpo, which fills a new instance. Both directions use the
 * same fields, so an optional attribute left null by parsing is not written back out.
 */
using ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF;
using System;

namespace ValreRex.ASLL
{
  public class PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF : ARRefBase
  {
    /// <summary>
    /// Required when parsing: jpo throws Required_Attribute_Missing if no DEST attribute was
    /// scanned.
    /// </summary>
    protected IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content. It is written only when non-null and is filled by jpo only when
    /// element content follows the start tag.
    /// </summary>
    protected string m_Value;

    public IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size hint: fixed counts plus eight times the length of each non-null attribute. Example:
      // with sTag "VALUE-TYPE-TREF" (15 chars) and all attributes null this gives 152. An S of
      // "ab" raises it to 168.
      int nLen = 5 + sTag.Length + 8 + 24
        + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
        + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
        + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
        + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
        + 42 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is emitted only when the caller's expected type name differs from
      // this type.
      if (sType != "PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF\"");
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      if (((int)this.m_DEST) < (int)1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ou[(int)m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // S, T, BASE, BLUEPRINT-VALUE and INDEX are base-class fields. Each is written only when
      // non-null, always in this fixed order.
      if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (this.m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (this.m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (this.m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(this.m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (this.m_Value != null) { sbXml.__n3a49d911419a67196df561c9(this.m_Value); }
      // The element is closed with the same sTag that opened it, even when Value is null.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    public static PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when the using block ends. jpo's end-tag flag is not used here.
      using (var scan = new global::Native.XmlStreamScanner(sXml, "VALUE-TYPE-TREF", false)) { bool bScanEndTag; return PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF.jpo(scan,
out bScanEndTag); }
    }

    internal static unsafe PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF jpo(global::Native.XmlStreamScanner s,
 out bool bScanEndTag)
    {
      PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF item = new PORT_DEFINED_ARGUMENT_VALUEVALUE_TYPE_TREF();
      // These flags let a repeated attribute throw Attribute_Already_Scanned instead of silently
      // overwriting the first value.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        // 16 matches the widest read below: the BLUEPRINT-VALUE test reads characters through
        // offset 15 from the cursor.
        s.__n25847212264bcb4a2fbc2383(16);
        // The candidate name is stored on the scanner before each test and passed to later
        // exceptions. It is cleared to null once the attribute loop ends.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The single-char check at offset 1 is a cheap filter. The 64-bit read then compares four
        // UTF-16 chars against the packed constant, and the fifth char is compared with '='. The
        // subtractions are OR-ed, so the whole test is zero only if every part matches.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x0054005300450044L
| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '='
) == 0
)
        {
          // Skips the four name chars plus '='; the value read starts after them.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "DEST", s.__nc56c8504fd170a4b9af90909);
          item.m_DEST = (IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(
c.e.ou);
          bDEST = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "S";
        // This compares two chars, the letter and '=', in one 32-bit read, so a longer name that
        // merely begins with S does not match.
        if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x003D0053L
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "S", s.__nc56c8504fd170a4b9af90909);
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
        s.__n24ab43d3dfc57203cd8291af = "BASE";
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x0045005300410042L
| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '='
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "BASE", s.__nc56c8504fd170a4b9af90909);
          item.m_BASE = s.__n895a7a184db74916e849a5ff();
          bBASE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
        // Four 64-bit reads cover sixteen chars: the fifteen-char name plus '=', which is why the
        // cursor then moves by 16.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x00450055004C0042L
| *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4]
- 0x004E004900520050L
| *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8]
- 0x00410056002D0054L
| *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12]
- 0x003D00450055004CL
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
          item.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "INDEX";
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
&&
((*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])
- 0x00450044004E0049L
| (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4])
- 0x003D0058L
) == 0
)
        {
          s.__nfbf985a0b409cfd823ca7453 += 6;
          if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_Already_Scanned, "INDEX", s.__nc56c8504fd170a4b9af90909);
          item.m_INDEX = s.__n895a7a184db74916e849a5ff();
          bINDEX = true;
          continue;
        }
        // The loop ends at '>' or '/>'. Any other text falls through to
        // __n81a45d805e05f83160c284ff, then the loop retries.
        if (
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
||
s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'
)
          break;
        s.__n81a45d805e05f83160c284ff();
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Required_Attribute_Missing, "PORT-DEFINED-ARGUMENT-VALUEVALUE-TYPE-TREF", s.__nc56c8504fd170a4b9af90909);
      bScanEndTag = true;
      // After '>' the element has content, so the cursor steps past it and the end-tag flag stays
      // true. Otherwise the flag comes from __nfe493f531edc16447b242354.
      if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        // Value text
        string sTag2 = s.__n07a82d4871b7af9b64a27f37();
        // Value joins the results of two scanner calls, taken in this order.
        item.m_Value = sTag2 + s.__n2b556f842dd784d15915e97c();

        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      return item;
    }

  }
}
