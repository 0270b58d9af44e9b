/*
 * Converts a BSW-MODULE-ENTRY-REF-CONDITIONAL element to XML text and back. WriteXml writes the
 * start tag with optional S and T attributes, hands each non-null child to that child's own ToXml,
 * and then closes the tag; ToXml adds a line break after it. The scanner-based FromXml reads the
 * attributes at the cursor. If the element has a body, it tries the BSW-MODULE-ENTRY-REF child and
 * then the VARIATION-POINT child, in that fixed order, through each child type's FromXml. The
 * child parsers share the scanner's cursor m_n and its tag stack, so each must leave the cursor
 * just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRY_REF_CONDITIONAL;
using System;

namespace ValreRex.ASLL
{

  using ValreRex.Xml;
  using ValreRex.Xml.Helper;
  public partial class BSW_MODULE_ENTRY_REF_CONDITIONAL : ARObjectBase
  {
    #region Properties

    /// <summary>
    /// Null when the element has no reference child; WriteXml then skips it and FromXml leaves it
    /// unset.
    /// </summary>
    protected BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF m_BSW_MODULE_ENTRY_REF;
    public BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF BSW_MODULE_ENTRY_REF
    {
      get { return m_BSW_MODULE_ENTRY_REF; }
      set
      {
        m_BSW_MODULE_ENTRY_REF = value;
      }
    }
    /// <summary>
    /// Null when absent, in which case no VARIATION-POINT element is written.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set
      {
        m_VARIATION_POINT = value;
      }
    }

    #endregion Properties

    /// <summary>
    /// Writes the element through WriteXml and ends it with CR LF, so each child written by a
    /// parent sits on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
      {
        CSharpCodeCoverage.OOP.Hit();
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
      }

    internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Size estimate passed to Expand: fixed amounts plus 8 per character of each non-null
      // attribute. For the tag BSW-MODULE-ENTRY-REF-CONDITIONAL (32 characters), with S of 3
      // characters and T null, 5+32+5+24+5+0+32+12 gives 115.
      int nSize =
        (5) + sTag.Length +
        (5) + ((m_S != null) ? (m_S.Length * 8) : 0) +
        (5) + ((m_T != null) ? (m_T.Length * 8) : 0) +
        (32) + 12;
      sbXml.Expand((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's expected type name differs from this class's
      // name, so a plainly typed element carries no type attribute.
      if (sType != "BSW-MODULE-ENTRY-REF-CONDITIONAL")
      {
        sbXml.Append(" xsi:type=\"BSW-MODULE-ENTRY-REF-CONDITIONAL\"");
      }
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
      // The start tag is followed by a line break because children, when present, are written on
      // new lines.
      sbXml.Append('>', '\r', '\n');
      if (m_BSW_MODULE_ENTRY_REF != null)
      {
        m_BSW_MODULE_ENTRY_REF.ToXml(sbXml, "BSW-MODULE-ENTRY-REF", "BSW-MODULE-ENTRY-REF-CONDITIONALBSW-MODULE-ENTRY-REF");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string whose root is BSW-MODULE-ENTRY-REF-CONDITIONAL; the scanner is
    /// disposed on return, and the end-tag flag is not needed at this level.
    /// </summary>
    public static BSW_MODULE_ENTRY_REF_CONDITIONAL FromXml(string sXml)
    {
      CSharpCodeCoverage.OOP.Hit();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", false))
      {
        return FromXml(s, out bool bScanEndTag_DoBeacuseOfSonarWarning);
      }
    }
    /// <summary>
    /// Reads from the scanner's current cursor, just after the element name. It sets bScanEndTag to
    /// true when the element has a body, which tells the caller it still has to match the closing
    /// tag.
    /// </summary>
    internal static BSW_MODULE_ENTRY_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      unsafe
      {
        BSW_MODULE_ENTRY_REF_CONDITIONAL Data = new BSW_MODULE_ENTRY_REF_CONDITIONAL();
      // Flags that make a second S or T attribute in the same tag an AttributeAlreadySet error.
      bool bS = false;
      bool bT = false;
      while (true)
        {
          s.scanSkipWhiteSpace();
          // The two characters of the attribute name and '=' are compared as one 32-bit read, so
          // two characters are requested ahead of it.
          s.Expand(2);
          // m_sTag is set before each test so that a duplicate error names the attribute being
          // checked.
          s.m_sTag = "S";
          if (*(uint*)(s.m_pnUnicode + s.m_n) == 3997779u) // S=
          {
            s.m_n += 2;
            if (bS)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_S = s.scanString();
            bS = true;
            continue;
          }
          s.m_sTag = "T";
          if (*(uint*)(s.m_pnUnicode + s.m_n) == 3997780u) // T=
          {
            s.m_n += 2;
            if (bT)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_T = s.scanString();
            bT = true;
            continue;
          }
          // Any other attribute is skipped by scanIgnoreAttribute; the loop ends only at '>' or
          // '/>'.
          if (*(s.m_pnUnicode + s.m_n) == 62 /* '>' */ ||
              (*(s.m_pnUnicode + s.m_n) == 47 /* '/' */ &&
              *(s.m_pnUnicode + s.m_n + 1) == 62 /* '>' */))
          {
            break;
          }
          s.scanIgnoreAttribute();
        }
      s.m_sTag = null;
      bScanEndTag = true;
      // '>' means a body follows; otherwise scanSkipEndTag handles the self-closing form, and its
      // result decides whether children are looked for.
      if (*(s.m_pnUnicode + s.m_n) == 62 /* '>' */)
      {
        s.m_n++;
      }
      else
      {
        bScanEndTag = s.scanSkipEndTag();
      }
      if (bScanEndTag)
      {
        s.scanSkipWhiteSpace();
        // The expected child name is pushed onto scanTags while that child is tried, and it is
        // popped at the m_nTags decrement whether or not it matched.
        s.m_nTags++;
        s.scanTags[s.m_nTags] = "BSW-MODULE-ENTRY-REF";
        s.Expand(22);
        // The '<' and first-letter tests reject most other tags cheaply. The name is then compared
        // four characters at a time, and OR-ing the differences gives zero only when every group
        // matches.
        if (*(s.m_pnUnicode + s.m_n) == 60 /* '<' */ &&
            *(s.m_pnUnicode + s.m_n + 1) == 66 && // B
            0 == ((*(long*)(s.m_pnUnicode + s.m_n + 1) - 12666747619573826L/* _AT(_S, "BSW-") */) |
            *(long*)(s.m_pnUnicode + s.m_n + 5) - 23925665083359309L/* "MODU" */ |
            *(long*)(s.m_pnUnicode + s.m_n + 9) - 19421966671085644L/* "LE-E" */ |
            *(long*)(s.m_pnUnicode + s.m_n + 13) - 25051625120071758L/* "NTRY" */ |
            *(long*)(s.m_pnUnicode + s.m_n + 17) - 19703544727863341L/* "-REF" */) &&
            s.ThesePlusTwoHaveEnoughText(21))
        {
          // Skips '<' plus the 20-character name, leaving the cursor at the child's attributes for
          // its FromXml.
          s.m_n += 21;
          bool bBSW_MODULE_ENTRY_REF;
          Data.m_BSW_MODULE_ENTRY_REF = BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF.FromXml(s, out bBSW_MODULE_ENTRY_REF);
          // This element consumes the child's closing tag only when the child reported a body; a
          // self-closing child has none.
          if (bBSW_MODULE_ENTRY_REF)
          {
            s.Expand(23);
            if ( // </BSW-MODULE-ENTRY-REF
                0 != (*(uint*)(s.m_pnUnicode + s.m_n) - 3080252u/* _AT(_S, "</") */ |
                *(long*)(s.m_pnUnicode + s.m_n + 2) - 12666747619573826L/* "BSW-" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 6) - 23925665083359309L/* "MODU" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 10) - 19421966671085644L/* "LE-E" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 14) - 25051625120071758L/* "NTRY" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 18) - 19703544727863341L/* "-REF" */))
            {
              s.ParseError("BSW-MODULE-ENTRY-REF");
            }
            // 22 is '</' plus the 20-character name; the next character must be '>'.
            s.m_n += 22;
            if (*(s.m_pnUnicode + s.m_n) == 62)
            {
              s.m_n++;
            }
            else
            {
              s.Expected_gt();
            }
          }
        }
        // Pops the tag stack, skips whitespace and pushes the next candidate, so VARIATION-POINT
        // is still tried when the reference child is absent.
        s.m_nTags--;
        s.scanSkipWhiteSpace();
        s.m_nTags++;
        s.scanTags[s.m_nTags] = "VARIATION-POINT";
        s.Expand(17);
        if (*(s.m_pnUnicode + s.m_n) == 60 /* '<' */ &&
            *(s.m_pnUnicode + s.m_n + 1) == 86 && // V
            0 == ((*(long*)(s.m_pnUnicode + s.m_n + 1) - 20548025491456086L/* _AT(_S, "VARI") */) |
            *(long*)(s.m_pnUnicode + s.m_n + 5) - 22236836698259521L/* "ATIO" */ |
            *(long*)(s.m_pnUnicode + s.m_n + 9) - 22236866760474702L/* "N-PO" */ |
            (*(uint*)(s.m_pnUnicode + s.m_n + 13) - 5111881u) | // IN
            (*(s.m_pnUnicode + s.m_n + 15) - 84)) && // T
            s.ThesePlusTwoHaveEnoughText(16))
        {
          // 16 is '<' plus the 15-character VARIATION-POINT name.
          s.m_n += 16;
          bool bVARIATION_POINT;
          Data.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVARIATION_POINT);
          if (bVARIATION_POINT)
          {
            s.Expand(18);
            if ( // </VARIATION-POINT
                0 != (*(uint*)(s.m_pnUnicode + s.m_n) - 3080252u/* _AT(_S, "</") */ |
                *(long*)(s.m_pnUnicode + s.m_n + 2) - 20548025491456086L/* "VARI" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 6) - 22236836698259521L/* "ATIO" */ |
                *(long*)(s.m_pnUnicode + s.m_n + 10) - 22236866760474702L/* "N-PO" */ |
                (*(uint*)(s.m_pnUnicode + s.m_n + 14) - 5111881u) | // IN
                (*(s.m_pnUnicode + s.m_n + 16) - 84u))) // T
            {
              s.ParseError("VARIATION-POINT");
            }
            // 17 is '</' plus the 15-character name; the next character must be '>'.
            s.m_n += 17;
            if (*(s.m_pnUnicode + s.m_n) == 62)
            {
              s.m_n++;
            }
            else
            {
              s.Expected_gt();
            }
          }
        }
        s.m_nTags--;
        s.scanSkipWhiteSpace();
      }
      else
      {
        s.scanSkipWhiteSpace(); // Read outside tag inside comment
      }
      // Children that were not found stay null, and when bScanEndTag is false neither child is
      // read.
      return Data;
      }
    }
  }
}
