/*
 * Reads and writes one AP-APPLICATION-ERROR element as XML text: its error code, error domain
 * reference, variation point and short-name fragments, plus the identity and description fields it
 * inherits. ToXml and ToXmlCore write the opening tag with the S, T and UUID attributes, then each
 * non-null child in a fixed sequence, then the end tag. FromXml wraps the text in a scanner and
 * hands it to Scan. Scan reads the attributes, then tries each child element once in that same
 * sequence, moving the scanner's shared position and tag-depth state as it goes. Because both
 * directions use one child order, ToXmlCore's output is laid out in the order Scan reads it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION
  /// and m_ANNOTATIONS are used here but not declared here, so they come from ARIdentifiable; this
  /// class adds four fields of its own.
  /// </summary>
  public class AP_APPLICATION_ERROR : ARIdentifiable
  {
    /// <summary>
    /// Each of these fields may be null: null means the child is left out when writing, and that no
    /// matching tag was found when reading.
    /// </summary>
    protected AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected INTEGER m_ERROR_CODE;
    protected AP_APPLICATION_ERRORERROR_DOMAIN_REF m_ERROR_DOMAIN_REF;
    /// <summary>
    /// Properties are plain pass-throughs with no checks, so setting one to null drops that child
    /// from the next ToXml output.
    /// </summary>
    public AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    public VARIATION_POINT VARIATION_POINT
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
    public INTEGER ERROR_CODE
    {
      get
      {
        return m_ERROR_CODE;
      }
      set
      {
        m_ERROR_CODE = value;
      }
    }
    public AP_APPLICATION_ERRORERROR_DOMAIN_REF ERROR_DOMAIN_REF
    {
      get
      {
        return m_ERROR_DOMAIN_REF;
      }
      set
      {
        m_ERROR_DOMAIN_REF = value;
      }
    }
    /// <summary>
    /// sType is the type name the enclosing context expects for this slot, and it decides whether
    /// an xsi:type attribute is written; sTag must not be null, because ToXmlCore reads its Length.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlCore(sbXml, sTag, sType);
      // ToXmlCore stops right after the end tag, so only this public entry point adds the trailing
      // line break.
      sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Children go out in the order SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, ERROR-CODE, ERROR-DOMAIN-REF. Scan
    /// tries them in this order once each, so reordering writes here alone would leave some
    /// children unmatched on reading; for example, DESC written first would make Scan throw
    /// RequiredMemberMissing for SHORT-NAME.
    /// </summary>
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity is fixed overhead plus the tag length plus eight per character of each attribute
      // value that is set; with sTag "AP-APPLICATION-ERROR" (20 characters), S and T null and a
      // 36-character UUID this is 5+20+5+0+5+0+8+288+20+12 = 363.
      int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 20 + 12;
      sbXml.Reserve((uint)num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The attribute is written only when sType differs from this element's own type name; when
      // the caller already expects AP-APPLICATION-ERROR it is omitted.
      if (sType != "AP-APPLICATION-ERROR")
      {
        sbXml.Append(" xsi:type=\"AP-APPLICATION-ERROR\"");
      }
      // Attribute values go through AppendEscaped, while the tag name in sTag is appended as
      // given.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }
      // The opening tag is always closed here and followed by a separate end tag, even when every
      // child is null; there is no self-closing form.
      sbXml.Append('>', '\r', '\n');
      // Each child gets its tag name and the type name expected for its slot, the same pair of
      // arguments this method receives; SHORT_NAME_FRAGMENTS and ANNOTATIONS get only a tag name.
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
      // The three children this class adds come after all inherited ones, matching the order in
      // Scan.
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_ERROR_CODE != null)
      {
        m_ERROR_CODE.ToXml(sbXml, "ERROR-CODE", "INTEGER");
      }
      if (m_ERROR_DOMAIN_REF != null)
      {
        m_ERROR_DOMAIN_REF.ToXml(sbXml, "ERROR-DOMAIN-REF", "AP-APPLICATION-ERRORERROR-DOMAIN-REF");
      }
      // AppendEndTag closes the element named by sTag, so the opening and closing names always
      // agree.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole text whose root the scanner is told to expect as AP-APPLICATION-ERROR; the
    /// end-tag flag from Scan is discarded, and the using block disposes the scanner whether Scan
    /// returns or throws.
    /// </summary>
    public static AP_APPLICATION_ERROR FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "AP-APPLICATION-ERROR", false))
      {
        return Scan(xmlScanner, out var _);
      }
    }
    /// <summary>
    /// Starts just after the element's tag name, reads the attributes, and reads the child elements
    /// only when the opening tag leaves content to follow. When bScanEndTag comes back true, the
    /// caller still has to match this element's closing tag, as this method does for each of its
    /// own children.
    /// </summary>
    internal unsafe static AP_APPLICATION_ERROR Scan(XmlScanner s, out bool bScanEndTag)
    {
      // Every field of the new instance stays null unless its attribute or tag is matched below.
      AP_APPLICATION_ERROR result = new AP_APPLICATION_ERROR();
      // These flags catch repeated attributes: a second S, T or UUID throws
      // MultipleOccurrenceOfMember instead of overwriting the first value.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      // Each pass skips whitespace and then tries S, T and UUID in turn. It then checks for the
      // end of the opening tag, and otherwise skips one unrecognised attribute, so unknown
      // attributes are passed over rather than rejected.
      while (true)
      {
        s.skip_whitespace();
        // Five characters are made available because the widest test in a pass, the UUID one,
        // reads five characters from nPos.
        s.Reserve(5);
        // sbTagNameMember holds the attribute currently being tried; it is set before each test
        // and cleared once the loop ends.
        s.sbTagNameMember = "S";
        // pChars holds two-byte characters, so nPos*2 is a byte offset and one uint read compares
        // two characters at once with a packed constant.
        if (*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 3997779u)
        {
          // The match covers two characters, the one-letter name and the character after it, so
          // nPos moves by 2 before the value is read.
          s.nPos += 2u;
          if (bHasS)
          {
            throw new XmlScanException(Error.MultipleOccurrenceOfMember, "S", s.pEnd);
          }
          result.m_S = s.scan_string_value_attribute();
          bHasS = true;
          continue;
        }
        s.sbTagNameMember = "T";
        if (*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 3997780u)
        {
          s.nPos += 2u;
          if (bHasT)
          {
            throw new XmlScanException(Error.MultipleOccurrenceOfMember, "T", s.pEnd);
          }
          result.m_T = s.scan_string_value_attribute();
          bHasT = true;
          continue;
        }
        s.sbTagNameMember = "UUID";
        // One character is checked first, then four characters are compared as a long and the
        // fifth as a ushort. Each subtraction is zero only on a match, so OR-ing them gives zero
        // only when all five agree.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 85 && ((*(long*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 19140611954507861L) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 4) * (nint)2L) - 61)) == 0L)
        {
          // Five characters were matched (the four-letter name and one more), so the value starts
          // five positions on.
          s.nPos += 5u;
          if (bHasUUID)
          {
            throw new XmlScanException(Error.MultipleOccurrenceOfMember, "UUID", s.pEnd);
          }
          result.m_UUID = s.scan_string_value_attribute();
          bHasUUID = true;
          continue;
        }
        // Two forms end the opening tag: one character on its own, or a two-character pair;
        // anything else is treated as another attribute.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62 || (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 47 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 62))
        {
          break;
        }
        // The skipped attribute's value is not kept anywhere on the result.
        s.skip_attribute();
      }
      // Attribute context is cleared before child elements are read, so it does not leak into
      // child error reports.
      s.sbTagNameMember = null;
      bScanEndTag = true;
      // For the one-character form the character is consumed here and content follows; for the
      // other form, scan_remaining_attributes_and_end_tag decides through its return value whether
      // content follows.
      if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
      {
        s.nPos++;
      }
      else
      {
        bScanEndTag = s.scan_remaining_attributes_and_end_tag();
      }
      // Without content none of the child checks run, so even the required SHORT-NAME is not
      // demanded for an element that has no content.
      if (bScanEndTag)
      {
        s.skip_whitespace();
        // Each child attempt pushes its tag name into sbaTagName at a new depth and pops it
        // afterwards, so the scanner knows which element it is inside while the child's Scan runs;
        // every ++ here must stay paired with the -- after the attempt.
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "SHORT-NAME";
        // Reserve is one more than the advance on a match: 12 reserved, 11 consumed (the
        // 10-character name plus one lead character), so is_name_end(11) can look at the character
        // just past the name.
        s.Reserve(12);
        // The check at the position just past the match is what keeps SHORT-NAME apart from
        // SHORT-NAME-FRAGMENTS, whose first characters are the same.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 83 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 23081287397408851L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 18296208496590932L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 4522061u)) == 0L && s.is_name_end(11u))
        {
          s.nPos += 11u;
          bool bShortNameEnd;
          // The child's Scan continues from the shared scanner position and reports through its
          // own end flag whether its closing tag is still to be read.
          IDENTIFIER shortName = IDENTIFIER.Scan(s, out bShortNameEnd);
          result.m_SHORT_NAME = shortName;
          // When the child had content, its closing tag must come next: 13 characters are
          // reserved, 12 are compared and consumed, and the tag is then finished either by
          // stepping one character or by scan_end_tag_close.
          if (bShortNameEnd)
          {
            s.Reserve(13);
            // If the characters differ, scan_required_tag_mark is called with the expected name.
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 23081287397408851L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 18296208496590932L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 4522061u)) != 0L)
            {
              s.scan_required_tag_mark("SHORT-NAME");
            }
            s.nPos += 12u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child; every later child is optional and is simply not
          // set when the next tag does not match.
          throw new XmlScanException(Error.RequiredMemberMissing, "SHORT-NAME", s.pEnd);
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "SHORT-NAME-FRAGMENTS";
        s.Reserve(22);
        // When the next tag differs, nPos is left where it was and the next candidate is tried, so
        // a child that appears out of sequence is not picked up by this method; a match reserves
        // 22 and consumes 21 (the 20-character name plus one).
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 83 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 23081287397408851L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 18296208496590932L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 19703441647796301L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 13) * (nint)2L) - 21673878153658450L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 17) * (nint)2L) - 23362783849349189L)) == 0L && s.is_name_end(21u))
        {
          s.nPos += 21u;
          bool bFragmentsEnd;
          AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS shortNameFragments = AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS.Scan(s, out bFragmentsEnd);
          result.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
          if (bFragmentsEnd)
          {
            s.Reserve(23);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 23081287397408851L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 18296208496590932L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 19703441647796301L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 14) * (nint)2L) - 21673878153658450L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 18) * (nint)2L) - 23362783849349189L)) != 0L)
            {
              s.scan_required_tag_mark("SHORT-NAME-FRAGMENTS");
            }
            s.nPos += 22u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "LONG-NAME";
        s.Reserve(11);
        // Same pattern with LONG-NAME: 11 reserved and 10 consumed on the opening tag, 12 reserved
        // and 11 consumed on the closing tag.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 76 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 19985058359083084L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 21673852384706605L) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 69)) == 0L && s.is_name_end(10u))
        {
          s.nPos += 10u;
          bool bLongNameEnd;
          MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.Scan(s, out bLongNameEnd);
          result.m_LONG_NAME = longName;
          if (bLongNameEnd)
          {
            s.Reserve(12);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 19985058359083084L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 21673852384706605L) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 69)) != 0L)
            {
              s.scan_required_tag_mark("LONG-NAME");
            }
            s.nPos += 11u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "DESC";
        s.Reserve(6);
        // DESC is the shortest name here: 6 reserved and 5 consumed when opening, 7 reserved and 6
        // consumed when closing.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 68 && (*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 18859179926421572L) == 0L && s.is_name_end(5u))
        {
          s.nPos += 5u;
          bool bDescEnd;
          MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bDescEnd);
          result.m_DESC = desc;
          if (bDescEnd)
          {
            s.Reserve(7);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 18859179926421572L)) != 0L)
            {
              s.scan_required_tag_mark("DESC");
            }
            s.nPos += 6u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "CATEGORY";
        s.Reserve(10);
        // CATEGORY: 10 reserved and 9 consumed when opening, 11 and 10 when closing.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 67 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 19422134174548035L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 25051625119744071L)) == 0L && s.is_name_end(9u))
        {
          s.nPos += 9u;
          bool bCategoryEnd;
          CATEGORY_STRING category = CATEGORY_STRING.Scan(s, out bCategoryEnd);
          result.m_CATEGORY = category;
          if (bCategoryEnd)
          {
            s.Reserve(11);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 19422134174548035L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 25051625119744071L)) != 0L)
            {
              s.scan_required_tag_mark("CATEGORY");
            }
            s.nPos += 10u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "ADMIN-DATA";
        s.Reserve(12);
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 65 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 20548004016816193L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 18296165546917966L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 4259924u)) == 0L && s.is_name_end(11u))
        {
          s.nPos += 11u;
          bool bAdminDataEnd;
          ADMIN_DATA adminData = ADMIN_DATA.Scan(s, out bAdminDataEnd);
          result.m_ADMIN_DATA = adminData;
          if (bAdminDataEnd)
          {
            s.Reserve(13);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 20548004016816193L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 18296165546917966L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 4259924u)) != 0L)
            {
              s.scan_required_tag_mark("ADMIN-DATA");
            }
            s.nPos += 12u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "INTRODUCTION";
        s.Reserve(14);
        // INTRODUCTION: 14 reserved and 13 consumed when opening, 15 and 14 when closing.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 73 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 23081308872638537L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 18859188516290639L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 21955387490631764L)) == 0L && s.is_name_end(13u))
        {
          s.nPos += 13u;
          bool bIntroductionEnd;
          DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.Scan(s, out bIntroductionEnd);
          result.m_INTRODUCTION = introduction;
          if (bIntroductionEnd)
          {
            s.Reserve(15);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 23081308872638537L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 18859188516290639L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 21955387490631764L)) != 0L)
            {
              s.scan_required_tag_mark("INTRODUCTION");
            }
            s.nPos += 14u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "ANNOTATIONS";
        s.Reserve(13);
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 65 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 22236858172702785L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 20548034081390676L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 11) * (nint)2L) - 83)) == 0L && s.is_name_end(12u))
        {
          s.nPos += 12u;
          bool bAnnotationsEnd;
          ANNOTATIONS annotations = ANNOTATIONS.Scan(s, out bAnnotationsEnd);
          result.m_ANNOTATIONS = annotations;
          if (bAnnotationsEnd)
          {
            s.Reserve(14);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 22236858172702785L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 20548034081390676L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 12) * (nint)2L) - 83)) != 0L)
            {
              s.scan_required_tag_mark("ANNOTATIONS");
            }
            s.nPos += 13u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "VARIATION-POINT";
        s.Reserve(17);
        // The first of the three children declared in this class; VARIATION-POINT reserves 17 and
        // consumes 16.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 86 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 20548025491456086L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 22236836698259521L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 22236866760474702L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 13) * (nint)2L) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 15) * (nint)2L) - 84)) == 0L && s.is_name_end(16u))
        {
          s.nPos += 16u;
          bool bVariationPointEnd;
          VARIATION_POINT variationPoint = VARIATION_POINT.Scan(s, out bVariationPointEnd);
          result.m_VARIATION_POINT = variationPoint;
          if (bVariationPointEnd)
          {
            s.Reserve(18);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 20548025491456086L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 22236836698259521L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 22236866760474702L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 14) * (nint)2L) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((byte*)s.pChars + (nint)(s.nPos + 16) * (nint)2L) - 84)) != 0L)
            {
              s.scan_required_tag_mark("VARIATION-POINT");
            }
            s.nPos += 17u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "ERROR-CODE";
        s.Reserve(12);
        // ERROR-CODE and ERROR-DOMAIN-REF begin with the same characters, so the name-end check
        // here keeps ERROR-CODE from claiming the longer tag.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 69 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 22236875352834117L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 22236810925899858L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 4522052u)) == 0L && s.is_name_end(11u))
        {
          s.nPos += 11u;
          bool bErrorCodeEnd;
          INTEGER errorCode = INTEGER.Scan(s, out bErrorCodeEnd);
          result.m_ERROR_CODE = errorCode;
          if (bErrorCodeEnd)
          {
            s.Reserve(13);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 22236875352834117L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 22236810925899858L) | (long)(ulong)(*(uint*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 4522052u)) != 0L)
            {
              s.scan_required_tag_mark("ERROR-CODE");
            }
            s.nPos += 12u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        s.nTagDepth--;
        s.skip_whitespace();
        s.nTagDepth++;
        s.sbaTagName[s.nTagDepth] = "ERROR-DOMAIN-REF";
        s.Reserve(18);
        // Last candidate: a match reserves 18 and consumes 17.
        if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 60 && *(ushort*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) == 69 && ((*(long*)((byte*)s.pChars + (nint)(s.nPos + 1) * (nint)2L) - 22236875352834117L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 5) * (nint)2L) - 22236815220867154L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 9) * (nint)2L) - 21955361720303693L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 13) * (nint)2L) - 19703544727863341L)) == 0L && s.is_name_end(17u))
        {
          s.nPos += 17u;
          bool bErrorDomainRefEnd;
          AP_APPLICATION_ERRORERROR_DOMAIN_REF errorDomainRef = AP_APPLICATION_ERRORERROR_DOMAIN_REF.Scan(s, out bErrorDomainRefEnd);
          result.m_ERROR_DOMAIN_REF = errorDomainRef;
          if (bErrorDomainRefEnd)
          {
            s.Reserve(19);
            if (((long)(ulong)(*(uint*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) - 3080252u) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 2) * (nint)2L) - 22236875352834117L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 6) * (nint)2L) - 22236815220867154L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 10) * (nint)2L) - 21955361720303693L) | (*(long*)((byte*)s.pChars + (nint)(s.nPos + 14) * (nint)2L) - 19703544727863341L)) != 0L)
            {
              s.scan_required_tag_mark("ERROR-DOMAIN-REF");
            }
            s.nPos += 18u;
            if (*(ushort*)((byte*)s.pChars + (nint)s.nPos * (nint)2L) == 62)
            {
              s.nPos++;
            }
            else
            {
              s.scan_end_tag_close();
            }
          }
        }
        // Whatever follows the last child is left at nPos; the caller matches this element's
        // closing tag there when bScanEndTag is true.
        s.nTagDepth--;
        s.skip_whitespace();
      }
      else
      {
        // With no content, only trailing whitespace is skipped, and the instance keeps just its
        // attributes.
        s.skip_whitespace();
      }
      // The result may have any optional field null; only SHORT-NAME is guaranteed, and only when
      // the element had content.
      return result;
    }
  }
}
