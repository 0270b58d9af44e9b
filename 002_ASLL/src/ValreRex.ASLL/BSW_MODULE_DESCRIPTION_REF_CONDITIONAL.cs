/*
 * Writes and reads a BSW-MODULE-DESCRIPTION-REF-CONDITIONAL element. The element has optional S
 * and T attributes, then an optional BSW-MODULE-DESCRIPTION-REF child and an optional
 * VARIATION-POINT child, in that order. ToXml calls WriteStartTagWithNLIndent, which writes the
 * whole element (attributes, children and closing tag), and then adds a line break. FromXml wraps
 * the text in a scanner and calls FromScannerInternal. That method reads the attributes in any
 * order, then the children in a fixed order, and hands each child to its own class's
 * FromScannerInternal. All parsers share the scanner's nIndex, TagDepth and TagStack, and each
 * leaves its own closing tag for the caller to match when its out flag is true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL;
namespace ValreRex.ASLL
  {
  #region using

  using System;
  using ValreRex.Xml.Helper;
  using ValreRex.Xml;

  #endregion usings

  #region BSW_MODULE_DESCRIPTION_REF_CONDITIONAL: class

  /// <summary>
  /// BSW-MODULE-DESCRIPTION-REF-CONDITIONAL: class
  /// </summary>
  public partial class BSW_MODULE_DESCRIPTION_REF_CONDITIONAL : ARObjectBase
    {
    #region Fields

    /// <summary>
    /// Both child fields may be null; a null child is neither written nor set unless the child
    /// element appears in the input.
    /// </summary>
    protected BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF m_BSW_MODULE_DESCRIPTION_REF;
    protected VARIATION_POINT m_VARIATION_POINT;
    #endregion

    #region Properties

    public BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF BSW_MODULE_DESCRIPTION_REF
      {
      get
        {
        return m_BSW_MODULE_DESCRIPTION_REF;
        }
      set
        {
        m_BSW_MODULE_DESCRIPTION_REF = value;
        }
      }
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
    #endregion

    #region Functions

    #region public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    /// <summary>
    /// The output is the full element followed by CRLF, so siblings written one after another land
    /// on separate lines.
    /// </summary>
    public override void
        ToXml
        (
        XmlStreamWriter sbXml,
        string sTag,
        string sType
        )
      {
      DSX.LC();
      this.WriteStartTagWithNLIndent(sbXml, sTag, sType);
      sbXml.Append("\r\n");
      }
    #endregion ToXml(XmlStreamWriter sbXml, string sTag, string sType)

    #region internal override void WriteStartTagWithNLIndent(XmlStreamWriter sbXml, string sTag, string sType)
    internal void WriteStartTagWithNLIndent(XmlStreamWriter sbXml, string sTag, string sType)
      {
      // This is the fixed part of the Buffer request: punctuation, the S and T prefixes, and the
      // 38-character type name. The variable parts are added below.
      const int nBuf =
              5/*"<", " xsi:type=\"", ">", "\r", "\n"*/
              + 5/*S="*/
              + 5/*T="*/
              + 38 /*"BSW-MODULE-DESCRIPTION-REF-CONDITIONAL"*/
              + 12;
      // Each character of S or T adds eight units. For example, with an sTag of 38 characters, S
      // equal to "ab" and T null, the request is 65 + 38 + 16 = 119.
      sbXml.Buffer
          ((uint)(nBuf + sTag.Length + ((m_S != null) ? m_S.Length * 8 : 0) +
           ((m_T != null) ? m_T.Length * 8 : 0)));

      sbXml.Append('<');
      sbXml.Append(sTag);

      // xsi:type is written only when the caller expects another type. Both children below are
      // called with their own type name, so they never get one.
      if (sType != "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL")
        sbXml.Append(" xsi:type=\"BSW-MODULE-DESCRIPTION-REF-CONDITIONAL\"");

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
      // The opening tag ends with a line break, and the children follow before
      // WriteEndTagWithoutIndent writes the closing tag.
      sbXml.Append('>', '\r', '\n');

      // Null children are skipped, so a new object produces only the opening tag, any attributes
      // and the closing tag.
      if (m_BSW_MODULE_DESCRIPTION_REF != null)
        {
        m_BSW_MODULE_DESCRIPTION_REF.
            ToXml(sbXml, "BSW-MODULE-DESCRIPTION-REF", "BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF");
        }
      if (m_VARIATION_POINT != null)
        {
        m_VARIATION_POINT.
            ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
      sbXml.WriteEndTagWithoutIndent(sTag);
      }
    #endregion WriteStartTagWithNLIndent(XmlStreamWriter sbXml, string sTag, string sType)

    #region public new static BSW_MODULE_DESCRIPTION_REF_CONDITIONAL FromXml(string sXml)
    public static new
        BSW_MODULE_DESCRIPTION_REF_CONDITIONAL
        FromXml
        (
        string sXml
        )
      {
      DSX.LC();
      using
          (
          var scanner
              = new XmlScanner
              (
                  sXml,
                  "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL",
                  false
              )
          )
        {
        // The end-tag flag is discarded here, so this method does not match the outer closing tag.
        return FromScannerInternal(scanner, out bool bScanEndTag);
        }
      }
    #endregion FromXml(string sXml)

    #region internal new static BSW_MODULE_DESCRIPTION_REF_CONDITIONAL
    /// <summary>
    /// On entry, nIndex must sit just past the tag name. bScanEndTag comes back true when the
    /// element has a body ('&gt;' rather than '/&gt;'). In that case the caller must match the
    /// closing tag, exactly as this method does for its two children below.
    /// </summary>
    internal new static unsafe
        BSW_MODULE_DESCRIPTION_REF_CONDITIONAL
        FromScannerInternal
        (
        XmlScanner scanner,
        out bool bScanEndTag
        )
      {
      var o
          = new BSW_MODULE_DESCRIPTION_REF_CONDITIONAL();

      // These per-attribute flags turn a repeated S or T into a ScanNotZeroOrOne exception instead
      // of a silent overwrite.
      bool bSet_S = false;
      bool bSet_T = false;

      const bool bParsePlusEndTag = true;

      for (; ; )
        {
        scanner.EliminateWhiteSpacesBeforeNextElement();
        // The Buffer count equals the widest read in this pass: the two characters of S= or T=.
        scanner.Buffer(2);

        #region  S

        scanner.CurrentTagText = "S";
        // One int read covers two characters, so a single compare tests the letter and the '='
        // together. nIndex then moves past both, so ScanString starts at the quoted value.
        if
        (
          *(int*)(scanner.lpBuf + scanner.nIndex) == 0x003D0053 // S=
        )
          {
          scanner.nIndex += 2;
          if (bSet_S)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "S", scanner.FilePathLineNo);
          o.m_S = scanner.ScanString();
          bSet_S = true;
          continue;
          }
        #endregion S

        #region  T

        scanner.CurrentTagText = "T";
        if
        (
          *(int*)(scanner.lpBuf + scanner.nIndex) == 0x003D0054 // T=
        )
          {
          scanner.nIndex += 2;
          if (bSet_T)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "T", scanner.FilePathLineNo);
          o.m_T = scanner.ScanString();
          bSet_T = true;
          continue;
          }
        #endregion T

        // The attribute list ends at '>' or '/>'. Any other text is passed to
        // EliminateUnknownElement, and the loop tries the attributes again.
        if
            (
            scanner.lpBuf[scanner.nIndex] == 62 // '>'
            || scanner.lpBuf[scanner.nIndex] == '/' && scanner.lpBuf[scanner.nIndex + 1] == 62
            )
          break;

        scanner.EliminateUnknownElement();
        }

      scanner.CurrentTagText = null;

      // bScanEndTag stays true for '>'. Otherwise it takes the result of IsSingletonAndInc, and
      // when that result is false no children are read.
      bScanEndTag = bParsePlusEndTag;
      if (scanner.lpBuf[scanner.nIndex] == 62) scanner.nIndex++;
      else
        bScanEndTag = scanner.IsSingletonAndInc();

      // parse BSW-MODULE-DESCRIPTION-REF-CONDITIONAL::BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF
      if (bScanEndTag)
        {
        scanner.EliminateWhiteSpacesBeforeNextElement();
        // TagDepth is raised and the expected name pushed before each child test, and lowered
        // after it, whether or not the child is present.
        scanner.TagDepth++;
        scanner.TagStack[scanner.TagDepth] = "BSW-MODULE-DESCRIPTION-REF";
        // 28 covers '<', the 26-character name and the one character that IsTagNameEnd(27)
        // examines.
        scanner.Buffer(28);
        // Each long read compares four characters at offsets 1, 5, 9 and so on, and the int
        // compares the last two. The final test looks at the character just past the name.
        if (
          scanner.lpBuf[scanner.nIndex] == '<'
          && *(long*)(scanner.lpBuf + scanner.nIndex + 1) == 0x002D005700530042L // BSW-
          && *(long*)(scanner.lpBuf + scanner.nIndex + 5) == 0x00550044004F004DL // MODU
          && *(long*)(scanner.lpBuf + scanner.nIndex + 9) == 0x0044002D0045004CL // LE-D
          && *(long*)(scanner.lpBuf + scanner.nIndex + 13) == 0x0052004300530045L // ESCR
          && *(long*)(scanner.lpBuf + scanner.nIndex + 17) == 0x0049005400500049L // IPTI
          && *(long*)(scanner.lpBuf + scanner.nIndex + 21) == 0x0052002D004E004FL // ON-R
          && *(int*)(scanner.lpBuf + scanner.nIndex + 25) == 0x00460045 // EF
          && scanner.IsTagNameEnd(27)
          )
          {
          scanner.nIndex += 27; // <BSW-MODULE-DESCRIPTION-REF
          bool bScanEndTagText;
          o.m_BSW_MODULE_DESCRIPTION_REF = BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF.FromScannerInternal(scanner, out bScanEndTagText);
          // Only a child with a body needs its closing tag matched here. Buffer(29) covers the 28
          // characters of '</BSW-MODULE-DESCRIPTION-REF' plus the next one, which is tested for
          // '>'.
          if (bScanEndTagText)
            {
            scanner.Buffer(29);
            if
            (
              *(int*)(scanner.lpBuf + scanner.nIndex) != 0x002F003C // </
              || *(long*)(scanner.lpBuf + scanner.nIndex + 2) != 0x002D005700530042L // BSW-
              || *(long*)(scanner.lpBuf + scanner.nIndex + 6) != 0x00550044004F004DL // MODU
              || *(long*)(scanner.lpBuf + scanner.nIndex + 10) != 0x0044002D0045004CL // LE-D
              || *(long*)(scanner.lpBuf + scanner.nIndex + 14) != 0x0052004300530045L // ESCR
              || *(long*)(scanner.lpBuf + scanner.nIndex + 18) != 0x0049005400500049L // IPTI
              || *(long*)(scanner.lpBuf + scanner.nIndex + 22) != 0x0052002D004E004FL // ON-R
              || *(int*)(scanner.lpBuf + scanner.nIndex + 26) != 0x00460045 // EF
              )
              {
              scanner.ExpectEndTag("BSW-MODULE-DESCRIPTION-REF");
              }
            scanner.nIndex += 28; // </BSW-MODULE-DESCRIPTION-REF


            // A '>' right after the closing name is consumed directly. Anything else goes to
            // ScanSingletonEndTagWithDefaultSubSequenceChecker.
            if (scanner.lpBuf[scanner.nIndex] == 62) scanner.nIndex++;
            else
              scanner.ScanSingletonEndTagWithDefaultSubSequenceChecker();
            }
          }
        scanner.TagDepth--;

        scanner.EliminateWhiteSpacesBeforeNextElement();

        // VARIATION-POINT is tried only after BSW-MODULE-DESCRIPTION-REF, so the two children are
        // accepted only in that order.
        scanner.TagDepth++;
        scanner.TagStack[scanner.TagDepth] = "VARIATION-POINT";
        // 17 is '<', plus the 15-character name, plus the character that IsTagNameEnd(16)
        // examines.
        scanner.Buffer(17);
        if (
          scanner.lpBuf[scanner.nIndex] == '<'
          && *(long*)(scanner.lpBuf + scanner.nIndex + 1) == 0x0049005200410056L // VARI
          && *(long*)(scanner.lpBuf + scanner.nIndex + 5) == 0x004F004900540041L // ATIO
          && *(long*)(scanner.lpBuf + scanner.nIndex + 9) == 0x004F0050002D004EL // N-PO
          && *(int*)(scanner.lpBuf + scanner.nIndex + 13) == 0x004E0049 // IN
          && scanner.lpBuf[scanner.nIndex + 15] == 'T'
          && scanner.IsTagNameEnd(16)
         )
          {
          scanner.nIndex += 16; // <VARIATION-POINT
          bool bScanEndTagText;
          o.m_VARIATION_POINT = VARIATION_POINT.FromScannerInternal(scanner, out bScanEndTagText);
          if (bScanEndTagText)
            {
            // 18 is the 17 characters of '</VARIATION-POINT' plus the following character, which
            // is tested for '>'.
            scanner.Buffer(18);
            if
            (
              *(int*)(scanner.lpBuf + scanner.nIndex) != 0x002F003C // </
              || *(long*)(scanner.lpBuf + scanner.nIndex + 2) != 0x0049005200410056L // VARI
              || *(long*)(scanner.lpBuf + scanner.nIndex + 6) != 0x004F004900540041L // ATIO
              || *(long*)(scanner.lpBuf + scanner.nIndex + 10) != 0x004F0050002D004EL // N-PO
              || *(int*)(scanner.lpBuf + scanner.nIndex + 14) != 0x004E0049 // IN
              || scanner.lpBuf[scanner.nIndex + 16] != 'T'
              )
              {
              scanner.ExpectEndTag("VARIATION-POINT");
              }
            scanner.nIndex += 17; // </VARIATION-POINT


            if (scanner.lpBuf[scanner.nIndex] == 62) scanner.nIndex++;
            else
              scanner.ScanSingletonEndTagWithDefaultSubSequenceChecker();
            }
          }
        scanner.TagDepth--;
        scanner.EliminateWhiteSpacesBeforeNextElement();
        }
      else
        scanner.EliminateWhiteSpacesBeforeNextElement();

      // Neither child nor attribute is required, so an empty or '/>' element yields an object with
      // every field null.
      return o;
      }
    #endregion FromScannerInternal(XmlScanner scanner)
    #endregion Functions
    }
  #endregion BSW_MODULE_DESCRIPTION_REF_CONDITIONAL: class
  }
