/*
 * Writes one INCLUDED-DATA-TYPE-SET element to an XmlStreamWriter and reads it back from an
 * XmlStreamScanner. ToXmlInternal emits the optional S and T attributes and then the optional
 * DATA-TYPE-REFS and LITERAL-PREFIX children in that order. The scanner-based FromXml reads the
 * attributes, then tries each child once in the same fixed order. It hands each child's content to
 * that child type's own FromXml and then checks the matching end tag. The parser relies on the
 * shared scanner state (iScanDataPtr, iNestingLevel, TagPath) and leaves the pointer after the
 * last child for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INCLUDED_DATA_TYPE_SET;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;


  public partial class INCLUDED_DATA_TYPE_SET : ARObjectBase
  {
    /// <summary>
    /// Optional child; when null, no DATA-TYPE-REFS element is written, and it stays null when the
    /// input has none.
    /// </summary>
    protected INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS m_DATA_TYPE_REFS;

    protected IDENTIFIER m_LITERAL_PREFIX;

    public INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS DATA_TYPE_REFS
    {
      get
      {
        return this.m_DATA_TYPE_REFS;
      }

      set
      {
        this.m_DATA_TYPE_REFS = value;
      }
    }

    public IDENTIFIER LITERAL_PREFIX
    {
      get
      {
        return this.m_LITERAL_PREFIX;
      }

      set
      {
        this.m_LITERAL_PREFIX = value;
      }
    }

    /// <summary>
    ///Creates an XML stream with the contents of the current object.
    /// </summary>
    /// <param name="sbXml">Xml stream to write</param>
    /// <param name="sTag">Name for the XML element that represents current object</param>
    /// <param name="sType">Type name for the XML element that represents current object</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      __Profile.EnsureStackSpace();
      // ToXmlInternal ends at the end tag, and the public wrapper adds the trailing CRLF after it.
      this.ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Buffer estimate covering the tag and up to 8 chars per attribute char after escaping; for
      // example, tag "INCLUDED-DATA-TYPE-SET" (22) with S "ab" and T null gives
      // 5+22+5+16+5+0+22+12 = 87.
      int iLength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 22 + 12;
      sbXml.EnsureLength((uint) iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // The xsi:type attribute is added only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "INCLUDED-DATA-TYPE-SET")
      {
        sbXml.Append(" xsi:type=\"INCLUDED-DATA-TYPE-SET\"");
      }

      // m_S and m_T are written as attributes only when non-null, and their values are escaped.
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append('"');
      }

      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append('"');
      }

      sbXml.Append('>', '\r', '\n');

      // Children must follow this order, because the parser below accepts DATA-TYPE-REFS only
      // before LITERAL-PREFIX.
      if (this.m_DATA_TYPE_REFS != null)
      {
        this.m_DATA_TYPE_REFS.ToXml(sbXml, "DATA-TYPE-REFS");
      }

      if (this.m_LITERAL_PREFIX != null)
      {
        this.m_LITERAL_PREFIX.ToXml(sbXml, "LITERAL-PREFIX", "IDENTIFIER");
      }

      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    ///Creates an object with contents from XML stream.
    /// </summary>
    /// <param name="sXml">XML stream</param>
    public static INCLUDED_DATA_TYPE_SET FromXml(string sXml)
    {
      __Profile.EnsureStackSpace();
      // The scanner covers the whole string with this element as root, and the end-tag flag from
      // the inner parse is discarded.
      using (XmlScanner scanner = new XmlScanner(sXml, "INCLUDED-DATA-TYPE-SET", false))
      {
        bool bScanEndTag;
        return FromXml(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// The scanner must sit just after the element name inside the start tag; the attribute loop
    /// begins there.
    /// </summary>
    internal static unsafe INCLUDED_DATA_TYPE_SET FromXml(XmlScanner scanner, out bool bScanEndTag)
    {
      INCLUDED_DATA_TYPE_SET oReturn = new INCLUDED_DATA_TYPE_SET();
      bool bElementFoundS = false;
      bool bElementFoundT = false;

      do
      {
        scanner.SkipWhitespace();

        // Two chars must be readable, because the test below reads them as one 32-bit value.
        scanner.EnsureLength(2);
        scanner.sElementName = "S";

        if ((*(uint*) (&scanner.Text[scanner.iScanDataPtr])) == 0x3D0053)
        {
          // The pointer skips the matched attribute name so that ScanAttributeValue starts at the
          // value.
          scanner.iScanDataPtr += 2;

          // Each attribute may appear at most once, and a repeat raises Dup_Elem.
          if (bElementFoundS)
          {
            throw new XmlScanException(Error.Dup_Elem, "S", scanner.XmlFileName);
          }
          else
          {
            oReturn.m_S = scanner.ScanAttributeValue();
            bElementFoundS = true;
            continue;
          }
        }

        scanner.sElementName = "T";

        if ((*(uint*) (&scanner.Text[scanner.iScanDataPtr])) == 0x3D0054)
        {
          scanner.iScanDataPtr += 2;

          if (bElementFoundT)
          {
            throw new XmlScanException(Error.Dup_Elem, "T", scanner.XmlFileName);
          }
          else
          {
            oReturn.m_T = scanner.ScanAttributeValue();
            bElementFoundT = true;
            continue;
          }
        }

        // The loop ends at '>' or "/>"; any other text is reported through AttributeFoundError.
        if ((scanner.Text[scanner.iScanDataPtr] == '>') || ((scanner.Text[scanner.iScanDataPtr] == '/') && (scanner.Text[scanner.iScanDataPtr + 1] == '>')))
        {
          break;
        }

        scanner.AttributeFoundError();
      }
      while (true);

      scanner.sElementName = null;
      // After '>', content and an end tag follow; otherwise NextElement decides whether an end tag
      // still has to be scanned.
      bScanEndTag = true;

      if (scanner.Text[scanner.iScanDataPtr] == '>')
      {
        scanner.iScanDataPtr++;
      }
      else
      {
        bScanEndTag = scanner.NextElement();
      }

      if (bScanEndTag)
      {
        scanner.SkipWhitespace();

        // TagPath names the child being looked for one level deeper, and the level is restored
        // after the attempt whether it matched or not.
        scanner.iNestingLevel++;
        scanner.TagPath[scanner.iNestingLevel] = "DATA-TYPE-REFS";

        // This covers '<', the 14-char name and one char after it.
        scanner.EnsureLength(16);

        if ((scanner.Text[scanner.iScanDataPtr] == '<')
          && (scanner.Text[scanner.iScanDataPtr + 1] == 'D')
          && (((*(long*) (&scanner.Text[scanner.iScanDataPtr + 1])) ^ 0x0041005400410044) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 5])) ^ 0x005000590054002D) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 9])) ^ 0x00450052002D0045) | ((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr + 13])) ^ 0x00530046U))) == 0)
        {
          if (scanner.CanScanLength(15))
          {
            // Moving past '<' and the 14-char name leaves the pointer where the child's FromXml
            // expects its attributes or '>'.
            scanner.iScanDataPtr += 15;

            bool bScanEndTagElement;
            oReturn.m_DATA_TYPE_REFS = INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS.FromXml(scanner, out bScanEndTagElement);

            // The child's end tag is checked here only when its parser reports that one is
            // pending.
            if (bScanEndTagElement)
            {
              // "</" plus the 14-char name plus '>' is 17 chars.
              scanner.EnsureLength(17);

              if (((((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr])) ^ 0x002F003C) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 2])) ^ 0x0041005400410044) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 6])) ^ 0x005000590054002D) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 10])) ^ 0x00450052002D0045) | ((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr + 14])) ^ 0x00530046U)))) != 0))
              {
                scanner.EndTagError("DATA-TYPE-REFS");
              }

              // The pointer moves past "</" and the name to land on the closing '>'.
              scanner.iScanDataPtr += 16;

              if (scanner.Text[scanner.iScanDataPtr] == '>')
              {
                scanner.iScanDataPtr++;
              }
              else
              {
                scanner.EndTagAttributeError();
              }
            }
          }
        }

        scanner.iNestingLevel--;
        scanner.SkipWhitespace();

        scanner.iNestingLevel++;
        scanner.TagPath[scanner.iNestingLevel] = "LITERAL-PREFIX";

        scanner.EnsureLength(16);

        // LITERAL-PREFIX is matched in the same way, using the same 16, 15, 17 and 16 lengths for
        // its 14-char name, and it is parsed as an IDENTIFIER.
        if ((scanner.Text[scanner.iScanDataPtr] == '<')
          && (scanner.Text[scanner.iScanDataPtr + 1] == 'L')
          && (((*(long*) (&scanner.Text[scanner.iScanDataPtr + 1])) ^ 0x004500540049004C) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 5])) ^ 0x002D004C00410052) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 9])) ^ 0x0046004500520050) | ((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr + 13])) ^ 0x00580049U))) == 0)
        {
          if (scanner.CanScanLength(15))
          {
            scanner.iScanDataPtr += 15;

            bool bScanEndTagElement;
            oReturn.m_LITERAL_PREFIX = IDENTIFIER.FromXml(scanner, out bScanEndTagElement);

            if (bScanEndTagElement)
            {
              scanner.EnsureLength(17);

              if (((((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr])) ^ 0x002F003C) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 2])) ^ 0x004500540049004C) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 6])) ^ 0x002D004C00410052) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 10])) ^ 0x0046004500520050) | ((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr + 14])) ^ 0x00580049U)))) != 0))
              {
                scanner.EndTagError("LITERAL-PREFIX");
              }

              scanner.iScanDataPtr += 16;

              if (scanner.Text[scanner.iScanDataPtr] == '>')
              {
                scanner.iScanDataPtr++;
              }
              else
              {
                scanner.EndTagAttributeError();
              }
            }
          }
        }

        scanner.iNestingLevel--;
        // Whitespace is skipped so that the caller sees this element's own end tag or the next
        // sibling.
        scanner.SkipWhitespace();
      }
      else
      {
        // For a self-closing element, no children are read, and both fields stay null.
        scanner.SkipWhitespace();
      }

      return oReturn;
    }
  }
}
