/*
 * Maps one element with optional S and T attributes and up to four optional child elements to and
 * from XML text. ToXml writes the start tag, the attributes and each non-null child in a fixed
 * order, then the end tag. FromXml opens a scanner on a string and hands it to FromXmlNoDT1, which
 * reads the attributes, then tries each child once in that same order and passes the child's
 * content to the child type's own FromXmlNoDT1. Both public entry points call DT1.Init before
 * doing their work. The scanner's index, depth and tag stack are shared state that every nested
 * parse advances.
 */
using ValreRex.Xml.Dialects.File_INSTANTIATION_TIMING_EVENT_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class INSTANTIATION_TIMING_EVENT_PROPS: ARObjectBase
  {
    /// <summary>
    /// A null child field means the element is absent: ToXml skips it, and FromXmlNoDT1 leaves it
    /// null unless the child element is found.
    /// </summary>
    protected INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF m_REFINED_EVENT_IREF;
    protected IDENTIFIER m_SHORT_LABEL;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected TIME_VALUE m_PERIOD;

    public INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF REFINED_EVENT_IREF
    {
      get { return this.m_REFINED_EVENT_IREF; } 
      set { this.m_REFINED_EVENT_IREF = value; }
    }

    public IDENTIFIER SHORT_LABEL
    {
      get { return this.m_SHORT_LABEL; } 
      set { this.m_SHORT_LABEL = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return this.m_VARIATION_POINT; } 
      set { this.m_VARIATION_POINT = value; }
    }

    public TIME_VALUE PERIOD
    {
      get { return this.m_PERIOD; } 
      set { this.m_PERIOD = value; }
    }

    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      DT1.Init();
      ToXmlNoDT1(sbXml, sTag, sType);
      // A line break follows the end tag, so each element written through ToXml ends its own line.
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlNoDT1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      // This is an upper-bound guess for the start tag and attributes, with each attribute
      // character allowed 8 output characters for escaping. For example, tag "PERIOD", S null and
      // T "ab" give 5+6+5+0+5+16+32+12 = 81.
      Int32 iEstimatedChars = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5
    + (this.m_T != null ? this.m_T.Length * 8 : 0) + 32 + 12;
      sbXml.CheckMaxChars((UInt32)iEstimatedChars);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's declared type differs from this element's own
      // type name.
      if (sType != "INSTANTIATION-TIMING-EVENT-PROPS")
      {
        sbXml.Append(@" xsi:type=""INSTANTIATION-TIMING-EVENT-PROPS""");
      }
      if (this.m_S != null)
      {
        sbXml.Append(@" S=""");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(@" T=""");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append('"');
      }
      // The start tag always ends with a line break, even when no children follow.
      sbXml.Append('>', '\r', '\n');
      // Children are written in this fixed order, which is the only order FromXmlNoDT1 accepts.
      if (this.m_REFINED_EVENT_IREF != null)
      {
        this.m_REFINED_EVENT_IREF.ToXml(sbXml, "REFINED-EVENT-IREF", "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REF");
      }

      if (this.m_SHORT_LABEL != null)
      {
        this.m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
      }

      if (this.m_VARIATION_POINT != null)
      {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      if (this.m_PERIOD != null)
      {
        this.m_PERIOD.ToXml(sbXml, "PERIOD", "TIME-VALUE");
      }

      sbXml.AppendEndTag(sTag);
    }

    public static new INSTANTIATION_TIMING_EVENT_PROPS FromXml(String sXml)
    {
      DT1.Init();
      // The using block disposes the scanner even when parsing throws.
      using (global::Native.XmlStreamScanner xsXml = new global::Native.XmlStreamScanner(sXml, "INSTANTIATION-TIMING-EVENT-PROPS", false))
      {
        Boolean bScanEndTag;
        return FromXmlNoDT1(xsXml, out bScanEndTag);
      }
    }

    internal new static unsafe INSTANTIATION_TIMING_EVENT_PROPS FromXmlNoDT1(global::Native.XmlStreamScanner xsXml,
      out Boolean bScanEndTag)
    {
      INSTANTIATION_TIMING_EVENT_PROPS objResult = new INSTANTIATION_TIMING_EVENT_PROPS();
      // These flags let a repeated S or T attribute be rejected instead of silently overwritten.
      Boolean bFound_S = false;
      Boolean bFound_T = false;

      while (true)
      {
        xsXml.SkipSpaces();
        xsXml.EnsureChars(2);
        xsXml.sTagForErrorMsg = "S";
        // The name must be followed directly by '=', so "S =" or a longer name starting with S
        // does not match here and falls through to SkipUnknownAttribute.
        if (xsXml.pchAtts[xsXml.iIdx] == 'S' && xsXml.pchAtts[xsXml.iIdx + 1] == '=')
        {
          xsXml.iIdx += 2;
          if (bFound_S)
          {
            // A second S attribute throws E2003 with the current line number.
            throw new global::ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E2003_ATTRIBUTE_MULTIPLE_SPECIFIED, "S", xsXml.LineNumber);
          }
          objResult.m_S = xsXml.ScanAttributeValue();
          bFound_S = true;
          continue;
        }
        xsXml.sTagForErrorMsg = "T";
        if (xsXml.pchAtts[xsXml.iIdx] == 'T' && xsXml.pchAtts[xsXml.iIdx + 1] == '=')
        {
          xsXml.iIdx += 2;
          if (bFound_T)
          {
            throw new global::ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E2003_ATTRIBUTE_MULTIPLE_SPECIFIED, "T", xsXml.LineNumber);
          }
          objResult.m_T = xsXml.ScanAttributeValue();
          bFound_T = true;
          continue;
        }
        // The loop ends at '>' or "/>", because && binds tighter than ||. Any other attribute is
        // skipped, so unknown attributes are tolerated.
        if (xsXml.pchAtts[xsXml.iIdx] == '>' || xsXml.pchAtts[xsXml.iIdx] == '/' && xsXml.pchAtts[xsXml.iIdx + 1] == '>')
          break;
        xsXml.SkipUnknownAttribute();
      }

      // The attribute name is cleared for error messages once attributes are done.
      xsXml.sTagForErrorMsg = null;

      bScanEndTag = true;
      // '>' means content follows. Otherwise CheckIfEmptyTag decides whether children and an end
      // tag are scanned.
      if (xsXml.pchAtts[xsXml.iIdx] == '>')
        xsXml.iIdx++;
      else
        bScanEndTag = xsXml.CheckIfEmptyTag();

      if (bScanEndTag)
      {
        xsXml.SkipSpaces();

        // The expected child name is recorded at the next depth while this child is tried.
        xsXml.iDepth++;
        xsXml.sTags[xsXml.iDepth] = "REFINED-EVENT-IREF";
        xsXml.EnsureChars(20);
        // The buffer is compared in 4-character and 2-character blocks covering characters 1 to 18
        // after the index, and IsTagEnd(19) confirms the name stops there. EnsureChars(20)
        // guarantees all those reads are in the buffer.
        if ((xsXml.pchAtts[xsXml.iIdx] == '<') && (xsXml.pchAtts[xsXml.iIdx + 1] == 'R') && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 1)) == 20547973952110674L)
          && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 5)) == 12666666014277710L) && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 9)) == 21955344541810757L)
          && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 13)) == 23081261625835604L) && (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 17)) == 4587589) && xsXml.IsTagEnd(19))
        {
          // This skips '<' and the 18-character name so the child parser starts at its own
          // attributes.
          xsXml.iIdx += 19;

          Boolean bEndTagScanned;
          objResult.m_REFINED_EVENT_IREF = INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF.FromXmlNoDT1(xsXml, out bEndTagScanned);

          // When the child reports no end tag to scan, nothing more is consumed here.
          if (bEndTagScanned)
          {
            xsXml.EnsureChars(21);
            // The closing tag is checked as a 2-character block followed by the same constants as
            // the opening name. Any mismatch goes to ScanEndTagError.
            if ((*(Int32*)(xsXml.pchAtts + xsXml.iIdx) != 3080252) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 2)) != 20547973952110674L)
              || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 6)) != 12666666014277710L) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 10)) != 21955344541810757L)
              || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 14)) != 23081261625835604L) || (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 18)) != 4587589))
            {
              xsXml.ScanEndTagError("REFINED-EVENT-IREF");
            }
            xsXml.iIdx += 20;

            // A '>' right after the name is consumed directly; anything else, such as spaces
            // before '>', is left to ScanEndTag.
            if (xsXml.pchAtts[xsXml.iIdx] == '>')
            {
              xsXml.iIdx++;
            }
            else
            {
              xsXml.ScanEndTag();
            }
          }
        }
        // Depth is restored whether or not the child matched. An unmatched element stays at the
        // index for the next check or for the caller.
        xsXml.iDepth--;
        xsXml.SkipSpaces();

        xsXml.iDepth++;
        xsXml.sTags[xsXml.iDepth] = "SHORT-LABEL";
        xsXml.EnsureChars(13);
        // This follows the same pattern with an 11-character name: blocks cover characters 1 to
        // 11, and IsTagEnd(12) checks the end of the name.
        if ((xsXml.pchAtts[xsXml.iIdx] == '<') && (xsXml.pchAtts[xsXml.iIdx + 1] == 'S') && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 1)) == 23081287397408851L)
          && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 5)) == 18296199906656340L) && (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 9)) == 4522050)
          && (*(UInt16*)(xsXml.pchAtts + (xsXml.iIdx + 11)) == 76) && xsXml.IsTagEnd(12))
        {
          xsXml.iIdx += 12;

          Boolean bEndTagScanned;
          objResult.m_SHORT_LABEL = IDENTIFIER.FromXmlNoDT1(xsXml, out bEndTagScanned);

          if (bEndTagScanned)
          {
            xsXml.EnsureChars(14);
            if ((*(Int32*)(xsXml.pchAtts + xsXml.iIdx) != 3080252) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 2)) != 23081287397408851L)
              || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 6)) != 18296199906656340L) || (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 10)) != 4522050)
              || (*(UInt16*)(xsXml.pchAtts + (xsXml.iIdx + 12)) != 76))
            {
              xsXml.ScanEndTagError("SHORT-LABEL");
            }
            xsXml.iIdx += 13;

            if (xsXml.pchAtts[xsXml.iIdx] == '>')
            {
              xsXml.iIdx++;
            }
            else
            {
              xsXml.ScanEndTag();
            }
          }
        }
        xsXml.iDepth--;
        xsXml.SkipSpaces();

        xsXml.iDepth++;
        xsXml.sTags[xsXml.iDepth] = "VARIATION-POINT";
        xsXml.EnsureChars(17);
        // This uses a 15-character name, covered by two 4-character blocks, then 4-, 2- and
        // 1-character blocks, and ends with IsTagEnd(16).
        if ((xsXml.pchAtts[xsXml.iIdx] == '<') && (xsXml.pchAtts[xsXml.iIdx + 1] == 'V') && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 1)) == 20548025491456086L)
          && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 5)) == 22236836698259521L) && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 9)) == 22236866760474702L)
          && (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 13)) == 5111881) && (*(UInt16*)(xsXml.pchAtts + (xsXml.iIdx + 15)) == 84) && xsXml.IsTagEnd(16))
        {
          xsXml.iIdx += 16;

          Boolean bEndTagScanned;
          objResult.m_VARIATION_POINT = VARIATION_POINT.FromXmlNoDT1(xsXml, out bEndTagScanned);

          if (bEndTagScanned)
          {
            xsXml.EnsureChars(18);
            if ((*(Int32*)(xsXml.pchAtts + xsXml.iIdx) != 3080252) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 2)) != 20548025491456086L)
              || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 6)) != 22236836698259521L) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 10)) != 22236866760474702L)
              || (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 14)) != 5111881) || (*(UInt16*)(xsXml.pchAtts + (xsXml.iIdx + 16)) != 84))
            {
              xsXml.ScanEndTagError("VARIATION-POINT");
            }
            xsXml.iIdx += 17;

            if (xsXml.pchAtts[xsXml.iIdx] == '>')
            {
              xsXml.iIdx++;
            }
            else
            {
              xsXml.ScanEndTag();
            }
          }
        }
        xsXml.iDepth--;
        xsXml.SkipSpaces();

        xsXml.iDepth++;
        xsXml.sTags[xsXml.iDepth] = "PERIOD";
        xsXml.EnsureChars(8);
        // This uses a 6-character name, covered by a 4-character and a 2-character block, with
        // IsTagEnd(7).
        if ((xsXml.pchAtts[xsXml.iIdx] == '<') && (xsXml.pchAtts[xsXml.iIdx + 1] == 'P') && (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 1)) == 20548025491718224L)
          && (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 5)) == 4456527)
          && xsXml.IsTagEnd(7))
        {
          xsXml.iIdx += 7;

          Boolean bEndTagScanned;
          objResult.m_PERIOD = TIME_VALUE.FromXmlNoDT1(xsXml, out bEndTagScanned);

          if (bEndTagScanned)
          {
            xsXml.EnsureChars(9);
            if ((*(Int32*)(xsXml.pchAtts + xsXml.iIdx) != 3080252) || (*(Int64*)(xsXml.pchAtts + (xsXml.iIdx + 2)) != 20548025491718224L)
              || (*(Int32*)(xsXml.pchAtts + (xsXml.iIdx + 6)) != 4456527))
            {
              xsXml.ScanEndTagError("PERIOD");
            }
            xsXml.iIdx += 8;

            if (xsXml.pchAtts[xsXml.iIdx] == '>')
            {
              xsXml.iIdx++;
            }
            else
            {
              xsXml.ScanEndTag();
            }
          }
        }
        xsXml.iDepth--;
        xsXml.SkipSpaces();
      }
      else
      {
        // With no content to scan, the object holds only its attributes and all four children stay
        // null.
        xsXml.SkipSpaces();
      }

      // Whether an element was missing is visible to the caller only as a null property.
      return objResult;
    }
  }
}
