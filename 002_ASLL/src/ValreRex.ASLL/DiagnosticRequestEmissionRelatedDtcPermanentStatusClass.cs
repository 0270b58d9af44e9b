/*
 * Converts one DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS element to and from
 * XML text, on top of the name, description and admin fields it inherits from ARIdentifiable.
 * ToXml writes the start tag with the S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps the string in an XmlStreamScanner and hands it to
 * FromXml2, which reads attributes in any order, then reads child elements in that same fixed
 * order by comparing raw UTF-16 chars at the scanner position. Both paths call
 * XmlRuntime.EnsureInitialized before doing any work, and the two child orders must stay in step
 * so output can be read back.
 */
using ValreRex.Xml.Dialects.File_DiagnosticRequestEmissionRelatedDtcPermanentStatusClass;
namespace ValreRex.ASLL {
    using System.Xml;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    
    
///DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS

public class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS : ARIdentifiable {
    
    /// <summary>
    /// Each of these four fields holds a child element, and any of them may be null. ToXml2 skips a
    /// null child, and FromXml2 leaves the field null when its element is absent.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
    protected VARIATION_POINT m_VARIATION_POINT = null;
    protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;
    protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY = null;

    public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get {         return m_SHORT_NAME_FRAGMENTS; }
      set {         m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT {
      get {         return m_VARIATION_POINT; }
      set {         m_VARIATION_POINT = value; }
    }

    public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
      get {         return m_ACCESS_PERMISSION_REF; }
      set {         m_ACCESS_PERMISSION_REF = value; }
    }

    public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
      get {         return m_ACCESS_PERMISSION_VALIDITY; }
      set {         m_ACCESS_PERMISSION_VALIDITY = value; }
    }

    /// <summary>
    /// Public entry point for writing: it adds a CRLF after the element that ToXml2 does not write
    /// itself.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        XmlRuntime.EnsureInitialized();
        ToXml2(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

/// <summary>
/// The writing order here (SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
/// INTRODUCTION, ANNOTATIONS, VARIATION-POINT, ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY)
/// is the same order FromXml2 expects, so changing one side needs the same change on the other.
/// </summary>
internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
{
  // Size estimate for the start tag, passed to Reserve, with each attribute value counted at eight
  // units per char to leave room for escaping. For example, a 10-char tag with a 4-char S and no T
  // or UUID gives 5+10+5+32+5+8+62+12 = 139, where 62 is the length of the type name.
  int iLen = 5; iLen += sTag.Length; iLen += 5; if (m_S != null) iLen += m_S.Length*8; iLen += 5; if (m_T != null) iLen += m_T.Length*8; iLen += 8; if (m_UUID != null) iLen += m_UUID.Length*8; iLen += "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS".Length; iLen += 12;
  sbXml.Reserve((uint)iLen);
  sbXml.Append('<'); sbXml.Append(sTag);
  // The xsi:type attribute is written only when the caller's expected type differs from this
  // class's element type. On read, FromXml2 hands it to SkipUnknownAttribute like any other
  // attribute it does not know.
  if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS") {
    sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS\"");}
  // When m_S, m_T or m_UUID is set, it is appended with a space, its name and =, and its value is
  // escaped inside double quotes. A null attribute writes nothing at all.
  if (m_S != null) {
    sbXml.Append((char)0x20); sbXml.Append((char)0x53); sbXml.Append((char)0x3D); sbXml.Append((char)0x22); sbXml.AppendEscaped(m_S); sbXml.Append((char)0x22);
  }
  if (m_T != null) {
    sbXml.Append((char)0x20); sbXml.Append((char)0x54); sbXml.Append((char)0x3D); sbXml.Append((char)0x22); sbXml.AppendEscaped(m_T); sbXml.Append((char)0x22);
  }
  if (m_UUID != null) {
    sbXml.Append((char)0x20); sbXml.Append((char)0x55); sbXml.Append((char)0x55); sbXml.Append((char)0x49); sbXml.Append((char)0x44); sbXml.Append((char)0x3D); sbXml.Append((char)0x22); sbXml.AppendEscaped(m_UUID); sbXml.Append((char)0x22);
  }
  // This closes the start tag and starts a new line before the children. The tag is never written
  // in the empty /> form, even when every child is null.
  sbXml.Append((char)0x3E); sbXml.Append((char)0x0d); sbXml.Append((char)0x0a);
  if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
  if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
  if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
  if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
  if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
  if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
  if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
  if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
  if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
  if (m_ACCESS_PERMISSION_REF != null) { m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASSACCESS-PERMISSION-REF"); }
  if (m_ACCESS_PERMISSION_VALIDITY != null) { m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM"); }
  sbXml.AppendEndTag(sTag);
}

/// <summary>
/// This parses a whole string whose root should be this element. The using block disposes the
/// scanner, and the flag telling whether a closing tag was read is thrown away.
/// </summary>
public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS FromXml(string sXml) {
  XmlRuntime.EnsureInitialized();

  using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS", false)) {
    bool bScanEndTag;
    return FromXml2(scan, out bScanEndTag);
  }
}

/// <summary>
/// Expects the scanner to sit just past the element name inside the start tag. It returns the
/// filled object and sets bScanEndTag to tell the caller whether content and a closing tag follow,
/// which is the same flag this method checks as b for each child.
/// </summary>
internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS FromXml2(global::Native.XmlStreamScanner scan, out bool bScanEndTag) {
  DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS cls = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS();
  char* p;

  // These flags make a repeated S, T or UUID attribute throw NoSequence instead of silently
  // overwriting the earlier value.
  bool bSFound = false; bool bTFound = false; bool bUUIDFound = false;
  while (true) {
    scan.SkipWhiteSpace();

    // Five chars is the longest attribute probe below (UUID plus =), so all three probes can read
    // from p without running past the loaded buffer.
    scan.EnsureLen(5);
    p = scan.pBuffer + scan.iPos;

    scan.scanAttribute = "S";
    // Reading a uint at p compares two UTF-16 chars in one step, as the inline comment shows. The
    // = must follow the name directly, so a longer name such as SX= does not match.
    if (*(uint *)p == 0x003D0053u /*S=*/) {
      scan.iPos += 2;
      if (bSFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.NoSequence, "S", scan.sName);
      cls.m_S = scan.GetAttribValue();
      bSFound = true;
      continue;
    }

    scan.scanAttribute = "T";
    if (*(uint *)p == 0x003D0054u /*T=*/) {
      scan.iPos += 2;
      if (bTFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.NoSequence, "T", scan.sName);
      cls.m_T = scan.GetAttribValue();
      bTFound = true;
      continue;
    }

    // scanAttribute names the attribute being probed, and it is cleared once the attribute loop
    // ends.
    scan.scanAttribute = "UUID";
    // The p[0] check rejects most input cheaply before the ulong read. The ulong compares four
    // chars at once, and OR-ing its difference with p[4] minus = gives zero only when all five
    // chars match, after which iPos moves past them.
    if (p[0] == 'U' &&
        ((*(ulong *)p - 0x0044004900550055UL) /*UUID*/ |
         (uint)(p[4] - '=')) == 0) {
      scan.iPos += 5;
      if (bUUIDFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.NoSequence, "UUID", scan.sName);
      cls.m_UUID = scan.GetAttribValue();
      bUUIDFound = true;
      continue;
    }

    // The end of the start tag stops the attribute loop without consuming anything, so the code
    // after the loop can tell > apart from />.
    if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) {
      break;
    }

    // Any attribute other than S, T and UUID is skipped, and the loop then probes again from the
    // next position.
    scan.SkipUnknownAttribute();
  } scan.scanAttribute = null;

  bScanEndTag = true;

  // A plain > means content follows. Any other ending goes to ScanEmptyTagEnd, whose result
  // decides whether children are read.
  if (scan.pBuffer[scan.iPos] == '>') {
    scan.iPos++;
  } else {
    bScanEndTag = scan.ScanEmptyTagEnd();
  }

  // When bScanEndTag is false, no child is read and the object keeps only its attributes. The
  // caller then sees false and does not look for a closing tag.
  if (bScanEndTag) {
    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "SHORT-NAME";
    // The 12 chars needed are the opening <, the ten name chars, and one more char that
    // IsNameEnd(11) inspects.
    scan.EnsureLen(12);
    p = scan.pBuffer + scan.iPos;
    // The ulong at p+1 covers chars 1–4, the ulong at p+5 covers chars 5–8, and the uint at p+9
    // covers chars 9–10. The differences are OR-ed together, so the test passes only when every
    // chunk matches exactly, and IsNameEnd(11) then requires the name to stop there.
    if (p[0] == '<' && p[1] == 'S' &&
        ((*(ulong *)(p+1) - 0x0052004F00480053UL) /*SHOR*/ |
         (*(ulong *)(p+5) - 0x0041004E002D0054UL) /*T-NA*/ |
         (*(uint *)(p+9) - 0x0045004Du) /*ME*/) == 0 &&
        scan.IsNameEnd(11)) {
      scan.iPos += 11;

      bool b;
      cls.m_SHORT_NAME = IDENTIFIER.FromXml2(scan, out b);
      // A true b means the child had content and a closing tag, so that tag must be checked and
      // consumed here. After a self-closed child there is nothing more to read.
      if (b) {
        scan.EnsureLen(13);
        p = scan.pBuffer + scan.iPos;
        // This checks </ at p and the same name chunks shifted by two chars. A mismatch goes to
        // UnexpectedEndTag, and on success iPos moves past all 12 chars.
        if (((*(uint *)(p+0) - 0x002F003Cu) /*</*/ |
             (*(ulong *)(p+2) - 0x0052004F00480053UL) |
             (*(ulong *)(p+6) - 0x0041004E002D0054UL) |
             (*(uint *)(p+10) - 0x0045004Du)) != 0) {
          scan.UnexpectedEndTag("SHORT-NAME");
        }
        scan.iPos += 12;
        // A > right after the closing name is consumed here. Any other char there is left for
        // SkipToTagEnd to handle.
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    } else {
      // SHORT-NAME is the only required child, so its absence throws MissingElement. Every later
      // child has no else branch, so when it is missing its field just stays null and the next
      // probe runs at the same position.
      throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", scan.sName);
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "SHORT-NAME-FRAGMENTS";
    scan.EnsureLen(22);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'S' &&
        ((*(ulong *)(p+1) - 0x0052004F00480053UL) /*SHOR*/ |
         (*(ulong *)(p+5) - 0x0041004E002D0054UL) /*T-NA*/ |
         (*(ulong *)(p+9) - 0x0046002D0045004DUL) /*ME-F*/ |
         (*(ulong *)(p+13) - 0x004D004700410052UL) /*RAGM*/ |
         (*(ulong *)(p+17) - 0x00530054004E0045UL) /*ENTS*/) == 0 &&
        scan.IsNameEnd(21)) {
      scan.iPos += 21;

      bool b;
      // The fragments parser is a type nested for this class, and its closing tag is checked over
      // 22 chars: the </ plus twenty name chars.
      cls.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(23);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0052004F00480053UL) |
             (*(ulong *)(p+6) - 0x0041004E002D0054UL) |
             (*(ulong *)(p+10) - 0x0046002D0045004DUL) |
             (*(ulong *)(p+14) - 0x004D004700410052UL) |
             (*(ulong *)(p+18) - 0x00530054004E0045UL)) != 0) {
          scan.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
        }
        scan.iPos += 22;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "LONG-NAME";
    scan.EnsureLen(11);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'L' &&
        ((*(ulong *)(p+1) - 0x0047004E004F004CUL) /*LONG*/ |
         (*(ulong *)(p+5) - 0x004D0041004E002DUL) /*-NAM*/ |
         (uint)(p[9] - 'E')) == 0 &&
        scan.IsNameEnd(10)) {
      scan.iPos += 10;

      bool b;
      cls.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(12);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0047004E004F004CUL) |
             (*(ulong *)(p+6) - 0x004D0041004E002DUL) |
             (uint)(p[10] - 'E')) != 0) {
          scan.UnexpectedEndTag("LONG-NAME");
        }
        scan.iPos += 11;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "DESC";
    scan.EnsureLen(6);
    p = scan.pBuffer + scan.iPos;
    // DESC needs only one ulong, because its four name chars fit in a single eight-byte read at
    // p+1.
    if (p[0] == '<' && p[1] == 'D' &&
        (*(ulong *)(p+1) - 0x0043005300450044UL) /*DESC*/ == 0 &&
        scan.IsNameEnd(5)) {
      scan.iPos += 5;

      bool b;
      cls.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(7);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0043005300450044UL)) != 0) {
          scan.UnexpectedEndTag("DESC");
        }
        scan.iPos += 6;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "CATEGORY";
    scan.EnsureLen(10);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'C' &&
        ((*(ulong *)(p+1) - 0x0045005400410043UL) /*CATE*/ |
         (*(ulong *)(p+5) - 0x00590052004F0047UL) /*GORY*/) == 0 &&
        scan.IsNameEnd(9)) {
      scan.iPos += 9;

      bool b;
      cls.m_CATEGORY = CATEGORY_STRING.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(11);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0045005400410043UL) |
             (*(ulong *)(p+6) - 0x00590052004F0047UL)) != 0) {
          scan.UnexpectedEndTag("CATEGORY");
        }
        scan.iPos += 10;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "ADMIN-DATA";
    scan.EnsureLen(12);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'A' &&
        ((*(ulong *)(p+1) - 0x0049004D00440041UL) /*ADMI*/ |
         (*(ulong *)(p+5) - 0x00410044002D004EUL) /*N-DA*/ |
         (*(uint *)(p+9) - 0x00410054u) /*TA*/) == 0 &&
        scan.IsNameEnd(11)) {
      scan.iPos += 11;

      bool b;
      cls.m_ADMIN_DATA = ADMIN_DATA.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(13);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0049004D00440041UL) |
             (*(ulong *)(p+6) - 0x00410044002D004EUL) |
             (*(uint *)(p+10) - 0x00410054u)) != 0) {
          scan.UnexpectedEndTag("ADMIN-DATA");
        }
        scan.iPos += 12;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "INTRODUCTION";
    scan.EnsureLen(14);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'I' &&
        ((*(ulong *)(p+1) - 0x00520054004E0049UL) /*INTR*/ |
         (*(ulong *)(p+5) - 0x004300550044004FUL) /*ODUC*/ |
         (*(ulong *)(p+9) - 0x004E004F00490054UL) /*TION*/) == 0 &&
        scan.IsNameEnd(13)) {
      scan.iPos += 13;

      bool b;
      cls.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(15);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x00520054004E0049UL) |
             (*(ulong *)(p+6) - 0x004300550044004FUL) |
             (*(ulong *)(p+10) - 0x004E004F00490054UL)) != 0) {
          scan.UnexpectedEndTag("INTRODUCTION");
        }
        scan.iPos += 14;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "ANNOTATIONS";
    scan.EnsureLen(13);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'A' &&
        ((*(ulong *)(p+1) - 0x004F004E004E0041UL) /*ANNO*/ |
         (*(ulong *)(p+5) - 0x0049005400410054UL) /*TATI*/ |
         (*(uint *)(p+9) - 0x004E004Fu) /*ON*/ |
         (uint)(p[11] - 'S')) == 0 &&
        scan.IsNameEnd(12)) {
      scan.iPos += 12;

      bool b;
      cls.m_ANNOTATIONS = ANNOTATIONS.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(14);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x004F004E004E0041UL) |
             (*(ulong *)(p+6) - 0x0049005400410054UL) |
             (*(uint *)(p+10) - 0x004E004Fu) |
             (uint)(p[12] - 'S')) != 0) {
          scan.UnexpectedEndTag("ANNOTATIONS");
        }
        scan.iPos += 13;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "VARIATION-POINT";
    scan.EnsureLen(17);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'V' &&
        ((*(ulong *)(p+1) - 0x0049005200410056UL) /*VARI*/ |
         (*(ulong *)(p+5) - 0x004F004900540041UL) /*ATIO*/ |
         (*(ulong *)(p+9) - 0x004F0050002D004EUL) /*N-PO*/ |
         (*(uint *)(p+13) - 0x004E0049u) /*IN*/ |
         (uint)(p[15] - 'T')) == 0 &&
        scan.IsNameEnd(16)) {
      scan.iPos += 16;

      bool b;
      cls.m_VARIATION_POINT = VARIATION_POINT.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(18);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0049005200410056UL) |
             (*(ulong *)(p+6) - 0x004F004900540041UL) |
             (*(ulong *)(p+10) - 0x004F0050002D004EUL) |
             (*(uint *)(p+14) - 0x004E0049u) |
             (uint)(p[16] - 'T')) != 0) {
          scan.UnexpectedEndTag("VARIATION-POINT");
        }
        scan.iPos += 17;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    // This child and ACCESS-PERMISSION-VALIDITY share the same first four name chunks. The chunk
    // at p+17 is the first place the two can differ, so neither one can match the other's tag.
    scan.iEl++; scan.stack[scan.iEl] = "ACCESS-PERMISSION-REF";
    scan.EnsureLen(23);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'A' &&
        ((*(ulong *)(p+1) - 0x0045004300430041UL) /*ACCE*/ |
         (*(ulong *)(p+5) - 0x0050002D00530053UL) /*SS-P*/ |
         (*(ulong *)(p+9) - 0x0049004D00520045UL) /*ERMI*/ |
         (*(ulong *)(p+13) - 0x004F004900530053UL) /*SSIO*/ |
         (*(ulong *)(p+17) - 0x00450052002D004EUL) /*N-RE*/ |
         (uint)(p[21] - 'F')) == 0 &&
        scan.IsNameEnd(22)) {
      scan.iPos += 22;

      bool b;
      cls.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(24);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0045004300430041UL) |
             (*(ulong *)(p+6) - 0x0050002D00530053UL) |
             (*(ulong *)(p+10) - 0x0049004D00520045UL) |
             (*(ulong *)(p+14) - 0x004F004900530053UL) |
             (*(ulong *)(p+18) - 0x00450052002D004EUL) |
             (uint)(p[22] - 'F')) != 0) {
          scan.UnexpectedEndTag("ACCESS-PERMISSION-REF");
        }
        scan.iPos += 23;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    scan.SkipWhiteSpace();

    scan.iEl++; scan.stack[scan.iEl] = "ACCESS-PERMISSION-VALIDITY";
    // The 28 chars needed are the <, the 26 name chars, and one char for IsNameEnd(27). The
    // closing check later reads 29 chars for </ plus the name and the char after it.
    scan.EnsureLen(28);
    p = scan.pBuffer + scan.iPos;
    if (p[0] == '<' && p[1] == 'A' &&
        ((*(ulong *)(p+1) - 0x0045004300430041UL) /*ACCE*/ |
         (*(ulong *)(p+5) - 0x0050002D00530053UL) /*SS-P*/ |
         (*(ulong *)(p+9) - 0x0049004D00520045UL) /*ERMI*/ |
         (*(ulong *)(p+13) - 0x004F004900530053UL) /*SSIO*/ |
         (*(ulong *)(p+17) - 0x00410056002D004EUL) /*N-VA*/ |
         (*(ulong *)(p+21) - 0x004900440049004CUL) /*LIDI*/ |
         (*(uint *)(p+25) - 0x00590054u) /*TY*/) == 0 &&
        scan.IsNameEnd(27)) {
      scan.iPos += 27;

      bool b;
      cls.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml2(scan, out b);
      if (b) {
        scan.EnsureLen(29);
        p = scan.pBuffer + scan.iPos;
        if (((*(uint *)(p+0) - 0x002F003Cu) |
             (*(ulong *)(p+2) - 0x0045004300430041UL) |
             (*(ulong *)(p+6) - 0x0050002D00530053UL) |
             (*(ulong *)(p+10) - 0x0049004D00520045UL) |
             (*(ulong *)(p+14) - 0x004F004900530053UL) |
             (*(ulong *)(p+18) - 0x00410056002D004EUL) |
             (*(ulong *)(p+22) - 0x004900440049004CUL) |
             (*(uint *)(p+26) - 0x00590054u)) != 0) {
          scan.UnexpectedEndTag("ACCESS-PERMISSION-VALIDITY");
        }
        scan.iPos += 28;
        if (scan.pBuffer[scan.iPos] == '>') {
          scan.iPos++;
        } else {
          scan.SkipToTagEnd();
        }
      }
    }
    scan.iEl--;

    // Whitespace is skipped on both branches, so the caller's closing-tag check starts at the next
    // tag.
    scan.SkipWhiteSpace();} else {
    scan.SkipWhiteSpace();
  }

  // A new object is returned even when only attributes were read. Unset children stay null, and
  // ToXml2 therefore skips them on output.
  return cls;
}
    }
}
