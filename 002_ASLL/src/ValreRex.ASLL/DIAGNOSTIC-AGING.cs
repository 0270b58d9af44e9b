/*
 * Serializes a diagnostic aging element to XML text and parses it back into an instance. ToXml
 * calls ToXml0, which reserves buffer space, writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, then the end tag. FromXml opens a
 * scanner on a string and passes it to doi. doi reads the attributes in any order, then the
 * children in the same fixed order that ToXml0 writes. Both paths first call require on the shared
 * VToolbox instance, and the parser shares its position, tag stack and document pointer with the
 * child parsers through that one scanner object.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_AGING;
namespace ValreRex.ASLL
{


public class DIAGNOSTIC_AGING : ARIdentifiable
{
  /// <summary>
  /// Each property in this class is a plain get/set over a protected field; a null value means the
  /// element is absent and is skipped by ToXml0.
  /// </summary>
  protected DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  public DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get {return m_SHORT_NAME_FRAGMENTS;}
    set {m_SHORT_NAME_FRAGMENTS = value;}
  }

  protected VARIATION_POINT m_VARIATION_POINT;
  public VARIATION_POINT VARIATION_POINT {
    get {return m_VARIATION_POINT;}
    set {m_VARIATION_POINT = value;}
  }

  protected DIAGNOSTIC_AGINGAGING_CYCLES m_AGING_CYCLES;
  public DIAGNOSTIC_AGINGAGING_CYCLES AGING_CYCLES {
    get {return m_AGING_CYCLES;}
    set {m_AGING_CYCLES = value;}
  }

  protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_THRESHOLD;
  public POSITIVE_INTEGER_VALUE_VARIATION_POINT THRESHOLD {
    get {return m_THRESHOLD;}
    set {m_THRESHOLD = value;}
  }

  /* Methods */

  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Called before any output, just as FromXml calls it before scanning.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    ToXml0(sbXml, sTag, sType);

    // ToXml0 does not write this trailing CRLF; only this public entry point adds it after the end
    // tag.
    sbXml.Write('\r');
    sbXml.Write('\n');

    return;
  }

  internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    // The size estimate covers only the start tag and its attributes; children are not counted.
    // Each attribute length is multiplied by 8, leaving room for escaping. For tag
    // "DIAGNOSTIC-AGING" (16 chars) with no attributes: 5+16+5+5+8+16+12 = 67.
    uint 
      uTotalLength 
        = (uint)
          ( 5 + sTag.Length +
            5 + (m_S == null ? 0 : m_S.Length * 8) +
            5 + (m_T == null ? 0 : m_T.Length * 8) +
            8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
            + 16 +
            + 12 );

    sbXml.GrowBy(uTotalLength);

    sbXml.Write('<');
    sbXml.Write(sTag);

    // xsi:type is written only when the caller expects a different element type, so the type stays
    // recoverable when the element appears under a more general type name.
    if (sType != "DIAGNOSTIC-AGING")
    {
      sbXml.Write(" xsi:type=\"DIAGNOSTIC-AGING\"");
    }

    if (m_S != null)
    {
      sbXml.Write(" S=\"");
      sbXml.Write(m_S.AsEscapedStringSpan());
      sbXml.Write('\"');
    }

    if (m_T != null)
    {
      sbXml.Write(" T=\"");
      sbXml.Write(m_T.AsEscapedStringSpan());
      sbXml.Write('\"');
    }

    if (m_UUID != null)
    {
      sbXml.Write(" UUID=\"");
      sbXml.Write(m_UUID.AsEscapedStringSpan());
      sbXml.Write('\"');
    }
    sbXml.Write('>');
    sbXml.Write('\r');
    sbXml.Write('\n');

    // Children are written in this order because doi expects them in exactly this sequence.
    // Reordering one side without the other would make doi skip or reject elements.
    if (m_SHORT_NAME != null)
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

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

    if (m_VARIATION_POINT != null)
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

    if (m_AGING_CYCLES != null)
      m_AGING_CYCLES.ToXml(sbXml, "AGING-CYCLES");

    if (m_THRESHOLD != null)
      m_THRESHOLD.ToXml(sbXml, "THRESHOLD", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");

    sbXml.WriteEndTag(sTag);

    return;
  }

  /// <summary>
  /// Hides the base FromXml. The bScanEndTag result is discarded here, and the scanner is disposed
  /// when doi returns or throws.
  /// </summary>
  public static new DIAGNOSTIC_AGING FromXml(string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();


    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-AGING", false))
    {
      return doi(s, out bool bScanEndTag);
    }
  }

  /// <summary>
  /// Expects the scanner to sit just past the element name. bScanEndTag is returned true when the
  /// tag had a separate body, which tells the caller it must still consume the matching closing
  /// tag.
  /// </summary>
  internal unsafe static DIAGNOSTIC_AGING doi(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
    DIAGNOSTIC_AGING instance = new DIAGNOSTIC_AGING();

    // These flags record which attributes have been seen, so a repeated attribute can be rejected.
    bool 
      S = false, 
      T = false, 
      UUID = false;

    for ( ; ; )
    {
      s.SkipWhiteSpace();

      // The count 5 matches the longest literal tested in this loop, "UUID=".
      s.spare(5);

      s.sObjectCategory = "S";
      // IsAt compares characters exactly, so only a form like S="..." is matched here. A form with
      // whitespace around '=' does not match and falls through to SkipUnknownAttribute.
      if (IsAt(s, 0, "S="))
      {
        s.uCurrentCharacterIndex += 2;

        // A second S attribute throws rather than overwriting the first value.
        if (S)
          throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eAttributeValueSeenTwice, "S", s.sDocument);

        instance.m_S = s.ScanAttributeValue();
        S = true;

        continue;
      }        

      s.sObjectCategory = "T";
      if (IsAt(s, 0, "T="))
      {
        s.uCurrentCharacterIndex += 2;

        if (T)
          throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eAttributeValueSeenTwice, "T", s.sDocument);

        instance.m_T = s.ScanAttributeValue();
        T = true;

        continue;
      }        

      s.sObjectCategory = "UUID";
      if (IsAt(s, 0, "UUID="))
      {
        s.uCurrentCharacterIndex += 5;

        if (UUID)
          throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eAttributeValueSeenTwice, "UUID", s.sDocument);

        instance.m_UUID = s.ScanAttributeValue();
        UUID = true;

        continue;
      }        

      // Neither terminator is consumed here; the code after the loop decides which one was found.
      if (IsAt(s, 0, "/>"))
      {
        break;
      }

      if (IsAt(s, 0, ">"))
      {
        break;
      }

      // Any other attribute, including the xsi:type written by ToXml0, is passed to this call.
      s.SkipUnknownAttribute();
    }
    s.sObjectCategory = null;


    // ">" means the element has a body. Otherwise SkipEmptyTagMarker supplies the flag.
    if (IsAt(s, 0, ">"))
    {
      s.uCurrentCharacterIndex += 1;
      bScanEndTag = true;
    }
    else
    {
      bScanEndTag = s.SkipEmptyTagMarker();
    }

          // Children are read only when the start tag was not self-closing. Otherwise the instance
          // is returned with just its attributes set.
          if (bScanEndTag)
          {


s.SkipWhiteSpace();

// Each child is scanned with its name pushed on the tag stack. The index must be decremented
// afterwards so the next sibling reuses the same slot.
s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "SHORT-NAME";

// 12 is one more than the length of "<SHORT-NAME" (11). The same one-extra pattern repeats for
// every child below.
s.spare(12);
// IsAt compares only the 11 characters given, so it would also match the start of
// "<SHORT-NAME-FRAGMENTS". Select(11) is required as a second condition.
if (IsAt(s, 0, "<SHORT-NAME") && s.Select(11))
{
  s.uCurrentCharacterIndex+=11;
  instance.m_SHORT_NAME = IDENTIFIER.aed(s, 
    out bool __);
  
  // A true result means the child had a body. The closing tag is then expected at the current
  // position; if it is not there, SkipUnknownAttribute is called with the tag name.
  if (__)
  {
    s.spare(13);

    if (!IsAt(s, 0, "</SHORT-NAME"))
    {
      s.SkipUnknownAttribute("SHORT-NAME");
    }

    // 12 is the length of "</SHORT-NAME". The character after it must be '>' (62); otherwise
    // FlagMissingSlashTag is called.
    s.uCurrentCharacterIndex+=12;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
else
{
  // SHORT-NAME is the only child whose absence throws. Every later child is optional and leaves
  // its field null when missing.
  throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eIsMissing, "SHORT-NAME", s.sDocument);
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "SHORT-NAME-FRAGMENTS";

s.spare(22);
// When this child is absent, the block is skipped entirely and scanning moves on to the next child
// at the same position.
if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.Select(21))
{
  s.uCurrentCharacterIndex+=21;
  instance.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS.dof(s, 
    out bool ___);
  
  if (___)
  {
    s.spare(23);

    if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
    {
      s.SkipUnknownAttribute("SHORT-NAME-FRAGMENTS");
    }

    // 22 is the length of "</SHORT-NAME-FRAGMENTS".
    s.uCurrentCharacterIndex+=22;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "LONG-NAME";

s.spare(11);
// Each child is delegated to its own type's static parser, which receives the shared scanner and
// reports through its out flag whether a closing tag follows.
if (IsAt(s, 0, "<LONG-NAME") && s.Select(10))
{
  s.uCurrentCharacterIndex+=10;
  instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, 
    out bool ____);
  
  if (____)
  {
    s.spare(12);

    if (!IsAt(s, 0, "</LONG-NAME"))
    {
      s.SkipUnknownAttribute("LONG-NAME");
    }

    s.uCurrentCharacterIndex+=11;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "DESC";

s.spare(6);
// For "<DESC" the counts are 5 to test, 6 to spare, and 6 to skip for "</DESC".
if (IsAt(s, 0, "<DESC") && s.Select(5))
{
  s.uCurrentCharacterIndex+=5;
  instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, 
    out bool _____);
  
  if (_____)
  {
    s.spare(7);

    if (!IsAt(s, 0, "</DESC"))
    {
      s.SkipUnknownAttribute("DESC");
    }

    s.uCurrentCharacterIndex+=6;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "CATEGORY";

s.spare(10);
if (IsAt(s, 0, "<CATEGORY") && s.Select(9))
{
  s.uCurrentCharacterIndex+=9;
  instance.m_CATEGORY = CATEGORY_STRING.afb(s, 
    out bool ______);
  
  if (______)
  {
    s.spare(11);

    if (!IsAt(s, 0, "</CATEGORY"))
    {
      s.SkipUnknownAttribute("CATEGORY");
    }

    s.uCurrentCharacterIndex+=10;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "ADMIN-DATA";

s.spare(12);
if (IsAt(s, 0, "<ADMIN-DATA") && s.Select(11))
{
  s.uCurrentCharacterIndex+=11;
  instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, 
    out bool _______);
  
  if (_______)
  {
    s.spare(13);

    if (!IsAt(s, 0, "</ADMIN-DATA"))
    {
      s.SkipUnknownAttribute("ADMIN-DATA");
    }

    s.uCurrentCharacterIndex+=12;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "INTRODUCTION";

s.spare(14);
if (IsAt(s, 0, "<INTRODUCTION") && s.Select(13))
{
  s.uCurrentCharacterIndex+=13;
  instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, 
    out bool ________);
  
  if (________)
  {
    s.spare(15);

    if (!IsAt(s, 0, "</INTRODUCTION"))
    {
      s.SkipUnknownAttribute("INTRODUCTION");
    }

    s.uCurrentCharacterIndex+=14;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "ANNOTATIONS";

s.spare(13);
if (IsAt(s, 0, "<ANNOTATIONS") && s.Select(12))
{
  s.uCurrentCharacterIndex+=12;
  instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, 
    out bool _________);
  
  if (_________)
  {
    s.spare(14);

    if (!IsAt(s, 0, "</ANNOTATIONS"))
    {
      s.SkipUnknownAttribute("ANNOTATIONS");
    }

    s.uCurrentCharacterIndex+=13;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "VARIATION-POINT";

s.spare(17);
// VARIATION-POINT is read after ANNOTATIONS, matching the order in which ToXml0 writes the
// inherited and own fields.
if (IsAt(s, 0, "<VARIATION-POINT") && s.Select(16))
{
  s.uCurrentCharacterIndex+=16;
  instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, 
    out bool __________);
  
  if (__________)
  {
    s.spare(18);

    if (!IsAt(s, 0, "</VARIATION-POINT"))
    {
      s.SkipUnknownAttribute("VARIATION-POINT");
    }

    s.uCurrentCharacterIndex+=17;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "AGING-CYCLES";

s.spare(14);
// "<AGING-CYCLES" is 13 characters; the closing "</AGING-CYCLES" advances the position by 14.
if (IsAt(s, 0, "<AGING-CYCLES") && s.Select(13))
{
  s.uCurrentCharacterIndex+=13;
  instance.m_AGING_CYCLES = DIAGNOSTIC_AGINGAGING_CYCLES.doh(s, 
    out bool ___________);
  
  if (___________)
  {
    s.spare(15);

    if (!IsAt(s, 0, "</AGING-CYCLES"))
    {
      s.SkipUnknownAttribute("AGING-CYCLES");
    }

    s.uCurrentCharacterIndex+=14;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
s.nTagStackIndex--;
s.SkipWhiteSpace();

s.nTagStackIndex++;
s.asTagStack[s.nTagStackIndex] = "THRESHOLD";

s.spare(11);
// THRESHOLD is the last child tried. Anything after it is left for the caller, which consumes this
// element's own closing tag.
if (IsAt(s, 0, "<THRESHOLD") && s.Select(10))
{
  s.uCurrentCharacterIndex+=10;
  instance.m_THRESHOLD = POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(s, 
    out bool ____________);
  
  if (____________)
  {
    s.spare(12);

    if (!IsAt(s, 0, "</THRESHOLD"))
    {
      s.SkipUnknownAttribute("THRESHOLD");
    }

    s.uCurrentCharacterIndex+=11;

    if (s.pCurrentDocument[s.uCurrentCharacterIndex] == 62)
    {
      s.uCurrentCharacterIndex++;
    }
    else
    {
      s.FlagMissingSlashTag();
    }
}
}
// This pop restores the stack index to its value on entry to the children section.
s.nTagStackIndex--;
s.SkipWhiteSpace();
          }
          else
          {
            // For a self-closing tag, only the following whitespace is skipped.
            s.SkipWhiteSpace();
          }


    return instance;
  }

  /// <summary>
  /// Compares sText against the document starting at the current index plus uOffset, returning
  /// false at the first differing character and true when all match. An empty sText returns true.
  /// The position is not advanced.
  /// </summary>
  private unsafe static bool IsAt(global::Native.XmlStreamScanner s, uint uOffset, string sText)
  {
    for (int i = 0; i < sText.Length; i++)
    {
      if (s.pCurrentDocument[s.uCurrentCharacterIndex + uOffset + (uint)i] != sText[i])
        return false;
    }

    return true;
  }
}

}
