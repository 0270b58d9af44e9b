/*
 * Serializes a variation point element to XML text and parses it back from a scanner, going by the
 * element's S and T attributes and up to eight optional child elements. _ToXml writes the start
 * tag, then each non-null child through its own ToXml in one fixed order, then the end tag.
 * _FromXml reads attributes in any order and then tries each child once, in that same order, so a
 * child placed out of sequence is not picked up by its step. Each child parser leaves its own
 * close tag for the caller, and this type's parser does the same for its own close tag.
 */
using XmlScanOverReadableTag = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIATION_POINT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class VARIATION_POINT : ARObjectBase
  {
    /// <summary>
    /// Each child element lives in one field, where null means the element is absent; both writer
    /// and reader handle these fields in declaration order.
    /// </summary>
    protected IDENTIFIER m_SHORT_LABEL;
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
    protected DOCUMENTATION_BLOCK m_BLUEPRINT_CONDITION;
    protected BLUEPRINT_FORMULA m_FORMAL_BLUEPRINT_CONDITION;
    protected BLUEPRINT_GENERATOR m_FORMAL_BLUEPRINT_GENERATOR;
    protected CONDITION_BY_FORMULA m_SW_SYSCOND;
    protected VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS m_POST_BUILD_VARIANT_CONDITIONS;
    protected SDG m_SDG;

    public IDENTIFIER SHORT_LABEL
    {
      get
      {
        return m_SHORT_LABEL;
      } 
      set
      {
        m_SHORT_LABEL = value;
      } 
    }

    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
    {
      get
      {
        return m_DESC;
      } 
      set
      {
        m_DESC = value;
      } 
    }

    public DOCUMENTATION_BLOCK BLUEPRINT_CONDITION
    {
      get
      {
        return m_BLUEPRINT_CONDITION;
      } 
      set
      {
        m_BLUEPRINT_CONDITION = value;
      } 
    }

    public BLUEPRINT_FORMULA FORMAL_BLUEPRINT_CONDITION
    {
      get
      {
        return m_FORMAL_BLUEPRINT_CONDITION;
      } 
      set
      {
        m_FORMAL_BLUEPRINT_CONDITION = value;
      } 
    }

    public BLUEPRINT_GENERATOR FORMAL_BLUEPRINT_GENERATOR
    {
      get
      {
        return m_FORMAL_BLUEPRINT_GENERATOR;
      } 
      set
      {
        m_FORMAL_BLUEPRINT_GENERATOR = value;
      } 
    }

    public CONDITION_BY_FORMULA SW_SYSCOND
    {
      get
      {
        return m_SW_SYSCOND;
      } 
      set
      {
        m_SW_SYSCOND = value;
      } 
    }

    public VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS POST_BUILD_VARIANT_CONDITIONS
    {
      get
      {
        return m_POST_BUILD_VARIANT_CONDITIONS;
      } 
      set
      {
        m_POST_BUILD_VARIANT_CONDITIONS = value;
      } 
    }

    public SDG SDG
    {
      get
      {
        return m_SDG;
      } 
      set
      {
        m_SDG = value;
      } 
    }

    /// <summary>
    /// Adds a CRLF after the end tag, so consecutive elements each end on their own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      _ToXml(sbXml, sTag, sType);

      sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
    {
      // For example, with sTag "VARIATION-POINT" (15 characters) and S and T both null, this gives
      // 5+15+5+0+5+0+15+12 = 57, which is passed to EnsureCapacity before anything is written.
      int iSize = (5 + sTag.Length + 5 + (( m_S != null ) ? m_S.Length*8 : 0) + 5 + (( m_T != null ) ? m_T.Length*8 : 0)+15+12);
      sbXml.EnsureCapacity((uint)iSize);

      sbXml.Write('<');
      sbXml.Write(sTag);

      // The type attribute is written only when the caller's expected type name differs from this
      // element's own.
      if (sType != "VARIATION-POINT")
        sbXml.Write(" xsi:type=\"VARIATION-POINT\"");

      // An attribute is emitted only when its value is non-null, so an empty string still produces
      // S="".
      if( m_S != null )
      {
        sbXml.Write(" S=\"");
        sbXml.WriteAttributeValueString(m_S);
        sbXml.Write('"');
      }

      if( m_T != null )
      {
        sbXml.Write(" T=\"");
        sbXml.WriteAttributeValueString(m_T);
        sbXml.Write('"');
      }

      // The start tag is always written with '>' and never self-closed, even when every child is
      // null.
      sbXml.Write('>', '\r', '\n');

      // Children are written in the order _FromXml expects them; reordering these calls would
      // produce output that this type's parser does not read back into the same fields.
      if (m_SHORT_LABEL != null)
        m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");

      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

      if (m_BLUEPRINT_CONDITION != null)
        m_BLUEPRINT_CONDITION.ToXml(sbXml, "BLUEPRINT-CONDITION", "DOCUMENTATION-BLOCK");

      if (m_FORMAL_BLUEPRINT_CONDITION != null)
        m_FORMAL_BLUEPRINT_CONDITION.ToXml(sbXml, "FORMAL-BLUEPRINT-CONDITION", "BLUEPRINT-FORMULA");

      if (m_FORMAL_BLUEPRINT_GENERATOR != null)
        m_FORMAL_BLUEPRINT_GENERATOR.ToXml(sbXml, "FORMAL-BLUEPRINT-GENERATOR", "BLUEPRINT-GENERATOR");

      if (m_SW_SYSCOND != null)
        m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND", "CONDITION-BY-FORMULA");

      // Unlike the other children, this call passes only a tag name and no type name.
      if (m_POST_BUILD_VARIANT_CONDITIONS != null)
        m_POST_BUILD_VARIANT_CONDITIONS.ToXml(sbXml, "POST-BUILD-VARIANT-CONDITIONS");

      if (m_SDG != null)
        m_SDG.ToXml(sbXml, "SDG", "SDG");

      // WriteEndTag closes the element opened above using the same sTag.
      sbXml.WriteEndTag(sTag);
    }
    
    /// <summary>
    /// Parses a string whose root is a VARIATION-POINT element; the end-tag flag is discarded and
    /// the scanner is disposed on return or on exception.
    /// </summary>
    public static VARIATION_POINT FromXml(string sXml)
    {
      using (XmlScanOverReadableTag s = new XmlScanOverReadableTag(sXml, "VARIATION-POINT", false))
      {
        bool bScanEndTag;
        return _FromXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// bScanEndTag tells the caller whether a close tag must still be consumed: it is true when the
    /// start tag ended with '&gt;' and the children were read, and otherwise it takes the result of
    /// MatchesEndOfTag.
    /// </summary>
    internal static VARIATION_POINT _FromXml(XmlScanOverReadableTag s, out bool bScanEndTag)
    {
      VARIATION_POINT obj = new VARIATION_POINT();

      bool bS = false;
      bool bT = false;
      // Loops over attributes until '>' or '/>' is seen; S and T may appear in either order and
      // any other attribute is skipped by ScanUnknownAttribute.
      while (true)
      {
        s.SkipWhitespace();

        // Two characters are needed so that the two-character attribute prefixes such as "S=" can
        // be compared.
        s.EnsureCapacity(2);

        s.m_sScan = "S";
        if (s.Matches("S="))
        {
          s.Skip(2);

          // A second S attribute throws rather than overwriting the first value.
          if( bS )
            throw new XmlScanException(Error.iDuplicateAttribute, "S", s.Location);
          
          obj.m_S = s.ScanAttributeValueString();
          bS = true;
        }
        else
        {
          s.m_sScan = "T";
          if (s.Matches("T="))
          {
            s.Skip(2);

            if( bT )
              throw new XmlScanException(Error.iDuplicateAttribute, "T", s.Location);
            
            obj.m_T = s.ScanAttributeValueString();
            bT = true;
          }
          else
          {
            if (s.Matches(">") || s.Matches("/>"))
              break;
            else
              s.ScanUnknownAttribute();
          }
        }
      }
      // m_sScan is set to the attribute name under test inside the loop and reset to null once
      // attributes are done.
      s.m_sScan = null;

      bScanEndTag = true;
      if (s.Matches(">"))
        s.SkipCharacter();
      else
        bScanEndTag = s.MatchesEndOfTag();

      // Children are read only when the start tag was not self-closed; otherwise only whitespace
      // is skipped and every child field stays null.
      if( bScanEndTag )
      {
        s.SkipWhitespace();
        // Depth is raised and the expected tag name recorded before each child is tried, then
        // lowered after it, whether or not the child was present.
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "SHORT-LABEL";
        // "<SHORT-LABEL" is 12 characters; one more is needed so IsEndOfTagName can check the
        // character at index 12, which rejects a longer tag name sharing this prefix.
        s.EnsureCapacity(13);

        if (s.Matches("<SHORT-LABEL") && s.IsEndOfTagName(12))
        {
          s.Skip(12);

          bool bR;
          obj.m_SHORT_LABEL = IDENTIFIER._FromXml (s, out bR);

          // When the child's start tag was not self-closed, its close tag follows and must match
          // exactly; for example, "</SHORT-LABEL" is 13 characters plus 1 for the '>', hence 14.
          if( bR )
          {
            s.EnsureCapacity(14);

            if (!s.Matches("</SHORT-LABEL"))
              s.UnexpectedTag("SHORT-LABEL");

            // After skipping the 13-character close tag name, only '>' is accepted; anything else,
            // including whitespace, goes to ThrowBadEndOfTag.
            s.Skip(13);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "DESC";
        s.EnsureCapacity(6);

        if (s.Matches("<DESC") && s.IsEndOfTagName(5))
        {
          s.Skip(5);

          bool bR;
          // DESC is parsed through FromXml__0 instead of _FromXml, but it follows the same bR
          // contract and close-tag handling as the other children.
          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0 (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(7);

            if (!s.Matches("</DESC"))
              s.UnexpectedTag("DESC");

            s.Skip(6);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "BLUEPRINT-CONDITION";
        s.EnsureCapacity(21);

        if (s.Matches("<BLUEPRINT-CONDITION") && s.IsEndOfTagName(20))
        {
          s.Skip(20);

          bool bR;
          obj.m_BLUEPRINT_CONDITION = DOCUMENTATION_BLOCK._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(22);

            if (!s.Matches("</BLUEPRINT-CONDITION"))
              s.UnexpectedTag("BLUEPRINT-CONDITION");

            s.Skip(21);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "FORMAL-BLUEPRINT-CONDITION";
        s.EnsureCapacity(28);

        if (s.Matches("<FORMAL-BLUEPRINT-CONDITION") && s.IsEndOfTagName(27))
        {
          s.Skip(27);

          bool bR;
          obj.m_FORMAL_BLUEPRINT_CONDITION = BLUEPRINT_FORMULA._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(29);

            if (!s.Matches("</FORMAL-BLUEPRINT-CONDITION"))
              s.UnexpectedTag("FORMAL-BLUEPRINT-CONDITION");

            s.Skip(28);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "FORMAL-BLUEPRINT-GENERATOR";
        s.EnsureCapacity(28);

        if (s.Matches("<FORMAL-BLUEPRINT-GENERATOR") && s.IsEndOfTagName(27))
        {
          s.Skip(27);

          bool bR;
          obj.m_FORMAL_BLUEPRINT_GENERATOR = BLUEPRINT_GENERATOR._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(29);

            if (!s.Matches("</FORMAL-BLUEPRINT-GENERATOR"))
              s.UnexpectedTag("FORMAL-BLUEPRINT-GENERATOR");

            s.Skip(28);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "SW-SYSCOND";
        s.EnsureCapacity(12);

        if (s.Matches("<SW-SYSCOND") && s.IsEndOfTagName(11))
        {
          s.Skip(11);

          bool bR;
          obj.m_SW_SYSCOND = CONDITION_BY_FORMULA._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(13);

            if (!s.Matches("</SW-SYSCOND"))
              s.UnexpectedTag("SW-SYSCOND");

            s.Skip(12);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "POST-BUILD-VARIANT-CONDITIONS";
        s.EnsureCapacity(31);

        if (s.Matches("<POST-BUILD-VARIANT-CONDITIONS") && s.IsEndOfTagName(30))
        {
          s.Skip(30);

          bool bR;
          obj.m_POST_BUILD_VARIANT_CONDITIONS = VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(32);

            if (!s.Matches("</POST-BUILD-VARIANT-CONDITIONS"))
              s.UnexpectedTag("POST-BUILD-VARIANT-CONDITIONS");

            s.Skip(31);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        s.SkipWhitespace();
        s.m_nDepth++;
        s.m_sTags[s.m_nDepth] = "SDG";
        s.EnsureCapacity(5);

        if (s.Matches("<SDG") && s.IsEndOfTagName(4))
        {
          s.Skip(4);

          bool bR;
          // The type name is fully qualified here because the SDG property has the same name as
          // its type.
          obj.m_SDG = ValreRex.ASLL.SDG._FromXml (s, out bR);

          if( bR )
          {
            s.EnsureCapacity(6);

            if (!s.Matches("</SDG"))
              s.UnexpectedTag("SDG");

            s.Skip(5);

            if (s.Matches(">"))
              s.SkipCharacter();
            else
              s.ThrowBadEndOfTag();
          }
        }
        s.m_nDepth--;

        // Trailing whitespace after the last child is consumed so the caller's scanner is
        // positioned at this element's close tag.
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      // Attributes and children that were never found stay null in the returned object.
      return obj;
    }
  }
}
