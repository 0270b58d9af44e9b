/*
 * Holds the DATA-ELEMENT-IREF entries of a DATA-ELEMENT-IREFS element and converts them to and
 * from XML. WriteXml writes each non-null entry through the entry type's ToXml between the open
 * and close tags. ScanXml collects entries one by one through the entry type's ScanXml, until the
 * next element is not a DATA-ELEMENT-IREF.
 */
using ByteScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public partial class SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS 
   {
      /// <summary>
      /// Null both when unset and when no entry was read, so an empty list written out comes back
      /// as null after a round trip.
      /// </summary>
      protected List< VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF> m_DATA_ELEMENT_IREF;
      public List< VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF> DATA_ELEMENT_IREF
      {
         get{  return m_DATA_ELEMENT_IREF;  }
         set{  m_DATA_ELEMENT_IREF = value;  }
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
         // A null entry in the list is skipped rather than written as an empty element.
         if( m_DATA_ELEMENT_IREF != null )
         {
            foreach( VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF it in m_DATA_ELEMENT_IREF )
            {
               if( it != null )
               {
                  it.ToXml( sbXml, "DATA-ELEMENT-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF" );
               }
            }
         }
         sbXml.AddEndTag(sTag);
      }
      
      public static SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS FromXml( string sXml )
      {
         RuntimeGuard.Wait();
         // The scanner is created with DATA-ELEMENT-IREFS as the root name, and the using block
         // disposes it after the scan.
         using( ByteScanner2 _scanner = new ByteScanner2( sXml, "DATA-ELEMENT-IREFS", false ) )
         {
            bool bScanEndTag;
            return SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS.ScanXml( _scanner, out bScanEndTag );
         }
               
      }
      /// <summary>
      /// Reads the buffer at the current position without a length check of its own. Each caller
      /// first reserves at least sText.Length characters.
      /// </summary>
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
      /// Entered just after the parent's '&lt;DATA-ELEMENT-IREFS' name. Attributes are not read
      /// here, and ScanTagEnd decides whether content follows when the next character is not
      /// '&gt;'.
      /// </summary>
      internal static unsafe SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS ScanXml( ByteScanner2 _scanner, out bool bScanEndTag )
      {
         SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS _xmlObject = new SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS();
               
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
            _scanner.TagLen++;
            // The entry name is pushed once for the whole loop and popped with TagLen-- after it.
            _scanner._nTagPosition[ _scanner.TagLen] = "DATA-ELEMENT-IREF";
            for(;;)
            {
               _scanner.SkipWhitespace();
               // 19 = the 18 characters of '<DATA-ELEMENT-IREF' plus one for IsNameEnd(18). The
               // parent's '</DATA-ELEMENT-IREFS' fails the second-character test, which ends the
               // loop.
               _scanner.Reserve( 19 );
               if(_scanner._pszScan[_scanner._pos+0] != '<' ||
                  _scanner._pszScan[_scanner._pos+1] != 'D' ||
                  !MatchText( _scanner, "<DATA-ELEMENT-IREF" ) ||
                 !_scanner.IsNameEnd(18))
               {
                  break;
               }
               _scanner._pos += 18; //Eat '<DATA-ELEMENT-IREF'
               // Created lazily on the first matching entry, so an element with no entries leaves
               // the field null.
               if( _xmlObject.m_DATA_ELEMENT_IREF == null )
               {
                  _xmlObject.m_DATA_ELEMENT_IREF = new List< VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF > ();
               }
               bool _bScanEndTag;
               _xmlObject.m_DATA_ELEMENT_IREF.Add( VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.ScanXml( _scanner, out _bScanEndTag ));
               if( _bScanEndTag == true )
               {
                  // 20 covers the 19 characters of '</DATA-ELEMENT-IREF' and the following '>'.
                  // This is checked only when the entry reported content.
                  _scanner.Reserve( 20 );
                  if( !MatchText( _scanner, "</DATA-ELEMENT-IREF" ) )
                  {
                     _scanner.returnLastScanPosition("DATA-ELEMENT-IREF");
                  }
                  _scanner._pos += 19;  //Eat '</DATA-ELEMENT-IREF'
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
            // Trims spare capacity once no more entries can be added.
            if( _xmlObject.m_DATA_ELEMENT_IREF != null  )
            {
               _xmlObject.m_DATA_ELEMENT_IREF.TrimExcess();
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
