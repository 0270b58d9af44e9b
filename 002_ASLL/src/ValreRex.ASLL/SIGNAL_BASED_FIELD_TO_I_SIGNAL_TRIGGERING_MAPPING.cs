/*
 * Reads and writes one XML element of type SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING to
 * and from an object of this class. The object holds the references, filter and trigger flag
 * exposed by the properties below, plus name and documentation fields used by the same writer and
 * reader. ToXml and WriteXml emit a start tag with optional xsi:type and S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml fills a new object by
 * scanning the attributes and then trying each child in the same fixed order. It hands each
 * child's body to that type's FromXml and checks the child's end tag itself, so writer order,
 * reader order and this end-tag hand-off must stay in step.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING;
using System;


namespace ValreRex.ASLL {
  public partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING : ARIdentifiable {

    /// <summary>
    /// Each child field stays null when its element is absent. FromXml starts from a new object and
    /// assigns a field only when the matching tag is found, and WriteXml skips null fields, so null
    /// is read and written as "not present".
    /// </summary>
    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF;

    protected DATA_FILTER m_FILTER;

    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_CALL_SIGNAL_REF m_GETTER_CALL_SIGNAL_REF;
    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF m_GETTER_RETURN_SIGNAL_REF;
    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF m_NOTIFIER_SIGNAL_TRIGGERING_REF;

    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_CALL_SIGNAL_REF m_SETTER_CALL_SIGNAL_REF;
    protected SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF m_SETTER_RETURN_SIGNAL_REF;

    /// <summary>
    /// Held as a BOOLEAN object rather than bool, so it can be null. It is the last child both
    /// written and read.
    /// </summary>
    protected BOOLEAN m_TRANSMISSION_TRIGGER;

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    /// <summary>
    /// Attribute of type DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF
    /// </summary>
    public DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF {
      get { return m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF; }
      set { m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = value; }
    }

    /// <summary>
    /// Attribute of type DATA_FILTER
    /// </summary>
    public DATA_FILTER FILTER {
      get { return m_FILTER; }
      set { m_FILTER = value; }
    }

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_CALL_SIGNAL_REF
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_CALL_SIGNAL_REF GETTER_CALL_SIGNAL_REF {
      get { return m_GETTER_CALL_SIGNAL_REF; }
      set { m_GETTER_CALL_SIGNAL_REF = value; }
    }

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF GETTER_RETURN_SIGNAL_REF {
      get { return m_GETTER_RETURN_SIGNAL_REF; }
      set { m_GETTER_RETURN_SIGNAL_REF = value; }
    }

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF NOTIFIER_SIGNAL_TRIGGERING_REF {
      get { return m_NOTIFIER_SIGNAL_TRIGGERING_REF; }
      set { m_NOTIFIER_SIGNAL_TRIGGERING_REF = value; }
    }

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_CALL_SIGNAL_REF
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_CALL_SIGNAL_REF SETTER_CALL_SIGNAL_REF {
      get { return m_SETTER_CALL_SIGNAL_REF; }
      set { m_SETTER_CALL_SIGNAL_REF = value; }
    }

    /// <summary>
    /// Attribute of type SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF
    /// </summary>
    public SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF SETTER_RETURN_SIGNAL_REF {
      get { return m_SETTER_RETURN_SIGNAL_REF; }
      set { m_SETTER_RETURN_SIGNAL_REF = value; }
    }

    /// <summary>
    /// Attribute of type BOOLEAN
    /// </summary>
    public BOOLEAN TRANSMISSION_TRIGGER {
      get { return m_TRANSMISSION_TRIGGER; }
      set { m_TRANSMISSION_TRIGGER = value; }
    }

    #region COM

    /// <summary>
    /// WriteXml ends directly after the end tag, so the trailing CRLF comes only from this method.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.RuntimeGuard.Check();

      WriteXml(sbXml, sTag, sType);

      sbXml.Append("\r\n");
    }

    internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Size figure passed to SetNextStringCount before the start tag is written. It adds 5 plus
      // the tag length, 5 plus eight per character of S, 5 plus eight per character of T, 8 plus
      // eight per character of UUID, the type name, and 12. Example: a tag of length 10 with S and
      // T null and a 36-character UUID gives 5+10+5+0+5+0+8+288+49+12 = 382.
      int nInitialLength =
        5 + sTag.Length +
        5 + (m_S != null ? m_S.Length : 0) * 8 +
        5 + (m_T != null ? m_T.Length : 0) * 8 +
        8 + (m_UUID != null ? m_UUID.Length : 0) * 8 +
        49 + //  SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING
        12;
      sbXml.SetNextStringCount((uint)nInitialLength);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // The caller passes the type it expects at this position, and the attribute is added only
      // when that differs from this element's type. FromXml does not match xsi:type, so on reading
      // it falls through to ScanOverUnknownAttribute.
      if (sType != "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING") {
        sbXml.Append(" xsi:type=\"SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING\"");
      }

      // S, T and UUID are each written only when non-null, in that order, with the value run
      // through AppendEscaped inside double quotes. An empty string still produces the attribute.
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }
      // The start tag is closed with '>' and a CRLF and is never self-closed. When every child is
      // null, the end tag follows directly.
      sbXml.Append('>', '\r', '\n');

      // Children are emitted in the order FromXml tries them. The reader looks for each tag only
      // once, in this sequence, so reordering these blocks without changing FromXml leaves later
      // children unread. FromXml also throws when SHORT-NAME is missing, so an object written with
      // it null is not accepted back by this class's reader.
      if (m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }

      if (m_SHORT_NAME_FRAGMENTS != null) {
        // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a ToXml that takes no type name, unlike the
        // other children.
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

      // The second argument is the tag name. The third is the expected type handed to the child,
      // the same role sType plays in this method.
      if (m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF != null) {
        m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.ToXml(sbXml, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");
      }

      if (m_FILTER != null) {
        m_FILTER.ToXml(sbXml, "FILTER", "DATA-FILTER");
      }

      if (m_GETTER_CALL_SIGNAL_REF != null) {
        m_GETTER_CALL_SIGNAL_REF.ToXml(sbXml, "GETTER-CALL-SIGNAL-REF", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGGETTER-CALL-SIGNAL-REF");
      }

      if (m_GETTER_RETURN_SIGNAL_REF != null) {
        m_GETTER_RETURN_SIGNAL_REF.ToXml(sbXml, "GETTER-RETURN-SIGNAL-REF", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGGETTER-RETURN-SIGNAL-REF");
      }

      if (m_NOTIFIER_SIGNAL_TRIGGERING_REF != null) {
        m_NOTIFIER_SIGNAL_TRIGGERING_REF.ToXml(sbXml, "NOTIFIER-SIGNAL-TRIGGERING-REF", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGNOTIFIER-SIGNAL-TRIGGERING-REF");
      }

      if (m_SETTER_CALL_SIGNAL_REF != null) {
        m_SETTER_CALL_SIGNAL_REF.ToXml(sbXml, "SETTER-CALL-SIGNAL-REF", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGSETTER-CALL-SIGNAL-REF");
      }

      if (m_SETTER_RETURN_SIGNAL_REF != null) {
        m_SETTER_RETURN_SIGNAL_REF.ToXml(sbXml, "SETTER-RETURN-SIGNAL-REF", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGSETTER-RETURN-SIGNAL-REF");
      }

      if (m_TRANSMISSION_TRIGGER != null) {
        m_TRANSMISSION_TRIGGER.ToXml(sbXml, "TRANSMISSION-TRIGGER", "BOOLEAN");
      }

      // AppendEndTag uses the same sTag the caller passed, so the start and end tag names match by
      // construction.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole XML string whose root should be this element. The scanner is created with
    /// that element name and is disposed by the using block even when parsing throws. The out flag
    /// from the internal overload is discarded, and nothing after the return here inspects an end
    /// tag.
    /// </summary>
    public static SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING FromXml(string  sXml) {
      d.h.RuntimeGuard.Check();

      using (XmlScanner2 s = new XmlScanner2(sXml, "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING", false)) {
        bool bScanTag;
        return FromXml(s, out bScanTag);
      }
    }

    /// <summary>
    /// Expects the cursor at the attribute list just after the element name, the place where the
    /// child blocks below leave it for nested types. It returns with the cursor after the last
    /// recognised child and before this element's own end tag. bScanEndTag tells the caller whether
    /// content and an end tag follow, so the caller must check and consume that end tag, as each
    /// child block here does for its child.
    /// </summary>
    internal static unsafe SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING FromXml(XmlScanner2 s, out bool bScanEndTag) {
      // A new instance for each call, so every field not matched below stays null.
      SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING r = new SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING();

      // These flags detect a repeated S, T or UUID attribute. A second occurrence throws
      // DOUBLED_ATTRIBUTE with the scanner position.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;

      // One pass per attribute. Each pass skips spaces, tries the three known names, and stops at
      // '>' or '/>'. Otherwise it calls ScanOverUnknownAttribute and loops again, which is how
      // xsi:type and any other attribute are passed over.
      for (;;) {
        s.SkipSpaces();

        s.SetNextStringCount(5);
        // m_sActualTag names the attribute being tried in each check and is reset to null after
        // the loop.
        s.m_sActualTag = "S";
        // The input is read in 16-bit units. One 32-bit read compares the current unit with 'S'
        // and the next with '=', and the cursor then moves 2 units to the value. Because '=' must
        // follow the name directly, input with a space before '=' fails all three checks and goes
        // to ScanOverUnknownAttribute.
        if (*(uint*)(s.m_pc + s.m_sp) == 'S' + ('=' << 16)) {
          s.m_sp += 2;
          if (bS) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLED_ATTRIBUTE, "S", s.GetPos());
          }

          // At this point the cursor sits just after '=', where ScanAttributeValue starts. The
          // flag is set only after that call returns.
          r.m_S = s.ScanAttributeValue();
          bS = true;
          continue;
        }

        s.m_sActualTag = "T";
        if (*(uint*)(s.m_pc + s.m_sp) == 'T' + ('=' << 16)) {
          s.m_sp += 2;
          if (bT) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLED_ATTRIBUTE, "T", s.GetPos());
          }

          r.m_T = s.ScanAttributeValue();
          bT = true;
          continue;
        }

        s.m_sActualTag = "UUID";
        // The first unit is tested against 'U' before the 64-bit read, so the wider comparison
        // runs only when the first unit matches. The unit at offset 4 must then be '=', and the
        // cursor moves 5 units, past the name and '='.
        if ((*(ushort*)(s.m_pc + s.m_sp) == 'U') && (*(ulong*)(s.m_pc + s.m_sp) == 19140611954507861L) &&
            (*(ushort*)(s.m_pc + s.m_sp + 4) == '=')) {
          s.m_sp += 5;
          if (bUUID) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLED_ATTRIBUTE, "UUID", s.GetPos());
          }

          r.m_UUID = s.ScanAttributeValue();
          bUUID = true;
          continue;
        }

        // '>' ends the attribute list of a start tag that has content. '/' directly followed by
        // '>' ends it for the self-closing form. The offset of 1 is one 16-bit unit on.
        if ((*(ushort*)(s.m_pc + s.m_sp) == ('>')) ||
          ((*(ushort*)(s.m_pc + s.m_sp) == '/') && (*(ushort*)(s.m_pc + s.m_sp + 1) == '>'))) {
          break;
        }

        s.ScanOverUnknownAttribute();
      }

      s.m_sActualTag = null;
      bScanEndTag = true;
      // A plain '>' is consumed here and the element counts as having content. Every other case,
      // including '/>', goes to ScanEndAngleBracket, whose result becomes bScanEndTag.
      if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
        ++s.m_sp;
      } else {
        bScanEndTag = s.ScanEndAngleBracket();
      }

      // Children are read only when the start tag was not self-closing. Otherwise only spaces are
      // skipped, and the object is returned with just its attributes set.
      if (bScanEndTag) {
        s.SkipSpaces();

        // Before each child, m_sii is raised and m_csTagname at that index is set to the child's
        // tag name. After the child it is lowered again. While a nested FromXml runs, the slot
        // holds its tag name, and on a normal return the index ends where it started.
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "SHORT-NAME";
        // Each count given to SetNextStringCount is one more than the units the following match
        // moves over. Here it is 12 for the 11-unit start match; the end match below gets 13 for
        // its 12 units.
        s.SetNextStringCount(12);
        // The start match first checks '<' and the first letter, then compares the following units
        // with fixed 64-bit and 32-bit words, and last calls ValidUtf8String with the same count
        // the cursor then moves by. Only '<' and the name are consumed, not '>', because the
        // child's FromXml scans its own attributes from there.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'S')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23081287397408851L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18296208496590932L) && (*(uint*)(s.m_pc + s.m_sp + 9) == 4522061u)) && s.ValidUtf8String(11)) {
          s.m_sp += 11;
          bool bLocalScanEndTag;
          // The child reader consumes attributes and content but not its end tag. bLocalScanEndTag
          // says whether that end tag follows and must be checked here.
          r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(13);
            // The end-tag check subtracts each expected word from the word read and ORs the
            // differences, so one nonzero test catches a mismatch anywhere. The first term covers
            // '<' and '/' together in a single 32-bit read.
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23081287397408851L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18296208496590932L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 10)) - 4522061u)) != 0) {
              s.ThrowExpectedEndTag("SHORT-NAME");
            }
            // After the 12 units of '<', '/' and the name, a '>' that follows directly is consumed
            // here. Anything else goes to ScanEndAngleBracket, and its result is not used.
            s.m_sp += 12;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        } else {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional and
          // is skipped when its tag does not match at the cursor.
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_TAG, "SHORT-NAME", s.GetPos());
        }
        // Each block ends by lowering the index and skipping spaces. The next block then raises
        // the index again for its own name.
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "SHORT-NAME-FRAGMENTS";
        s.SetNextStringCount(22);
        // When this optional match fails, nothing is consumed, and the next block tests the same
        // position.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'S')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23081287397408851L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18296208496590932L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 19703441647796301L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 21673878153658450L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 23362783849349189L)) && s.ValidUtf8String(21)) {
          s.m_sp += 21;
          bool bLocalScanEndTag;
          r.m_SHORT_NAME_FRAGMENTS = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(23);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23081287397408851L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18296208496590932L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 19703441647796301L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 21673878153658450L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 23362783849349189L)) != 0) {
              s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENTS");
            }
            s.m_sp += 22;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "LONG-NAME";
        s.SetNextStringCount(11);
        // The last name unit is compared with a 16-bit read. The start match covers '<' plus 9
        // name units, 10 in all, and the end match covers 11.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'L')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 19985058359083084L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 21673852384706605L) && ((*(ushort*)(s.m_pc + s.m_sp + 9)) == 69)) && s.ValidUtf8String(10)) {
          s.m_sp += 10;
          bool bLocalScanEndTag;
          r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(12);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 19985058359083084L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 21673852384706605L) | ((ulong)(*(ushort*)(s.m_pc + s.m_sp + 10)) - 69)) != 0) {
              s.ThrowExpectedEndTag("LONG-NAME");
            }
            s.m_sp += 11;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "DESC";
        s.SetNextStringCount(6);
        // The name fits in one 64-bit word after '<', so the start match moves 5 units and the end
        // match 6.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'D')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 18859179926421572L)) && s.ValidUtf8String(5)) {
          s.m_sp += 5;
          bool bLocalScanEndTag;
          r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(7);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 18859179926421572L)) != 0) {
              s.ThrowExpectedEndTag("DESC");
            }
            s.m_sp += 6;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "CATEGORY";
        s.SetNextStringCount(10);
        // Two 64-bit words after '<' cover this name: 9 units for the start match and 10 for the
        // end match.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'C')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 19422134174548035L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 25051625119744071L)) && s.ValidUtf8String(9)) {
          s.m_sp += 9;
          bool bLocalScanEndTag;
          r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(11);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 19422134174548035L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 25051625119744071L)) != 0) {
              s.ThrowExpectedEndTag("CATEGORY");
            }
            s.m_sp += 10;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "ADMIN-DATA";
        s.SetNextStringCount(12);
        // The match ends with a 32-bit read: 11 units for the start match and 12 for the end
        // match, with counts of 12 and 13.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'A')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 20548004016816193L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18296165546917966L) && (*(uint*)(s.m_pc + s.m_sp + 9) == 4259924u)) && s.ValidUtf8String(11)) {
          s.m_sp += 11;
          bool bLocalScanEndTag;
          r.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(13);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 20548004016816193L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18296165546917966L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 10)) - 4259924u)) != 0) {
              s.ThrowExpectedEndTag("ADMIN-DATA");
            }
            s.m_sp += 12;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "INTRODUCTION";
        s.SetNextStringCount(14);
        // Three 64-bit words cover the name: 13 units to start and 14 to close.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'I')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23081308872638537L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18859188516290639L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 21955387490631764L)) && s.ValidUtf8String(13)) {
          s.m_sp += 13;
          bool bLocalScanEndTag;
          r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(15);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23081308872638537L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18859188516290639L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 21955387490631764L)) != 0) {
              s.ThrowExpectedEndTag("INTRODUCTION");
            }
            s.m_sp += 14;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "ANNOTATIONS";
        s.SetNextStringCount(13);
        // The match combines 64-bit, 32-bit and 16-bit reads for a 12-unit start and a 13-unit
        // end.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'A')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 22236858172702785L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 20548034081390676L) && (*(uint*)(s.m_pc + s.m_sp + 9) == 5111887u) && ((*(ushort*)(s.m_pc + s.m_sp + 11)) == 83)) && s.ValidUtf8String(12)) {
          s.m_sp += 12;
          bool bLocalScanEndTag;
          r.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(14);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 22236858172702785L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 20548034081390676L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 10)) - 5111887u) | ((ulong)(*(ushort*)(s.m_pc + s.m_sp + 12)) - 83)) != 0) {
              s.ThrowExpectedEndTag("ANNOTATIONS");
            }
            s.m_sp += 13;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
        s.SetNextStringCount(41);
        // Longest child match in this method. '<' and the name span 40 units in consecutive 4-unit
        // reads plus a 32-bit and a 16-bit tail, and the end match spans 41.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'D')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 18296234267705412L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 22236875352703021L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 25051633709678676L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 20547866577928272L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 19422129878270030L) && (*(ulong*)(s.m_pc + s.m_sp + 21) == 18859136977862738L) && (*(ulong*)(s.m_pc + s.m_sp + 25) == 21955361718992965L) && (*(ulong*)(s.m_pc + s.m_sp + 29) == 19703600561586260L) && (*(ulong*)(s.m_pc + s.m_sp + 33) == 12666670309113921L) && (*(uint*)(s.m_pc + s.m_sp + 37) == 4522066u) && ((*(ushort*)(s.m_pc + s.m_sp + 39)) == 70)) && s.ValidUtf8String(40)) {
          s.m_sp += 40;
          bool bLocalScanEndTag;
          r.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(42);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 18296234267705412L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 22236875352703021L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 25051633709678676L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 20547866577928272L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 19422129878270030L) | (*(ulong*)(s.m_pc + s.m_sp + 22) - 18859136977862738L) | (*(ulong*)(s.m_pc + s.m_sp + 26) - 21955361718992965L) | (*(ulong*)(s.m_pc + s.m_sp + 30) - 19703600561586260L) | (*(ulong*)(s.m_pc + s.m_sp + 34) - 12666670309113921L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 38)) - 4522066u) | ((ulong)(*(ushort*)(s.m_pc + s.m_sp + 40)) - 70)) != 0) {
              s.ThrowExpectedEndTag("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");
            }
            s.m_sp += 41;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "FILTER";
        s.SetNextStringCount(8);
        // FILTER is matched in 7 units and closed in 8. Its body is read by DATA_FILTER.FromXml.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'F')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23644224465993798L) && ((ulong)(*(uint*)(s.m_pc + s.m_sp + 5)) == 5374021u)) && s.ValidUtf8String(7)) {
          s.m_sp += 7;
          bool bLocalScanEndTag;
          r.m_FILTER = DATA_FILTER.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(9);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23644224465993798L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 6)) - 5374021u)) != 0) {
              s.ThrowExpectedEndTag("FILTER");
            }
            s.m_sp += 8;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "GETTER-CALL-SIGNAL-REF";
        s.SetNextStringCount(24);
        // The getter and setter call blocks use the same words except the first 64-bit word after
        // '<', since the two names differ only in their first letter. Both move 23 units to start
        // and 24 to close.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'G')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23644258825470023L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18859016718516293L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 12666700374474817L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 21955353130893395L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 23081141368782913L) && ((ulong)(*(uint*)(s.m_pc + s.m_sp + 21)) == 4587589u)) && s.ValidUtf8String(23)) {
          s.m_sp += 23;
          bool bLocalScanEndTag;
          r.m_GETTER_CALL_SIGNAL_REF = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_CALL_SIGNAL_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(25);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23644258825470023L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18859016718516293L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 12666700374474817L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 21955353130893395L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 23081141368782913L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 22)) - 4587589u)) != 0) {
              s.ThrowExpectedEndTag("GETTER-CALL-SIGNAL-REF");
            }
            s.m_sp += 24;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "GETTER-RETURN-SIGNAL-REF";
        s.SetNextStringCount(26);
        // 25 units to start and 26 to close. Again this shares every word but the first with the
        // setter return block below.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'G')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23644258825470023L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 23081141369176133L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 23081313167999045L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 20548029785112654L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 21392377407995975L) && (*(ulong*)(s.m_pc + s.m_sp + 21) == 19703544727863341L)) && s.ValidUtf8String(25)) {
          s.m_sp += 25;
          bool bLocalScanEndTag;
          r.m_GETTER_RETURN_SIGNAL_REF = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(27);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23644258825470023L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 23081141369176133L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 23081313167999045L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 20548029785112654L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 21392377407995975L) | (*(ulong*)(s.m_pc + s.m_sp + 22) - 19703544727863341L)) != 0) {
              s.ThrowExpectedEndTag("GETTER-RETURN-SIGNAL-REF");
            }
            s.m_sp += 26;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "NOTIFIER-SIGNAL-TRIGGERING-REF";
        s.SetNextStringCount(32);
        // 31 units to start and 32 to close.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'N')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 20548034082308174L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 23081244447801414L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 19985036884508717L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 12666700373753934L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 19985036884443220L) && (*(ulong*)(s.m_pc + s.m_sp + 21) == 20548025491718215L) && (*(ulong*)(s.m_pc + s.m_sp + 25) == 23081141368455246L) && ((ulong)(*(uint*)(s.m_pc + s.m_sp + 29)) == 4587589u)) && s.ValidUtf8String(31)) {
          s.m_sp += 31;
          bool bLocalScanEndTag;
          r.m_NOTIFIER_SIGNAL_TRIGGERING_REF = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(33);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 20548034082308174L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 23081244447801414L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 19985036884508717L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 12666700373753934L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 19985036884443220L) | (*(ulong*)(s.m_pc + s.m_sp + 22) - 20548025491718215L) | (*(ulong*)(s.m_pc + s.m_sp + 26) - 23081141368455246L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 30)) - 4587589u)) != 0) {
              s.ThrowExpectedEndTag("NOTIFIER-SIGNAL-TRIGGERING-REF");
            }
            s.m_sp += 32;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "SETTER-CALL-SIGNAL-REF";
        s.SetNextStringCount(24);
        // Same layout and lengths as the getter call block above. Only the first word differs.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'S')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23644258825470035L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 18859016718516293L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 12666700374474817L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 21955353130893395L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 23081141368782913L) && ((ulong)(*(uint*)(s.m_pc + s.m_sp + 21)) == 4587589u)) && s.ValidUtf8String(23)) {
          s.m_sp += 23;
          bool bLocalScanEndTag;
          r.m_SETTER_CALL_SIGNAL_REF = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_CALL_SIGNAL_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(25);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23644258825470035L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 18859016718516293L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 12666700374474817L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 21955353130893395L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 23081141368782913L) | ((ulong)(*(uint*)(s.m_pc + s.m_sp + 22)) - 4587589u)) != 0) {
              s.ThrowExpectedEndTag("SETTER-CALL-SIGNAL-REF");
            }
            s.m_sp += 24;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "SETTER-RETURN-SIGNAL-REF";
        s.SetNextStringCount(26);
        // Same layout and lengths as the getter return block. Only the first word differs.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'S')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 23644258825470035L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 23081141369176133L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 23081313167999045L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 20548029785112654L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 21392377407995975L) && (*(ulong*)(s.m_pc + s.m_sp + 21) == 19703544727863341L)) && s.ValidUtf8String(25)) {
          s.m_sp += 25;
          bool bLocalScanEndTag;
          r.m_SETTER_RETURN_SIGNAL_REF = SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(27);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 23644258825470035L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 23081141369176133L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 23081313167999045L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 20548029785112654L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 21392377407995975L) | (*(ulong*)(s.m_pc + s.m_sp + 22) - 19703544727863341L)) != 0) {
              s.ThrowExpectedEndTag("SETTER-RETURN-SIGNAL-REF");
            }
            s.m_sp += 26;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        s.m_sii--;
        s.SkipSpaces();
        s.m_sii++;
        s.m_csTagname[s.m_sii] = "TRANSMISSION-TRIGGER";
        s.SetNextStringCount(22);
        // Last child tried. Anything left after it, such as an unknown or out-of-order child,
        // stays at the cursor for the caller's end-tag check.
        if ((*(ushort*)(s.m_pc + s.m_sp) == '<') && ((*(ushort*)(s.m_pc + s.m_sp + 1) == 'T')) && ((*(ulong*)(s.m_pc + s.m_sp + 1) == 21955327361679444L) && (*(ulong*)(s.m_pc + s.m_sp + 5) == 23362736604643411L) && (*(ulong*)(s.m_pc + s.m_sp + 9) == 21955387490631763L) && (*(ulong*)(s.m_pc + s.m_sp + 13) == 20548025492701229L) && (*(ulong*)(s.m_pc + s.m_sp + 17) == 23081244447670343L)) && s.ValidUtf8String(21)) {
          s.m_sp += 21;
          bool bLocalScanEndTag;
          r.m_TRANSMISSION_TRIGGER = BOOLEAN.FromXml(s, out bLocalScanEndTag);

          if (bLocalScanEndTag) {
            s.SetNextStringCount(23);
            if (((ulong)((*(uint*)(s.m_pc + s.m_sp)) - '<' - ('/' << 16)) | (*(ulong*)(s.m_pc + s.m_sp + 2) - 21955327361679444L) | (*(ulong*)(s.m_pc + s.m_sp + 6) - 23362736604643411L) | (*(ulong*)(s.m_pc + s.m_sp + 10) - 21955387490631763L) | (*(ulong*)(s.m_pc + s.m_sp + 14) - 20548025492701229L) | (*(ulong*)(s.m_pc + s.m_sp + 18) - 23081244447670343L)) != 0) {
              s.ThrowExpectedEndTag("TRANSMISSION-TRIGGER");
            }
            s.m_sp += 22;
            if (*(ushort*)(s.m_pc + s.m_sp) == '>') {
              ++s.m_sp;
            } else {
              s.ScanEndAngleBracket();
            }
          }

        }
        // The final lowering of the index and the space skip leave the cursor at the next markup.
        // When bScanEndTag is true, the caller expects this element's end tag there.
        s.m_sii--;
        s.SkipSpaces();
      } else {
        // Self-closing case: there are no children and no end tag, so only trailing spaces are
        // skipped.
        s.SkipSpaces();
      }

      // The returned object has only the fields whose tags or attributes were found. All others
      // remain null.
      return r;
    }

    #endregion
  }
}
