/*
 * Reads and writes one SECURITY-EVENT-REPORT-INTERFACE XML element as an object that adds six
 * child fields to those inherited from ARATPBluePrint. ToXml and WriteXmlElement write the start
 * tag with its S, T and UUID attributes, then each non-null child through that child's own ToXml
 * in a fixed order, then the end tag. FromXml(string) wraps the text in a Native.XmlStreamScanner
 * and passes it to the internal FromXml, which reads attributes in any order and then tries each
 * child slot once, in the same order used for writing. The scanner's position m_iTag, its name
 * stack m_asScana/m_cScana and its Info field are state shared with every child parser. Each step
 * assumes the previous one left the position just after what it consumed.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_INTERFACE;
using XmlHelper=ValreRex.Xml.Helper;

#pragma warning disable CS0108 // X.m_Y hides inherited member. Use the new keyword if hiding was intended.
#pragma warning disable CS0219 // X is assigned but its value is never used
namespace ValreRex.ASLL {
/// <summary>
/// Null in any child field means that element is left out on write, or was absent on read.
/// </summary>
public class SECURITY_EVENT_REPORT_INTERFACE : ARATPBluePrint
{
  /// <summary>
  /// Filled by the internal FromXml when a SHORT-NAME-FRAGMENTS child is present, and written back
  /// under that tag.
  /// </summary>
  protected SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  protected VARIATION_POINT m_VARIATION_POINT;

  protected SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

  /// <summary>
  /// Holds a BOOLEAN object rather than a bool, so it can be null; WriteXmlElement writes
  /// IS-SERVICE only when it is not null.
  /// </summary>
  protected BOOLEAN m_IS_SERVICE;

  protected SECURITY_EVENT_REPORT_INTERFACENAMESPACES m_NAMESPACES;

  /// <summary>
  /// Compared with null in WriteXmlElement, so a null value omits the SERVICE-KIND element
  /// entirely.
  /// </summary>
  protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

  /// <summary>
  /// These properties pass values straight through with no checks; setting null removes that child
  /// from the next write.
  /// </summary>
  public SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

  public VARIATION_POINT VARIATION_POINT
  {
    get
    {
      return m_VARIATION_POINT;
    }
    set
    {
      m_VARIATION_POINT = value;
    }
  }

  public SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
  {
    get
    {
      return m_BLUEPRINT_POLICYS;
    }
    set
    {
      m_BLUEPRINT_POLICYS = value;
    }
  }

  public BOOLEAN IS_SERVICE
  {
    get
    {
      return m_IS_SERVICE;
    }
    set
    {
      m_IS_SERVICE = value;
    }
  }

  public SECURITY_EVENT_REPORT_INTERFACENAMESPACES NAMESPACES
  {
    get
    {
      return m_NAMESPACES;
    }
    set
    {
      m_NAMESPACES = value;
    }
  }

  public SERVICE_PROVIDER_ENUM SERVICE_KIND
  {
    get
    {
      return m_SERVICE_KIND;
    }
    set
    {
      m_SERVICE_KIND = value;
    }
  }

  /// <summary>
  /// Public write entry point: it calls ModuleGuard.Check before any output, then adds CRLF after
  /// the end tag so the next sibling starts on a new line.
  /// </summary>
  public override void ToXml(XmlHelper::XmlStreamWriter sbXml,
                             string sTag,
                             string sType)
  {
    ModuleGuard.Check();
    WriteXmlElement(sbXml, sTag, sType);
    sbXml.AppendXml('\r', '\n');
  }

  /// <summary>
  /// sTag is the element name to emit and sType is the type name the caller expects. Children are
  /// written in the order the internal FromXml reads them, so a change to one order needs the same
  /// change to the other.
  /// </summary>
  internal void WriteXmlElement(XmlHelper::XmlStreamWriter sbXml,
                                         string sTag,
                                         string sType)
  {
    // Buffer estimate for the start tag alone. The 5 and 8 are the lengths of ` S="`/` T="` and `
    // UUID="` plus the closing quote. 31+12 is the 43-character xsi:type attribute text. Each
    // attribute character is counted as eight output characters. Example: sTag "X", m_S "ab", m_T
    // and m_UUID null gives 5+1+5+16+5+0+8+0+31+12 = 83.
    int nMaxLen = 5 + sTag.Length +
      5 + (m_S == null ? 0 : m_S.Length * 8) +
      5 + (m_T == null ? 0 : m_T.Length * 8) +
      8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
      31 + 12;
    // Children are not counted in the estimate; each child's ToXml writes its own output.
    sbXml.Extend ((uint)nMaxLen);
    sbXml.AppendXml('<');
    sbXml.AppendXml(sTag);
    // The xsi:type attribute is added only when the caller's expected type differs from this
    // element's type name; when sType equals it, nothing extra is written.
    if (sType != "SECURITY-EVENT-REPORT-INTERFACE") {
      sbXml.AppendXml(" xsi:type=\"SECURITY-EVENT-REPORT-INTERFACE\"");
    }
    // Each attribute is written only when its inherited field is non-null, with the value passed
    // through AppendXmlEscaped; an empty string is non-null and yields S="".
    if (m_S != null) {
      sbXml.AppendXml(" S=\"");
      sbXml.AppendXmlEscaped(m_S);
      sbXml.AppendXml('"');
    }
    if (m_T != null) {
      sbXml.AppendXml(" T=\"");
      sbXml.AppendXmlEscaped(m_T);
      sbXml.AppendXml('"');
    }
    if (m_UUID != null) {
      sbXml.AppendXml(" UUID=\"");
      sbXml.AppendXmlEscaped(m_UUID);
      sbXml.AppendXml('"');
    }
    // The start tag is always closed with '>' and CRLF, so the element is never written
    // self-closing, even with no children.
    sbXml.AppendXml('>', '\r', '\n');
    // SHORT-NAME is skipped when null, but the internal FromXml throws RequiredChild for an
    // element with content and no SHORT-NAME, so reading this output back needs SHORT_NAME set.
    if (m_SHORT_NAME != null) {
      // The third argument is the type name the child compares with its own, the same way sType is
      // used at the xsi:type check here.
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null) {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME != null) {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC != null) {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY != null) {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA != null) {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION != null) {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null) {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT != null) {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_BLUEPRINT_POLICYS != null) {
      m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
    }
    if (m_SHORT_NAME_PATTERN != null) {
      m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
    }
    if (m_IS_SERVICE != null) {
      m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
    }
    if (m_NAMESPACES != null) {
      m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
    }
    if (m_SERVICE_KIND != null) {
      m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
    }
    // The end tag uses the same sTag as the start tag, whatever name the caller chose.
    sbXml.AppendXmlEndTag(sTag);
  }

  /// <summary>
  /// The using block disposes the scanner even when a scan exception escapes. The end-tag flag is
  /// discarded because the string holds just this one element.
  /// </summary>
  public static SECURITY_EVENT_REPORT_INTERFACE FromXml(string sXml)
  {
    ModuleGuard.Check();
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(
      sXml, "SECURITY-EVENT-REPORT-INTERFACE", false)) {
      bool _;
      return FromXml(s, out _);
    }
  }

  /// <summary>
  /// Expects the scanner to have consumed '&lt;' and the tag name already. On return, bScanEndTag
  /// tells the caller whether it must still match a closing tag, as the child blocks below do with
  /// their own bCallerReady.
  /// </summary>
  internal static unsafe SECURITY_EVENT_REPORT_INTERFACE FromXml(global::Native.XmlStreamScanner s,
                                                                 out bool bScanEndTag)
  {
    SECURITY_EVENT_REPORT_INTERFACE obj = new SECURITY_EVENT_REPORT_INTERFACE();
    // One flag per attribute, so a repeated attribute can be detected.
    bool bScanned_S = false;
    bool bScanned_T = false;
    bool bScanned_UUID = false;
    for (; ; ) {
      s.Skip ();
      // Five characters are the longest lookahead in the loop ("UUID=", offsets 0 to 4).
      s.CheckAvail(5);
      // Info names the attribute being tried at each test and is reset to null once the attribute
      // loop ends.
      s.Info = "S";
      // A match needs the name followed directly by '='. "S =" or "SX=" do not match here and end
      // up in SkipUnknownAttrib.
      if (s.m_pTag [s.m_iTag] == 'S' && s.m_pTag [s.m_iTag + 1] == '=') {
        s.m_iTag += 2;
        // The repeat check runs after m_iTag has moved past "S="; a second S throws Redundance
        // whatever its value.
        if (bScanned_S) {
          throw new XmlHelper::XmlScanException(
            XmlHelper::Error.Redundance, "S", s.m_sXml);
        }
        // The continue restarts the loop, so S, T and UUID may appear in any order.
        obj.m_S = s.ScanAttribValue();
        bScanned_S = true;
        continue;
      }
      s.Info = "T";
      if (s.m_pTag [s.m_iTag] == 'T' && s.m_pTag [s.m_iTag + 1] == '=') {
        s.m_iTag += 2;
        if (bScanned_T) {
          throw new XmlHelper::XmlScanException(
            XmlHelper::Error.Redundance, "T", s.m_sXml);
        }
        obj.m_T = s.ScanAttribValue();
        bScanned_T = true;
        continue;
      }
      s.Info = "UUID";
      if (s.m_pTag [s.m_iTag] == 'U' && s.m_pTag [s.m_iTag + 1] == 'U'
        && s.m_pTag [s.m_iTag + 2] == 'I' && s.m_pTag [s.m_iTag + 3] == 'D'
        && s.m_pTag [s.m_iTag + 4] == '=') {
        s.m_iTag += 5;
        if (bScanned_UUID) {
          throw new XmlHelper::XmlScanException(
            XmlHelper::Error.Redundance, "UUID", s.m_sXml);
        }
        obj.m_UUID = s.ScanAttribValue();
        bScanned_UUID = true;
        continue;
      }
      // && binds tighter than ||, so the loop ends on '>' alone, or on '/' followed by '>'. A lone
      // '/' goes on to SkipUnknownAttrib.
      if (s.m_pTag [s.m_iTag] == '>' || s.m_pTag [s.m_iTag] == '/'
        && s.m_pTag [s.m_iTag + 1] == '>') {
        break;
      }
      // Any other attribute is passed over without being stored, including the xsi:type attribute
      // that WriteXmlElement may write.
      s.SkipUnknownAttrib ();
    }
    s.Info = null;
    // After '>' the element has content and the flag stays true. After "/>" the flag comes from
    // ScanEndTagMark.
    bScanEndTag = true;
    if (s.m_pTag [s.m_iTag] == '>') {
      ++s.m_iTag;
    } else {
      bScanEndTag = s.ScanEndTagMark();
    }
    // Children are scanned only when content follows. A self-closed element keeps only its
    // attributes, and no RequiredChild check is made.
    if (bScanEndTag) {
      s.Skip ();
      // Every slot pushes its name onto m_asScana before the attempt and pops it afterwards, so
      // the stack holds the path of the slot in progress while a child parser runs.
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "SHORT-NAME";
      // "<SHORT-NAME" is 11 characters, so 12 covers the tag plus the character after it.
      s.CheckAvail(12);
      // The '<' and first letter are tested singly. The characters from offset 1 are then compared
      // against fixed constants, four characters per ulong and two per uint, and CanEnter(11) must
      // also agree before the child is entered.
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'S'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0052004F00480053ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0041004E002D0054ul
        && *(uint*)(s.m_pTag + s.m_iTag + 9) == 0x0045004Du)
        && s.CanEnter (11)) {
        // This moves past '<' and the name, leaving the child parser at its attributes or '>', the
        // same contract as this method.
        s.m_iTag += 11;
        bool bCallerReady;
        obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bCallerReady);
        // A ready child leaves this block to consume "</SHORT-NAME": 12 characters, plus one more
        // checked for '>', hence 13.
        if (bCallerReady) {
          s.CheckAvail (13);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0052004F00480053ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0041004E002D0054ul
            || *(uint*)(s.m_pTag + s.m_iTag + 10) != 0x0045004Du)) {
            // On a mismatch, SkipBadTagPath is given the expected name; the position is still
            // advanced by 12 afterwards.
            s.SkipBadTagPath("SHORT-NAME");
          }
          s.m_iTag += 12;
          // A '>' directly after the name is consumed here; any other character is left to
          // FinishCallerReady.
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      } else {
        // This is the only slot whose absence throws; every later slot just leaves its field null
        // when its tag is not found.
        throw new XmlHelper::XmlScanException(
          XmlHelper::Error.RequiredChild, "SHORT-NAME", s.m_sXml);
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "SHORT-NAME-FRAGMENTS";
      // The same pattern for a 21-character tag: 22 characters for the opening check, 23 for the
      // closing one.
      s.CheckAvail(22);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'S'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0052004F00480053ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0041004E002D0054ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x0046002D0045004Dul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 12) == 0x004D004700410052ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 16) == 0x00530054004E0045ul)
        && s.CanEnter (21)) {
        s.m_iTag += 21;
        bool bCallerReady;
        // This child type is specific to this element, unlike the shared types used for SHORT-NAME
        // or LONG-NAME.
        obj.m_SHORT_NAME_FRAGMENTS = 
		SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (23);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0052004F00480053ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0041004E002D0054ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x0046002D0045004Dul
            || *(ulong*)(s.m_pTag + s.m_iTag + 14) != 0x004D004700410052ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 18) != 0x00530054004E0045ul)) {
            s.SkipBadTagPath("SHORT-NAME-FRAGMENTS");
          }
          s.m_iTag += 22;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      // Each slot is tried once, in this fixed order, so children are read only when they appear
      // in the same sequence WriteXmlElement uses.
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "LONG-NAME";
      s.CheckAvail(11);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'L'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0047004E004F004Cul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x004D0041004E002Dul
        && s.m_pTag [s.m_iTag + 9] == 'E') && s.CanEnter (10)) {
        s.m_iTag += 10;
        bool bCallerReady;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (12);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0047004E004F004Cul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x004D0041004E002Dul
            || s.m_pTag [s.m_iTag + 10] != 'E')) {
            s.SkipBadTagPath("LONG-NAME");
          }
          s.m_iTag += 11;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "DESC";
      // "<DESC" is 5 characters; one ulong read from offset 1 covers all four letters of the name.
      s.CheckAvail(6);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'D'
        && *(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0043005300450044ul && s.CanEnter (5)) {
        s.m_iTag += 5;
        bool bCallerReady;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (7);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0043005300450044ul)) {
            s.SkipBadTagPath("DESC");
          }
          s.m_iTag += 6;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "CATEGORY";
      s.CheckAvail(10);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'C'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0045005400410043ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x00590052004F0047ul) && s.CanEnter (9)) {
        s.m_iTag += 9;
        bool bCallerReady;
        obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (11);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0045005400410043ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x00590052004F0047ul)) {
            s.SkipBadTagPath("CATEGORY");
          }
          s.m_iTag += 10;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "ADMIN-DATA";
      s.CheckAvail(12);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'A'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0049004D00440041ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x00410044002D004Eul
        && *(uint*)(s.m_pTag + s.m_iTag + 9) == 0x00410054u) && s.CanEnter (11)) {
        s.m_iTag += 11;
        bool bCallerReady;
        // The attempt is fully qualified with the namespace and class, as are ANNOTATIONS and
        // VARIATION_POINT below.
        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (13);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0049004D00440041ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x00410044002D004Eul
            || *(uint*)(s.m_pTag + s.m_iTag + 10) != 0x00410054u)) {
            s.SkipBadTagPath("ADMIN-DATA");
          }
          s.m_iTag += 12;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "INTRODUCTION";
      s.CheckAvail(14);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'I'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x00520054004E0049ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x004300550044004Ful
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x004E004F00490054ul) && s.CanEnter (13)) {
        s.m_iTag += 13;
        bool bCallerReady;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (15);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x00520054004E0049ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x004300550044004Ful
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x004E004F00490054ul)) {
            s.SkipBadTagPath("INTRODUCTION");
          }
          s.m_iTag += 14;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "ANNOTATIONS";
      s.CheckAvail(13);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'A'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x004F004E004E0041ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0049005400410054ul
        && *(uint*)(s.m_pTag + s.m_iTag + 9) == 0x004E004Fu
        && s.m_pTag [s.m_iTag + 11] == 'S') && s.CanEnter (12)) {
        s.m_iTag += 12;
        bool bCallerReady;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (14);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x004F004E004E0041ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0049005400410054ul
            || *(uint*)(s.m_pTag + s.m_iTag + 10) != 0x004E004Fu
            || s.m_pTag [s.m_iTag + 12] != 'S')) {
            s.SkipBadTagPath("ANNOTATIONS");
          }
          s.m_iTag += 13;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "VARIATION-POINT";
      s.CheckAvail(17);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'V'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0049005200410056ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x004F004900540041ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x004F0050002D004Eul
        && *(uint*)(s.m_pTag + s.m_iTag + 1 + 12) == 0x004E0049u
        && s.m_pTag [s.m_iTag + 15] == 'T') && s.CanEnter (16)) {
        s.m_iTag += 16;
        bool bCallerReady;
        // Qualified because inside this class the bare name VARIATION_POINT refers to the property
        // declared above, not to the type.
        obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (18);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0049005200410056ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x004F004900540041ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x004F0050002D004Eul
            || *(uint*)(s.m_pTag + s.m_iTag + 14) != 0x004E0049u
            || s.m_pTag [s.m_iTag + 16] != 'T')) {
            s.SkipBadTagPath("VARIATION-POINT");
          }
          s.m_iTag += 17;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "BLUEPRINT-POLICYS";
      s.CheckAvail(19);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'B'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x00450055004C0042ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x004E004900520050ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x004F0050002D0054ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 12) == 0x005900430049004Cul
        && s.m_pTag [s.m_iTag + 17] == 'S') && s.CanEnter (18)) {
        s.m_iTag += 18;
        bool bCallerReady;
        obj.m_BLUEPRINT_POLICYS = 
		SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (20);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x00450055004C0042ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x004E004900520050ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x004F0050002D0054ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 14) != 0x005900430049004Cul
            || s.m_pTag [s.m_iTag + 18] != 'S')) {
            s.SkipBadTagPath("BLUEPRINT-POLICYS");
          }
          s.m_iTag += 19;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "SHORT-NAME-PATTERN";
      s.CheckAvail(20);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'S'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0052004F00480053ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0041004E002D0054ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x0050002D0045004Dul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 12) == 0x0045005400540041ul
        && *(uint*)(s.m_pTag + s.m_iTag + 1 + 16) == 0x004E0052u) && s.CanEnter (19)) {
        s.m_iTag += 19;
        bool bCallerReady;
        // The pattern is parsed as a plain STRING element under its own tag name.
        obj.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (21);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0052004F00480053ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0041004E002D0054ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x0050002D0045004Dul
            || *(ulong*)(s.m_pTag + s.m_iTag + 14) != 0x0045005400540041ul
            || *(uint*)(s.m_pTag + s.m_iTag + 18) != 0x004E0052u)) {
            s.SkipBadTagPath("SHORT-NAME-PATTERN");
          }
          s.m_iTag += 20;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "IS-SERVICE";
      s.CheckAvail(12);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'I'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0053002D00530049ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0049005600520045ul
        && *(uint*)(s.m_pTag + s.m_iTag + 9) == 0x00450043u) && s.CanEnter (11)) {
        s.m_iTag += 11;
        bool bCallerReady;
        // IS-SERVICE is parsed by BOOLEAN.FromXml, so the field receives a BOOLEAN object, or
        // stays null if the tag is absent.
        obj.m_IS_SERVICE = BOOLEAN.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (13);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0053002D00530049ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0049005600520045ul
            || *(uint*)(s.m_pTag + s.m_iTag + 10) != 0x00450043u)) {
            s.SkipBadTagPath("IS-SERVICE");
          }
          s.m_iTag += 12;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "NAMESPACES";
      s.CheckAvail(12);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'N'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0045004D0041004Eul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x0043004100500053ul
        && *(uint*)(s.m_pTag + s.m_iTag + 9) == 0x00530045u) && s.CanEnter (11)) {
        s.m_iTag += 11;
        bool bCallerReady;
        // The namespaces child has its own type, matching the m_NAMESPACES field.
        obj.m_NAMESPACES = SECURITY_EVENT_REPORT_INTERFACENAMESPACES.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (13);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0045004D0041004Eul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x0043004100500053ul
            || *(uint*)(s.m_pTag + s.m_iTag + 10) != 0x00530045u)) {
            s.SkipBadTagPath("NAMESPACES");
          }
          s.m_iTag += 12;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      --s.m_cScana;
      s.Skip ();
      ++s.m_cScana;
      s.m_asScana [s.m_cScana] = "SERVICE-KIND";
      s.CheckAvail(14);
      if (s.m_pTag [s.m_iTag] == '<' && s.m_pTag [s.m_iTag + 1] == 'S'
        && (*(ulong*)(s.m_pTag + s.m_iTag + 1) == 0x0056005200450053ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 4) == 0x002D004500430049ul
        && *(ulong*)(s.m_pTag + s.m_iTag + 1 + 8) == 0x0044004E0049004Bul) && s.CanEnter (13)) {
        s.m_iTag += 13;
        bool bCallerReady;
        // SERVICE-KIND is the last slot; anything after it is left for the caller, which expects
        // this element's closing tag.
        obj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bCallerReady);
        if (bCallerReady) {
          s.CheckAvail (15);
          if ((*(uint*)(s.m_pTag + s.m_iTag) != 0x002F003Cu
            || *(ulong*)(s.m_pTag + s.m_iTag + 2) != 0x0056005200450053ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 6) != 0x002D004500430049ul
            || *(ulong*)(s.m_pTag + s.m_iTag + 10) != 0x0044004E0049004Bul)) {
            s.SkipBadTagPath("SERVICE-KIND");
          }
          s.m_iTag += 14;
          if (s.m_pTag [s.m_iTag] == '>') {
            ++s.m_iTag;
          } else {
            s.FinishCallerReady();
          }
        }
      }
      // The final pop and Skip leave the position where the caller will look for this element's
      // closing tag.
      --s.m_cScana;
      s.Skip ();
    } else {
      // Self-closed case: there are no children to read, only the trailing Skip.
      s.Skip ();
    }
    // Fields whose slot did not match stay null, and an absent SHORT-NAME would already have
    // thrown above.
    return obj;
  }
}
} // end of namespace ASLL
#pragma warning restore
