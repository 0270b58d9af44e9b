/*
 * Writes and reads one AP-SOMEIP-TRANSFORMATION-PROPS XML element for an identifiable model
 * object. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child element in a fixed order, then the end tag. FromXml wraps a string in a native scanner and
 * passes it to Scan, which reads the attributes in any order and then the children strictly in the
 * same order ToXml writes them. Scan hands each child's content to that child type's own Scan.
 * Every child must leave the shared scanner state (the offset ofs, the depth counter ntag and the
 * name stack nstack) as it found it, because error paths build their path from that state.
 */
using ValreRex.Xml.Dialects.File_AP_SOMEIP_TRANSFORMATION_PROPS;
namespace ValreRex.ASLL
{
  public partial class AP_SOMEIP_TRANSFORMATION_PROPS
    : ARIdentifiable
  {
    /// <summary>
    /// Child values for this element. A null field means the element was absent when scanned and is
    /// skipped when written, so setting a property to null drops that element from the output.
    /// </summary>
    protected AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// The five POSITIVE_INTEGER fields are written and scanned under different element names but
    /// share one value type, so their order in ToXml and Scan is the only thing that tells them
    /// apart in the XML.
    /// </summary>
    protected POSITIVE_INTEGER m_ALIGNMENT;
    protected BYTE_ORDER_ENUM m_BYTE_ORDER;
    protected BOOLEAN m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION;
    protected BOOLEAN m_IS_DYNAMIC_LENGTH_FIELD_SIZE;
    protected SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM m_SESSION_HANDLING;
    protected POSITIVE_INTEGER m_SIZE_OF_ARRAY_LENGTH_FIELD;
    protected POSITIVE_INTEGER m_SIZE_OF_STRING_LENGTH_FIELD;
    protected POSITIVE_INTEGER m_SIZE_OF_STRUCT_LENGTH_FIELD;
    protected POSITIVE_INTEGER m_SIZE_OF_UNION_LENGTH_FIELD;
    protected POSITIVE_INTEGER m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD;
    protected BASE_TYPE_ENCODING_STRING m_STRING_ENCODING;

    public AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public POSITIVE_INTEGER ALIGNMENT 
    {
      get { return m_ALIGNMENT; }
      set { m_ALIGNMENT = value; }
    }

    public BYTE_ORDER_ENUM BYTE_ORDER 
    {
      get { return m_BYTE_ORDER; }
      set { m_BYTE_ORDER = value; }
    }

    public BOOLEAN IMPLEMENTS_LEGACY_STRING_SERIALIZATION 
    {
      get { return m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION; }
      set { m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION = value; }
    }

    public BOOLEAN IS_DYNAMIC_LENGTH_FIELD_SIZE 
    {
      get { return m_IS_DYNAMIC_LENGTH_FIELD_SIZE; }
      set { m_IS_DYNAMIC_LENGTH_FIELD_SIZE = value; }
    }

    public SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM SESSION_HANDLING 
    {
      get { return m_SESSION_HANDLING; }
      set { m_SESSION_HANDLING = value; }
    }

    public POSITIVE_INTEGER SIZE_OF_ARRAY_LENGTH_FIELD 
    {
      get { return m_SIZE_OF_ARRAY_LENGTH_FIELD; }
      set { m_SIZE_OF_ARRAY_LENGTH_FIELD = value; }
    }

    public POSITIVE_INTEGER SIZE_OF_STRING_LENGTH_FIELD 
    {
      get { return m_SIZE_OF_STRING_LENGTH_FIELD; }
      set { m_SIZE_OF_STRING_LENGTH_FIELD = value; }
    }

    public POSITIVE_INTEGER SIZE_OF_STRUCT_LENGTH_FIELD 
    {
      get { return m_SIZE_OF_STRUCT_LENGTH_FIELD; }
      set { m_SIZE_OF_STRUCT_LENGTH_FIELD = value; }
    }

    public POSITIVE_INTEGER SIZE_OF_UNION_LENGTH_FIELD 
    {
      get { return m_SIZE_OF_UNION_LENGTH_FIELD; }
      set { m_SIZE_OF_UNION_LENGTH_FIELD = value; }
    }

    public POSITIVE_INTEGER SIZE_OF_UNION_TYPE_SELECTOR_FIELD 
    {
      get { return m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD; }
      set { m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD = value; }
    }

    public BASE_TYPE_ENCODING_STRING STRING_ENCODING 
    {
      get { return m_STRING_ENCODING; }
      set { m_STRING_ENCODING = value; }
    }

    public override void ToXml(
      ValreRex.Xml.Helper.XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // LicenseGuard.Check runs before any output is produced. The trailing CRLF after the end tag
      // is added only here, so code that calls __ToXml directly gets no newline after the element.
      LicenseGuard.Check();
      __ToXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }
  
    internal void __ToXml(
      ValreRex.Xml.Helper.XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // Rough buffer reservation: each attribute value is counted at 8 units per character, plus
      // fixed overheads. For example, sTag "PROPS" (length 5), S and T null and a 36-character
      // UUID give 5+5+5+5+0+8+288+30+12 = 358.
      int cbRequired =
        5 + sTag.Length +
        5 + (m_S != null ? m_S.Length * 8 : 0) +
        5 + (m_T != null ? m_T.Length * 8 : 0) +
        8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
        30 + 12;
      // Capacity is reserved once for the start tag and attributes. Child elements are not counted
      // here; each child's own ToXml writes its own output.
      sbXml.EnsureCapacity((uint)cbRequired);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller expects a different type name. A
      // call with sType "AP-SOMEIP-TRANSFORMATION-PROPS" writes no type attribute.
      if (sType != "AP-SOMEIP-TRANSFORMATION-PROPS")
      {
        sbXml.Write(" xsi:type=\"AP-SOMEIP-TRANSFORMATION-PROPS\"");
      }
      // "S" attribute
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        // Only the stored value goes through WriteEscaped; the attribute name and quotes around it
        // are written as fixed text.
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      // "T" attribute
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      // "UUID" attribute
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('"');
      }
      // The start tag is always closed with '>' and a line break, never self-closed, so an object
      // with no children still gets a separate end tag.
      sbXml.Write('>', '\r', '\n');
      // Children are written in the same order Scan expects them. Reordering these blocks without
      // also reordering Scan would produce XML that this class cannot read back, because Scan only
      // checks for each child at its fixed position.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml overload that takes
        // only the tag and no type name.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_ALIGNMENT != null)
      {
        m_ALIGNMENT.ToXml(sbXml, "ALIGNMENT", "POSITIVE-INTEGER");
      }
      if (m_BYTE_ORDER != null)
      {
        m_BYTE_ORDER.ToXml(sbXml, "BYTE-ORDER", "BYTE-ORDER-ENUM");
      }
      if (m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION != null)
      {
        m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION.ToXml(sbXml, "IMPLEMENTS-LEGACY-STRING-SERIALIZATION", "BOOLEAN");
      }
      if (m_IS_DYNAMIC_LENGTH_FIELD_SIZE != null)
      {
        m_IS_DYNAMIC_LENGTH_FIELD_SIZE.ToXml(sbXml, "IS-DYNAMIC-LENGTH-FIELD-SIZE", "BOOLEAN");
      }
      if (m_SESSION_HANDLING != null)
      {
        m_SESSION_HANDLING.ToXml(sbXml, "SESSION-HANDLING", "SOMEIP-TRANSFORMER-SESSION-HANDLING-ENUM");
      }
      if (m_SIZE_OF_ARRAY_LENGTH_FIELD != null)
      {
        m_SIZE_OF_ARRAY_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-ARRAY-LENGTH-FIELD", "POSITIVE-INTEGER");
      }
      if (m_SIZE_OF_STRING_LENGTH_FIELD != null)
      {
        m_SIZE_OF_STRING_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-STRING-LENGTH-FIELD", "POSITIVE-INTEGER");
      }
      if (m_SIZE_OF_STRUCT_LENGTH_FIELD != null)
      {
        m_SIZE_OF_STRUCT_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-STRUCT-LENGTH-FIELD", "POSITIVE-INTEGER");
      }
      if (m_SIZE_OF_UNION_LENGTH_FIELD != null)
      {
        m_SIZE_OF_UNION_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-UNION-LENGTH-FIELD", "POSITIVE-INTEGER");
      }
      if (m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD != null)
      {
        m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD.ToXml(sbXml, "SIZE-OF-UNION-TYPE-SELECTOR-FIELD", "POSITIVE-INTEGER");
      }
      if (m_STRING_ENCODING != null)
      {
        m_STRING_ENCODING.ToXml(sbXml, "STRING-ENCODING", "BASE-TYPE-ENCODING-STRING");
      }
      // WriteEndTag closes the element opened with sTag above, after the last child.
      sbXml.WriteEndTag(sTag);
    }
    
    public static AP_SOMEIP_TRANSFORMATION_PROPS FromXml(
      string sXml)
    {
      LicenseGuard.Check();
      // The scanner is created over the input string together with the expected root element name;
      // the using block disposes it whether Scan returns or throws.
      using (
        global::Native.XmlStreamScanner sl =
          new global::Native.XmlStreamScanner(
            sXml,
            "AP-SOMEIP-TRANSFORMATION-PROPS",
            false))
        {
          bool bScanEndTag;
          // The end-tag flag from Scan is not used here; only the built object is returned.
          return Scan(sl, out bScanEndTag);
        }
    }

    private static unsafe char CharAt(
      global::Native.XmlStreamScanner sl,
      uint offset)
    {
      // Reads the character at the scanner's current offset plus offset through a raw pointer.
      // Callers must call EnsureCapacity with enough characters first so that the read stays
      // inside the buffer.
      return ((char*)sl.szBuf)[sl.ofs + offset];
    }

    private static bool Matches(
      global::Native.XmlStreamScanner sl,
      string text)
    {
      // Compares the text one character at a time from the current offset and stops at the first
      // mismatch. It never advances ofs. For example, Matches(sl, "S=") on input "SX=..." fails at
      // i = 1. An empty text returns true.
      for (int i = 0; i < text.Length; i++)
      {
        if (CharAt(sl, (uint)i) != text[i])
        {
          return false;
        }
      }
      return true;
    }
  
    internal static unsafe AP_SOMEIP_TRANSFORMATION_PROPS Scan(
      global::Native.XmlStreamScanner sl,
      out bool bScanEndTag)
    {
      // The has-flags record which attributes were already seen, so a repeated attribute can be
      // rejected instead of silently overwriting the first value.
      AP_SOMEIP_TRANSFORMATION_PROPS obj = new AP_SOMEIP_TRANSFORMATION_PROPS();
      bool hasS = false;
      bool hasT = false;
      bool hasUUID = false;
      // Attributes may appear in any order. Each pass skips whitespace, tries the three known
      // names, and otherwise either stops at the tag end or skips one unknown attribute.
      for (;;)
      {
        sl.SkipWhiteSpace();
        // 5 characters covers the longest test in this loop, "UUID=", so every CharAt inside
        // Matches stays within the reserved range.
        sl.EnsureCapacity(5);
        // szHelp is set to the attribute name before each test and reset to null after the loop.
        sl.szHelp = "S";
        if (Matches(sl, "S="))
        {
          // The offset moves past "S=" before the duplicate check, so ScanAttr starts at the
          // value.
          sl.ofs += 2;
          // A second S attribute throws XmlExcAttrMultDef with the current XmlPath, for example
          // for <X S="a" S="b">.
          if (hasS)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlExcAttrMultDef, "S", sl.XmlPath);
          }
          obj.m_S = sl.ScanAttr();
          hasS = true;
          continue;
        }
        sl.szHelp = "T";
        if (Matches(sl, "T="))
        {
          sl.ofs += 2;
          if (hasT)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlExcAttrMultDef, "T", sl.XmlPath);
          }
          obj.m_T = sl.ScanAttr();
          hasT = true;
          continue;
        }
        sl.szHelp = "UUID";
        // The trailing '=' in each test prevents longer attribute names from matching. For
        // example, "UUIDX=" fails at the fifth character and is handled as unknown.
        if (Matches(sl, "UUID="))
        {
          sl.ofs += 5;
          if (hasUUID)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlExcAttrMultDef, "UUID", sl.XmlPath);
          }
          obj.m_UUID = sl.ScanAttr();
          hasUUID = true;
          continue;
        }
        // '>' or "/>" ends the attribute list. The offset is not moved here, so the code after the
        // loop can tell the two forms apart.
        if (CharAt(sl, 0) == '>' || (CharAt(sl, 0) == '/' && CharAt(sl, 1) == '>'))
        {
          break;
        }
        // Any other attribute is skipped by SkipUnknownAttr, and the loop tries again at the next
        // attribute.
        sl.SkipUnknownAttr();
      }
      sl.szHelp = null;
      bScanEndTag = true;
      // A plain '>' means child content follows, so bScanEndTag stays true.
      if (CharAt(sl, 0) == '>')
      {
        sl.ofs += 1;
      }
      else
      {
        // For the "/>" form, ScanGT consumes the rest of the tag, and its result decides whether
        // the child-element section below runs.
        bScanEndTag = sl.ScanGT();
      }
      if (bScanEndTag)
      {
        sl.SkipWhiteSpace();
        // Each child pushes its name onto nstack one level deeper before testing, so an exception
        // thrown while scanning that child reports a path that includes it.
        sl.ntag++;
        sl.nstack[sl.ntag] = "SHORT-NAME";
        // "<SHORT-NAME" is 11 characters. One extra is reserved so that ScanRangeOverflow can look
        // one position beyond it.
        sl.EnsureCapacity(12);
        // A child is matched only when both the literal text and ScanRangeOverflow succeed at the
        // current offset. No search ahead is done, so a child that appears out of order is not
        // found at this position.
        if (Matches(sl, "<SHORT-NAME") && sl.ScanRangeOverflow(11))
        {
          sl.ofs += 11;
          bool hasVal;
          // The child's Scan sets hasVal. When hasVal is false, no closing tag is expected, and
          // none is consumed here.
          obj.m_SHORT_NAME = IDENTIFIER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(13);
            // "</SHORT-NAME" is 12 characters, so 13 are reserved. A missing or different closing
            // tag throws through ThrowEndElemMissing.
            if (!Matches(sl, "</SHORT-NAME"))
            {
              sl.ThrowEndElemMissing("SHORT-NAME");
            }
            sl.ofs += 12;
            // A '>' right after the closing name is consumed directly; anything else is left to
            // SkipMIT.
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only mandatory child. If it is absent, or does not come first among
          // the children, scanning throws XmlExcMandatoryElemMissing.
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlExcMandatoryElemMissing, "SHORT-NAME", sl.XmlPath);
        }
        // Popping the depth after every child, matched or not, keeps ntag at the same level for
        // the next child's push.
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SHORT-NAME-FRAGMENTS";
        sl.EnsureCapacity(22);
        // Optional children that do not match leave their field null and the offset unchanged, so
        // the next test starts from the same position.
        if (Matches(sl, "<SHORT-NAME-FRAGMENTS") && sl.ScanRangeOverflow(21))
        {
          sl.ofs += 21;
          bool hasVal;
          obj.m_SHORT_NAME_FRAGMENTS = AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(23);
            if (!Matches(sl, "</SHORT-NAME-FRAGMENTS"))
            {
              sl.ThrowEndElemMissing("SHORT-NAME-FRAGMENTS");
            }
            sl.ofs += 22;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "LONG-NAME";
        sl.EnsureCapacity(11);
        if (Matches(sl, "<LONG-NAME") && sl.ScanRangeOverflow(10))
        {
          sl.ofs += 10;
          bool hasVal;
          obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(12);
            if (!Matches(sl, "</LONG-NAME"))
            {
              sl.ThrowEndElemMissing("LONG-NAME");
            }
            sl.ofs += 11;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "DESC";
        sl.EnsureCapacity(6);
        if (Matches(sl, "<DESC") && sl.ScanRangeOverflow(5))
        {
          sl.ofs += 5;
          bool hasVal;
          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(7);
            if (!Matches(sl, "</DESC"))
            {
              sl.ThrowEndElemMissing("DESC");
            }
            sl.ofs += 6;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "CATEGORY";
        sl.EnsureCapacity(10);
        if (Matches(sl, "<CATEGORY") && sl.ScanRangeOverflow(9))
        {
          sl.ofs += 9;
          bool hasVal;
          obj.m_CATEGORY = CATEGORY_STRING.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(11);
            if (!Matches(sl, "</CATEGORY"))
            {
              sl.ThrowEndElemMissing("CATEGORY");
            }
            sl.ofs += 10;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "ADMIN-DATA";
        sl.EnsureCapacity(12);
        if (Matches(sl, "<ADMIN-DATA") && sl.ScanRangeOverflow(11))
        {
          sl.ofs += 11;
          bool hasVal;
          obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(13);
            if (!Matches(sl, "</ADMIN-DATA"))
            {
              sl.ThrowEndElemMissing("ADMIN-DATA");
            }
            sl.ofs += 12;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "INTRODUCTION";
        sl.EnsureCapacity(14);
        if (Matches(sl, "<INTRODUCTION") && sl.ScanRangeOverflow(13))
        {
          sl.ofs += 13;
          bool hasVal;
          obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(15);
            if (!Matches(sl, "</INTRODUCTION"))
            {
              sl.ThrowEndElemMissing("INTRODUCTION");
            }
            sl.ofs += 14;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "ANNOTATIONS";
        sl.EnsureCapacity(13);
        if (Matches(sl, "<ANNOTATIONS") && sl.ScanRangeOverflow(12))
        {
          sl.ofs += 12;
          bool hasVal;
          obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(14);
            if (!Matches(sl, "</ANNOTATIONS"))
            {
              sl.ThrowEndElemMissing("ANNOTATIONS");
            }
            sl.ofs += 13;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "ALIGNMENT";
        sl.EnsureCapacity(11);
        if (Matches(sl, "<ALIGNMENT") && sl.ScanRangeOverflow(10))
        {
          sl.ofs += 10;
          bool hasVal;
          obj.m_ALIGNMENT = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(12);
            if (!Matches(sl, "</ALIGNMENT"))
            {
              sl.ThrowEndElemMissing("ALIGNMENT");
            }
            sl.ofs += 11;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "BYTE-ORDER";
        sl.EnsureCapacity(12);
        if (Matches(sl, "<BYTE-ORDER") && sl.ScanRangeOverflow(11))
        {
          sl.ofs += 11;
          bool hasVal;
          obj.m_BYTE_ORDER = BYTE_ORDER_ENUM.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(13);
            if (!Matches(sl, "</BYTE-ORDER"))
            {
              sl.ThrowEndElemMissing("BYTE-ORDER");
            }
            sl.ofs += 12;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "IMPLEMENTS-LEGACY-STRING-SERIALIZATION";
        sl.EnsureCapacity(40);
        // Worked lengths for the longest name: "<IMPLEMENTS-LEGACY-STRING-SERIALIZATION" is 39
        // characters (capacity 40), and "</IMPLEMENTS-LEGACY-STRING-SERIALIZATION" is 40
        // characters (capacity 41). Every block follows this +1 pattern.
        if (Matches(sl, "<IMPLEMENTS-LEGACY-STRING-SERIALIZATION") && sl.ScanRangeOverflow(39))
        {
          sl.ofs += 39;
          bool hasVal;
          obj.m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION = BOOLEAN.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(41);
            if (!Matches(sl, "</IMPLEMENTS-LEGACY-STRING-SERIALIZATION"))
            {
              sl.ThrowEndElemMissing("IMPLEMENTS-LEGACY-STRING-SERIALIZATION");
            }
            sl.ofs += 40;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "IS-DYNAMIC-LENGTH-FIELD-SIZE";
        sl.EnsureCapacity(30);
        if (Matches(sl, "<IS-DYNAMIC-LENGTH-FIELD-SIZE") && sl.ScanRangeOverflow(29))
        {
          sl.ofs += 29;
          bool hasVal;
          // Both boolean children use BOOLEAN.Scan, and are told apart only by their tag names and
          // fixed positions.
          obj.m_IS_DYNAMIC_LENGTH_FIELD_SIZE = BOOLEAN.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(31);
            if (!Matches(sl, "</IS-DYNAMIC-LENGTH-FIELD-SIZE"))
            {
              sl.ThrowEndElemMissing("IS-DYNAMIC-LENGTH-FIELD-SIZE");
            }
            sl.ofs += 30;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SESSION-HANDLING";
        sl.EnsureCapacity(18);
        if (Matches(sl, "<SESSION-HANDLING") && sl.ScanRangeOverflow(17))
        {
          sl.ofs += 17;
          bool hasVal;
          obj.m_SESSION_HANDLING = SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(19);
            if (!Matches(sl, "</SESSION-HANDLING"))
            {
              sl.ThrowEndElemMissing("SESSION-HANDLING");
            }
            sl.ofs += 18;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SIZE-OF-ARRAY-LENGTH-FIELD";
        sl.EnsureCapacity(28);
        if (Matches(sl, "<SIZE-OF-ARRAY-LENGTH-FIELD") && sl.ScanRangeOverflow(27))
        {
          sl.ofs += 27;
          bool hasVal;
          obj.m_SIZE_OF_ARRAY_LENGTH_FIELD = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(29);
            if (!Matches(sl, "</SIZE-OF-ARRAY-LENGTH-FIELD"))
            {
              sl.ThrowEndElemMissing("SIZE-OF-ARRAY-LENGTH-FIELD");
            }
            sl.ofs += 28;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SIZE-OF-STRING-LENGTH-FIELD";
        sl.EnsureCapacity(29);
        if (Matches(sl, "<SIZE-OF-STRING-LENGTH-FIELD") && sl.ScanRangeOverflow(28))
        {
          sl.ofs += 28;
          bool hasVal;
          obj.m_SIZE_OF_STRING_LENGTH_FIELD = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(30);
            if (!Matches(sl, "</SIZE-OF-STRING-LENGTH-FIELD"))
            {
              sl.ThrowEndElemMissing("SIZE-OF-STRING-LENGTH-FIELD");
            }
            sl.ofs += 29;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SIZE-OF-STRUCT-LENGTH-FIELD";
        sl.EnsureCapacity(29);
        if (Matches(sl, "<SIZE-OF-STRUCT-LENGTH-FIELD") && sl.ScanRangeOverflow(28))
        {
          sl.ofs += 28;
          bool hasVal;
          obj.m_SIZE_OF_STRUCT_LENGTH_FIELD = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(30);
            if (!Matches(sl, "</SIZE-OF-STRUCT-LENGTH-FIELD"))
            {
              sl.ThrowEndElemMissing("SIZE-OF-STRUCT-LENGTH-FIELD");
            }
            sl.ofs += 29;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SIZE-OF-UNION-LENGTH-FIELD";
        sl.EnsureCapacity(28);
        if (Matches(sl, "<SIZE-OF-UNION-LENGTH-FIELD") && sl.ScanRangeOverflow(27))
        {
          sl.ofs += 27;
          bool hasVal;
          obj.m_SIZE_OF_UNION_LENGTH_FIELD = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(29);
            if (!Matches(sl, "</SIZE-OF-UNION-LENGTH-FIELD"))
            {
              sl.ThrowEndElemMissing("SIZE-OF-UNION-LENGTH-FIELD");
            }
            sl.ofs += 28;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "SIZE-OF-UNION-TYPE-SELECTOR-FIELD";
        sl.EnsureCapacity(35);
        if (Matches(sl, "<SIZE-OF-UNION-TYPE-SELECTOR-FIELD") && sl.ScanRangeOverflow(34))
        {
          sl.ofs += 34;
          bool hasVal;
          // The type-selector size is the last POSITIVE_INTEGER child. It must come after
          // SIZE-OF-UNION-LENGTH-FIELD, or it will not be matched.
          obj.m_SIZE_OF_UNION_TYPE_SELECTOR_FIELD = POSITIVE_INTEGER.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(36);
            if (!Matches(sl, "</SIZE-OF-UNION-TYPE-SELECTOR-FIELD"))
            {
              sl.ThrowEndElemMissing("SIZE-OF-UNION-TYPE-SELECTOR-FIELD");
            }
            sl.ofs += 35;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        sl.ntag--;
        sl.SkipWhiteSpace();
        sl.ntag++;
        sl.nstack[sl.ntag] = "STRING-ENCODING";
        sl.EnsureCapacity(17);
        if (Matches(sl, "<STRING-ENCODING") && sl.ScanRangeOverflow(16))
        {
          sl.ofs += 16;
          bool hasVal;
          obj.m_STRING_ENCODING = BASE_TYPE_ENCODING_STRING.Scan(sl, out hasVal);
          if (hasVal)
          {
            sl.EnsureCapacity(18);
            if (!Matches(sl, "</STRING-ENCODING"))
            {
              sl.ThrowEndElemMissing("STRING-ENCODING");
            }
            sl.ofs += 17;
            if (CharAt(sl, 0) == '>')
            {
              sl.ofs += 1;
            }
            else
            {
              sl.SkipMIT();
            }
          }
        }
        // After the last child, ntag is back at its value on entry, so the caller's depth
        // bookkeeping is preserved.
        sl.ntag--;
        sl.SkipWhiteSpace();
      }
      else
      {
        // The self-closed path builds no children. All child fields stay null, and only the
        // attributes read above are set.
        sl.SkipWhiteSpace();
      }
      // This element's own end tag is not read here. The offset is left just after the last child
      // that matched, and any unmatched content stays there for the caller.
      return obj;
    }
  }
}
