/*
 * Reads and writes one XML reference element: its DEST attribute holds a
 * SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM value and its text content is kept in Value. ToXml and
 * FromXml verify AsllRuntime.Instance.State before delegating to ToXml2 and FromXml2, which
 * operate on an XmlStreamWriter or XmlStreamScanner a caller can also supply directly. When
 * writing, DEST is always present, while S, T, BASE, BLUEPRINT-VALUE and INDEX appear only when
 * non-null. When reading, attributes may come in any order; repeats throw, unknown ones are
 * skipped and a missing DEST fails the parse.
 */
using ValreRex.Xml.Dialects.File_FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// Starts at the enum's zero value; a successful FromXml2 always sets it, since DEST is
    /// mandatory when parsing.
    /// </summary>
    protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text content of the element. It is null when a self-closing element yields no content, and a
    /// null value is written as empty content.
    /// </summary>
    protected string m_Value;

    public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      
      get
      {
        return m_DEST;
      }
      
      set
      {
        m_DEST = value;
      }
    }

    public string Value
    {
      
      get
      {
        return m_Value;
      }
      
      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// Verifies runtime state, writes the element via ToXml2, then appends CRLF, a line ending
    /// ToXml2 does not add.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      AsllRuntime.Instance.State.Verify();
      ToXml2(sbXml,sTag,sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimate passed to Resrv: fixed markup counts plus 8 per character of each non-null
      // optional attribute string. With sTag "CONTEXT-SW-COMPONENT-PROTOTYPE-REF" (34 characters)
      // and every optional string null, num is 193. A 3-character T makes it 217.
      int num  =  5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 66 + 12;
      sbXml.Resrv((uint)num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is emitted only when the expected type passed in differs from this element type.
      if (sType != "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF")
      {
        sbXml.Append(" xsi:type=\"FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // Values beyond the SW_COMPONENT_PROTOTYPE member are not looked up in the text table and
      // produce DEST="".
      if (m_DEST <= SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM.SW_COMPONENT_PROTOTYPE)
      {
        sbXml.AppendRaw(EnumTexts.SW_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
      }
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AddText(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AddText(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AddText(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AddText(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AddText(m_INDEX);
        sbXml.Append('"');
      }
      // The closing tag is appended even for a null Value, so output is always an open and close
      // tag pair.
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AddText(m_Value);
      }
      sbXml.AppendTagEnd(sTag);
    }

    /// <summary>
    /// Parses a standalone string using a scanner set up for the
    /// "CONTEXT-SW-COMPONENT-PROTOTYPE-REF" tag and disposed by the using block. The end-tag flag
    /// from FromXml2 is ignored.
    /// </summary>
    public static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
    {
      AsllRuntime.Instance.State.Verify();
      using (global::Native.XmlStreamScanner xmlScanner  =  new global::Native.XmlStreamScanner(sXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", false))
      {
        return FromXml2(xmlScanner, out var _);
      }
    }

    /// <summary>
    /// Scans attributes from the current Offset until '&gt;' or "/&gt;", then reads any text
    /// content. flag tracks DEST, and flag2 to flag6 track S, T, BASE, BLUEPRINT-VALUE and INDEX in
    /// that order.
    /// </summary>
    internal static unsafe FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml2(global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
    {
      FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF instance = new FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF();
      bool flag  =  false;
      bool flag2  =  false;
      bool flag3  =  false;
      bool flag4  =  false;
      bool flag5  =  false;
      bool flag6  =  false;
      while (true)
      {
        xsc.SkipWsp();
        // Lookahead is reserved because the furthest comparison below reads a long at Offset+12.
        xsc.Resrv(16u);
        // xmlath follows whichever attribute is being tested and is cleared to null after the
        // loop.
        xsc.xmlath = "DEST";
        // The cheap single-character check guards the packed comparison. A match advances Offset
        // by 5 and maps the value through the subtype text table with GetEnum.
        if (xsc.pMain[xsc.Offset + 1] == 'E' && (((*(long*)(xsc.pMain + xsc.Offset)) - 23644254530502724L) | ((uint)(ushort)(xsc.pMain[xsc.Offset + 4] - 61))) == 0L)
        {
          xsc.Offset += 5u;
          if (flag)
          {
            // Duplicates throw DuplicateAttribute here and in each branch below, so the first
            // value is never silently replaced.
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", xsc.EmergencyToken);
          }
          instance.m_DEST  =  (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)xsc.GetEnum(EnumTexts.SW_COMPONENT_PROTOTYPE__SUBTYPES);
          flag  =  true;
          continue;
        }
        xsc.xmlath = "S";
        // S and T match with one 32-bit read and skip 2; all non-DEST attribute values are taken
        // with GetIdentifier.
        if ((*(uint*)(xsc.pMain + xsc.Offset)) == 3997779)
        {
          xsc.Offset += 2u;
          if (flag2)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", xsc.EmergencyToken);
          }
          instance.m_S = xsc.GetIdentifier();
          flag2 = true;
          continue;
        }
        xsc.xmlath = "T";
        if ((*(uint*)(xsc.pMain + xsc.Offset)) == 3997780)
        {
          xsc.Offset += 2u;
          if (flag3)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", xsc.EmergencyToken);
          }
          instance.m_T = xsc.GetIdentifier();
          flag3 = true;
          continue;
        }
        xsc.xmlath = "BASE";
        if (xsc.pMain[xsc.Offset + 1] == 'A' && (((*(long*)(xsc.pMain + xsc.Offset)) - 19422129879580738L) | ((uint)(ushort)(xsc.pMain[xsc.Offset + 4] - 61))) == 0)
        {
          xsc.Offset += 5u;
          if (flag4)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", xsc.EmergencyToken);
          }
          instance.m_BASE = xsc.GetIdentifier();
          flag4 = true;
          continue;
        }
        xsc.xmlath = "BLUEPRINT-VALUE";
        if (xsc.pMain[xsc.Offset + 1] == 'L' && (((((*(long*)(xsc.pMain + xsc.Offset)) - 19422138470236226L) | ((*(long*)(xsc.pMain + (xsc.Offset + 4))) - 21955361721417808L)) | ((*(long*)(xsc.pMain + (xsc.Offset + 8))) - 18296242856329300L)) | ((*(long*)(xsc.pMain + (xsc.Offset + 12))) - 17170269937664076L)) == 0)
        {
          xsc.Offset += 16u;
          if (flag5)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xsc.EmergencyToken);
          }
          instance.m_BLUEPRINT_VALUE = xsc.GetIdentifier();
          flag5 = true;
          continue;
        }
        xsc.xmlath = "INDEX";
        if (xsc.pMain[xsc.Offset + 1] == 'N' && ((((*(long*)(xsc.pMain + xsc.Offset)) - 19422065455923273L) | ((uint)((*(uint*)(xsc.pMain + (xsc.Offset + 4))) - 3997784))) == 0L))
        {
          xsc.Offset += 6u;
          if (flag6)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xsc.EmergencyToken);
          }
          instance.m_INDEX = xsc.GetIdentifier();
          flag6 = true;
          continue;
        }
        // Any other input before the tag closes goes to ScanFree, which lets the loop continue
        // past attributes this class does not know.
        if (xsc.pMain[xsc.Offset] != '>' && (xsc.pMain[xsc.Offset] != '/' || xsc.pMain[xsc.Offset + 1] != '>'))
        {
          xsc.ScanFree();
          continue;
        }
        break;
      }
      xsc.xmlath = null;
      if (!flag)
      {
        // Only DEST is required; the error carries the element type name.
        throw new XmlScanException(Error.MissingAttribute, "FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF", xsc.EmergencyToken);
      }
      // '>' means content follows. At "/>", CheckEndTag determines the flag that is returned to
      // the caller.
      bScanEndTag = true;
      if (xsc.pMain[xsc.Offset] == '>')
      {
        xsc.Offset++;
      }
      else
      {
        bScanEndTag  =  xsc.CheckEndTag();
      }
      if (bScanEndTag)
      {
        // Value is the concatenation of ScanStringUpToEndTag and GetStringUpToEndTag. Whitespace
        // is then skipped on either path before returning.
        string text  =  xsc.ScanStringUpToEndTag();
        instance.m_Value = string.Concat(text, xsc.GetStringUpToEndTag());
        xsc.SkipWsp();
      }
      else
      {
        xsc.SkipWsp();
      }
      return instance;
    }
  }
}
