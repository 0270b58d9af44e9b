/*
 * Converts one connector reference between objects and XML. ToXml writes an element with a DEST
 * attribute taken from an enum, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes from
 * non-null strings, and Value as its text. FromXml reads the same shape back from an XmlScanner:
 * the string overload builds a scanner and hands it to the scanner overload, which matches
 * attribute names against 16-bit code units at the scanner's cursor, rejects repeats and a missing
 * DEST, and then reads an optional body into Value. Both directions use the YASLLENUM.__mr table
 * for DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF;
using d.h;
#pragma warning disable CS0108, CS0219 // Member hides inherited, assigned but never used.


namespace ValreRex.ASLL {
    using System;

  public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF : ARRefBase {

    /// <summary>
    /// DEST is the only attribute that FromXml requires. ToXml writes a name from YASLLENUM.__mr
    /// only when the numeric value is below 1; for any other value the attribute is still written,
    /// with empty content.
    /// </summary>
    protected ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
    public ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// Text content of the element. When it is null, ToXml writes no text, and FromXml sets it only
    /// when the element has a body.
    /// </summary>
    protected global::System.String m_Value;
    public global::System.String Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Writes the element through __n2db1beb22c24b1d2b270bcc3, then adds a carriage return and a
    /// line feed after the closing tag.
    /// </summary>
    public override void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
      oop.DispatchObjectProperties();
      __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
      return;
    }

    internal void __n2db1beb22c24b1d2b270bcc3( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
      // Size estimate handed to the writer before anything is written: fixed counts for the
      // markup, plus 8 per character of each non-null attribute string. With an sTag of 27
      // characters and all five strings null, it comes to 204; an S of 10 characters adds 80,
      // giving 284.
      var iReserve = 5 + sTag.Length + 8 + 32 +
                                             5 + ( m_S != null ? m_S.Length*8 : 0 ) +
                                             5 + ( m_T != null ? m_T.Length*8 : 0 ) +
                                             8 + ( m_BASE != null ? m_BASE.Length*8 : 0 ) +
                                             19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0 ) +
                                             9 + ( m_INDEX != null ? m_INDEX.Length*8 : 0 ) +
                                             74 +
                                             12;
      sbXml.__n25847212264bcb4a2fbc2383( ( global::System.UInt32 ) (iReserve) );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
      sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
      
      // xsi:type is written only when the caller's sType differs from this type's own name, so a
      // caller that passes that name gets a bare tag.
      if ( "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONCOMMUNICATION-CONNECTOR-REF" != sType )
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" xsi:type=""PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONCOMMUNICATION-CONNECTOR-REF""" );
      sbXml.__n34ba19e9bfdbd1b774bd8080( @" DEST=""" );

      if ( (int)m_DEST < 1 )	sbXml.__nb34cdb7d35bdf9c33b336216( YASLLENUM.__mr[ (int)m_DEST] );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );

      // Optional attributes follow in a fixed order, each written only when non-null. Their values
      // go through __n3a49d911419a67196df561c9, while the fixed markup goes through
      // __n34ba19e9bfdbd1b774bd8080.
      if ( m_S != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" S=""" );
        sbXml.__n3a49d911419a67196df561c9( m_S );
        sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
      }

      if ( m_T != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" T=""" );
        sbXml.__n3a49d911419a67196df561c9( m_T );
        sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
      }

      if ( m_BASE != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" BASE=""" );
        sbXml.__n3a49d911419a67196df561c9( m_BASE );
        sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
      }

      if ( m_BLUEPRINT_VALUE != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" BLUEPRINT-VALUE=""" );
        sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE );
        sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
      }

      if ( m_INDEX != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080( @" INDEX=""" );
        sbXml.__n3a49d911419a67196df561c9( m_INDEX );
        sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );


      if ( m_Value != null ) sbXml.__n3a49d911419a67196df561c9( m_Value );

      sbXml.__n6d83278b37037cb5896dce68( sTag );
      return;
    }

    /// <summary>
    /// The scanner is built with the root name COMMUNICATION-CONNECTOR-REF and false, and the using
    /// block disposes it. The end-tag flag from the scanner overload is discarded.
    /// </summary>
    public static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF FromXml( global::System.String sXml ) {
      oop.DispatchObjectProperties();
      bool bScanEndTag;
      using ( XmlScanner s = new XmlScanner( sXml, "COMMUNICATION-CONNECTOR-REF", false ) ) {
        return FromXml( s, out bScanEndTag );
      }
    }

    /// <summary>
    /// Reads the attributes from the scanner's position and then the optional body. A repeated
    /// attribute throws XmlScanException with Duplicate_tag_attribute.
    /// </summary>
    internal static unsafe PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF FromXml( XmlScanner s, out bool bScanEndTag ) {
      var obj = new PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF();
      
      bool bHaveDEST = false;
      bool bHaveS = false;
      bool bHaveT = false;
      bool bHaveBASE = false;
      bool bHaveBLUEPRINT_VALUE = false;
      bool bHaveINDEX = false;

      // Each pass tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order, setting
      // __n24ab43d3dfc57203cd8291af to each name before its test.
      while ( true ) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383( 16 );
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Units are read at offset __nfbf985a0b409cfd823ca7453 from base
        // __nc02178d24f5ed778c06f45b1. Wide reads are compared by subtracting a constant and
        // OR-ing the differences, which is zero only if every part matches. Here one unit at
        // offset 1 is checked first, then units 0 to 3 and unit 4, five in all, so the cursor
        // moves by 5.
        if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] == 0x45 && ( *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 23644254530502724 | *(global::System.UInt16*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x04u)*(sizeof(ushort)))) - 61u ) == 0L  ) {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if ( bHaveDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"DEST", s.__nc56c8504fd170a4b9af90909 );
          obj.m_DEST = (ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6( YASLLENUM.__mr );
          bHaveDEST = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // A single 32-bit read covers two units, so the cursor advances by 2; the T test has the
          // same shape with another constant.
          if ( *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 3997779u == 0 ) {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if ( bHaveS ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"S", s.__nc56c8504fd170a4b9af90909 );
            obj.m_S = s.__n895a7a184db74916e849a5ff();
            bHaveS = true;
          }
          else {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ( *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 3997780u == 0 ) {
              s.__nfbf985a0b409cfd823ca7453 += 2;
              if ( bHaveT ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"T", s.__nc56c8504fd170a4b9af90909 );
              obj.m_T = s.__n895a7a184db74916e849a5ff();
              bHaveT = true;
            }
            else {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] == 0x41 && ( *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 19422129879580738 | *(global::System.UInt16*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x04u)*(sizeof(ushort)))) - 61u ) == 0L  ) {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if ( bHaveBASE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"BASE", s.__nc56c8504fd170a4b9af90909 );
                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                bHaveBASE = true;
              }
              else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover sixteen units, hence the
                // advance of 16.
                if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] == 0x4c && ( *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 19422138470236226 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x04u)*(sizeof(ushort)))) - 21955361721417808 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x08u)*(sizeof(ushort)))) - 18296242856329300 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x0cu)*(sizeof(ushort)))) - 17170269937664076 ) == 0L ) {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if ( bHaveBLUEPRINT_VALUE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
                  obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bHaveBLUEPRINT_VALUE = true;
                }
                else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // A 64-bit read at offset 0 and a 32-bit read at offset 4 cover six units, hence
                  // the advance of 6.
                  if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] == 0x4e && ( *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 19422065455923273 | *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x04u)*(sizeof(ushort)))) - 3997784u ) == 0L  ) {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if ( bHaveINDEX ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Duplicate_tag_attribute, @"INDEX", s.__nc56c8504fd170a4b9af90909 );
                    obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHaveINDEX = true;
                  }
                  else {
                    // When no name matches, the loop ends if the cursor shows either of two fixed
                    // end patterns, of one or two units. Any other text goes to
                    // __n81a45d805e05f83160c284ff, and a new pass starts.
                    if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] == 0x3e || (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] == 0x2f && (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] == 0x3e )
                      break;
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      // Clears the name that the tests above left in __n24ab43d3dfc57203cd8291af.
      s.__n24ab43d3dfc57203cd8291af = default( string );

      // The error for a missing DEST carries the element's type name, not the attribute name.
      if ( !bHaveDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.Missing_required_tag_attribute, @"PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONCOMMUNICATION-CONNECTOR-REF", s.__nc56c8504fd170a4b9af90909 );

      // If the unit at the cursor matches the single-unit end pattern, the cursor steps past it
      // and a body follows; otherwise __nfe493f531edc16447b242354 decides. The flag is returned so
      // that a caller knows whether a closing tag is still to be matched, as the
      // SHORT-NAME-FRAGMENTS reader does for its children.
      bScanEndTag = true;
      if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] == 0x3e ) s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if ( bScanEndTag ) {
        // Value is the concatenation of the results of two scanner calls, evaluated left to right.
        obj.m_Value = s.__n07a82d4871b7af9b64a27f37() + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return obj;
    }
  }
}
