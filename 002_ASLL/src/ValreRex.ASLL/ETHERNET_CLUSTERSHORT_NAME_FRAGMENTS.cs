/*
 * Serialises ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS to XML and parses it back; its only content is
 * an ordered list of SHORT_NAME_FRAGMENT children. ToXmlInternal, called by ToXml, writes the open
 * tag, each non-null fragment via its ToXml, then the close tag. FromXmlInternal, called by
 * FromXml, advances the scanner's index through the buffer, recognises each fragment's open tag by
 * comparing packed units, and lets SHORT_NAME_FRAGMENT.FromXmlInternal consume the fragment. Index
 * and scope stack live on the shared scanner, so each step must leave the index right after what
 * it read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;

namespace ValreRex.ASLL {
    // Title	    : ETHERNET-CLUSTER
    // IsAbstract   : False
    public partial class ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS {
        // Class Members
       protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        // Property accessors
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            // Exposes the field directly, with no copy. It is null until it is set or a fragment
            // is parsed.
            get
            {
                return (m_SHORT_NAME_FRAGMENT);
            }
          
            set
            {
                 m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Logs, writes the element via ToXmlInternal, and ends with a CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LOG.Start();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
            // The space reserved is the tag length plus 5; for example, an 8-character tag gives
            // 13.
            int iSize = 5 + sTag.Length;
            sbXml.SetMinimumSpace( ( UInt32 )iSize );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
// Without a list, only the two tags are written. Null fragments in the list produce no output.
if( m_SHORT_NAME_FRAGMENT != null )
{
foreach( SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT )
{
if( v != null )
{
  v.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
}
}
}

             sbXml.XmlCloseTag(sTag);
        }
      
        public static ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LOG.Start();
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return(FromXmlInternal(scanner, out bool _));
            }
        }
        internal static unsafe ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS oRetVal = new ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS(  );
            bScanEndTag = true;
    
		    // A unit equal to 62 is consumed and leaves bScanEndTag true. Otherwise
		    // CheckAndScanStartTag returns the flag, and false means no fragments are read.
		    if( ( *(ushort*)(scanner._pszBuffer + scanner._iIndex * 2 ) == 62 ) )
            {
                scanner._iIndex++;
            }
            else
            {
		        bScanEndTag = scanner.CheckAndScanStartTag();
            }
            if( bScanEndTag )
            {
                // The scope depth goes up here and down after the loop, which ends only through
                // its break.
                scanner.szScope++;
                scanner.oScopeStack[ scanner.szScope ] = "SHORT-NAME-FRAGMENT";
                while( true )
                {
                    scanner.SkipWhitespace();
                    scanner.SetMinimumSpace( 21 );
                    // All 20 units must equal their packed constants for the ORed differences to
                    // be zero. A mismatch, or IsBytesLeft(20) failing, stops the loop.
                    if( ( ( ( *(ushort*)(scanner._pszBuffer + scanner._iIndex * 2 ) != 60 ) || ( *(ushort*)(scanner._pszBuffer + ( scanner._iIndex + 1 ) * 2 ) != 83 ) || ( ( (long) ( *(long*)(scanner._pszBuffer + ( scanner._iIndex + 1 ) * 2 ) - 23081287397408851L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 5 ) * 2 ) - 18296208496590932L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 9 ) * 2 ) - 19703441647796301L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 13 ) * 2 ) - 21673878153658450L | (uint) ( *(uint*)(scanner._pszBuffer + ( scanner._iIndex + 17 ) * 2 ) - 5111877 ) | ( ushort) ( *(ushort*)(scanner._pszBuffer + ( scanner._iIndex + 19 ) * 2 ) - 84 ) ) != 0 ) ) ) || (! scanner.IsBytesLeft( 20 ) ) ) )

                    {
                    break;
                    }
                       scanner._iIndex = scanner._iIndex  +  20  ;

                    // Lazy creation means a body without fragments returns a null list.
                    if( oRetVal.m_SHORT_NAME_FRAGMENT == null)
                    {
                        oRetVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT >();
                    }
                    oRetVal.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal( scanner, out  bool bptScanEndTag ) );
                    if( bptScanEndTag )
                    {

                    scanner.SetMinimumSpace( 22 );
                    // A 21-unit closing compare: a two-unit head, then the opening constants one
                    // unit further on. If it fails, the tag is reported before the 21-unit
                    // advance.
                    if( ( ( ( (uint) ( *(uint*)(scanner._pszBuffer + scanner._iIndex * 2 ) - 3080252 ) | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 2 ) * 2 ) - 23081287397408851L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 6 ) * 2 ) - 18296208496590932L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 10 ) * 2 ) - 19703441647796301L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 14 ) * 2 ) - 21673878153658450L | (uint) ( *(uint*)(scanner._pszBuffer + ( scanner._iIndex + 18 ) * 2 ) - 5111877 ) | ( ushort) ( *(ushort*)(scanner._pszBuffer + ( scanner._iIndex + 20 ) * 2 ) - 84 ) ) != 0 ) ) )
                    {
                        scanner.ReportUnexpectedTag("SHORT-NAME-FRAGMENT" );
                    }

                        scanner._iIndex = scanner._iIndex  +  21  ;
                        if( ( *(ushort*)(scanner._pszBuffer + scanner._iIndex * 2 ) == 62 ) )
                        {
                            scanner._iIndex++;
                        }
                        else
                        {
                        scanner.CheckAndScanEndTag();
                        }
                    }
                }
                
                    // Shrinks the list's capacity to its final count.
                    if(oRetVal.m_SHORT_NAME_FRAGMENT != null)
                    {
                        oRetVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                
                
                scanner.szScope--;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return ( oRetVal );
        }
    }
}
