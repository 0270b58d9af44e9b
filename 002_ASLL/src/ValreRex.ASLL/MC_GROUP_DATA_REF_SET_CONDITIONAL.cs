/*
 * Writes and reads an XML element that has optional S and T attributes and three optional child
 * elements, FLAT-MAP-ENTRY-REFS, MC-DATA-INSTANCE-REFS and VARIATION-POINT, each held in a field
 * behind a plain property. ToXml wraps WriteXmlBody, which writes the start tag with its
 * attributes, passes each non-null child to that child's own ToXml in a fixed order, and then
 * closes the tag. FromXml wraps a string in a scanner for FromScanner, which reads the attributes
 * and then tries each child in the same fixed order. A child found out of that order is not
 * matched here.
 */
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SET_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class MC_GROUP_DATA_REF_SET_CONDITIONAL : ARObjectBase
    { 
    #region Properties

    /// <summary>
    /// A null value means the child is left out when writing, and the field stays null when the
    /// input has no such child.
    /// </summary>
    protected MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS m_FLAT_MAP_ENTRY_REFS;
    public MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FLAT_MAP_ENTRY_REFS
      {
      get
        {
        return m_FLAT_MAP_ENTRY_REFS;
        }
      set
        {
        m_FLAT_MAP_ENTRY_REFS = value;
        }
      }

    protected MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS m_MC_DATA_INSTANCE_REFS;
    public MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS MC_DATA_INSTANCE_REFS
      {
      get
        {
        return m_MC_DATA_INSTANCE_REFS;
        }
      set
        {
        m_MC_DATA_INSTANCE_REFS = value;
        }
      }

    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
      {
      get
        {
        return m_VARIATION_POINT;
        }
      set
        {
        m_VARIATION_POINT = value;
        }
      }

    #endregion

    #region Methods
    /// <summary>
    /// Writes the contents of this instance onto the specified XmlStreamWriter.
    /// </summary>
    /// <param name="sbXml">The XmlStreamWriter instance to write onto.</param>
    /// <param name="sTag">Tag to use to surround XML node.</param>
    /// <param name="sType">Type to use in 'xsi:type' attribute.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Runs before any output is written.
      LicenseGuard.Check();
      WriteXmlBody(sbXml, sTag, sType);
      // Ends the whole element with CR LF; WriteXmlBody itself stops right after the end tag.
      sbXml.Append('\x000D', '\x000A');
    }

    internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the characters needed so they can be reserved in one step before the appends.
      // For example, with the tag "MC-GROUP-DATA-REF-SET-CONDITIONAL" (33 chars) and S and T both
      // null, the estimate is 5+33+5+5+33+12 = 93.
      var nLenTag = 5 + sTag.Length +
                  5 + (m_S == null ? 0 : m_S.Length * 8) +
                  5 + (m_T == null ? 0 : m_T.Length * 8) +
      33 + 12;
      sbXml.Reserve((uint)nLenTag);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type name.
      if (sType != "MC-GROUP-DATA-REF-SET-CONDITIONAL")
        {
        sbXml.Append(@" xsi:type=""MC-GROUP-DATA-REF-SET-CONDITIONAL""");
        }
      if (m_S != null)
        {
        sbXml.Append(@" S=""");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
        }
      if (m_T != null)
        {
        sbXml.Append(@" T=""");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
        }
      // Children begin on a new line after the start tag.
      sbXml.Append('>', '\x000D', '\x000A');
      // Children are written in this order, which is the same order FromScanner expects when
      // reading.
      if (m_FLAT_MAP_ENTRY_REFS != null)
        {
        m_FLAT_MAP_ENTRY_REFS.ToXml(sbXml, "FLAT-MAP-ENTRY-REFS");
        }
      if (m_MC_DATA_INSTANCE_REFS != null)
        {
        m_MC_DATA_INSTANCE_REFS.ToXml(sbXml, "MC-DATA-INSTANCE-REFS");
        }
      if (m_VARIATION_POINT != null)
        {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Creates and initializes an instance of this class using an AUTOSAR XML description.
    /// </summary>
    /// <param name="sXml">String containing the XML source.</param>
    /// <returns>A reference to the a new instance of this class initialized from the the specified XML source.</returns>
    public new static MC_GROUP_DATA_REF_SET_CONDITIONAL FromXml(string sXml)
    {
      LicenseGuard.Check();
      // The scanner is disposed when the using block ends, after parsing returns.
      using (global::Native.XmlStreamScanner biScan = new global::Native.XmlStreamScanner(sXml, "MC-GROUP-DATA-REF-SET-CONDITIONAL", false))
        {
        // The end-tag flag is not needed at the root, so it is discarded.
        return FromScanner(biScan, out bool bScanEndTag);
        }
      }
    /// <summary>
    /// [BIScanner] Updates the contents of this instance based on the AUTOSAR XML description contained inside the XmlBIScanner instance.
    /// </summary>
    /// <param name="s">XmlBIScanner instance containing the AUTOSAR XML description.</param>
    internal static unsafe MC_GROUP_DATA_REF_SET_CONDITIONAL FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      MC_GROUP_DATA_REF_SET_CONDITIONAL o = new MC_GROUP_DATA_REF_SET_CONDITIONAL();
      // These flags record which attributes have been seen, so that a repeated S or T raises an
      // error.
      bool bS = false, bT = false;

      while (true)
        {
        s.ProcessComments();
            // Buffer holds UTF-16 data, so Pos<<1 turns a character index into a byte offset. Two
            // characters are reserved because the next test reads two at once.
            s.Reserve(2);  // Reserve data space
        s.CurrentAttribute = "S";
          // Compares two characters in one read, the attribute name and '=', as the trailing
          // comment shows; Pos += 2 then skips both.
          if (*(uint*)(s.Buffer + (s.Pos<<1)) == 0x3D0053U)  // S=""...""
        {
          s.Pos += 2;
        if (bS) throw new XmlScanException(Error.eDuplicatedAttribute, "S", s.LineNumber);
          o.m_S = s.ReadAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttribute = "T";
          if (*(uint*)(s.Buffer + (s.Pos<<1)) == 0x3D0054U)  // T=""...""
        {
          s.Pos += 2;
        if (bT) throw new XmlScanException(Error.eDuplicatedAttribute, "T", s.LineNumber);
          o.m_T = s.ReadAttributeValue();
          bT = true;
          continue;
          }
        // The loop ends at '>' or "/>". Any other attribute is skipped, so unknown attributes are
        // ignored rather than rejected.
        if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '>' || (*(ushort*)(s.Buffer+(s.Pos<<1)) == '/' && *(ushort*)(s.Buffer+((s.Pos+1)<<1)) == '>'))
          break;
        s.SkipAttribute();  // ignore unexpected attributes
      }
      // Clears the attribute name, which would otherwise still be set to the last one checked.
      s.CurrentAttribute = null;
      // A plain '>' means content follows. For "/>", ScanTagClose decides, and when it returns
      // false the element is empty and only comments are consumed.
      bScanEndTag = true;
      if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '>') s.Pos += 1;
      else bScanEndTag = s.ScanTagClose();
      if (bScanEndTag)
      {
        s.ProcessComments();
        // The expected child name is pushed onto TagStack before the match test and popped after
        // it, whether or not the child is present.
        s.Depth++;
        s.TagStack[s.Depth] = "FLAT-MAP-ENTRY-REFS";
        // Reserves 21 characters: '<', the 19 characters of FLAT-MAP-ENTRY-REFS, and the one
        // character checked by IsTagEnd(20).
        s.Reserve(21);  // Reserve data space
        // Matches the tag named in the trailing comment, reading four UTF-16 characters per long.
        if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '<' && *(ushort*)(s.Buffer+((s.Pos+1)<<1)) == 'F'
        && *(long*)(s.Buffer+((s.Pos+1)<<1)) == 0x00540041004C0046L
        && *(long*)(s.Buffer+((s.Pos+5)<<1)) == 0x00500041004D002DL
        && *(long*)(s.Buffer+((s.Pos+9)<<1)) == 0x0054004E0045002DL
        && *(long*)(s.Buffer+((s.Pos+13)<<1)) == 0x0052002D00590052L
        && *(uint*)(s.Buffer+((s.Pos+17)<<1)) == 0x00460045U
        && *(ushort*)(s.Buffer+((s.Pos+19)<<1)) == 'S' && s.IsTagEnd(20))  // '<FLAT-MAP-ENTRY-REFS>'...'</FLAT-MAP-ENTRY-REFS>'
        {
          // Skips '<' plus the 19-character name and leaves the scanner on that tag's attributes
          // for the child's FromScanner.
          s.Pos += 20;
          var bScanEndTag2 = false;
          o.m_FLAT_MAP_ENTRY_REFS = MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS.FromScanner(s, out bScanEndTag2);
          // The closing tag is required only when the child reported content; a self-closed child
          // has none.
          if (bScanEndTag2) 
            {
            // Reserves 22 characters: "</", the 19-character name and '>'.
            s.Reserve(22);  // Reserve data space
            if ((*(uint*)(s.Buffer+(s.Pos<<1)) != 0x2F003CU
                || *(long*)(s.Buffer+((s.Pos+2)<<1)) != 0x00540041004C0046L
                || *(long*)(s.Buffer+((s.Pos+6)<<1)) != 0x00500041004D002DL
                || *(long*)(s.Buffer+((s.Pos+10)<<1)) != 0x0054004E0045002DL
                || *(long*)(s.Buffer+((s.Pos+14)<<1)) != 0x0052002D00590052L
                || *(uint*)(s.Buffer+((s.Pos+18)<<1)) != 0x00460045U
                || *(ushort*)(s.Buffer+((s.Pos+20)<<1)) != 'S'))
                {
              s.ThrowExpectedEndTag("FLAT-MAP-ENTRY-REFS");  // Scan error: Expected "</FLAT-MAP-ENTRY-REFS>"
            }
            // Skips "</" and the name, then either the '>' or anything left before the tag end.
            s.Pos += 21;
            if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '>') s.Pos++; else s.SkipToTagEnd();
            }
          }
        s.Depth--;
        s.ProcessComments();
        s.Depth++;
        s.TagStack[s.Depth] = "MC-DATA-INSTANCE-REFS";
        // Reserves 23 characters: '<', the 21-character name MC-DATA-INSTANCE-REFS, and the
        // IsTagEnd character. Pos += 22 below skips '<' and the name.
        s.Reserve(23);  // Reserve data space
        if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '<' && *(ushort*)(s.Buffer+((s.Pos+1)<<1)) == 'M'
        && *(long*)(s.Buffer+((s.Pos+1)<<1)) == 0x0044002D0043004DL
        && *(long*)(s.Buffer+((s.Pos+5)<<1)) == 0x002D004100540041L
        && *(long*)(s.Buffer+((s.Pos+9)<<1)) == 0x00540053004E0049L
        && *(long*)(s.Buffer+((s.Pos+13)<<1)) == 0x00450043004E0041L
        && *(long*)(s.Buffer+((s.Pos+17)<<1)) == 0x004600450052002DL
        && *(ushort*)(s.Buffer+((s.Pos+21)<<1)) == 'S' && s.IsTagEnd(22))  // '<MC-DATA-INSTANCE-REFS>'...'</MC-DATA-INSTANCE-REFS>'
        {
          s.Pos += 22;
          var bScanEndTag2 = false;
          o.m_MC_DATA_INSTANCE_REFS = MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS.FromScanner(s, out bScanEndTag2);
          if (bScanEndTag2) 
            {
            // Reserves 24 characters for "</", the 21-character name and '>'; Pos += 23 below
            // skips "</" and the name.
            s.Reserve(24);  // Reserve data space
            if ((*(uint*)(s.Buffer+(s.Pos<<1)) != 0x2F003CU
                || *(long*)(s.Buffer+((s.Pos+2)<<1)) != 0x0044002D0043004DL
                || *(long*)(s.Buffer+((s.Pos+6)<<1)) != 0x002D004100540041L
                || *(long*)(s.Buffer+((s.Pos+10)<<1)) != 0x00540053004E0049L
                || *(long*)(s.Buffer+((s.Pos+14)<<1)) != 0x00450043004E0041L
                || *(long*)(s.Buffer+((s.Pos+18)<<1)) != 0x004600450052002DL
                || *(ushort*)(s.Buffer+((s.Pos+22)<<1)) != 'S'))
                {
              s.ThrowExpectedEndTag("MC-DATA-INSTANCE-REFS");  // Scan error: Expected "</MC-DATA-INSTANCE-REFS>"
            }
            s.Pos += 23;
            if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '>') s.Pos++; else s.SkipToTagEnd();
            }
          }
        s.Depth--;
        s.ProcessComments();
        s.Depth++;
        s.TagStack[s.Depth] = "VARIATION-POINT";
        // Reserves 17 characters: '<', the 15-character name VARIATION-POINT, and the IsTagEnd
        // character. Pos += 16 below skips '<' and the name.
        s.Reserve(17);  // Reserve data space
        if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '<' && *(ushort*)(s.Buffer+((s.Pos+1)<<1)) == 'V'
        && *(long*)(s.Buffer+((s.Pos+1)<<1)) == 0x0049005200410056L
        && *(long*)(s.Buffer+((s.Pos+5)<<1)) == 0x004F004900540041L
        && *(long*)(s.Buffer+((s.Pos+9)<<1)) == 0x004F0050002D004EL
        && *(uint*)(s.Buffer+((s.Pos+13)<<1)) == 0x004E0049U
        && *(ushort*)(s.Buffer+((s.Pos+15)<<1)) == 'T' && s.IsTagEnd(16))  // '<VARIATION-POINT>'...'</VARIATION-POINT>'
        {
          s.Pos += 16;
          var bScanEndTag2 = false;
          o.m_VARIATION_POINT = VARIATION_POINT.FromScanner(s, out bScanEndTag2);
          if (bScanEndTag2) 
            {
            // Reserves 18 characters for "</", the 15-character name and '>'; Pos += 17 below
            // skips "</" and the name.
            s.Reserve(18);  // Reserve data space
            if ((*(uint*)(s.Buffer+(s.Pos<<1)) != 0x2F003CU
                || *(long*)(s.Buffer+((s.Pos+2)<<1)) != 0x0049005200410056L
                || *(long*)(s.Buffer+((s.Pos+6)<<1)) != 0x004F004900540041L
                || *(long*)(s.Buffer+((s.Pos+10)<<1)) != 0x004F0050002D004EL
                || *(uint*)(s.Buffer+((s.Pos+14)<<1)) != 0x004E0049U
                || *(ushort*)(s.Buffer+((s.Pos+16)<<1)) != 'T'))
                {
              s.ThrowExpectedEndTag("VARIATION-POINT");  // Scan error: Expected "</VARIATION-POINT>"
            }
            s.Pos += 17;
            if (*(ushort*)(s.Buffer+(s.Pos<<1)) == '>') s.Pos++; else s.SkipToTagEnd();
            }
          }
        s.Depth--;
        // Consumes comments after the last child and leaves the scanner at this element's own end
        // tag, which the caller checks.
        s.ProcessComments();
        }
      else s.ProcessComments();

    // Any child that was not matched stays null on the returned object.
    return o;
    }
    #endregion
    }
}
