/*
 * Maps one BSW-IMPLEMENTATION XML element to an object and back. The public ToXml and FromXml each
 * call VToolbox.INSTANCE.require() and then hand off to the internal _ToXml and _FromXml, which
 * work on a writer or scanner the caller supplies. Writing emits the start tag with optional S, T
 * and UUID attributes, then every non-null child in one fixed order, then the end tag. Reading
 * accepts those attributes in any order, then checks for each child exactly once in that same
 * order, so the two sequences must stay aligned. Children declared in the base class, such as
 * SHORT-NAME and ANNOTATIONS, are handled alongside this class's own.
 */
using CXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATION;
using ValreRex.Xml.Helper;
#pragma warning disable 0168    // Disable "Variable Not Used" warning for system-generated code.
#pragma warning disable 0169    // Disable "Field not used" warning for system-generated code.

namespace ValreRex.ASLL {

  /// <summary>
  /// Each property below wraps a protected field with no validation or side effects. A null value
  /// means the matching child element is skipped by _ToXml, and it is also the state _FromXml
  /// leaves when that child was absent from the input.
  /// </summary>
  public class BSW_IMPLEMENTATION : ARIdentifiable {

    /// <summary>
    /// List-style wrapper for SHORT-NAME-FRAGMENTS. Like the other BSW_IMPLEMENTATION... wrapper
    /// types with plural tag names, its ToXml receives only a tag name, while single-value children
    /// also receive an XML type name.
    /// </summary>
    protected BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    /// <summary>
    /// The property has the same name as its type. Inside this class the bare name VARIATION_POINT
    /// therefore refers to the property, which is why _FromXml reaches the type through its full
    /// namespace.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT {
      get {
        return m_VARIATION_POINT;
      }
      set {
        m_VARIATION_POINT = value;
      }
    }

    protected BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS m_BUILD_ACTION_MANIFESTS;
    public BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS BUILD_ACTION_MANIFESTS {
      get {
        return m_BUILD_ACTION_MANIFESTS;
      }
      set {
        m_BUILD_ACTION_MANIFESTS = value;
      }
    }

    protected BSW_IMPLEMENTATIONCODE_DESCRIPTORS m_CODE_DESCRIPTORS;
    public BSW_IMPLEMENTATIONCODE_DESCRIPTORS CODE_DESCRIPTORS {
      get {
        return m_CODE_DESCRIPTORS;
      }
      set {
        m_CODE_DESCRIPTORS = value;
      }
    }

    protected BSW_IMPLEMENTATIONCOMPILERS m_COMPILERS;
    public BSW_IMPLEMENTATIONCOMPILERS COMPILERS {
      get {
        return m_COMPILERS;
      }
      set {
        m_COMPILERS = value;
      }
    }

    protected BSW_IMPLEMENTATIONGENERATED_ARTIFACTS m_GENERATED_ARTIFACTS;
    public BSW_IMPLEMENTATIONGENERATED_ARTIFACTS GENERATED_ARTIFACTS {
      get {
        return m_GENERATED_ARTIFACTS;
      }
      set {
        m_GENERATED_ARTIFACTS = value;
      }
    }

    protected BSW_IMPLEMENTATIONHW_ELEMENT_REFS m_HW_ELEMENT_REFS;
    public BSW_IMPLEMENTATIONHW_ELEMENT_REFS HW_ELEMENT_REFS {
      get {
        return m_HW_ELEMENT_REFS;
      }
      set {
        m_HW_ELEMENT_REFS = value;
      }
    }

    protected BSW_IMPLEMENTATIONLINKERS m_LINKERS;
    public BSW_IMPLEMENTATIONLINKERS LINKERS {
      get {
        return m_LINKERS;
      }
      set {
        m_LINKERS = value;
      }
    }

    /// <summary>
    /// The property name differs from its type. It is written under the tag MC-SUPPORT with the
    /// type name MC-SUPPORT-DATA, and read back from the same tag.
    /// </summary>
    protected MC_SUPPORT_DATA m_MC_SUPPORT;
    public MC_SUPPORT_DATA MC_SUPPORT {
      get {
        return m_MC_SUPPORT;
      }
      set {
        m_MC_SUPPORT = value;
      }
    }

    protected PROGRAMMINGLANGUAGE_ENUM m_PROGRAMMING_LANGUAGE;
    public PROGRAMMINGLANGUAGE_ENUM PROGRAMMING_LANGUAGE {
      get {
        return m_PROGRAMMING_LANGUAGE;
      }
      set {
        m_PROGRAMMING_LANGUAGE = value;
      }
    }

    protected BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS m_REQUIRED_ARTIFACTS;
    public BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS REQUIRED_ARTIFACTS {
      get {
        return m_REQUIRED_ARTIFACTS;
      }
      set {
        m_REQUIRED_ARTIFACTS = value;
      }
    }

    protected BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS m_REQUIRED_GENERATOR_TOOLS;
    public BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS REQUIRED_GENERATOR_TOOLS {
      get {
        return m_REQUIRED_GENERATOR_TOOLS;
      }
      set {
        m_REQUIRED_GENERATOR_TOOLS = value;
      }
    }

    protected RESOURCE_CONSUMPTION m_RESOURCE_CONSUMPTION;
    public RESOURCE_CONSUMPTION RESOURCE_CONSUMPTION {
      get {
        return m_RESOURCE_CONSUMPTION;
      }
      set {
        m_RESOURCE_CONSUMPTION = value;
      }
    }

    /// <summary>
    /// SW_VERSION and AR_RELEASE_VERSION share the REVISION_LABEL_STRING type and differ only in
    /// tag name and position. SW-VERSION comes right after RESOURCE-CONSUMPTION, and
    /// AR-RELEASE-VERSION comes right after VENDOR-ID.
    /// </summary>
    protected REVISION_LABEL_STRING m_SW_VERSION;
    public REVISION_LABEL_STRING SW_VERSION {
      get {
        return m_SW_VERSION;
      }
      set {
        m_SW_VERSION = value;
      }
    }

    /// <summary>
    /// Single reference child. On write it is given the type name
    /// BSW-IMPLEMENTATIONSWC-BSW-MAPPING-REF, which is built from this class's tag plus the child's
    /// tag.
    /// </summary>
    protected BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF m_SWC_BSW_MAPPING_REF;
    public BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF SWC_BSW_MAPPING_REF {
      get {
        return m_SWC_BSW_MAPPING_REF;
      }
      set {
        m_SWC_BSW_MAPPING_REF = value;
      }
    }

    protected STRING m_USED_CODE_GENERATOR;
    public STRING USED_CODE_GENERATOR {
      get {
        return m_USED_CODE_GENERATOR;
      }
      set {
        m_USED_CODE_GENERATOR = value;
      }
    }

    protected POSITIVE_INTEGER m_VENDOR_ID;
    public POSITIVE_INTEGER VENDOR_ID {
      get {
        return m_VENDOR_ID;
      }
      set {
        m_VENDOR_ID = value;
      }
    }

    protected REVISION_LABEL_STRING m_AR_RELEASE_VERSION;
    public REVISION_LABEL_STRING AR_RELEASE_VERSION {
      get {
        return m_AR_RELEASE_VERSION;
      }
      set {
        m_AR_RELEASE_VERSION = value;
      }
    }

    protected BSW_IMPLEMENTATIONBEHAVIOR_REF m_BEHAVIOR_REF;
    public BSW_IMPLEMENTATIONBEHAVIOR_REF BEHAVIOR_REF {
      get {
        return m_BEHAVIOR_REF;
      }
      set {
        m_BEHAVIOR_REF = value;
      }
    }

    protected BSW_IMPLEMENTATIONDEBUG_INFOS m_DEBUG_INFOS;
    public BSW_IMPLEMENTATIONDEBUG_INFOS DEBUG_INFOS {
      get {
        return m_DEBUG_INFOS;
      }
      set {
        m_DEBUG_INFOS = value;
      }
    }

    protected BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS m_PRECONFIGURED_CONFIGURATION_REFS;
    public BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS PRECONFIGURED_CONFIGURATION_REFS {
      get {
        return m_PRECONFIGURED_CONFIGURATION_REFS;
      }
      set {
        m_PRECONFIGURED_CONFIGURATION_REFS = value;
      }
    }

    protected BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS m_RECOMMENDED_CONFIGURATION_REFS;
    public BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS RECOMMENDED_CONFIGURATION_REFS {
      get {
        return m_RECOMMENDED_CONFIGURATION_REFS;
      }
      set {
        m_RECOMMENDED_CONFIGURATION_REFS = value;
      }
    }

    /// <summary>
    /// Uses the same IDENTIFIER type as the inherited SHORT_NAME. Unlike SHORT-NAME, this child is
    /// optional when reading.
    /// </summary>
    protected IDENTIFIER m_VENDOR_API_INFIX;
    public IDENTIFIER VENDOR_API_INFIX {
      get {
        return m_VENDOR_API_INFIX;
      }
      set {
        m_VENDOR_API_INFIX = value;
      }
    }

    protected BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS m_VENDOR_SPECIFIC_MODULE_DEF_REFS;
    public BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS VENDOR_SPECIFIC_MODULE_DEF_REFS {
      get {
        return m_VENDOR_SPECIFIC_MODULE_DEF_REFS;
      }
      set {
        m_VENDOR_SPECIFIC_MODULE_DEF_REFS = value;
      }
    }

    /// <summary>
    /// Writes the whole element, including children, and then a line break. sType is the type name
    /// the enclosing context expects, and it decides whether an xsi:type attribute is added.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Runs before any output is produced. Only the public entry points make this call; _ToXml
      // and _FromXml do not.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      _ToXml(sbXml, sTag, sType);
      // The trailing CRLF is added only here, so callers of _ToXml get the element without a line
      // break after its end tag.
      sbXml.WriteCrLf();
    }

    /// <summary>
    /// Emits the start tag, the attributes, the children in the fixed order, and the end tag. Every
    /// child is written through its own ToXml into the same writer, so output order is exactly the
    /// statement order below.
    /// </summary>
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves room only for the start tag and its attributes; child elements are not counted.
      // Example: sTag "BSW-IMPLEMENTATION" (18 characters), S and T null, and a 36-character UUID
      // give 5+18+5+0+5+0+8+288+18+12 = 359.
      int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) +
                        8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                   18 + 12;
      // nLen is built only from non-negative terms, so casting it to uint does not change its
      // value for ordinary lengths.
      sbXml.EnsureCapacity((uint)nLen);
      sbXml.WriteChar('<'); sbXml.Write(sTag);
      // The actual type is recorded only when it differs from the expected one. For example, sType
      // "BSW-IMPLEMENTATION" writes no xsi:type, while any other sType adds
      // xsi:type="BSW-IMPLEMENTATION".
      if (sType != "BSW-IMPLEMENTATION")
        sbXml.Write(" xsi:type=\"BSW-IMPLEMENTATION\"");
      // A null attribute is left out entirely, whereas an empty string is still written, as S="".
      // Values go through WriteEscaped; the tag name itself is written raw.
      if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.WriteChar('\"'); }
      if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.WriteChar('\"'); }
      if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.WriteChar('\"'); }
      // The start tag is always closed with '>' and a CRLF, so the element is never written as
      // self-closing, even when every child is null.
      sbXml.Write(">\r\n");
      // _FromXml throws if SHORT-NAME is missing, so SHORT_NAME must be set for the output to be
      // readable by this class again.
      if (SHORT_NAME != null) SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // Plural wrappers get only the tag name. Their element-level handling stays inside the
      // wrapper types.
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (LONG_NAME != null) LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (DESC != null) DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (CATEGORY != null) CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (ADMIN_DATA != null) ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (INTRODUCTION != null) INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (ANNOTATIONS != null) ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_BUILD_ACTION_MANIFESTS != null) m_BUILD_ACTION_MANIFESTS.ToXml(sbXml, "BUILD-ACTION-MANIFESTS");
      if (m_CODE_DESCRIPTORS != null) m_CODE_DESCRIPTORS.ToXml(sbXml, "CODE-DESCRIPTORS");
      if (m_COMPILERS != null) m_COMPILERS.ToXml(sbXml, "COMPILERS");
      if (m_GENERATED_ARTIFACTS != null) m_GENERATED_ARTIFACTS.ToXml(sbXml, "GENERATED-ARTIFACTS");
      if (m_HW_ELEMENT_REFS != null) m_HW_ELEMENT_REFS.ToXml(sbXml, "HW-ELEMENT-REFS");
      if (m_LINKERS != null) m_LINKERS.ToXml(sbXml, "LINKERS");
      if (m_MC_SUPPORT != null) m_MC_SUPPORT.ToXml(sbXml, "MC-SUPPORT", "MC-SUPPORT-DATA");
      // The order from here on (PROGRAMMING-LANGUAGE, REQUIRED-ARTIFACTS, and so on) must match
      // the order of the blocks in _FromXml, or the reader will not find the moved child at its
      // turn.
      if (m_PROGRAMMING_LANGUAGE != null) m_PROGRAMMING_LANGUAGE.ToXml(sbXml, "PROGRAMMING-LANGUAGE", "PROGRAMMINGLANGUAGE-ENUM");
      if (m_REQUIRED_ARTIFACTS != null) m_REQUIRED_ARTIFACTS.ToXml(sbXml, "REQUIRED-ARTIFACTS");
      if (m_REQUIRED_GENERATOR_TOOLS != null) m_REQUIRED_GENERATOR_TOOLS.ToXml(sbXml, "REQUIRED-GENERATOR-TOOLS");
      if (m_RESOURCE_CONSUMPTION != null) m_RESOURCE_CONSUMPTION.ToXml(sbXml, "RESOURCE-CONSUMPTION", "RESOURCE-CONSUMPTION");
      if (m_SW_VERSION != null) m_SW_VERSION.ToXml(sbXml, "SW-VERSION", "REVISION-LABEL-STRING");
      if (m_SWC_BSW_MAPPING_REF != null) m_SWC_BSW_MAPPING_REF.ToXml(sbXml, "SWC-BSW-MAPPING-REF", "BSW-IMPLEMENTATIONSWC-BSW-MAPPING-REF");
      if (m_USED_CODE_GENERATOR != null) m_USED_CODE_GENERATOR.ToXml(sbXml, "USED-CODE-GENERATOR", "STRING");
      if (m_VENDOR_ID != null) m_VENDOR_ID.ToXml(sbXml, "VENDOR-ID", "POSITIVE-INTEGER");
      if (m_AR_RELEASE_VERSION != null) m_AR_RELEASE_VERSION.ToXml(sbXml, "AR-RELEASE-VERSION", "REVISION-LABEL-STRING");
      if (m_BEHAVIOR_REF != null) m_BEHAVIOR_REF.ToXml(sbXml, "BEHAVIOR-REF", "BSW-IMPLEMENTATIONBEHAVIOR-REF");
      if (m_DEBUG_INFOS != null) m_DEBUG_INFOS.ToXml(sbXml, "DEBUG-INFOS");
      if (m_PRECONFIGURED_CONFIGURATION_REFS != null) m_PRECONFIGURED_CONFIGURATION_REFS.ToXml(sbXml, "PRECONFIGURED-CONFIGURATION-REFS");
      if (m_RECOMMENDED_CONFIGURATION_REFS != null) m_RECOMMENDED_CONFIGURATION_REFS.ToXml(sbXml, "RECOMMENDED-CONFIGURATION-REFS");
      if (m_VENDOR_API_INFIX != null) m_VENDOR_API_INFIX.ToXml(sbXml, "VENDOR-API-INFIX", "IDENTIFIER");
      if (m_VENDOR_SPECIFIC_MODULE_DEF_REFS != null) m_VENDOR_SPECIFIC_MODULE_DEF_REFS.ToXml(sbXml, "VENDOR-SPECIFIC-MODULE-DEF-REFS");
      // Closes with the same sTag the caller passed in, so the start and end tags match whatever
      // name the element was written under.
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is this element. The returned object has null for
    /// every optional child that was absent.
    /// </summary>
    public static BSW_IMPLEMENTATION FromXml(string sXml) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner both on return and when parsing throws an
      // XmlScanException.
      using (CXmlScanner s = new CXmlScanner(sXml, "BSW-IMPLEMENTATION", false)) {
        // At the top level there is no enclosing element whose end tag must be checked, so the
        // end-tag flag is discarded.
        return _FromXml(s, out var _);
      }
    }

    /// <summary>
    /// Expects the scanner to be positioned just past the start tag's name, as the child blocks
    /// below leave it after NextNameChars. bScanEndTag tells the caller whether it must now match
    /// the closing tag. It is false when the start tag ends in "/&gt;" and CheckForFullEndTag
    /// reports no full end tag.
    /// </summary>
    internal static BSW_IMPLEMENTATION _FromXml(CXmlScanner s, out bool bScanEndTag) {
      BSW_IMPLEMENTATION newObj = new BSW_IMPLEMENTATION();
      // Each flag records whether S, T or UUID respectively has already been read, so a repeated
      // attribute raises Error.NotUnique instead of silently overwriting the first value.
      bool bScanned1 = false;
      bool bScanned2 = false;
      bool bScanned3 = false;
      // Scans attributes until the start tag ends. Every recognized attribute continues the loop,
      // and an unrecognized one is skipped, so the attribute order in the input does not matter.
      for (; ; ) {
        s.TagStart();
        // Requests 5 characters, one more than the 4 of UUID, the longest name tested in this
        // loop.
        s.NameLength(5);
        s.AttName = "S";
        if (s.NameIs("S")) {
          // Skips the one-character name plus the character after it. The UUID branch skips 5 in
          // the same way: 4 for the name plus 1.
          s.NextNameChars(2);
          // Example: <... S="a" S="b"> passes the first S, sets bScanned1, and throws on the
          // second S.
          if (bScanned1) throw new XmlScanException(Error.NotUnique, "S", s.FileTagName);
          newObj.m_S = s.ScanString();
          bScanned1 = true;
          continue;
        }
        s.AttName = "T";
        if (s.NameIs("T")) {
          s.NextNameChars(2);
          if (bScanned2) throw new XmlScanException(Error.NotUnique, "T", s.FileTagName);
          newObj.m_T = s.ScanString();
          bScanned2 = true;
          continue;
        }
        s.AttName = "UUID";
        if (s.NameIs("UUID")) {
          s.NextNameChars(5);
          if (bScanned3) throw new XmlScanException(Error.NotUnique, "UUID", s.FileTagName);
          newObj.m_UUID = s.ScanString();
          bScanned3 = true;
          continue;
        }
        // Because && binds tighter than ||, this reads as '>' or ('/' followed by '>'). A lone '/'
        // therefore does not end the loop and is handled by SkipAtt.
        if (s.CharAtIs(0, '>') || s.CharAtIs(0, '/') && s.CharAtIs(1, '>')) break;
        // Unknown attributes such as xsi:type are consumed and discarded, so their values are
        // never stored.
        s.SkipAtt();
      }
      // Cleared so that later scanner calls no longer refer to an attribute.
      s.AttName = null;

      // A plain '>' means content follows, and it is consumed here. Otherwise the loop stopped at
      // "/>", and CheckForFullEndTag decides whether children and an end tag are still expected.
      bScanEndTag = true;
      if (!s.CharAtIs(0, '>')) bScanEndTag = s.CheckForFullEndTag();
      else s.NextChar();
      // Children are read only when the start tag was not closed as empty. Each block pushes the
      // child name, tries to match it once, and pops it, whether or not the child was present.
      if (bScanEndTag) {
        s.TagStart();
        s.PushName("SHORT-NAME");
        s.NameLength(12);
        // IsNameEnd(11) tests the character right after the 11-character "<SHORT-NAME" prefix.
        // This is what separates it from "<SHORT-NAME-FRAGMENTS", which begins with the same 11
        // characters. NameLength(12) asks for exactly that many characters.
        if (s.NameIs("<SHORT-NAME") && s.IsNameEnd(11)) { 
          s.NextNameChars(11);
          // The child parser gets the same scanner and reports through bEndTag whether this block
          // must still match "</SHORT-NAME". An empty child leaves nothing to match.
          newObj.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            // "</SHORT-NAME" is 12 characters. NameLength(13) allows a check one character beyond
            // it, and NextNameChars(12) then skips the name so that only the closing '>' or what
            // precedes it remains.
            s.NameLength(13);
            if (!s.NameIs("</SHORT-NAME")) s.BadEndTag("SHORT-NAME");
            s.NextNameChars(12);
            // The fast path consumes a '>' that follows immediately. Anything else is left to
            // CheckForTagEnd.
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        } else throw new XmlScanException(Error.BadTag, "SHORT-NAME", s.FileTagName);
        s.PopName();

        s.TagStart();
        s.PushName("SHORT-NAME-FRAGMENTS");
        s.NameLength(22);
        // Optional child. If the next tag is anything else, nothing is consumed, and the same tag
        // is offered to the following block.
        if (s.NameIs("<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21)) { 
          s.NextNameChars(21);
          newObj.m_SHORT_NAME_FRAGMENTS = BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(23);
            if (!s.NameIs("</SHORT-NAME-FRAGMENTS")) s.BadEndTag("SHORT-NAME-FRAGMENTS");
            s.NextNameChars(22);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("LONG-NAME");
        s.NameLength(11);
        if (s.NameIs("<LONG-NAME") && s.IsNameEnd(10)) { 
          s.NextNameChars(10);
          newObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(12);
            if (!s.NameIs("</LONG-NAME")) s.BadEndTag("LONG-NAME");
            s.NextNameChars(11);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("DESC");
        s.NameLength(6);
        if (s.NameIs("<DESC") && s.IsNameEnd(5)) { 
          s.NextNameChars(5);
          newObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(7);
            if (!s.NameIs("</DESC")) s.BadEndTag("DESC");
            s.NextNameChars(6);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("CATEGORY");
        s.NameLength(10);
        if (s.NameIs("<CATEGORY") && s.IsNameEnd(9)) { 
          s.NextNameChars(9);
          newObj.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(11);
            if (!s.NameIs("</CATEGORY")) s.BadEndTag("CATEGORY");
            s.NextNameChars(10);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("ADMIN-DATA");
        s.NameLength(12);
        if (s.NameIs("<ADMIN-DATA") && s.IsNameEnd(11)) { 
          s.NextNameChars(11);
          // ADMIN_DATA is also an inherited property name, so the type is named through its full
          // namespace. ANNOTATIONS, VARIATION_POINT and RESOURCE_CONSUMPTION below are handled the
          // same way for the same reason.
          newObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(13);
            if (!s.NameIs("</ADMIN-DATA")) s.BadEndTag("ADMIN-DATA");
            s.NextNameChars(12);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("INTRODUCTION");
        s.NameLength(14);
        if (s.NameIs("<INTRODUCTION") && s.IsNameEnd(13)) { 
          s.NextNameChars(13);
          newObj.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(15);
            if (!s.NameIs("</INTRODUCTION")) s.BadEndTag("INTRODUCTION");
            s.NextNameChars(14);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("ANNOTATIONS");
        s.NameLength(13);
        if (s.NameIs("<ANNOTATIONS") && s.IsNameEnd(12)) { 
          s.NextNameChars(12);
          newObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(14);
            if (!s.NameIs("</ANNOTATIONS")) s.BadEndTag("ANNOTATIONS");
            s.NextNameChars(13);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("VARIATION-POINT");
        s.NameLength(17);
        if (s.NameIs("<VARIATION-POINT") && s.IsNameEnd(16)) { 
          s.NextNameChars(16);
          // The field is assigned directly rather than through the property, which is consistent
          // with every other child here; the property setters have no extra logic anyway.
          newObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(18);
            if (!s.NameIs("</VARIATION-POINT")) s.BadEndTag("VARIATION-POINT");
            s.NextNameChars(17);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("BUILD-ACTION-MANIFESTS");
        s.NameLength(24);
        if (s.NameIs("<BUILD-ACTION-MANIFESTS") && s.IsNameEnd(23)) { 
          s.NextNameChars(23);
          newObj.m_BUILD_ACTION_MANIFESTS = BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(25);
            if (!s.NameIs("</BUILD-ACTION-MANIFESTS")) s.BadEndTag("BUILD-ACTION-MANIFESTS");
            s.NextNameChars(24);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("CODE-DESCRIPTORS");
        s.NameLength(18);
        if (s.NameIs("<CODE-DESCRIPTORS") && s.IsNameEnd(17)) { 
          s.NextNameChars(17);
          newObj.m_CODE_DESCRIPTORS = BSW_IMPLEMENTATIONCODE_DESCRIPTORS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(19);
            if (!s.NameIs("</CODE-DESCRIPTORS")) s.BadEndTag("CODE-DESCRIPTORS");
            s.NextNameChars(18);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("COMPILERS");
        s.NameLength(11);
        if (s.NameIs("<COMPILERS") && s.IsNameEnd(10)) { 
          s.NextNameChars(10);
          newObj.m_COMPILERS = BSW_IMPLEMENTATIONCOMPILERS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(12);
            if (!s.NameIs("</COMPILERS")) s.BadEndTag("COMPILERS");
            s.NextNameChars(11);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("GENERATED-ARTIFACTS");
        s.NameLength(21);
        if (s.NameIs("<GENERATED-ARTIFACTS") && s.IsNameEnd(20)) { 
          s.NextNameChars(20);
          newObj.m_GENERATED_ARTIFACTS = BSW_IMPLEMENTATIONGENERATED_ARTIFACTS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(22);
            if (!s.NameIs("</GENERATED-ARTIFACTS")) s.BadEndTag("GENERATED-ARTIFACTS");
            s.NextNameChars(21);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("HW-ELEMENT-REFS");
        s.NameLength(17);
        if (s.NameIs("<HW-ELEMENT-REFS") && s.IsNameEnd(16)) { 
          s.NextNameChars(16);
          newObj.m_HW_ELEMENT_REFS = BSW_IMPLEMENTATIONHW_ELEMENT_REFS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(18);
            if (!s.NameIs("</HW-ELEMENT-REFS")) s.BadEndTag("HW-ELEMENT-REFS");
            s.NextNameChars(17);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("LINKERS");
        s.NameLength(9);
        if (s.NameIs("<LINKERS") && s.IsNameEnd(8)) { 
          s.NextNameChars(8);
          newObj.m_LINKERS = BSW_IMPLEMENTATIONLINKERS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(10);
            if (!s.NameIs("</LINKERS")) s.BadEndTag("LINKERS");
            s.NextNameChars(9);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("MC-SUPPORT");
        s.NameLength(12);
        if (s.NameIs("<MC-SUPPORT") && s.IsNameEnd(11)) { 
          s.NextNameChars(11);
          newObj.m_MC_SUPPORT = MC_SUPPORT_DATA._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(13);
            if (!s.NameIs("</MC-SUPPORT")) s.BadEndTag("MC-SUPPORT");
            s.NextNameChars(12);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("PROGRAMMING-LANGUAGE");
        s.NameLength(22);
        if (s.NameIs("<PROGRAMMING-LANGUAGE") && s.IsNameEnd(21)) { 
          s.NextNameChars(21);
          // Parsed by the type's own _FromXml like every other child. Any check on the allowed
          // values happens there, not in this block.
          newObj.m_PROGRAMMING_LANGUAGE = PROGRAMMINGLANGUAGE_ENUM._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(23);
            if (!s.NameIs("</PROGRAMMING-LANGUAGE")) s.BadEndTag("PROGRAMMING-LANGUAGE");
            s.NextNameChars(22);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("REQUIRED-ARTIFACTS");
        s.NameLength(20);
        if (s.NameIs("<REQUIRED-ARTIFACTS") && s.IsNameEnd(19)) { 
          s.NextNameChars(19);
          newObj.m_REQUIRED_ARTIFACTS = BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(21);
            if (!s.NameIs("</REQUIRED-ARTIFACTS")) s.BadEndTag("REQUIRED-ARTIFACTS");
            s.NextNameChars(20);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("REQUIRED-GENERATOR-TOOLS");
        s.NameLength(26);
        if (s.NameIs("<REQUIRED-GENERATOR-TOOLS") && s.IsNameEnd(25)) { 
          s.NextNameChars(25);
          newObj.m_REQUIRED_GENERATOR_TOOLS = BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(27);
            if (!s.NameIs("</REQUIRED-GENERATOR-TOOLS")) s.BadEndTag("REQUIRED-GENERATOR-TOOLS");
            s.NextNameChars(26);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("RESOURCE-CONSUMPTION");
        s.NameLength(22);
        if (s.NameIs("<RESOURCE-CONSUMPTION") && s.IsNameEnd(21)) { 
          s.NextNameChars(21);
          newObj.m_RESOURCE_CONSUMPTION = ValreRex.ASLL.RESOURCE_CONSUMPTION._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(23);
            if (!s.NameIs("</RESOURCE-CONSUMPTION")) s.BadEndTag("RESOURCE-CONSUMPTION");
            s.NextNameChars(22);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("SW-VERSION");
        s.NameLength(12);
        if (s.NameIs("<SW-VERSION") && s.IsNameEnd(11)) { 
          s.NextNameChars(11);
          newObj.m_SW_VERSION = REVISION_LABEL_STRING._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(13);
            if (!s.NameIs("</SW-VERSION")) s.BadEndTag("SW-VERSION");
            s.NextNameChars(12);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("SWC-BSW-MAPPING-REF");
        s.NameLength(21);
        if (s.NameIs("<SWC-BSW-MAPPING-REF") && s.IsNameEnd(20)) { 
          s.NextNameChars(20);
          newObj.m_SWC_BSW_MAPPING_REF = BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(22);
            if (!s.NameIs("</SWC-BSW-MAPPING-REF")) s.BadEndTag("SWC-BSW-MAPPING-REF");
            s.NextNameChars(21);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("USED-CODE-GENERATOR");
        s.NameLength(21);
        if (s.NameIs("<USED-CODE-GENERATOR") && s.IsNameEnd(20)) { 
          s.NextNameChars(20);
          newObj.m_USED_CODE_GENERATOR = STRING._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(22);
            if (!s.NameIs("</USED-CODE-GENERATOR")) s.BadEndTag("USED-CODE-GENERATOR");
            s.NextNameChars(21);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("VENDOR-ID");
        s.NameLength(11);
        if (s.NameIs("<VENDOR-ID") && s.IsNameEnd(10)) { 
          s.NextNameChars(10);
          // Same pattern as the others: "<VENDOR-ID" is 10 characters, so NameLength(11) and
          // IsNameEnd(10), and then 11 and 12 for the end tag.
          newObj.m_VENDOR_ID = POSITIVE_INTEGER._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(12);
            if (!s.NameIs("</VENDOR-ID")) s.BadEndTag("VENDOR-ID");
            s.NextNameChars(11);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("AR-RELEASE-VERSION");
        s.NameLength(20);
        if (s.NameIs("<AR-RELEASE-VERSION") && s.IsNameEnd(19)) { 
          s.NextNameChars(19);
          // Same parser as SW-VERSION. Only the tag position in the sequence tells the two values
          // apart.
          newObj.m_AR_RELEASE_VERSION = REVISION_LABEL_STRING._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(21);
            if (!s.NameIs("</AR-RELEASE-VERSION")) s.BadEndTag("AR-RELEASE-VERSION");
            s.NextNameChars(20);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("BEHAVIOR-REF");
        s.NameLength(14);
        if (s.NameIs("<BEHAVIOR-REF") && s.IsNameEnd(13)) { 
          s.NextNameChars(13);
          newObj.m_BEHAVIOR_REF = BSW_IMPLEMENTATIONBEHAVIOR_REF._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(15);
            if (!s.NameIs("</BEHAVIOR-REF")) s.BadEndTag("BEHAVIOR-REF");
            s.NextNameChars(14);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("DEBUG-INFOS");
        s.NameLength(13);
        if (s.NameIs("<DEBUG-INFOS") && s.IsNameEnd(12)) { 
          s.NextNameChars(12);
          newObj.m_DEBUG_INFOS = BSW_IMPLEMENTATIONDEBUG_INFOS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(14);
            if (!s.NameIs("</DEBUG-INFOS")) s.BadEndTag("DEBUG-INFOS");
            s.NextNameChars(13);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("PRECONFIGURED-CONFIGURATION-REFS");
        s.NameLength(34);
        if (s.NameIs("<PRECONFIGURED-CONFIGURATION-REFS") && s.IsNameEnd(33)) { 
          s.NextNameChars(33);
          newObj.m_PRECONFIGURED_CONFIGURATION_REFS = BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(35);
            if (!s.NameIs("</PRECONFIGURED-CONFIGURATION-REFS")) s.BadEndTag("PRECONFIGURED-CONFIGURATION-REFS");
            s.NextNameChars(34);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("RECOMMENDED-CONFIGURATION-REFS");
        s.NameLength(32);
        if (s.NameIs("<RECOMMENDED-CONFIGURATION-REFS") && s.IsNameEnd(31)) { 
          s.NextNameChars(31);
          newObj.m_RECOMMENDED_CONFIGURATION_REFS = BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(33);
            if (!s.NameIs("</RECOMMENDED-CONFIGURATION-REFS")) s.BadEndTag("RECOMMENDED-CONFIGURATION-REFS");
            s.NextNameChars(32);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("VENDOR-API-INFIX");
        s.NameLength(18);
        if (s.NameIs("<VENDOR-API-INFIX") && s.IsNameEnd(17)) { 
          s.NextNameChars(17);
          // Reads into an IDENTIFIER exactly as SHORT-NAME does, but a missing VENDOR-API-INFIX is
          // accepted.
          newObj.m_VENDOR_API_INFIX = IDENTIFIER._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(19);
            if (!s.NameIs("</VENDOR-API-INFIX")) s.BadEndTag("VENDOR-API-INFIX");
            s.NextNameChars(18);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();

        s.TagStart();
        s.PushName("VENDOR-SPECIFIC-MODULE-DEF-REFS");
        s.NameLength(33);
        if (s.NameIs("<VENDOR-SPECIFIC-MODULE-DEF-REFS") && s.IsNameEnd(32)) { 
          s.NextNameChars(32);
          // Last child in the order. Any child that appeared earlier in the input than its turn
          // has already been passed over without being matched, and it is not revisited.
          newObj.m_VENDOR_SPECIFIC_MODULE_DEF_REFS = BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS._FromXml(s, out bool bEndTag);
          if (bEndTag) {
            s.NameLength(34);
            if (!s.NameIs("</VENDOR-SPECIFIC-MODULE-DEF-REFS")) s.BadEndTag("VENDOR-SPECIFIC-MODULE-DEF-REFS");
            s.NextNameChars(33);
            if (!s.CharAtIs(0, '>')) s.CheckForTagEnd();
            else s.NextChar();
          }
        }
        s.PopName();
        // After the last child, TagStart is called again so that the scanner is positioned for the
        // enclosing element's end tag, which the caller matches when bScanEndTag is true.
        s.TagStart();
      }
      else s.TagStart();
      // The object carries only the attributes and children found in the input. Everything else is
      // null.
      return newObj;
    }
  }
}
