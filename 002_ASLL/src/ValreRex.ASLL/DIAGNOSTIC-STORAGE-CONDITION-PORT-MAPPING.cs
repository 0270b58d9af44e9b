/*
 * Serializes and parses one DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING XML element, using
 * Native.XmlStreamScanner under a local alias. ToXml writes the start tag, an optional xsi:type
 * and the S, T and UUID attributes. It then writes each non-null child through that child's own
 * ToXml, in a fixed order, and closes the tag. FromXml(string) wraps the text in a scanner and
 * hands it to the scanner overload. That overload reads the attributes in any order, then tests
 * for each child once, in the same fixed order, passing each child's content to the child type's
 * FromXml and then consuming its end tag. Writer and reader share tag names and order, so a change
 * to one must be mirrored in the other.
 */
using DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING_SCANNER = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING;
namespace ValreRex.ASLL
{
   using System;
   using System.Runtime.CompilerServices;
   using ValreRex.Xml.Helper;

   /// <summary>
   /// Holds a variation point and four reference children on top of the identifiable data inherited
   /// from ARIdentifiable: S, T, UUID, short name, long name, description, category, admin data,
   /// introduction and annotations. Both the writer and the reader touch those inherited fields
   /// directly.
   /// </summary>
   public class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING : ARIdentifiable
   {
      /// <summary>
      /// Optional child. Null means ToXml_Internal writes no SHORT-NAME-FRAGMENTS element, and it
      /// is also the value FromXml leaves when the element was not found.
      /// </summary>
      protected DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

      /// <summary>
      /// Optional child; null when absent, and skipped by ToXml_Internal.
      /// </summary>
      protected VARIATION_POINT m_VARIATION_POINT;

      /// <summary>
      /// Optional reference child whose type name is qualified by this element's name. It is
      /// written and read as DIAGNOSTIC-STORAGE-CONDITION-REF.
      /// </summary>
      protected DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF m_DIAGNOSTIC_STORAGE_CONDITION_REF;

      /// <summary>
      /// Optional reference child written and read as SWC-FLAT-SERVICE-DEPENDENCY-REF.
      /// </summary>
      protected DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF m_SWC_FLAT_SERVICE_DEPENDENCY_REF;

      /// <summary>
      /// Optional instance reference written and read as SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF.
      /// FromXml tests for it before SWC-SERVICE-DEPENDENCY-IREF.
      /// </summary>
      protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;

      /// <summary>
      /// Optional instance reference written and read as SWC-SERVICE-DEPENDENCY-IREF, the last
      /// child in both directions.
      /// </summary>
      protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IREF;

      /// <summary>
      /// All properties are plain get/set pairs over the protected fields, with no checks.
      /// Assigning null removes the matching child from the next ToXml output.
      /// </summary>
      public DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get
         {
            return this.m_SHORT_NAME_FRAGMENTS;
         }

         set
         {
            this.m_SHORT_NAME_FRAGMENTS = value;
         }
      }

      public VARIATION_POINT VARIATION_POINT
      {
         get
         {
            return this.m_VARIATION_POINT;
         }

         set
         {
            this.m_VARIATION_POINT = value;
         }
      }

      public DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF DIAGNOSTIC_STORAGE_CONDITION_REF
      {
         get
         {
            return this.m_DIAGNOSTIC_STORAGE_CONDITION_REF;
         }

         set
         {
            this.m_DIAGNOSTIC_STORAGE_CONDITION_REF = value;
         }
      }

      public DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF SWC_FLAT_SERVICE_DEPENDENCY_REF
      {
         get
         {
            return this.m_SWC_FLAT_SERVICE_DEPENDENCY_REF;
         }

         set
         {
            this.m_SWC_FLAT_SERVICE_DEPENDENCY_REF = value;
         }
      }

      public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF
      {
         get
         {
            return this.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
         }

         set
         {
            this.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = value;
         }
      }

      public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IREF
      {
         get
         {
            return this.m_SWC_SERVICE_DEPENDENCY_IREF;
         }

         set
         {
            this.m_SWC_SERVICE_DEPENDENCY_IREF = value;
         }
      }

      /// <summary>
      /// Writes the complete element and then a line break. ToXml_Internal produces the same
      /// element without that trailing break.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         Guard.AssertValid();
         ToXml_Internal(sbXml, sTag, sType);
         // Characters 13 and 10 are carriage return and line feed. They end the line after the
         // closing tag.
         sbXml.Append((char)13, (char)10);
      }

      /// <summary>
      /// Writes the element under the tag name sTag. sType is the type name the caller expects at
      /// this position, and it decides only whether xsi:type is written.
      /// </summary>
      internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Calculate an initial size of the string builder based on estimated size.
         int iXmlLen = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 41 + 12;

         // Worked example: with a 41-character sTag and S, T and UUID all null, iXmlLen is
         // 5+41+5+5+8+41+12 = 117. A 36-character UUID adds 36*8 = 288, giving 405. Each attribute
         // string counts eight per character. The estimate goes to sbXml before anything is
         // appended.
         sbXml.IncreaseEstimate((UInt32)iXmlLen);

         // Write start element tag.

         sbXml.Append('<');
         // sTag is appended as is, not through AppendEscaped as attribute values are.
         sbXml.Append(sTag);

         // Write type attribute.

         if (sType != "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING")
         {
            // Written only when sType differs from this element's own type name. A caller passing
            // "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING" gets a plain start tag. Any other value,
            // null included, gets the attribute.
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING\"");
         }

         // Write attributes.

         if (m_S != null)
         {
            // Attributes are written only when non-null, always in the order S, T, UUID, with
            // values escaped. An empty string is still written, as an attribute with an empty
            // value.
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }

         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }

         if (m_UUID != null)
         {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('"');
         }

         // Ends the start tag and starts a new line before the children. This happens even when no
         // child is set, so the element always has separate start and closing parts.
         sbXml.Append('>', (char)13, (char)10);

         // Write sub nodes.

         if (m_SHORT_NAME != null)
         {
            // Children are written in exactly the order FromXml tests for them. FromXml looks for
            // each child only once, at its own place in that sequence, so reordering these calls
            // would produce output this class does not fully read back. SHORT-NAME is the only
            // child FromXml requires when content is present, yet it is skipped here when null.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }

         if (m_SHORT_NAME_FRAGMENTS != null)
         {
            // SHORT-NAME-FRAGMENTS uses the two-argument ToXml that takes no type name, as
            // ANNOTATIONS does further down.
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

         if (m_VARIATION_POINT != null)
         {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         }

         if (m_DIAGNOSTIC_STORAGE_CONDITION_REF != null)
         {
            // The type names passed for the two plain references join this element's name with the
            // child tag, matching the names of the field types.
            m_DIAGNOSTIC_STORAGE_CONDITION_REF.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION-REF", "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGDIAGNOSTIC-STORAGE-CONDITION-REF");
         }

         if (m_SWC_FLAT_SERVICE_DEPENDENCY_REF != null)
         {
            m_SWC_FLAT_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF");
         }

         if (m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF != null)
         {
            // The two instance references are written after the plain references, system reference
            // first, which is the order FromXml expects.
            m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF");
         }

         if (m_SWC_SERVICE_DEPENDENCY_IREF != null)
         {
            m_SWC_SERVICE_DEPENDENCY_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IREF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF");
         }

         // Close receives the same sTag used for the start tag, so the closing tag matches what
         // was opened.
         sbXml.Close(sTag);
      }

      /// <summary>
      /// Parses a standalone XML string into a new instance. The scanner is built for this element
      /// name with false as its third argument. The using block disposes it even when parsing
      /// throws. The bScanEndTag result is discarded because nothing follows the element here.
      /// </summary>
      public static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING FromXml(string sXml)
      {
         Guard.AssertValid();

         using (DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING_SCANNER s = new DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING_SCANNER(sXml, "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING", false))
         {
            return DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING.FromXml(s, out _);
         }
      }

      /// <summary>
      /// Reads one element and returns a new instance. The scanner starts just past the element's
      /// tag name, as the child calls below show: each caller consumes the tag name first.
      /// bScanEndTag tells the caller whether the element had content and so still has an end tag
      /// that the caller must consume. The child handling below does exactly that with each child's
      /// bTake.
      /// </summary>
      internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING FromXml(DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING_SCANNER s, out Boolean bScanEndTag)
      {
         DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING my = new DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING();

         // One flag per attribute. A second S, T or UUID throws REPEATED_SINGLE_ELEMENT instead of
         // overwriting the first value.
         bool bSTaken = false;

         bool bTTaken = false;

         bool bUUIDTaken = false;

         // Attribute loop. Each pass consumes one recognized attribute, breaks at the end of the
         // start tag, or hands unrecognized input to RecoverFromBadXml and tests again. Attribute
         // order in the input is therefore free.
         for (; ; )
         {
            // Skip whitespace.

            s.SkipWhitespace();

            // Look for start of an attribute.

            s.EnsureMinInputRemains(5);

            // Five characters are ensured before testing because the longest test, for UUID, peeks
            // at indexes 0 to 4: Peek32 at 2 covers indexes 2 and 3. s.sCurrElem is set to each
            // attribute's name before its test and cleared after the loop.
            s.sCurrElem = "S";

            if (s.Peek32(0) == 0x003D0053)
            {
               // Consumes the two characters covered by Peek32, leaving the scanner at the value
               // for ScanAttributeValue. The duplicate check comes after this consume, so the
               // reported offset is taken past the name.
               s.Consume(2);

               if (bSTaken)
               {
                  throw new XmlScanException(Error.REPEATED_SINGLE_ELEMENT, "S", s.sHexOffset);
               }

               my.m_S = s.ScanAttributeValue();

               bSTaken = true;
               continue;
            }

            s.sCurrElem = "T";

            if (s.Peek32(0) == 0x003D0054)
            {
               // Same steps as for S: consume two characters, reject a repeat, then read the
               // value.
               s.Consume(2);

               if (bTTaken)
               {
                  throw new XmlScanException(Error.REPEATED_SINGLE_ELEMENT, "T", s.sHexOffset);
               }

               my.m_T = s.ScanAttributeValue();

               bTTaken = true;
               continue;
            }

            s.sCurrElem = "UUID";

            // The UUID test spans five characters, through Peek32 at 0 and 2 plus Peek16 at 4, and
            // all five are consumed together.
            if (s.Peek32(0) == 0x00550055 && s.Peek32(2) == 0x00440049 && s.Peek16(4) == 0x003D)
            {
               s.Consume(5);

               if (bUUIDTaken)
               {
                  throw new XmlScanException(Error.REPEATED_SINGLE_ELEMENT, "UUID", s.sHexOffset);
               }

               my.m_UUID = s.ScanAttributeValue();

               bUUIDTaken = true;
               continue;
            }

            // Either of the two end-of-start-tag patterns ends the loop. This test runs after the
            // attribute tests, so it only sees input that no attribute matched.
            if (s.Peek16(0) == 0x003E || (s.Peek16(0) == 0x002F && s.Peek16(1) == 0x003E))
            {
               break;
            }

            // Anything else goes to RecoverFromBadXml, and testing restarts from wherever that
            // leaves the scanner. The loop ends only by break or by an exception.
            s.RecoverFromBadXml();
         }

         // Cleared once attributes are done, so it no longer names the last attribute tested.
         s.sCurrElem = null;

         // Get the end of the start element.

         bScanEndTag = true;

         // The first pattern is consumed here and means content follows. The other pattern goes to
         // NonSelfClosing, whose result alone sets bScanEndTag.
         if (s.Peek16(0) == 0x003E)
         {
            s.Consume(1);
         }
         else
         {
            bScanEndTag = s.NonSelfClosing();
         }

         // Children are scanned only when the element has content. An element without content
         // returns with attributes alone and every child field null, including SHORT-NAME, which
         // is otherwise required.
         if (bScanEndTag)
         {
            s.SkipWhitespace();

            // Each child is bracketed by nLevel++ and nLevel--, with asTags at the new level set
            // to the child's tag name while it is read. The pairs must stay balanced, or later
            // children and the caller see the wrong depth.
            s.nLevel++;
            s.asTags[s.nLevel] = "SHORT-NAME";

            // 12 is one more than the 11 positions the start test inspects: indexes 0 to 10, plus
            // IsTagComplete at 11. Every peek therefore stays within input the scanner has
            // confirmed.
            s.EnsureMinInputRemains(12);

            // The SHORT-NAME-FRAGMENTS test further down begins with these same values.
            // IsTagComplete(11U), at the position just after them, is what keeps this branch from
            // taking that longer tag.
            if (s.Peek32(0) == 0x0053003C && s.Peek32(2) == 0x004F0048 && s.Peek16(4) == 0x0052 && s.Peek16(5) == 0x0054 && s.Peek16(6) == 0x002D && s.Peek16(7) == 0x004E && s.Peek16(8) == 0x0041 && s.Peek16(9) == 0x004D && s.Peek16(10) == 0x0045 && s.IsTagComplete(11U))
            {
               // Consumes the tested characters. The scanner is left where IDENTIFIER.FromXml
               // reads the child's attributes and content, just as this class's own reader starts.
               s.Consume(11);

               bool bTake;

               my.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bTake);

               // bTake is the child's bScanEndTag. True means its end tag is still in the input
               // and is handled here. False means the child consumed everything it had.
               if (bTake)
               {
                  s.EnsureMinInputRemains(13);

                  // Fast comparison against the expected end tag. VerifyEndTag("SHORT-NAME") is
                  // called only on a mismatch, and the 12 characters are consumed afterwards in
                  // both cases.
                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00480053 || s.Peek16(4) != 0x004F || s.Peek16(5) != 0x0052 || s.Peek16(6) != 0x0054 || s.Peek16(7) != 0x002D || s.Peek16(8) != 0x004E || s.Peek16(9) != 0x0041 || s.Peek16(10) != 0x004D || s.Peek16(11) != 0x0045)
                  {
                     s.VerifyEndTag("SHORT-NAME");
                  }

                  s.Consume(12);

                  // After the fixed part of the end tag, the single-character pattern is consumed
                  // directly. Any other input is left to ScanEndTag.
                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            else
            {
               // SHORT-NAME is the only required child. If it is not the first thing after
               // whitespace, parsing stops with EXPECTING_TAG, and no later child is looked at.
               throw new XmlScanException(Error.EXPECTING_TAG, "SHORT-NAME", s.sHexOffset);
            }

            // Every later child is optional. When its start test fails, nothing is consumed, its
            // field stays null, and scanning moves on to the next child's test.
            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            s.asTags[s.nLevel] = "SHORT-NAME-FRAGMENTS";

            // Sizes follow one rule for each child: ensure one more than the start-test length,
            // consume that length, then ensure and consume one more again for the end tag. Here
            // that gives 22, 21, 23 and 22.
            s.EnsureMinInputRemains(22);

            if (s.Peek32(0) == 0x0053003C && s.Peek32(2) == 0x004F0048 && s.Peek16(4) == 0x0052 && s.Peek16(5) == 0x0054 && s.Peek16(6) == 0x002D && s.Peek16(7) == 0x004E && s.Peek16(8) == 0x0041 && s.Peek16(9) == 0x004D && s.Peek16(10) == 0x0045 && s.Peek16(11) == 0x002D && s.Peek16(12) == 0x0046 && s.Peek16(13) == 0x0052 && s.Peek16(14) == 0x0041 && s.Peek16(15) == 0x0047 && s.Peek16(16) == 0x004D && s.Peek16(17) == 0x0045 && s.Peek16(18) == 0x004E && s.Peek16(19) == 0x0054 && s.Peek16(20) == 0x0053 && s.IsTagComplete(21U))
            {
               s.Consume(21);

               bool bTake;

               // The child type qualified by this element's name reads the fragments. The bTake
               // end-tag handling that follows is the same as for SHORT-NAME.
               my.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(23);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00480053 || s.Peek16(4) != 0x004F || s.Peek16(5) != 0x0052 || s.Peek16(6) != 0x0054 || s.Peek16(7) != 0x002D || s.Peek16(8) != 0x004E || s.Peek16(9) != 0x0041 || s.Peek16(10) != 0x004D || s.Peek16(11) != 0x0045 || s.Peek16(12) != 0x002D || s.Peek16(13) != 0x0046 || s.Peek16(14) != 0x0052 || s.Peek16(15) != 0x0041 || s.Peek16(16) != 0x0047 || s.Peek16(17) != 0x004D || s.Peek16(18) != 0x0045 || s.Peek16(19) != 0x004E || s.Peek16(20) != 0x0054 || s.Peek16(21) != 0x0053)
                  {
                     s.VerifyEndTag("SHORT-NAME-FRAGMENTS");
                  }

                  s.Consume(22);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // For LONG-NAME the same rule gives ensure 11, consume 10, then 12 and 11 for the end
            // tag.
            s.asTags[s.nLevel] = "LONG-NAME";

            s.EnsureMinInputRemains(11);

            if (s.Peek32(0) == 0x004C003C && s.Peek32(2) == 0x004E004F && s.Peek16(4) == 0x0047 && s.Peek16(5) == 0x002D && s.Peek16(6) == 0x004E && s.Peek16(7) == 0x0041 && s.Peek16(8) == 0x004D && s.Peek16(9) == 0x0045 && s.IsTagComplete(10U))
            {
               s.Consume(10);

               bool bTake;

               my.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(12);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x004F004C || s.Peek16(4) != 0x004E || s.Peek16(5) != 0x0047 || s.Peek16(6) != 0x002D || s.Peek16(7) != 0x004E || s.Peek16(8) != 0x0041 || s.Peek16(9) != 0x004D || s.Peek16(10) != 0x0045)
                  {
                     s.VerifyEndTag("LONG-NAME");
                  }

                  s.Consume(11);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // DESC has the shortest name here: ensure 6, consume 5, then 7 and 6 for the end tag.
            // Its content goes to MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml.
            s.asTags[s.nLevel] = "DESC";

            s.EnsureMinInputRemains(6);

            if (s.Peek32(0) == 0x0044003C && s.Peek32(2) == 0x00530045 && s.Peek16(4) == 0x0043 && s.IsTagComplete(5U))
            {
               s.Consume(5);

               bool bTake;

               my.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(7);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00450044 || s.Peek16(4) != 0x0053 || s.Peek16(5) != 0x0043)
                  {
                     s.VerifyEndTag("DESC");
                  }

                  s.Consume(6);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // CATEGORY content is read by CATEGORY_STRING.FromXml, with sizes 10, 9, 11 and 10.
            s.asTags[s.nLevel] = "CATEGORY";

            s.EnsureMinInputRemains(10);

            if (s.Peek32(0) == 0x0043003C && s.Peek32(2) == 0x00540041 && s.Peek16(4) == 0x0045 && s.Peek16(5) == 0x0047 && s.Peek16(6) == 0x004F && s.Peek16(7) == 0x0052 && s.Peek16(8) == 0x0059 && s.IsTagComplete(9U))
            {
               s.Consume(9);

               bool bTake;

               my.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(11);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00410043 || s.Peek16(4) != 0x0054 || s.Peek16(5) != 0x0045 || s.Peek16(6) != 0x0047 || s.Peek16(7) != 0x004F || s.Peek16(8) != 0x0052 || s.Peek16(9) != 0x0059)
                  {
                     s.VerifyEndTag("CATEGORY");
                  }

                  s.Consume(10);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // ADMIN-DATA is read by the ADMIN_DATA type of the same name.
            s.asTags[s.nLevel] = "ADMIN-DATA";

            s.EnsureMinInputRemains(12);

            if (s.Peek32(0) == 0x0041003C && s.Peek32(2) == 0x004D0044 && s.Peek16(4) == 0x0049 && s.Peek16(5) == 0x004E && s.Peek16(6) == 0x002D && s.Peek16(7) == 0x0044 && s.Peek16(8) == 0x0041 && s.Peek16(9) == 0x0054 && s.Peek16(10) == 0x0041 && s.IsTagComplete(11U))
            {
               s.Consume(11);

               bool bTake;

               my.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(13);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00440041 || s.Peek16(4) != 0x004D || s.Peek16(5) != 0x0049 || s.Peek16(6) != 0x004E || s.Peek16(7) != 0x002D || s.Peek16(8) != 0x0044 || s.Peek16(9) != 0x0041 || s.Peek16(10) != 0x0054 || s.Peek16(11) != 0x0041)
                  {
                     s.VerifyEndTag("ADMIN-DATA");
                  }

                  s.Consume(12);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // INTRODUCTION content is a DOCUMENTATION_BLOCK, matching the type name ToXml_Internal
            // passes when writing it.
            s.asTags[s.nLevel] = "INTRODUCTION";

            s.EnsureMinInputRemains(14);

            if (s.Peek32(0) == 0x0049003C && s.Peek32(2) == 0x0054004E && s.Peek16(4) == 0x0052 && s.Peek16(5) == 0x004F && s.Peek16(6) == 0x0044 && s.Peek16(7) == 0x0055 && s.Peek16(8) == 0x0043 && s.Peek16(9) == 0x0054 && s.Peek16(10) == 0x0049 && s.Peek16(11) == 0x004F && s.Peek16(12) == 0x004E && s.IsTagComplete(13U))
            {
               s.Consume(13);

               bool bTake;

               my.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(15);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x004E0049 || s.Peek16(4) != 0x0054 || s.Peek16(5) != 0x0052 || s.Peek16(6) != 0x004F || s.Peek16(7) != 0x0044 || s.Peek16(8) != 0x0055 || s.Peek16(9) != 0x0043 || s.Peek16(10) != 0x0054 || s.Peek16(11) != 0x0049 || s.Peek16(12) != 0x004F || s.Peek16(13) != 0x004E)
                  {
                     s.VerifyEndTag("INTRODUCTION");
                  }

                  s.Consume(14);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // ANNOTATIONS is the last inherited child. The remaining children are the ones this
            // class declares.
            s.asTags[s.nLevel] = "ANNOTATIONS";

            s.EnsureMinInputRemains(13);

            if (s.Peek32(0) == 0x0041003C && s.Peek32(2) == 0x004E004E && s.Peek16(4) == 0x004F && s.Peek16(5) == 0x0054 && s.Peek16(6) == 0x0041 && s.Peek16(7) == 0x0054 && s.Peek16(8) == 0x0049 && s.Peek16(9) == 0x004F && s.Peek16(10) == 0x004E && s.Peek16(11) == 0x0053 && s.IsTagComplete(12U))
            {
               s.Consume(12);

               bool bTake;

               my.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(14);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x004E0041 || s.Peek16(4) != 0x004E || s.Peek16(5) != 0x004F || s.Peek16(6) != 0x0054 || s.Peek16(7) != 0x0041 || s.Peek16(8) != 0x0054 || s.Peek16(9) != 0x0049 || s.Peek16(10) != 0x004F || s.Peek16(11) != 0x004E || s.Peek16(12) != 0x0053)
                  {
                     s.VerifyEndTag("ANNOTATIONS");
                  }

                  s.Consume(13);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // VARIATION-POINT sits between the inherited children and the references, matching its
            // place in ToXml_Internal.
            s.asTags[s.nLevel] = "VARIATION-POINT";

            s.EnsureMinInputRemains(17);

            if (s.Peek32(0) == 0x0056003C && s.Peek32(2) == 0x00520041 && s.Peek16(4) == 0x0049 && s.Peek16(5) == 0x0041 && s.Peek16(6) == 0x0054 && s.Peek16(7) == 0x0049 && s.Peek16(8) == 0x004F && s.Peek16(9) == 0x004E && s.Peek16(10) == 0x002D && s.Peek16(11) == 0x0050 && s.Peek16(12) == 0x004F && s.Peek16(13) == 0x0049 && s.Peek16(14) == 0x004E && s.Peek16(15) == 0x0054 && s.IsTagComplete(16U))
            {
               s.Consume(16);

               bool bTake;

               my.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(18);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00410056 || s.Peek16(4) != 0x0052 || s.Peek16(5) != 0x0049 || s.Peek16(6) != 0x0041 || s.Peek16(7) != 0x0054 || s.Peek16(8) != 0x0049 || s.Peek16(9) != 0x004F || s.Peek16(10) != 0x004E || s.Peek16(11) != 0x002D || s.Peek16(12) != 0x0050 || s.Peek16(13) != 0x004F || s.Peek16(14) != 0x0049 || s.Peek16(15) != 0x004E || s.Peek16(16) != 0x0054)
                  {
                     s.VerifyEndTag("VARIATION-POINT");
                  }

                  s.Consume(17);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // The longest plain reference: ensure 34, consume 33, then 35 and 34 for the end tag.
            s.asTags[s.nLevel] = "DIAGNOSTIC-STORAGE-CONDITION-REF";

            s.EnsureMinInputRemains(34);

            if (s.Peek32(0) == 0x0044003C && s.Peek32(2) == 0x00410049 && s.Peek16(4) == 0x0047 && s.Peek16(5) == 0x004E && s.Peek16(6) == 0x004F && s.Peek16(7) == 0x0053 && s.Peek16(8) == 0x0054 && s.Peek16(9) == 0x0049 && s.Peek16(10) == 0x0043 && s.Peek16(11) == 0x002D && s.Peek16(12) == 0x0053 && s.Peek16(13) == 0x0054 && s.Peek16(14) == 0x004F && s.Peek16(15) == 0x0052 && s.Peek16(16) == 0x0041 && s.Peek16(17) == 0x0047 && s.Peek16(18) == 0x0045 && s.Peek16(19) == 0x002D && s.Peek16(20) == 0x0043 && s.Peek16(21) == 0x004F && s.Peek16(22) == 0x004E && s.Peek16(23) == 0x0044 && s.Peek16(24) == 0x0049 && s.Peek16(25) == 0x0054 && s.Peek16(26) == 0x0049 && s.Peek16(27) == 0x004F && s.Peek16(28) == 0x004E && s.Peek16(29) == 0x002D && s.Peek16(30) == 0x0052 && s.Peek16(31) == 0x0045 && s.Peek16(32) == 0x0046 && s.IsTagComplete(33U))
            {
               s.Consume(33);

               bool bTake;

               my.m_DIAGNOSTIC_STORAGE_CONDITION_REF = DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(35);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00490044 || s.Peek16(4) != 0x0041 || s.Peek16(5) != 0x0047 || s.Peek16(6) != 0x004E || s.Peek16(7) != 0x004F || s.Peek16(8) != 0x0053 || s.Peek16(9) != 0x0054 || s.Peek16(10) != 0x0049 || s.Peek16(11) != 0x0043 || s.Peek16(12) != 0x002D || s.Peek16(13) != 0x0053 || s.Peek16(14) != 0x0054 || s.Peek16(15) != 0x004F || s.Peek16(16) != 0x0052 || s.Peek16(17) != 0x0041 || s.Peek16(18) != 0x0047 || s.Peek16(19) != 0x0045 || s.Peek16(20) != 0x002D || s.Peek16(21) != 0x0043 || s.Peek16(22) != 0x004F || s.Peek16(23) != 0x004E || s.Peek16(24) != 0x0044 || s.Peek16(25) != 0x0049 || s.Peek16(26) != 0x0054 || s.Peek16(27) != 0x0049 || s.Peek16(28) != 0x004F || s.Peek16(29) != 0x004E || s.Peek16(30) != 0x002D || s.Peek16(31) != 0x0052 || s.Peek16(32) != 0x0045 || s.Peek16(33) != 0x0046)
                  {
                     s.VerifyEndTag("DIAGNOSTIC-STORAGE-CONDITION-REF");
                  }

                  s.Consume(34);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // This test shares only its leading values with the two SWC-SERVICE tests that follow.
            // Because of this fixed order, a flat reference placed after them in the input is not
            // picked up here.
            s.asTags[s.nLevel] = "SWC-FLAT-SERVICE-DEPENDENCY-REF";

            s.EnsureMinInputRemains(33);

            if (s.Peek32(0) == 0x0053003C && s.Peek32(2) == 0x00430057 && s.Peek16(4) == 0x002D && s.Peek16(5) == 0x0046 && s.Peek16(6) == 0x004C && s.Peek16(7) == 0x0041 && s.Peek16(8) == 0x0054 && s.Peek16(9) == 0x002D && s.Peek16(10) == 0x0053 && s.Peek16(11) == 0x0045 && s.Peek16(12) == 0x0052 && s.Peek16(13) == 0x0056 && s.Peek16(14) == 0x0049 && s.Peek16(15) == 0x0043 && s.Peek16(16) == 0x0045 && s.Peek16(17) == 0x002D && s.Peek16(18) == 0x0044 && s.Peek16(19) == 0x0045 && s.Peek16(20) == 0x0050 && s.Peek16(21) == 0x0045 && s.Peek16(22) == 0x004E && s.Peek16(23) == 0x0044 && s.Peek16(24) == 0x0045 && s.Peek16(25) == 0x004E && s.Peek16(26) == 0x0043 && s.Peek16(27) == 0x0059 && s.Peek16(28) == 0x002D && s.Peek16(29) == 0x0052 && s.Peek16(30) == 0x0045 && s.Peek16(31) == 0x0046 && s.IsTagComplete(32U))
            {
               s.Consume(32);

               bool bTake;

               my.m_SWC_FLAT_SERVICE_DEPENDENCY_REF = DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(34);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00570053 || s.Peek16(4) != 0x0043 || s.Peek16(5) != 0x002D || s.Peek16(6) != 0x0046 || s.Peek16(7) != 0x004C || s.Peek16(8) != 0x0041 || s.Peek16(9) != 0x0054 || s.Peek16(10) != 0x002D || s.Peek16(11) != 0x0053 || s.Peek16(12) != 0x0045 || s.Peek16(13) != 0x0052 || s.Peek16(14) != 0x0056 || s.Peek16(15) != 0x0049 || s.Peek16(16) != 0x0043 || s.Peek16(17) != 0x0045 || s.Peek16(18) != 0x002D || s.Peek16(19) != 0x0044 || s.Peek16(20) != 0x0045 || s.Peek16(21) != 0x0050 || s.Peek16(22) != 0x0045 || s.Peek16(23) != 0x004E || s.Peek16(24) != 0x0044 || s.Peek16(25) != 0x0045 || s.Peek16(26) != 0x004E || s.Peek16(27) != 0x0043 || s.Peek16(28) != 0x0059 || s.Peek16(29) != 0x002D || s.Peek16(30) != 0x0052 || s.Peek16(31) != 0x0045 || s.Peek16(32) != 0x0046)
                  {
                     s.VerifyEndTag("SWC-FLAT-SERVICE-DEPENDENCY-REF");
                  }

                  s.Consume(33);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // This test and the SWC-SERVICE-DEPENDENCY-IREF test share their leading comparisons.
            // The system reference is tested first, and the differing later positions plus
            // IsTagComplete(38U) separate the two tags.
            s.asTags[s.nLevel] = "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";

            s.EnsureMinInputRemains(39);

            if (s.Peek32(0) == 0x0053003C && s.Peek32(2) == 0x00430057 && s.Peek16(4) == 0x002D && s.Peek16(5) == 0x0053 && s.Peek16(6) == 0x0045 && s.Peek16(7) == 0x0052 && s.Peek16(8) == 0x0056 && s.Peek16(9) == 0x0049 && s.Peek16(10) == 0x0043 && s.Peek16(11) == 0x0045 && s.Peek16(12) == 0x002D && s.Peek16(13) == 0x0044 && s.Peek16(14) == 0x0045 && s.Peek16(15) == 0x0050 && s.Peek16(16) == 0x0045 && s.Peek16(17) == 0x004E && s.Peek16(18) == 0x0044 && s.Peek16(19) == 0x0045 && s.Peek16(20) == 0x004E && s.Peek16(21) == 0x0043 && s.Peek16(22) == 0x0059 && s.Peek16(23) == 0x002D && s.Peek16(24) == 0x0049 && s.Peek16(25) == 0x004E && s.Peek16(26) == 0x002D && s.Peek16(27) == 0x0053 && s.Peek16(28) == 0x0059 && s.Peek16(29) == 0x0053 && s.Peek16(30) == 0x0054 && s.Peek16(31) == 0x0045 && s.Peek16(32) == 0x004D && s.Peek16(33) == 0x002D && s.Peek16(34) == 0x0049 && s.Peek16(35) == 0x0052 && s.Peek16(36) == 0x0045 && s.Peek16(37) == 0x0046 && s.IsTagComplete(38U))
            {
               s.Consume(38);

               bool bTake;

               my.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(40);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00570053 || s.Peek16(4) != 0x0043 || s.Peek16(5) != 0x002D || s.Peek16(6) != 0x0053 || s.Peek16(7) != 0x0045 || s.Peek16(8) != 0x0052 || s.Peek16(9) != 0x0056 || s.Peek16(10) != 0x0049 || s.Peek16(11) != 0x0043 || s.Peek16(12) != 0x0045 || s.Peek16(13) != 0x002D || s.Peek16(14) != 0x0044 || s.Peek16(15) != 0x0045 || s.Peek16(16) != 0x0050 || s.Peek16(17) != 0x0045 || s.Peek16(18) != 0x004E || s.Peek16(19) != 0x0044 || s.Peek16(20) != 0x0045 || s.Peek16(21) != 0x004E || s.Peek16(22) != 0x0043 || s.Peek16(23) != 0x0059 || s.Peek16(24) != 0x002D || s.Peek16(25) != 0x0049 || s.Peek16(26) != 0x004E || s.Peek16(27) != 0x002D || s.Peek16(28) != 0x0053 || s.Peek16(29) != 0x0059 || s.Peek16(30) != 0x0053 || s.Peek16(31) != 0x0054 || s.Peek16(32) != 0x0045 || s.Peek16(33) != 0x004D || s.Peek16(34) != 0x002D || s.Peek16(35) != 0x0049 || s.Peek16(36) != 0x0052 || s.Peek16(37) != 0x0045 || s.Peek16(38) != 0x0046)
                  {
                     s.VerifyEndTag("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF");
                  }

                  s.Consume(39);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            s.nLevel--;

            s.SkipWhitespace();

            s.nLevel++;
            // Last child. Any unmatched input after it is left in the scanner for the caller.
            s.asTags[s.nLevel] = "SWC-SERVICE-DEPENDENCY-IREF";

            s.EnsureMinInputRemains(29);

            if (s.Peek32(0) == 0x0053003C && s.Peek32(2) == 0x00430057 && s.Peek16(4) == 0x002D && s.Peek16(5) == 0x0053 && s.Peek16(6) == 0x0045 && s.Peek16(7) == 0x0052 && s.Peek16(8) == 0x0056 && s.Peek16(9) == 0x0049 && s.Peek16(10) == 0x0043 && s.Peek16(11) == 0x0045 && s.Peek16(12) == 0x002D && s.Peek16(13) == 0x0044 && s.Peek16(14) == 0x0045 && s.Peek16(15) == 0x0050 && s.Peek16(16) == 0x0045 && s.Peek16(17) == 0x004E && s.Peek16(18) == 0x0044 && s.Peek16(19) == 0x0045 && s.Peek16(20) == 0x004E && s.Peek16(21) == 0x0043 && s.Peek16(22) == 0x0059 && s.Peek16(23) == 0x002D && s.Peek16(24) == 0x0049 && s.Peek16(25) == 0x0052 && s.Peek16(26) == 0x0045 && s.Peek16(27) == 0x0046 && s.IsTagComplete(28U))
            {
               s.Consume(28);

               bool bTake;

               my.m_SWC_SERVICE_DEPENDENCY_IREF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bTake);

               if (bTake)
               {
                  s.EnsureMinInputRemains(30);

                  if (s.Peek32(0) != 0x002F003C || s.Peek32(2) != 0x00570053 || s.Peek16(4) != 0x0043 || s.Peek16(5) != 0x002D || s.Peek16(6) != 0x0053 || s.Peek16(7) != 0x0045 || s.Peek16(8) != 0x0052 || s.Peek16(9) != 0x0056 || s.Peek16(10) != 0x0049 || s.Peek16(11) != 0x0043 || s.Peek16(12) != 0x0045 || s.Peek16(13) != 0x002D || s.Peek16(14) != 0x0044 || s.Peek16(15) != 0x0045 || s.Peek16(16) != 0x0050 || s.Peek16(17) != 0x0045 || s.Peek16(18) != 0x004E || s.Peek16(19) != 0x0044 || s.Peek16(20) != 0x0045 || s.Peek16(21) != 0x004E || s.Peek16(22) != 0x0043 || s.Peek16(23) != 0x0059 || s.Peek16(24) != 0x002D || s.Peek16(25) != 0x0049 || s.Peek16(26) != 0x0052 || s.Peek16(27) != 0x0045 || s.Peek16(28) != 0x0046)
                  {
                     s.VerifyEndTag("SWC-SERVICE-DEPENDENCY-IREF");
                  }

                  s.Consume(29);

                  if (s.Peek16(0) == 0x003E)
                  {
                     s.Consume(1);
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }

            // Balances the last child's level. Trailing whitespace is then skipped, so a caller
            // following the child pattern used here can compare its end tag immediately.
            s.nLevel--;
            s.SkipWhitespace();
         }
         else
         {
            // No content: only the trailing whitespace is skipped, and the caller is told through
            // bScanEndTag that no end tag follows.
            s.SkipWhitespace();
         }

         // Returned even when optional children are missing. In this method only repeated
         // attributes and a missing SHORT-NAME throw directly; other failures come from the
         // scanner and the child readers.
         return my;
      }
   }
}
