/*
 * Converts one map data type object to and from XML text. ToXml and ToXmlDirect write a start tag
 * with optional S, T and UUID attributes, then each non-null child element in a fixed order, then
 * the end tag. FromXml wraps a string in an XmlStreamScanner and hands it to Scan. Scan reads
 * attributes in a loop until the start tag ends, then tries each child element once, in the same
 * order ToXmlDirect writes them, and passes each child's body to that child type's own Scan.
 * Position, nesting depth and state live in the shared scanner, so every child block must leave
 * the position after the text it matched and restore the depth it raised.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_DATA_TYPE;
#pragma warning disable 0618
#pragma warning disable 1591
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds six element fields to the ones it inherits. The attribute fields m_S, m_T and m_UUID, and
  /// the remaining element fields this class reads and writes, are inherited from ARATPBluePrint.
  /// </summary>
  public class APPLICATION_ASSOC_MAP_DATA_TYPE : ARATPBluePrint
  {
    #region Attributes
    /// <summary>
    /// Each field holds one optional child element, and null means the element is absent.
    /// ToXmlDirect skips null fields, and Scan leaves a field null when its element does not match
    /// at the expected place.
    /// </summary>
    protected APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
    /// <summary>
    /// KEY and VALUE share one element type. They are told apart only by tag name, and both are
    /// written and read by APPLICATION_ASSOC_MAP_ELEMENT's own ToXml and Scan.
    /// </summary>
    protected APPLICATION_ASSOC_MAP_ELEMENT m_KEY;
    protected APPLICATION_ASSOC_MAP_ELEMENT m_VALUE;
    #endregion
    #region Elements
#nullable enable
    /// <summary>
    /// These properties pass straight through to the protected fields with no checks. Assigning
    /// null removes that element from the next serialization.
    /// </summary>
    public APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
    {
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }
    public APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS? BLUEPRINT_POLICYS
    {
      get
      {
        return m_BLUEPRINT_POLICYS;
      }
      set
      {
        m_BLUEPRINT_POLICYS = value;
      }
    }
    public VARIATION_POINT? VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }
    public SW_DATA_DEF_PROPS? SW_DATA_DEF_PROPS
    {
      get
      {
        return m_SW_DATA_DEF_PROPS;
      }
      set
      {
        m_SW_DATA_DEF_PROPS = value;
      }
    }
    public APPLICATION_ASSOC_MAP_ELEMENT? KEY
    {
      get
      {
        return m_KEY;
      }
      set
      {
        m_KEY = value;
      }
    }
    public APPLICATION_ASSOC_MAP_ELEMENT? VALUE
    {
      get
      {
        return m_VALUE;
      }
      set
      {
        m_VALUE = value;
      }
    }
#nullable restore
    #endregion
    #region Methods
    /// <summary>
    /// This is the public writer. It calls require on the shared toolbox instance before any
    /// output, and it adds the line break after the end tag that ToXmlDirect does not write.
    /// </summary>
    public override void ToXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType
      )
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlDirect(sbXml, sTag, sType);
      // The trailing line break is the only difference from calling ToXmlDirect directly.
      sbXml.Add('\r', '\n');
    }

    #nullable enable
    /// <summary>
    /// Writes the element with no trailing line break. sTag must not be null, because its Length is
    /// read for the capacity estimate. sType only decides whether an xsi:type attribute is written.
    /// </summary>
    internal void ToXmlDirect(
      XmlStreamWriter sbXml,
      string? sTag,
      string? sType
      )
    {
      // Calculate capacity
      int l = 5 + sTag!.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) + 31 + 12;
      // l adds fixed amounts to the tag length and to eight times the length of each attribute
      // value, and a null value counts as zero. For example, tag "ELEMENT" (7 characters), null S
      // and T, and a 4-character UUID give 5+7+5+0+5+0+8+32+31+12 = 105. That total is cast to
      // uint and passed to Capacity.
      sbXml.Capacity((uint)l);

      // Start tag
      sbXml.Add('<');
      // The tag written is whatever the caller passes, so the parent chooses the element name
      // under which this object appears.
      sbXml.Add(sTag);

      // Write type override
      if (sType != "APPLICATION-ASSOC-MAP-DATA-TYPE") sbXml.Add(" xsi:type=\"APPLICATION-ASSOC-MAP-DATA-TYPE\"");

      // Serialize attributes
      if (m_S != null)
      {
        // Attributes are written in the order S, T, UUID, each only when its field is non-null.
        // The value goes through Escape rather than Add, and the closing quote is added
        // separately.
        sbXml.Add(" S=\"");
        sbXml.Escape(m_S);
        sbXml.Add('"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.Escape(m_T);
        sbXml.Add('"');
      }
      if (m_UUID != null)
      {
        sbXml.Add(" UUID=\"");
        sbXml.Escape(m_UUID);
        sbXml.Add('"');
      }
      // The start tag is always closed here, before it is known whether any child follows.
      sbXml.Add('>', '\r', '\n');

      // Serialize elements
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // Keep this sequence in step with Scan, which tries each child once in the same order.
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and BLUEPRINT-POLICYS use a two-argument ToXml with no
      // type name.
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_SW_DATA_DEF_PROPS != null) m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
      // Both entries use the same type name. Only the tag, KEY or VALUE, tells the reader which
      // field to fill.
      if (m_KEY != null) m_KEY.ToXml(sbXml, "KEY", "APPLICATION-ASSOC-MAP-ELEMENT");
      if (m_VALUE != null) m_VALUE.ToXml(sbXml, "VALUE", "APPLICATION-ASSOC-MAP-ELEMENT");

      // End tag
      sbXml.EndTag(sTag);
    }

    #nullable disable
#pragma warning disable 0168
    /// <summary>
    /// Parses a whole string. The scanner is built from the string, this type's element name and
    /// false, and the using block disposes of it after Scan returns.
    /// </summary>
    public static APPLICATION_ASSOC_MAP_DATA_TYPE FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // Create scanner and call scan method
      using (global::Native.XmlStreamScanner rScanner = new global::Native.XmlStreamScanner(sXml, "APPLICATION-ASSOC-MAP-DATA-TYPE", false))
      {
        bool b;
        // The end-tag flag in b is discarded. The instance is returned whether or not child
        // elements were scanned.
        return Scan(rScanner, out b);
      }
    }

    /// <summary>
    /// Reads one instance from the scanner's current position. Callers such as FromXml and the
    /// child blocks below advance m_uPos past the element's opening text first, so scanning starts
    /// among the attributes. new hides the base class's static Scan, so a call made through
    /// ARATPBluePrint does not reach this method. bScanEndTag tells the caller whether to check for
    /// closing text.
    /// </summary>
    internal static new unsafe APPLICATION_ASSOC_MAP_DATA_TYPE Scan(
      global::Native.XmlStreamScanner rScanner,
      out bool bScanEndTag)
    {
      // Instantiate
      APPLICATION_ASSOC_MAP_DATA_TYPE rA = new APPLICATION_ASSOC_MAP_DATA_TYPE();

      // Create attribute flags
      bool bS = false;
      // Each flag records that its attribute has already been read. A second occurrence of the
      // same name throws DuplicateAttribute instead of overwriting the first value.
      bool bT = false;
      bool bUUID = false;

      // Scan attributes
      while (true)
      {
        // Each pass calls StopIfScanException and sets state 5 before testing names.
        // sAsPatternAssert holds the name under test and is set to null once the loop ends.
        rScanner.StopIfScanException();
        rScanner.SetState(5);
        rScanner.sAsPatternAssert = "S";
        // Reads a uint at the current position and compares it with a fixed constant. On a match
        // the position moves 2 ahead, so ScanString starts after the matched name.
        if (
          *(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) == 3997779U
          )
        {
          rScanner.m_uPos += 2u;
          if (bS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", rScanner.m_sXml);
          rA.m_S = rScanner.ScanString();
          bS = true;
        }
        else
        {
          rScanner.sAsPatternAssert = "T";
          if (
            *(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) == 3997780U
            )
          {
            rScanner.m_uPos += 2u;
            if (bT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", rScanner.m_sXml);
            rA.m_T = rScanner.ScanString();
            bT = true;
          }
          else
          {
            rScanner.sAsPatternAssert = "UUID";
            // A single ushort comparison comes first, so the wider long and ushort reads run only
            // when it passes. The OR of the two differences is zero only when both reads equal
            // their constants, and the position then moves 5 ahead.
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 85 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos) - 19140611954507861L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 4u) - 61)) == 0L
              )
            {
              rScanner.m_uPos += 5u;
              if (bUUID)
                throw new XmlScanException(Error.DuplicateAttribute, "UUID", rScanner.m_sXml);
              rA.m_UUID = rScanner.ScanString();
              bUUID = true;
            }
            else
            {
              // This break is the loop's only exit apart from exceptions. The stop test accepts a
              // one-character form or a two-character form.
              if (*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62 || *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 47 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) == 62)
                break;
              // Reached when the position matches neither a known attribute name nor a stop form.
              // FindNext must move m_uPos or throw, otherwise the same tests repeat without end.
              rScanner.FindNext();
            }
          }
        }
      }

      // Reset attribute name
      rScanner.sAsPatternAssert = null;

      // End region
      bScanEndTag = true;
      // bScanEndTag starts as true. If the one-character stop form ended the start tag, the
      // position steps over it and the children are scanned. Otherwise IsEndTag decides, and a
      // false result skips every child block, including the mandatory SHORT-NAME check.
      if (
        *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
        )
        ++rScanner.m_uPos;
      else
        bScanEndTag = rScanner.IsEndTag();
      if (bScanEndTag)
      {
        // SHORT-NAME
        rScanner.StopIfScanException();
        // Every child block follows one pattern. It raises m_iOpen and records the element name in
        // m_asTypes, sets a state, and matches the opening text. It then calls the child's Scan,
        // checks the closing text if the child reports one, requires one more character, and
        // lowers m_iOpen. The raise and the final lowering must stay paired in every block,
        // matched or not.
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "SHORT-NAME";
        // Each SetState argument is one more than the advance that follows: 12 before the opening
        // advance of 11, and 13 before the closing advance of 12. The opening advance is the name
        // length plus one, so SHORT-NAME gives 10 + 1 = 11.
        rScanner.SetState(12);
        // The match ORs the differences between several reads and their constants, which is zero
        // only when every read equals its constant. The && chain also requires HasChars(11U).
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 79 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 18296208496590932L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 4522061U)) == 0L && rScanner.HasChars(11U)
          )
        {
          rScanner.m_uPos += 11u;
          // The child's Scan sets bEndTag. When it is false, the closing checks are skipped and
          // the position stays where the child left it.
          rA.m_SHORT_NAME = IDENTIFIER.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(13);
            // The closing check uses the same constants as the opening check, at offsets shifted
            // by one. It begins with a uint compared with 3080252U, as every closing check in this
            // method does. Any difference throws through ThrowIncompleteException with the element
            // name.
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 18296208496590932L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 4522061U)) != 0L
              )
              rScanner.ThrowIncompleteException("SHORT-NAME");
            // The advance is one more than the opening advance. The next character must then equal
            // 62, or ThrowMissingRightAngleException is called.
            rScanner.m_uPos += 12u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        else
          throw new XmlScanException(Error.MandatoryElement, "SHORT-NAME", rScanner.m_sXml);
        // Reached only after a SHORT-NAME match, because a miss threw MandatoryElement. In every
        // later block a miss falls through and leaves the field null.
        --rScanner.m_iOpen;

        // SHORT-NAME-FRAGMENTS
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "SHORT-NAME-FRAGMENTS";
        rScanner.SetState(22);
        // This test repeats the first terms of the SHORT-NAME test, and SHORT-NAME-PATTERN below
        // shares the same prefix. The three are told apart by the later long reads and by their
        // different HasChars counts.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 79 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 18296208496590932L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 19703441647796301L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 13u) - 21673878153658450L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 17u) - 23362783849349189L) == 0L && rScanner.HasChars(21U)
          )
        {
          rScanner.m_uPos += 21u;
          // The body is read by the wrapper type's own Scan, which returns null-free only when
          // this block matched.
          rA.m_SHORT_NAME_FRAGMENTS = APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(23);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 18296208496590932L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 19703441647796301L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 14u) - 21673878153658450L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 18u) - 23362783849349189L) != 0L
              )
              rScanner.ThrowIncompleteException("SHORT-NAME-FRAGMENTS");
            // The advance of 22 is the 20-character name plus two, one past the opening advance of
            // 21.
            rScanner.m_uPos += 22u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // LONG-NAME
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "LONG-NAME";
        rScanner.SetState(11);
        // State 11 and an advance of 10, following the same pattern as SHORT-NAME, with
        // MULTILANGUAGE_LONG_NAME reading the body.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 78 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 19985058359083084L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 21673852384706605L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 69)) == 0L && rScanner.HasChars(10U)
          )
        {
          rScanner.m_uPos += 10u;
          rA.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(12);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 19985058359083084L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 21673852384706605L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 69)) != 0L
              )
              rScanner.ThrowIncompleteException("LONG-NAME");
            rScanner.m_uPos += 11u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // DESC
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "DESC";
        rScanner.SetState(6);
        // The name has four characters, so one long read beside the ushort checks covers it. The
        // advances are 5 on opening and 6 on closing.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 83 && *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 18859179926421572L == 0L && rScanner.HasChars(5U)
          )
        {
          rScanner.m_uPos += 5u;
          rA.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(7);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 18859179926421572L) != 0L
              )
              rScanner.ThrowIncompleteException("DESC");
            rScanner.m_uPos += 6u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // CATEGORY
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "CATEGORY";
        rScanner.SetState(10);
        // CATEGORY uses state 10 and an advance of 9, then state 11 and an advance of 10 on
        // closing, and its body is read as CATEGORY_STRING.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 84 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 19422134174548035L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 25051625119744071L) == 0L && rScanner.HasChars(9U)
          )
        {
          rScanner.m_uPos += 9u;
          rA.m_CATEGORY = CATEGORY_STRING.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(11);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 19422134174548035L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 25051625119744071L) != 0L
              )
              rScanner.ThrowIncompleteException("CATEGORY");
            rScanner.m_uPos += 10u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // ADMIN-DATA
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "ADMIN-DATA";
        rScanner.SetState(12);
        // ADMIN-DATA is 10 characters, so the advances are 11 on opening and 12 on closing.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 77 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 20548004016816193L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 18296165546917966L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 4259924U)) == 0L && rScanner.HasChars(11U)
          )
        {
          rScanner.m_uPos += 11u;
          rA.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(13);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 20548004016816193L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 18296165546917966L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 4259924U)) != 0L
              )
              rScanner.ThrowIncompleteException("ADMIN-DATA");
            rScanner.m_uPos += 12u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // INTRODUCTION
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "INTRODUCTION";
        rScanner.SetState(14);
        // INTRODUCTION's body is read as DOCUMENTATION_BLOCK, matching the type name ToXmlDirect
        // writes for it.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 84 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 23081308872638537L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 18859188516290639L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 21955387490631764L) == 0L && rScanner.HasChars(13U)
          )
        {
          rScanner.m_uPos += 13u;
          rA.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(15);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 23081308872638537L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 18859188516290639L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 21955387490631764L) != 0L
              )
              rScanner.ThrowIncompleteException("INTRODUCTION");
            rScanner.m_uPos += 14u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // ANNOTATIONS
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "ANNOTATIONS";
        rScanner.SetState(13);
        // Long, uint and ushort reads reach up to offset 11, so HasChars(12U) and the advance of
        // 12 cover the 11-character name plus one.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 78 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 22236858172702785L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 20548034081390676L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 5111887U) | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 11u) - 83)) == 0L && rScanner.HasChars(12U)
          )
        {
          rScanner.m_uPos += 12u;
          rA.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(14);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 22236858172702785L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 20548034081390676L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 5111887U) | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 12u) - 83)) != 0L
              )
              rScanner.ThrowIncompleteException("ANNOTATIONS");
            rScanner.m_uPos += 13u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // BLUEPRINT-POLICYS
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "BLUEPRINT-POLICYS";
        rScanner.SetState(19);
        // BLUEPRINT-POLICYS is 17 characters, so the advances are 18 on opening and 19 on closing,
        // with states 19 and 20.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 85 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 19422138470236226L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 21955361721417808L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 22236866760474708L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 13u) - 25051560694841420L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 17u) - 83)) == 0L && rScanner.HasChars(18U)
          )
        {
          rScanner.m_uPos += 18u;
          rA.m_BLUEPRINT_POLICYS = APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(20);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 19422138470236226L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 21955361721417808L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 22236866760474708L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 14u) - 25051560694841420L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 18u) - 83)) != 0L
              )
              rScanner.ThrowIncompleteException("BLUEPRINT-POLICYS");
            rScanner.m_uPos += 19u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // SHORT-NAME-PATTERN
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "SHORT-NAME-PATTERN";
        rScanner.SetState(20);
        // Read with STRING.Scan, matching the STRING type name ToXmlDirect writes for this
        // element.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 79 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 18296208496590932L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 22518191414902861L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 13u) - 19422134175793217L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 17u) - 5111890U)) == 0L && rScanner.HasChars(19U)
          )
        {
          rScanner.m_uPos += 19u;
          rA.m_SHORT_NAME_PATTERN = STRING.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(21);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 23081287397408851L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 18296208496590932L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 22518191414902861L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 14u) - 19422134175793217L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 18u) - 5111890U)) != 0L
              )
              rScanner.ThrowIncompleteException("SHORT-NAME-PATTERN");
            rScanner.m_uPos += 20u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // VARIATION-POINT
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "VARIATION-POINT";
        rScanner.SetState(17);
        // The advances are 16 and 17 for the 15-character name, and the body is read by the
        // VARIATION_POINT type.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 82 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 20548025491456086L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 22236836698259521L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 22236866760474702L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 13u) - 5111881U) | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 15u) - 84)) == 0L && rScanner.HasChars(16U)
          )
        {
          rScanner.m_uPos += 16u;
          rA.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(18);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 20548025491456086L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 22236836698259521L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 22236866760474702L | (long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 14u) - 5111881U) | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 16u) - 84)) != 0L
              )
              rScanner.ThrowIncompleteException("VARIATION-POINT");
            rScanner.m_uPos += 17u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // SW-DATA-DEF-PROPS
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "SW-DATA-DEF-PROPS";
        rScanner.SetState(19);
        // SW-DATA-DEF-PROPS uses the same state numbers as BLUEPRINT-POLICYS, 19 and 20, because
        // both names have 17 characters.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 45 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 19140491695554643L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 12666653130358849L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 9u) - 12666674604212292L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 13u) - 22518337444642896L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 17u) - 83)) == 0L && rScanner.HasChars(18U)
          )
        {
          rScanner.m_uPos += 18u;
          rA.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(20);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 19140491695554643L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 12666653130358849L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 10u) - 12666674604212292L | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 14u) - 22518337444642896L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 18u) - 83)) != 0L
              )
              rScanner.ThrowIncompleteException("SW-DATA-DEF-PROPS");
            rScanner.m_uPos += 19u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // KEY
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "KEY";
        rScanner.SetState(5);
        // The three-character name fits int-width arithmetic: one uint difference and one ushort
        // difference are ORed and compared with 0 rather than 0L. The advances are 4 and 5.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 89 && ((int)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 4522059U) | *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) - 89) == 0 && rScanner.HasChars(4U)
          )
        {
          rScanner.m_uPos += 4u;
          // The same element type reads both KEY and VALUE. Which field gets the result depends
          // only on which block matched.
          rA.m_KEY = APPLICATION_ASSOC_MAP_ELEMENT.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(6);
            if (
              ((int)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U | *(uint*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 4522059U) | *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 4u) - 89) != 0
              )
              rScanner.ThrowIncompleteException("KEY");
            rScanner.m_uPos += 5u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;

        // VALUE
        rScanner.StopIfScanException();
        ++rScanner.m_iOpen;
        rScanner.m_asTypes[rScanner.m_iOpen] = "VALUE";
        rScanner.SetState(7);
        // VALUE is the last child tried. After it the depth returns to its starting value before
        // the final StopIfScanException.
        if (
          *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 60 && *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 3u) == 76 && (*(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 1u) - 23925699442180182L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 5u) - 69)) == 0L && rScanner.HasChars(6U)
          )
        {
          rScanner.m_uPos += 6u;
          rA.m_VALUE = APPLICATION_ASSOC_MAP_ELEMENT.Scan(rScanner, out bool bEndTag);
          if (bEndTag)
          {
            rScanner.SetState(8);
            if (
              ((long)(*(uint*)(rScanner.m_pXmlString + rScanner.m_uPos) - 3080252U) | *(long*)(rScanner.m_pXmlString + rScanner.m_uPos + 2u) - 23925699442180182L | (long)(*(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos + 6u) - 69)) != 0L
              )
              rScanner.ThrowIncompleteException("VALUE");
            rScanner.m_uPos += 7u;
            if (
              *(ushort*)(rScanner.m_pXmlString + rScanner.m_uPos) == 62
              )
              ++rScanner.m_uPos;
            else
              rScanner.ThrowMissingRightAngleException();
          }
        }
        --rScanner.m_iOpen;
        rScanner.StopIfScanException();
      }
      else
        rScanner.StopIfScanException();
      // Fields whose elements did not match stay null. When the child scan was skipped, only the
      // attributes are set.
      return rA;
    }
    #endregion
  }
}
