/*
 * Converts a LINKERS element to and from XML text, keeping its LINKER children in a list. Writing
 * emits the open tag, then each non-null child through its own ToXml, then the end tag. Reading
 * walks a shared scanner and adds one LINKER for each matching start tag until some other tag
 * appears. The scanner's index, depth and tag stack are shared with the child parsers, so each
 * call must leave them where the next one expects them.
 */
using FastXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONLINKERS;
using System.Text;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class BSW_IMPLEMENTATIONLINKERS
	{
	    /// <summary>
	    /// Stays null until the first LINKER is read, so an element with no children comes back as
	    /// null rather than as an empty list.
	    /// </summary>
	    protected List<LINKER> m_LINKER;

	    public List<LINKER> LINKER
	    {
	        get { return m_LINKER; }
	        set { m_LINKER = value; }
	    }
	    public void ToXml( XmlStreamWriter sbXml, string sTag )
	    {
	        WriteXml( sbXml, sTag );
	        sbXml.Append( ( char )0xD );
	        sbXml.Append( ( char )0xA );
	    }
	    internal void WriteXml( XmlStreamWriter sbXml, string sTag )
	    {
	        // Reserves room for the open tag and its line break, for example 7 + 5 = 12 for a tag
	        // such as LINKERS.
	        int nLength = 5 + sTag.Length;
	        sbXml.EnsureCapacity( ( uint )nLength );
	        sbXml.Append( ( char )'<' );
	        sbXml.Append( sTag );
	        sbXml.Append( ( char )'>' );
	        sbXml.Append( ( char )0xD );
	        sbXml.Append( ( char )0xA );

	        // Null entries in the list are skipped, so they do not appear in the output.
	        if( m_LINKER != null )
	            foreach( LINKER xsd in m_LINKER )
	                if( (object)xsd != null )
	                    xsd.ToXml( sbXml, "LINKER", "LINKER" );

	        sbXml.AppendEndTag( sTag );
	    }
	    public static BSW_IMPLEMENTATIONLINKERS FromXml( string sXml )
	    {
	        // The scanner is given the root tag name and is disposed when parsing ends; at top
	        // level the end-tag flag is not used.
	        using( FastXmlScanner iter = new FastXmlScanner( sXml, "LINKERS", false ) )
	        {
	            bool bScanEndTag;
	            return FromXml( iter, out bScanEndTag );
	        }
	    }
	    internal static unsafe BSW_IMPLEMENTATIONLINKERS FromXml( FastXmlScanner s, out bool bScanEndTag )
	    {
	        BSW_IMPLEMENTATIONLINKERS ret = new BSW_IMPLEMENTATIONLINKERS();
	        bScanEndTag = true;
	
	        // On entry the index sits just past the element's tag name. A '>' there is consumed
	        // directly; anything else goes to ScanEndTag, and a false result skips the child loop
	        // and is returned, so the caller does not look for a closing tag.
	        if( *( s.pBuffer + s.nCharIndex ) != '>' )
	            bScanEndTag = s.ScanEndTag();
	        else
	            ++s.nCharIndex;
	
	        if( bScanEndTag )
	        {
	            // Pushes one level and records the expected child name; the depth is restored
	            // after the loop.
	            ++s.nDepth;
	            s.arTags[ s.nDepth ] = "LINKER";
	            while( true )
	            {
	                s.LookupStartTag();
	
	                // <LINKER
	                s.GetChars( 8 );
	                // GetChars(8) covers '<' and the six-letter name at offsets 0 to 6, plus
	                // offset 7 for the name-end check. Four characters read as a long at offset 1
	                // and two read as a uint at offset 5 are each subtracted from their expected
	                // values and OR-ed, so the result is zero only when every character matches.
	                char* pChars = s.pBuffer + s.nCharIndex;
	                if( *pChars != '<' || *( pChars + 1 ) != 'L'
	                    || ( ( *( long* )( pChars + 1 ) - 0x004B004E0049004CL )          // "LINK"
	                       | ( long )( *( uint* )( pChars + 5 ) - 0x00520045u ) ) != 0   // "ER"
	                    || !s.IsTagNameEnd( 7 ) )
	                    break;
	                // The index moves only on a match, so a tag that does not match breaks the
	                // loop and is left in place for the caller.
	                s.nCharIndex += 7;
	                {
	
	                    if( ret.m_LINKER == null )
	                        ret.m_LINKER = new List<LINKER>();
	                    bool bScan;
	                    // A true bScan means the child has left its closing tag to be matched
	                    // here.
	                    ret.m_LINKER.Add( ValreRex.ASLL.LINKER.FromXml( s, out bScan ) );
	                    // </LINKER>
	                    if( bScan )
	                    {
	                        // Nine characters: "</" at offsets 0 and 1, the name at 2 to 7, and
	                        // '>' at 8.
	                        s.GetChars( 9 );
	                        char* pEnd = s.pBuffer + s.nCharIndex;
	                        if( ( ( long )( *( uint* )pEnd - 0x002F003Cu )                 // "</"
	                            | ( *( long* )( pEnd + 2 ) - 0x004B004E0049004CL )         // "LINK"
	                            | ( long )( *( uint* )( pEnd + 6 ) - 0x00520045u ) ) != 0 ) // "ER"
	                            s.ScanEndTagError( "LINKER" );
	                        s.nCharIndex += 8;
	                        if( *( s.pBuffer + s.nCharIndex ) == '>' )
	                            ++s.nCharIndex;
	                        else
	                            s.ScanEndTagNoValue();
	                    }
	                }
	
	            }
	
	            // Releases spare list capacity once no more children can be added.
	            if( ret.m_LINKER != null )
	                ret.m_LINKER.TrimExcess();
	            --s.nDepth;
	            s.LookupStartTag(); // if Depth - no needed, LookupStartTag's logic safely handles it
	        }
	        else
	            s.LookupStartTag();
	
	        return ret;
	    }
	}
}
