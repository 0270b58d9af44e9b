/*
 * Converts a USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS element to and from XML text, holding five
 * optional child objects plus the S and T attribute values. ToXml calls the toolbox's require. It
 * then lets ToXmlInternal write the start tag with its attributes, each non-null child in a fixed
 * order and the end tag, and adds a line break. FromXml wraps the string in a scanner and hands it
 * to the static parser, which reads the attributes and tries each child tag once in that same
 * order, passing the one shared scanner position down to each child's own parser. A parser leaves
 * its own closing tag for its caller to match.
 */
using ScanStreamPointer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS;
using ValreRex.Xml.Helper;


// ReSharper disable ArrangeBraces_using, RedundantEmptyDefaultSwitchBranch, ArrangeThisQualifier, ConditionIsAlwaysTrueOrFalse, ArrangeTypeMemberModifiers, ArrangeRedundantParentheses
namespace ValreRex.ASLL
{
  public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS: ARObjectBase
  {
    /// <summary>
    /// Any child may be null: a null child is left out of the XML, and stays null when its tag is
    /// absent during parsing.
    /// </summary>
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
    protected CATEGORY_STRING m_CATEGORY;
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected ADMIN_DATA m_ADMIN_DATA;
    protected USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;

    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
    {
      get { return m_DESC; }
      set { m_DESC = value; }
    }

    public CATEGORY_STRING CATEGORY
    {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }

    public DOCUMENTATION_BLOCK INTRODUCTION
    {
      get { return m_INTRODUCTION; }
      set { m_INTRODUCTION = value; }
    }

    public ADMIN_DATA ADMIN_DATA
    {
      get { return m_ADMIN_DATA; }
      set { m_ADMIN_DATA = value; }
    }

    public USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
    {
      get { return m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS; }
      set { m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = value; }
    }

    //---------- ToXml ----------

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Called before any output is written, as FromXml does before scanning.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag, sType);
      // ToXmlInternal stops right after the end tag, so this line break is added only by the
      // public entry.
      sbXml.Append('\x0D', '\x0A');
    }

    internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iCapacity;
      // Worked example: with sTag "X", S "abc" and T null, the sum is 5+1+5+24+5+0+42+12 = 94,
      // each attribute character counting 8.
      iCapacity = 5 + sTag.Length + 5 +
        (m_S != null ? m_S.Length * 8 : 0) + 5 +
        (m_T != null ? m_T.Length * 8 : 0) +
        42 + 12;
      sbXml.SetStreamCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own name.
      if (sType != "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS")
        sbXml.Append(" xsi:type=\"USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        // Only the value goes through AppendAttributeString; the name, equals sign and quotes are
        // literal text.
        sbXml.AppendAttributeString(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendAttributeString(m_T);
        sbXml.Append('\"');
      }
      // The start tag is always closed with '>' and a line break, so even an object with no
      // children gets a separate end tag, never a self-closing one.
      sbXml.Append('>', '\x0D', '\x0A');
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      // Unlike the other children, the variants child is given only its tag, with no type name.
      if (m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS != null) m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
      sbXml.AppendEndTag(sTag);
    }



    //---------- FromXml ----------

    public static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed when parsing returns or throws; the parser's end-tag flag is
      // discarded, so only the object is returned.
      using (ScanStreamPointer s = new ScanStreamPointer(sXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", false))
        return FromXml_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS(s, out bool bScanEndTag1);
    }

    /// <summary>
    /// Expects the scanner just past the element name inside the start tag. When bScanEndTag comes
    /// back true, a body followed and the caller must match the closing tag itself, as this method
    /// does for each child below.
    /// </summary>
    internal unsafe static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS FromXml_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS(ScanStreamPointer s, out bool bScanEndTag)
    {
      USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS xo = new USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS();
      // These flags make a repeated S or T attribute an error instead of a silent overwrite.
      bool m_S_Read = false;
      bool m_T_Read = false;
      for (; ; )
      {
        s.SkipWhiteSpaces();
        // Room for two characters is requested before two are read at once below.
        s.SetStreamCapacity(2);
        s.sElem = "S";
        // Two characters are compared together by reading them as one 32-bit value; on a match the
        // position skips both and the quoted value is scanned.
        if (*(uint*)&s.ps[s.uiPosition] == 0x003D0053U) // "S="
        {
          s.uiPosition += 2;
          if (m_S_Read) // attribute already read
            throw new XmlScanException(Error.DoubleAttribute, "S", s.sptr);
          xo.m_S = s.ScanAttributeValue();
          m_S_Read = true;
          // Going back to the loop start skips whitespace again, so S and T may come in either
          // order.
          continue;
        }
        s.sElem = "T";
        if (*(uint*)&s.ps[s.uiPosition] == 0x003D0054U) // "T="
        {
          s.uiPosition += 2;
          if (m_T_Read) // attribute already read
            throw new XmlScanException(Error.DoubleAttribute, "T", s.sptr);
          xo.m_T = s.ScanAttributeValue();
          m_T_Read = true;
          continue;
        }
        // The loop ends at '>' (a body follows) or "/>" (self-closing); anything else is passed to
        // UnknownXml and the loop goes on.
        if (*(ushort*)&s.ps[s.uiPosition] == '>' || *(ushort*)&s.ps[s.uiPosition] == '/' && *(ushort*)&s.ps[s.uiPosition + 1] == '>')
          break;

        // Unknown xml
        s.UnknownXml();
      }

      s.sElem = null;
      bScanEndTag = true;
      // On '>' the flag stays true and the position moves past it; otherwise ScanEndNull decides
      // the flag.
      if (*(ushort*)&s.ps[s.uiPosition] == '>')
        s.uiPosition++;
      else
        bScanEndTag = s.ScanEndNull();
      // Children are only looked for when the start tag left a body open.
      if (bScanEndTag)
      {
        s.SkipWhiteSpaces();

        // The depth and tag name are pushed for the check and parse of this child, and popped
        // right after whether or not the tag matched.
        s.iLevel++; s.anSelTags[s.iLevel] = "DESC";
        s.SetStreamCapacity(6);
        // The cheap single-character tests reject most other tags before the wider name reads and
        // the final IsStartTag check.
        if (*(ushort*)&s.ps[s.uiPosition] == '<' && *(ushort*)&s.ps[s.uiPosition + 1] == 'D' && *(long*)&s.ps[s.uiPosition + 1] == 0x0043005300450044L && s.IsStartTag(5)) //="DESC" size: 5
        {
          s.uiPosition += 5;
          // The child parser starts just past "<DESC" and reports through is1 whether its closing
          // tag is left to be matched here.
          xo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bool is1);
          if (is1)
          {
            s.SetStreamCapacity(7);
            // A nonzero XOR means a mismatch, so this checks "</" and then the name; any other
            // text is reported through WrongEndTag.
            if ((*(uint*)&s.ps[s.uiPosition] ^ 0x002F003CU) != 0 || (*(long*)&s.ps[s.uiPosition + 2] ^ 0x0043005300450044L) != 0)
              s.WrongEndTag("DESC");
            // This skips the six characters of "</DESC"; a '>' right after is consumed directly,
            // otherwise ScanSpaceToEndTagNull handles what remains.
            s.uiPosition += 6;
            if (*(ushort*)&s.ps[s.uiPosition] == '>')
              s.uiPosition++;
            else
              s.ScanSpaceToEndTagNull();
          }
        }
        s.iLevel--; // DESC
        s.SkipWhiteSpaces();

        s.iLevel++; s.anSelTags[s.iLevel] = "CATEGORY";
        // Capacity 10 covers '<' plus the eight-character name read as two 64-bit values, plus one
        // more character.
        s.SetStreamCapacity(10);
        if (*(ushort*)&s.ps[s.uiPosition] == '<' && *(ushort*)&s.ps[s.uiPosition + 1] == 'C' && (*(long*)&s.ps[s.uiPosition + 1] ^ 0x0045005400410043L) == 0 && (*(long*)&s.ps[s.uiPosition + 5] ^ 0x00590052004F0047L) == 0 && s.IsStartTag(9)) //="CATEGORY" size: 9
        {
          s.uiPosition += 9;
          xo.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bool is1);
          if (is1)
          {
            // Eleven characters: the two of "</", the eight of the name, and the one examined
            // after the position moves by ten.
            s.SetStreamCapacity(11);
            if ((*(uint*)&s.ps[s.uiPosition] ^ 0x002F003CU) != 0 || (*(long*)&s.ps[s.uiPosition + 2] ^ 0x0045005400410043L) != 0 || (*(long*)&s.ps[s.uiPosition + 6] ^ 0x00590052004F0047L) != 0)
              s.WrongEndTag("CATEGORY");
            s.uiPosition += 10;
            if (*(ushort*)&s.ps[s.uiPosition] == '>')
              s.uiPosition++;
            else
              s.ScanSpaceToEndTagNull();
          }
        }
        s.iLevel--; // CATEGORY
        s.SkipWhiteSpaces();

        s.iLevel++; s.anSelTags[s.iLevel] = "INTRODUCTION";
        // Each child is tried exactly once in this order, so a child placed before an earlier one
        // in the XML is not picked up.
        s.SetStreamCapacity(14);
        if (*(ushort*)&s.ps[s.uiPosition] == '<' && *(ushort*)&s.ps[s.uiPosition + 1] == 'I' && (*(long*)&s.ps[s.uiPosition + 1] ^ 0x00520054004E0049L) == 0 && (*(long*)&s.ps[s.uiPosition + 5] ^ 0x004300550044004FL) == 0 && (*(long*)&s.ps[s.uiPosition + 9] ^ 0x004E004F00490054L) == 0 && s.IsStartTag(13)) //="INTRODUCTION" size: 13
        {
          s.uiPosition += 13;
          xo.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bool is1);
          if (is1)
          {
            s.SetStreamCapacity(15);
            if ((*(uint*)&s.ps[s.uiPosition] ^ 0x002F003CU) != 0 || (*(long*)&s.ps[s.uiPosition + 2] ^ 0x00520054004E0049L) != 0 || (*(long*)&s.ps[s.uiPosition + 6] ^ 0x004300550044004FL) != 0 || (*(long*)&s.ps[s.uiPosition + 10] ^ 0x004E004F00490054L) != 0)
              s.WrongEndTag("INTRODUCTION");
            s.uiPosition += 14;
            if (*(ushort*)&s.ps[s.uiPosition] == '>')
              s.uiPosition++;
            else
              s.ScanSpaceToEndTagNull();
          }
        }
        s.iLevel--; // INTRODUCTION
        s.SkipWhiteSpaces();

        s.iLevel++; s.anSelTags[s.iLevel] = "ADMIN-DATA";
        s.SetStreamCapacity(12);
        // The ten-character name is read as two 64-bit values and one 32-bit value starting after
        // '<'.
        if (*(ushort*)&s.ps[s.uiPosition] == '<' && *(ushort*)&s.ps[s.uiPosition + 1] == 'A' && (*(long*)&s.ps[s.uiPosition + 1] ^ 0x0049004D00440041L) == 0 && (*(long*)&s.ps[s.uiPosition + 5] ^ 0x00410044002D004EL) == 0 && (*(uint*)&s.ps[s.uiPosition + 9] ^ 0x00410054U) == 0 && s.IsStartTag(11)) //="ADMIN-DATA" size: 11
        {
          s.uiPosition += 11;
          xo.m_ADMIN_DATA = ADMIN_DATA.FromXml_ADMIN_DATA(s, out bool is1);
          if (is1)
          {
            s.SetStreamCapacity(13);
            if ((*(uint*)&s.ps[s.uiPosition] ^ 0x002F003CU) != 0 || (*(long*)&s.ps[s.uiPosition + 2] ^ 0x0049004D00440041L) != 0 || (*(long*)&s.ps[s.uiPosition + 6] ^ 0x00410044002D004EL) != 0 || (*(uint*)&s.ps[s.uiPosition + 10] ^ 0x00410054U) != 0)
              s.WrongEndTag("ADMIN-DATA");
            s.uiPosition += 12;
            if (*(ushort*)&s.ps[s.uiPosition] == '>')
              s.uiPosition++;
            else
              s.ScanSpaceToEndTagNull();
          }
        }
        s.iLevel--; // ADMIN-DATA
        s.SkipWhiteSpaces();

        // This is the last child tried, so any content left after it is not read by this method.
        s.iLevel++; s.anSelTags[s.iLevel] = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
        s.SetStreamCapacity(53);
        // The 51-character name is compared in twelve 64-bit reads, one 32-bit read and a single
        // character for the odd last one.
        if (*(ushort*)&s.ps[s.uiPosition] == '<' && *(ushort*)&s.ps[s.uiPosition + 1] == 'U' && (*(long*)&s.ps[s.uiPosition + 1] ^ 0x0052004500530055L) == 0 && (*(long*)&s.ps[s.uiPosition + 5] ^ 0x004600450044002DL) == 0 && (*(long*)&s.ps[s.uiPosition + 9] ^ 0x00440045004E0049L) == 0 && (*(long*)&s.ps[s.uiPosition + 13] ^ 0x004100520054002DL) == 0 && (*(long*)&s.ps[s.uiPosition + 17] ^ 0x004F00460053004EL) == 0 && (*(long*)&s.ps[s.uiPosition + 21] ^ 0x00540041004D0052L) == 0 && (*(long*)&s.ps[s.uiPosition + 25] ^ 0x002D004E004F0049L) == 0 && (*(long*)&s.ps[s.uiPosition + 29] ^ 0x00490053002D0049L) == 0 && (*(long*)&s.ps[s.uiPosition + 33] ^ 0x004C0041004E0047L) == 0 && (*(long*)&s.ps[s.uiPosition + 37] ^ 0x004F00520050002DL) == 0 && (*(long*)&s.ps[s.uiPosition + 41] ^ 0x0056002D00530050L) == 0 && (*(long*)&s.ps[s.uiPosition + 45] ^ 0x0041004900520041L) == 0 && (*(uint*)&s.ps[s.uiPosition + 49] ^ 0x0054004EU) == 0 && (s.ps[s.uiPosition + 51] ^ 0x0053) == 0 && s.IsStartTag(52)) //="USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS" size: 52
        {
          s.uiPosition += 52;
          xo.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.FromXml_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS(s, out bool is1);
          if (is1)
          {
            s.SetStreamCapacity(54);
            // Capacity 54 covers the 53 characters of "</" plus the name, and then the one
            // examined after the position moves by 53.
            if ((*(uint*)&s.ps[s.uiPosition] ^ 0x002F003CU) != 0 || (*(long*)&s.ps[s.uiPosition + 2] ^ 0x0052004500530055L) != 0 || (*(long*)&s.ps[s.uiPosition + 6] ^ 0x004600450044002DL) != 0 || (*(long*)&s.ps[s.uiPosition + 10] ^ 0x00440045004E0049L) != 0 || (*(long*)&s.ps[s.uiPosition + 14] ^ 0x004100520054002DL) != 0 || (*(long*)&s.ps[s.uiPosition + 18] ^ 0x004F00460053004EL) != 0 || (*(long*)&s.ps[s.uiPosition + 22] ^ 0x00540041004D0052L) != 0 || (*(long*)&s.ps[s.uiPosition + 26] ^ 0x002D004E004F0049L) != 0 || (*(long*)&s.ps[s.uiPosition + 30] ^ 0x00490053002D0049L) != 0 || (*(long*)&s.ps[s.uiPosition + 34] ^ 0x004C0041004E0047L) != 0 || (*(long*)&s.ps[s.uiPosition + 38] ^ 0x004F00520050002DL) != 0 || (*(long*)&s.ps[s.uiPosition + 42] ^ 0x0056002D00530050L) != 0 || (*(long*)&s.ps[s.uiPosition + 46] ^ 0x0041004900520041L) != 0 || (*(uint*)&s.ps[s.uiPosition + 50] ^ 0x0054004EU) != 0 || (s.ps[s.uiPosition + 52] ^ 0x0053) != 0)
              s.WrongEndTag("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
            s.uiPosition += 53;
            if (*(ushort*)&s.ps[s.uiPosition] == '>')
              s.uiPosition++;
            else
              s.ScanSpaceToEndTagNull();
          }
        }
        s.iLevel--; // USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS
        s.SkipWhiteSpaces();
      }
      else
      {
        // A self-closing start tag has no children, so only whitespace is skipped.
        s.SkipWhiteSpaces();
      }
      // The object is returned even when no child tag matched, with the unmatched children left
      // null.
      return xo;
    }
  }
}
