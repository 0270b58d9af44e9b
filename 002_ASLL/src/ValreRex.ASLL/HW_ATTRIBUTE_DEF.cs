/*
 * Serializes an HW_ATTRIBUTE_DEF object to XML text and reads it back with a pointer-based
 * scanner. ToXml and FromXml call AsllRuntime.Init and then hand off to internal workers. __ToXml
 * writes the start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, and __FromXmlHW_ATTRIBUTE_DEF expects the children in that same order. Parsing walks a
 * shared XmlScanStream: iPos moves through sTagBuffer, each child name is pushed onto stackTag
 * while it is tried, and each child type's own parser consumes that child's content before this
 * method checks the closing tag. Only SHORT-NAME is mandatory in an element with content; every
 * other child may be absent and then stays null.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEF;
#pragma warning disable 1591
#pragma warning disable 618

using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class HW_ATTRIBUTE_DEF : ARIdentifiable
  {
    /// <summary>
    /// Child values written by __ToXml and filled by the parser; each stays null when its element
    /// is absent, and a null field is skipped on output.
    /// </summary>
    protected HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS m_HW_ATTRIBUTE_LITERALS;
    protected BOOLEAN m_IS_REQUIRED;
    protected HW_ATTRIBUTE_DEFUNIT_REF m_UNIT_REF;

    /// <summary>
    /// Plain accessors over the fields; setting one to null removes that child from the next ToXml
    /// output.
    /// </summary>
    public HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
    public HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS HW_ATTRIBUTE_LITERALS { get => m_HW_ATTRIBUTE_LITERALS; set => m_HW_ATTRIBUTE_LITERALS = value; }
    public BOOLEAN IS_REQUIRED { get => m_IS_REQUIRED; set => m_IS_REQUIRED = value; }
    public HW_ATTRIBUTE_DEFUNIT_REF UNIT_REF { get => m_UNIT_REF; set => m_UNIT_REF = value; }

    /// <summary>
    /// Writes the whole element followed by CRLF; sTag is the element name, and sType is the type
    /// the context expects, which decides whether xsi:type is emitted.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Initialization runs before any writing, just as FromXml runs it before parsing.
      AsllRuntime.Init();
      __ToXml(sbXml, sTag, sType);
      // The CRLF comes after the end tag written by __ToXml.
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Writes this element without the trailing line break that ToXml adds; sTag must not be null
    /// because its Length feeds the size estimate.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size reserved up front, made of fixed constants plus eight per character of each present
      // attribute value. Example: sTag HW-ATTRIBUTE-DEF (16 characters) with all attributes null
      // gives 5+16+5+5+8+16+12 = 67, and an S value of 3 characters adds 24 for 91.
      int iLength = 5
                    + sTag.Length
                    + 5 + ((m_S != null) ? m_S.Length * 8 : 0)
                    + 5 + ((m_T != null) ? m_T.Length * 8 : 0)
                    + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0)
                    + 16
                    + 12;
      // The estimate leaves out the children; they are written later through their own ToXml
      // calls.
      sbXml.Expand((uint)iLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is written only when the expected type differs; when sType is exactly
      // HW-ATTRIBUTE-DEF the tag carries no type attribute.
      if (sType != @"HW-ATTRIBUTE-DEF")
      {
        sbXml.Write(@" xsi:type=""HW-ATTRIBUTE-DEF""");
      }

      // Attributes are emitted only when set, in the order S, T, UUID; values go through
      // WriteValue, while the fixed markup around them goes through Write.
      if (m_S != null)
      {
        sbXml.Write(@" S=""");
        sbXml.WriteValue(m_S);
        sbXml.Write('"');
      }

      if (m_T != null)
      {
        sbXml.Write(@" T=""");
        sbXml.WriteValue(m_T);
        sbXml.Write('"');
      }

      if (m_UUID != null)
      {
        sbXml.Write(@" UUID=""");
        sbXml.WriteValue(m_UUID);
        sbXml.Write('"');
      }

      // The start tag is always closed with '>' and a line break, and EndTag is always written, so
      // this writer never produces a self-closing element.
      sbXml.Write('>', '\r', '\n');
      // Children are written in the order the parser reads them; moving one of these blocks would
      // produce XML that __FromXmlHW_ATTRIBUTE_DEF cannot read back in full, because it matches
      // each child only at its fixed position.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
      }

      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // SHORT-NAME-FRAGMENTS, ANNOTATIONS and HW-ATTRIBUTE-LITERALS are written with a tag only,
        // without a type argument.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
      }

      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
      }

      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }

      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
      }

      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
      }

      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
      }

      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
      }

      if (m_HW_ATTRIBUTE_LITERALS != null)
      {
        m_HW_ATTRIBUTE_LITERALS.ToXml(sbXml, @"HW-ATTRIBUTE-LITERALS");
      }

      // Written whenever the field is set, whatever its content.
      if (m_IS_REQUIRED != null)
      {
        m_IS_REQUIRED.ToXml(sbXml, @"IS-REQUIRED", @"BOOLEAN");
      }

      if (m_UNIT_REF != null)
      {
        m_UNIT_REF.ToXml(sbXml, @"UNIT-REF", @"HW-ATTRIBUTE-DEFUNIT-REF");
      }

      // Closes with sTag, the same name used for the start tag.
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a whole XML string whose root is scanned as HW-ATTRIBUTE-DEF. The scanner is disposed
    /// whether parsing returns or throws, and the end-tag flag from the worker is discarded.
    /// </summary>
    public static HW_ATTRIBUTE_DEF FromXml(string sXml)
    {
      AsllRuntime.Init();
      using (XmlScanStream xscanStream = new XmlScanStream(sXml, @"HW-ATTRIBUTE-DEF", false))
      {
        return __FromXmlHW_ATTRIBUTE_DEF(xscanStream, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Reads one HW-ATTRIBUTE-DEF element, starting with iPos just after its tag name, the same
    /// position this method leaves for its own child parsers: attributes first, then children in
    /// the order __ToXml writes them. bScanEndTag is true when the start tag ended with a plain
    /// '&gt;' or when EndTag returned true; the caller then consumes the closing tag.
    /// </summary>
    internal static unsafe HW_ATTRIBUTE_DEF __FromXmlHW_ATTRIBUTE_DEF(XmlScanStream stream, out bool bScanEndTag)
    {
      HW_ATTRIBUTE_DEF obj = new HW_ATTRIBUTE_DEF();
      // One flag per recognized attribute, so a repeated S, T or UUID raises TagAlreadyHandled
      // instead of overwriting the first value.
      bool bS = false;
      bool bT = false;
      bool bUuid = false;
      // Each pass consumes one attribute: a known one is read into its field, any other is passed
      // over with SkipAttribute, and the loop ends only at '>' or '/>'.
      while (true)
      {
        stream.SkipWhitespaces();
        // Sized to the widest lookahead below, the UUID test, which reads five characters from
        // iPos.
        stream.Expand(5);
        // Set to the name being tested before each comparison, and cleared once the attribute loop
        // ends.
        stream.sTokenRestoreWhitespaces = @"S";
        // Two characters are read at once as a uint and compared with a constant; on a match iPos
        // moves past them and ReadValue takes the value from there.
        if (*(uint*)(stream.sTagBuffer + stream.iPos) == 3997779u)
        {
          stream.iPos += 2;
          if (bS)
          {
            throw new XmlScanException(Error.TagAlreadyHandled, @"S", stream.sCurrentCharBeforeSkip);
          }

          obj.m_S = stream.ReadValue();
          bS = true;
        }
        else
        {
          stream.sTokenRestoreWhitespaces = @"T";
          if (*(uint*)(stream.sTagBuffer + stream.iPos) == 3997780u)
          {
            stream.iPos += 2;
            if (bT)
            {
              throw new XmlScanException(Error.TagAlreadyHandled, @"T", stream.sCurrentCharBeforeSkip);
            }

            obj.m_T = stream.ReadValue();
            bT = true;
          }
          else
          {
            stream.sTokenRestoreWhitespaces = @"UUID";
            // The first-character test short-circuits before the wider read. The subtractions are
            // ORed, so the expression is zero only when the four characters read as a long and the
            // fifth character both equal their constants; on a match iPos moves by five.
            if (stream.sTagBuffer[stream.iPos] == 'U'
                && ((*(long*)(stream.sTagBuffer + stream.iPos) - 19140611954507861L)
                    | (uint)(stream.sTagBuffer[stream.iPos + 4] - 61)) == 0L)
            {
              stream.iPos += 5;
              if (bUuid)
              {
                throw new XmlScanException(Error.TagAlreadyHandled, @"UUID", stream.sCurrentCharBeforeSkip);
              }

              obj.m_UUID = stream.ReadValue();
              bUuid = true;
            }
            else
            {
              // '>' ends a start tag that has content and '/>' ends one without; both leave iPos
              // on the terminator for the code after the loop.
              if (stream.sTagBuffer[stream.iPos] == '>' || stream.sTagBuffer[stream.iPos] == '/' && stream.sTagBuffer[stream.iPos + 1] == '>')
              {
                break;
              }
              // Any other attribute, xsi:type included, is skipped without being stored.
              stream.SkipAttribute();
            }
          }
        }
      }
      stream.sTokenRestoreWhitespaces = null;
      bScanEndTag = true;
      // A plain '>' means children follow. Otherwise iPos is at '/>' and EndTag sets bScanEndTag;
      // when that is false, all child parsing is skipped and the object holds only attributes.
      if (stream.sTagBuffer[stream.iPos] == '>')
      {
        ++stream.iPos;
      }
      else
      {
        bScanEndTag = stream.EndTag();
      }

      if (bScanEndTag)
      {
        stream.SkipWhitespaces();
        // Each child is tried with its name pushed at stackTag[iStackPos]; the push and the pop
        // after its block keep the stack depth equal to its value on entry.
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"SHORT-NAME";
        // Covers the 11-character opening prefix, '<' plus the ten-letter name, and the character
        // after it.
        stream.Expand(12);
        // Opening match: '<' and the first letter are tested directly, the rest of the name with
        // packed reads whose differences are ORed to zero, and AreNextNCharsWhitespaces(11) must
        // also hold before the prefix is consumed.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'S'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 23081287397408851L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 18296208496590932L)
                | (*(uint*)(stream.sTagBuffer + stream.iPos + 9) - 4522061u)) == 0L
            && stream.AreNextNCharsWhitespaces(11))
        {
          // iPos now sits just after the name, which is where every child parser expects to start.
          stream.iPos += 11;
          // The child parser reads its own attributes and content, and reports in bScanEndTag2
          // whether a closing tag still has to be consumed here.
          obj.m_SHORT_NAME = IDENTIFIER.__FromXmlIDENTIFIER(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(13);
            // Closing check: a leading uint test on the first two characters, then the same name
            // constants as the opening match, shifted by one position; any difference is reported
            // as an unexpected tag.
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 23081287397408851L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 18296208496590932L)
                 | (*(uint*)(stream.sTagBuffer + stream.iPos + 10) - 4522061u)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"SHORT-NAME");
            }

            // 12 is the length of the closing prefix. The next character must be '>' exactly, so
            // whitespace before it is rejected.
            stream.iPos += 12;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws; an element with content but without
          // it is rejected, whatever other children follow.
          throw new XmlScanException(Error.UnexpectedTag, @"SHORT-NAME", stream.sCurrentCharBeforeSkip);
        }

        // Pops SHORT-NAME before the next optional child is pushed.
        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"SHORT-NAME-FRAGMENTS";
        stream.Expand(22);
        // Optional child: on no match the field stays null and parsing moves to the next name in
        // sequence, so an element out of this order is not picked up here.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'S'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 23081287397408851L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 18296208496590932L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 9) - 19703441647796301L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 13) - 21673878153658450L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 17) - 23362783849349189L)) == 0L
            && stream.AreNextNCharsWhitespaces(21))
        {
          stream.iPos += 21;
          // Each bScanEndTag2 is scoped to its own block, which lets the same name be reused for
          // every child.
          obj.m_SHORT_NAME_FRAGMENTS = HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.__FromXmlHW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            // One more than the 22-character closing prefix checked below.
            stream.Expand(23);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 23081287397408851L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 18296208496590932L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 10) - 19703441647796301L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 14) - 21673878153658450L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 18) - 23362783849349189L)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"SHORT-NAME-FRAGMENTS");
            }

            stream.iPos += 22;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"LONG-NAME";
        stream.Expand(11);
        // Ten-character prefix; the last letter of the name is compared as a single character
        // rather than inside a packed read.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'L'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 19985058359083084L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 21673852384706605L)
                | (uint)(stream.sTagBuffer[stream.iPos + 9] - 69)) == 0L
            && stream.AreNextNCharsWhitespaces(10))
        {
          stream.iPos += 10;
          obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXmlMULTILANGUAGE_LONG_NAME(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(12);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 19985058359083084L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 21673852384706605L)
                 | (uint)(stream.sTagBuffer[stream.iPos + 10] - 69)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"LONG-NAME");
            }

            stream.iPos += 11;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"DESC";
        stream.Expand(6);
        // With a short name, a single long read after the first two tests covers the prefix, so
        // the checks are joined with && instead of the ORed form.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'D'
            && *(long*)(stream.sTagBuffer + stream.iPos + 1) - 18859179926421572L == 0L
            && stream.AreNextNCharsWhitespaces(5))
        {
          stream.iPos += 5;
          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXmlMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(7);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 18859179926421572L)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"DESC");
            }

            stream.iPos += 6;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"CATEGORY";
        stream.Expand(10);
        // The same opening-match pattern, with a nine-character prefix consumed on success.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'C'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 19422134174548035L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 25051625119744071L)) == 0L
            && stream.AreNextNCharsWhitespaces(9))
        {
          stream.iPos += 9;
          obj.m_CATEGORY = CATEGORY_STRING.__FromXmlCATEGORY_STRING(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(11);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 19422134174548035L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 25051625119744071L)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"CATEGORY");
            }

            stream.iPos += 10;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"ADMIN-DATA";
        stream.Expand(12);
        // Eleven-character prefix, the same length as SHORT-NAME's, but this child is optional.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'A'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 20548004016816193L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 18296165546917966L)
                | (*(uint*)(stream.sTagBuffer + stream.iPos + 9) - 4259924u)) == 0L
            && stream.AreNextNCharsWhitespaces(11))
        {
          stream.iPos += 11;
          obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXmlADMIN_DATA(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(13);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 20548004016816193L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 18296165546917966L)
                 | (*(uint*)(stream.sTagBuffer + stream.iPos + 10) - 4259924u)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"ADMIN-DATA");
            }

            stream.iPos += 12;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"INTRODUCTION";
        stream.Expand(14);
        // Thirteen-character prefix checked with three packed reads; the closing check needs 14
        // characters, which the later Expand(15) covers.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'I'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 23081308872638537L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 18859188516290639L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 9) - 21955387490631764L)) == 0L
            && stream.AreNextNCharsWhitespaces(13))
        {
          stream.iPos += 13;
          obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXmlDOCUMENTATION_BLOCK(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(15);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 23081308872638537L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 18859188516290639L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 10) - 21955387490631764L)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"INTRODUCTION");
            }

            stream.iPos += 14;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"ANNOTATIONS";
        stream.Expand(13);
        // ANNOTATIONS, like SHORT-NAME-FRAGMENTS and HW-ATTRIBUTE-LITERALS, is written without a
        // type argument but is parsed in the same way as the typed children.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'A'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 22236858172702785L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 20548034081390676L)
                | (*(uint*)(stream.sTagBuffer + stream.iPos + 9) - 5111887u)
                | (uint)(stream.sTagBuffer[stream.iPos + 11] - 83)) == 0L
            && stream.AreNextNCharsWhitespaces(12))
        {
          stream.iPos += 12;
          obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXmlANNOTATIONS(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(14);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 22236858172702785L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 20548034081390676L)
                 | (*(uint*)(stream.sTagBuffer + stream.iPos + 10) - 5111887u)
                 | (uint)(stream.sTagBuffer[stream.iPos + 12] - 83)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"ANNOTATIONS");
            }

            stream.iPos += 13;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"HW-ATTRIBUTE-LITERALS";
        stream.Expand(23);
        // The longest child name in this element: a 22-character opening prefix and a 23-character
        // closing prefix, covered by Expand(23) and Expand(24).
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'H'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 18296066765422664L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 20548025492701268L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 9) - 19422134175858754L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 13) - 23644211581288493L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 17) - 21392377408258117L)
                | (uint)(stream.sTagBuffer[stream.iPos + 21] - 83)) == 0L
            && stream.AreNextNCharsWhitespaces(22))
        {
          stream.iPos += 22;
          obj.m_HW_ATTRIBUTE_LITERALS = HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS.__FromXmlHW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(24);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 18296066765422664L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 20548025492701268L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 10) - 19422134175858754L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 14) - 23644211581288493L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 18) - 21392377408258117L)
                 | (uint)(stream.sTagBuffer[stream.iPos + 22] - 83)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"HW-ATTRIBUTE-LITERALS");
            }

            stream.iPos += 23;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"IS-REQUIRED";
        stream.Expand(13);
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'I'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 23081141369241673L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 20548038377406533L)
                | (*(uint*)(stream.sTagBuffer + stream.iPos + 9) - 4522066u)
                | (uint)(stream.sTagBuffer[stream.iPos + 11] - 68)) == 0L
            && stream.AreNextNCharsWhitespaces(12))
        {
          stream.iPos += 12;
          // The result is stored whatever it contains; only absence of the element leaves
          // m_IS_REQUIRED null.
          obj.m_IS_REQUIRED = BOOLEAN.__FromXmlBOOLEAN(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(14);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 23081141369241673L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 20548038377406533L)
                 | (*(uint*)(stream.sTagBuffer + stream.iPos + 10) - 4522066u)
                 | (uint)(stream.sTagBuffer[stream.iPos + 12] - 68)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"IS-REQUIRED");
            }

            stream.iPos += 13;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
        stream.iStackPos++;
        stream.stackTag[stream.iStackPos] = @"UNIT-REF";
        stream.Expand(10);
        // Last child in the sequence. After it only whitespace is skipped, and what follows, which
        // in the nesting pattern above is this element's own closing tag, is left for the caller.
        if (stream.sTagBuffer[stream.iPos] == '<' && stream.sTagBuffer[stream.iPos + 1] == 'U'
            && ((*(long*)(stream.sTagBuffer + stream.iPos + 1) - 23644211581419605L)
                | (*(long*)(stream.sTagBuffer + stream.iPos + 5) - 19703544727863341L)) == 0L
            && stream.AreNextNCharsWhitespaces(9))
        {
          stream.iPos += 9;
          obj.m_UNIT_REF = HW_ATTRIBUTE_DEFUNIT_REF.__FromXmlHW_ATTRIBUTE_DEFUNIT_REF(stream, out bool bScanEndTag2);
          if (bScanEndTag2)
          {
            stream.Expand(11);
            if (((*(uint*)(stream.sTagBuffer + stream.iPos) - 3080252u)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 2) - 23644211581419605L)
                 | (*(long*)(stream.sTagBuffer + stream.iPos + 6) - 19703544727863341L)) != 0L)
            {
              stream.ThrowExceptionOnUnexpectedTag(@"UNIT-REF");
            }

            stream.iPos += 10;
            if (stream.sTagBuffer[stream.iPos] == '>')
            {
              ++stream.iPos;
            }
            else
            {
              stream.ThrowEndTagExpectedException();
            }
          }
        }

        --stream.iStackPos;
        stream.SkipWhitespaces();
      }
      else
      {
        // Content-less case: no child is read, and every child field stays null.
        stream.SkipWhitespaces();
      }
      // Returns with iPos past any trailing whitespace, where the caller's closing-tag check
      // begins.
      return obj;
    }
  }
}
