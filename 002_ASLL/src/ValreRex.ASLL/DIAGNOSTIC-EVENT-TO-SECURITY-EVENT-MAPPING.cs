/*
 * Maps one XML element, a mapping that links a diagnostic event to security event properties, onto
 * an object and back. The class inherits its S, T and UUID attributes and its SHORT-NAME through
 * ANNOTATIONS children from ARIdentifiable, and adds four child slots of its own. WriteXml emits
 * the start tag with attributes, then every non-null child in a fixed order, then the end tag.
 * ScanXml reads in that same order from a shared XmlStreamScanner: first the attributes, then one
 * attempt per child in sequence, with each child's own ScanXml reporting whether an end tag must
 * follow. The two member orders must stay in step, or written output will not read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
  public class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// Holds the parsed SHORT-NAME-FRAGMENTS child. It stays null when ScanXml finds no such
    /// element, and WriteXml skips it while null.
    /// </summary>
    protected DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
      m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Holds the VARIATION-POINT child. Null means the element is absent, both after reading and
    /// when writing.
    /// </summary>
    protected VARIATION_POINT
      m_VARIATION_POINT;
    /// <summary>
    /// Holds the DIAGNOSTIC-EVENT-REF child, one end of the mapping. Null when the element is
    /// absent.
    /// </summary>
    protected DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF
      m_DIAGNOSTIC_EVENT_REF;
    /// <summary>
    /// Holds the SECURITY-EVENT-PROPS-REF child, the other end of the mapping. Null when absent.
    /// </summary>
    protected DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF
      m_SECURITY_EVENT_PROPS_REF;

    /// <summary>
    /// Plain accessor with no checks. Assigning null makes WriteXml leave the element out.
    /// </summary>
    public DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; } 
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    /// <summary>
    /// Plain accessor with no checks. The property shares its name with its type, which is why
    /// ScanXml calls the parser through the fully qualified type name.
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; } 
      set { m_VARIATION_POINT = value; }
    }
    /// <summary>
    /// Plain accessor. Null omits DIAGNOSTIC-EVENT-REF on output.
    /// </summary>
    public DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
    {
      get { return m_DIAGNOSTIC_EVENT_REF; } 
      set { m_DIAGNOSTIC_EVENT_REF = value; }
    }
    /// <summary>
    /// Plain accessor. Null omits SECURITY-EVENT-PROPS-REF on output.
    /// </summary>
    public DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF SECURITY_EVENT_PROPS_REF
    {
      get { return m_SECURITY_EVENT_PROPS_REF; } 
      set { m_SECURITY_EVENT_PROPS_REF = value; }
    }

    /// <summary>
    /// Public entry for writing. It delegates the whole element to WriteXml, then adds a CR LF
    /// after the end tag, which WriteXml itself does not emit.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Source.Loc();
      WriteXml(sbXml, sTag, sType);
      // Appends carriage return and line feed after the closing tag, so consecutive elements
      // written through ToXml each start on their own line.
      sbXml.AppendText('\x000D', '\x000A');
    }

    /// <summary>
    /// Writes the start tag, attributes, children and end tag without a trailing newline. sTag is
    /// the element name to use, and sType is the type name the caller expects at this position.
    /// </summary>
    internal void WriteXml(XmlStreamWriter
      sbXml, string sTag, string sType)
    {
      // Up-front capacity estimate for the start tag only. It counts fixed text, the tag length,
      // eight characters for each attribute character, and constants of 42 and 12. For example,
      // sTag "MAPPING" (7), S and T null, UUID "abc" gives 5+7+5+0+5+0+8+24+42+12 = 108. Child
      // elements are not counted here.
      int nSize =
        5 + 
        sTag.Length + 
        5 /* " S=\"" */ + 
        (m_S != null ? 
          m_S.Length * 8 : 0) + 
          5 /* " T=\"" */ + 
        (m_T != null ? 
          m_T.Length * 8 : 0) + 
          8 /* " UUID=\"" */ + 
        (m_UUID != null ? 
          m_UUID.Length * 8 : 0) + 
          42 + 
        12;

      // Passes the estimate to the writer before any text is appended. nSize is never negative,
      // since every term is a non-negative length or constant, so the cast to UInt32 keeps its
      // value.
      sbXml.EnsureLength((UInt32)nSize);

      // Opens the start tag with the caller-chosen name, not a fixed one. The same object can
      // therefore be written under whatever element name its parent uses.
      sbXml.AppendText('<');
      sbXml.AppendText(sTag);

      // When the caller expects another type name at this position, the start tag carries an
      // xsi:type attribute naming this class's XML type. When the names already match, the
      // attribute is left out.
      if (sType != "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING")
      {
        sbXml.AppendText(" xsi:type=\"DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING\"");
      }

      // Each attribute is written only when its field is non-null. Its value goes through
      // AppendEscText inside double quotes, while the fixed name text goes through plain
      // AppendText.
      if (m_S != null)
      {
        sbXml.AppendText(" S=\"");
        sbXml.AppendEscText(m_S);
        sbXml.AppendText('"');
      }
      // Same pattern as S: the T attribute is emitted only when set.
      if (m_T != null)
      {
        sbXml.AppendText(" T=\"");
        sbXml.AppendEscText(m_T);
        sbXml.AppendText('"');
      }
      // Same pattern for UUID. The attribute order S, T, UUID matters only to the output text;
      // ScanXml accepts these attributes in any order.
      if (m_UUID != null)
      {
        sbXml.AppendText(" UUID=\"");
        sbXml.AppendEscText(m_UUID);
        sbXml.AppendText('"');
      }
      // The start tag is always closed with '>' followed by CR LF, even when no child is set. This
      // writer therefore never produces a self-closing tag.
      sbXml.AppendText('>', '\x000D', '\x000A');

    // Children follow in the order ScanXml expects them: inherited identity and documentation
    // members first, then VARIATION-POINT and the two references. Each is written only if
    // non-null, with its tag name and, where the call passes one, its expected type name.
    if (m_SHORT_NAME != null)
    {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
      // This child's ToXml takes only a tag name, with no type argument, unlike SHORT-NAME before
      // it.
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
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", 
        "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null)
    {
      // ANNOTATIONS is written with a tag name only, like SHORT-NAME-FRAGMENTS.
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT != null)
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", 
        "VARIATION-POINT");
    }
    if (m_DIAGNOSTIC_EVENT_REF != null)
    {
      // The expected type name passed here joins this class's XML name with the child tag. That
      // matches the nested class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF
      // used to hold the reference.
      m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", 
        "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF");
    }
    if (m_SECURITY_EVENT_PROPS_REF != null)
    {
      m_SECURITY_EVENT_PROPS_REF.ToXml(sbXml, "SECURITY-EVENT-PROPS-REF", 
        "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGSECURITY-EVENT-PROPS-REF");
    }


      // Closes the element with the same sTag used to open it, so opening and closing names match
      // for any caller-chosen tag.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose element is expected to be
    /// DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING. The scanner is created for this one call and
    /// disposed by the using block even when parsing throws.
    /// </summary>
    public static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING FromXml(string
      sXml)
    {
      Source.Loc();
      using (XmlScanner scanner = new 
        XmlScanner(sXml, 
        "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING", false))
      {
        // ScanXml reports whether an end tag is still due. At the top level, nothing here consumes
        // a closing tag, so the flag is discarded.
        Boolean bDummy;
        return ScanXml(scanner, out bDummy);
      }
    }

    /// <summary>
    /// Parses attributes and children, starting just after the element name inside the start tag.
    /// It leaves the scanner after the last child and trailing whitespace, before this element's
    /// own end tag. bScanEndTag tells the caller whether that end tag must still be matched: true
    /// after a '&gt;'-closed start tag, and otherwise whatever ScanTagClose returns.
    /// </summary>
    internal static unsafe DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING
      ScanXml(XmlScanner
      scanner, out Boolean bScanEndTag)
    {
      // A fresh object is filled in place. Every member not found in the input stays null.
      DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING ret = new 
        DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING();

      // These flags record which attributes have been seen, so a repeated S, T or UUID is rejected
      // rather than silently overwritten.
      Boolean bHasS = false;
      Boolean bHasT = false;
      Boolean bHasUUID = false;
      // The attribute loop runs until the start tag ends. Each pass consumes exactly one
      // attribute, either recognized or skipped.
      while (true)
      {
        scanner.SkipWhitespace();
        // Requests five characters, the length of "UUID=", which is the longest prefix this loop
        // compares. That way the indexed reads below look at characters the scanner has loaded.
        scanner.EnsureLength("UUID=".Length);
        // CurrentAttribute is set to the name being tested before each test, so the scanner holds
        // the attribute in progress while its value is read.
        scanner.CurrentAttribute = "S";

        // Matches the character 'S' immediately followed by '='. There must be no space before the
        // equals sign; "S =" fails this test and falls through to SkipAttribute.
        if (scanner.Buffer
          [scanner.Position] == (Char)0x53 && 
          scanner.Buffer[scanner.Position
          + 0x1] == (Char)0x3D)
        {
          // Steps over "S=" so ReadAttributeValue starts at the quoted value.
          scanner.Position += 2;
          // A second S in the same start tag throws ReAssignment, reported at the scanner's
          // current location.
          if (bHasS)
          {
            throw new XmlScanException(Error.ReAssignment, "S", scanner.Location);
          }
          ret.m_S = scanner.ReadAttributeValue();
          bHasS = true;
        }
        else
        {
          // Same test for 'T' followed by '='. Because it only runs when the S test failed, a
          // given position can match at most one attribute.
          scanner.CurrentAttribute = "T";

          if (scanner.Buffer
            [scanner.Position] == (Char)0x54 && 
            scanner.Buffer[scanner.Position
            + 0x1] == (Char)0x3D)
          {
            scanner.Position += 2;
            if (bHasT)
            {
              throw new XmlScanException(Error.ReAssignment, "T", scanner.Location);
            }
            ret.m_T = scanner.ReadAttributeValue();
            bHasT = true;
          }
          else
          {
            // UUID needs all five characters "UUID=" to match. An attribute such as "UUIDX=" fails
            // here and is skipped.
            scanner.CurrentAttribute = "UUID";

            if (scanner.Buffer
              [scanner.Position] == (Char)0x55 && 
              scanner.Buffer[scanner.Position + 
              0x1] == (Char)0x55 && scanner.Buffer[scanner.Position
              + 0x2] == (Char)0x49 && scanner.Buffer[scanner.Position
              + 0x3] == (Char)0x44 && scanner.Buffer[scanner.Position
              + 0x4] == (Char)0x3D)
            {
              // Steps over the five characters of "UUID=" before reading the value.
              scanner.Position += 5;
              if (bHasUUID)
              {
                throw new XmlScanException(Error.ReAssignment, "UUID", scanner.Location);
              }
              ret.m_UUID = scanner.ReadAttributeValue();
              bHasUUID = true;
            }
            else if (scanner.Buffer
              [scanner.Position] == (Char)0x3E || 
              scanner.Buffer[scanner.Position] == (Char)0x2F
              && scanner.Buffer[scanner.Position
              + 0x1] == (Char)0x3E)
            {
              // A '>' or a "/>" at the current position ends the start tag. The loop exits without
              // consuming either, so the code after the loop can tell the two apart.
              break;
            }
            else
            {
              // Any other attribute, for example an xsi:type written by WriteXml or an unknown
              // name, is passed to SkipAttribute and not stored.
              scanner.SkipAttribute();
            }
          }
        }
      }
      // Clears the attribute name once the start tag has ended, so later scanning is no longer
      // tied to an attribute.
      scanner.CurrentAttribute = null;

      // Defaults to true, meaning the start tag ended with '>' and children plus an end tag
      // follow.
      bScanEndTag = true;
      // A plain '>' is consumed here. Otherwise the position is at "/" and ScanTagClose sets the
      // flag; when it returns false, no children are read and the caller expects no end tag.
      if (scanner.Buffer[scanner.Position] == (Char)0x3E)
      {
        scanner.Position++;
      }
      else
      {
        bScanEndTag = scanner.ScanTagClose();
      }

      // Children are read only in the open form. Each child slot below uses the same steps: skip
      // whitespace, push the expected name one level deeper, make sure enough characters are
      // loaded, compare the tag name, parse, match the end tag, then pop the level.
      if (bScanEndTag)
      {
        scanner.SkipWhitespace();
        // Depth is raised and the expected child name is stored in ElementStack at that depth
        // before the child is tried. The Depth-- after each block restores the level whether or
        // not the child was present.
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "SHORT-NAME";
        // The length "<SHORT-NAME>" covers the eleven characters compared plus the one IsTagEnd
        // inspects at offset 11.
        scanner.EnsureLength("<SHORT-NAME>".Length);
        // SHORT-NAME is the only required child. Without the IsTagEnd check at offset 11, the
        // letter test alone would also accept "<SHORT-NAME-FRAGMENTS", whose first eleven
        // characters are identical.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'S' &&
          scanner.Buffer[scanner.Position + 2] == 'H' &&
          scanner.Buffer[scanner.Position + 3] == 'O' &&
          scanner.Buffer[scanner.Position + 4] == 'R' &&
          scanner.Buffer[scanner.Position + 5] == 'T' &&
          scanner.Buffer[scanner.Position + 6] == '-' &&
          scanner.Buffer[scanner.Position + 7] == 'N' &&
          scanner.Buffer[scanner.Position + 8] == 'A' &&
          scanner.Buffer[scanner.Position + 9] == 'M' &&
          scanner.Buffer[scanner.Position + 10] == 'E' &&
          scanner.IsTagEnd((UInt32)"<SHORT-NAME".Length))
        {
          // Moves past "<SHORT-NAME", leaving the child parser at its own attributes, the same
          // starting point this method has.
          scanner.Position += (UInt32)"<SHORT-NAME".Length;

          Boolean bScanEndTag_1;

          // The child parser returns its own end-tag flag. The end tag is matched here only if
          // that flag is true, so a self-closed "<SHORT-NAME/>" needs no closing tag.
          ret.m_SHORT_NAME = 
            IDENTIFIER.ScanXml
            (scanner, out bScanEndTag_1);
          if (bScanEndTag_1)
          {
            // Loads enough characters for "</SHORT-NAME>" before the twelve-character comparison
            // that follows.
            scanner.EnsureLength("</SHORT-NAME>".Length);
            // Any mismatch in the first twelve characters reports UnexpectedEndTag naming
            // SHORT-NAME.
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'S' ||
              scanner.Buffer[scanner.Position + 3] != 'H' ||
              scanner.Buffer[scanner.Position + 4] != 'O' ||
              scanner.Buffer[scanner.Position + 5] != 'R' ||
              scanner.Buffer[scanner.Position + 6] != 'T' ||
              scanner.Buffer[scanner.Position + 7] != '-' ||
              scanner.Buffer[scanner.Position + 8] != 'N' ||
              scanner.Buffer[scanner.Position + 9] != 'A' ||
              scanner.Buffer[scanner.Position + 10] != 'M' ||
              scanner.Buffer[scanner.Position + 11] != 'E')
            {
              scanner.UnexpectedEndTag("SHORT-NAME");
            }
            // Advances past "</SHORT-NAME" but not the '>', because whitespace may come before it.
            scanner.Position += (UInt32)"</SHORT-NAME".Length;

            // A directly following '>' is consumed in one step. Otherwise SkipToTagEnd moves the
            // position past the rest of the tag, for example "</SHORT-NAME >".
            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        else
        {
          // A missing SHORT-NAME is an error, and no later child is tried. Every other child below
          // is optional and has no else branch.
          throw new XmlScanException(Error.Unexpected, 
            "SHORT-NAME", scanner.Location);
        }
        // Pops the SHORT-NAME level, then skips whitespace at this element's depth before the next
        // slot is pushed.
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "SHORT-NAME-FRAGMENTS";
        scanner.EnsureLength("<SHORT-NAME-FRAGMENTS>".Length);
        // SHORT-NAME-FRAGMENTS is optional. If something else starts here, nothing is consumed and
        // the next slot, LONG-NAME, is tested at the same position.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'S' &&
          scanner.Buffer[scanner.Position + 2] == 'H' &&
          scanner.Buffer[scanner.Position + 3] == 'O' &&
          scanner.Buffer[scanner.Position + 4] == 'R' &&
          scanner.Buffer[scanner.Position + 5] == 'T' &&
          scanner.Buffer[scanner.Position + 6] == '-' &&
          scanner.Buffer[scanner.Position + 7] == 'N' &&
          scanner.Buffer[scanner.Position + 8] == 'A' &&
          scanner.Buffer[scanner.Position + 9] == 'M' &&
          scanner.Buffer[scanner.Position + 10] == 'E' &&
          scanner.Buffer[scanner.Position + 11] == '-' &&
          scanner.Buffer[scanner.Position + 12] == 'F' &&
          scanner.Buffer[scanner.Position + 13] == 'R' &&
          scanner.Buffer[scanner.Position + 14] == 'A' &&
          scanner.Buffer[scanner.Position + 15] == 'G' &&
          scanner.Buffer[scanner.Position + 16] == 'M' &&
          scanner.Buffer[scanner.Position + 17] == 'E' &&
          scanner.Buffer[scanner.Position + 18] == 'N' &&
          scanner.Buffer[scanner.Position + 19] == 'T' &&
          scanner.Buffer[scanner.Position + 20] == 'S' &&
          scanner.IsTagEnd((UInt32)"<SHORT-NAME-FRAGMENTS".Length))
        {
          scanner.Position += (UInt32)"<SHORT-NAME-FRAGMENTS".Length;

          Boolean bScanEndTag_2;

          // This slot uses the nested class named after this element rather than a shared type, as
          // do the two reference slots at the end.
          ret.m_SHORT_NAME_FRAGMENTS = 
            DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.
            ScanXml
            (scanner, out bScanEndTag_2);
          // As with every child, the closing "</SHORT-NAME-FRAGMENTS" is required only when the
          // child's start tag was not self-closed.
          if (bScanEndTag_2)
          {
            scanner.EnsureLength("</SHORT-NAME-FRAGMENTS>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'S' ||
              scanner.Buffer[scanner.Position + 3] != 'H' ||
              scanner.Buffer[scanner.Position + 4] != 'O' ||
              scanner.Buffer[scanner.Position + 5] != 'R' ||
              scanner.Buffer[scanner.Position + 6] != 'T' ||
              scanner.Buffer[scanner.Position + 7] != '-' ||
              scanner.Buffer[scanner.Position + 8] != 'N' ||
              scanner.Buffer[scanner.Position + 9] != 'A' ||
              scanner.Buffer[scanner.Position + 10] != 'M' ||
              scanner.Buffer[scanner.Position + 11] != 'E' ||
              scanner.Buffer[scanner.Position + 12] != '-' ||
              scanner.Buffer[scanner.Position + 13] != 'F' ||
              scanner.Buffer[scanner.Position + 14] != 'R' ||
              scanner.Buffer[scanner.Position + 15] != 'A' ||
              scanner.Buffer[scanner.Position + 16] != 'G' ||
              scanner.Buffer[scanner.Position + 17] != 'M' ||
              scanner.Buffer[scanner.Position + 18] != 'E' ||
              scanner.Buffer[scanner.Position + 19] != 'N' ||
              scanner.Buffer[scanner.Position + 20] != 'T' ||
              scanner.Buffer[scanner.Position + 21] != 'S')
            {
              scanner.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
            }
            scanner.Position += (UInt32)"</SHORT-NAME-FRAGMENTS".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        // Each optional slot is tried exactly once, in this fixed order. An element that appears
        // earlier than its slot, such as LONG-NAME before SHORT-NAME-FRAGMENTS, is not picked up
        // by a later slot, and scanning moves on past the remaining slots.
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "LONG-NAME";
        scanner.EnsureLength("<LONG-NAME>".Length);
        // Optional LONG-NAME, parsed as MULTILANGUAGE_LONG_NAME. The IsTagEnd check at offset 10
        // rejects longer names that begin with "<LONG-NAME".
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'L' &&
          scanner.Buffer[scanner.Position + 2] == 'O' &&
          scanner.Buffer[scanner.Position + 3] == 'N' &&
          scanner.Buffer[scanner.Position + 4] == 'G' &&
          scanner.Buffer[scanner.Position + 5] == '-' &&
          scanner.Buffer[scanner.Position + 6] == 'N' &&
          scanner.Buffer[scanner.Position + 7] == 'A' &&
          scanner.Buffer[scanner.Position + 8] == 'M' &&
          scanner.Buffer[scanner.Position + 9] == 'E' &&
          scanner.IsTagEnd((UInt32)"<LONG-NAME".Length))
        {
          scanner.Position += (UInt32)"<LONG-NAME".Length;

          Boolean bScanEndTag_3;

          ret.m_LONG_NAME = 
            MULTILANGUAGE_LONG_NAME.ScanXml
            (scanner, out bScanEndTag_3);
          if (bScanEndTag_3)
          {
            scanner.EnsureLength("</LONG-NAME>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'L' ||
              scanner.Buffer[scanner.Position + 3] != 'O' ||
              scanner.Buffer[scanner.Position + 4] != 'N' ||
              scanner.Buffer[scanner.Position + 5] != 'G' ||
              scanner.Buffer[scanner.Position + 6] != '-' ||
              scanner.Buffer[scanner.Position + 7] != 'N' ||
              scanner.Buffer[scanner.Position + 8] != 'A' ||
              scanner.Buffer[scanner.Position + 9] != 'M' ||
              scanner.Buffer[scanner.Position + 10] != 'E')
            {
              scanner.UnexpectedEndTag("LONG-NAME");
            }
            scanner.Position += (UInt32)"</LONG-NAME".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "DESC";
        scanner.EnsureLength("<DESC>".Length);
        // Optional DESC. Its name is four letters, so EnsureLength asks for six characters:
        // "<DESC>".
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'D' &&
          scanner.Buffer[scanner.Position + 2] == 'E' &&
          scanner.Buffer[scanner.Position + 3] == 'S' &&
          scanner.Buffer[scanner.Position + 4] == 'C' &&
          scanner.IsTagEnd((UInt32)"<DESC".Length))
        {
          scanner.Position += (UInt32)"<DESC".Length;

          Boolean bScanEndTag_4;

          ret.m_DESC = 
            MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml
            (scanner, out bScanEndTag_4);
          if (bScanEndTag_4)
          {
            scanner.EnsureLength("</DESC>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'D' ||
              scanner.Buffer[scanner.Position + 3] != 'E' ||
              scanner.Buffer[scanner.Position + 4] != 'S' ||
              scanner.Buffer[scanner.Position + 5] != 'C')
            {
              scanner.UnexpectedEndTag("DESC");
            }
            scanner.Position += (UInt32)"</DESC".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "CATEGORY";
        scanner.EnsureLength("<CATEGORY>".Length);
        // Optional CATEGORY, parsed as CATEGORY_STRING.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'C' &&
          scanner.Buffer[scanner.Position + 2] == 'A' &&
          scanner.Buffer[scanner.Position + 3] == 'T' &&
          scanner.Buffer[scanner.Position + 4] == 'E' &&
          scanner.Buffer[scanner.Position + 5] == 'G' &&
          scanner.Buffer[scanner.Position + 6] == 'O' &&
          scanner.Buffer[scanner.Position + 7] == 'R' &&
          scanner.Buffer[scanner.Position + 8] == 'Y' &&
          scanner.IsTagEnd((UInt32)"<CATEGORY".Length))
        {
          scanner.Position += (UInt32)"<CATEGORY".Length;

          Boolean bScanEndTag_5;

          ret.m_CATEGORY = 
            CATEGORY_STRING.ScanXml
            (scanner, out bScanEndTag_5);
          if (bScanEndTag_5)
          {
            scanner.EnsureLength("</CATEGORY>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'C' ||
              scanner.Buffer[scanner.Position + 3] != 'A' ||
              scanner.Buffer[scanner.Position + 4] != 'T' ||
              scanner.Buffer[scanner.Position + 5] != 'E' ||
              scanner.Buffer[scanner.Position + 6] != 'G' ||
              scanner.Buffer[scanner.Position + 7] != 'O' ||
              scanner.Buffer[scanner.Position + 8] != 'R' ||
              scanner.Buffer[scanner.Position + 9] != 'Y')
            {
              scanner.UnexpectedEndTag("CATEGORY");
            }
            scanner.Position += (UInt32)"</CATEGORY".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "ADMIN-DATA";
        scanner.EnsureLength("<ADMIN-DATA>".Length);
        // Optional ADMIN-DATA.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'A' &&
          scanner.Buffer[scanner.Position + 2] == 'D' &&
          scanner.Buffer[scanner.Position + 3] == 'M' &&
          scanner.Buffer[scanner.Position + 4] == 'I' &&
          scanner.Buffer[scanner.Position + 5] == 'N' &&
          scanner.Buffer[scanner.Position + 6] == '-' &&
          scanner.Buffer[scanner.Position + 7] == 'D' &&
          scanner.Buffer[scanner.Position + 8] == 'A' &&
          scanner.Buffer[scanner.Position + 9] == 'T' &&
          scanner.Buffer[scanner.Position + 10] == 'A' &&
          scanner.IsTagEnd((UInt32)"<ADMIN-DATA".Length))
        {
          scanner.Position += (UInt32)"<ADMIN-DATA".Length;

          Boolean bScanEndTag_6;

          // The fully qualified name makes sure the static parser of the ADMIN_DATA type is
          // called, not a member of that name on this class.
          ret.m_ADMIN_DATA = 
            ValreRex.ASLL.ADMIN_DATA.ScanXml
            (scanner, out bScanEndTag_6);
          if (bScanEndTag_6)
          {
            scanner.EnsureLength("</ADMIN-DATA>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'A' ||
              scanner.Buffer[scanner.Position + 3] != 'D' ||
              scanner.Buffer[scanner.Position + 4] != 'M' ||
              scanner.Buffer[scanner.Position + 5] != 'I' ||
              scanner.Buffer[scanner.Position + 6] != 'N' ||
              scanner.Buffer[scanner.Position + 7] != '-' ||
              scanner.Buffer[scanner.Position + 8] != 'D' ||
              scanner.Buffer[scanner.Position + 9] != 'A' ||
              scanner.Buffer[scanner.Position + 10] != 'T' ||
              scanner.Buffer[scanner.Position + 11] != 'A')
            {
              scanner.UnexpectedEndTag("ADMIN-DATA");
            }
            scanner.Position += (UInt32)"</ADMIN-DATA".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "INTRODUCTION";
        scanner.EnsureLength("<INTRODUCTION>".Length);
        // Optional INTRODUCTION, parsed as DOCUMENTATION_BLOCK.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'I' &&
          scanner.Buffer[scanner.Position + 2] == 'N' &&
          scanner.Buffer[scanner.Position + 3] == 'T' &&
          scanner.Buffer[scanner.Position + 4] == 'R' &&
          scanner.Buffer[scanner.Position + 5] == 'O' &&
          scanner.Buffer[scanner.Position + 6] == 'D' &&
          scanner.Buffer[scanner.Position + 7] == 'U' &&
          scanner.Buffer[scanner.Position + 8] == 'C' &&
          scanner.Buffer[scanner.Position + 9] == 'T' &&
          scanner.Buffer[scanner.Position + 10] == 'I' &&
          scanner.Buffer[scanner.Position + 11] == 'O' &&
          scanner.Buffer[scanner.Position + 12] == 'N' &&
          scanner.IsTagEnd((UInt32)"<INTRODUCTION".Length))
        {
          scanner.Position += (UInt32)"<INTRODUCTION".Length;

          Boolean bScanEndTag_7;

          ret.m_INTRODUCTION = 
            DOCUMENTATION_BLOCK.ScanXml
            (scanner, out bScanEndTag_7);
          if (bScanEndTag_7)
          {
            scanner.EnsureLength("</INTRODUCTION>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'I' ||
              scanner.Buffer[scanner.Position + 3] != 'N' ||
              scanner.Buffer[scanner.Position + 4] != 'T' ||
              scanner.Buffer[scanner.Position + 5] != 'R' ||
              scanner.Buffer[scanner.Position + 6] != 'O' ||
              scanner.Buffer[scanner.Position + 7] != 'D' ||
              scanner.Buffer[scanner.Position + 8] != 'U' ||
              scanner.Buffer[scanner.Position + 9] != 'C' ||
              scanner.Buffer[scanner.Position + 10] != 'T' ||
              scanner.Buffer[scanner.Position + 11] != 'I' ||
              scanner.Buffer[scanner.Position + 12] != 'O' ||
              scanner.Buffer[scanner.Position + 13] != 'N')
            {
              scanner.UnexpectedEndTag("INTRODUCTION");
            }
            scanner.Position += (UInt32)"</INTRODUCTION".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "ANNOTATIONS";
        scanner.EnsureLength("<ANNOTATIONS>".Length);
        // Optional ANNOTATIONS, the last inherited child before this class's own members.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'A' &&
          scanner.Buffer[scanner.Position + 2] == 'N' &&
          scanner.Buffer[scanner.Position + 3] == 'N' &&
          scanner.Buffer[scanner.Position + 4] == 'O' &&
          scanner.Buffer[scanner.Position + 5] == 'T' &&
          scanner.Buffer[scanner.Position + 6] == 'A' &&
          scanner.Buffer[scanner.Position + 7] == 'T' &&
          scanner.Buffer[scanner.Position + 8] == 'I' &&
          scanner.Buffer[scanner.Position + 9] == 'O' &&
          scanner.Buffer[scanner.Position + 10] == 'N' &&
          scanner.Buffer[scanner.Position + 11] == 'S' &&
          scanner.IsTagEnd((UInt32)"<ANNOTATIONS".Length))
        {
          scanner.Position += (UInt32)"<ANNOTATIONS".Length;

          Boolean bScanEndTag_8;

          ret.m_ANNOTATIONS = 
            ValreRex.ASLL.ANNOTATIONS.ScanXml
            (scanner, out bScanEndTag_8);
          if (bScanEndTag_8)
          {
            scanner.EnsureLength("</ANNOTATIONS>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'A' ||
              scanner.Buffer[scanner.Position + 3] != 'N' ||
              scanner.Buffer[scanner.Position + 4] != 'N' ||
              scanner.Buffer[scanner.Position + 5] != 'O' ||
              scanner.Buffer[scanner.Position + 6] != 'T' ||
              scanner.Buffer[scanner.Position + 7] != 'A' ||
              scanner.Buffer[scanner.Position + 8] != 'T' ||
              scanner.Buffer[scanner.Position + 9] != 'I' ||
              scanner.Buffer[scanner.Position + 10] != 'O' ||
              scanner.Buffer[scanner.Position + 11] != 'N' ||
              scanner.Buffer[scanner.Position + 12] != 'S')
            {
              scanner.UnexpectedEndTag("ANNOTATIONS");
            }
            scanner.Position += (UInt32)"</ANNOTATIONS".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "VARIATION-POINT";
        scanner.EnsureLength("<VARIATION-POINT>".Length);
        // Optional VARIATION-POINT, the first child declared by this class itself.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'V' &&
          scanner.Buffer[scanner.Position + 2] == 'A' &&
          scanner.Buffer[scanner.Position + 3] == 'R' &&
          scanner.Buffer[scanner.Position + 4] == 'I' &&
          scanner.Buffer[scanner.Position + 5] == 'A' &&
          scanner.Buffer[scanner.Position + 6] == 'T' &&
          scanner.Buffer[scanner.Position + 7] == 'I' &&
          scanner.Buffer[scanner.Position + 8] == 'O' &&
          scanner.Buffer[scanner.Position + 9] == 'N' &&
          scanner.Buffer[scanner.Position + 10] == '-' &&
          scanner.Buffer[scanner.Position + 11] == 'P' &&
          scanner.Buffer[scanner.Position + 12] == 'O' &&
          scanner.Buffer[scanner.Position + 13] == 'I' &&
          scanner.Buffer[scanner.Position + 14] == 'N' &&
          scanner.Buffer[scanner.Position + 15] == 'T' &&
          scanner.IsTagEnd((UInt32)"<VARIATION-POINT".Length))
        {
          scanner.Position += (UInt32)"<VARIATION-POINT".Length;

          Boolean bScanEndTag_9;

          // Qualified for the same reason as ADMIN_DATA, since this class has a property named
          // VARIATION_POINT.
          ret.m_VARIATION_POINT = 
            ValreRex.ASLL.VARIATION_POINT.ScanXml
            (scanner, out bScanEndTag_9);
          if (bScanEndTag_9)
          {
            scanner.EnsureLength("</VARIATION-POINT>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'V' ||
              scanner.Buffer[scanner.Position + 3] != 'A' ||
              scanner.Buffer[scanner.Position + 4] != 'R' ||
              scanner.Buffer[scanner.Position + 5] != 'I' ||
              scanner.Buffer[scanner.Position + 6] != 'A' ||
              scanner.Buffer[scanner.Position + 7] != 'T' ||
              scanner.Buffer[scanner.Position + 8] != 'I' ||
              scanner.Buffer[scanner.Position + 9] != 'O' ||
              scanner.Buffer[scanner.Position + 10] != 'N' ||
              scanner.Buffer[scanner.Position + 11] != '-' ||
              scanner.Buffer[scanner.Position + 12] != 'P' ||
              scanner.Buffer[scanner.Position + 13] != 'O' ||
              scanner.Buffer[scanner.Position + 14] != 'I' ||
              scanner.Buffer[scanner.Position + 15] != 'N' ||
              scanner.Buffer[scanner.Position + 16] != 'T')
            {
              scanner.UnexpectedEndTag("VARIATION-POINT");
            }
            scanner.Position += (UInt32)"</VARIATION-POINT".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "DIAGNOSTIC-EVENT-REF";
        scanner.EnsureLength("<DIAGNOSTIC-EVENT-REF>".Length);
        // Optional DIAGNOSTIC-EVENT-REF. The twenty-one characters compared plus the IsTagEnd
        // position at offset 21 match the EnsureLength of "<DIAGNOSTIC-EVENT-REF>".
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'D' &&
          scanner.Buffer[scanner.Position + 2] == 'I' &&
          scanner.Buffer[scanner.Position + 3] == 'A' &&
          scanner.Buffer[scanner.Position + 4] == 'G' &&
          scanner.Buffer[scanner.Position + 5] == 'N' &&
          scanner.Buffer[scanner.Position + 6] == 'O' &&
          scanner.Buffer[scanner.Position + 7] == 'S' &&
          scanner.Buffer[scanner.Position + 8] == 'T' &&
          scanner.Buffer[scanner.Position + 9] == 'I' &&
          scanner.Buffer[scanner.Position + 10] == 'C' &&
          scanner.Buffer[scanner.Position + 11] == '-' &&
          scanner.Buffer[scanner.Position + 12] == 'E' &&
          scanner.Buffer[scanner.Position + 13] == 'V' &&
          scanner.Buffer[scanner.Position + 14] == 'E' &&
          scanner.Buffer[scanner.Position + 15] == 'N' &&
          scanner.Buffer[scanner.Position + 16] == 'T' &&
          scanner.Buffer[scanner.Position + 17] == '-' &&
          scanner.Buffer[scanner.Position + 18] == 'R' &&
          scanner.Buffer[scanner.Position + 19] == 'E' &&
          scanner.Buffer[scanner.Position + 20] == 'F' &&
          scanner.IsTagEnd((UInt32)"<DIAGNOSTIC-EVENT-REF".Length))
        {
          scanner.Position += (UInt32)"<DIAGNOSTIC-EVENT-REF".Length;

          Boolean bScanEndTag_10;

          // The parsed reference is stored as the nested type that WriteXml names in its expected
          // type argument.
          ret.m_DIAGNOSTIC_EVENT_REF = 
            DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF.
            ScanXml
            (scanner, out bScanEndTag_10);
          if (bScanEndTag_10)
          {
            scanner.EnsureLength("</DIAGNOSTIC-EVENT-REF>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'D' ||
              scanner.Buffer[scanner.Position + 3] != 'I' ||
              scanner.Buffer[scanner.Position + 4] != 'A' ||
              scanner.Buffer[scanner.Position + 5] != 'G' ||
              scanner.Buffer[scanner.Position + 6] != 'N' ||
              scanner.Buffer[scanner.Position + 7] != 'O' ||
              scanner.Buffer[scanner.Position + 8] != 'S' ||
              scanner.Buffer[scanner.Position + 9] != 'T' ||
              scanner.Buffer[scanner.Position + 10] != 'I' ||
              scanner.Buffer[scanner.Position + 11] != 'C' ||
              scanner.Buffer[scanner.Position + 12] != '-' ||
              scanner.Buffer[scanner.Position + 13] != 'E' ||
              scanner.Buffer[scanner.Position + 14] != 'V' ||
              scanner.Buffer[scanner.Position + 15] != 'E' ||
              scanner.Buffer[scanner.Position + 16] != 'N' ||
              scanner.Buffer[scanner.Position + 17] != 'T' ||
              scanner.Buffer[scanner.Position + 18] != '-' ||
              scanner.Buffer[scanner.Position + 19] != 'R' ||
              scanner.Buffer[scanner.Position + 20] != 'E' ||
              scanner.Buffer[scanner.Position + 21] != 'F')
            {
              scanner.UnexpectedEndTag("DIAGNOSTIC-EVENT-REF");
            }
            scanner.Position += (UInt32)"</DIAGNOSTIC-EVENT-REF".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        scanner.Depth--;
        scanner.SkipWhitespace();
        scanner.Depth++;
        scanner.ElementStack
          [scanner.Depth] = "SECURITY-EVENT-PROPS-REF";
        scanner.EnsureLength("<SECURITY-EVENT-PROPS-REF>".Length);
        // Optional SECURITY-EVENT-PROPS-REF, the last slot. Anything after it, other than
        // whitespace, is left for the caller.
        if (scanner.Buffer[scanner.Position] == '<' &&
          scanner.Buffer[scanner.Position + 1] == 'S' &&
          scanner.Buffer[scanner.Position + 2] == 'E' &&
          scanner.Buffer[scanner.Position + 3] == 'C' &&
          scanner.Buffer[scanner.Position + 4] == 'U' &&
          scanner.Buffer[scanner.Position + 5] == 'R' &&
          scanner.Buffer[scanner.Position + 6] == 'I' &&
          scanner.Buffer[scanner.Position + 7] == 'T' &&
          scanner.Buffer[scanner.Position + 8] == 'Y' &&
          scanner.Buffer[scanner.Position + 9] == '-' &&
          scanner.Buffer[scanner.Position + 10] == 'E' &&
          scanner.Buffer[scanner.Position + 11] == 'V' &&
          scanner.Buffer[scanner.Position + 12] == 'E' &&
          scanner.Buffer[scanner.Position + 13] == 'N' &&
          scanner.Buffer[scanner.Position + 14] == 'T' &&
          scanner.Buffer[scanner.Position + 15] == '-' &&
          scanner.Buffer[scanner.Position + 16] == 'P' &&
          scanner.Buffer[scanner.Position + 17] == 'R' &&
          scanner.Buffer[scanner.Position + 18] == 'O' &&
          scanner.Buffer[scanner.Position + 19] == 'P' &&
          scanner.Buffer[scanner.Position + 20] == 'S' &&
          scanner.Buffer[scanner.Position + 21] == '-' &&
          scanner.Buffer[scanner.Position + 22] == 'R' &&
          scanner.Buffer[scanner.Position + 23] == 'E' &&
          scanner.Buffer[scanner.Position + 24] == 'F' &&
          scanner.IsTagEnd((UInt32)"<SECURITY-EVENT-PROPS-REF".Length))
        {
          scanner.Position += (UInt32)"<SECURITY-EVENT-PROPS-REF".Length;

          Boolean bScanEndTag_11;

          // Stored as the nested props-reference type, mirroring the last child written by
          // WriteXml.
          ret.m_SECURITY_EVENT_PROPS_REF = 
            DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF.
            ScanXml
            (scanner, out bScanEndTag_11);
          if (bScanEndTag_11)
          {
            scanner.EnsureLength("</SECURITY-EVENT-PROPS-REF>".Length);
            if (scanner.Buffer[scanner.Position] != '<' ||
              scanner.Buffer[scanner.Position + 1] != '/' ||
              scanner.Buffer[scanner.Position + 2] != 'S' ||
              scanner.Buffer[scanner.Position + 3] != 'E' ||
              scanner.Buffer[scanner.Position + 4] != 'C' ||
              scanner.Buffer[scanner.Position + 5] != 'U' ||
              scanner.Buffer[scanner.Position + 6] != 'R' ||
              scanner.Buffer[scanner.Position + 7] != 'I' ||
              scanner.Buffer[scanner.Position + 8] != 'T' ||
              scanner.Buffer[scanner.Position + 9] != 'Y' ||
              scanner.Buffer[scanner.Position + 10] != '-' ||
              scanner.Buffer[scanner.Position + 11] != 'E' ||
              scanner.Buffer[scanner.Position + 12] != 'V' ||
              scanner.Buffer[scanner.Position + 13] != 'E' ||
              scanner.Buffer[scanner.Position + 14] != 'N' ||
              scanner.Buffer[scanner.Position + 15] != 'T' ||
              scanner.Buffer[scanner.Position + 16] != '-' ||
              scanner.Buffer[scanner.Position + 17] != 'P' ||
              scanner.Buffer[scanner.Position + 18] != 'R' ||
              scanner.Buffer[scanner.Position + 19] != 'O' ||
              scanner.Buffer[scanner.Position + 20] != 'P' ||
              scanner.Buffer[scanner.Position + 21] != 'S' ||
              scanner.Buffer[scanner.Position + 22] != '-' ||
              scanner.Buffer[scanner.Position + 23] != 'R' ||
              scanner.Buffer[scanner.Position + 24] != 'E' ||
              scanner.Buffer[scanner.Position + 25] != 'F')
            {
              scanner.UnexpectedEndTag("SECURITY-EVENT-PROPS-REF");
            }
            scanner.Position += (UInt32)"</SECURITY-EVENT-PROPS-REF".Length;

            if (scanner.Buffer[scanner.Position] == '>')
            {
              scanner.Position++;
            }
            else
            {
              scanner.SkipToTagEnd();
            }
          }
        }
        // Pops the final level and skips trailing whitespace, leaving the position at this
        // element's end tag. The caller matches that end tag when bScanEndTag is true.
        scanner.Depth--;
        scanner.SkipWhitespace();
      }
      else
      {
        // For a self-closed start tag, only the attributes are set and every child field stays
        // null. The SHORT-NAME requirement applies only to the open form.
        scanner.SkipWhitespace();
      }
      // Returns the filled object. Input errors surface as exceptions from the scanner or the
      // child parsers, not as a null result.
      return ret;
    }
  }
}
