/*
 * Reads and writes one KEYWORD-SET XML element and keeps its child parts as object fields. Writing
 * starts with ToXml, which calls ToXmlElement: it emits the start tag with the S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. Reading starts with
 * FromXml, which opens a scan stream over the text and calls KEYWORD_SET_Scan. That method reads
 * the attributes in any order, then tries each child element once, in the same order the writer
 * uses, handing each one to that child type's own _Scan method. The out flag bScanEndTag tells
 * whoever called a _Scan method whether it still has to consume the matching closing tag.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_KEYWORD_SET;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>
  /// Each child slot is an object that may be null; a null slot is left out on write, and it stays
  /// null on read when its element is absent.
  /// </summary>
  public class KEYWORD_SET : ARATPBluePrint {

    /// <summary>
    /// Set from the element with the same name during scanning, or by a caller through the
    /// property; written directly after SHORT-NAME.
    /// </summary>
    protected KEYWORD_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Written and read in the slot between ANNOTATIONS and BLUEPRINT-POLICYS.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Holds the BLUEPRINT-POLICYS child, which is written and read after VARIATION-POINT.
    /// </summary>
    protected KEYWORD_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    /// <summary>
    /// Holds the last child slot in both the writer and the scanner.
    /// </summary>
    protected KEYWORD_SETKEYWORDS m_KEYWORDS;
    /// <summary>
    /// These four properties only get and set their backing fields, with no checks, so assigning
    /// null here removes that element from the next ToXml output.
    /// </summary>
    public KEYWORD_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    public KEYWORD_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
      get { return m_BLUEPRINT_POLICYS; }
      set { m_BLUEPRINT_POLICYS = value; }
    }
    public KEYWORD_SETKEYWORDS KEYWORDS {
      get { return m_KEYWORDS; }
      set { m_KEYWORDS = value; }
    }
    #region ToXml/FromXml
    /// <summary>
    /// Writes the whole element, then a CR LF pair, so that consecutive elements start on their own
    /// lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ToXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag, the attributes, each child element and the end tag, but no line break
    /// after the end tag; ToXml adds that.
    /// </summary>
    internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
      // Size estimate passed to MemAlloc: fixed counts for the tag and attribute text plus eight
      // units per character of each non-null attribute value. Example: sTag "KEYWORD-SET" (11
      // characters), S and T null, a 36-character UUID gives 5+11+5+0+5+0+8+288+11+12 = 345.
      int iLen = (
          5                          // <
        + sTag.Length
        + 5                          //  S="
        + (m_S == null ? 0 : (m_S.Length * 8))
        + 5                          //  T="
        + (m_T == null ? 0 : (m_T.Length * 8))
        + 8                          //  UUID="
        + (m_UUID == null ? 0 : (m_UUID.Length * 8))
        + 11 + 12
      );
      // Called once with the estimate, before any text of this element is appended.
      sbXml.MemAlloc((uint)iLen);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name is not
      // "KEYWORD-SET". Passing "KEYWORD-SET" gives a bare start tag; any other sType adds
      // xsi:type="KEYWORD-SET".
      if (sType != "KEYWORD-SET") {
        sbXml.Append(" xsi:type=\"KEYWORD-SET\"");
      }
      // Each attribute is written only when its value is non-null. The value goes through
      // sbXml.ToXml, not Append, while the surrounding quote characters are appended directly.
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.ToXml(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.ToXml(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.ToXml(m_UUID);
        sbXml.Append('"');
      }
      // Closes the start tag and breaks the line, so each child element written below starts on a
      // new line.
      sbXml.Append('>', '\r', '\n');
      // The children are written in the order that KEYWORD_SET_Scan expects them. Reordering these
      // blocks would produce output in which the scanner skips any element found outside its slot.
      if (m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // Some children are called with a tag only and some with a tag and a type name; the type
      // string is the default for that slot.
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
      if (m_BLUEPRINT_POLICYS != null) {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null) {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_KEYWORDS != null) {
        m_KEYWORDS.ToXml(sbXml, "KEYWORDS");
      }
      // Closes the element with the same tag that opened it.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a string whose outer element is expected to be KEYWORD-SET and returns the filled
    /// object; errors surface as exceptions thrown by the scanner.
    /// </summary>
    public static KEYWORD_SET FromXml(string sXml) {
      // The using block disposes the scan stream once the scan returns or throws.
      using (XmlScanStream s = new XmlScanStream(sXml, "KEYWORD-SET", false)) {
        bool bScanEndTag;
        // The end-tag flag is not used here, so the closing tag of the outer element is not
        // checked by this method.
        return KEYWORD_SET_Scan(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Called with the stream positioned just after the element name, inside the start tag. It
    /// fills a new KEYWORD_SET from the attributes and children, and reports through bScanEndTag
    /// whether the caller must still match the closing tag.
    /// </summary>
    internal static unsafe KEYWORD_SET KEYWORD_SET_Scan(XmlScanStream s, out bool bScanEndTag) {
      KEYWORD_SET x = new KEYWORD_SET();
      // One flag per attribute, so that a second S, T or UUID throws AttributeDupplicate instead
      // of silently overwriting the first value.
      bool bProcessed_SShortname = false;
      bool bProcessed_Tshortname = false;
      bool bProcessed_UUIDshortname = false;
      // The attribute loop ends only at '>' or '/>'; an attribute it does not recognise is
      // skipped, not rejected.
      for (;;) {
        // Each pass first refreshes the buffer and calls MemAlloc(5), then reads fixed-width words
        // at iBufferPos to compare them with the attribute names.
        s.BufferCheck();
        s.MemAlloc(5);
        // ExpectedElementShortName is set to each attribute name just before that name is tested,
        // and is cleared after the loop.
        s.ExpectedElementShortName = "S";
        if (*(uint*)(s.PtrBuffer + s.iBufferPos) == 3997779) { // S="
          // Advances over the name and the '=' only, so that Scan_AttributeValueString starts at
          // the opening quote.
          s.iBufferPos += 2;
          if (bProcessed_SShortname) throw new XmlScanException(Error.AttributeDupplicate, "S", s.LineNr);
          x.m_S = s.Scan_AttributeValueString();
          bProcessed_SShortname = true;
        } else {
          s.ExpectedElementShortName = "T";
          if (*(uint*)(s.PtrBuffer + s.iBufferPos) == 3997780) { // T="
            s.iBufferPos += 2;
            if (bProcessed_Tshortname) throw new XmlScanException(Error.AttributeDupplicate, "T", s.LineNr);
            x.m_T = s.Scan_AttributeValueString();
            bProcessed_Tshortname = true;
          } else {
            s.ExpectedElementShortName = "UUID";
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 85  // UUID="
              && (*(long*)(s.PtrBuffer + s.iBufferPos) ^ 19140611954507861L | *(ushort*)(s.PtrBuffer + s.iBufferPos + 4) ^ 61) == 0) {
              // Moves five positions, past 'UUID=', leaving the quote for the value scanner, as in
              // the S and T branches.
              s.iBufferPos += 5;
              if (bProcessed_UUIDshortname) throw new XmlScanException(Error.AttributeDupplicate, "UUID", s.LineNr);
              x.m_UUID = s.Scan_AttributeValueString();
              bProcessed_UUIDshortname = true;
            } else {
              // An end of the start tag stops the loop without consuming it; what follows decides
              // whether the element has content.
              if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62  // >
                || (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 47 && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 62)) // />
                break;
              // Any other text is treated as an unknown attribute and passed over, so the loop
              // continues with the next attribute.
              s.Skip_AnyUnknownAttribute();
            }
          }
        }
      }
      s.ExpectedElementShortName = null;
      // The flag starts as true. It stays true when '>' follows directly, and otherwise comes from
      // Scan_SkipUntilGt, whose result decides below whether children are scanned at all.
      bScanEndTag = true;
      if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) { // >
        s.iBufferPos++;
      }
      else {
        bScanEndTag = s.Scan_SkipUntilGt();
      }
      // Children are scanned only when the element has content; otherwise only BufferCheck runs
      // and the object is returned with attributes alone.
      if (bScanEndTag) {
        s.BufferCheck();
        // Each child slot pushes its name onto NestingStack before testing for it and pops it
        // afterwards. The push happens even when the element is absent, and every push has a
        // matching pop, so the depth is the same after the children as before.
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "SHORT-NAME";
        s.MemAlloc(12);
        // SHORT-NAME is the only required child: if the next tag does not match it,
        // ElementExpected is thrown. Every later slot simply leaves its field null. The offset
        // given to ScanKeyElementFirstCharOK is one past '<' plus the name, here 11 for the
        // ten-character SHORT-NAME.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 83  // S
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 18296208496590932L | *(uint*)(s.PtrBuffer + s.iBufferPos + 9) ^ 4522061u) == 0  // SHORT-NAME
          && s.ScanKeyElementFirstCharOK(11)) {
          // Advances past '<SHORT-NAME' so the child scanner starts at that element's attributes.
          s.iBufferPos += 11;
          bool bScanEndTag_IDENTIFIER;
          // The child scanner sets its own end-tag flag; only when it is true does this slot have
          // to consume '</SHORT-NAME'.
          x.m_SHORT_NAME = IDENTIFIER.IDENTIFIER_Scan(s, out bScanEndTag_IDENTIFIER);
          if (bScanEndTag_IDENTIFIER) {
            s.MemAlloc(13);
            // The closing tag must be '</' followed by the same name, or Throw_EndElementExpected
            // raises an error naming the element.
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 18296208496590932L | *(uint*)(s.PtrBuffer + s.iBufferPos + 10) ^ 4522061u) != 0) // SHORT-NAME
              s.Throw_EndElementExpected("SHORT-NAME");
            // Moves 12 positions, past '</' and the ten-character name. A '>' right after it is
            // consumed directly; otherwise Scan_SkipEndTagUntilGt consumes the rest of the end
            // tag.
            s.iBufferPos += 12;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        } else throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.LineNr);
        // Pops SHORT-NAME and pushes the next slot. The same test, scan, closing-tag check and pop
        // pattern repeats for every remaining child, with its own name and lengths.
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "SHORT-NAME-FRAGMENTS";
        s.MemAlloc(22);
        // Optional SHORT-NAME-FRAGMENTS slot: the 20-character name gives offset 21 for the key
        // check and 22 for the closing-tag advance.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 83  // S
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 18296208496590932L | *(long*)(s.PtrBuffer + s.iBufferPos + 9) ^ 19703441647796301L | *(long*)(s.PtrBuffer + s.iBufferPos + 13) ^ 21673878153658450L | *(long*)(s.PtrBuffer + s.iBufferPos + 17) ^ 23362783849349189L) == 0
          && s.ScanKeyElementFirstCharOK(21)) {
          s.iBufferPos += 21;
          bool bScanEndTag_KEYWORDSETSHORTNAMEFRAGMENTS;
          // The child scanner for this slot is called only after the full tag name has matched.
          x.m_SHORT_NAME_FRAGMENTS = KEYWORD_SETSHORT_NAME_FRAGMENTS.KEYWORD_SETSHORT_NAME_FRAGMENTS_Scan(s, out bScanEndTag_KEYWORDSETSHORTNAMEFRAGMENTS);
          if (bScanEndTag_KEYWORDSETSHORTNAMEFRAGMENTS) {
            s.MemAlloc(23);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 18296208496590932L | *(long*)(s.PtrBuffer + s.iBufferPos + 10) ^ 19703441647796301L | *(long*)(s.PtrBuffer + s.iBufferPos + 14) ^ 21673878153658450L | *(long*)(s.PtrBuffer + s.iBufferPos + 18) ^ 23362783849349189L) != 0) // SHORT-NAME-FRAGMENTS
              s.Throw_EndElementExpected("SHORT-NAME-FRAGMENTS");
            s.iBufferPos += 22;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        // Each optional slot is tried exactly once, at its place in the sequence. A child that
        // appears earlier or later in the input is not read by its own slot.
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "LONG-NAME";
        s.MemAlloc(11);
        // Optional LONG-NAME slot. As in every slot, MemAlloc is called before the reads; here it
        // is given 11, which is '<' plus the nine-character name plus one.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 76  // L
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 19985058359083084L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 21673852384706605L | *(ushort*)(s.PtrBuffer + s.iBufferPos + 9) ^ 69) == 0
          && s.ScanKeyElementFirstCharOK(10)) {
          s.iBufferPos += 10;
          bool bScanEndTag_MULTILANGUAGELONGNAME;
          x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_Scan(s, out bScanEndTag_MULTILANGUAGELONGNAME);
          if (bScanEndTag_MULTILANGUAGELONGNAME) {
            s.MemAlloc(12);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 19985058359083084L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 21673852384706605L | *(ushort*)(s.PtrBuffer + s.iBufferPos + 10) ^ 69) != 0) // LONG-NAME
              s.Throw_EndElementExpected("LONG-NAME");
            s.iBufferPos += 11;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "DESC";
        s.MemAlloc(6);
        // Optional DESC slot: the short name is compared with a single 64-bit read, and the
        // closing-tag advance is 6, for '</' plus four characters.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 68  // D
          && *(long*)(s.PtrBuffer + s.iBufferPos + 1) == 18859179926421572L // DESC
          && s.ScanKeyElementFirstCharOK(5)) {
          s.iBufferPos += 5;
          bool bScanEndTag_MULTILANGUAGEOVERVIEWPARAGRAPH;
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_Scan(s, out bScanEndTag_MULTILANGUAGEOVERVIEWPARAGRAPH);
          if (bScanEndTag_MULTILANGUAGEOVERVIEWPARAGRAPH) {
            s.MemAlloc(7);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || *(long*)(s.PtrBuffer + s.iBufferPos + 2) != 18859179926421572L) // DESC
              s.Throw_EndElementExpected("DESC");
            s.iBufferPos += 6;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "CATEGORY";
        s.MemAlloc(10);
        // Optional CATEGORY slot, read with the CATEGORY_STRING scanner; an eight-character name
        // gives offset 9 and a closing advance of 10.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 67  // C
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 19422134174548035L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 25051625119744071L) == 0
          && s.ScanKeyElementFirstCharOK(9)) {
          s.iBufferPos += 9;
          bool bScanEndTag_CATEGORYSTRING;
          x.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_Scan(s, out bScanEndTag_CATEGORYSTRING);
          if (bScanEndTag_CATEGORYSTRING) {
            s.MemAlloc(11);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 19422134174548035L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 25051625119744071L) != 0)
              s.Throw_EndElementExpected("CATEGORY");
            s.iBufferPos += 10;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "ADMIN-DATA";
        s.MemAlloc(12);
        // Optional ADMIN-DATA slot, whose ten-character name gives the same offsets as SHORT-NAME
        // (11 and 12).
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 65  // A
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 20548004016816193L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 18296165546917966L | *(uint*)(s.PtrBuffer + s.iBufferPos + 9) ^ 4259924u) == 0
          && s.ScanKeyElementFirstCharOK(11)) {
          s.iBufferPos += 11;
          bool bScanEndTag_ADMINDATA;
          x.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATA_Scan(s, out bScanEndTag_ADMINDATA);
          if (bScanEndTag_ADMINDATA) {
            s.MemAlloc(13);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 20548004016816193L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 18296165546917966L | *(uint*)(s.PtrBuffer + s.iBufferPos + 10) ^ 4259924u) != 0)
              s.Throw_EndElementExpected("ADMIN-DATA");
            s.iBufferPos += 12;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "INTRODUCTION";
        s.MemAlloc(14);
        // Optional INTRODUCTION slot, scanned as a DOCUMENTATION_BLOCK; the name is compared in
        // three 64-bit reads.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 73  // I
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 23081308872638537L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 18859188516290639L | *(long*)(s.PtrBuffer + s.iBufferPos + 9) ^ 21955387490631764L) == 0
          && s.ScanKeyElementFirstCharOK(13)) {
          s.iBufferPos += 13;
          bool bScanEndTag_DOCUMENTATIONBLOCK;
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_Scan(s, out bScanEndTag_DOCUMENTATIONBLOCK);
          if (bScanEndTag_DOCUMENTATIONBLOCK) {
            s.MemAlloc(15);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 23081308872638537L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 18859188516290639L | *(long*)(s.PtrBuffer + s.iBufferPos + 10) ^ 21955387490631764L) != 0)
              s.Throw_EndElementExpected("INTRODUCTION");
            s.iBufferPos += 14;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "ANNOTATIONS";
        s.MemAlloc(13);
        // Optional ANNOTATIONS slot: the name is compared with reads of different widths, with
        // offset 12 for the key check and 13 for the closing advance.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 65  // A
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 22236858172702785L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 20548034081390676L | *(uint*)(s.PtrBuffer + s.iBufferPos + 9) ^ 5111887u | *(ushort*)(s.PtrBuffer + s.iBufferPos + 11) ^ 83) == 0
          && s.ScanKeyElementFirstCharOK(12)) {
          s.iBufferPos += 12;
          bool bScanEndTag_ANNOTATIONS;
          x.m_ANNOTATIONS = ANNOTATIONS.ANNOTATIONS_Scan(s, out bScanEndTag_ANNOTATIONS);
          if (bScanEndTag_ANNOTATIONS) {
            s.MemAlloc(14);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 22236858172702785L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 20548034081390676L | *(uint*)(s.PtrBuffer + s.iBufferPos + 10) ^ 5111887u | *(ushort*)(s.PtrBuffer + s.iBufferPos + 12) ^ 83) != 0)
              s.Throw_EndElementExpected("ANNOTATIONS");
            s.iBufferPos += 13;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "VARIATION-POINT";
        s.MemAlloc(17);
        // Optional VARIATION-POINT slot, stored in this class's own m_VARIATION_POINT field.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 86  // V
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 20548025491456086L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 22236836698259521L | *(long*)(s.PtrBuffer + s.iBufferPos + 9) ^ 22236866760474702L | *(uint*)(s.PtrBuffer + s.iBufferPos + 13) ^ 5111881u | *(ushort*)(s.PtrBuffer + s.iBufferPos + 15) ^ 84) == 0
          && s.ScanKeyElementFirstCharOK(16)) {
          s.iBufferPos += 16;
          bool bScanEndTag_VARIATIONPOINT;
          x.m_VARIATION_POINT = VARIATION_POINT.VARIATION_POINT_Scan(s, out bScanEndTag_VARIATIONPOINT);
          if (bScanEndTag_VARIATIONPOINT) {
            s.MemAlloc(18);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 20548025491456086L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 22236836698259521L | *(long*)(s.PtrBuffer + s.iBufferPos + 10) ^ 22236866760474702L | *(uint*)(s.PtrBuffer + s.iBufferPos + 14) ^ 5111881u | *(ushort*)(s.PtrBuffer + s.iBufferPos + 16) ^ 84) != 0)
              s.Throw_EndElementExpected("VARIATION-POINT");
            s.iBufferPos += 17;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "BLUEPRINT-POLICYS";
        s.MemAlloc(19);
        // Optional BLUEPRINT-POLICYS slot, read by the nested KEYWORD_SETBLUEPRINT_POLICYS
        // scanner.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 66  // B
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 19422138470236226L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 21955361721417808L | *(long*)(s.PtrBuffer + s.iBufferPos + 9) ^ 22236866760474708L | *(long*)(s.PtrBuffer + s.iBufferPos + 13) ^ 25051560694841420L | *(ushort*)(s.PtrBuffer + s.iBufferPos + 17) ^ 83) == 0
          && s.ScanKeyElementFirstCharOK(18)) {
          s.iBufferPos += 18;
          bool bScanEndTag_KEYWORDSETBLUEPRINTPOLICYS;
          x.m_BLUEPRINT_POLICYS = KEYWORD_SETBLUEPRINT_POLICYS.KEYWORD_SETBLUEPRINT_POLICYS_Scan(s, out bScanEndTag_KEYWORDSETBLUEPRINTPOLICYS);
          if (bScanEndTag_KEYWORDSETBLUEPRINTPOLICYS) {
            s.MemAlloc(20);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 19422138470236226L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 21955361721417808L | *(long*)(s.PtrBuffer + s.iBufferPos + 10) ^ 22236866760474708L | *(long*)(s.PtrBuffer + s.iBufferPos + 14) ^ 25051560694841420L | *(ushort*)(s.PtrBuffer + s.iBufferPos + 18) ^ 83) != 0)
              s.Throw_EndElementExpected("BLUEPRINT-POLICYS");
            s.iBufferPos += 19;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "SHORT-NAME-PATTERN";
        s.MemAlloc(20);
        // Optional SHORT-NAME-PATTERN slot. Its name starts with the same characters as
        // SHORT-NAME, so the whole name is compared, up to offset 19.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 83  // S
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 18296208496590932L | *(long*)(s.PtrBuffer + s.iBufferPos + 9) ^ 22518191414902861L | *(long*)(s.PtrBuffer + s.iBufferPos + 13) ^ 19422134175793217L | *(uint*)(s.PtrBuffer + s.iBufferPos + 17) ^ 5111890u) == 0
          && s.ScanKeyElementFirstCharOK(19)) {
          s.iBufferPos += 19;
          bool bScanEndTag_STRING;
          x.m_SHORT_NAME_PATTERN = STRING.STRING_Scan(s, out bScanEndTag_STRING);
          if (bScanEndTag_STRING) {
            s.MemAlloc(21);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 23081287397408851L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 18296208496590932L | *(long*)(s.PtrBuffer + s.iBufferPos + 10) ^ 22518191414902861L | *(long*)(s.PtrBuffer + s.iBufferPos + 14) ^ 19422134175793217L | *(uint*)(s.PtrBuffer + s.iBufferPos + 18) ^ 5111890u) != 0)
              s.Throw_EndElementExpected("SHORT-NAME-PATTERN");
            s.iBufferPos += 20;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        s.iNestingStackTop--;
        s.BufferCheck();
        s.iNestingStackTop++;
        s.NestingStack[s.iNestingStackTop] = "KEYWORDS";
        s.MemAlloc(10);
        // Optional KEYWORDS slot, the last child that is tried; its eight-character name gives
        // offset 9 and a closing advance of 10.
        if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 60  // <
          && *(ushort*)(s.PtrBuffer + s.iBufferPos + 1) == 75  // K
          && (*(long*)(s.PtrBuffer + s.iBufferPos + 1) ^ 24488705230438475L | *(long*)(s.PtrBuffer + s.iBufferPos + 5) ^ 23362715130134607L) == 0
          && s.ScanKeyElementFirstCharOK(9)) {
          s.iBufferPos += 9;
          bool bScanEndTag_KEYWORDSETKEYWORDS;
          x.m_KEYWORDS = KEYWORD_SETKEYWORDS.KEYWORD_SETKEYWORDS_Scan(s, out bScanEndTag_KEYWORDSETKEYWORDS);
          if (bScanEndTag_KEYWORDSETKEYWORDS) {
            s.MemAlloc(11);
            if (*(uint*)(s.PtrBuffer + s.iBufferPos) != 3080252 // </
              || (*(long*)(s.PtrBuffer + s.iBufferPos + 2) ^ 24488705230438475L | *(long*)(s.PtrBuffer + s.iBufferPos + 6) ^ 23362715130134607L) != 0)
              s.Throw_EndElementExpected("KEYWORDS");
            s.iBufferPos += 10;
            if (*(ushort*)(s.PtrBuffer + s.iBufferPos) == 62) // >
              s.iBufferPos++;
            else s.Scan_SkipEndTagUntilGt();
          }
        }
        // Pops the last slot name, leaving the stack as it was on entry, and refreshes the buffer
        // before returning.
        s.iNestingStackTop--;
        s.BufferCheck();
      }
      else s.BufferCheck();

      // Returns with the stream positioned after the last matched child. The closing tag of this
      // element is left for the caller when bScanEndTag is true.
      return x;
    }
    #endregion ToXml/FromXml
  }
}
