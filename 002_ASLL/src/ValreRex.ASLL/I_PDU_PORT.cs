/*
 * Converts an I-PDU-PORT element between its object form and XML text, in both directions. ToXml
 * and X2XML reserve buffer room, write the opening tag with an optional xsi:type and the S, T and
 * UUID attributes, then write each non-null child in a fixed order and close the tag.
 * FromXml(string) wraps the text in a scanner and passes it to the scanner overload. That overload
 * reads the attributes in any order, then tests for each child element in the same fixed order by
 * comparing buffer contents against constants, and hands each child's content to that type's own
 * FromXml. Child order in the reader and the writer must stay the same, or written elements are
 * not picked up again.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PDU_PORT;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  public partial class I_PDU_PORT: ARIdentifiable
  {
    /// <summary>
    /// Each of these fields is null until it is set through its property or filled by FromXml, and
    /// X2XML writes a child element only for the non-null ones.
    /// </summary>
    protected I_PDU_PORTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected I_PDU_SIGNAL_PROCESSING_ENUM m_I_PDU_SIGNAL_PROCESSING;
    protected POSITIVE_INTEGER m_KEY_ID;
    protected BOOLEAN m_RX_SECURITY_VERIFICATION;
    protected TIME_VALUE m_TIMESTAMP_RX_ACCEPTANCE_WINDOW;
    protected BOOLEAN m_USE_AUTH_DATA_FRESHNESS;

    /// <summary>
    /// Each property stores and returns its field with no checks. Assigning null is allowed and
    /// drops that element from the written XML.
    /// </summary>
    public I_PDU_PORTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get {
        return this.m_SHORT_NAME_FRAGMENTS;
      } set {
        this.m_SHORT_NAME_FRAGMENTS = value;
      }
    }
    public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION {
      get {
        return this.m_COMMUNICATION_DIRECTION;
      } set {
        this.m_COMMUNICATION_DIRECTION = value;
      }
    }
    public VARIATION_POINT VARIATION_POINT {
      get {
        return this.m_VARIATION_POINT;
      } set {
        this.m_VARIATION_POINT = value;
      }
    }
    public I_PDU_SIGNAL_PROCESSING_ENUM I_PDU_SIGNAL_PROCESSING {
      get {
        return this.m_I_PDU_SIGNAL_PROCESSING;
      } set {
        this.m_I_PDU_SIGNAL_PROCESSING = value;
      }
    }
    public POSITIVE_INTEGER KEY_ID {
      get {
        return this.m_KEY_ID;
      } set {
        this.m_KEY_ID = value;
      }
    }
    public BOOLEAN RX_SECURITY_VERIFICATION {
      get {
        return this.m_RX_SECURITY_VERIFICATION;
      } set {
        this.m_RX_SECURITY_VERIFICATION = value;
      }
    }
    public TIME_VALUE TIMESTAMP_RX_ACCEPTANCE_WINDOW {
      get {
        return this.m_TIMESTAMP_RX_ACCEPTANCE_WINDOW;
      } set {
        this.m_TIMESTAMP_RX_ACCEPTANCE_WINDOW = value;
      }
    }
    public BOOLEAN USE_AUTH_DATA_FRESHNESS {
      get {
        return this.m_USE_AUTH_DATA_FRESHNESS;
      } set {
        this.m_USE_AUTH_DATA_FRESHNESS = value;
      }
    }

    /// <summary>
    /// ASLL.Init runs before anything is written. The element itself is produced by X2XML, and the
    /// CRLF appended afterwards is the only thing that distinguishes this entry from calling X2XML
    /// directly.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ASLL.Init();

      this.X2XML(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }

    /// <summary>
    /// sTag is the element name to write and sType is the type name the caller declares for it. The
    /// output is not followed by a line break, which is left to ToXml.
    /// </summary>
    internal void X2XML(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Counts only the opening tag and its attributes; child content is not part of the estimate.
      // Worked example: tag "I-PDU-PORT" (10 characters) with S, T and UUID all null gives
      // 5+10+5+0+5+0+8+0+10+12 = 55. A 4-character S adds 4*8 = 32, for 87.
      int iNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 10 + 12;

      sbXml.CheckFreeCapacity((uint)iNeed);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // This is a string value comparison. sType "I-PDU-PORT" writes no attribute, while any other
      // value, null included, adds xsi:type="I-PDU-PORT".
      if (sType != "I-PDU-PORT") {
        sbXml.Append(" xsi:type=\"I-PDU-PORT\"");
      }

      // The attributes are written in the order S, T, UUID, each only when its field is non-null.
      // Values go through AppendEscaped, and the quotes around them are written literally.
      if (this.m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append('"');
      }

      if (this.m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append('"');
      }

      if (this.m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(this.m_UUID);
        sbXml.Append('"');
      }

      // The opening tag always ends with > and a line break, even when no child follows. This code
      // therefore never writes a self-closing form, and AppendEndTag always produces a separate
      // close.
      sbXml.Append(">\r\n");

      // From here on, the child order must match the block order in FromXml. SHORT-NAME is skipped
      // here when null, but FromXml raises ELEMENT_NEEDED if an element with content lacks it. The
      // third argument of each ToXml call is the type name that child receives as sType.
      if (this.m_SHORT_NAME != null) {
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }

      if (this.m_SHORT_NAME_FRAGMENTS != null) {
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }

      if (this.m_LONG_NAME != null) {
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }

      if (this.m_DESC != null) {
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }

      if (this.m_CATEGORY != null) {
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }

      if (this.m_ADMIN_DATA != null) {
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }

      if (this.m_INTRODUCTION != null) {
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }

      if (this.m_ANNOTATIONS != null) {
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }

      // The children below are this element's own properties, written after the shared
      // identifiable children in the order that FromXml tests them.
      if (this.m_COMMUNICATION_DIRECTION != null) {
        this.m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
      }

      if (this.m_VARIATION_POINT != null) {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      if (this.m_I_PDU_SIGNAL_PROCESSING != null) {
        this.m_I_PDU_SIGNAL_PROCESSING.ToXml(sbXml, "I-PDU-SIGNAL-PROCESSING", "I-PDU-SIGNAL-PROCESSING-ENUM");
      }

      if (this.m_KEY_ID != null) {
        this.m_KEY_ID.ToXml(sbXml, "KEY-ID", "POSITIVE-INTEGER");
      }

      if (this.m_RX_SECURITY_VERIFICATION != null) {
        this.m_RX_SECURITY_VERIFICATION.ToXml(sbXml, "RX-SECURITY-VERIFICATION", "BOOLEAN");
      }

      if (this.m_TIMESTAMP_RX_ACCEPTANCE_WINDOW != null) {
        this.m_TIMESTAMP_RX_ACCEPTANCE_WINDOW.ToXml(sbXml, "TIMESTAMP-RX-ACCEPTANCE-WINDOW", "TIME-VALUE");
      }

      if (this.m_USE_AUTH_DATA_FRESHNESS != null) {
        this.m_USE_AUTH_DATA_FRESHNESS.ToXml(sbXml, "USE-AUTH-DATA-FRESHNESS", "BOOLEAN");
      }


      // Closes with the same sTag used for the opening tag.
      sbXml.AppendEndTag(sTag);
    }

    
    /// <summary>
    /// The scanner is created for an "I-PDU-PORT" root, and the using block disposes it even when
    /// parsing throws. The end-tag flag from the inner call is discarded, so this entry only
    /// returns the object.
    /// </summary>
    public static I_PDU_PORT FromXml(string sXml)
    {
      // ASLL.Init is called at both public entries. The internal overloads do not call it, so they
      // depend on one of these having run.
      ASLL.Init();
      using (XmlScanStream s0 = new XmlScanStream(sXml, "I-PDU-PORT", false)) {
        return FromXml(s0, out bool bScanEndTag0);
      }
    }

    /// <summary>
    /// Callers advance m_pPtr past the element name before calling, as the child blocks below do
    /// for their own types. bScanEndTag comes back true when the start tag ended with a plain &gt;.
    /// In that case the caller matches the closing tag itself, the same way this method matches
    /// each child's closing tag.
    /// </summary>
    internal static unsafe I_PDU_PORT FromXml(XmlScanStream s, out bool bScanEndTag)
    {
      I_PDU_PORT obj = new I_PDU_PORT();
      // Each flag records that its attribute was already read, so a second occurrence raises
      // ELEMENT_TWICE instead of overwriting the value.
      bool b_found_S = false;
      bool b_found_T = false;
      bool b_found_UUID = false;
      // Each pass skips whitespace and tests the next characters. A matched attribute is read and
      // the loop repeats. > or /> ends the loop, and anything else goes to
      // ProcessUnknownXmlStructure before the next pass.
      while (true)
      {
        s.ScanSpace();
        // 5 is the longest lookahead in this loop, because the UUID test reads the characters at
        // offsets 0 through 4.
        s.CheckFreeSpace(5);
        // m_sAwait holds the name currently being tested and is set again before each test. It is
        // cleared once the loop ends.
        s.m_sAwait = "S";
        // A uint read compares two characters at once. Per the inline comment, the name and = must
        // be adjacent, so "S =" does not match here and falls through to the unknown-content path.
        if (*(uint*)&s.m_buf[s.m_pPtr] == 3997779 /*S=*/) {
          s.m_pPtr += 2;
          // The duplicate check happens after m_pPtr has moved past "S=", so the exception is
          // raised with the pointer already on the value.
          if (b_found_S) {
            throw new XmlScanException(Error.ELEMENT_TWICE, "S", s.m_sEncoding);
          }
          // ReadAttributeString reads the value starting right after the =, and the loop continues
          // from wherever it leaves m_pPtr.
          obj.m_S = s.ReadAttributeString();
          b_found_S = true;
          continue;
        } else {
          s.m_sAwait = "T";
          if (*(uint*)&s.m_buf[s.m_pPtr] == 3997780 /*T=*/) {
            s.m_pPtr += 2;
            if (b_found_T) {
              throw new XmlScanException(Error.ELEMENT_TWICE, "T", s.m_sEncoding);
            }
            obj.m_T = s.ReadAttributeString();
            b_found_T = true;
            continue;
          } else {
            s.m_sAwait = "UUID";
            // The single-character U test rejects most input before the four-character compare.
            // The third test requires = directly after the name, giving 5 characters consumed on a
            // match.
            if ((*(ushort*)&s.m_buf[s.m_pPtr] == 85 /*U*/) 
            && (*(long*)&s.m_buf[s.m_pPtr] == 19140611954507861 /*UUID*/) 
            && (*(ushort*)&s.m_buf[s.m_pPtr+4] == 61 /*=*/)) {
              s.m_pPtr += 5;
              if (b_found_UUID) {
                throw new XmlScanException(Error.ELEMENT_TWICE, "UUID", s.m_sEncoding);
              }
              obj.m_UUID = s.ReadAttributeString();
              b_found_UUID = true;
              continue;
            } else
              if ((*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) || ((*(ushort*)&s.m_buf[s.m_pPtr] == 47 /*/*/) && (*(ushort*)&s.m_buf[s.m_pPtr+1] == 62 /*>*/))) {
                // Stops on > or on / followed by >, leaving m_pPtr on that first character, so
                // neither is consumed inside the loop.
                break;
              } else {
                // Any other text is passed to ProcessUnknownXmlStructure, and the loop then tests
                // again from wherever that leaves m_pPtr.
                s.ProcessUnknownXmlStructure();
              }
          }
        }
      }
      s.m_sAwait = null;
      bScanEndTag = true;
      // A plain > is consumed here, and the flag stays true because content follows. For the />
      // case, the flag becomes whatever ScanEndTag returns.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
        s.m_pPtr++;
      } else {
        bScanEndTag = s.ScanEndTag();
      }
      // When the flag is false, no children are parsed and every property stays null. When it is
      // true, SHORT-NAME is required and all later children are optional.
      if (bScanEndTag) {
        s.ScanSpace();
        // Each child block pushes its tag name onto m_sTags at m_iActual before testing and pops
        // it afterwards, so the depth is unchanged between blocks and on return.
        s.m_iActual++;
        s.m_sTags[s.m_iActual] = "SHORT-NAME";
        // Lookahead rule for the opening tags: name length plus 2. "<SHORT-NAME" is 11 characters,
        // and IsTagNameEnd(11) examines one more, so 12 are ensured.
        s.CheckFreeSpace(12);
        // The < and the first letter are tested alone as a quick filter. The long, long and uint
        // reads then cover name characters 1 to 10 in chunks of four, four and two.
        // IsTagNameEnd(11) rejects a longer name that only starts the same way, such as
        // SHORT-NAME-FRAGMENTS, whose first two chunks are identical.
        if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 83 /*S*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 23081287397408851
          && *(long*)&s.m_buf[s.m_pPtr+5] == 18296208496590932
          && *(uint*)&s.m_buf[s.m_pPtr+9] == 4522061
          && s.IsTagNameEnd(11)) {
        // m_pPtr lands just past the name, the position IDENTIFIER.FromXml starts from, mirroring
        // how this method is entered.
        s.m_pPtr += 11;
        bool sr;
        obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out sr);
        // When sr is true, the child had content and its closing tag must be matched here. When it
        // is false, nothing more is read for this child.
        if (sr) {
          s.CheckFreeSpace(13);
          // The closing-tag test compares "</" and then the same name chunks shifted by one
          // position. "</SHORT-NAME" is 12 characters and the 13th is examined for >, hence
          // CheckFreeSpace(13). Any mismatch goes to ExpectedTag.
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 23081287397408851
          || *(long*)&s.m_buf[s.m_pPtr+6] != 18296208496590932
          || *(uint*)&s.m_buf[s.m_pPtr+10] != 4522061) {
            s.ExpectedTag("SHORT-NAME");
          }
          // Moves past the 12 characters of "</SHORT-NAME". A > right there is consumed directly;
          // anything else, such as whitespace before >, is left to DoEndTag.
          s.m_pPtr += 12;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      } else {
        // Reached when the element has content but its first child is not SHORT-NAME; no other
        // child's absence raises an error.
        throw new XmlScanException(Error.ELEMENT_NEEDED, "SHORT-NAME", s.m_sEncoding);
      }
      s.m_iActual--;

      // Every remaining block repeats the SHORT-NAME pattern with its own lengths. If a tag does
      // not match, its field stays null and the next block tests the same position, so a child out
      // of order is not read by its block.
      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "SHORT-NAME-FRAGMENTS";
      // "<SHORT-NAME-FRAGMENTS" is 21 characters, plus one for the name-end test.
      s.CheckFreeSpace(22);
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 83 /*S*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 23081287397408851
          && *(long*)&s.m_buf[s.m_pPtr+5] == 18296208496590932
          && *(long*)&s.m_buf[s.m_pPtr+9] == 19703441647796301
          && *(long*)&s.m_buf[s.m_pPtr+13] == 21673878153658450
          && *(long*)&s.m_buf[s.m_pPtr+17] == 23362783849349189
          && s.IsTagNameEnd(21)) {
        s.m_pPtr += 21;
        bool read;
        // The child type here is I_PDU_PORTSHORT_NAME_FRAGMENTS, matching the property type rather
        // than a shared type.
        obj.m_SHORT_NAME_FRAGMENTS = I_PDU_PORTSHORT_NAME_FRAGMENTS.FromXml(s, out read);
        if (read) {
          s.CheckFreeSpace(23);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
            || *(long*)&s.m_buf[s.m_pPtr+2] != 23081287397408851
            || *(long*)&s.m_buf[s.m_pPtr+6] != 18296208496590932
            || *(long*)&s.m_buf[s.m_pPtr+10] != 19703441647796301
            || *(long*)&s.m_buf[s.m_pPtr+14] != 21673878153658450
            || *(long*)&s.m_buf[s.m_pPtr+18] != 23362783849349189) {
            s.ExpectedTag("SHORT-NAME-FRAGMENTS");
          }
          s.m_pPtr += 22;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }
      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "LONG-NAME";
      s.CheckFreeSpace(11);
      // The 9-character LONG-NAME ends with a single-character ushort read after two
      // four-character chunks.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 76 /*L*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 19985058359083084
          && *(long*)&s.m_buf[s.m_pPtr+5] == 21673852384706605
          && *(ushort*)&s.m_buf[s.m_pPtr+9] == 69
          && s.IsTagNameEnd(10)) {
        s.m_pPtr += 10;
        bool bl;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bl);
        if (bl) {
          s.CheckFreeSpace(12);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
            || *(long*)&s.m_buf[s.m_pPtr+2] != 19985058359083084
            || *(long*)&s.m_buf[s.m_pPtr+6] != 21673852384706605
            || *(ushort*)&s.m_buf[s.m_pPtr+10] != 69) {
            s.ExpectedTag("LONG-NAME");
          }
          s.m_pPtr += 11;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "DESC";
      s.CheckFreeSpace(6);
      // DESC is short enough that a single long read covers all four name characters.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 68 /*D*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 18859179926421572
          && s.IsTagNameEnd(5)) {
        s.m_pPtr += 5;
        bool bl;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bl);
        if (bl) {
          s.CheckFreeSpace(7);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 18859179926421572) {
            s.ExpectedTag("DESC");
          }
          s.m_pPtr += 6;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "CATEGORY";
      s.CheckFreeSpace(10);
      // CATEGORY has 8 characters, which two long reads cover exactly, so no trailing uint or
      // ushort read is needed.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 67 /*C*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 19422134174548035
          && *(long*)&s.m_buf[s.m_pPtr+5] == 25051625119744071
          && s.IsTagNameEnd(9)) {
        s.m_pPtr += 9;
        bool ret;
        obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out ret);
        if (ret) {
          s.CheckFreeSpace(11);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 19422134174548035
          || *(long*)&s.m_buf[s.m_pPtr+6] != 25051625119744071) {
            s.ExpectedTag("CATEGORY");
          }
          s.m_pPtr += 10;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "ADMIN-DATA";
      s.CheckFreeSpace(12);
      // ADMIN-DATA uses the same chunk layout as SHORT-NAME, since both names are 10 characters.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 65 /*A*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 20548004016816193
          && *(long*)&s.m_buf[s.m_pPtr+5] == 18296165546917966
          && *(uint*)&s.m_buf[s.m_pPtr+9] == 4259924
          && s.IsTagNameEnd(11)) {
        s.m_pPtr += 11;
        bool flag;
        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out flag);
        if (flag) {
          s.CheckFreeSpace(13);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 20548004016816193
          || *(long*)&s.m_buf[s.m_pPtr+6] != 18296165546917966
          || *(uint*)&s.m_buf[s.m_pPtr+10] != 4259924) {
            s.ExpectedTag("ADMIN-DATA");
          }
          s.m_pPtr += 12;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "INTRODUCTION";
      s.CheckFreeSpace(14);
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 73 /*I*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 23081308872638537
          && *(long*)&s.m_buf[s.m_pPtr+5] == 18859188516290639
          && *(long*)&s.m_buf[s.m_pPtr+9] == 21955387490631764
          && s.IsTagNameEnd(13)) {
        s.m_pPtr += 13;
        bool bl;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bl);
        if (bl) {
          s.CheckFreeSpace(15);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 23081308872638537
          || *(long*)&s.m_buf[s.m_pPtr+6] != 18859188516290639
          || *(long*)&s.m_buf[s.m_pPtr+10] != 21955387490631764) {
            s.ExpectedTag("INTRODUCTION");
          }
          s.m_pPtr += 14;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "ANNOTATIONS";
      s.CheckFreeSpace(13);
      // ANNOTATIONS has 11 characters, covered as four, four, two and one.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 65 /*A*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 22236858172702785
          && *(long*)&s.m_buf[s.m_pPtr+5] == 20548034081390676
          && *(uint*)&s.m_buf[s.m_pPtr+9] == 5111887
          && *(ushort*)&s.m_buf[s.m_pPtr+11] == 83
          && s.IsTagNameEnd(12)) {
        s.m_pPtr += 12;
        bool bl;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bl);
        if (bl) {
          s.CheckFreeSpace(14);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 22236858172702785
          || *(long*)&s.m_buf[s.m_pPtr+6] != 20548034081390676
          || *(uint*)&s.m_buf[s.m_pPtr+10] != 5111887
          || *(ushort*)&s.m_buf[s.m_pPtr+12] != 83) {
            s.ExpectedTag("ANNOTATIONS");
          }
          s.m_pPtr += 13;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "COMMUNICATION-DIRECTION";
      s.CheckFreeSpace(25);
      // COMMUNICATION-DIRECTION has 23 characters, so 25 are ensured for the opening tag and 26
      // for the closing check.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 67 /*C*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 21673903924379715
          && *(long*)&s.m_buf[s.m_pPtr+5] == 18859136977338453
          && *(long*)&s.m_buf[s.m_pPtr+9] == 22236836698259521
          && *(long*)&s.m_buf[s.m_pPtr+13] == 20547965360603214
          && *(long*)&s.m_buf[s.m_pPtr+17] == 23644185811026002
          && *(uint*)&s.m_buf[s.m_pPtr+21] == 5177417
          && *(ushort*)&s.m_buf[s.m_pPtr+23] == 78
          && s.IsTagNameEnd(24)) {
        s.m_pPtr += 24;
        bool bn;
        obj.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.FromXml(s, out bn);
        if (bn) {
          s.CheckFreeSpace(26);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 21673903924379715
          || *(long*)&s.m_buf[s.m_pPtr+6] != 18859136977338453
          || *(long*)&s.m_buf[s.m_pPtr+10] != 22236836698259521
          || *(long*)&s.m_buf[s.m_pPtr+14] != 20547965360603214
          || *(long*)&s.m_buf[s.m_pPtr+18] != 23644185811026002
          || *(uint*)&s.m_buf[s.m_pPtr+22] != 5177417
          || *(ushort*)&s.m_buf[s.m_pPtr+24] != 78) {
            s.ExpectedTag("COMMUNICATION-DIRECTION");
          }
          s.m_pPtr += 25;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "VARIATION-POINT";
      s.CheckFreeSpace(17);
      // VARIATION-POINT has 15 characters, covered by three longs, one uint and one ushort.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 86 /*V*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 20548025491456086
          && *(long*)&s.m_buf[s.m_pPtr+5] == 22236836698259521
          && *(long*)&s.m_buf[s.m_pPtr+9] == 22236866760474702
          && *(uint*)&s.m_buf[s.m_pPtr+13] == 5111881
          && *(ushort*)&s.m_buf[s.m_pPtr+15] == 84
          && s.IsTagNameEnd(16)) {
        s.m_pPtr += 16;
        bool bm;
        obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bm);
        if (bm) {
          s.CheckFreeSpace(18);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 20548025491456086
          || *(long*)&s.m_buf[s.m_pPtr+6] != 22236836698259521
          || *(long*)&s.m_buf[s.m_pPtr+10] != 22236866760474702
          || *(uint*)&s.m_buf[s.m_pPtr+14] != 5111881
          || *(ushort*)&s.m_buf[s.m_pPtr+16] != 84) {
            s.ExpectedTag("VARIATION-POINT");
          }
          s.m_pPtr += 17;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }
      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "I-PDU-SIGNAL-PROCESSING";
      s.CheckFreeSpace(25);
      // I-PDU-SIGNAL-PROCESSING has the same length as COMMUNICATION-DIRECTION, so the offsets and
      // lookahead counts match that block.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 73 /*I*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 19140642016657481
          && *(long*)&s.m_buf[s.m_pPtr+5] == 20548029785112661
          && *(long*)&s.m_buf[s.m_pPtr+9] == 21392377407995975
          && *(long*)&s.m_buf[s.m_pPtr+13] == 22236875352703021
          && *(long*)&s.m_buf[s.m_pPtr+17] == 23362779553792067
          && *(uint*)&s.m_buf[s.m_pPtr+21] == 5111881
          && *(ushort*)&s.m_buf[s.m_pPtr+23] == 71
          && s.IsTagNameEnd(24)) {
        s.m_pPtr += 24;
        bool bx;
        obj.m_I_PDU_SIGNAL_PROCESSING = I_PDU_SIGNAL_PROCESSING_ENUM.FromXml(s, out bx);
        if (bx) {
          s.CheckFreeSpace(26);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 19140642016657481
          || *(long*)&s.m_buf[s.m_pPtr+6] != 20548029785112661
          || *(long*)&s.m_buf[s.m_pPtr+10] != 21392377407995975
          || *(long*)&s.m_buf[s.m_pPtr+14] != 22236875352703021
          || *(long*)&s.m_buf[s.m_pPtr+18] != 23362779553792067
          || *(uint*)&s.m_buf[s.m_pPtr+22] != 5111881
          || *(ushort*)&s.m_buf[s.m_pPtr+24] != 71) {
            s.ExpectedTag("I-PDU-SIGNAL-PROCESSING");
          }
          s.m_pPtr += 25;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "KEY-ID";
      s.CheckFreeSpace(8);
      // KEY-ID is 6 characters, covered by one long and one uint, giving 8 for the opening
      // lookahead and 9 for the closing check.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 75 /*K*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 12666756208590923
          && *(uint*)&s.m_buf[s.m_pPtr+5] == 4456521
          && s.IsTagNameEnd(7)) {
        s.m_pPtr += 7;
        bool key;
        obj.m_KEY_ID = POSITIVE_INTEGER.FromXml(s, out key);
        if (key) {
          s.CheckFreeSpace(9);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 12666756208590923
          || *(uint*)&s.m_buf[s.m_pPtr+6] != 4456521) {
            s.ExpectedTag("KEY-ID");
          }
          s.m_pPtr += 8;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "RX-SECURITY-VERIFICATION";
      s.CheckFreeSpace(26);
      // RX-SECURITY-VERIFICATION is 24 characters, covered exactly by six long reads.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 82 /*R*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 23362616346280018
          && *(long*)&s.m_buf[s.m_pPtr+5] == 23081313166884933
          && *(long*)&s.m_buf[s.m_pPtr+9] == 12666756209573961
          && *(long*)&s.m_buf[s.m_pPtr+13] == 20548025491718230
          && *(long*)&s.m_buf[s.m_pPtr+17] == 18296161253785670
          && *(long*)&s.m_buf[s.m_pPtr+21] == 21955387490631764
          && s.IsTagNameEnd(25)) {
        s.m_pPtr += 25;
        bool le;
        obj.m_RX_SECURITY_VERIFICATION = BOOLEAN.FromXml(s, out le);
        if (le) {
          s.CheckFreeSpace(27);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 23362616346280018
          || *(long*)&s.m_buf[s.m_pPtr+6] != 23081313166884933
          || *(long*)&s.m_buf[s.m_pPtr+10] != 12666756209573961
          || *(long*)&s.m_buf[s.m_pPtr+14] != 20548025491718230
          || *(long*)&s.m_buf[s.m_pPtr+18] != 18296161253785670
          || *(long*)&s.m_buf[s.m_pPtr+22] != 21955387490631764) {
            s.ExpectedTag("RX-SECURITY-VERIFICATION");
          }
          s.m_pPtr += 26;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "TIMESTAMP-RX-ACCEPTANCE-WINDOW";
      s.CheckFreeSpace(32);
      // At 30 characters this is the longest child name, needing 32 characters of lookahead for
      // the opening tag and 33 for the closing check.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 84 /*T*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 19422104110301268
          && *(long*)&s.m_buf[s.m_pPtr+5] == 21673852385099859
          && *(long*)&s.m_buf[s.m_pPtr+9] == 24770150140805200
          && *(long*)&s.m_buf[s.m_pPtr+13] == 18859111206682669
          && *(long*)&s.m_buf[s.m_pPtr+17] == 18296234268688453
          && *(long*)&s.m_buf[s.m_pPtr+21] == 12666670309113934
          && *(long*)&s.m_buf[s.m_pPtr+25] == 19140633428557911
          && *(uint*)&s.m_buf[s.m_pPtr+29] == 5701711
          && s.IsTagNameEnd(31)) {
        s.m_pPtr += 31;
        bool n;
        obj.m_TIMESTAMP_RX_ACCEPTANCE_WINDOW = TIME_VALUE.FromXml(s, out n);
        if (n) {
          s.CheckFreeSpace(33);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
               || *(long*)&s.m_buf[s.m_pPtr+2] != 19422104110301268
               || *(long*)&s.m_buf[s.m_pPtr+6] != 21673852385099859
               || *(long*)&s.m_buf[s.m_pPtr+10] != 24770150140805200
               || *(long*)&s.m_buf[s.m_pPtr+14] != 18859111206682669
               || *(long*)&s.m_buf[s.m_pPtr+18] != 18296234268688453
               || *(long*)&s.m_buf[s.m_pPtr+22] != 12666670309113934
               || *(long*)&s.m_buf[s.m_pPtr+26] != 19140633428557911
               || *(uint*)&s.m_buf[s.m_pPtr+30] != 5701711) {
            s.ExpectedTag("TIMESTAMP-RX-ACCEPTANCE-WINDOW");
          }
          s.m_pPtr += 32;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      s.m_iActual--;

      s.ScanSpace();
      s.m_iActual++;
      s.m_sTags[s.m_iActual] = "USE-AUTH-DATA-FRESHNESS";
      s.CheckFreeSpace(25);
      // This is the last child block, and anything after USE-AUTH-DATA-FRESHNESS is not read by
      // this method.
      if (*(ushort*)&s.m_buf[s.m_pPtr] == 60 /*<*/
          && *(ushort*)&s.m_buf[s.m_pPtr+1] == 85 /*U*/
          && *(long*)&s.m_buf[s.m_pPtr+1] == 12666670310162517
          && *(long*)&s.m_buf[s.m_pPtr+5] == 20266559105990721
          && *(long*)&s.m_buf[s.m_pPtr+9] == 23644177221025837
          && *(long*)&s.m_buf[s.m_pPtr+13] == 23081248740933697
          && *(long*)&s.m_buf[s.m_pPtr+17] == 21955357426516037
          && *(uint*)&s.m_buf[s.m_pPtr+21] == 5439557
          && *(ushort*)&s.m_buf[s.m_pPtr+23] == 83
          && s.IsTagNameEnd(24)) {
        s.m_pPtr += 24;
        bool mc;
        // RX-SECURITY-VERIFICATION is parsed with BOOLEAN.FromXml as well, so the two flags share
        // one parser.
        obj.m_USE_AUTH_DATA_FRESHNESS = BOOLEAN.FromXml(s, out mc);
        if (mc) {
          s.CheckFreeSpace(26);
          if (*(uint*)&s.m_buf[s.m_pPtr] != 3080252 /*</*/
          || *(long*)&s.m_buf[s.m_pPtr+2] != 12666670310162517
          || *(long*)&s.m_buf[s.m_pPtr+6] != 20266559105990721
          || *(long*)&s.m_buf[s.m_pPtr+10] != 23644177221025837
          || *(long*)&s.m_buf[s.m_pPtr+14] != 23081248740933697
          || *(long*)&s.m_buf[s.m_pPtr+18] != 21955357426516037
          || *(uint*)&s.m_buf[s.m_pPtr+22] != 5439557
          || *(ushort*)&s.m_buf[s.m_pPtr+24] != 83) {
            s.ExpectedTag("USE-AUTH-DATA-FRESHNESS");
          }
          s.m_pPtr += 25;
          if (*(ushort*)&s.m_buf[s.m_pPtr] == 62 /*>*/) {
            s.m_pPtr++;
          } else {
            s.DoEndTag();
          }
        }
      }

      // The final pop returns m_iActual to its value on entry. ScanSpace then leaves m_pPtr on the
      // next non-space character, where a caller that got true matches the closing tag, as the
      // child blocks above do.
      s.m_iActual--;
      s.ScanSpace();
        } else {
      s.ScanSpace();
        }
      // Properties whose elements were not present remain null, and ToXml omits them when the
      // object is written back.
      return obj;
    }
  }
}
