/*
 * Converts a service software component element between XML text and an object. ToXml and ToXmlI
 * write a start tag carrying an optional xsi:type and the S, T and UUID attributes, then every
 * non-null child element in one fixed sequence. FromXml and FromXmlI read that same layout back on
 * a scanner whose position, tag depth and tag stack are shared with the FromXmlI of each child
 * type. Each child reports through an out flag whether a closing tag still has to be consumed.
 * Children must appear in the order ToXmlI writes them, and only SHORT-NAME is required.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  /// <summary>
  /// Extends ARATPBluePrint, whose members (own or inherited) supply m_S, m_T, m_UUID and the
  /// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS and
  /// SHORT-NAME-PATTERN children used below. This class adds the remaining child fields and the
  /// serializer pair that interleaves both sets in one order.
  /// </summary>
  public class SERVICE_SW_COMPONENT_TYPE : ARATPBluePrint
  {
    /// <summary>
    /// None of the fields declared here has an initializer, so each starts as null, and null means
    /// the element is left out when writing and was absent when reading.
    /// </summary>
    protected SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    
    protected SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
    
    protected SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
    
    protected SERVICE_SW_COMPONENT_TYPEPORTS m_PORTS;
    
    protected SERVICE_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
    
    protected SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
    
    protected SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
    
    protected SYMBOL_PROPS m_SYMBOL_PROPS;
    
    /// <summary>
    /// Getters and setters pass the reference straight through with no check or copy. Assigning
    /// null removes the element from the next ToXml output.
    /// </summary>
    public SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get { return m_BLUEPRINT_POLICYS; }
      set { m_BLUEPRINT_POLICYS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
    {
      get { return m_SW_COMPONENT_DOCUMENTATIONS; }
      set { m_SW_COMPONENT_DOCUMENTATIONS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
    {
      get { return m_CONSISTENCY_NEEDSS; }
      set { m_CONSISTENCY_NEEDSS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPEPORTS PORTS
    {
      get { return m_PORTS; }
      set { m_PORTS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
    {
      get { return m_PORT_GROUPS; }
      set { m_PORT_GROUPS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
    {
      get { return m_UNIT_GROUP_REFS; }
      set { m_UNIT_GROUP_REFS = value; }
    }
    
    public SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
    {
      get { return m_INTERNAL_BEHAVIORS; }
      set { m_INTERNAL_BEHAVIORS = value; }
    }
    
    public SYMBOL_PROPS SYMBOL_PROPS
    {
      get { return m_SYMBOL_PROPS; }
      set { m_SYMBOL_PROPS = value; }
    }

    /// <summary>
    /// Public entry point for writing. It logs entry, delegates the whole element to ToXmlI and
    /// then appends a CRLF after the end tag, which ToXmlI does not add itself.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Log.EnterMethod();
      ToXmlI(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }
    
    /// <summary>
    /// Writes one element named sTag. sType is the type name the caller expects at this position
    /// and only decides whether an xsi:type attribute is needed.
    /// </summary>
    internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Rough capacity estimate in the units EnsureCapacity takes. Each attribute value counts as
      // 8 units per character, plus fixed amounts for the markup. Example: sTag
      // "SERVICE-SW-COMPONENT-TYPE" (25 chars) with S, T and UUID all null gives 5+25+5+5+8+25+12
      // = 85, and a 36-character UUID adds 288, giving 373.
      int nLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 25 + 12;

      // nLength is a sum of non-negative lengths and constants, so the cast to uint keeps its
      // value for any realistic input size.
      sbXml.EnsureCapacity((uint)nLength);
      sbXml.Append("<");
      sbXml.Append(sTag);

      // xsi:type
      if (sType != "SERVICE-SW-COMPONENT-TYPE")
      {
        // Emitted only when the expected type differs. For example, ToXmlI(w, "X",
        // "SW-COMPONENT-TYPE") writes <X xsi:type="SERVICE-SW-COMPONENT-TYPE", while passing
        // "SERVICE-SW-COMPONENT-TYPE" as sType writes just <X.
        sbXml.Append(" xsi:type=\"SERVICE-SW-COMPONENT-TYPE\"");
      }

      // Each attribute is written only when its field is non-null, and the value goes through
      // AppendEscaped while the surrounding quote characters are appended raw. An empty string
      // still produces the attribute with an empty value.
      if (m_S != null)
      {
        sbXml.Append($" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append($" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append($" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }

      // The start tag is always closed with '>' and a line break, even when no child follows, so
      // this writer never emits a self-closing tag.
      sbXml.Append(">\r\n");

      // Child order here must match the order in which FromXmlI probes them. Moving a line in one
      // method without the other makes the element be skipped when the output is read back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // Collection-style children take only a tag name, while single-value children also receive
      // the type name they are declared as. That lets the child decide about its own xsi:type the
      // same way this method does at the top.
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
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
      // VARIATION-POINT sits between ANNOTATIONS and BLUEPRINT-POLICYS, interleaving fields of
      // this class with inherited ones, so the sequence cannot be split into base-first and
      // derived-second.
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_BLUEPRINT_POLICYS != null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_SW_COMPONENT_DOCUMENTATIONS != null)
      {
        m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
      }
      if (m_CONSISTENCY_NEEDSS != null)
      {
        m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
      }
      // PORTS is written before PORT-GROUPS. The reader relies on this order, not on the names
      // alone, to find each one.
      if (m_PORTS != null)
      {
        m_PORTS.ToXml(sbXml, "PORTS");
      }
      if (m_PORT_GROUPS != null)
      {
        m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
      }
      if (m_UNIT_GROUP_REFS != null)
      {
        m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
      }
      if (m_INTERNAL_BEHAVIORS != null)
      {
        m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
      }
      if (m_SYMBOL_PROPS != null)
      {
        m_SYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
      }
      // Closes the element with the same tag name the caller supplied, so the start and end tags
      // match for any sTag.
      sbXml.AppendEndTag(sTag);
    }
    
    /// <summary>
    /// Parses a standalone XML string whose root is expected to be SERVICE-SW-COMPONENT-TYPE.
    /// </summary>
    public static SERVICE_SW_COMPONENT_TYPE FromXml(string sXml)
    {
      Log.EnterMethod();
      // The using block disposes the scanner once parsing returns or throws, so callers never hold
      // it.
      using (Scanner s = new Scanner(sXml, "SERVICE-SW-COMPONENT-TYPE", false))
      {
        bool _;
        // The end-tag flag matters only to a parent element, and at the root there is none, so it
        // is discarded.
        return FromXmlI(s, out _);
      }
    }

    /// <summary>
    /// Reads one element starting just after its tag name. It consumes the attributes, the children
    /// in fixed order and the gap before the closing tag. bScanEndTag is set false only when the
    /// element turned out to be self-closing, telling the caller not to look for an end tag.
    /// </summary>
    internal unsafe static SERVICE_SW_COMPONENT_TYPE FromXmlI(Scanner s, out bool bScanEndTag)
    {
      // A new object is filled in field by field, and only the children actually found are
      // assigned.
      SERVICE_SW_COMPONENT_TYPE obj = new SERVICE_SW_COMPONENT_TYPE();
      // These flags detect a repeated S, T or UUID inside the same start tag.
      bool bAttrS = false;
      bool bAttrT = false;
      bool bAttrUUID = false;
      // The loop has no exit condition of its own and ends only through the break on '>' or '/>',
      // or an exception from one of the helpers.
      for (bool bFound = true; bFound;)
      {
        // Leading whitespace is skipped first so each probe below starts exactly at an attribute
        // name or the tag end.
        s.SkipSpace();
        // Five characters are buffered because the longest name probed here, UUID=, is five
        // characters, and the pointer reads below must not run past the buffer.
        s.EnsureChars(5);

        // LastFoundTag is set to the name about to be tested before each probe and cleared to null
        // after the loop.
        s.LastFoundTag = "S";
        // Reading a uint through the char pointer compares two UTF-16 characters in one step, so
        // the name and its equals sign must sit next to each other with no space between them.
        if (*(uint*)(s.CBuffer + s.Pos) == 0x003D0053u)  // "S="
        {
          // The position moves past the name and '=' before the duplicate check, so
          // GetQuotedString starts on the opening quote.
          s.Pos += 2;

          // A second S in the same start tag is rejected with the current line number rather than
          // overwriting the first value.
          if (bAttrS)
          {
            throw new XmlScanException(Error.MultiAttribute, "S", s.Line);
          }
          // GetQuotedString reads the quoted value and leaves the scanner after it, ready for the
          // next SkipSpace.
          obj.m_S = s.GetQuotedString();
          bAttrS = true;
          continue;
        }
        s.LastFoundTag = "T";
        if (*(uint*)(s.CBuffer + s.Pos) == 0x003D0054u)  // "T="
        {
          s.Pos += 2;

          if (bAttrT)
          {
            throw new XmlScanException(Error.MultiAttribute, "T", s.Line);
          }
          obj.m_T = s.GetQuotedString();
          bAttrT = true;
          continue;
        }
        s.LastFoundTag = "UUID";
        // The single-character test is a cheap early exit. Only when it passes are four characters
        // compared as one long and the fifth character checked separately. Each difference is
        // OR-ed, so the whole expression is zero only when all five characters match.
        if (s.CBuffer[s.Pos] == 'U'
            && (*(long*)(s.CBuffer + s.Pos) - 0x0044004900550055L | s.CBuffer[s.Pos + 4] - '=') == 0L)  // "UUID="
        {
          // Five characters (the four-letter name plus '=') are skipped before reading the value.
          s.Pos += 5;

          if (bAttrUUID)
          {
            throw new XmlScanException(Error.MultiAttribute, "UUID", s.Line);
          }
          obj.m_UUID = s.GetQuotedString();
          bAttrUUID = true;
          continue;
        }
        // '>' means the start tag has children or text, and '/>' means the element is empty. Both
        // end the attribute loop with the position still on that first character.
        if (s.CBuffer[s.Pos] == '>' ||  // ">"
            (s.CBuffer[s.Pos] == '/' && s.CBuffer[s.Pos + 1] == '>')) // "/>"
        {
          break;
        }
        // An attribute matching none of the three names, for example an xsi:type or namespace
        // declaration, is passed to SkipAttribute and its value is not stored.
        s.SkipAttribute();
      }

      s.LastFoundTag = null;
      // The default true covers the '>' case, where a closing tag must follow the children.
      bScanEndTag = true;
      if (s.CBuffer[s.Pos] == '>')
      {
        s.Pos += 1;
      }
      else
      {
        // Reached only for '/>'. FindStartTagEnd's result becomes the out flag, and when it is
        // false the whole child section below is skipped.
        bScanEndTag = s.FindStartTagEnd();
      }

      // Every child probe runs only when the element has content. Each probe pushes its expected
      // name onto TagStack at TagDepth+1 and pops it afterwards, whether or not the element was
      // found.
      if (bScanEndTag)
      {
        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "SHORT-NAME";
        // "<SHORT-NAME" is 11 characters, so 12 are buffered and the character after the name can
        // be inspected.
        s.EnsureChars(12);

        // This prefix test alone would also match <SHORT-NAME-FRAGMENTS and <SHORT-NAME-PATTERN.
        // The IsValidChar(11) call on the character after the name is the only step here that can
        // separate them from a real SHORT-NAME.
        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'S' // "<SHORT-NAME"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0052004F00480053L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0041004E002D0054L
              | *(uint*)(s.CBuffer + s.Pos + 9) - 0x0045004Du) == 0L
            && s.IsValidChar(11))
        {
          // Leaves the position right after the name, where the child's FromXmlI expects to begin
          // its own attribute loop.
          s.Pos += 11;

          bool bChildEndTag;
          // The child parses its attributes and content on the same scanner and reports whether it
          // still owes a closing tag.
          obj.m_SHORT_NAME = IDENTIFIER.FromXmlI(s, out bChildEndTag);

          // A self-closing child has no end tag, so in that case nothing more is consumed here.
          if (bChildEndTag)
          {
            // "</SHORT-NAME" is 12 characters, so 13 are buffered so that the character after it
            // can be tested for '>'.
            s.EnsureChars(13);

            // The first uint covers '<' and '/', and the following reads cover the name. A nonzero
            // OR means the text at this position is not the expected closing tag.
            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</SHORT-NAME"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0052004F00480053L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0041004E002D0054L
                 | *(uint*)(s.CBuffer + s.Pos + 10) - 0x0045004Du) != 0L)
            {
              // On a mismatch, ResumeTag is called with the expected name, and the position is
              // then advanced by the same 12 characters as for a match.
              s.ResumeTag("SHORT-NAME");
            }

            s.Pos += 12;
            // A '>' right after the name is consumed directly, and any other character is left to
            // FindEndTagEnd.
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later slot just leaves its
          // field unassigned.
          throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Line);
        }

        // Depth is restored before the next slot, so each probe writes into the same TagStack
        // position.
        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
        // "<SHORT-NAME-FRAGMENTS" is 21 characters: '<' plus five 4-character reads starting at
        // offsets 1 through 17, giving 1+20. The buffer size 22 leaves room for the character
        // checked at offset 21.
        s.EnsureChars(22);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'S' // "<SHORT-NAME-FRAGMENTS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0052004F00480053L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0041004E002D0054L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x0046002D0045004DL
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x004D004700410052L
              | *(long*)(s.CBuffer + s.Pos + 17) - 0x00530054004E0045L) == 0L
            && s.IsValidChar(21))
        {
          s.Pos += 21;

          bool bChildEndTag;
          // An optional child. When its tag is absent, the position stays at that '<' and the next
          // slot probes the same text.
          obj.m_SHORT_NAME_FRAGMENTS = SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(23);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</SHORT-NAME-FRAGMENTS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0052004F00480053L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0041004E002D0054L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x0046002D0045004DL
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x004D004700410052L
                 | *(long*)(s.CBuffer + s.Pos + 18) - 0x00530054004E0045L) != 0L)
            {
              s.ResumeTag("SHORT-NAME-FRAGMENTS");
            }

            s.Pos += 22;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "LONG-NAME";
        // "<LONG-NAME" is 10 characters: two 4-character reads cover offsets 1 to 8, and the last
        // letter is compared on its own at offset 9.
        s.EnsureChars(11);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'L' // "<LONG-NAME"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0047004E004F004CL
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004D0041004E002DL
              | s.CBuffer[s.Pos + 9] - 'E') == 0L
            && s.IsValidChar(10))
        {
          s.Pos += 10;

          bool bChildEndTag;
          // LONG-NAME is parsed as MULTILANGUAGE_LONG_NAME, matching the type name ToXmlI passes
          // when writing it.
          obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(12);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</LONG-NAME"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0047004E004F004CL
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004D0041004E002DL
                 | s.CBuffer[s.Pos + 10] - 'E') != 0L)
            {
              s.ResumeTag("LONG-NAME");
            }

            s.Pos += 11;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "DESC";
        // "<DESC" needs only one 4-character read after '<'. Its closing tag "</DESC" is 6
        // characters, so 7 are buffered before the end-tag check.
        s.EnsureChars(6);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'D' // "<DESC"
            && *(long*)(s.CBuffer + s.Pos + 1) - 0x0043005300450044L == 0L
            && s.IsValidChar(5))
        {
          s.Pos += 5;

          bool bChildEndTag;
          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(7);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</DESC"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0043005300450044L) != 0L)
            {
              s.ResumeTag("DESC");
            }

            s.Pos += 6;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "CATEGORY";
        // "<CATEGORY" splits evenly into '<' plus two 4-character reads, for 9 characters in
        // total.
        s.EnsureChars(10);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'C' // "<CATEGORY"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0045005400410043L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x00590052004F0047L) == 0L
            && s.IsValidChar(9))
        {
          s.Pos += 9;

          bool bChildEndTag;
          obj.m_CATEGORY = CATEGORY_STRING.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(11);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</CATEGORY"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0045005400410043L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x00590052004F0047L) != 0L)
            {
              s.ResumeTag("CATEGORY");
            }

            s.Pos += 10;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "ADMIN-DATA";
        // "<ADMIN-DATA" is 11 characters: '<', two 4-character reads and a final 2-character uint
        // read at offset 9.
        s.EnsureChars(12);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'A' // "<ADMIN-DATA"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0049004D00440041L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x00410044002D004EL
              | *(uint*)(s.CBuffer + s.Pos + 9) - 0x00410054u) == 0L
            && s.IsValidChar(11))
        {
          s.Pos += 11;

          bool bChildEndTag;
          obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(13);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</ADMIN-DATA"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0049004D00440041L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x00410044002D004EL
                 | *(uint*)(s.CBuffer + s.Pos + 10) - 0x00410054u) != 0L)
            {
              s.ResumeTag("ADMIN-DATA");
            }

            s.Pos += 12;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "INTRODUCTION";
        // "<INTRODUCTION" is 13 characters: '<' plus three 4-character reads at offsets 1, 5 and
        // 9.
        s.EnsureChars(14);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'I' // "<INTRODUCTION"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00520054004E0049L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004300550044004FL
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x004E004F00490054L) == 0L
            && s.IsValidChar(13))
        {
          s.Pos += 13;

          bool bChildEndTag;
          obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(15);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</INTRODUCTION"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00520054004E0049L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004300550044004FL
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x004E004F00490054L) != 0L)
            {
              s.ResumeTag("INTRODUCTION");
            }

            s.Pos += 14;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "ANNOTATIONS";
        // "<ANNOTATIONS" is 12 characters and finishes with a 2-character read at offset 9 and a
        // single character at offset 11.
        s.EnsureChars(13);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'A' // "<ANNOTATIONS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x004F004E004E0041L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0049005400410054L
              | *(uint*)(s.CBuffer + s.Pos + 9) - 0x004E004Fu
              | s.CBuffer[s.Pos + 11] - 'S') == 0L
            && s.IsValidChar(12))
        {
          s.Pos += 12;

          bool bChildEndTag;
          obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(14);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</ANNOTATIONS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x004F004E004E0041L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0049005400410054L
                 | *(uint*)(s.CBuffer + s.Pos + 10) - 0x004E004Fu
                 | s.CBuffer[s.Pos + 12] - 'S') != 0L)
            {
              s.ResumeTag("ANNOTATIONS");
            }

            s.Pos += 13;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "VARIATION-POINT";
        // "<VARIATION-POINT" is 16 characters. Its closing tag is 17 characters, which is why 18
        // are buffered before that check.
        s.EnsureChars(17);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'V' // "<VARIATION-POINT"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0049005200410056L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004F004900540041L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x004F0050002D004EL
              | *(uint*)(s.CBuffer + s.Pos + 13) - 0x004E0049u
              | s.CBuffer[s.Pos + 15] - 'T') == 0L
            && s.IsValidChar(16))
        {
          s.Pos += 16;

          bool bChildEndTag;
          obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(18);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</VARIATION-POINT"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0049005200410056L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004F004900540041L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x004F0050002D004EL
                 | *(uint*)(s.CBuffer + s.Pos + 14) - 0x004E0049u
                 | s.CBuffer[s.Pos + 16] - 'T') != 0L)
            {
              s.ResumeTag("VARIATION-POINT");
            }

            s.Pos += 17;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "BLUEPRINT-POLICYS";
        // "<BLUEPRINT-POLICYS" is 18 characters: four 4-character reads after '<' and a final 'S'
        // at offset 17.
        s.EnsureChars(19);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'B' // "<BLUEPRINT-POLICYS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00450055004C0042L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004E004900520050L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x004F0050002D0054L
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x005900430049004CL
              | s.CBuffer[s.Pos + 17] - 'S') == 0L
            && s.IsValidChar(18))
        {
          s.Pos += 18;

          bool bChildEndTag;
          obj.m_BLUEPRINT_POLICYS = SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(20);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</BLUEPRINT-POLICYS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00450055004C0042L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004E004900520050L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x004F0050002D0054L
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x005900430049004CL
                 | s.CBuffer[s.Pos + 18] - 'S') != 0L)
            {
              s.ResumeTag("BLUEPRINT-POLICYS");
            }

            s.Pos += 19;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "SHORT-NAME-PATTERN";
        // SHORT-NAME-PATTERN shares its first eleven characters with SHORT-NAME, but that slot was
        // already handled, so here the reads simply continue through the longer name.
        s.EnsureChars(20);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'S' // "<SHORT-NAME-PATTERN"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0052004F00480053L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0041004E002D0054L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x0050002D0045004DL
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x0045005400540041L
              | *(uint*)(s.CBuffer + s.Pos + 17) - 0x004E0052u) == 0L
            && s.IsValidChar(19))
        {
          s.Pos += 19;

          bool bChildEndTag;
          obj.m_SHORT_NAME_PATTERN = STRING.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(21);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</SHORT-NAME-PATTERN"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0052004F00480053L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0041004E002D0054L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x0050002D0045004DL
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x0045005400540041L
                 | *(uint*)(s.CBuffer + s.Pos + 18) - 0x004E0052u) != 0L)
            {
              s.ResumeTag("SHORT-NAME-PATTERN");
            }

            s.Pos += 20;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "SW-COMPONENT-DOCUMENTATIONS";
        // "<SW-COMPONENT-DOCUMENTATIONS" is the longest name here at 28 characters: six
        // 4-character reads, one 2-character read and a final character. It therefore needs 29
        // buffered characters for the start tag and 30 for the end tag.
        s.EnsureChars(29);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'S' // "<SW-COMPONENT-DOCUMENTATIONS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0043002D00570053L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004F0050004D004FL
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x0054004E0045004EL
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x0043004F0044002DL
              | *(long*)(s.CBuffer + s.Pos + 17) - 0x004E0045004D0055L
              | *(long*)(s.CBuffer + s.Pos + 21) - 0x0049005400410054L
              | *(uint*)(s.CBuffer + s.Pos + 25) - 0x004E004Fu
              | s.CBuffer[s.Pos + 27] - 'S') == 0L
            && s.IsValidChar(28))
        {
          s.Pos += 28;

          bool bChildEndTag;
          obj.m_SW_COMPONENT_DOCUMENTATIONS = SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(30);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</SW-COMPONENT-DOCUMENTATIONS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0043002D00570053L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004F0050004D004FL
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x0054004E0045004EL
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x0043004F0044002DL
                 | *(long*)(s.CBuffer + s.Pos + 18) - 0x004E0045004D0055L
                 | *(long*)(s.CBuffer + s.Pos + 22) - 0x0049005400410054L
                 | *(uint*)(s.CBuffer + s.Pos + 26) - 0x004E004Fu
                 | s.CBuffer[s.Pos + 28] - 'S') != 0L)
            {
              s.ResumeTag("SW-COMPONENT-DOCUMENTATIONS");
            }

            s.Pos += 29;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "CONSISTENCY-NEEDSS";
        // "<CONSISTENCY-NEEDSS" is 19 characters, and its doubled final letter is covered by the
        // last 2-character read at offset 17.
        s.EnsureChars(20);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'C' // "<CONSISTENCY-NEEDSS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0053004E004F0043L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0045005400530049L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x002D00590043004EL
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x004400450045004EL
              | *(uint*)(s.CBuffer + s.Pos + 17) - 0x00530053u) == 0L
            && s.IsValidChar(19))
        {
          s.Pos += 19;

          bool bChildEndTag;
          obj.m_CONSISTENCY_NEEDSS = SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(21);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</CONSISTENCY-NEEDSS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0053004E004F0043L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0045005400530049L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x002D00590043004EL
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x004400450045004EL
                 | *(uint*)(s.CBuffer + s.Pos + 18) - 0x00530053u) != 0L)
            {
              s.ResumeTag("CONSISTENCY-NEEDSS");
            }

            s.Pos += 20;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "PORTS";
        // "<PORTS" requires 'S' at offset 5. "<PORT-GROUPS" has '-' there, so the two names cannot
        // be confused even before IsValidChar is consulted.
        s.EnsureChars(7);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'P' // "<PORTS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00540052004F0050L
              | s.CBuffer[s.Pos + 5] - 'S') == 0L
            && s.IsValidChar(6))
        {
          s.Pos += 6;

          bool bChildEndTag;
          obj.m_PORTS = SERVICE_SW_COMPONENT_TYPEPORTS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(8);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</PORTS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00540052004F0050L
                 | s.CBuffer[s.Pos + 6] - 'S') != 0L)
            {
              s.ResumeTag("PORTS");
            }

            s.Pos += 7;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "PORT-GROUPS";
        // PORT-GROUPS is probed after PORTS, so a document that puts port groups before ports
        // reads the groups here and never reaches the ports slot again.
        s.EnsureChars(13);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'P' // "<PORT-GROUPS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00540052004F0050L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004F00520047002DL
              | *(uint*)(s.CBuffer + s.Pos + 9) - 0x00500055u
              | s.CBuffer[s.Pos + 11] - 'S') == 0L
            && s.IsValidChar(12))
        {
          s.Pos += 12;

          bool bChildEndTag;
          obj.m_PORT_GROUPS = SERVICE_SW_COMPONENT_TYPEPORT_GROUPS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(14);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</PORT-GROUPS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00540052004F0050L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004F00520047002DL
                 | *(uint*)(s.CBuffer + s.Pos + 10) - 0x00500055u
                 | s.CBuffer[s.Pos + 12] - 'S') != 0L)
            {
              s.ResumeTag("PORT-GROUPS");
            }

            s.Pos += 13;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "UNIT-GROUP-REFS";
        // "<UNIT-GROUP-REFS" is 16 characters, laid out the same way as VARIATION-POINT: three
        // long reads, one uint read and a final character.
        s.EnsureChars(17);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'U' // "<UNIT-GROUP-REFS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00540049004E0055L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004F00520047002DL
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x0052002D00500055L
              | *(uint*)(s.CBuffer + s.Pos + 13) - 0x00460045u
              | s.CBuffer[s.Pos + 15] - 'S') == 0L
            && s.IsValidChar(16))
        {
          s.Pos += 16;

          bool bChildEndTag;
          obj.m_UNIT_GROUP_REFS = SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(18);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</UNIT-GROUP-REFS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00540049004E0055L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004F00520047002DL
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x0052002D00500055L
                 | *(uint*)(s.CBuffer + s.Pos + 14) - 0x00460045u
                 | s.CBuffer[s.Pos + 16] - 'S') != 0L)
            {
              s.ResumeTag("UNIT-GROUP-REFS");
            }

            s.Pos += 17;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "INTERNAL-BEHAVIORS";
        // "<INTERNAL-BEHAVIORS" is 19 characters, with a 2-character read at offset 17 as its last
        // step.
        s.EnsureChars(20);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'I' // "<INTERNAL-BEHAVIORS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x00450054004E0049L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x004C0041004E0052L
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x004800450042002DL
              | *(long*)(s.CBuffer + s.Pos + 13) - 0x004F004900560041L
              | *(uint*)(s.CBuffer + s.Pos + 17) - 0x00530052u) == 0L
            && s.IsValidChar(19))
        {
          s.Pos += 19;

          bool bChildEndTag;
          // Unlike the other slots, this child is read through its type's FromXml overload taking
          // the scanner, the out flag and false, rather than FromXmlI. It is still expected to
          // leave the position at its closing tag when the flag is true.
          obj.m_INTERNAL_BEHAVIORS = SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.FromXml(s, out bChildEndTag, false);

          if (bChildEndTag)
          {
            s.EnsureChars(21);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</INTERNAL-BEHAVIORS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x00450054004E0049L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x004C0041004E0052L
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x004800450042002DL
                 | *(long*)(s.CBuffer + s.Pos + 14) - 0x004F004900560041L
                 | *(uint*)(s.CBuffer + s.Pos + 18) - 0x00530052u) != 0L)
            {
              s.ResumeTag("INTERNAL-BEHAVIORS");
            }

            s.Pos += 20;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        s.TagDepth--;

        s.SkipSpace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "SYMBOL-PROPS";
        // SYMBOL-PROPS is the last child slot, and its "<SYMBOL-PROPS" name is 13 characters: '<'
        // plus three 4-character reads.
        s.EnsureChars(14);

        if (s.CBuffer[s.Pos] == '<' && s.CBuffer[s.Pos + 1] == 'S' // "<SYMBOL-PROPS"
            && (*(long*)(s.CBuffer + s.Pos + 1) - 0x0042004D00590053L
              | *(long*)(s.CBuffer + s.Pos + 5) - 0x0050002D004C004FL
              | *(long*)(s.CBuffer + s.Pos + 9) - 0x00530050004F0052L) == 0L
            && s.IsValidChar(13))
        {
          s.Pos += 13;

          bool bChildEndTag;
          obj.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.FromXmlI(s, out bChildEndTag);

          if (bChildEndTag)
          {
            s.EnsureChars(15);

            if ((*(uint*)(s.CBuffer + s.Pos) - 0x002F003Cu // "</SYMBOL-PROPS"
                 | *(long*)(s.CBuffer + s.Pos + 2) - 0x0042004D00590053L
                 | *(long*)(s.CBuffer + s.Pos + 6) - 0x0050002D004C004FL
                 | *(long*)(s.CBuffer + s.Pos + 10) - 0x00530050004F0052L) != 0L)
            {
              s.ResumeTag("SYMBOL-PROPS");
            }

            s.Pos += 14;
            if (s.CBuffer[s.Pos] == '>')
            {
              s.Pos++;
            }
            else
            {
              s.FindEndTagEnd();
            }
          }
        }

        // After the last pop, TagDepth is back to its value on entry, as it was before this
        // element's children were probed.
        s.TagDepth--;
        // Whitespace after the children is skipped so the caller's end-tag comparison starts
        // directly on "</".
        s.SkipSpace();
      }
      else
      {
        // The self-closing path also skips trailing whitespace, so both paths leave the scanner at
        // the next meaningful character.
        s.SkipSpace();
      }

      // The caller uses the bScanEndTag value set above to decide whether to match this element's
      // closing tag itself.
      return obj;
    }
  }
}
