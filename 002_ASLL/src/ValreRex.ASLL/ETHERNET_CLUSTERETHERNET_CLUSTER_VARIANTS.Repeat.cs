/*
 * Converts between an ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS object and XML whose body is a run
 * of child elements, each parsed into one ETHERNET_CLUSTER_CONDITIONAL held in a single list.
 * Writing goes from ToXml into ToXmlInternal, which emits the open tag, then every non-null child
 * through its own ToXml, then the close tag. Reading goes from FromXml into FromXmlInternal, which
 * matches tags by raw compares on the scanner's buffer and hands the same scanner to the child
 * parser for each match. The scanner's index and scope stack are shared, so each call must leave
 * the index just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS_Repeat;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;

namespace ValreRex.ASLL {
    // Title	    : ETHERNET-CLUSTER
    // IsAbstract   : False
    public partial class ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS {
        // Class Members
       protected List<ETHERNET_CLUSTER_CONDITIONAL> m_ETHERNET_CLUSTER_CONDITIONAL;

        // Property accessors
        public List<ETHERNET_CLUSTER_CONDITIONAL> ETHERNET_CLUSTER_CONDITIONAL
        {
            // Returns the stored list itself, not a copy; it stays null until it is set or until
            // parsing finds a first child.
            get
            {
                return (m_ETHERNET_CLUSTER_CONDITIONAL);
            }
          
            set
            {
                 m_ETHERNET_CLUSTER_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Public write entry: logs the start, writes the element, then appends a CRLF after
        /// everything ToXmlInternal produced.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LOG.Start();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
            // Reserves the tag length plus 5 before the open tag is written, so a 25-character tag
            // gives 30.
            int iSize = 5 + sTag.Length;
            sbXml.SetMinimumSpace( ( UInt32 )iSize );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
// A null list writes only the open and close tags, and null entries inside the list are skipped.
if( m_ETHERNET_CLUSTER_CONDITIONAL != null )
{
foreach( ETHERNET_CLUSTER_CONDITIONAL v in m_ETHERNET_CLUSTER_CONDITIONAL )
{
if( v != null )
{
  v.ToXml( sbXml, "ETHERNET-CLUSTER-CONDITIONAL", "ETHERNET-CLUSTER-CONDITIONAL" );
}
}
}

             sbXml.XmlCloseTag(sTag);
        }
      
        public static ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS FromXml(string sXml)
        {
            LOG.Start();
            // The scanner is disposed when parsing ends, and the end-tag flag returned by
            // FromXmlInternal is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "ETHERNET-CLUSTER-VARIANTS", false))
            {
                return(FromXmlInternal(scanner, out bool _));
            }
        }
        internal static unsafe ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS oRetVal = new ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS(  );
            bScanEndTag = true;
    
		    // bScanEndTag starts true. A unit equal to 62 at the index is consumed and keeps it
		    // true; otherwise CheckAndScanStartTag decides. A false result means no children are
		    // read.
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
                // Pushes the child name as a scope entry. The only way out of the loop is the
                // break, so the pop after the loop always pairs with this push.
                scanner.szScope++;
                scanner.oScopeStack[ scanner.szScope ] = "ETHERNET-CLUSTER-CONDITIONAL";
                while( true )
                {
                    scanner.SkipWhitespace();
                    scanner.SetMinimumSpace( 30 );
                    // Each loaded value minus its constant is zero only when the units match, so
                    // the ORed differences test 29 two-byte units in one step. Any mismatch, or
                    // fewer than 29 units left, ends the loop.
                    if( ( ( ( *(ushort*)(scanner._pszBuffer + scanner._iIndex * 2 ) != 60 ) || ( *(ushort*)(scanner._pszBuffer + ( scanner._iIndex + 1 ) * 2 ) != 69 ) || ( ( (long) ( *(long*)(scanner._pszBuffer + ( scanner._iIndex + 1 ) * 2 ) - 19422082636185669L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 5 ) * 2 ) - 23644194401550418L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 9 ) * 2 ) - 23925699442311213L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 13 ) * 2 ) - 23081244448522323L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 17 ) * 2 ) - 21955387490238509L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 21 ) * 2 ) - 20548034081914948L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 25 ) * 2 ) - 21392377407995983L ) != 0 ) ) ) || (! scanner.IsBytesLeft( 29 ) ) ) )

                    {
                    break;
                    }
                       scanner._iIndex = scanner._iIndex  +  29  ;

                    // The list is created only on the first match, so a body with no children
                    // leaves the property null rather than empty.
                    if( oRetVal.m_ETHERNET_CLUSTER_CONDITIONAL == null)
                    {
                        oRetVal.m_ETHERNET_CLUSTER_CONDITIONAL = new List<ETHERNET_CLUSTER_CONDITIONAL >();
                    }
                    oRetVal.m_ETHERNET_CLUSTER_CONDITIONAL.Add( ValreRex.ASLL.ETHERNET_CLUSTER_CONDITIONAL.FromXmlInternal( scanner, out  bool bptScanEndTag ) );
                    if( bptScanEndTag )
                    {

                    scanner.SetMinimumSpace( 31 );
                    // This closing check covers 30 units: a two-unit prefix, then the opening
                    // test's seven constants shifted one unit on. A mismatch is reported, and if
                    // that call returns, the index still moves 30.
                    if( ( ( ( (uint) ( *(uint*)(scanner._pszBuffer + scanner._iIndex * 2 ) - 3080252 ) | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 2 ) * 2 ) - 19422082636185669L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 6 ) * 2 ) - 23644194401550418L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 10 ) * 2 ) - 23925699442311213L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 14 ) * 2 ) - 23081244448522323L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 18 ) * 2 ) - 21955387490238509L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 22 ) * 2 ) - 20548034081914948L | *(long*)(scanner._pszBuffer + ( scanner._iIndex + 26 ) * 2 ) - 21392377407995983L ) != 0 ) ) )
                    {
                        scanner.ReportUnexpectedTag("ETHERNET-CLUSTER-CONDITIONAL" );
                    }

                        scanner._iIndex = scanner._iIndex  +  30  ;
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
                
                    // Drops spare list capacity once the child count is final.
                    if(oRetVal.m_ETHERNET_CLUSTER_CONDITIONAL != null)
                    {
                        oRetVal.m_ETHERNET_CLUSTER_CONDITIONAL.TrimExcess();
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
