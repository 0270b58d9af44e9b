/*
 * Serializes one DIAGNOSTIC-READ-DATA-BY-IDENTIFIER element to XML and builds one back from XML
 * text by scanning raw characters. ToXml runs a thread check and then __ToXml, which writes the
 * start tag with the S, T and UUID attributes and then each non-null child in a fixed order.
 * FromXml opens an XmlScanner on a string and hands it to GetXmlValue. GetXmlValue reads
 * attributes in any order, then reads children in that same fixed order by comparing packed
 * character blocks at the scanner position. The scanner's position, buffer, tag stack and error
 * member are shared state that every step advances or sets.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// A DIAGNOSTIC_READ_DATA_BY_IDENTIFIER contains all information for a read
  /// access from an internal data identifier of an ECU
  /// </summary>
  public unsafe partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER : ARIdentifiable
  {
    /// <summary>
    /// Child elements of this type. Each is null when absent, and a null field is left out of the
    /// XML that __ToXml writes.
    /// </summary>
    protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
      m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
      m_ACCESS_PERMISSION_REF;
    protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
      m_DATA_IDENTIFIER_REF;
    protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF
      m_READ_CLASS_REF;

    /// <summary>
    /// Get or set the SHORT_NAME_FRAGMENTS.
    /// Provides information to give a better structure to the SHORT-NAME
    /// </summary>
    public DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
      SHORT_NAME_FRAGMENTS
    {
      get => m_SHORT_NAME_FRAGMENTS;
      set
      {
        // The setter stores the value as given, with no check. Assigning null drops the element
        // from serialized output.
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    /// <summary>
    /// Get or set the VARIATION_POINT.
    /// Defines how a model element is affected by model configuration
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
      get => m_VARIATION_POINT;
      set
      {
        m_VARIATION_POINT = value;
      }
    }

    /// <summary>
    /// Get or set the ACCESS_PERMISSION_REF.
    /// </summary>
    public DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
      ACCESS_PERMISSION_REF
    {
      get => m_ACCESS_PERMISSION_REF;
      set
      {
        m_ACCESS_PERMISSION_REF = value;
      }
    }

    /// <summary>
    /// Get or set the DATA_IDENTIFIER_REF.
    /// </summary>
    public DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
      DATA_IDENTIFIER_REF
    {
      get => m_DATA_IDENTIFIER_REF;
      set
      {
        m_DATA_IDENTIFIER_REF = value;
      }
    }

    /// <summary>
    /// Get or set the READ_CLASS_REF.
    /// </summary>
    public DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF READ_CLASS_REF
    {
      get => m_READ_CLASS_REF;
      set
      {
        m_READ_CLASS_REF = value;
      }
    }

    /// <summary>
    /// Convert the object to its XML representation.
    /// </summary>
    /// <param name="sbXml">XML stream</param>
    /// <param name="sTag">XML opening/closing tag</param>
    /// <param name="sType">XML 'xsi:type' attribute</param>
    public override void ToXml
    (
      XmlStreamWriter sbXml, string sTag, string sType
    )
    {
      // The thread check with this instance's thread_id runs before anything is written to the
      // stream.
      thread_check.check_unsafe(thread_id);
      __ToXml(sbXml, sTag, sType);
      // Only the public entry point appends this line break. __ToXml stops right after the end
      // tag, so callers of __ToXml write no trailing break.
      sbXml.__WriteRawResourceX("\r\n");
    }

    /// <summary>
    /// Convert the object to its XML representation.
    /// </summary>
    /// <param name="sbXml">XML stream</param>
    /// <param name="sTag">XML opening/closing tag</param>
    /// <param name="sType">XML 'xsi:type' attribute</param>
    internal void __ToXml
    (
      XmlStreamWriter sbXml, string sTag, string sType
    )
    {
      // The estimate covers the start tag and its attributes, with 8 units per attribute
      // character. Example: a 10-character tag, null S and T, and a 36-character UUID give 15 + 5
      // + 5 + 296 + 34 + 12 = 367.
      int nCapacity =
        (5 + sTag.Length) +                                       // "  <TAG"
        (5 + (m_S == null ? 0 : (m_S.Length * 8))) +              // " S="..."
        (5 + (m_T == null ? 0 : (m_T.Length * 8))) +              // " T="..."
        (8 + (m_UUID == null ? 0 : (m_UUID.Length * 8))) +        // " UUID="..."
        (34) +
        (12);
      // The estimate is handed to the writer before any raw write, so it applies to the tag
      // written next.
      sbXml.__SetRawCapacity((uint)nCapacity);
      sbXml.__WriteRawResourceX('<');
      sbXml.__WriteRawResourceX(sTag);
      // When the caller's expected type name differs from this class's element name, the start tag
      // carries an xsi:type attribute naming this class.
      if (sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER")
      {
        sbXml.__WriteRawResourceX(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIER\"");
      }
      // Each attribute is emitted only when its string is non-null. The name, equals sign and
      // quotes are written raw, and the value goes through __WriteXmlString.
      if (m_S != null)
      {
        sbXml.__WriteRawResourceX(" S=\"");
        sbXml.__WriteXmlString(m_S);
        sbXml.__WriteRawResourceX('"');
      }
      if (m_T != null)
      {
        sbXml.__WriteRawResourceX(" T=\"");
        sbXml.__WriteXmlString(m_T);
        sbXml.__WriteRawResourceX('"');
      }
      if (m_UUID != null)
      {
        sbXml.__WriteRawResourceX(" UUID=\"");
        sbXml.__WriteXmlString(m_UUID);
        sbXml.__WriteRawResourceX('"');
      }
      sbXml.__WriteRawResourceX(">\r\n");
      // Children are written in exactly the order GetXmlValue reads them. Reordering these blocks
      // would produce XML that the scanner reads as missing elements.
      if (m_SHORT_NAME != null)
      {
        // Most children get both a tag and a type name. SHORT-NAME-FRAGMENTS and ANNOTATIONS use a
        // two-argument ToXml.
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
      if (m_ACCESS_PERMISSION_REF != null)
      {
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF");
      }
      if (m_DATA_IDENTIFIER_REF != null)
      {
        m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF");
      }
      if (m_READ_CLASS_REF != null)
      {
        m_READ_CLASS_REF.ToXml(sbXml, "READ-CLASS-REF", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERREAD-CLASS-REF");
      }
      // The end tag reuses the caller's sTag, so it always matches the opening tag written above.
      sbXml.__WriteEndTag(sTag);
    }

    /// <summary>
    /// Create an object instance from an arbitrary XML fragment.
    /// </summary>
    /// <param name="sXml">XML text</param>
    /// <returns>
    /// Object instance
    /// </returns>
    public static new DIAGNOSTIC_READ_DATA_BY_IDENTIFIER FromXml(string sXml)
    {
      // The scanner is created for the root tag name and disposed by the using block even if
      // parsing throws.
      thread_check.check_unsafe(thread_id);
      using (XmlScanner sc = new XmlScanner(sXml, 
             "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER", false))
      {
        // Whether the root had content is not needed by this caller, so the out value is
        // discarded.
        return GetXmlValue(sc, out _);
      }
    }

    /// <summary>
    /// Parses the attributes and children of one element, starting just after its tag name.
    /// bScanEndTag tells the caller whether the start tag was followed by content, in which case a
    /// closing tag still follows. It is false when __TestCharsFromBuffer reports no content.
    /// </summary>
    internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER GetXmlValue
    (
      XmlScanner sc, out bool bScanEndTag
    )
    {
      // A fresh object is built per call, and fields stay null for anything not found.
      DIAGNOSTIC_READ_DATA_BY_IDENTIFIER obj =
        new DIAGNOSTIC_READ_DATA_BY_IDENTIFIER();
      // One flag per attribute (S, T, UUID), so that a repeated attribute throws
      // DuplicateAttribute instead of silently overwriting the earlier value.
      bool bI11 = false;
      bool bI19 = false;
      bool bI27 = false;

      // Attributes may come in any order. Each pass handles exactly one attribute, and the loop
      // ends only on a tag-terminating pattern.
      while (true)
      {
        sc.__ScanWhitespace();
        // Five characters must be available before the widest packed read below, which looks at up
        // to five characters, is safe.
        sc.__CheckBufferAvailable(5);

        // __errMember names the member being tried, so an error raised while scanning can report
        // it. It changes before each test.
        sc.__errMember = "S";
        if ((*(uint*)(sc.m_pChars + sc.m_nPos)) == 3997779U)
        {
          // The matched attribute prefix is two characters long, so the position moves past it to
          // the value.
          sc.m_nPos += 2;
          if (bI11)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", sc.m_sXml);
          }
          // __ScanAttribute reads the value and leaves the position after it.
          obj.m_S = sc.__ScanAttribute();
          bI11 = true;
        }
        else
        {
          sc.__errMember = "T";
          if ((*(uint*)(sc.m_pChars + sc.m_nPos)) == 3997780U)
          {
            sc.m_nPos += 2;
            if (bI19)
            {
              throw new XmlScanException(Error.DuplicateAttribute, "T", sc.m_sXml);
            }
            obj.m_T = sc.__ScanAttribute();
            bI19 = true;
          }
          else
          {
            sc.__errMember = "UUID";
            // UUID needs a five-character match, done as a single-character check followed by a
            // packed long and a ushort compared together.
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 85 &&
                (((*(long*)(sc.m_pChars + sc.m_nPos)) ^ 19140611954507861L) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 4))) ^ 61)) ==
                0)
            {
              // The position skips the five matched characters before the value is read.
              sc.m_nPos += 5;
              if (bI27)
              {
                throw new XmlScanException(Error.DuplicateAttribute, "UUID", sc.m_sXml);
              }
              obj.m_UUID = sc.__ScanAttribute();
              bI27 = true;
            }
            else
            {
              // Either of the two tested character patterns closes the start tag and ends the
              // attribute loop. Nothing has been consumed yet, so the code after the loop decides
              // how far to advance.
              if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62 ||
                  (*(ushort*)(sc.m_pChars + sc.m_nPos)) == 47 &&
                  (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 62)
              {
                break;
              }
              else
              {
                // An attribute that is not S, T or UUID is skipped rather than rejected.
                sc.__SkipAttribute();
              }
            }
          }
        }
      }
      // The error member is cleared, so later errors do not blame an attribute.
      sc.__errMember = null;
      bScanEndTag = true;
      // For the single-character terminator the start tag has content, so bScanEndTag stays true
      // and the position steps past it. Otherwise __TestCharsFromBuffer decides and moves the
      // position.
      if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
      {
        sc.m_nPos++;
      }
      else
      {
        bScanEndTag = sc.__TestCharsFromBuffer();
      }
      // Children are read only when the element has content. An empty element returns with just
      // its attributes, and its SHORT-NAME then stays null.
      if (bScanEndTag)
      {
        sc.__ScanWhitespace();

        // The child's tag name is pushed onto the scanner's tag stack for the duration of the
        // match, and it is popped after the block. Every child block keeps this push/pop pairing.
        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "SHORT-NAME";
        // The buffer must hold the whole packed comparison range before the unaligned reads are
        // made.
        sc.__CheckBufferAvailable(12);
        // The match checks the first two characters, then the rest as packed blocks ORed together
        // so that one zero test confirms them all. __BufferContainsChars then checks the
        // 11-character prefix, which is the tag name plus one leading character.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 83 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 23081287397408851L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 18296208496590932L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 4522061U)) == 0 &&
            sc.__BufferContainsChars(11U))
        {
          // The position moves past the 11-character opening prefix, and the child type's
          // GetXmlValue then reads its attributes.
          sc.m_nPos += 11;
          bool bScanned;
          obj.m_SHORT_NAME =
            IDENTIFIER.GetXmlValue(sc, out bScanned);
          // Only a child that reports content has a closing tag to consume. Otherwise nothing more
          // is read for it.
          if (bScanned)
          {
            sc.__CheckBufferAvailable(13);
            // The closing prefix is two characters plus the ten-character name, 12 in all,
            // compared with the same packed blocks as the opening. Any difference raises an
            // unexpected-element error.
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 23081287397408851L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 18296208496590932L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 4522061U)) != 0)
            {
              sc.__UnexpectedElementError("SHORT-NAME");
            }
            sc.m_nPos += 12;
            // A terminator directly after the name is stepped over. Anything else, such as
            // whitespace before it, is left to __ScanSkipToEndTag.
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. All later children are optional and
          // stay null when they do not match.
          throw new XmlScanException(Error.MissingElement, 
            "SHORT-NAME", sc.m_sXml);
        }

        // The child tag is popped and whitespace skipped, so the next block starts at the next
        // element.
        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "SHORT-NAME-FRAGMENTS";
        // The SHORT-NAME-FRAGMENTS prefix is 21 characters, the 20-character name plus one. It is
        // matched with five packed long reads after the two single-character checks.
        sc.__CheckBufferAvailable(22);
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 83 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 23081287397408851L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 18296208496590932L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 19703441647796301L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 13))) ^ 21673878153658450L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 17))) ^ 23362783849349189L)) == 0 &&
            sc.__BufferContainsChars(21U))
        {
          sc.m_nPos += 21;
          bool bScanned;
          obj.m_SHORT_NAME_FRAGMENTS =
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            // The closing check needs 22 characters plus one more, for a 22-character advance.
            sc.__CheckBufferAvailable(23);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 23081287397408851L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 18296208496590932L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 19703441647796301L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 14))) ^ 21673878153658450L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 18))) ^ 23362783849349189L)) != 0)
            {
              sc.__UnexpectedElementError("SHORT-NAME-FRAGMENTS");
            }
            sc.m_nPos += 22;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "LONG-NAME";
        sc.__CheckBufferAvailable(11);
        // LONG-NAME uses a 10-character opening prefix and an 11-character closing prefix. A
        // mismatch simply leaves m_LONG_NAME null and moves on.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 76 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 19985058359083084L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 21673852384706605L) |
             ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 69)) == 0 &&
            sc.__BufferContainsChars(10U))
        {
          sc.m_nPos += 10;
          bool bScanned;
          obj.m_LONG_NAME =
            MULTILANGUAGE_LONG_NAME.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(12);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 19985058359083084L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 21673852384706605L) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 69)) != 0)
            {
              sc.__UnexpectedElementError("LONG-NAME");
            }
            sc.m_nPos += 11;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "DESC";
        sc.__CheckBufferAvailable(6);
        // DESC is short enough that one packed long covers the name after the first two
        // single-character checks.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 68 &&
            ((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 18859179926421572L) == 0 &&
            sc.__BufferContainsChars(5U))
        {
          sc.m_nPos += 5;
          bool bScanned;
          obj.m_DESC =
            MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(7);
            // Here the closing check is a single uint and one long over six characters, followed
            // by a six-character advance.
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 18859179926421572L)) != 0)
            {
              sc.__UnexpectedElementError("DESC");
            }
            sc.m_nPos += 6;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "CATEGORY";
        sc.__CheckBufferAvailable(10);
        // CATEGORY: 9-character opening and 10-character closing prefix, parsed as
        // CATEGORY_STRING.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 67 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 19422134174548035L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 25051625119744071L)) == 0 &&
            sc.__BufferContainsChars(9U))
        {
          sc.m_nPos += 9;
          bool bScanned;
          obj.m_CATEGORY =
            CATEGORY_STRING.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(11);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 19422134174548035L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 25051625119744071L)) != 0)
            {
              sc.__UnexpectedElementError("CATEGORY");
            }
            sc.m_nPos += 10;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "ADMIN-DATA";
        sc.__CheckBufferAvailable(12);
        // ADMIN-DATA: 11-character opening and 12-character closing prefix, parsed by
        // ADMIN_DATA.GetXmlValue.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 65 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 20548004016816193L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 18296165546917966L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 4259924U)) == 0 &&
            sc.__BufferContainsChars(11U))
        {
          sc.m_nPos += 11;
          bool bScanned;
          obj.m_ADMIN_DATA =
            ADMIN_DATA.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(13);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 20548004016816193L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 18296165546917966L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 4259924U)) != 0)
            {
              sc.__UnexpectedElementError("ADMIN-DATA");
            }
            sc.m_nPos += 12;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "INTRODUCTION";
        sc.__CheckBufferAvailable(14);
        // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, with a 13-character opening and
        // 14-character closing prefix.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 73 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 23081308872638537L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 18859188516290639L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 21955387490631764L)) == 0 &&
            sc.__BufferContainsChars(13U))
        {
          sc.m_nPos += 13;
          bool bScanned;
          obj.m_INTRODUCTION =
            DOCUMENTATION_BLOCK.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(15);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 23081308872638537L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 18859188516290639L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 21955387490631764L)) != 0)
            {
              sc.__UnexpectedElementError("INTRODUCTION");
            }
            sc.m_nPos += 14;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "ANNOTATIONS";
        sc.__CheckBufferAvailable(13);
        // ANNOTATIONS: 12-character opening and 13-character closing prefix. Its name length needs
        // an extra ushort block at the end of the packed compare.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 65 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 22236858172702785L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 20548034081390676L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 5111887U) |
             ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 11))) ^ 83)) == 0 &&
            sc.__BufferContainsChars(12U))
        {
          sc.m_nPos += 12;
          bool bScanned;
          obj.m_ANNOTATIONS =
            ANNOTATIONS.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(14);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 22236858172702785L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 20548034081390676L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 5111887U) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 12))) ^ 83)) != 0)
            {
              sc.__UnexpectedElementError("ANNOTATIONS");
            }
            sc.m_nPos += 13;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "VARIATION-POINT";
        sc.__CheckBufferAvailable(17);
        // VARIATION-POINT: 16-character opening and 17-character closing prefix, and the result
        // goes to m_VARIATION_POINT.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 86 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 20548025491456086L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 22236836698259521L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 22236866760474702L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 13))) ^ 5111881U) |
             ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 15))) ^ 84)) == 0 &&
            sc.__BufferContainsChars(16U))
        {
          sc.m_nPos += 16;
          bool bScanned;
          obj.m_VARIATION_POINT =
            VARIATION_POINT.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(18);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 20548025491456086L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 22236836698259521L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 22236866760474702L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 14))) ^ 5111881U) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 16))) ^ 84)) != 0)
            {
              sc.__UnexpectedElementError("VARIATION-POINT");
            }
            sc.m_nPos += 17;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "ACCESS-PERMISSION-REF";
        sc.__CheckBufferAvailable(23);
        // ACCESS-PERMISSION-REF: 22-character opening and 23-character closing prefix, parsed by
        // the matching reference type.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 65 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 19422061160235073L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 22518191415820371L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 20548004017733701L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 13))) ^ 22236836698194003L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 17))) ^ 19422125583302734L) |
             ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 21))) ^ 70)) == 0 &&
            sc.__BufferContainsChars(22U))
        {
          sc.m_nPos += 22;
          bool bScanned;
          obj.m_ACCESS_PERMISSION_REF =
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(24);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 19422061160235073L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 22518191415820371L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 20548004017733701L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 14))) ^ 22236836698194003L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 18))) ^ 19422125583302734L) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 22))) ^ 70)) != 0)
            {
              sc.__UnexpectedElementError("ACCESS-PERMISSION-REF");
            }
            sc.m_nPos += 23;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "DATA-IDENTIFIER-REF";
        sc.__CheckBufferAvailable(21);
        // DATA-IDENTIFIER-REF: 20-character opening and 21-character closing prefix.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 68 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 18296234267705412L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 19422065455595565L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 19703561907863630L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 13))) ^ 12666726143819849L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 17))) ^ 4522066U) |
             ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 19))) ^ 70)) == 0 &&
            sc.__BufferContainsChars(20U))
        {
          sc.m_nPos += 20;
          bool bScanned;
          obj.m_DATA_IDENTIFIER_REF =
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(22);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 18296234267705412L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 19422065455595565L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 19703561907863630L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 14))) ^ 12666726143819849L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 18))) ^ 4522066U) |
                 ((*(ushort*)(sc.m_pChars + (sc.m_nPos + 20))) ^ 70)) != 0)
            {
              sc.__UnexpectedElementError("DATA-IDENTIFIER-REF");
            }
            sc.m_nPos += 21;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        sc.__ScanWhitespace();

        sc.m_currentTag++;
        sc.m_tags[sc.m_currentTag] = "READ-CLASS-REF";
        sc.__CheckBufferAvailable(16);
        // READ-CLASS-REF is the last child read. It uses a 15-character opening and 16-character
        // closing prefix.
        if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 60 &&
            (*(ushort*)(sc.m_pChars + (sc.m_nPos + 1))) == 82 &&
            (((*(long*)(sc.m_pChars + (sc.m_nPos + 1))) ^ 19140577593720914L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 5))) ^ 18296199908098093L) |
             ((*(long*)(sc.m_pChars + (sc.m_nPos + 9))) ^ 23081141369241683L) |
             ((*(uint*)(sc.m_pChars + (sc.m_nPos + 13))) ^ 4587589U)) == 0 &&
            sc.__BufferContainsChars(15U))
        {
          sc.m_nPos += 15;
          bool bScanned;
          obj.m_READ_CLASS_REF =
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF.GetXmlValue(sc, out bScanned);
          if (bScanned)
          {
            sc.__CheckBufferAvailable(17);
            if (((*(uint*)(sc.m_pChars + sc.m_nPos)) ^ 3080252U |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 2))) ^ 19140577593720914L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 6))) ^ 18296199908098093L) |
                 ((*(long*)(sc.m_pChars + (sc.m_nPos + 10))) ^ 23081141369241683L) |
                 ((*(uint*)(sc.m_pChars + (sc.m_nPos + 14))) ^ 4587589U)) != 0)
            {
              sc.__UnexpectedElementError("READ-CLASS-REF");
            }
            sc.m_nPos += 16;
            if ((*(ushort*)(sc.m_pChars + sc.m_nPos)) == 62)
            {
              sc.m_nPos++;
            }
            else
            {
              sc.__ScanSkipToEndTag();
            }
          }
        }

        sc.m_currentTag--;
        // After the last child only whitespace is skipped. The parent's closing tag is left for
        // the caller to consume.
        sc.__ScanWhitespace();
      }
      else
      {
        // In an element without content, trailing whitespace is still skipped, so both paths leave
        // the position at the next token.
        sc.__ScanWhitespace();
      }
      // The object is returned with any unmatched children left null.
      return obj;
    }
  }
}
