/*
 * Converts an ECUC-PARAM-CONF-CONTAINER-DEF element between XML text and an object whose child
 * elements are held in nullable fields. ToXml writes the S, T and UUID attributes, then each
 * non-null child in one fixed order. FromXml reads those attributes in any order and rejects
 * repeats, then tries each child once in that same order, so the two directions round-trip only
 * while both orders stay aligned. Parsing works on one shared XmlStreamScanner: its position,
 * depth counter and expected-tag list are advanced in place by this class and by every child
 * parser it calls.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEF;
using System;
using ValreRex.Xml.Helper;
// ReSharper disable CheckNamespace
namespace ValreRex.ASLL {
// ReSharper restore CheckNamespace

public partial class ECUC_PARAM_CONF_CONTAINER_DEF : ARIdentifiable {
    /// <summary>
    /// A null field means the element is absent. ToXml skips null fields, and FromXml leaves a
    /// field null when its tag is not found at its turn in the sequence.
    /// </summary>
    protected ECUC_PARAM_CONF_CONTAINER_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected ECUC_PARAM_CONF_CONTAINER_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF
            ;
    protected ECUC_PARAM_CONF_CONTAINER_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS
            ;
    protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
    /// <summary>
    /// The lower bound, the upper bound and the infinite-upper flag are three separate elements,
    /// written and read in that order. Nothing here checks them against one another.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
    protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
    protected ECUC_SCOPE_ENUM m_SCOPE;
    protected ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS m_DESTINATION_URI_REFS
            ;
    protected ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
            m_MULTIPLICITY_CONFIG_CLASSES;
    /// <summary>
    /// Each of these four flags is its own BOOLEAN child element, so an unset flag (null) is
    /// different from one explicitly written as false.
    /// </summary>
    protected BOOLEAN m_POST_BUILD_CHANGEABLE;
    protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
    protected BOOLEAN m_REQUIRES_INDEX;
    protected BOOLEAN m_MULTIPLE_CONFIGURATION_CONTAINER;
    /// <summary>
    /// PARAMETERS, REFERENCES and SUB-CONTAINERS are the last three children, in that order. Each
    /// field holds a wrapper object that writes its own list element.
    /// </summary>
    protected ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS m_PARAMETERS;
    protected ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES m_REFERENCES;
    protected ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS m_SUB_CONTAINERS;
    /// <summary>
    /// These properties read and write the backing fields directly, with no checks or copying.
    /// Assigning null removes that element from the next ToXml output.
    /// </summary>
    public ECUC_PARAM_CONF_CONTAINER_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
        get{
            return m_SHORT_NAME_FRAGMENTS;
        }
        set{
            m_SHORT_NAME_FRAGMENTS = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF {
        get{
            return m_RELATED_TRACE_ITEM_REF;
        }
        set{
            m_RELATED_TRACE_ITEM_REF = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS {
        get{
            return m_ECUC_VALIDATION_CONDS;
        }
        set{
            m_ECUC_VALIDATION_CONDS = value;
        }
    }
    public ECUC_CONDITION_SPECIFICATION ECUC_COND {
        get{
            return m_ECUC_COND;
        }
        set{
            m_ECUC_COND = value;
        }
    }
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY {
        get{
            return m_LOWER_MULTIPLICITY;
        }
        set{
            m_LOWER_MULTIPLICITY = value;
        }
    }
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY {
        get{
            return m_UPPER_MULTIPLICITY;
        }
        set{
            m_UPPER_MULTIPLICITY = value;
        }
    }
    public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE {
        get{
            return m_UPPER_MULTIPLICITY_INFINITE;
        }
        set{
            m_UPPER_MULTIPLICITY_INFINITE = value;
        }
    }
    public ECUC_SCOPE_ENUM SCOPE {
        get{
            return m_SCOPE;
        }
        set{
            m_SCOPE = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS DESTINATION_URI_REFS {
        get{
            return m_DESTINATION_URI_REFS;
        }
        set{
            m_DESTINATION_URI_REFS = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
            MULTIPLICITY_CONFIG_CLASSES {
        get{
            return m_MULTIPLICITY_CONFIG_CLASSES;
        }
        set{
            m_MULTIPLICITY_CONFIG_CLASSES = value;
        }
    }
    public BOOLEAN POST_BUILD_CHANGEABLE {
        get{
            return m_POST_BUILD_CHANGEABLE;
        }
        set{
            m_POST_BUILD_CHANGEABLE = value;
        }
    }
    public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY {
        get{
            return m_POST_BUILD_VARIANT_MULTIPLICITY;
        }
        set{
            m_POST_BUILD_VARIANT_MULTIPLICITY = value;
        }
    }
    public BOOLEAN REQUIRES_INDEX {
        get{
            return m_REQUIRES_INDEX;
        }
        set{
            m_REQUIRES_INDEX = value;
        }
    }
    public BOOLEAN MULTIPLE_CONFIGURATION_CONTAINER {
        get{
            return m_MULTIPLE_CONFIGURATION_CONTAINER;
        }
        set{
            m_MULTIPLE_CONFIGURATION_CONTAINER = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS PARAMETERS {
        get{
            return m_PARAMETERS;
        }
        set{
            m_PARAMETERS = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES REFERENCES {
        get{
            return m_REFERENCES;
        }
        set{
            m_REFERENCES = value;
        }
    }
    public ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS SUB_CONTAINERS {
        get{
            return m_SUB_CONTAINERS;
        }
        set{
            m_SUB_CONTAINERS = value;
        }
    }
    /// <summary>
    /// Writes the element and then a CRLF, so the next sibling starts on a new line. ToXmlOpt
    /// leaves out that trailing line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        ToXmlOpt(sbXml, sTag, sType);
        sbXml.AppendXml('\r', '\n');
    }
    /// <summary>Implementation of ToXml</summary>
    /// <param name="sbXml">Buffer where the XML-Tag is added</param>
    /// <param name="sTag">Name of the start- and end-tag</param>
    /// <param name="sType">Definition of the datatype of this element</param>
    internal void ToXmlOpt(XmlStreamWriter sbXml, string sTag, string sType) {
      // Estimates the size of the start tag only; children reserve their own room when they write.
      // The constants match the fixed text: 5 for '<' plus '>' CR LF, and 5, 5 and 8 for the S, T
      // and UUID attribute framing. 29+12 is the length of the 41-character xsi:type attribute.
      // Attribute values count eight per character. With no attributes and sTag
      // "ECUC-PARAM-CONF-CONTAINER-DEF" (29 characters), the estimate is 5+29+5+5+8+29+12 = 93.
      int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5
              + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
              + 29 + 12;
      // The int estimate is cast to uint without an overflow check.
      sbXml.MakeRoom(unchecked((uint)iLen));
      sbXml.AppendXml('<');
      sbXml.AppendXml(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name.
      if (sType != "ECUC-PARAM-CONF-CONTAINER-DEF") {
        sbXml.AppendXml(" xsi:type=\"ECUC-PARAM-CONF-CONTAINER-DEF\"");
      }
      // Each attribute is written only when its value is non-null. AddEncodedString escapes the
      // value before it goes between the quotes.
      if(m_S != null){
        sbXml.AppendXml(" S=\"");
        sbXml.AddEncodedString(m_S);
        sbXml.AppendXml('\"');
      }
      if(m_T != null){
        sbXml.AppendXml(" T=\"");
        sbXml.AddEncodedString(m_T);
        sbXml.AppendXml('\"');
      }
      if(m_UUID != null){
        sbXml.AppendXml(" UUID=\"");
        sbXml.AddEncodedString(m_UUID);
        sbXml.AppendXml('\"');
      }
      // The start tag ends with a line break, and each child's ToXml adds its own trailing CRLF.
      sbXml.AppendXml('>', '\r', '\n');
      // This order must match the order of the checks in FromXml. A child written at another
      // position is not matched at its turn when the text is read back.
      if ( m_SHORT_NAME != null) {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // List-like wrapper children take only a tag name. Single-value children also get the type
      // name that decides whether they emit xsi:type.
      if ( m_SHORT_NAME_FRAGMENTS != null) {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if ( m_LONG_NAME != null) {
          m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if ( m_DESC != null) {
          m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if ( m_CATEGORY != null) {
          m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if ( m_ADMIN_DATA != null) {
          m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if ( m_INTRODUCTION != null) {
          m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if ( m_ANNOTATIONS != null) {
          m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if ( m_RELATED_TRACE_ITEM_REF != null) {
          m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", 
            "ECUC-PARAM-CONF-CONTAINER-DEFRELATED-TRACE-ITEM-REF");
      }
      if ( m_ECUC_VALIDATION_CONDS != null) {
          m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
      }
      if ( m_ECUC_COND != null) {
          m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
      }
      if ( m_LOWER_MULTIPLICITY != null) {
          m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", 
            "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if ( m_UPPER_MULTIPLICITY != null) {
          m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", 
            "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if ( m_UPPER_MULTIPLICITY_INFINITE != null) {
          m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", 
            "BOOLEAN-VALUE-VARIATION-POINT");
      }
      if ( m_SCOPE != null) {
          m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
      }
      if ( m_DESTINATION_URI_REFS != null) {
          m_DESTINATION_URI_REFS.ToXml(sbXml, "DESTINATION-URI-REFS");
      }
      if ( m_MULTIPLICITY_CONFIG_CLASSES != null) {
          m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
      }
      if ( m_POST_BUILD_CHANGEABLE != null) {
          m_POST_BUILD_CHANGEABLE.ToXml(sbXml, "POST-BUILD-CHANGEABLE", 
            "BOOLEAN");
      }
      if ( m_POST_BUILD_VARIANT_MULTIPLICITY != null) {
          m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", 
            "BOOLEAN");
      }
      if ( m_REQUIRES_INDEX != null) {
          m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", 
            "BOOLEAN");
      }
      if ( m_MULTIPLE_CONFIGURATION_CONTAINER != null) {
          m_MULTIPLE_CONFIGURATION_CONTAINER.ToXml(sbXml, "MULTIPLE-CONFIGURATION-CONTAINER", 
            "BOOLEAN");
      }
      if ( m_PARAMETERS != null) {
          m_PARAMETERS.ToXml(sbXml, "PARAMETERS");
      }
      if ( m_REFERENCES != null) {
          m_REFERENCES.ToXml(sbXml, "REFERENCES");
      }
      if ( m_SUB_CONTAINERS != null) {
          m_SUB_CONTAINERS.ToXml(sbXml, "SUB-CONTAINERS");
      }
      // Closes with sTag, so the end tag always matches the start tag written above.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole string whose root element is ECUC-PARAM-CONF-CONTAINER-DEF. The scanner is
    /// disposed when parsing ends or throws, and the end-tag flag is discarded.
    /// </summary>
    public static ECUC_PARAM_CONF_CONTAINER_DEF FromXml(string sXml) {
        using(var s = new global::Native.XmlStreamScanner(sXml, "ECUC-PARAM-CONF-CONTAINER-DEF", false)) {
            return FromXml(s, out _);
        }
    }
    /// <summary>Compares the characters at the current scan position with a text</summary>
    private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText) {
      char* p = s.pBuffer + s.nPos;
      for (int i = 0; i < sText.Length; i++) {
        if (p[i] != sText[i]) {
          return false;
        }
      }
      return true;
    }
    /// <summary>Consumes the rest of an end tag after its name</summary>
    private static unsafe void FinishEndTag(global::Native.XmlStreamScanner s) {
      if (s.pBuffer[s.nPos] == '>') {
        s.nPos++;
      } else {
        s.SkipToTagEnd();
      }
    }
    /// <summary>
    /// Expects nPos to be just past the element name in its start tag. The out flag tells the
    /// caller whether content followed and an end tag still has to be matched. It is true after
    /// '&gt;', and otherwise whatever ScanEmptyEnd returns. Each child is parsed the same way here,
    /// and its end tag is consumed only when its own flag is true.
    /// </summary>
    internal static unsafe ECUC_PARAM_CONF_CONTAINER_DEF FromXml(global::Native.XmlStreamScanner s
            , out bool bScanEndTag) {
      ECUC_PARAM_CONF_CONTAINER_DEF oRet = new ECUC_PARAM_CONF_CONTAINER_DEF();
      System.Boolean bHasS = false;
      System.Boolean bHasT = false;
      System.Boolean bHasUUID = false;
      // Attribute loop: each pass skips whitespace and matches one attribute. It ends on '>' or
      // "/>" without consuming either.
      while (true){
        s.SkipWhitespace();
        // Five characters covers the longest attribute prefix checked below, "UUID=", so each IsAt
        // call stays within loaded text.
        s.MakeSureChars(5);
        // sSecTag names the attribute being tried, so errors raised during that attempt can report
        // it.
        s.sSecTag = "S";
        // The name must be followed directly by '='. "S =" does not match here and goes to
        // HandleUnknown instead.
        if (IsAt(s, "S=")) {
          s.nPos += 2u;
          // A second S attribute throws DuplicateTag. The first value has already been stored and
          // is not replaced. T and UUID follow the same rule.
          if (bHasS) {
            throw new XmlScanException(Error.DuplicateTag, "S"
                    , s.sSequence);
          }
          oRet.m_S = s.ScanString();
          bHasS = true;
          continue;
        }
        s.sSecTag = "T";
        if (IsAt(s, "T=")) {
          s.nPos += 2u;
          if (bHasT) {
            throw new XmlScanException(Error.DuplicateTag, "T"
                    , s.sSequence);
          }
          oRet.m_T = s.ScanString();
          bHasT = true;
          continue;
        }
        s.sSecTag = "UUID";
        if (IsAt(s, "UUID=")) {
          s.nPos += 5u;
          if (bHasUUID) {
            throw new XmlScanException(Error.DuplicateTag, "UUID"
                    , s.sSequence);
          }
          oRet.m_UUID = s.ScanString();
          bHasUUID = true;
          continue;
        }
        // The loop stops only at the end of the start tag. Any other text is passed to
        // HandleUnknown, which must move past it or throw, or the loop would not end.
        if (IsAt(s, ">") || IsAt(s, "/>")) {break;}
        s.HandleUnknown();
      }
      // Cleared so later errors are not blamed on the last attribute that was tried.
      s.sSecTag = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise the tag ends with "/>", and ScanEmptyEnd
      // decides whether any children are read.
      if (s.pBuffer[s.nPos] == '>'){
        s.nPos++;
      }else{
        bScanEndTag = s.ScanEmptyEnd();
      }
      // Each child step below follows one pattern. Step back to the parent depth to skip
      // whitespace, then go down one level and record the expected tag. Load the tag name plus one
      // character, match "<NAME" and check that the name ends there. Call the child parser, and if
      // it reports content, match "</NAME" and finish the end tag.
      if (bScanEndTag) {
        s.SkipWhitespace();
        // This increment is the only one that lasts through the sequence. Each later step undoes
        // and repeats it, and the decrement after the last child returns nLevel to its value on
        // entry.
        s.nLevel++;s.lstSecTags[s.nLevel]="SHORT-NAME";
        s.MakeSureChars(12);
        // IsNameEnd(11) checks the character just past "<SHORT-NAME" (11 characters), which
        // MakeSureChars(12) has loaded. Without it, "<SHORT-NAME-FRAGMENTS" would also match here,
        // because it starts with the same 11 characters.
        if (IsAt(s, "<SHORT-NAME") && s.IsNameEnd(11u)) {
          s.nPos += 11u;
          bool bShortNameDone;
          oRet.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bShortNameDone);
          // "</SHORT-NAME" is 12 characters, so 13 are loaded and nPos moves 12 before
          // FinishEndTag handles the '>'. A different end tag goes to WrongEnd.
          if (bShortNameDone) {
            s.MakeSureChars(13);
            if (!IsAt(s, "</SHORT-NAME")) {
              s.WrongEnd("SHORT-NAME");
            }
            s.nPos += 12u;
            FinishEndTag(s);
          }
        }else{
          // SHORT-NAME is the only required child. Every later child is optional and is simply
          // left null when its tag is not at the current position.
          throw new XmlScanException(Error.AssumedTagNotFound, 
                  "SHORT-NAME", s.sSequence);
        }
        // From here on each child repeats the SHORT-NAME step, except that a missing tag does not
        // throw.
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "SHORT-NAME-FRAGMENTS";
        s.MakeSureChars(22);
        if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u)) {
          s.nPos += 21u;
          bool bShortNameFragmentsDone;
          oRet.m_SHORT_NAME_FRAGMENTS =
                  ECUC_PARAM_CONF_CONTAINER_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out bShortNameFragmentsDone);
          if (bShortNameFragmentsDone) {
            s.MakeSureChars(23);
            if (!IsAt(s, "</SHORT-NAME-FRAGMENTS")) {
              s.WrongEnd("SHORT-NAME-FRAGMENTS");
            }
            s.nPos += 22u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="LONG-NAME";
        s.MakeSureChars(11);
        if (IsAt(s, "<LONG-NAME") && s.IsNameEnd(10u)) {
          s.nPos += 10u;
          bool bLongNameDone;
          oRet.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLongNameDone);
          if (bLongNameDone) {
            s.MakeSureChars(12);
            if (!IsAt(s, "</LONG-NAME")) {
              s.WrongEnd("LONG-NAME");
            }
            s.nPos += 11u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="DESC";
        s.MakeSureChars(6);
        if (IsAt(s, "<DESC") && s.IsNameEnd(5u)) {
          s.nPos += 5u;
          bool bDescDone;
          oRet.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDescDone);
          if (bDescDone) {
            s.MakeSureChars(7);
            if (!IsAt(s, "</DESC")) {
              s.WrongEnd("DESC");
            }
            s.nPos += 6u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="CATEGORY";
        s.MakeSureChars(10);
        if (IsAt(s, "<CATEGORY") && s.IsNameEnd(9u)) {
          s.nPos += 9u;
          bool bCategoryDone;
          oRet.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCategoryDone);
          if (bCategoryDone) {
            s.MakeSureChars(11);
            if (!IsAt(s, "</CATEGORY")) {
              s.WrongEnd("CATEGORY");
            }
            s.nPos += 10u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="ADMIN-DATA";
        s.MakeSureChars(12);
        if (IsAt(s, "<ADMIN-DATA") && s.IsNameEnd(11u)) {
          s.nPos += 11u;
          bool bAdminDataDone;
          oRet.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bAdminDataDone);
          if (bAdminDataDone) {
            s.MakeSureChars(13);
            if (!IsAt(s, "</ADMIN-DATA")) {
              s.WrongEnd("ADMIN-DATA");
            }
            s.nPos += 12u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="INTRODUCTION";
        s.MakeSureChars(14);
        if (IsAt(s, "<INTRODUCTION") && s.IsNameEnd(13u)) {
          s.nPos += 13u;
          bool bIntroductionDone;
          oRet.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bIntroductionDone);
          if (bIntroductionDone) {
            s.MakeSureChars(15);
            if (!IsAt(s, "</INTRODUCTION")) {
              s.WrongEnd("INTRODUCTION");
            }
            s.nPos += 14u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="ANNOTATIONS";
        s.MakeSureChars(13);
        if (IsAt(s, "<ANNOTATIONS") && s.IsNameEnd(12u)) {
          s.nPos += 12u;
          bool bAnnotationsDone;
          oRet.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bAnnotationsDone);
          if (bAnnotationsDone) {
            s.MakeSureChars(14);
            if (!IsAt(s, "</ANNOTATIONS")) {
              s.WrongEnd("ANNOTATIONS");
            }
            s.nPos += 13u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "RELATED-TRACE-ITEM-REF";
        s.MakeSureChars(24);
        if (IsAt(s, "<RELATED-TRACE-ITEM-REF") && s.IsNameEnd(23u)) {
          s.nPos += 23u;
          bool bRelTraceItmRefDone;
          oRet.m_RELATED_TRACE_ITEM_REF = ECUC_PARAM_CONF_CONTAINER_DEFRELATED_TRACE_ITEM_REF.
                  FromXml(s, out bRelTraceItmRefDone);
          if (bRelTraceItmRefDone) {
            s.MakeSureChars(25);
            if (!IsAt(s, "</RELATED-TRACE-ITEM-REF")) {
              s.WrongEnd("RELATED-TRACE-ITEM-REF");
            }
            s.nPos += 24u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "ECUC-VALIDATION-CONDS";
        s.MakeSureChars(23);
        if (IsAt(s, "<ECUC-VALIDATION-CONDS") && s.IsNameEnd(22u)) {
          s.nPos += 22u;
          bool bValidationCondsDone;
          oRet.m_ECUC_VALIDATION_CONDS = ECUC_PARAM_CONF_CONTAINER_DEFECUC_VALIDATION_CONDS
                  .FromXml(s, out bValidationCondsDone);
          if (bValidationCondsDone) {
            s.MakeSureChars(24);
            if (!IsAt(s, "</ECUC-VALIDATION-CONDS")) {
              s.WrongEnd("ECUC-VALIDATION-CONDS");
            }
            s.nPos += 23u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="ECUC-COND";
        s.MakeSureChars(11);
        if (IsAt(s, "<ECUC-COND") && s.IsNameEnd(10u)) {
          s.nPos += 10u;
          bool bEcucCondDone;
          oRet.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXml(s, out bEcucCondDone);
          if (bEcucCondDone) {
            s.MakeSureChars(12);
            if (!IsAt(s, "</ECUC-COND")) {
              s.WrongEnd("ECUC-COND");
            }
            s.nPos += 11u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "LOWER-MULTIPLICITY";
        s.MakeSureChars(20);
        if (IsAt(s, "<LOWER-MULTIPLICITY") && s.IsNameEnd(19u)) {
          s.nPos += 19u;
          bool bLowerMultiItyDone;
          oRet.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s
                  , out bLowerMultiItyDone);
          if (bLowerMultiItyDone) {
            s.MakeSureChars(21);
            if (!IsAt(s, "</LOWER-MULTIPLICITY")) {
              s.WrongEnd("LOWER-MULTIPLICITY");
            }
            s.nPos += 20u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "UPPER-MULTIPLICITY";
        s.MakeSureChars(20);
        // IsNameEnd(19) keeps "<UPPER-MULTIPLICITY-INFINITE" from matching this shorter name,
        // which it begins with.
        if (IsAt(s, "<UPPER-MULTIPLICITY") && s.IsNameEnd(19u)) {
          s.nPos += 19u;
          bool bUpperMultiItyDone;
          oRet.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s
                  , out bUpperMultiItyDone);
          if (bUpperMultiItyDone) {
            s.MakeSureChars(21);
            if (!IsAt(s, "</UPPER-MULTIPLICITY")) {
              s.WrongEnd("UPPER-MULTIPLICITY");
            }
            s.nPos += 20u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "UPPER-MULTIPLICITY-INFINITE";
        s.MakeSureChars(29);
        if (IsAt(s, "<UPPER-MULTIPLICITY-INFINITE") && s.IsNameEnd(28u)) {
          s.nPos += 28u;
          bool bUpperMultiItyInfDone;
          oRet.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s
                  , out bUpperMultiItyInfDone);
          if (bUpperMultiItyInfDone) {
            s.MakeSureChars(30);
            if (!IsAt(s, "</UPPER-MULTIPLICITY-INFINITE")) {
              s.WrongEnd("UPPER-MULTIPLICITY-INFINITE");
            }
            s.nPos += 29u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="SCOPE";
        s.MakeSureChars(7);
        if (IsAt(s, "<SCOPE") && s.IsNameEnd(6u)) {
          s.nPos += 6u;
          bool bScopeDone;
          oRet.m_SCOPE = ECUC_SCOPE_ENUM.FromXml(s, out bScopeDone);
          if (bScopeDone) {
            s.MakeSureChars(8);
            if (!IsAt(s, "</SCOPE")) {
              s.WrongEnd("SCOPE");
            }
            s.nPos += 7u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "DESTINATION-URI-REFS";
        s.MakeSureChars(22);
        if (IsAt(s, "<DESTINATION-URI-REFS") && s.IsNameEnd(21u)) {
          s.nPos += 21u;
          bool bDestUriRefsDone;
          oRet.m_DESTINATION_URI_REFS = ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS
                  .FromXml(s, out bDestUriRefsDone);
          if (bDestUriRefsDone) {
            s.MakeSureChars(23);
            if (!IsAt(s, "</DESTINATION-URI-REFS")) {
              s.WrongEnd("DESTINATION-URI-REFS");
            }
            s.nPos += 22u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "MULTIPLICITY-CONFIG-CLASSES";
        s.MakeSureChars(29);
        if (IsAt(s, "<MULTIPLICITY-CONFIG-CLASSES") && s.IsNameEnd(28u)) {
          s.nPos += 28u;
          bool bMultiConfClssDone;
          oRet.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
                  .FromXml(s, out bMultiConfClssDone);
          if (bMultiConfClssDone) {
            s.MakeSureChars(30);
            if (!IsAt(s, "</MULTIPLICITY-CONFIG-CLASSES")) {
              s.WrongEnd("MULTIPLICITY-CONFIG-CLASSES");
            }
            s.nPos += 29u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "POST-BUILD-CHANGEABLE";
        s.MakeSureChars(23);
        if (IsAt(s, "<POST-BUILD-CHANGEABLE") && s.IsNameEnd(22u)) {
          s.nPos += 22u;
          bool bPostBuildChngDone;
          // All four flags use the BOOLEAN parser, and each is matched under its own tag name.
          oRet.m_POST_BUILD_CHANGEABLE = BOOLEAN.FromXml(s, out bPostBuildChngDone);
          if (bPostBuildChngDone) {
            s.MakeSureChars(24);
            if (!IsAt(s, "</POST-BUILD-CHANGEABLE")) {
              s.WrongEnd("POST-BUILD-CHANGEABLE");
            }
            s.nPos += 23u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "POST-BUILD-VARIANT-MULTIPLICITY";
        s.MakeSureChars(33);
        if (IsAt(s, "<POST-BUILD-VARIANT-MULTIPLICITY") && s.IsNameEnd(32u)) {
          s.nPos += 32u;
          bool bPostBuildVarMultDone;
          oRet.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXml(s, out bPostBuildVarMultDone
                  );
          if (bPostBuildVarMultDone) {
            s.MakeSureChars(34);
            if (!IsAt(s, "</POST-BUILD-VARIANT-MULTIPLICITY")) {
              s.WrongEnd("POST-BUILD-VARIANT-MULTIPLICITY");
            }
            s.nPos += 33u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="REQUIRES-INDEX";
        s.MakeSureChars(16);
        if (IsAt(s, "<REQUIRES-INDEX") && s.IsNameEnd(15u)) {
          s.nPos += 15u;
          bool bRequiresIdxDone;
          oRet.m_REQUIRES_INDEX = BOOLEAN.FromXml(s, out bRequiresIdxDone);
          if (bRequiresIdxDone) {
            s.MakeSureChars(17);
            if (!IsAt(s, "</REQUIRES-INDEX")) {
              s.WrongEnd("REQUIRES-INDEX");
            }
            s.nPos += 16u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]=
                "MULTIPLE-CONFIGURATION-CONTAINER";
        s.MakeSureChars(34);
        if (IsAt(s, "<MULTIPLE-CONFIGURATION-CONTAINER") && s.IsNameEnd(33u)) {
          s.nPos += 33u;
          bool bMultipleConfContainerDone;
          oRet.m_MULTIPLE_CONFIGURATION_CONTAINER = BOOLEAN.FromXml(s, out bMultipleConfContainerDone
                  );
          if (bMultipleConfContainerDone) {
            s.MakeSureChars(35);
            if (!IsAt(s, "</MULTIPLE-CONFIGURATION-CONTAINER")) {
              s.WrongEnd("MULTIPLE-CONFIGURATION-CONTAINER");
            }
            s.nPos += 34u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="PARAMETERS";
        s.MakeSureChars(12);
        if (IsAt(s, "<PARAMETERS") && s.IsNameEnd(11u)) {
          s.nPos += 11u;
          bool bParametersDone;
          oRet.m_PARAMETERS = ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS.FromXml(s, out bParametersDone
                  );
          if (bParametersDone) {
            s.MakeSureChars(13);
            if (!IsAt(s, "</PARAMETERS")) {
              s.WrongEnd("PARAMETERS");
            }
            s.nPos += 12u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="REFERENCES";
        s.MakeSureChars(12);
        if (IsAt(s, "<REFERENCES") && s.IsNameEnd(11u)) {
          s.nPos += 11u;
          bool bReferencesDone;
          oRet.m_REFERENCES = ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES.FromXml(s, out bReferencesDone
                  );
          if (bReferencesDone) {
            s.MakeSureChars(13);
            if (!IsAt(s, "</REFERENCES")) {
              s.WrongEnd("REFERENCES");
            }
            s.nPos += 12u;
            FinishEndTag(s);
          }
        }
        s.nLevel--;s.SkipWhitespace();s.nLevel++;s.lstSecTags[s.nLevel]="SUB-CONTAINERS";
        s.MakeSureChars(16);
        if (IsAt(s, "<SUB-CONTAINERS") && s.IsNameEnd(15u)) {
          s.nPos += 15u;
          bool bSubContainersDone;
          oRet.m_SUB_CONTAINERS = ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS.FromXml(s
                  , out bSubContainersDone);
          if (bSubContainersDone) {
            s.MakeSureChars(17);
            if (!IsAt(s, "</SUB-CONTAINERS")) {
              s.WrongEnd("SUB-CONTAINERS");
            }
            s.nPos += 16u;
            FinishEndTag(s);
          }
        }
        // Restores nLevel to its value on entry. Whatever follows the last matched child is left
        // for the caller's end-tag check.
        s.nLevel--;s.SkipWhitespace();
      }else{
        // For an element with no content, every field stays null, including SHORT-NAME, because
        // the required-child check runs only on the content path.
        s.SkipWhitespace();
      }
      // The returned object holds only what was found. Tags that were not matched leave their
      // fields null.
      return oRet;
    }
}}
