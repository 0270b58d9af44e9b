/*
 * Converts SOFTWARE_PACKAGE_STORING objects to XML text and back. ToXml writes the start tag with
 * optional S and T attributes, then the STORING and TRANSFER-REFS children when they are non-null,
 * then the closing tag. FromXml wraps a string in a scanner and passes it to
 * FromXml_SOFTWARE_PACKAGE_STORING. That method reads the attributes, then each optional child in
 * that fixed order, handing the child to its type's own parser and then checking the child's end
 * tag. The element's own end tag is left unread, and bScanEndTag tells the caller whether one is
 * expected.
 */
using EmbeddedXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STORING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SOFTWARE_PACKAGE_STORING : ARObjectBase
  {
    /// <summary>
    /// Stays null unless it is set or parsed, and a null value is left out of the output.
    /// </summary>
    protected SOFTWARE_PACKAGE_STORING_ENUM m_STORING;
    protected SOFTWARE_PACKAGE_STORINGTRANSFER_REFS m_TRANSFER_REFS;
    public SOFTWARE_PACKAGE_STORING_ENUM STORING
    {
      get { return m_STORING; }
      set { m_STORING = value; }
    }

    public SOFTWARE_PACKAGE_STORINGTRANSFER_REFS TRANSFER_REFS
    {
      get { return m_TRANSFER_REFS; }
      set { m_TRANSFER_REFS = value; }
    }

    /// <summary>
    /// Gives the same output as ToXmlInternal, plus a line break after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves room for the start tag: the tag name, eight units per character of S and T (both
      // written through AppendEscaped), and 24 + 12 for the 36-character xsi:type attribute. For
      // tag "STORING", S "ab" and no T: 5+7+5+16+5+0+36 = 74.
      var attribLength = 5 + sTag.Length
                       + 5 + ((m_S != null) ? m_S.Length * 8 : 0)
                       + 5 + ((m_T != null) ? m_T.Length * 8 : 0)
                       + 24 + 12;
      sbXml.EnsureCapacityFor((uint)attribLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // A caller that passes this type's own name gets no xsi:type, and any other declared type
      // makes the actual type explicit.
      if (sType != "SOFTWARE-PACKAGE-STORING")
      {
        sbXml.Append(@" xsi:type=""SOFTWARE-PACKAGE-STORING""");
      }
      if (m_S != null) {    sbXml.Append(@" S=""");     sbXml.AppendEscaped(m_S);    sbXml.Append('"'); }
      if (m_T != null) {    sbXml.Append(@" T=""");     sbXml.AppendEscaped(m_T);    sbXml.Append('"'); }
      sbXml.Append('>','\r','\n');
      // The children are given their own type names, so they write no xsi:type.
      if (m_STORING != null)
      {
        m_STORING.ToXml(sbXml, "STORING", "SOFTWARE-PACKAGE-STORING-ENUM");
      }
      if (m_TRANSFER_REFS != null)
      {
        m_TRANSFER_REFS.ToXml(sbXml, "TRANSFER-REFS");
      }
      sbXml.ClosingTag(sTag);
    }

    public static SOFTWARE_PACKAGE_STORING FromXml(string sXml)
    {
      using (var scanner = new EmbeddedXmlScanner(sXml, "SOFTWARE-PACKAGE-STORING", false))
      {
        var bScanEndTag = default(bool);
        return FromXml_SOFTWARE_PACKAGE_STORING(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just past the start tag name. Sets bScanEndTag to true when the element
    /// has content, and the caller must then match the closing tag.
    /// </summary>
    internal static unsafe SOFTWARE_PACKAGE_STORING FromXml_SOFTWARE_PACKAGE_STORING(EmbeddedXmlScanner s, out bool bScanEndTag)
    {
      var o = new SOFTWARE_PACKAGE_STORING();
      var bHasS = false;
      var bHasT = false;
      while (true)
      {
        s.SkipWhiteSpace();
        s.Match(2);
        s.sAttribName = "S";
        if ((*(uint*)(s.__pbXml__ + s.__cc__) == 3997779))
        {
          s.__cc__ += 2;
          // A repeated S or T aborts the parse with DuplicateAttribute.
          if (bHasS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.__pbXml_End__); }
          o.m_S = s.ReadAttribValue();
          bHasS = true;
        }
        else
        {
          s.sAttribName = "T";
          if ((*(uint*)(s.__pbXml__ + s.__cc__) == 3997780))
          {
            s.__cc__ += 2;
            if (bHasT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.__pbXml_End__); }
            o.m_T = s.ReadAttribValue();
            bHasT = true;
          }
          else
          {
            // The loop ends only at '>' or "/>", and the cursor is left on that character.
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>' || *(ushort*)(s.__pbXml__ + s.__cc__) == '/' && *(ushort*)(s.__pbXml__ + s.__cc__+1) == '>')
            {
              break;
            }
            s.IgnoreAttrib();
          }
        }
      }
      s.sAttribName = null;
      bScanEndTag = true;
      // A '>' means content follows. Otherwise CloseStartTag handles "/>", and its result decides
      // whether children are scanned.
      if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '>'))
      {
        s.__cc__ += 1;
      }
      else
      {
        bScanEndTag = s.CloseStartTag();
      }
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();
        // Pushes the child name onto the scanner's tag-name stack while the child is tried, and
        // pops it afterwards whether or not it matched.
        ++s.cpStack;
        s.p_sTagnames[s.cpStack] = "STORING";
        // The count is the eight characters of "<STORING" plus the one character that
        // IsTagNameEnd(8) inspects.
        s.Match(9);
        if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '<') && (*(ushort*)(s.__pbXml__ + s.__cc__+1) == 'S') && (*(long*)(s.__pbXml__ + s.__cc__+1) == 0x0052004F00540053) && (*(uint*)(s.__pbXml__ + s.__cc__+5) == 0x004E0049) && (*(ushort*)(s.__pbXml__ + s.__cc__+7) == 'G') && (s.IsTagNameEnd(8)))
        {
          s.__cc__ += 8;
          bool b;
          // If the tag is absent, the field stays null. If TRANSFER-REFS comes first, a STORING
          // after it is not read here.
          o.m_STORING = SOFTWARE_PACKAGE_STORING_ENUM.FromXml_SOFTWARE_PACKAGE_STORING_ENUM(s, out b);
          // The child parser reports whether it has an end tag, and a self-closed child needs no
          // further matching.
          if (b)
          {
            s.Match(10);
            // Anything other than "</STORING" at the cursor throws, and the cursor then moves past
            // those nine characters.
            if ((*(uint*)(s.__pbXml__ + s.__cc__) != 0x2F003C) || (*(long*)(s.__pbXml__ + s.__cc__+2) != 0x0052004F00540053) || (*(uint*)(s.__pbXml__ + s.__cc__+6) != 0x004E0049) || (*(ushort*)(s.__pbXml__ + s.__cc__+8) != 'G')) s.Throw_MissingEndTag("STORING");
            s.__cc__ += 9;
            // A closing tag not followed at once by '>' is handed to SkipAttributes.
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>')
            {
              s.__cc__ += 1;
            }
            else
            {
              s.SkipAttributes();
            }
          }
        }
        --s.cpStack;
        s.SkipWhiteSpace();
        ++s.cpStack;
        s.p_sTagnames[s.cpStack] = "TRANSFER-REFS";
        s.Match(15);
        if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '<') && (*(ushort*)(s.__pbXml__ + s.__cc__+1) == 'T') && (*(long*)(s.__pbXml__ + s.__cc__+1) == 0x004E004100520054) && (*(long*)(s.__pbXml__ + s.__cc__+5) == 0x0052004500460053) && (*(long*)(s.__pbXml__ + s.__cc__+9) == 0x004600450052002D) && (*(ushort*)(s.__pbXml__ + s.__cc__+13) == 'S') && (s.IsTagNameEnd(14)))
        {
          // Skips "<TRANSFER-REFS", fourteen characters, so the child parser starts on the child's
          // attributes.
          s.__cc__ += 14;
          bool b;
          o.m_TRANSFER_REFS = SOFTWARE_PACKAGE_STORINGTRANSFER_REFS.FromXml_SOFTWARE_PACKAGE_STORINGTRANSFER_REFS(s, out b);
          if (b)
          {
            s.Match(16);
            if ((*(uint*)(s.__pbXml__ + s.__cc__) != 0x2F003C) || (*(long*)(s.__pbXml__ + s.__cc__+2) != 0x004E004100520054) || (*(long*)(s.__pbXml__ + s.__cc__+6) != 0x0052004500460053) || (*(long*)(s.__pbXml__ + s.__cc__+10) != 0x004600450052002D) || (*(ushort*)(s.__pbXml__ + s.__cc__+14) != 'S')) s.Throw_MissingEndTag("TRANSFER-REFS");
            // "</TRANSFER-REFS" is fifteen characters long.
            s.__cc__ += 15;
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>')
            {
              s.__cc__ += 1;
            }
            else
            {
              s.SkipAttributes();
            }
          }
        }
        --s.cpStack;
        s.SkipWhiteSpace();
      }
      else
      {
        // A self-closed element has no children, so both child fields stay null.
        s.SkipWhiteSpace();
      }
      return o;
    }
  }
}
