////////////////////////////////////////////////////////////////////////////////
/// <summary>Version 49.0.0.0
/// created with ValreRex.Toolbox.XmlDomDesigner and XmlGen version 49.0.0.0 
/// file: ValreRex_ASLL/AS4_ATOMICDET_Multimodel/DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS.cs
/// generated: 2025-10-21 12:09:24
/// xml2objcs === SHORT-NAME-FRAGMENTS.xml
/// version: 49.0.0.0 - xmlgen (ValreRex.ASLL49_0_0.AS4_ATOMICDET_Multimodel.AR_PACKAGE_CLIENTSHORT_NAME_FRAGMENTS)
/// file with class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
/// ElementCount : 1
/// </summary>////////////////////////////////////////////////////////////////////////////


using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  public partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
  {
    /// <summary>SHORT-NAME-FRAGMENT: mlt(22)</summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    /// <summary>SHORT-NAME-FRAGMENT: mlt(22)</summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT;} set { m_SHORT_NAME_FRAGMENT = value;}}
  } // end of partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
} // end of namespace ValreRex.ASLL
