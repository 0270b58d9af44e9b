/*
 * Converts a VEHICLE-PACKAGE element between its object form and XML text. The class keeps
 * optional child objects in properties. ToXml writes them, together with inherited identity
 * fields: first a start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in an XmlStreamScanner and hands it to
 * FromXmlSubRoutine, which reads attributes in any order and then expects the children in that
 * same fixed order, passing each child to its type's own FromXmlSubRoutine. Every nested call
 * shares the scanner's index, nesting level and element-name stack, so each step must leave the
 * index just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGE;
using System.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Besides its own optional children, the writer and parser read and fill fields not declared
  /// here: m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
  /// m_INTRODUCTION and m_ANNOTATIONS. These come from the ARIdentifiable base chain.
  /// </summary>
  public class VEHICLE_PACKAGE : ARIdentifiable
  {
    #region Members

    #region SHORT_NAME_FRAGMENTS

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGESHORT_NAME_FRAGMENTS">SHORT-NAME-FRAGMENTS instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      // A null value means the element is absent. ToXmlImplicitTypeOop skips it, and
      // FromXmlSubRoutine leaves it null when SHORT-NAME-FRAGMENTS is not found at its place in
      // the sequence.
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    #endregion

    #region VARIATION_POINT
    /// <remarks>
    /// optional
    /// </remarks>
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <remarks>
    /// optional
    /// <seealso cref="VARIATION_POINT">VARIATION-POINT instance.</seealso>
    /// </remarks>
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      // Parsing fills this through ValreRex.ASLL.VARIATION_POINT.FromXmlSubRoutine. The namespace
      // makes that name refer to the type rather than to this property of the same name.
      set { m_VARIATION_POINT = value; }
    }
    #endregion

    #region DRIVER_NOTIFICATIONS

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEDRIVER_NOTIFICATIONS m_DRIVER_NOTIFICATIONS;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEDRIVER_NOTIFICATIONS">DRIVER-NOTIFICATIONS instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEDRIVER_NOTIFICATIONS DRIVER_NOTIFICATIONS
    {
      get { return m_DRIVER_NOTIFICATIONS; }
      // Written with only a tag name and no type name, like SHORT-NAME-FRAGMENTS, ANNOTATIONS,
      // ROLLOUT-QUALIFICATIONS, UCMS and UCM-MASTER-FALLBACK-REFS.
      set { m_DRIVER_NOTIFICATIONS = value; }
    }
    #endregion

    #region PACKAGER_SIGNATURE_REF

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF m_PACKAGER_SIGNATURE_REF;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF">PACKAGER_SIGNATURE_REF instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF PACKAGER_SIGNATURE_REF
    {
      get { return m_PACKAGER_SIGNATURE_REF; }
      // Unlike the tag-only children, this reference is written with both its tag and the type
      // name VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF.
      set { m_PACKAGER_SIGNATURE_REF = value; }
    }
    #endregion

    #region REPOSITORY
    /// <remarks>
    /// optional
    /// </remarks>
    protected URI_STRING m_REPOSITORY;

    /// <remarks>
    /// optional
    /// <seealso cref="URI_STRING">REPOSITORY instance.</seealso>
    /// </remarks>
    public URI_STRING REPOSITORY
    {
      get { return m_REPOSITORY; }
      // Written with the type name URI-STRING and parsed by URI_STRING.FromXmlSubRoutine.
      set { m_REPOSITORY = value; }
    }
    #endregion

    #region ROLLOUT_QUALIFICATIONS

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS m_ROLLOUT_QUALIFICATIONS;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS">ROLLOUT-QUALIFICATIONS instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS ROLLOUT_QUALIFICATIONS
    {
      get { return m_ROLLOUT_QUALIFICATIONS; }
      // Optional like every member declared here; null leaves ROLLOUT-QUALIFICATIONS out of the
      // output.
      set { m_ROLLOUT_QUALIFICATIONS = value; }
    }
    #endregion

    #region UCMS

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEUCMS m_UCMS;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEUCMS">UCMS instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEUCMS UCMS
    {
      get { return m_UCMS; }
      set { m_UCMS = value; }
    }
    #endregion

    #region UCM_MASTER_FALLBACK_REFS

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS m_UCM_MASTER_FALLBACK_REFS;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS">UCM-MASTER-FALLBACK-REFS instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS UCM_MASTER_FALLBACK_REFS
    {
      get { return m_UCM_MASTER_FALLBACK_REFS; }
      set { m_UCM_MASTER_FALLBACK_REFS = value; }
    }
    #endregion

    #region VEHICLE_DESCRIPTION_REF

    /// <remarks>
    /// optional
    /// </remarks>
    protected VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF m_VEHICLE_DESCRIPTION_REF;

    /// <remarks>
    /// optional
    /// <seealso cref="VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF">VEHICLE-DESCRIPTION-REF instance.</seealso>
    /// </remarks>
    public VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF VEHICLE_DESCRIPTION_REF
    {
      get { return m_VEHICLE_DESCRIPTION_REF; }
      // Last child in both write and parse order; after it the parser reads nothing but trailing
      // whitespace.
      set { m_VEHICLE_DESCRIPTION_REF = value; }
    }
    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Writes the complete element and then a line break, so the next sibling the caller writes
    /// starts on a new line. sTag is the element name to use; sType is the type the caller expects
    /// at that position.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlImplicitTypeOop(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }

    /// <summary>
    /// Writes the element without a trailing line break, which ToXml adds. The start tag is never
    /// self-closing, so even an instance with every member null produces a start tag, a line break
    /// and an end tag.
    /// </summary>
    internal void ToXmlImplicitTypeOop(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate for the start tag only. Each attribute string counts 8 per character plus a
      // fixed part; children are left out because their own ToXml calls write them. For sTag
      // VEHICLE-PACKAGE (15 chars) with no attributes: 20 + 5 + 5 + 8 + 27 = 65. A null sTag
      // throws here, before anything is written.
      int iSize = (5+sTag.Length)+(5+(null != m_S ? m_S.Length*8 : 0))+(5+(null != m_T ? m_T.Length*8 : 0))+(8+(null != m_UUID ? m_UUID.Length*8 : 0))+(15
        +12);
      // The estimate is passed to Reserve before the first Append.
      sbXml.Reserve((uint)iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // handle extension inside XML stream          
      if (sType != "VEHICLE-PACKAGE")
      {
        // Added only when the caller expects another type at this position, so the output names
        // the concrete type. When sType already equals VEHICLE-PACKAGE, the attribute is left out.
        sbXml.Append(" xsi:type=\"VEHICLE-PACKAGE\"");
      }
      // Each attribute is written only when its field is non-null; an empty string still produces
      // S="".
      if (null != m_S)
      {
        sbXml.Append(" S=\"");
        // Only the value is escaped; the attribute name and the quotes around it are written
        // as-is.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }
      if (null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }
      if (null != m_UUID)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('\"');
      }
      // The start tag is closed here unconditionally; the children follow, one call each.
      sbXml.Append(">\r\n");
      // Children are written in exactly the sequence FromXmlSubRoutine reads them, and reordering
      // these blocks would yield XML whose misplaced elements the parser does not assign.
      // SHORT-NAME is skipped when null, but the parser throws ELEMENT_ABSENT for an element with
      // content and no SHORT-NAME. It must therefore be set for the output to parse back.
      if (null != m_SHORT_NAME)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (null != m_SHORT_NAME_FRAGMENTS)
      {
        // Tag-only call: this child's ToXml takes no type name.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (null != m_LONG_NAME)
      {
        // Inherited members pass their XML type name as the third argument, and the parser uses
        // the matching class, here MULTILANGUAGE_LONG_NAME.
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (null != m_DESC)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (null != m_CATEGORY)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (null != m_ADMIN_DATA)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (null != m_INTRODUCTION)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (null != m_ANNOTATIONS)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (null != m_VARIATION_POINT)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (null != m_DRIVER_NOTIFICATIONS)
      {
        m_DRIVER_NOTIFICATIONS.ToXml(sbXml, "DRIVER-NOTIFICATIONS");
      }
      if (null != m_PACKAGER_SIGNATURE_REF)
      {
        // The type name written here matches the class the parser uses for this element.
        m_PACKAGER_SIGNATURE_REF.ToXml(sbXml, "PACKAGER-SIGNATURE-REF", "VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF");
      }
      if (null != m_REPOSITORY)
      {
        m_REPOSITORY.ToXml(sbXml, "REPOSITORY", "URI-STRING");
      }
      if (null != m_ROLLOUT_QUALIFICATIONS)
      {
        m_ROLLOUT_QUALIFICATIONS.ToXml(sbXml, "ROLLOUT-QUALIFICATIONS");
      }
      if (null != m_UCMS)
      {
        m_UCMS.ToXml(sbXml, "UCMS");
      }
      if (null != m_UCM_MASTER_FALLBACK_REFS)
      {
        m_UCM_MASTER_FALLBACK_REFS.ToXml(sbXml, "UCM-MASTER-FALLBACK-REFS");
      }
      if (null != m_VEHICLE_DESCRIPTION_REF)
      {
        m_VEHICLE_DESCRIPTION_REF.ToXml(sbXml, "VEHICLE-DESCRIPTION-REF", "VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF");
      }
      // Closes the element with the same sTag used for the start tag.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a string whose root element is VEHICLE-PACKAGE. The using block disposes the scanner
    /// when parsing ends, including when an XmlScanException escapes.
    /// </summary>
    public static VEHICLE_PACKAGE FromXml(
      string sXml)
    {
      using (XmlScanner s = new XmlScanner(sXml, "VEHICLE-PACKAGE", false))
      {
        bool bScanEndTag;
        // The end-tag flag matters only to a parent element, so it is discarded here.
        return FromXmlSubRoutine(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Nested scan implementation reads inherited values too.
    /// </summary>
    internal unsafe static VEHICLE_PACKAGE FromXmlSubRoutine(
      XmlScanner s,
      out bool bScanEndTag)
    {
      // Every optional member starts null and stays null unless its element is found.
      VEHICLE_PACKAGE d = new VEHICLE_PACKAGE();
      // one instance per attribute
      bool bS = false;
      // These flags, together with bS, let the loop detect a repeated attribute.
      bool bT = false;
      bool bUUID = false;
      // attributes can be spelled in any order
      while (true)
      {
        // Each pass skips whitespace and then tries S, T and UUID in that order, stopping at the
        // end of the start tag.
        s.SkipWhitespace();
        // 5 chars cover the widest test below: the UUID check reads a long at offset 0 (chars 0 to
        // 3) and a ushort at offset 4.
        s.Reserve(5);
        // AttributeTagTable names the attribute currently being tried; it is reset to null once
        // the loop ends.
        s.AttributeTagTable = "S";
        if (
          // attribute spelling
          3997779u == *((uint*)(s.Chars+s.iIndex))
        )
        {
          // The uint just compared spans two chars, so the index moves 2 and ReadString1 starts
          // right after them.
          s.iIndex += 2;
          if (bS)
          {
            // A second S in the same start tag is rejected with the current line.
            throw new XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.sLine);
          }
          // The value is read first; the flag is set only once ReadString1 has returned.
          d.m_S = s.ReadString1();
          bS = true;
        }
        else
        {
          // Tried only when the S test fails, with the same pattern and the same 2-char advance.
          s.AttributeTagTable = "T";
          if (
            // attribute spelling
            3997780u == *((uint*)(s.Chars+s.iIndex))
          )
          {
            s.iIndex += 2;
            if (bT)
            {
              throw new XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.sLine);
            }
            d.m_T = s.ReadString1();
            bT = true;
          }
          else
          {
            s.AttributeTagTable = "UUID";
            // The ushort at offset 0 overlaps the long at offset 0 and serves as a cheaper first
            // check. The long and the ushort at offset 4 together span 5 chars.
            if (
              // attribute spelling
              85 == *((ushort*)(s.Chars+s.iIndex))
              && 19140611954507861L == *((long*)(s.Chars+s.iIndex))
              && 61 == *((ushort*)(s.Chars+s.iIndex+4))
            )
            {
              // All 5 compared chars are consumed before the value is read.
              s.iIndex += 5;
              if (bUUID)
              {
                // Same duplicate rule as for S and T.
                throw new XmlScanException(Error.ATTRIBUTE_TWICE, "UUID", s.sLine);
              }
              d.m_UUID = s.ReadString1();
              bUUID = true;
            }
            else
            {
              // Each ushort read looks at one char. Either '>' alone or '/' followed by '>' ends
              // the attribute list, and neither is consumed here.
              if (
                // no more attributes
                '>' == *((ushort*)(s.Chars+s.iIndex))
                || ('/' == *((ushort*)(s.Chars+s.iIndex))
                && '>' == *((ushort*)(s.Chars+s.iIndex+1)))
              )
              {
                break;
              }
              // Any other text at this position goes to UnknownAttribute, and the loop continues
              // if that call returns.
              s.UnknownAttribute();
            }
          }
        }
      }
      s.AttributeTagTable = null;
      // read from slash or close tag in parent context
      bScanEndTag = true;
      // '>' means the element has content: it is consumed and bScanEndTag stays true, so the
      // children are read and the caller matches the end tag. Otherwise the index is at '/', and
      // ScanTag's result decides both.
      if ('>' == *(s.Chars+s.iIndex))
      {
        ++s.iIndex;
      }
      else
      {
        bScanEndTag = s.ScanTag();
      }
      // Children are read only when the element has content. When ScanTag returns false, no child
      // is required, not even SHORT-NAME.
      if (bScanEndTag)
      {
        // Each child block follows one pattern: skip whitespace, push iLevel, record the expected
        // name in asElement, Reserve, test the start tag, parse the child, match its close tag,
        // pop iLevel.
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "SHORT-NAME";
        // The opening Reserve is the name length plus 2: '<', the 10 chars of SHORT-NAME and the
        // char checked by IsWhitespace(11) make 12. Every later block uses the same count.
        s.Reserve(12);
        // The ushort tests at offsets 0 and 3 come first, so a mismatch usually fails before the
        // long reads. IsWhitespace(11) checks the char right after the name, so a longer tag
        // starting with the same letters is not taken.
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          79 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          23081287397408851L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          18296208496590932L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          4522061u == *((uint*)(s.Chars+s.iIndex+9))
          && s.IsWhitespace(11)
        )
        {
          // Moves past '<' and the name, leaving the child's attributes for
          // IDENTIFIER.FromXmlSubRoutine to read, just as this method reads its own.
          s.iIndex += 11;
          bool bChildEndTag;
          // bChildEndTag reports whether the child had content; only then is its close tag matched
          // here.
          d.m_SHORT_NAME = IDENTIFIER.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            // The close-tag Reserve is the name length plus 3: 12 compared chars (2 before the
            // name plus 10) and one more for the '>' test.
            s.Reserve(13);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              23081287397408851L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              18296208496590932L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              4522061u != *((uint*)(s.Chars+s.iIndex+10))
            )
            {
              // A close tag with any other name goes to Unexpected with the expected name.
              s.Unexpected("SHORT-NAME");
            }
            // Skips the 12 compared chars, so the index sits on '>' or on whatever ScanCloseTag
            // must handle.
            s.iIndex += 12;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              // When '>' does not follow directly, ScanCloseTag finishes the close tag.
              s.ScanCloseTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the one required child: any other text here throws ELEMENT_ABSENT with
          // the line. The other blocks have no else and simply move on.
          throw new XmlScanException(Error.ELEMENT_ABSENT, "SHORT-NAME", s.sLine);
        }
        // done with complex element
        --s.iLevel;
        // Whitespace is skipped between children, so line breaks such as those ToXml writes do not
        // affect matching.
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "SHORT-NAME-FRAGMENTS";
        // SHORT-NAME-FRAGMENTS has 20 chars, giving 22 for the opening test and 23 for the close
        // tag.
        s.Reserve(22);
        // If this test fails, only whitespace has been consumed, and the same position is tried as
        // LONG-NAME next.
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          79 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          23081287397408851L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          18296208496590932L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          19703441647796301L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          21673878153658450L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          23362783849349189L == *((long*)(s.Chars+s.iIndex+17))
          && s.IsWhitespace(21)
        )
        {
          // 21 = '<' plus the 20-char name.
          s.iIndex += 21;
          bool bChildEndTag;
          // The child type is specific to this element and writes itself with a tag only.
          d.m_SHORT_NAME_FRAGMENTS = VEHICLE_PACKAGESHORT_NAME_FRAGMENTS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(23);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              23081287397408851L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              18296208496590932L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              19703441647796301L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              21673878153658450L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              23362783849349189L != *((long*)(s.Chars+s.iIndex+18))
            )
            {
              s.Unexpected("SHORT-NAME-FRAGMENTS");
            }
            // 22 = the 2 chars before the name plus 20.
            s.iIndex += 22;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "LONG-NAME";
        // LONG-NAME has 9 chars, so 11 for the opening test and 12 for the close tag.
        s.Reserve(11);
        // An element found out of its place in the sequence does not match here and is not
        // consumed by this method.
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          78 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          19985058359083084L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          21673852384706605L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          69 == *((ushort*)(s.Chars+s.iIndex+9))
          && s.IsWhitespace(10)
        )
        {
          s.iIndex += 10;
          bool bChildEndTag;
          // Fills the inherited LONG-NAME field.
          d.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(12);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              19985058359083084L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              21673852384706605L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              69 != *((ushort*)(s.Chars+s.iIndex+10))
            )
            {
              s.Unexpected("LONG-NAME");
            }
            s.iIndex += 11;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "DESC";
        // DESC is 4 chars: one long after '<', the overlapping ushort and the whitespace check at
        // 5 cover it.
        s.Reserve(6);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          83 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          18859179926421572L == *((long*)(s.Chars+s.iIndex+1))
          && s.IsWhitespace(5)
        )
        {
          s.iIndex += 5;
          bool bChildEndTag;
          // Parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type whose name ToXml writes for
          // DESC.
          d.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(7);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              18859179926421572L != *((long*)(s.Chars+s.iIndex+2))
            )
            {
              s.Unexpected("DESC");
            }
            s.iIndex += 6;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "CATEGORY";
        // CATEGORY has 8 chars: Reserve 10 and 11, with the index advancing 9 and then 10.
        s.Reserve(10);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          84 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          19422134174548035L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          25051625119744071L == *((long*)(s.Chars+s.iIndex+5))
          && s.IsWhitespace(9)
        )
        {
          s.iIndex += 9;
          bool bChildEndTag;
          // When bChildEndTag is false, the child has already finished and no close tag is matched
          // here.
          d.m_CATEGORY = CATEGORY_STRING.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(11);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              19422134174548035L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              25051625119744071L != *((long*)(s.Chars+s.iIndex+6))
            )
            {
              s.Unexpected("CATEGORY");
            }
            s.iIndex += 10;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "ADMIN-DATA";
        // ADMIN-DATA has 10 chars: Reserve 12 and 13, the same as SHORT-NAME.
        s.Reserve(12);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          77 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          20548004016816193L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          18296165546917966L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          4259924u == *((uint*)(s.Chars+s.iIndex+9))
          && s.IsWhitespace(11)
        )
        {
          s.iIndex += 11;
          bool bChildEndTag;
          // The namespace-qualified name selects the ADMIN_DATA type.
          d.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(13);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              20548004016816193L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              18296165546917966L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              4259924u != *((uint*)(s.Chars+s.iIndex+10))
            )
            {
              s.Unexpected("ADMIN-DATA");
            }
            s.iIndex += 12;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "INTRODUCTION";
        // INTRODUCTION has 12 chars: Reserve 14 and 15.
        s.Reserve(14);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          84 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          23081308872638537L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          18859188516290639L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          21955387490631764L == *((long*)(s.Chars+s.iIndex+9))
          && s.IsWhitespace(13)
        )
        {
          s.iIndex += 13;
          bool bChildEndTag;
          // Parsed as DOCUMENTATION_BLOCK, matching the type name ToXml writes.
          d.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(15);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              23081308872638537L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              18859188516290639L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              21955387490631764L != *((long*)(s.Chars+s.iIndex+10))
            )
            {
              s.Unexpected("INTRODUCTION");
            }
            s.iIndex += 14;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "ANNOTATIONS";
        // ANNOTATIONS has 11 chars. The test ends with a ushort at 11, because an odd name length
        // leaves one char after the uint.
        s.Reserve(13);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          78 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          22236858172702785L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          20548034081390676L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          5111887u == *((uint*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          83 == *((ushort*)(s.Chars+s.iIndex+11))
          && s.IsWhitespace(12)
        )
        {
          s.iIndex += 12;
          bool bChildEndTag;
          // The namespace-qualified name selects the ANNOTATIONS type for this inherited member.
          d.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(14);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              22236858172702785L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              20548034081390676L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              5111887u != *((uint*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              83 != *((ushort*)(s.Chars+s.iIndex+12))
            )
            {
              s.Unexpected("ANNOTATIONS");
            }
            s.iIndex += 13;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "VARIATION-POINT";
        // VARIATION-POINT has 15 chars: Reserve 17 and 18, with the index advancing 16 and 17.
        s.Reserve(17);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          82 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          20548025491456086L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          22236836698259521L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          22236866760474702L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          5111881u == *((uint*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          84 == *((ushort*)(s.Chars+s.iIndex+15))
          && s.IsWhitespace(16)
        )
        {
          s.iIndex += 16;
          bool bChildEndTag;
          d.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(18);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              20548025491456086L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              22236836698259521L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              22236866760474702L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              5111881u != *((uint*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              84 != *((ushort*)(s.Chars+s.iIndex+16))
            )
            {
              s.Unexpected("VARIATION-POINT");
            }
            s.iIndex += 17;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "DRIVER-NOTIFICATIONS";
        // DRIVER-NOTIFICATIONS has 20 chars: Reserve 22 and 23, as for SHORT-NAME-FRAGMENTS.
        s.Reserve(22);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          73 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          24207161535103044L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          21955241462333509L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          19703561907863631L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          23644177220960329L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          23362758079610953L == *((long*)(s.Chars+s.iIndex+17))
          && s.IsWhitespace(21)
        )
        {
          s.iIndex += 21;
          bool bChildEndTag;
          // Fills the member that ToXml writes with the tag DRIVER-NOTIFICATIONS only.
          d.m_DRIVER_NOTIFICATIONS = VEHICLE_PACKAGEDRIVER_NOTIFICATIONS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(23);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              24207161535103044L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              21955241462333509L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              19703561907863631L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              23644177220960329L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              23362758079610953L != *((long*)(s.Chars+s.iIndex+18))
            )
            {
              s.Unexpected("DRIVER-NOTIFICATIONS");
            }
            s.iIndex += 22;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "PACKAGER-SIGNATURE-REF";
        // PACKAGER-SIGNATURE-REF has 22 chars: Reserve 24 and 25.
        s.Reserve(24);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          67 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          21110911020367952L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          23081244447670337L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          19985036884508717L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          23925733801918542L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          23081141368324178L == *((long*)(s.Chars+s.iIndex+17))
          && 
          // complex element spelling
          4587589u == *((uint*)(s.Chars+s.iIndex+21))
          && s.IsWhitespace(23)
        )
        {
          s.iIndex += 23;
          bool bChildEndTag;
          // Parsed into the class-specific reference type, whose type name ToXml also writes.
          d.m_PACKAGER_SIGNATURE_REF = VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(25);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              21110911020367952L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              23081244447670337L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              19985036884508717L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              23925733801918542L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              23081141368324178L != *((long*)(s.Chars+s.iIndex+18))
              || 
              // complex element spelling
              4587589u != *((uint*)(s.Chars+s.iIndex+22))
            )
            {
              s.Unexpected("PACKAGER-SIGNATURE-REF");
            }
            s.iIndex += 24;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "REPOSITORY";
        // REPOSITORY has 10 chars: Reserve 12 and 13.
        s.Reserve(12);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          80 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          22236866762047570L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          22236883942178899L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          5832786u == *((uint*)(s.Chars+s.iIndex+9))
          && s.IsWhitespace(11)
        )
        {
          s.iIndex += 11;
          bool bChildEndTag;
          // Parsed with URI_STRING.FromXmlSubRoutine, matching the URI-STRING type name used on
          // output.
          d.m_REPOSITORY = URI_STRING.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(13);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              22236866762047570L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              22236883942178899L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              5832786u != *((uint*)(s.Chars+s.iIndex+10))
            )
            {
              s.Unexpected("REPOSITORY");
            }
            s.iIndex += 12;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "ROLLOUT-QUALIFICATIONS";
        // ROLLOUT-QUALIFICATIONS has 22 chars: Reserve 24 and 25.
        s.Reserve(24);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          76 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          21392424652701778L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          12666734734803023L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          21392377408454737L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          18859136976814153L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          22236836698259521L == *((long*)(s.Chars+s.iIndex+17))
          && 
          // complex element spelling
          5439566u == *((uint*)(s.Chars+s.iIndex+21))
          && s.IsWhitespace(23)
        )
        {
          s.iIndex += 23;
          bool bChildEndTag;
          // Left null when the start-tag test above fails; ToXml then omits the element.
          d.m_ROLLOUT_QUALIFICATIONS = VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(25);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              21392424652701778L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              12666734734803023L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              21392377408454737L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              18859136976814153L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              22236836698259521L != *((long*)(s.Chars+s.iIndex+18))
              || 
              // complex element spelling
              5439566u != *((uint*)(s.Chars+s.iIndex+22))
            )
            {
              s.Unexpected("ROLLOUT-QUALIFICATIONS");
            }
            s.iIndex += 24;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "UCMS";
        // UCMS has 4 chars: Reserve 6 and 7, the same layout as DESC.
        s.Reserve(6);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          77 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          23362753783857237L == *((long*)(s.Chars+s.iIndex+1))
          && s.IsWhitespace(5)
        )
        {
          s.iIndex += 5;
          bool bChildEndTag;
          // Parsed into the class-specific type that ToXml writes with a tag only.
          d.m_UCMS = VEHICLE_PACKAGEUCMS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(7);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              23362753783857237L != *((long*)(s.Chars+s.iIndex+2))
            )
            {
              s.Unexpected("UCMS");
            }
            s.iIndex += 6;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "UCM-MASTER-FALLBACK-REFS";
        // UCM-MASTER-FALLBACK-REFS has 24 chars, the longest tag here, so it needs the largest
        // Reserve values, 26 and 27.
        s.Reserve(26);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          77 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          12666704668852309L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          23644254530240589L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          19703441648648261L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          18577674885398593L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          12666696078917697L == *((long*)(s.Chars+s.iIndex+17))
          && 
          // complex element spelling
          23362723719217234L == *((long*)(s.Chars+s.iIndex+21))
          && s.IsWhitespace(25)
        )
        {
          s.iIndex += 25;
          bool bChildEndTag;
          // An absent element leaves this null, just like every other optional member.
          d.m_UCM_MASTER_FALLBACK_REFS = VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(27);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              12666704668852309L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              23644254530240589L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              19703441648648261L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              18577674885398593L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              12666696078917697L != *((long*)(s.Chars+s.iIndex+18))
              || 
              // complex element spelling
              23362723719217234L != *((long*)(s.Chars+s.iIndex+22))
            )
            {
              s.Unexpected("UCM-MASTER-FALLBACK-REFS");
            }
            s.iIndex += 26;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        s.SkipWhitespace();
        ++s.iLevel;
        // complex element spelling
        s.asElement[s.iLevel] = "VEHICLE-DESCRIPTION-REF";
        // VEHICLE-DESCRIPTION-REF has 23 chars: Reserve 25 and 26. Its odd length ends the test
        // with a ushort at 23.
        s.Reserve(25);
        if (
          // complex element type
          60 == *((ushort*)(s.Chars+s.iIndex))
          && 
          // complex element spelling
          72 == *((ushort*)(s.Chars+s.iIndex+3))
          && 
          // complex element spelling
          20547982542045270L == *((long*)(s.Chars+s.iIndex+1))
          && 
          // complex element spelling
          12666670309703747L == *((long*)(s.Chars+s.iIndex+5))
          && 
          // complex element spelling
          18859179926421572L == *((long*)(s.Chars+s.iIndex+9))
          && 
          // complex element spelling
          23644241645862994L == *((long*)(s.Chars+s.iIndex+13))
          && 
          // complex element spelling
          12666708964606025L == *((long*)(s.Chars+s.iIndex+17))
          && 
          // complex element spelling
          4522066u == *((uint*)(s.Chars+s.iIndex+21))
          && 
          // complex element spelling
          70 == *((ushort*)(s.Chars+s.iIndex+23))
          && s.IsWhitespace(24)
        )
        {
          s.iIndex += 24;
          bool bChildEndTag;
          d.m_VEHICLE_DESCRIPTION_REF = VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF.FromXmlSubRoutine(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(26);
            if (
              // complex element spelling
              3080252u != *((uint*)(s.Chars+s.iIndex))
              || 
              // complex element spelling
              20547982542045270L != *((long*)(s.Chars+s.iIndex+2))
              || 
              // complex element spelling
              12666670309703747L != *((long*)(s.Chars+s.iIndex+6))
              || 
              // complex element spelling
              18859179926421572L != *((long*)(s.Chars+s.iIndex+10))
              || 
              // complex element spelling
              23644241645862994L != *((long*)(s.Chars+s.iIndex+14))
              || 
              // complex element spelling
              12666708964606025L != *((long*)(s.Chars+s.iIndex+18))
              || 
              // complex element spelling
              4522066u != *((uint*)(s.Chars+s.iIndex+22))
              || 
              // complex element spelling
              70 != *((ushort*)(s.Chars+s.iIndex+24))
            )
            {
              s.Unexpected("VEHICLE-DESCRIPTION-REF");
            }
            // 25 = the 2 chars before the name plus 23.
            s.iIndex += 25;
            if (
              '>' == *(s.Chars+s.iIndex)
            )
            {
              ++s.iIndex;
            }
            else
            {
              s.ScanCloseTag();
            }
          }
        }
        // done with complex element
        --s.iLevel;
        // Trailing whitespace after the last child is skipped so the caller finds this element's
        // close tag at the index.
        s.SkipWhitespace();
      }
      else
      {
        // The same skip applies without content, so both paths return with the index past any
        // whitespace.
        s.SkipWhitespace();
      }
      // The caller uses bScanEndTag to decide whether to match this element's close tag, just as
      // this method does for its own children.
      return d;
    }
    #endregion
  }
}
