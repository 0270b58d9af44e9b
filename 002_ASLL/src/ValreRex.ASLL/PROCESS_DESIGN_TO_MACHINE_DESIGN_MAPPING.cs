/*
 * Reads and writes the XML form of a mapping element that has S, T and UUID attributes, a required
 * SHORT-NAME, optional descriptive children, and the MACHINE-DESIGN-REF and PROCESS-DESIGN-REF
 * children. ToXml calls ToXmlInternal, which reserves buffer space, writes the start tag with its
 * attributes, then writes each non-null child in a fixed order and closes with the end tag.
 * FromXml(string) opens a scanner over the text and passes it to the internal FromXml. That method
 * reads attributes in any order, then reads children in the same fixed order, moving the scanner's
 * shared position and element-name stack as it goes. Both directions call SchemaVersion.Get()
 * before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;

  public partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// Each of these three fields holds a child of its own type. A null field is left out on write,
    /// and stays null on read when that element is absent.
    /// </summary>
    protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF m_MACHINE_DESIGN_REF;
    protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
    #region Attribut Reference

    public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF MACHINE_DESIGN_REF
    {
      get { return m_MACHINE_DESIGN_REF; }
      set { m_MACHINE_DESIGN_REF = value; }
    }

    public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF PROCESS_DESIGN_REF
    {
      get { return m_PROCESS_DESIGN_REF; }
      set { m_PROCESS_DESIGN_REF = value; }
    }

    #endregion Attribut Reference

    /// <summary>
    /// Adds a CRLF after the whole element. ToXmlInternal writes nothing after the end tag, so it
    /// can be used where no trailing line break is wanted.
    /// </summary>
    public override void ToXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      SchemaVersion.Get();
      ToXmlInternal(
        sbXml,
        sTag,
        sType);
      sbXml.Append(
        '\r',
        '\n');
    }

    internal void ToXmlInternal(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // Only an estimate for Reserve, built from fixed allowances plus eight units per character
      // of each present attribute. For example, a 20-character tag with only a 36-character UUID
      // gives 5+20+5+0+5+0+8+288+40+12 = 383. Child elements are not counted, so this does not cap
      // what is written.
      var sXmlLength =
        5 +
        sTag.Length +
        5 +
        (m_S != null ? (m_S.Length * 2) * 4 : 0) +
        5 +
        (m_T != null ? (m_T.Length * 2) * 4 : 0) +
        8 +
        (m_UUID != null ? (m_UUID.Length * 2) * 4 : 0) +
        40 +
        12;
      sbXml.Reserve((uint)(sXmlLength));

      sbXml.Append(
        '<');
      sbXml.Append(
        sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's own type name. An element written under its own type therefore carries no
      // xsi:type.
      if (sType != "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING")
      {
        sbXml.Append(
          " xsi:type=\"PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING\"");
      }
      // Each of S, T and UUID is written only when it is non-null, and its value goes through
      // AppendEscaped. An empty string still produces an empty attribute.
      if (m_S != null)
      {
        sbXml.Append(
          " S=\"");
        sbXml.AppendEscaped(
          m_S);
        sbXml.Append(
          '"');
      }
      if (m_T != null)
      {
        sbXml.Append(
          " T=\"");
        sbXml.AppendEscaped(
          m_T);
        sbXml.Append(
          '"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(
          " UUID=\"");
        sbXml.AppendEscaped(
          m_UUID);
        sbXml.Append(
          '"');
      }
      // The start tag is always closed with '>' and a CRLF, and AppendEndTag always follows. An
      // element with no children is therefore written as a start tag and end tag pair, never in
      // self-closing form.
      sbXml.Append(
        '>',
        '\r',
        '\n');
      // Children are written in the same order that FromXml expects them. If this order is changed
      // without changing the reader, a child would not be found at its slot when the output is
      // read back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(
          sbXml,
          "SHORT-NAME",
          "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(
          sbXml,
          "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(
          sbXml,
          "LONG-NAME",
          "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(
          sbXml,
          "DESC",
          "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(
          sbXml,
          "CATEGORY",
          "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(
          sbXml,
          "ADMIN-DATA",
          "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(
          sbXml,
          "INTRODUCTION",
          "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(
          sbXml,
          "ANNOTATIONS");
      }
      if (m_MACHINE_DESIGN_REF != null)
      {
        m_MACHINE_DESIGN_REF.ToXml(
          sbXml,
          "MACHINE-DESIGN-REF",
          "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGMACHINE-DESIGN-REF");
      }
      if (m_PROCESS_DESIGN_REF != null)
      {
        m_PROCESS_DESIGN_REF.ToXml(
          sbXml,
          "PROCESS-DESIGN-REF",
          "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGPROCESS-DESIGN-REF");
      }
      sbXml.AppendEndTag(
        sTag);
    }

    /// <summary>
    /// Instantiate PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING from an xml-String
    /// </summary>
    public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING FromXml(
      string sXml)
    {
      SchemaVersion.Get();
      // The scanner is built over the text with this element's tag name. The using block disposes
      // it even when parsing throws. The returned bScanEndTag is not used here.
      using (var s = new XmlScanner(
                       sXml,
                       "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING",
                       false))
      {
        bool bScanEndTag;
        return FromXml(
          s,
          out bScanEndTag);
      }
    }

    /// <summary>
    /// Compares each character of sLiteral with the text starting at s.Pos, through a raw pointer,
    /// and stops at the first mismatch. It never moves s.Pos, so callers add the literal's length
    /// themselves after a match. An empty literal always matches.
    /// </summary>
    private static unsafe bool IsAt(
      XmlScanner s,
      string sLiteral)
    {
      var pText = s.Text + s.Pos;
      for (var i = 0; i < sLiteral.Length; i++)
      {
        if (pText[i] != sLiteral[i])
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Expects s.Pos to sit just after the element name in the start tag. It returns a new instance
    /// filled from the attributes and children it finds. bScanEndTag is true when the start tag
    /// ended with '&gt;', meaning the caller must consume a matching end tag; it is false or the
    /// scanner's result for a self-closing form.
    /// </summary>
    internal static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING FromXml(
      XmlScanner s,
      out bool bScanEndTag)
    {
      var my = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING();
      var bHasS = false;
      var bHasT = false;
      var bHasUUID = false;
      // Reads attributes in any order until '>' or '/>' is reached. Each recognised attribute ends
      // its pass with continue, so whitespace is skipped again before the next one.
      for (; ; )
      {
        s.ScanWhiteChars();
        s.ScanBits(
          5);

        // The scanner's m_sNextAttributeName is set to each candidate name just before it is
        // tested. After the loop it is set back to null.
        s.m_sNextAttributeName = "S";
        if (IsAt(
              s,
              "S="))
        {
          // Skips the two characters of "S=", so ScanXmlAttributeValue starts at the opening
          // quote.
          s.Pos += 2;
          // A repeated S, T or UUID attribute raises XSC_DUPLICATE_ATTRIBUTE. A later value never
          // silently replaces an earlier one.
          if (bHasS)
          {
            throw new XmlScanException(
              Error.XSC_DUPLICATE_ATTRIBUTE,
              "S",
              s.LineInfo);
          }
          my.m_S = s.ScanXmlAttributeValue();
          bHasS = true;
          continue;
        }

        s.m_sNextAttributeName = "T";
        if (IsAt(
              s,
              "T="))
        {
          s.Pos += 2;
          if (bHasT)
          {
            throw new XmlScanException(
              Error.XSC_DUPLICATE_ATTRIBUTE,
              "T",
              s.LineInfo);
          }
          my.m_T = s.ScanXmlAttributeValue();
          bHasT = true;
          continue;
        }

        s.m_sNextAttributeName = "UUID";
        if (IsAt(
              s,
              "UUID="))
        {
          // Skips the five characters of "UUID=".
          s.Pos += 5;
          if (bHasUUID)
          {
            throw new XmlScanException(
              Error.XSC_DUPLICATE_ATTRIBUTE,
              "UUID",
              s.LineInfo);
          }
          my.m_UUID = s.ScanXmlAttributeValue();
          bHasUUID = true;
          continue;
        }

        // Stops at the end of the start tag without consuming it. The code after the loop decides
        // between the two forms.
        if (IsAt(
              s,
              ">")
              ||
              IsAt(
                s,
                "/>"))
        {
          break;
        }

        // Any other attribute goes to ScanXmlUnknownAttribute. The loop only exits at '>' or '/>',
        // so this call has to move s.Pos forward for parsing to progress.
        s.ScanXmlUnknownAttribute();
      }
      s.m_sNextAttributeName = null;

      // A plain '>' means content and an end tag follow. Otherwise ScanEmptyTagEnd decides, and
      // its result both controls child parsing and is reported to the caller.
      bScanEndTag = true;
      if (IsAt(
            s,
            ">"))
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag =
          s.ScanEmptyTagEnd();
      }

      // Children are read only when the start tag was not self-closing. In the other case only
      // trailing whitespace is skipped.
      if (bScanEndTag)
      {
        s.ScanWhiteChars();
        // Each child slot pushes its name onto the scanner's element-name stack before looking,
        // and pops it afterwards. Every increment here is matched by a decrement, so the stack
        // depth is back to where it started on return.
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "SHORT-NAME";

        s.ScanBits(
          12);
        if (IsAt(
              s,
              "<SHORT-NAME") &&
                s.CanRead(
                  11))
        {
          // Skips the 11 characters of "<SHORT-NAME" so the child parser starts at its attributes.
          s.Pos += 11;
          var bHas = false;
          my.m_SHORT_NAME = IDENTIFIER.FromXml(
            s,
            out bHas);
          // bHas false means the child was self-closing, so no end tag is looked for. When it is
          // true, "</SHORT-NAME" must follow, then '>'.
          if (bHas)
          {
            s.ScanBits(
              13);
            if (!IsAt(
                  s,
                  "</SHORT-NAME"))
            {
              s.ThrowElementNotWellFormed(
                "SHORT-NAME");
            }
            // 12 is the length of "</SHORT-NAME". The same length-of-literal rule applies to each
            // child's Pos advance below, for example 22 for "</SHORT-NAME-FRAGMENTS".
            s.Pos += 12;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws, here with XSC_ELEMENT_NOT_FOUND.
          // Every later slot just leaves its field null when the element is missing.
          throw new XmlScanException(
            Error.XSC_ELEMENT_NOT_FOUND,
            "SHORT-NAME",
            s.LineInfo);
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "SHORT-NAME-FRAGMENTS";

        // From here each optional child follows the same pattern as SHORT-NAME: skip whitespace,
        // push the name, match the opening literal, parse, check the end tag when bHas is true,
        // and pop. A child found out of this order is not picked up at its slot.
        s.ScanBits(
          22);
        if (IsAt(
              s,
              "<SHORT-NAME-FRAGMENTS") &&
                s.CanRead(
                  21))
        {
          s.Pos += 21;
          var bHas = false;
          my.m_SHORT_NAME_FRAGMENTS = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              23);
            if (!IsAt(
                  s,
                  "</SHORT-NAME-FRAGMENTS"))
            {
              s.ThrowElementNotWellFormed(
                "SHORT-NAME-FRAGMENTS");
            }
            s.Pos += 22;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "LONG-NAME";

        s.ScanBits(
          11);
        if (IsAt(
              s,
              "<LONG-NAME") &&
                s.CanRead(
                  10))
        {
          s.Pos += 10;
          var bHas = false;
          my.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              12);
            if (!IsAt(
                  s,
                  "</LONG-NAME"))
            {
              s.ThrowElementNotWellFormed(
                "LONG-NAME");
            }
            s.Pos += 11;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "DESC";

        s.ScanBits(
          6);
        if (IsAt(
              s,
              "<DESC") &&
              s.CanRead(
                5))
        {
          s.Pos += 5;
          var bHas = false;
          my.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              7);
            if (!IsAt(
                  s,
                  "</DESC"))
            {
              s.ThrowElementNotWellFormed(
                "DESC");
            }
            s.Pos += 6;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "CATEGORY";

        s.ScanBits(
          10);
        if (IsAt(
              s,
              "<CATEGORY") &&
                s.CanRead(
                  9))
        {
          s.Pos += 9;
          var bHas = false;
          my.m_CATEGORY = CATEGORY_STRING.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              11);
            if (!IsAt(
                  s,
                  "</CATEGORY"))
            {
              s.ThrowElementNotWellFormed(
                "CATEGORY");
            }
            s.Pos += 10;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "ADMIN-DATA";

        s.ScanBits(
          12);
        if (IsAt(
              s,
              "<ADMIN-DATA") &&
                s.CanRead(
                  11))
        {
          s.Pos += 11;
          var bHas = false;
          // The full namespace qualification calls the ADMIN_DATA type's parser rather than the
          // inherited m_ADMIN_DATA member's name.
          my.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              13);
            if (!IsAt(
                  s,
                  "</ADMIN-DATA"))
            {
              s.ThrowElementNotWellFormed(
                "ADMIN-DATA");
            }
            s.Pos += 12;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "INTRODUCTION";

        s.ScanBits(
          14);
        if (IsAt(
              s,
              "<INTRODUCTION") &&
                s.CanRead(
                  13))
        {
          s.Pos += 13;
          var bHas = false;
          my.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              15);
            if (!IsAt(
                  s,
                  "</INTRODUCTION"))
            {
              s.ThrowElementNotWellFormed(
                "INTRODUCTION");
            }
            s.Pos += 14;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "ANNOTATIONS";

        s.ScanBits(
          13);
        if (IsAt(
              s,
              "<ANNOTATIONS") &&
                s.CanRead(
                  12))
        {
          s.Pos += 12;
          var bHas = false;
          my.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              14);
            if (!IsAt(
                  s,
                  "</ANNOTATIONS"))
            {
              s.ThrowElementNotWellFormed(
                "ANNOTATIONS");
            }
            s.Pos += 13;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "MACHINE-DESIGN-REF";

        s.ScanBits(
          20);
        if (IsAt(
              s,
              "<MACHINE-DESIGN-REF") &&
                s.CanRead(
                  19))
        {
          s.Pos += 19;
          var bHas = false;
          // The two reference children are the last slots read. They are parsed by their
          // element-specific types, matching the type names ToXmlInternal passes when writing
          // them.
          my.m_MACHINE_DESIGN_REF = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              21);
            if (!IsAt(
                  s,
                  "</MACHINE-DESIGN-REF"))
            {
              s.ThrowElementNotWellFormed(
                "MACHINE-DESIGN-REF");
            }
            s.Pos += 20;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;

        s.ScanWhiteChars();
        s.m_nCurrentElementNameOnStack++;
        s.m_asElementNamesOnStack[s.m_nCurrentElementNameOnStack] = "PROCESS-DESIGN-REF";

        s.ScanBits(
          20);
        if (IsAt(
              s,
              "<PROCESS-DESIGN-REF") &&
                s.CanRead(
                  19))
        {
          s.Pos += 19;
          var bHas = false;
          my.m_PROCESS_DESIGN_REF = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF.FromXml(
            s,
            out bHas);
          if (bHas)
          {
            s.ScanBits(
              21);
            if (!IsAt(
                  s,
                  "</PROCESS-DESIGN-REF"))
            {
              s.ThrowElementNotWellFormed(
                "PROCESS-DESIGN-REF");
            }
            s.Pos += 20;

            if (IsAt(
                  s,
                  ">"))
            {
              s.Pos++;
            }
            else
            {
              s.ThrowEndTagNotWellFormed();
            }
          }
        }
        s.m_nCurrentElementNameOnStack--;
        // Leaves s.Pos after any whitespace following the last child. The caller, told by
        // bScanEndTag, consumes this element's own end tag.
        s.ScanWhiteChars();
      }
      else
      {
        s.ScanWhiteChars();
      }

      // Attributes or optional children that were absent stay null in the returned instance.
      return my;
    }
  }

}
