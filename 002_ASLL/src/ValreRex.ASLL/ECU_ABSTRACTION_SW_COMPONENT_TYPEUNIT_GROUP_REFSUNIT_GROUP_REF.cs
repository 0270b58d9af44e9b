/*
 * Writes and reads two classes. The first is a reference element with a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held by its ARRefBase base, and a text
 * value. The second is a container holding a list of such references. The container writes each
 * non-null reference under the tag UNIT-GROUP-REF, and for each matching child start tag its
 * parser calls the reference's ParseElement on the same scanner. That scanner's cursor is shared
 * state moved forward by every step. The reference parser accepts attributes in any order, rejects
 * duplicates, requires DEST, and reads the text only when the element has an end tag.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
namespace ValreRex.ASLL
{
  public class ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ValreRex.ASLL.ARRefBase
  {
    /// <summary>
    /// Required on input: ParseElement throws ERR_MISSING_ELEMENT when no DEST attribute was seen.
    /// </summary>
    protected ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Stays null when the parsed element had no end tag or the value was never set, and the writer
    /// then puts nothing between the tags.
    /// </summary>
    protected string m_Value;

    public ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM DEST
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
    /// Writes the element through the internal method and then adds a line break, which that method
    /// does not write.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Adds fixed markup lengths, the tag length, and eight per character of each non-null
      // optional attribute. With the tag UNIT-GROUP-REF (14 characters) and no optional
      // attributes, this gives 5+14+8+10+5+5+8+19+9+62+12 = 157.
      int capacity = 5 + sTag.Length + 8 + 10 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 62 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this class's name. The container passes exactly this name, so its children leave the
      // attribute out.
      if (sType != "ECU-ABSTRACTION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECU-ABSTRACTION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // DEST is always written as an attribute, but its text is looked up in c.e.ao only when the
      // enum's integer value is below 1. For any other value the quotes enclose nothing.
      if ((int)m_DEST < 1)
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ao[(int)m_DEST]);
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Each optional attribute is written only when non-null, in the fixed order S, T, BASE,
      // BLUEPRINT-VALUE, INDEX. Each value goes through the same writer method as the element
      // text.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // The element is never self-closed, so a null value still produces an opening and a closing
      // tag with nothing between them.
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      }

      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The root name expected by the scanner is UNIT-GROUP-REF, and the end-tag flag is not used
      // at this top level.
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REF", false))
      {
        bool scanEndTag;
        return ParseElement(scanner, out scanEndTag);
      }
    }

    internal static unsafe ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ParseElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
      ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF result = new ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();
      // There is one flag per attribute. A second occurrence of an attribute throws
      // ERR_DUPLICATED_ELEMENT, and hasDest is checked again after the loop.
      bool hasDest = false;
      bool hasS = false;
      bool hasT = false;
      bool hasBase = false;
      bool hasBlueprintValue = false;
      bool hasIndex = false;
      // Each pass calls __n5e747b5623309ecb8547ce49 and __n25847212264bcb4a2fbc2383(16), where 16
      // equals the longest advance below. It then tries each attribute name in turn, storing the
      // name being tried in __n24ab43d3dfc57203cd8291af before comparing the cursor text against
      // packed constants.
      for (; ; )
      {
        scanner.__n5e747b5623309ecb8547ce49();
        scanner.__n25847212264bcb4a2fbc2383(16);
        scanner.__n24ab43d3dfc57203cd8291af = "DEST";
        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L | (ushort)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
        {
          // Moves five positions past the matched text. The duplicate check comes after this
          // advance.
          scanner.__nfbf985a0b409cfd823ca7453 += 5u;
          if (hasDest)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "DEST", scanner.__nc56c8504fd170a4b9af90909);
          }

          // The enum value is the scanner method's result for the c.e.ao table, cast directly.
          result.m_DEST = (ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.ao);
          hasDest = true;
        }
        else
        {
          scanner.__n24ab43d3dfc57203cd8291af = "S";
          // The one-letter names are tested with a single 32-bit read that covers two characters
          // at the cursor, so a match moves the cursor two positions.
          if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
          {
            scanner.__nfbf985a0b409cfd823ca7453 += 2u;
            if (hasS)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "S", scanner.__nc56c8504fd170a4b9af90909);
            }

            // Optional attributes are stored as the raw strings returned by
            // __n895a7a184db74916e849a5ff, with no further checks here.
            result.m_S = scanner.__n895a7a184db74916e849a5ff();
            hasS = true;
          }
          else
          {
            scanner.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
            {
              scanner.__nfbf985a0b409cfd823ca7453 += 2u;
              if (hasT)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "T", scanner.__nc56c8504fd170a4b9af90909);
              }

              result.m_T = scanner.__n895a7a184db74916e849a5ff();
              hasT = true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L | (ushort)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
              {
                scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                if (hasBase)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                }

                result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                hasBase = true;
              }
              else
              {
                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L) == 0L)
                {
                  // This is the longest match, 16 positions, which equals the value passed to
                  // __n25847212264bcb4a2fbc2383 at the top of the loop.
                  scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (hasBlueprintValue)
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                  }

                  result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                  hasBlueprintValue = true;
                }
                else
                {
                  scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L | (uint)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0L)
                  {
                    scanner.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (hasIndex)
                    {
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_DUPLICATED_ELEMENT, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                    hasIndex = true;
                  }
                  else
                  {
                    // No known name matched here. The loop ends if the cursor is on '>' or on a
                    // two-character sequence ending in '>'. Otherwise __n81a45d805e05f83160c284ff
                    // is called and the loop tries again.
                    if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62)
                    {
                      break;
                    }

                    scanner.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }

      // Reset once the attribute loop is done, so the field no longer holds the last name tried.
      scanner.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only required attribute, and the error names the element type rather than the
      // attribute.
      if (!hasDest)
      {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_MISSING_ELEMENT, "ECU-ABSTRACTION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", scanner.__nc56c8504fd170a4b9af90909);
      }

      bScanEndTag = true;
      // A '>' means content follows. Otherwise __nfe493f531edc16447b242354 sets bScanEndTag, which
      // tells the container whether a closing tag must still be checked and consumed.
      if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
      {
        scanner.__nfbf985a0b409cfd823ca7453++; // '>' char
      }
      else
      {
        bScanEndTag = scanner.__nfe493f531edc16447b242354();
      }

      if (bScanEndTag)
      {
        string text = scanner.__n07a82d4871b7af9b64a27f37();
        // The value joins the results of two scanner reads. When there is no end tag, m_Value
        // stays null.
        result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
        scanner.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        scanner.__n5e747b5623309ecb8547ce49();
      }

      return result;
    }
  }

  public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
  {
    /// <summary>
    /// Stays null until the first reference is parsed or a caller assigns it.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;

    public System.Collections.Generic.List<ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF
    {
      get
      {
        return m_UNIT_GROUP_REF;
      }
      set
      {
        m_UNIT_GROUP_REF = value;
      }
    }

    /// <summary>
    /// Adds the line break that WriteElement leaves off after the closing tag.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      WriteElement(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Counts only this element's own markup. For example, the tag UNIT-GROUP-REFS (15
      // characters) gives 20.
      int capacity = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      if (m_UNIT_GROUP_REF != null)
      {
        foreach (ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF item in m_UNIT_GROUP_REF)
        {
          if (item != null)
          {
            // Passes the reference's own type name, so each child is written without an xsi:type
            // attribute.
            item.ToXml(sbXml, "UNIT-GROUP-REF", "ECU-ABSTRACTION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
          }
        }
      }

      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The root name expected by the scanner is UNIT-GROUP-REFS.
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REFS", false))
      {
        bool scanEndTag;
        return ParseElement(scanner, out scanEndTag);
      }
    }

    internal static unsafe ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS ParseElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
      ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS result = new ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS();
      bScanEndTag = true;
      if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
      {
        scanner.__nfbf985a0b409cfd823ca7453++; // '>' char
      }
      else
      {
        bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
      }

      if (bScanEndTag)
      {
        // Pushes UNIT-GROUP-REF onto the scanner's name array. The decrement after the loop must
        // stay paired with this increment.
        scanner.__n422bc3492ff34cb974613531++;
        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "UNIT-GROUP-REF";
        for (; ; )
        {
          scanner.__n5e747b5623309ecb8547ce49();
          scanner.__n25847212264bcb4a2fbc2383(16);
          // Stops unless the text at the cursor matches the packed constants and
          // __nc8d19c0233e2ff22d8e08c18(15u) returns true. A match moves the cursor 15 positions,
          // leaving it at the attributes for the reference parser.
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 85 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23644211581419605L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22236875352113197L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23081141369045077L | (uint)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 4587589)) != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(15u))
          {
            break;
          }

          scanner.__nfbf985a0b409cfd823ca7453 += 15u;
          if (result.m_UNIT_GROUP_REF == null)
          {
            result.m_UNIT_GROUP_REF = new System.Collections.Generic.List<ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
          }

          bool childScanEndTag;
          result.m_UNIT_GROUP_REF.Add(ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.ParseElement(scanner, out childScanEndTag));
          // When the reference reports an end tag, its closing tag must come next. A failed
          // 16-character comparison calls __ne0e72642323c3b9944a1ee93 with the expected name. The
          // cursor then skips those 16 characters and either a '>' or whatever
          // __nf4a8642634f5dd9ed1159f35 handles.
          if (childScanEndTag)
          {
            scanner.__n25847212264bcb4a2fbc2383(17);
            if (((long)*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23644211581419605L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22236875352113197L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23081141369045077L | (uint)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 4587589)) != 0L)
            {
              scanner.__ne0e72642323c3b9944a1ee93("UNIT-GROUP-REF");
            }

            scanner.__nfbf985a0b409cfd823ca7453 += 16u;
            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
            {
              scanner.__nfbf985a0b409cfd823ca7453++; // '>' char
            }
            else
            {
              scanner.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }

        if (result.m_UNIT_GROUP_REF != null)
        {
          // Drops unused list capacity after the last reference.
          result.m_UNIT_GROUP_REF.TrimExcess();
        }

        scanner.__n422bc3492ff34cb974613531--;
        scanner.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // Without an end tag, no child loop runs and the list stays null.
        scanner.__n5e747b5623309ecb8547ce49();
      }

      return result;
    }
  }
}
