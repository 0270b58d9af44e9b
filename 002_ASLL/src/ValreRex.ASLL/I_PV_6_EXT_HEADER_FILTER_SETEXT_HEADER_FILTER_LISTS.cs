/*
 * Converts an object holding a list of child elements to XML and back, with each child written and
 * read by its own ToXml and FromXmlInternal. ToXml wraps the children between an opening and a
 * closing sTag and then appends a line break. FromXml builds a scanner over the string and hands
 * it to FromXmlInternal, which reads children one after another until the next text no longer
 * matches the child start tag. The scanner's pos, depth and stack are shared with the child
 * parsers, so each child must leave pos just after its own content.
 */
using XmlCommentRemover = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS
    {
    /// <summary>
    /// Stays null when no child was parsed, and the writer then emits an empty wrapper.
    /// </summary>
    protected List<I_PV_6_EXT_HEADER_FILTER_LIST> m_I_PV_6_EXT_HEADER_FILTER_LIST;
    public List<I_PV_6_EXT_HEADER_FILTER_LIST> I_PV_6_EXT_HEADER_FILTER_LIST
    {
    get { return m_I_PV_6_EXT_HEADER_FILTER_LIST; }
    set { m_I_PV_6_EXT_HEADER_FILTER_LIST = value; }
    }
    ///
    /// Creates a new xml string for I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS.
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
    // Reserves room for at least the '<', the tag, the '>' and the line break written next.
    var iCapacityCalc = ( 5 + sTag.Length ) ;
    sbXml.EnlargeMemeoryBuffer((uint)iCapacityCalc) ;
    sbXml.Write('<') ;
    sbXml.Write(sTag);
    sbXml.Write( '>' , '\r' , '\n' ) ;
    if (m_I_PV_6_EXT_HEADER_FILTER_LIST != null)
    {
    foreach(I_PV_6_EXT_HEADER_FILTER_LIST oElm in m_I_PV_6_EXT_HEADER_FILTER_LIST)
    {
    // Null entries are skipped and produce no output.
    if ( oElm != null )
    {
    oElm.ToXml(sbXml , "I-PV-6-EXT-HEADER-FILTER-LIST",  "I-PV-6-EXT-HEADER-FILTER-LIST");
    }
    }
    }
    sbXml.WriteEndTag(sTag);
    return;
    }
    ///
    /// Creates a new object from the given xml string.
    ///
    
    public static I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS FromXml(string sXml)
    {
     ActionStatsTracker.TraceMethodCall();
     // The scanner is disposed when parsing returns, and the bScanEndTag result is discarded here.
     using ( XmlCommentRemover oXmlCommentRemover = new XmlCommentRemover(sXml , "EXT-HEADER-FILTER-LISTS", false) )
     {
     return FromXmlInternal( oXmlCommentRemover , out bool bScanEndTag) ;
     }
    }
    internal static unsafe I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS FromXmlInternal(XmlCommentRemover s , out bool bScanEndTag)
    {
    I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS oCurrent = new I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS();
    bScanEndTag = true;
    // If the opening tag closes right away, consume the '>'; otherwise SkipSpace_MoveToTagClose
    // decides whether a body follows, and a false result skips the child loop.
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
    // Records the expected child name at the new depth while children are parsed; depth is
    // restored after the loop.
    s.depth ++ ;
    s.stack [ s.depth ] = "I-PV-6-EXT-HEADER-FILTER-LIST" ;
    
    while(true)
    {
    s.SkipSpace() ;
    // Makes the 31 characters from pos readable before the comparisons below read at fixed offsets
    // from pos.
    s.EnlargeMemeoryBuffer(31) ;
    // Each read is subtracted from a constant and the differences are ORed, so the test is zero
    // only when every compared block matches; a mismatch or a failing IsNotTagEnd(30U) ends the
    // loop and leaves pos unchanged.
    if (s.ptr[s.pos] != '<' || s.ptr[s.pos + 1] != 'I' || (( 24207191597449289L  -  * (long*)(s.ptr + s.pos + 1) |  19421966670102573L  -  * (long*)(s.ptr + s.pos + 5) |  20266391602200664L  -  * (long*)(s.ptr + s.pos + 9) |  19422065455071301L  -  * (long*)(s.ptr + s.pos + 13) |  20547973950537810L  -  * (long*)(s.ptr + s.pos + 17) |  23081244448522316L  -  * (long*)(s.ptr + s.pos + 21) |  23362736604577837L  -  * (long*)(s.ptr + s.pos + 25) | ( long ) ( ulong ) ( uint ) ( 84  -  * (ushort*)(s.ptr + s.pos + 29) ) )) != 0 || !s.IsNotTagEnd(30U))
    {
    break ;
    }
    // Skips the 30 characters just compared, so the child parser starts right after them.
    s.pos += 30 ;
    if ( oCurrent.m_I_PV_6_EXT_HEADER_FILTER_LIST == null )
    {
    oCurrent.m_I_PV_6_EXT_HEADER_FILTER_LIST = new List<I_PV_6_EXT_HEADER_FILTER_LIST>() ;
    }
    // The child parser advances pos; a true flag means it read a body, so a closing tag must
    // follow here.
    oCurrent.m_I_PV_6_EXT_HEADER_FILTER_LIST . Add ( ValreRex.ASLL.I_PV_6_EXT_HEADER_FILTER_LIST . FromXmlInternal ( s , out bool bTempString13 ) ) ;
    if ( bTempString13 == true )
    {
    s.EnlargeMemeoryBuffer(32) ;
    // Uses the same OR-of-differences test, with an extra leading read of two characters; any
    // mismatch raises MalformedEndTagException.
    if (((( long ) ( ulong ) ( 3080252U  -  * (uint*)(s.ptr + s.pos) ) |  24207191597449289L  -  * (long*)(s.ptr + s.pos + 2) |  19421966670102573L  -  * (long*)(s.ptr + s.pos + 6) |  20266391602200664L  -  * (long*)(s.ptr + s.pos + 10) |  19422065455071301L  -  * (long*)(s.ptr + s.pos + 14) |  20547973950537810L  -  * (long*)(s.ptr + s.pos + 18) |  23081244448522316L  -  * (long*)(s.ptr + s.pos + 22) |  23362736604577837L  -  * (long*)(s.ptr + s.pos + 26) | ( long ) ( ulong ) ( uint ) ( 84  -  * (ushort*)(s.ptr + s.pos + 30) ) )) != 0)
    {
    s.MalformedEndTagException("I-PV-6-EXT-HEADER-FILTER-LIST");
    }
    s.pos += 31 ;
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
    if (oCurrent.m_I_PV_6_EXT_HEADER_FILTER_LIST != null)
    {
    // Drops spare capacity once no more children will be added.
    oCurrent.m_I_PV_6_EXT_HEADER_FILTER_LIST.TrimExcess();
    }
    s.depth -- ;
    s.SkipSpace() ;
    }
    else
    {
    // Without a body, only whitespace is skipped, and depth and stack stay untouched.
    s.SkipSpace() ;
    }
    return oCurrent ;
    }
    }
}
