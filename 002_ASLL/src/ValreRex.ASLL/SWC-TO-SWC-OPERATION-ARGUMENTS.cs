/*
 * Maps one XML element to an object holding the S and T attributes and two optional children,
 * DIRECTION and OPERATION-IREFS, and maps it back again. WriteXml emits the start tag and its
 * attributes, then each non-null child through that child's own ToXml, then the end tag. ScanXml
 * reads in the same order: first an attribute loop, then at most one DIRECTION, then at most one
 * OPERATION-IREFS. It hands the shared scanner to each child's ScanXml. A child missing on input
 * stays null, and a null child is left out on output.
 */
using ByteScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_SWC_OPERATION_ARGUMENTS;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public partial class SWC_TO_SWC_OPERATION_ARGUMENTS : ARObjectBase
   {
      /// <summary>
      /// Both child fields are optional: each is null when its element was absent on input, and
      /// WriteXml then skips it.
      /// </summary>
      protected SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM m_DIRECTION;
      protected SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS m_OPERATION_IREFS;
      public SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM DIRECTION
      {
         get{  return m_DIRECTION;  }
         set{  m_DIRECTION = value;  }
      }
      public SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS OPERATION_IREFS
      {
         get{  return m_OPERATION_IREFS;  }
         set{  m_OPERATION_IREFS = value;  }
      }
      /// <summary>
      /// Runs RuntimeGuard.Wait, writes the element, then appends a line break after the end tag,
      /// which WriteXml alone does not add.
      /// </summary>
      public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
      {
         RuntimeGuard.Wait();
         WriteXml( sbXml, sTag, sType );
         sbXml.Add( '\r', '\n' );
      }
      internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
      {
         // Size hint for Reserve covering the start tag: 5 around the tag, 5 per attribute frame,
         // 8 per character of m_S and m_T, plus 42. A 10-char tag with a 3-char m_S and a null m_T
         // gives 5+10+5+24+5+0+30+12 = 91.
         int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) +
            30 + 12;
               
         sbXml.Reserve( (UInt32)(nLen) );
         sbXml.Add( '<' );
         sbXml.Add( sTag );
         // The type attribute is added only when the caller's declared type differs; passing this
         // type's own name writes a bare tag.
         if( sType != "SWC-TO-SWC-OPERATION-ARGUMENTS" )
         {
            sbXml.Add( " xsi:type=\"SWC-TO-SWC-OPERATION-ARGUMENTS\"" );
         }
         if( m_S != null )
         {
            sbXml.Add( " S=\"" );
            sbXml.AddEscaped( m_S );
            sbXml.Add( '\"' );
         }
         if( m_T != null )
         {
            sbXml.Add( " T=\"" );
            sbXml.AddEscaped( m_T );
            sbXml.Add( '\"' );
         }
         // Children follow in a fixed order, DIRECTION then OPERATION-IREFS, and ScanXml expects
         // that order when reading back.
         sbXml.Add( '>', '\r', '\n' );
         if(  m_DIRECTION != null )
         {
            m_DIRECTION.ToXml( sbXml, "DIRECTION", "SWC-TO-SWC-OPERATION-ARGUMENTS-DIRECTION-ENUM" );
         }
         if(  m_OPERATION_IREFS != null )
         {
            m_OPERATION_IREFS.ToXml( sbXml, "OPERATION-IREFS" );
         }
         sbXml.AddEndTag(sTag);
      }
      
      /// <summary>
      /// Parses a whole string whose root is this element; the using block disposes the scanner,
      /// and the end-tag flag is discarded.
      /// </summary>
      public static SWC_TO_SWC_OPERATION_ARGUMENTS FromXml( string sXml )
      {
         RuntimeGuard.Wait();
         using( ByteScanner2 _scanner = new ByteScanner2( sXml, "SWC-TO-SWC-OPERATION-ARGUMENTS", false ) )
         {
            bool bScanEndTag;
            return SWC_TO_SWC_OPERATION_ARGUMENTS.ScanXml( _scanner, out bScanEndTag );
         }
               
      }
      /// <summary>
      /// Compares sText character by character at the current position without advancing. It reads
      /// the buffer directly, so every call is preceded by a Reserve of at least sText.Length.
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
      /// Entered with the scanner just past the start-tag name. Through bScanEndTag it tells the
      /// caller whether a closing tag must still be consumed.
      /// </summary>
      internal static unsafe SWC_TO_SWC_OPERATION_ARGUMENTS ScanXml( ByteScanner2 _scanner, out bool bScanEndTag )
      {
         SWC_TO_SWC_OPERATION_ARGUMENTS _xmlObject = new SWC_TO_SWC_OPERATION_ARGUMENTS();
               
         bool bSCANScanned = false;
         bool bTSCANScanned = false;
         // Each pass skips whitespace and tries S= and then T=. Any other attribute is skipped.
         // The loop ends at '>' or '/>' without consuming it.
         for(;;)
         {
            _scanner.SkipWhitespace();
            _scanner.Reserve( 2 );
            _scanner.CurrentAttribute = "S";
            if( MatchText( _scanner, "S=" ) )
            {
               _scanner._pos += 2;
               // A second S or T in the same start tag throws ScanMultipleProperty instead of
               // overwriting the first value.
               if( bSCANScanned == true )
               {
                  throw new XmlScanException(Error.ScanMultipleProperty, "S",_scanner._xmlPrefix );
               }
               _xmlObject.m_S = _scanner.ScanAttributeValue();
               bSCANScanned = true;
               continue;
            }
            _scanner.CurrentAttribute = "T";
            if( MatchText( _scanner, "T=" ) )
            {
               _scanner._pos += 2;
               if( bTSCANScanned == true )
               {
                  throw new XmlScanException(Error.ScanMultipleProperty, "T",_scanner._xmlPrefix );
               }
               _xmlObject.m_T = _scanner.ScanAttributeValue();
               bTSCANScanned = true;
               continue;
            }
            if( _scanner._pszScan[ _scanner._pos ] == '>' ||
               (_scanner._pszScan[ _scanner._pos ] == '/' && _scanner._pszScan[ _scanner._pos+1 ] == '>') )
            {
               break;
            }
            _scanner.SkipNotDefindedAttribute();
         }
         _scanner.CurrentAttribute = null;
         bScanEndTag = true;
         // A plain '>' means content and a close tag follow. Otherwise ScanEmptyTagEnd decides,
         // and a false result skips the child scan entirely.
         if( _scanner._pszScan[ _scanner._pos ] == '>' )
         {
            _scanner._pos++; //Eat '>'
         }
         else
         {
            bScanEndTag = _scanner.ScanEmptyTagEnd();
         }
         if( bScanEndTag == true )
         {
            _scanner.SkipWhitespace();
            // The child name sits on the scanner's tag array only while its element is being
            // tried. TagLen is decremented afterwards, so the depth returns to where it was.
            _scanner.TagLen++;
            _scanner._nTagPosition[ _scanner.TagLen] = "DIRECTION";
            // 11 = the 10 characters of '<DIRECTION' plus the one character that IsNameEnd(10)
            // inspects.
            _scanner.Reserve( 11 );
            // The two single-character tests reject most other elements before the full compare.
            // IsNameEnd(10) checks that the name ends there, so a longer name beginning with
            // DIRECTION does not match.
            if( _scanner._pszScan[_scanner._pos+0] == '<' &&
                  _scanner._pszScan[_scanner._pos+1] == 'D' &&
                  MatchText( _scanner, "<DIRECTION" ) &&
                  _scanner.IsNameEnd(10) )
            {
               _scanner._pos += 10; //Eat '<DIRECTION'
               bool bScanEndTag_DIRECTION;
               _xmlObject.m_DIRECTION = SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM.ScanXml( _scanner, out bScanEndTag_DIRECTION );
               if( bScanEndTag_DIRECTION == true )
               {
                  // Reached only when the child had content: 12 covers the 11 characters of
                  // '</DIRECTION' and the '>' after them.
                  _scanner.Reserve( 12 );
                  if( !MatchText( _scanner, "</DIRECTION" ) )
                  {
                     _scanner.returnLastScanPosition("DIRECTION");
                  }
                  _scanner._pos += 11;  //Eat '</DIRECTION'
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
            _scanner.TagLen--;
            _scanner.SkipWhitespace();
            _scanner.TagLen++;
            _scanner._nTagPosition[ _scanner.TagLen] = "OPERATION-IREFS";
            // 17 = the 16 characters of '<OPERATION-IREFS' plus one for IsNameEnd(16). This
            // element is tried after DIRECTION, so if it comes first in the input, a DIRECTION
            // after it is not read here.
            _scanner.Reserve( 17 );
            if( _scanner._pszScan[_scanner._pos+0] == '<' &&
                  _scanner._pszScan[_scanner._pos+1] == 'O' &&
                  MatchText( _scanner, "<OPERATION-IREFS" ) &&
                  _scanner.IsNameEnd(16) )
            {
               _scanner._pos += 16; //Eat '<OPERATION-IREFS'
               bool bScanEndTag_OPERATION_IREFS;
               _xmlObject.m_OPERATION_IREFS = SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS.ScanXml( _scanner, out bScanEndTag_OPERATION_IREFS );
               if( bScanEndTag_OPERATION_IREFS == true )
               {
                  _scanner.Reserve( 18 );
                  if( !MatchText( _scanner, "</OPERATION-IREFS" ) )
                  {
                     _scanner.returnLastScanPosition("OPERATION-IREFS");
                  }
                  _scanner._pos += 17;  //Eat '</OPERATION-IREFS'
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
