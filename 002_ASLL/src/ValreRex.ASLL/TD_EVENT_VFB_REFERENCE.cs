/*
 * Converts a TD-EVENT-VFB-REFERENCE element to and from XML text, holding four of its child
 * elements in the fields declared here. ToXml and ToXml0 write the start tag with the S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml reads the
 * same shape back by comparing characters of the scanner's buffer at s.Current: first the
 * attributes in any order, then the child elements in exactly the order ToXml writes them. Each
 * nested child type is read through its own FromXml(s, out flag). This method then checks the
 * child's closing tag when that flag is true.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_VFB_REFERENCE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_VFB_REFERENCE : ARIdentifiable
    {
  /// <summary>
  /// Holds the SHORT-NAME-FRAGMENTS child, or null when the element is absent; ToXml0 then skips
  /// it, and FromXml leaves it null when the element does not appear in second position.
  /// </summary>
  protected TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
          get
          {
            return m_SHORT_NAME_FRAGMENTS;
          }
          set
          {
            m_SHORT_NAME_FRAGMENTS = value;
          }
        }

  /// <summary>
  /// Holds the VARIATION-POINT child; null means absent, and it is written and read ninth, after
  /// ANNOTATIONS and before OCCURRENCE-EXPRESSION.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
          get
          {
            return m_VARIATION_POINT;
          }
          set
          {
            m_VARIATION_POINT = value;
          }
        }

  /// <summary>
  /// Holds the OCCURRENCE-EXPRESSION child; null means absent, and it is written and read tenth,
  /// after VARIATION-POINT.
  /// </summary>
  protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;

        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
          get
          {
            return m_OCCURRENCE_EXPRESSION;
          }
          set
          {
            m_OCCURRENCE_EXPRESSION = value;
          }
        }

  /// <summary>
  /// Holds the COMPONENT-IREF child; null means absent, and it is written and read eleventh, just
  /// before REFERENCED-TD-EVENT-VFB-REF.
  /// </summary>
  protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;

        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF
        {
          get
          {
            return m_COMPONENT_IREF;
          }
          set
          {
            m_COMPONENT_IREF = value;
          }
        }

  /// <summary>
  /// Holds the REFERENCED-TD-EVENT-VFB-REF child; null means absent, and it is the last child
  /// written and read.
  /// </summary>
  protected TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF m_REFERENCED_TD_EVENT_VFB_REF;

        public TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF REFERENCED_TD_EVENT_VFB_REF
        {
          get
          {
            return m_REFERENCED_TD_EVENT_VFB_REF;
          }
          set
          {
            m_REFERENCED_TD_EVENT_VFB_REF = value;
          }
        }

        /// <summary>
        /// Writes this object as one complete element named sTag. It delegates to ToXml0 and then
        /// adds a line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Loaded.Assert();
            ToXml0(sbXml, sTag, sType);
            // Appends CR then LF after the end tag, so the next sibling written by the caller
            // starts on a new line; ToXml0 alone does not add this break.
            sbXml.WriteChar((char) 0x0d);
            sbXml.WriteChar((char) 0x0a);
        }

        /// <summary>
        /// Writes the start tag, its attributes, every non-null child and the end tag without a
        /// trailing line break. Callers must pass a non-null sTag, since its Length is read first.
        /// </summary>
        internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Builds a size figure from fixed amounts plus the tag length, adding eight per
            // character of each non-null attribute. Worked example: sTag "TD-EVENT-VFB-REFERENCE"
            // (22 chars), S and T null, UUID of 36 chars gives 5+22+5+5+8+288+34 = 367.
            int cEstimate = 0;
            cEstimate += 5;
            cEstimate += sTag.Length;
            cEstimate += 5;
            if (m_S != null)
                cEstimate += m_S.Length << 3;
            cEstimate += 5;
            if (m_T != null)
                cEstimate += m_T.Length << 3;
            cEstimate += 8;
            if (m_UUID != null)
                cEstimate += m_UUID.Length << 3;
            cEstimate += 22 + 12;
            // The figure is passed to UpdateFirstLength before the first character of this element
            // is written.
            sbXml.UpdateFirstLength((uint)cEstimate);
            sbXml.WriteChar('<');
            sbXml.WritePlainString(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type name differs
            // from this element's own. For example, sType "TD-EVENT-VFB-REFERENCE" writes no
            // xsi:type, while any other sType, including a base type name, writes it.
            if (sType != "TD-EVENT-VFB-REFERENCE")
            sbXml.WritePlainString(" xsi:type=\"TD-EVENT-VFB-REFERENCE\"");
            // Each attribute is written only when its field is non-null, and its value goes
            // through WriteXmlPcData rather than WritePlainString. A null attribute produces
            // nothing, whereas an empty string still produces an attribute with an empty value.
            if (m_S != null)
            {
                sbXml.WritePlainString(" S=\"");
                sbXml.WriteXmlPcData(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WritePlainString(" T=\"");
                sbXml.WriteXmlPcData(m_T);
                sbXml.WriteChar('"');
            }
            if (m_UUID != null)
            {
                sbXml.WritePlainString(" UUID=\"");
                sbXml.WriteXmlPcData(m_UUID);
                sbXml.WriteChar('"');
            }
            // The start tag is closed and a CR LF follows, so each child begins on its own line.
            sbXml.WritePlainString(">");
            sbXml.WriteChar((char) 0x0d);
            sbXml.WriteChar((char) 0x0a);
            // Children are written in the same fixed order FromXml expects them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, VARIATION-POINT, OCCURRENCE-EXPRESSION, COMPONENT-IREF,
            // REFERENCED-TD-EVENT-VFB-REF. Reordering these calls would produce XML that FromXml
            // cannot read back into the same fields.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // This child's ToXml takes only a tag name, with no type name, unlike most siblings;
            // ANNOTATIONS below follows the same two-argument form.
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

            if (m_OCCURRENCE_EXPRESSION != null)
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");

            if (m_COMPONENT_IREF != null)
                m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");

            if (m_REFERENCED_TD_EVENT_VFB_REF != null)
                m_REFERENCED_TD_EVENT_VFB_REF.ToXml(sbXml, "REFERENCED-TD-EVENT-VFB-REF", "TD-EVENT-VFB-REFERENCEREFERENCED-TD-EVENT-VFB-REF");

            // EndXml receives the same sTag used for the start tag, so the closing tag matches
            // whatever name the caller chose.
            sbXml.EndXml(sTag);
          }

    /// <summary>
    /// Parses a standalone XML string whose root is expected to be TD-EVENT-VFB-REFERENCE, creating
    /// a scanner and disposing it through the using block even when parsing throws.
    /// </summary>
    public static TD_EVENT_VFB_REFERENCE FromXml(string sXml)
    {
        Loaded.Assert();
        using (XmlScan s = new XmlScan(sXml, "TD-EVENT-VFB-REFERENCE", false))
        {
            bool fCheck;
            // The end-tag flag from the scanner overload is discarded here, so this entry point
            // reads no closing tag for the root element itself.
            return FromXml(s, out fCheck);
        }
    }

    /// <summary>
    /// Reads one element whose start-tag name has already been consumed, beginning at its
    /// attributes. On return, bScanEndTag is true when the start tag ended with '&gt;' and the
    /// caller must still match the closing tag. It is false when FinishTagStart reports otherwise.
    /// </summary>
    internal unsafe static TD_EVENT_VFB_REFERENCE FromXml(XmlScan s, out bool bScanEndTag)
    {
        TD_EVENT_VFB_REFERENCE TD_EVENT_VFB_REFERENCEObj = new TD_EVENT_VFB_REFERENCE();
            // One flag per attribute, so a second occurrence of the same name in one start tag can
            // be rejected.
            bool f_S = false;
    bool f_T = false;
    bool f_UUID = false;

        // Attribute loop. Each pass skips whitespace, then tests for S=, T= and UUID= in turn, and
        // stops only when the start tag's '>' or '/>' is reached. Attributes may therefore appear
        // in any order.
        for (; ; )
        {
          s.ScanWhite();

          // LastValueName is set to the attribute being tested just before each comparison, so any
          // exception raised while that value is scanned carries that name.
          s.SkipXmlAttrName(5);
          s.LastValueName = "S";
          // The name must be followed directly by '='; ScanAttributeString is then called with
          // Current just past the '='.
          if (s.m_pus[s.Current] == 'S' && s.m_pus[s.Current + 1] == '=')
          {
            s.Current = s.Current + 2;
            // A repeated attribute throws AttributeMultiple with the attribute name and the
            // scanner's current position. For example, S="a" S="b" fails on the second S.
            if (f_S)
              throw new XmlScanException(Error.AttributeMultiple, "S", s.LastPositionString);
            TD_EVENT_VFB_REFERENCEObj.m_S = s.ScanAttributeString();
            f_S = true;
          }
          else
          {
            s.LastValueName = "T";
            if (s.m_pus[s.Current] == 'T' && s.m_pus[s.Current + 1] == '=')
            {
              s.Current = s.Current + 2;
              if (f_T)
                throw new XmlScanException(Error.AttributeMultiple, "T", s.LastPositionString);
              TD_EVENT_VFB_REFERENCEObj.m_T = s.ScanAttributeString();
              f_T = true;
            }
            else
            {
              s.LastValueName = "UUID";
              // Worked example: for 'UUID="x"' the five characters U, U, I, D and '=' match,
              // Current advances by 5, and ScanAttributeString reads the quoted value.
              if (s.m_pus[s.Current] == 'U' && s.m_pus[s.Current + 1] == 'U' && s.m_pus[s.Current + 2] == 'I' && s.m_pus[s.Current + 3] == 'D' && s.m_pus[s.Current + 4] == '=')
              {
                s.Current = s.Current + 5;
                if (f_UUID)
                  throw new XmlScanException(Error.AttributeMultiple, "UUID", s.LastPositionString);
                TD_EVENT_VFB_REFERENCEObj.m_UUID = s.ScanAttributeString();
                f_UUID = true;
              }
              else
              {
                // Anything that is not S=, T= or UUID= is either the end of the start tag, which
                // leaves the loop with Current on '>' or '/', or an unknown name that SkipName
                // passes over before the loop tries again.
                if (s.m_pus[s.Current] == '>' || (s.m_pus[s.Current] == '/' && s.m_pus[s.Current + 1] == '>'))
                  break;
                s.SkipName();
              }
            }
          }
        }

        // LastValueName is cleared once attribute scanning is finished, so later errors are not
        // attributed to an attribute.
        s.LastValueName = null;
        bScanEndTag = true;
        // A plain '>' means content and a closing tag follow, so Current moves past it and
        // bScanEndTag stays true. Otherwise FinishTagStart decides the flag, and a false value
        // skips all child parsing.
        if (s.m_pus[s.Current] == '>')
          s.Current++;
        else
            bScanEndTag = s.FinishTagStart();

    // Children are matched strictly in the order ToXml0 writes them; each slot either consumes its
    // element or leaves Current untouched for the next slot. Every slot is wrapped in
    // EnterXmlScope and LeaveXmlScope with whitespace skipped after it.
    if (bScanEndTag)
    {
      s.ScanWhite();

      // SHORT-NAME is the only required child: if it is not the first element, the else branch
      // below throws ClassExpected.
      s.EnterXmlScope("SHORT-NAME");

      s.SkipXmlAttrName(12);
      // The && chain stops at the first mismatching character, so later indexes are not read once
      // one differs. '<' plus the ten letters of SHORT-NAME make 11 characters, which is why
      // HasMap gets 11 and Current advances by 11 to land where the child's attributes begin. In
      // each slot the SkipXmlAttrName argument is one more than the count of characters compared
      // next.
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'S' && s.m_pus[s.Current + 2] == 'H' && s.m_pus[s.Current + 3] == 'O' && s.m_pus[s.Current + 4] == 'R' && s.m_pus[s.Current + 5] == 'T' && s.m_pus[s.Current + 6] == '-' && s.m_pus[s.Current + 7] == 'N' && s.m_pus[s.Current + 8] == 'A' && s.m_pus[s.Current + 9] == 'M' && s.m_pus[s.Current + 10] == 'E' && s.HasMap(11u))
      {
        s.Current += 11;
              bool f_SHORT_NAME;
              // The child parser reads from its own attributes onward, and its out flag says
              // whether this method must now consume '</SHORT-NAME>'.
              TD_EVENT_VFB_REFERENCEObj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out f_SHORT_NAME);
              if (f_SHORT_NAME)
              {
                s.SkipXmlAttrName(13);
                // The || chain reports a mismatch as soon as any of the 12 characters of
                // '</SHORT-NAME' differs, through s.XmlScanException with the expected tag name.
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'S' || s.m_pus[s.Current + 3] != 'H' || s.m_pus[s.Current + 4] != 'O' || s.m_pus[s.Current + 5] != 'R' || s.m_pus[s.Current + 6] != 'T' || s.m_pus[s.Current + 7] != '-' || s.m_pus[s.Current + 8] != 'N' || s.m_pus[s.Current + 9] != 'A' || s.m_pus[s.Current + 10] != 'M' || s.m_pus[s.Current + 11] != 'E')
                  s.XmlScanException("SHORT-NAME");
                s.Current += 12;
                // After the name, the closing tag must end immediately with '>'; any other
                // character goes to ExpectedClosingTag.
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }
      else
      {
        // Reached when the first child element is not SHORT-NAME, including when the element has
        // no children before its closing tag.
        throw new XmlScanException(Error.ClassExpected, "SHORT-NAME", s.LastPositionString);
      }

      // Scope is left and whitespace skipped before the next slot, so the next comparison starts
      // on a '<'.
      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional second child: when absent there is no else branch, the field stays null, and
      // Current is left for the LONG-NAME check.
      s.EnterXmlScope("SHORT-NAME-FRAGMENTS");

      s.SkipXmlAttrName(22);
      // '<' plus the 20 characters of SHORT-NAME-FRAGMENTS make 21. Because 'SHORT-NAME' alone was
      // already consumed in the previous slot, the two names cannot be confused at this point.
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'S' && s.m_pus[s.Current + 2] == 'H' && s.m_pus[s.Current + 3] == 'O' && s.m_pus[s.Current + 4] == 'R' && s.m_pus[s.Current + 5] == 'T' && s.m_pus[s.Current + 6] == '-' && s.m_pus[s.Current + 7] == 'N' && s.m_pus[s.Current + 8] == 'A' && s.m_pus[s.Current + 9] == 'M' && s.m_pus[s.Current + 10] == 'E' && s.m_pus[s.Current + 11] == '-' && s.m_pus[s.Current + 12] == 'F' && s.m_pus[s.Current + 13] == 'R' && s.m_pus[s.Current + 14] == 'A' && s.m_pus[s.Current + 15] == 'G' && s.m_pus[s.Current + 16] == 'M' && s.m_pus[s.Current + 17] == 'E' && s.m_pus[s.Current + 18] == 'N' && s.m_pus[s.Current + 19] == 'T' && s.m_pus[s.Current + 20] == 'S' && s.HasMap(21u))
      {
        s.Current += 21;
              bool f_SHORT_NAME_FRAGMENTS;
              TD_EVENT_VFB_REFERENCEObj.m_SHORT_NAME_FRAGMENTS = TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS.FromXml(s, out f_SHORT_NAME_FRAGMENTS);
              if (f_SHORT_NAME_FRAGMENTS)
              {
                s.SkipXmlAttrName(23);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'S' || s.m_pus[s.Current + 3] != 'H' || s.m_pus[s.Current + 4] != 'O' || s.m_pus[s.Current + 5] != 'R' || s.m_pus[s.Current + 6] != 'T' || s.m_pus[s.Current + 7] != '-' || s.m_pus[s.Current + 8] != 'N' || s.m_pus[s.Current + 9] != 'A' || s.m_pus[s.Current + 10] != 'M' || s.m_pus[s.Current + 11] != 'E' || s.m_pus[s.Current + 12] != '-' || s.m_pus[s.Current + 13] != 'F' || s.m_pus[s.Current + 14] != 'R' || s.m_pus[s.Current + 15] != 'A' || s.m_pus[s.Current + 16] != 'G' || s.m_pus[s.Current + 17] != 'M' || s.m_pus[s.Current + 18] != 'E' || s.m_pus[s.Current + 19] != 'N' || s.m_pus[s.Current + 20] != 'T' || s.m_pus[s.Current + 21] != 'S')
                  s.XmlScanException("SHORT-NAME-FRAGMENTS");
                // '</SHORT-NAME-FRAGMENTS' is 22 characters, one more than the start match because
                // of the '/'.
                s.Current += 22;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional LONG-NAME: '<' plus 9 letters gives the advance of 10, and its closing
      // '</LONG-NAME' is 11 characters.
      s.EnterXmlScope("LONG-NAME");

      s.SkipXmlAttrName(11);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'L' && s.m_pus[s.Current + 2] == 'O' && s.m_pus[s.Current + 3] == 'N' && s.m_pus[s.Current + 4] == 'G' && s.m_pus[s.Current + 5] == '-' && s.m_pus[s.Current + 6] == 'N' && s.m_pus[s.Current + 7] == 'A' && s.m_pus[s.Current + 8] == 'M' && s.m_pus[s.Current + 9] == 'E' && s.HasMap(10u))
      {
        s.Current += 10;
              bool f_LONG_NAME;
              TD_EVENT_VFB_REFERENCEObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out f_LONG_NAME);
              if (f_LONG_NAME)
              {
                s.SkipXmlAttrName(12);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'L' || s.m_pus[s.Current + 3] != 'O' || s.m_pus[s.Current + 4] != 'N' || s.m_pus[s.Current + 5] != 'G' || s.m_pus[s.Current + 6] != '-' || s.m_pus[s.Current + 7] != 'N' || s.m_pus[s.Current + 8] != 'A' || s.m_pus[s.Current + 9] != 'M' || s.m_pus[s.Current + 10] != 'E')
                  s.XmlScanException("LONG-NAME");
                s.Current += 11;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional DESC: the shortest match in this method, 5 characters for the start and 6 for
      // '</DESC'.
      s.EnterXmlScope("DESC");

      s.SkipXmlAttrName(6);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'D' && s.m_pus[s.Current + 2] == 'E' && s.m_pus[s.Current + 3] == 'S' && s.m_pus[s.Current + 4] == 'C' && s.HasMap(5u))
      {
        s.Current += 5;
              bool f_DESC;
              TD_EVENT_VFB_REFERENCEObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out f_DESC);
              if (f_DESC)
              {
                s.SkipXmlAttrName(7);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'D' || s.m_pus[s.Current + 3] != 'E' || s.m_pus[s.Current + 4] != 'S' || s.m_pus[s.Current + 5] != 'C')
                  s.XmlScanException("DESC");
                s.Current += 6;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional CATEGORY, read as a CATEGORY-STRING; 9 characters to open and 10 to close.
      s.EnterXmlScope("CATEGORY");

      s.SkipXmlAttrName(10);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'C' && s.m_pus[s.Current + 2] == 'A' && s.m_pus[s.Current + 3] == 'T' && s.m_pus[s.Current + 4] == 'E' && s.m_pus[s.Current + 5] == 'G' && s.m_pus[s.Current + 6] == 'O' && s.m_pus[s.Current + 7] == 'R' && s.m_pus[s.Current + 8] == 'Y' && s.HasMap(9u))
      {
        s.Current += 9;
              bool f_CATEGORY;
              TD_EVENT_VFB_REFERENCEObj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out f_CATEGORY);
              if (f_CATEGORY)
              {
                s.SkipXmlAttrName(11);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'C' || s.m_pus[s.Current + 3] != 'A' || s.m_pus[s.Current + 4] != 'T' || s.m_pus[s.Current + 5] != 'E' || s.m_pus[s.Current + 6] != 'G' || s.m_pus[s.Current + 7] != 'O' || s.m_pus[s.Current + 8] != 'R' || s.m_pus[s.Current + 9] != 'Y')
                  s.XmlScanException("CATEGORY");
                s.Current += 10;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional ADMIN-DATA; 11 characters to open and 12 to close.
      s.EnterXmlScope("ADMIN-DATA");

      s.SkipXmlAttrName(12);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'A' && s.m_pus[s.Current + 2] == 'D' && s.m_pus[s.Current + 3] == 'M' && s.m_pus[s.Current + 4] == 'I' && s.m_pus[s.Current + 5] == 'N' && s.m_pus[s.Current + 6] == '-' && s.m_pus[s.Current + 7] == 'D' && s.m_pus[s.Current + 8] == 'A' && s.m_pus[s.Current + 9] == 'T' && s.m_pus[s.Current + 10] == 'A' && s.HasMap(11u))
      {
        s.Current += 11;
              bool f_ADMIN_DATA;
              TD_EVENT_VFB_REFERENCEObj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out f_ADMIN_DATA);
              if (f_ADMIN_DATA)
              {
                s.SkipXmlAttrName(13);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'A' || s.m_pus[s.Current + 3] != 'D' || s.m_pus[s.Current + 4] != 'M' || s.m_pus[s.Current + 5] != 'I' || s.m_pus[s.Current + 6] != 'N' || s.m_pus[s.Current + 7] != '-' || s.m_pus[s.Current + 8] != 'D' || s.m_pus[s.Current + 9] != 'A' || s.m_pus[s.Current + 10] != 'T' || s.m_pus[s.Current + 11] != 'A')
                  s.XmlScanException("ADMIN-DATA");
                s.Current += 12;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional INTRODUCTION, read as a DOCUMENTATION-BLOCK; 13 characters to open and 14 to
      // close.
      s.EnterXmlScope("INTRODUCTION");

      s.SkipXmlAttrName(14);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'I' && s.m_pus[s.Current + 2] == 'N' && s.m_pus[s.Current + 3] == 'T' && s.m_pus[s.Current + 4] == 'R' && s.m_pus[s.Current + 5] == 'O' && s.m_pus[s.Current + 6] == 'D' && s.m_pus[s.Current + 7] == 'U' && s.m_pus[s.Current + 8] == 'C' && s.m_pus[s.Current + 9] == 'T' && s.m_pus[s.Current + 10] == 'I' && s.m_pus[s.Current + 11] == 'O' && s.m_pus[s.Current + 12] == 'N' && s.HasMap(13u))
      {
        s.Current += 13;
              bool f_INTRODUCTION;
              TD_EVENT_VFB_REFERENCEObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out f_INTRODUCTION);
              if (f_INTRODUCTION)
              {
                s.SkipXmlAttrName(15);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'I' || s.m_pus[s.Current + 3] != 'N' || s.m_pus[s.Current + 4] != 'T' || s.m_pus[s.Current + 5] != 'R' || s.m_pus[s.Current + 6] != 'O' || s.m_pus[s.Current + 7] != 'D' || s.m_pus[s.Current + 8] != 'U' || s.m_pus[s.Current + 9] != 'C' || s.m_pus[s.Current + 10] != 'T' || s.m_pus[s.Current + 11] != 'I' || s.m_pus[s.Current + 12] != 'O' || s.m_pus[s.Current + 13] != 'N')
                  s.XmlScanException("INTRODUCTION");
                s.Current += 14;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional ANNOTATIONS; 12 characters to open and 13 to close.
      s.EnterXmlScope("ANNOTATIONS");

      s.SkipXmlAttrName(13);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'A' && s.m_pus[s.Current + 2] == 'N' && s.m_pus[s.Current + 3] == 'N' && s.m_pus[s.Current + 4] == 'O' && s.m_pus[s.Current + 5] == 'T' && s.m_pus[s.Current + 6] == 'A' && s.m_pus[s.Current + 7] == 'T' && s.m_pus[s.Current + 8] == 'I' && s.m_pus[s.Current + 9] == 'O' && s.m_pus[s.Current + 10] == 'N' && s.m_pus[s.Current + 11] == 'S' && s.HasMap(12u))
      {
        s.Current += 12;
              bool f_ANNOTATIONS;
              TD_EVENT_VFB_REFERENCEObj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out f_ANNOTATIONS);
              if (f_ANNOTATIONS)
              {
                s.SkipXmlAttrName(14);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'A' || s.m_pus[s.Current + 3] != 'N' || s.m_pus[s.Current + 4] != 'N' || s.m_pus[s.Current + 5] != 'O' || s.m_pus[s.Current + 6] != 'T' || s.m_pus[s.Current + 7] != 'A' || s.m_pus[s.Current + 8] != 'T' || s.m_pus[s.Current + 9] != 'I' || s.m_pus[s.Current + 10] != 'O' || s.m_pus[s.Current + 11] != 'N' || s.m_pus[s.Current + 12] != 'S')
                  s.XmlScanException("ANNOTATIONS");
                s.Current += 13;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional VARIATION-POINT, stored in the field that the VARIATION_POINT property exposes;
      // 16 characters to open and 17 to close.
      s.EnterXmlScope("VARIATION-POINT");

      s.SkipXmlAttrName(17);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'V' && s.m_pus[s.Current + 2] == 'A' && s.m_pus[s.Current + 3] == 'R' && s.m_pus[s.Current + 4] == 'I' && s.m_pus[s.Current + 5] == 'A' && s.m_pus[s.Current + 6] == 'T' && s.m_pus[s.Current + 7] == 'I' && s.m_pus[s.Current + 8] == 'O' && s.m_pus[s.Current + 9] == 'N' && s.m_pus[s.Current + 10] == '-' && s.m_pus[s.Current + 11] == 'P' && s.m_pus[s.Current + 12] == 'O' && s.m_pus[s.Current + 13] == 'I' && s.m_pus[s.Current + 14] == 'N' && s.m_pus[s.Current + 15] == 'T' && s.HasMap(16u))
      {
        s.Current += 16;
              bool f_VARIATION_POINT;
              TD_EVENT_VFB_REFERENCEObj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out f_VARIATION_POINT);
              if (f_VARIATION_POINT)
              {
                s.SkipXmlAttrName(18);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'V' || s.m_pus[s.Current + 3] != 'A' || s.m_pus[s.Current + 4] != 'R' || s.m_pus[s.Current + 5] != 'I' || s.m_pus[s.Current + 6] != 'A' || s.m_pus[s.Current + 7] != 'T' || s.m_pus[s.Current + 8] != 'I' || s.m_pus[s.Current + 9] != 'O' || s.m_pus[s.Current + 10] != 'N' || s.m_pus[s.Current + 11] != '-' || s.m_pus[s.Current + 12] != 'P' || s.m_pus[s.Current + 13] != 'O' || s.m_pus[s.Current + 14] != 'I' || s.m_pus[s.Current + 15] != 'N' || s.m_pus[s.Current + 16] != 'T')
                  s.XmlScanException("VARIATION-POINT");
                s.Current += 17;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional OCCURRENCE-EXPRESSION; 22 characters to open and 23 to close.
      s.EnterXmlScope("OCCURRENCE-EXPRESSION");

      s.SkipXmlAttrName(23);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'O' && s.m_pus[s.Current + 2] == 'C' && s.m_pus[s.Current + 3] == 'C' && s.m_pus[s.Current + 4] == 'U' && s.m_pus[s.Current + 5] == 'R' && s.m_pus[s.Current + 6] == 'R' && s.m_pus[s.Current + 7] == 'E' && s.m_pus[s.Current + 8] == 'N' && s.m_pus[s.Current + 9] == 'C' && s.m_pus[s.Current + 10] == 'E' && s.m_pus[s.Current + 11] == '-' && s.m_pus[s.Current + 12] == 'E' && s.m_pus[s.Current + 13] == 'X' && s.m_pus[s.Current + 14] == 'P' && s.m_pus[s.Current + 15] == 'R' && s.m_pus[s.Current + 16] == 'E' && s.m_pus[s.Current + 17] == 'S' && s.m_pus[s.Current + 18] == 'S' && s.m_pus[s.Current + 19] == 'I' && s.m_pus[s.Current + 20] == 'O' && s.m_pus[s.Current + 21] == 'N' && s.HasMap(22u))
      {
        s.Current += 22;
              bool f_OCCURRENCE_EXPRESSION;
              TD_EVENT_VFB_REFERENCEObj.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out f_OCCURRENCE_EXPRESSION);
              if (f_OCCURRENCE_EXPRESSION)
              {
                s.SkipXmlAttrName(24);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'O' || s.m_pus[s.Current + 3] != 'C' || s.m_pus[s.Current + 4] != 'C' || s.m_pus[s.Current + 5] != 'U' || s.m_pus[s.Current + 6] != 'R' || s.m_pus[s.Current + 7] != 'R' || s.m_pus[s.Current + 8] != 'E' || s.m_pus[s.Current + 9] != 'N' || s.m_pus[s.Current + 10] != 'C' || s.m_pus[s.Current + 11] != 'E' || s.m_pus[s.Current + 12] != '-' || s.m_pus[s.Current + 13] != 'E' || s.m_pus[s.Current + 14] != 'X' || s.m_pus[s.Current + 15] != 'P' || s.m_pus[s.Current + 16] != 'R' || s.m_pus[s.Current + 17] != 'E' || s.m_pus[s.Current + 18] != 'S' || s.m_pus[s.Current + 19] != 'S' || s.m_pus[s.Current + 20] != 'I' || s.m_pus[s.Current + 21] != 'O' || s.m_pus[s.Current + 22] != 'N')
                  s.XmlScanException("OCCURRENCE-EXPRESSION");
                s.Current += 23;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional COMPONENT-IREF, read as a COMPONENT-IN-COMPOSITION-INSTANCE-REF; 15 characters to
      // open and 16 to close.
      s.EnterXmlScope("COMPONENT-IREF");

      s.SkipXmlAttrName(16);
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'C' && s.m_pus[s.Current + 2] == 'O' && s.m_pus[s.Current + 3] == 'M' && s.m_pus[s.Current + 4] == 'P' && s.m_pus[s.Current + 5] == 'O' && s.m_pus[s.Current + 6] == 'N' && s.m_pus[s.Current + 7] == 'E' && s.m_pus[s.Current + 8] == 'N' && s.m_pus[s.Current + 9] == 'T' && s.m_pus[s.Current + 10] == '-' && s.m_pus[s.Current + 11] == 'I' && s.m_pus[s.Current + 12] == 'R' && s.m_pus[s.Current + 13] == 'E' && s.m_pus[s.Current + 14] == 'F' && s.HasMap(15u))
      {
        s.Current += 15;
              bool f_COMPONENT_IREF;
              TD_EVENT_VFB_REFERENCEObj.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out f_COMPONENT_IREF);
              if (f_COMPONENT_IREF)
              {
                s.SkipXmlAttrName(17);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'C' || s.m_pus[s.Current + 3] != 'O' || s.m_pus[s.Current + 4] != 'M' || s.m_pus[s.Current + 5] != 'P' || s.m_pus[s.Current + 6] != 'O' || s.m_pus[s.Current + 7] != 'N' || s.m_pus[s.Current + 8] != 'E' || s.m_pus[s.Current + 9] != 'N' || s.m_pus[s.Current + 10] != 'T' || s.m_pus[s.Current + 11] != '-' || s.m_pus[s.Current + 12] != 'I' || s.m_pus[s.Current + 13] != 'R' || s.m_pus[s.Current + 14] != 'E' || s.m_pus[s.Current + 15] != 'F')
                  s.XmlScanException("COMPONENT-IREF");
                s.Current += 16;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      s.LeaveXmlScope();
      s.ScanWhite();

      // Optional last child REFERENCED-TD-EVENT-VFB-REF; with 27 name characters it has the
      // longest match here.
      s.EnterXmlScope("REFERENCED-TD-EVENT-VFB-REF");

      s.SkipXmlAttrName(29);
      // '<' plus 27 name characters make 28, so Current advances by 28 into the child's
      // attributes.
      if (s.m_pus[s.Current] == '<' && s.m_pus[s.Current + 1] == 'R' && s.m_pus[s.Current + 2] == 'E' && s.m_pus[s.Current + 3] == 'F' && s.m_pus[s.Current + 4] == 'E' && s.m_pus[s.Current + 5] == 'R' && s.m_pus[s.Current + 6] == 'E' && s.m_pus[s.Current + 7] == 'N' && s.m_pus[s.Current + 8] == 'C' && s.m_pus[s.Current + 9] == 'E' && s.m_pus[s.Current + 10] == 'D' && s.m_pus[s.Current + 11] == '-' && s.m_pus[s.Current + 12] == 'T' && s.m_pus[s.Current + 13] == 'D' && s.m_pus[s.Current + 14] == '-' && s.m_pus[s.Current + 15] == 'E' && s.m_pus[s.Current + 16] == 'V' && s.m_pus[s.Current + 17] == 'E' && s.m_pus[s.Current + 18] == 'N' && s.m_pus[s.Current + 19] == 'T' && s.m_pus[s.Current + 20] == '-' && s.m_pus[s.Current + 21] == 'V' && s.m_pus[s.Current + 22] == 'F' && s.m_pus[s.Current + 23] == 'B' && s.m_pus[s.Current + 24] == '-' && s.m_pus[s.Current + 25] == 'R' && s.m_pus[s.Current + 26] == 'E' && s.m_pus[s.Current + 27] == 'F' && s.HasMap(28u))
      {
        s.Current += 28;
              bool f_REFERENCED_TD_EVENT_VFB_REF;
              TD_EVENT_VFB_REFERENCEObj.m_REFERENCED_TD_EVENT_VFB_REF = TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF.FromXml(s, out f_REFERENCED_TD_EVENT_VFB_REF);
              if (f_REFERENCED_TD_EVENT_VFB_REF)
              {
                s.SkipXmlAttrName(30);
                if (s.m_pus[s.Current] != '<' || s.m_pus[s.Current + 1] != '/' || s.m_pus[s.Current + 2] != 'R' || s.m_pus[s.Current + 3] != 'E' || s.m_pus[s.Current + 4] != 'F' || s.m_pus[s.Current + 5] != 'E' || s.m_pus[s.Current + 6] != 'R' || s.m_pus[s.Current + 7] != 'E' || s.m_pus[s.Current + 8] != 'N' || s.m_pus[s.Current + 9] != 'C' || s.m_pus[s.Current + 10] != 'E' || s.m_pus[s.Current + 11] != 'D' || s.m_pus[s.Current + 12] != '-' || s.m_pus[s.Current + 13] != 'T' || s.m_pus[s.Current + 14] != 'D' || s.m_pus[s.Current + 15] != '-' || s.m_pus[s.Current + 16] != 'E' || s.m_pus[s.Current + 17] != 'V' || s.m_pus[s.Current + 18] != 'E' || s.m_pus[s.Current + 19] != 'N' || s.m_pus[s.Current + 20] != 'T' || s.m_pus[s.Current + 21] != '-' || s.m_pus[s.Current + 22] != 'V' || s.m_pus[s.Current + 23] != 'F' || s.m_pus[s.Current + 24] != 'B' || s.m_pus[s.Current + 25] != '-' || s.m_pus[s.Current + 26] != 'R' || s.m_pus[s.Current + 27] != 'E' || s.m_pus[s.Current + 28] != 'F')
                  s.XmlScanException("REFERENCED-TD-EVENT-VFB-REF");
                // '</REFERENCED-TD-EVENT-VFB-REF' is 29 characters, so Current lands on the
                // expected '>'.
                s.Current += 29;
                if (s.m_pus[s.Current] == '>')
                  s.Current++;
                else
                    s.ExpectedClosingTag();
              }
      }

      // After the last slot, Current sits past trailing whitespace, at whatever follows; matching
      // this element's own closing tag is left to the caller when bScanEndTag is true.
      s.LeaveXmlScope();
      s.ScanWhite();
    }
    else
    {
        // When FinishTagStart returned false, no children are read and only whitespace after the
        // tag is skipped.
        s.ScanWhite();
      }
    // Returns the new object; any child that was not present keeps its null field.
    return TD_EVENT_VFB_REFERENCEObj;
  }
    }
}
