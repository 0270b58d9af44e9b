/*
 * Converts two element types to and from XML text: a list wrapper holding SHORT_NAME_FRAGMENT
 * children, and a reference with a required DEST attribute, optional string attributes and text
 * content. Each public ToXml calls an internal body writer and then appends CR LF. Each public
 * FromXml opens a global::Native.XmlStreamScanner over the string and hands it to a static
 * ReadXml. ReadXml reads UTF-16 characters by pointer at the scanner's cursor and moves that
 * cursor past whatever it matched. The list reader passes the same scanner to
 * SHORT_NAME_FRAGMENT.ReadXml for each child, so the cursor and level counter are shared across
 * nested reads.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  using System.Collections.Generic;

  public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS
  {
    #region Элементы
    /// <summary>
    /// Stays null until the first child is read or a caller assigns a list; writers and readers
    /// both treat null as "no children".
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
    #endregion
    #region ToXml
    /// <summary>
    /// The trailing CR LF belongs only to this entry point; WriteXmlBody leaves it to callers that
    /// embed the element.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      WriteXmlBody(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void WriteXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // The figure passed depends only on the tag length, e.g. 5 + 11 = 16 for an 11-character
      // tag.
      int i = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)i);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Null entries are skipped, so a list of three items with one null writes two child
      // elements; a null list writes an empty element with only start and end tags.
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT r in m_SHORT_NAME_FRAGMENT)
          if (r != null)
            r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      // The end tag is written even when no child was written.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    #endregion
    #region FromXml
    public static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The using block disposes the scanner once ReadXml returns or throws; the out flag is
      // discarded because nothing follows the root element.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool b;
        return ReadXml(s, out b);
      }
    }

    internal static unsafe PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS o = new PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS();
      // Defaults to true so that a start tag ending in '>' leaves the flag set; the other branch
      // takes the scanner's answer instead.
      bScanEndTag = true;
      // Characters are two bytes, so the cursor position is doubled to get the byte offset from
      // the buffer start.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>')
        s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      // Children are only read when the flag is set; otherwise the scanner is just advanced and an
      // empty object with a null list comes back.
      if (bScanEndTag)
      {
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
        // Runs once per child and exits at the first position that does not start with the
        // expected opening text.
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(21);
          // Two single characters are checked first, then each wider read has its constant
          // subtracted, and the results are ORed, so the total is zero only when every chunk
          // matches; __nc8d19c0233e2ff22d8e08c18(20) must also agree before the element counts as
          // a child.
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != (ushort)'<' ||
            *(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
            (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != (ushort)'S' ||
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
            23081287397408851 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 +
            5) * 2) - 18296208496590932 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
            (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
            (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450 |
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
            5111877 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 +
            19) * 2) - (ushort)'T') != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20))
            break;
          // Skips the 20 characters just matched, so the child reader starts right after the tag
          // name.
          s.__nfbf985a0b409cfd823ca7453 += 20;
          if (o.m_SHORT_NAME_FRAGMENT == null)
            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          bool b;
          // A null result is added as-is; the child reader's own flag decides whether an end tag
          // must be matched here.
          o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out b));
          if (b)
          {
            s.__n25847212264bcb4a2fbc2383(22);
            // Same subtract-and-OR test over 21 characters at the cursor; a mismatch calls
            // __ne0e72642323c3b9944a1ee93 with the child tag name.
            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
              s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
              (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
              (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
              (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301 | *(long*)(s.__nc02178d24f5ed778c06f45b1 +
              (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450 |
              *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
              5111877 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 +
              20) * 2) - (ushort)'T') != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
            // Advances past the 21 characters whether or not the test matched.
            s.__nfbf985a0b409cfd823ca7453 += 21;
            // A '>' right after the name is consumed here; anything else, such as whitespace, is
            // left to __nf4a8642634f5dd9ed1159f35.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // TrimExcess runs only after the last child, so growth during reading stays amortized.
        if (o.m_SHORT_NAME_FRAGMENT != null)
          o.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return o;
    }
    #endregion
  }

  public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF : ARRefBase
  {
    #region Атрибуты
    /// <summary>
    /// Written as the DEST attribute and required when reading; missing DEST makes ReadXml throw.
    /// </summary>
    protected PROCESS__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Holds the element's text content, written between the start and end tags.
    /// </summary>
    protected string m_Value;
    public PROCESS__SUBTYPES_ENUM DEST
    { get { return m_DEST; } set { m_DEST = value; } }
    public string Value
    { get { return m_Value; } set { m_Value = value; } }
    #endregion
    #region ToXml
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// The attributes m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are written in that fixed
    /// order, each only when non-null.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed parts add up to 150 for an 11-character tag with every optional string null; each
      // non-null string adds 8 per character, so a 4-character m_S raises it to 182.
      int i = 5 + sTag.Length + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 :
        0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ?
        m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length *
        8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)i);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller's expected type name differs, so a plain element
      // keeps no type attribute.
      if (sType != "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGPROCESS-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=" + '"' + "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGPROCESS-REF" + '"');
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=" + '"');
      // DEST=" and its closing quote are always written, but a value is looked up in c.e.hd only
      // when the enum value as an int is below 1; any other value leaves the attribute empty.
      if ((int)m_DEST < 1)
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hd[(int)m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=" + '"');
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=" + '"');
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=" + '"');
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=" + '"');
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=" + '"');
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // No CR LF follows '>', so Value sits directly between the start and end tags.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // A null Value yields an empty element body, not a missing element.
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    #endregion
    #region FromXml
    public static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-REF", false))
      {
        bool b;
        return ReadXml(s, out b);
      }
    }

    /// <summary>
    /// Reads attributes in any order until '&gt;' or "/&gt;", then reads the text content when the
    /// start tag did not close the element.
    /// </summary>
    internal static unsafe PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF o = new PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF();
      // One flag per attribute: a second occurrence throws, and the DEST flag is also used to
      // demand that attribute at the end.
      bool bDest = false;
      bool bS = false;
      bool bT = false;
      bool bBase = false;
      bool bBlueprintValue = false;
      bool bIndex = false;
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // The scanner's current attribute name is set before each test, and reset to null once the
        // loop ends.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The character at offset 1 is tested first so that most non-matching names fail before
        // the wider read.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'E' &&
          ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724 |
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (ushort)'='))
          == 0)
        {
          // Cursor moves 5 characters here, and 2, 2, 5, 16 and 6 in the other branches, each
          // equal to the span compared in its own test.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bDest)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "DEST", s.__nc56c8504fd170a4b9af90909);
          // The scanner maps the value through c.e.hd and the result is cast straight to the enum.
          o.m_DEST = (PROCESS__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hd);
          bDest = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // One 4-byte read covers two characters at once; the T branch differs from this one only
          // in the constant.
          if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
            s.__nfbf985a0b409cfd823ca7453 * 2) - 3997779) == 0)
          {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bS)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "S", s.__nc56c8504fd170a4b9af90909);
            o.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
              s.__nfbf985a0b409cfd823ca7453 * 2) - 3997780) == 0)
            {
              s.__nfbf985a0b409cfd823ca7453 += 2;
              if (bT)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "T", s.__nc56c8504fd170a4b9af90909);
              o.m_T = s.__n895a7a184db74916e849a5ff();
              bT = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'A' &&
                ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738 |
                *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (ushort)'='))
                == 0)
              {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bBase)
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "BASE", s.__nc56c8504fd170a4b9af90909);
                o.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBase = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 8-byte reads cover 16 characters; all four differences must be zero.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'L' &&
                  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226 |
                  *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808 |
                  *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300 |
                  *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076) == 0)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if (bBlueprintValue)
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bBlueprintValue = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'N' &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273 |
                    *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)
                    == 0))
                  {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bIndex)
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n2bca28c22808fafe4ec8e934, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndex = true;
                  }
                  else
                  {
                    // The start tag ends here, on either '>' or "/>", and the attribute loop
                    // stops.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>' ||
                      (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'/' &&
                      *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'>'))
                      break;
                    // Any attribute name not matched above goes to __n81a45d805e05f83160c284ff,
                    // and the loop resumes.
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only required attribute; the exception names this element type.
      if (!bDest)
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n7bbca966ce4feae7f96a5a4d, "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGPROCESS-REF", s.__nc56c8504fd170a4b9af90909);
      bScanEndTag = true;
      // On '>' the flag stays true and the cursor moves past it; otherwise
      // __nfe493f531edc16447b242354 decides, unlike the list reader, which calls
      // __nb20b79d72fb45f4d02c9b038.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>')
        s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        string sText = s.__n07a82d4871b7af9b64a27f37();
        // Value is built from two scanner results joined in order; if the flag is false, m_Value
        // stays null.
        o.m_Value = sText + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return o;
    }
    #endregion
  }
}
