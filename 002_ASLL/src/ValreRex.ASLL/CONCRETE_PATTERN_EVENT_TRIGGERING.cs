/*
 * Maps one CONCRETE-PATTERN-EVENT-TRIGGERING XML element to an object and back. ToXml and ToXml2
 * write the start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml and ScanXml read the same children in the same order from a
 * Native.XmlStreamScanner, handing each child's content to that child type's own ScanXml. Both
 * directions pass one writer or scanner down through the nested calls, so each child continues at
 * the buffer position its parent left. While scanning, the scanner's stack of open tag names
 * (m_aStartTags indexed by iStartTags) is pushed before each child is tried and popped after it.
 */
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class CONCRETE_PATTERN_EVENT_TRIGGERING : ARIdentifiable
   {
      /// <summary>
      /// A child field is null when its element is absent: ToXml2 skips null fields, and ScanXml
      /// leaves a field null when its optional element is not found at the expected place.
      /// </summary>
      protected CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS m_TRACE_REFS;
      protected CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF m_EVENT_REF;
      /// <summary>
      /// Three fields share the MULTIDIMENSIONAL_TIME type and are told apart only by their tags,
      /// PATTERN-JITTER, PATTERN-PERIOD and PATTERN-LENGTH, both when written and when scanned.
      /// </summary>
      protected MULTIDIMENSIONAL_TIME m_PATTERN_JITTER;
      protected MULTIDIMENSIONAL_TIME m_PATTERN_PERIOD;
      protected CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS m_OFFSETS;
      protected MULTIDIMENSIONAL_TIME m_PATTERN_LENGTH;
      /// <summary>
      /// The properties store and return the fields with no checks; assigning null here makes
      /// ToXml2 leave that element out.
      /// </summary>
      public CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         set => m_SHORT_NAME_FRAGMENTS = value;
         get => m_SHORT_NAME_FRAGMENTS;
      }
      public CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS TRACE_REFS
      {
         set => m_TRACE_REFS = value;
         get => m_TRACE_REFS;
      }
      public CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF
      {
         set => m_TIMING_CONDITION_REF = value;
         get => m_TIMING_CONDITION_REF;
      }
      public VARIATION_POINT VARIATION_POINT
      {
         set => m_VARIATION_POINT = value;
         get => m_VARIATION_POINT;
      }
      public CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF EVENT_REF
      {
         set => m_EVENT_REF = value;
         get => m_EVENT_REF;
      }
      public MULTIDIMENSIONAL_TIME PATTERN_JITTER
      {
         set => m_PATTERN_JITTER = value;
         get => m_PATTERN_JITTER;
      }
      public MULTIDIMENSIONAL_TIME PATTERN_PERIOD
      {
         set => m_PATTERN_PERIOD = value;
         get => m_PATTERN_PERIOD;
      }
      public CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS OFFSETS
      {
         set => m_OFFSETS = value;
         get => m_OFFSETS;
      }
      public MULTIDIMENSIONAL_TIME PATTERN_LENGTH
      {
         set => m_PATTERN_LENGTH = value;
         get => m_PATTERN_LENGTH;
      }
      /// <summary>
      /// AslRuntime.Check runs before anything is appended. The element is then written through
      /// ToXml2 and followed by a CRLF, so the next element written to the same stream starts on a
      /// new line.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         AslRuntime.Check();
         ToXml2(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }
      /// <summary>
      /// Writes the element without the trailing CRLF that ToXml adds. sTag becomes both the start
      /// and end tag name, and sType is compared with this element's own type name to decide on
      /// xsi:type.
      /// </summary>
      internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Capacity estimate for the start tag and its attributes only: fixed overheads, the tag
         // length, and 8 per character of each non-null attribute. Example: sTag "X", a two-char
         // m_S, and null m_T and m_UUID give 5+1+5+16+5+0+8+0+33+12 = 85. Children reserve their
         // own room when their ToXml runs.
         var u8Bfr = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 3 * 11 + 12;
         sbXml.ExpandCapacityTo((uint)u8Bfr);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // xsi:type is written only when sType differs from CONCRETE-PATTERN-EVENT-TRIGGERING;
         // passing exactly that name suppresses it.
         if (sType != "CONCRETE-PATTERN-EVENT-TRIGGERING")
            sbXml.Append(" xsi:type=\"CONCRETE-PATTERN-EVENT-TRIGGERING\"");
         // Each attribute value goes through AppendEscaped, and a null attribute is left out
         // entirely rather than written empty.
         if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }
         if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }
         if (m_UUID != null) {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('"');
         }
         // The start tag is always closed with '>' and a CRLF, so even an element with no children
         // is written as a start and end tag pair, never self-closed.
         sbXml.Append('>', '\r', '\n');
         // Children are written in the order ScanXml looks for them. Each scan block checks its
         // position only once, so a child written out of this order would not be picked up by its
         // own block. SHORT-NAME is written only when non-null, while ScanXml throws when it is
         // missing from an element with content.
         if (null != m_SHORT_NAME)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         if (null != m_SHORT_NAME_FRAGMENTS)
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         if (null != m_LONG_NAME)
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         if (null != m_DESC)
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         if (null != m_CATEGORY)
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         if (null != m_ADMIN_DATA)
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         if (null != m_INTRODUCTION)
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         if (null != m_ANNOTATIONS)
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         if (null != m_TRACE_REFS)
            m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
         // Reference children get a second name built from this class's name and the reference
         // tag. SHORT-NAME-FRAGMENTS, ANNOTATIONS, TRACE-REFS and OFFSETS are called with their
         // tag alone.
         if (null != m_TIMING_CONDITION_REF)
            m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "CONCRETE-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF");
         if (null != m_VARIATION_POINT)
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         if (null != m_EVENT_REF)
            m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "CONCRETE-PATTERN-EVENT-TRIGGERINGEVENT-REF");
         if (null != m_PATTERN_JITTER)
            m_PATTERN_JITTER.ToXml(sbXml, "PATTERN-JITTER", "MULTIDIMENSIONAL-TIME");
         if (null != m_PATTERN_PERIOD)
            m_PATTERN_PERIOD.ToXml(sbXml, "PATTERN-PERIOD", "MULTIDIMENSIONAL-TIME");
         if (null != m_OFFSETS)
            m_OFFSETS.ToXml(sbXml, "OFFSETS");
         if (null != m_PATTERN_LENGTH)
            m_PATTERN_LENGTH.ToXml(sbXml, "PATTERN-LENGTH", "MULTIDIMENSIONAL-TIME");
         // The end tag uses the same sTag as the start tag, so the element stays balanced whatever
         // tag the caller chose.
         sbXml.AppendEndTag(sTag);
      }
      /// <summary>
      /// Parses a standalone string whose root is expected to be CONCRETE-PATTERN-EVENT-TRIGGERING.
      /// The using block disposes the scanner even if ScanXml throws, and the end-tag flag from
      /// ScanXml is discarded here.
      /// </summary>
      public static CONCRETE_PATTERN_EVENT_TRIGGERING FromXml(string sXml)
      {
         AslRuntime.Check();
         using (var s = new global::Native.XmlStreamScanner(sXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", false))
         {
            return ScanXml(s, out var bDummy);
         }
      }
      /// <summary>
      /// Starts with the scanner just past the element's tag name, the same way this method calls
      /// each child's ScanXml. It reads the attributes, then the content. bScanEndTag tells the
      /// caller whether it still has to consume the closing tag: for each child with bEndN true,
      /// this method itself checks '&lt;/name', skips it and expects '&gt;'.
      /// </summary>
      internal static unsafe CONCRETE_PATTERN_EVENT_TRIGGERING ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         var c = new CONCRETE_PATTERN_EVENT_TRIGGERING();
         // All three helpers read at offset i from the current position iBfr. CharAt shows that
         // pBfr holds chars, so UIntAt reads two chars and LongAt four at once. Each packed
         // comparison below therefore checks two or four characters in one step.
         char CharAt(uint i) => s.pBfr[s.iBfr + i];
         uint UIntAt(uint i) => *(uint*)(s.pBfr + s.iBfr + i);
         long LongAt(uint i) => *(long*)(s.pBfr + s.iBfr + i);
         // These flags mark attributes already read; a second S, T or UUID throws RepeatedStartTag
         // instead of overwriting the first value.
         bool b_S = false;
         bool b_T = false;
         bool b_UUID = false;
         // Attribute loop: each pass skips whitespace and comments, then tests the current
         // position for S, T and UUID, in that order. An unrecognized attribute goes to
         // ScanWarningUnknownTag and the loop continues; it stops only at '>' or '/>'.
         for (; ; ) {
            s.SkipSpacesAndComments();
            // Five chars are requested because the longest test below, for UUID, reads positions 0
            // to 4.
            s.EnsureAvailable(5);
            // m_STag is set to the attribute name under test before each check and cleared once
            // the loop ends.
            s.m_STag = "S";
            if (CharAt(0) == 'S' && CharAt(1) == '=') {
               // Skips the name and '=' so that ReadAttributeValue starts at the value.
               s.iBfr += 2;
               if (b_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepeatedStartTag, "S", s.m_bfrStartTags);
               c.m_S = s.ReadAttributeValue();
               b_S = true;
               continue;
            }
            s.m_STag = "T";
            if (CharAt(0) == 'T' && CharAt(1) == '=') {
               s.iBfr += 2;
               if (b_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepeatedStartTag, "T", s.m_bfrStartTags);
               c.m_T = s.ReadAttributeValue();
               b_T = true;
               continue;
            }
            s.m_STag = "UUID";
            // LongAt(0) covers chars 0 to 3 at once and CharAt(4) must be '='. A longer attribute
            // name with the same first four chars therefore fails this test. On a match, 5 chars
            // are skipped.
            if (CharAt(0) == 'U' && LongAt(0) == 19140611954507861 && CharAt(4) == '=') {
               s.iBfr += 5;
               if (b_UUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepeatedStartTag, "UUID", s.m_bfrStartTags);
               c.m_UUID = s.ReadAttributeValue();
               b_UUID = true;
               continue;
            }

            // '/>' ends the loop as well, but unlike '>' it is not consumed here.
            if (CharAt(0) == '>' || (CharAt(0) == '/' && CharAt(1) == '>'))
               break;
            s.ScanWarningUnknownTag();
         }
         s.m_STag = null;
         // When the start tag ended with '>', content and a closing tag follow, so the flag stays
         // true. For '/>' the value comes from EnsurePeekTag instead.
         bScanEndTag = true;
         if (CharAt(0) == '>')
            s.iBfr++;
         else
            bScanEndTag = s.EnsurePeekTag();
         // Content branch: children are tried one at a time in the order ToXml2 writes them. An
         // optional child that does not match consumes nothing, and scanning moves on to the next
         // name.
         if (bScanEndTag) {
            s.SkipSpacesAndComments();
            // Pushes the child's name onto the scanner's start tag stack before trying it. The
            // iStartTags-- after the block pops it whether or not the child was found.
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "SHORT-NAME";
            // 12 chars cover the '<', the ten name positions 1 to 10 read by LongAt(1), LongAt(5)
            // and UIntAt(9), and position 11 checked by IsTagNameEnd.
            s.EnsureAvailable(12);
            if (CharAt(0) == '<' && CharAt(1) == 'S'
             && LongAt(1) == 23081287397408851
             && LongAt(5) == 18296208496590932
             && UIntAt(9) == 4522061
             && s.IsTagNameEnd(11)) {
               // Skips '<' and the name, leaving the position at the child's attributes, where the
               // child's ScanXml begins its own attribute loop.
               s.iBfr += 11;
               c.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out var bEnd1);
               // Closing tag check: the same constants are compared two positions later, past
               // '</'. The reads span positions 0 to 11; after skipping 12, position 12 is read
               // for '>', so 13 chars are requested.
               if (bEnd1) {
                  s.EnsureAvailable(13);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23081287397408851
                   || LongAt(6) != 18296208496590932
                   || UIntAt(10) != 4522061)
                     s.ScanWarningUnexpectedTag("SHORT-NAME");
                  // The skip is fixed at '</' plus the name length. A mismatch only raises the
                  // warning, and the position still moves on by 12.
                  s.iBfr += 12;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            else
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedTag, "SHORT-NAME", s.m_bfrStartTags);
            // SHORT-NAME is the only child whose absence throws (ExpectedTag, at the else above).
            // Every later child is optional.
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "SHORT-NAME-FRAGMENTS";
            // 22 chars: '<', twenty name positions 1 to 20 read by five LongAt calls, and position
            // 21 for IsTagNameEnd.
            s.EnsureAvailable(22);
            if (CharAt(0) == '<' && CharAt(1) == 'S'
             && LongAt(1) == 23081287397408851
             && LongAt(5) == 18296208496590932
             && LongAt(9) == 19703441647796301
             && LongAt(13) == 21673878153658450
             && LongAt(17) == 23362783849349189
             && s.IsTagNameEnd(21)) {
               s.iBfr += 21;
               c.m_SHORT_NAME_FRAGMENTS = CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.ScanXml(s, out var bEnd2);
               if (bEnd2) {
                  // The closing check reads '</' plus twenty name positions up to 21. After
                  // skipping 22 it reads '>' at position 22, so 23 chars are requested.
                  s.EnsureAvailable(23);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23081287397408851
                   || LongAt(6) != 18296208496590932
                   || LongAt(10) != 19703441647796301
                   || LongAt(14) != 21673878153658450
                   || LongAt(18) != 23362783849349189)
                     s.ScanWarningUnexpectedTag("SHORT-NAME-FRAGMENTS");
                  s.iBfr += 22;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "LONG-NAME";
            // Two LongAt reads plus CharAt(9) cover nine name positions 1 to 9. The end check is
            // at 10, so 11 chars are requested.
            s.EnsureAvailable(11);
            if (CharAt(0) == '<' && CharAt(1) == 'L'
             && LongAt(1) == 19985058359083084
             && LongAt(5) == 21673852384706605
             && CharAt(9) == 'E'
             && s.IsTagNameEnd(10)) {
               s.iBfr += 10;
               c.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out var bEnd3);
               if (bEnd3) {
                  // The closing reads reach position 10. After skipping 11 the '>' is read at 11,
                  // so 12 chars are requested.
                  s.EnsureAvailable(12);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 19985058359083084
                   || LongAt(6) != 21673852384706605
                   || CharAt(10) != 'E')
                     s.ScanWarningUnexpectedTag("LONG-NAME");
                  s.iBfr += 11;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "DESC";
            // One LongAt(1) covers the four name positions 1 to 4, so 6 chars cover '<', the name
            // and the end check at 5.
            s.EnsureAvailable(6);
            if (CharAt(0) == '<' && CharAt(1) == 'D'
             && LongAt(1) == 18859179926421572
             && s.IsTagNameEnd(5)) {
               s.iBfr += 5;
               c.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out var bEnd4);
               if (bEnd4) {
                  // '</', four name chars, then '>' at position 6 after skipping 6, so 7 chars are
                  // requested.
                  s.EnsureAvailable(7);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 18859179926421572)
                     s.ScanWarningUnexpectedTag("DESC");
                  s.iBfr += 6;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "CATEGORY";
            // Two LongAt reads cover eight name positions 1 to 8, with the end check at 9, so 10
            // chars are requested.
            s.EnsureAvailable(10);
            if (CharAt(0) == '<' && CharAt(1) == 'C'
             && LongAt(1) == 19422134174548035
             && LongAt(5) == 25051625119744071
             && s.IsTagNameEnd(9)) {
               s.iBfr += 9;
               c.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out var bEnd5);
               if (bEnd5) {
                  s.EnsureAvailable(11);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 19422134174548035
                   || LongAt(6) != 25051625119744071)
                     s.ScanWarningUnexpectedTag("CATEGORY");
                  s.iBfr += 10;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "ADMIN-DATA";
            // Same layout as the SHORT-NAME test: two LongAt reads and one UIntAt cover positions
            // 1 to 10, with the end check at 11.
            s.EnsureAvailable(12);
            if (CharAt(0) == '<' && CharAt(1) == 'A'
             && LongAt(1) == 20548004016816193
             && LongAt(5) == 18296165546917966
             && UIntAt(9) == 4259924
             && s.IsTagNameEnd(11)) {
               s.iBfr += 11;
               c.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out var bEnd6);
               if (bEnd6) {
                  s.EnsureAvailable(13);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 20548004016816193
                   || LongAt(6) != 18296165546917966
                   || UIntAt(10) != 4259924)
                     s.ScanWarningUnexpectedTag("ADMIN-DATA");
                  s.iBfr += 12;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "INTRODUCTION";
            // Three LongAt reads cover twelve name positions 1 to 12, with the end check at 13, so
            // 14 chars are requested.
            s.EnsureAvailable(14);
            if (CharAt(0) == '<' && CharAt(1) == 'I'
             && LongAt(1) == 23081308872638537
             && LongAt(5) == 18859188516290639
             && LongAt(9) == 21955387490631764
             && s.IsTagNameEnd(13)) {
               s.iBfr += 13;
               c.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out var bEnd7);
               if (bEnd7) {
                  s.EnsureAvailable(15);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23081308872638537
                   || LongAt(6) != 18859188516290639
                   || LongAt(10) != 21955387490631764)
                     s.ScanWarningUnexpectedTag("INTRODUCTION");
                  s.iBfr += 14;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "ANNOTATIONS";
            s.EnsureAvailable(13);
            // LongAt(1), LongAt(5), UIntAt(9) and CharAt(11) cover eleven name positions, with the
            // end check at 12, so 13 chars are requested.
            if (CharAt(0) == '<' && CharAt(1) == 'A'
             && LongAt(1) == 22236858172702785
             && LongAt(5) == 20548034081390676
             && UIntAt(9) == 5111887
             && CharAt(11) == 'S'
             && s.IsTagNameEnd(12)) {
               s.iBfr += 12;
               c.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out var bEnd8);
               if (bEnd8) {
                  s.EnsureAvailable(14);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 22236858172702785
                   || LongAt(6) != 20548034081390676
                   || UIntAt(10) != 5111887
                   || CharAt(12) != 'S')
                     s.ScanWarningUnexpectedTag("ANNOTATIONS");
                  s.iBfr += 13;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "TRACE-REFS";
            s.EnsureAvailable(12);
            // Ten name positions, as for SHORT-NAME and ADMIN-DATA: two LongAt reads and one
            // UIntAt, with the end check at 11.
            if (CharAt(0) == '<' && CharAt(1) == 'T'
             && LongAt(1) == 18859102617862228
             && LongAt(5) == 19422125583302725
             && UIntAt(9) == 5439558
             && s.IsTagNameEnd(11)) {
               s.iBfr += 11;
               c.m_TRACE_REFS = CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS.ScanXml(s, out var bEnd9);
               if (bEnd9) {
                  s.EnsureAvailable(13);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 18859102617862228
                   || LongAt(6) != 19422125583302725
                   || UIntAt(10) != 5439558)
                     s.ScanWarningUnexpectedTag("TRACE-REFS");
                  s.iBfr += 12;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "TIMING-CONDITION-REF";
            s.EnsureAvailable(22);
            // Five LongAt reads cover twenty name positions, with the end check at 21. The closing
            // check below uses 23 chars, as for SHORT-NAME-FRAGMENTS.
            if (CharAt(0) == '<' && CharAt(1) == 'T'
             && LongAt(1) == 20548004017143892
             && LongAt(5) == 18859016717795406
             && LongAt(9) == 20547965362765903
             && LongAt(13) == 21955387490631764
             && LongAt(17) == 19703544727863341
             && s.IsTagNameEnd(21)) {
               s.iBfr += 21;
               c.m_TIMING_CONDITION_REF = CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF.ScanXml(s, out var bEnd10);
               if (bEnd10) {
                  s.EnsureAvailable(23);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 20548004017143892
                   || LongAt(6) != 18859016717795406
                   || LongAt(10) != 20547965362765903
                   || LongAt(14) != 21955387490631764
                   || LongAt(18) != 19703544727863341)
                     s.ScanWarningUnexpectedTag("TIMING-CONDITION-REF");
                  s.iBfr += 22;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "VARIATION-POINT";
            s.EnsureAvailable(17);
            // Three LongAt reads, one UIntAt and CharAt(15) cover fifteen name positions, with the
            // end check at 16, so 17 chars are requested.
            if (CharAt(0) == '<' && CharAt(1) == 'V'
             && LongAt(1) == 20548025491456086
             && LongAt(5) == 22236836698259521
             && LongAt(9) == 22236866760474702
             && UIntAt(13) == 5111881
             && CharAt(15) == 'T'
             && s.IsTagNameEnd(16)) {
               s.iBfr += 16;
               c.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out var bEnd11);
               if (bEnd11) {
                  s.EnsureAvailable(18);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 20548025491456086
                   || LongAt(6) != 22236836698259521
                   || LongAt(10) != 22236866760474702
                   || UIntAt(14) != 5111881
                   || CharAt(16) != 'T')
                     s.ScanWarningUnexpectedTag("VARIATION-POINT");
                  s.iBfr += 17;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "EVENT-REF";
            // Two LongAt reads and CharAt(9) cover nine name positions, with the end check at 10.
            // The closing check below needs 12.
            s.EnsureAvailable(11);
            if (CharAt(0) == '<' && CharAt(1) == 'E'
             && LongAt(1) == 21955344541810757
             && LongAt(5) == 19422125583302740
             && CharAt(9) == 'F'
             && s.IsTagNameEnd(10)) {
               s.iBfr += 10;
               c.m_EVENT_REF = CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF.ScanXml(s, out var bEnd12);
               if (bEnd12) {
                  s.EnsureAvailable(12);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 21955344541810757
                   || LongAt(6) != 19422125583302740
                   || CharAt(10) != 'F')
                     s.ScanWarningUnexpectedTag("EVENT-REF");
                  s.iBfr += 11;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "PATTERN-JITTER";
            s.EnsureAvailable(16);
            // All three PATTERN-* blocks share the first two constants, at LongAt(1) and
            // LongAt(5). They differ only from LongAt(9) on, so the later positions decide which
            // field receives the value.
            if (CharAt(0) == '<' && CharAt(1) == 'P'
             && LongAt(1) == 23644258825207888
             && LongAt(5) == 12666708964802629
             && LongAt(9) == 23644258825732170
             && UIntAt(13) == 5374021
             && s.IsTagNameEnd(15)) {
               s.iBfr += 15;
               // Each PATTERN-* match is parsed by MULTIDIMENSIONAL_TIME.ScanXml. The block that
               // matched, not the parsed content, decides which of the three fields is set.
               c.m_PATTERN_JITTER = MULTIDIMENSIONAL_TIME.ScanXml(s, out var bEnd13);
               if (bEnd13) {
                  s.EnsureAvailable(17);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23644258825207888
                   || LongAt(6) != 12666708964802629
                   || LongAt(10) != 23644258825732170
                   || UIntAt(14) != 5374021)
                     s.ScanWarningUnexpectedTag("PATTERN-JITTER");
                  s.iBfr += 16;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "PATTERN-PERIOD";
            s.EnsureAvailable(16);
            if (CharAt(0) == '<' && CharAt(1) == 'P'
             && LongAt(1) == 23644258825207888
             && LongAt(5) == 12666708964802629
             && LongAt(9) == 20548025491718224
             && UIntAt(13) == 4456527
             && s.IsTagNameEnd(15)) {
               s.iBfr += 15;
               c.m_PATTERN_PERIOD = MULTIDIMENSIONAL_TIME.ScanXml(s, out var bEnd14);
               if (bEnd14) {
                  s.EnsureAvailable(17);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23644258825207888
                   || LongAt(6) != 12666708964802629
                   || LongAt(10) != 20548025491718224
                   || UIntAt(14) != 4456527)
                     s.ScanWarningUnexpectedTag("PATTERN-PERIOD");
                  s.iBfr += 16;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "OFFSETS";
            // LongAt(1), UIntAt(5) and CharAt(7) cover seven name positions, with the end check at
            // 8, so 9 chars are requested.
            s.EnsureAvailable(9);
            if (CharAt(0) == '<' && CharAt(1) == 'O'
             && LongAt(1) == 23362723719282767
             && UIntAt(5) == 5505093
             && CharAt(7) == 'S'
             && s.IsTagNameEnd(8)) {
               s.iBfr += 8;
               c.m_OFFSETS = CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS.ScanXml(s, out var bEnd15);
               if (bEnd15) {
                  // '</', seven name chars, then '>' at position 9 after skipping 9, so 10 chars
                  // are requested.
                  s.EnsureAvailable(10);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23362723719282767
                   || UIntAt(6) != 5505093
                   || CharAt(8) != 'S')
                     s.ScanWarningUnexpectedTag("OFFSETS");
                  s.iBfr += 9;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            s.iStartTags--;
            s.SkipSpacesAndComments();
            s.iStartTags++;
            s.m_aStartTags[s.iStartTags] = "PATTERN-LENGTH";
            s.EnsureAvailable(16);
            // The last child. Like the other PATTERN-* tests, it reads fourteen name positions 1
            // to 14 and checks the end at 15.
            if (CharAt(0) == '<' && CharAt(1) == 'P'
             && LongAt(1) == 23644258825207888
             && LongAt(5) == 12666708964802629
             && LongAt(9) == 19985058358427724
             && UIntAt(13) == 4718676
             && s.IsTagNameEnd(15)) {
               s.iBfr += 15;
               c.m_PATTERN_LENGTH = MULTIDIMENSIONAL_TIME.ScanXml(s, out var bEnd16);
               if (bEnd16) {
                  s.EnsureAvailable(17);
                  if (CharAt(0) != '<' || CharAt(1) != '/'
                   || LongAt(2) != 23644258825207888
                   || LongAt(6) != 12666708964802629
                   || LongAt(10) != 19985058358427724
                   || UIntAt(14) != 4718676)
                     s.ScanWarningUnexpectedTag("PATTERN-LENGTH");
                  s.iBfr += 16;
                  if (CharAt(0) == '>')
                     s.iBfr++;
                  else
                     s.ScanWarningMissingE();
               }
            }
            // Pops the last child's name and skips trailing whitespace and comments. The closing
            // tag of this element is left for the caller, which consumes it because bScanEndTag is
            // true.
            s.iStartTags--;
            s.SkipSpacesAndComments();
         } else {
            // When EnsurePeekTag returned false, only whitespace and comments are skipped, and
            // every child field stays null.
            s.SkipSpacesAndComments();
         }
         // Returns the object even when optional children were skipped or warnings were raised.
         // The only throws in this method itself are for a repeated attribute and a missing
         // SHORT-NAME.
         return c;
      }
   }
}
