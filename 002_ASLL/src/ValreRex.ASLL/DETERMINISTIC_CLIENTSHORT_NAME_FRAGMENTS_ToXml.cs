////////////////////////////////////////////////////////////////////////////////
/// <summary>Version 49.0.0.0
/// created with ValreRex.Toolbox.XmlDomDesigner and XmlGen version 49.0.0.0 
/// file: ValreRex_ASLL/AS4_ATOMICDET_Multimodel/DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS_ToXml.cs
/// generated: 2025-10-21 12:09:24
/// xml2objcs === SHORT-NAME-FRAGMENTS.xml
/// version: 49.0.0.0 - xmlgen (ValreRex.ASLL49_0_0.AS4_ATOMICDET_Multimodel.AR_PACKAGE_CLIENTSHORT_NAME_FRAGMENTS)
/// file with class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
/// ElementCount : 1
/// ToXml()
/// </summary>////////////////////////////////////////////////////////////////////////////


using System;
using System.Linq;
using System.Text;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  public partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// ToXml
    /// write the XML-data to the end of StringBuilder
    /// </summary>
    /// <param name="sbXml">StringBuilder for generated XML</param>
    /// <param name="sTag">Tag Name for this class</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlDeepSwitch(sbXml, sTag);
      sbXml.Append('\r', '\n');
    } // end of public void ToXml(XmlStreamWriter sbXml, string sTag)
    /// <summary>
    /// ToXmlDeepSwitch
    /// Selects ToXml Method
    /// </summary>
    /// <param name="sbXml">StringBuilder for generated XML</param>
    /// <param name="sTag">Tag Name for this class</param>
    internal void ToXmlDeepSwitch(XmlStreamWriter sbXml, string sTag)
    {
      int iLen = 5 + sTag.Length;
      sbXml.GuaranteeCap((uint)iLen);
      sbXml.Append((char)'<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\x0d', '\x0a');
      if ((m_SHORT_NAME_FRAGMENT != null)) {
        foreach (SHORT_NAME_FRAGMENT var_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
          if ((var_SHORT_NAME_FRAGMENT != null)) { var_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}
        } // end of foreach
      } // end of if(...)
      sbXml.Append3_2A(sTag);
    } // end of internal void ToXmlDeepSwitch(XmlStreamWriter sbXml, string sTag)
  } // end of public class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
} // end of namespace ValreRex.ASLL
