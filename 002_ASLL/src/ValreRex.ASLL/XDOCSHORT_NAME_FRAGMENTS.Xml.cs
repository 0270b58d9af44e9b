/*
 * Holds the optional list of child fragments and provides the public entry points. ToXml writes
 * the element through xSHORT_NAME_FRAGMENTS and then adds a line break. FromXml wraps the string
 * in a scanner, parses one element, and disposes of the scanner.
 */
using ReadCtl = global::Native.XmlStreamScanner;
using System.Collections.Generic;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class XDOCSHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT  ;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml( XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      xSHORT_NAME_FRAGMENTS( sbXml, sTag);
      sbXml.Append( '\r', '\n');
    }
    public static XDOCSHORT_NAME_FRAGMENTS FromXml( string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using ( ReadCtl s	= new ReadCtl( sXml, "SHORT-NAME-FRAGMENTS", false))
        return xSHORT_NAME_FRAGMENTS( s, out bool scanEndTag);
    }
  }
}
