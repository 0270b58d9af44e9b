/*
 * Reads and writes one SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS XML element for a partial class
 * derived from ARIdentifiable, adding four child values to the identifiable fields the class also
 * carries. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order. FromXml wraps a string in an XmlStreamScanner and hands it to FromXml_,
 * which scans the attributes, tries each child tag in that same order and passes the child's
 * content to that type's own FromXml_. The scanner's pointer, tag level and tag stack are shared
 * state: each child section pushes a level before matching and pops it afterwards, and each child
 * parser must return with the pointer right after its own content so the closing tag can be
 * checked here. Tag and attribute names are matched by reading two or four UTF-16 characters at
 * once from the pinned buffer as uint or long values.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS : ARIdentifiable {
    /// <summary>
    /// Each child value below is null when absent: ToXml_ writes only non-null children, and
    /// FromXml_ assigns one only when its tag appears at its expected position in the order.
    /// </summary>
    protected SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT m_ELEMENT;
    /// <summary>
    /// Written under the FILTER tag with DATA-FILTER as the expected type argument, and read back
    /// through DATA_FILTER.FromXml_.
    /// </summary>
    protected DATA_FILTER m_FILTER;
    /// <summary>
    /// Read from a TRANSMISSION-TRIGGER tag through BOOLEAN.FromXml_ and written with BOOLEAN as
    /// the expected type argument.
    /// </summary>
    protected BOOLEAN m_TRANSMISSION_TRIGGER;

    public SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT ELEMENT {
      get { return m_ELEMENT; }
      set { m_ELEMENT = value; }
    }

    public DATA_FILTER FILTER {
      get { return m_FILTER; }
      set { m_FILTER = value; }
    }

    public BOOLEAN TRANSMISSION_TRIGGER {
      get { return m_TRANSMISSION_TRIGGER; }
      set { m_TRANSMISSION_TRIGGER = value; }
    }

    /// <summary>
    /// Constructs a TagFilterEnterNode on the shared AutosarXml.FILTER_TREE under this class name
    /// and keeps no reference to it, so any effect comes from that constructor. It then writes the
    /// element and adds the CRLF that ToXml_ does not write after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      {
        var tagFilter = (ITagFilter)AutosarXml.FILTER_TREE;
        new TagFilterEnterNode(tagFilter, @"SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS"); }
      ToXml_(sbXml, sTag, sType);
      sbXml.Append($"\r\n");
    }

    internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType) {
      // Estimates the output size before writing: fixed overheads for markup, plus the tag length,
      // plus eight per character of each present attribute. For example, a 40-character tag with
      // no S or T and a 36-character UUID gives 5+40+5+5+8+288+40+12 = 403, which is passed to
      // Resize.
      var nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 40 + 12; sbXml.Resize((uint)nSize);sbXml.Append('<').Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's type
      // name, so a call that passes the same type name writes a plain start tag.
      if (sType != @"SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS") sbXml.Append($" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS\"");
      // Attributes are written in the order S, T, UUID, and any null one is omitted. FromXml_
      // accepts them in any order.
      if (m_S != null) sbXml.Append($" S=\"").Append(m_S).Append('"');
      if (m_T != null) sbXml.Append($" T=\"").Append(m_T).Append('"');
      if (m_UUID != null) sbXml.Append($" UUID=\"").Append(m_UUID).Append('"');
      // The start tag is closed with '>' and a line break, so child elements begin on a new line.
      sbXml.Append($">\r\n");
      // Children are written in the same order in which FromXml_ tests for them. The reader
      // accepts each tag only at its position, so reordering these calls without changing FromXml_
      // produces XML that this class will not read back into the same fields.
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and ELEMENT are written through a two-argument ToXml
      // that has no expected type name, unlike the other children.
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
      if (m_ELEMENT != null) m_ELEMENT.ToXml(sbXml, @"ELEMENT");
      if (m_FILTER != null) m_FILTER.ToXml(sbXml, @"FILTER", @"DATA-FILTER");
      if (m_TRANSMISSION_TRIGGER != null) m_TRANSMISSION_TRIGGER.ToXml(sbXml, @"TRANSMISSION-TRIGGER", @"BOOLEAN");
      // The closing tag has no trailing line break. The public ToXml adds one, while callers of
      // ToXml_ handle spacing themselves.
      sbXml.Append($"</").Append(sTag).Append(">");
    }

    /// <summary>
    /// Enters the same filter node as ToXml, then scans the whole string with the expected root tag
    /// name. The scan-ok flag is discarded, so the parsed object is returned whether or not an end
    /// tag followed, and the using block disposes the scanner afterwards.
    /// </summary>
    public static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS FromXml(string sXml) {
      {
        var tagFilter = (ITagFilter)AutosarXml.FILTER_TREE;
        new TagFilterEnterNode(tagFilter, @"SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS"); }
      using (var xsrScan = new XmlScanReader(sXml, @"SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS", false)) {
        bool bScanOk_;
        return FromXml_(xsrScan, out bScanOk_);
      }
    }

    /// <summary>
    /// Precondition: the scanner's pointer sits just past this element's tag name, at its
    /// attributes. It returns the filled object and sets bScanEndTag to true when the start tag
    /// ended with '&gt;', meaning the caller must still read the matching closing tag.
    /// </summary>
    internal static unsafe SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS FromXml_(XmlScanReader xsrScan, out bool bScanEndTag) {
      var xThis = new SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS();
      {
        // Flags that track which attributes have already been seen, so that a repeated S, T or
        // UUID is reported as a duplicate.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;
        while (true) {
          // Each iteration rechecks capacity and asks Resize for 5 characters, which is the length
          // of the longest prefix tested here, "UUID=".
          xsrScan.CheckCap();
          var nSizeAttribute = 5;
          xsrScan.Resize((uint)nSizeAttribute);
          // sInternalInfo names the attribute currently being tested. It is updated before each
          // test and cleared once the attribute loop ends.
          ; xsrScan.sInternalInfo = "S";
          // Reads two UTF-16 characters as one uint. On a little-endian layout the first character
          // lands in the low 16 bits, so "S=" equals 'S' + ('=' << 16), and one comparison checks
          // both characters.
          if (
            *(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) == (('S' << 00) + ('=' << 16)) &&
            true
          ) {
            // Skips "S=" so that ScanSCHAR starts at the attribute value.
            xsrScan.nPointer += 2;
            {
              // A second S attribute is passed to Error with SCAN_DuplicateXmlAttribute before the
              // value is read again.
              if (bS) XmlScanReader.Error(Error.SCAN_DuplicateXmlAttribute, "S", xsrScan.GetLineInfo());
              xThis.m_S = xsrScan.ScanSCHAR();
              bS = true;
            }
          }
          else {
            xsrScan.sInternalInfo = "T";
            if (
              *(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) == (('T' << 00) + ('=' << 16)) &&
              true
            ) {
              // Skips "T=", the same way as for S.
              xsrScan.nPointer += 2;
              {
                if (bT) XmlScanReader.Error(Error.SCAN_DuplicateXmlAttribute, "T", xsrScan.GetLineInfo());
                xThis.m_T = xsrScan.ScanSCHAR();
                bT = true;
              }
            }
            else {
              xsrScan.sInternalInfo = "UUID";
              // A one-character test for 'U' rejects most input cheaply. Then the four characters
              // read as a long minus packed "UUID", OR'ed with the fifth character minus '=', is
              // zero only when all five characters match. For example, "UUIX=" leaves a nonzero
              // difference in the top 16 bits.
              if (
                *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'U' &&
                ((*(long*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('U' << 00) + ('U' << 16) + ((long)'I' << 32) + ((long)'D' << 48)) | (uint)(*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2 + 4 * 2) - (char)'=')) == 0) &&
                true
              ) {
                // Skips the five characters "UUID=".
                xsrScan.nPointer += 5;
                {
                  if (bUUID) XmlScanReader.Error(Error.SCAN_DuplicateXmlAttribute, "UUID", xsrScan.GetLineInfo());
                  xThis.m_UUID = xsrScan.ScanSCHAR();
                  bUUID = true;
                }
              }
              else
              {
                // The attribute list ends at '>' or at "/>". The loop breaks with the pointer
                // still on that character, so the code after the loop can decide whether the
                // element has content.
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  break;
                else
                if ((*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'/') && (*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'>'))
                  break;
                // Any other character at this position is reported as an unexpected attribute.
                xsrScan.ErrorUnexpectedXmlAttribute();
              }
            }
          }
        }
        // No attribute is being tested any more, so the internal info is cleared.
        xsrScan.sInternalInfo = null;
        // With '>' the element has content, so the pointer steps past it and the flag stays true.
        // Otherwise ScanTagEnd decides. Because callers read a closing tag only when the flag is
        // true, a self-closed element has to leave it false.
        bScanEndTag = true;
        if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
          xsrScan.nPointer++;
        else
          bScanEndTag = xsrScan.ScanTagEnd();
        // Child tags are scanned only when the element has content. A self-closed element returns
        // with every child null.
        if (bScanEndTag) {
          xsrScan.CheckCap();
          // Pushes SHORT-NAME onto the tag stack so that the level and name describe the child
          // being parsed. The decrement after the section restores the level.
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "SHORT-NAME";
          var nSizeShortName = 12;
          xsrScan.Resize((uint)nSizeShortName);
          // Resize asks for 12 characters: '<', the 10 characters of SHORT-NAME, and one more. The
          // match checks '<' and 'S', then three packed reads for "SHOR", "T-NA" and "ME".
          // CheckCapNext runs only after the characters have matched.
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'S' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('S' << 00) + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('T' << 00) + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('M' << 00) + ('E' << 16))) == 0 &&
            xsrScan.CheckCapNext(11) &&
            true
          ) {
            // Moves past "<SHORT-NAME" (11 characters) and leaves the next character for
            // IDENTIFIER.FromXml_, which scans its own attributes and reports back through
            // bScanOk_.
            xsrScan.nPointer += 11;
            {
              bool bScanOk_;
              xThis.m_SHORT_NAME = IDENTIFIER.FromXml_(xsrScan, out bScanOk_);
              // The closing tag is checked here only when the child opened with '>'. A self-closed
              // child has no closing tag to read.
              if (bScanOk_) {
                // 13 characters cover "</SHORT-NAME>": two for "</", ten for the name and one for
                // '>'.
                var nSizeShortNameEnd = 13;
                xsrScan.Resize((uint)nSizeShortNameEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('S' << 00) + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('T' << 00) + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('M' << 00) + ('E' << 16))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "SHORT-NAME", xsrScan.GetLineInfo());
                // After the name compares equal, 12 characters are skipped, and the next character
                // must be '>', which the parser consumes.
                xsrScan.nPointer += 12;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          else
            XmlScanReader.Error(Error.SCAN_ExpectedXmlTag, "SHORT-NAME", xsrScan.GetLineInfo());
          // Pops the level pushed for SHORT-NAME, so every section is balanced and the level is
          // the same before each section begins.
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "SHORT-NAME-FRAGMENTS";
          var nSizeShortNameFragments = 22;
          xsrScan.Resize((uint)nSizeShortNameFragments);
          // Asks Resize for 22 characters: '<', 20 name characters and one more. Five packed reads
          // cover "SHOR", "T-NA", "ME-F", "RAGM" and "ENTS".
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'S' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('S' << 00) + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('T' << 00) + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('M' << 00) + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 12) * 2) - (('R' << 00) + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 16) * 2) - (('E' << 00) + ('N' << 16) + ((long)'T' << 32) + ((long)'S' << 48))) == 0 &&
            xsrScan.CheckCapNext(21) &&
            true
          ) {
            // Moves past the 21 characters of "<SHORT-NAME-FRAGMENTS" and hands the attributes and
            // content to this class's companion fragments type.
            xsrScan.nPointer += 21;
            {
              bool bScanOk_;
              xThis.m_SHORT_NAME_FRAGMENTS = SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                // 23 characters cover "</SHORT-NAME-FRAGMENTS>". The name occupies 20 of them, so
                // the pointer later advances by 22 before the '>' check.
                var nSizeShortNameFragmentsEnd = 23;
                xsrScan.Resize((uint)nSizeShortNameFragmentsEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('S' << 00) + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('T' << 00) + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('M' << 00) + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 12) * 2) - (('R' << 00) + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 16) * 2) - (('E' << 00) + ('N' << 16) + ((long)'T' << 32) + ((long)'S' << 48))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "SHORT-NAME-FRAGMENTS", xsrScan.GetLineInfo());
                xsrScan.nPointer += 22;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "LONG-NAME";
          var nSizeLongName = 11;
          xsrScan.Resize((uint)nSizeLongName);
          // LONG-NAME is 9 characters, so the match uses two longs ("LONG", "-NAM") and a single
          // character 'E'. The sizes that follow are 11, 10, 12 and 11, by the same rule as
          // SHORT-NAME.
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'L' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('L' << 00) + ('O' << 16) + ((long)'N' << 32) + ((long)'G' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('-' << 00) + ('N' << 16) + ((long)'A' << 32) + ((long)'M' << 48)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (char)'E')) == 0 &&
            xsrScan.CheckCapNext(10) &&
            true
          ) {
            xsrScan.nPointer += 10;
            {
              bool bScanOk_;
              // The parsed content becomes a MULTILANGUAGE_LONG_NAME, matching the type name that
              // ToXml_ passes for LONG-NAME.
              xThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeLongNameEnd = 12;
                xsrScan.Resize((uint)nSizeLongNameEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('L' << 00) + ('O' << 16) + ((long)'N' << 32) + ((long)'G' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('-' << 00) + ('N' << 16) + ((long)'A' << 32) + ((long)'M' << 48)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (char)'E')) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "LONG-NAME", xsrScan.GetLineInfo());
                xsrScan.nPointer += 11;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "DESC";
          var nSizeDesc = 6;
          xsrScan.Resize((uint)nSizeDesc);
          // DESC fits in one long after '<', so a single subtraction compares all four name
          // characters.
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'D' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('D' << 00) + ('E' << 16) + ((long)'S' << 32) + ((long)'C' << 48)) == 0) &&
            xsrScan.CheckCapNext(5) &&
            true
          ) {
            xsrScan.nPointer += 5;
            {
              bool bScanOk_;
              // DESC content is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type that ToXml_
              // also names for this tag.
              xThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeDescEnd = 7;
                xsrScan.Resize((uint)nSizeDescEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('D' << 00) + ('E' << 16) + ((long)'S' << 32) + ((long)'C' << 48))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "DESC", xsrScan.GetLineInfo());
                xsrScan.nPointer += 6;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "CATEGORY";
          var nSizeCategory = 10;
          xsrScan.Resize((uint)nSizeCategory);
          // CATEGORY is 8 characters, matched with exactly two packed longs, "CATE" and "GORY".
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'C' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('C' << 00) + ('A' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('G' << 00) + ('O' << 16) + ((long)'R' << 32) + ((long)'Y' << 48))) == 0 &&
            xsrScan.CheckCapNext(9) &&
            true
          ) {
            xsrScan.nPointer += 9;
            {
              bool bScanOk_;
              xThis.m_CATEGORY = CATEGORY_STRING.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeCategoryEnd = 11;
                xsrScan.Resize((uint)nSizeCategoryEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('C' << 00) + ('A' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('G' << 00) + ('O' << 16) + ((long)'R' << 32) + ((long)'Y' << 48))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "CATEGORY", xsrScan.GetLineInfo());
                xsrScan.nPointer += 10;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "ADMIN-DATA";
          var nSizeAdminData = 12;
          xsrScan.Resize((uint)nSizeAdminData);
          // ADMIN-DATA and ANNOTATIONS both start with 'A', so the first-letter check passes for
          // either one. The packed comparison of "ADMI", "N-DA" and "TA" separates them, and
          // because ADMIN-DATA is tested first, an ANNOTATIONS tag falls through to its own
          // section.
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'A' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('A' << 00) + ('D' << 16) + ((long)'M' << 32) + ((long)'I' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('N' << 00) + ('-' << 16) + ((long)'D' << 32) + ((long)'A' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('T' << 00) + ('A' << 16))) == 0 &&
            xsrScan.CheckCapNext(11) &&
            true
          ) {
            xsrScan.nPointer += 11;
            {
              bool bScanOk_;
              // The fully qualified type name is used here because the inherited field ADMIN_DATA
              // shares this type's name.
              xThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeAdminDataEnd = 13;
                xsrScan.Resize((uint)nSizeAdminDataEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('A' << 00) + ('D' << 16) + ((long)'M' << 32) + ((long)'I' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('N' << 00) + ('-' << 16) + ((long)'D' << 32) + ((long)'A' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('T' << 00) + ('A' << 16))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "ADMIN-DATA", xsrScan.GetLineInfo());
                xsrScan.nPointer += 12;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "INTRODUCTION";
          var nSizeIntroduction = 14;
          xsrScan.Resize((uint)nSizeIntroduction);
          // INTRODUCTION is 12 characters and is matched with three longs: "INTR", "ODUC" and
          // "TION".
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'I' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('I' << 00) + ('N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('O' << 00) + ('D' << 16) + ((long)'U' << 32) + ((long)'C' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('T' << 00) + ('I' << 16) + ((long)'O' << 32) + ((long)'N' << 48))) == 0 &&
            xsrScan.CheckCapNext(13) &&
            true
          ) {
            xsrScan.nPointer += 13;
            {
              bool bScanOk_;
              // INTRODUCTION content is parsed as DOCUMENTATION_BLOCK, matching the type name used
              // when writing.
              xThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeIntroductionEnd = 15;
                xsrScan.Resize((uint)nSizeIntroductionEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('I' << 00) + ('N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('O' << 00) + ('D' << 16) + ((long)'U' << 32) + ((long)'C' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('T' << 00) + ('I' << 16) + ((long)'O' << 32) + ((long)'N' << 48))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "INTRODUCTION", xsrScan.GetLineInfo());
                xsrScan.nPointer += 14;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "ANNOTATIONS";
          var nSizeAnnotations = 13;
          xsrScan.Resize((uint)nSizeAnnotations);
          // ANNOTATIONS is 11 characters, matched as two longs ("ANNO", "TATI"), one uint ("ON")
          // and one character ('S').
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'A' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('A' << 00) + ('N' << 16) + ((long)'N' << 32) + ((long)'O' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('T' << 00) + ('A' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('O' << 00) + ('N' << 16)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 10) * 2) - (char)'S')) == 0 &&
            xsrScan.CheckCapNext(12) &&
            true
          ) {
            xsrScan.nPointer += 12;
            {
              bool bScanOk_;
              // The fully qualified type name is needed for the same reason as ADMIN_DATA, since
              // the member is also named ANNOTATIONS.
              xThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeAnnotationsEnd = 14;
                xsrScan.Resize((uint)nSizeAnnotationsEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('A' << 00) + ('N' << 16) + ((long)'N' << 32) + ((long)'O' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('T' << 00) + ('A' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('O' << 00) + ('N' << 16)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 10) * 2) - (char)'S')) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "ANNOTATIONS", xsrScan.GetLineInfo());
                xsrScan.nPointer += 13;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "ELEMENT";
          var nSizeElement = 9;
          xsrScan.Resize((uint)nSizeElement);
          // For "<ELEMENT" the match reads the long "ELEM", the uint "EN" and the character 'T'
          // after '<'. The OR of the three differences is zero only when all seven characters
          // match.
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'E' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('E' << 00) + ('L' << 16) + ((long)'E' << 32) + ((long)'M' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('E' << 00) + ('N' << 16)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 6) * 2) - (char)'T')) == 0 &&
            xsrScan.CheckCapNext(8) &&
            true
          ) {
            xsrScan.nPointer += 8;
            {
              bool bScanOk_;
              // ELEMENT content goes to this class's companion element type, which receives the
              // pointer at its attributes.
              xThis.m_ELEMENT = SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeElementEnd = 10;
                xsrScan.Resize((uint)nSizeElementEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('E' << 00) + ('L' << 16) + ((long)'E' << 32) + ((long)'M' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('E' << 00) + ('N' << 16)) | (uint)(*(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 6) * 2) - (char)'T')) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "ELEMENT", xsrScan.GetLineInfo());
                xsrScan.nPointer += 9;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "FILTER";
          var nSizeFilter = 8;
          xsrScan.Resize((uint)nSizeFilter);
          // FILTER is matched with one long ("FILT") and one uint ("ER"). The sizes are 8 for the
          // start tag and 9 for "</FILTER>".
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'F' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('F' << 00) + ('I' << 16) + ((long)'L' << 32) + ((long)'T' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('E' << 00) + ('R' << 16))) == 0 &&
            xsrScan.CheckCapNext(7) &&
            true
          ) {
            xsrScan.nPointer += 7;
            {
              bool bScanOk_;
              xThis.m_FILTER = DATA_FILTER.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeFilterEnd = 9;
                xsrScan.Resize((uint)nSizeFilterEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('F' << 00) + ('I' << 16) + ((long)'L' << 32) + ((long)'T' << 48)) | *(uint*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('E' << 00) + ('R' << 16))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "FILTER", xsrScan.GetLineInfo());
                xsrScan.nPointer += 8;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
          ++xsrScan.nTagLevel;
          xsrScan.saTagStack[xsrScan.nTagLevel] = "TRANSMISSION-TRIGGER";
          var nSizeTransmissionTrigger = 22;
          xsrScan.Resize((uint)nSizeTransmissionTrigger);
          // TRANSMISSION-TRIGGER is 20 characters, so five packed longs are compared: "TRAN",
          // "SMIS", "SION", "-TRI" and "GGER".
          if (
            *(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'<' &&
            *(ushort*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) == (char)'T' &&
            (*(long*)(xsrScan.pinData + (xsrScan.nPointer + 1) * 2) - (('T' << 00) + ('R' << 16) + ((long)'A' << 32) + ((long)'N' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 4) * 2) - (('S' << 00) + ('M' << 16) + ((long)'I' << 32) + ((long)'S' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 8) * 2) - (('S' << 00) + ('I' << 16) + ((long)'O' << 32) + ((long)'N' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 12) * 2) - (('-' << 00) + ('T' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 1 + 16) * 2) - (('G' << 00) + ('G' << 16) + ((long)'E' << 32) + ((long)'R' << 48))) == 0 &&
            xsrScan.CheckCapNext(21) &&
            true
          ) {
            xsrScan.nPointer += 21;
            {
              bool bScanOk_;
              // The trigger value is parsed by BOOLEAN.FromXml_, the last child this element
              // accepts.
              xThis.m_TRANSMISSION_TRIGGER = BOOLEAN.FromXml_(xsrScan, out bScanOk_);
              if (bScanOk_) {
                var nSizeTransmissionTriggerEnd = 23;
                xsrScan.Resize((uint)nSizeTransmissionTriggerEnd);
                if (
                  (*(uint*)(xsrScan.pinData + xsrScan.nPointer * 2) - (('<' << 00) + ('/' << 16)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2) * 2) - (('T' << 00) + ('R' << 16) + ((long)'A' << 32) + ((long)'N' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 4) * 2) - (('S' << 00) + ('M' << 16) + ((long)'I' << 32) + ((long)'S' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 8) * 2) - (('S' << 00) + ('I' << 16) + ((long)'O' << 32) + ((long)'N' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 12) * 2) - (('-' << 00) + ('T' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) | *(long*)(xsrScan.pinData + (xsrScan.nPointer + 2 + 16) * 2) - (('G' << 00) + ('G' << 16) + ((long)'E' << 32) + ((long)'R' << 48))) != 0
                )
                  XmlScanReader.Error(Error.SCAN_InvalidXmlEndTag, "TRANSMISSION-TRIGGER", xsrScan.GetLineInfo());
                xsrScan.nPointer += 22;
                if (*(ushort*)(xsrScan.pinData + xsrScan.nPointer * 2) == (char)'>')
                  xsrScan.nPointer++;
                else
                  xsrScan.ErrorExpectedXmlEndTagChar();
              }
            }
          }
          // This final pop returns nTagLevel to its value on entry, so the caller's closing-tag
          // check sees its own level.
          --xsrScan.nTagLevel;
          xsrScan.CheckCap();
        } else
          xsrScan.CheckCap();
      }
      // The object is returned even when optional children were absent or out of order. Those
      // fields stay null, and the caller decides whether the pointer now sits at the expected
      // closing tag.
      return xThis;
    }
  }
}
