/*
 * Converts a REST-ENDPOINT-PUT element between its object form and XML text. Writing goes from
 * ToXml to __ToXml, which emits the start tag with optional S, T and UUID attributes. It then
 * writes each non-null child in a fixed order, letting the child's own ToXml do the work, and
 * closes the tag. Reading goes from FromXml to scanREST_ENDPOINT_PUT, which walks a character
 * buffer with a moving cursor (cptr), matches names by comparing wide integer reads against
 * constants, and passes each child to its type's scan method at that cursor. Both directions first
 * assert the static S_xmlInitialize flag, and the read order mirrors the write order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUT;
using static ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUT.Names_tb3;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class REST_ENDPOINT_PUT : ARATPBluePrint
  {
    /// <summary>
    /// Null means SHORT-NAME-FRAGMENTS is absent: __ToXml skips a null child, and the scanner
    /// leaves it null when the tag is not found at its slot.
    /// </summary>
    protected REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	  {
	    get { return m_SHORT_NAME_FRAGMENTS; }
	    set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    /// <summary>
    /// Same null convention as above, for BLUEPRINT-POLICYS.
    /// </summary>
    protected REST_ENDPOINT_PUTBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		public REST_ENDPOINT_PUTBLUEPRINT_POLICYS BLUEPRINT_POLICYS
	  {
	    get { return m_BLUEPRINT_POLICYS; }
	    set { m_BLUEPRINT_POLICYS = value; }
    }
    /// <summary>
    /// Same null convention, for ARGUMENTS, the last child both written and scanned.
    /// </summary>
    protected REST_ENDPOINT_PUTARGUMENTS m_ARGUMENTS;
		public REST_ENDPOINT_PUTARGUMENTS ARGUMENTS
	  {
	    get { return m_ARGUMENTS; }
	    set { m_ARGUMENTS = value; }
    }

	  /// <summary>
	  /// Public entry point: it asserts initialization, writes the whole element through __ToXml
	  /// and then appends a line break after the closing tag; sTag and sType are passed through
	  /// unchanged.
	  /// </summary>
	  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Check XML initalization
      VMD.ASSERT(S_xmlInitialize, Error.NOT_INITIALIZED);
      // Serialize parameters
      __ToXml(sbXml, sTag, sType);
      // Serialize from here on accordingly
      sbXml.ADD_CR_LF();
    }

    /// <summary>
    /// Before writing, one size estimate is reserved through CHECK: fixed overheads, the tag
    /// length, and eight units per character of each attribute that is present. For example, tag
    /// REST-ENDPOINT-PUT (17), an S of length 2 and no T or UUID give 5+17+5+16+5+8+17+12 = 85.
    /// Child elements are not part of this estimate.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // start tag, attributes and end tag
      uint uiBuf = (uint) (5 + sTag.Length + 5 +
        (m_S == null ? 0 : m_S.Length * 8) + 5 +
        (m_T == null ? 0 : m_T.Length * 8) + 8 +
        (m_UUID == null ? 0 : m_UUID.Length * 8) + 17 + 12);
      // allocate buffer once with the determined size
      sbXml.CHECK(uiBuf);
      // start tag
      sbXml.ADD('<');
      // The tag name comes from the caller, so the same object can be written under whatever
      // element name its parent slot uses.
      sbXml.ADD(sTag);
      // The type attribute is written only when the caller's sType differs; passing
      // "REST-ENDPOINT-PUT" suppresses it.
      if ( sType != "REST-ENDPOINT-PUT")
        sbXml.ADD(" xsi:type=\"REST-ENDPOINT-PUT\"");
      // Add attribute S
      if (m_S != null)
      {
        // <space>...
        sbXml.ADD(" S=\"");
        // Attribute values go through ADD_ESC, while the fixed markup around them uses plain ADD.
        sbXml.ADD_ESC(m_S);
        sbXml.ADD('\"');
      }
      // Add attribute T
      if (m_T != null)
      {
        // <space>...
        sbXml.ADD(" T=\"");
        sbXml.ADD_ESC(m_T);
        sbXml.ADD('\"');
      }
      // Add attribute UUID
      if (m_UUID != null)
      {
        // <space>...
        sbXml.ADD(" UUID=\"");
        sbXml.ADD_ESC(m_UUID);
        sbXml.ADD('\"');
      }
      // The start tag always ends with '>' and a line break, and CLOSE_TAG follows at the end, so
      // the element is never written self-closing, even when every child is null.
      sbXml.ADD('>', '\r', '\n');
      // SHORT-NAME
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // SHORT-NAME-FRAGMENTS
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      // LONG-NAME
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      // DESC
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      // CATEGORY
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      // ADMIN-DATA
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      // INTRODUCTION
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      // ANNOTATIONS
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      // BLUEPRINT-POLICYS
      if (m_BLUEPRINT_POLICYS != null)
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      // SHORT-NAME-PATTERN
      if (m_SHORT_NAME_PATTERN != null)
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      // ARGUMENTS
      if (m_ARGUMENTS != null)
        m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");
      // The children above are written in the same sequence that scanREST_ENDPOINT_PUT tests for
      // them, one slot per tag.
      sbXml.CLOSE_TAG(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is expected to be REST-ENDPOINT-PUT and returns the
    /// object it builds.
    /// </summary>
    public static REST_ENDPOINT_PUT FromXml(string sXml)
    {
      // Check initialization
      VMD.ASSERT(S_xmlInitialize, Error.NOT_INITIALIZED);
      // The using block disposes the reader on both a normal return and an exception thrown while
      // scanning.
      using (XmlStreamReader sbXmlScan =
        new XmlStreamReader(sXml, "REST-ENDPOINT-PUT", false))
      {
        // Scan from here on accordingly
        bool bScanEndTag;
        // The end-tag flag matters only to a parent scanner that must consume the closing tag, so
        // it is discarded here.
        return scanREST_ENDPOINT_PUT(sbXmlScan, out bScanEndTag);
      }
    }

    /// <summary>
    /// Called with the cursor just past the element name inside the start tag. On return,
    /// bScanEndTag is true when the start tag ended with '&gt;', and false when the element was
    /// self-closing. Leading whitespace after the content is skipped, so a caller can compare its
    /// closing tag immediately, as the child slots below do.
    /// </summary>
    internal static unsafe REST_ENDPOINT_PUT scanREST_ENDPOINT_PUT(
      XmlStreamReader s, out bool bScanEndTag)
    {
      // Every field starts null, and stays null unless its attribute or child is found.
      REST_ENDPOINT_PUT i = new REST_ENDPOINT_PUT();
      // These flags catch a second occurrence of the same attribute, so a repeated S, T or UUID
      // raises DUPLICATE_ATTRIBUTE instead of silently overwriting the first value.
      bool b_S = false;
      bool b_T = false;
      bool b_UUID = false;
      // Get attributes of the tag
      while (true)
      {
        // Each pass skips whitespace, then tries every known attribute name at the cursor; a match
        // consumes the name and value and restarts the loop, so attributes may appear in any
        // order.
        s.SKIP_SPACE();
        // The widest attribute test below reads a long at offset 0 and a ushort at offset 4, which
        // spans five positions and matches this CHECK.
        s.CHECK(5);
        // sDebug names the attribute currently being tested. It is overwritten before each test
        // and cleared once the attribute list ends.
        s.sDebug = "S";
        // S=
        if (*(uint*) (s.ptrBuf + s.cptr) == 3997779u)
        {
          // Advancing by 2 consumes the name and '=', so ScanXmlId starts at the quoted value.
          s.cptr += 2; // skip verified attribute
          VMD.ASSERT(!b_S,
            new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Context));
          // The scanned value replaces the null default; the flag set next guards against a
          // repeat.
          i.m_S = s.ScanXmlId();
          b_S = true;
          continue;
        }
        s.sDebug = "T";
        // T=
        if (*(uint*) (s.ptrBuf + s.cptr) == 3997780u)
        {
          // Same handling as S: two positions for the name and '=', then the value.
          s.cptr += 2; // skip verified attribute
          VMD.ASSERT(!b_T,
            new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Context));
          i.m_T = s.ScanXmlId();
          b_T = true;
          continue;
        }
        // UUID is tested in two steps: first a single-character check, then a long at offset 0 and
        // a ushort at offset 4, each subtracted from its constant. The two differences are OR-ed,
        // so the condition holds only when both are zero.
        s.sDebug = "UUID";
        // UUID=
        if (s.ptrBuf[s.cptr] == 'U' &&
            (*(long*) (s.ptrBuf + s.cptr) - 19140611954507861L |
             (*(ushort*) (s.ptrBuf + s.cptr + 4) - '=')) == 0L)
        {
          // Five positions cover the four name characters plus '='.
          s.cptr += 5; // skip verified attribute
          VMD.ASSERT(!b_UUID,
            new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.Context));
          i.m_UUID = s.ScanXmlId();
          b_UUID = true;
          continue;
        }
        // The attribute list ends at '>' or at the two-character "/>" sequence; anything else at
        // the cursor is not a recognized attribute.
        if (*(ushort*) (s.ptrBuf + s.cptr) == '>' ||
            *(ushort*) (s.ptrBuf + s.cptr) == '/' && *(ushort*) (s.ptrBuf + s.cptr + 1) == '>')
          break;
        // Reached only when no name matched and the tag did not end here.
        s.UNEXPECTED_ATTRIBUTE();
      }
      s.sDebug = null;
      // s.ptrBuf[s.cptr] == '>' and not empty element                                   .
      bScanEndTag = true; // assume an end tag is expected
      // A '>' is consumed and child elements follow; otherwise ScanEmptyElement decides from the
      // "/>" ending whether any content follows.
      if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
        s.cptr++;
      else
        bScanEndTag = s.ScanEmptyElement();
      // For a self-closing element every child slot is skipped, so all child fields remain null.
      if (bScanEndTag)
      {
        // expect element <SHORT-NAME>                                                     .
        s.SKIP_SPACE();
        // Each child slot is bracketed by PUSH_TAG and POP_TAG with its own name; POP_TAG runs
        // whether or not the tag was found.
        s.PUSH_TAG("SHORT-NAME");
        // 12 positions cover the '<', the ten name characters and the position tested by
        // ValidateTagAt(11) just past the name.
        s.CHECK(12);
        // The single-character test is a cheap filter evaluated before the wide comparisons,
        // thanks to &&. The wide reads at offsets 1, 5 and 9 are subtracted from constants and
        // OR-ed, so the result is zero only on an exact match. ValidateTagAt then checks the
        // position after the name.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'H' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 23081287397408851L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 18296208496590932L |
             (*(uint*) (s.ptrBuf + s.cptr + 9) - 4522061u)) == 0L && s.ValidateTagAt(11))
        {
          // The cursor now sits where the child's attributes begin, which is where each scan
          // method expects to start.
          s.cptr += 11; // skip <SHORT-NAME                                             /.
          bool b;
          // b reports whether the child had content followed by its own closing tag.
          i.m_SHORT_NAME = IDENTIFIER.scanIDENTIFIER(s, out b);
          // When b is false the child was self-closing, so there is no closing tag to match or
          // skip.
          if (b)
          {
            // The closing tag has one more leading character than the opening tag, so 13 positions
            // are needed here instead of 12.
            s.CHECK(13);
            // Because of that extra leading character, the same name constants are compared one
            // position later, at offsets 2, 6 and 10. A uint at offset 0 checks the two leading
            // characters.
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 23081287397408851L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 18296208496590932L |
                 (*(uint*) (s.ptrBuf + s.cptr + 10) - 4522061u)) != 0L)
              s.StartTagMissing("SHORT-NAME");
            // Skipping 12 positions passes the two leading characters and the ten-character name,
            // leaving either '>' or trailing content in the closing tag.
            s.cptr += 12; // skip </SHORT-NAME>                                          ..
            // A '>' right after the name is consumed directly; any other ending is left to
            // ScanEndTagRest.
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        else
          throw new XmlScanException(Error.ELEMENT_MISSING, "SHORT-NAME", s.Context);
        // SHORT-NAME is the only child whose absence throws ELEMENT_MISSING; every later slot is
        // optional and just leaves its field null.
        s.POP_TAG();
        // expect element <SHORT-NAME-FRAGMENTS>                                           .
        s.SKIP_SPACE();
        s.PUSH_TAG("SHORT-NAME-FRAGMENTS");
        s.CHECK(22);
        // The first two wide constants are the same ones used for SHORT-NAME, and
        // SHORT-NAME-PATTERN shares them too. The later words, together with ValidateTagAt(21),
        // tell these tags apart. Here 21 positions precede the validated position, so CHECK(22) is
        // needed.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'H' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 23081287397408851L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 18296208496590932L |
             *(long*) (s.ptrBuf + s.cptr + 9) - 19703441647796301L |
             *(long*) (s.ptrBuf + s.cptr + 13) - 21673878153658450L |
             *(long*) (s.ptrBuf + s.cptr + 17) - 23362783849349189L) == 0L && s.ValidateTagAt(21))
        {
          s.cptr += 21; // skip <SHORT-NAME-FRAGMENTS                                   /.
          bool b;
          // This child type has its own scan method, which follows the same attribute-then-content
          // contract and reports its end-tag state through b.
          i.m_SHORT_NAME_FRAGMENTS = REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS.scanREST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS(s, out b);
          if (b)
          {
            s.CHECK(23);
            // The closing tag uses the same pattern as SHORT-NAME: the leading-character word,
            // then the name constants shifted by one position.
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 23081287397408851L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 18296208496590932L |
                 *(long*) (s.ptrBuf + s.cptr + 10) - 19703441647796301L |
                 *(long*) (s.ptrBuf + s.cptr + 14) - 21673878153658450L |
                 *(long*) (s.ptrBuf + s.cptr + 18) - 23362783849349189L) != 0L)
              s.StartTagMissing("SHORT-NAME-FRAGMENTS");
            s.cptr += 22; // skip </SHORT-NAME-FRAGMENTS>                               ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        // There is no else branch here: a missing SHORT-NAME-FRAGMENTS is not an error.
        s.POP_TAG();
        // expect element <LONG-NAME>                                                      .
        s.SKIP_SPACE();
        s.PUSH_TAG("LONG-NAME");
        s.CHECK(11);
        // Nine name characters are covered by two longs and a final ushort at offset 9. With the
        // '<' and the position checked by ValidateTagAt(10), CHECK(11) suffices.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'O' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 19985058359083084L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 21673852384706605L |
             (*(ushort*) (s.ptrBuf + s.cptr + 9) - 69)) == 0L && s.ValidateTagAt(10))
        {
          s.cptr += 10; // skip <LONG-NAME                                              /.
          bool b;
          i.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scanMULTILANGUAGE_LONG_NAME(s, out b);
          if (b)
          {
            s.CHECK(12);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 19985058359083084L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 21673852384706605L |
                 (*(ushort*) (s.ptrBuf + s.cptr + 10) - 69)) != 0L)
              s.StartTagMissing("LONG-NAME");
            s.cptr += 11; // skip </LONG-NAME>                                           ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <DESC>                                                           .
        s.SKIP_SPACE();
        s.PUSH_TAG("DESC");
        s.CHECK(6);
        // The four-character name fits in a single long at offset 1, so one comparison and
        // CHECK(6) are enough.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'E' &&
            *(long*) (s.ptrBuf + s.cptr + 1) - 18859179926421572L == 0L && s.ValidateTagAt(5))
        {
          s.cptr += 5; // skip <DESC                                                     /.
          bool b;
          i.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out b);
          if (b)
          {
            s.CHECK(7);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 18859179926421572L) != 0L)
              s.StartTagMissing("DESC");
            s.cptr += 6; // skip </DESC>                                                ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <CATEGORY>                                                       .
        s.SKIP_SPACE();
        s.PUSH_TAG("CATEGORY");
        s.CHECK(10);
        // Two longs at offsets 1 and 5 cover the eight-character name, and ValidateTagAt(9) checks
        // the position after it.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'A' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 19422134174548035L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 25051625119744071L) == 0L && s.ValidateTagAt(9))
        {
          s.cptr += 9; // skip <CATEGORY                                                /.
          bool b;
          i.m_CATEGORY = CATEGORY_STRING.scanCATEGORY_STRING(s, out b);
          if (b)
          {
            s.CHECK(11);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 19422134174548035L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 25051625119744071L) != 0L)
              s.StartTagMissing("CATEGORY");
            s.cptr += 10; // skip </CATEGORY>                                            ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <ADMIN-DATA>                                                     .
        s.SKIP_SPACE();
        s.PUSH_TAG("ADMIN-DATA");
        s.CHECK(12);
        // The same layout as SHORT-NAME: two longs and a uint cover ten characters, and the child
        // scan uses the type ADMIN_DATA.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'D' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 20548004016816193L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 18296165546917966L |
             (*(uint*) (s.ptrBuf + s.cptr + 9) - 4259924u)) == 0L && s.ValidateTagAt(11))
        {
          s.cptr += 11; // skip <ADMIN-DATA                                            /.
          bool b;
          i.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.scanADMIN_DATA(s, out b);
          if (b)
          {
            s.CHECK(13);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 20548004016816193L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 18296165546917966L |
                 (*(uint*) (s.ptrBuf + s.cptr + 10) - 4259924u)) != 0L)
              s.StartTagMissing("ADMIN-DATA");
            s.cptr += 12; // skip </ADMIN-DATA>                                         ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <INTRODUCTION>                                                   .
        s.SKIP_SPACE();
        s.PUSH_TAG("INTRODUCTION");
        s.CHECK(14);
        // Three longs at offsets 1, 5 and 9 cover the twelve-character name, with
        // ValidateTagAt(13) after it.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'N' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 23081308872638537L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 18859188516290639L |
             *(long*) (s.ptrBuf + s.cptr + 9) - 21955387490631764L) == 0L && s.ValidateTagAt(13))
        {
          s.cptr += 13; // skip <INTRODUCTION                                          /.
          bool b;
          i.m_INTRODUCTION = DOCUMENTATION_BLOCK.scanDOCUMENTATION_BLOCK(s, out b);
          if (b)
          {
            s.CHECK(15);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 23081308872638537L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 18859188516290639L |
                 *(long*) (s.ptrBuf + s.cptr + 10) - 21955387490631764L) != 0L)
              s.StartTagMissing("INTRODUCTION");
            s.cptr += 14; // skip </INTRODUCTION>                                       ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <ANNOTATIONS>                                                    .
        s.SKIP_SPACE();
        s.PUSH_TAG("ANNOTATIONS");
        s.CHECK(13);
        // The eleven-character name takes two longs, a uint at offset 9 and a ushort at offset 11,
        // so the wide reads stop exactly at the name's end.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'N' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 22236858172702785L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 20548034081390676L |
             (*(uint*) (s.ptrBuf + s.cptr + 9) - 5111887u) |
             (*(ushort*) (s.ptrBuf + s.cptr + 11) - 83)) == 0L && s.ValidateTagAt(12))
        {
          s.cptr += 12; // skip <ANNOTATIONS                                           /.
          bool b;
          i.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.scanANNOTATIONS(s, out b);
          if (b)
          {
            s.CHECK(14);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 22236858172702785L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 20548034081390676L |
                 (*(uint*) (s.ptrBuf + s.cptr + 10) - 5111887u) |
                 (*(ushort*) (s.ptrBuf + s.cptr + 12) - 83)) != 0L)
              s.StartTagMissing("ANNOTATIONS");
            s.cptr += 13; // skip </ANNOTATIONS>                                        ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <BLUEPRINT-POLICYS>                                              .
        s.SKIP_SPACE();
        s.PUSH_TAG("BLUEPRINT-POLICYS");
        s.CHECK(19);
        // Four longs and a ushort cover the seventeen-character name, so CHECK(19) leaves room for
        // the '<' and the validated position.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'L' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 19422138470236226L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 21955361721417808L |
             *(long*) (s.ptrBuf + s.cptr + 9) - 22236866760474708L |
             *(long*) (s.ptrBuf + s.cptr + 13) - 25051560694841420L |
             (*(ushort*) (s.ptrBuf + s.cptr + 17) - 83)) == 0L && s.ValidateTagAt(18))
        {
          s.cptr += 18; // skip <BLUEPRINT-POLICYS                                      /.
          bool b;
          i.m_BLUEPRINT_POLICYS = REST_ENDPOINT_PUTBLUEPRINT_POLICYS.scanREST_ENDPOINT_PUTBLUEPRINT_POLICYS(s, out b);
          if (b)
          {
            s.CHECK(20);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 19422138470236226L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 21955361721417808L |
                 *(long*) (s.ptrBuf + s.cptr + 10) - 22236866760474708L |
                 *(long*) (s.ptrBuf + s.cptr + 14) - 25051560694841420L |
                 (*(ushort*) (s.ptrBuf + s.cptr + 18) - 83)) != 0L)
              s.StartTagMissing("BLUEPRINT-POLICYS");
            s.cptr += 19; // skip </BLUEPRINT-POLICYS>                                   ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <SHORT-NAME-PATTERN>                                             .
        s.SKIP_SPACE();
        s.PUSH_TAG("SHORT-NAME-PATTERN");
        s.CHECK(20);
        // The name shares its first wide constants with SHORT-NAME and SHORT-NAME-FRAGMENTS, so
        // only the later words and ValidateTagAt(19) tell the three tags apart.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'H' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 23081287397408851L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 18296208496590932L |
             *(long*) (s.ptrBuf + s.cptr + 9) - 22518191414902861L |
             *(long*) (s.ptrBuf + s.cptr + 13) - 19422134175793217L |
             (*(uint*) (s.ptrBuf + s.cptr + 17) - 5111890u)) == 0L && s.ValidateTagAt(19))
        {
          s.cptr += 19; // skip <SHORT-NAME-PATTERN                                    /.
          bool b;
          i.m_SHORT_NAME_PATTERN = STRING.scanSTRING(s, out b);
          if (b)
          {
            s.CHECK(21);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 23081287397408851L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 18296208496590932L |
                 *(long*) (s.ptrBuf + s.cptr + 10) - 22518191414902861L |
                 *(long*) (s.ptrBuf + s.cptr + 14) - 19422134175793217L |
                 (*(uint*) (s.ptrBuf + s.cptr + 18) - 5111890u)) != 0L)
              s.StartTagMissing("SHORT-NAME-PATTERN");
            s.cptr += 20; // skip </SHORT-NAME-PATTERN>                                ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        s.POP_TAG();
        // expect element <ARGUMENTS>                                                      .
        s.SKIP_SPACE();
        s.PUSH_TAG("ARGUMENTS");
        s.CHECK(11);
        // This is the last child slot; after it, no further tags are tested at this level.
        if (s.ptrBuf[s.cptr] == '<' && s.ptrBuf[s.cptr + 2] == 'R' &&
            (*(long*) (s.ptrBuf + s.cptr + 1) - 23925677968457793L |
             *(long*) (s.ptrBuf + s.cptr + 5) - 23644233055666253L |
             (*(ushort*) (s.ptrBuf + s.cptr + 9) - 83)) == 0L && s.ValidateTagAt(10))
        {
          s.cptr += 10; // skip <ARGUMENTS                                             /.
          bool b;
          i.m_ARGUMENTS = REST_ENDPOINT_PUTARGUMENTS.scanREST_ENDPOINT_PUTARGUMENTS(s, out b);
          if (b)
          {
            s.CHECK(12);
            if (((*(uint*) (s.ptrBuf + s.cptr) - 3080252u) |
                 *(long*) (s.ptrBuf + s.cptr + 2) - 23925677968457793L |
                 *(long*) (s.ptrBuf + s.cptr + 6) - 23644233055666253L |
                 (*(ushort*) (s.ptrBuf + s.cptr + 10) - 83)) != 0L)
              s.StartTagMissing("ARGUMENTS");
            s.cptr += 11; // skip </ARGUMENTS>                                          ..
            if (*(ushort*) (s.ptrBuf + s.cptr) == '>')
              s.cptr++;
            else
              s.ScanEndTagRest();
          }
        }
        // The trailing SKIP_SPACE leaves the cursor at this element's closing tag, which a parent
        // scanner compares without skipping whitespace itself.
        s.POP_TAG();
        // expected element </REST-ENDPOINT-PUT>
        s.SKIP_SPACE();
      }
      else
        // empty element
        s.SKIP_SPACE();
      // The attributes and children found are set on the object; anything not found stays null.
      return i;
    }
  }

}
