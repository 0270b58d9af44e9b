/*
 * Converts the PDU-ACTIVATION-ROUTING-GROUP XML element to an object and back. ToXml writes a
 * start tag with optional S and T attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml scans a UTF-16 character buffer by hand and matches tag names by comparing two
 * or four characters in each memory read. Writing and parsing use the same child order:
 * SHORT-NAME, SHORT-NAME-FRAGMENTS, EVENT-GROUP-CONTROL-TYPE, the TCP and UDP reference lists,
 * then VARIATION-POINT. Each child type's FromXml shares the same scanner and reports through its
 * out flag whether this class must then match that child's closing tag.
 */
using ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PDU_ACTIVATION_ROUTING_GROUP : ARReferrable
  {
    /// <summary>
    /// Each of these fields holds an optional child element. Null means the element is absent:
    /// ToXmlInternal skips it, and FromXml leaves it null when the element is not found at its
    /// place in the order.
    /// </summary>
    protected PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected EVENT_GROUP_CONTROL_TYPE_ENUM m_EVENT_GROUP_CONTROL_TYPE;
    protected PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS m_I_PDU_IDENTIFIER_TCP_REFS;
    protected PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS m_I_PDU_IDENTIFIER_UDP_REFS;
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// The properties pass values straight through with no checks. Setting one to null removes that
    /// element from the next ToXml output.
    /// </summary>
    public PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public EVENT_GROUP_CONTROL_TYPE_ENUM EVENT_GROUP_CONTROL_TYPE
    {
      get { return m_EVENT_GROUP_CONTROL_TYPE; }
      set { m_EVENT_GROUP_CONTROL_TYPE = value; }
    }

    public PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS I_PDU_IDENTIFIER_TCP_REFS
    {
      get { return m_I_PDU_IDENTIFIER_TCP_REFS; }
      set { m_I_PDU_IDENTIFIER_TCP_REFS = value; }
    }

    public PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS I_PDU_IDENTIFIER_UDP_REFS
    {
      get { return m_I_PDU_IDENTIFIER_UDP_REFS; }
      set { m_I_PDU_IDENTIFIER_UDP_REFS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Public entry point. It runs RuntimeGuard.Check before anything is written, then writes the
    /// whole element and ends it with CRLF so the next sibling starts on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the element without the trailing line break, so the same code serves both the public
    /// ToXml and nested use.
    /// </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves buffer space before any appends. The fixed parts are reserved as is, and eight
      // slots are reserved for each character of S and T as headroom for WriteXml. The closing 28
      // + 12 equals the 40 characters of the xsi:type attribute text. Example: sTag
      // "PDU-ACTIVATION-ROUTING-GROUP" (28 chars) with S and T null gives 5+28+5+0+5+0+28+12 = 83;
      // a 4-character S adds 32, giving 115.
      int iNeededCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 28 + 12;
      sbXml.SetAdditionalCapacity((uint)iNeededCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // xsi:type is written only when the caller's expected type name differs from this element's
      // own type name. In that case the concrete type is recorded in the output.
      if (sType != "PDU-ACTIVATION-ROUTING-GROUP")
      {
        sbXml.Append(" xsi:type=\"PDU-ACTIVATION-ROUTING-GROUP\"");
      }

      // Attribute values go through WriteXml, while fixed markup is written with Append. Each
      // attribute is written only when its value is non-null.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.WriteXml(m_S);
        sbXml.Append('\"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.WriteXml(m_T);
        sbXml.Append('\"');
      }

      // The start tag is always closed with '>' and CRLF, even when no child follows, so this
      // writer never produces the empty-element form.
      sbXml.Append('>', '\r', '\n');

      // Children are written in the same order that FromXml expects. FromXml requires SHORT-NAME,
      // so for the output to read back through FromXml, SHORT-NAME must be set.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }

      // The list-type children are written with a tag name only; no type name is passed to their
      // ToXml.
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }

      if (m_EVENT_GROUP_CONTROL_TYPE != null)
      {
        m_EVENT_GROUP_CONTROL_TYPE.ToXml(sbXml, "EVENT-GROUP-CONTROL-TYPE", "EVENT-GROUP-CONTROL-TYPE-ENUM");
      }

      if (m_I_PDU_IDENTIFIER_TCP_REFS != null)
      {
        m_I_PDU_IDENTIFIER_TCP_REFS.ToXml(sbXml, "I-PDU-IDENTIFIER-TCP-REFS");
      }

      if (m_I_PDU_IDENTIFIER_UDP_REFS != null)
      {
        m_I_PDU_IDENTIFIER_UDP_REFS.ToXml(sbXml, "I-PDU-IDENTIFIER-UDP-REFS");
      }

      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      // Closes the element with the same tag name that opened it.
      sbXml.WriteEndOfTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root must be this element.
    /// </summary>
    public static PDU_ACTIVATION_ROUTING_GROUP FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The scanner gets the expected root tag name. The using block disposes it whether parsing
      // returns or throws. The end-tag flag from the inner call is discarded here.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PDU-ACTIVATION-ROUTING-GROUP", false))
      {
        return FromXml(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Parses from the current scanner position, which sits just after the tag name. The out flag
    /// is true when the start tag ended with a plain '&gt;' or when ExpectEndOfSTag reported
    /// content. In that case the caller must match this element's closing tag.
    /// </summary>
    internal static unsafe PDU_ACTIVATION_ROUTING_GROUP FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PDU_ACTIVATION_ROUTING_GROUP methodResult = new PDU_ACTIVATION_ROUTING_GROUP();
      bool bScannedS = false;
      bool bScannedT = false;
      #region Scan Attributes
      // Reads attributes until the start tag ends. The only accepted attributes are S and T, in
      // any order, each at most once.
      for ( ; ; )
      {
        // skip white space before attribute
        s.SwallowWhiteSpace();
        // check for attribute end
        s.EnsureAvailableData(2);
        // ExpectedKey is set before each test, so the scanner always holds the name of the
        // attribute being tried.
        s.ExpectedKey = "S";
        // A single 32-bit read compares two UTF-16 code units at once: 'S' in the low half and '='
        // in the high half, matching the text "S=" in memory. EnsureAvailableData(2) above makes
        // both units readable.
        if (*(uint*)(s.ptrData + (s.uiCurrentScanIndex << 1)) == 'S' + ('=' << 16))
        {
          // Skips past "S=" so that ReadIDENTIFIER starts at the value.
          s.uiCurrentScanIndex+= 2;
          // A repeated S attribute throws XSEDoubleAttribute with the current line number, instead
          // of letting the later value overwrite the first.
          if (bScannedS)
            throw new XmlScanException(Error.XSEDoubleAttribute, "S", s.uiCurrentLineNo_);
          methodResult.m_S = s.ReadIDENTIFIER();
          bScannedS = true;
          continue;
        }
        s.ExpectedKey = "T";
        if (*(uint*)(s.ptrData + (s.uiCurrentScanIndex << 1)) == 'T' + ('=' << 16))
        {
          s.uiCurrentScanIndex+= 2;
          if (bScannedT)
            throw new XmlScanException(Error.XSEDoubleAttribute, "T", s.uiCurrentLineNo_);
          methodResult.m_T = s.ReadIDENTIFIER();
          bScannedT = true;
          continue;
        }
        // Leaves the loop at '>' or '/>'. Any other text reaching this point is handed to
        // GenerateUnexpectedAttributeError.
        if (((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')) || ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'/') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == (ushort)'>')))
          break;
        s.GenerateUnexpectedAttributeError();
      }
      #endregion
      // Clears ExpectedKey once attribute scanning is over.
      s.ExpectedKey = null;

      // A plain '>' means content follows and is consumed here. Any other ending, such as '/>', is
      // decided by ExpectEndOfSTag, and its result decides whether children are scanned.
      bScanEndTag = true;
      if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
      {
        s.uiCurrentScanIndex += 1;
      }
      else
      {
        bScanEndTag = s.ExpectEndOfSTag();
      }

      // Children are scanned only when the element has content. Otherwise the object returns with
      // attributes only and every child left null.
      if (bScanEndTag)
      {
        // ##### subelements of PDU-ACTIVATION-ROUTING-GROUP #####

        // first potential element SHORT-NAME
        s.SwallowWhiteSpace();
        // Pushes the name of the child being looked for onto the scanner's parent stack. It is
        // popped after the attempt, whether or not the child was found, so the stack depth stays
        // balanced.
        s.sLastScannedParent_[++s.uiParentScanning_] = "SHORT-NAME";
        // 12 characters cover "<SHORT-NAME" (11) plus the one character that IsEndOfTagName(11)
        // examines.
        s.EnsureAvailableData(12);
        // The character after '<' is tested first as a quick reject. Then 64-bit reads at offsets
        // 1 and 5 compare "SHOR" and "T-NA", a 32-bit read at offset 9 compares "ME", and
        // IsEndOfTagName confirms that the name ends at offset 11.
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'S') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) &&
             (*(uint*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'M' + ('E' << 16)) &&
             s.IsEndOfTagName(11))
        {
          // Moves past "<SHORT-NAME" so the child parser starts at its attributes.
          s.uiCurrentScanIndex += 11;
          bool bScanEndTag_SHORT_NAME;
          methodResult.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_SHORT_NAME);
          // Only when the child reported content does its closing tag need matching here.
          if (bScanEndTag_SHORT_NAME)
          {
            // 13 characters cover "</SHORT-NAME" (12) plus the following character that is
            // inspected.
            s.EnsureAvailableData(13);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ||
                (*((uint*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'M' + ('E' << 16)))
              s.ThrowUnexpectedEndOfTag("SHORT-NAME");
            // After moving past "</SHORT-NAME", a '>' is consumed. Anything else is handed to
            // IgnoreRemainingSTagAttributes.
            s.uiCurrentScanIndex += 12;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child. If it is absent or not first, parsing fails
          // with XSEWrongSubElement.
          throw new XmlScanException(Error.XSEWrongSubElement, "SHORT-NAME", s.uiCurrentLineNo_);
        }
        s.uiParentScanning_--;

        // second potential element SHORT-NAME-FRAGMENTS
        s.SwallowWhiteSpace();
        s.sLastScannedParent_[++s.uiParentScanning_] = "SHORT-NAME-FRAGMENTS";
        s.EnsureAvailableData(22);
        // This child is optional: a mismatch has no else branch and simply falls through to the
        // next expected child. Children out of this order are not consumed here and stay at the
        // scan position for the caller.
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'S') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 13) << 1)) == 'R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 17) << 1)) == 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'S' << 48)) &&
             s.IsEndOfTagName(21))
        {
          s.uiCurrentScanIndex += 21;
          bool bScanEndTag_SHORT_NAME_FRAGMENTS;
          methodResult.m_SHORT_NAME_FRAGMENTS = PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
          if (bScanEndTag_SHORT_NAME_FRAGMENTS)
          {
            s.EnsureAvailableData(23);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 14) << 1))) != 'R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 18) << 1))) != 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'S' << 48)))
              s.ThrowUnexpectedEndOfTag("SHORT-NAME-FRAGMENTS");
            s.uiCurrentScanIndex += 22;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        // Popped even when the element was absent, so the parent stack depth stays the same as
        // before.
        s.uiParentScanning_--;

        // third potential element EVENT-GROUP-CONTROL-TYPE
        s.SwallowWhiteSpace();
        s.sLastScannedParent_[++s.uiParentScanning_] = "EVENT-GROUP-CONTROL-TYPE";
        s.EnsureAvailableData(26);
        // Compares the 24-character name "EVENT-GROUP-CONTROL-TYPE" in six 64-bit reads, then
        // checks that the name ends at offset 25.
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'E') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'E' + ((long)'V' << 16) + ((long)'E' << 32) + ((long)'N' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'T' + ((long)'-' << 16) + ((long)'G' << 32) + ((long)'R' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'O' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'-' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 13) << 1)) == 'C' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 17) << 1)) == 'R' + ((long)'O' << 16) + ((long)'L' << 32) + ((long)'-' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 21) << 1)) == 'T' + ((long)'Y' << 16) + ((long)'P' << 32) + ((long)'E' << 48)) &&
             s.IsEndOfTagName(25))
        {
          s.uiCurrentScanIndex += 25;
          bool bScanEndTag_EVENT_GROUP_CONTROL_TYPE;
          // The value is parsed by the enum type's own FromXml using the same scanner.
          methodResult.m_EVENT_GROUP_CONTROL_TYPE = EVENT_GROUP_CONTROL_TYPE_ENUM.FromXml(s, out bScanEndTag_EVENT_GROUP_CONTROL_TYPE);
          if (bScanEndTag_EVENT_GROUP_CONTROL_TYPE)
          {
            s.EnsureAvailableData(27);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'E' + ((long)'V' << 16) + ((long)'E' << 32) + ((long)'N' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'T' + ((long)'-' << 16) + ((long)'G' << 32) + ((long)'R' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'O' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'-' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 14) << 1))) != 'C' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 18) << 1))) != 'R' + ((long)'O' << 16) + ((long)'L' << 32) + ((long)'-' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 22) << 1))) != 'T' + ((long)'Y' << 16) + ((long)'P' << 32) + ((long)'E' << 48)))
              s.ThrowUnexpectedEndOfTag("EVENT-GROUP-CONTROL-TYPE");
            s.uiCurrentScanIndex += 26;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        s.uiParentScanning_--;

        // fourth potential element I-PDU-IDENTIFIER-TCP-REFS
        s.SwallowWhiteSpace();
        s.sLastScannedParent_[++s.uiParentScanning_] = "I-PDU-IDENTIFIER-TCP-REFS";
        s.EnsureAvailableData(27);
        // The name has 25 characters: six 64-bit reads cover offsets 1 to 24, and the final 'S' at
        // offset 25 is tested on its own. The only difference from the UDP test below is the read
        // at offset 17, which compares "-TCP".
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'I') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'I' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'D' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'D' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 13) << 1)) == 'F' + ((long)'I' << 16) + ((long)'E' << 32) + ((long)'R' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 17) << 1)) == '-' + ((long)'T' << 16) + ((long)'C' << 32) + ((long)'P' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 21) << 1)) == '-' + ((long)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) &&
             (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 25] == 'S') &&
             s.IsEndOfTagName(26))
        {
          s.uiCurrentScanIndex += 26;
          bool bScanEndTag_I_PDU_IDENTIFIER_TCP_REFS;
          methodResult.m_I_PDU_IDENTIFIER_TCP_REFS = PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS.FromXml(s, out bScanEndTag_I_PDU_IDENTIFIER_TCP_REFS);
          if (bScanEndTag_I_PDU_IDENTIFIER_TCP_REFS)
          {
            s.EnsureAvailableData(28);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'I' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'D' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'D' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 14) << 1))) != 'F' + ((long)'I' << 16) + ((long)'E' << 32) + ((long)'R' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 18) << 1))) != '-' + ((long)'T' << 16) + ((long)'C' << 32) + ((long)'P' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 22) << 1))) != '-' + ((long)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) ||
                (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 26] != 'S'))
              s.ThrowUnexpectedEndOfTag("I-PDU-IDENTIFIER-TCP-REFS");
            // Moves past "</I-PDU-IDENTIFIER-TCP-REFS" (27 characters) to the point where the
            // closing '>' is expected.
            s.uiCurrentScanIndex += 27;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        s.uiParentScanning_--;

        // fifth potential element I-PDU-IDENTIFIER-UDP-REFS
        s.SwallowWhiteSpace();
        s.sLastScannedParent_[++s.uiParentScanning_] = "I-PDU-IDENTIFIER-UDP-REFS";
        s.EnsureAvailableData(27);
        // Same layout as the TCP test, except that offset 17 must read "-UDP".
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'I') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'I' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'D' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'D' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 13) << 1)) == 'F' + ((long)'I' << 16) + ((long)'E' << 32) + ((long)'R' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 17) << 1)) == '-' + ((long)'U' << 16) + ((long)'D' << 32) + ((long)'P' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 21) << 1)) == '-' + ((long)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) &&
             (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 25] == 'S') &&
             s.IsEndOfTagName(26))
        {
          s.uiCurrentScanIndex += 26;
          bool bScanEndTag_I_PDU_IDENTIFIER_UDP_REFS;
          methodResult.m_I_PDU_IDENTIFIER_UDP_REFS = PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS.FromXml(s, out bScanEndTag_I_PDU_IDENTIFIER_UDP_REFS);
          if (bScanEndTag_I_PDU_IDENTIFIER_UDP_REFS)
          {
            s.EnsureAvailableData(28);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'I' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'D' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'D' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 14) << 1))) != 'F' + ((long)'I' << 16) + ((long)'E' << 32) + ((long)'R' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 18) << 1))) != '-' + ((long)'U' << 16) + ((long)'D' << 32) + ((long)'P' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 22) << 1))) != '-' + ((long)'R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) ||
                (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 26] != 'S'))
              s.ThrowUnexpectedEndOfTag("I-PDU-IDENTIFIER-UDP-REFS");
            s.uiCurrentScanIndex += 27;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        s.uiParentScanning_--;

        // sixth potential element VARIATION-POINT
        s.SwallowWhiteSpace();
        s.sLastScannedParent_[++s.uiParentScanning_] = "VARIATION-POINT";
        s.EnsureAvailableData(17);
        // Compares "VARIATION-POINT" as three 64-bit reads (offsets 1, 5, 9), a 32-bit read for
        // "IN" at offset 13, and a single 'T' at offset 15.
        if ((((ushort*)s.ptrData)[s.uiCurrentScanIndex] == '<') && (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 1] == 'V') &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 1) << 1)) == 'V' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 5) << 1)) == 'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) &&
             (*(long*)(s.ptrData + ((s.uiCurrentScanIndex + 9) << 1)) == 'N' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'O' << 48)) &&
             (*(uint*)(s.ptrData + ((s.uiCurrentScanIndex + 13) << 1)) == 'I' + ('N' << 16)) &&
             (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 15] == 'T') &&
             s.IsEndOfTagName(16))
        {
          s.uiCurrentScanIndex += 16;
          bool bScanEndTag_VARIATION_POINT;
          // The type is qualified with its namespace so the name resolves to the type rather than
          // to this class's VARIATION_POINT property.
          methodResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag_VARIATION_POINT);
          if (bScanEndTag_VARIATION_POINT)
          {
            s.EnsureAvailableData(18);
            if ((*((uint*)(s.ptrData + (s.uiCurrentScanIndex << 1))) != '<' + ('/' << 16)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 2) << 1))) != 'V' + ((long)'A' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 6) << 1))) != 'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) ||
                (*((long*)(s.ptrData + ((s.uiCurrentScanIndex + 10) << 1))) != 'N' + ((long)'-' << 16) + ((long)'P' << 32) + ((long)'O' << 48)) ||
                (*((uint*)(s.ptrData + ((s.uiCurrentScanIndex + 14) << 1))) != 'I' + ('N' << 16)) ||
                (((ushort*)s.ptrData)[s.uiCurrentScanIndex + 16] != 'T'))
              s.ThrowUnexpectedEndOfTag("VARIATION-POINT");
            s.uiCurrentScanIndex += 17;
            if (((ushort*)s.ptrData)[s.uiCurrentScanIndex] == (ushort)'>')
            {
              s.uiCurrentScanIndex += 1;
            }
            else
            {
              s.IgnoreRemainingSTagAttributes();
            }
          }
        }
        s.uiParentScanning_--;
        // Skips whitespace after the last child so the caller's closing-tag check starts at '<'.
        s.SwallowWhiteSpace();
      }
      else
      {
        // Also skips whitespace when there is no content, so the scan position is left the same
        // way in both branches.
        s.SwallowWhiteSpace();
      }

      // Returns the object. Optional children that were not found stay null, and ToXml then omits
      // them.
      return methodResult;
    }
  }
}
