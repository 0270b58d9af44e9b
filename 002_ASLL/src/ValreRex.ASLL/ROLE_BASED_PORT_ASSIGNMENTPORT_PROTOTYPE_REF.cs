/*
 * Serializes and parses two XML elements: a reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text kept in Value, and a
 * ROLE-BASED-PORT-ASSIGNMENT element holding up to three optional children. Writing goes from
 * ToXml to WriteXml, which emits an attribute only for a non-null field and calls each present
 * child's ToXml. Reading goes from FromXml to Scan, which walks a shared XmlStreamScanner by
 * moving its Position over a buffer of two-byte characters, comparing several characters at once
 * through pointer reads. The container's Scan calls the reference's Scan for its first child and
 * uses the out flag bScanEndTag to decide whether it must consume that child's closing tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

/// <summary>
/// The m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX fields written and read here are inherited
/// from ARRefBase.
/// </summary>
public class ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF : ARRefBase
{
  /// <summary>
  /// Always written as the DEST attribute, even when left at its default value.
  /// </summary>
  protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Null means the element has no text: WriteXml then writes an empty element, and Scan leaves it
  /// null for a self-closed tag.
  /// </summary>
  protected string m_Value;

  public PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }

  public string Value { get => this.m_Value; set => this.m_Value = value; }

  /// <summary>
  /// Adds a CRLF after the element; WriteXml alone writes no line break.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    Guard.Check();
    this.WriteXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves an estimate up front: fixed counts for the markup plus eight per character of each
    // present string. With an 18-character tag and only S = "ab" set, this is
    // 5+18+8+32+5+16+5+8+19+9+44+12 = 181.
    int capacity = 5 + sTag.Length + 8 + 32 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 44 + 12;
    sbXml.EnsureCapacity((uint) capacity);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute appears only when the caller's declared type differs from this
    // element's own type name.
    if (sType != "ROLE-BASED-PORT-ASSIGNMENTPORT-PROTOTYPE-REF")
      sbXml.Append(" xsi:type=\"ROLE-BASED-PORT-ASSIGNMENTPORT-PROTOTYPE-REF\"");
    sbXml.Append(" DEST=\"");
    // Values of 6 or more skip the EnumNames lookup, so the output is DEST="" rather than an
    // out-of-range index.
    if ((int) this.m_DEST < 6)
      sbXml.AppendName(EnumNames.PORT_PROTOTYPE__SUBTYPES[(int) this.m_DEST]);
    sbXml.Append('"');
    if (this.m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(this.m_S);
      sbXml.Append('"');
    }
    if (this.m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(this.m_T);
      sbXml.Append('"');
    }
    if (this.m_BASE != null)
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(this.m_BASE);
      sbXml.Append('"');
    }
    if (this.m_BLUEPRINT_VALUE != null)
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
      sbXml.Append('"');
    }
    if (this.m_INDEX != null)
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(this.m_INDEX);
      sbXml.Append('"');
    }
    sbXml.Append('>');
    // With a null Value the element is still closed with a separate end tag, with nothing between
    // the tags.
    if (this.m_Value != null)
      sbXml.AppendEscaped(this.m_Value);
    sbXml.AppendEndTag(sTag);
  }

  /// <summary>
  /// Builds a scanner over the whole string and disposes it after Scan returns; the end-tag flag
  /// Scan reports is not used here.
  /// </summary>
  public static ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF FromXml(string sXml)
  {
    Guard.Check();
    using (XmlScan xmlScan = new XmlScan(sXml, "PORT-PROTOTYPE-REF", false))
    {
      bool bScanEndTag;
      return ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF.Scan(xmlScan, out bScanEndTag);
    }
  }

  /// <summary>
  /// Expects Position just after the tag name of a start tag. It returns the parsed element and
  /// sets bScanEndTag to true when the element has content, in which case the caller must still
  /// match and consume the closing tag.
  /// </summary>
  internal static unsafe ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF Scan(
    XmlScan s,
    out bool bScanEndTag)
  {
    ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF port_prototypeRef = new ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF();
    bool hasDest = false;
    bool hasS = false;
    bool hasT = false;
    bool hasBase = false;
    bool hasBlueprintValue = false;
    bool hasIndex = false;
    // Each pass tests the characters at Position against the six attribute names in turn. When
    // none of them matches, the loop ends at the end of the start tag ('>' or '/>'). Otherwise
    // SkipAttribute passes over the unknown attribute, so unrecognized attributes are ignored.
    while (true)
    {
      s.SkipSpace();
      // Sixteen characters are needed because the longest test, the one for BLUEPRINT-VALUE, reads
      // that many characters from Position.
      s.EnsureNext(16);
      // CurrentAttribute is updated before each test and reset to null once the loop ends.
      s.CurrentAttribute = "DEST";
      // A single two-byte read is tested first as a quick reject. The differences of wider reads
      // against constants are then ORed together, so one compare with zero checks every character
      // at once; on a match Position moves past them.
      if (*(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == (int) 'E' && (*(long*) ((byte*) s.Buffer + s.Position * 2UL) - 23644254530502724L | (long) (*(ushort*) ((byte*) s.Buffer + (s.Position + 4U) * 2UL) - 61)) == 0L)
      {
        s.Position += 5U;
        // A repeated attribute is an error rather than overwriting the earlier value.
        if (hasDest)
          throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
        // ReadEnum returns the position of the read name within
        // EnumNames.PORT_PROTOTYPE__SUBTYPES, which is cast to the enum.
        port_prototypeRef.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnum(EnumNames.PORT_PROTOTYPE__SUBTYPES);
        hasDest = true;
      }
      else
      {
        s.CurrentAttribute = "S";
        // The S and T tests need only one four-byte read, which covers two characters.
        if (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) == 3997779U)
        {
          s.Position += 2U;
          if (hasS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
          port_prototypeRef.m_S = s.ReadAttributeValue();
          hasS = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) == 3997780U)
          {
            s.Position += 2U;
            if (hasT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
            port_prototypeRef.m_T = s.ReadAttributeValue();
            hasT = true;
          }
          else
          {
            s.CurrentAttribute = "BASE";
            if (*(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 65 && (*(long*) ((byte*) s.Buffer + s.Position * 2UL) - 19422129879580738L | (long) (*(ushort*) ((byte*) s.Buffer + (s.Position + 4U) * 2UL) - 61)) == 0L)
            {
              s.Position += 5U;
              if (hasBase)
                throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
              port_prototypeRef.m_BASE = s.ReadAttributeValue();
              hasBase = true;
            }
            else
            {
              s.CurrentAttribute = "BLUEPRINT-VALUE";
              if (*(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 76 && (*(long*) ((byte*) s.Buffer + s.Position * 2UL) - 19422138470236226L | *(long*) ((byte*) s.Buffer + (s.Position + 4U) * 2UL) - 21955361721417808L | *(long*) ((byte*) s.Buffer + (s.Position + 8U) * 2UL) - 18296242856329300L | *(long*) ((byte*) s.Buffer + (s.Position + 12U) * 2UL) - 17170269937664076L) == 0L)
              {
                s.Position += 16U;
                if (hasBlueprintValue)
                  throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                port_prototypeRef.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                hasBlueprintValue = true;
              }
              else
              {
                s.CurrentAttribute = "INDEX";
                if (*(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 78 && (*(long*) ((byte*) s.Buffer + s.Position * 2UL) - 19422065455923273L | (long) (*(uint*) ((byte*) s.Buffer + (s.Position + 4U) * 2UL) - 3997784U)) == 0L)
                {
                  s.Position += 6U;
                  if (hasIndex)
                    throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                  port_prototypeRef.m_INDEX = s.ReadAttributeValue();
                  hasIndex = true;
                }
                else if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62 || *(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 47 && *(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 62)
                  break;
                else
                  s.SkipAttribute();
              }
            }
          }
        }
      }
    }
    s.CurrentAttribute = null;
    // DEST is the only required attribute. The error names the element type rather than the
    // attribute.
    if (!hasDest)
      throw new XmlScanException(Error.MissingRequiredAttribute, "ROLE-BASED-PORT-ASSIGNMENTPORT-PROTOTYPE-REF", s.Location);
    // A plain '>' means content follows. Any other ending is handed to CloseStartTag, whose result
    // decides whether text and an end tag are read.
    bScanEndTag = true;
    if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62)
    {
      ++s.Position;
    }
    else
    {
      bScanEndTag = s.CloseStartTag();
    }
    if (bScanEndTag)
    {
      string str = s.ReadText();
      // The text is read in two parts and joined into Value. For a self-closed tag, Value stays
      // null.
      port_prototypeRef.m_Value = string.Concat(str, s.ReadTextToEndTag());
      s.SkipSpace();
    }
    else
      s.SkipSpace();
    // Position is left just after the element's text and any following whitespace, not past its
    // closing tag, which the caller matches.
    return port_prototypeRef;
  }
}

public partial class ROLE_BASED_PORT_ASSIGNMENT : ARObjectBase
{
  protected ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;
  protected IDENTIFIER m_ROLE;
  protected VARIATION_POINT m_VARIATION_POINT;

  public ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF { get => this.m_PORT_PROTOTYPE_REF; set => this.m_PORT_PROTOTYPE_REF = value; }

  public IDENTIFIER ROLE { get => this.m_ROLE; set => this.m_ROLE = value; }

  public VARIATION_POINT VARIATION_POINT { get => this.m_VARIATION_POINT; set => this.m_VARIATION_POINT = value; }

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    Guard.Check();
    this.WriteXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  /// <summary>
  /// Writes the start tag, then a CRLF, then each present child through its own ToXml, so each
  /// child ends its own line. The children are written in the fixed order that Scan expects when
  /// reading.
  /// </summary>
  internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Counts only this element's own tags and S/T attributes; each child reserves room for itself
    // when it is written.
    int capacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 26 + 12;
    sbXml.EnsureCapacity((uint) capacity);
    sbXml.Append('<');
    sbXml.Append(sTag);
    if (sType != "ROLE-BASED-PORT-ASSIGNMENT")
      sbXml.Append(" xsi:type=\"ROLE-BASED-PORT-ASSIGNMENT\"");
    if (this.m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(this.m_S);
      sbXml.Append('"');
    }
    if (this.m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(this.m_T);
      sbXml.Append('"');
    }
    sbXml.Append('>', '\r', '\n');
    if (this.m_PORT_PROTOTYPE_REF != null)
      this.m_PORT_PROTOTYPE_REF.ToXml(sbXml, "PORT-PROTOTYPE-REF", "ROLE-BASED-PORT-ASSIGNMENTPORT-PROTOTYPE-REF");
    if (this.m_ROLE != null)
      this.m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");
    if (this.m_VARIATION_POINT != null)
      this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    sbXml.AppendEndTag(sTag);
  }

  public static ROLE_BASED_PORT_ASSIGNMENT FromXml(string sXml)
  {
    Guard.Check();
    // The scanner starts at a ROLE-BASED-PORT-ASSIGNMENT root, and the result of the end-tag check
    // is not used.
    using (XmlScan xmlScan = new XmlScan(sXml, "ROLE-BASED-PORT-ASSIGNMENT", false))
    {
      bool bScanEndTag;
      return ROLE_BASED_PORT_ASSIGNMENT.Scan(xmlScan, out bScanEndTag);
    }
  }

  /// <summary>
  /// Reads the S and T attributes, then probes for the three children in their fixed order, each at
  /// most once. A child found at a different position is not read by this method, and its field
  /// stays null.
  /// </summary>
  internal static unsafe ROLE_BASED_PORT_ASSIGNMENT Scan(XmlScan s, out bool bScanEndTag)
  {
    ROLE_BASED_PORT_ASSIGNMENT roleBasedPortAssignment = new ROLE_BASED_PORT_ASSIGNMENT();
    bool hasS = false;
    bool hasT = false;
    while (true)
    {
      s.SkipSpace();
      // Two characters are enough here because the S and T tests read only two.
      s.EnsureNext(2);
      s.CurrentAttribute = "S";
      if (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) == 3997779U)
      {
        s.Position += 2U;
        if (hasS)
          throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
        roleBasedPortAssignment.m_S = s.ReadAttributeValue();
        hasS = true;
      }
      else
      {
        s.CurrentAttribute = "T";
        if (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) == 3997780U)
        {
          s.Position += 2U;
          if (hasT)
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
          roleBasedPortAssignment.m_T = s.ReadAttributeValue();
          hasT = true;
        }
        else if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62 || *(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 47 && *(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 62)
          break;
        else
          s.SkipAttribute();
      }
    }
    s.CurrentAttribute = null;
    bScanEndTag = true;
    if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62)
    {
      ++s.Position;
    }
    else
    {
      bScanEndTag = s.CloseStartTag();
    }
    if (bScanEndTag)
    {
      s.SkipSpace();
      // The expected child name is pushed at the next Depth while probing and popped afterwards,
      // whether or not the child was present.
      ++s.Depth;
      s.TagStack[s.Depth] = "PORT-PROTOTYPE-REF";
      // The extra character lets IsTagNameEnd check the character just past the name, so a longer
      // tag that starts with the same characters is not taken as this child.
      s.EnsureNext(20);
      if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 60 && *(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 80 && (*(long*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) - 23644250236190800L | *(long*) ((byte*) s.Buffer + (s.Position + 5U) * 2UL) - 22236875352703021L | *(long*) ((byte*) s.Buffer + (s.Position + 9U) * 2UL) - 25051633709678676L | *(long*) ((byte*) s.Buffer + (s.Position + 13U) * 2UL) - 23081141368324176L | (long) (*(uint*) ((byte*) s.Buffer + (s.Position + 17U) * 2UL) - 4587589U)) == 0L && s.IsTagNameEnd(19U))
      {
        s.Position += 19U;
        bool bChildEndTag;
        // The child's Scan consumes its attributes and text but not its closing tag.
        roleBasedPortAssignment.m_PORT_PROTOTYPE_REF = ROLE_BASED_PORT_ASSIGNMENTPORT_PROTOTYPE_REF.Scan(s, out bChildEndTag);
        // The closing tag is checked here. A different name throws through ThrowEndTagMismatch
        // instead of silently going on.
        if (bChildEndTag)
        {
          s.EnsureNext(21);
          if (((long) (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) - 3080252U) | *(long*) ((byte*) s.Buffer + (s.Position + 2U) * 2UL) - 23644250236190800L | *(long*) ((byte*) s.Buffer + (s.Position + 6U) * 2UL) - 22236875352703021L | *(long*) ((byte*) s.Buffer + (s.Position + 10U) * 2UL) - 25051633709678676L | *(long*) ((byte*) s.Buffer + (s.Position + 14U) * 2UL) - 23081141368324176L | (long) (*(uint*) ((byte*) s.Buffer + (s.Position + 18U) * 2UL) - 4587589U)) != 0L)
            s.ThrowEndTagMismatch("PORT-PROTOTYPE-REF");
          s.Position += 20U;
          // After the name, a '>' is consumed directly; any other character is handed to
          // SkipToTagEnd.
          if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62)
            ++s.Position;
          else
            s.SkipToTagEnd();
        }
      }
      --s.Depth;
      s.SkipSpace();
      ++s.Depth;
      s.TagStack[s.Depth] = "ROLE";
      s.EnsureNext(6);
      // A single eight-byte read after the first character covers the whole ROLE name.
      if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 60 && *(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 82 && *(long*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) - 19422099815727186L == 0L && s.IsTagNameEnd(5U))
      {
        s.Position += 5U;
        bool bChildEndTag;
        // IDENTIFIER.Scan follows the same contract: Position starts after the tag name, and the
        // caller checks the end tag.
        roleBasedPortAssignment.m_ROLE = IDENTIFIER.Scan(s, out bChildEndTag);
        if (bChildEndTag)
        {
          s.EnsureNext(7);
          if (((long) (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) - 3080252U) | *(long*) ((byte*) s.Buffer + (s.Position + 2U) * 2UL) - 19422099815727186L) != 0L)
            s.ThrowEndTagMismatch("ROLE");
          s.Position += 6U;
          if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62)
            ++s.Position;
          else
            s.SkipToTagEnd();
        }
      }
      --s.Depth;
      s.SkipSpace();
      ++s.Depth;
      s.TagStack[s.Depth] = "VARIATION-POINT";
      s.EnsureNext(17);
      // VARIATION-POINT uses a mixed chain of reads: three eight-byte reads, one four-byte read
      // and one two-byte read.
      if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 60 && *(ushort*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) == 86 && (*(long*) ((byte*) s.Buffer + (s.Position + 1U) * 2UL) - 20548025491456086L | *(long*) ((byte*) s.Buffer + (s.Position + 5U) * 2UL) - 22236836698259521L | *(long*) ((byte*) s.Buffer + (s.Position + 9U) * 2UL) - 22236866760474702L | (long) (*(uint*) ((byte*) s.Buffer + (s.Position + 13U) * 2UL) - 5111881U) | (long) (*(ushort*) ((byte*) s.Buffer + (s.Position + 15U) * 2UL) - 84)) == 0L && s.IsTagNameEnd(16U))
      {
        s.Position += 16U;
        bool bChildEndTag;
        roleBasedPortAssignment.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEndTag);
        if (bChildEndTag)
        {
          s.EnsureNext(18);
          if (((long) (*(uint*) ((byte*) s.Buffer + s.Position * 2UL) - 3080252U) | *(long*) ((byte*) s.Buffer + (s.Position + 2U) * 2UL) - 20548025491456086L | *(long*) ((byte*) s.Buffer + (s.Position + 6U) * 2UL) - 22236836698259521L | *(long*) ((byte*) s.Buffer + (s.Position + 10U) * 2UL) - 22236866760474702L | (long) (*(uint*) ((byte*) s.Buffer + (s.Position + 14U) * 2UL) - 5111881U) | (long) (*(ushort*) ((byte*) s.Buffer + (s.Position + 16U) * 2UL) - 84)) != 0L)
            s.ThrowEndTagMismatch("VARIATION-POINT");
          s.Position += 17U;
          if (*(ushort*) ((byte*) s.Buffer + s.Position * 2UL) == 62)
            ++s.Position;
          else
            s.SkipToTagEnd();
        }
      }
      --s.Depth;
      s.SkipSpace();
    }
    else
      s.SkipSpace();
    // Children that were not found are left null, so WriteXml will omit them.
    return roleBasedPortAssignment;
  }
}
