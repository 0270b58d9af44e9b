/*
 * Converts CAN_CLUSTER_CONDITIONAL objects to and from XML text. Eight optional child values live
 * in protected fields behind plain properties, and a null field means the element is absent. ToXml
 * writes the start tag with optional S and T attributes, then each non-null child in a fixed order
 * through that child's own ToXml, then the end tag. FromXml drives a shared XmlStreamScanner: it
 * reads the attributes, then tries each child tag in that same order, passes the scanner to the
 * child type's FromXml, and afterwards checks the child's end tag. Both directions call
 * Sys.CheckVersion before any other work.
 */
using ValreRex.Xml.Dialects.File_CAN_CLUSTER_CONDITIONAL;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CAN_CLUSTER_CONDITIONAL : ARObjectBase
  {
    #region Fields ...

    /// <summary>
    /// Each field stays null until set or parsed, and ToXmlCore writes an element only for the
    /// fields that are not null.
    /// </summary>
    protected POSITIVE_UNLIMITED_INTEGER m_BAUDRATE;
    protected CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS m_PHYSICAL_CHANNELS;
    protected STRING m_PROTOCOL_NAME;
    protected STRING m_PROTOCOL_VERSION;
    protected INTEGER m_SPEED;
    protected CAN_CLUSTER_BUS_OFF_RECOVERY m_BUS_OFF_RECOVERY;
    protected POSITIVE_UNLIMITED_INTEGER m_CAN_FD_BAUDRATE;
    protected VARIATION_POINT m_VARIATION_POINT;
    #endregion Fields

    #region Properties ...

    public POSITIVE_UNLIMITED_INTEGER BAUDRATE
    {
      get { return m_BAUDRATE; }
      set { m_BAUDRATE = value; }
    }

    public CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS PHYSICAL_CHANNELS
    {
      get { return m_PHYSICAL_CHANNELS; }
      set { m_PHYSICAL_CHANNELS = value; }
    }

    public STRING PROTOCOL_NAME
    {
      get { return m_PROTOCOL_NAME; }
      set { m_PROTOCOL_NAME = value; }
    }

    public STRING PROTOCOL_VERSION
    {
      get { return m_PROTOCOL_VERSION; }
      set { m_PROTOCOL_VERSION = value; }
    }

    public INTEGER SPEED
    {
      get { return m_SPEED; }
      set { m_SPEED = value; }
    }

    public CAN_CLUSTER_BUS_OFF_RECOVERY BUS_OFF_RECOVERY
    {
      get { return m_BUS_OFF_RECOVERY; }
      set { m_BUS_OFF_RECOVERY = value; }
    }

    public POSITIVE_UNLIMITED_INTEGER CAN_FD_BAUDRATE
    {
      get { return m_CAN_FD_BAUDRATE; }
      set { m_CAN_FD_BAUDRATE = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    #endregion Properties

    #region General ...

    /// <summary>
    /// Public entry for writing: it runs the version check and the core writer, then ends the
    /// element with a line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Sys.CheckVersion();
      ToXmlCore(sbXml, sTag, sType);
      // ToXmlCore stops right after EndTag, so only this public path adds the trailing CR LF.
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the characters to reserve before writing. For example, with sTag
      // "CAN-CLUSTER-CONDITIONAL" (23 chars) and both S and T null, it gives 5+23+5+0+5+0+23+12 =
      // 73. Each attribute character counts eight times.
      int _sbLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 23 + 12;
      
      // Capacity is grown once up front, before any of the appends below.
      sbXml.IncreaseCapacity((uint)_sbLen);

      // Append XML attributes
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller expects a different type name. A
      // call with sType equal to "CAN-CLUSTER-CONDITIONAL" leaves it out.
      if (sType != "CAN-CLUSTER-CONDITIONAL")
        sbXml.Append(@" xsi:type=""CAN-CLUSTER-CONDITIONAL""");

      if (m_S != null)
      {
        sbXml.Append(@" S=""");
        sbXml.Append_Esc_qD(m_S);
        sbXml.Append('"');
      }

      if (m_T != null)
      {
        sbXml.Append(@" T=""");
        sbXml.Append_Esc_qD(m_T);
        sbXml.Append('"');
      }

      // The start tag is always closed with '>' and a line break. An object with no children is
      // still written as a start and end tag pair, not as a self-closing tag.
      sbXml.Append('>', '\r', '\n');

      // Append XML elements
      if (m_BAUDRATE != null)
      {
        // The order of these blocks sets the element order in the output. FromXml matches children
        // only in this same sequence, so reordering one side alone breaks round trips.
        m_BAUDRATE.ToXml(sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
      }

      if (m_PHYSICAL_CHANNELS != null)
      {
        // Unlike the other children, this one is written with no type name argument.
        m_PHYSICAL_CHANNELS.ToXml(sbXml, "PHYSICAL-CHANNELS");
      }

      if (m_PROTOCOL_NAME != null)
      {
        m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
      }

      if (m_PROTOCOL_VERSION != null)
      {
        m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
      }

      if (m_SPEED != null)
      {
        m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
      }

      if (m_BUS_OFF_RECOVERY != null)
      {
        m_BUS_OFF_RECOVERY.ToXml(sbXml, "BUS-OFF-RECOVERY", "CAN-CLUSTER-BUS-OFF-RECOVERY");
      }

      if (m_CAN_FD_BAUDRATE != null)
      {
        m_CAN_FD_BAUDRATE.ToXml(sbXml, "CAN-FD-BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
      }

      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      sbXml.EndTag(sTag);
    }

    /// <param name="sXml">XML data as string including start and end tag.</param>
    /// <returns>An assigned object of CAN_CLUSTER_CONDITIONAL</returns>
    public static CAN_CLUSTER_CONDITIONAL FromXml(string sXml)
    {
      // The check runs before the scanner is built, so a failed check creates no scanner.
      Sys.CheckVersion();
      // The scanner is created over the whole string with the expected root tag name, and the
      // using block disposes it even if parsing throws.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CAN-CLUSTER-CONDITIONAL", false))
      {
        bool bScanEndTag;
        // The end-tag flag is not needed at the top level and is dropped.
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <returns>A new object of type CAN_CLUSTER_CONDITIONAL .</returns>
    internal static unsafe CAN_CLUSTER_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // A fresh object is filled field by field. Children that do not appear stay null.
      CAN_CLUSTER_CONDITIONAL _r = new CAN_CLUSTER_CONDITIONAL();
      // These flags record which attributes were already read, so a repeated S or T is rejected
      // instead of silently overwritten.
      bool m_SPresent = false;
      bool m_TPresent = false;

      // Loops once per attribute until the start tag ends. Each pass tests for S, then T, then the
      // end of the tag, and otherwise skips one unknown attribute.
      for (;;)
      {
        s.SkipWhitespace();
        // Two characters must be readable because each attribute test reads them in one 32-bit
        // load.
        s.EnsureAvailable(2);

        // CurrentAttribute is set before each test and cleared to null once the attribute list
        // ends.
        s.CurrentAttribute = "S";
        // A single 32-bit compare checks the two characters at the current position against a
        // constant, so the attribute name is matched without a string comparison.
        if (*(uint*)(s.Buffer + s.Pos) == 3997779u)
        {
          // Moves past the two matched characters to where ScanQuotedString starts reading the
          // quoted value.
          s.Pos += 2;
          // A second S attribute throws ElementIsAlreadyAssigned with the tag's position.
          if (m_SPresent) throw new XmlScanException(Error.ElementIsAlreadyAssigned, "S", s.TagPosition);
          _r.m_S = s.ScanQuotedString();
          m_SPresent = true;
          continue;
        }

        s.CurrentAttribute = "T";
        if (*(uint*)(s.Buffer + s.Pos) == 3997780u)
        {
          s.Pos += 2;
          if (m_TPresent) throw new XmlScanException(Error.ElementIsAlreadyAssigned, "T", s.TagPosition);
          _r.m_T = s.ScanQuotedString();
          m_TPresent = true;
          continue;
        }

        // Both '>' and '/>' end the attribute list. The lookahead at Pos+1 is covered by the two
        // characters ensured above.
        if (s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
          break;

        // An attribute that is neither S nor T is skipped and never stored.
        s.SkipAttribute();
      }

      s.CurrentAttribute = null;
      // bScanEndTag tells the caller whether it must still consume this element's end tag. A plain
      // '>' means content follows.
      bScanEndTag = true;
      if (s.Buffer[s.Pos] == '>')
        s.Pos++;
      else
        bScanEndTag = s.SkipToNested();

      // Each child below is optional and is tried exactly once, in the order ToXmlCore writes
      // them. A child that appears earlier than its slot is not matched at its slot and is not
      // assigned.
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Depth is raised and the expected tag name recorded before the child is tried, so the
        // scanner's tag stack is correct during the child's parse. It is lowered again whether or
        // not the tag matched.
        s.Depth++;
        s.TagNames[s.Depth] = "BAUDRATE";
        // Ten characters cover the '<' at offset 0 and the two 8-byte loads at offsets 1 and 5,
        // which reach offset 8, leaving offset 9 for the name-end test.
        s.EnsureAvailable(10);
        // The single-character test at offset 3 rejects most other tags cheaply before the wide
        // loads. The loads are compared by subtracting constants and OR-ing the differences, which
        // is zero only when every part matches. IsTagNameEnd keeps a longer tag that shares this
        // prefix from matching.
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'U' && ((*(long*)(s.Buffer + s.Pos + 1) - 19140663492804674L) | (*(long*)(s.Buffer + s.Pos + 5) - 19422134174548050L)) == 0L && s.IsTagNameEnd(9u))
        {
          // Advances past '<' and the eight name characters, so the child parser starts at its own
          // attributes.
          s.Pos += 9;
          bool _b;
          _r.m_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.FromXml(s, out _b);

          // The child reports through _b whether it had content. Only then is a separate end tag
          // expected here.
          if (_b)
          {
            // Eleven characters cover the ten that the end-tag check consumes, plus the one read
            // at Buffer[Pos] after advancing by ten.
            s.EnsureAvailable(11);
            // The end-tag check uses the same subtract-and-OR pattern, starting with a 32-bit load
            // of the two leading characters. Any difference reports a mismatch for this tag name.
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 19140663492804674L) | (*(long*)(s.Buffer + s.Pos + 6) - 19422134174548050L)) != 0L) s.err_endTagMismatch("BAUDRATE");
            // Ten is the two leading characters plus the eight name characters.
            s.Pos += 10;
            // A '>' right after the name is consumed directly. Otherwise skipToEndTagWithoutNested
            // moves to the tag's end.
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "PHYSICAL-CHANNELS";
        // Nineteen characters cover the '<', four 8-byte loads ending at offset 16, the single
        // character at offset 17, and offset 18 for the name-end test.
        s.EnsureAvailable(19);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'Y' && ((*(long*)(s.Buffer + s.Pos + 1) - 23362805323792464L) | (*(long*)(s.Buffer + s.Pos + 5) - 21392377407275081L) | (*(long*)(s.Buffer + s.Pos + 9) - 18296182728228909L) | (*(long*)(s.Buffer + s.Pos + 13) - 21392394587865166L) | (uint)(s.Buffer[s.Pos + 17] - 'S')) == 0L && s.IsTagNameEnd(18u))
        {
          s.Pos += 18;
          bool _b;
          _r.m_PHYSICAL_CHANNELS = CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(20);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 23362805323792464L) | (*(long*)(s.Buffer + s.Pos + 6) - 21392377407275081L) | (*(long*)(s.Buffer + s.Pos + 10) - 18296182728228909L) | (*(long*)(s.Buffer + s.Pos + 14) - 21392394587865166L) | (uint)(s.Buffer[s.Pos + 18] - 'S')) != 0L) s.err_endTagMismatch("PHYSICAL-CHANNELS");
            s.Pos += 19;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "PROTOCOL-NAME";
        s.EnsureAvailable(15);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'O' && ((*(long*)(s.Buffer + s.Pos + 1) - 23644237351485520L) | (*(long*)(s.Buffer + s.Pos + 5) - 21392437536817231L) | (*(long*)(s.Buffer + s.Pos + 9) - 21673852384706605L) | (uint)(s.Buffer[s.Pos + 13] - 'E')) == 0L && s.IsTagNameEnd(14u))
        {
          s.Pos += 14;
          bool _b;
          _r.m_PROTOCOL_NAME = STRING.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(16);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 23644237351485520L) | (*(long*)(s.Buffer + s.Pos + 6) - 21392437536817231L) | (*(long*)(s.Buffer + s.Pos + 10) - 21673852384706605L) | (uint)(s.Buffer[s.Pos + 14] - 'E')) != 0L) s.err_endTagMismatch("PROTOCOL-NAME");
            s.Pos += 15;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "PROTOCOL-VERSION";
        s.EnsureAvailable(18);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'O' && ((*(long*)(s.Buffer + s.Pos + 1) - 23644237351485520L) | (*(long*)(s.Buffer + s.Pos + 5) - 21392437536817231L) | (*(long*)(s.Buffer + s.Pos + 9) - 23081244448653357L) | (*(long*)(s.Buffer + s.Pos + 13) - 21955387490631763L)) == 0L && s.IsTagNameEnd(17u))
        {
          s.Pos += 17;
          bool _b;
          _r.m_PROTOCOL_VERSION = STRING.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(19);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 23644237351485520L) | (*(long*)(s.Buffer + s.Pos + 6) - 21392437536817231L) | (*(long*)(s.Buffer + s.Pos + 10) - 23081244448653357L) | (*(long*)(s.Buffer + s.Pos + 14) - 21955387490631763L)) != 0L) s.err_endTagMismatch("PROTOCOL-VERSION");
            s.Pos += 18;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "SPEED";
        s.EnsureAvailable(7);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'E' && ((*(long*)(s.Buffer + s.Pos + 1) - 19422069751021651L) | (uint)(s.Buffer[s.Pos + 5] - 'D')) == 0L && s.IsTagNameEnd(6u))
        {
          s.Pos += 6;
          bool _b;
          _r.m_SPEED = INTEGER.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(8);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 19422069751021651L) | (uint)(s.Buffer[s.Pos + 6] - 'D')) != 0L) s.err_endTagMismatch("SPEED");
            s.Pos += 7;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "BUS-OFF-RECOVERY";
        s.EnsureAvailable(18);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'S' && ((*(long*)(s.Buffer + s.Pos + 1) - 12666730439835714L) | (*(long*)(s.Buffer + s.Pos + 5) - 12666674604277839L) | (*(long*)(s.Buffer + s.Pos + 9) - 22236810927472722L) | (*(long*)(s.Buffer + s.Pos + 13) - 25051625119088726L)) == 0L && s.IsTagNameEnd(17u))
        {
          s.Pos += 17;
          bool _b;
          _r.m_BUS_OFF_RECOVERY = CAN_CLUSTER_BUS_OFF_RECOVERY.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(19);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 12666730439835714L) | (*(long*)(s.Buffer + s.Pos + 6) - 12666674604277839L) | (*(long*)(s.Buffer + s.Pos + 10) - 22236810927472722L) | (*(long*)(s.Buffer + s.Pos + 14) - 25051625119088726L)) != 0L) s.err_endTagMismatch("BUS-OFF-RECOVERY");
            s.Pos += 18;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "CAN-FD-BAUDRATE";
        s.EnsureAvailable(17);
        // Here the name is matched with three 8-byte loads, a 32-bit load at offset 13, and one
        // character at offset 15. The end-tag check below uses the same split, shifted by one.
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'N' && ((*(long*)(s.Buffer + s.Pos + 1) - 12666708963688515L) | (*(long*)(s.Buffer + s.Pos + 5) - 18577541740888134L) | (*(long*)(s.Buffer + s.Pos + 9) - 23081240153620545L) | (*(uint*)(s.Buffer + s.Pos + 13) - 5505089u) | (uint)(s.Buffer[s.Pos + 15] - 'E')) == 0L && s.IsTagNameEnd(16u))
        {
          s.Pos += 16;
          bool _b;
          _r.m_CAN_FD_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(18);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 12666708963688515L) | (*(long*)(s.Buffer + s.Pos + 6) - 18577541740888134L) | (*(long*)(s.Buffer + s.Pos + 10) - 23081240153620545L) | (*(uint*)(s.Buffer + s.Pos + 14) - 5505089u) | (uint)(s.Buffer[s.Pos + 16] - 'E')) != 0L) s.err_endTagMismatch("CAN-FD-BAUDRATE");
            s.Pos += 17;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;

        s.SkipWhitespace();
        s.Depth++;
        s.TagNames[s.Depth] = "VARIATION-POINT";
        s.EnsureAvailable(17);
        if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 3] == 'R' && ((*(long*)(s.Buffer + s.Pos + 1) - 20548025491456086L) | (*(long*)(s.Buffer + s.Pos + 5) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 9) - 22236866760474702L) | (*(uint*)(s.Buffer + s.Pos + 13) - 5111881u) | (uint)(s.Buffer[s.Pos + 15] - 'T')) == 0L && s.IsTagNameEnd(16u))
        {
          s.Pos += 16;
          bool _b;
          _r.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out _b);

          if (_b)
          {
            s.EnsureAvailable(18);
            if (((*(uint*)(s.Buffer + s.Pos) - 3080252u) | (*(long*)(s.Buffer + s.Pos + 2) - 20548025491456086L) | (*(long*)(s.Buffer + s.Pos + 6) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 10) - 22236866760474702L) | (*(uint*)(s.Buffer + s.Pos + 14) - 5111881u) | (uint)(s.Buffer[s.Pos + 16] - 'T')) != 0L) s.err_endTagMismatch("VARIATION-POINT");
            s.Pos += 17;
            if (s.Buffer[s.Pos] == '>')
              s.Pos++;
            else
              s.skipToEndTagWithoutNested();
          }
        }
        s.Depth--;
        // Whitespace after the last child is consumed so the caller's end-tag check starts at the
        // next tag.
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      // Returned with attributes and any matched children filled in. This method does not consume
      // this element's own end tag.
      return _r;
    }
    #endregion General
  }
}
