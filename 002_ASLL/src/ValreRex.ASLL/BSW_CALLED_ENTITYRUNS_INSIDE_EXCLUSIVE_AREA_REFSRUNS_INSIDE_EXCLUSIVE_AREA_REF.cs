/*
 * Converts one reference element to and from XML. The element has a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing sizes the
 * output, emits the attributes that are set, then writes the text and the closing tag. Reading
 * loops over attributes, trying each known name in turn at the scanner position, storing its value
 * and refusing a second copy; unmatched text goes to __n81a45d805e05f83160c284ff until '>' or '/>'
 * is reached. After the loop, DEST must have been seen, and text content is read only when the
 * start tag is followed by a body.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using static __ne1bf3cb5cc3d292e69c859c8;
  
  
  public partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF : ARRefBase
  {
    
    /// <summary>
    /// DEST is written even when it was never set. The parser fills it and throws Error.a8 if the
    /// attribute is absent.
    /// </summary>
    protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
    
    /// <summary>
    /// Text content. When it is null, the element body is written empty; it also stays null when
    /// the parsed element has no body.
    /// </summary>
    protected string m_Value;
    
    public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
    {
      get
      {
        return this.m_DEST;
      }
      set
      {
        this.m_DEST = value;
      }
    }
    
    public string Value
    {
      get
      {
        return this.m_Value;
      }
      set
      {
        this.m_Value = value;
      }
    }
    
    /// <summary>
    /// Writes the element and then CR LF. sType is the type name the caller expects, and it decides
    /// whether an xsi:type attribute is added.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080(((char)(13)), ((char)(10)));
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed amounts plus 8 per character of each non-null attribute. With a 30-character tag and
      // every attribute null: 5+30+8+14+5+5+8+19+9+90 = 193. An S of length 4 raises this to 225.
      int capacity = (5 + 
        (sTag.Length 
        + (8 
        + (14 + (5 
        + ((this.m_S != null ? this.m_S.Length * 8 : 0) + (5 
        + ((this.m_T != null ? this.m_T.Length * 8 : 0) + (8 
        + ((this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + (19 
        + ((this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + (9 + ((this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 90))))))))))))));
      sbXml.__n25847212264bcb4a2fbc2383(((uint)(capacity)));
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Adds xsi:type only when the caller's expected type name differs from this class's own
      // name; when the names match, the attribute is omitted.
      if ((sType != "BSW-CALLED-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF"))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-CALLED-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF" +
            "\"");
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // DEST="..." is always written. The text inside it comes from c.e.ba, indexed by the enum's
      // integer value, only when that value is below 1; otherwise the quotes enclose nothing.
      if ((((int)(this.m_DEST)) < 1))
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ba[((int)(this.m_DEST))]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Each optional attribute is written only when its string is non-null. An empty string still
      // produces an attribute with an empty value.
      if ((this.m_S != null))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if ((this.m_T != null))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if ((this.m_BASE != null))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if ((this.m_BLUEPRINT_VALUE != null))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if ((this.m_INDEX != null))
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // Null text writes nothing between '>' and the closing tag.
      if ((this.m_Value != null))
      {
        sbXml.__n3a49d911419a67196df561c9(this.m_Value);
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    
    /// <summary>
    /// Scans sXml with the root name RUNS-INSIDE-EXCLUSIVE-AREA-REF and returns the parsed object.
    /// The using block disposes the scanner even when parsing throws.
    /// </summary>
    public static BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", false))
      {
        bool bScanEndTag;
        return ayt(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// The address is the base pointer plus (position + offset) × 2 bytes, since the text is held
    /// as UTF-16 units. Position 4 with offset 1 gives byte 10.
    /// </summary>
    private static unsafe byte* At(__n6045912dfca806d1449910ff s, uint offset)
    {
      return ((byte*)(s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
    }

    internal static unsafe BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ayt(
            __n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF result = new BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF();
      // Each attribute has its own flag, so a repeated name throws Error.a9 instead of overwriting
      // the earlier value.
      bool bXml_DEST_Read = false;
      bool bXml_S_Read = false;
      bool bXml_T_Read = false;
      bool bXml_BASE_Read = false;
      bool bXml_BLUEPRINT_VALUE_Read = false;
      bool bXml_INDEX_Read = false;
      for (; true; )
      {
        // Each pass calls __n5e747b5623309ecb8547ce49 and passes 16 to __n25847212264bcb4a2fbc2383
        // before comparing names at the current position.
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // __n24ab43d3dfc57203cd8291af holds the name being tried. Each branch changes it, and it
        // is set to null once the loop ends.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Unit 1 is compared first as a cheap reject. Then one 64-bit read covers units 0 to 3,
        // and unit 4 must be 61 ('='). The two differences OR to zero only on a full match, and
        // the position then skips those five units.
        if (((*(ushort*)At(s, 1u) == 69) 
            && (((*(long*)At(s, 0u) - 23644254530502724L) | ((long)(ulong)(uint)(*(ushort*)At(s, 4u) - 61))) == 0L)))
        {
          s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
          if (bXml_DEST_Read)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "DEST", s.__nc56c8504fd170a4b9af90909);
          }
          // The value is read by __n94e3eb4631c0de35e1c1c7c6 using c.e.ba, and the result is cast
          // to the enum.
          result.m_DEST = ((EXCLUSIVE_AREA__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(c.e.ba)));
          bXml_DEST_Read = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // A single 32-bit read covers the one-letter name and the unit after it, so a match
          // advances 2.
          if ((*(uint*)At(s, 0u) == 3997779u))
          {
            s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
            if (bXml_S_Read)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "S", s.__nc56c8504fd170a4b9af90909);
            }
            result.m_S = s.__n895a7a184db74916e849a5ff();
            bXml_S_Read = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ((*(uint*)At(s, 0u) == 3997780u))
            {
              s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
              if (bXml_T_Read)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "T", s.__nc56c8504fd170a4b9af90909);
              }
              result.m_T = s.__n895a7a184db74916e849a5ff();
              bXml_T_Read = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              // Same shape as DEST: unit 1 is checked first, then units 0 to 3 and unit 4, and the
              // position advances 5.
              if (((*(ushort*)At(s, 1u) == 65) 
                          && (((*(long*)At(s, 0u) - 19422129879580738L) | ((long)(ulong)(uint)(*(ushort*)At(s, 4u) - 61))) == 0L)))
              {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
                if (bXml_BASE_Read)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "BASE", s.__nc56c8504fd170a4b9af90909);
                }
                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                bXml_BASE_Read = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover units 0 to 15, which are the 15-letter name plus one
                // unit; this gives the advance of 16.
                if (((*(ushort*)At(s, 1u) == 76) 
                            && (((*(long*)At(s, 0u) - 19422138470236226L) 
                                    | (*(long*)At(s, 4u) - 21955361721417808L) 
                                    | (*(long*)At(s, 8u) - 18296242856329300L) 
                                    | (*(long*)At(s, 12u) - 17170269937664076L)) 
                                    == 0L)))
                {
                  s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 16u);
                  if (bXml_BLUEPRINT_VALUE_Read)
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  }
                  result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bXml_BLUEPRINT_VALUE_Read = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // One 64-bit read covers units 0 to 3 and one 32-bit read covers units 4 and 5,
                  // giving the six units skipped for INDEX.
                  if (((*(ushort*)At(s, 1u) == 78) 
                              && (((*(long*)At(s, 0u) - 19422065455923273L) 
                                      | ((long)(ulong)(*(uint*)At(s, 4u) - 3997784u))) 
                                      == 0L)))
                  {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 6u);
                    if (bXml_INDEX_Read)
                    {
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a9, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bXml_INDEX_Read = true;
                  }
                  else
                  {
                    // Reaching '>' or '/>' ends the attribute list. The position is not moved, so
                    // the code after the loop sees the same unit.
                    if (((*(ushort*)At(s, 0u) == 62) 
                                || ((*(ushort*)At(s, 0u) == 47) 
                                && (*(ushort*)At(s, 1u) == 62))))
                    {
                      break;
                    }
                    // Text that matches no known attribute goes to __n81a45d805e05f83160c284ff,
                    // and the loop tries again.
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is required. If it is absent, Error.a8 is thrown with this type's name and
      // s.__nc56c8504fd170a4b9af90909, even when every other attribute was read.
      if ((bXml_DEST_Read == false))
      {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.a8, "BSW-CALLED-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF" +
            "", s.__nc56c8504fd170a4b9af90909);
      }
      bScanEndTag = true;
      // A '>' means a body follows. Otherwise the unit starts '/>', since only those two end the
      // loop, and __nfe493f531edc16447b242354 decides whether a body is read.
      if ((*(ushort*)At(s, 0u) == 62))
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        // The text is the concatenation of two scanner results, with __n07a82d4871b7af9b64a27f37
        // first. An element with no body keeps m_Value null.
        string text = s.__n07a82d4871b7af9b64a27f37();
        result.m_Value = string.Concat(text, s.__n2b556f842dd784d15915e97c());
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        s.__n5e747b5623309ecb8547ce49();
      }
      return result;
    }
  }
}
