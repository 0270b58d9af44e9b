/*
 * Converts a diagnostic indicator object to and from a custom XML text form. On the writing side,
 * ToXml runs the toolbox check and hands off to ToXMLint. ToXMLint reserves buffer space, writes
 * the start tag with optional xsi:type, S, T and UUID attributes, then writes each non-null child
 * element in a fixed order and closes the tag. On the reading side, FromXml wraps the string in a
 * scanner and calls ReadFromXMLint. That method accepts the three attributes in any order, then
 * tries each child element once, in the same order the writer uses. SHORT-NAME is the only child
 * whose absence throws; every other missing child stays null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    /// <summary>
    ///     <para>Description of a diagnostic indicator. This entity serves as
    ///     the basis for diagnostic indicator modelling. It provides
    ///     the means to define attributes common to all diagnostic
    ///     indicators.
    ///     </para></summary>
    ///   <remarks>
    ///     <para>For XML:
    ///      * Tag: "DIAGNOSTIC-INDICATOR"
    ///     </para>
    ///   </remarks>
    ///   <seealso cref="ValreRex.ASLL.ARIdentifiable" />
    public class DIAGNOSTIC_INDICATOR : ARIdentifiable
    {
        #region Properties

        /// <summary>Atribute SHORT_NAME_FRAGMENTS</summary>
        protected DIAGNOSTIC_INDICATORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        /// <summary>Atribute VARIATION_POINT</summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
        /// <summary>Atribute HEALING_CYCLE_COUNTER_THRESHOLD</summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_HEALING_CYCLE_COUNTER_THRESHOLD = null;
        /// <summary>Atribute TYPE</summary>
        protected DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT m_TYPE = null;

        /// <summary>Get or set <see cref="SHORT_NAME_FRAGMENTS"></see></summary>
        public DIAGNOSTIC_INDICATORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
          // A null value makes ToXMLint omit the SHORT-NAME-FRAGMENTS element entirely, and
          // ReadFromXMLint leaves it null when that element is absent from the input.
          get { return m_SHORT_NAME_FRAGMENTS; } 
          set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>Get or set <see cref="VARIATION_POINT"></see></summary>
        public VARIATION_POINT VARIATION_POINT {
          // Null means no VARIATION-POINT child is written; on reading it stays null unless that
          // element appears in its fixed position after ANNOTATIONS.
          get { return m_VARIATION_POINT; } 
          set { m_VARIATION_POINT = value; }
        }

        /// <summary>Get or set <see cref="HEALING_CYCLE_COUNTER_THRESHOLD"></see></summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT HEALING_CYCLE_COUNTER_THRESHOLD {
          // Null means the HEALING-CYCLE-COUNTER-THRESHOLD element is skipped on write; reading
          // fills it only when the element follows VARIATION-POINT in the expected order.
          get { return m_HEALING_CYCLE_COUNTER_THRESHOLD; } 
          set { m_HEALING_CYCLE_COUNTER_THRESHOLD = value; }
        }

        /// <summary>Get or set <see cref="TYPE"></see></summary>
        public DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT TYPE {
          // TYPE is the last child written and the last one tried when reading, so a null here
          // simply ends the element with its closing tag.
          get { return m_TYPE; } 
          set { m_TYPE = value; }
        }
        #endregion
        //==================================================================================
        //  WRITING TO XML 
        //==================================================================================
        
        
        /// <summary>
        ///  Write the instance data as XML to the stream.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
          #region stack_pointer

          // The toolbox check runs before any output is produced; ToXMLint does not repeat it, so
          // internal callers that go straight to ToXMLint skip this step.
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();

          #endregion

          // ToXMLint writes the complete element including its end tag; ToXml only adds the
          // trailing CRLF after it.
          ToXMLint(sbXml, sTag, sType);

          sbXml.Write('\r', '\n');
        }
        
        
        /// <summary>
        ///     Write the instance data as XML element to the stream, internal use
        /// </summary>
        
        internal void ToXMLint(XmlStreamWriter sbXml, string sTag, string sType)
        {
          #region Calculate Estimate

          // The estimate covers only the start tag and the three attributes, never the children,
          // and reserves eight output characters per attribute character. Example: tag
          // DIAGNOSTIC-INDICATOR (20), S and T null, UUID of 36 characters gives
          // 5+20+5+0+5+0+8+288+20+12 = 363.
          int nEstimateEST = 0;

          nEstimateEST = 
            5 +                  // \r\n<
            sTag.Length +        // TAG
            5 +                  // S="..."
            (m_S == null? 0: m_S.Length * 8) +
            5 +                  // T="..."
            (m_T == null? 0: m_T.Length * 8) +
            8 +                  // UUID="..."
            (m_UUID == null? 0: m_UUID.Length * 8) +
            20 +                 // Space + Attributes +
            12;                  // >\r\n</.. >\r\n

          #endregion

          // The estimate is reserved in the writer before the first character of this element is
          // written; child elements are written by their own ToXml calls afterwards.
          sbXml.CheckAndApendLength((uint)nEstimateEST);

          sbXml.Write('<');
          sbXml.Write(sTag);

          // xsi:type is added only when the caller's expected type name differs from this class's
          // tag. A parent that expects exactly DIAGNOSTIC-INDICATOR therefore gets no type
          // attribute.
          if (sType != "DIAGNOSTIC-INDICATOR")
            sbXml.Write(" xsi:type=\"DIAGNOSTIC-INDICATOR\"");

          // Each attribute is written only when non-null, in the order S, T, UUID, and its value
          // passes through WriteEscaped. An empty but non-null string still produces an attribute
          // with an empty value.
          if (m_S != null)
          {
            sbXml.Write(" S=\"");
            sbXml.WriteEscaped(m_S);
            sbXml.Write('\"');
          }

          if (m_T != null)
          {
            sbXml.Write(" T=\"");
            sbXml.WriteEscaped(m_T);
            sbXml.Write('\"');
          }

          if (m_UUID != null)
          {
            sbXml.Write(" UUID=\"");
            sbXml.WriteEscaped(m_UUID);
            sbXml.Write('\"');
          }

          // The start tag is always closed with content following on a new line, even when every
          // child is null, so the output never uses the self-closing form.
          sbXml.Write('>', '\r', '\n');

          // Children are written in a fixed order that matches the sequence ReadFromXMLint tries
          // them in. Reordering these calls would put elements where the reader's single pass no
          // longer looks for them.
          if (m_SHORT_NAME != null)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

          // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
          // children also receive the type name their own ToXml needs.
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

          // The three properties declared in this class follow all the inherited ones, so they are
          // the last children of the element.
          if (m_VARIATION_POINT != null)
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

          if (m_HEALING_CYCLE_COUNTER_THRESHOLD != null)
            m_HEALING_CYCLE_COUNTER_THRESHOLD.ToXml(sbXml, "HEALING-CYCLE-COUNTER-THRESHOLD", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");

          if (m_TYPE != null)
            m_TYPE.ToXml(sbXml, "TYPE", "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT");



          // The end tag reuses sTag, so it always matches whatever tag name the caller chose for
          // the start tag.
          sbXml.WriteEndTag(sTag);
        }

#line default




        //==================================================================================
        //    READING FROM XML 
        //==================================================================================



        /// <summary>
        ///  Create a new instance of the class from an XML file.
        /// </summary>
        public static DIAGNOSTIC_INDICATOR FromXml(string sXml)
        {
          #region stack_pointer

              // Reading performs the same toolbox check that ToXml does before any scanning
              // starts.
              global::ValreRex.ASLL.VToolbox.INSTANCE.require();

          #endregion

          // The scanner is created over the whole input string, with the expected root tag name
          // passed in for the scan.
          XmlScan xScan = new XmlScan(sXml, "DIAGNOSTIC-INDICATOR", false);

          // The using block disposes the scanner after ReadFromXMLint returns, and also when it
          // throws partway through the input.
          using (xScan)
          {
            bool bScanEndTag;

            // The end-tag flag is discarded here because the top-level caller only needs the
            // object.
            return ReadFromXMLint(xScan, out bScanEndTag);
          }
        }

#line default

        /// <summary>
        ///  Create an instance from an XML file, internal use
        /// </summary>
        internal unsafe static DIAGNOSTIC_INDICATOR ReadFromXMLint(XmlScan s, out bool bScanEndTag)
        {
          // Fields are assigned as their attributes and elements are matched; anything not found
          // in the input keeps its null default.
          DIAGNOSTIC_INDICATOR oNew = new DIAGNOSTIC_INDICATOR();

          // One flag per attribute lets the loop accept S, T and UUID in any order while rejecting
          // a second occurrence of any of them with XmlSymbolSetTwice.
          bool _nAttribS_isScanned           = false;
          bool _nAttribT_isScanned           = false;
          bool _nAttribUUID_isScanned        = false;

          #region ATTRIBUTE Scan

          // Each pass either consumes one known attribute, hands anything else to
          // ScanAttributeSpace, or breaks. The break is the only exit, taken when the current
          // position passes one of the two end checks under "scan unknown symbols".
          while (true)
          {
            // The scanner's position is saved at the start of every attribute pass, before any
            // match is tried.
            s.SaveStackPos();

            // *** SYMBOL "S" ***

            s.CheckSpace(5); s.CurrentSymbol = "S";

            // Attribute names are recognised by reading a fixed-width value at the current
            // position and comparing it with a constant, not by building strings. After a match,
            // the position advances over the matched prefix so ScanQuotedString starts at the
            // value.
            if ((*(uint*)(s.pItemStack + s.nItemStackPos)) == 3997779)
            {
              s.nItemStackPos += 2;

              // The duplicate check runs after the position has advanced but before the value is
              // scanned, so the error is raised at the repeated attribute.
              if (_nAttribS_isScanned)
                throw new XmlScanException(Error.XmlSymbolSetTwice, "S", s.CurrentMethod);

              oNew.m_S = s.ScanQuotedString();

              _nAttribS_isScanned = true;
            }
            else
            {
              // *** SYMBOL "T" ***

              s.CurrentSymbol = "T";

              // T is tested only after S fails, using the same four-byte comparison scheme and the
              // same two-position advance.
              if ((*(uint*)(s.pItemStack + s.nItemStackPos)) == 3997780)
              {
                s.nItemStackPos += 2;

                if (_nAttribT_isScanned)
                  throw new XmlScanException(Error.XmlSymbolSetTwice, "T", s.CurrentMethod);

                oNew.m_T = s.ScanQuotedString();

                _nAttribT_isScanned = true;
              }
              else
              {
                // *** SYMBOL "UUID" ***

                s.CurrentSymbol = "UUID";

                // UUID needs a longer match than S or T, so three reads must all agree: the single
                // position, an eight-byte read, and the position four further on. The advance of 5
                // then skips the whole checked span.
                if (s.pItemStack[s.nItemStackPos] == 85 &&
                    (*(long*)(s.pItemStack + s.nItemStackPos)) == 19140611954507861 &&
                    s.pItemStack[s.nItemStackPos + 4] == 61)
                {
                  s.nItemStackPos += 5;

                  if (_nAttribUUID_isScanned)
                    throw new XmlScanException(Error.XmlSymbolSetTwice, "UUID", s.CurrentMethod);

                  oNew.m_UUID = s.ScanQuotedString();

                  _nAttribUUID_isScanned = true;
                }
                else
                {
                  // scan unknown symbols

                  if ( s.pItemStack[s.nItemStackPos] == 62 ||
                      (s.pItemStack[s.nItemStackPos] == 47 && s.pItemStack[s.nItemStackPos + 1] == 62))
                    break;
                  else
                    s.ScanAttributeSpace();
                }
              }
            }
          }

          #endregion

          // *** CLOSE ATTRIBUTE Scan ***

          s.CurrentSymbol = null;

          // The flag defaults to true and becomes the method's out value. A true result tells the
          // caller that a separate closing tag still has to be matched; the nested reads below
          // rely on this, since they verify a child's end tag only when their own flag is true.
          bScanEndTag = true;

          // If the single-position check passes, the start tag had a body and the position steps
          // past it. Otherwise ScanEndElement decides the flag; when it returns false, no children
          // are scanned and the object comes back with only its attributes set.
          if (s.pItemStack[s.nItemStackPos] == 62)
            s.nItemStackPos++;
          else
            bScanEndTag = s.ScanEndElement();

          // Children are only looked for when the start tag left an open body, so a flag of false
          // skips straight to the final SaveStackPos and return.
          if (bScanEndTag)
          {
            #region INHERITANCE SCAN

            s.SaveStackPos();

          #region INHERIT_EL SCAN: SHORT-NAME

          // Every child scan is bracketed by EnQueue with that element's name and a matching
          // DeQueue once the attempt is finished.
          s.EnQueue("SHORT-NAME");

          // ------------------------------------------------------------------------
          // Property: SHORT_NAME
          s.CheckSpace(12);
          // The start tag is matched with fixed-width reads after CheckSpace, and CheckRemaining
          // is evaluated last, only once every comparison has passed. SHORT-NAME is the one
          // required child: failing this match throws XmlElementNotReadable instead of moving on.
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 83 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 23081287397408851 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 18296208496590932 &&
             (*(uint*)(s.pItemStack + s.nItemStackPos + 9)) == 4522061 &&
            s.CheckRemaining(11)) {
            // The advance equals the count given to CheckRemaining (11), leaving the position
            // where IDENTIFIER's reader expects to find its attributes.
            s.nItemStackPos += 11;

            bool bScanEndTag32;

            // The child reader reports through its own flag whether SHORT-NAME had a body, and
            // only then must its closing tag be checked here.
            oNew.m_SHORT_NAME = IDENTIFIER.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(13);
              // The closing tag is checked with the same name constants as the start tag, each
              // shifted one position further along. The four-byte constant at the current position
              // is shared by every closing-tag check in this method, and a mismatch goes to
              // ErrorEndTagExpected.
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 23081287397408851 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 18296208496590932 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos + 10)) != 4522061)
                s.ErrorEndTagExpected("SHORT-NAME");

              // The closing advance is one more than the opening one (12 against 11), matching the
              // one-position shift of the name comparisons. The next position must then pass the
              // single-position check, otherwise Syntax_Error is called.
              s.nItemStackPos += 12;

              // Property SHORT_NAME.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }
          else
            throw new XmlScanException(Error.XmlElementNotReadable, "SHORT-NAME", s.CurrentMethod);

          // DeQueue pairs with the EnQueue above; when SHORT-NAME is missing, the exception leaves
          // before this line runs.
          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: SHORT-NAME-FRAGMENTS

          s.SaveStackPos();

          // From here on every child is optional: a failed start-tag match skips the block and the
          // property keeps its null value. Each block starts with its own SaveStackPos, EnQueue
          // pair.
          s.EnQueue("SHORT-NAME-FRAGMENTS");

          // ------------------------------------------------------------------------
          // Property: SHORT_NAME_FRAGMENTS
          s.CheckSpace(22);
          // This match needs 21 positions, the longest tag in this method apart from
          // HEALING-CYCLE-COUNTER-THRESHOLD.
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 83 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 23081287397408851 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 18296208496590932 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 9)) == 19703441647796301 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 13)) == 21673878153658450 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 17)) == 23362783849349189 &&
            s.CheckRemaining(21)) {
            s.nItemStackPos += 21;

            bool bScanEndTag32;

            // The child type comes from the dialect namespace imported at the top rather than from
            // ValreRex.ASLL.
            oNew.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INDICATORSHORT_NAME_FRAGMENTS.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(23);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 23081287397408851 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 18296208496590932 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 10)) != 19703441647796301 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 14)) != 21673878153658450 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 18)) != 23362783849349189)
                s.ErrorEndTagExpected("SHORT-NAME-FRAGMENTS");

              // 22 is the opening advance of 21 plus the one-position shift that the closing
              // comparisons use.
              s.nItemStackPos += 22;

              // Property SHORT_NAME_FRAGMENTS.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: LONG-NAME

          s.SaveStackPos();

          // LONG-NAME is tried only after SHORT-NAME-FRAGMENTS, so it is read here only when it
          // follows SHORT-NAME-FRAGMENTS or SHORT-NAME directly.
          s.EnQueue("LONG-NAME");

          // ------------------------------------------------------------------------
          // Property: LONG_NAME
          s.CheckSpace(11);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 76 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 19985058359083084 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 21673852384706605 &&
             (*(ushort*)(s.pItemStack + s.nItemStackPos + 9)) == 69 &&
            s.CheckRemaining(10)) {
            // The opening advance is 10, and the matching close below advances 11, following the
            // same plus-one rule as SHORT-NAME.
            s.nItemStackPos += 10;

            bool bScanEndTag32;

            oNew.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(12);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 19985058359083084 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 21673852384706605 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(ushort*)(s.pItemStack + s.nItemStackPos + 10)) != 69)
                s.ErrorEndTagExpected("LONG-NAME");

              // A LONG-NAME body that does not end with the expected closing tag leads to
              // ErrorEndTagExpected before this advance.
              s.nItemStackPos += 11;

              // Property LONG_NAME.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: DESC

          s.SaveStackPos();

          // DESC has the shortest name here, so a single eight-byte read after the first two
          // positions is enough to match it.
          s.EnQueue("DESC");

          // ------------------------------------------------------------------------
          // Property: DESC
          s.CheckSpace(6);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 68 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 18859179926421572 &&
            s.CheckRemaining(5)) {
            // Advances 5 on open and 6 on close, the pair used for the other four-letter tag,
            // TYPE.
            s.nItemStackPos += 5;

            bool bScanEndTag32;

            oNew.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(7);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 18859179926421572 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252)
                s.ErrorEndTagExpected("DESC");

              s.nItemStackPos += 6;

              // Property DESC.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: CATEGORY

          s.SaveStackPos();

          // CATEGORY is matched and closed with two eight-byte reads, with advances of 9 and 10.
          s.EnQueue("CATEGORY");

          // ------------------------------------------------------------------------
          // Property: CATEGORY
          s.CheckSpace(10);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 67 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 19422134174548035 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 25051625119744071 &&
            s.CheckRemaining(9)) {
            s.nItemStackPos += 9;

            bool bScanEndTag32;

            oNew.m_CATEGORY = CATEGORY_STRING.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(11);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 19422134174548035 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 25051625119744071 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252)
                s.ErrorEndTagExpected("CATEGORY");

              s.nItemStackPos += 10;

              // Property CATEGORY.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: ADMIN-DATA

          s.SaveStackPos();

          // ADMIN-DATA follows CATEGORY in both the writer and this reader.
          s.EnQueue("ADMIN-DATA");

          // ------------------------------------------------------------------------
          // Property: ADMIN_DATA
          s.CheckSpace(12);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 65 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 20548004016816193 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 18296165546917966 &&
             (*(uint*)(s.pItemStack + s.nItemStackPos + 9)) == 4259924 &&
            s.CheckRemaining(11)) {
            s.nItemStackPos += 11;

            bool bScanEndTag32;

            // The global:: prefix names the ADMIN_DATA type explicitly, without relying on how the
            // bare name would resolve in this class.
            oNew.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(13);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 20548004016816193 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 18296165546917966 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos + 10)) != 4259924)
                s.ErrorEndTagExpected("ADMIN-DATA");

              s.nItemStackPos += 12;

              // Property ADMIN_DATA.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: INTRODUCTION

          s.SaveStackPos();

          // INTRODUCTION is read as a DOCUMENTATION_BLOCK, the same type name the writer passes
          // for it.
          s.EnQueue("INTRODUCTION");

          // ------------------------------------------------------------------------
          // Property: INTRODUCTION
          s.CheckSpace(14);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 73 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 23081308872638537 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 18859188516290639 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 9)) == 21955387490631764 &&
            s.CheckRemaining(13)) {
            s.nItemStackPos += 13;

            bool bScanEndTag32;

            oNew.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(15);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 23081308872638537 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 18859188516290639 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 10)) != 21955387490631764 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252)
                s.ErrorEndTagExpected("INTRODUCTION");

              s.nItemStackPos += 14;

              // Property INTRODUCTION.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: ANNOTATIONS

          s.SaveStackPos();

          // ANNOTATIONS is the last inherited child; the three children after it belong to this
          // class.
          s.EnQueue("ANNOTATIONS");

          // ------------------------------------------------------------------------
          // Property: ANNOTATIONS
          s.CheckSpace(13);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 65 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 22236858172702785 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 20548034081390676 &&
             (*(uint*)(s.pItemStack + s.nItemStackPos + 9)) == 5111887 &&
             (*(ushort*)(s.pItemStack + s.nItemStackPos + 11)) == 83 &&
            s.CheckRemaining(12)) {
            s.nItemStackPos += 12;

            bool bScanEndTag32;

            // The global:: prefix gives the fully qualified ANNOTATIONS type, matching the
            // qualified calls used for ADMIN_DATA and VARIATION_POINT.
            oNew.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(14);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 22236858172702785 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 20548034081390676 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos + 10)) != 5111887 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(ushort*)(s.pItemStack + s.nItemStackPos + 12)) != 83)
                s.ErrorEndTagExpected("ANNOTATIONS");

              s.nItemStackPos += 13;

              // Property ANNOTATIONS.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: VARIATION-POINT

          s.SaveStackPos();

          // VARIATION-POINT is the first child declared by this class rather than inherited.
          s.EnQueue("VARIATION-POINT");

          // ------------------------------------------------------------------------
          // Property: VARIATION_POINT
          s.CheckSpace(17);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 86 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 20548025491456086 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 22236836698259521 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 9)) == 22236866760474702 &&
             (*(uint*)(s.pItemStack + s.nItemStackPos + 13)) == 5111881 &&
             (*(ushort*)(s.pItemStack + s.nItemStackPos + 15)) == 84 &&
            s.CheckRemaining(16)) {
            s.nItemStackPos += 16;

            bool bScanEndTag32;

            // The global:: prefix is required because this class has a property named
            // VARIATION_POINT, which would otherwise be found instead of the type.
            oNew.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(18);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 20548025491456086 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 22236836698259521 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 10)) != 22236866760474702 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos + 14)) != 5111881 ||
                  (*(ushort*)(s.pItemStack + s.nItemStackPos + 16)) != 84)
                s.ErrorEndTagExpected("VARIATION-POINT");

              s.nItemStackPos += 17;

              // Property VARIATION_POINT.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: HEALING-CYCLE-COUNTER-THRESHOLD

          s.SaveStackPos();

          // This is the longest tag in the method: the start tag is matched over 32 positions and
          // the close advances 33.
          s.EnQueue("HEALING-CYCLE-COUNTER-THRESHOLD");

          // ------------------------------------------------------------------------
          // Property: HEALING_CYCLE_COUNTER_THRESHOLD
          s.CheckSpace(33);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 72 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 21392377407406152 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 5)) == 12666678899769417 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 9)) == 21392385998651459 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 13)) == 22236810925899845 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 17)) == 19422134175400021 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 21)) == 20266559103369298 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 25)) == 20266554809974866 &&
             (*(uint*)(s.pItemStack + s.nItemStackPos + 29)) == 4980815 &&
             (*(ushort*)(s.pItemStack + s.nItemStackPos + 31)) == 68 &&
            s.CheckRemaining(32)) {
            s.nItemStackPos += 32;

            bool bScanEndTag32;

            // The threshold is read as a POSITIVE_INTEGER_VALUE_VARIATION_POINT, the same type
            // name the writer passes.
            oNew.m_HEALING_CYCLE_COUNTER_THRESHOLD = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(34);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 21392377407406152 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 6)) != 12666678899769417 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 10)) != 21392385998651459 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 14)) != 22236810925899845 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 18)) != 19422134175400021 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 22)) != 20266559103369298 ||
                  (*(long*)(s.pItemStack + s.nItemStackPos + 26)) != 20266554809974866 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos + 30)) != 4980815 ||
                  (*(ushort*)(s.pItemStack + s.nItemStackPos + 32)) != 68)
                s.ErrorEndTagExpected("HEALING-CYCLE-COUNTER-THRESHOLD");

              s.nItemStackPos += 33;

              // Property HEALING_CYCLE_COUNTER_THRESHOLD.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

          #region INHERIT_EL SCAN: TYPE

          s.SaveStackPos();

          // TYPE is the last child tried; anything after it is left for the caller's closing-tag
          // check.
          s.EnQueue("TYPE");

          // ------------------------------------------------------------------------
          // Property: TYPE
          s.CheckSpace(6);
          if (s.pItemStack[s.nItemStackPos] == 60 && 
              s.pItemStack[s.nItemStackPos + 1] == 84 &&
             (*(long*)(s.pItemStack + s.nItemStackPos + 1)) == 19422116996251732 &&
            s.CheckRemaining(5)) {
            s.nItemStackPos += 5;

            bool bScanEndTag32;

            oNew.m_TYPE = DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT.ReadFromXMLint(s, out bScanEndTag32);
            if (bScanEndTag32)
            {
              s.CheckSpace(7);
              if ((*(long*)(s.pItemStack + s.nItemStackPos + 2)) != 19422116996251732 ||
                  (*(uint*)(s.pItemStack + s.nItemStackPos)) != 3080252)
                s.ErrorEndTagExpected("TYPE");

              s.nItemStackPos += 6;

              // Property TYPE.
              if (s.pItemStack[s.nItemStackPos] == 62)
                s.nItemStackPos++;
              else
                s.Syntax_Error();
            }
          }

          // After the final DeQueue, the next unmatched content at the current position is handed
          // back to the caller together with the out flag.
          s.DeQueue();

          // ------------------------------------------------------------------------

          #endregion

            s.SaveStackPos();

          #endregion
          }
          else
            s.SaveStackPos();

          // The returned object holds whatever attributes and children were matched; every member
          // that was not found stays null.
          return oNew;
        }
    }
}
