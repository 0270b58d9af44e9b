/*
 * Writes and reads two list-holding XML containers: one holds SHORT_NAME_FRAGMENT items, the other
 * holds ARIdentifiable items that may be of three transformation-props types. Each ToXml writes an
 * opening tag with the caller's tag name and hands every child to that child's own ToXml under a
 * fixed element name. The writer call after the children receives the same tag name. Each FromXml
 * builds a scanner over the string and passes it to FromXmlScan. FromXmlScan loops over child
 * elements by comparing raw UTF-16 units at the scanner's index against packed constants, calls
 * the child type's FromXmlScan, and then checks and skips that child's end tag. Its out flag tells
 * the caller whether an end tag for this element still has to be consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS
{
  /// <summary>
  /// Stays null until the first child is scanned or a caller assigns a list. When it is null,
  /// ToXmlAsTagElement writes no children, so a null list and an empty list give the same output.
  /// </summary>
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

  /// <summary>
  /// Hands out and stores the field's own list instance, so a caller's later changes to that list
  /// show up in the next ToXml.
  /// </summary>
  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
  {
    get
    {
      return m_SHORT_NAME_FRAGMENT;
    }
    set
    {
      m_SHORT_NAME_FRAGMENT = value;
    }
  }

  /// <summary>
  /// Appends a CR LF pair after everything ToXmlAsTagElement writes; ToXmlAsTagElement on its own
  /// leaves the line ending to its caller.
  /// </summary>
  public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    ToXmlAsTagElement(sbXml, sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }

  internal void ToXmlAsTagElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // The count given to the writer is 5 plus the tag length, so a 20-character tag passes 25. A
    // null sTag throws here, before anything is written.
    int capacity = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    // The CR LF after the opening tag puts the first child on its own line.
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
    if (m_SHORT_NAME_FRAGMENT != null)
    {
      foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
      {
        // Null entries are skipped without notice, so a list holding nulls writes fewer elements
        // than its Count, and reading the output back yields only the non-null items.
        if (item != null)
        {
          item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
    }
    // The call after the children receives the same sTag that was used for the opening tag.
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }

  /// <summary>
  /// Builds a scanner over the whole string with a fixed root name. The using declaration disposes
  /// the scanner when the method returns. The out flag is discarded because no enclosing element is
  /// left to close.
  /// </summary>
  public static TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using __n6045912dfca806d1449910ff xmlScanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false);
    return FromXmlScan(xmlScanner, out var _);
  }

  /// <summary>
  /// Expects the scanner index to sit just after the element name of this element's start tag,
  /// which is where the child loop below leaves it before calling this method.
  /// </summary>
  internal static unsafe TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXmlScan(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
  {
    TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS result = new TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // Reads one UTF-16 unit at the index (two bytes per unit, hence the factor 2). If the unit is
    // 62, it is consumed and children follow. Otherwise __nb20b79d72fb45f4d02c9b038 decides the
    // flag. If that call returns false, no children are scanned, and the caller skips its end-tag
    // check.
    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
    {
      s.__nfbf985a0b409cfd823ca7453++;
    }
    else
    {
      bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
    }
    if (bScanEndTag)
    {
      // The counter goes up by one and the child name is stored in that slot while children are
      // scanned; the counter goes down by one again after the loop.
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(21);
        // The loop ends unless every gate passes. The gates are: the unit at offset 0, the unit at
        // offset 1, an OR of differences between packed reads and constants that is zero only when
        // every read matches, and __nc8d19c0233e2ff22d8e08c18(20u). The packed reads are 8-byte
        // reads at offsets 1, 5, 9 and 13, a 4-byte read at 17 and a 2-byte read at 19. Together
        // with the unit at offset 0 they cover units 0 through 19, the 20 units the index then
        // skips. Any mismatch simply ends the list and leaves the content for the caller; no error
        // is raised here.
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 83 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5111877 | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 84) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20u))
        {
          break;
        }
        s.__nfbf985a0b409cfd823ca7453 += 20;
        // The list is created lazily, so a container without children returns with the field still
        // null.
        result.m_SHORT_NAME_FRAGMENT ??= new List<SHORT_NAME_FRAGMENT>();
        bool bChildEndTag;
        SHORT_NAME_FRAGMENT item = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScan(s, out bChildEndTag);
        result.m_SHORT_NAME_FRAGMENT.Add(item);
        // The child's end tag is checked only when the child's FromXmlScan reports that one is
        // still pending.
        if (bChildEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(22);
          // A 4-byte read at offset 0, 8-byte reads at 2, 6, 10 and 14, a 4-byte read at 18 and a
          // 2-byte read at 20 cover units 0 through 20. That is the 21 units the index advances
          // past. On a mismatch the expected name goes to __ne0e72642323c3b9944a1ee93, and the
          // index still moves by 21.
          if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5111877 | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 84) != 0)
          {
            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
          }
          s.__nfbf985a0b409cfd823ca7453 += 21;
          // After the end-tag name, a unit of 62 is consumed directly; otherwise
          // __nf4a8642634f5dd9ed1159f35 handles the position.
          if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
          {
            s.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            s.__nf4a8642634f5dd9ed1159f35();
          }
        }
      }
      // TrimExcess shrinks the list capacity to its count. The null-conditional call leaves the
      // field null when no child was read.
      result.m_SHORT_NAME_FRAGMENT?.TrimExcess();
      // Undoes the increment made before the loop, so the counter is back to its value on entry.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
    }
    else
    {
      s.__n5e747b5623309ecb8547ce49();
    }
    return result;
  }
}

public partial class TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS
{
  /// <summary>
  /// Keeps the scanned items in document order and may mix all three transformation-props types in
  /// one list.
  /// </summary>
  protected List<ARIdentifiable> m_Choice;

  public List<ARIdentifiable> Choice
  {
    get
    {
      return m_Choice;
    }
    set
    {
      m_Choice = value;
    }
  }

  /// <summary>
  /// Same pattern as the other container: the element comes first, then a CR LF after it.
  /// </summary>
  public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    ToXmlAsTagElement(sbXml, sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }

  internal void ToXmlAsTagElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    int capacity = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
    if (m_Choice != null)
    {
      foreach (ARIdentifiable item in m_Choice)
      {
        // The three type tests are separate if statements, not else-if. Each item is written once
        // for every type it matches, and an item matching none of the three types is not written.
        if (item is AP_SOMEIP_TRANSFORMATION_PROPS apSomeipProps)
        {
          apSomeipProps.ToXml(sbXml, "AP-SOMEIP-TRANSFORMATION-PROPS", "AP-SOMEIP-TRANSFORMATION-PROPS");
        }
        if (item is SOMEIP_TRANSFORMATION_PROPS someipProps)
        {
          someipProps.ToXml(sbXml, "SOMEIP-TRANSFORMATION-PROPS", "SOMEIP-TRANSFORMATION-PROPS");
        }
        if (item is USER_DEFINED_TRANSFORMATION_PROPS userDefinedProps)
        {
          userDefinedProps.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-PROPS", "USER-DEFINED-TRANSFORMATION-PROPS");
        }
      }
    }
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }

  /// <summary>
  /// Same flow as the other FromXml, but with the root name "TRANSFORMATION-PROPSS".
  /// </summary>
  public static TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using __n6045912dfca806d1449910ff xmlScanner = new __n6045912dfca806d1449910ff(sXml, "TRANSFORMATION-PROPSS", false);
    return FromXmlScan(xmlScanner, out var _);
  }

  /// <summary>
  /// Same entry contract as the other FromXmlScan: the index sits just after this element's name.
  /// </summary>
  internal static unsafe TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS FromXmlScan(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
  {
    TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS result = new TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS();
    bScanEndTag = true;
    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
    {
      s.__nfbf985a0b409cfd823ca7453++;
    }
    else
    {
      bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
    }
    if (bScanEndTag)
    {
      // Each pass tries the three alternatives in a fixed order and keeps the first that matches.
      // A pass in which none matches ends the loop.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        // Reset on every pass, so the later alternatives are tried only when the earlier ones did
        // not match in this pass.
        ARIdentifiable choice = null;
        // The name is stored before the first alternative is tried. The counter is decremented
        // again after that attempt, whether or not it matched.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AP-SOMEIP-TRANSFORMATION-PROPS";
        s.__n25847212264bcb4a2fbc2383(32);
        // After the single-unit checks at offsets 0 and 1, 8-byte reads at offsets 1 through 25
        // and a 4-byte read at 29 cover units 0 through 30. That is the 31 units skipped on a
        // match.
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23362616345755713L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20547969657667663L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081308870475856L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19703604857143361L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 18296204204048463L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 22236875352703021L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 5439568) == 0L && s.__nc8d19c0233e2ff22d8e08c18(31u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 31;
          if (choice != null)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(Error.INSTANCE_DUPLICATION, "AP-SOMEIP-TRANSFORMATION-PROPS", s.__nc56c8504fd170a4b9af90909);
          }
          bool bChildEndTag;
          choice = AP_SOMEIP_TRANSFORMATION_PROPS.FromXmlScan(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(33);
            // A 4-byte read at offset 0, 8-byte reads at 2 through 26 and a 4-byte read at 30
            // cover units 0 through 31. The index then advances by 32 even when
            // __ne0e72642323c3b9944a1ee93 was called for a mismatch.
            if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23362616345755713L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20547969657667663L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081308870475856L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19703604857143361L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 18296204204048463L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 22236875352703021L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 5439568) != 0L)
            {
              s.__ne0e72642323c3b9944a1ee93("AP-SOMEIP-TRANSFORMATION-PROPS");
            }
            s.__nfbf985a0b409cfd823ca7453 += 32;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        // The second alternative is tried only when the first left choice null. It runs its own
        // increment and decrement of the counter.
        if (choice == null)
        {
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SOMEIP-TRANSFORMATION-PROPS";
          s.__n25847212264bcb4a2fbc2383(29);
          // The packed reads cover units 0 through 27, the 28 units skipped on a match. The
          // end-tag check below covers units 0 through 28 and then skips 29.
          if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422104110694483L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23644091322466377L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23362758078693458L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673925399216198L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 23081291690606670L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 5242959 | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 27) * 2) - 83) == 0L && s.__nc8d19c0233e2ff22d8e08c18(28u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 28;
            if (choice != null)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(Error.INSTANCE_DUPLICATION, "SOMEIP-TRANSFORMATION-PROPS", s.__nc56c8504fd170a4b9af90909);
            }
            bool bChildEndTag;
            choice = SOMEIP_TRANSFORMATION_PROPS.FromXmlScan(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.__n25847212264bcb4a2fbc2383(30);
              if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422104110694483L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23644091322466377L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23362758078693458L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673925399216198L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 23081291690606670L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 5242959 | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 28) * 2) - 83) != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("SOMEIP-TRANSFORMATION-PROPS");
              }
              s.__nfbf985a0b409cfd823ca7453 += 29;
              if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else
              {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          s.__n422bc3492ff34cb974613531--;
        }
        // The third alternative follows the same pattern as the first two, again only when nothing
        // matched yet.
        if (choice == null)
        {
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "USER-DEFINED-TRANSFORMATION-PROPS";
          s.__n25847212264bcb4a2fbc2383(35);
          // 8-byte reads at offsets 1 through 29 and a 2-byte read at 33 cover units 0 through 33,
          // the 34 units skipped on a match. Its end-tag check covers 35 units.
          if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081244448456789L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19703544726945837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19140594774179913L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 18296225679015981L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 22236823813292110L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 23644177221615698L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 12666708964606025L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 22518337444642896L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) - 83) == 0L && s.__nc8d19c0233e2ff22d8e08c18(34u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 34;
            if (choice != null)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(Error.INSTANCE_DUPLICATION, "USER-DEFINED-TRANSFORMATION-PROPS", s.__nc56c8504fd170a4b9af90909);
            }
            bool bChildEndTag;
            choice = USER_DEFINED_TRANSFORMATION_PROPS.FromXmlScan(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.__n25847212264bcb4a2fbc2383(36);
              if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081244448456789L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19703544726945837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19140594774179913L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 18296225679015981L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 22236823813292110L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 23644177221615698L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 12666708964606025L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 22518337444642896L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) - 83) != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("USER-DEFINED-TRANSFORMATION-PROPS");
              }
              s.__nfbf985a0b409cfd823ca7453 += 35;
              if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) == 62)
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else
              {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          s.__n422bc3492ff34cb974613531--;
        }
        // When no alternative matched, the loop stops. The index stays at the unmatched content,
        // so the caller can handle it.
        if (choice == null)
        {
          break;
        }
        // Created lazily, as in the other container, so an element without recognized children
        // keeps a null list.
        result.m_Choice ??= new List<ARIdentifiable>();
        result.m_Choice.Add(choice);
      }
      // No name slot is left incremented at this point, because each alternative undid its own
      // increment. The only remaining steps are trimming capacity and the final scanner call.
      result.m_Choice?.TrimExcess();
      s.__n5e747b5623309ecb8547ce49();
    }
    else
    {
      s.__n5e747b5623309ecb8547ce49();
    }
    return result;
  }
}
