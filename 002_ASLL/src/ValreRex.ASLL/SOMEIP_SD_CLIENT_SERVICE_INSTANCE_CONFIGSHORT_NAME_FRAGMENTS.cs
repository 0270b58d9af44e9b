/*
 * Converts a list of SHORT-NAME-FRAGMENT children to and from XML. ToXml writes a bare start tag
 * without attributes, then each non-null list entry through its own ToXml, then the end tag.
 * FromXml wraps a string in a scanner. FromXmlScanner then reads any number of consecutive
 * SHORT-NAME-FRAGMENT children, handing each one to that type's parser over the shared scanner.
 */
using XmlDocumentScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null when no fragment was read. The parser creates the list only at the first match,
    /// so an element without children keeps it null rather than empty.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            ToXmlWorker(sbXml,sTag);
            sbXml.WriteFast('\r', '\n');
        }
        internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag needs reserved space. With sTag "SHORT-NAME-FRAGMENTS" (20
            // characters), nLen is 25, which covers '<', the name, '>' and CRLF.
            int nLen=
               5+sTag.Length
               ;
            sbXml.EnsureFree((uint)nLen);
            sbXml.WriteFast('<');
            sbXml.WriteFast(sTag);
            sbXml.WriteFast('>','\r','\n');


            // A null list produces an empty element. Null entries inside the list are skipped, so
            // reading the output back yields only the non-null fragments.
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var c in m_SHORT_NAME_FRAGMENT)
                {
                    if (c !=null)
                    {
                        c.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteFastEndTag(sTag);
        }
        /// <summary>
        /// Generate an instance of YourClass from an XML string
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            // Scans for the root element SHORT-NAME-FRAGMENTS. The end-tag flag is ignored at top
            // level.
            using (XmlDocumentScanner xds=new XmlDocumentScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlScanner(xds, out bScanEndTag);
            }   // using Scanner
        }
        /// <summary>
        /// Generate an instance of YourClass from an XmlDocumentScanner.
        /// </summary>
        /// <param name="xds"></param>
        /// <returns></returns>
        internal static unsafe SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXmlScanner(XmlDocumentScanner xds, out bool bScanEndTag)
        {
               // Starts just after the element name. The element takes no attributes, so anything
               // other than '>' goes to FinishStartTagWithoutAttributes, whose result decides
               // whether children are read.
               SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS a = new SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS();
            // Process few child objects following
            bScanEndTag=true;
            if(xds.Buffer[xds.Position+0]=='>')
            {
                xds.Position++;
            }
            else
            {
                bScanEndTag = xds.FinishStartTagWithoutAttributes();
            }
            if( bScanEndTag)
            {
            
               xds.Depth++;
               xds.TagStack[xds.Depth]="SHORT-NAME-FRAGMENT";
                // Reads fragments until the next tag is not a SHORT-NAME-FRAGMENT. The first
                // non-matching content ends the loop and is left for the caller.
                while(true)
                {
                    xds.SkipWhitespace();
                    xds.EnsureBuffered(21);
                    
                    // Matching works as in other elements: chunks are compared against constants
                    // and OR-ed so that any mismatch gives a nonzero result, and IsTagEnd confirms
                    // that the name ends.
                    if( xds.Buffer[xds.Position+0]!='<' 
                        || xds.Buffer[xds.Position+1]!='S' 
                        || (*(long*)(xds.Buffer + xds.Position+1)-23081287397408851L 
                              |*(long*)(xds.Buffer + xds.Position+5)-18296208496590932L
                              |*(long*)(xds.Buffer + xds.Position+9)-19703441647796301L
                              |*(long*)(xds.Buffer + xds.Position+13)-21673878153658450L
                              |*(int*)(xds.Buffer + xds.Position+17)-5111877
                              |*(short*)(xds.Buffer + xds.Position+19)-84)!=0
                        || ! xds.IsTagEnd(20))
                    {
                        break;   // while(true)
                    }
                   xds.Position+=20;
                    if (a.m_SHORT_NAME_FRAGMENT == null)
                    {
                        a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool SHORT_NAME_FRAGMENT_bScanned;
                    // Each parsed fragment is appended in document order.
                    a.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(xds,out SHORT_NAME_FRAGMENT_bScanned));
                    // When the fragment has content, its closing tag is compared and any mismatch
                    // is reported. The cursor then passes the closing name and its '>'.
                    if(SHORT_NAME_FRAGMENT_bScanned)
                    {
                        xds.EnsureBuffered(22);
                        
                        if(((*(int*)(xds.Buffer + xds.Position+0)-3080252
                        |*(long*)(xds.Buffer + xds.Position+2)-23081287397408851L
                        |*(long*)(xds.Buffer + xds.Position+6)-18296208496590932L
                        |*(long*)(xds.Buffer + xds.Position+10)-19703441647796301L
                        |*(long*)(xds.Buffer + xds.Position+14)-21673878153658450L
                        |*(int*)(xds.Buffer + xds.Position+18)-5111877
                        |*(short*)(xds.Buffer + xds.Position+20)-84))!=0)
                        {
                            xds.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        xds.Position+=21;
                        
                        if( xds.Buffer[xds.Position+0]=='>' )
                        {
                           xds.Position++;
                        }
                        else
                        {
                            xds.SkipToTagClose();
                        }
                    }
                }   // while(true)
            // Drops spare list capacity once the count is final.
            if (a.m_SHORT_NAME_FRAGMENT != null)
            {
                a.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
               // Restores Depth to this element's level, so the caller can match this element's
               // end tag next.
               xds.Depth--;
               
               xds.SkipWhitespace();
            }
            else
            {
                xds.SkipWhitespace();
            }
            return a;
        }

}

}
