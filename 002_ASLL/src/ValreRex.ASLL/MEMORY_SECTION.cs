/*
 * Converts a MEMORY-SECTION XML element to and from an object whose fields hold its child
 * elements. Writing goes ToXml → __impToXml, which emits the S, T and UUID attributes and then
 * each non-null child in a fixed order, handing each child to its own ToXml. Reading goes FromXml
 * → imp, which walks an XmlStreamScanner by raw pointer, matching names against packed UTF-16
 * constants and calling each child type's imp in the same fixed order on the same scanner. Both
 * entry points call XmlRuntime.EnsureInitialized first, and the child order must stay identical in
 * writer and reader for a document to round-trip.
 */
using ValreRex.Xml.Dialects.File_MEMORY_SECTION;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>MEMORY-SECTION</summary>
public partial class MEMORY_SECTION : ARIdentifiable {

  /// <summary>
  /// Writes this object as an element named sTag. sType is compared with "MEMORY-SECTION" to decide
  /// whether an xsi:type attribute is emitted. The CR LF is appended after the end tag written by
  /// __impToXml, so each following sibling starts on a new line.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
    XmlRuntime.EnsureInitialized();
    this.__impToXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  /// <summary>
  /// Parses a string whose root element is expected to be MEMORY-SECTION. The using block disposes
  /// the scanner even when imp throws an XmlScanException, for example on a repeated attribute or a
  /// missing SHORT-NAME.
  /// </summary>
  public static MEMORY_SECTION FromXml(string sXml) {
    XmlRuntime.EnsureInitialized();
    using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MEMORY-SECTION", false)) {
      bool bScanEndTag;
      // bScanEndTag is not looked at here: the object is returned as soon as imp has read the
      // children, and the scanner is disposed right after.
      return imp(s, out bScanEndTag);
    }
  }

  /// <summary>
  /// Child elements of the memory section. In imp each of these is optional, so a null field means
  /// the element was absent from the parsed input, and __impToXml skips any null field when
  /// writing.
  /// </summary>
  protected MEMORY_SECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected ALIGNMENT_TYPE m_ALIGNMENT;
  protected MEMORY_SECTIONEXECUTABLE_ENTITY_REFS m_EXECUTABLE_ENTITY_REFS;
  protected C_IDENTIFIER m_MEM_CLASS_SYMBOL;
  protected MEMORY_SECTIONOPTIONS m_OPTIONS;
  protected MEMORY_SECTIONPREFIX_REF m_PREFIX_REF;
  protected POSITIVE_INTEGER m_SIZE;
  protected MEMORY_SECTIONSW_ADDRMETHOD_REF m_SW_ADDRMETHOD_REF;
  protected IDENTIFIER m_SYMBOL;
  protected VARIATION_POINT m_VARIATION_POINT;
  /// <summary>Optional attribute SHORT-NAME-FRAGMENTS</summary>
public MEMORY_SECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set {
        m_SHORT_NAME_FRAGMENTS = value;
      }
  }
  /// <summary>Attribute ALIGNMENT</summary>
public ALIGNMENT_TYPE ALIGNMENT {
      // Although the summary does not mark this attribute optional, neither imp nor __impToXml
      // enforces its presence: a missing ALIGNMENT element leaves null, and a null value is not
      // written.
      get {
        return m_ALIGNMENT;
      }
      set {
        m_ALIGNMENT = value;
      }
  }
  /// <summary>Attribute EXECUTABLE-ENTITY-REFS</summary>
public MEMORY_SECTIONEXECUTABLE_ENTITY_REFS EXECUTABLE_ENTITY_REFS {
      get {
        return m_EXECUTABLE_ENTITY_REFS;
      }
      set {
        m_EXECUTABLE_ENTITY_REFS = value;
      }
  }
  /// <summary>Optional attribute MEM-CLASS-SYMBOL</summary>
public C_IDENTIFIER MEM_CLASS_SYMBOL {
      get {
        return m_MEM_CLASS_SYMBOL;
      }
      set {
        m_MEM_CLASS_SYMBOL = value;
      }
  }
  /// <summary>Attribute OPTIONS</summary>
public MEMORY_SECTIONOPTIONS OPTIONS {
      get {
        return m_OPTIONS;
      }
      set {
        m_OPTIONS = value;
      }
  }
  /// <summary>Attribute PREFIX-REF</summary>
public MEMORY_SECTIONPREFIX_REF PREFIX_REF {
      get {
        return m_PREFIX_REF;
      }
      set {
        m_PREFIX_REF = value;
      }
  }
  /// <summary>Optional attribute SIZE</summary>
public POSITIVE_INTEGER SIZE {
      get {
        return m_SIZE;
      }
      set {
        m_SIZE = value;
      }
  }
  /// <summary>Optional attribute SW-ADDRMETHOD-REF</summary>
public MEMORY_SECTIONSW_ADDRMETHOD_REF SW_ADDRMETHOD_REF {
      get {
        return m_SW_ADDRMETHOD_REF;
      }
      set {
        m_SW_ADDRMETHOD_REF = value;
      }
  }
  /// <summary>Optional attribute SYMBOL</summary>
public IDENTIFIER SYMBOL {
      get {
        return m_SYMBOL;
      }
      set {
        m_SYMBOL = value;
      }
  }
  /// <summary>Optional attribute VARIATION-POINT</summary>
public VARIATION_POINT VARIATION_POINT {
      get {
        return m_VARIATION_POINT;
      }
      set {
        m_VARIATION_POINT = value;
      }
  }
  /// <summary>
  /// Writes the start tag with its attributes, the child elements in schema order, and then the end
  /// tag. The line break after the element is added by ToXml, not here.
  /// </summary>
  internal void __impToXml(XmlStreamWriter sbXml, string sTag, string sType) {

    // Estimates the characters needed for the start tag. Each attribute adds the length of its
    // markup (' S="' plus the closing quote is 5, ' UUID="' plus the quote is 8) and eight times
    // its value length. The fixed 14 + 12 totals 26, the length of the xsi:type text appended
    // below. Example: sTag "MEMORY-SECTION" (14 chars), S and T null and a 36-char UUID gives
    // 5+14+5+5+(8+288)+26 = 351.
    int iCap = 5 + sTag.Length +
        /* "S" */ 5 + (m_S == null ? 0 : m_S.Length*8)+
        /* "T" */ 5 + (m_T == null ? 0 : m_T.Length*8)+
        /* "UUID" */ 8 + (m_UUID == null ? 0 : m_UUID.Length*8)+
        14 + 12;

    sbXml.EnsureCapacity((uint)iCap);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // This uses C# string inequality, which is ordinal. A caller passing exactly "MEMORY-SECTION"
    // gets a plain tag; any other value, including null, adds the attribute.
    if(sType != "MEMORY-SECTION") {
      sbXml.Append(" xsi:type=\"MEMORY-SECTION\"");
    }


    // A null attribute is omitted entirely. A non-null value, even an empty one, is written inside
    // quotes through AppendEXml.
    if(m_S != null) {
      sbXml.Append(" S=\"");
      sbXml.AppendEXml(this.m_S);
      sbXml.Append('"');
    }
    if(m_T != null) {
      sbXml.Append(" T=\"");
      sbXml.AppendEXml(this.m_T);
      sbXml.Append('"');
    }
    if(m_UUID != null) {
      sbXml.Append(" UUID=\"");
      sbXml.AppendEXml(this.m_UUID);
      sbXml.Append('"');
    }
    // The start tag is always closed with '>' and a line break, even when no child follows. This
    // writer therefore never emits the self-closing '/>' form; End(sTag) closes the element.
    sbXml.Append('>', '\r', '\n');


    // SHORT-NAME is skipped here when null, but imp throws when it is absent from element content.
    // Set it before writing if the output is to be read back with FromXml.
    if(m_SHORT_NAME != null) {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    // Children are written in exactly the order imp reads them. Moving one of these blocks would
    // make imp miss that element on read, because each position is tested only once.
    if(m_SHORT_NAME_FRAGMENTS != null) {
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS, EXECUTABLE-ENTITY-REFS and OPTIONS use the two-argument
      // ToXml and pass no type name.
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if(m_LONG_NAME != null) {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if(m_DESC != null) {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if(m_CATEGORY != null) {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if(m_ADMIN_DATA != null) {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if(m_INTRODUCTION != null) {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if(m_ANNOTATIONS != null) {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if(m_ALIGNMENT != null) {
      m_ALIGNMENT.ToXml(sbXml, "ALIGNMENT", "ALIGNMENT-TYPE");
    }
    if(m_EXECUTABLE_ENTITY_REFS != null) {
      m_EXECUTABLE_ENTITY_REFS.ToXml(sbXml, "EXECUTABLE-ENTITY-REFS");
    }
    if(m_MEM_CLASS_SYMBOL != null) {
      m_MEM_CLASS_SYMBOL.ToXml(sbXml, "MEM-CLASS-SYMBOL", "C-IDENTIFIER");
    }
    if(m_OPTIONS != null) {
      m_OPTIONS.ToXml(sbXml, "OPTIONS");
    }
    if(m_PREFIX_REF != null) {
      m_PREFIX_REF.ToXml(sbXml, "PREFIX-REF", "MEMORY-SECTIONPREFIX-REF");
    }
    if(m_SIZE != null) {
      m_SIZE.ToXml(sbXml, "SIZE", "POSITIVE-INTEGER");
    }
    if(m_SW_ADDRMETHOD_REF != null) {
      m_SW_ADDRMETHOD_REF.ToXml(sbXml, "SW-ADDRMETHOD-REF", "MEMORY-SECTIONSW-ADDRMETHOD-REF");
    }
    if(m_SYMBOL != null) {
      m_SYMBOL.ToXml(sbXml, "SYMBOL", "IDENTIFIER");
    }
    if(m_VARIATION_POINT != null) {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }

    sbXml.End(sTag);
  }

/// <summary>
/// Reads one MEMORY-SECTION element, starting right after its tag name: first the attributes, then,
/// if the start tag has content, the children in fixed order. s.m_pData is the char buffer and
/// s.m_iData the current offset; each step reads through p and advances m_iData by exactly what it
/// consumed. Every child's imp shares this scanner, so the offset left by one call is where the
/// next read starts.
/// </summary>
internal static unsafe MEMORY_SECTION imp(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
  MEMORY_SECTION _this = new MEMORY_SECTION();
  char* p;


  // Attributes already scanned
  bool bS = false;
  // Flags for S, T and UUID. A second occurrence of the same attribute throws instead of
  // overwriting the first value.
  bool bT = false;
  bool bUUID = false;

  // Each pass handles either one attribute or the end of the start tag. The only exit is the break
  // on '>' or '/>'; anything else is either a known attribute or passed to IgnoreUnknownAttVal.
  while(true) { // loop over attributes
    s.SkipWhiteSpace();
    // Five chars are requested because the longest test below reads p[0] through p[4] for "UUID=".
    s.EnsureCapacity(5);
    p = (char*)s.m_pData + s.m_iData;


    // m_sLastScanName holds the name currently being tried and is set to null once the attribute
    // loop ends.
    s.m_sLastScanName = "S";
    // Reading two UTF-16 chars as one uint puts p[0] in the low 16 bits and p[1] in the high ones
    // on a little-endian machine. 'S' followed by '=' therefore reads as 0x003D0053, and one
    // integer compare checks both chars. The '=' must follow the name directly for this test to
    // match.
    if(*(uint*)p == 0x003D0053u) { // S=
      // Advances past the two matched chars before ScanEString reads the value.
      s.m_iData += 2;
      if(bS) throw new XmlScanException(Error.This_attribute_or_sub_element_must_be_defined_only_once, "S", s.m_sSrc);
      _this.m_S = s.ScanEString();
      bS = true;
    }
    else {
      s.m_sLastScanName = "T";
      if(*(uint*)p == 0x003D0054u) { // T=
        s.m_iData += 2;
        if(bT) throw new XmlScanException(Error.This_attribute_or_sub_element_must_be_defined_only_once, "T", s.m_sSrc);
        _this.m_T = s.ScanEString();
        bT = true;
      }
      else {
        s.m_sLastScanName = "UUID";
        // p[0] == 'U' is a cheap reject before the wider test. The ulong covers the four chars of
        // UUID, and p[4] - '=' checks the fifth. OR-ing the differences gives zero only when every
        // part matches, because any nonzero difference leaves bits set.
        if(p[0] == 'U' && 0 == (
          /* UUID= */
          *(ulong*)p - 0x0044004900550055uL | (uint)(p[4] - '=')
          )) {
          // Five chars are consumed: U, U, I, D and '='.
          s.m_iData += 5;
          if(bUUID) throw new XmlScanException(Error.This_attribute_or_sub_element_must_be_defined_only_once, "UUID", s.m_sSrc);
          _this.m_UUID = s.ScanEString();
          bUUID = true;
        }
        else {

          // Reached only when none of the three names matched. '>' or '/>' ends the loop with the
          // offset still on that char; anything else is treated as an unknown attribute and handed
          // to IgnoreUnknownAttVal.
          if(p[0] == '>' || p[0] == '/' && p[1] == '>') break; // End of tag

        // Problem: Ignore unknown attribute name
          s.IgnoreUnknownAttVal();
      }
    }
    }
  }
  s.m_sLastScanName = null;


  // bScanEndTag stays true when the start tag ends with a plain '>', and the child content is then
  // scanned below.
  bScanEndTag = true; // assume scan end tag per default

  // Because the loop only breaks on '>' or '/>', the else branch is the '/>' case, and
  // ScanEndOfStartTag's result decides whether children are scanned. When it returns false, no
  // child is read, so the required-SHORT-NAME check does not apply.
  if(((char*)s.m_pData)[s.m_iData] == '>') {
    s.m_iData += 1;
  }
  else {
    bScanEndTag = s.ScanEndOfStartTag();
  }

  if(bScanEndTag) {

    // Every child below follows one pattern: skip whitespace, record the name in m_sLeafNames at
    // the next depth, and request '<' plus the name plus one char. Then test for the tag, parse it
    // and lower the depth. For SHORT-NAME (10 chars) that is EnsureCapacity(12), and on a match
    // m_iData += 11 lands just after '<SHORT-NAME'.
    s.SkipWhiteSpace();
    // The depth is raised before the test and lowered after it, whether or not the element was
    // found, so m_iCurDepth returns to its entry value after every block.
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "SHORT-NAME";
    s.EnsureCapacity(12);
    // p is re-derived from m_pData and m_iData after the capacity request rather than reusing the
    // pointer from the attribute loop.
    p = (char*)s.m_pData + s.m_iData;


    // p[2] is the name's second char ('H' here) and rejects most other tags before the wide
    // compare, which starts at p + 1 to skip '<'. EnsureSkip(11) is the last condition, so it runs
    // only after the name chars matched, and the tag counts only if it also returns true.
    if(p[0] == '<' &&
      p[2] == 'H' &&
      0 == (
        /* SHORT-NAME */
        *(ulong*)(p + 1) - 0x0052004F00480053uL | *(ulong*)(p + 5) - 0x0041004E002D0054uL | *(uint*)(p + 9) - 0x0045004Du
        ) && s.EnsureSkip(11)) {

      s.m_iData += 11;
      bool bProblem;
      // The child's imp parses from the child's attributes onward and sets bProblem. Only when
      // bProblem is true does this method read the child's closing tag itself.
      _this.m_SHORT_NAME = IDENTIFIER.imp(s, out bProblem);
      if(bProblem) {
        // The closing-tag check requests 13 chars: "</", the ten name chars and the char after
        // them. The uint compares "</", and the remaining compares check the name starting at p +
        // 2.
        s.EnsureCapacity(13);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </SHORT-NAME */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0052004F00480053uL | *(ulong*)(p + 6) - 0x0041004E002D0054uL | *(uint*)(p + 10) - 0x0045004Du
            )) {
          // A different closing tag at this point is reported through ThrowUnexpectedTag with the
          // expected name.
          s.ThrowUnexpectedTag("SHORT-NAME");
        }
        // 12 is 2 for "</" plus 10 for the name. A '>' right after is consumed; anything else goes
        // to AutoSkipUnexpectedXml.
        s.m_iData += 12;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
    else throw new XmlScanException(Error.This_sub_element_is_required, "SHORT-NAME", s.m_sSrc);
  // This point is reached only after a SHORT-NAME was parsed, because its absence throws
  // This_sub_element_is_required in the else branch above. SHORT-NAME is the only required child
  // in this method.
  s.m_iCurDepth--;

    // From here on, every child is optional. When its tag is not found, the field stays null and
    // scanning moves to the next name without consuming anything but whitespace.
    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "SHORT-NAME-FRAGMENTS";
    s.EnsureCapacity(22);
    p = (char*)s.m_pData + s.m_iData;


    // SHORT-NAME-FRAGMENTS begins with the same ten chars as SHORT-NAME. The first two ulong
    // compares are therefore identical to the test above, and the last three check "-FRAGMENTS".
    if(p[0] == '<' &&
      p[2] == 'H' &&
      0 == (
        /* SHORT-NAME-FRAGMENTS */
        *(ulong*)(p + 1) - 0x0052004F00480053uL | *(ulong*)(p + 5) - 0x0041004E002D0054uL | *(ulong*)(p + 9) - 0x0046002D0045004DuL | *(ulong*)(p + 13) - 0x004D004700410052uL | *(ulong*)(p + 17) - 0x00530054004E0045uL
        ) && s.EnsureSkip(21)) {

      s.m_iData += 21;
      bool bProblem;
      _this.m_SHORT_NAME_FRAGMENTS = MEMORY_SECTIONSHORT_NAME_FRAGMENTS.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(23);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </SHORT-NAME-FRAGMENTS */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0052004F00480053uL | *(ulong*)(p + 6) - 0x0041004E002D0054uL | *(ulong*)(p + 10) - 0x0046002D0045004DuL | *(ulong*)(p + 14) - 0x004D004700410052uL | *(ulong*)(p + 18) - 0x00530054004E0045uL
            )) {
          s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
        }
        s.m_iData += 22;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "LONG-NAME";
    s.EnsureCapacity(11);
    p = (char*)s.m_pData + s.m_iData;


    // Odd-length names end with a single-char test such as p[9] - 'E'. It is cast to uint so it
    // can be OR-ed with the wider differences.
    if(p[0] == '<' &&
      p[2] == 'O' &&
      0 == (
        /* LONG-NAME */
        *(ulong*)(p + 1) - 0x0047004E004F004CuL | *(ulong*)(p + 5) - 0x004D0041004E002DuL | (uint)(p[9] - 'E')
        ) && s.EnsureSkip(10)) {

      s.m_iData += 10;
      bool bProblem;
      _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(12);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </LONG-NAME */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0047004E004F004CuL | *(ulong*)(p + 6) - 0x004D0041004E002DuL | (uint)(p[10] - 'E')
            )) {
          s.ThrowUnexpectedTag("LONG-NAME");
        }
        s.m_iData += 11;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "DESC";
    s.EnsureCapacity(6);
    p = (char*)s.m_pData + s.m_iData;


    // DESC is four chars, so one ulong compare at p + 1 covers the whole name. The p[2] == 'E'
    // test only checks the same char early as a quick reject.
    if(p[0] == '<' &&
      p[2] == 'E' &&
      0 == (
        /* DESC */
        *(ulong*)(p + 1) - 0x0043005300450044uL
        ) && s.EnsureSkip(5)) {

      s.m_iData += 5;
      bool bProblem;
      _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(7);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </DESC */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0043005300450044uL
            )) {
          s.ThrowUnexpectedTag("DESC");
        }
        s.m_iData += 6;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "CATEGORY";
    s.EnsureCapacity(10);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'A' &&
      0 == (
        /* CATEGORY */
        *(ulong*)(p + 1) - 0x0045005400410043uL | *(ulong*)(p + 5) - 0x00590052004F0047uL
        ) && s.EnsureSkip(9)) {

      s.m_iData += 9;
      bool bProblem;
      _this.m_CATEGORY = CATEGORY_STRING.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(11);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </CATEGORY */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0045005400410043uL | *(ulong*)(p + 6) - 0x00590052004F0047uL
            )) {
          s.ThrowUnexpectedTag("CATEGORY");
        }
        s.m_iData += 10;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "ADMIN-DATA";
    s.EnsureCapacity(12);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'D' &&
      0 == (
        /* ADMIN-DATA */
        *(ulong*)(p + 1) - 0x0049004D00440041uL | *(ulong*)(p + 5) - 0x00410044002D004EuL | *(uint*)(p + 9) - 0x00410054u
        ) && s.EnsureSkip(11)) {

      s.m_iData += 11;
      bool bProblem;
      _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(13);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </ADMIN-DATA */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0049004D00440041uL | *(ulong*)(p + 6) - 0x00410044002D004EuL | *(uint*)(p + 10) - 0x00410054u
            )) {
          s.ThrowUnexpectedTag("ADMIN-DATA");
        }
        s.m_iData += 12;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "INTRODUCTION";
    s.EnsureCapacity(14);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'N' &&
      0 == (
        /* INTRODUCTION */
        *(ulong*)(p + 1) - 0x00520054004E0049uL | *(ulong*)(p + 5) - 0x004300550044004FuL | *(ulong*)(p + 9) - 0x004E004F00490054uL
        ) && s.EnsureSkip(13)) {

      s.m_iData += 13;
      bool bProblem;
      _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(15);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </INTRODUCTION */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x00520054004E0049uL | *(ulong*)(p + 6) - 0x004300550044004FuL | *(ulong*)(p + 10) - 0x004E004F00490054uL
            )) {
          s.ThrowUnexpectedTag("INTRODUCTION");
        }
        s.m_iData += 14;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "ANNOTATIONS";
    s.EnsureCapacity(13);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'N' &&
      0 == (
        /* ANNOTATIONS */
        *(ulong*)(p + 1) - 0x004F004E004E0041uL | *(ulong*)(p + 5) - 0x0049005400410054uL | *(uint*)(p + 9) - 0x004E004Fu | (uint)(p[11] - 'S')
        ) && s.EnsureSkip(12)) {

      s.m_iData += 12;
      bool bProblem;
      _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(14);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </ANNOTATIONS */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x004F004E004E0041uL | *(ulong*)(p + 6) - 0x0049005400410054uL | *(uint*)(p + 10) - 0x004E004Fu | (uint)(p[12] - 'S')
            )) {
          s.ThrowUnexpectedTag("ANNOTATIONS");
        }
        s.m_iData += 13;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "ALIGNMENT";
    s.EnsureCapacity(11);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'L' &&
      0 == (
        /* ALIGNMENT */
        *(ulong*)(p + 1) - 0x00470049004C0041uL | *(ulong*)(p + 5) - 0x004E0045004D004EuL | (uint)(p[9] - 'T')
        ) && s.EnsureSkip(10)) {

      s.m_iData += 10;
      bool bProblem;
      _this.m_ALIGNMENT = ALIGNMENT_TYPE.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(12);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </ALIGNMENT */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x00470049004C0041uL | *(ulong*)(p + 6) - 0x004E0045004D004EuL | (uint)(p[10] - 'T')
            )) {
          s.ThrowUnexpectedTag("ALIGNMENT");
        }
        s.m_iData += 11;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "EXECUTABLE-ENTITY-REFS";
    s.EnsureCapacity(24);
    p = (char*)s.m_pData + s.m_iData;


    // The 22 chars of EXECUTABLE-ENTITY-REFS are checked as five ulongs (20 chars) plus one uint
    // (2 chars). That is why 24 chars are requested and the offset moves by 23 on a match.
    if(p[0] == '<' &&
      p[2] == 'X' &&
      0 == (
        /* EXECUTABLE-ENTITY-REFS */
        *(ulong*)(p + 1) - 0x0043004500580045uL | *(ulong*)(p + 5) - 0x0042004100540055uL | *(ulong*)(p + 9) - 0x0045002D0045004CuL | *(ulong*)(p + 13) - 0x005400490054004EuL | *(ulong*)(p + 17) - 0x00450052002D0059uL | *(uint*)(p + 21) - 0x00530046u
        ) && s.EnsureSkip(23)) {

      s.m_iData += 23;
      bool bProblem;
      _this.m_EXECUTABLE_ENTITY_REFS = MEMORY_SECTIONEXECUTABLE_ENTITY_REFS.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(25);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </EXECUTABLE-ENTITY-REFS */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0043004500580045uL | *(ulong*)(p + 6) - 0x0042004100540055uL | *(ulong*)(p + 10) - 0x0045002D0045004CuL | *(ulong*)(p + 14) - 0x005400490054004EuL | *(ulong*)(p + 18) - 0x00450052002D0059uL | *(uint*)(p + 22) - 0x00530046u
            )) {
          s.ThrowUnexpectedTag("EXECUTABLE-ENTITY-REFS");
        }
        // 24 is "</" plus the 22 name chars.
        s.m_iData += 24;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "MEM-CLASS-SYMBOL";
    s.EnsureCapacity(18);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'E' &&
      0 == (
        /* MEM-CLASS-SYMBOL */
        *(ulong*)(p + 1) - 0x002D004D0045004DuL | *(ulong*)(p + 5) - 0x00530041004C0043uL | *(ulong*)(p + 9) - 0x00590053002D0053uL | *(ulong*)(p + 13) - 0x004C004F0042004DuL
        ) && s.EnsureSkip(17)) {

      s.m_iData += 17;
      bool bProblem;
      _this.m_MEM_CLASS_SYMBOL = C_IDENTIFIER.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(19);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </MEM-CLASS-SYMBOL */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x002D004D0045004DuL | *(ulong*)(p + 6) - 0x00530041004C0043uL | *(ulong*)(p + 10) - 0x00590053002D0053uL | *(ulong*)(p + 14) - 0x004C004F0042004DuL
            )) {
          s.ThrowUnexpectedTag("MEM-CLASS-SYMBOL");
        }
        s.m_iData += 18;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "OPTIONS";
    s.EnsureCapacity(9);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'P' &&
      0 == (
        /* OPTIONS */
        *(ulong*)(p + 1) - 0x004900540050004FuL | *(uint*)(p + 5) - 0x004E004Fu | (uint)(p[7] - 'S')
        ) && s.EnsureSkip(8)) {

      s.m_iData += 8;
      bool bProblem;
      _this.m_OPTIONS = MEMORY_SECTIONOPTIONS.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(10);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </OPTIONS */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x004900540050004FuL | *(uint*)(p + 6) - 0x004E004Fu | (uint)(p[8] - 'S')
            )) {
          s.ThrowUnexpectedTag("OPTIONS");
        }
        s.m_iData += 9;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "PREFIX-REF";
    s.EnsureCapacity(12);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'R' &&
      0 == (
        /* PREFIX-REF */
        *(ulong*)(p + 1) - 0x0046004500520050uL | *(ulong*)(p + 5) - 0x0052002D00580049uL | *(uint*)(p + 9) - 0x00460045u
        ) && s.EnsureSkip(11)) {

      s.m_iData += 11;
      bool bProblem;
      _this.m_PREFIX_REF = MEMORY_SECTIONPREFIX_REF.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(13);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </PREFIX-REF */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0046004500520050uL | *(ulong*)(p + 6) - 0x0052002D00580049uL | *(uint*)(p + 10) - 0x00460045u
            )) {
          s.ThrowUnexpectedTag("PREFIX-REF");
        }
        s.m_iData += 12;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "SIZE";
    s.EnsureCapacity(6);
    p = (char*)s.m_pData + s.m_iData;


    // The SIZE text is handed to POSITIVE_INTEGER.imp; this method does no check of its own on the
    // value.
    if(p[0] == '<' &&
      p[2] == 'I' &&
      0 == (
        /* SIZE */
        *(ulong*)(p + 1) - 0x0045005A00490053uL
        ) && s.EnsureSkip(5)) {

      s.m_iData += 5;
      bool bProblem;
      _this.m_SIZE = POSITIVE_INTEGER.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(7);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </SIZE */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0045005A00490053uL
            )) {
          s.ThrowUnexpectedTag("SIZE");
        }
        s.m_iData += 6;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "SW-ADDRMETHOD-REF";
    s.EnsureCapacity(19);
    p = (char*)s.m_pData + s.m_iData;


    if(p[0] == '<' &&
      p[2] == 'W' &&
      0 == (
        /* SW-ADDRMETHOD-REF */
        *(ulong*)(p + 1) - 0x0041002D00570053uL | *(ulong*)(p + 5) - 0x004D005200440044uL | *(ulong*)(p + 9) - 0x004F004800540045uL | *(ulong*)(p + 13) - 0x00450052002D0044uL | (uint)(p[17] - 'F')
        ) && s.EnsureSkip(18)) {

      s.m_iData += 18;
      bool bProblem;
      _this.m_SW_ADDRMETHOD_REF = MEMORY_SECTIONSW_ADDRMETHOD_REF.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(20);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </SW-ADDRMETHOD-REF */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0041002D00570053uL | *(ulong*)(p + 6) - 0x004D005200440044uL | *(ulong*)(p + 10) - 0x004F004800540045uL | *(ulong*)(p + 14) - 0x00450052002D0044uL | (uint)(p[18] - 'F')
            )) {
          s.ThrowUnexpectedTag("SW-ADDRMETHOD-REF");
        }
        s.m_iData += 19;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "SYMBOL";
    s.EnsureCapacity(8);
    p = (char*)s.m_pData + s.m_iData;


    // SYMBOL is parsed with IDENTIFIER.imp, the same type as SHORT-NAME, but unlike SHORT-NAME its
    // absence is not an error.
    if(p[0] == '<' &&
      p[2] == 'Y' &&
      0 == (
        /* SYMBOL */
        *(ulong*)(p + 1) - 0x0042004D00590053uL | *(uint*)(p + 5) - 0x004C004Fu
        ) && s.EnsureSkip(7)) {

      s.m_iData += 7;
      bool bProblem;
      _this.m_SYMBOL = IDENTIFIER.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(9);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </SYMBOL */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0042004D00590053uL | *(uint*)(p + 6) - 0x004C004Fu
            )) {
          s.ThrowUnexpectedTag("SYMBOL");
        }
        s.m_iData += 8;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

    s.SkipWhiteSpace();
    s.m_iCurDepth++;
    s.m_sLeafNames[s.m_iCurDepth] = "VARIATION-POINT";
    s.EnsureCapacity(17);
    p = (char*)s.m_pData + s.m_iData;


    // VARIATION-POINT is the last child read. An element that appears after it, or out of the
    // order above, is not matched by any block here.
    if(p[0] == '<' &&
      p[2] == 'A' &&
      0 == (
        /* VARIATION-POINT */
        *(ulong*)(p + 1) - 0x0049005200410056uL | *(ulong*)(p + 5) - 0x004F004900540041uL | *(ulong*)(p + 9) - 0x004F0050002D004EuL | *(uint*)(p + 13) - 0x004E0049u | (uint)(p[15] - 'T')
        ) && s.EnsureSkip(16)) {

      s.m_iData += 16;
      bool bProblem;
      _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.imp(s, out bProblem);
      if(bProblem) {
        s.EnsureCapacity(18);
        p = (char*)s.m_pData + s.m_iData;
        if(0 != (
            /* </VARIATION-POINT */
            *(uint*)p - 0x002F003Cu | *(ulong*)(p + 2) - 0x0049005200410056uL | *(ulong*)(p + 6) - 0x004F004900540041uL | *(ulong*)(p + 10) - 0x004F0050002D004EuL | *(uint*)(p + 14) - 0x004E0049u | (uint)(p[16] - 'T')
            )) {
          s.ThrowUnexpectedTag("VARIATION-POINT");
        }
        s.m_iData += 17;
        if(((char*)s.m_pData)[s.m_iData] == '>') {
          s.m_iData += 1;
        }
        else {
          s.AutoSkipUnexpectedXml(); // Skip to '>'
        }
      }
    }
  s.m_iCurDepth--;

  // After the last child, trailing whitespace is skipped and the element's own closing tag is left
  // unread. bScanEndTag is true on this path.
  s.SkipWhiteSpace();
  }
  else {
    // For a start tag that ScanEndOfStartTag reported as having no content, only whitespace is
    // skipped, and the object holds just the attributes that were present.
    s.SkipWhiteSpace();
  }
  // Any child that was not present keeps its null default, which __impToXml later treats as not to
  // be written.
  return _this;
}

}
}
