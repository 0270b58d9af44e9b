/*
 * Serializes and parses one reference element that has a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml runs a setup call, then the
 * internal writer, then appends a CR LF pair. FromXml wraps the string in a scanner and hands it
 * to hyu, which reads attributes in a loop and then reads the element text. The writer and the
 * parser use the same attribute names and the same element type string, so output from ToXml can
 * be read back by FromXml.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_NODETP_ADDRESS_REF;

using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class J_1939_TP_NODETP_ADDRESS_REF : ARRefBase
  {
    /// <summary>
    /// Required on parse: hyu throws a missing-attribute error if no DEST attribute was seen.
    /// </summary>
    protected TP_ADDRESS__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content. It is written between the tags when non-null. On parse it is set only
    /// when the tag did not take the self-closing path.
    /// </summary>
    protected string m_Value;


    public TP_ADDRESS__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }

    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      oop.__n27e57941036901c1dd22e0d4();

      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The size estimate is passed to sbXml before any writes. Each optional value counts eight
      // units per character and adds nothing when null. For example, with sTag "Ref", T "ab" and
      // the other values null, the sum is 5+3+8+10+5+5+16+8+19+9+28+12 = 128.
      var xml_length = 5 //< <Tag>
        + sTag.Length
        + 8 //< </Tag>
        + 10 // xsi:type
        + 5 //< DEST
        + (m_S == null ? 0 : m_S.Length * 8)
        + 5 //< T=
        + (m_T == null ? 0 : m_T.Length * 8)
        + 8 // BASE=
        + (m_BASE == null ? 0 : m_BASE.Length * 8)
        + 19 // BLUEPRINT-VALUE=
        + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
        + 9 // INDEX=
        + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
        + 28 //< </TP-ADDRESS-REF >
        + 12;

      sbXml.__n25847212264bcb4a2fbc2383((uint)xml_length);


      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

      // xsi:type is written only when the caller's expected type differs from this class's type
      // string. Output written under its own declared type stays unannotated.
      if (sType != "J-1939-TP-NODETP-ADDRESS-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"J-1939-TP-NODETP-ADDRESS-REF\"");
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The DEST text is looked up in c.e.lz by numeric value only for enum values below 1. Any
      // other value writes an empty DEST="".
      if (m_DEST < (TP_ADDRESS__SUBTYPES_ENUM)1)
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lz[(int)m_DEST]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');


      // Each optional attribute is omitted entirely when null. An empty string still writes the
      // attribute with an empty value.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080('>');


      // Value
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9(this.m_Value);
      }


      // The closing tag reuses sTag, so it always matches the opening tag written above.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static J_1939_TP_NODETP_ADDRESS_REF FromXml(string sXml)
    {
      oop.__n27e57941036901c1dd22e0d4();

      // The scanner is disposed by the using block after hyu returns. Whether the end tag was
      // scanned is discarded here.
      using (var scan = new __n6045912dfca806d1449910ff(sXml, "TP-ADDRESS-REF", false))
      {
        return hyu(scan, out _);
      }
    }

    internal unsafe static J_1939_TP_NODETP_ADDRESS_REF hyu(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      // One flag per attribute lets a repeated attribute raise a duplicated-attribute error
      // instead of silently overwriting the earlier value.
      var oData = new J_1939_TP_NODETP_ADDRESS_REF();

      var bFound_DEST = false;
      var bFound_S = false;
      var bFound_T = false;
      var bFound_BASE = false;
      var bFound_BLUEPRINT_VALUE = false;
      var bFound_INDEX = false;

      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);

        // DEST
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The scanner buffer is UTF-16, so position p is at byte offset p*2. The cheap check on
        // the second character runs first. The long read then covers four characters at once,
        // OR-ed with the fifth character minus '='. The whole expression is zero only if every
        // part matches. On a match, the position skips the name and '=' (5 characters).
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'E'
          && (
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L
            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')
            ) == 0L
          )
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bFound_DEST)
          {
            throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
          }
          oData.m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.lz);
          bFound_DEST = true;
        }
        else
        {
          // S
          s.__n24ab43d3dfc57203cd8291af = "S";
          // On a little-endian machine, the uint read places the first character in the low 16
          // bits and the second in the high 16 bits. It therefore matches the single-letter name
          // directly followed by '='. The position then advances by 2.
          if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 'S'
            + 0x003D0000) //< '='
          {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bFound_S)
            {
              throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
            }
            oData.m_S = s.__n895a7a184db74916e849a5ff();
            bFound_S = true;
          }
          else
          {
            // T
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 'T'
              + 0x003D0000) //< '='
            {
              s.__nfbf985a0b409cfd823ca7453 += 2;
              if (bFound_T)
              {
                throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
              }
              oData.m_T = s.__n895a7a184db74916e849a5ff();
              bFound_T = true;
            }
            else
            {
              // BASE
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'A'
                && (
                  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L
                  | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - '=')
                  ) == 0L
                )
              {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bFound_BASE)
                {
                  throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                oData.m_BASE = s.__n895a7a184db74916e849a5ff();
                bFound_BASE = true;
              }
              else
              {
                // BLUEPRINT-VALUE
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // The name plus '=' spans 16 characters, checked as four packed longs. All four
                // differences must be zero, and the position then advances by 16.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'L'
                  && (
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L)
                    ) == 0L
                  )
                {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if (bFound_BLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  }
                  oData.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bFound_BLUEPRINT_VALUE = true;
                }
                else
                {
                  // INDEX
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'N'
                    && (
                      (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L
                      | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - ('X' + 0x003D0000u)))
                      ) == 0L
                    )
                  {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bFound_INDEX)
                    {
                      throw new XmlScanException(Error.__ERROR__DUPLICATED_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    oData.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bFound_INDEX = true;
                  }
                  else if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '>'
                      || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '/'
                      && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == '>')
                  {
                    break;
                  }
                  else
                  {
                    // Any attribute name not matched above reaches this call. The loop then
                    // continues with the next attribute.
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;

      // The error names the element type rather than the DEST attribute.
      if (!bFound_DEST)
      {
        throw new XmlScanException(Error.__ERROR__MISSING_ATTRIBUTE, "J-1939-TP-NODETP-ADDRESS-REF", s.__nc56c8504fd170a4b9af90909);
      }

      bScanEndTag = true;
      // 62 is '>'. On this path the element has content, so the position steps past it and
      // bScanEndTag stays true. Otherwise the scanner call decides bScanEndTag from the "/>"
      // position.
      if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }


      if (bScanEndTag)
      {
        // Value
        string text = s.__n07a82d4871b7af9b64a27f37();
        // The text is built from two scanner calls concatenated. On the other path m_Value stays
        // null, not an empty string.
        oData.m_Value = text + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        s.__n5e747b5623309ecb8547ce49();
      }

      // Both branches make the same scanner call before returning, so the scanner state after
      // return does not depend on which path was taken.
      return oData;
    }
  } //< End class "J_1939_TP_NODETP_ADDRESS_REF"
} //< End namespace ValreRex.ASLL
