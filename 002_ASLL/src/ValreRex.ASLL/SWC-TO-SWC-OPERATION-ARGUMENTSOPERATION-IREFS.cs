/*
 * Holds the OPERATION-IREF entries of an OPERATION-IREFS element and converts them to and from
 * XML. WriteXml writes each non-null entry through the entry type's ToXml between the open and
 * close tags. ScanXml reads entries in a loop, adding each one through the entry type's ScanXml,
 * until the next element is not an OPERATION-IREF.
 */
using ByteScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public class SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS 
   {
      /// <summary>
      /// Null both when unset and when the element held no entries. An empty list is written as an
      /// empty element, which reads back as null.
      /// </summary>
      protected List< OPERATION_IN_SYSTEM_INSTANCE_REF> m_OPERATION_IREF;
      public List< OPERATION_IN_SYSTEM_INSTANCE_REF> OPERATION_IREF
      {
         get{  return m_OPERATION_IREF;  }
         set{  m_OPERATION_IREF = value;  }
      }
      public void ToXml( XmlStreamWriter sbXml, string sTag )
      {
         RuntimeGuard.Wait();
         WriteXml( sbXml, sTag );
         sbXml.Add( '\r', '\n' );
      }
      internal void WriteXml( XmlStreamWriter sbXml, string sTag )
      {
         int nLen = 5 + sTag.Length;
         sbXml.Reserve( (UInt32)(nLen) );
         sbXml.Add( '<' );
         sbXml.Add( sTag );
         sbXml.Add( '>', '\r', '\n' );
         if( m_OPERATION_IREF != null )
         {
            // Null entries are skipped, so the written count can be lower than the list's Count.
            foreach( OPERATION_IN_SYSTEM_INSTANCE_REF it in m_OPERATION_IREF )
            {
               if( it != null )
               {
                  it.ToXml( sbXml, "OPERATION-IREF", "OPERATION-IN-SYSTEM-INSTANCE-REF" );
               }
            }
         }
         sbXml.AddEndTag(sTag);
      }
      
      public static SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS FromXml( string sXml )
      {
         RuntimeGuard.Wait();
         using( ByteScanner2 _scanner = new ByteScanner2( sXml, "OPERATION-IREFS", false ) )
         {
            bool bScanEndTag;
            return SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS.ScanXml( _scanner, out bScanEndTag );
         }
               
      }
      private static unsafe bool MatchText( ByteScanner2 _scanner, string sText )
      {
         for( int i = 0; i < sText.Length; i++ )
         {
            if( _scanner._pszScan[ _scanner._pos + i ] != sText[ i ] )
            {
               return false;
            }
         }
         return true;
      }
      /// <summary>
      /// Entered just after the '&lt;OPERATION-IREFS' name. No attributes are read here. If the
      /// next character is not '&gt;', ScanTagEnd decides whether content follows.
      /// </summary>
      internal static unsafe SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS ScanXml( ByteScanner2 _scanner, out bool bScanEndTag )
      {
         SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS _xmlObject = new SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS();
               
         bScanEndTag = true;
         if( _scanner._pszScan[ _scanner._pos ] == '>' )
         {
            _scanner._pos++; //Eat '>'
         }
         else
         {
            bScanEndTag = _scanner.ScanTagEnd();
         }
         if( bScanEndTag == true )
         {
            // The entry name stays on the scanner's tag array for the whole loop and is popped
            // after it.
            _scanner.TagLen++;
            _scanner._nTagPosition[ _scanner.TagLen] = "OPERATION-IREF";
            for(;;)
            {
               _scanner.SkipWhitespace();
               // 16 = the 15 characters of '<OPERATION-IREF' plus one for IsNameEnd(15). The loop
               // stops at the first element that is not an entry, such as the parent's
               // '</OPERATION-IREFS', which fails the second-character test.
               _scanner.Reserve( 16 );
               if(_scanner._pszScan[_scanner._pos+0] != '<' ||
                  _scanner._pszScan[_scanner._pos+1] != 'O' ||
                  !MatchText( _scanner, "<OPERATION-IREF" ) ||
                  !_scanner.IsNameEnd(15))
               {
                  break;
               }
               _scanner._pos += 15; //Eat '<OPERATION-IREF'
               // The list is created only on the first match, so zero entries leave the field
               // null.
               if( _xmlObject.m_OPERATION_IREF == null )
               {
                  _xmlObject.m_OPERATION_IREF = new List< OPERATION_IN_SYSTEM_INSTANCE_REF > ();
               }
               bool _bScanEndTag;
               _xmlObject.m_OPERATION_IREF.Add( OPERATION_IN_SYSTEM_INSTANCE_REF.ScanXml( _scanner, out _bScanEndTag ));
               if( _bScanEndTag == true )
               {
                  // 17 covers the 16 characters of '</OPERATION-IREF' and the '>' after them. An
                  // entry that reported no content skips this close-tag check.
                  _scanner.Reserve( 17 );
                  if( !MatchText( _scanner, "</OPERATION-IREF" ) )
                  {
                     _scanner.returnLastScanPosition("OPERATION-IREF");
                  }
                  _scanner._pos += 16;  //Eat '</OPERATION-IREF'
                  if( _scanner._pszScan[ _scanner._pos ] == '>'  )
                  {
                     _scanner._pos++;  //Eat '>'
                  }
                  else
                  {
                     _scanner.errorScanExpectEndTag();
                  }
               }
            }
            // Drops spare capacity once the entry count is final.
            if( _xmlObject.m_OPERATION_IREF != null  )
            {
               _xmlObject.m_OPERATION_IREF.TrimExcess();
            }
            _scanner.TagLen--;
            _scanner.SkipWhitespace();
         }
         else
         {
            _scanner.SkipWhitespace();
         }
         return _xmlObject;
      }
   }
}
