/*
 * Reads and writes one ECUC-INSTANCE-REFERENCE-DEF XML element as an object of this class. ToXml
 * writes the opening tag with the optional S, T and UUID attributes, plus an xsi:type attribute
 * when the declared type differs. It then writes each non-null child in a fixed order and closes
 * with the end tag. FromXml wraps a string in an XmlStreamScanner and passes it to ScanThis, which
 * reads the attributes and then tries each child name once, in the same order, calling the child
 * type's own ScanThis. Parent and children share the scanner's index, scope counter and
 * tags_per_scope array, so each child reader must return with the index just after its own
 * content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_INSTANCE_REFERENCE_DEF : ARIdentifiable
    {
        /// <summary>
        /// Backing fields for the child elements this class adds. Each stays null unless it is set
        /// through its property or filled by ScanThis, and ToXmlInternal skips any field that is
        /// null.
        /// </summary>
        protected ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF = null;
        protected ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS = null;
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND = null;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY = null;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY = null;
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE = null;
        protected ECUC_SCOPE_ENUM m_SCOPE = null;
        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION = null;
        protected ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES = null;
        protected ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES = null;
        protected STRING m_ORIGIN = null;
        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY = null;
        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE = null;
        protected BOOLEAN m_REQUIRES_INDEX = null;
        protected ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES = null;
        protected STRING m_DESTINATION_CONTEXT = null;
        protected STRING m_DESTINATION_TYPE = null;
        /// <summary>
        /// Plain accessors with no checks. Setting one to null removes that element from the next
        /// ToXml output, and these setters do not keep related values, such as the lower and upper
        /// multiplicity, consistent with each other.
        /// </summary>
        public ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF { get { return m_RELATED_TRACE_ITEM_REF; } set { m_RELATED_TRACE_ITEM_REF = value; } }
        public ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS { get { return m_ECUC_VALIDATION_CONDS; } set { m_ECUC_VALIDATION_CONDS = value; } }
        public ECUC_CONDITION_SPECIFICATION ECUC_COND { get { return m_ECUC_COND; } set { m_ECUC_COND = value; } }
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY { get { return m_LOWER_MULTIPLICITY; } set { m_LOWER_MULTIPLICITY = value; } }
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY { get { return m_UPPER_MULTIPLICITY; } set { m_UPPER_MULTIPLICITY = value; } }
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE { get { return m_UPPER_MULTIPLICITY_INFINITE; } set { m_UPPER_MULTIPLICITY_INFINITE = value; } }
        public ECUC_SCOPE_ENUM SCOPE { get { return m_SCOPE; } set { m_SCOPE = value; } }
        public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION { get { return m_CONFIGURATION_CLASS_AFFECTION; } set { m_CONFIGURATION_CLASS_AFFECTION = value; } }
        public ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES { get { return m_IMPLEMENTATION_CONFIG_CLASSES; } set { m_IMPLEMENTATION_CONFIG_CLASSES = value; } }
        public ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES { get { return m_MULTIPLICITY_CONFIG_CLASSES; } set { m_MULTIPLICITY_CONFIG_CLASSES = value; } }
        public STRING ORIGIN { get { return m_ORIGIN; } set { m_ORIGIN = value; } }
        public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY { get { return m_POST_BUILD_VARIANT_MULTIPLICITY; } set { m_POST_BUILD_VARIANT_MULTIPLICITY = value; } }
        public BOOLEAN POST_BUILD_VARIANT_VALUE { get { return m_POST_BUILD_VARIANT_VALUE; } set { m_POST_BUILD_VARIANT_VALUE = value; } }
        public BOOLEAN REQUIRES_INDEX { get { return m_REQUIRES_INDEX; } set { m_REQUIRES_INDEX = value; } }
        public ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES { get { return m_VALUE_CONFIG_CLASSES; } set { m_VALUE_CONFIG_CLASSES = value; } }
        public STRING DESTINATION_CONTEXT { get { return m_DESTINATION_CONTEXT; } set { m_DESTINATION_CONTEXT = value; } }
        public STRING DESTINATION_TYPE { get { return m_DESTINATION_TYPE; } set { m_DESTINATION_TYPE = value; } }
        /// <summary>
        /// Writes the complete element and then a CRLF line break. ToXmlInternal stops right after
        /// the closing tag, so this line break is the only difference between the two methods.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            DEVDIAG.ASSERT();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Emits the element in three stages: the opening tag with its attributes, each non-null
        /// child in the order ScanThis expects, then the closing tag from AppendEndTag. The opening
        /// tag always ends with '&gt;' and a line break, so an object with no children set still
        /// comes out as a start and end tag pair, never as a self-closing tag.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate for the opening tag only. It counts 5 for ' S="' plus its closing
            // quote, 5 for T, 8 for ' UUID="' plus its quote, and 27 + 12 = 39, the length of the
            // xsi:type text. Each attribute character counts 8 times, so escaped output up to
            // eight times the raw length stays within the estimate. Example: tag 'X', S = "abc",
            // no T or UUID gives 5 + 1 + 5 + 24 + 5 + 8 + 39 = 87. The T and UUID constants are
            // added even when those attributes are absent.
            Int32 iSize = 5 + sTag.Length + 5
                        + (m_S != null ? m_S.Length * 8 : 0)
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)
                        + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                        + 27 + 12;

            // The estimate is passed to the writer before anything is appended. Children written
            // afterwards are not part of this figure.
            sbXml.ExpandDataByAndPositionAtEnd(((UInt32)iSize));

            sbXml.Append('<');
            sbXml.Append(sTag);
            // Exact, case-sensitive string comparison. Passing this element's own type name
            // suppresses the xsi:type attribute, while any other name, including null, adds it.
            if (sType != "ECUC-INSTANCE-REFERENCE-DEF")
            {
                sbXml.Append(" xsi:type=\"ECUC-INSTANCE-REFERENCE-DEF\"");
            }
            // S, T and UUID are each written only when non-null, and an empty string still
            // produces the attribute with empty quotes. Values are written through
            // AppendWithSpecialForXml rather than appended raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithSpecialForXml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithSpecialForXml(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendWithSpecialForXml(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is written first. It is the one child ScanThis insists on when the
            // element has content, so an object written with SHORT_NAME null cannot be read back
            // by ScanThis.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Collection-valued children (fragments, annotations, validation conditions and the
            // three config-class lists) receive only a tag name. Single-valued children are also
            // given their schema type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_RELATED_TRACE_ITEM_REF != null)
            {
                m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-INSTANCE-REFERENCE-DEFRELATED-TRACE-ITEM-REF");
            }
            if (m_ECUC_VALIDATION_CONDS != null)
            {
                m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            }
            if (m_ECUC_COND != null)
            {
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }
            if (m_LOWER_MULTIPLICITY != null)
            {
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY != null)
            {
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY_INFINITE != null)
            {
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
            }
            if (m_SCOPE != null)
            {
                m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
            }
            if (m_CONFIGURATION_CLASS_AFFECTION != null)
            {
                m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
            }
            if (m_IMPLEMENTATION_CONFIG_CLASSES != null)
            {
                m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
            }
            if (m_MULTIPLICITY_CONFIG_CLASSES != null)
            {
                m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
            }
            if (m_ORIGIN != null)
            {
                m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            }
            // The three BOOLEAN flags are written in this order, and ScanThis tries them in the
            // same order.
            if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
            {
                m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
            }
            if (m_POST_BUILD_VARIANT_VALUE != null)
            {
                m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
            }
            if (m_REQUIRES_INDEX != null)
            {
                m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
            }
            if (m_VALUE_CONFIG_CLASSES != null)
            {
                m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
            }
            if (m_DESTINATION_CONTEXT != null)
            {
                m_DESTINATION_CONTEXT.ToXml(sbXml, "DESTINATION-CONTEXT", "STRING");
            }
            if (m_DESTINATION_TYPE != null)
            {
                m_DESTINATION_TYPE.ToXml(sbXml, "DESTINATION-TYPE", "STRING");
            }
            // Closes with the tag name the caller passed, so the caller's chosen name, not the
            // type name, appears in both the start and end tags.
            sbXml.AppendEndTag(sTag);
      }
      /// <summary>
      /// Parses a whole string through a scanner created with this element's name. The using block
      /// disposes the scanner when parsing ends, including when an exception is thrown, and the
      /// end-tag flag from ScanThis is discarded.
      /// </summary>
      public static ECUC_INSTANCE_REFERENCE_DEF FromXml(String sXml)
      {
            DEVDIAG.ASSERT(); using (XmlScanner s = new XmlScanner(sXml, "ECUC-INSTANCE-REFERENCE-DEF", false)) { return ScanThis(s, out Boolean bScanEndTag); }
      }
      /// <summary>
      /// Reads one element, starting with the scanner index just past the element name of its
      /// opening tag; the child steps below arrange this by advancing over '&lt;NAME' before
      /// calling a child's ScanThis. bScanEndTag is true when the opening tag ended with '&gt;';
      /// after '/&gt;' it takes the value ScanEndOfTagElement returns. When the flag is true, the
      /// caller must consume the closing tag. Optional children that are absent stay null in the
      /// returned object.
      /// </summary>
      internal static unsafe ECUC_INSTANCE_REFERENCE_DEF ScanThis(XmlScanner s, out Boolean bScanEndTag)
      {
            ECUC_INSTANCE_REFERENCE_DEF r = new ECUC_INSTANCE_REFERENCE_DEF();
            // One flag per known attribute, used to detect a repeat. Being local, the check covers
            // only this one tag.
            Boolean bS = false;
            Boolean bT = false;
            Boolean bUUID = false;
            // Attribute loop. Each pass tests for S, then T, then UUID; it stops at '>' or '/>'
            // and otherwise passes the attribute to ScanAttribute, which is not given r and so
            // cannot store anything on it.
            while (true)
            {
                  s.ScanBeginTagAsElement();
                  // AssureMinTagLength(5) runs before any comparison in the pass; 5 is the length
                  // of 'UUID=', the longest text IsTextAt is asked to match here. m_sTag names the
                  // attribute currently being tested and changes as each test fails.
                  s.AssureMinTagLength(5); s.m_sTag = "S";
                  // Matching 'S=' rather than 'S' keeps a longer attribute name that begins with S
                  // from being taken for this one.
                  if (IsTextAt(s, "S="))
                  {
                        // Skips the two characters of 'S=' so ScanStringAttValue starts right
                        // after the equals sign.
                        s.index += 2;
                        // A second S in the same tag throws MULTIPLE_OCCURENCE with the scanner's
                        // lastNewLine. The first value stays in r.m_S.
                        if (bS) { throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "S", s.lastNewLine); }
                        r.m_S = s.ScanStringAttValue();
                        bS = true;
                  }
                  else
                  {
                        // Reached only when S did not match. m_sTag switches to T before this
                        // test, and the same pattern repeats for UUID.
                        s.m_sTag = "T";
                        if (IsTextAt(s, "T="))
                        {
                              s.index += 2;
                              if (bT) { throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "T", s.lastNewLine); }
                              r.m_T = s.ScanStringAttValue();
                              bT = true;
                        }
                        else
                        {
                              s.m_sTag = "UUID";
                              if (IsTextAt(s, "UUID="))
                              {
                                    // 'UUID=' is five characters, hence the longer skip than for S
                                    // and T.
                                    s.index += 5;
                                    if (bUUID) { throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "UUID", s.lastNewLine); }
                                    r.m_UUID = s.ScanStringAttValue();
                                    bUUID = true;
                              }
                              else
                              {
                                    // 0x003E is '>' and 0x002F is '/'. The loop ends at '>', or at
                                    // a '/' immediately followed by '>'; a '/' followed by
                                    // anything else falls through to ScanAttribute like an unknown
                                    // attribute.
                                    if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E) || ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x002F) && ((*((UInt16*)(s.__unsafe_pStart + s.index + 1)) == 0x003E))))
                                    {
                                          break;
                                    }
                                    // Unknown attributes are consumed but not kept. ToXmlInternal
                                    // writes only S, T, UUID and xsi:type, so they are dropped on
                                    // a round trip.
                                    s.ScanAttribute();
                              }
                        }
                  }
            }
            // Attribute scanning is over, so the attribute name is cleared before any child is
            // read.
            s.m_sTag = null;
            bScanEndTag = true;
            // '>' means the element has content: the index steps over it and bScanEndTag stays
            // true. The only other way out of the loop is '/>', and the result of
            // ScanEndOfTagElement for it decides whether children are read.
            if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
            {
                  s.index += 1;
            }
            else
            {
                  bScanEndTag = s.ScanEndOfTagElement();
            }
            // With content, the 25 children are tried one at a time in the order ToXmlInternal
            // writes them. Each step sets scope and tags_per_scope to the expected name, tests for
            // '<NAME' with IsTextAt and __CompareWithHotpointer, and calls the child's ScanThis.
            // If the child reports an end tag, the step consumes '</NAME' and its '>', then lowers
            // scope again.
            if (bScanEndTag)
            {
                  // Every child step starts with this call, and the step's final scope-- is
                  // followed by the next step's call.
                  s.ScanBeginTagAsElement();
                  // scope is raised before the test and lowered after the step, whether or not the
                  // child was present, so it returns to its entry value. tags_per_scope[scope]
                  // holds the name of the child expected at that depth.
                  s.scope++; s.tags_per_scope[s.scope] = "SHORT-NAME";
                  // 12 is one more than the 11 characters of '<SHORT-NAME', matching the offset 11
                  // given to __CompareWithHotpointer. Every child step follows the same
                  // name-length-plus-one rule, for example 22 and 21 for '<SHORT-NAME-FRAGMENTS'.
                  s.AssureMinTagLength(12);
                  // SHORT-NAME is the one required child: if its tag is not here,
                  // VALUE_TAG_NOT_FOUND is thrown. '<SHORT-NAME' is also the start of
                  // '<SHORT-NAME-FRAGMENTS', so IsTextAt alone cannot tell the two apart.
                  // __CompareWithHotpointer(11), which looks at the position just after the name,
                  // is evaluated only when the prefix matched.
                  if (IsTextAt(s, "<SHORT-NAME") && s.__CompareWithHotpointer(11))
                  {
                        // Moves past '<SHORT-NAME' so IDENTIFIER.ScanThis starts where this method
                        // itself expects to start: right after the element name.
                        s.index += 11;
                        r.m_SHORT_NAME = IDENTIFIER.ScanThis(s, out Boolean bChildEndTag);
                        // The child's own end-tag flag decides whether a closing tag follows. When
                        // it is false, nothing more is consumed for this child.
                        if (bChildEndTag)
                        {
                              // 13 covers the 12 characters of '</SHORT-NAME' plus the one after
                              // them, which the '>' test below reads.
                              s.AssureMinTagLength(13);
                              // Any other closing name here means the child's content did not end
                              // where expected, and __ScanElementClosingTagMismatchThrow is called
                              // with the expected name.
                              if (!IsTextAt(s, "</SHORT-NAME"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("SHORT-NAME");
                              }
                              s.index += 12;
                              // A '>' directly after the name is stepped over here. Anything else
                              // goes to ScanGreaterThanSignAsEndOfTagElement.
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  else { throw new XmlScanException(Error.VALUE_TAG_NOT_FOUND, "SHORT-NAME", s.lastNewLine); }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "SHORT-NAME-FRAGMENTS";
                  s.AssureMinTagLength(22);
                  // From here on every child is optional: a miss leaves the field null and moves
                  // on to the next expected name without an error.
                  if (IsTextAt(s, "<SHORT-NAME-FRAGMENTS") && s.__CompareWithHotpointer(21))
                  {
                        s.index += 21;
                        r.m_SHORT_NAME_FRAGMENTS = ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(23);
                              if (!IsTextAt(s, "</SHORT-NAME-FRAGMENTS"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("SHORT-NAME-FRAGMENTS");
                              }
                              s.index += 22;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "LONG-NAME";
                  s.AssureMinTagLength(11);
                  if (IsTextAt(s, "<LONG-NAME") && s.__CompareWithHotpointer(10))
                  {
                        s.index += 10;
                        r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(12);
                              if (!IsTextAt(s, "</LONG-NAME"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("LONG-NAME");
                              }
                              s.index += 11;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "DESC";
                  s.AssureMinTagLength(6);
                  if (IsTextAt(s, "<DESC") && s.__CompareWithHotpointer(5))
                  {
                        s.index += 5;
                        r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(7);
                              if (!IsTextAt(s, "</DESC"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("DESC");
                              }
                              s.index += 6;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "CATEGORY";
                  s.AssureMinTagLength(10);
                  if (IsTextAt(s, "<CATEGORY") && s.__CompareWithHotpointer(9))
                  {
                        s.index += 9;
                        r.m_CATEGORY = CATEGORY_STRING.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(11);
                              if (!IsTextAt(s, "</CATEGORY"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("CATEGORY");
                              }
                              s.index += 10;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "ADMIN-DATA";
                  s.AssureMinTagLength(12);
                  if (IsTextAt(s, "<ADMIN-DATA") && s.__CompareWithHotpointer(11))
                  {
                        s.index += 11;
                        // ADMIN_DATA, and ANNOTATIONS below, are qualified with the namespace so
                        // the name resolves to the type rather than to any member of this class
                        // with the same name.
                        r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(13);
                              if (!IsTextAt(s, "</ADMIN-DATA"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("ADMIN-DATA");
                              }
                              s.index += 12;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "INTRODUCTION";
                  s.AssureMinTagLength(14);
                  if (IsTextAt(s, "<INTRODUCTION") && s.__CompareWithHotpointer(13))
                  {
                        s.index += 13;
                        r.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(15);
                              if (!IsTextAt(s, "</INTRODUCTION"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("INTRODUCTION");
                              }
                              s.index += 14;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "ANNOTATIONS";
                  s.AssureMinTagLength(13);
                  if (IsTextAt(s, "<ANNOTATIONS") && s.__CompareWithHotpointer(12))
                  {
                        s.index += 12;
                        r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(14);
                              if (!IsTextAt(s, "</ANNOTATIONS"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("ANNOTATIONS");
                              }
                              s.index += 13;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "RELATED-TRACE-ITEM-REF";
                  s.AssureMinTagLength(24);
                  if (IsTextAt(s, "<RELATED-TRACE-ITEM-REF") && s.__CompareWithHotpointer(23))
                  {
                        s.index += 23;
                        r.m_RELATED_TRACE_ITEM_REF = ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(25);
                              if (!IsTextAt(s, "</RELATED-TRACE-ITEM-REF"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("RELATED-TRACE-ITEM-REF");
                              }
                              s.index += 24;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "ECUC-VALIDATION-CONDS";
                  s.AssureMinTagLength(23);
                  if (IsTextAt(s, "<ECUC-VALIDATION-CONDS") && s.__CompareWithHotpointer(22))
                  {
                        s.index += 22;
                        r.m_ECUC_VALIDATION_CONDS = ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(24);
                              if (!IsTextAt(s, "</ECUC-VALIDATION-CONDS"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("ECUC-VALIDATION-CONDS");
                              }
                              s.index += 23;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "ECUC-COND";
                  s.AssureMinTagLength(11);
                  if (IsTextAt(s, "<ECUC-COND") && s.__CompareWithHotpointer(10))
                  {
                        s.index += 10;
                        r.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(12);
                              if (!IsTextAt(s, "</ECUC-COND"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("ECUC-COND");
                              }
                              s.index += 11;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "LOWER-MULTIPLICITY";
                  s.AssureMinTagLength(20);
                  if (IsTextAt(s, "<LOWER-MULTIPLICITY") && s.__CompareWithHotpointer(19))
                  {
                        s.index += 19;
                        // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY share one reader type. Which
                        // field receives the result depends only on which tag matched.
                        r.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(21);
                              if (!IsTextAt(s, "</LOWER-MULTIPLICITY"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("LOWER-MULTIPLICITY");
                              }
                              s.index += 20;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "UPPER-MULTIPLICITY";
                  s.AssureMinTagLength(20);
                  // '<UPPER-MULTIPLICITY' is also a prefix of '<UPPER-MULTIPLICITY-INFINITE', so
                  // when only the latter is present, IsTextAt succeeds here and the outcome rests
                  // on __CompareWithHotpointer(19).
                  if (IsTextAt(s, "<UPPER-MULTIPLICITY") && s.__CompareWithHotpointer(19))
                  {
                        s.index += 19;
                        r.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(21);
                              if (!IsTextAt(s, "</UPPER-MULTIPLICITY"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("UPPER-MULTIPLICITY");
                              }
                              s.index += 20;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "UPPER-MULTIPLICITY-INFINITE";
                  s.AssureMinTagLength(29);
                  if (IsTextAt(s, "<UPPER-MULTIPLICITY-INFINITE") && s.__CompareWithHotpointer(28))
                  {
                        s.index += 28;
                        r.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(30);
                              if (!IsTextAt(s, "</UPPER-MULTIPLICITY-INFINITE"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("UPPER-MULTIPLICITY-INFINITE");
                              }
                              s.index += 29;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "SCOPE";
                  s.AssureMinTagLength(7);
                  if (IsTextAt(s, "<SCOPE") && s.__CompareWithHotpointer(6))
                  {
                        s.index += 6;
                        r.m_SCOPE = ECUC_SCOPE_ENUM.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(8);
                              if (!IsTextAt(s, "</SCOPE"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("SCOPE");
                              }
                              s.index += 7;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "CONFIGURATION-CLASS-AFFECTION";
                  s.AssureMinTagLength(31);
                  if (IsTextAt(s, "<CONFIGURATION-CLASS-AFFECTION") && s.__CompareWithHotpointer(30))
                  {
                        s.index += 30;
                        r.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(32);
                              if (!IsTextAt(s, "</CONFIGURATION-CLASS-AFFECTION"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("CONFIGURATION-CLASS-AFFECTION");
                              }
                              s.index += 31;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "IMPLEMENTATION-CONFIG-CLASSES";
                  s.AssureMinTagLength(31);
                  if (IsTextAt(s, "<IMPLEMENTATION-CONFIG-CLASSES") && s.__CompareWithHotpointer(30))
                  {
                        s.index += 30;
                        r.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(32);
                              if (!IsTextAt(s, "</IMPLEMENTATION-CONFIG-CLASSES"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("IMPLEMENTATION-CONFIG-CLASSES");
                              }
                              s.index += 31;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "MULTIPLICITY-CONFIG-CLASSES";
                  s.AssureMinTagLength(29);
                  if (IsTextAt(s, "<MULTIPLICITY-CONFIG-CLASSES") && s.__CompareWithHotpointer(28))
                  {
                        s.index += 28;
                        r.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(30);
                              if (!IsTextAt(s, "</MULTIPLICITY-CONFIG-CLASSES"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("MULTIPLICITY-CONFIG-CLASSES");
                              }
                              s.index += 29;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "ORIGIN";
                  s.AssureMinTagLength(8);
                  if (IsTextAt(s, "<ORIGIN") && s.__CompareWithHotpointer(7))
                  {
                        s.index += 7;
                        r.m_ORIGIN = STRING.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(9);
                              if (!IsTextAt(s, "</ORIGIN"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("ORIGIN");
                              }
                              s.index += 8;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "POST-BUILD-VARIANT-MULTIPLICITY";
                  s.AssureMinTagLength(33);
                  if (IsTextAt(s, "<POST-BUILD-VARIANT-MULTIPLICITY") && s.__CompareWithHotpointer(32))
                  {
                        s.index += 32;
                        // The three BOOLEAN children share BOOLEAN.ScanThis and are told apart
                        // only by tag name. Each is tried once at its place in the sequence, so a
                        // flag that appears out of this order is not picked up by its own step.
                        r.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(34);
                              if (!IsTextAt(s, "</POST-BUILD-VARIANT-MULTIPLICITY"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("POST-BUILD-VARIANT-MULTIPLICITY");
                              }
                              s.index += 33;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "POST-BUILD-VARIANT-VALUE";
                  s.AssureMinTagLength(26);
                  if (IsTextAt(s, "<POST-BUILD-VARIANT-VALUE") && s.__CompareWithHotpointer(25))
                  {
                        s.index += 25;
                        r.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(27);
                              if (!IsTextAt(s, "</POST-BUILD-VARIANT-VALUE"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("POST-BUILD-VARIANT-VALUE");
                              }
                              s.index += 26;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "REQUIRES-INDEX";
                  s.AssureMinTagLength(16);
                  if (IsTextAt(s, "<REQUIRES-INDEX") && s.__CompareWithHotpointer(15))
                  {
                        s.index += 15;
                        r.m_REQUIRES_INDEX = BOOLEAN.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(17);
                              if (!IsTextAt(s, "</REQUIRES-INDEX"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("REQUIRES-INDEX");
                              }
                              s.index += 16;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "VALUE-CONFIG-CLASSES";
                  s.AssureMinTagLength(22);
                  if (IsTextAt(s, "<VALUE-CONFIG-CLASSES") && s.__CompareWithHotpointer(21))
                  {
                        s.index += 21;
                        r.m_VALUE_CONFIG_CLASSES = ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(23);
                              if (!IsTextAt(s, "</VALUE-CONFIG-CLASSES"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("VALUE-CONFIG-CLASSES");
                              }
                              s.index += 22;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "DESTINATION-CONTEXT";
                  s.AssureMinTagLength(21);
                  if (IsTextAt(s, "<DESTINATION-CONTEXT") && s.__CompareWithHotpointer(20))
                  {
                        s.index += 20;
                        r.m_DESTINATION_CONTEXT = STRING.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(22);
                              if (!IsTextAt(s, "</DESTINATION-CONTEXT"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("DESTINATION-CONTEXT");
                              }
                              s.index += 21;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  s.ScanBeginTagAsElement();
                  s.scope++; s.tags_per_scope[s.scope] = "DESTINATION-TYPE";
                  s.AssureMinTagLength(18);
                  if (IsTextAt(s, "<DESTINATION-TYPE") && s.__CompareWithHotpointer(17))
                  {
                        s.index += 17;
                        // DESTINATION-TYPE is the last child tried. Whatever follows it is left to
                        // the caller, which tests for this element's closing tag next.
                        r.m_DESTINATION_TYPE = STRING.ScanThis(s, out Boolean bChildEndTag);
                        if (bChildEndTag)
                        {
                              s.AssureMinTagLength(19);
                              if (!IsTextAt(s, "</DESTINATION-TYPE"))
                              {
                                    s.__ScanElementClosingTagMismatchThrow("DESTINATION-TYPE");
                              }
                              s.index += 18;
                              if ((*((UInt16*)(s.__unsafe_pStart + s.index)) == 0x003E))
                              {
                                    s.index += 1;
                              }
                              else
                              {
                                    s.ScanGreaterThanSignAsEndOfTagElement();
                              }
                        }
                  }
                  s.scope--;
                  // The same call that starts each child step, made once more before returning, so
                  // the caller's closing-tag test follows it just as it does for each child here.
                  s.ScanBeginTagAsElement();
            }
            else { s.ScanBeginTagAsElement(); }
            // When bScanEndTag is false, no child is read, so SHORT-NAME is not required and r
            // comes back with at most its attribute values set.
            return r;
      }
      /// <summary>
      /// Compares the text at the scanner index without moving the index; callers add the text's
      /// length after a match. The comparison is exact and case-sensitive, and an empty text always
      /// matches. It reads through the scanner's pointer, so the characters must already be
      /// available, and every call above follows an AssureMinTagLength at least as long as the
      /// text.
      /// </summary>
      private static unsafe Boolean IsTextAt(XmlScanner s, String sText)
      {
            for (Int32 i = 0; i < sText.Length; i++)
            {
                  // Each UTF-16 code unit is compared with the matching char of sText, and the
                  // first difference returns false without reading further.
                  if (*((UInt16*)(s.__unsafe_pStart + s.index + i)) != sText[i])
                  {
                        return false;
                  }
            }
            // All characters matched. The index still points at the first of them, which lets the
            // caller chain a further check such as __CompareWithHotpointer before advancing.
            return true;
      }
    };
}
