/*
 * Converts a list of REST endpoint argument elements to and from XML text. ToXml writes an opening
 * tag, then each non-null item through its own ToXml under the tag REST-ENDPOINT-ARGUMENT, then
 * the closing tag. FromXml wraps a string in the pointer-based scanner and hands it to
 * __Im_FromXml. __Im_FromXml expects the scanner to sit just after the element name, finishes the
 * start tag, and reads consecutive REST-ENDPOINT-ARGUMENT children through
 * REST_ENDPOINT_ARGUMENT.__Im_FromXml. It stops at the first sibling that does not match and
 * leaves the scanner there for the caller.
 */
using XmlScannerFast = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_GETARGUMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System.Xml.Serialization;



namespace ValreRex.ASLL
{
public partial class REST_ENDPOINT_GETARGUMENTS
{
    public REST_ENDPOINT_GETARGUMENTS() { }
    
    /// <summary>
    /// Stays null until a child is parsed or a list is assigned; when it is null, serialization
    /// writes an element with no children.
    /// </summary>
    protected List< REST_ENDPOINT_ARGUMENT > m_REST_ENDPOINT_ARGUMENT;
    public List< REST_ENDPOINT_ARGUMENT > REST_ENDPOINT_ARGUMENT 
    {
        get { return m_REST_ENDPOINT_ARGUMENT; }
        set { m_REST_ENDPOINT_ARGUMENT = value; }
    }
    
    /// <summary>
    /// Public entry point that adds a trailing CRLF after the element; nested callers use
    /// __Im_ToXml directly and get no trailing line break.
    /// </summary>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
        __Im_ToXml( sbXml, sTag );
        sbXml.Append( '\r', '\n' );
    }
    internal void __Im_ToXml( XmlStreamWriter sbXml, string sTag )
    {
        int iLen = 5 + sTag.Length;
        sbXml.AddCapacity( ( uint )iLen );
        unsafe
        {
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
            // Null entries are skipped, so the output holds the non-null items in list order.
            if( m_REST_ENDPOINT_ARGUMENT != null )
            {
                foreach(REST_ENDPOINT_ARGUMENT x in m_REST_ENDPOINT_ARGUMENT)
                {
                    if( x != null )
                    {
                        
                        x.ToXml( sbXml
                               , "REST-ENDPOINT-ARGUMENT"
                               , "REST-ENDPOINT-ARGUMENT"
                               );
                        
                    }
                }
            }
            sbXml.Append( "</", sTag, ">" );
        } // unsafe
    } // __Im_ToXml
    
    /// <summary>
    /// The out flag is discarded, since at top level no enclosing parser needs it.
    /// </summary>
    public static REST_ENDPOINT_GETARGUMENTS FromXml( string sXml )
    {
        using( var s = new XmlScannerFast( sXml, "ARGUMENTS", false ) )
        {
            bool bScanEndTag;
            return __Im_FromXml( s, out bScanEndTag );
        }
    }
    internal static REST_ENDPOINT_GETARGUMENTS __Im_FromXml( XmlScannerFast s, out bool bScanEndTag )
    {
        unsafe
        {
            var obj = new REST_ENDPOINT_GETARGUMENTS();
            bScanEndTag = true;
            // If '>' directly follows the name, the scanner steps past it; otherwise it searches
            // for '>', and that result alone decides whether children are read.
            if( *(short*)(s.AU + s.i) == 62 ) // '>'
            {
                s.i += 1;
            }
            else
            {
                bScanEndTag = s.ScanToBeforeChar( '>' );
            }
            if( bScanEndTag )
            {
                // Pushes the child tag name as the current scope while children are parsed; it is
                // popped again after the loop.
                s.iScopes += 1;
                s.sScopes[ s.iScopes ] = "REST-ENDPOINT-ARGUMENT";
                for( ; ; )
                {
                    s.SkipWhiteSpace();
                    // Called with the width that the multi-character reads below cover.
                    s.AddLength( 24 );
                    // Each chunk is subtracted from its expected packed value and the differences
                    // are OR-ed together, so the test passes only when every chunk is zero. A
                    // single differing character makes its chunk nonzero and ends the loop; the
                    // 'R' test is a cheap early exit.
                    if( *(short*)(s.AU + s.i) == 60 // '<'
                       && *(short*)(s.AU + s.i + 1) == 82 // 'R'
                       && (((*(long*)(s.AU + s.i + 1) - 23644254530502738 /*REST*/)
                       | (*(long*)(s.AU + s.i + 5) - 19140633428295725 /*-END*/)
                       | (*(long*)(s.AU + s.i + 9) - 21955361721221200 /*POIN*/)
                       | (*(long*)(s.AU + s.i + 13) - 23081227266097236 /*T-AR*/)
                       | (*(long*)(s.AU + s.i + 17) - 19422104111087687 /*GUME*/)
                       | (*(uint*)(s.AU + s.i + 21) - 5505102 /*NT*/) )== 0) // 24
                       && (s.SameOrMoreChars( 23 ))
                        )
                    {
                        // Leaves the scanner at the child's attributes or its '>' for the child
                        // parser.
                        s.i += 23; // '<REST-ENDPOINT-ARGUMENT'
                        if( obj.m_REST_ENDPOINT_ARGUMENT == null )
                        {
                            obj.m_REST_ENDPOINT_ARGUMENT = new List< REST_ENDPOINT_ARGUMENT >();
                        }
                        bool bTagHasContent;
                        obj.m_REST_ENDPOINT_ARGUMENT.Add( ValreRex.ASLL.REST_ENDPOINT_ARGUMENT.__Im_FromXml( s, out bTagHasContent ) );
                        // When the child has content, its matching end tag must follow. Otherwise
                        // the child closed itself and the loop moves on to the next sibling.
                        if( bTagHasContent )
                        {
                            s.AddLength( 25 );
                            if( ((*(uint*)(s.AU + s.i) - 3080252 /*</*/)
                                | (*(long*)(s.AU + s.i + 2) - 23644254530502738 /*REST*/)
                                | (*(long*)(s.AU + s.i + 6) - 19140633428295725 /*-END*/)
                                | (*(long*)(s.AU + s.i + 10) - 21955361721221200 /*POIN*/)
                                | (*(long*)(s.AU + s.i + 14) - 23081227266097236 /*T-AR*/)
                                | (*(long*)(s.AU + s.i + 18) - 19422104111087687 /*GUME*/)
                                | (*(uint*)(s.AU + s.i + 22) - 5505102 /*NT*/) ) != 0) // 25
                            {
                                // Throws when the text at this point is not the child's closing
                                // tag.
                                s.ThrowInvalidXmlEndTag( "REST-ENDPOINT-ARGUMENT" );
                            }
                            s.i += 24; // '</REST-ENDPOINT-ARGUMENT'
                            if( *(short*)(s.AU + s.i) == 62 ) // '>'
                            {
                                s.i += 1;
                            }
                            else
                            {
                                // Any characters before '>' in the end tag are skipped.
                                s.ScanToAfterChar( '>' );
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // Any other element, or the parent's end tag, ends the list. Nothing here
                        // consumes that tag.
                        break;
                    }
                } // for
                if( obj.m_REST_ENDPOINT_ARGUMENT != null )
                {
                    // Shrinks the list's capacity to its count once parsing is done.
                    obj.m_REST_ENDPOINT_ARGUMENT.TrimExcess();
                }
                s.iScopes -= 1;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return obj;
        } // unsafe
    } // __Im_FromXml
} // class REST_ENDPOINT_GETARGUMENTS
} // ValreRex.ASLL
