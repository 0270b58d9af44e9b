/*
 * Reads and writes one ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL XML element: the S and T
 * attribute strings m_S and m_T plus up to ten optional child values. ToXml_0 writes the start tag
 * and its attributes, then each non-null child through that child's own ToXml in a fixed order,
 * then the end tag. FromXml wraps a string in an XmlStreamScanner and passes it to FromXml_0.
 * FromXml_0 scans the attributes, then tries each child slot once in the same order by comparing
 * raw 16-bit code units through pointers, calls the child type's Create, and consumes the child's
 * closing tag when Create reports one is due. Parsing only moves forward through the slots, so the
 * writer's order and the reader's order must stay the same. The scanner's index, child level and
 * tag-name fields are shared state that every step advances or restores.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 1591
namespace ValreRex.ASLL {
  public partial class ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL : ARObjectBase {
    /// <summary>
    /// Each field holds one optional child element. Null means the child is absent: ToXml_0 skips
    /// it, and FromXml_0 leaves it null when the matching tag is not found at its turn.
    /// </summary>
    protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
    /// <summary>
    /// COUPLING_PORTS is the only child whose ToXml is called with a tag name and no type name, so
    /// its writer has a different signature from the scalar children.
    /// </summary>
    protected ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS m_COUPLING_PORTS;
    protected ETHERNET_MAC_LAYER_TYPE_ENUM m_MAC_LAYER_TYPE;
    protected MAC_ADDRESS_STRING m_MAC_UNICAST_ADDRESS;
    /// <summary>
    /// MAXIMUM_RECEIVE_BUFFER_LENGTH and MAXIMUM_TRANSMIT_BUFFER_LENGTH share the INTEGER type;
    /// only the tag name passed to ToXml and matched in FromXml_0 tells them apart.
    /// </summary>
    protected INTEGER m_MAXIMUM_RECEIVE_BUFFER_LENGTH;
    /// <summary>
    /// Typed as POSITIVE_INTEGER rather than INTEGER, so FromXml_0 builds it through
    /// POSITIVE_INTEGER.Create and ToXml_0 labels it "POSITIVE-INTEGER".
    /// </summary>
    protected POSITIVE_INTEGER m_MAXIMUM_TRANSMISSION_UNIT;
    protected INTEGER m_MAXIMUM_TRANSMIT_BUFFER_LENGTH;
    protected BOOLEAN m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE;
    protected TIME_VALUE m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME;
    /// <summary>
    /// The last child in both write and read order; FromXml_0 tries its tag only after every other
    /// slot has been tried.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// The properties pass values straight to and from the fields without checks. Assigning null
    /// removes that child from the next ToXml output.
    /// </summary>
    public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED {
      get { return m_WAKE_UP_BY_CONTROLLER_SUPPORTED; }
      set { m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value; }
    }
    public ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS COUPLING_PORTS {
      get { return m_COUPLING_PORTS; }
      set { m_COUPLING_PORTS = value; }
    }
    public ETHERNET_MAC_LAYER_TYPE_ENUM MAC_LAYER_TYPE {
      get { return m_MAC_LAYER_TYPE; }
      set { m_MAC_LAYER_TYPE = value; }
    }
    public MAC_ADDRESS_STRING MAC_UNICAST_ADDRESS {
      get { return m_MAC_UNICAST_ADDRESS; }
      set { m_MAC_UNICAST_ADDRESS = value; }
    }
    public INTEGER MAXIMUM_RECEIVE_BUFFER_LENGTH {
      get { return m_MAXIMUM_RECEIVE_BUFFER_LENGTH; }
      set { m_MAXIMUM_RECEIVE_BUFFER_LENGTH = value; }
    }
    public POSITIVE_INTEGER MAXIMUM_TRANSMISSION_UNIT {
      get { return m_MAXIMUM_TRANSMISSION_UNIT; }
      set { m_MAXIMUM_TRANSMISSION_UNIT = value; }
    }
    public INTEGER MAXIMUM_TRANSMIT_BUFFER_LENGTH {
      get { return m_MAXIMUM_TRANSMIT_BUFFER_LENGTH; }
      set { m_MAXIMUM_TRANSMIT_BUFFER_LENGTH = value; }
    }
    public BOOLEAN SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE {
      get { return m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE; }
      set { m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE = value; }
    }
    public TIME_VALUE SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME {
      get { return m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME; }
      set { m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME = value; }
    }
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    /// <summary>
    /// Public writer that appends the element followed by a CR LF line break. Nested use can go
    /// through ToXml_0, which leaves the line break to the caller.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ASLLTool.Mark();
      ToXml_0(sbXml, sTag, sType);
      // The line break comes after the end tag written by ToXml_0, so each element serialized this
      // way ends on its own line.
      sbXml.Write('\r', '\n');
    }
    /// <summary>
    /// Writes the start tag, attributes, children and end tag for this element under the caller's
    /// tag name sTag. sType is the type name the caller expects; it decides whether an xsi:type
    /// attribute is needed.
    /// </summary>
    internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType) {
      // The size hint adds fixed amounts, the tag length, and eight per character of each present
      // attribute. For example, a 20-character sTag with a 4-character S and a null T gives
      // 5+20+5+32+5+0+45+12 = 124. Child content is not part of the sum.
      int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 45 + 12;
      // The hint is given to the writer before anything is written for this element.
      sbXml.NotifyLength((UInt32)(iLength));
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is written only when the caller's expected type differs from this type's own
      // name. Passing "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL" as sType leaves the
      // attribute out.
      if (sType != "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL") sbXml.Write(" xsi:type=\"ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL\"");
      // S and T are each written only when non-null. Their values go through WriteEscaped, while
      // the attribute names and quotes are written as they are.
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
      // The start tag is always closed with '>' and a line break, never in self-closing form, even
      // when every child is null.
      sbXml.Write('>', '\r', '\n');
      // The children are written in the same order that FromXml_0 tries them. Writing them in
      // another order would produce text whose out-of-order children the reader does not match at
      // their turn.
      if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null) {
        m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN");
      }
      if (m_COUPLING_PORTS != null) {
        // Unlike the other children, no type name is passed here, so no xsi:type decision is made
        // by this caller for COUPLING-PORTS.
        m_COUPLING_PORTS.ToXml(sbXml, "COUPLING-PORTS");
      }
      if (m_MAC_LAYER_TYPE != null) {
        m_MAC_LAYER_TYPE.ToXml(sbXml, "MAC-LAYER-TYPE", "ETHERNET-MAC-LAYER-TYPE-ENUM");
      }
      if (m_MAC_UNICAST_ADDRESS != null) {
        m_MAC_UNICAST_ADDRESS.ToXml(sbXml, "MAC-UNICAST-ADDRESS", "MAC-ADDRESS-STRING");
      }
      if (m_MAXIMUM_RECEIVE_BUFFER_LENGTH != null) {
        m_MAXIMUM_RECEIVE_BUFFER_LENGTH.ToXml(sbXml, "MAXIMUM-RECEIVE-BUFFER-LENGTH", "INTEGER");
      }
      if (m_MAXIMUM_TRANSMISSION_UNIT != null) {
        m_MAXIMUM_TRANSMISSION_UNIT.ToXml(sbXml, "MAXIMUM-TRANSMISSION-UNIT", "POSITIVE-INTEGER");
      }
      if (m_MAXIMUM_TRANSMIT_BUFFER_LENGTH != null) {
        m_MAXIMUM_TRANSMIT_BUFFER_LENGTH.ToXml(sbXml, "MAXIMUM-TRANSMIT-BUFFER-LENGTH", "INTEGER");
      }
      if (m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE != null) {
        m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE.ToXml(sbXml, "SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE", "BOOLEAN");
      }
      if (m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME != null) {
        m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME.ToXml(sbXml, "SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME", "TIME-VALUE");
      }
      if (m_VARIATION_POINT != null) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // The end tag uses the same sTag as the start tag, so renaming the element through sTag
      // keeps the pair consistent.
      sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole string whose root element is expected to be
    /// ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL and returns the new object.
    /// </summary>
    public static ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml(string sXml) {
      ASLLTool.Mark();
      // The using block disposes the scanner when FromXml_0 returns or throws.
      using (XmlScan xsc = new XmlScan(sXml, "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL", false)) {
        // The flag that tells a caller whether a closing tag is still to be read is discarded
        // here; the top-level call does not act on it.
        return FromXml_0(xsc, out Boolean bDummy);
      }
    }
    /// <summary>
    /// Reads one element, starting with the scanner positioned just after the element name inside
    /// the start tag, where the attributes begin. It returns a new object whose unmatched fields
    /// stay null. bScanEndTag reports whether the caller must still consume the closing tag. The
    /// children use the same convention with their own Create methods, as the slots below show.
    /// </summary>
    internal static unsafe ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml_0(XmlScan xsc, out Boolean bScanEndTag) {
      // A fresh object, so any child or attribute not found in the text stays null.
      ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL xr = new ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL();
      // These flags record whether S or T has already been read, so that a repeated attribute can
      // be rejected.
      Boolean bMatched_S = false;
      Boolean bMatched_T = false;
      // Each pass recognizes one attribute or the end of the start tag. Only S, T, '>' and '/>'
      // are accepted here.
      while (true) {
        // Cur() is called before each match attempt, here and before every child slot below.
        xsc.Cur();
        // Ensure(2) makes two code units readable, which covers both the two-unit attribute
        // compare and the two-unit '/>' check.
        xsc.Ensure(2);
        // TagName is set to the attribute being tried and is cleared to null once the attribute
        // loop ends.
        xsc.TagName = "S";
        // Each index step is one 16-bit code unit, as the offsets show, so a UInt32 read takes two
        // units at once. The constant places 'S' in the low half and '=' in the high half, which
        // is their memory order on little-endian hardware. Only S= with nothing in between
        // matches; "S =" falls through to ErrAtt.
        if (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt32)'S') * 0x00000001) + (((UInt32)'=') * 0x00010000)) {
          // Skipping the two units of "S=" leaves the scanner on the value, which ExpectAttValueW
          // then reads.
          xsc.IdxXmlu += 2;
          // A second S= throws ST_DOUBLE_USE before the first value can be overwritten. The error
          // carries the attribute name and the scanned text.
          if (bMatched_S) throw new XmlScanException(Error.ST_DOUBLE_USE, "S", xsc.XmlStr);
          xr.m_S = xsc.ExpectAttValueW();
          bMatched_S = true;
          // continue restarts the loop so that another attribute or the tag end can follow in any
          // order.
          continue;
        }
        xsc.TagName = "T";
        // Same two-unit compare as for S, with 'T' in the low half and '=' in the high half.
        if (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt32)'T') * 0x00000001) + (((UInt32)'=') * 0x00010000)) {
          xsc.IdxXmlu += 2;
          // A repeated T is rejected in the same way as a repeated S.
          if (bMatched_T) throw new XmlScanException(Error.ST_DOUBLE_USE, "T", xsc.XmlStr);
          xr.m_T = xsc.ExpectAttValueW();
          bMatched_T = true;
          continue;
        }
        // The loop ends on '>' or on '/' followed by '>'. The && short-circuit reads the second
        // unit only after a '/' is seen, and Ensure(2) already made that unit readable.
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'/')) && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == (((UInt16)'>'))))) break;
        // Any other text at this point, such as an unknown attribute or a space before '=', goes
        // to ErrAtt.
        xsc.ErrAtt();
      }
      xsc.TagName = null;
      // The default is that children and a closing tag follow; only the self-closing path below
      // can change it.
      bScanEndTag = true;
      // A plain '>' is consumed here. The closing tag is left for the caller, which is why
      // bScanEndTag stays true.
      if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
        xsc.IdxXmlu++;
      }
      else {
        // For '/>' the result of ScanClosingEmptyElement decides both this method's flag and
        // whether the child slots below are tried at all.
        bScanEndTag = xsc.ScanClosingEmptyElement();
      }
      // Each slot below runs once, in a fixed order. A child that is absent or out of order is not
      // matched at its turn, and the scan moves on to the next slot without going back.
      if (bScanEndTag) {
        xsc.Cur();
        // ChildLevel is raised and the expected child name stored in ChildTags for the duration of
        // the slot. It is lowered again after the slot whether or not the child matched, so
        // between slots the level is back to its starting value.
        xsc.ChildLevel++;
        xsc.ChildTags[xsc.ChildLevel] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
        // WAKE-UP-BY-CONTROLLER-SUPPORTED is 31 units long. '<' at offset 0, the name at 1 to 31,
        // and the unit after it at 32 make 33 units, which Ensure(33) makes readable before the
        // compares.
        xsc.Ensure(33);
        // The name is compared in chunks: UInt64 reads of four units at offsets 1, 5, 9, 13, 17,
        // 21 and 25, a UInt32 read of two units at 29, and a UInt16 read at 31. IsTagName is then
        // given offset 32, just past the name.
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'W') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'K') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'P') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'B') * 0x0000000000000001) + (((UInt64)'Y') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'L') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'S') * 0x0000000100000000) + (((UInt64)'U') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == ((((UInt64)'P') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 29) == ((((UInt32)'T') * 0x00000001) + (((UInt32)'E') * 0x00010000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 31) == (((UInt16)'D')))
          && (xsc.IsTagName(32))) {
          // Skipping 32 units, '<' plus the 31-unit name, leaves the scanner where BOOLEAN.Create
          // begins reading the child's start tag remainder.
          xsc.IdxXmlu += 32;
          // The child's Create follows the same contract as FromXml_0: it returns the value and
          // reports through its out flag whether a closing tag must be consumed here.
          xr.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = BOOLEAN.Create(xsc, out Boolean bScanEndTag_0);
          // When the child was self-closed and its Create reports false, there is no closing tag
          // to check.
          if (bScanEndTag_0) {
            // A closing tag is "</" plus the 31-unit name plus '>', 34 units in all.
            xsc.Ensure(34);
            // The closing-tag check uses the same chunking as the opening compare, shifted by one
            // unit for the extra '/'. Any mismatch goes to Err with the expected child name.
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'W') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'K') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'P') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'B') * 0x0000000000000001) + (((UInt64)'Y') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'L') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'S') * 0x0000000100000000) + (((UInt64)'U') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != ((((UInt64)'P') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 30) != ((((UInt32)'T') * 0x00000001) + (((UInt32)'E') * 0x00010000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 32) != (((UInt16)'D')))) xsc.Err("WAKE-UP-BY-CONTROLLER-SUPPORTED");
            // Skipping 33 units, "</" plus the name, must land on '>'.
            xsc.IdxXmlu += 33;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              // Anything other than '>' directly after the closing name, including a space, goes
              // to ErrTag.
              xsc.ErrTag();
            }
          }
        }
        // The slot ends here whether or not the child was present. If the child was absent, its
        // field stays null and the index is unchanged for the next slot.
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // COUPLING-PORTS is 14 units long. Ensure(16) covers '<', the name, and the unit after it.
        xsc.ChildTags[xsc.ChildLevel] = "COUPLING-PORTS";
        xsc.Ensure(16);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'C') * 0x0000000000000001) + (((UInt64)'O') * 0x0000000000010000) + (((UInt64)'U') * 0x0000000100000000) + (((UInt64)'P') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'G') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt32)'T') * 0x00000001) + (((UInt32)'S') * 0x00010000)))
          && (xsc.IsTagName(15))) {
          // The scanner advances 15 units, '<' plus 14, before the nested container's Create reads
          // its own attributes and content.
          xsc.IdxXmlu += 15;
          xr.m_COUPLING_PORTS = ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS.Create(xsc, out Boolean bScanEndTag_1);
          if (bScanEndTag_1) {
            // "</" plus 14 units plus '>' gives 17 units.
            xsc.Ensure(17);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'C') * 0x0000000000000001) + (((UInt64)'O') * 0x0000000000010000) + (((UInt64)'U') * 0x0000000100000000) + (((UInt64)'P') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'G') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt32)'T') * 0x00000001) + (((UInt32)'S') * 0x00010000)))) xsc.Err("COUPLING-PORTS");
            // The scanner skips 16 units, "</" plus the name, and then requires '>'.
            xsc.IdxXmlu += 16;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // MAC-LAYER-TYPE is also 14 units long, so this slot uses the same offsets and lengths as
        // COUPLING-PORTS; only the compared characters differ.
        xsc.ChildTags[xsc.ChildLevel] = "MAC-LAYER-TYPE";
        xsc.Ensure(16);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'Y') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'Y') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt32)'P') * 0x00000001) + (((UInt32)'E') * 0x00010000)))
          && (xsc.IsTagName(15))) {
          xsc.IdxXmlu += 15;
          // The enum child is built through ETHERNET_MAC_LAYER_TYPE_ENUM.Create under the same
          // returned-flag contract.
          xr.m_MAC_LAYER_TYPE = ETHERNET_MAC_LAYER_TYPE_ENUM.Create(xsc, out Boolean bScanEndTag_2);
          if (bScanEndTag_2) {
            xsc.Ensure(17);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'Y') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'Y') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt32)'P') * 0x00000001) + (((UInt32)'E') * 0x00010000)))) xsc.Err("MAC-LAYER-TYPE");
            // The scanner skips 16 units, "</" plus 14, then requires '>'.
            xsc.IdxXmlu += 16;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // MAC-UNICAST-ADDRESS is 19 units long. The compare ends with a UInt32 at offset 17 and a
        // UInt16 at 19, and IsTagName is given 20.
        xsc.ChildTags[xsc.ChildLevel] = "MAC-UNICAST-ADDRESS";
        xsc.Ensure(21);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'U') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'S') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'D') * 0x0000000000010000) + (((UInt64)'D') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt32)'E') * 0x00000001) + (((UInt32)'S') * 0x00010000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 19) == (((UInt16)'S')))
          && (xsc.IsTagName(20))) {
          // The scanner advances 20 units, '<' plus the 19-unit name.
          xsc.IdxXmlu += 20;
          xr.m_MAC_UNICAST_ADDRESS = MAC_ADDRESS_STRING.Create(xsc, out Boolean bScanEndTag_3);
          if (bScanEndTag_3) {
            // "</" plus 19 units plus '>' gives 22 units.
            xsc.Ensure(22);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'U') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'S') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'D') * 0x0000000000010000) + (((UInt64)'D') * 0x0000000100000000) + (((UInt64)'R') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt32)'E') * 0x00000001) + (((UInt32)'S') * 0x00010000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 20) != (((UInt16)'S')))) xsc.Err("MAC-UNICAST-ADDRESS");
            // The scanner skips 21 units, "</" plus 19, then requires '>'.
            xsc.IdxXmlu += 21;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // MAXIMUM-RECEIVE-BUFFER-LENGTH is 29 units long, giving Ensure(31), an opening advance of
        // 30, Ensure(32) for the closing tag, and a closing advance of 31. Its first eight units,
        // "MAXIMUM-", are shared with the next two slots, so the compare first differs in the
        // UInt64 at offset 9.
        xsc.ChildTags[xsc.ChildLevel] = "MAXIMUM-RECEIVE-BUFFER-LENGTH";
        xsc.Ensure(31);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'V') * 0x0000000000010000) + (((UInt64)'E') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'B') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'F') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'L') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'G') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 29) == (((UInt16)'H')))
          && (xsc.IsTagName(30))) {
          xsc.IdxXmlu += 30;
          // The receive buffer length is read as INTEGER, the same type used for the transmit
          // buffer length slot further down.
          xr.m_MAXIMUM_RECEIVE_BUFFER_LENGTH = INTEGER.Create(xsc, out Boolean bScanEndTag_4);
          if (bScanEndTag_4) {
            xsc.Ensure(32);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'R') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'V') * 0x0000000000010000) + (((UInt64)'E') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'B') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'F') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'L') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'G') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 30) != (((UInt16)'H')))) xsc.Err("MAXIMUM-RECEIVE-BUFFER-LENGTH");
            // The scanner skips 31 units, "</" plus 29, then requires '>'.
            xsc.IdxXmlu += 31;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // MAXIMUM-TRANSMISSION-UNIT is 25 units long: Ensure(27), opening advance 26, closing
        // Ensure(28), closing advance 27. It shares "MAXIMUM-TRAN" with the transmit buffer slot;
        // the UInt64 at offset 13 holds "SMIS" here and "SMIT" there, which is where the two names
        // first differ.
        xsc.ChildTags[xsc.ChildLevel] = "MAXIMUM-TRANSMISSION-UNIT";
        xsc.Ensure(27);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'M') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == (((UInt16)'T')))
          && (xsc.IsTagName(26))) {
          xsc.IdxXmlu += 26;
          // This slot is built through POSITIVE_INTEGER.Create instead of INTEGER.Create.
          xr.m_MAXIMUM_TRANSMISSION_UNIT = POSITIVE_INTEGER.Create(xsc, out Boolean bScanEndTag_5);
          if (bScanEndTag_5) {
            xsc.Ensure(28);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'M') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != (((UInt16)'T')))) xsc.Err("MAXIMUM-TRANSMISSION-UNIT");
            // The scanner skips 27 units, "</" plus 25, then requires '>'.
            xsc.IdxXmlu += 27;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // MAXIMUM-TRANSMIT-BUFFER-LENGTH is 30 units long: Ensure(32), opening advance 31, closing
        // Ensure(33), closing advance 32. The compare ends with a two-unit UInt32 at offset 29.
        xsc.ChildTags[xsc.ChildLevel] = "MAXIMUM-TRANSMIT-BUFFER-LENGTH";
        xsc.Ensure(32);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'M') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'B') * 0x0000000000010000) + (((UInt64)'U') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'F') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'R') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'G') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 29) == ((((UInt32)'T') * 0x00000001) + (((UInt32)'H') * 0x00010000)))
          && (xsc.IsTagName(31))) {
          // The scanner advances 31 units, '<' plus the 30-unit name.
          xsc.IdxXmlu += 31;
          xr.m_MAXIMUM_TRANSMIT_BUFFER_LENGTH = INTEGER.Create(xsc, out Boolean bScanEndTag_6);
          if (bScanEndTag_6) {
            xsc.Ensure(33);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'X') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'M') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'R') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'M') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'B') * 0x0000000000010000) + (((UInt64)'U') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'F') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'R') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'G') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 30) != ((((UInt32)'T') * 0x00000001) + (((UInt32)'H') * 0x00010000)))) xsc.Err("MAXIMUM-TRANSMIT-BUFFER-LENGTH");
            // The scanner skips 32 units, "</" plus 30, then requires '>'.
            xsc.IdxXmlu += 32;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE is 40 units long, exactly ten UInt64 reads at
        // offsets 1 to 37, so no UInt32 or UInt16 tail is needed. This gives Ensure(42), opening
        // advance 41, closing Ensure(43), and closing advance 42.
        xsc.ChildTags[xsc.ChildLevel] = "SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE";
        xsc.Ensure(42);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'V') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'V') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'C') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'M') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 29) == ((((UInt64)'C') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 33) == ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 37) == ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'V') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
          && (xsc.IsTagName(41))) {
          // The scanner advances 41 units, '<' plus the 40-unit name.
          xsc.IdxXmlu += 41;
          // This flag is a BOOLEAN, read the same way as the wake-up flag in the first slot.
          xr.m_SLAVE_ACT_AS_PASSIVE_COMMUNICATION_SLAVE = BOOLEAN.Create(xsc, out Boolean bScanEndTag_7);
          if (bScanEndTag_7) {
            xsc.Ensure(43);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'V') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'C') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'T') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'P') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'I') * 0x0000000000010000) + (((UInt64)'V') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'C') * 0x0000000000010000) + (((UInt64)'O') * 0x0000000100000000) + (((UInt64)'M') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != ((((UInt64)'M') * 0x0000000000000001) + (((UInt64)'U') * 0x0000000000010000) + (((UInt64)'N') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 30) != ((((UInt64)'C') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'T') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 34) != ((((UInt64)'O') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'S') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 38) != ((((UInt64)'L') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'V') * 0x0000000100000000) + (((UInt64)'E') * 0x0001000000000000)))) xsc.Err("SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE");
            // The scanner skips 42 units, "</" plus 40, then requires '>'.
            xsc.IdxXmlu += 42;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME is 41 units long, the longest name here. Ten
        // UInt64 reads cover offsets 1 to 40 and a UInt16 covers 41, so Ensure(43), opening
        // advance 42, closing Ensure(44), and closing advance 43.
        xsc.ChildTags[xsc.ChildLevel] = "SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME";
        xsc.Ensure(43);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'V') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'Q') * 0x0000000100000000) + (((UInt64)'U') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'D') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 17) == ((((UInt64)'U') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'E') * 0x0000000100000000) + (((UInt64)'X') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 21) == ((((UInt64)'P') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 25) == ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'D') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'L') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 29) == ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'K') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 33) == ((((UInt64)'D') * 0x0000000000000001) + (((UInt64)'O') * 0x0000000000010000) + (((UInt64)'W') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 37) == ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'T') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'M') * 0x0001000000000000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 41) == (((UInt16)'E')))
          && (xsc.IsTagName(42))) {
          // The scanner advances 42 units, '<' plus the 41-unit name.
          xsc.IdxXmlu += 42;
          // The time value is built through TIME_VALUE.Create under the same returned-flag
          // contract.
          xr.m_SLAVE_QUALIFIED_UNEXPECTED_LINK_DOWN_TIME = TIME_VALUE.Create(xsc, out Boolean bScanEndTag_8);
          if (bScanEndTag_8) {
            xsc.Ensure(44);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'S') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'A') * 0x0000000100000000) + (((UInt64)'V') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'Q') * 0x0000000100000000) + (((UInt64)'U') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'L') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'F') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'D') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 18) != ((((UInt64)'U') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'E') * 0x0000000100000000) + (((UInt64)'X') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 22) != ((((UInt64)'P') * 0x0000000000000001) + (((UInt64)'E') * 0x0000000000010000) + (((UInt64)'C') * 0x0000000100000000) + (((UInt64)'T') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 26) != ((((UInt64)'E') * 0x0000000000000001) + (((UInt64)'D') * 0x0000000000010000) + (((UInt64)'-') * 0x0000000100000000) + (((UInt64)'L') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 30) != ((((UInt64)'I') * 0x0000000000000001) + (((UInt64)'N') * 0x0000000000010000) + (((UInt64)'K') * 0x0000000100000000) + (((UInt64)'-') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 34) != ((((UInt64)'D') * 0x0000000000000001) + (((UInt64)'O') * 0x0000000000010000) + (((UInt64)'W') * 0x0000000100000000) + (((UInt64)'N') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 38) != ((((UInt64)'-') * 0x0000000000000001) + (((UInt64)'T') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'M') * 0x0001000000000000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 42) != (((UInt16)'E')))) xsc.Err("SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME");
            // The scanner skips 43 units, "</" plus 41, then requires '>'.
            xsc.IdxXmlu += 43;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        xsc.ChildLevel--;
        xsc.Cur();
        xsc.ChildLevel++;
        // VARIATION-POINT is 15 units long: Ensure(17), opening advance 16, closing Ensure(18),
        // closing advance 17. The compare ends with a UInt32 at offset 13 and a UInt16 at 15.
        xsc.ChildTags[xsc.ChildLevel] = "VARIATION-POINT";
        xsc.Ensure(17);
        if ((*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'<')))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 1) == ((((UInt64)'V') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'R') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 5) == ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'T') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'O') * 0x0001000000000000)))
          && (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 9) == ((((UInt64)'N') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'P') * 0x0000000100000000) + (((UInt64)'O') * 0x0001000000000000)))
          && (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 13) == ((((UInt32)'I') * 0x00000001) + (((UInt32)'N') * 0x00010000)))
          && (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 15) == (((UInt16)'T')))
          && (xsc.IsTagName(16))) {
          xsc.IdxXmlu += 16;
          // VARIATION_POINT.Create reads this last child, whose field shares its name with its
          // type.
          xr.m_VARIATION_POINT = VARIATION_POINT.Create(xsc, out Boolean bScanEndTag_9);
          if (bScanEndTag_9) {
            xsc.Ensure(18);
            if ((*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu) != ((((UInt32)'<') * 0x00000001) + (((UInt32)'/') * 0x00010000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 2) != ((((UInt64)'V') * 0x0000000000000001) + (((UInt64)'A') * 0x0000000000010000) + (((UInt64)'R') * 0x0000000100000000) + (((UInt64)'I') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 6) != ((((UInt64)'A') * 0x0000000000000001) + (((UInt64)'T') * 0x0000000000010000) + (((UInt64)'I') * 0x0000000100000000) + (((UInt64)'O') * 0x0001000000000000)))
              || (*(UInt64*)(xsc.PtrXmlu + xsc.IdxXmlu + 10) != ((((UInt64)'N') * 0x0000000000000001) + (((UInt64)'-') * 0x0000000000010000) + (((UInt64)'P') * 0x0000000100000000) + (((UInt64)'O') * 0x0001000000000000)))
              || (*(UInt32*)(xsc.PtrXmlu + xsc.IdxXmlu + 14) != ((((UInt32)'I') * 0x00000001) + (((UInt32)'N') * 0x00010000)))
              || (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu + 16) != (((UInt16)'T')))) xsc.Err("VARIATION-POINT");
            // The scanner skips 17 units, "</" plus 15, then requires '>'.
            xsc.IdxXmlu += 17;
            if (*(UInt16*)(xsc.PtrXmlu + xsc.IdxXmlu) == (((UInt16)'>'))) {
              xsc.IdxXmlu++;
            }
            else {
              xsc.ErrTag();
            }
          }
        }
        // The final slot restores the child level like the others, so after the last slot it is
        // back to the value it had on entry.
        xsc.ChildLevel--;
        // Cur() runs once more after the last slot, before the caller takes over the closing tag
        // of this element.
        xsc.Cur();
      }
      else {
        // For a self-closed element with no content, only Cur() runs. Every child field stays
        // null, and only S and T may have been set.
        xsc.Cur();
      }
      // The returned object carries whatever attributes and children matched. bScanEndTag has
      // already told the caller whether this element's closing tag is still to be read.
      return xr;
    }
  }
}
#pragma warning restore 1591
