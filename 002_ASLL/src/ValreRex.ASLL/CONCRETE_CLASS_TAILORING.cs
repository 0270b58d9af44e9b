/*
 * Converts a CONCRETE-CLASS-TAILORING XML element to and from this object. WriteXml writes the
 * attributes S, T and UUID, then each non-null child element in a fixed order. Parse reads the
 * same attributes and children back, in that same order, from an XmlStreamScanner. The helpers
 * Matches, ReadStartTag and ReadEndTag share the scanner's state with Parse: the character
 * position, a nesting depth with its path array, and the name of the attribute being read. Each
 * child type's Parse gets the scanner just past its tag name and reports through an out flag
 * whether an end tag is still to be read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_CLASS_TAILORING;
using ValreRex.Xml.Helper;
#nullable enable
namespace ValreRex.ASLL {
  public partial class CONCRETE_CLASS_TAILORING: ARIdentifiable
  {
    /// <summary>
    /// Each field stays null when its element is absent. WriteXml skips null fields, and Parse
    /// leaves a field null when its child element is not found.
    /// </summary>
    protected CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
    protected STRING? m_ALTERNATIVE_NAME;
    protected BOOLEAN? m_IN_SCOPE;
    protected MULTIPLICITY_RESTRICTION_WITH_SEVERITY? m_MULTIPLICITY_RESTRICTION;
    protected VARIATION_RESTRICTION_WITH_SEVERITY? m_VARIATION_RESTRICTION;
    protected CONCRETE_CLASS_TAILORINGCLASS_CONTENTS? m_CLASS_CONTENTS;
    protected BOOLEAN? m_VALIDATION_ROOT;
    public CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public STRING? ALTERNATIVE_NAME { get { return m_ALTERNATIVE_NAME; } set { m_ALTERNATIVE_NAME = value; } }
    public BOOLEAN? IN_SCOPE { get { return m_IN_SCOPE; } set { m_IN_SCOPE = value; } }
    public MULTIPLICITY_RESTRICTION_WITH_SEVERITY? MULTIPLICITY_RESTRICTION { get { return m_MULTIPLICITY_RESTRICTION; } set { m_MULTIPLICITY_RESTRICTION = value; } }
    public VARIATION_RESTRICTION_WITH_SEVERITY? VARIATION_RESTRICTION { get { return m_VARIATION_RESTRICTION; } set { m_VARIATION_RESTRICTION = value; } }
    public CONCRETE_CLASS_TAILORINGCLASS_CONTENTS? CLASS_CONTENTS { get { return m_CLASS_CONTENTS; } set { m_CLASS_CONTENTS = value; } }
    public BOOLEAN? VALIDATION_ROOT { get { return m_VALIDATION_ROOT; } set { m_VALIDATION_ROOT = value; } }
    /// <summary>
    /// Writes the element through WriteXml, then puts a CR LF pair after its end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves an estimated size up front, counting eight per attribute character. For example,
      // tag "CCT" with only a 36-character UUID gives 5+3+5+5+8+288+24+12 = 350.
      int znCapacity =
        5 + sTag.Length +
        5 + (m_S == null ? 0 : (m_S.Length * 8)) +
        5 + (m_T == null ? 0 : (m_T.Length * 8)) +
        8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) +
        6 * 4 +
        12;
      sbXml.ExpandCapacity((uint) znCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the declared type differs, so a plain
      // CONCRETE-CLASS-TAILORING slot gets none.
      if(sType!="CONCRETE-CLASS-TAILORING") sbXml.Append(" xsi:type=\"CONCRETE-CLASS-TAILORING\"");
      if(m_S!=null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
      if(m_T!=null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
      if(m_UUID!=null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('\"'); }
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same order Parse reads them. Parse only looks for the next
      // expected tag, so reordering these lines without changing Parse would make written output
      // unreadable.
      if(m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if(m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if(m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if(m_DESC!=null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if(m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if(m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if(m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if(m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if(m_ALTERNATIVE_NAME!=null) m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
      if(m_IN_SCOPE!=null) m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
      if(m_MULTIPLICITY_RESTRICTION!=null) m_MULTIPLICITY_RESTRICTION.ToXml(sbXml, "MULTIPLICITY-RESTRICTION", "MULTIPLICITY-RESTRICTION-WITH-SEVERITY");
      if(m_VARIATION_RESTRICTION!=null) m_VARIATION_RESTRICTION.ToXml(sbXml, "VARIATION-RESTRICTION", "VARIATION-RESTRICTION-WITH-SEVERITY");
      if(m_CLASS_CONTENTS!=null) m_CLASS_CONTENTS.ToXml(sbXml, "CLASS-CONTENTS");
      if(m_VALIDATION_ROOT!=null) m_VALIDATION_ROOT.ToXml(sbXml, "VALIDATION-ROOT", "BOOLEAN");
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole document string. The using block disposes the scanner, and the end-tag flag
    /// from Parse is not used here.
    /// </summary>
    public static CONCRETE_CLASS_TAILORING FromXml(string sXml) {
      using(XmlScanner s = new XmlScanner(sXml, "CONCRETE-CLASS-TAILORING", false)) {
        return Parse(s, out bool bScanEndTag);
      }
    }
    /// <summary>
    /// Compares sText with the characters at the current position without moving it. It reads
    /// through the raw pointer with no bounds check, so callers first call EnsureAvailable for at
    /// least sText.Length characters.
    /// </summary>
    private static unsafe bool Matches(XmlScanner s, string sText) {
      char* pch = s.m_pchXml + s.m_nuPos;
      for (int i = 0; i < sText.Length; i++) {
        if(pch[i]!=sText[i]) return false;
      }
      return true;
    }
    /// <summary>
    /// Increments the depth and records sTag in the path before it tries to match, so the depth
    /// rises even when there is no match. Each caller therefore decrements it after every attempt.
    /// Two extra characters are ensured: the '&lt;' and the character after the name. IsTagNameEnd
    /// stops "DESC" from matching "DESCX". On a match only "&lt;tag" is consumed, and the child's
    /// Parse reads the attributes.
    /// </summary>
    private static bool ReadStartTag(XmlScanner s, string sTag) {
      s.SkipWhitespace();
      s.m_nuDepth++;
      s.m_naPath[s.m_nuDepth] = sTag;
      s.EnsureAvailable(sTag.Length + 2);
      if(Matches(s, "<" + sTag) && s.IsTagNameEnd((uint)(sTag.Length + 1))) {
        s.m_nuPos += (uint)(sTag.Length + 1);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Ensures room for "&lt;/", the name and a closing character. A mismatch is reported through
    /// WrongEndTag. After the name, a '&gt;' that follows at once is consumed directly; anything
    /// else is handed to ScanEndTag.
    /// </summary>
    private static unsafe void ReadEndTag(XmlScanner s, string sTag) {
      s.EnsureAvailable(sTag.Length + 3);
      if(!Matches(s, "</" + sTag)) s.WrongEndTag(sTag);
      s.m_nuPos += (uint)(sTag.Length + 2);
      if(s.m_pchXml[s.m_nuPos]=='>') { s.m_nuPos+=1;
      } else
        s.ScanEndTag();
    }
    /// <summary>
    /// Starts at the first attribute, just past the tag name. bScanEndTag comes back true when the
    /// element has content and a separate end tag that the caller must read with ReadEndTag.
    /// </summary>
    internal static unsafe CONCRETE_CLASS_TAILORING Parse(XmlScanner s, out bool bScanEndTag) {
      CONCRETE_CLASS_TAILORING result = new CONCRETE_CLASS_TAILORING();
      bool bFoundS = false;
      bool bFoundT = false;
      bool bFoundUUID = false;
      for (; ; ) {
        s.SkipWhitespace();
        // Five characters cover the longest attribute prefix checked, "UUID=".
        s.EnsureAvailable(5);
        // The attribute name is set before each test so that errors raised while its value is read
        // can name it.
        s.m_sCurrentAttribute = "S";
        if(Matches(s, "S=")) { s.m_nuPos+=2;
          if(bFoundS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_Location);
          result.m_S = s.ReadAttributeValue();
          bFoundS = true;
          continue;
        }
        s.m_sCurrentAttribute = "T";
        if(Matches(s, "T=")) { s.m_nuPos+=2;
          if(bFoundT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_Location);
          result.m_T = s.ReadAttributeValue();
          bFoundT = true;
          continue;
        }
        s.m_sCurrentAttribute = "UUID";
        if(Matches(s, "UUID=")) { s.m_nuPos+=5;
          if(bFoundUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_Location);
          result.m_UUID = s.ReadAttributeValue();
          bFoundUUID = true;
          continue;
        }
        // Stops at '>' or "/>". Any other attribute is skipped, so unknown attributes are ignored
        // rather than rejected.
        if(s.m_pchXml[s.m_nuPos]=='>' || Matches(s, "/>")) break;
        s.SkipAttribute();
      }
      s.m_sCurrentAttribute = null;
      bScanEndTag = true;
      // A bare '>' means content follows. Otherwise ScanStartTagClose decides, and a false result
      // skips all children below, leaving even SHORT-NAME null.
      if(s.m_pchXml[s.m_nuPos]=='>') { s.m_nuPos+=1;
      } else
        bScanEndTag = s.ScanStartTagClose();
      if(bScanEndTag) {
        // SHORT-NAME is the only required child; when it is missing, parsing throws
        // MissingElement.
        if(ReadStartTag(s, "SHORT-NAME")) {
          result.m_SHORT_NAME = IDENTIFIER.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "SHORT-NAME");
        }
        else
          throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_Location);
        // Undoes the depth increment from ReadStartTag whether or not the tag matched, so every
        // child tag is looked up at the same level.
        s.m_nuDepth--;
        if(ReadStartTag(s, "SHORT-NAME-FRAGMENTS")) {
          result.m_SHORT_NAME_FRAGMENTS = CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "LONG-NAME")) {
          result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "LONG-NAME");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "DESC")) {
          result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "DESC");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "CATEGORY")) {
          result.m_CATEGORY = CATEGORY_STRING.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "CATEGORY");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "ADMIN-DATA")) {
          result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "ADMIN-DATA");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "INTRODUCTION")) {
          result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "INTRODUCTION");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "ANNOTATIONS")) {
          result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "ANNOTATIONS");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "ALTERNATIVE-NAME")) {
          result.m_ALTERNATIVE_NAME = STRING.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "ALTERNATIVE-NAME");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "IN-SCOPE")) {
          result.m_IN_SCOPE = BOOLEAN.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "IN-SCOPE");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "MULTIPLICITY-RESTRICTION")) {
          result.m_MULTIPLICITY_RESTRICTION = MULTIPLICITY_RESTRICTION_WITH_SEVERITY.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "MULTIPLICITY-RESTRICTION");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "VARIATION-RESTRICTION")) {
          result.m_VARIATION_RESTRICTION = VARIATION_RESTRICTION_WITH_SEVERITY.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "VARIATION-RESTRICTION");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "CLASS-CONTENTS")) {
          result.m_CLASS_CONTENTS = CONCRETE_CLASS_TAILORINGCLASS_CONTENTS.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "CLASS-CONTENTS");
        }
        s.m_nuDepth--;
        if(ReadStartTag(s, "VALIDATION-ROOT")) {
          result.m_VALIDATION_ROOT = BOOLEAN.Parse(s, out bool bFound);
          if(bFound) ReadEndTag(s, "VALIDATION-ROOT");
        }
        s.m_nuDepth--;
        // Skips whitespace before the closing tag so that the caller's ReadEndTag finds "</" at
        // the current position.
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();
      return result;
    }
  }
}
