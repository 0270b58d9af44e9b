/*
 * Writes the trace reference list as an XML element named by the caller, with each non-null entry
 * as a TRACE-REF child.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
  {


    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      MethodBase.EnterMethod();
      cpl( sbXml, sTag );
      sbXml.Append('\r', '\n');
    }

    internal void cpl( XmlStreamWriter sbXml, string sTag )
    {
      // Passes five plus the tag length to Grow, so a 10-character tag gives 15.
      int iMaxCapacity = 5 + sTag.Length;
      sbXml.Grow( (uint)iMaxCapacity);
      sbXml.Append( '<');
      sbXml.Append( sTag);
      sbXml.Append( '>', '\r', '\n');
      if (m_TRACE_REF != null)
      {
        foreach(CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF _it in m_TRACE_REF)
        {
          // Null entries are skipped and produce no output.
          if( _it != null )
          {
            _it.ToXml( sbXml, "TRACE-REF", "CONCRETE-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF" );
          }
        }
      }
      sbXml.Append( "</");
      sbXml.Append( sTag);
      sbXml.Append( '>');    
    }
  }
}
