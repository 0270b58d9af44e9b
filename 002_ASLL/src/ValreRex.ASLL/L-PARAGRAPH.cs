/*
 * Converts the L-PARAGRAPH XML element to and from an object. ToXml and ToXmlInt write the start
 * tag with the optional S and T attributes, then the required L attribute looked up in the
 * L_ENUMExtensions.__s_pi name table, then every object in the Choice list either as its own child
 * element or as raw text. FromXml wraps a string in an XmlScanner and passes it to FromXmlInt.
 * FromXmlInt reads the attributes in any order, requires L, then reads the mixed content one child
 * at a time by trying each known child tag in a fixed order and falling back to text. The Choice
 * list links the two directions: parsing appends children in document order and writing replays
 * them in that order, with each child type writing and reading itself through its own methods.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_L_PARAGRAPH;
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class L_PARAGRAPH : ARObjectBase
{
  /// <summary>
  /// Written as the L attribute by using its integer value as an index into __s_pi, and filled when
  /// parsing from the same table, so the order of that table ties enum values to attribute text.
  /// </summary>
  protected L_ENUM__SIMPLE /* Required */ m_L;
  /// <summary>
  /// Mixed content in document order; ToXmlInt writes only the child types it tests for plus
  /// XString and skips any other object without output. Null means no children: parsing leaves it
  /// null when none are found, and writing then produces an empty body.
  /// </summary>
  protected List<object> /* Sequence of L_PARAGRAPH.Choice */ m_Choice;

  public L_ENUM__SIMPLE /* Required */ L
  {
    get { return m_L; }
    set { m_L = value;
      }
    }
  public List<object> /* Sequence of L_PARAGRAPH.Choice */ Choice
  {
    get { return m_Choice; }
    set { m_Choice = value;
      }
    }

  /*! \brief Convert this class to a string in XML format
   *
   * \param sbXml Stringbuilder in which the created XML should be stored.
   * \param sTag As which the xml tag should be stored.
   * \param sType The derived element, only applicable for inheritance.
   */
  public override void ToXml(XmlStreamWriter /* Required */ sbXml, string /* Required */ sTag, string sType)
  {
    // ToXmlInt itself adds no line break, so the CR LF after the closing tag appears only when
    // this public entry point is used.
    ToXmlInt(sbXml, sTag, sType);
    sbXml.Append('\r').Append('\n');
  }

  /*! \brief Internal helper function to build a string in XML format.
   *
   * \param sbXml Stringbuilder in which the created XML should be stored.
   * \param sTag As which the xml tag should be stored.
   * \param sType The derived element, only applicable for inheritance.
   */
  internal void ToXmlInt(XmlStreamWriter /* Required */ sbXml, string /* Required */ sTag, string sType)
  {
    // Capacity hint only: 5 plus the tag length, plus 5 and 8 per character for each of S and T
    // that is set, plus 35. With tag "P", S null and a 3-character T this gives 5+1+5+(5+24)+35 =
    // 75. Choice content is not counted.
    uint ul = (uint)(5 + sTag.Length + (5  + (m_S != null ? m_S.Length * 8 : 0)) + (5  + (m_T != null ? m_T.Length * 8 : 0)) + 35);
    // Reserve is given this estimate before any output is appended for the element.
    sbXml.Reserve(ul);
    /* Required */
    sbXml.Append('<').Append(sTag);
    // The xsi:type attribute is added only when the caller's expected type name differs from
    // "L-PARAGRAPH".
    if (sType != "L-PARAGRAPH")
      sbXml.Append(" xsi:type=\"L-PARAGRAPH\"");
    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      // The value goes through WriteEscaped rather than Append.
      sbXml.WriteEscaped(m_S);
      sbXml.Append('\"');
    }
    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.WriteEscaped(m_T);
      sbXml.Append('\"');
    }
    /* Required */
    sbXml.Append(" L=\"");
      {
        // The enum's integer value is the index into __s_pi. A value at or beyond the table length
        // writes nothing, which leaves the output as L="".
        int ii = (int) m_L;
        if (ii < L_ENUMExtensions.__s_pi.Length)
          sbXml.Append(L_ENUMExtensions.__s_pi[ii]);
      }

    sbXml.Append('\"');
    // The start tag is always closed with '>' and always followed by a separate end tag, even when
    // Choice is null or empty, so the element is never self-closing.
    sbXml.Append('>');
    if (m_Choice != null)
    {
      // Each item is tested against every listed type with an as-cast, and each type is written
      // under a fixed tag name, for example SL_PARAGRAPH as FT and EMPHASIS_TEXT as E. An item
      // that matches none of them produces no output.
      foreach(object chc in m_Choice)
      {
        SL_PARAGRAPH sl_PARAGRAPH = chc as SL_PARAGRAPH;
        if (sl_PARAGRAPH != null)  // optional / min == 0 / max == unbound
          sl_PARAGRAPH.__CommonToXml(sbXml, "FT", "SL-PARAGRAPH");
        L_PARAGRAPHTRACE_REF l_PARAGRAPHTRACE_REF = chc as L_PARAGRAPHTRACE_REF;
        if (l_PARAGRAPHTRACE_REF != null)  // optional / min == 0 / max == unbound
          l_PARAGRAPHTRACE_REF.ToXmlCore(sbXml, "TRACE-REF", "L-PARAGRAPHTRACE-REF");
        TT tT = chc as TT;
        if (tT != null)  // optional / min == 0 / max == unbound
          tT.ToXmlx(sbXml, "TT", "TT");
        BR bR = chc as BR;
        if (bR != null)  // optional / min == 0 / max == unbound
          bR.__n2db1beb22c24b1d2b270bcc3(sbXml, "BR", "BR");
        XREF xREF = chc as XREF;
        if (xREF != null)  // optional / min == 0 / max == unbound
          xREF.WriteXml(sbXml, "XREF", "XREF");
        XREF_TARGET xREF_TARGET = chc as XREF_TARGET;
        if (xREF_TARGET != null)  // optional / min == 0 / max == unbound
          xREF_TARGET.ToXml2(sbXml, "XREF-TARGET", "XREF-TARGET");
        EMPHASIS_TEXT eMPHASIS_TEXT = chc as EMPHASIS_TEXT;
        if (eMPHASIS_TEXT != null)  // optional / min == 0 / max == unbound
          eMPHASIS_TEXT.InternalToXml(sbXml, "E", "EMPHASIS-TEXT");
        SUPSCRIPT sUPSCRIPT = chc as SUPSCRIPT;
        if (sUPSCRIPT != null)  // optional / min == 0 / max == unbound
          sUPSCRIPT.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
        SUBSCRIPT sUBSCRIPT = chc as SUBSCRIPT;
        if (sUBSCRIPT != null)  // optional / min == 0 / max == unbound
          sUBSCRIPT.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
        INDEX_ENTRY iNDEX_ENTRY = chc as INDEX_ENTRY;
        if (iNDEX_ENTRY != null)  // optional / min == 0 / max == unbound
          iNDEX_ENTRY.ToXmlContent(sbXml, "IE", "INDEX-ENTRY");
        STD sTD = chc as STD;
        if (sTD != null)  // optional / min == 0 / max == unbound
          sTD.ToXmlNonVirtual(sbXml, "STD", "STD");
        XDOC xDOC = chc as XDOC;
        if (xDOC != null)  // optional / min == 0 / max == unbound
          xDOC.ToXml_InternalFunc(sbXml, "XDOC", "XDOC");
        XFILE xFILE = chc as XFILE;
        if (xFILE != null)  // optional / min == 0 / max == unbound
          xFILE.ToXml_internal(sbXml, "XFILE", "XFILE");
        // Text items are written directly as content, with no enclosing tag.
        if (chc is XString xstr1)  // optional / min == 0 / max == unbound
          sbXml.Write(xstr1);
      }
    }
    // The closing tag repeats the same sTag that the opening tag used.
    sbXml.Append("</").Append(sTag).Append('>');
  }

  /*! \brief Convert an XML string into a class structure
   *
   * \param sXml The XML string to extract the information from.
   */
  public static L_PARAGRAPH FromXml(
    string         /* Required */ sXml)
  {
    // The scanner is built for the root name "L-PARAGRAPH" and disposed by the using block after
    // parsing. The end-tag flag is discarded here.
    using (XmlScanner xmlp = new XmlScanner(sXml, "L-PARAGRAPH", false))
    {
      return FromXmlInt(xmlp, out _);
    }
  }

  /*! \brief Convert an XML string into a class structure
   *
   * \param xmlp Helper class to extract scan process of the string.
   * \param bScanEndTag Whether or not there is an end tag for this element.
   */
  internal static L_PARAGRAPH FromXmlInt(XmlScanner /* Required */ xmlp, out bool bScanEndTag)
  {
    // Callers in this file call a child's FromXmlInt right after skipping '<' and the tag name, so
    // this method starts at the attribute list.
    L_PARAGRAPH lpArp = new L_PARAGRAPH();
    // These flags detect a repeated S, T or L attribute and a missing required L.
    bool bFoundS = false;
    bool bFoundT = false;
    bool bFoundL = false;
    // Attribute loop. Each pass skips whitespace, then compares the next two characters as one
    // packed value against the constants for S, T and L. On a match it skips those two characters
    // and reads the value. The loop stops at '>' or '/>'. Anything else goes to
    // SkipUnknownAttribute, so unlisted attributes such as xsi:type are passed over and not
    // stored.
    while (true)
    {
      xmlp.SkipWhiteSpace();
      // Makes two characters available for the packed PeekULong comparisons that follow.
      xmlp.EnsureReserve(2);
      // Records the attribute currently being tried on the scanner. It is cleared to null once the
      // loop ends.
      xmlp.__CurrentTag = "S";
      if (xmlp.PeekULong(0, 2) == 3997779/*S*/)
      {
        xmlp.SkipScan(2);
        if (bFoundS)
          throw new XmlScanException(Error.DuplicateAttribute, "S", xmlp.__CurrentXml);
        lpArp.m_S = xmlp.GetAttributeXString();
        bFoundS = true;
      }
      else
      {
        xmlp.__CurrentTag = "T";
        if (xmlp.PeekULong(0, 2) == 3997780/*T*/)
        {
          xmlp.SkipScan(2);
          if (bFoundT)
            throw new XmlScanException(Error.DuplicateAttribute, "T", xmlp.__CurrentXml);
          lpArp.m_T = xmlp.GetAttributeXString();
          bFoundT = true;
        }
        else
        {
          xmlp.__CurrentTag = "L";
          if (xmlp.PeekULong(0, 2) == 3997772/*L*/)
          {
            xmlp.SkipScan(2);
            // Required
            if (bFoundL)
              throw new XmlScanException(Error.DuplicateAttribute, "L", xmlp.__CurrentXml);
            // The attribute text is looked up in the same __s_pi table that ToXmlInt indexes, and
            // the returned number is cast to the enum.
            lpArp.m_L = (L_ENUM__SIMPLE)xmlp.GetAttributeNamedEnumExtension(L_ENUMExtensions.__s_pi);
            bFoundL = true;
          }
          else if (xmlp.PeekUShort(0) == '>' || xmlp.PeekUShort(0) == '/' && xmlp.PeekUShort(1) == '>')
            break;
          else
            xmlp.SkipUnknownAttribute();
        }
      }
    }
    xmlp.__CurrentTag = null;
    // Only L is mandatory; S and T stay null when absent.
    if (!bFoundL)
      throw new XmlScanException(Error.MissingTag, "L-PARAGRAPH", xmlp.__CurrentXml);

    // The flag stays true after a plain '>'. Otherwise SkipScanPastEndOfTag decides it. When it is
    // false no content is read and Choice stays null. Callers receive the same flag through the
    // out parameter and use it, as this method does for its children, to decide whether a closing
    // tag must follow.
    bScanEndTag = true;
    if (xmlp.PeekUShort(0) == '>')
      xmlp.SkipScan(1);
    else
      bScanEndTag = xmlp.SkipScanPastEndOfTag();
    if (bScanEndTag)
    {
      // Each pass produces at most one child in chc, trying the candidates in a fixed order only
      // while chc is still null. When nothing matches, for example at this element's own '</', the
      // loop ends and the closing tag is left unconsumed for the caller to check.
      while(true)
      {
        // Any text returned here is used only by the text fallback below, which puts it in front
        // of the scanned string.
        string sText = xmlp.__EndSkipEntities();
        object chc = null;
        // The level counter is raised and its tag name recorded before each candidate test, then
        // lowered afterwards whether or not the candidate matched, so each candidate leaves the
        // level unchanged.
        xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "FT";
        xmlp.EnsureReserve(4);
        if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5505094/*FT*/ && xmlp.IsEndOfTagName(3))
        {
          // Consumes '<' and the two name characters, so the child parser starts at its own
          // attributes.
          xmlp.SkipScan(3);
          if (chc != null)
            throw new XmlScanException(Error.DuplicateTag,"FT", xmlp.__CurrentXml);
          bool bSubFound;
          chc = SL_PARAGRAPH.FromXmlInt(xmlp, out bSubFound);
          // A child that reports a body must be followed by its closing tag. Otherwise
          // __ErrorExpectedClosing is called.
          if (bSubFound)
          {
            // Five characters cover "</", the two name characters, and the '>' that is peeked
            // after them.
            xmlp.EnsureReserve(5);
            if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5505094/*FT*/)
              xmlp.__ErrorExpectedClosing("FT");
            xmlp.SkipScan(4);
            // A plain '>' is skipped directly; anything else before the end of the closing tag is
            // left to SkipToEndOfClosingTag.
            if (xmlp.PeekUShort(0) == '>')
              xmlp.SkipScan(1);
            else
              xmlp.SkipToEndOfClosingTag();
          }
        }
        xmlp.__CurrentXmlLevel--;
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "TRACE-REF";
          xmlp.EnsureReserve(11);
          // The nine name characters are matched in pieces of 4, 4 and 1 at offsets 1, 5 and 9,
          // with the end of the name checked at offset 10.
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 4) == 18859102617862228/*TRAC*/ && xmlp.PeekULong(5, 4) == 19422125583302725/*E-RE*/ && xmlp.PeekUShort(9) == 'F' && xmlp.IsEndOfTagName(10))
          {
            xmlp.SkipScan(10);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"TRACE-REF", xmlp.__CurrentXml);
            bool bSubFound;
            chc = L_PARAGRAPHTRACE_REF.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(12);
              // In the closing tag the name starts at offset 2, after "</", so every piece is
              // shifted by one compared with the opening test.
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 4) != 18859102617862228/*TRAC*/ || xmlp.PeekULong(6, 4) != 19422125583302725/*E-RE*/ || xmlp.PeekUShort(10) != 'F')
                xmlp.__ErrorExpectedClosing("TRACE-REF");
              xmlp.SkipScan(11);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "TT";
          xmlp.EnsureReserve(4);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5505108/*TT*/ && xmlp.IsEndOfTagName(3))
          {
            xmlp.SkipScan(3);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"TT", xmlp.__CurrentXml);
            bool bSubFound;
            chc = TT.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(5);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5505108/*TT*/)
                xmlp.__ErrorExpectedClosing("TT");
              xmlp.SkipScan(4);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "BR";
          xmlp.EnsureReserve(4);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5374018/*BR*/ && xmlp.IsEndOfTagName(3))
          {
            xmlp.SkipScan(3);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"BR", xmlp.__CurrentXml);
            bool bSubFound;
            chc = BR.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(5);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5374018/*BR*/)
                xmlp.__ErrorExpectedClosing("BR");
              xmlp.SkipScan(4);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "XREF";
          xmlp.EnsureReserve(6);
          // IsEndOfTagName is needed here because XREF-TARGET starts with the same four characters
          // and is tried only after this test; without it that longer tag would be taken as XREF.
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 4) == 19703544727863384/*XREF*/ && xmlp.IsEndOfTagName(5))
          {
            xmlp.SkipScan(5);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"XREF", xmlp.__CurrentXml);
            bool bSubFound;
            chc = XREF.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(7);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 4) != 19703544727863384/*XREF*/)
                xmlp.__ErrorExpectedClosing("XREF");
              xmlp.SkipScan(6);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "XREF-TARGET";
          xmlp.EnsureReserve(13);
          // The eleven name characters are matched as 4, 4, 2 and 1 at offsets 1, 5, 9 and 11,
          // with the end of the name checked at 12.
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 4) == 19703544727863384/*XREF*/ && xmlp.PeekULong(5, 4) == 23081227268653101/*-TAR*/ && xmlp.PeekULong(9, 2) == 4522055/*GE*/ && xmlp.PeekUShort(11) == 'T' && xmlp.IsEndOfTagName(12))
          {
            xmlp.SkipScan(12);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"XREF-TARGET", xmlp.__CurrentXml);
            bool bSubFound;
            chc = XREF_TARGET.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(14);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 4) != 19703544727863384/*XREF*/ || xmlp.PeekULong(6, 4) != 23081227268653101/*-TAR*/ || xmlp.PeekULong(10, 2) != 4522055/*GE*/ || xmlp.PeekUShort(12) != 'T')
                xmlp.__ErrorExpectedClosing("XREF-TARGET");
              xmlp.SkipScan(13);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "E";
          xmlp.EnsureReserve(3);
          // A one-character name is compared with a single PeekUShort instead of a packed value.
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekUShort(1) == (ushort)'E' && xmlp.IsEndOfTagName(2))
          {
            xmlp.SkipScan(2);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"E", xmlp.__CurrentXml);
            bool bSubFound;
            chc = EMPHASIS_TEXT.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(4);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekUShort(2) != (ushort)'E')
                xmlp.__ErrorExpectedClosing("E");
              xmlp.SkipScan(3);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "SUP";
          xmlp.EnsureReserve(5);
          // SUP and SUB share the same packed first two characters and differ only in the third,
          // so each test also checks that character and the end of the name.
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5570643/*SU*/ && xmlp.PeekUShort(3) == (ushort)'P' && xmlp.IsEndOfTagName(4))
          {
            xmlp.SkipScan(4);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"SUP", xmlp.__CurrentXml);
            bool bSubFound;
            chc = SUPSCRIPT.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(6);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5570643/*SU*/ || xmlp.PeekUShort(4) != (ushort)'P')
                xmlp.__ErrorExpectedClosing("SUP");
              xmlp.SkipScan(5);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "SUB";
          xmlp.EnsureReserve(5);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5570643/*SU*/ && xmlp.PeekUShort(3) == (ushort)'B' && xmlp.IsEndOfTagName(4))
          {
            xmlp.SkipScan(4);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"SUB", xmlp.__CurrentXml);
            bool bSubFound;
            chc = SUBSCRIPT.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(6);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5570643/*SU*/ || xmlp.PeekUShort(4) != (ushort)'B')
                xmlp.__ErrorExpectedClosing("SUB");
              xmlp.SkipScan(5);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "IE";
          xmlp.EnsureReserve(4);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 4522057/*IE*/ && xmlp.IsEndOfTagName(3))
          {
            xmlp.SkipScan(3);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"IE", xmlp.__CurrentXml);
            bool bSubFound;
            chc = INDEX_ENTRY.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(5);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 4522057/*IE*/)
                xmlp.__ErrorExpectedClosing("IE");
              xmlp.SkipScan(4);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "STD";
          xmlp.EnsureReserve(5);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 2) == 5505107/*ST*/ && xmlp.PeekUShort(3) == (ushort)'D' && xmlp.IsEndOfTagName(4))
          {
            xmlp.SkipScan(4);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"STD", xmlp.__CurrentXml);
            bool bSubFound;
            chc = STD.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(6);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 2) != 5505107/*ST*/ || xmlp.PeekUShort(4) != (ushort)'D')
                xmlp.__ErrorExpectedClosing("STD");
              xmlp.SkipScan(5);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "XDOC";
          xmlp.EnsureReserve(6);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 4) == 18859162746486872/*XDOC*/ && xmlp.IsEndOfTagName(5))
          {
            xmlp.SkipScan(5);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"XDOC", xmlp.__CurrentXml);
            bool bSubFound;
            chc = XDOC.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(7);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 4) != 18859162746486872/*XDOC*/)
                xmlp.__ErrorExpectedClosing("XDOC");
              xmlp.SkipScan(6);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "XFILE";
          xmlp.EnsureReserve(7);
          if (xmlp.PeekUShort(0) == '<' && xmlp.PeekULong(1, 4) == 21392411767210072/*XFIL*/ && xmlp.PeekUShort(5) == (ushort)'E' && xmlp.IsEndOfTagName(6))
          {
            xmlp.SkipScan(6);
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag,"XFILE", xmlp.__CurrentXml);
            bool bSubFound;
            chc = XFILE.FromXmlInt(xmlp, out bSubFound);
            if (bSubFound)
            {
              xmlp.EnsureReserve(8);
              if (xmlp.PeekULong(0, 2) != 3080252/*</*/ || xmlp.PeekULong(2, 4) != 21392411767210072/*XFIL*/ || xmlp.PeekUShort(6) != (ushort)'E')
                xmlp.__ErrorExpectedClosing("XFILE");
              xmlp.SkipScan(7);
              if (xmlp.PeekUShort(0) == '>')
                xmlp.SkipScan(1);
              else
                xmlp.SkipToEndOfClosingTag();
            }
          }
          xmlp.__CurrentXmlLevel--;
        }
        if (chc == null)
        {
          // Text fallback: any character other than '<' starts a text node read by ScanXString.
          // When sText is not null it is put in front of the scanned string's __s.
          xmlp.__CurrentXmlLevel++; xmlp.__LevelTag[xmlp.__CurrentXmlLevel] = "XString";
          xmlp.EnsureReserve(1);
          if (xmlp.PeekUShort(0) != '<')
          {
            if (chc != null)
              throw new XmlScanException(Error.DuplicateTag, "", xmlp.__CurrentXml);
            if (sText != null)
            {
              var xs = xmlp.ScanXString();
              xs.__s = sText + xs.__s;
              chc = xs;
            }
            else
              chc = xmlp.ScanXString();
          }
          xmlp.__CurrentXmlLevel--;
        }
        // No candidate matched, so the content of this element is finished.
        if (chc == null)
          break;
        // The list is created only when the first child is found, so an element with no children
        // keeps Choice null.
        if (lpArp.m_Choice == null)
          lpArp.m_Choice = new List<object>();
        lpArp.m_Choice.Add(chc);
      }
      // Shrinks the list's capacity to its count once parsing of the children is done.
      if (lpArp.m_Choice != null)
        lpArp.m_Choice.TrimExcess();
      // Whitespace after the content is skipped in both branches before returning.
      xmlp.SkipWhiteSpace();
    }
    else
      xmlp.SkipWhiteSpace();
    return lpArp;
  }
}
} // End namespace ValreRex.ASLL
