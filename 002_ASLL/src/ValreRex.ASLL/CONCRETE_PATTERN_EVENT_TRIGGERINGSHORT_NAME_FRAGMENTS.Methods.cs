/*
 * Writes the fragment list as an XML element named by the caller, with each non-null entry as a
 * SHORT-NAME-FRAGMENT child.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
  {


    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      MethodBase.EnterMethod();
      cpi( sbXml, sTag );
      // Only ToXml adds the final line break; cpi stops right after the closing tag.
      sbXml.Append('\r', '\n');
    }

    internal void cpi( XmlStreamWriter sbXml, string sTag )
    {
      int iMaxCapacity = 5 + sTag.Length;
      sbXml.Grow( (uint)iMaxCapacity);
      sbXml.Append( '<');
      sbXml.Append( sTag);
      sbXml.Append( '>', '\r', '\n');
      // A null list still yields an empty open and close tag pair.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(SHORT_NAME_FRAGMENT _it in m_SHORT_NAME_FRAGMENT)
        {
          if( _it != null )
          {
            _it.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
          }
        }
      }
      sbXml.Append( "</");
      sbXml.Append( sTag);
      sbXml.Append( '>');    
    }
  }
}
