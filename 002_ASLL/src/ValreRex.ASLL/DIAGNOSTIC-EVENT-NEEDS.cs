/*
 * Converts one DIAGNOSTIC-EVENT-NEEDS XML element to and from an object that holds one nullable
 * reference per child element, next to the S, T, UUID and identity fields it inherits. Writing
 * goes from ToXml into __n2db1beb22c24b1d2b270bcc3, which emits the start tag, its attributes and
 * then every non-null child in a fixed order. Reading goes from FromXml into eby. eby moves a
 * scanner through the text by a character index: first through the attribute list, then through
 * the child elements in that same fixed order, handing each child's content to that child type's
 * static parser. Both directions use the same 23-name order, and eby tests for each name only
 * once, at its slot in that order. The scanner state shared by all of eby's steps is its index, a
 * depth counter and a name array.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#nullable disable
/// <summary>
/// Inherits the S, T and UUID attributes and the SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
/// INTRODUCTION and ANNOTATIONS fields from ARIdentifiable, since the methods below use them
/// without declaring them; the fields declared here add the remaining sixteen children.
/// </summary>
public class DIAGNOSTIC_EVENT_NEEDS : ARIdentifiable
{
  /// <summary>
  /// Every child field starts null, and null means the child is absent: ToXml skips it, and eby
  /// leaves it null when the element is not found at its slot. SHORT-NAME-FRAGMENTS is second in
  /// both orders, right after the inherited SHORT-NAME.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  /// <summary>
  /// Ninth child, after the inherited ANNOTATIONS and before DIAG-REQUIREMENT; it is read by
  /// DIAGNOSTIC_EVENT_NEEDSAUDIENCES.ebo and written with its tag only, without a type name.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSAUDIENCES m_AUDIENCES;

  /// <summary>
  /// Tenth child, read by DIAG_REQUIREMENT_ID_STRING.nxo and written with the type name
  /// DIAG-REQUIREMENT-ID-STRING.
  /// </summary>
  protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;

  /// <summary>
  /// One of four POSITIVE_INTEGER children, all read by POSITIVE_INTEGER.odk and differing only in
  /// element name and slot; this one is eleventh, as SECURITY-ACCESS-LEVEL.
  /// </summary>
  protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

  /// <summary>
  /// One of three BOOLEAN children read by BOOLEAN.nvw; it is twelfth, as CONSIDER-PTO-STATUS.
  /// </summary>
  protected BOOLEAN m_CONSIDER_PTO_STATUS;

  /// <summary>
  /// Thirteenth child, read by DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS.ebr; like
  /// SHORT-NAME-FRAGMENTS, AUDIENCES, DIAG-EVENT-DEBOUNCE-ALGORITHM and
  /// INHIBITING-SECONDARY-FID-REFS, its ToXml call passes only the tag.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS m_DEFERRING_FID_REFS;

  /// <summary>
  /// Fourteenth child, read by DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM.ebt.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM m_DIAG_EVENT_DEBOUNCE_ALGORITHM;

  /// <summary>
  /// Fifteenth child, read by DTC_KIND_ENUM.nzl and written with the type name DTC-KIND-ENUM.
  /// </summary>
  protected DTC_KIND_ENUM m_DTC_KIND;

  /// <summary>
  /// Sixteenth child, DTC-NUMBER, a POSITIVE_INTEGER read by POSITIVE_INTEGER.odk.
  /// </summary>
  protected POSITIVE_INTEGER m_DTC_NUMBER;

  /// <summary>
  /// Seventeenth child. It is the one wrapper child from this class's own family of
  /// DIAGNOSTIC_EVENT_NEEDS types whose ToXml call also passes a type name,
  /// DIAGNOSTIC-EVENT-NEEDSINHIBITING-FID-REF.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF m_INHIBITING_FID_REF;

  /// <summary>
  /// Eighteenth child, read by DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS.ebx; its opening
  /// test shares its first two 64-bit chunks with INHIBITING-FID-REF, and eby tests the two at
  /// separate slots.
  /// </summary>
  protected DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS m_INHIBITING_SECONDARY_FID_REFS;

  /// <summary>
  /// Nineteenth child, OBD-DTC-NUMBER, another POSITIVE_INTEGER.
  /// </summary>
  protected POSITIVE_INTEGER m_OBD_DTC_NUMBER;

  /// <summary>
  /// Twentieth child, a BOOLEAN read by BOOLEAN.nvw; at 35 characters its name is the longest that
  /// eby matches.
  /// </summary>
  protected BOOLEAN m_PRESTORED_FREEZEFRAME_STORED_IN_NVM;

  /// <summary>
  /// Twenty-first child, read by REPORT_BEHAVIOR_ENUM.odw and written with the type name
  /// REPORT-BEHAVIOR-ENUM.
  /// </summary>
  protected REPORT_BEHAVIOR_ENUM m_REPORT_BEHAVIOR;

  /// <summary>
  /// Twenty-second child, UDS-DTC-NUMBER, written and read just like OBD-DTC-NUMBER apart from its
  /// name.
  /// </summary>
  protected POSITIVE_INTEGER m_UDS_DTC_NUMBER;

  /// <summary>
  /// Last child in both directions; after USES-MONITOR-DATA, eby makes no further element tests.
  /// </summary>
  protected BOOLEAN m_USES_MONITOR_DATA;

  /// <summary>
  /// Each property below only gets or sets its backing field: the setter assigns the given
  /// reference directly with no check, and null is accepted, meaning the child is omitted when
  /// written.
  /// </summary>
  public DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get
    {
      return m_SHORT_NAME_FRAGMENTS;
    }
    set
    {
      m_SHORT_NAME_FRAGMENTS = value;
    }
  }

  public DIAGNOSTIC_EVENT_NEEDSAUDIENCES AUDIENCES
  {
    get
    {
      return m_AUDIENCES;
    }
    set
    {
      m_AUDIENCES = value;
    }
  }

  public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
  {
    get
    {
      return m_DIAG_REQUIREMENT;
    }
    set
    {
      m_DIAG_REQUIREMENT = value;
    }
  }

  public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
  {
    get
    {
      return m_SECURITY_ACCESS_LEVEL;
    }
    set
    {
      m_SECURITY_ACCESS_LEVEL = value;
    }
  }

  public BOOLEAN CONSIDER_PTO_STATUS
  {
    get
    {
      return m_CONSIDER_PTO_STATUS;
    }
    set
    {
      m_CONSIDER_PTO_STATUS = value;
    }
  }

  public DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS DEFERRING_FID_REFS
  {
    get
    {
      return m_DEFERRING_FID_REFS;
    }
    set
    {
      m_DEFERRING_FID_REFS = value;
    }
  }

  public DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM DIAG_EVENT_DEBOUNCE_ALGORITHM
  {
    get
    {
      return m_DIAG_EVENT_DEBOUNCE_ALGORITHM;
    }
    set
    {
      m_DIAG_EVENT_DEBOUNCE_ALGORITHM = value;
    }
  }

  public DTC_KIND_ENUM DTC_KIND
  {
    get
    {
      return m_DTC_KIND;
    }
    set
    {
      m_DTC_KIND = value;
    }
  }

  public POSITIVE_INTEGER DTC_NUMBER
  {
    get
    {
      return m_DTC_NUMBER;
    }
    set
    {
      m_DTC_NUMBER = value;
    }
  }

  public DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF INHIBITING_FID_REF
  {
    get
    {
      return m_INHIBITING_FID_REF;
    }
    set
    {
      m_INHIBITING_FID_REF = value;
    }
  }

  public DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS INHIBITING_SECONDARY_FID_REFS
  {
    get
    {
      return m_INHIBITING_SECONDARY_FID_REFS;
    }
    set
    {
      m_INHIBITING_SECONDARY_FID_REFS = value;
    }
  }

  public POSITIVE_INTEGER OBD_DTC_NUMBER
  {
    get
    {
      return m_OBD_DTC_NUMBER;
    }
    set
    {
      m_OBD_DTC_NUMBER = value;
    }
  }

  public BOOLEAN PRESTORED_FREEZEFRAME_STORED_IN_NVM
  {
    get
    {
      return m_PRESTORED_FREEZEFRAME_STORED_IN_NVM;
    }
    set
    {
      m_PRESTORED_FREEZEFRAME_STORED_IN_NVM = value;
    }
  }

  public REPORT_BEHAVIOR_ENUM REPORT_BEHAVIOR
  {
    get
    {
      return m_REPORT_BEHAVIOR;
    }
    set
    {
      m_REPORT_BEHAVIOR = value;
    }
  }

  public POSITIVE_INTEGER UDS_DTC_NUMBER
  {
    get
    {
      return m_UDS_DTC_NUMBER;
    }
    set
    {
      m_UDS_DTC_NUMBER = value;
    }
  }

  public BOOLEAN USES_MONITOR_DATA
  {
    get
    {
      return m_USES_MONITOR_DATA;
    }
    set
    {
      m_USES_MONITOR_DATA = value;
    }
  }

  /// <summary>
  /// Writes this object as one element named sTag by delegating everything to
  /// __n2db1beb22c24b1d2b270bcc3, then appends a CR LF pair after all that method wrote. Since it
  /// overrides the ARIdentifiable member, a caller holding the base type still gets this class's
  /// child list.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    // All element output comes from this call; the only thing this method adds afterwards is the
    // line break.
    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }

  /// <summary>
  /// Does the actual writing: the start tag and attributes, the 23 possible children in schema
  /// order, and finally a call that passes sTag to __n6d83278b37037cb5896dce68. sTag must be
  /// non-null, because sTag.Length is read first; sType only decides whether an xsi:type attribute
  /// is added.
  /// </summary>
  internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
  {
      // Built from fixed terms plus eight times the length of each non-null attribute. For sTag
      // DIAGNOSTIC-EVENT-NEEDS (22 characters) and no S, T or UUID: 5+22+5+5+8+22+12 = 79. An S of
      // length 3 adds 3*2*4 = 24, giving 103. An absent attribute keeps only its fixed term.
      int nLength = 5 + sTag.Length +
       5 + (m_S == null ? 0 : m_S.Length * 2) * 4 +
       5 + (m_T == null ? 0 : m_T.Length * 2) * 4 +
       8 + (m_UUID == null ? 0 : m_UUID.Length * 2) * 4 + 22 + 12;
      // The number is passed to __n25847212264bcb4a2fbc2383 as a uint before any character is
      // written; eby calls a scanner method of the same name with fixed counts before its own
      // comparisons.
      sbXml.__n25847212264bcb4a2fbc2383((uint) nLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The caller passes the type name that the slot expects. Only when that name differs from
      // this class's own name is xsi:type written, so the concrete element type is recorded
      // whenever it and the slot type disagree.
      if (sType != "DIAGNOSTIC-EVENT-NEEDS")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-EVENT-NEEDS\"");
      }

      // Each attribute appears only when its string is non-null. The name and quotes are written
      // verbatim, and the value goes through __n3a49d911419a67196df561c9. S, T and UUID come out
      // in that fixed order.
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

      if (m_UUID != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // The start tag is closed and a CR LF is written before the first child, even when no child
      // follows.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      // Unlike every other child, SHORT-NAME is required by eby, which throws XmlScanException
      // when it is not the first element of a child list; here a null value is simply left out.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // The calls below follow the same order eby tests in. The type name given to each child
      // matches the parser eby uses for it; for example, MULTILANGUAGE-LONG-NAME pairs with
      // MULTILANGUAGE_LONG_NAME.aeo.
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      // From here on, the children are the ones declared in this class; the ones above come from
      // inherited fields.
      if (m_AUDIENCES != null)
        m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
      if (m_DIAG_REQUIREMENT != null)
        m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
      if (m_SECURITY_ACCESS_LEVEL != null)
        m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
      if (m_CONSIDER_PTO_STATUS != null)
        m_CONSIDER_PTO_STATUS.ToXml(sbXml, "CONSIDER-PTO-STATUS", "BOOLEAN");
      if (m_DEFERRING_FID_REFS != null)
        m_DEFERRING_FID_REFS.ToXml(sbXml, "DEFERRING-FID-REFS");
      if (m_DIAG_EVENT_DEBOUNCE_ALGORITHM != null)
        m_DIAG_EVENT_DEBOUNCE_ALGORITHM.ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-ALGORITHM");
      if (m_DTC_KIND != null)
        m_DTC_KIND.ToXml(sbXml, "DTC-KIND", "DTC-KIND-ENUM");
      if (m_DTC_NUMBER != null)
        m_DTC_NUMBER.ToXml(sbXml, "DTC-NUMBER", "POSITIVE-INTEGER");
      if (m_INHIBITING_FID_REF != null)
        m_INHIBITING_FID_REF.ToXml(sbXml, "INHIBITING-FID-REF", "DIAGNOSTIC-EVENT-NEEDSINHIBITING-FID-REF");
      if (m_INHIBITING_SECONDARY_FID_REFS != null)
        m_INHIBITING_SECONDARY_FID_REFS.ToXml(sbXml, "INHIBITING-SECONDARY-FID-REFS");
      if (m_OBD_DTC_NUMBER != null)
        m_OBD_DTC_NUMBER.ToXml(sbXml, "OBD-DTC-NUMBER", "POSITIVE-INTEGER");
      if (m_PRESTORED_FREEZEFRAME_STORED_IN_NVM != null)
        m_PRESTORED_FREEZEFRAME_STORED_IN_NVM.ToXml(sbXml, "PRESTORED-FREEZEFRAME-STORED-IN-NVM", "BOOLEAN");
      if (m_REPORT_BEHAVIOR != null)
        m_REPORT_BEHAVIOR.ToXml(sbXml, "REPORT-BEHAVIOR", "REPORT-BEHAVIOR-ENUM");
      if (m_UDS_DTC_NUMBER != null)
        m_UDS_DTC_NUMBER.ToXml(sbXml, "UDS-DTC-NUMBER", "POSITIVE-INTEGER");
      if (m_USES_MONITOR_DATA != null)
        m_USES_MONITOR_DATA.ToXml(sbXml, "USES-MONITOR-DATA", "BOOLEAN");
      // After the last child, the same sTag that opened the element is passed to
      // __n6d83278b37037cb5896dce68.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
  }

  /// <summary>
  /// Parses a whole XML string whose root element name is given to the scanner as
  /// DIAGNOSTIC-EVENT-NEEDS, and returns the filled object.
  /// </summary>
  public static DIAGNOSTIC_EVENT_NEEDS FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    // The scanner gets the text, the root name and false, and the using block disposes it whether
    // eby returns or throws.
    using (global::Native.XmlStreamScanner l = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-NEEDS", false))
    {
        // At this level the child-list flag from eby is not needed, so it is discarded and only
        // the object is returned.
        return eby(l, out var bEndTag);
    }
  }

  /// <summary>
  /// Reads one element from s, starting in the attribute list, and returns a new object filled from
  /// it. bScanEndTag reports whether a child list was read. All matching reads 16-bit units from
  /// the buffer pointer __nc02178d24f5ed778c06f45b1 at unit index __nfbf985a0b409cfd823ca7453, so a
  /// unit's byte offset is its index times 2. A match advances that index by a fixed count.
  /// </summary>
  internal static unsafe DIAGNOSTIC_EVENT_NEEDS eby(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
    // The object is created first, so attributes and children can be stored as they are found;
    // anything not found stays null.
    DIAGNOSTIC_EVENT_NEEDS diag = new DIAGNOSTIC_EVENT_NEEDS();
    // These flags catch a repeated attribute: a second S, T or UUID throws XmlScanException with
    // Error.Expecting and that attribute's name, instead of overwriting the first value.
    bool bSFound = false;
    bool bTFound = false;
    bool bUUIDFound = false;
    // Each pass handles one attribute or ends the list, and the loop leaves only through the break
    // below or an exception. For a start tag with S and UUID: the first pass matches S and
    // continues, the second fails the S and T tests and matches UUID, and the third finds the end
    // of the list and breaks.
    while (true)
    {
      // The scanner gets __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383(5)
      // before every attribute test. The 5 equals the widest pattern tested here, the five units
      // checked for UUID.
      s.__n5e747b5623309ecb8547ce49();
      s.__n25847212264bcb4a2fbc2383(5);
      // The name of the attribute under test is stored on the scanner before its comparison and
      // overwritten for T and UUID, so after a pass where nothing matched it holds UUID.
      s.__n24ab43d3dfc57203cd8291af = "S";
      // S is tested as one 32-bit read covering two units at once, compared with a single
      // constant; on a match the index moves past those two units, and __n895a7a184db74916e849a5ff
      // reads the value.
      if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
      {
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if (bSFound)
        {
          throw new XmlScanException(Error.Expecting, "S", s.__nc56c8504fd170a4b9af90909);
        }
        diag.m_S = s.__n895a7a184db74916e849a5ff();
        bSFound = true;
        // continue skips the T and UUID tests, so one pass consumes at most one attribute.
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "T";
      // T uses the same two-unit test with its own constant, and the same duplicate rule as S.
      if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
      {
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if (bTFound)
        {
          throw new XmlScanException(Error.Expecting, "T", s.__nc56c8504fd170a4b9af90909);
        }
        diag.m_T = s.__n895a7a184db74916e849a5ff();
        bTFound = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "UUID";
      // UUID needs five units. The first unit is tested alone for a quick rejection. Then a 64-bit
      // read covers units 0 to 3 and a 16-bit read covers unit 4, and each is compared by
      // subtraction. The two differences are ORed, so the expression is zero only when all five
      // units match.
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 85 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861L | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
      {
        // The index moves by 5. This branch has no continue, but it reaches the end of the loop
        // body anyway, so the next pass starts the same way as after S or T.
        s.__nfbf985a0b409cfd823ca7453 += 5;
        if (bUUIDFound)
        {
          throw new XmlScanException(Error.Expecting, "UUID", s.__nc56c8504fd170a4b9af90909);
        }
        diag.m_UUID = s.__n895a7a184db74916e849a5ff();
        bUUIDFound = true;
      }
      else
      {
        // When no known attribute matched, the list ends either on the code 62 alone or on 47
        // followed by 62. Any other input goes to __n81a45d805e05f83160c284ff, and the loop
        // repeats the attribute tests.
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)
        {
          break;
        }
        s.__n81a45d805e05f83160c284ff();
      }
    }
    // Once the attribute list ends, the attribute name kept on the scanner is cleared.
    s.__n24ab43d3dfc57203cd8291af = null;
    // The flag defaults to true, for the case where the start tag ends on the single code 62.
    bScanEndTag = true;
    // That ending is consumed here by moving the index one unit. The other ending, 47 then 62,
    // leaves the answer to __nfe493f531edc16447b242354.
    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
    {
      s.__nfbf985a0b409cfd823ca7453++;
    }
    else
    {
      // Whatever that method returns becomes the out value and decides whether the child list
      // below is read at all.
      bScanEndTag = s.__nfe493f531edc16447b242354();
    }
    // Children are read only on this branch; otherwise the object keeps just its attributes.
    if (bScanEndTag)
    {
      // __n5e747b5623309ecb8547ce49 is called before every child test and once more after the last
      // one, on both this branch and the no-child branch.
      s.__n5e747b5623309ecb8547ce49();
      // For each child, the counter __n422bc3492ff34cb974613531 goes up by one, and the child's
      // name is stored at that index of __n47583fe7b7ca5a7c666238e6; after the child it goes back
      // down. For example, a counter of 3 on entry makes every child slot run at 4, and it is back
      // at 3 after the last child.
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
      // SHORT-NAME has 10 characters. The opening test passes 12 here, passes 11 to
      // __nc8d19c0233e2ff22d8e08c18 and moves the index 11; the closing test passes 13 and moves
      // 12. Every child below keeps these ratios: at the opening, name length plus 2, plus 1 and
      // plus 1; at the closing, plus 3 and plus 2.
      s.__n25847212264bcb4a2fbc2383(12);
      // The opening test checks the first unit against 60 and the third unit on its own for a
      // quick rejection, then compares the name in 64-bit chunks that start one unit in. Each
      // chunk minus its constant is zero only on a match, so the ORed result is zero only when
      // every chunk matches, and __nc8d19c0233e2ff22d8e08c18 must also return true.
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 72 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522061)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11;
        // IDENTIFIER.aed reads the content, and its out flag says whether a closing tag still has
        // to be matched here; when the flag is false, nothing more is consumed for this child.
        diag.m_SHORT_NAME = IDENTIFIER.aed(s, out var bShortNameEnd);
        if (bShortNameEnd)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          // The closing test starts with a 32-bit read of two units against 3080252, a constant
          // shared by every closing test in this method, then reuses the opening constants shifted
          // one unit further. Any mismatch passes the expected name to
          // __ne0e72642323c3b9944a1ee93.
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L != 0 || *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L != 0 || *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522061 != 0)
          {
            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
          }
          // The index then skips the two-unit prefix and the 10-unit name, 12 in all. This step is
          // reached on the mismatch path too, whenever __ne0e72642323c3b9944a1ee93 returns.
          s.__nfbf985a0b409cfd823ca7453 += 12;
          // If the next unit is 62, it is consumed directly; anything else is handed to
          // __nf4a8642634f5dd9ed1159f35.
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
          {
            s.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            s.__nf4a8642634f5dd9ed1159f35();
          }
        }
      }
      else
      {
        // SHORT-NAME is the one mandatory child: a different first element, or none, throws
        // XmlScanException with Error.Unexpected and the expected name.
        throw new XmlScanException(Error.Unexpected, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
      }
      // Every later child repeats the same shape: lower the counter, call
      // __n5e747b5623309ecb8547ce49, raise the counter and name the new slot, then test the
      // opening tag. A missing optional child has no else branch, so its field stays null and the
      // next name is tried.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // SHORT-NAME-FRAGMENTS has 20 characters. The opening test passes 22, passes 21 to the check
      // method and advances 21; the closing test passes 23 and advances 22.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
      s.__n25847212264bcb4a2fbc2383(22);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 72 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362783849349189L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 21;
        // DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS.ebm reads the content, and the closing test
        // below runs only when its out flag is true.
        diag.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS.ebm(s, out var bFragmentsEnd);
        if (bFragmentsEnd)
        {
          s.__n25847212264bcb4a2fbc2383(23);
          // After the two-unit prefix, five 64-bit chunks cover the 20 name units, 22 units in
          // all, one below the 23 passed just above.
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362783849349189L)) != 0L)
          {
            // A wrong closing tag is reported under the expected name SHORT-NAME-FRAGMENTS.
            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
          }
          s.__nfbf985a0b409cfd823ca7453 += 22;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // LONG-NAME has 9 characters, covered by two 64-bit chunks and one 16-bit unit. The opening
      // test passes 11 and 10 and advances 10; the closing test passes 12 and advances 11.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
      s.__n25847212264bcb4a2fbc2383(11);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 79 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985058359083084L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21673852384706605L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 10;
        // MULTILANGUAGE_LONG_NAME.aeo reads the content, matching the MULTILANGUAGE-LONG-NAME type
        // name that ToXml passes for this child.
        diag.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var bLongNameEnd);
        if (bLongNameEnd)
        {
          s.__n25847212264bcb4a2fbc2383(12);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985058359083084L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21673852384706605L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 69)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
          }
          s.__nfbf985a0b409cfd823ca7453 += 11;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DESC has 4 characters, which fit in one 64-bit chunk. The opening test passes 6 and 5 and
      // advances 5; the closing test passes 7 and advances 6.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
      s.__n25847212264bcb4a2fbc2383(6);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 69 && *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 5;
        // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa reads the content.
        diag.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var bDescEnd);
        if (bDescEnd)
        {
          s.__n25847212264bcb4a2fbc2383(7);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859179926421572L != 0)
          {
            s.__ne0e72642323c3b9944a1ee93("DESC");
          }
          s.__nfbf985a0b409cfd823ca7453 += 6;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // CATEGORY has 8 characters, exactly two 64-bit chunks. The opening test passes 10 and 9 and
      // advances 9; the closing test passes 11 and advances 10.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
      s.__n25847212264bcb4a2fbc2383(10);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548035L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119744071L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 9;
        // CATEGORY_STRING.afb reads the content.
        diag.m_CATEGORY = CATEGORY_STRING.afb(s, out var bCategoryEnd);
        if (bCategoryEnd)
        {
          s.__n25847212264bcb4a2fbc2383(11);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548035L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119744071L)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
          }
          s.__nfbf985a0b409cfd823ca7453 += 10;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // ADMIN-DATA has 10 characters: two chunks plus a 32-bit pair. The opening test passes 12
      // and 11 and advances 11; the closing test passes 13 and advances 12.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
      s.__n25847212264bcb4a2fbc2383(12);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 68 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548004016816193L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296165546917966L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4259924)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11;
        // ValreRex.ASLL.ADMIN_DATA.agd reads the content; the type is named with its namespace.
        diag.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var bAdminDataEnd);
        if (bAdminDataEnd)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548004016816193L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296165546917966L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4259924)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
          }
          s.__nfbf985a0b409cfd823ca7453 += 12;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // INTRODUCTION has 12 characters, in three chunks. The opening test passes 14 and 13 and
      // advances 13; the closing test passes 15 and advances 14.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
      s.__n25847212264bcb4a2fbc2383(14);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 13;
        // DOCUMENTATION_BLOCK.afx reads the content, matching the DOCUMENTATION-BLOCK type name
        // ToXml writes for this child.
        diag.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var bIntroductionEnd);
        if (bIntroductionEnd)
        {
          s.__n25847212264bcb4a2fbc2383(15);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
          }
          s.__nfbf985a0b409cfd823ca7453 += 14;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // ANNOTATIONS has 11 characters: two chunks, a 32-bit pair and one unit. The opening test
      // passes 13 and 12 and advances 12; the closing test passes 14 and advances 13.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
      s.__n25847212264bcb4a2fbc2383(13);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5111887) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 12;
        // ValreRex.ASLL.ANNOTATIONS.ohw reads the content. This is the last inherited child; the
        // fields declared in this class follow.
        diag.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var bAnnotationsEnd);
        if (bAnnotationsEnd)
        {
          s.__n25847212264bcb4a2fbc2383(14);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5111887) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 83)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
          }
          s.__nfbf985a0b409cfd823ca7453 += 13;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // AUDIENCES has 9 characters. The opening test passes 11 and 10 and advances 10; the closing
      // test passes 12 and advances 11.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AUDIENCES";
      s.__n25847212264bcb4a2fbc2383(11);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 85 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20547965363224641L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422061160955973L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 10;
        // DIAGNOSTIC_EVENT_NEEDSAUDIENCES.ebo reads the content.
        diag.m_AUDIENCES = DIAGNOSTIC_EVENT_NEEDSAUDIENCES.ebo(s, out var bAudiencesEnd);
        if (bAudiencesEnd)
        {
          s.__n25847212264bcb4a2fbc2383(12);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20547965363224641L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422061160955973L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 83)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("AUDIENCES");
          }
          s.__nfbf985a0b409cfd823ca7453 += 11;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DIAG-REQUIREMENT has 16 characters, in four chunks. The opening test passes 18 and 17 and
      // advances 17; the closing test passes 19 and advances 18.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DIAG-REQUIREMENT";
      s.__n25847212264bcb4a2fbc2383(18);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 73 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985002524115012L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22799769471680557L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19422125585137749L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23644233055666253L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 17;
        // DIAG_REQUIREMENT_ID_STRING.nxo reads the content.
        diag.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.nxo(s, out var bRequirementEnd);
        if (bRequirementEnd)
        {
          s.__n25847212264bcb4a2fbc2383(19);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985002524115012L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22799769471680557L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19422125585137749L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23644233055666253L)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("DIAG-REQUIREMENT");
          }
          s.__nfbf985a0b409cfd823ca7453 += 18;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // SECURITY-ACCESS-LEVEL has 21 characters: five chunks plus one unit. The opening test
      // passes 23 and 22 and advances 22; the closing test passes 24 and advances 23.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECURITY-ACCESS-LEVEL";
      s.__n25847212264bcb4a2fbc2383(23);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23925660787736659L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051633709285458L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18859111206682669L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 12666730439704645L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19422142764744780L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 76)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 22;
        // POSITIVE_INTEGER.odk is shared with DTC-NUMBER, OBD-DTC-NUMBER and UDS-DTC-NUMBER; only
        // the surrounding tag differs.
        diag.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.odk(s, out var bAccessLevelEnd);
        if (bAccessLevelEnd)
        {
          s.__n25847212264bcb4a2fbc2383(24);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23925660787736659L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051633709285458L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18859111206682669L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 12666730439704645L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19422142764744780L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 76)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("SECURITY-ACCESS-LEVEL");
          }
          s.__nfbf985a0b409cfd823ca7453 += 23;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // CONSIDER-PTO-STATUS has 19 characters: four chunks, a 32-bit pair and one unit. The
      // opening test passes 21 and 20 and advances 20; the closing test passes 22 and advances 21.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONSIDER-PTO-STATUS";
      s.__n25847212264bcb4a2fbc2383(21);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 79 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23362758079610947L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23081244447473737L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236883942637613L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 18296234268885037L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5570644) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 20;
        // BOOLEAN.nvw also reads PRESTORED-FREEZEFRAME-STORED-IN-NVM and USES-MONITOR-DATA.
        diag.m_CONSIDER_PTO_STATUS = BOOLEAN.nvw(s, out var bPtoStatusEnd);
        if (bPtoStatusEnd)
        {
          s.__n25847212264bcb4a2fbc2383(22);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23362758079610947L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23081244447473737L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236883942637613L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 18296234268885037L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5570644) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 83)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("CONSIDER-PTO-STATUS");
          }
          s.__nfbf985a0b409cfd823ca7453 += 21;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DEFERRING-FID-REFS has 18 characters: four chunks and a 32-bit pair. The opening test
      // passes 20 and 19 and advances 19; the closing test passes 21 and advances 20.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DEFERRING-FID-REFS";
      s.__n25847212264bcb4a2fbc2383(20);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422074045268036L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955361721417810L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 20547973950537799L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19422125583302724L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5439558)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 19;
        // DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS.ebr reads the content.
        diag.m_DEFERRING_FID_REFS = DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS.ebr(s, out var bDeferringEnd);
        if (bDeferringEnd)
        {
          s.__n25847212264bcb4a2fbc2383(21);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422074045268036L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955361721417810L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 20547973950537799L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19422125583302724L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5439558)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("DEFERRING-FID-REFS");
          }
          s.__nfbf985a0b409cfd823ca7453 += 20;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DIAG-EVENT-DEBOUNCE-ALGORITHM has 29 characters: seven chunks plus one unit. The opening
      // test passes 31 and 30 and advances 30; the closing test passes 32 and advances 31. Its
      // third-unit value and first chunk are the same as for DIAG-REQUIREMENT, so the two names
      // differ only from the second chunk on.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DIAG-EVENT-DEBOUNCE-ALGORITHM";
      s.__n25847212264bcb4a2fbc2383(31);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 73 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985002524115012L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422142764744749L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19140491695358030L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23925712327147589L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 12666670309113934L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 22236828107800641L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 20266559105204306L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 77)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(30u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 30;
        // DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM.ebt reads the content.
        diag.m_DIAG_EVENT_DEBOUNCE_ALGORITHM = DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM.ebt(s, out var bDebounceEnd);
        if (bDebounceEnd)
        {
          s.__n25847212264bcb4a2fbc2383(32);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985002524115012L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422142764744749L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19140491695358030L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23925712327147589L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 12666670309113934L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 22236828107800641L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 20266559105204306L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 77)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("DIAG-EVENT-DEBOUNCE-ALGORITHM");
          }
          s.__nfbf985a0b409cfd823ca7453 += 31;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DTC-KIND has 8 characters, in two chunks. The opening test passes 10 and 9 and advances 9;
      // the closing test passes 11 and advances 10. Its first chunk constant is also used by
      // DTC-NUMBER.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DTC-KIND";
      s.__n25847212264bcb4a2fbc2383(10);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 84 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666661720293444L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19140633428557899L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 9;
        // DTC_KIND_ENUM.nzl reads the content.
        diag.m_DTC_KIND = DTC_KIND_ENUM.nzl(s, out var bDtcKindEnd);
        if (bDtcKindEnd)
        {
          s.__n25847212264bcb4a2fbc2383(11);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666661720293444L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19140633428557899L)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("DTC-KIND");
          }
          s.__nfbf985a0b409cfd823ca7453 += 10;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // DTC-NUMBER has 10 characters. The opening test passes 12 and 11 and advances 11; the
      // closing test passes 13 and advances 12. The chunk after the shared first one tells it
      // apart from DTC-KIND.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DTC-NUMBER";
      s.__n25847212264bcb4a2fbc2383(12);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 84 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666661720293444L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18577679180955726L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5374021)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11;
        // POSITIVE_INTEGER.odk reads the content, as for the other number children.
        diag.m_DTC_NUMBER = POSITIVE_INTEGER.odk(s, out var bDtcNumberEnd);
        if (bDtcNumberEnd)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666661720293444L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18577679180955726L | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5374021))) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("DTC-NUMBER");
          }
          s.__nfbf985a0b409cfd823ca7453 += 12;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // INHIBITING-FID-REF has 18 characters. The opening test passes 20 and 19 and advances 19;
      // the closing test passes 21 and advances 20. Its first two chunks equal those of the next
      // child, INHIBITING-SECONDARY-FID-REFS.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INHIBITING-FID-REF";
      s.__n25847212264bcb4a2fbc2383(20);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20547982542635081L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081914946L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647927374L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23081141368258633L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 4587589)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 19;
        // DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF.ebu reads the content.
        diag.m_INHIBITING_FID_REF = DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF.ebu(s, out var bInhibitingEnd);
        if (bInhibitingEnd)
        {
          s.__n25847212264bcb4a2fbc2383(21);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20547982542635081L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081914946L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647927374L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23081141368258633L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 4587589)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("INHIBITING-FID-REF");
          }
          s.__nfbf985a0b409cfd823ca7453 += 20;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // INHIBITING-SECONDARY-FID-REFS has 29 characters: seven chunks and one unit. The opening
      // test passes 31 and 30 and advances 30; the closing test passes 32 and advances 31.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INHIBITING-SECONDARY-FID-REFS";
      s.__n25847212264bcb4a2fbc2383(31);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20547982542635081L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081914946L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23362616345165902L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21955387490238533L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 25051625118826564L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 19140611953524781L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 19703544727863341L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(30u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 30;
        // DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS.ebx reads the content.
        diag.m_INHIBITING_SECONDARY_FID_REFS = DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS.ebx(s, out var bSecondaryEnd);
        if (bSecondaryEnd)
        {
          s.__n25847212264bcb4a2fbc2383(32);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20547982542635081L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081914946L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23362616345165902L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21955387490238533L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 25051625118826564L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 19140611953524781L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 19703544727863341L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 83)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("INHIBITING-SECONDARY-FID-REFS");
          }
          s.__nfbf985a0b409cfd823ca7453 += 31;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // OBD-DTC-NUMBER has 14 characters. The opening test passes 16 and 15 and advances 15; the
      // closing test passes 17 and advances 16. Its second and third chunks and its 32-bit pair
      // reuse the DTC-NUMBER constants, as UDS-DTC-NUMBER does.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OBD-DTC-NUMBER";
      s.__n25847212264bcb4a2fbc2383(16);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 66 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666666014081103L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666661720293444L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18577679180955726L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5374021)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 15;
        // POSITIVE_INTEGER.odk reads the content.
        diag.m_OBD_DTC_NUMBER = POSITIVE_INTEGER.odk(s, out var bObdNumberEnd);
        if (bObdNumberEnd)
        {
          s.__n25847212264bcb4a2fbc2383(17);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666666014081103L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666661720293444L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18577679180955726L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5374021)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("OBD-DTC-NUMBER");
          }
          s.__nfbf985a0b409cfd823ca7453 += 16;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // PRESTORED-FREEZEFRAME-STORED-IN-NVM has 35 characters, the longest name here: eight
      // chunks, a 32-bit pair and one unit. The opening test passes 37 and 36 and advances 36; the
      // closing test passes 38 and advances 37.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PRESTORED-FREEZEFRAME-STORED-IN-NVM";
      s.__n25847212264bcb4a2fbc2383(37);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23362719425101904L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422125585530964L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081248740933700L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19422159944613957L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 21673852384968774L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 23644254528929861L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 19140594774442063L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 12666708964212781L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) - 5636174) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 35) * 2) - 77)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(36u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 36;
        // BOOLEAN.nvw reads the content.
        diag.m_PRESTORED_FREEZEFRAME_STORED_IN_NVM = BOOLEAN.nvw(s, out var bFreezeFrameEnd);
        if (bFreezeFrameEnd)
        {
          s.__n25847212264bcb4a2fbc2383(38);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23362719425101904L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422125585530964L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081248740933700L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19422159944613957L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 21673852384968774L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 23644254528929861L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 19140594774442063L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 12666708964212781L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) - 5636174) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 36) * 2) - 77)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("PRESTORED-FREEZEFRAME-STORED-IN-NVM");
          }
          s.__nfbf985a0b409cfd823ca7453 += 37;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // REPORT-BEHAVIOR has 15 characters: three chunks, a 32-bit pair and one unit. The opening
      // test passes 17 and 16 and advances 16; the closing test passes 18 and advances 17.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REPORT-BEHAVIOR";
      s.__n25847212264bcb4a2fbc2383(17);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236866762047570L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18577541741936722L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 24207127174709317L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5177417) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 82)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 16;
        // REPORT_BEHAVIOR_ENUM.odw reads the content.
        diag.m_REPORT_BEHAVIOR = REPORT_BEHAVIOR_ENUM.odw(s, out var bReportEnd);
        if (bReportEnd)
        {
          s.__n25847212264bcb4a2fbc2383(18);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236866762047570L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18577541741936722L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 24207127174709317L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5177417) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 82)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("REPORT-BEHAVIOR");
          }
          s.__nfbf985a0b409cfd823ca7453 += 17;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // UDS-DTC-NUMBER has 14 characters. The opening test passes 16 and 15 and advances 15; the
      // closing test passes 17 and advances 16. Only its third-unit value and first chunk differ
      // from OBD-DTC-NUMBER.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UDS-DTC-NUMBER";
      s.__n25847212264bcb4a2fbc2383(16);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 68 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666730438721621L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666661720293444L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18577679180955726L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5374021)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 15;
        // POSITIVE_INTEGER.odk reads the content.
        diag.m_UDS_DTC_NUMBER = POSITIVE_INTEGER.odk(s, out var bUdsNumberEnd);
        if (bUdsNumberEnd)
        {
          s.__n25847212264bcb4a2fbc2383(17);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666730438721621L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666661720293444L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18577679180955726L) | (uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5374021)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("UDS-DTC-NUMBER");
          }
          s.__nfbf985a0b409cfd823ca7453 += 16;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // USES-MONITOR-DATA has 17 characters: four chunks and one unit. The opening test passes 19
      // and 18 and advances 18; the closing test passes 20 and advances 19.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "USES-MONITOR-DATA";
      s.__n25847212264bcb4a2fbc2383(19);
      if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 83 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23362719425167445L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955387490893869L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081287398195273L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23644177221025837L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 65)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 18;
        // BOOLEAN.nvw reads the content.
        diag.m_USES_MONITOR_DATA = BOOLEAN.nvw(s, out var bMonitorDataEnd);
        if (bMonitorDataEnd)
        {
          s.__n25847212264bcb4a2fbc2383(20);
          if ((uint) (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) != 0 || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23362719425167445L | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955387490893869L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081287398195273L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23644177221025837L) | (uint) (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 65)) != 0L)
          {
            s.__ne0e72642323c3b9944a1ee93("USES-MONITOR-DATA");
          }
          s.__nfbf985a0b409cfd823ca7453 += 19;
          if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
          {
            s.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            s.__nf4a8642634f5dd9ed1159f35();
          }
        }
      }
      // After the last child, the counter is lowered with no matching raise, which returns it to
      // the value it had before SHORT-NAME.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
    }
    else
    {
      // With no child list, only __n5e747b5623309ecb8547ce49 runs, and the counter and name array
      // are left untouched.
      s.__n5e747b5623309ecb8547ce49();
    }
    // The object holds whatever attributes and children were found, with every other field null;
    // bScanEndTag tells the caller which branch was taken.
    return diag;
  }
}
}
