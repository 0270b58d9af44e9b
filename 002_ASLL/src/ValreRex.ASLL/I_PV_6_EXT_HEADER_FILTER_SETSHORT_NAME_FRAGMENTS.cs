/*
 * Converts an object holding a list of SHORT_NAME_FRAGMENT children to XML and back, with each
 * child written and read by its own ToXml and FromXmlInternal. ToXml emits the opening sTag, every
 * non-null child and the closing tag, then a line break. FromXml wraps the string in a scanner,
 * and FromXmlInternal loops while the text at pos matches the child start tag. It appends each
 * parsed child and checks for that child's closing tag whenever the child reports a body.
 */
using XmlCommentRemover = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS
    {
    /// <summary>
    /// Stays null if no child was read, and the list is created only on the first match.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
    get { return m_SHORT_NAME_FRAGMENT; }
    set { m_SHORT_NAME_FRAGMENT = value; }
    }
    ///
    /// Creates a new xml string for I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS.
    /// Parameter--- sbXml: xml stream writer, sTag: Add tags before writing array elements.
    ///
    
    public void ToXml(XmlStreamWriter sbXml ,string  sTag)
    {
    ActionStatsTracker.TraceMethodCall();
    ToXmlInternal( sbXml , sTag );
    sbXml.Write( '\r' , '\n' ) ;
    return;
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml ,string  sTag)
    {
    // Reserves room for the '<', the tag, the '>' and the CR LF: a 20-character tag reserves 25.
    var iCapacityCalc = ( 5 + sTag.Length ) ;
    sbXml.EnlargeMemeoryBuffer((uint)iCapacityCalc) ;
    sbXml.Write('<') ;
    sbXml.Write(sTag);
    sbXml.Write( '>' , '\r' , '\n' ) ;
    if (m_SHORT_NAME_FRAGMENT != null)
    {
    foreach(SHORT_NAME_FRAGMENT oElm in m_SHORT_NAME_FRAGMENT)
    {
    // Null entries are left out of the output.
    if ( oElm != null )
    {
    oElm.ToXml(sbXml , "SHORT-NAME-FRAGMENT",  "SHORT-NAME-FRAGMENT");
    }
    }
    }
    sbXml.WriteEndTag(sTag);
    return;
    }
    ///
    /// Creates a new object from the given xml string.
    ///
    
    public static I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
     ActionStatsTracker.TraceMethodCall();
     using ( XmlCommentRemover oXmlCommentRemover = new XmlCommentRemover(sXml , "SHORT-NAME-FRAGMENTS", false) )
     {
     return FromXmlInternal( oXmlCommentRemover , out bool bScanEndTag) ;
     }
    }
    internal static unsafe I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS FromXmlInternal(XmlCommentRemover s , out bool bScanEndTag)
    {
    I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS oCurrent = new I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // An immediate '>' means a body follows; otherwise SkipSpace_MoveToTagClose reports whether
    // one exists.
    if (s.ptr[s.pos] == '>')
    {
    s.pos ++ ;
    }
    else
    {
    bScanEndTag = s . SkipSpace_MoveToTagClose ( ) ;
    }
    if (bScanEndTag)
    {
    s.depth ++ ;
    s.stack [ s.depth ] = "SHORT-NAME-FRAGMENT" ;
    
    while(true)
    {
    s.SkipSpace() ;
    // Makes 21 characters from pos readable for the fixed-offset reads below.
    s.EnlargeMemeoryBuffer(21) ;
    // The ORed differences are zero only when every compared block equals its constant; any
    // mismatch or a failing IsNotTagEnd(20U) stops the loop with pos left at the unmatched text.
    if (s.ptr[s.pos] != '<' || s.ptr[s.pos + 1] != 'S' || (( 23081287397408851L  -  * (long*)(s.ptr + s.pos + 1) |  18296208496590932L  -  * (long*)(s.ptr + s.pos + 5) |  19703441647796301L  -  * (long*)(s.ptr + s.pos + 9) |  21673878153658450L  -  * (long*)(s.ptr + s.pos + 13) | ( long ) ( ulong ) ( 5111877U  -  * (uint*)(s.ptr + s.pos + 17) ) | ( long ) ( ulong ) ( uint ) ( 84  -  * (ushort*)(s.ptr + s.pos + 19) ) )) != 0 || !s.IsNotTagEnd(20U))
    {
    break ;
    }
    // Skips the 20 matched characters before the child parser continues.
    s.pos += 20 ;
    if ( oCurrent.m_SHORT_NAME_FRAGMENT == null )
    {
    oCurrent.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>() ;
    }
    oCurrent.m_SHORT_NAME_FRAGMENT . Add ( ValreRex.ASLL.SHORT_NAME_FRAGMENT . FromXmlInternal ( s , out bool bTempString13 ) ) ;
    if ( bTempString13 == true )
    {
    s.EnlargeMemeoryBuffer(22) ;
    // A nonzero result means the expected closing tag is absent, and MalformedEndTagException is
    // raised.
    if (((( long ) ( ulong ) ( 3080252U  -  * (uint*)(s.ptr + s.pos) ) |  23081287397408851L  -  * (long*)(s.ptr + s.pos + 2) |  18296208496590932L  -  * (long*)(s.ptr + s.pos + 6) |  19703441647796301L  -  * (long*)(s.ptr + s.pos + 10) |  21673878153658450L  -  * (long*)(s.ptr + s.pos + 14) | ( long ) ( ulong ) ( 5111877U  -  * (uint*)(s.ptr + s.pos + 18) ) | ( long ) ( ulong ) ( uint ) ( 84  -  * (ushort*)(s.ptr + s.pos + 20) ) )) != 0)
    {
    s.MalformedEndTagException("SHORT-NAME-FRAGMENT");
    }
    s.pos += 21 ;
    // The closing tag must end directly with '>', or MalformedTagEndException is raised.
    if (s.ptr[s.pos] == '>')
    {
    s.pos ++ ;
    }
    else
    {
    s.MalformedTagEndException();
    }
    }
    }
    if (oCurrent.m_SHORT_NAME_FRAGMENT != null)
    {
    oCurrent.m_SHORT_NAME_FRAGMENT.TrimExcess();
    }
    // Undoes the depth increment made before the loop.
    s.depth -- ;
    s.SkipSpace() ;
    }
    else
    {
    s.SkipSpace() ;
    }
    return oCurrent ;
    }
    }
}
