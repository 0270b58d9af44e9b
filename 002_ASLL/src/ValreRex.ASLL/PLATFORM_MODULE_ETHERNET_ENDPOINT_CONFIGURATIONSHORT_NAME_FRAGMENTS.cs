/*
 * Converts a list of SHORT_NAME_FRAGMENT children between objects and XML; the element has no
 * attributes of its own. ToXml writes the opening tag, each non-null child under the tag
 * SHORT-NAME-FRAGMENT, and then the closing tag. FromXml reads consecutive child openings from an
 * XmlScanner, hands each child to SHORT_NAME_FRAGMENT.aef, and matches the child's closing tag
 * itself when asked to.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS;
using d.h;
#pragma warning disable CS0108, CS0219 // Member hides inherited, assigned but never used.


namespace ValreRex.ASLL {
    using System;
    using System.Collections.Generic;

  public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS {

    /// <summary>
    /// Stays null when parsing finds no child. ToXml writes only the outer tags for a null or empty
    /// list.
    /// </summary>
    protected List< SHORT_NAME_FRAGMENT >  m_SHORT_NAME_FRAGMENT;
    public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>
    /// Passes sTag as both tag and type, then adds a carriage return and a line feed.
    /// </summary>
    public void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
      oop.DispatchObjectProperties();
      ToXml( sbXml, sTag, sTag );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
      return;
    }

    internal void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
      // The reserve covers only the opening markup: for SHORT-NAME-FRAGMENTS, which is 20
      // characters, it is 25.
      var iReserve = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383( ( global::System.UInt32 ) (iReserve) );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
      sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );

      // Null entries are skipped, so they are lost on a round trip.
      if ( m_SHORT_NAME_FRAGMENT != null )
        foreach (  SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT ) {
          if ( obj != null ) {
            obj.ToXml( sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT" );
          }
        }

      sbXml.__n6d83278b37037cb5896dce68( sTag );
      return;
    }

    public static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml( global::System.String sXml ) {
      oop.DispatchObjectProperties();
      bool bScanEndTag;
      using ( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) ) {
        return FromXml( s, out bScanEndTag );
      }
    }

    internal static unsafe PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml( XmlScanner s, out bool bScanEndTag ) {
      var obj = new PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS();

      // If the unit at the cursor matches the single-unit end pattern, the cursor steps past it;
      // otherwise __nb20b79d72fb45f4d02c9b038 decides whether a body follows.
      bScanEndTag = true;
      if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] == 0x3e ) s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      if ( bScanEndTag ) {
        // Pushes the expected child name into the scanner's name array at index
        // __n422bc3492ff34cb974613531. The decrement after the loop pops it, so the two must stay
        // paired.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

        while ( true ) {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383( 21 );
          // The loop ends at the first position that is not a child opening. The test checks unit
          // 0, unit 1, and then units 1 to 19 with four 64-bit reads, one 32-bit read and one
          // 16-bit read, twenty units in all, plus __nc8d19c0233e2ff22d8e08c18(20).
          if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] != 0x3c || (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))[0] != 0x53 || ( *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x01u)*(sizeof(ushort)))) - 23081287397408851 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x05u)*(sizeof(ushort)))) - 18296208496590932 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x09u)*(sizeof(ushort)))) - 19703441647796301 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x0du)*(sizeof(ushort)))) - 21673878153658450 | ( *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x11u)*(sizeof(ushort)))) - 5111877u ) | *(global::System.UInt16*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x13u)*(sizeof(ushort)))) - 84u ) != 0L || !s.__nc8d19c0233e2ff22d8e08c18( 20 ) )
            break;

          s.__nfbf985a0b409cfd823ca7453 += 20;
          if ( obj.m_SHORT_NAME_FRAGMENT == null ) obj.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >();
          bool HaveEndTag;
          // HaveEndTag, set by aef, decides whether the child's closing tag is matched here.
          obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out HaveEndTag ) );
          if ( HaveEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 22 );
            // The closing check spans 21 units: a 32-bit read at offset 0, then further reads up
            // to offset 20. A mismatch goes to __ne0e72642323c3b9944a1ee93 along with the child
            // name.
            if ( ( *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))) - 3080252u | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x02u)*(sizeof(ushort)))) - 23081287397408851 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x06u)*(sizeof(ushort)))) - 18296208496590932 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x0au)*(sizeof(ushort)))) - 19703441647796301 | *(global::System.Int64*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x0eu)*(sizeof(ushort)))) - 21673878153658450 | ( *(global::System.UInt32*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x12u)*(sizeof(ushort)))) - 5111877u ) | *(global::System.UInt16*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x14u)*(sizeof(ushort)))) - 84u ) != 0L ) s.__ne0e72642323c3b9944a1ee93( @"SHORT-NAME-FRAGMENT" );
            s.__nfbf985a0b409cfd823ca7453 += 21;
            if ( (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*(sizeof(ushort)))[0] == 0x3e ) s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }

        // Only a list that was created is trimmed, so an element without children keeps a null
        // list.
        if ( obj.m_SHORT_NAME_FRAGMENT != null ) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return obj;
    }
  }
}
