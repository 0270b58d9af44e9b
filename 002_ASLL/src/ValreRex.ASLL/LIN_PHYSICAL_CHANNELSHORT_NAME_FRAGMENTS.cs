/*
 * Two classes convert a list inside LIN-PHYSICAL-CHANNEL to and from XML: one holds
 * SHORT-NAME-FRAGMENT items, the other COMMUNICATION-CONNECTOR-REF-CONDITIONAL items. Writing
 * emits the wrapper start tag, then each non-null item under its fixed child tag, then the end
 * tag. For reading, the static string entry point creates a scanner. The internal overload then
 * consumes the wrapper start tag and repeatedly matches a child start tag, hands off to the item
 * type's FromXml and checks the child's closing tag. The out flag from each item reader decides
 * whether that closing tag is matched here.
 */
using StreamToMem = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
using System;
using System.Runtime;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
 public class LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
 {
 #region Properties.

 /// <summary>
 /// Stays null until the first child is parsed, so an element with no children reads back as null
 /// and writes as an empty wrapper.
 /// </summary>
 protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
 public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
 {
  get { return m_SHORT_NAME_FRAGMENT; }
  set { m_SHORT_NAME_FRAGMENT = value; }
 }

 #endregion

 #region Methods.

 /// <summary>
 /// Writes the whole element, then ends it with a line break.
 /// </summary>
 public void ToXml( XmlStreamWriter sbXml, string sTag )
 {
  ToXml( sbXml, sTag, true );
  sbXml.Write( '\r', '\n' );
 }

 internal void ToXml( XmlStreamWriter sbXml, string sTag, bool bTagOutput )
 {
  // Reserves room for '<', the tag, '>' and CRLF; for example the 20-character
  // "SHORT-NAME-FRAGMENTS" reserves 25.
  int nReserve = 5 + sTag.Length;
  sbXml.Reserve( (uint)nReserve );
  sbXml.Write( '<' );
  sbXml.Write( sTag );
  sbXml.Write( '>', '\r', '\n' );
  // Null entries are skipped, so a list containing nulls writes fewer items than it holds.
  if( null != m_SHORT_NAME_FRAGMENT ) foreach( var x in m_SHORT_NAME_FRAGMENT ) {
   if( null != x ) x.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
  }
  sbXml.WriteEndTag( sTag ); // End-Tag
 }

 public static LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml( string sXml )
 {
  // The scanner is disposed once parsing ends, and the top-level end-tag flag is discarded.
  using( global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) ) {
   bool bEndTag;
   return FromXml( xml, out bEndTag );
  }
 }

 internal static LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml( StreamToMem sm, out bool bScanEndTag )
 { // LIN-PHYSICAL-CHANNEL/SHORT-NAME-FRAGMENTS
  LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS _this = new LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
  unsafe {
   // Skip the Start Tag and Attributes, if any.
   bScanEndTag = true;
   // A '>' right away means the start tag has no attributes and content follows; otherwise
   // sm.Mem() sets the flag, and a false flag skips the child loop entirely.
   if( '>' == sm._rgc[ sm._i ] ) sm._i++;
   else bScanEndTag = sm.Mem();

   if( bScanEndTag ) {
    // The expected child name goes into sm._rgScs at the next sm._iTag level, which is decremented
    // after the loop; the increment and decrement must stay paired.
    sm._iTag++;
    sm._rgScs[ sm._iTag ] = "SHORT-NAME-FRAGMENT";

    while( true ) {
     sm.TrimStart();
     // 21 covers the 20 characters compared below plus one more.
     sm.Reserve( 21 );
     // "<SHORT-NAME-FRAGMENT"
     if( '<' != sm._rgc[ sm._i + 0 ] || 'S' != sm._rgc[ sm._i + 1 ]
      || ( ( *(long*)(sm._rgc + sm._i + 1) - 0x0052004F00480053L ) // "SHOR"
       | ( *(long*)(sm._rgc + sm._i + 5) - 0x0041004E002D0054L ) // "T-NA"
       | ( *(long*)(sm._rgc + sm._i + 9) - 0x0046002D0045004DL ) // "ME-F"
       | ( *(long*)(sm._rgc + sm._i + 13) - 0x004D004700410052L ) // "RAGM"
       | (long)( *(uint*)(sm._rgc + sm._i + 17) - 0x004E0045u ) // "EN"
       | (long)( sm._rgc[ sm._i + 19 ] - 'T' ) ) != 0L
      || !sm.EndTag( 20u ) ) break;
     sm._i += 20;
     // The list is created lazily on the first matching child.
     if( null == _this.m_SHORT_NAME_FRAGMENT ) _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
     bool bScanEndTag_ = false;
     _this.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( sm, out bScanEndTag_ ) );
     if( bScanEndTag_ ) {
      // The closing name is 21 characters, and one more is needed for the '>' test after it, hence
      // 22.
      sm.Reserve( 22 );
      // "</SHORT-NAME-FRAGMENT"
      if( ( (long)( *(uint*)(sm._rgc + sm._i + 0) - 0x002F003Cu ) // "</"
       | ( *(long*)(sm._rgc + sm._i + 2) - 0x0052004F00480053L ) // "SHOR"
       | ( *(long*)(sm._rgc + sm._i + 6) - 0x0041004E002D0054L ) // "T-NA"
       | ( *(long*)(sm._rgc + sm._i + 10) - 0x0046002D0045004DL ) // "ME-F"
       | ( *(long*)(sm._rgc + sm._i + 14) - 0x004D004700410052L ) // "RAGM"
       | (long)( *(uint*)(sm._rgc + sm._i + 18) - 0x004E0045u ) // "EN"
       | (long)( sm._rgc[ sm._i + 20 ] - 'T' ) ) != 0L ) {
       // Unlike the start-tag test, a mismatch here throws instead of ending the list.
       sm.ThrowUnknownOrMissingElement( "SHORT-NAME-FRAGMENT" );
      }
      sm._i += 21;
      // If '>' does not follow the name directly, sm.ScanPastEndTag() handles what follows.
      if( '>' == sm._rgc[ sm._i + 0 ] ) sm._i++;
      else sm.ScanPastEndTag();
     }
    }

    // Drops spare list capacity once every item has been read.
    if( _this.m_SHORT_NAME_FRAGMENT != null ) _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
    sm._iTag--;
    sm.TrimStart(); // Skip the rare space before the End-Tag.
   }
   else sm.TrimStart();
  } // unsafe
  return _this;
 }

 #endregion
 }

 /// <summary>
 /// Same parsing and writing scheme as the fragment list, applied to communication connector
 /// references.
 /// </summary>
 public class LIN_PHYSICAL_CHANNELCOMM_CONNECTORS
 {
 #region Properties.

 protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
 public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL
 {
  get { return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL; }
  set { m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value; }
 }

 #endregion

 #region Methods.

 public void ToXml( XmlStreamWriter sbXml, string sTag )
 {
  ToXml( sbXml, sTag, true );
  sbXml.Write( '\r', '\n' );
 }

 internal void ToXml( XmlStreamWriter sbXml, string sTag, bool bTagOutput )
 {
  int nReserve = 5 + sTag.Length;
  sbXml.Reserve( (uint)nReserve );
  sbXml.Write( '<' );
  sbXml.Write( sTag );
  sbXml.Write( '>', '\r', '\n' );
  if( null != m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL ) foreach( var x in m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL ) {
   if( null != x ) x.ToXml( sbXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", "COMMUNICATION-CONNECTOR-REF-CONDITIONAL" );
  }
  sbXml.WriteEndTag( sTag ); // End-Tag
 }
 public static LIN_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml( string sXml )
 {
  using( global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner( sXml, "COMM-CONNECTORS", false ) ) {
   bool bEndTag;
   return FromXml( xml, out bEndTag );
  }
 }

 internal static LIN_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml( StreamToMem sm, out bool bScanEndTag )
 { // LIN-PHYSICAL-CHANNEL/COMM-CONNECTORS
  LIN_PHYSICAL_CHANNELCOMM_CONNECTORS _this = new LIN_PHYSICAL_CHANNELCOMM_CONNECTORS();
  unsafe {
   // Skip the Start Tag and Attributes, if any.
   bScanEndTag = true;
   if( '>' == sm._rgc[ sm._i ] ) sm._i++;
   else bScanEndTag = sm.Mem();

   if( bScanEndTag ) {
    sm._iTag++;
    sm._rgScs[ sm._iTag ] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";

    while( true ) {
     sm.TrimStart();
     // 41 covers the 40 characters compared below plus one more.
     sm.Reserve( 41 );
     // "<COMMUNICATION-CONNECTOR-REF-CONDITIONAL"
     if( '<' != sm._rgc[ sm._i + 0 ] || 'C' != sm._rgc[ sm._i + 1 ]
      || ( ( *(long*)(sm._rgc + sm._i + 1) - 0x004D004D004F0043L ) // "COMM"
       | ( *(long*)(sm._rgc + sm._i + 5) - 0x00430049004E0055L ) // "UNIC"
       | ( *(long*)(sm._rgc + sm._i + 9) - 0x004F004900540041L ) // "ATIO"
       | ( *(long*)(sm._rgc + sm._i + 13) - 0x004F0043002D004EL ) // "N-CO"
       | ( *(long*)(sm._rgc + sm._i + 17) - 0x00430045004E004EL ) // "NNEC"
       | ( *(long*)(sm._rgc + sm._i + 21) - 0x002D0052004F0054L ) // "TOR-"
       | ( *(long*)(sm._rgc + sm._i + 25) - 0x002D004600450052L ) // "REF-"
       | ( *(long*)(sm._rgc + sm._i + 29) - 0x0044004E004F0043L ) // "COND"
       | ( *(long*)(sm._rgc + sm._i + 33) - 0x004F004900540049L ) // "ITIO"
       | (long)( *(uint*)(sm._rgc + sm._i + 37) - 0x0041004Eu ) // "NA"
       | (long)( sm._rgc[ sm._i + 39 ] - 'L' ) ) != 0L
      || !sm.EndTag( 40u ) ) break;
     sm._i += 40;
     if( null == _this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL ) _this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();
     bool bScanEndTag_ = false;
     _this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add( ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.FromXml( sm, out bScanEndTag_ ) );
     if( bScanEndTag_ ) {
      // The closing name is 41 characters plus one for the '>' test.
      sm.Reserve( 42 );
      // "</COMMUNICATION-CONNECTOR-REF-CONDITIONAL"
      if( ( (long)( *(uint*)(sm._rgc + sm._i + 0) - 0x002F003Cu ) // "</"
       | ( *(long*)(sm._rgc + sm._i + 2) - 0x004D004D004F0043L ) // "COMM"
       | ( *(long*)(sm._rgc + sm._i + 6) - 0x00430049004E0055L ) // "UNIC"
       | ( *(long*)(sm._rgc + sm._i + 10) - 0x004F004900540041L ) // "ATIO"
       | ( *(long*)(sm._rgc + sm._i + 14) - 0x004F0043002D004EL ) // "N-CO"
       | ( *(long*)(sm._rgc + sm._i + 18) - 0x00430045004E004EL ) // "NNEC"
       | ( *(long*)(sm._rgc + sm._i + 22) - 0x002D0052004F0054L ) // "TOR-"
       | ( *(long*)(sm._rgc + sm._i + 26) - 0x002D004600450052L ) // "REF-"
       | ( *(long*)(sm._rgc + sm._i + 30) - 0x0044004E004F0043L ) // "COND"
       | ( *(long*)(sm._rgc + sm._i + 34) - 0x004F004900540049L ) // "ITIO"
       | (long)( *(uint*)(sm._rgc + sm._i + 38) - 0x0041004Eu ) // "NA"
       | (long)( sm._rgc[ sm._i + 40 ] - 'L' ) ) != 0L ) {
       // Throws because this item's closing tag is not where it must be.
       sm.ThrowUnknownOrMissingElement( "COMMUNICATION-CONNECTOR-REF-CONDITIONAL" );
      }
      sm._i += 41;
      if( '>' == sm._rgc[ sm._i + 0 ] ) sm._i++;
      else sm.ScanPastEndTag();
     }
    }

    if( _this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null ) _this.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
    sm._iTag--;
    // Restores the tag level and skips white space before the parent's end tag.
    sm.TrimStart(); // Skip the rare space before the End-Tag.
   }
   else sm.TrimStart();
  } // unsafe
  return _this;
 }

 #endregion
 }
}
