/*
 * Reads and writes a REQUIRED-ARTIFACTS element whose children are DEPENDENCY-ON-ARTIFACT items
 * held in a list. Output is the open tag and a line break, each non-null child through its own
 * ToXml, then the end tag. Input comes through a scanner shared with the child parser: after the
 * element's own tag, the loop matches each child start tag, hands the scanner to the child's
 * FromXml, and then matches that child's closing tag when the child asks for it. Depth and the tag
 * stack are raised before the loop and restored after it, so nesting stays balanced for the
 * caller.
 */
using FastXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS;
using System.Text;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS
	{
	    /// <summary>
	    /// Created only when the first child is parsed, so an element without children yields null
	    /// here.
	    /// </summary>
	    protected List<DEPENDENCY_ON_ARTIFACT> m_DEPENDENCY_ON_ARTIFACT;

	    public List<DEPENDENCY_ON_ARTIFACT> DEPENDENCY_ON_ARTIFACT
	    {
	        get { return m_DEPENDENCY_ON_ARTIFACT; }
	        set { m_DEPENDENCY_ON_ARTIFACT = value; }
	    }
	    public void ToXml( XmlStreamWriter sbXml, string sTag )
	    {
	        WriteXml( sbXml, sTag );
	        sbXml.Append( ( char )0xD );
	        sbXml.Append( ( char )0xA );
	    }
	    internal void WriteXml( XmlStreamWriter sbXml, string sTag )
	    {
	        // Tag length plus five; a tag of 18 characters, such as REQUIRED-ARTIFACTS, reserves
	        // 23.
	        int nLength = 5 + sTag.Length;
	        sbXml.EnsureCapacity( ( uint )nLength );
	        sbXml.Append( ( char )'<' );
	        sbXml.Append( sTag );
	        sbXml.Append( ( char )'>' );
	        sbXml.Append( ( char )0xD );
	        sbXml.Append( ( char )0xA );

	        // A null list writes only the open and end tags, and null entries in the list are
	        // skipped.
	        if( m_DEPENDENCY_ON_ARTIFACT != null )
	            foreach( DEPENDENCY_ON_ARTIFACT xsd in m_DEPENDENCY_ON_ARTIFACT )
	                if( (object)xsd != null )
	                    xsd.ToXml( sbXml, "DEPENDENCY-ON-ARTIFACT", "DEPENDENCY-ON-ARTIFACT" );

	        sbXml.AppendEndTag( sTag );
	    }
	    public static BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS FromXml( string sXml )
	    {
	        // The scanner is opened on the root tag name and disposed after the parse; the end-tag
	        // result is not needed here.
	        using( FastXmlScanner iter = new FastXmlScanner( sXml, "REQUIRED-ARTIFACTS", false ) )
	        {
	            bool bScanEndTag;
	            return FromXml( iter, out bScanEndTag );
	        }
	    }
	    internal static unsafe BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS FromXml( FastXmlScanner s, out bool bScanEndTag )
	    {
	        BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS ret = new BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS();
	        bScanEndTag = true;
	
	        // The index starts right after this element's tag name. A plain '>' is stepped over;
	        // otherwise ScanEndTag decides, and when it returns false no children are read and the
	        // caller is told not to expect a closing tag.
	        if( *( s.pBuffer + s.nCharIndex ) != '>' )
	            bScanEndTag = s.ScanEndTag();
	        else
	            ++s.nCharIndex;
	
	        if( bScanEndTag )
	        {
	            // The expected child name is stored at the new depth before any child is scanned.
	            ++s.nDepth;
	            s.arTags[ s.nDepth ] = "DEPENDENCY-ON-ARTIFACT";
	            while( true )
	            {
	                s.LookupStartTag();
	
	                // <DEPENDENCY-ON-ARTIFACT
	                s.GetChars( 24 );
	                // GetChars(24) holds '<' at offset 0, the 22-character name at offsets 1 to
	                // 22, and offset 23 for IsTagNameEnd. Five long reads at offsets 1, 5, 9, 13
	                // and 17 cover four characters each, and one uint read at offset 21 covers the
	                // last two. Each read is subtracted from its expected value and the
	                // differences are OR-ed, so any mismatch leaves a nonzero result.
	                char* pChars = s.pBuffer + s.nCharIndex;
	                if( *pChars != '<' || *( pChars + 1 ) != 'D'
	                    || ( ( *( long* )( pChars + 1 ) - 0x0045005000450044L )          // "DEPE"
	                       | ( *( long* )( pChars + 5 ) - 0x004E00450044004EL )          // "NDEN"
	                       | ( *( long* )( pChars + 9 ) - 0x004F002D00590043L )          // "CY-O"
	                       | ( *( long* )( pChars + 13 ) - 0x00520041002D004EL )         // "N-AR"
	                       | ( *( long* )( pChars + 17 ) - 0x0041004600490054L )         // "TIFA"
	                       | ( long )( *( uint* )( pChars + 21 ) - 0x00540043u ) ) != 0  // "CT"
	                    || !s.IsTagNameEnd( 23 ) )
	                    break;
	                // Skips '<' and the name, so the child parser starts at its attributes or '>'.
	                s.nCharIndex += 23;
	                {
	
	                    if( ret.m_DEPENDENCY_ON_ARTIFACT == null )
	                        ret.m_DEPENDENCY_ON_ARTIFACT = new List<DEPENDENCY_ON_ARTIFACT>();
	                    bool bScan;
	                    // The child parser advances the shared index; bScan tells whether its
	                    // closing tag is still to be consumed.
	                    ret.m_DEPENDENCY_ON_ARTIFACT.Add( ValreRex.ASLL.DEPENDENCY_ON_ARTIFACT.FromXml( s, out bScan ) );
	                    // </DEPENDENCY-ON-ARTIFACT>
	                    if( bScan )
	                    {
	                        // 25 characters: "</" plus 22 name characters fill offsets 0 to 23,
	                        // and '>' is expected at offset 24.
	                        s.GetChars( 25 );
	                        char* pEnd = s.pBuffer + s.nCharIndex;
	                        if( ( ( long )( *( uint* )pEnd - 0x002F003Cu )                  // "</"
	                            | ( *( long* )( pEnd + 2 ) - 0x0045005000450044L )          // "DEPE"
	                            | ( *( long* )( pEnd + 6 ) - 0x004E00450044004EL )          // "NDEN"
	                            | ( *( long* )( pEnd + 10 ) - 0x004F002D00590043L )         // "CY-O"
	                            | ( *( long* )( pEnd + 14 ) - 0x00520041002D004EL )         // "N-AR"
	                            | ( *( long* )( pEnd + 18 ) - 0x0041004600490054L )         // "TIFA"
	                            | ( long )( *( uint* )( pEnd + 22 ) - 0x00540043u ) ) != 0 ) // "CT"
	                            s.ScanEndTagError( "DEPENDENCY-ON-ARTIFACT" );
	                        // Steps over "</" and the name; a '>' is consumed directly, and
	                        // anything else goes to ScanEndTagNoValue.
	                        s.nCharIndex += 24;
	                        if( *( s.pBuffer + s.nCharIndex ) == '>' )
	                            ++s.nCharIndex;
	                        else
	                            s.ScanEndTagNoValue();
	                    }
	                }
	
	            }
	
	            // The list stops growing here, so spare capacity is released.
	            if( ret.m_DEPENDENCY_ON_ARTIFACT != null )
	                ret.m_DEPENDENCY_ON_ARTIFACT.TrimExcess();
	            --s.nDepth;
	            s.LookupStartTag(); // if Depth - no needed, LookupStartTag's logic safely handles it
	        }
	        else
	            s.LookupStartTag();
	
	        return ret;
	    }
	}
}
