/*
 * Converts a SHORT-NAME-FRAGMENTS element to and from a list of SHORT_NAME_FRAGMENT objects. ToXml
 * writes the wrapper tag, then each non-null item through its own ToXml under the child tag
 * SHORT-NAME-FRAGMENT. The string overload of FromXml opens a scanner on the text and hands it to
 * the pointer-based overload. That overload reads child elements in a loop, calling
 * SHORT_NAME_FRAGMENT.FromXml for each one, and uses the scanner's shared position and tag-path
 * stack to do so.
 */
using XmlScanInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL{
/// <summary>
/// Holds the parsed children; the list stays null when the element has no SHORT-NAME-FRAGMENT
/// children.
/// </summary>
public   class        SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS
{
  /// <summary>
  /// Created lazily by the parser on the first child, so readers must handle null.
  /// </summary>
  protected    List<SHORT_NAME_FRAGMENT>   m_SHORT_NAME_FRAGMENT;
  public       List<SHORT_NAME_FRAGMENT>   SHORT_NAME_FRAGMENT
  { get       { return  m_SHORT_NAME_FRAGMENT;   }
    set       { m_SHORT_NAME_FRAGMENT = value;   }
  }
  /// <summary>
  /// Writes the open tag, a CRLF, every non-null item, then the close tag and a final CRLF; a null
  /// list produces an empty element.
  /// </summary>
  public   void  ToXml( XmlStreamWriter  sbXml
                      , string           sTag
                      )
  {
    // For the tag "SHORT-NAME-FRAGMENTS" (20 chars) this asks the writer for 25 units before the
    // appends.
    sbXml.XmlCheckMemory( (uint) (5 + sTag.Length) );
    {
      sbXml.Append( '<' );  sbXml.Append( sTag );
      sbXml.Append( '>', '\r', '\n' );
      if(null != m_SHORT_NAME_FRAGMENT)
       foreach(SHORT_NAME_FRAGMENT item1 in m_SHORT_NAME_FRAGMENT)
         if(null != item1)item1.ToXml(  sbXml
                                      , "SHORT-NAME-FRAGMENT"
                                      , "SHORT-NAME-FRAGMENT"
                                      );
      sbXml.Append( "</" );  sbXml.Append( sTag );  sbXml.Append( '>' );
    }
    sbXml.Append( '\r', '\n' );
  } // public void ToXml(  XmlStreamWriter sbXml , string sTag )
  /// <summary>
  /// Creates a scanner for the text, with "SHORT-NAME-FRAGMENTS" as the expected root, and disposes
  /// it once parsing ends; the end-tag flag is dropped.
  /// </summary>
  public static SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS FromXml(  string sXml
                                                      )
  {
    SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS newy;
    using(XmlScanInstance xmlscan = new XmlScanInstance( sXml
                                                  , "SHORT-NAME-FRAGMENTS"
                                                  , false
                                                  )
         ){ bool   bScanEndTag;
            newy = FromXml( xmlscan
                          , out bScanEndTag
                          );
          }
    return  newy;
  } // public static SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS FromXml(  string sXml )
  /// <summary>
  /// Expects the scanner to sit just past this element's tag name. Sets bScanEndTag to report
  /// whether the element has content that needs a closing tag.
  /// </summary>
  internal static unsafe SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS FromXml(  XmlScanInstance  xmlscan
                                                               , out bool  bScanEndTag
                                                               )
  {
    SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS newy    = new SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // A '>' right after the name is consumed directly; anything else goes to AttributesEtc, whose
    // result decides whether children are read.
    if('>' == *(ushort*) ( xmlscan.m_lpsXmlTag + (ulong)(sizeof(ushort)*xmlscan.m_nPcInXmlTag) ))
      xmlscan.m_nPcInXmlTag += 1;
    else
      bScanEndTag = xmlscan.AttributesEtc();
    if(bScanEndTag)
    { xmlscan.m_nCurrentStackIndex += 1;
      // Pushes the child name onto the scanner's path stack; it is popped after the loop, so the
      // push and pop must stay paired.
      xmlscan.m_rgsXpStack[ xmlscan.m_nCurrentStackIndex ]
        = "SHORT-NAME-FRAGMENT";
      while(true)
      { xmlscan.CheckCharacters( 1 );
        xmlscan.XmlCheckMemory( 21 );
        // Matches "<SHORT-NAME-FRAGMENT" (20 chars) by packing four UTF-16 chars per ulong in
        // little-endian order and XOR-ing them with memory at offsets +1, +5, +9, +13, then a uint
        // at +17 and a ushort at +19. Any nonzero bit, or a failed length check, ends the loop, so
        // the first non-matching child stops the list.
        if(  (  '<'                                           !=   *(ushort*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*xmlscan.m_nPcInXmlTag)) )                                     )
          || (  'S'                                           !=   *(ushort*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+1u))) )                                )
          || (  ( ( ((ulong)'S') | (((ulong)'H') << 16) | (((ulong)'O') << 32) | (((ulong)'R') << 48) )                       ^   *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+1u))) )                                  )
             |  ( ( ((ulong)'T') | (((ulong)'-') << 16) | (((ulong)'N') << 32) | (((ulong)'A') << 48) )                       ^   *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+5u))) )                                  )
             |  ( ( ((ulong)'M') | (((ulong)'E') << 16) | (((ulong)'-') << 32) | (((ulong)'F') << 48) )                       ^   *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+9u))) )                                  )
             |  ( ( ((ulong)'R') | (((ulong)'A') << 16) | (((ulong)'G') << 32) | (((ulong)'M') << 48) )                       ^   *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+13u))) )                                 )
             |  ( ( ((ulong)'E') | (((ulong)'N') << 16) )                                                                     ^      (ulong) *(uint*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+17u))) )    )
             |  ( (           ((ulong)'T') )                                                                                  ^      (ulong) *(ushort*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+19u))) )  )  )  != 0UL
              || ! xmlscan.CheckCharacters( (uint)"<SHORT-NAME-FRAGMENT".Length, false )
           )
           break;
        // Skips the 20 matched chars, leaving the scanner right after the child's name, as the
        // child parser expects.
        xmlscan.m_nPcInXmlTag += (uint)"<SHORT-NAME-FRAGMENT".Length;
        if(null == newy.m_SHORT_NAME_FRAGMENT)
          newy.m_SHORT_NAME_FRAGMENT
            = new List<SHORT_NAME_FRAGMENT>();
        bool bItemEndTag;
        // The child parser advances the shared scanner position; bItemEndTag tells whether it left
        // a closing tag to consume here.
        newy.m_SHORT_NAME_FRAGMENT.Add(  ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(  xmlscan
                                                            , out bItemEndTag
                                                            )
                                     );
        if(bItemEndTag)
        { xmlscan.XmlCheckMemory( 22 );
          // Compares "</SHORT-NAME-FRAGMENT" (21 chars) the same way, at offsets 0, 2, 6, 10, 14,
          // 18 and 20; on a mismatch, XsRelease is called with the child name.
          if( 0UL != (   (  ( ( (ulong) '<' )
                            |  ( (ulong) '/' << 16 ) )  ^  (ulong) *(uint*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag))) )
                         )
                      |  (  ( ( (ulong) 'S' )
                            |  ( (ulong) 'H' << 16 )
                            |  ( (ulong) 'O' << 32 )
                            |  ( (ulong) 'R' << 48 ) )  ^  *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+2u))) )
                         )
                      |  (  ( ( (ulong) 'T' )
                            |  ( (ulong) '-' << 16 )
                            |  ( (ulong) 'N' << 32 )
                            |  ( (ulong) 'A' << 48 ) )  ^  *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+6u))) )
                         )
                      |  (  ( ( (ulong) 'M' )
                            |  ( (ulong) 'E' << 16 )
                            |  ( (ulong) '-' << 32 )
                            |  ( (ulong) 'F' << 48 ) )  ^  *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+10u))) )
                         )
                      |  (  ( ( (ulong) 'R' )
                            |  ( (ulong) 'A' << 16 )
                            |  ( (ulong) 'G' << 32 )
                            |  ( (ulong) 'M' << 48 ) )  ^  *(ulong*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+14u))) )
                         )
                      |  (  ( ( (ulong) 'E' )
                            |  ( (ulong) 'N' << 16 ) )  ^  (ulong) *(uint*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+18u))) )
                         )
                      |  (    ( (ulong) 'T' )           ^  (ulong) *(ushort*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*(xmlscan.m_nPcInXmlTag+20u))) )
                         )
                     )
            )
            xmlscan.XsRelease( "SHORT-NAME-FRAGMENT" );
          // Advances past the 21-char closing name whether or not it matched.
          xmlscan.m_nPcInXmlTag += 21u;
          // A '>' is consumed directly; otherwise EndTag handles the rest of the closing tag.
          if( '>' == *(ushort*) ( xmlscan.m_lpsXmlTag + ((ulong)(sizeof(ushort)*xmlscan.m_nPcInXmlTag)) ) )
            xmlscan.m_nPcInXmlTag += 1;
          else
            xmlscan.EndTag();
        }
      } // while(true)
      // Drops unused capacity once the list is complete.
      if(null != newy.m_SHORT_NAME_FRAGMENT)
        newy.m_SHORT_NAME_FRAGMENT.TrimExcess();
      // Pops the path entry pushed before the loop.
      xmlscan.m_nCurrentStackIndex -= 1;
      xmlscan.CheckCharacters( 1 );
    }
    else
      xmlscan.CheckCharacters( 1 );
    // Returns an object even when nothing was read; in that case its list is null.
    return  newy;
  } // internal static SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS FromXml(  XmlScanInstance xmlscan)
} // public class SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
