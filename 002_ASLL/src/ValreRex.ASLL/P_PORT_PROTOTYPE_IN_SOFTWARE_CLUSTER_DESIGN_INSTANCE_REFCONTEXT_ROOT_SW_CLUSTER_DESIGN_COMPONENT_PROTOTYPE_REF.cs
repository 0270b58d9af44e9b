/*
 * Two reference classes write and read XML elements that carry a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in
 * Value. ToXml runs LicenseGuard.Check and then ToXml_Core, which reserves buffer space, writes
 * the start tag, attributes and escaped text, and then the end tag. FromXml wraps a string in a
 * scanner and passes it to FromXml_Core, which walks the attributes, rejects duplicates and a
 * missing DEST, and then reads the element text. The two classes differ only in their type name,
 * the enum and name table behind DEST, and the constants in the buffer estimate.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF;
namespace ValreRex.ASLL {
  using Xml.Helper;

  #region SubOrMetaClass
  //P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
  public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// On output this is written through the EnumTables name table; on input ReadEnumAttribute sets
    /// it from the same table.
    /// </summary>
    protected ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text: a null value writes empty content, and parsing sets it only when content
    /// follows the start tag.
    /// </summary>
    protected string m_Value;

    public ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Ends the element with a CR LF pair, which ToXml_Core does not write.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LicenseGuard.Check();
      ToXml_Core(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_Core(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Each optional string reserves 8 buffer units per character. For example, with all optional
      // attributes null and a one-character tag the estimate is 5+1+8+42+5+5+8+19+9+110+12 = 224,
      // and setting m_S to "ab" adds 16.
      int nBuffer = 5 + sTag.Length + 8 + 42 + 5 + (m_S != null? m_S.Length*8: 0) + 5 + (m_T != null? m_T.Length*8: 0) + 8 + (m_BASE != null? m_BASE.Length*8: 0) + 19 + (m_BLUEPRINT_VALUE != null? m_BLUEPRINT_VALUE.Length*8: 0) + 9 + (m_INDEX != null? m_INDEX.Length*8: 0) + 110 + 12;
      sbXml.EnsureBuffer((uint)nBuffer);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's sType differs from this class's
      // own type name.
      if (sType != "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF")
        sbXml.Append(" xsi:type=\"P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF\"");
      sbXml.Append(" DEST=\"");
      // Only an enum value whose integer is below 1 is looked up and written. Any other value
      // leaves the attribute as DEST="".
      if ((int)m_DEST < 1)
        sbXml.AppendRaw(EnumTables.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      // Each optional attribute is written only when it is non-null, always in the order S, T,
      // BASE, BLUEPRINT-VALUE, INDEX, with its value escaped.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value still gives a separate end tag, not a self-closing element.
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
    {
      LicenseGuard.Check();
      // The using block disposes the scanner even when FromXml_Core throws.
      XmlStreamScanner xscan = new XmlStreamScanner(sXml, "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF", false);
       using (xscan)
      {
        bool bDummy = false;
        // The end-tag flag is not needed here, so it is discarded.
        return FromXml_Core(xscan, out bDummy);
      }
    }

    internal static unsafe P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF FromXml_Core(XmlStreamScanner xscan, out bool bScanEndTag)
    {
      P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF obj = new P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF();
      // There is one flag per attribute, used to reject a repeated attribute and to check
      // afterwards that DEST was present.
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
     
      for( ; ; )
      {
        xscan.SkipWhitespace();
        // The widest test below, for BLUEPRINT-VALUE, reads positions m_Pos through m_Pos+15, so
        // 16 positions are ensured before any test.
        xscan.EnsureBuffer(16);
        xscan.m_CurrentElement = "DEST";
        // A single character is checked first as a cheap filter. Then four characters are read as
        // one long, the expected pattern is subtracted, and the result is ORed with the difference
        // for the fifth character. Zero means all five matched, and m_Pos then skips exactly those
        // five.
        if((xscan.m_Ptr[xscan.m_Pos+1] == 0x45 && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x54005300450044L) | (long)(ulong)(xscan.m_Ptr[xscan.m_Pos+4]-0x3D)) == 0))
        {
          xscan.m_Pos += 5;
          // The duplicate check runs after m_Pos has moved past the name, so the exception is
          // raised at the repeated attribute.
          if (bDEST)
            throw new XmlScanException(Error.tSingleElementVector, "DEST", xscan.m_Source);
          obj.m_DEST = (ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)xscan.ReadEnumAttribute(EnumTables.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE__SUBTYPES);
          bDEST = true;
          continue;
        }

        xscan.m_CurrentElement = "S";
        // This name is short enough that two characters read as one uint cover the whole test.
        if((*(uint*)&xscan.m_Ptr[xscan.m_Pos]-0x3D0053) == 0)
        {
          xscan.m_Pos += 2;
          if (bS)
            throw new XmlScanException(Error.tSingleElementVector, "S", xscan.m_Source);
          obj.m_S = xscan.ReadStringAttribute();
          bS = true;
          continue;
        }

        xscan.m_CurrentElement = "T";
        if((*(uint*)&xscan.m_Ptr[xscan.m_Pos]-0x3D0054) == 0)
        {
          xscan.m_Pos += 2;
          if (bT)
            throw new XmlScanException(Error.tSingleElementVector, "T", xscan.m_Source);
          obj.m_T = xscan.ReadStringAttribute();
          bT = true;
          continue;
        }

        xscan.m_CurrentElement = "BASE";
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x41 && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x45005300410042L) | (long)(ulong)(xscan.m_Ptr[xscan.m_Pos+4]-0x3D)) == 0)
        {
          xscan.m_Pos += 5;
          if (bBASE)
            throw new XmlScanException(Error.tSingleElementVector, "BASE", xscan.m_Source);
          obj.m_BASE = xscan.ReadStringAttribute();
          bBASE = true;
          continue;
        }

        xscan.m_CurrentElement = "BLUEPRINT-VALUE";
        // Four overlapping reads of longs cover all 16 positions, and ORing them gives zero only
        // if every part matched.
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x4C && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x450055004C0042L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+4]-0x4E004900520050L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+8]-0x410056002D0054L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+12]-0x3D00450055004CL)) == 0)
        {
          xscan.m_Pos += 16;
          if (bBLUEPRINT_VALUE)
            throw new XmlScanException(Error.tSingleElementVector, "BLUEPRINT-VALUE", xscan.m_Source);
          obj.m_BLUEPRINT_VALUE = xscan.ReadStringAttribute();
          bBLUEPRINT_VALUE = true;
          continue;
        }

        xscan.m_CurrentElement = "INDEX";
        // A long plus a uint cover six positions, matching the advance of 6 below.
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x4E && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x450044004E0049L) | (long)(ulong)(*(uint*)&xscan.m_Ptr[xscan.m_Pos+4]-0x3D0058)) == 0)
        {
          xscan.m_Pos += 6;
          if (bINDEX)
            throw new XmlScanException(Error.tSingleElementVector, "INDEX", xscan.m_Source);
          obj.m_INDEX = xscan.ReadStringAttribute();
          bINDEX = true;
          continue;
        }

        // When no known name matched, the loop ends at the characters that close the start tag.
        // Otherwise SkipAttribute drops the unknown attribute and the loop continues, so unknown
        // attributes are ignored rather than rejected.
        if (xscan.m_Ptr[xscan.m_Pos] == 0x3E || (xscan.m_Ptr[xscan.m_Pos] == 0x2F && xscan.m_Ptr[xscan.m_Pos+1] == 0x3E))
          break;
        xscan.SkipAttribute();
      }

      // m_CurrentElement is set before each test and cleared here once the attribute loop is over.
      xscan.m_CurrentElement = null;
      // DEST is the only required attribute. Optional ones that are absent stay null.
      if (!bDEST)
        throw new XmlScanException(Error.tMissingVector1, "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF", xscan.m_Source);
      // If the tag closer is at m_Pos, it is consumed and content is assumed to follow. Otherwise
      // ScanAttributesToEnd decides, and its result reaches the caller through bScanEndTag.
      bScanEndTag = true;
      if (xscan.m_Ptr[xscan.m_Pos] == 0x3E)
      {
        xscan.m_Pos++;
      }
      else
        bScanEndTag = xscan.ScanAttributesToEnd();
      if (bScanEndTag)
      {
        string s = xscan.ReadTextPrefix();
        // The text is the prefix returned by ReadTextPrefix joined with the rest from ReadText.
        obj.m_Value = s + xscan.ReadText();
        xscan.SkipWhitespace();
      }
      else
        xscan.SkipWhitespace();
      return obj;
    }

  }

  //P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
  public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// The DEST value here uses the SW_COMPONENT_PROTOTYPE name table instead.
    /// </summary>
    protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LicenseGuard.Check();
      ToXml_Core(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_Core(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This follows the same layout as the first class with 22 and 90 as constants. With optional
      // attributes null and a one-character tag the estimate is 184.
      int nBuffer = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null? m_S.Length*8: 0) + 5 + (m_T != null? m_T.Length*8: 0) + 8 + (m_BASE != null? m_BASE.Length*8: 0) + 19 + (m_BLUEPRINT_VALUE != null? m_BLUEPRINT_VALUE.Length*8: 0) + 9 + (m_INDEX != null? m_INDEX.Length*8: 0) + 90 + 12;
      sbXml.EnsureBuffer((uint)nBuffer);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // As in the first class, xsi:type appears only when sType names a different type.
      if (sType != "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF")
        sbXml.Append(" xsi:type=\"P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF\"");
      sbXml.Append(" DEST=\"");
      // Only enum values below 1 are written from the table; others leave DEST empty.
      if ((int)m_DEST < 1)
        sbXml.AppendRaw(EnumTables.SW_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
    {
      LicenseGuard.Check();
      // The scanner is bound to the CONTEXT-SW-COMPONENT-PROTOTYPE-REF element name and disposed
      // by the using block.
      XmlStreamScanner xscan = new XmlStreamScanner(sXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", false);
       using (xscan)
      {
        bool bDummy = false;
        return FromXml_Core(xscan, out bDummy);
      }
    }

    internal static unsafe P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml_Core(XmlStreamScanner xscan, out bool bScanEndTag)
    {
      P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF obj = new P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF();
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
     
      for( ; ; )
      {
        xscan.SkipWhitespace();
        // 16 positions are ensured for the widest test, as in the first class.
        xscan.EnsureBuffer(16);
        xscan.m_CurrentElement = "DEST";
        // The name tests are the same as in the first class; only the enum table used for DEST
        // differs.
        if((xscan.m_Ptr[xscan.m_Pos+1] == 0x45 && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x54005300450044L) | (long)(ulong)(xscan.m_Ptr[xscan.m_Pos+4]-0x3D)) == 0))
        {
          xscan.m_Pos += 5;
          if (bDEST)
            throw new XmlScanException(Error.tSingleElementVector, "DEST", xscan.m_Source);
          obj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)xscan.ReadEnumAttribute(EnumTables.SW_COMPONENT_PROTOTYPE__SUBTYPES);
          bDEST = true;
          continue;
        }

        xscan.m_CurrentElement = "S";
        if((*(uint*)&xscan.m_Ptr[xscan.m_Pos]-0x3D0053) == 0)
        {
          xscan.m_Pos += 2;
          if (bS)
            throw new XmlScanException(Error.tSingleElementVector, "S", xscan.m_Source);
          obj.m_S = xscan.ReadStringAttribute();
          bS = true;
          continue;
        }

        xscan.m_CurrentElement = "T";
        if((*(uint*)&xscan.m_Ptr[xscan.m_Pos]-0x3D0054) == 0)
        {
          xscan.m_Pos += 2;
          if (bT)
            throw new XmlScanException(Error.tSingleElementVector, "T", xscan.m_Source);
          obj.m_T = xscan.ReadStringAttribute();
          bT = true;
          continue;
        }

        xscan.m_CurrentElement = "BASE";
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x41 && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x45005300410042L) | (long)(ulong)(xscan.m_Ptr[xscan.m_Pos+4]-0x3D)) == 0)
        {
          xscan.m_Pos += 5;
          if (bBASE)
            throw new XmlScanException(Error.tSingleElementVector, "BASE", xscan.m_Source);
          obj.m_BASE = xscan.ReadStringAttribute();
          bBASE = true;
          continue;
        }

        xscan.m_CurrentElement = "BLUEPRINT-VALUE";
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x4C && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x450055004C0042L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+4]-0x4E004900520050L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+8]-0x410056002D0054L) | (*(long*)&xscan.m_Ptr[xscan.m_Pos+12]-0x3D00450055004CL)) == 0)
        {
          xscan.m_Pos += 16;
          if (bBLUEPRINT_VALUE)
            throw new XmlScanException(Error.tSingleElementVector, "BLUEPRINT-VALUE", xscan.m_Source);
          obj.m_BLUEPRINT_VALUE = xscan.ReadStringAttribute();
          bBLUEPRINT_VALUE = true;
          continue;
        }

        xscan.m_CurrentElement = "INDEX";
        if(xscan.m_Ptr[xscan.m_Pos+1] == 0x4E && ((*(long*)&xscan.m_Ptr[xscan.m_Pos]-0x450044004E0049L) | (long)(ulong)(*(uint*)&xscan.m_Ptr[xscan.m_Pos+4]-0x3D0058)) == 0)
        {
          xscan.m_Pos += 6;
          if (bINDEX)
            throw new XmlScanException(Error.tSingleElementVector, "INDEX", xscan.m_Source);
          obj.m_INDEX = xscan.ReadStringAttribute();
          bINDEX = true;
          continue;
        }

        // Unknown attributes are skipped, and the loop ends at the close of the start tag.
        if (xscan.m_Ptr[xscan.m_Pos] == 0x3E || (xscan.m_Ptr[xscan.m_Pos] == 0x2F && xscan.m_Ptr[xscan.m_Pos+1] == 0x3E))
          break;
        xscan.SkipAttribute();
      }

      xscan.m_CurrentElement = null;
      // A missing DEST throws tMissingVector1 with this type's name.
      if (!bDEST)
        throw new XmlScanException(Error.tMissingVector1, "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF", xscan.m_Source);
      bScanEndTag = true;
      if (xscan.m_Ptr[xscan.m_Pos] == 0x3E)
      {
        xscan.m_Pos++;
      }
      else
        bScanEndTag = xscan.ScanAttributesToEnd();
      // Text is read only when content follows the start tag; bScanEndTag tells the caller which
      // case occurred.
      if (bScanEndTag)
      {
        string s = xscan.ReadTextPrefix();
        obj.m_Value = s + xscan.ReadText();
        xscan.SkipWhitespace();
      }
      else
        xscan.SkipWhitespace();
      return obj;
    }

  }
  #endregion
}
