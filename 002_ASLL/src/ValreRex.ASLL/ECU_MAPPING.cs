/*
 * ECU_MAPPING converts between an object holding optional child parts and the XML text of one
 * element. ToXml and WriteElement write a start tag with an optional xsi:type and the S, T and
 * UUID attributes, then each non-null child in a fixed sequence, then the end tag. FromXml reads
 * the attributes in any order, then reads the children in that same fixed sequence. It moves a
 * shared scanner forward by comparing UTF-16 code units at the scanner's Index with the expected
 * tag text. While each child is read, the scanner's Level and LevelInfo name the element being
 * read.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_MAPPING;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  public partial class ECU_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// Each of these fields stays null until set through its property or by FromXml, and
    /// WriteElement writes only the ones that are not null.
    /// </summary>
    protected ECU_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS m_COMM_CONTROLLER_MAPPINGS;

    protected ECU_MAPPINGECU_INSTANCE_REF m_ECU_INSTANCE_REF;

    protected ECU_MAPPINGECU_REF m_ECU_REF;

    protected ECU_MAPPINGHW_PORT_MAPPINGS m_HW_PORT_MAPPINGS;

    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// The properties read and write the fields directly with no checks, so assigning null drops
    /// that child from the next WriteElement output.
    /// </summary>
    public ECU_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get => m_SHORT_NAME_FRAGMENTS;
      set => m_SHORT_NAME_FRAGMENTS = value;
    }

    public ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS COMM_CONTROLLER_MAPPINGS
    {
      get => m_COMM_CONTROLLER_MAPPINGS;
      set => m_COMM_CONTROLLER_MAPPINGS = value;
    }

    public ECU_MAPPINGECU_INSTANCE_REF ECU_INSTANCE_REF
    {
      get => m_ECU_INSTANCE_REF;
      set => m_ECU_INSTANCE_REF = value;
    }

    public ECU_MAPPINGECU_REF ECU_REF
    {
      get => m_ECU_REF;
      set => m_ECU_REF = value;
    }

    public ECU_MAPPINGHW_PORT_MAPPINGS HW_PORT_MAPPINGS
    {
      get => m_HW_PORT_MAPPINGS;
      set => m_HW_PORT_MAPPINGS = value;
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get => m_VARIATION_POINT;
      set => m_VARIATION_POINT = value;
    }

    // %%Public Functions
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // WriteElement finishes with the end tag, and ToXml adds a line break after it so sibling
      // elements start on their own lines.
      WriteElement(sbXml, sTag, sType);
      sbXml.AddText('\r', '\n');
    }

    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The total is passed to Make before any text is added. Attribute values count eight per
      // character, and the constants cover the fixed parts. Example: for sTag "ECU-MAPPING" (11
      // characters) with S, T and UUID all null, the total is 5+11+5+5+8+11+12 = 57.
      var num = 5 + sTag.Length + 5 + (m_S is not null ? (m_S.Length * 8) : 0) + 5 + (m_T is not null ? (m_T.Length * 8) : 0) + 8 + (m_UUID is not null ? (m_UUID.Length * 8) : 0) + 11 + 12;
      sbXml.Make((uint)num);
      sbXml.AddText('<');
      sbXml.AddText(sTag);
      // When the caller's expected type differs from this element's own type, the type is written
      // out explicitly so a reader can tell which type is present.
      if (sType != "ECU-MAPPING")
      {
        sbXml.AddText(" xsi:type=\"ECU-MAPPING\"");
      }
      // Each attribute is written only when its value is not null, and its value goes through
      // AddEscapedText so quotes and markup characters in the value stay inside the attribute.
      if (m_S is not null)
      {
        sbXml.AddText(" S=\"");
        sbXml.AddEscapedText(m_S);
        sbXml.AddText('"');
      }
      if (m_T is not null)
      {
        sbXml.AddText(" T=\"");
        sbXml.AddEscapedText(m_T);
        sbXml.AddText('"');
      }
      if (m_UUID is not null)
      {
        sbXml.AddText(" UUID=\"");
        sbXml.AddEscapedText(m_UUID);
        sbXml.AddText('"');
      }
      // The start tag is always closed with a separate end tag, even when every child is null, so
      // this writer never produces an empty-element form.
      sbXml.AddText('>', '\r', '\n');
      // The children are written in the same sequence that FromXml reads them. FromXml checks only
      // the current position for each expected child, so an element written out of this sequence
      // would be passed over when the text is read back.
      if (m_SHORT_NAME is not null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS is not null)
      {
        // This overload takes only a tag name, without the type argument that the other children's
        // ToXml calls receive.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME is not null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC is not null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY is not null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA is not null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION is not null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS is not null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_COMM_CONTROLLER_MAPPINGS is not null)
      {
        m_COMM_CONTROLLER_MAPPINGS.ToXml(sbXml, "COMM-CONTROLLER-MAPPINGS");
      }
      if (m_ECU_INSTANCE_REF is not null)
      {
        m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "ECU-MAPPINGECU-INSTANCE-REF");
      }
      if (m_ECU_REF is not null)
      {
        m_ECU_REF.ToXml(sbXml, "ECU-REF", "ECU-MAPPINGECU-REF");
      }
      if (m_HW_PORT_MAPPINGS is not null)
      {
        m_HW_PORT_MAPPINGS.ToXml(sbXml, "HW-PORT-MAPPINGS");
      }
      if (m_VARIATION_POINT is not null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // AddEndTag is given the caller's tag, so the closing name matches whatever name the start
      // tag used.
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// The string is wrapped in a scanner that the using declaration disposes when the method
    /// returns. The end-tag flag from the scanning overload is discarded because nothing follows
    /// this element here.
    /// </summary>
    public static ECU_MAPPING FromXml(string sXml)
    {
      using var xmlScanStream = new XmlScanStream(sXml, "ECU-MAPPING", false);
      return FromXml(xmlScanStream, out var _);
    }

    /// <summary>
    /// These three helpers read at the scanner's Index plus nOffset, multiplying by two to turn a
    /// count of UTF-16 code units into a byte offset. ReadChar reads one unit, ReadUInt two and
    /// ReadLong four, so one packed comparison can test several characters at once. The helpers do
    /// no bounds checks of their own, and every caller first calls CheckSize with a count that
    /// covers the widest read it makes.
    /// </summary>
    private static unsafe ushort ReadChar(XmlScanStream xssXml, uint nOffset)
    {
      return *(ushort*)((nint)xssXml.XmlPtr + (nint)((xssXml.Index + nOffset) * 2ul));
    }

    private static unsafe uint ReadUInt(XmlScanStream xssXml, uint nOffset)
    {
      return *(uint*)((nint)xssXml.XmlPtr + (nint)((xssXml.Index + nOffset) * 2ul));
    }

    private static unsafe long ReadLong(XmlScanStream xssXml, uint nOffset)
    {
      return *(long*)((nint)xssXml.XmlPtr + (nint)((xssXml.Index + nOffset) * 2ul));
    }

    /// <summary>
    /// After a child's end-tag name has been matched, the index stands just past it. If the current
    /// unit is 62, the index steps over that single unit; any other content is handed to
    /// SkipToTagEnd to move to the end of the tag.
    /// </summary>
    private static void FinishChildElement(XmlScanStream xssXml)
    {
      if (ReadChar(xssXml, 0) == 62)
      {
        xssXml.Index++;
      }
      else
      {
        xssXml.SkipToTagEnd();
      }
    }

    /// <summary>
    /// Reads one element whose opening name has already been consumed by the caller, so the index
    /// starts among the attributes. bScanEndTag tells the caller whether a separate end tag still
    /// follows, in which case the caller must match it. When it is false, no children are read and
    /// every child field stays null.
    /// </summary>
    internal static ECU_MAPPING FromXml(XmlScanStream xssXml, out bool bScanEndTag)
    {
      var ecuMapping = new ECU_MAPPING();
      // One flag per attribute, in the order S, T, UUID, lets a repeated attribute raise
      // EskDuplicateAttribute instead of quietly overwriting the first value.
      var lSpecified = false;
      var lSpecified2 = false;
      var lSpecified3 = false;
      while (true)
      {
        // Each pass first skips whitespace and makes sure five units are readable, which covers
        // the widest test below (a four-unit read plus one more unit).
        xssXml.SkipWhiteSpace();
        xssXml.CheckSize(5);
        // LastName is set before each test, so it names the attribute being tried at the moment a
        // check fails.
        xssXml.LastName = "S";
        // A single packed two-unit read tests both the attribute name and the unit that follows
        // it. On a match, Index += 2 steps past both before ReadAttributeString reads the value.
        if (ReadUInt(xssXml, 0) == 3997779u)
        {
          xssXml.Index += 2;
          if (lSpecified)
          {
            throw new XmlScanException(Error.EskDuplicateAttribute, "S", xssXml.Position);
          }
          ecuMapping.m_S = xssXml.ReadAttributeString();
          lSpecified = true;
        }
        else
        {
          xssXml.LastName = "T";
          if (ReadUInt(xssXml, 0) == 3997780u)
          {
            xssXml.Index += 2;
            if (lSpecified2)
            {
              throw new XmlScanException(Error.EskDuplicateAttribute, "T", xssXml.Position);
            }
            ecuMapping.m_T = xssXml.ReadAttributeString();
            lSpecified2 = true;
          }
          else
          {
            xssXml.LastName = "UUID";
            // The first unit is checked alone before the wider read. The UUID name and the unit
            // after it span five units, tested as one four-unit read plus one single-unit read,
            // and Index += 5 steps past all of them.
            if (ReadChar(xssXml, 0) == 85 && (ReadLong(xssXml, 0) - 19140611954507861L | ReadChar(xssXml, 4) - 61) == 0L)
            {
              xssXml.Index += 5;
              if (lSpecified3)
              {
                throw new XmlScanException(Error.EskDuplicateAttribute, "UUID", xssXml.Position);
              }
              ecuMapping.m_UUID = xssXml.ReadAttributeString();
              lSpecified3 = true;
            }
            else
            {
              // The loop ends only at one of two tag-closing forms: the single unit 62, or 47
              // followed by 62. The index is left on that text so the code after the loop can tell
              // the two forms apart.
              if (ReadChar(xssXml, 0) == 62 || (ReadChar(xssXml, 0) == 47 && ReadChar(xssXml, 1) == 62))
              {
                break;
              }
              // Any other text goes to CheckLostItems and the loop tries again. Attributes may
              // therefore come in any order, but each one at most once.
              xssXml.CheckLostItems();
            }
          }
        }
      }
      // LastName is cleared so that later errors while reading children are not reported against
      // the last attribute tried.
      xssXml.LastName = null;
      bScanEndTag = true;
      // If the start tag closed with the single unit 62, children and an end tag follow, and
      // bScanEndTag stays true. In the other form, ScanEndTag decides the flag and no children are
      // read.
      if (ReadChar(xssXml, 0) == 62)
      {
        xssXml.Index++;
      }
      else
      {
        bScanEndTag = xssXml.ScanEndTag();
      }
      if (bScanEndTag)
      {
        xssXml.SkipWhiteSpace();
        // Every child block raises Level, records the child's name in LevelInfo, tests for the
        // child, and lowers Level again, so the depth is back where it started once each block
        // ends.
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "SHORT-NAME";
        xssXml.CheckSize(12);
        // SHORT-NAME is the only required child. The packed reads at offsets 1, 5 and 9 cover the
        // name's ten characters, and CheckStartName(11) must also accept the text after it before
        // the match counts.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 83 && (ReadLong(xssXml, 1) - 23081287397408851L | ReadLong(xssXml, 5) - 18296208496590932L | ReadUInt(xssXml, 9) - 4522061u) == 0L && xssXml.CheckStartName(11))
        {
          // Index += 11 steps over one leading unit plus the ten-character name, leaving the index
          // among that child's attributes for IDENTIFIER.FromXml.
          xssXml.Index += 11;
          ecuMapping.m_SHORT_NAME = IDENTIFIER.FromXml(xssXml, out var bScanEndTag2);
          // The end tag is checked only when the child reported one. It is two units followed by
          // the name, so the name's packed values are read again from offset 2 (one unit further
          // than in the start tag), and Index += 12 steps past all of it.
          if (bScanEndTag2)
          {
            xssXml.CheckSize(13);
            // Each difference is zero only when its part matches, so the OR of the differences is
            // zero only when every part of the closing tag matches.
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 23081287397408851L | ReadLong(xssXml, 6) - 18296208496590932L | ReadUInt(xssXml, 10) - 4522061u) != 0L)
            {
              xssXml.ThrowMissingEndTag("SHORT-NAME");
            }
            xssXml.Index += 12;
            FinishChildElement(xssXml);
          }
        }
        else
        {
          // A missing SHORT-NAME stops the whole read with EskInvalidName, unlike the optional
          // children below, whose absence leaves the index unchanged.
          throw new XmlScanException(Error.EskInvalidName, "SHORT-NAME", xssXml.Position);
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "SHORT-NAME-FRAGMENTS";
        xssXml.CheckSize(22);
        // SHORT-NAME-FRAGMENTS is optional. If the text at the index does not match, the field
        // stays null and the next expected child is tested at the same position.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 83 && (ReadLong(xssXml, 1) - 23081287397408851L | ReadLong(xssXml, 5) - 18296208496590932L | ReadLong(xssXml, 9) - 19703441647796301L | ReadLong(xssXml, 13) - 21673878153658450L | ReadLong(xssXml, 17) - 23362783849349189L) == 0L && xssXml.CheckStartName(21))
        {
          xssXml.Index += 21;
          ecuMapping.m_SHORT_NAME_FRAGMENTS = ECU_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(xssXml, out var bScanEndTag3);
          if (bScanEndTag3)
          {
            xssXml.CheckSize(23);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 23081287397408851L | ReadLong(xssXml, 6) - 18296208496590932L | ReadLong(xssXml, 10) - 19703441647796301L | ReadLong(xssXml, 14) - 21673878153658450L | ReadLong(xssXml, 18) - 23362783849349189L) != 0L)
            {
              xssXml.ThrowMissingEndTag("SHORT-NAME-FRAGMENTS");
            }
            xssXml.Index += 22;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "LONG-NAME";
        xssXml.CheckSize(11);
        // Every optional child follows the same pattern with its own sizes. CheckSize is the name
        // length plus two, and the start tag uses a skip of the name length plus one.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 76 && (ReadLong(xssXml, 1) - 19985058359083084L | ReadLong(xssXml, 5) - 21673852384706605L | ReadChar(xssXml, 9) - 69) == 0L && xssXml.CheckStartName(10))
        {
          xssXml.Index += 10;
          ecuMapping.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xssXml, out var bScanEndTag4);
          if (bScanEndTag4)
          {
            xssXml.CheckSize(12);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 19985058359083084L | ReadLong(xssXml, 6) - 21673852384706605L | ReadChar(xssXml, 10) - 69) != 0L)
            {
              xssXml.ThrowMissingEndTag("LONG-NAME");
            }
            xssXml.Index += 11;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "DESC";
        xssXml.CheckSize(6);
        // Example with DESC, whose name has four characters: CheckSize(6) before the start tag,
        // one four-unit read from offset 1, and Index += 5. For the end tag the code uses
        // CheckSize(7), the same read from offset 2, and Index += 6.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 68 && ReadLong(xssXml, 1) - 18859179926421572L == 0L && xssXml.CheckStartName(5))
        {
          xssXml.Index += 5;
          ecuMapping.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xssXml, out var bScanEndTag5);
          if (bScanEndTag5)
          {
            xssXml.CheckSize(7);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 18859179926421572L) != 0L)
            {
              xssXml.ThrowMissingEndTag("DESC");
            }
            xssXml.Index += 6;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "CATEGORY";
        xssXml.CheckSize(10);
        // Because each child is tested once, in order, a child that appears out of sequence or
        // twice is not matched here and is left unread when this method returns.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 67 && (ReadLong(xssXml, 1) - 19422134174548035L | ReadLong(xssXml, 5) - 25051625119744071L) == 0L && xssXml.CheckStartName(9))
        {
          xssXml.Index += 9;
          ecuMapping.m_CATEGORY = CATEGORY_STRING.FromXml(xssXml, out var bScanEndTag6);
          if (bScanEndTag6)
          {
            xssXml.CheckSize(11);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 19422134174548035L | ReadLong(xssXml, 6) - 25051625119744071L) != 0L)
            {
              xssXml.ThrowMissingEndTag("CATEGORY");
            }
            xssXml.Index += 10;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "ADMIN-DATA";
        xssXml.CheckSize(12);
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 65 && (ReadLong(xssXml, 1) - 20548004016816193L | ReadLong(xssXml, 5) - 18296165546917966L | ReadUInt(xssXml, 9) - 4259924u) == 0L && xssXml.CheckStartName(11))
        {
          xssXml.Index += 11;
          // The child types are named with their full namespace here, while the same names are
          // also used as properties of this class.
          ecuMapping.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xssXml, out var bScanEndTag7);
          if (bScanEndTag7)
          {
            xssXml.CheckSize(13);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 20548004016816193L | ReadLong(xssXml, 6) - 18296165546917966L | ReadUInt(xssXml, 10) - 4259924u) != 0L)
            {
              xssXml.ThrowMissingEndTag("ADMIN-DATA");
            }
            xssXml.Index += 12;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "INTRODUCTION";
        xssXml.CheckSize(14);
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 73 && (ReadLong(xssXml, 1) - 23081308872638537L | ReadLong(xssXml, 5) - 18859188516290639L | ReadLong(xssXml, 9) - 21955387490631764L) == 0L && xssXml.CheckStartName(13))
        {
          xssXml.Index += 13;
          ecuMapping.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xssXml, out var bScanEndTag8);
          if (bScanEndTag8)
          {
            xssXml.CheckSize(15);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 23081308872638537L | ReadLong(xssXml, 6) - 18859188516290639L | ReadLong(xssXml, 10) - 21955387490631764L) != 0L)
            {
              xssXml.ThrowMissingEndTag("INTRODUCTION");
            }
            xssXml.Index += 14;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "ANNOTATIONS";
        xssXml.CheckSize(13);
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 65 && (ReadLong(xssXml, 1) - 22236858172702785L | ReadLong(xssXml, 5) - 20548034081390676L | ReadUInt(xssXml, 9) - 5111887u | ReadChar(xssXml, 11) - 83) == 0L && xssXml.CheckStartName(12))
        {
          xssXml.Index += 12;
          ecuMapping.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xssXml, out var bScanEndTag9);
          if (bScanEndTag9)
          {
            xssXml.CheckSize(14);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 22236858172702785L | ReadLong(xssXml, 6) - 20548034081390676L | ReadUInt(xssXml, 10) - 5111887u | ReadChar(xssXml, 12) - 83) != 0L)
            {
              xssXml.ThrowMissingEndTag("ANNOTATIONS");
            }
            xssXml.Index += 13;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "COMM-CONTROLLER-MAPPINGS";
        xssXml.CheckSize(26);
        // The longest name checked here, COMM-CONTROLLER-MAPPINGS, has 24 characters. The code
        // therefore uses six four-unit reads, CheckSize(26) and Index += 25.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 67 && (ReadLong(xssXml, 1) - 21673903924379715L | ReadLong(xssXml, 5) - 21955387490238509L | ReadLong(xssXml, 9) - 21392437537800276L | ReadLong(xssXml, 13) - 12666726143819852L | ReadLong(xssXml, 17) - 22518341738496077L | ReadLong(xssXml, 21) - 23362728014774345L) == 0L && xssXml.CheckStartName(25))
        {
          xssXml.Index += 25;
          ecuMapping.m_COMM_CONTROLLER_MAPPINGS = ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS.FromXml(xssXml, out var bScanEndTag10);
          if (bScanEndTag10)
          {
            xssXml.CheckSize(27);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 21673903924379715L | ReadLong(xssXml, 6) - 21955387490238509L | ReadLong(xssXml, 10) - 21392437537800276L | ReadLong(xssXml, 14) - 12666726143819852L | ReadLong(xssXml, 18) - 22518341738496077L | ReadLong(xssXml, 22) - 23362728014774345L) != 0L)
            {
              xssXml.ThrowMissingEndTag("COMM-CONTROLLER-MAPPINGS");
            }
            xssXml.Index += 26;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "ECU-INSTANCE-REF";
        xssXml.CheckSize(18);
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 69 && (ReadLong(xssXml, 1) - 12666739028590661L | ReadLong(xssXml, 5) - 23644254531092553L | ReadLong(xssXml, 9) - 19422061160955969L | ReadLong(xssXml, 13) - 19703544727863341L) == 0L && xssXml.CheckStartName(17))
        {
          xssXml.Index += 17;
          ecuMapping.m_ECU_INSTANCE_REF = ECU_MAPPINGECU_INSTANCE_REF.FromXml(xssXml, out var bScanEndTag11);
          if (bScanEndTag11)
          {
            xssXml.CheckSize(19);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 12666739028590661L | ReadLong(xssXml, 6) - 23644254531092553L | ReadLong(xssXml, 10) - 19422061160955969L | ReadLong(xssXml, 14) - 19703544727863341L) != 0L)
            {
              xssXml.ThrowMissingEndTag("ECU-INSTANCE-REF");
            }
            xssXml.Index += 18;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "ECU-REF";
        xssXml.CheckSize(9);
        // ECU-REF needs only seven characters after the leading unit, so the test combines a
        // four-unit, a two-unit and a one-unit read.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 69 && (ReadLong(xssXml, 1) - 12666739028590661L | ReadUInt(xssXml, 5) - 4522066u | ReadChar(xssXml, 7) - 70) == 0L && xssXml.CheckStartName(8))
        {
          xssXml.Index += 8;
          ecuMapping.m_ECU_REF = ECU_MAPPINGECU_REF.FromXml(xssXml, out var bScanEndTag12);
          if (bScanEndTag12)
          {
            xssXml.CheckSize(10);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 12666739028590661L | ReadUInt(xssXml, 6) - 4522066u | ReadChar(xssXml, 8) - 70) != 0L)
            {
              xssXml.ThrowMissingEndTag("ECU-REF");
            }
            xssXml.Index += 9;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "HW-PORT-MAPPINGS";
        xssXml.CheckSize(18);
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 72 && (ReadLong(xssXml, 1) - 22518191416082504L | ReadLong(xssXml, 5) - 12666734734606415L | ReadLong(xssXml, 9) - 22518341738496077L | ReadLong(xssXml, 13) - 23362728014774345L) == 0L && xssXml.CheckStartName(17))
        {
          xssXml.Index += 17;
          ecuMapping.m_HW_PORT_MAPPINGS = ECU_MAPPINGHW_PORT_MAPPINGS.FromXml(xssXml, out var bScanEndTag13);
          if (bScanEndTag13)
          {
            xssXml.CheckSize(19);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 22518191416082504L | ReadLong(xssXml, 6) - 12666734734606415L | ReadLong(xssXml, 10) - 22518341738496077L | ReadLong(xssXml, 14) - 23362728014774345L) != 0L)
            {
              xssXml.ThrowMissingEndTag("HW-PORT-MAPPINGS");
            }
            xssXml.Index += 18;
            FinishChildElement(xssXml);
          }
        }
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
        xssXml.Level++;
        xssXml.LevelInfo[xssXml.Level] = "VARIATION-POINT";
        xssXml.CheckSize(17);
        // VARIATION-POINT is the last expected child. Anything left after it is not consumed by
        // this method, so the caller's end-tag check meets it.
        if (ReadChar(xssXml, 0) == 60 && ReadChar(xssXml, 1) == 86 && (ReadLong(xssXml, 1) - 20548025491456086L | ReadLong(xssXml, 5) - 22236836698259521L | ReadLong(xssXml, 9) - 22236866760474702L | ReadUInt(xssXml, 13) - 5111881u | ReadChar(xssXml, 15) - 84) == 0L && xssXml.CheckStartName(16))
        {
          xssXml.Index += 16;
          ecuMapping.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xssXml, out var bScanEndTag14);
          if (bScanEndTag14)
          {
            xssXml.CheckSize(18);
            if ((ReadUInt(xssXml, 0) - 3080252u | ReadLong(xssXml, 2) - 20548025491456086L | ReadLong(xssXml, 6) - 22236836698259521L | ReadLong(xssXml, 10) - 22236866760474702L | ReadUInt(xssXml, 14) - 5111881u | ReadChar(xssXml, 16) - 84) != 0L)
            {
              xssXml.ThrowMissingEndTag("VARIATION-POINT");
            }
            xssXml.Index += 17;
            FinishChildElement(xssXml);
          }
        }
        // The final whitespace skip leaves the index at the parent's end tag or next content. The
        // same skip runs when no children were read, so both paths leave the scanner in the same
        // kind of position.
        xssXml.Level--;
        xssXml.SkipWhiteSpace();
      }
      else
      {
        xssXml.SkipWhiteSpace();
      }
      // The returned object may have every optional child null. Only SHORT-NAME is guaranteed when
      // bScanEndTag is true, and when it is false no child is set at all.
      return ecuMapping;
    }
  }
}
