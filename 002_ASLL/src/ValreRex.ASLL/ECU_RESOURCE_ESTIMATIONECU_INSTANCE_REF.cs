/*
 * Converts one reference element between XML text and an object that holds a DEST enum value, the
 * element's text and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute strings. ToXml
 * writes the element through the internal writer and then adds a CR LF pair. FromXml wraps a
 * string in a scanner and hands it to fof, which builds a new instance. fof walks the start tag
 * one attribute at a time by comparing raw 16-bit characters at the scanner's index, then reads
 * text content only when the tag is not self-closing. DEST must be present, and each attribute may
 * appear at most once.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF : ARRefBase
  {
    /// <summary>
    /// Set from the DEST attribute, which fof requires. When the element is written, its integer
    /// value is used as an index into c.e.ex.
    /// </summary>
    protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text. fof sets it only when the start tag is followed by content, so it stays null
    /// for a self-closing tag.
    /// </summary>
    protected string m_Value;

    public ECU_INSTANCE__SUBTYPES_ENUM DEST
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
    /// Each call ends its own line, because the internal method writes the same element and this
    /// method then adds CR LF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Optional attributes are written only when non-null, and always in the order S, T, BASE,
    /// BLUEPRINT-VALUE, INDEX, after DEST.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate is fixed overhead plus 8 per character of each non-null optional attribute,
      // and m_Value is not counted. Example: sTag "ECU-INSTANCE-REF" (16 chars) with every
      // optional null gives 5+16+8+12+5+5+8+19+9+39+12 = 138; an INDEX of "12" adds 16, for 154.
      int nSize = 5 + sTag.Length + 8 + 12 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 39 + 12;
      // The estimate reaches the writer before any character of the element.
      sbXml.__n25847212264bcb4a2fbc2383((uint) nSize);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Passing this class's own type name as sType leaves out the xsi:type attribute. Any other
      // sType adds it.
      if (sType != "ECU-RESOURCE-ESTIMATIONECU-INSTANCE-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECU-RESOURCE-ESTIMATIONECU-INSTANCE-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The DEST value is written only when the enum's integer value is below 1. For any other
      // value, DEST is emitted with empty quotes.
      if ((int) this.m_DEST < 1)
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ex[(int) this.m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if (this.m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // With null text, nothing is written between the start tag and the closing call.
      if (this.m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(this.m_Value);
      // The element is finished by the call that takes sTag again, after the text.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// The scanner is built over sXml with "ECU-INSTANCE-REF" and false. The using block disposes
    /// it once fof returns or throws, and the out flag is discarded.
    /// </summary>
    public static ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      bool bScanEndTag = false;
      using (__n6045912dfca806d1449910ff sourceParse = new __n6045912dfca806d1449910ff(sXml, "ECU-INSTANCE-REF", false))
        return ValreRex.ASLL.ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF.fof(sourceParse, out bScanEndTag);
    }

    /// <summary>
    /// Reads attributes at the scanner's current character index, which each match advances, and
    /// then the content. bScanEndTag tells the caller whether the content branch ran.
    /// </summary>
    internal static unsafe ValreRex.ASLL.ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF fof(
      __n6045912dfca806d1449910ff s,
      out bool bScanEndTag)
    {
      ValreRex.ASLL.ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF resourceEstimationecuInstanceRef = new ValreRex.ASLL.ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF();
      // One flag per attribute: a second occurrence of the same attribute throws XmlScanException.
      // After the loop, only bHasDest is checked.
      bool bHasDest = false;
      bool bHasS = false;
      bool bHasT = false;
      bool bHasBase = false;
      bool bHasBlueprintValue = false;
      bool bHasIndex = false;
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16U);
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The index counts 16-bit characters, so the byte offset is index*2. A single-character
        // check at index+1 runs first. The wider test subtracts fixed constants from an 8-byte and
        // a 2-byte read and ORs the differences, so only an exact match gives zero.
        if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL) == 69 && (*(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) - 23644254530502724L | (long) *(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL) - 61L) == 0L)
        {
          // The advance of 5 is the length of "DEST" plus one, so the scan steps past the name and
          // the character after it.
          s.__nfbf985a0b409cfd823ca7453 += 5U;
          if (bHasDest)
            throw new XmlScanException(Error.UnknownElement, "DEST", s.__nc56c8504fd170a4b9af90909);
          // The value is read against c.e.ex, and the integer that comes back is cast to the enum.
          resourceEstimationecuInstanceRef.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ex);
          bHasDest = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // One 4-byte read covers two characters, which is enough for a one-letter name and the
          // character after it. The advance of 2 follows the same name-length-plus-one rule.
          if (*(uint*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) == 3997779U)
          {
            s.__nfbf985a0b409cfd823ca7453 += 2U;
            if (bHasS)
              throw new XmlScanException(Error.UnknownElement, "S", s.__nc56c8504fd170a4b9af90909);
            resourceEstimationecuInstanceRef.m_S = s.__n895a7a184db74916e849a5ff();
            bHasS = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) == 3997780U)
            {
              s.__nfbf985a0b409cfd823ca7453 += 2U;
              if (bHasT)
                throw new XmlScanException(Error.UnknownElement, "T", s.__nc56c8504fd170a4b9af90909);
              resourceEstimationecuInstanceRef.m_T = s.__n895a7a184db74916e849a5ff();
              bHasT = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL) == 65 && (*(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) - 19422129879580738L | (long) *(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL) - 61L) == 0L)
              {
                s.__nfbf985a0b409cfd823ca7453 += 5U;
                if (bHasBase)
                  throw new XmlScanException(Error.UnknownElement, "BASE", s.__nc56c8504fd170a4b9af90909);
                resourceEstimationecuInstanceRef.m_BASE = s.__n895a7a184db74916e849a5ff();
                bHasBase = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // The longest name needs four 8-byte reads (16 characters) ORed together. The
                // advance of 16 is the 15-character name plus one.
                if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL) == 76 && (*(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) - 19422138470236226L | *(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL) - 21955361721417808L | *(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8U) * 2UL) - 18296242856329300L | *(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12U) * 2UL) - 17170269937664076L) == 0L)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 16U;
                  if (bHasBlueprintValue)
                    throw new XmlScanException(Error.UnknownElement, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  resourceEstimationecuInstanceRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bHasBlueprintValue = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // Eight bytes plus four cover six characters, which matches the advance of 6 for
                  // the five-letter name plus one.
                  if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL) == 78 && (*(long*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) - 19422065455923273L | (long) (*(uint*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL) - 3997784U)) == 0L)
                  {
                    s.__nfbf985a0b409cfd823ca7453 += 6U;
                    if (bHasIndex)
                      throw new XmlScanException(Error.UnknownElement, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    resourceEstimationecuInstanceRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHasIndex = true;
                  }
                  else
                  {
                    // No attribute matched. The loop stops at character code 62, or at 47 followed
                    // by 62 ('>' and "/>" in ASCII), which end the start tag.
                    if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) == 62 || (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) == 47 && *(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL) == 62))
                      break;
                    // Anything else goes to this scanner call and the loop retries, so an
                    // unmatched attribute raises no error in this method.
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      // Cleared because no attribute is being tried once the start tag is done.
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only required attribute. The exception names this type rather than the
      // attribute.
      if (!bHasDest)
        throw new XmlScanException(Error.MissingMandatoryElement, "ECU-RESOURCE-ESTIMATIONECU-INSTANCE-REF", s.__nc56c8504fd170a4b9af90909);
      // After a bare '>' the flag stays true and the index steps past it. For "/>" the flag comes
      // from the scanner call instead.
      bScanEndTag = true;
      if (*(ushort*) ((byte*) (void*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2UL) == 62)
      {
        ++s.__nfbf985a0b409cfd823ca7453;
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Both branches end with the same scanner call. Only the true branch sets m_Value, from the
      // concatenation of two scanner reads.
      if (bScanEndTag)
      {
        string sText = s.__n07a82d4871b7af9b64a27f37();
        resourceEstimationecuInstanceRef.m_Value = string.Concat(sText, s.__n2b556f842dd784d15915e97c());
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return resourceEstimationecuInstanceRef;
    }
  }
}
