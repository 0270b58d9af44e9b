/*
 * Writes and parses two XML-bound classes, using a shared writer and a scanner that reads UTF-16
 * characters through pointers. PERSISTENCY_REDUNDANCY_M_OUT_OF_N writes its start tag with the
 * optional S and T attributes. It then writes each non-null child in the fixed order SCOPE, M, N,
 * followed by the end tag. Its FromXml reads S and T in any order, then probes for the children in
 * that same order, and a child whose tag is absent stays null. PHM_CHECKPOINTSHORT_NAME_FRAGMENTS
 * holds a list of SHORT_NAME_FRAGMENT items, written and read as a run of repeated child elements.
 * Each public FromXml opens a scanner over the string, hands it to an internal overload that works
 * on a shared scanner, and disposes it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_M_OUT_OF_N;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class PERSISTENCY_REDUNDANCY_M_OUT_OF_N : ARObjectBase
{
  #region Members

  /// <summary>
  /// Any of these child values may be null; ToXmlBasic then writes no element for it, and FromXml
  /// leaves it null when the element is not present.
  /// </summary>
  protected PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM m_SCOPE;
  protected POSITIVE_INTEGER m_M;
  protected POSITIVE_INTEGER m_N;
  #endregion // Members

  #region Properties

  public PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM SCOPE
  {
    get {
      return m_SCOPE;
    } //get
    set {
      m_SCOPE = value;
    } //set
  } //SCOPE
  public POSITIVE_INTEGER M {
    get {
      return m_M;
    } //get
    set {
      m_M = value;
    } //set
  } //M
  public POSITIVE_INTEGER N {
    get {
      return m_N;
    } //get
    set {
      m_N = value;
    } //set
  } //N

  #endregion // Properties

  /// <summary>
  /// Runs the guard check before any output, then writes the element and a trailing line break.
  /// </summary>
  public override void ToXml(
  XmlStreamWriter sbXml,
  string sTag,
  string sType)
  {

  LibraryGuard.Check();
  ToXmlBasic(sbXml, sTag, sType);
  sbXml.Write('\r', '\n');
  } //ToXml

  /// <summary>
  /// Writes the start tag, attributes, child elements and end tag, without the line break that
  /// ToXml adds.
  /// </summary>
  internal unsafe void ToXmlBasic(
  XmlStreamWriter sbXml,
  string sTag,
  string sType) {
  // Reserves room for the start tag and attributes before writing, budgeting 8 chars per attribute
  // char; for a tag of length 1, an S of length 2 and a null T, the total is 5+1+5+16+5+0+45 = 77.
  int lenRequestedCapacity = 5;
  lenRequestedCapacity += sTag.Length;
  lenRequestedCapacity += 5;
  lenRequestedCapacity += (null != m_S) ? (m_S.Length * 8) : 0;
  lenRequestedCapacity += 5 + ((null != m_T) ? (m_T.Length * 8) : 0);  // < T="m_T"

  // Insert Type attribute.
  lenRequestedCapacity += 33 + 12; // for sType length
  sbXml.ReserveCharCapacity((uint)lenRequestedCapacity);

  // Output element tag.
  sbXml.Write('<');
  sbXml.Write(sTag);

  // xsi:type is written only when the caller's expected type name differs from this class's own,
  // so an element of exactly this type carries no type attribute.
  if (sType != "PERSISTENCY-REDUNDANCY-M-OUT-OF-N")
  {
    sbXml.Write(" xsi:type=\"PERSISTENCY-REDUNDANCY-M-OUT-OF-N\"");
  } //if

  // S and T are written only when non-null, and their values are attribute-encoded.
  if (m_S != null) {
    sbXml.Write(" S=\"");
    sbXml.WriteAttributeEncodedString(m_S);
    sbXml.Write('"');
  }
  if (m_T != null) {
    sbXml.Write(" T=\"");
    sbXml.WriteAttributeEncodedString(m_T);
    sbXml.Write('"');
  }
  sbXml.Write('>', '\r', '\n');

  // Output element data.
  if (m_SCOPE != null)
  {
    // FromXml probes children in this same SCOPE, M, N order and never looks back, so any other
    // order here would make its own output parse with fields missing.
    m_SCOPE.ToXml(sbXml, "SCOPE", "PERSISTENCY-REDUNDANCY-HANDLING-SCOPE-ENUM");
  } //if~

  if (m_M != null)
  {
    m_M.ToXml(sbXml, "M", "POSITIVE-INTEGER");
  } //if~

  if (m_N != null)
  {
    m_N.ToXml(sbXml, "N", "POSITIVE-INTEGER");
  } //if~
  sbXml.WriteXmlEndTag(sTag);
  } //ToXmlBasic~

  public static PERSISTENCY_REDUNDANCY_M_OUT_OF_N FromXml(
  string sXml)
  {

  LibraryGuard.Check();
  // The scanner is given the expected root name and is disposed once parsing ends; the end-tag
  // flag is not needed at the top level.
  using (XmlScanner s = new XmlScanner(sXml, @"PERSISTENCY-REDUNDANCY-M-OUT-OF-N", false))
  {
    return FromXml(s, out _);
  }
  } //FromXml

  /// <summary>
  /// Expects the scanner to stand just past the element name, as the list parser below leaves it;
  /// bScanEndTag tells the caller whether content followed, and so whether a closing tag must be
  /// consumed.
  /// </summary>
  internal static unsafe PERSISTENCY_REDUNDANCY_M_OUT_OF_N FromXml(XmlScanner s, out bool bScanEndTag) {

    PERSISTENCY_REDUNDANCY_M_OUT_OF_N v = new PERSISTENCY_REDUNDANCY_M_OUT_OF_N();
    // Tracks which attributes were already seen, so that a repeated S or T throws
    // AttributeOccursTwice.
    bool bSFound = false;
    bool bTFound = false;
    // Each pass compares the next chars at iPos (times 2 for bytes) against fixed patterns for S
    // and T and reads the value on a match, stops on an end-of-start-tag pattern, and skips any
    // other attribute.
    while (true) {
      s.BackupState();
      // Two chars must be available because the uint read below spans two UTF-16 chars.
      s.EnsureUnderlyingDataCapacity(2);
      s.sCurrentAttributeName = "S";
      if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2) == 3997779u) {
        s.iPos += 2;
        if (bSFound) {
          throw new XmlScanException(Error.AttributeOccursTwice, "S", s.pszCurrentLocation);
        }
        v.m_S = s.ReadAttributeValue();
        bSFound = true;
        continue;
      }
      s.sCurrentAttributeName = "T";
      if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2) == 3997780u) {
        s.iPos += 2;
        if (bTFound) {
          throw new XmlScanException(Error.AttributeOccursTwice, "T", s.pszCurrentLocation);
        }
        v.m_T = s.ReadAttributeValue();
        bTFound = true;
        continue;
      }

      // A one-char or a two-char pattern ends the attribute list; which of the two was seen is
      // tested again below.
      if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62 || *(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 47 && *(ushort*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) == 62) {
        break;
      }
      s.SkipAttribute();
    } //while~
    s.sCurrentAttributeName = null;

    // The one-char form is stepped over, and content is then assumed to follow; for the other
    // form, SkipOptional_whitespace's result decides whether children are scanned.
    bScanEndTag = true;
    if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
      s.iPos += 1;
    } else {
      bScanEndTag = s.SkipOptional_whitespace();
    }
    if (bScanEndTag) {
      // Each child probe pushes its tag name onto the scanner's tag stack and pops it afterwards,
      // whether or not the child was found.
      s.BackupState();
      s.iStackPointer += 1;
      s.aTagStack[s.iStackPointer] = "SCOPE";
      s.EnsureUnderlyingDataCapacity(7);
      // Recognises the start tag by comparing chars at fixed offsets, then calling Match with the
      // name length; on success iPos moves past the name only, so the nested FromXml reads the
      // rest of the tag.
      if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 60 && *(ushort*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) == 83
       && *(long*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) - 22518337443659859L == 0
       && *(ushort*)((byte*)s.pszCurrent + (s.iPos + 5) * 2) == 69
       && s.Match(6)
      ) {
        s.iPos += 6;
        bool bScopeEndTag;
        v.m_SCOPE = PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM.FromXml(s, out bScopeEndTag);
        // When the child had content, its closing tag must follow at once or TagExpected is
        // thrown; the skip of 7 chars is one more than the opening match of 6, and a single
        // closing char must then follow.
        if (bScopeEndTag) {
          s.EnsureUnderlyingDataCapacity(8);
          if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2) != 3080252
           || *(long*)((byte*)s.pszCurrent + (s.iPos + 2) * 2) - 22518337443659859L != 0
           || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 6) * 2) - 69 != 0)
          {
            s.ThrowXmlScanException_TagExpected("SCOPE");
          } //if
          s.iPos += 7;
          if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
            s.iPos += 1;
          } else {
            s.ThrowXmlScanException_TagExpected_EndOfStartTag();
          }
        }
      }
      s.iStackPointer -= 1;

      // M uses the same probe and close pattern with a shorter name, so fewer chars are reserved
      // and compared.
      s.BackupState();
      s.iStackPointer += 1;
      s.aTagStack[s.iStackPointer] = "M";
      s.EnsureUnderlyingDataCapacity(3);
      if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 60 && *(ushort*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) == 77
       && s.Match(2)
      ) {
        s.iPos += 2;
        bool bMEndTag;
        v.m_M = POSITIVE_INTEGER.FromXml(s, out bMEndTag);
        if (bMEndTag) {
          s.EnsureUnderlyingDataCapacity(4);
          if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2)-3080252 != 0 || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 2) * 2) - 77 != 0)
          {
            s.ThrowXmlScanException_TagExpected("M");
          } //if
          s.iPos += 3;
          if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
            s.iPos += 1;
          } else {
            s.ThrowXmlScanException_TagExpected_EndOfStartTag();
          }
        }
      }
      s.iStackPointer -= 1;

      // N mirrors M and differs only in the compared name char.
      s.BackupState();
      s.iStackPointer += 1;
      s.aTagStack[s.iStackPointer] = "N";
      s.EnsureUnderlyingDataCapacity(3);
      if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 60 && *(ushort*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) == 78
       && s.Match(2)
      ) {
        s.iPos += 2;
        bool bNEndTag;
        v.m_N = POSITIVE_INTEGER.FromXml(s, out bNEndTag);
        if (bNEndTag) {
          s.EnsureUnderlyingDataCapacity(4);
          if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2)-3080252 != 0 || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 2) * 2) - 78 != 0)
          {
            s.ThrowXmlScanException_TagExpected("N");
          } //if
          s.iPos += 3;
          if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
            s.iPos += 1;
          } else {
            s.ThrowXmlScanException_TagExpected_EndOfStartTag();
          }
        }
      }
      s.iStackPointer -= 1;

      s.BackupState();
    } else {
      s.BackupState();
    }
    return v;
  }

} //PERSISTENCY_REDUNDANCY_M_OUT_OF_N

/// <summary>
/// Wrapper for a list of SHORT-NAME-FRAGMENT elements; it has no attributes, and its ToXml takes no
/// type name, so no xsi:type is ever written for it.
/// </summary>
public class PHM_CHECKPOINTSHORT_NAME_FRAGMENTS
{
  #region Members
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  #endregion // Members

  #region Properties

  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
    get {
      return m_SHORT_NAME_FRAGMENT;
    } //get
    set {
      m_SHORT_NAME_FRAGMENT = value;
    } //set
  } //SHORT_NAME_FRAGMENT

  #endregion // Properties

  public void ToXml(
  XmlStreamWriter sbXml,
  string sTag)
  {

  LibraryGuard.Check();
  ToXmlBasic(sbXml, sTag);
  sbXml.Write('\r', '\n');
  } //ToXml

  internal unsafe void ToXmlBasic(
  XmlStreamWriter sbXml,
  string sTag) {
  // Reserves room only for the start tag, 5 plus the tag length; a 20-char tag reserves 25.
  int lenRequestedCapacity = 5;
  lenRequestedCapacity += sTag.Length;
  sbXml.ReserveCharCapacity((uint)lenRequestedCapacity);

  // Output element tag.
  sbXml.Write('<');
  sbXml.Write(sTag);

  sbXml.Write('>', '\r', '\n');

  // Output element data.
  if (m_SHORT_NAME_FRAGMENT != null)
  {
    // Null items are skipped, and an empty list writes the same empty element as a null list.
    foreach (SHORT_NAME_FRAGMENT oItem in m_SHORT_NAME_FRAGMENT)
    {
      if (oItem != null)
      {
        oItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      } //if~
    } //foreach~
  } //if~
  sbXml.WriteXmlEndTag(sTag);
  } //ToXmlBasic~

  public static PHM_CHECKPOINTSHORT_NAME_FRAGMENTS FromXml(
  string sXml)
  {

  LibraryGuard.Check();
  using (XmlScanner s = new XmlScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
  {
    return FromXml(s, out _);
  }
  } //FromXml

  internal static unsafe PHM_CHECKPOINTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag) {

    PHM_CHECKPOINTSHORT_NAME_FRAGMENTS v = new PHM_CHECKPOINTSHORT_NAME_FRAGMENTS();
    // With no attribute loop here, a single end char is stepped over directly; otherwise
    // SkipOptional decides whether items are scanned.
    bScanEndTag = true;
    if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
      s.iPos += 1;
    } else {
      bScanEndTag = s.SkipOptional();
    }
    if (bScanEndTag) {
      // One tag stack entry covers the whole run of items and is popped after the loop.
      s.iStackPointer += 1;
      s.aTagStack[s.iStackPointer] = "SHORT-NAME-FRAGMENT";
      // Each pass reads one item, and the loop ends at the first position that does not match the
      // item start tag, so any other element or a closing tag ends the list.
      while (true) {
        s.BackupState();
        s.EnsureUnderlyingDataCapacity(21);
        if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) != 60 || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) != 83
         || *(long*)((byte*)s.pszCurrent + (s.iPos + 1) * 2) - 23081287397408851L != 0
         || *(long*)((byte*)s.pszCurrent + (s.iPos + 5) * 2) - 18296208496590932L != 0
         || *(long*)((byte*)s.pszCurrent + (s.iPos + 9) * 2) - 19703441647796301L != 0
         || *(long*)((byte*)s.pszCurrent + (s.iPos + 13) * 2) - 21673878153658450L != 0
         || *(uint*)((byte*)s.pszCurrent + (s.iPos + 17) * 2) - 5111877 != 0 || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 19) * 2) - 84 != 0
         || !s.Match(20)
        ) {
          break;
        }
        s.iPos += 20;
        // The list is created on the first item, so a run with no items leaves the field null
        // rather than empty.
        if (v.m_SHORT_NAME_FRAGMENT == null)
        {
          v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        } //if
        bool bItemEndTag;
        v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bItemEndTag));
        if (bItemEndTag) {
          // The closing tag takes 21 chars, one more than the 20 matched for the opening name.
          s.EnsureUnderlyingDataCapacity(22);
          if (*(uint*)((byte*)s.pszCurrent + s.iPos * 2)-3080252 != 0 || *(long*)((byte*)s.pszCurrent + (s.iPos + 2) * 2) - 23081287397408851L != 0
           || *(long*)((byte*)s.pszCurrent + (s.iPos + 6) * 2) - 18296208496590932L != 0
           || *(long*)((byte*)s.pszCurrent + (s.iPos + 10) * 2) - 19703441647796301L != 0
           || *(long*)((byte*)s.pszCurrent + (s.iPos + 14) * 2) - 21673878153658450L != 0
           || *(uint*)((byte*)s.pszCurrent + (s.iPos + 18) * 2) - 5111877 != 0 || *(ushort*)((byte*)s.pszCurrent + (s.iPos + 20) * 2) - 84 != 0
          )
          {
            s.ThrowXmlScanException_TagExpected("SHORT-NAME-FRAGMENT");
          } //if
          s.iPos += 21;
          if (*(ushort*)((byte*)s.pszCurrent + s.iPos * 2) == 62) {
            s.iPos += 1;
          } else {
            s.ThrowXmlScanException_TagExpected_EndOfStartTag();
          }
        }
      } //while~
      // Shrinks the list's capacity to its final count once no more items can be added.
      if (v.m_SHORT_NAME_FRAGMENT != null)
      {
        v.m_SHORT_NAME_FRAGMENT.TrimExcess();
      } //if
      s.iStackPointer -= 1;

      s.BackupState();
    } else {
      s.BackupState();
    }
    return v;
  }

} //PHM_CHECKPOINTSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
