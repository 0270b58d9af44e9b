/*
 * Writes and reads one reference element as XML. The element has an enum DEST attribute, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml hands off to
 * InternalToXml, which writes the start tag, the attributes in a fixed order, the escaped text and
 * the end tag. FromXml(string) wraps the string in a scanner and passes it to the scanner
 * overload. That overload takes the attributes in any order, rejects a repeated attribute or a
 * missing DEST, and then reads the text. Both public entry points call VToolbox.INSTANCE.require()
 * before doing any work.
 */
using XmlStreamLexer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
  {
    protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      InternalToXml(sbXml, sTag, sType);
      // InternalToXml writes no line break of its own; only this public path adds CR LF after the
      // element.
      sbXml.Write('\r', '\n');
    }

    internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Space reserved up front: a fixed overhead plus eight units per character of each non-null
      // attribute. For example, with sTag "X" and only S set to a three-character string, the sum
      // is 5+1+8+32+5+24+5+8+19+9+72+12 = 200.
      int num = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 72 + 12;
      sbXml.ReserveAdditional((uint)num);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is left out when the caller's expected type name matches this class's name.
      // Otherwise it is written, so a reader can tell the concrete type.
      if (sType != "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
      {
        sbXml.Write(" xsi:type=\"AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
      }
      sbXml.Write(" DEST=\"");
      if ((int)m_DEST < 1)
      {
        sbXml.WriteUnescaped(XmlEnumNames.ImplementationDataTypeElementSubtypes[(int)m_DEST]);
      }
      sbXml.Write('"');
      // Null string attributes are left out entirely, not written as empty values, so FromXml
      // reads them back as null.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteWithEscapes(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteWithEscapes(m_T);
        sbXml.Write('"');
      }
      if (m_BASE != null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteWithEscapes(m_BASE);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteWithEscapes(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteWithEscapes(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      // A null Value still produces an open and a close tag with nothing between them.
      if (m_Value != null)
      {
        sbXml.WriteWithEscapes(m_Value);
      }
      sbXml.WriteEndElement(sTag);
    }

    /// <summary>
    /// Creates an instance of AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF from the passed xml.
    /// </summary>
    /// <param name="sXml">A valid XML representation of an AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.</param>
    /// <returns>Instance of AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF</returns>
    public static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The returned end-tag flag is not needed here and is dropped.
      using (XmlStreamLexer s = new XmlStreamLexer(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    internal static unsafe AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(XmlStreamLexer s, out bool bScanEndTag)
    {
      AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF = new AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
      // Each flag records whether one attribute has been read: DEST, S, T, BASE, BLUEPRINT-VALUE
      // and INDEX, in that order. A second occurrence throws DuplicateAttribute, and flag, for
      // DEST, is also checked after the loop.
      bool flag = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      while (true)
      {
        // Each pass skips whitespace and tries every known attribute against the raw UTF-16 buffer
        // at s.idx. A successful match continues the loop, so attributes may come in any order.
        s.SkipWhite();
        s.maxAttrScan(16);
        s.sAttr = "DEST";
        // A single code unit at idx+1 is checked first as a cheap filter. A 64-bit read over four
        // units and a read of a fifth unit must then both match, which is tested by OR-ing their
        // differences to zero. A match advances idx past those five units before QuotedIntEnum
        // maps the quoted value through the same name table that ToXml writes from.
        if (*(ushort*)((long)s.chars + (long)(s.idx + 1) * 2) == 69 && ((*(long*)((long)s.chars + (long)s.idx * 2) - 23644254530502724L) | ((int)*(ushort*)((long)s.chars + (long)(s.idx + 4) * 2) - 61)) == 0L)
        {
          s.idx += 5u;
          if (flag)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.QuotedIntEnum(XmlEnumNames.ImplementationDataTypeElementSubtypes);
          flag = true;
          continue;
        }
        s.sAttr = "S";
        // One 32-bit read compares two code units at once; a match advances idx by 2 before the
        // quoted string is read.
        if (*(uint*)((long)s.chars + (long)s.idx * 2) == 3997779)
        {
          s.idx += 2u;
          if (flag2)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_S = s.QuotedStr();
          flag2 = true;
          continue;
        }
        s.sAttr = "T";
        if (*(uint*)((long)s.chars + (long)s.idx * 2) == 3997780)
        {
          s.idx += 2u;
          if (flag3)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_T = s.QuotedStr();
          flag3 = true;
          continue;
        }
        s.sAttr = "BASE";
        if (*(ushort*)((long)s.chars + (long)(s.idx + 1) * 2) == 65 && ((*(long*)((long)s.chars + (long)s.idx * 2) - 19422129879580738L) | ((int)*(ushort*)((long)s.chars + (long)(s.idx + 4) * 2) - 61)) == 0L)
        {
          s.idx += 5u;
          if (flag4)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_BASE = s.QuotedStr();
          flag4 = true;
          continue;
        }
        s.sAttr = "BLUEPRINT-VALUE";
        // Four 64-bit reads cover sixteen code units, matching the 16-unit advance below and the
        // 16 passed to maxAttrScan.
        if (*(ushort*)((long)s.chars + (long)(s.idx + 1) * 2) == 76 && (((*(long*)((long)s.chars + (long)s.idx * 2) - 19422138470236226L) | (*(long*)((long)s.chars + (long)(s.idx + 4) * 2) - 21955361721417808L) | (*(long*)((long)s.chars + (long)(s.idx + 8) * 2) - 18296242856329300L) | (*(long*)((long)s.chars + (long)(s.idx + 12) * 2) - 17170269937664076L)) == 0L))
        {
          s.idx += 16u;
          if (flag5)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_BLUEPRINT_VALUE = s.QuotedStr();
          flag5 = true;
          continue;
        }
        s.sAttr = "INDEX";
        // A 64-bit read plus a 32-bit read cover six code units, matching the advance of 6.
        if (*(ushort*)((long)s.chars + (long)(s.idx + 1) * 2) == 78 && (((*(long*)((long)s.chars + (long)s.idx * 2) - 19422065455923273L) | (long)(*(uint*)((long)s.chars + (long)(s.idx + 4) * 2) - 3997784u)) == 0L))
        {
          s.idx += 6u;
          if (flag6)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_IdxLastAttribute);
          }
          aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_INDEX = s.QuotedStr();
          flag6 = true;
          continue;
        }
        // The loop ends only at one of these two character patterns; anything else goes to
        // UnknownAttribute.
        if (*(ushort*)((long)s.chars + (long)s.idx * 2) == 62 || (*(ushort*)((long)s.chars + (long)s.idx * 2) == 47 && *(ushort*)((long)s.chars + (long)(s.idx + 1) * 2) == 62))
        {
          break;
        }
        s.UnknownAttribute();
      }
      s.sAttr = null;
      // DEST is mandatory; S, T, BASE, BLUEPRINT-VALUE and INDEX may be missing and stay null.
      if (!flag)
      {
        throw new XmlScanException(Error.MissingElements, "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.m_IdxLastAttribute);
      }
      bScanEndTag = true;
      // In the single-character case, that character is consumed and content follows. In the other
      // case, ScanEnd decides whether there is content to read.
      if (*(ushort*)((long)s.chars + (long)s.idx * 2) == 62)
      {
        s.idx++;
      }
      else
      {
        bScanEndTag = s.ScanEnd();
      }
      // Value is assigned only when bScanEndTag is true; otherwise it stays null. The text is any
      // pre-content followed by the current PCDATA.
      if (bScanEndTag)
      {
        string preContent = s.ReadPreContent();
        aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.m_Value = preContent + s.currentPCDATA();
        s.SkipWhite();
      }
      else
      {
        s.SkipWhite();
      }
      return aR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
    }
  }

}
