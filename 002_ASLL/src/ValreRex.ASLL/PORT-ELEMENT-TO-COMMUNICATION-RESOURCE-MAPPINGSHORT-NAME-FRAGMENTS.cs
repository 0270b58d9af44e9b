using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.ASLL;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
  {

    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// top-level element occurrence
    /// </summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }


    /// <summary>
    /// Serializes the PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS instance. The serialized representation is appended to <paramref name = "sbXml"/>.
    /// </summary>
    /// <param name = "sbXml">The destination stream.</param>
    /// <param name = "sTag">The XML tag used for this instance.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Serializes the PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS instance. The serialized representation is appended to <paramref name = "sbXml"/>.
    /// </summary>
    /// <param name = "sbXml">The destination stream.</param>
    /// <param name = "sTag">The XML tag used for this instance.</param>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      int capacity = 5 + sTag.Length;

      sbXml.EnsureCapacity((uint)capacity);
      sbXml.Append('<');
      sbXml.Append(sTag);

      sbXml.Append('>', '\r', '\n');

      // serialize associated element(s)

      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          if (item != null)
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }

      sbXml.AppendEndTag(sTag);
    }


    /// <summary>
    /// Instantiates a PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS instance from an XML representation.
    /// </summary>
    /// <param name = "sXml">The XML representation.</param>
    public static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (ScanState s = new ScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Instantiates a PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS instance from the current position of scanner <paramref name = "s"/>.
    /// </summary>
    /// <param name = "s">The scan state.</param>
    /// <param name = "bScanEndTag">Upon return indicates whether to scan the closing tag.</param>
    internal static PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(ScanState s, out bool bScanEndTag)
    {
      PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS oItem = new PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      if (s.w == '>')
        s.i++;
      else if (!s.ScanU())
        bScanEndTag = false;
      if (bScanEndTag)
      {
        s.nElementDepth++;
        s.sRequiredTag[s.nElementDepth] = "SHORT-NAME-FRAGMENT";
        for (;;)
        {
          s.NextTag();
          s.EnsureLength(21);

          if (s.Cns("<SHORT-NAME-FRAGMENT".ToCharArray(), 20) && s.CnsU(20))
          {
            s.i += 20;	// skip "<SHORT-NAME-FRAGMENT"

            if (oItem.m_SHORT_NAME_FRAGMENT == null)
              oItem.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

            bool bScanEndTagz;
            oItem.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagz));

            if (bScanEndTagz)
            {
              s.EnsureLength(22);

              if ((s.C() - 3080252 | s.Cl(2) - 23081287397408851L | s.Cl(6) - 18296208496590932L | s.Cl(10) - 19703441647796301L | s.Cl(14) - 21673878153658450L | s.C(18) - 5111877 | (char)s.C(20) - 84) != 0)
                s.ScanEndTag("SHORT-NAME-FRAGMENT");
              s.i += 21;	// skip "</SHORT-NAME-FRAGMENT"
              if (s.w == '>')
                s.i++;
              else
                s.Synchronize();

            }
          }
          else
          {
            break;
          }
        }

        if (oItem.m_SHORT_NAME_FRAGMENT != null)
          oItem.m_SHORT_NAME_FRAGMENT.TrimExcess();

        s.nElementDepth--;
        // skip "</SHORT-NAME-FRAGMENTS..."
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
