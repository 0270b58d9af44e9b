/*
 * Reads and writes one TRANSFORMATION-PROPS-SET XML element, holding the optional S, T and UUID
 * attributes plus a fixed sequence of child elements. ToXml and WriteXml write the start tag with
 * its attributes, then each non-null child through that child's own ToXml, in the same order that
 * ReadXml expects them back. FromXml wraps a string in a scanner and hands it to ReadXml, which
 * parses attributes in any order and then children strictly in sequence. The private helpers read
 * the scanner's buffer directly at its current position, and the scanner's tag stack is pushed and
 * popped around each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TRANSFORMATION_PROPS_SET : ARIdentifiable
  {
    protected TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS m_TRANSFORMATION_PROPSS;

    public TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get
      {
        return this.m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
        this.m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return this.m_VARIATION_POINT;
      }
      set
      {
        this.m_VARIATION_POINT = value;
      }
    }

    public TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS TRANSFORMATION_PROPSS
    {
      get
      {
        return this.m_TRANSFORMATION_PROPSS;
      }
      set
      {
        this.m_TRANSFORMATION_PROPSS = value;
      }
    }

    /// <summary>
    /// Writes the element and then a CRLF line break; WriteXml alone omits that trailing break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      this.WriteXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves buffer space in one call before writing; each attribute's length is counted at 8
      // units per character. With sTag "TRANSFORMATION-PROPS-SET" (24 characters) and no
      // attributes: 5+24+5+5+8+24+12 = 83.
      int length = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 24 + 12;
      sbXml.Ensure((uint)length);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is emitted only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "TRANSFORMATION-PROPS-SET")
        sbXml.Write(" xsi:type=\"TRANSFORMATION-PROPS-SET\"");
      if (this.m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteAttributeValue(this.m_S);
        sbXml.Write('"');
      }
      if (this.m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteAttributeValue(this.m_T);
        sbXml.Write('"');
      }
      if (this.m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteAttributeValue(this.m_UUID);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      // Children are written in the exact order ReadXml reads them; reordering these blocks would
      // produce output that this class cannot parse back. Some of these fields are not declared in
      // this class.
      if (this.m_SHORT_NAME != null)
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (this.m_SHORT_NAME_FRAGMENTS != null)
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (this.m_LONG_NAME != null)
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (this.m_DESC != null)
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (this.m_CATEGORY != null)
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (this.m_ADMIN_DATA != null)
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (this.m_INTRODUCTION != null)
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (this.m_ANNOTATIONS != null)
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (this.m_VARIATION_POINT != null)
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (this.m_TRANSFORMATION_PROPSS != null)
        this.m_TRANSFORMATION_PROPSS.ToXml(sbXml, "TRANSFORMATION-PROPSS");
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The scanner is disposed when the using block ends; whether an end tag was scanned is not
    /// passed back to the caller.
    /// </summary>
    public static TRANSFORMATION_PROPS_SET FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "TRANSFORMATION-PROPS-SET", false))
      {
        bool bScanEndTag;
        return TRANSFORMATION_PROPS_SET.ReadXml(s, out bScanEndTag);
      }
    }

    internal static TRANSFORMATION_PROPS_SET ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      TRANSFORMATION_PROPS_SET propsSet = new TRANSFORMATION_PROPS_SET();
      bool hasS = false;
      bool hasT = false;
      bool hasUuid = false;
      // Attributes may come in any order. A repeated S, T or UUID throws DuplicateAttribute, and
      // any other attribute is skipped. The loop stops only at '>' or '/>'.
      while (true)
      {
        s.SkipWhitespace();
        // Five characters covers the longest name checked here, "UUID=", so Matches and CharAt
        // stay inside the ensured range.
        s.Ensure(5);
        s.CurrentAttribute = "S";
        if (Matches(s, 0, "S="))
        {
          s.Position += 2U;
          if (hasS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Context);
          propsSet.m_S = s.ReadAttributeValue();
          hasS = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (Matches(s, 0, "T="))
          {
            s.Position += 2U;
            if (hasT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", s.Context);
            propsSet.m_T = s.ReadAttributeValue();
            hasT = true;
          }
          else
          {
            s.CurrentAttribute = "UUID";
            if (Matches(s, 0, "UUID="))
            {
              s.Position += 5U;
              if (hasUuid)
                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Context);
              propsSet.m_UUID = s.ReadAttributeValue();
              hasUuid = true;
            }
            else
            {
              if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                break;
              s.SkipAttribute();
            }
          }
        }
      }
      s.CurrentAttribute = null;
      bScanEndTag = true;
      // A plain '>' means children and an end tag follow; otherwise CloseStartTag's result decides
      // whether any do.
      if (CharAt(s, 0) == '>')
        s.Position++;
      else
        bScanEndTag = s.CloseStartTag();
      if (bScanEndTag)
      {
        bool childScanEndTag;

        // SHORT-NAME is the only required child, and its absence throws MissingElement. Every
        // later child is optional, but each must appear in this fixed position.
        if (OpenChild(s, "SHORT-NAME"))
        {
          propsSet.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out childScanEndTag);
          CloseChild(s, "SHORT-NAME", childScanEndTag);
        }
        else
          throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Context);
        // OpenChild pushes the tag even when it returns false, so every call is followed by a pop
        // to keep the stack depth balanced.
        s.StackTop--;

        if (OpenChild(s, "SHORT-NAME-FRAGMENTS"))
        {
          propsSet.m_SHORT_NAME_FRAGMENTS = TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS.ReadXml(s, out childScanEndTag);
          CloseChild(s, "SHORT-NAME-FRAGMENTS", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "LONG-NAME"))
        {
          propsSet.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out childScanEndTag);
          CloseChild(s, "LONG-NAME", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "DESC"))
        {
          propsSet.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out childScanEndTag);
          CloseChild(s, "DESC", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "CATEGORY"))
        {
          propsSet.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out childScanEndTag);
          CloseChild(s, "CATEGORY", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "ADMIN-DATA"))
        {
          propsSet.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out childScanEndTag);
          CloseChild(s, "ADMIN-DATA", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "INTRODUCTION"))
        {
          propsSet.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out childScanEndTag);
          CloseChild(s, "INTRODUCTION", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "ANNOTATIONS"))
        {
          propsSet.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out childScanEndTag);
          CloseChild(s, "ANNOTATIONS", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "VARIATION-POINT"))
        {
          propsSet.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out childScanEndTag);
          CloseChild(s, "VARIATION-POINT", childScanEndTag);
        }
        s.StackTop--;

        if (OpenChild(s, "TRANSFORMATION-PROPSS"))
        {
          propsSet.m_TRANSFORMATION_PROPSS = TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS.ReadXml(s, out childScanEndTag);
          CloseChild(s, "TRANSFORMATION-PROPSS", childScanEndTag);
        }
        s.StackTop--;

        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();
      return propsSet;
    }

    /// <summary>
    /// Pushes the tag, then checks for '&lt;' followed by the tag name, plus s.Proceed's own check.
    /// On success it advances past both, so for "DESC" the position moves 5 characters, onto the
    /// child's attributes. On failure the position stays at the '&lt;' so the next optional child
    /// can be tried.
    /// </summary>
    private static bool OpenChild(XmlScanner s, string tag)
    {
      s.SkipWhitespace();
      s.StackTop++;
      s.Stack[s.StackTop] = tag;
      s.Ensure(tag.Length + 2);
      if (CharAt(s, 0) != '<' || !Matches(s, 1, tag) || !s.Proceed((uint)(tag.Length + 1)))
        return false;
      s.Position += (uint)(tag.Length + 1);
      return true;
    }

    /// <summary>
    /// Does nothing when the child reported no end tag. Otherwise it requires "&lt;/tag", or
    /// reports an unexpected tag. For "DESC", it advances 6 characters, then consumes '&gt;' or
    /// skips to the tag end.
    /// </summary>
    private static void CloseChild(XmlScanner s, string tag, bool scanEndTag)
    {
      if (!scanEndTag)
        return;
      s.Ensure(tag.Length + 3);
      if (!Matches(s, 0, "</") || !Matches(s, 2, tag))
        s.UnexpectedTag(tag);
      s.Position += (uint)(tag.Length + 2);
      if (CharAt(s, 0) == '>')
        s.Position++;
      else
        s.SkipToTagEnd();
    }

    /// <summary>
    /// Compares characters one by one starting at offset and returns false at the first mismatch.
    /// An empty text always matches.
    /// </summary>
    private static bool Matches(XmlScanner s, uint offset, string text)
    {
      for (int i = 0; i < text.Length; i++)
      {
        if (CharAt(s, offset + (uint)i) != text[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// Reads the 16-bit code unit at Position plus offset, which sits two bytes per character into
    /// Buffer. There is no bounds check here, so each caller first asks s.Ensure for enough
    /// characters.
    /// </summary>
    private static unsafe ushort CharAt(XmlScanner s, uint offset)
    {
      return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2UL);
    }
  }
}
