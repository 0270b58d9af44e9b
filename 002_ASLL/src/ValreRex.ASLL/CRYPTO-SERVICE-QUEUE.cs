/*
 * Converts a CRYPTO-SERVICE-QUEUE XML element to and from an object that adds short-name
 * fragments, a variation point and a queue size to the identifiable fields it inherits from
 * ARIdentifiable. Writing goes from ToXml into ToXml1, which emits the start tag with the S, T and
 * UUID attributes and then each non-null child in a fixed order. Reading goes from FromXml into
 * dcq, which walks a Native.XmlStreamScanner with raw pointer reads over its UTF-16 buffer. It
 * reads the attributes first, in any order, and then the child elements in the same fixed order
 * the writer uses. Because both directions rely on that order, a change to one must be matched in
 * the other.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_QUEUE;
namespace ValreRex.ASLL {
  public class CRYPTO_SERVICE_QUEUE : ARIdentifiable {
    #region Fields

    /// <summary>
    /// Optional SHORT-NAME-FRAGMENTS child. When null, ToXml1 writes no element, and a null after
    /// dcq means the element was not found.
    /// </summary>
    protected CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Optional VARIATION-POINT child. It is null when absent and skipped on output.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Optional QUEUE-SIZE child. It is the last child that both the writer and the reader handle.
    /// </summary>
    protected POSITIVE_INTEGER m_QUEUE_SIZE;

    #endregion
    #region Properties

    public CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    public POSITIVE_INTEGER QUEUE_SIZE { get { return m_QUEUE_SIZE; } set { m_QUEUE_SIZE = value; } }

    #endregion
    #region Overrides

    /// <summary>
    /// Writes the complete element and then a CR LF pair, so the next sibling starts on its own
    /// line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      ToXml1(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag, the children and the end tag, but not the trailing line break that
    /// ToXml adds.
    /// </summary>
    internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Rough capacity to reserve: fixed overheads plus the tag length, plus eight times the
      // length of each present attribute (a shift left by 3). For example, with a one-character
      // tag and all three attributes null this gives 5+1+5+5+8+20+12 = 56.
      int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_UUID != null ? m_UUID.Length << 3 : 0) + 20 + 12;
      sbXml.Ensure((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the type the caller expects differs from this
      // element's own type.
      if (sType != "CRYPTO-SERVICE-QUEUE") {
        sbXml.Write(" xsi:type=\"CRYPTO-SERVICE-QUEUE\"");
      }
      // Each attribute is written only when it is non-null, and its value goes through
      // WriteEscaped rather than Write.
      if (m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if (m_UUID != null) {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('"');
      }
      // Closes the start tag and adds a line break before any child is written.
      sbXml.Write('>', '\r', '\n');
      {
        // Children are written in the order dcq expects and each null child is skipped. The reader
        // throws when SHORT-NAME is missing, but nothing here requires it to be set.
        if (m_SHORT_NAME != null) {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (m_SHORT_NAME_FRAGMENTS != null) {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (m_LONG_NAME != null) {
          m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (m_DESC != null) {
          m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (m_CATEGORY != null) {
          m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (m_ADMIN_DATA != null) {
          m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (m_INTRODUCTION != null) {
          m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_ANNOTATIONS != null) {
          m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if (m_VARIATION_POINT != null) {
          m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_QUEUE_SIZE != null) {
          m_QUEUE_SIZE.ToXml(sbXml, "QUEUE-SIZE", "POSITIVE-INTEGER");
        }
      }
      // Closes the element with the same tag name that opened it.
      sbXml.WriteEndTag(sTag);
    }

    #endregion
    #region Methods

    /// <summary>
    /// Parses a whole string whose root is expected to be CRYPTO-SERVICE-QUEUE. The using block
    /// disposes the scanner even when parsing throws.
    /// </summary>
    public static CRYPTO_SERVICE_QUEUE FromXml(string sXml) {
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CRYPTO-SERVICE-QUEUE", false)) {
        bool bScanEndTag;
        // The end-tag flag from dcq is not used here; only the built object is returned.
        CRYPTO_SERVICE_QUEUE e = dcq(s, out bScanEndTag);
        return e;
      }
    }

    /// <summary>
    /// Builds a CRYPTO_SERVICE_QUEUE from the current scanner position. It reads attributes until
    /// the start tag ends, then reads children if the element has content. bScanEndTag reports
    /// whether content followed, so the caller can deal with this element's closing tag.
    /// </summary>
    internal static unsafe CRYPTO_SERVICE_QUEUE dcq(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      CRYPTO_SERVICE_QUEUE r_CRYPTO_SERVICE_QUEUE = new CRYPTO_SERVICE_QUEUE();
      // These flags make a repeated S, T or UUID attribute an error instead of letting the last
      // value win.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      while (true) {
        s.SetAnchor();
        // Five characters cover the longest attribute test below, UUID plus the equals sign.
        s.Ensure(5);
        s.u16fScanName = "S";
        // A single 32-bit read compares two UTF-16 units at once, the attribute name and the
        // following equals sign, so a match then advances by 2.
        if (*(uint*)(s.asz16XmlText + s.idxXmlScan) == 0x003D0053) {
          s.idxXmlScan += 2;
          // A duplicate attribute throws DUPLICATE_XML_ATTRIBUTE, reporting szLastParsed.
          if (bHasS) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_ATTRIBUTE, "S", s.szLastParsed);
          }
          r_CRYPTO_SERVICE_QUEUE.m_S = s.ScanXmlStringAttribute();
          bHasS = true;
        }
        else {
          s.u16fScanName = "T";
          if (*(uint*)(s.asz16XmlText + s.idxXmlScan) == 0x003D0054) {
            s.idxXmlScan += 2;
            if (bHasT) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_ATTRIBUTE, "T", s.szLastParsed);
            }
            r_CRYPTO_SERVICE_QUEUE.m_T = s.ScanXmlStringAttribute();
            bHasT = true;
          }
          else {
            s.u16fScanName = "UUID";
            // A cheap 16-bit test on the first unit runs first. Then a 64-bit read of four units
            // and a 16-bit read of the fifth are subtracted and ORed, so the result is zero only
            // when all five match, and the scan advances by 5.
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x0055 && (*(long*)(s.asz16XmlText + s.idxXmlScan) - 0x0044004900550055L | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 4) - '=')) == 0) {
              s.idxXmlScan += 5;
              if (bHasUUID) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_ATTRIBUTE, "UUID", s.szLastParsed);
              }
              r_CRYPTO_SERVICE_QUEUE.m_UUID = s.ScanXmlStringAttribute();
              bHasUUID = true;
            }
            else {
              // The loop stops at either form of start-tag end, the single terminating character
              // or the two-character self-closing form.
              if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E || (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x002F && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x003E)) {
                break;
              }
              else {
                // Any other attribute is skipped rather than rejected, so unknown attributes do
                // not stop parsing.
                s.SkipXmlAttribute();
              }
            }
          }
        }
      }
      // Clears the attribute name once the attribute loop is done.
      s.u16fScanName = null;
      // The single-character end is consumed here and means content follows. Any other ending is
      // left to ScanXmlTagEnd to decide.
      if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
        s.idxXmlScan++;
        bScanEndTag = true;
      }
      else {
        bScanEndTag = s.ScanXmlTagEnd();
      }
      // Children are parsed only when the element has content; otherwise the object keeps only its
      // attributes.
      if (bScanEndTag) {
        s.SetAnchor();
        // Each child step pushes its name onto taszXmlPath one level deeper and pops it
        // afterwards, so the path always names the element being scanned.
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "SHORT-NAME";
        s.Ensure(12);
        // SHORT-NAME is matched with packed 64-bit and 32-bit reads combined by OR, and
        // IsIdentical(11) must also hold. The advance of 11 is one leading character plus the ten
        // characters of SHORT-NAME, and Ensure(12) leaves one more for the check that follows.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0053 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0052004F00480053L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x0041004E002D0054L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x0045004DU)) == 0 && s.IsIdentical(11)) {
          s.idxXmlScan += 11;
          bool bScanEnd;
          // The child parser returns the value and reports through bScanEnd whether a closing tag
          // has to be consumed here.
          r_CRYPTO_SERVICE_QUEUE.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(13);
            // Fast path: the closing tag is compared in place. Only on a mismatch is ScanXmlEndTag
            // called with the expected name.
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0052004F00480053L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x0041004E002D0054L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x0045004DU)) != 0) {
              s.ScanXmlEndTag("SHORT-NAME");
            }
            // The advance of 12 covers the two leading characters of the closing tag and the ten
            // name characters. Then a terminator is consumed directly, and anything else goes
            // through SkipSimpleContent.
            s.idxXmlScan += 12;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        else {
          // SHORT-NAME is the only required child, so when it is missing the parse fails with
          // MISSING_XML_ELEMENT.
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_XML_ELEMENT, "SHORT-NAME", s.szLastParsed);
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "SHORT-NAME-FRAGMENTS";
        s.Ensure(22);
        // This test shares its first ten name characters with SHORT-NAME. It runs only after that
        // required element has been consumed, and it needs all 21 units (one plus twenty name
        // characters) to match. When they do not match, the field stays null and the next child is
        // tried.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0053 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0052004F00480053L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x0041004E002D0054L | *(long*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x0046002D0045004DL | *(long*)(s.asz16XmlText + s.idxXmlScan + 13) - 0x004D004700410052L | *(long*)(s.asz16XmlText + s.idxXmlScan + 17) - 0x00530054004E0045L) == 0 && s.IsIdentical(21)) {
          s.idxXmlScan += 21;
          bool bScanEnd;
          // The fragments parser fills the optional field, and the same closing-tag handling
          // follows, using 22 units and a length check of 23.
          r_CRYPTO_SERVICE_QUEUE.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS.dcp(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(23);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0052004F00480053L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x0041004E002D0054L | *(long*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x0046002D0045004DL | *(long*)(s.asz16XmlText + s.idxXmlScan + 14) - 0x004D004700410052L | *(long*)(s.asz16XmlText + s.idxXmlScan + 18) - 0x00530054004E0045L) != 0) {
              s.ScanXmlEndTag("SHORT-NAME-FRAGMENTS");
            }
            s.idxXmlScan += 22;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "LONG-NAME";
        s.Ensure(11);
        // Optional LONG-NAME: the advance is 10, one plus the nine name characters, with the last
        // character compared on its own as a 16-bit value.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x004C && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0047004E004F004CL | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 9) - 'E')) == 0 && s.IsIdentical(10)) {
          s.idxXmlScan += 10;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(12);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0047004E004F004CL | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 10) - 'E')) != 0) {
              s.ScanXmlEndTag("LONG-NAME");
            }
            s.idxXmlScan += 11;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "DESC";
        s.Ensure(6);
        // Optional DESC: a single 64-bit read covers all four name characters, so the advance is
        // 5.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0044 && *(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0043005300450044L == 0 && s.IsIdentical(5)) {
          s.idxXmlScan += 5;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(7);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0043005300450044L) != 0) {
              s.ScanXmlEndTag("DESC");
            }
            s.idxXmlScan += 6;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "CATEGORY";
        s.Ensure(10);
        // Optional CATEGORY: two 64-bit reads cover the eight name characters, and the advance is
        // 9.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0043 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0045005400410043L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x00590052004F0047L) == 0 && s.IsIdentical(9)) {
          s.idxXmlScan += 9;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(11);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0045005400410043L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x00590052004F0047L) != 0) {
              s.ScanXmlEndTag("CATEGORY");
            }
            s.idxXmlScan += 10;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "ADMIN-DATA";
        s.Ensure(12);
        // Optional ADMIN-DATA: the advance is 11, with the closing tag checked over 12 units.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0041 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0049004D00440041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x00410044002D004EL | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x00410054U)) == 0 && s.IsIdentical(11)) {
          s.idxXmlScan += 11;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(13);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0049004D00440041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x00410044002D004EL | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x00410054U)) != 0) {
              s.ScanXmlEndTag("ADMIN-DATA");
            }
            s.idxXmlScan += 12;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "INTRODUCTION";
        s.Ensure(14);
        // Optional INTRODUCTION: three 64-bit reads cover its twelve characters, and the advance
        // is 13.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0049 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x00520054004E0049L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x004300550044004FL | *(long*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x004E004F00490054L) == 0 && s.IsIdentical(13)) {
          s.idxXmlScan += 13;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(15);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x00520054004E0049L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x004300550044004FL | *(long*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x004E004F00490054L) != 0) {
              s.ScanXmlEndTag("INTRODUCTION");
            }
            s.idxXmlScan += 14;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "ANNOTATIONS";
        s.Ensure(13);
        // Optional ANNOTATIONS: the advance is 12, and its odd eleventh character is compared as a
        // separate 16-bit value.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0041 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x004F004E004E0041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x0049005400410054L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x004E004FU) | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 11) - 'S')) == 0 && s.IsIdentical(12)) {
          s.idxXmlScan += 12;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(14);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x004F004E004E0041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x0049005400410054L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x004E004FU) | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 12) - 'S')) != 0) {
              s.ScanXmlEndTag("ANNOTATIONS");
            }
            s.idxXmlScan += 13;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "VARIATION-POINT";
        s.Ensure(17);
        // Optional VARIATION-POINT: fifteen characters, checked with 64-bit, 32-bit and 16-bit
        // reads, give an advance of 16.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0056 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0049005200410056L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x004F004900540041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x004F0050002D004EL | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 13) - 0x004E0049U) | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 15) - 'T')) == 0 && s.IsIdentical(16)) {
          s.idxXmlScan += 16;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(18);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0049005200410056L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x004F004900540041L | *(long*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x004F0050002D004EL | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 14) - 0x004E0049U) | (long)(uint)(*(ushort*)(s.asz16XmlText + s.idxXmlScan + 16) - 'T')) != 0) {
              s.ScanXmlEndTag("VARIATION-POINT");
            }
            s.idxXmlScan += 17;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        s.idxXmlLevel--;
        s.SetAnchor();
        s.idxXmlLevel++;
        s.taszXmlPath[s.idxXmlLevel] = "QUEUE-SIZE";
        s.Ensure(12);
        // Optional QUEUE-SIZE is the last child tried. Any element after it is not consumed by
        // this method.
        if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003C && *(ushort*)(s.asz16XmlText + s.idxXmlScan + 1) == 0x0051 && (*(long*)(s.asz16XmlText + s.idxXmlScan + 1) - 0x0055004500550051L | *(long*)(s.asz16XmlText + s.idxXmlScan + 5) - 0x00490053002D0045L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 9) - 0x0045005AU)) == 0 && s.IsIdentical(11)) {
          s.idxXmlScan += 11;
          bool bScanEnd;
          r_CRYPTO_SERVICE_QUEUE.m_QUEUE_SIZE = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out bScanEnd);
          if (bScanEnd) {
            s.Ensure(13);
            if (((long)(*(uint*)(s.asz16XmlText + s.idxXmlScan) - 0x002F003CU) | *(long*)(s.asz16XmlText + s.idxXmlScan + 2) - 0x0055004500550051L | *(long*)(s.asz16XmlText + s.idxXmlScan + 6) - 0x00490053002D0045L | (long)(*(uint*)(s.asz16XmlText + s.idxXmlScan + 10) - 0x0045005AU)) != 0) {
              s.ScanXmlEndTag("QUEUE-SIZE");
            }
            s.idxXmlScan += 12;
            if (*(ushort*)(s.asz16XmlText + s.idxXmlScan) == 0x003E) {
              s.idxXmlScan++;
            }
            else {
              s.SkipSimpleContent();
            }
          }
        }
        // Pops the last path level. This element's own closing tag is left for the caller to
        // consume, guided by bScanEndTag.
        s.idxXmlLevel--;
        s.SetAnchor();
      }
      else {
        // There is no content, so no child level is pushed and only the anchor is reset.
        s.SetAnchor();
      }
      // The children that were not found are still null in the returned object.
      return r_CRYPTO_SERVICE_QUEUE;
    }

    #endregion
  }
}
