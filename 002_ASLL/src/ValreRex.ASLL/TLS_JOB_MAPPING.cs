/*
 * Converts a TLS-JOB-MAPPING element to and from XML text. WriteXmlContent writes the S, T and
 * UUID attributes and then each non-null child element in a fixed order. fromXmlTable reads the
 * same layout by comparing characters in place through raw pointers at the scanner's current
 * index. It moves that index forward past every part it accepts, so each step relies on the one
 * before it having left the index in the right place. Children must appear in the same order the
 * writer uses; SHORT-NAME is required whenever the element has content, and the rest may be left
 * out.
 */
using XmlOrderedScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_JOB_MAPPING;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class TLS_JOB_MAPPING : ARIdentifiable
{
  /// <summary>
  /// Null means the SHORT-NAME-FRAGMENTS child is left out. The writer skips it, and the reader
  /// leaves it null when the next tag does not match.
  /// </summary>
  protected TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

  /// <summary>
  /// Gets or sets the SHORT-NAME-FRAGMENTS.
  /// </summary>
  ///	<value>The SHORT-NAME-FRAGMENTS.</value>
  public TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get { return m_SHORT_NAME_FRAGMENTS; }
    set { this.m_SHORT_NAME_FRAGMENTS = value; }
  }

  /// <summary>
  /// Writes this element as XML, followed by a line break.
  /// </summary>
  ///	<param name="sbXml">Writer used to append xml.</param>
  /// <param name="sTag">Tag name of the element.</param>
  /// <param name="sType">Declared type name; any other than TLS-JOB-MAPPING adds an xsi:type attribute.</param>
  public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
  {
    // The stopwatch is started here, before any output is written.
    XmlStopwatch.Start();
    WriteXmlContent(sbXml, sTag, sType);
    // The CR LF ends the element's closing tag; WriteXmlContent itself ends with AppendEndTag.
    sbXml.Append('\r', '\n');
  }

  /// <summary>
  /// Writes the opening tag with its attributes, then each child that is not null, then the end
  /// tag. Callers that need the trailing line break use ToXml.
  /// </summary>
  internal void WriteXmlContent(XmlStreamWriter sbXml, String sTag, String sType)
  {
    // Each attribute value is reserved at 8 characters per input character, which leaves room for
    // escaping. Example: with tag "TLS-JOB-MAPPING" (15 chars) and all three attributes null,
    // 5+15+5+5+8+15+12 = 65. If m_S also has 3 characters, it adds 24, giving 89.
    int iCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 15 + 12;
    sbXml.EnsureCapacity((uint) iCapacity);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute is written only when the caller declares a different type for this
    // element, so the concrete type can be recovered on reading.
    if (sType != "TLS-JOB-MAPPING") sbXml.Append(" xsi:type=\"TLS-JOB-MAPPING\"");
    if (m_S != null)
    {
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
    // The opening tag ends with '>' and a line break. Each child then writes its own lines.
    sbXml.Append('>', '\r', '\n');
    // The order of these calls fixes the child order that fromXmlTable expects. Changing one order
    // without the other makes the reader skip children or throw on the end tag.
    if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

    if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

    if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

    if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

    if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

    if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

    if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

    if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

    // The closing tag uses the same sTag as the opening tag, so a caller-chosen tag name survives
    // a round trip.
    sbXml.AppendEndTag(sTag);
  }

  /// <summary>
  /// Reads a TLS-JOB-MAPPING element from XML text.
  /// </summary>
  ///	<param name="sXml">String containing XML text.</param>
  public static TLS_JOB_MAPPING FromXml(String sXml)
  {
    XmlStopwatch.Start();
    // The scanner is disposed when the using block ends, even if parsing throws.
    using (XmlOrderedScanner s = new XmlOrderedScanner(sXml, "TLS-JOB-MAPPING", false))
    {
      TLS_JOB_MAPPING obj;
      bool bScanEndTag;
      // Only the element itself is returned; whether it had content is not reported to FromXml's
      // caller.
      obj = TLS_JOB_MAPPING.fromXmlTable(s, out bScanEndTag);
      return obj;
    }
  }

  /// <summary>
  /// Reads the attributes in a loop, then reads the children in a fixed sequence. bScanEndTag
  /// reports whether the element had a body with children and an end tag; the caller uses it to
  /// decide whether to match a closing tag.
  /// </summary>
  internal static unsafe TLS_JOB_MAPPING fromXmlTable(XmlOrderedScanner s, out bool bScanEndTag)
  {
    TLS_JOB_MAPPING obj = new TLS_JOB_MAPPING();
    // These flags reject a repeated attribute. The attributes may still appear in any order.
    bool bHasS = false, bHasT = false, bHasUUID = false;
    char* pch;
    while (true)
    {
      // Each pass through the loop handles one attribute, or stops at '>' or "/>".
      s.m_CallStackCheck();
      s.m_AssertRemain(5);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      // m_sIncomplete is updated before each comparison, so the scanner holds the name of the
      // attribute being tested if reading fails.
      s.m_sIncomplete = "S";
      // Two characters are compared at once as a single uint, and both are consumed on a match.
      if (*((uint*) pch) == 3997779u)
      {
        s.m_luiIndex += 2u;
        // A second S attribute throws an ORDER error instead of overwriting the first value.
        if (bHasS)
        {
          throw new XmlScanException(Error.ORDER, "S", s.m_sXmlText);
        }
        obj.m_S = s.Scan();
        bHasS = true;
      }
      else
      {
        s.m_sIncomplete = "T";
        if (*((uint*) pch) == 3997780u)
        {
          s.m_luiIndex += 2u;
          if (bHasT)
          {
            throw new XmlScanException(Error.ORDER, "T", s.m_sXmlText);
          }
          obj.m_T = s.Scan();
          bHasT = true;
        }
        else
        {
          s.m_sIncomplete = "UUID";
          // For UUID, the first character and the fifth ('=') are checked separately, and four
          // characters are compared as one long; 5 characters are consumed on a match.
          if (pch[0] == 'U' && *((long*) pch) == 19140611954507861L && pch[4] == '=')
          {
            s.m_luiIndex += 5u;
            if (bHasUUID)
            {
              throw new XmlScanException(Error.ORDER, "UUID", s.m_sXmlText);
            }
            obj.m_UUID = s.Scan();
            bHasUUID = true;
          }
          else
          {
            // A '>' or "/>" ends the attribute list and leaves the index on that character for the
            // checks after the loop.
            if (pch[0] == '>' || (pch[0] == '/' && pch[1] == '>'))
            {
              break;
            }
            // Any other text at this point is neither a known attribute nor the end of the tag, so
            // it goes to ErrorExit.
            s.ErrorExit();
          }
        }
      }
    } // while (true)
    // The attributes are finished, so no attribute name is reported as incomplete from here on.
    s.m_sIncomplete = null;
    bScanEndTag = true;
    pch = (char*) s.m_chIn + s.m_luiIndex;
    // On a plain '>' the element has a body, so children are read and bScanEndTag stays true.
    // Otherwise m_SCAN_END_TAG decides.
    if (*pch == '>')
    {
      s.m_luiIndex++;
    }
    else
    {
      bScanEndTag = s.m_SCAN_END_TAG();
    }
    // When bScanEndTag is false, no children are read, and the missing SHORT-NAME is not reported.
    if (bScanEndTag)
    {
      s.m_CallStackCheck();
      // Every child below pushes its name onto the scanner's call-stack array and pops it once
      // handled, matched or not. This keeps the index balanced across all eight children.
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "SHORT-NAME";
      s.m_AssertRemain(12);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      // The opening tag is matched through its last name character, 11 characters in all, and
      // consumed only if m_CanRead(11u) also holds. The child's own fromXmlTable then starts right
      // after the name, at its attributes.
      if (pch[0] == '<' && pch[1] == 'S' && *((long*) (pch + 1)) == 23081287397408851L && 
          *((long*) (pch + 5)) == 18296208496590932L && *((uint*) (pch + 9)) == 4522061u && s.m_CanRead(11u))
      {
        s.m_luiIndex += 11u;
        Boolean bScanEndTagSHORT_NAME;
        // Reading is handed to the child type, which leaves the index after the child's start tag
        // or its content.
        obj.m_SHORT_NAME = IDENTIFIER.fromXmlTable(s, out bScanEndTagSHORT_NAME);
        // The closing tag is checked only when the child reports an end tag. It is 12 characters
        // long (one more than the opening match) and must be followed by '>'.
        if (bScanEndTagSHORT_NAME)
        {
          s.m_AssertRemain(13);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 23081287397408851L || 
              *((long*) (pch + 6)) != 18296208496590932L || *((uint*) (pch + 10)) != 4522061u)
          {
            s.m_ErrorTag("SHORT-NAME");
          }
          s.m_luiIndex += 12u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      else
      {
        // SHORT-NAME is the one required child. If the next text is not its tag, this throws
        // before any optional child is tried.
        throw new XmlScanException(Error.ELEMENT_REQUIRED, "SHORT-NAME", s.m_sXmlText);
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "SHORT-NAME-FRAGMENTS";
      s.m_AssertRemain(22);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      // An optional child: if the text does not match, the index is left where it was, and the
      // next candidate child is tested at the same position.
      if (pch[0] == '<' && pch[1] == 'S' && *((long*) (pch + 1)) == 23081287397408851L && 
          *((long*) (pch + 5)) == 18296208496590932L && *((long*) (pch + 9)) == 19703441647796301L && 
          *((long*) (pch + 13)) == 21673878153658450L && *((long*) (pch + 17)) == 23362783849349189L && 
          s.m_CanRead(21u))
      {
        s.m_luiIndex += 21u;
        Boolean bScanEndTagSHORT_NAME_FRAGMENTS;
        obj.m_SHORT_NAME_FRAGMENTS = TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS.fromXmlTable(s, out bScanEndTagSHORT_NAME_FRAGMENTS);
        if (bScanEndTagSHORT_NAME_FRAGMENTS)
        {
          s.m_AssertRemain(23);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 23081287397408851L || 
              *((long*) (pch + 6)) != 18296208496590932L || *((long*) (pch + 10)) != 19703441647796301L || 
              *((long*) (pch + 14)) != 21673878153658450L || *((long*) (pch + 18)) != 23362783849349189L)
          {
            s.m_ErrorTag("SHORT-NAME-FRAGMENTS");
          }
          s.m_luiIndex += 22u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      // The pop happens whether or not SHORT-NAME-FRAGMENTS was found, so the stack depth is the
      // same on both paths.
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "LONG-NAME";
      s.m_AssertRemain(11);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      if (pch[0] == '<' && pch[1] == 'L' && *((long*) (pch + 1)) == 19985058359083084L && 
          *((long*) (pch + 5)) == 21673852384706605L && pch[9] == 'E' && s.m_CanRead(10u))
      {
        s.m_luiIndex += 10u;
        Boolean bScanEndTagLONG_NAME;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXmlTable(s, out bScanEndTagLONG_NAME);
        if (bScanEndTagLONG_NAME)
        {
          s.m_AssertRemain(12);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 19985058359083084L || 
              *((long*) (pch + 6)) != 21673852384706605L || pch[10] != 'E')
          {
            s.m_ErrorTag("LONG-NAME");
          }
          s.m_luiIndex += 11u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "DESC";
      s.m_AssertRemain(6);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      // DESC is matched with two single-character checks plus one long, 5 characters in all. Its
      // closing tag is 6 characters, followed by '>'.
      if (pch[0] == '<' && pch[1] == 'D' && *((long*) (pch + 1)) == 18859179926421572L && s.m_CanRead(5u))
      {
        s.m_luiIndex += 5u;
        Boolean bScanEndTagDESC;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXmlTable(s, out bScanEndTagDESC);
        if (bScanEndTagDESC)
        {
          s.m_AssertRemain(7);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 18859179926421572L)
          {
            s.m_ErrorTag("DESC");
          }
          s.m_luiIndex += 6u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "CATEGORY";
      s.m_AssertRemain(10);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      if (pch[0] == '<' && pch[1] == 'C' && *((long*) (pch + 1)) == 19422134174548035L && 
          *((long*) (pch + 5)) == 25051625119744071L && s.m_CanRead(9u))
      {
        s.m_luiIndex += 9u;
        Boolean bScanEndTagCATEGORY;
        obj.m_CATEGORY = CATEGORY_STRING.fromXmlTable(s, out bScanEndTagCATEGORY);
        if (bScanEndTagCATEGORY)
        {
          s.m_AssertRemain(11);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 19422134174548035L || 
              *((long*) (pch + 6)) != 25051625119744071L)
          {
            s.m_ErrorTag("CATEGORY");
          }
          s.m_luiIndex += 10u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "ADMIN-DATA";
      s.m_AssertRemain(12);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      if (pch[0] == '<' && pch[1] == 'A' && *((long*) (pch + 1)) == 20548004016816193L && 
          *((long*) (pch + 5)) == 18296165546917966L && *((uint*) (pch + 9)) == 4259924u && s.m_CanRead(11u))
      {
        s.m_luiIndex += 11u;
        Boolean bScanEndTagADMIN_DATA;
        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXmlTable(s, out bScanEndTagADMIN_DATA);
        if (bScanEndTagADMIN_DATA)
        {
          s.m_AssertRemain(13);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 20548004016816193L || 
              *((long*) (pch + 6)) != 18296165546917966L || *((uint*) (pch + 10)) != 4259924u)
          {
            s.m_ErrorTag("ADMIN-DATA");
          }
          s.m_luiIndex += 12u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "INTRODUCTION";
      s.m_AssertRemain(14);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      if (pch[0] == '<' && pch[1] == 'I' && *((long*) (pch + 1)) == 23081308872638537L && 
          *((long*) (pch + 5)) == 18859188516290639L && *((long*) (pch + 9)) == 21955387490631764L && 
          s.m_CanRead(13u))
      {
        s.m_luiIndex += 13u;
        Boolean bScanEndTagINTRODUCTION;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXmlTable(s, out bScanEndTagINTRODUCTION);
        if (bScanEndTagINTRODUCTION)
        {
          s.m_AssertRemain(15);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 23081308872638537L || 
              *((long*) (pch + 6)) != 18859188516290639L || *((long*) (pch + 10)) != 21955387490631764L)
          {
            s.m_ErrorTag("INTRODUCTION");
          }
          s.m_luiIndex += 14u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
      s.m_uiCallStackIndex++;
      s.m_ppchCallStackName[s.m_uiCallStackIndex] = "ANNOTATIONS";
      s.m_AssertRemain(13);
      pch = (char*) s.m_chIn + s.m_luiIndex;
      if (pch[0] == '<' && pch[1] == 'A' && *((long*) (pch + 1)) == 22236858172702785L && 
          *((long*) (pch + 5)) == 20548034081390676L && *((uint*) (pch + 9)) == 5111887u && 
          pch[11] == 'S' && s.m_CanRead(12u))
      {
        s.m_luiIndex += 12u;
        Boolean bScanEndTagANNOTATIONS;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXmlTable(s, out bScanEndTagANNOTATIONS);
        if (bScanEndTagANNOTATIONS)
        {
          s.m_AssertRemain(14);
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*((uint*) pch) != 3080252u || *((long*) (pch + 2)) != 22236858172702785L || 
              *((long*) (pch + 6)) != 20548034081390676L || *((uint*) (pch + 10)) != 5111887u || 
              pch[12] != 'S')
          {
            s.m_ErrorTag("ANNOTATIONS");
          }
          s.m_luiIndex += 13u;
          pch = (char*) s.m_chIn + s.m_luiIndex;
          if (*pch == '>')
          {
            s.m_luiIndex++;
          }
          else
          {
            s.m_ErrorEndOfTag();
          }
        }
      }
      // No text after the last optional child is consumed here. Any leftover content is handled by
      // whatever reads this element's end tag.
      s.m_uiCallStackIndex--;
      s.m_CallStackCheck();
    }
    else
    {
      // The element had no body, so the call-stack check runs without any push or pop.
      s.m_CallStackCheck();
    }
    // Children that were not found stay null, which matches how the writer treats null children.
    return obj;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  public TLS_JOB_MAPPING()
  {
    // Nothing to construct
  }
  }
}
