using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.ASLL;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF : ARRefBase
  {

    protected CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM m_DEST;

    protected string m_Value;

    /// <summary>
    /// attrDefForm: REQUIRED
    /// </summary>
    public CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// defFormParam: CDATA
    /// </summary>
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }


    /// <summary>
    /// Serializes the PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF instance. The serialized representation is appended to <paramref name = "sbXml"/>.
    /// </summary>
    /// <param name = "sbXml">The destination stream.</param>
    /// <param name = "sTag">The XML tag used for this instance.</param>
    /// <param name = "sType">The type name used for this instance.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Serializes the PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF instance. The serialized representation is appended to <paramref name = "sbXml"/>.
    /// </summary>
    /// <param name = "sbXml">The destination stream.</param>
    /// <param name = "sTag">The XML tag used for this instance.</param>
    /// <param name = "sType">
    /// Emits attribute <c>xsi:type</c> with value <paramref name = "sType"/>, if <paramref name = "sType"/> is not equal to <c>"PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF"</c>.
    /// </param>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int capacity = 5 + sTag.Length
        + 8
        + 42
        + 5 + (m_S != null ? m_S.Length * 8 : 0)	// " S="
        + 5 + (m_T != null ? m_T.Length * 8 : 0)	// " T="
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)	// " BASE="
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)	// " BLUEPRINT-VALUE="
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)	// " INDEX="
        + 72
        + 12;

      sbXml.EnsureCapacity((uint)capacity);
      sbXml.Append('<');
      sbXml.Append(sTag);

      if (sType != "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF")
      {
        sbXml.Append(" xsi:type=\"PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF\"");
      }

      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 1)
        sbXml.AppendName(EnumNames.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM_N[(int)m_DEST]);
      sbXml.Append('"');

      if (m_S != null)
      { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
      if (m_T != null)
      { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
      if (m_BASE != null)
      { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
      if (m_BLUEPRINT_VALUE != null)
      { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
      if (m_INDEX != null)
      { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }

      sbXml.Append('>');


      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);

      sbXml.AppendEndTag(sTag);
    }


    /// <summary>
    /// Instantiates a PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF instance from an XML representation.
    /// </summary>
    /// <param name = "sXml">The XML representation.</param>
    public static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF FromXml(string sXml)
    {
      using (ScanState s = new ScanState(sXml, "COMMUNICATION-RESOURCE-REF", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Instantiates a PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF instance from the current position of scanner <paramref name = "s"/>.
    /// </summary>
    /// <param name = "s">The scan state.</param>
    /// <param name = "bScanEndTag">Upon return indicates whether to scan the closing tag.</param>
    internal static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF FromXml(ScanState s, out bool bScanEndTag)
    {
      PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF oItem = new PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF();

      bool hasDEST = false;
      bool hasS = false;
      bool hasT = false;
      bool hasBASE = false;
      bool hasBLUEPRINT_VALUE = false;
      bool hasINDEX = false;
      for (;;)
      {
        s.NextTag();
        s.EnsureLength(16);
        s.sAttrName = "DEST";
        if (s.C(1) == 'E' && ((s.Cl() - 23644254530502724L | s.C(4) - 61) == 0))
        {
          s.i += 5;	// skip "DEST="
          if (hasDEST)
            throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "DEST", s.oAttrs);
          oItem.m_DEST = (CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM)s.ScanEnum(EnumNames.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM_N);
          hasDEST = true;
        }
        else
        {
          s.sAttrName = "S";
          if (s.C() == 3997779)
          {
            s.i += 2;	// skip "S="
            if (hasS)
              throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "S", s.oAttrs);
            oItem.m_S = s.ScanAttributeValue();
            hasS = true;
          }
          else
          {
            s.sAttrName = "T";
            if (s.C() == 3997780)
            {
              s.i += 2;	// skip "T="
              if (hasT)
                throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "T", s.oAttrs);
              oItem.m_T = s.ScanAttributeValue();
              hasT = true;
            }
            else
            {
              s.sAttrName = "BASE";
              if (s.C(1) == 'A' && ((s.Cl() - 19422129879580738L | s.C(4) - 61) == 0))
              {
                s.i += 5;	// skip "BASE="
                if (hasBASE)
                  throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "BASE", s.oAttrs);
                oItem.m_BASE = s.ScanAttributeValue();
                hasBASE = true;
              }
              else
              {
                s.sAttrName = "BLUEPRINT-VALUE";
                if (s.C(1) == 'L' && ((s.Cl() - 19422138470236226L | s.Cl(4) - 21955361721417808L | s.Cl(8) - 18296242856329300L | s.Cl(12) - 17170269937664076L) == 0))
                {
                  s.i += 16;	// skip "BLUEPRINT-VALUE="
                  if (hasBLUEPRINT_VALUE)
                    throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "BLUEPRINT-VALUE", s.oAttrs);
                  oItem.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                  hasBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.sAttrName = "INDEX";
                  if (s.C(1) == 'N' && ((s.Cl() - 19422065455923273L | (s.C(4) | s.C(5) << 16) - 3997784) == 0))
                  {
                    s.i += 6;	// skip "INDEX="
                    if (hasINDEX)
                      throw new XmlScanException(Error.E2_DUPLICATE_ATTRIBUTE_S, "INDEX", s.oAttrs);
                    oItem.m_INDEX = s.ScanAttributeValue();
                    hasINDEX = true;
                  }
                  else
                  {
                    if (s.w == '>' || s.w == '/' && s.C(1) == '>')
                      break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.sAttrName = null;

      if (!hasDEST)
        throw new XmlScanException(Error.E2_MISSING_REQUIRED_ATTRIBUTE_S, "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF", s.oAttrs);

      bScanEndTag = true;
      if (s.w == '>')
        s.i++;
      else
        bScanEndTag = s.ScanValue();

      if (bScanEndTag)
      {
        string sScannedData = s.ScanA();

        oItem.m_Value = string.Concat(sScannedData, s.ScanCData());
        s.NextTag();
      }
      else
      {
        s.NextTag();
      }

      return oItem;
    }


  }
}
