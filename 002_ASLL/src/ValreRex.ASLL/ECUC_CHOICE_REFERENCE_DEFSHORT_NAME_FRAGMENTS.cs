/*
 * Writes three element types to XML text and parses them back with an unsafe character scanner.
 * Two are wrappers holding a list of child elements. Their ToXml writes the start tag, each
 * non-null child through the child's own ToXml, then the end tag. Their FromXml_0 reads repeated
 * children until the next element does not match. The third is a reference element whose DEST, S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes and text body map to fields. As the child loops
 * show, each FromXml_0 is entered just past an element's name, reports through bScanEndTag whether
 * a body was opened, and leaves that element's closing tag to its caller.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until the first child is parsed or a list is assigned; ToXml_0 treats null like an
    /// empty list and writes only the start and end tags.
    /// </summary>
    protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Returns the list reference itself, so changes made through it show up in the next ToXml.
    /// </summary>
    public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return this.m_SHORT_NAME_FRAGMENT; }
      set { this.m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>
    /// Writes the element through ToXml_0 and then a CRLF, so each sibling starts on its own line.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXml_0(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_0(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves 5 plus the tag length up front, e.g. 25 for SHORT-NAME-FRAGMENTS (20 characters);
      // each child reserves its own space when written.
      int nCapacity = 5 + sTag.Length;
      sbXml.CheckCapacity((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // Null entries in the list are skipped rather than written, and each child gets the same
      // string as both its tag and its type name.
      if (this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (var item in this.m_SHORT_NAME_FRAGMENT)
        {
          if (item != null)
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      // The end tag reuses the tag passed in, so start and end always match.
      sbXml.ToEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string with SHORT-NAME-FRAGMENTS as the root; the scanner is disposed on
    /// return or exception, and the body flag is discarded.
    /// </summary>
    public static ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (var s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return FromXml_0(s, out _);
      }
    }

    internal unsafe static ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml_0(XmlStringScanner s, out bool bScanEndTag)
    {
      var result = new ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS();

      // Assumes a body at first. A '>' right after the name opens one directly; otherwise ToEndTag
      // handles the rest of the tag, and its result decides whether any children follow.
      bScanEndTag = true;

      if (*(ushort*)(s.m_pStart + s.m_pos) == '>')
      {
        ++s.m_pos;
      }
      else
      {
        bScanEndTag = s.ToEndTag();
      }

      // Without a body the object is returned with a null list.
      if (bScanEndTag)
      {
        // Pushes the expected child name on the scanner's open-tag stack for the duration of the
        // loop; the decrement after the loop must pair with it.
        s.m_nOpenTags++;
        s.m_OpenTags[s.m_nOpenTags] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.SkipWS();
          // CheckCapacity runs before the fixed-width reads ahead of m_pos in the test below.
          s.CheckCapacity(21);
          // The test compares the characters at m_pos with fixed constants. On a match, m_pos
          // moves 20 forward and the child's own FromXml_0 reads its attributes and body. Any
          // other content, including the parent's closing tag, ends the loop.
          if (*(ushort*)(s.m_pStart + s.m_pos) == '<' && *(ushort*)(s.m_pStart + s.m_pos + 1) == 'S' && *(ulong*)(s.m_pStart + s.m_pos + 1) == 0x0052004F00480053UL && *(ulong*)(s.m_pStart + s.m_pos + 5) == 0x0041004E002D0054UL && *(ulong*)(s.m_pStart + s.m_pos + 9) == 0x0046002D0045004DUL && *(ulong*)(s.m_pStart + s.m_pos + 13) == 0x004D004700410052UL && *(uint*)(s.m_pStart + s.m_pos + 17) == 0x004E0045U && *(ushort*)(s.m_pStart + s.m_pos + 19) == 'T' && s.IsNameChar(20))
          {
            s.m_pos += 20;
            if (result.m_SHORT_NAME_FRAGMENT == null)
              result.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
            bool bXmlScanEndTag;
            result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_0(s, out bXmlScanEndTag));
            // Only a child that opened a body needs its end tag matched here. A mismatch is
            // reported through FailedClosedTag with the child name; then m_pos skips 21 characters
            // and either a '>' or, through ToTagEnd, the rest of the tag.
            if (bXmlScanEndTag)
            {
              s.CheckCapacity(22);
              if ((*(uint*)(s.m_pStart + s.m_pos) != 0x002F003CU || *(ulong*)(s.m_pStart + s.m_pos + 2) != 0x0052004F00480053UL || *(ulong*)(s.m_pStart + s.m_pos + 6) != 0x0041004E002D0054UL || *(ulong*)(s.m_pStart + s.m_pos + 10) != 0x0046002D0045004DUL || *(ulong*)(s.m_pStart + s.m_pos + 14) != 0x004D004700410052UL || *(uint*)(s.m_pStart + s.m_pos + 18) != 0x004E0045U || *(ushort*)(s.m_pStart + s.m_pos + 20) != 'T'))
              {
                s.FailedClosedTag("SHORT-NAME-FRAGMENT");
              }
              s.m_pos += 21;
              if (*(ushort*)(s.m_pStart + s.m_pos) == '>')
              {
                ++s.m_pos;
              }
              else
              {
                s.ToTagEnd();
              }
            }
          }
          else
          {
            break;
          }
        }
        // Drops the list's spare capacity once this parse can add no more children.
        if (result.m_SHORT_NAME_FRAGMENT != null)
          result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // Pops the child name pushed before the loop and skips trailing whitespace, so the caller
        // meets its own closing tag next.
        s.m_nOpenTags--;
        s.SkipWS();
        return result;
      }
      else
      {
        s.SkipWS();
        return result;
      }
    }
  }

  public partial class ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
  {
    /// <summary>
    /// Written as DEST on every ToXml and required by FromXml_0, which throws MissingAttribute when
    /// it is absent.
    /// </summary>
    protected TRACEABLE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text body of the element; FromXml_0 sets it only when the element has a body.
    /// </summary>
    protected string m_Value;

    public TRACEABLE__SUBTYPES_ENUM DEST
    {
      get { return this.m_DEST; }
      set { this.m_DEST = value; }
    }

    public string Value
    {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    }

    /// <summary>
    /// Writes through _base_ref_ToXml_0 and then a CRLF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      _base_ref_ToXml_0(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void _base_ref_ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity is 151 plus the tag length, plus 8 per character of each non-null S, T, BASE,
      // BLUEPRINT-VALUE and INDEX value. For example, tag RELATED-TRACE-ITEM-REF (22 characters)
      // with S = "ab" gives 151 + 22 + 16 = 189.
      int nCapacity = 5 + sTag.Length + 8 + 33 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 47 + 12;
      sbXml.CheckCapacity((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's expected type name differs from this class's
      // element type name.
      if (sType != "ECUC-CHOICE-REFERENCE-DEFRELATED-TRACE-ITEM-REF")
      {
        sbXml.Append(" xsi:type=\"ECUC-CHOICE-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // Only values below 18 are looked up in the strings table; any other value still writes
      // DEST, with an empty value.
      if ((int)this.m_DEST < 18)
        sbXml.AppendRaw(TypeDefs.TRACEABLE__SUBTYPES_ENUM.strings[(int)this.m_DEST]);
      sbXml.Append('"');
      // Optional attributes are written only when non-null, in a fixed order, through XmlAppend
      // rather than the AppendRaw used for the DEST string.
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.XmlAppend(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.XmlAppend(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.XmlAppend(this.m_BASE);
        sbXml.Append('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.XmlAppend(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.XmlAppend(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value gives an empty body between the tags.
      if (this.m_Value != null)
        sbXml.XmlAppend(this.m_Value);
      sbXml.ToEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string with RELATED-TRACE-ITEM-REF as the root, disposing the scanner and
    /// discarding the body flag.
    /// </summary>
    public static ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
    {
      using (var s = new XmlStringScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
      {
        return FromXml_0(s, out _);
      }
    }

    /// <summary>
    /// Reads attributes in any order until '&gt;' or '/&gt;'. The per-attribute flags turn a
    /// repeated attribute into a DuplicateAttribute exception.
    /// </summary>
    internal unsafe static ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml_0(XmlStringScanner s, out bool bScanEndTag)
    {
      var result = new ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF();

      bool DESTSet = false;
      bool SSet = false;
      bool TSet = false;
      bool BASESet = false;
      bool BLUEPRINT_VALUESet = false;
      bool INDEXSet = false;

      for (; ; )
      {
        s.SkipWS();
        s.CheckCapacity(16);

        // m_CurAttrName is set to the attribute being tested and reset to null after the loop.
        // Each test compares fixed constants at m_pos. On a match, m_pos advances past the name
        // and its '=' before the value is read: 5 here, 2 for S and T, 5 for BASE, 16 for
        // BLUEPRINT-VALUE and 6 for INDEX.
        s.m_CurAttrName = "DEST";
        if (*(ushort*)(s.m_pStart + s.m_pos + 1) == 'E' && *(ulong*)(s.m_pStart + s.m_pos) == 0x0054005300450044UL && *(ushort*)(s.m_pStart + s.m_pos + 4) == '=')
        {
          s.m_pos += 5;
          if (DESTSet)
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
          // GetEnumValue matches the attribute text against the same strings table that
          // _base_ref_ToXml_0 indexes.
          result.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.GetEnumValue(TypeDefs.TRACEABLE__SUBTYPES_ENUM.strings);
          DESTSet = true;
          continue;
        }
        s.m_CurAttrName = "S";
        if (*(uint*)(s.m_pStart + s.m_pos) == 0x003D0053U)
        {
          s.m_pos += 2;
          if (SSet)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
          result.m_S = s.ReadAttrStringValue();
          SSet = true;
          continue;
        }
        s.m_CurAttrName = "T";
        if (*(uint*)(s.m_pStart + s.m_pos) == 0x003D0054U)
        {
          s.m_pos += 2;
          if (TSet)
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
          result.m_T = s.ReadAttrStringValue();
          TSet = true;
          continue;
        }
        s.m_CurAttrName = "BASE";
        if (*(ushort*)(s.m_pStart + s.m_pos + 1) == 'A' && *(ulong*)(s.m_pStart + s.m_pos) == 0x0045005300410042UL && *(ushort*)(s.m_pStart + s.m_pos + 4) == '=')
        {
          s.m_pos += 5;
          if (BASESet)
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
          result.m_BASE = s.ReadAttrStringValue();
          BASESet = true;
          continue;
        }
        s.m_CurAttrName = "BLUEPRINT-VALUE";
        if (*(ushort*)(s.m_pStart + s.m_pos + 1) == 'L' && *(ulong*)(s.m_pStart + s.m_pos) == 0x00450055004C0042UL && *(ulong*)(s.m_pStart + s.m_pos + 4) == 0x004E004900520050UL && *(ulong*)(s.m_pStart + s.m_pos + 8) == 0x00410056002D0054UL && *(ulong*)(s.m_pStart + s.m_pos + 12) == 0x003D00450055004CUL)
        {
          s.m_pos += 16;
          if (BLUEPRINT_VALUESet)
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
          result.m_BLUEPRINT_VALUE = s.ReadAttrStringValue();
          BLUEPRINT_VALUESet = true;
          continue;
        }
        s.m_CurAttrName = "INDEX";
        if (*(ushort*)(s.m_pStart + s.m_pos + 1) == 'N' && *(ulong*)(s.m_pStart + s.m_pos) == 0x00450044004E0049UL && *(uint*)(s.m_pStart + s.m_pos + 4) == 0x003D0058U)
        {
          s.m_pos += 6;
          if (INDEXSet)
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
          result.m_INDEX = s.ReadAttrStringValue();
          INDEXSet = true;
          continue;
        }
        // Unknown attributes go to SkipInvalidAttribute and the loop continues; only '>' or '/>'
        // ends it.
        if (*(ushort*)(s.m_pStart + s.m_pos) == '>' || (*(ushort*)(s.m_pStart + s.m_pos) == '/' && *(ushort*)(s.m_pStart + s.m_pos + 1) == '>'))
        {
          break;
        }
        else
        {
          s.SkipInvalidAttribute();
          continue;
        }
      }
      s.m_CurAttrName = null;
      // DEST is the only required attribute; the exception names the element type rather than the
      // attribute.
      if (!DESTSet)
        throw new XmlScanException(Error.MissingAttribute, "ECUC-CHOICE-REFERENCE-DEFRELATED-TRACE-ITEM-REF", s.Position);
      bScanEndTag = true;

      // As in the list parsers, '>' opens a body directly and otherwise ToBodyStart decides; a
      // false result leaves Value null.
      if (*(ushort*)(s.m_pStart + s.m_pos) == '>')
      {
        ++s.m_pos;
      }
      else
      {
        bScanEndTag = s.ToBodyStart();
      }

      if (bScanEndTag)
      {
        // Value joins the text content with whatever GetCaDATA returns. C# string concatenation
        // treats null as empty, so a body always yields a non-null string, possibly empty. The
        // closing tag is left to the caller.
        string sContent = s.GetContent();
        result.m_Value = sContent + s.GetCaDATA();
        s.SkipWS();
        return result;
      }
      else
      {
        s.SkipWS();
        return result;
      }
    }
  }

  public partial class ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS
  {
    /// <summary>
    /// Stays null when no condition is parsed; ToXml_0 then writes an empty element.
    /// </summary>
    protected List<ValreRex.ASLL.ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

    public List<ValreRex.ASLL.ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
    {
      get { return this.m_ECUC_VALIDATION_CONDITION; }
      set { this.m_ECUC_VALIDATION_CONDITION = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXml_0(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_0(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves 5 plus the tag length, e.g. 26 for ECUC-VALIDATION-CONDS. Each non-null condition
      // is then written with both tag and type set to ECUC-VALIDATION-CONDITION.
      int nCapacity = 5 + sTag.Length;
      sbXml.CheckCapacity((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_ECUC_VALIDATION_CONDITION != null)
      {
        foreach (var item in this.m_ECUC_VALIDATION_CONDITION)
        {
          if (item != null)
            item.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
        }
      }
      sbXml.ToEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string with ECUC-VALIDATION-CONDS as the root, disposing the scanner and
    /// discarding the body flag.
    /// </summary>
    public static ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
    {
      using (var s = new XmlStringScanner(sXml, "ECUC-VALIDATION-CONDS", false))
      {
        return FromXml_0(s, out _);
      }
    }

    /// <summary>
    /// Follows the same flow as the fragment parser: the child name is pushed on the open-tag
    /// stack, and parsing stops at the first element that does not match.
    /// </summary>
    internal unsafe static ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml_0(XmlStringScanner s, out bool bScanEndTag)
    {
      var result = new ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS();

      bScanEndTag = true;

      if (*(ushort*)(s.m_pStart + s.m_pos) == '>')
      {
        ++s.m_pos;
      }
      else
      {
        bScanEndTag = s.ToEndTag();
      }

      if (bScanEndTag)
      {
        s.m_nOpenTags++;
        s.m_OpenTags[s.m_nOpenTags] = "ECUC-VALIDATION-CONDITION";
        for (; ; )
        {
          s.SkipWS();
          s.CheckCapacity(27);
          // On a match, m_pos moves 26 forward before the condition's own FromXml_0 runs.
          if (*(ushort*)(s.m_pStart + s.m_pos) == '<' && *(ushort*)(s.m_pStart + s.m_pos + 1) == 'E' && *(ulong*)(s.m_pStart + s.m_pos + 1) == 0x0043005500430045UL && *(ulong*)(s.m_pStart + s.m_pos + 5) == 0x004C00410056002DUL && *(ulong*)(s.m_pStart + s.m_pos + 9) == 0x0054004100440049UL && *(ulong*)(s.m_pStart + s.m_pos + 13) == 0x002D004E004F0049UL && *(ulong*)(s.m_pStart + s.m_pos + 17) == 0x0044004E004F0043UL && *(ulong*)(s.m_pStart + s.m_pos + 21) == 0x004F004900540049UL && *(ushort*)(s.m_pStart + s.m_pos + 25) == 'N' && s.IsNameChar(26))
          {
            s.m_pos += 26;
            if (result.m_ECUC_VALIDATION_CONDITION == null)
              result.m_ECUC_VALIDATION_CONDITION = new List<ValreRex.ASLL.ECUC_VALIDATION_CONDITION>();
            bool bXmlScanEndTag;
            result.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXml_0(s, out bXmlScanEndTag));
            // Closing tag check as in the fragment parser: a mismatch goes to FailedClosedTag,
            // then 27 characters and the tag end are skipped.
            if (bXmlScanEndTag)
            {
              s.CheckCapacity(28);
              if ((*(uint*)(s.m_pStart + s.m_pos) != 0x002F003CU || *(ulong*)(s.m_pStart + s.m_pos + 2) != 0x0043005500430045UL || *(ulong*)(s.m_pStart + s.m_pos + 6) != 0x004C00410056002DUL || *(ulong*)(s.m_pStart + s.m_pos + 10) != 0x0054004100440049UL || *(ulong*)(s.m_pStart + s.m_pos + 14) != 0x002D004E004F0049UL || *(ulong*)(s.m_pStart + s.m_pos + 18) != 0x0044004E004F0043UL || *(ulong*)(s.m_pStart + s.m_pos + 22) != 0x004F004900540049UL || *(ushort*)(s.m_pStart + s.m_pos + 26) != 'N'))
              {
                s.FailedClosedTag("ECUC-VALIDATION-CONDITION");
              }
              s.m_pos += 27;
              if (*(ushort*)(s.m_pStart + s.m_pos) == '>')
              {
                ++s.m_pos;
              }
              else
              {
                s.ToTagEnd();
              }
            }
          }
          else
          {
            break;
          }
        }
        // The list is trimmed and the child name popped, as in the fragment parser, before
        // returning.
        if (result.m_ECUC_VALIDATION_CONDITION != null)
          result.m_ECUC_VALIDATION_CONDITION.TrimExcess();
        s.m_nOpenTags--;
        s.SkipWS();
        return result;
      }
      else
      {
        s.SkipWS();
        return result;
      }
    }
  }
}
