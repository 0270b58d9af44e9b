/*
 * Converts one object between its fields and an XML element that carries up to three attributes
 * and eleven child elements. The public ToXml and the internal writer emit the opening tag, the
 * non-null attributes, the non-null children in a fixed order and a closing call. FromXml wraps
 * the text in an XmlStreamScanner and hands it to eph. eph walks a 16-bit-unit cursor through the
 * scanner's buffer, first looping over attributes and then testing each child tag once, in the
 * writer's order. Each child object is built by its own type's static parser, which reports
 * whether a closing tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS;
namespace ValreRex.ASLL
{
  /// <summary>
  /// This class is used to define the parameters for a read access via the diagnostic <***> service. To differentiate between
  /// regions in the memory, different address information sets can be used.
  /// </summary>
  public class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS : ARIdentifiable
  {
    /// <summary>
    /// Optional child; eph fills it only when its tag comes right after SHORT-NAME, and the writer
    /// emits it only when it is non-null.
    /// </summary>
    protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Optional child read and written between ANNOTATIONS and ACCESS-PERMISSION-REF; left null
    /// when the tag is absent.
    /// </summary>
    protected VARIATION_POINT  m_VARIATION_POINT;
    /// <summary>
    /// Optional child; it stays null unless eph matches its tag in tenth position.
    /// </summary>
    protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF  m_ACCESS_PERMISSION_REF;
    /// <summary>
    /// Last child in both the writer and the reader. It is tested against null before writing, so
    /// it is held as a reference.
    /// </summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM  m_ACCESS_PERMISSION_VALIDITY;

    public DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      { get =>  m_SHORT_NAME_FRAGMENTS;
        set =>  m_SHORT_NAME_FRAGMENTS = value; }

    public VARIATION_POINT VARIATION_POINT
      { get =>  m_VARIATION_POINT;
        set =>  m_VARIATION_POINT = value; }

    public DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
      { get =>  m_ACCESS_PERMISSION_REF;
        set =>  m_ACCESS_PERMISSION_REF = value; }

    public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
      { get =>  m_ACCESS_PERMISSION_VALIDITY;
        set =>  m_ACCESS_PERMISSION_VALIDITY = value; }


    /// <summary>Serializes this object into the specified writer.</summary>
    /// <param name="sbXml">The XML stream to write to.</param>
    /// <param name="sTag">The name of the opening and closing tag for this element.</param>
    /// <param name="sType">The type name to place into an <c>xsi:type</c> attribute in case the type is not already known
    /// from the element name.</param>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The work is split so that other writers can embed this element through the internal method
      // without the trailing line break added below.
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      // Only this public entry ends the element with a line break. The internal writer stops at
      // the closing call, and each child's ToXml adds its own output after that.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size figure built from the tag length, fixed amounts and eight per attribute character,
      // counting only non-null attributes. Example: a 10-character tag, a 4-character m_S, and
      // null m_T and m_UUID give 5+10+5+32+5+0+8+0+39+12 = 116. Child elements add nothing to it.
      int
        nSize = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 39 + 12;

      // The size is passed as a uint before any character is written, so it must be computed
      // first.
      sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The type attribute is written only when the caller names a different type. The name in the
      // comparison and the one in the written attribute must stay identical, or every element gets
      // the attribute.
      if (sType != "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS\"");
      }
      // Each attribute is written only when its string is non-null. An empty string is still
      // written, as an attribute with nothing between the quotes.
      if (null != m_S)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        // Attribute values go through __n3a49d911419a67196df561c9, while the fixed text around
        // them goes through __n34ba19e9bfdbd1b774bd8080.
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

      }
      if (null != m_T)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

      }
      // UUID is the last attribute. After it the opening tag is closed and followed by a line
      // break.
      if (null != m_UUID)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children are written in the exact order eph tests for them. eph looks for each tag only
      // once and in sequence, so reordering these blocks would leave a moved element unread.
      if (null != m_SHORT_NAME) 
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // Unlike the other children, this one and ANNOTATIONS are written with a two-argument ToXml,
      // without a type name.
      if (null != m_SHORT_NAME_FRAGMENTS)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (null != m_LONG_NAME)
      {
        m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (null != m_DESC)
      {
        m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (null != m_CATEGORY)
      {
        m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (null != m_ADMIN_DATA)
      {
        m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (null != m_INTRODUCTION)
      {
        m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (null != m_ANNOTATIONS)
      {
        m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
      }
      // The tag and the type name passed here are the same string, so the child's own
      // type-attribute check sees its default type.
      if (null != m_VARIATION_POINT)
      {
        m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (null != m_ACCESS_PERMISSION_REF)
      {
        m_ACCESS_PERMISSION_REF.ToXml (sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF");
      }
      // From here on the writer and the reader end with the same two reference-and-enum children.
      if (null != m_ACCESS_PERMISSION_VALIDITY)
      {
        m_ACCESS_PERMISSION_VALIDITY.ToXml (sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
      }
      // The closing step receives only the tag, so any type attribute written above does not
      // appear there.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }


    /// <summary>Deserializes a string containing an XML fragment into an instance of DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS.</summary>
    /// <param name="sXml">The XML fragment as a string.</param>
    public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS  FromXml(string  sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is created for the expected root tag with a false flag. The using block
      // disposes it even when eph throws an XmlScanException.
      using (global::Native.XmlStreamScanner
          s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS", false))
      {
        // The end-tag flag from eph is discarded here. Whether a closing tag was consumed affects
        // only the scanner, which is disposed right after.
        return eph(s,
            out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Parses one element from the scanner's current position. The attribute loop runs first; then,
    /// only when the opening tag has content, it reads the eleven children in order. It returns the
    /// new object and sets bScanEndTag to tell the caller whether it still has to check a closing
    /// tag. Any child type's parser follows the same contract, which the blocks below depend on.
    /// </summary>
    internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS  eph(global::Native.XmlStreamScanner s,
      out bool  bScanEndTag)
    {    DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS  ex = new DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS();
      // One flag per attribute, so that a second occurrence of the same attribute throws instead
      // of silently replacing the first value.
      bool
        S_found = false,
        T_found = false,
        UUID_found = false;

      unsafe
      {
        // Repeats until the end-of-opening-tag check below breaks out. Every matched attribute
        // ends with continue, so the loop tests again from the first attribute.
        for(;;)
        {
          // Called before each round of tests, and again before and after every child block
          // further down.
          s.__n5e747b5623309ecb8547ce49();

          // The count passed here is sized to the widest comparison in this round of attribute
          // tests. Each child block makes the same call with its own tag's size.
          s.__n25847212264bcb4a2fbc2383(5);
          // Holds the name of the attribute currently being tested. It is reset before each test
          // and cleared to null once the loop ends.
          s.__n24ab43d3dfc57203cd8291af = "S";
          // Reads two 16-bit units at the cursor as one uint and compares them with a packed
          // constant, so the attribute name and the character after it are checked in one step.
          if(0x3D0053 == *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
          {
            // The advance is the label length plus one: 1 + 1 = 2 for S and T, 4 + 1 = 5 for UUID
            // below. The cursor then sits on the value for __n895a7a184db74916e849a5ff to read.
            s.__nfbf985a0b409cfd823ca7453 += 2;
            // The duplicate check runs after the cursor has already moved past the name, so the
            // exception is raised at the repeated attribute.
            if (S_found)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nccceef53ba615da33e85ff1b, "S", s.__nc56c8504fd170a4b9af90909);
            }
            // The value is stored straight into the inherited field, with no conversion beyond
            // what __n895a7a184db74916e849a5ff returns.
            ex.m_S = s.__n895a7a184db74916e849a5ff();
            S_found = true;
            continue;
          }

          s.__n24ab43d3dfc57203cd8291af = "T";
          if(0x3D0054 == *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
          {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (T_found)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nccceef53ba615da33e85ff1b, "T", s.__nc56c8504fd170a4b9af90909);
            }
            ex.m_T = s.__n895a7a184db74916e849a5ff();
            T_found = true;
            continue;
          }

          s.__n24ab43d3dfc57203cd8291af = "UUID";
          // The single-unit test comes first, so the wider long and unit reads run only when the
          // first character already matches.
          if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x55
              && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0044004900550055L == 0 && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x3D == 0)
          {
            s.__nfbf985a0b409cfd823ca7453 += 5;
            if (UUID_found)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nccceef53ba615da33e85ff1b, "UUID", s.__nc56c8504fd170a4b9af90909);
            }
            ex.m_UUID = s.__n895a7a184db74916e849a5ff();
            UUID_found = true;
            continue;
          }

          // Two ways out of the loop: a single unit matching the first constant, or a pair of
          // units matching the second pair of constants.
          if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3E
              || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2F == 0 && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x3E)
            break;
          // Any attribute that matches none of the three tests is passed to
          // __n81a45d805e05f83160c284ff, and the loop then tries again.
          s.__n81a45d805e05f83160c284ff();
        }
        // Clears the attribute name once attribute parsing is over, so it no longer names an
        // attribute.
        s.__n24ab43d3dfc57203cd8291af = null;
      }

      // When the single-unit form ended the loop, the cursor steps past it and bScanEndTag is
      // true, meaning children and a closing tag follow. Otherwise __nfe493f531edc16447b242354
      // decides the flag. When the flag is false, all child parsing is skipped and the object
      // holds only attributes.
      if((bScanEndTag = 0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))
        s.__nfbf985a0b409cfd823ca7453 += 1;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();

      // <SHORT-NAME>
      if(bScanEndTag)
      {
        s.__n5e747b5623309ecb8547ce49();
        // Each child block raises the depth counter and records its tag name at that depth. The
        // decrement after the block undoes this, so every increment needs a matching decrement on
        // every path that does not throw.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

        s.__n25847212264bcb4a2fbc2383(12);
        // SHORT-NAME is checked in 16-bit units: one unit, then overlapping long reads, then a
        // uint. __nc8d19c0233e2ff22d8e08c18 gets the same 11 that the cursor then advances by.
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x53 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054L == 0
            && *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0045004D == 0
            && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
          // The opening advance is the tag length plus one: SHORT-NAME has 10 characters, so the
          // cursor moves 11 units to where IDENTIFIER.aed starts.
          s.__nfbf985a0b409cfd823ca7453 += 11;
          // The child parser moves the shared cursor itself and reports through its out flag
          // whether this block still has to verify a closing tag.
          ex.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bShortNameEndTag);
          // When the child parser says no closing tag follows, the closing checks are skipped and
          // the cursor is left where the child put it.
          if(bShortNameEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            // The closing tag is checked at offsets one higher than in the opening check (2, 6, 10
            // instead of 1, 5, 9), because the closing form has one extra leading unit. A mismatch
            // goes to __ne0e72642323c3b9944a1ee93 with the tag name.
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054L != 0
                || *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0045004D != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");

            // The closing advance is always one more than the opening advance: 12 against 11 here,
            // and likewise 22/21, 11/10, 6/5, 10/9, 12/11, 14/13, 13/12, 17/16, 23/22 and 28/27 in
            // the blocks below.
            s.__nfbf985a0b409cfd823ca7453 += 12;
            // The cursor steps one unit when the closing character follows right away. Otherwise
            // __nf4a8642634f5dd9ed1159f35 handles what lies between.
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        else
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n0e7fcedb310f39e4c6f55210, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
        // SHORT-NAME is the only required child; if it does not match, the else branch throws
        // before reaching this line. Each later block has no else, so an absent optional child
        // leaves its field null and scanning moves on.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();

        // <SHORT-NAME-FRAGMENTS>
        ++s.__n422bc3492ff34cb974613531;
        // SHORT-NAME-FRAGMENTS begins with the same ten characters as SHORT-NAME. Testing
        // SHORT-NAME first with __nc8d19c0233e2ff22d8e08c18(11) is what keeps it from matching the
        // longer tag.
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

        s.__n25847212264bcb4a2fbc2383(22);
        // Five long reads at offsets 1, 5, 9, 13 and 17 cover the 20-character name. Offset 1
        // overlaps the single-unit test before it, which only short-circuits the wider reads.
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x53 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0046002D0045004DL == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004D004700410052L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00530054004E0045L == 0
            && s.__nc8d19c0233e2ff22d8e08c18(21))
        {
          s.__nfbf985a0b409cfd823ca7453 += 21;
          // Fragments are parsed by this class's own nested type through epf, with the same
          // out-flag contract as the other child parsers.
          ex.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS.epf(s, out bool bFragmentsEndTag);
          if(bFragmentsEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(23);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0046002D0045004DL != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004D004700410052L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00530054004E0045L != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");

            s.__nfbf985a0b409cfd823ca7453 += 22;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // The counter is decremented whether or not the tag matched, which keeps the depth
        // balanced for the optional block.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <LONG-NAME>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

        s.__n25847212264bcb4a2fbc2383(11);
        // LONG-NAME is nine characters, so the cursor advances 10 on a match and 11 past the
        // closing tag.
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x4C == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0047004E004F004CL == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004D0041004E002DL == 0
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x045 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(10))
        {
          s.__nfbf985a0b409cfd823ca7453 += 10;
          ex.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bLongNameEndTag);
          if(bLongNameEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(12);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0047004E004F004CL != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004D0041004E002DL != 0
                || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x045 != 0)
              s.__ne0e72642323c3b9944a1ee93("LONG-NAME");

            s.__nfbf985a0b409cfd823ca7453 += 11;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <DESC>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

        s.__n25847212264bcb4a2fbc2383(6);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x44 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0043005300450044L == 0
            && s.__nc8d19c0233e2ff22d8e08c18(5))
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          // DESC has four characters: a single long read after the first-unit test covers the
          // name, and the advances are 5 and 6.
          ex.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bDescEndTag);
          if(bDescEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(7);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0043005300450044L != 0)
              s.__ne0e72642323c3b9944a1ee93("DESC");

            s.__nfbf985a0b409cfd823ca7453 += 6;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <CATEGORY>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

        s.__n25847212264bcb4a2fbc2383(10);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x43 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045005400410043L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00590052004F0047L == 0
            && s.__nc8d19c0233e2ff22d8e08c18(9))
        {
          s.__nfbf985a0b409cfd823ca7453 += 9;
          ex.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bCategoryEndTag);
          if(bCategoryEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(11);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045005400410043L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00590052004F0047L != 0)
              s.__ne0e72642323c3b9944a1ee93("CATEGORY");

            s.__nfbf985a0b409cfd823ca7453 += 10;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <ADMIN-DATA>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

        s.__n25847212264bcb4a2fbc2383(12);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x41 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049004D00440041L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00410044002D004EL == 0
            && *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00410054 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
          s.__nfbf985a0b409cfd823ca7453 += 11;
          // The class is fully qualified here, as are ANNOTATIONS and VARIATION_POINT below,
          // because the property names in this class match those type names.
          ex.m_ADMIN_DATA  = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bAdminDataEndTag);
          if(bAdminDataEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049004D00440041L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00410044002D004EL != 0
                || *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00410054 != 0)
              s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");

            s.__nfbf985a0b409cfd823ca7453 += 12;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <INTRODUCTION>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

        s.__n25847212264bcb4a2fbc2383(14);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x49 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00520054004E0049L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004300550044004FL == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004F00490054L == 0
            && s.__nc8d19c0233e2ff22d8e08c18(13))
        {
          s.__nfbf985a0b409cfd823ca7453 += 13;
          ex.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bIntroductionEndTag);
          if(bIntroductionEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(15);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x00520054004E0049L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004300550044004FL != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004F00490054L != 0)
              s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");

            s.__nfbf985a0b409cfd823ca7453 += 14;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <ANNOTATIONS>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

        s.__n25847212264bcb4a2fbc2383(13);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x41 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004E004E0041L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0049005400410054L == 0
            && *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004F == 0
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 11) - 0x053 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(12))
        {
          s.__nfbf985a0b409cfd823ca7453 += 12;
          // ANNOTATIONS is eleven characters and is checked with two longs, a uint and one unit.
          // The advances are 12 opening and 13 closing.
          ex.m_ANNOTATIONS  = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bAnnotationsEndTag);
          if(bAnnotationsEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(14);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x004F004E004E0041L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0049005400410054L != 0
                || *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004F != 0
                || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 0x053 != 0)
              s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");

            s.__nfbf985a0b409cfd823ca7453 += 13;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <VARIATION-POINT>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

        s.__n25847212264bcb4a2fbc2383(17);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x56 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049005200410056L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004F004900540041L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004F0050002D004EL == 0
            && *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004E0049 == 0
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 15) - 0x054 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(16))
        {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          // VARIATION-POINT is the ninth child read. Its object is built by VARIATION_POINT.afy
          // and stored in the field that the writer emits after ANNOTATIONS.
          ex.m_VARIATION_POINT  = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bVariationPointEndTag);
          if(bVariationPointEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(18);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049005200410056L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004F004900540041L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004F0050002D004EL != 0
                || *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004E0049 != 0
                || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 16) - 0x054 != 0)
              s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");

            s.__nfbf985a0b409cfd823ca7453 += 17;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <ACCESS-PERMISSION-REF>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";

        s.__n25847212264bcb4a2fbc2383(23);
        // ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share their first 18 characters.
        // Their first four long comparisons are identical; only the constants from offset 17 on
        // tell them apart.
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x41 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045004300430041L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0050002D00530053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0049004D00520045L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004F004900530053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00450052002D004EL == 0
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 21) - 0x046 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(22))
        {
          s.__nfbf985a0b409cfd823ca7453 += 22;
          // The reference is parsed by this class's nested reference type through epg. The object
          // is kept even when the closing tag later fails verification and
          // __ne0e72642323c3b9944a1ee93 is called.
          ex.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF.epg(s, out bool bPermissionRefEndTag);
          if(bPermissionRefEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(24);
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045004300430041L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0050002D00530053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0049004D00520045L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004F004900530053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00450052002D004EL != 0
                || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 22) - 0x046 != 0)
              s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");

            s.__nfbf985a0b409cfd823ca7453 += 23;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();


        // <ACCESS-PERMISSION-VALIDITY>
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-VALIDITY";

        // The widest check in the file: 26 characters. It is sized 28, advances 27 on the opening
        // tag and 28 past the closing one.
        s.__n25847212264bcb4a2fbc2383(28);
        if(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3C
            && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x41 == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045004300430041L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0050002D00530053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0049004D00520045L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004F004900530053L == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00410056002D004EL == 0
            && *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 21) - 0x004900440049004CL == 0
            && *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 25) - 0x00590054 == 0
            && s.__nc8d19c0233e2ff22d8e08c18(27))
        {
          // 27 equals the 26-character tag name plus one, the same rule as every other block.
          s.__nfbf985a0b409cfd823ca7453 += 27;
          ex.m_ACCESS_PERMISSION_VALIDITY  = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.nxp(s, out bool bValidityEndTag);
          if(bValidityEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(29);
            // Eight comparisons at offsets shifted by one from the opening check cover the full
            // closing tag before the cursor moves.
            if(0x2F003C != *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045004300430041L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0050002D00530053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0049004D00520045L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004F004900530053L != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00410056002D004EL != 0
                || *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 22) - 0x004900440049004CL != 0
                || *(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 26) - 0x00590054 != 0)
              s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-VALIDITY");

            s.__nfbf985a0b409cfd823ca7453 += 28;
            if(0x3E == *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
              s.__nfbf985a0b409cfd823ca7453 += 1;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // This is the last push/pop pair; after it the counter is back at the depth the element
        // started with.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // On the branch without children, this call is the only scanner step left before
        // returning.
        s.__n5e747b5623309ecb8547ce49();
      }
      // The object is returned with every unmatched optional child still null. Its own closing tag
      // is left for the caller to verify, based on bScanEndTag.
      return ex;
    }
  }
}
