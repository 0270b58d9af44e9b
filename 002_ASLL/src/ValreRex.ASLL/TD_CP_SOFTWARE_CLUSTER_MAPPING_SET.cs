/*
 * Converts one XML element with this type name to and from an object, by hand and without a
 * general XML library. ToXml writes the S, T and UUID attributes, then each child that is set, in
 * a fixed order, and the closing tag. FromXml reads the element back in that same order from an
 * XmlScanReader. It moves the scanner's character position forward by comparing raw UTF-16
 * characters read through pointers, and hands each child element to that child type's own reader.
 * Reader and writer must agree on the child order, because the reader never looks back.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING_SET;
namespace ValreRex.ASLL
{
  #pragma warning disable CS8600
  #pragma warning disable CS8625
  #pragma warning disable CS8632
  using ValreRex.Xml.Helper;
  
  /// <summary>
  /// Adds four child slots to the fields it gets from ARIdentifiable: short-name fragments,
  /// variation point and the two mapping lists. The shared fields (m_S, m_T, m_UUID, m_SHORT_NAME,
  /// m_LONG_NAME and so on) are not declared here and come from the base class.
  /// </summary>
  public class TD_CP_SOFTWARE_CLUSTER_MAPPING_SET : ARIdentifiable
  {
      /// <summary>
      /// Set by the reader only when a SHORT-NAME-FRAGMENTS child is present; stays null otherwise,
      /// and null makes the writer leave the element out.
      /// </summary>
      protected TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  
      protected VARIATION_POINT m_VARIATION_POINT;
  
      /// <summary>
      /// Like the other child fields, null means the child element is absent and is neither written
      /// nor required on read.
      /// </summary>
      protected TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS;
  
      protected TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS;
  
  
      /// <summary>
      /// Plain get and set over the protected fields, with no checks, so a caller may store null to
      /// drop a child from the output.
      /// </summary>
      public TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
      }
  
      public VARIATION_POINT VARIATION_POINT
      {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
      }
  
      public TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS
      {
        get { return m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS; }
        set { m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS = value; }
      }
  
      public TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS
      {
        get { return m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS; }
        set { m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS = value; }
      }
  
      /// <summary>
      /// Writes the element through the inner method, then a CR LF pair so the next element starts
      /// on a fresh line; the inner method adds no trailing line break itself.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        ToXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SET(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
      }
  
      /// <summary>
      /// sTag is the element name to emit and sType is the type the caller expects there; together
      /// they decide whether an xsi:type attribute is needed.
      /// </summary>
      internal void ToXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SET(XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Size estimate for the opening tag, counting each attribute value at eight characters per
        // source character. Example: sTag of 34 characters, S and T null, UUID of 36 characters
        // gives 5+34+5+0+5+0+8+288+34+12 = 391.
        int istr = (5 + sTag.Length + 5
          + (m_S != null ? m_S.Length * 8 : 0)
          + 5
          + (m_T != null ? m_T.Length * 8 : 0)
          + 8
          + (m_UUID != null ? m_UUID.Length * 8 : 0)
          + 34
          + 12);
        // Reserves the estimated room before the run of small appends below; the children write
        // their own parts later.
        sbXml.EnsureCapacity((uint)istr);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // When the caller's expected type differs from this one, an xsi:type attribute records the
        // concrete type so a reader can tell which type is stored here.
        if (sType != "TD-CP-SOFTWARE-CLUSTER-MAPPING-SET")
        {
          sbXml.Append(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-MAPPING-SET\"");
        }
        // Each attribute is written only when its value is non-null, and the value goes through
        // AppendEscape rather than Append.
        if (m_S != null)
        {
          sbXml.Append(" S=\"");
          sbXml.AppendEscape(m_S);
          sbXml.Append('"');
        }
        if (m_T != null)
        {
          sbXml.Append(" T=\"");
          sbXml.AppendEscape(m_T);
          sbXml.Append('"');
        }
        if (m_UUID != null)
        {
          sbXml.Append(" UUID=\"");
          sbXml.AppendEscape(m_UUID);
          sbXml.Append('"');
        }
        // Closes the start tag and breaks the line even when no child follows, so this writer
        // never emits a self-closed element.
        sbXml.Append('>', '\r', '\n');
        // Children follow in the exact order FromXml expects them. SHORT-NAME is skipped here when
        // null, but the reader throws MissingElement when it is absent, so an object without it
        // writes output that this class cannot read back.
        if (m_SHORT_NAME != null)
        {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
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
        if (m_VARIATION_POINT != null)
        {
          m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS != null)
        {
          m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.ToXml(sbXml, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS");
        }
        if (m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS != null)
        {
          m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.ToXml(sbXml, "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS");
        }
        // Writes the closing tag with the same name as the opening tag.
        sbXml.AppendEndTag(sTag);
      }
  
      /// <summary>
      /// Parses a complete XML string whose root is expected to be this element type. The using
      /// block disposes the scanner once parsing returns or throws.
      /// </summary>
      public static TD_CP_SOFTWARE_CLUSTER_MAPPING_SET FromXml(string sXml)
      {
        using (XmlScanReader s = new XmlScanReader(
          sXml,
          "TD-CP-SOFTWARE-CLUSTER-MAPPING-SET",
          false))
        {
          // The end-tag flag is discarded because no parent is left to consume a closing tag.
          return FromXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SET(s, out _);
        }
      }
  
      /// <summary>
      /// Expects the scanner to be placed just after the element name, at the attributes.
      /// bScanEndTag comes back true when the start tag ended with '&gt;', which leaves the caller
      /// to match and consume this element's closing tag. It comes back false when the start tag
      /// closed itself and no children were read.
      /// </summary>
      internal static TD_CP_SOFTWARE_CLUSTER_MAPPING_SET FromXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SET(XmlScanReader s, out bool bScanEndTag)
      {
        unsafe
        {
          TD_CP_SOFTWARE_CLUSTER_MAPPING_SET result = new TD_CP_SOFTWARE_CLUSTER_MAPPING_SET();
          // These flags remember which attributes were already seen, so a repeated S, T or UUID is
          // rejected instead of overwriting the earlier value.
          bool bS = false;
          bool bT = false;
          bool bUUID = false;
          // Reads attributes in any order until the start tag ends; only that end test breaks out
          // of the loop.
          while (true)
          {
            s.SkipWhiteSpaces();
            // Asks the scanner for at least five characters before the raw pointer reads below,
            // matching the longest name tested here, which is 'UUID='.
            s.Require(5);
            // scanFieldName is updated before each test so that any scan error raised while
            // reading this attribute can report which field was being tried.
            s.scanFieldName = "S";
            // ops is a character index and ops << 1 turns it into a byte offset, because each
            // UTF-16 character is two bytes. For example, ops = 10 reads from byte 20. One uint
            // read covers two characters, here a name letter followed by '='.
            if (*(uint*)(s.pch + (s.ops << 1)) == 0x003D0053U)
            { // 'S='
              // Skips the two characters just matched, which leaves the scanner at the attribute
              // value.
              s.ops += 2;
              if (bS)
              {
                // A second occurrence of the same attribute in one start tag stops the whole parse
                // instead of keeping either value.
                throw new XmlScanException(Error.DuplicateAttribute, "S", s.scanElementName);
              }
              else
              {
                result.m_S = s.ScanAttributeValue();
                bS = true;
              }
            }
            else
            {
              s.scanFieldName = "T";
              if (*(uint*)(s.pch + (s.ops << 1)) == 0x003D0054U)
              { // 'T='
                s.ops += 2;
                if (bT)
                {
                  throw new XmlScanException(Error.DuplicateAttribute, "T", s.scanElementName);
                }
                else
                {
                  result.m_T = s.ScanAttributeValue();
                  bT = true;
                }
              }
              else
              {
                s.scanFieldName = "UUID";
                // The cheap one-character test runs first. After it, each wide read minus its
                // expected value is OR-ed with the others, and the total is zero only if every
                // chunk matches, so one branch checks all five characters. Here that is a long of
                // four characters plus one more ushort.
                if (*(ushort*)(s.pch + (s.ops << 1)) == 0x0055 && (*(long*)(s.pch + (s.ops << 1)) - 0x0044004900550055L | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 4 << 1)) - 0x003D)) == 0L)
                { // 'UUID='
                  // Five characters, the name and '=', are consumed before the value is scanned.
                  s.ops += 5;
                  if (bUUID)
                  {
                    throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.scanElementName);
                  }
                  else
                  {
                    result.m_UUID = s.ScanAttributeValue();
                    bUUID = true;
                  }
                }
                else
                {
                  // A '>' or a '/>' ends the attribute list. The loop breaks without consuming
                  // them, so the code after the loop can tell which of the two it found.
                  if ((*(ushort*)(s.pch + (s.ops << 1)) == 0x003E) || ((*(ushort*)(s.pch + (s.ops << 1)) == 0x002F) && (*(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x003E)))
                  {
                    break;
                  }
                  // Any other attribute name is handed to the scanner as unknown; the loop then
                  // goes on with the next attribute.
                  s.ScanUnknownAttribute();
                } // attribute not found
              }
            }
          } // end attributes loop
          // Cleared so that errors raised while reading children are not tagged with the last
          // attribute name.
          s.scanFieldName = null;
          bScanEndTag = true;
          // A plain '>' means the element has content; it is consumed here directly, without the
          // more general call.
          if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
          {
            s.ops++;
          }
          else
          {
            // Otherwise the scanner decides how the start tag ends, and its result alone decides
            // whether child elements are read.
            bScanEndTag = s.ScanBeginTagEnd();
          } // else not immediately closed
          // Each child below follows one pattern. Raise depth and record the child's name, skip
          // whitespace, test for its opening tag, let the child type parse itself, then match that
          // child's closing tag.
          if (bScanEndTag)
          { // not immediately closed
            s.SkipWhiteSpaces();
            // Raising depth and storing the expected name keeps the scanner's element-name stack
            // pointing at the child being tried, so errors name that child. Each child block
            // lowers depth again when it is done.
            s.depth++;
            s.elementNames[s.depth] = "SHORT-NAME";
            // Twelve characters are requested, one more than the eleven of '<SHORT-NAME' tested
            // below.
            s.Require(12);
            {
              // Checks '<' and the first letter of the name first, then the rest of the tag in
              // wide chunks at character offsets +1, +5 and +9. s.Available(11) must also hold,
              // and it is tested last.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0053 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0052004F00480053L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x0041004E002D0054L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 9 << 1)) - 0x0045004DU)) == 0L && s.Available(11))
              {
                // Consumes '<SHORT-NAME' and leaves the scanner at the child's attributes, which
                // is the same entry state this method expects for itself.
                s.ops += 11;
                result.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out bool bScanEndTag_SHORT_NAME);
                // A true flag means the child had content, so its closing tag still waits in the
                // input and has to be matched here.
                if (bScanEndTag_SHORT_NAME)
                {
                  s.Require(13);
                  // Compares the next twelve characters with '</SHORT-NAME', using the same
                  // OR-of-differences test as for the opening tag.
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0052004F00480053L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x0041004E002D0054L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 10 << 1)) - 0x0045004DU)) != 0L)
                  {
                    // A fast-path mismatch falls back to the scanner's general closing-tag
                    // routine, given the expected name.
                    s.ScanEndTag("SHORT-NAME");
                  }
                  // Skips the twelve characters of '</SHORT-NAME'; the final '>' is handled
                  // separately just below.
                  s.ops += 12;
                  // A '>' right after the name is consumed directly. Anything else, such as
                  // whitespace before '>', goes through ScanEndTagEnd.
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
              else
              { // 'SHORT-NAME'
                // SHORT-NAME is the only child this reader requires. When the first child tag is
                // anything else, parsing stops with MissingElement for the current element.
                throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.scanElementName);
              }
            } // 'SHORT-NAME'
            // The child's stack level is popped before the next optional child is tried.
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "SHORT-NAME-FRAGMENTS";
            s.Require(22);
            {
              // Optional: when the next tag is not '<SHORT-NAME-FRAGMENTS', nothing is consumed
              // and parsing moves on to the next expected child. A child out of order is therefore
              // not picked up here.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0053 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0052004F00480053L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x0041004E002D0054L | *(long*)(s.pch + (s.ops + 9 << 1)) - 0x0046002D0045004DL | *(long*)(s.pch + (s.ops + 13 << 1)) - 0x004D004700410052L | *(long*)(s.pch + (s.ops + 17 << 1)) - 0x00530054004E0045L) == 0L && s.Available(21))
              {
                s.ops += 21;
                // The fragment type has its own reader. Its end flag decides, as with SHORT-NAME,
                // whether this method must match '</SHORT-NAME-FRAGMENTS'.
                result.m_SHORT_NAME_FRAGMENTS = TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS(s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS);
                if (bScanEndTag_SHORT_NAME_FRAGMENTS)
                {
                  s.Require(23);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0052004F00480053L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x0041004E002D0054L | *(long*)(s.pch + (s.ops + 10 << 1)) - 0x0046002D0045004DL | *(long*)(s.pch + (s.ops + 14 << 1)) - 0x004D004700410052L | *(long*)(s.pch + (s.ops + 18 << 1)) - 0x00530054004E0045L) != 0L)
                  {
                    s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                  }
                  s.ops += 22;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'SHORT-NAME-FRAGMENTS'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "LONG-NAME";
            s.Require(11);
            {
              // LONG-NAME is ten characters with the '<'. The check ends in a single ushort for
              // the last letter, because the name does not fill a whole wide chunk.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x004C && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0047004E004F004CL | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x004D0041004E002DL | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 9 << 1)) - 0x0045)) == 0L && s.Available(10))
              {
                s.ops += 10;
                // Reads the long name with the multilanguage long name reader, which is the same
                // type the writer names for this child.
                result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out bool bScanEndTag_LONG_NAME);
                if (bScanEndTag_LONG_NAME)
                {
                  s.Require(12);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0047004E004F004CL | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x004D0041004E002DL | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 10 << 1)) - 0x0045)) != 0L)
                  {
                    s.ScanEndTag("LONG-NAME");
                  }
                  s.ops += 11;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'LONG-NAME'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "DESC";
            s.Require(6);
            {
              // DESC is short enough that one long read after the first-letter test covers the
              // whole name.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0044 && *(long*)(s.pch + (s.ops + 1 << 1)) - 0x0043005300450044L == 0L && s.Available(5))
              {
                s.ops += 5;
                // Reads the description with the overview-paragraph reader, matching the type name
                // the writer passes for DESC.
                result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bool bScanEndTag_DESC);
                if (bScanEndTag_DESC)
                {
                  s.Require(7);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0043005300450044L) != 0L)
                  {
                    s.ScanEndTag("DESC");
                  }
                  s.ops += 6;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'DESC'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "CATEGORY";
            s.Require(10);
            {
              // CATEGORY fills exactly two long reads after the '<', so no shorter tail read is
              // needed.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0043 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0045005400410043L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x00590052004F0047L) == 0L && s.Available(9))
              {
                s.ops += 9;
                result.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bool bScanEndTag_CATEGORY);
                if (bScanEndTag_CATEGORY)
                {
                  s.Require(11);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0045005400410043L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x00590052004F0047L) != 0L)
                  {
                    s.ScanEndTag("CATEGORY");
                  }
                  s.ops += 10;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'CATEGORY'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "ADMIN-DATA";
            s.Require(12);
            {
              // The name is written fully qualified so that it refers to the ADMIN_DATA type, not
              // the inherited property of the same name.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0041 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0049004D00440041L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x00410044002D004EL | (long)(ulong)(*(uint*)(s.pch + (s.ops + 9 << 1)) - 0x00410054U)) == 0L && s.Available(11))
              {
                s.ops += 11;
                result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(s, out bool bScanEndTag_ADMIN_DATA);
                if (bScanEndTag_ADMIN_DATA)
                {
                  s.Require(13);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0049004D00440041L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x00410044002D004EL | (long)(ulong)(*(uint*)(s.pch + (s.ops + 10 << 1)) - 0x00410054U)) != 0L)
                  {
                    s.ScanEndTag("ADMIN-DATA");
                  }
                  s.ops += 12;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'ADMIN-DATA'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "INTRODUCTION";
            s.Require(14);
            {
              // INTRODUCTION is optional like the others; when present, a documentation block
              // reader parses it.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0049 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x00520054004E0049L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x004300550044004FL | *(long*)(s.pch + (s.ops + 9 << 1)) - 0x004E004F00490054L) == 0L && s.Available(13))
              {
                s.ops += 13;
                result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bool bScanEndTag_INTRODUCTION);
                if (bScanEndTag_INTRODUCTION)
                {
                  s.Require(15);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x00520054004E0049L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x004300550044004FL | *(long*)(s.pch + (s.ops + 10 << 1)) - 0x004E004F00490054L) != 0L)
                  {
                    s.ScanEndTag("INTRODUCTION");
                  }
                  s.ops += 14;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'INTRODUCTION'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "ANNOTATIONS";
            s.Require(13);
            {
              // ANNOTATIONS is parsed by the ANNOTATIONS type, named fully qualified to avoid a
              // clash with the inherited member.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0041 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x004F004E004E0041L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x0049005400410054L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 9 << 1)) - 0x004E004FU) | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 11 << 1)) - 0x0053)) == 0L && s.Available(12))
              {
                s.ops += 12;
                result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out bool bScanEndTag_ANNOTATIONS);
                if (bScanEndTag_ANNOTATIONS)
                {
                  s.Require(14);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x004F004E004E0041L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x0049005400410054L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 10 << 1)) - 0x004E004FU) | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 12 << 1)) - 0x0053)) != 0L)
                  {
                    s.ScanEndTag("ANNOTATIONS");
                  }
                  s.ops += 13;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'ANNOTATIONS'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "VARIATION-POINT";
            s.Require(17);
            {
              // The last of the base-class style children; VARIATION-POINT is stored in this
              // class's own field.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0056 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0049005200410056L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x004F004900540041L | *(long*)(s.pch + (s.ops + 9 << 1)) - 0x004F0050002D004EL | (long)(ulong)(*(uint*)(s.pch + (s.ops + 13 << 1)) - 0x004E0049U) | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 15 << 1)) - 0x0054)) == 0L && s.Available(16))
              {
                s.ops += 16;
                result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bool bScanEndTag_VARIATION_POINT);
                if (bScanEndTag_VARIATION_POINT)
                {
                  s.Require(18);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0049005200410056L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x004F004900540041L | *(long*)(s.pch + (s.ops + 10 << 1)) - 0x004F0050002D004EL | (long)(ulong)(*(uint*)(s.pch + (s.ops + 14 << 1)) - 0x004E0049U) | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 16 << 1)) - 0x0054)) != 0L)
                  {
                    s.ScanEndTag("VARIATION-POINT");
                  }
                  s.ops += 17;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'VARIATION-POINT'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS";
            s.Require(48);
            {
              // The longest tag test in this method, 47 characters. Eleven long reads and one uint
              // read cover the name after the '<', so Require asks for 48 characters.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0054 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0043002D00440054L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x004F0053002D0050L | *(long*)(s.pch + (s.ops + 9 << 1)) - 0x0041005700540046L | *(long*)(s.pch + (s.ops + 13 << 1)) - 0x0043002D00450052L | *(long*)(s.pch + (s.ops + 17 << 1)) - 0x005400530055004CL | *(long*)(s.pch + (s.ops + 21 << 1)) - 0x0052002D00520045L | *(long*)(s.pch + (s.ops + 25 << 1)) - 0x0055004F00530045L | *(long*)(s.pch + (s.ops + 29 << 1)) - 0x002D004500430052L | *(long*)(s.pch + (s.ops + 33 << 1)) - 0x0054002D004F0054L | *(long*)(s.pch + (s.ops + 37 << 1)) - 0x0041004D002D0044L | *(long*)(s.pch + (s.ops + 41 << 1)) - 0x004E004900500050L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 45 << 1)) - 0x00530047U)) == 0L && s.Available(47))
              {
                s.ops += 47;
                // The list type parses its own items. This method only checks the list's opening
                // and closing tags.
                result.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS = TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.FromXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS(s, out bool bScanEndTag_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS);
                if (bScanEndTag_TD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS)
                {
                  s.Require(49);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0043002D00440054L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x004F0053002D0050L | *(long*)(s.pch + (s.ops + 10 << 1)) - 0x0041005700540046L | *(long*)(s.pch + (s.ops + 14 << 1)) - 0x0043002D00450052L | *(long*)(s.pch + (s.ops + 18 << 1)) - 0x005400530055004CL | *(long*)(s.pch + (s.ops + 22 << 1)) - 0x0052002D00520045L | *(long*)(s.pch + (s.ops + 26 << 1)) - 0x0055004F00530045L | *(long*)(s.pch + (s.ops + 30 << 1)) - 0x002D004500430052L | *(long*)(s.pch + (s.ops + 34 << 1)) - 0x0054002D004F0054L | *(long*)(s.pch + (s.ops + 38 << 1)) - 0x0041004D002D0044L | *(long*)(s.pch + (s.ops + 42 << 1)) - 0x004E004900500050L | (long)(ulong)(*(uint*)(s.pch + (s.ops + 46 << 1)) - 0x00530047U)) != 0L)
                  {
                    s.ScanEndTag("TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS");
                  }
                  s.ops += 48;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS'
            s.depth--;
            s.SkipWhiteSpaces();
            s.depth++;
            s.elementNames[s.depth] = "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS";
            s.Require(39);
            {
              // This name shares its first 20 characters with the resource mapping tag above, so
              // the wide reads before offset +21 are the same. Only the later chunks tell the two
              // tags apart.
              if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003C && *(ushort*)(s.pch + (s.ops + 1 << 1)) == 0x0054 && (*(long*)(s.pch + (s.ops + 1 << 1)) - 0x0043002D00440054L | *(long*)(s.pch + (s.ops + 5 << 1)) - 0x004F0053002D0050L | *(long*)(s.pch + (s.ops + 9 << 1)) - 0x0041005700540046L | *(long*)(s.pch + (s.ops + 13 << 1)) - 0x0043002D00450052L | *(long*)(s.pch + (s.ops + 17 << 1)) - 0x005400530055004CL | *(long*)(s.pch + (s.ops + 21 << 1)) - 0x0054002D00520045L | *(long*)(s.pch + (s.ops + 25 << 1)) - 0x00440054002D004FL | *(long*)(s.pch + (s.ops + 29 << 1)) - 0x00500041004D002DL | *(long*)(s.pch + (s.ops + 33 << 1)) - 0x0047004E00490050L | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 37 << 1)) - 0x0053)) == 0L && s.Available(38))
              {
                s.ops += 38;
                // The cluster-to-TD mapping list comes last. A tag of either mapping list that
                // appears in the other order is not read by this method.
                result.m_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS = TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.FromXml_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS(s, out bool bScanEndTag_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS);
                if (bScanEndTag_TD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS)
                {
                  s.Require(40);
                  if (((long)(ulong)(*(uint*)(s.pch + (s.ops << 1)) - 0x002F003CU) | *(long*)(s.pch + (s.ops + 2 << 1)) - 0x0043002D00440054L | *(long*)(s.pch + (s.ops + 6 << 1)) - 0x004F0053002D0050L | *(long*)(s.pch + (s.ops + 10 << 1)) - 0x0041005700540046L | *(long*)(s.pch + (s.ops + 14 << 1)) - 0x0043002D00450052L | *(long*)(s.pch + (s.ops + 18 << 1)) - 0x005400530055004CL | *(long*)(s.pch + (s.ops + 22 << 1)) - 0x0054002D00520045L | *(long*)(s.pch + (s.ops + 26 << 1)) - 0x00440054002D004FL | *(long*)(s.pch + (s.ops + 30 << 1)) - 0x00500041004D002DL | *(long*)(s.pch + (s.ops + 34 << 1)) - 0x0047004E00490050L | (long)(ulong)(uint)(*(ushort*)(s.pch + (s.ops + 38 << 1)) - 0x0053)) != 0L)
                  {
                    s.ScanEndTag("TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS");
                  }
                  s.ops += 39;
                  if (*(ushort*)(s.pch + (s.ops << 1)) == 0x003E)
                  {
                    s.ops++;
                  }
                  else
                  {
                    s.ScanEndTagEnd();
                  }
                }
              }
            } // 'TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS'
            // After the last child, the remaining whitespace is skipped, which leaves the scanner
            // at this element's own closing tag for the caller to consume.
            s.depth--;
            s.SkipWhiteSpaces();
          }
          else
          {
            // A self-closed element has no children, so only the whitespace after it is skipped.
            s.SkipWhiteSpaces(); // immediately closed
          } // else immediately closed
          // Children that were absent stay null in the result.
          return result;
        }
      }
  }
}
