/*
 * Converts one reference element between object fields and XML text, in both directions. ToXml
 * calls __n2db1beb22c24b1d2b270bcc3, which first passes a size estimate to the writer. It then
 * writes the start tag, an optional xsi:type, the required DEST attribute, each non-null optional
 * attribute among S, T, BASE, BLUEPRINT-VALUE and INDEX, the text content, and finally the end of
 * the element. FromXml opens a scanner over a string and hands it to esu, which reads the
 * attributes by comparing raw UTF-16 characters in the scanner's buffer. esu rejects a repeated
 * attribute or a missing DEST, then reads the element body into m_Value. DEST is written by
 * indexing c.e.kb and read by passing c.e.kb to the scanner.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Reference to one element of DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA.POSSIBLE-FREEZE-FRAMES.FREEZE-FRAME.FREEZE-FRAME-REF.
  /// <para>Stringified version: "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF".</para>
  /// <remarks>
  /// <para>Tag: DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF</para>
  /// <para>This is a helper class to be used in other classes for direct child assignment.</para>
  /// </remarks>
  /// </summary>
  [Serializable]
  public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF : ARRefBase
  {
    /// <summary>
    /// Holds the required attribute DEST.
    /// <para>The value must be from the "DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME__SUBTYPES_ENUM" range.</para>
    /// <para>The references's destination.</para>
    /// </summary>
    [System.ComponentModel.ReadOnlyAttribute(false)]
    protected DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Provides access to DEST, which is of fixed type DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME__SUBTYPES_ENUM.
    /// <para>DEST is mandatory.</para></summary>
    /// <remarks>
    /// <para>The destination can be:</para>
    /// <para>"DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME-ECUS"</para>
    /// <para>"DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME-ECU-CONFIGS"</para>
    /// <para>Though this is a simple type, a setter and a getter method is created here because it is an attribute.</para>
    /// <para>The references's destination.</para>
    /// </remarks>
    public DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }

    /// <summary>
    /// Holds the element's text content. The writer puts it between the tags only when it is
    /// non-null. The parser sets it only when the element has a body, so a self-closed element
    /// leaves it null.
    /// </summary>
    protected string m_Value;
    /// <summary>
    /// Provides access to the text content of the reference.
    /// <para>It is defined in a XML tag with CDATA or as the option Value.</para>
    /// <para>Reference to one element of DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA.POSSIBLE-FREEZE-FRAMES.FREEZE-FRAME.FREEZE-FRAME-REF.</para>
    /// </summary>
    /// <remarks>
    /// <para>Though this is a simple type, a setter and a getter method is created here because it is an element with mixed content.</para>
    /// </remarks>
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    /// <summary>
    /// Serializes class data into an XML string.
    /// </summary>
    /// <param name="sbXml">Target string builder to append the generated XML to.</param>
    /// <param name="sTag">The XML tag for current object, pass an empty string to skip the tags.</param>
    /// <param name="sType">Type information for polymorphic schema definitions.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The internal writer adds no line break, so the CR LF pair after the element appears only
      // when output goes through ToXml.
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate passed to the writer before any output is produced. It adds fixed counts,
      // the tag length, and eight per character of each non-null optional attribute. With the
      // 16-character tag FREEZE-FRAME-REF and every optional attribute null, the sum is 184. A
      // three-character m_S raises it to 184 + 24 = 208.
      int __sizeMinusTag = 5 + sTag.Length + 8 + 34 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 63 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)__sizeMinusTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is left out only when sType equals this type's own name exactly. Any other value,
      // including an empty string, adds it.
      if (sType != "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF")
      { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF\""); }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The lookup in c.e.kb uses the enum's integer value and runs only when that value is below
      // 1. For any other value nothing is written between the DEST quotes.
      if ((int)m_DEST < 1)
      { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.kb[(int)m_DEST]); } 
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Optional attributes follow a fixed order, each written only when non-null. An empty string
      // still produces the attribute with empty quotes. Values go through
      // __n3a49d911419a67196df561c9, while fixed markup goes through __n34ba19e9bfdbd1b774bd8080.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9((m_S));
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9((m_T));
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9((m_BASE));
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9((m_BLUEPRINT_VALUE));
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9((m_INDEX));
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // With m_Value null, the '>' just written is followed directly by the end produced from
      // sTag.
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9((m_Value));
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Creates a new object of this class from an XML string with class information.
    /// </summary>
    /// <param name="sXml">The XML string to be parsed.</param>
    /// <returns>Returns the created object.</returns>
    public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner expects the tag FREEZE-FRAME-REF and is disposed by the using block once esu
      // returns. The end-tag flag from esu is not used here.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FREEZE-FRAME-REF", false))
      {
        bool __bScanEndTag;
        return DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF.esu(s, out __bScanEndTag);
      }
    }

    /// <summary>
    /// Builds the object from the scanner's current position. There is one flag per attribute, so
    /// attributes may come in any order but each at most once.
    /// </summary>
    internal static unsafe DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF esu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF o = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF();
      bool b_DEST = false;
      bool b_S = false;
      bool b_T = false;
      bool b_BASE = false;
      bool b_BLUEPRINT_VALUE = false;
      bool b_INDEX = false;
      while (true)
      {
        // Each pass calls these two scanner methods before testing names at
        // __nfbf985a0b409cfd823ca7453. That field is a character index: it is shifted left by one
        // to become a byte offset into the buffer at __nc02178d24f5ed778c06f45b1.
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // The name being tried is stored on the scanner before each test and is reset to null
        // after the loop.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Matches DEST= in two steps. It first checks that the second character is 'E', then
        // compares four characters packed into one long and the fifth character against '='. The
        // differences are ORed together, so the result is zero only when all five match. For input
        // S="x" the first check already fails, because '=' is not 'E'.
        if ((*( ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == (ushort)'E' && (((*( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - ((long)('D' | (long)'E' << 16 | (long)'S' << 32 | (long)'T' << 48))) | ((long)(uint)(( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - (ushort)'=')))) == (long)0))
        {
          // Moves past the five characters of DEST=, so the value is read from just after the
          // equals sign.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          // A second DEST on the same element throws DoubleAttribute instead of overwriting the
          // first value.
          if (b_DEST)
          { throw new XmlScanException(Error.DoubleAttribute,"DEST", s.__nc56c8504fd170a4b9af90909); }
          // The attribute text is resolved with c.e.kb, and the returned number is cast to the
          // enum.
          o.m_DEST = (DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.kb);
          b_DEST = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // S and T are single letters, so one uint holding the letter and '=' decides the match,
          // and the index then advances by two.
          if(( *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)))  == ('S' | '=' << 16))
          {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (b_S)
            { throw new XmlScanException(Error.DoubleAttribute,"S", s.__nc56c8504fd170a4b9af90909); }
            o.m_S = s.__n895a7a184db74916e849a5ff();
            b_S = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if(( *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)))  == ('T' | '=' << 16))
            {
              s.__nfbf985a0b409cfd823ca7453 += 2;
              if (b_T)
              { throw new XmlScanException(Error.DoubleAttribute,"T", s.__nc56c8504fd170a4b9af90909); }
              o.m_T = s.__n895a7a184db74916e849a5ff();
              b_T = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              // BASE and BLUEPRINT-VALUE both start with 'B'. The second-character check ('A'
              // here, 'L' below) separates them before any long is read.
              if ((*( ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == (ushort)'A' && (((*( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - ((long)('B' | (long)'A' << 16 | (long)'S' << 32 | (long)'E' << 48))) | ((long)(uint)(( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - (ushort)'=')))) == 0L))
              {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (b_BASE)
                { throw new XmlScanException(Error.DoubleAttribute,"BASE", s.__nc56c8504fd170a4b9af90909); }
                o.m_BASE = s.__n895a7a184db74916e849a5ff();
                b_BASE = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE= is 16 characters, checked as four packed longs whose
                // differences are ORed together. That is why the index then moves by 16.
                if ((*( ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == (ushort)'L' && (((((*( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - ((long)('B' | (long)'L' << 16 | (long)'U' << 32 | (long)'E' << 48))) | (( *( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 4u) << 1))) - ((long)('P' | (long)'R' << 16 | (long)'I' << 32 | (long)'N' << 48))) | (( *( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 8u) << 1))) - ((long)('T' | (long)'-' << 16 | (long)'V' << 32 | (long)'A' << 48))) | (( *( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 12u) << 1))) - ((long)('L' | (long)'U' << 16 | (long)'E' << 32 | (long)'=' << 48)))))) == (long)0))
                {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if (b_BLUEPRINT_VALUE)
                  { throw new XmlScanException(Error.DoubleAttribute,"BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
                  o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  b_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // INDEX= is six characters: one long covers INDE, and one uint covers X and '='.
                  if ((*( ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == (ushort)'N' && (((((*( long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - ((long)('I' | (long)'N' << 16 | (long)'D' << 32 | (long)'E' << 48))) | ((long)(uint)(( *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 4u) << 1))) - ('X' | '=' << 16)))))) == (long)0))
                  {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (b_INDEX)
                    { throw new XmlScanException(Error.DoubleAttribute,"INDEX", s.__nc56c8504fd170a4b9af90909); }
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    b_INDEX = true;
                  }
                  else
                  {
                    // Text that matches no name ends the loop if it is '>' or '/>'. Otherwise
                    // __n81a45d805e05f83160c284ff is called and the names are tried again.
                    if (( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)))  == (ushort)'>' || ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)))  == (ushort)'/' && ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(( s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)))  == (ushort)'>')
                    { break; }
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is required. Leaving the attributes without it throws MissingAttribute, and the error
      // names this type rather than DEST.
      if (!b_DEST)
      { throw new XmlScanException(Error.MissingAttribute,"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF", s.__nc56c8504fd170a4b9af90909); }
      bScanEndTag = true;
      // A plain '>' means the element has a body, so the index steps past it and bScanEndTag stays
      // true. The only other way out of the loop is '/>', and then the flag comes from
      // __nfe493f531edc16447b242354.
      if (( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)))  == (ushort)'>')
      { s.__nfbf985a0b409cfd823ca7453++; }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        // The body is read by two calls whose results are joined into m_Value.
        string __preValue = s.__n07a82d4871b7af9b64a27f37();
        o.m_Value = __preValue + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        s.__n5e747b5623309ecb8547ce49();
      }
      return o;
    }

    /// <summary>
    /// esu creates instances through this constructor. m_DEST keeps the enum's default until a DEST
    /// attribute is parsed.
    /// </summary>
    public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF()
    {
    }
  }
}
