/*
 * Writes a DIAGNOSTIC-COM-CONTROL-CLASS element as XML and reads one back with a pointer-based
 * scanner that is unrolled element by element. ToXml reserves buffer space for the start tag,
 * writes the S, T and UUID attributes, and then asks each non-null child to write itself in a
 * fixed order. FromXml wraps the string in an XmlScanner and hands it to ScanXmlContent. That
 * method reads attributes in any order, then tries each child element once in the same order ToXml
 * writes them. It hands each element body to the child type's own ScanXmlContent and then checks
 * the matching end tag. The scanner's position (m_ui), depth and tag stack are shared across these
 * nested calls, so each step has to leave m_ui just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASS;
using ValreRex.Xml.Helper;
using System;
using System.Xml.Schema;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds seven child elements to the ones inherited from ARIdentifiable (m_S, m_T, m_UUID,
  /// m_SHORT_NAME and the rest used below). It also supplies this element's own XML writing and
  /// scanning.
  /// </summary>
  public class DIAGNOSTIC_COM_CONTROL_CLASS: ARIdentifiable {
    /// <summary>
    /// Each of these fields is null when its element is absent. ToXml skips null fields, and
    /// ScanXmlContent leaves a field null when its tag is not found at its turn.
    /// </summary>
    protected DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    /// <summary>
    /// This field is tested against null in the same way as the others, so null here also means the
    /// element is absent.
    /// </summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
    protected DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS m_ALL_CHANNELS_REFS;
    protected DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS m_SPECIFIC_CHANNELS;
    protected DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS m_SUB_NODE_CHANNELS;

    public DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get{ return m_SHORT_NAME_FRAGMENTS; }
      set{ m_SHORT_NAME_FRAGMENTS = value; }
    }
    public VARIATION_POINT VARIATION_POINT {
      get{ return m_VARIATION_POINT; }
      set{ m_VARIATION_POINT = value; }
    }
    public DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
      get{ return m_ACCESS_PERMISSION_REF; }
      set{ m_ACCESS_PERMISSION_REF = value; }
    }
    public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
      get{ return m_ACCESS_PERMISSION_VALIDITY; }
      set{ m_ACCESS_PERMISSION_VALIDITY = value; }
    }
    public DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS ALL_CHANNELS_REFS {
      get{ return m_ALL_CHANNELS_REFS; }
      set{ m_ALL_CHANNELS_REFS = value; }
    }
    public DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS SPECIFIC_CHANNELS {
      get{ return m_SPECIFIC_CHANNELS; }
      set{ m_SPECIFIC_CHANNELS = value; }
    }
    public DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS SUB_NODE_CHANNELS {
      get{ return m_SUB_NODE_CHANNELS; }
      set{ m_SUB_NODE_CHANNELS = value; }
    }
    /// <summary>
    /// Public entry point for writing. It does the same work as ToXmlInternal, then adds a line
    /// break after the closing tag.
    /// </summary>
    public override void ToXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType
    ) {
      // ToXmlInternal and ScanXmlContent don't call this, so it runs once for each public ToXml or
      // FromXml entry on this type.
      ASLLIndexer.g_Indexer.AddEntry();
      ToXmlInternal(sbXml, sTag, sType);
      // ToXmlInternal ends right after AppendEndTag. Code that calls it directly has to add its
      // own line break.
      sbXml.AppendChars('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with its attributes, then each non-null child on its own line, then the
    /// end tag. sTag is the element name to use. sType is the type name the caller expects, and it
    /// only decides whether an xsi:type attribute is added.
    /// </summary>
    internal unsafe void ToXmlInternal(
      XmlStreamWriter sbXml,
      string sTag,
      string sType
    ) {
      UInt32 uiChars;
      // Size estimate for the start tag only, since child elements reserve space through their own
      // ToXml calls. It allows eight characters per character of each attribute value, and the
      // trailing 28 + 12 covers the xsi:type attribute text. Example: sTag
      // "DIAGNOSTIC-COM-CONTROL-CLASS" (28 chars), S and T null, a 36-character UUID gives
      // 5+28+5+0+5+0+8+288+28+12 = 379.
      uiChars
        = (UInt32)(5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length << 3) + 5
        + (m_T is null ? 0 : m_T.Length << 3) + 8
        + (m_UUID is null ? 0 : m_UUID.Length << 3) + 28 + 12);
      // Reserve before any Append call so the start tag is written into space already set aside.
      sbXml.NeedChars(uiChars);
      sbXml.AppendChars('<');
      sbXml.AppendChars(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs, for
      // example when the parent slot is declared with another type. The comparison uses string
      // value equality.
      if (sType != "DIAGNOSTIC-COM-CONTROL-CLASS")
        sbXml.AppendChars(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-CLASS\"");
      // Each attribute is written only when set. The values go through AppendXmlString, while the
      // fixed parts such as the quotes are appended as they are.
      if (!(m_S is null)) {
        sbXml.AppendChars(" S=\"");
        sbXml.AppendXmlString(m_S);
        sbXml.AppendChars('\"');
      }
      if (!(m_T is null)) {
        sbXml.AppendChars(" T=\"");
        sbXml.AppendXmlString(m_T);
        sbXml.AppendChars('\"');
      }
      if (!(m_UUID is null)) {
        sbXml.AppendChars(" UUID=\"");
        sbXml.AppendXmlString(m_UUID);
        sbXml.AppendChars('\"');
      }
      // Closes the start tag and breaks the line, so the first child starts on a fresh line.
      sbXml.AppendChars('>', '\r', '\n');
      // Children are written in the same sequence in which ScanXmlContent looks for them, and that
      // method checks each element once, in order. Reordering these calls would produce output
      // whose moved elements are no longer read back. ScanXmlContent throws when SHORT-NAME is
      // missing from an element with content, so output meant to be read back needs m_SHORT_NAME
      // set.
      if (!(m_SHORT_NAME is null))
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // List-like children use the overload without a type name, and only their element tag is
      // passed.
      if (!(m_SHORT_NAME_FRAGMENTS is null))
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (!(m_LONG_NAME is null))
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (!(m_DESC is null))
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (!(m_CATEGORY is null))
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (!(m_ADMIN_DATA is null))
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (!(m_INTRODUCTION is null))
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (!(m_ANNOTATIONS is null))
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (!(m_VARIATION_POINT is null))
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      // The type name passed here is the one the child compares against to decide on its own
      // xsi:type.
      if (!(m_ACCESS_PERMISSION_REF is null))
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF",
          "DIAGNOSTIC-COM-CONTROL-CLASSACCESS-PERMISSION-REF");
      if (!(m_ACCESS_PERMISSION_VALIDITY is null))
        m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY",
          "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
      if (!(m_ALL_CHANNELS_REFS is null))
        m_ALL_CHANNELS_REFS.ToXml(sbXml, "ALL-CHANNELS-REFS");
      if (!(m_SPECIFIC_CHANNELS is null))
        m_SPECIFIC_CHANNELS.ToXml(sbXml, "SPECIFIC-CHANNELS");
      if (!(m_SUB_NODE_CHANNELS is null))
        m_SUB_NODE_CHANNELS.ToXml(sbXml, "SUB-NODE-CHANNELS");
      // Closes the element opened with sTag above.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a complete string whose root element is DIAGNOSTIC-COM-CONTROL-CLASS. ScanXmlContent
    /// starts reading attributes at the scanner's current position, so the scanner built here must
    /// already stand past the root tag name.
    /// </summary>
    public static DIAGNOSTIC_COM_CONTROL_CLASS FromXml(
      string sXml
    ) {
      ASLLIndexer.g_Indexer.AddEntry();
      // The using block disposes the scanner both on return and when ScanXmlContent throws an
      // XmlScanException.
      using (
        XmlScanner s = new XmlScanner(
          sXml,
          "DIAGNOSTIC-COM-CONTROL-CLASS",
          false
        )
      ) {
        Boolean bScanEndTag;
        // The end-tag flag is discarded, so no closing tag of the root element is checked here.
        return ScanXmlContent(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads one element whose tag name has already been consumed. It starts at the attributes and
    /// ends after the last child element. bScanEndTag is true when the element had content, so the
    /// caller still has to consume the end tag. It is false when the tag closed without content.
    /// </summary>
    internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASS ScanXmlContent(
      XmlScanner s,
      out Boolean bScanEndTag
    ) {
      // A fresh instance starts with all fields null, and fields stay null for every attribute or
      // element that isn't found.
      DIAGNOSTIC_COM_CONTROL_CLASS
        rtn = new DIAGNOSTIC_COM_CONTROL_CLASS();
      // One flag per attribute so that a second occurrence throws DuplicateAttribute, reported at
      // s.m_pcBase. Child elements have no such flags, because each is checked only once anyway.
      Boolean bScanned_S = false,
        bScanned_T = false,
        bScanned_UUID = false;
      // The attribute loop accepts S, T and UUID in any order. Its only exits are the break below
      // and exceptions thrown from the calls inside it.
      for (; ; ) {
        // Resynchronises the shared position at the start of every pass, including after a value
        // has been scanned.
        s.SyncXmlPosByTag();
        // Five characters covers the widest attribute comparison below (the UUID test reads five
        // characters).
        s.NeedChars(5);
        // Records on the shared scanner which attribute is being tested. The field is updated
        // before each test and cleared once the attribute list ends.
        s.m_sExpectedElements = "S";
        // A single 32-bit read compares two characters at once, which is why m_ui advances by
        // exactly 2 on a match.
        if (*(UInt32*)(s.m_pc + s.m_ui) == 3997779) { // "S="
          s.m_ui += 2u;
          // The duplicate check happens after m_ui has moved past the attribute name, so the
          // exception is raised with the scanner already advanced.
          if (bScanned_S)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pcBase);
          rtn.m_S = s.ScanValue();
          bScanned_S = true;
          continue;
        }
        s.m_sExpectedElements = "T";
        if (*(UInt32*)(s.m_pc + s.m_ui) == 3997780) { // "T="
          s.m_ui += 2u;
          if (bScanned_T)
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pcBase);
          rtn.m_T = s.ScanValue();
          bScanned_T = true;
          continue;
        }
        s.m_sExpectedElements = "UUID";
        // The single-character test is a cheap filter that short-circuits most non-matches. The
        // Int64 then covers four characters and the UInt16 at +4 a fifth. OR-ing the two
        // differences gives zero only when both match, hence the advance of 5.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 85 // 'U'
          && ((*(Int64*)(s.m_pc + s.m_ui) - 19140611954507861L)
            | *(UInt16*)(s.m_pc + s.m_ui + 4u) - 61) == 0) { // "UUID="
          s.m_ui += 5u;
          if (bScanned_UUID)
            throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_pcBase);
          rtn.m_UUID = s.ScanValue();
          bScanned_UUID = true;
          continue;
        }
        // && binds tighter than ||, so this reads as: at '>' or at '/' followed by '>'. Either one
        // ends the attribute list.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 62
          || *(UInt16*)(s.m_pc + s.m_ui) == 47
          && *(UInt16*)(s.m_pc + s.m_ui + 1u) == 62)
          break;
        // Any other attribute, unmatched by the three tests above, is passed to SkipXsiType and
        // the loop tries again.
        s.SkipXsiType();
      }
      s.m_sExpectedElements = null;
      // Defaults to true, which stands for the plain '>' case. For "/>" the value comes from
      // ScanToEndOfTag instead.
      bScanEndTag = true;
      // Consuming the '>' leaves m_ui at the start of the content. In the other case the scanner
      // itself decides whether content and an end tag follow.
      if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
        ++s.m_ui;
      else
        bScanEndTag = s.ScanToEndOfTag();
      // When bScanEndTag is false, no child is read. The SHORT-NAME requirement below is then not
      // enforced, and every child field stays null.
      if (bScanEndTag) {
        // Scan SHORT_NAME
        s.SyncXmlPosByTag();
        // Each element check pushes its tag name onto the shared tag stack at the next depth. The
        // matching decrement after the check restores the depth whether or not the element was
        // present.
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "SHORT-NAME";
        // One more character than the start-tag comparison below reads, so every pointer read
        // stays inside the requested span.
        s.NeedChars(12);
        // Same pattern as for the attributes. A cheap single-character filter comes first, then a
        // subtract-and-OR over Int64/UInt32 reads that is zero only if every slice matches. The
        // reads cover offsets 0 to 10, so AssertChars(11) and the advance of 11 move m_ui over
        // exactly the characters compared.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 72 // 'H'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 23081287397408851L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 18296208496590932L
            | *(UInt32*)(s.m_pc + s.m_ui + 9) - 4522061u) == 0
          && s.AssertChars(11)
        ) {
          s.m_ui += 11u;
          Boolean bTagScanned_SHORT_NAME;
          // The child's ScanXmlContent starts right after the tag name and follows the same
          // protocol as this method: attributes, then content, and the end tag is left to the
          // caller.
          rtn.m_SHORT_NAME = IDENTIFIER.ScanXmlContent(s, out bTagScanned_SHORT_NAME);
          // A false flag means the child had no content and no end tag to consume, so the end-tag
          // check is skipped.
          if (bTagScanned_SHORT_NAME) {
            s.NeedChars(13);
            // The end-tag comparison starts with a 32-bit read and covers offsets 0 to 11. A
            // mismatch goes to SyncEndTagTagOrError, and the advance of 12 that follows runs in
            // either case.
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 23081287397408851L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 18296208496590932L
                  | *(UInt32*)(s.m_pc + s.m_ui + 10) - 4522061u) != 0)
              s.SyncEndTagTagOrError("SHORT-NAME");
            s.m_ui += 12u;
            // Consumes the closing '>' directly when it follows at once. Otherwise ScanEndTag
            // handles whatever comes before it.
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        } else
          throw new XmlScanException(
            Error.ExpectedTag, "SHORT-NAME", s.m_pcBase);
        // SHORT-NAME is the only required element here. Its absence throws ExpectedTag before this
        // decrement, while every later element falls through silently when missing.
        --s.m_depth;

        // Scan SHORT_NAME_FRAGMENTS
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "SHORT-NAME-FRAGMENTS";
        s.NeedChars(22);
        // Optional element with no else branch, so a missing tag leaves the field null and
        // scanning moves on. The reads cover offsets 0 to 20, matching AssertChars(21).
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 72 // 'H'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 23081287397408851L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 18296208496590932L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 19703441647796301L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 21673878153658450L
            | *(Int64*)(s.m_pc + s.m_ui + 17) - 23362783849349189L) == 0
          && s.AssertChars(21)
        ) {
          s.m_ui += 21u;
          Boolean
            bTagScanned_SHORT_NAME_FRAGMENTS;
          rtn.m_SHORT_NAME_FRAGMENTS
            = DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS
              .ScanXmlContent(s, out bTagScanned_SHORT_NAME_FRAGMENTS);
          // The end-tag span (22) is one character longer than the start-tag span (21). The same
          // offset-by-one relationship holds for every element in this method.
          if (bTagScanned_SHORT_NAME_FRAGMENTS) {
            s.NeedChars(23);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 23081287397408851L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 18296208496590932L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 19703441647796301L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 21673878153658450L
                  | *(Int64*)(s.m_pc + s.m_ui + 18) - 23362783849349189L) != 0)
              s.SyncEndTagTagOrError("SHORT-NAME-FRAGMENTS");
            s.m_ui += 22u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        // An element that appears before its turn, or a second copy of one, is not matched by any
        // later check in this method, since each check runs once in this fixed order.
        --s.m_depth;

        // Scan LONG_NAME
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "LONG-NAME";
        s.NeedChars(11);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 79 // 'O'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 19985058359083084L)
          | *(Int64*)(s.m_pc + s.m_ui + 5) - 21673852384706605L
          | *(UInt16*)(s.m_pc + s.m_ui + 9) - 69) == 0
          && s.AssertChars(10)
        ) {
          s.m_ui += 10u;
          Boolean bTagScanned_LONG_NAME;
          rtn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXmlContent(
            s,
            out bTagScanned_LONG_NAME
          );
          if (bTagScanned_LONG_NAME) {
            s.NeedChars(12);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 19985058359083084L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 21673852384706605L
                  | *(UInt16*)(s.m_pc + s.m_ui + 10) - 69) != 0)
              s.SyncEndTagTagOrError("LONG-NAME");
            s.m_ui += 11u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan DESC
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "DESC";
        s.NeedChars(6);
        // DESC is the shortest tag checked here. A single Int64 at +1 covers offsets 1 to 4, so
        // five characters are consumed.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 69 // 'E'
          && *(Int64*)(s.m_pc + s.m_ui + 1) - 18859179926421572L == 0
          && s.AssertChars(5)
        ) {
          s.m_ui += 5u;
          Boolean bTagScanned_DESC;
          rtn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXmlContent(
            s,
            out bTagScanned_DESC
          );
          if (bTagScanned_DESC) {
            s.NeedChars(7);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 18859179926421572L) != 0)
              s.SyncEndTagTagOrError("DESC");
            s.m_ui += 6u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan CATEGORY
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "CATEGORY";
        s.NeedChars(10);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 65 // 'A'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 19422134174548035L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 25051625119744071L) == 0
          && s.AssertChars(9)
        ) {
          s.m_ui += 9u;
          Boolean bTagScanned_CATEGORY;
          // The body type differs from the element name (CATEGORY_STRING for CATEGORY), mirroring
          // the type name ToXml passes for this child.
          rtn.m_CATEGORY = CATEGORY_STRING.ScanXmlContent(
            s,
            out bTagScanned_CATEGORY
          );
          if (bTagScanned_CATEGORY) {
            s.NeedChars(11);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 19422134174548035L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 25051625119744071L) != 0)
              s.SyncEndTagTagOrError("CATEGORY");
            s.m_ui += 10u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan ADMIN_DATA
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "ADMIN-DATA";
        s.NeedChars(12);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 68 // 'D'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 20548004016816193L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 18296165546917966L
            | *(UInt32*)(s.m_pc + s.m_ui + 9) - 4259924u) == 0
          && s.AssertChars(11)
        ) {
          s.m_ui += 11u;
          Boolean bTagScanned_ADMIN_DATA;
          rtn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXmlContent(
            s,
            out bTagScanned_ADMIN_DATA
          );
          if (bTagScanned_ADMIN_DATA) {
            s.NeedChars(13);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 20548004016816193L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 18296165546917966L
                  | *(UInt32*)(s.m_pc + s.m_ui + 10) - 4259924u) != 0)
              s.SyncEndTagTagOrError("ADMIN-DATA");
            s.m_ui += 12u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan INTRODUCTION
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "INTRODUCTION";
        s.NeedChars(14);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 78 // 'N'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 23081308872638537L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 18859188516290639L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 21955387490631764L) == 0
          && s.AssertChars(13)
        ) {
          s.m_ui += 13u;
          Boolean bTagScanned_INTRODUCTION;
          rtn.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXmlContent(
            s,
            out bTagScanned_INTRODUCTION
          );
          if (bTagScanned_INTRODUCTION) {
            s.NeedChars(15);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 23081308872638537L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 18859188516290639L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 21955387490631764L) != 0)
              s.SyncEndTagTagOrError("INTRODUCTION");
            s.m_ui += 14u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan ANNOTATIONS
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "ANNOTATIONS";
        s.NeedChars(13);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 78 // 'N'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 22236858172702785L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 20548034081390676L
            | *(UInt32*)(s.m_pc + s.m_ui + 9) - 5111887u
            | *(UInt16*)(s.m_pc + s.m_ui + 11) - 83u) == 0
          && s.AssertChars(12)
        ) {
          s.m_ui += 12u;
          Boolean bTagScanned_ANNOTATIONS;
          rtn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXmlContent(
            s,
            out bTagScanned_ANNOTATIONS
          );
          if (bTagScanned_ANNOTATIONS) {
            s.NeedChars(14);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 22236858172702785L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 20548034081390676L
                  | *(UInt32*)(s.m_pc + s.m_ui + 10) - 5111887u
                  | *(UInt16*)(s.m_pc + s.m_ui + 12) - 83u) != 0)
              s.SyncEndTagTagOrError("ANNOTATIONS");
            s.m_ui += 13u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan VARIATION_POINT
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "VARIATION-POINT";
        s.NeedChars(17);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 65 // 'A'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 20548025491456086L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 22236836698259521L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 22236866760474702L
            | *(UInt32*)(s.m_pc + s.m_ui + 13) - 5111881u
            | *(UInt16*)(s.m_pc + s.m_ui + 15) - 84u) == 0
          && s.AssertChars(16)
        ) {
          s.m_ui += 16u;
          Boolean bTagScanned_VARIATION_POINT;
          rtn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXmlContent(
            s,
            out bTagScanned_VARIATION_POINT
          );
          if (bTagScanned_VARIATION_POINT) {
            s.NeedChars(18);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 20548025491456086L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 22236836698259521L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 22236866760474702L
                  | *(UInt32*)(s.m_pc + s.m_ui + 14) - 5111881u
                  | *(UInt16*)(s.m_pc + s.m_ui + 16) - 84u) != 0)
              s.SyncEndTagTagOrError("VARIATION-POINT");
            s.m_ui += 17u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan ACCESS_PERMISSION_REF
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "ACCESS-PERMISSION-REF";
        s.NeedChars(23);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 67 // 'C'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 19422061160235073L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 22518191415820371L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 20548004017733701L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 22236836698194003L
            | *(Int64*)(s.m_pc + s.m_ui + 17) - 19422125583302734L
            | *(UInt16*)(s.m_pc + s.m_ui + 21) - 70) == 0
          && s.AssertChars(22)
        ) {
          s.m_ui += 22u;
          Boolean bTagScanned_ACCESS_PERMISSION_REF;
          rtn.m_ACCESS_PERMISSION_REF
            = DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF
              .ScanXmlContent(s, out bTagScanned_ACCESS_PERMISSION_REF);
          if (bTagScanned_ACCESS_PERMISSION_REF) {
            s.NeedChars(24);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 19422061160235073L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 22518191415820371L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 20548004017733701L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 22236836698194003L
                  | *(Int64*)(s.m_pc + s.m_ui + 18) - 19422125583302734L
                  | *(UInt16*)(s.m_pc + s.m_ui + 22) - 70) != 0)
              s.SyncEndTagTagOrError("ACCESS-PERMISSION-REF");
            s.m_ui += 23u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan ACCESS_PERMISSION_VALIDITY
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "ACCESS-PERMISSION-VALIDITY";
        s.NeedChars(28);
        // The longest tag checked here. The reads reach offset 26, so NeedChars(28) and
        // AssertChars(27) are the largest spans in this method.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 67 // 'C'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 19422061160235073L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 22518191415820371L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 20548004017733701L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 22236836698194003L
            | *(Int64*)(s.m_pc + s.m_ui + 17) - 18296242856329294L
            | *(Int64*)(s.m_pc + s.m_ui + 21) - 20547965362438220L
            | *(UInt32*)(s.m_pc + s.m_ui + 25) - 5832788u) == 0
          && s.AssertChars(27)
        ) {
          s.m_ui += 27u;
          Boolean bTagScanned_ACCESS_PERMISSION_VALIDITY;
          rtn.m_ACCESS_PERMISSION_VALIDITY
            = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
              .ScanXmlContent(s, out bTagScanned_ACCESS_PERMISSION_VALIDITY);
          if (bTagScanned_ACCESS_PERMISSION_VALIDITY) {
            s.NeedChars(29);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 19422061160235073L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 22518191415820371L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 20548004017733701L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 22236836698194003L
                  | *(Int64*)(s.m_pc + s.m_ui + 18) - 18296242856329294L
                  | *(Int64*)(s.m_pc + s.m_ui + 22) - 20547965362438220L
                  | *(UInt32*)(s.m_pc + s.m_ui + 26) - 5832788u) != 0)
              s.SyncEndTagTagOrError("ACCESS-PERMISSION-VALIDITY");
            s.m_ui += 28u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan ALL_CHANNELS_REFS
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "ALL-CHANNELS-REFS";
        s.NeedChars(19);
        // Each element's NeedChars, AssertChars and both advances have to stay consistent with its
        // comparison span. Changing one of them without the others would leave m_ui off by the
        // difference.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 76 // 'L'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 12666700374474817L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 21955327361024067L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 23362749489021006L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 19703544727863341L
            | *(UInt16*)(s.m_pc + s.m_ui + 17) - 83u) == 0
          && s.AssertChars(18)
        ) {
          s.m_ui += 18u;
          Boolean bTagScanned_ALL_CHANNELS_REFS;
          rtn.m_ALL_CHANNELS_REFS
            = DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS
              .ScanXmlContent(s, out bTagScanned_ALL_CHANNELS_REFS);
          if (bTagScanned_ALL_CHANNELS_REFS) {
            s.NeedChars(20);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 12666700374474817L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 21955327361024067L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 23362749489021006L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 19703544727863341L
                  | *(UInt16*)(s.m_pc + s.m_ui + 18) - 83u) != 0)
              s.SyncEndTagTagOrError("ALL-CHANNELS-REFS");
            s.m_ui += 19u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan SPECIFIC_CHANNELS
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "SPECIFIC-CHANNELS";
        s.NeedChars(19);
        // SPECIFIC-CHANNELS and SUB-NODE-CHANNELS share their last two Int64 constants and the
        // final UInt16. Only the leading filter and the first two Int64 comparisons tell them
        // apart.
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 80 // 'P'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 18859119797600339L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 18859136976814153L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 18296182728228909L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 21392394587865166L
            | *(UInt16*)(s.m_pc + s.m_ui + 17) - 83u) == 0
          && s.AssertChars(18)
        ) {
          s.m_ui += 18u;
          Boolean bTagScanned_SPECIFIC_CHANNELS;
          rtn.m_SPECIFIC_CHANNELS
            = DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS
              .ScanXmlContent(s, out bTagScanned_SPECIFIC_CHANNELS);
          if (bTagScanned_SPECIFIC_CHANNELS) {
            s.NeedChars(20);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 18859119797600339L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 18859136976814153L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 18296182728228909L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 21392394587865166L
                  | *(UInt16*)(s.m_pc + s.m_ui + 18) - 83u) != 0)
              s.SyncEndTagTagOrError("SPECIFIC-CHANNELS");
            s.m_ui += 19u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;

        // Scan SUB_NODE_CHANNELS
        s.SyncXmlPosByTag();
        ++s.m_depth;
        s.m_asTagStack[s.m_depth] = "SUB-NODE-CHANNELS";
        s.NeedChars(19);
        if (*(UInt16*)(s.m_pc + s.m_ui) == 60 // '<'
          && *(UInt16*)(s.m_pc + s.m_ui + 2) == 85 // 'U'
          && ((*(Int64*)(s.m_pc + s.m_ui + 1) - 12666657425391699L)
            | *(Int64*)(s.m_pc + s.m_ui + 5) - 19422065455988814L
            | *(Int64*)(s.m_pc + s.m_ui + 9) - 18296182728228909L
            | *(Int64*)(s.m_pc + s.m_ui + 13) - 21392394587865166L
            | *(UInt16*)(s.m_pc + s.m_ui + 17) - 83u) == 0
          && s.AssertChars(18)
        ) {
          s.m_ui += 18u;
          Boolean bTagScanned_SUB_NODE_CHANNELS;
          rtn.m_SUB_NODE_CHANNELS
            = DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS
              .ScanXmlContent(s, out bTagScanned_SUB_NODE_CHANNELS);
          if (bTagScanned_SUB_NODE_CHANNELS) {
            s.NeedChars(20);
            if ((*(UInt32*)(s.m_pc + s.m_ui) - 3080252u
                  | *(Int64*)(s.m_pc + s.m_ui + 2) - 12666657425391699L
                  | *(Int64*)(s.m_pc + s.m_ui + 6) - 19422065455988814L
                  | *(Int64*)(s.m_pc + s.m_ui + 10) - 18296182728228909L
                  | *(Int64*)(s.m_pc + s.m_ui + 14) - 21392394587865166L
                  | *(UInt16*)(s.m_pc + s.m_ui + 18) - 83u) != 0)
              s.SyncEndTagTagOrError("SUB-NODE-CHANNELS");
            s.m_ui += 19u;
            if (*(UInt16*)(s.m_pc + s.m_ui) == 62) // '>'
              ++s.m_ui;
            else
              s.ScanEndTag();
          }
        }
        --s.m_depth;
        // Both branches end with a sync, so the caller receives the scanner at the same kind of
        // position whether or not the element had content.
        s.SyncXmlPosByTag();
      } else
        s.SyncXmlPosByTag();

      // The returned object holds whatever was found. The caller is responsible for the end tag
      // when bScanEndTag is true.
      return rtn;
    }
  }
}
