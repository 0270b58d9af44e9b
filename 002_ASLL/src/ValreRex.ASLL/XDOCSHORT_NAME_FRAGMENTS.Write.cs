/*
 * Writes and reads a SHORT-NAME-FRAGMENTS element. The writer emits the opening tag and a line
 * break, passes each non-null list entry to its own ToXml, then closes the tag. The reader starts
 * with the scanner cursor just after the tag name. It moves the scanner's nesting level, and it
 * loops while the next input is a SHORT-NAME-FRAGMENT start tag. Each child goes to
 * SHORT_NAME_FRAGMENT.aef, and this method then consumes that child's end tag.
 */
using ReadCtl = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XDOCSHORT_NAME_FRAGMENTS_Write;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace ValreRex.ASLL
{
  public partial class XDOCSHORT_NAME_FRAGMENTS
  {
    internal void xSHORT_NAME_FRAGMENTS( XmlStreamWriter sbXml, string sTag)
    {
      int			lenTag	                = 5 + sTag.Length;
      // Reserves the tag's length plus a few characters for the brackets and the CR LF before
      // appending.
      sbXml.Prepare( (uint)lenTag);
      sbXml.Append( '<');
      sbXml.Append( sTag);
      sbXml.Append( '>', '\r', '\n');
  
      // A null list produces only the open and end tags.
      if ( m_SHORT_NAME_FRAGMENT	 != null)
      {
        foreach (var e in m_SHORT_NAME_FRAGMENT)
        {
          if ( e != null)
            e.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
  
      sbXml.AppendEndTag( sTag);
    }
    internal static unsafe XDOCSHORT_NAME_FRAGMENTS xSHORT_NAME_FRAGMENTS( ReadCtl s, out bool bScanEndTag)
    {
      var      instance  = new XDOCSHORT_NAME_FRAGMENTS();
      bScanEndTag        = true;
      // The scanner buffer holds UTF-16 text, so offsets count characters. If ScanEndTag returns
      // false, no children are read and an empty instance is returned.
      if ( *(ushort*)(s.m_pBase + s.m_iCrs) == '>')
        s.m_iCrs         += 1;
      else
        bScanEndTag       = s.ScanEndTag();
      
      if ( bScanEndTag)
      {
        // Records the expected child name for a new nesting level, which is popped again after the
        // loop.
        s.m_iLvl++;
        s.m_asLvlVal[ s.m_iLvl]
                           = "SHORT-NAME-FRAGMENT";
  
          while ( true)
          {
            s.EatWspPreScan( );
            // Ensures 21 characters are buffered before the unaligned multi-character reads below.
            s.Prepare( 21); // <SHORT-NAME-FRAGMENT
            
            // Any mismatch, including other content or the parent's end tag, ends the loop and
            // leaves the cursor at that text.
            if (   *(ushort*)(s.m_pBase + s.m_iCrs) != '<'           // <SHORT-NAME-FRAGMENT
                || *(ushort*)(s.m_pBase + s.m_iCrs + 1) != 'S'
                || *(UInt64*)(s.m_pBase + s.m_iCrs + 1) != 23081287397408851
                || *(UInt64*)(s.m_pBase + s.m_iCrs + 5) != 18296208496590932
                || *(UInt64*)(s.m_pBase + s.m_iCrs + 9) != 19703441647796301
                || *(UInt64*)(s.m_pBase + s.m_iCrs + 13) != 21673878153658450
                || *(uint  *)(s.m_pBase + s.m_iCrs + 17) != 0x004E0045u
                || *(ushort*)(s.m_pBase + s.m_iCrs + 19) != 'T'
                || ! s.MayAdvance( 20)
              )
              break;
            
            // Skips '<' plus the 19-character name, so aef starts at the child's attributes or
            // '>'.
            s.m_iCrs           += 20;
            
            if ( instance.m_SHORT_NAME_FRAGMENT  == null)
                 instance.m_SHORT_NAME_FRAGMENT  = new List<SHORT_NAME_FRAGMENT >();
            instance.m_SHORT_NAME_FRAGMENT .Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT .aef( s, out bool b_SHORT_NAME_FRAGMENT));
            // A true flag from aef means the child has a separate end tag, which must be consumed
            // here.
            if ( b_SHORT_NAME_FRAGMENT  )
            {
              s.Prepare( 22); // </SHORT-NAME-FRAGMENT>
              if (    *(uint  *)(s.m_pBase + s.m_iCrs) != 0x002F003Cu                           // </SHORT-NAME-FRAGMENT
                   || *(UInt64*)(s.m_pBase + s.m_iCrs + 2) != 23081287397408851
                   || *(UInt64*)(s.m_pBase + s.m_iCrs + 6) != 18296208496590932
                   || *(UInt64*)(s.m_pBase + s.m_iCrs + 10) != 19703441647796301
                   || *(UInt64*)(s.m_pBase + s.m_iCrs + 14) != 21673878153658450
                   || *(uint  *)(s.m_pBase + s.m_iCrs + 18) != 0x004E0045u
                   || *(ushort*)(s.m_pBase + s.m_iCrs + 20) != 'T'
                  )
                s.FoundEm( "SHORT-NAME-FRAGMENT");
              
              // Skips "</" plus the 19-character name, and then a '>' is required.
              s.m_iCrs         += 21;
              if ( *(ushort*)(s.m_pBase + s.m_iCrs) == '>')
                s.m_iCrs         += 1;
              else
                s.ThrowException( );
            }
        }
        
        // Drops spare capacity once all children are read.
        if ( instance.m_SHORT_NAME_FRAGMENT  != null)
             instance.m_SHORT_NAME_FRAGMENT .TrimExcess();
  
        s.m_iLvl--;
        s.EatWspPreScan( );
      }
      else
        s.EatWspPreScan( );
  
      return instance;
    }
  }
}
