/*
 * Writes and reads a reference element whose text is Value and whose DEST attribute holds a
 * BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM value. Writing always emits DEST, emits S, T, BASE,
 * BLUEPRINT-VALUE and INDEX only when they are non-null, and then writes the escaped Value and the
 * closing tag. Parsing accepts those six attributes in any order, throws on a repeat or on a
 * missing DEST, and then reads the text into Value. The parent class calls FromScannerInternal and
 * afterwards matches '</BSW-MODULE-DESCRIPTION-REF' itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF;
namespace ValreRex.ASLL
  {
  #region using

  using System;
  using ValreRex.Xml.Helper;
  using ValreRex.Xml;

  #endregion usings

  #region BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF: class

  /// <summary>
  /// BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF: class
  /// </summary>
  public class BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF : ARRefBase
    {
    #region Fields

    /// <summary>
    /// reference destination type
    /// </summary>
    protected BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Value is the element text. A null Value writes no content, and parsing a '/&gt;' element
    /// leaves it null.
    /// </summary>
    protected string m_Value;
    #endregion

    #region Properties

    public BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM DEST
      {
      get
        {
        return m_DEST;
        }
      set
        {
        m_DEST = value;
        }
      }

    public string Value
      {
      get
        {
        return m_Value;
        }
      set
        {
        m_Value = value;
        }
      }
    #endregion

    #region Functions

    #region public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    /// <summary>
    /// Unlike the parent, this element is written on one line: the text goes right after '&gt;' and
    /// is followed by the closing tag.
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
      // These are fixed counts for punctuation, the attribute prefixes, and 64 units for the DEST
      // enum text. They sum to 157.
      const int nBase =
          5/*"<", " xsi:type=\"", ">", "\r", "\n"*/
          + 8/*DEST="*/
          + 22
          + 5/*S="*/
          + 5/*T="*/
          + 8/*BASE="*/
          + 19/*BLUEPRINT-VALUE="*/
          + 9/*INDEX="*/
          + 64/*enum buffer*/
          + 12;

      // Every non-null string attribute adds eight units per character. For example, with an sTag
      // of 26 characters, BASE equal to "x" and the rest null, the request is 157 + 26 + 8 = 191.
      int nBuf
          = nBase
          + sTag.Length
          + ((m_S != null) ? m_S.Length * 8 : 0)
          + ((m_T != null) ? m_T.Length * 8 : 0)
          + ((m_BASE != null) ? m_BASE.Length * 8 : 0)
          + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0)
          + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0);
      sbXml.Buffer((uint)nBuf);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // The parent passes exactly this type name, so no xsi:type is written when the element is
      // nested there.
      if (sType != "BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF")
        sbXml.Append(" xsi:type=\"BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF\"");

      // DEST is written on every call, which matches the parser's rule that DEST must be present.
      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 1)
        sbXml.AppendEnumText(EnumStrings.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append('"');

      // The five string attributes come from the base classes, because this class does not declare
      // them. Each one is written only when it is non-null.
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
      if (m_BASE != null)
        {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
        }
      if (m_BLUEPRINT_VALUE != null)
        {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
        }
      if (m_INDEX != null)
        {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
        }
      // No line break follows '>', so no whitespace is added to the element text.
      sbXml.Append('>');

      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);

      sbXml.WriteEndTagWithoutIndent(sTag);
      }
    #endregion WriteStartTagWithNLIndent(XmlStreamWriter sbXml, string sTag, string sType)

    #region public new static BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF FromXml(string sXml)
    public static new
        BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF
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
                  "BSW-MODULE-DESCRIPTION-REF",
                  false
              )
          )
        {
        return FromScannerInternal(scanner, out bool bScanEndTag);
        }
      }
    #endregion FromXml(string sXml)

    #region internal new static BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF
    internal new static unsafe
        BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF
        FromScannerInternal
        (
        XmlScanner scanner,
        out bool bScanEndTag
        )
      {
      var o
          = new BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF();

      // Each flag guards one attribute against a second occurrence. bSet_DEST also drives the
      // missing-DEST check after the loop.
      bool bSet_DEST = false;
      bool bSet_S = false;
      bool bSet_T = false;
      bool bSet_BASE = false;
      bool bSet_BLUEPRINT_VALUE = false;
      bool bSet_INDEX = false;

      const bool bParsePlusEndTag = true;

      for (; ; )
        {
        scanner.EliminateWhiteSpacesBeforeNextElement();
        // 16 is the length of 'BLUEPRINT-VALUE=', the longest compare in this pass.
        scanner.Buffer(16);

        #region  DEST

        scanner.CurrentTagText = "DEST";
        // One long read compares four characters, so DEST needs one long plus a separate '=' test,
        // and nIndex advances by 5.
        if
        (
          *(long*)(scanner.lpBuf + scanner.nIndex) == 0x0054005300450044L // DEST
          && scanner.lpBuf[scanner.nIndex + 4] == '='
        )
          {
          scanner.nIndex += 5;
          if (bSet_DEST)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "DEST", scanner.FilePathLineNo);
          o.m_DEST = (BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM)scanner.ScanEnum(EnumStrings.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM);
          bSet_DEST = true;
          continue;
          }
        #endregion DEST

        #region  S

        scanner.CurrentTagText = "S";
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

        #region  BASE

        scanner.CurrentTagText = "BASE";
        if
        (
          *(long*)(scanner.lpBuf + scanner.nIndex) == 0x0045005300410042L // BASE
          && scanner.lpBuf[scanner.nIndex + 4] == '='
        )
          {
          scanner.nIndex += 5;
          if (bSet_BASE)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "BASE", scanner.FilePathLineNo);
          o.m_BASE = scanner.ScanString();
          bSet_BASE = true;
          continue;
          }
        #endregion BASE

        #region  BLUEPRINT-VALUE

        scanner.CurrentTagText = "BLUEPRINT-VALUE";
        // Four long reads cover all 16 characters, up to and including the '='.
        if
        (
          *(long*)(scanner.lpBuf + scanner.nIndex) == 0x00450055004C0042L // BLUE
          && *(long*)(scanner.lpBuf + scanner.nIndex + 4) == 0x004E004900520050L // PRIN
          && *(long*)(scanner.lpBuf + scanner.nIndex + 8) == 0x00410056002D0054L // T-VA
          && *(long*)(scanner.lpBuf + scanner.nIndex + 12) == 0x003D00450055004CL // LUE=
        )
          {
          scanner.nIndex += 16;
          if (bSet_BLUEPRINT_VALUE)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "BLUEPRINT-VALUE", scanner.FilePathLineNo);
          o.m_BLUEPRINT_VALUE = scanner.ScanString();
          bSet_BLUEPRINT_VALUE = true;
          continue;
          }
        #endregion BLUEPRINT-VALUE

        #region  INDEX

        scanner.CurrentTagText = "INDEX";
        // INDEX is matched as a long for four characters plus an int for 'X=', six characters in
        // all.
        if
        (
          *(long*)(scanner.lpBuf + scanner.nIndex) == 0x00450044004E0049L // INDE
          && *(int*)(scanner.lpBuf + scanner.nIndex + 4) == 0x003D0058 // X=
        )
          {
          scanner.nIndex += 6;
          if (bSet_INDEX)
            throw new XmlScanException(Error.ScanNotZeroOrOne, "INDEX", scanner.FilePathLineNo);
          o.m_INDEX = scanner.ScanString();
          bSet_INDEX = true;
          continue;
          }

        #endregion INDEX

        // The attribute loop stops at '>' or '/>'. Unrecognised text goes to
        // EliminateUnknownElement before the next try.
        if
            (
            scanner.lpBuf[scanner.nIndex] == 62 // '>'
            || scanner.lpBuf[scanner.nIndex] == '/' && scanner.lpBuf[scanner.nIndex + 1] == 62
            )
          break;

        scanner.EliminateUnknownElement();
        }

      scanner.CurrentTagText = null;

      // DEST is checked only after every attribute has been read, so its position within the tag
      // does not matter.
      if (!bSet_DEST)
        throw new XmlScanException(Error.ScanOneMissing, "BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF", scanner.FilePathLineNo);

      // bScanEndTag is true after '>' and otherwise takes the result of IsSingletonAndInc. The
      // caller uses this flag to decide whether to match the closing tag.
      bScanEndTag = bParsePlusEndTag;
      if (scanner.lpBuf[scanner.nIndex] == 62) scanner.nIndex++;
      else
        bScanEndTag = scanner.IsSingletonAndInc();

      // parse BSW-MODULE-DESCRIPTION-REF-CONDITIONALBSW-MODULE-DESCRIPTION-REF::Value
      if (bScanEndTag)
        {
        // Value is built from two scans: the result of ScanStringIncludingSpecialChars, with the
        // result of ScanStringEndTagLessAndInc appended.
        var s0 = scanner.ScanStringIncludingSpecialChars();
        s0 += scanner.ScanStringEndTagLessAndInc();
        o.m_Value = s0;
 
        scanner.EliminateWhiteSpacesBeforeNextElement();
        }
      else
        scanner.EliminateWhiteSpacesBeforeNextElement();

      return o;
      }
    #endregion FromScannerInternal(XmlScanner scanner)
    #endregion Functions
    }
  #endregion BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF: class
  }
