/*
 * Two list wrapper classes convert between an object holding a list of child items and an XML
 * element whose children all share one item type. ToXml writes the wrapper's start tag, asks each
 * non-null child to write itself, then writes the end tag. FromXml opens a scanner on a string and
 * hands it to FromXmlScanner, which reads repeated child elements by comparing raw characters at
 * the scanner's cursor and passes each child's body to that child type's own FromXmlScanner. The
 * scanner's cursor, element depth and element-name stack are shared by all these readers. Each
 * reader leaves the cursor past its own end tag and lowers the depth it raised.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_TIMINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
using System;

using System.Collections.Generic;

using ValreRex.Xml.Helper;

public partial class SERVICE_TIMINGSHORT_NAME_FRAGMENTS {
/// <summary>
/// Stays null until an item is read or a list is assigned, and both ToXmlCore and the reader accept
/// the null case.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
get { return this.m_SHORT_NAME_FRAGMENT; }
set { this.m_SHORT_NAME_FRAGMENT = value; }
}
/// <summary>
/// Differs from ToXmlCore only by the CR LF written after the end tag.
/// </summary>
public void ToXml(XmlStreamWriter sbXml, string sTag){
   ToXmlCore( sbXml, sTag );
   sbXml.AddString( '\r', '\n' );

}
/// <summary>Save the state to xml</summary>
/// <param name="sbXml">string builder that make the xml string</param>
/// <param name='sTag'>use the given tag to save or ''</param>
internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) { 
// Requests capacity for the tag plus a fixed five extra characters before the '<', tag, '>' and CR
// LF appends.
int iN0 = 5 + sTag.Length;
sbXml.CapacityIncrease( (uint)iN0 );
sbXml.AddString( '<' );
sbXml.AddString( sTag );
sbXml.AddString( '>', '\r', '\n' );

// A null list still writes an empty start and end pair rather than omitting the element.
if (m_SHORT_NAME_FRAGMENT!=null){
foreach(SHORT_NAME_FRAGMENT v0 in m_SHORT_NAME_FRAGMENT ){
  // Null entries are skipped, so they do not survive a write and read round trip.
  if (v0 == null)
    continue;
  v0.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
}
}

sbXml.AddEndTag( sTag );
}
/// <summary>
/// From xml String to Class
/// </summary>
/// <param name="sXml">XMl string</param>
/// <returns>Service-Timing Service-Timing</returns>
public static SERVICE_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml){
   // The end-tag flag is not needed at the top level and is discarded; the scanner is disposed
   // when the using block exits.
   using( XmlScanner oXmlScanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false )){
    bool __;
     return FromXmlScanner( oXmlScanner, out __ );
    }

}
/// <summary>
/// From xml String to Class
/// </summary>
/// <param name="oXmlScanner">text position in a xml document</param>
/// <param name="bScanEndTag">on return true if the end element tag was scanned, false if _SCANNED_EMPTY_ELEMENT_ 
/// is returned</param> 
/// <returns>Service-Timing Service-Timing or _SCANNED_EMPTY_</returns>
internal unsafe static SERVICE_TIMINGSHORT_NAME_FRAGMENTS FromXmlScanner(XmlScanner oXmlScanner, out bool bScanEndTag) { 
SERVICE_TIMINGSHORT_NAME_FRAGMENTS v = new SERVICE_TIMINGSHORT_NAME_FRAGMENTS();
bScanEndTag = true;

 // The cursor sits just after the element name. A '>' starts normal content. Otherwise
 // ScanPastEmptyTag decides, and a false result means the element is self-closing and has no
 // items.
 if (((char*)oXmlScanner.m_pChar)[oXmlScanner.m_iLength] == '>')
     oXmlScanner.m_iLength++;
 else
     bScanEndTag = oXmlScanner.ScanPastEmptyTag();

 if (bScanEndTag)
 {
     // Depth is raised and the expected child name stored before the loop, and lowered after it,
     // so the name stack lines up for nested readers.
     oXmlScanner.m_iElementDepth++;
     oXmlScanner.m_sElementName[oXmlScanner.m_iElementDepth] = "SHORT-NAME-FRAGMENT"; 

     for (;;) 
        
        {
            oXmlScanner.TruncWhiteSpace();
            oXmlScanner.ScanXmlText(21);
            // The test is zero only when '<', 'S' and every fixed-width read equal their
            // constants, because the differences are OR-ed together. Any other element, the
            // parent's end tag, or a failed Prefetch ends the loop.
            if (*(char*)((byte*)oXmlScanner.m_pChar + (nint)oXmlScanner.m_iLength * (nint)sizeof(char)) != '<' || 
     *(char*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 1) * (nint)sizeof(char)) != 'S' || 
     ((*(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 1) * (nint)sizeof(char)) - 23081287397408851L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 5) * (nint)sizeof(char)) - 18296208496590932L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 9) * (nint)sizeof(char)) - 19703441647796301L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 13) * (nint)sizeof(char)) - 21673878153658450L | 
     (long)(*(uint*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 17) * (nint)sizeof(char)) - 5111877U) | 
     (long)(uint)(*(char*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 19) * (nint)sizeof(char)) - 84)) != 0L) 
     || 
 !oXmlScanner.Prefetch(20))
         break;
     // Skips the 20 characters just compared. The char sits at 0, the 64-bit reads cover 1 to 16,
     // the 32-bit read covers 17 and 18, and the last char is 19.
     oXmlScanner.m_iLength += 20; 
          
        // Created lazily on the first matched item, so an element with no items yields a null list
        // rather than an empty one.
        if (v.m_SHORT_NAME_FRAGMENT == null)
         v.m_SHORT_NAME_FRAGMENT= new List<SHORT_NAME_FRAGMENT>();
     
     bool bItemEndTag;
     // The item reader consumes the item's attributes and body; its flag is false for a
     // self-closing item, in which case no end tag follows.
     v.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(oXmlScanner, out bItemEndTag ));
     if (bItemEndTag)
     { 
         oXmlScanner.ScanXmlText(22);
         // Compares the whole expected end tag in one pass. On a mismatch, SkipEndTag is called
         // with the item name before the cursor advances.
         if (((long)(*(uint*)((byte*)oXmlScanner.m_pChar + (nint)oXmlScanner.m_iLength * (nint)sizeof(char)) - 3080252U) | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 2) * (nint)sizeof(char)) - 23081287397408851L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 6) * (nint)sizeof(char)) - 18296208496590932L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 10) * (nint)sizeof(char)) - 19703441647796301L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 14) * (nint)sizeof(char)) - 21673878153658450L | 
    (long)(*(uint*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 18) * (nint)sizeof(char)) - 5111877U) | 
    (long)(uint)(*(char*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 20) * (nint)sizeof(char)) - 84)) != 0L)
       oXmlScanner.SkipEndTag("SHORT-NAME-FRAGMENT");

         // Advances over the 21 characters covered by that comparison: a 32-bit read at 0, four
         // 64-bit reads from 2 to 17, a 32-bit read at 18 and a char at 20.
         oXmlScanner.m_iLength += 21;
        // A '>' right after the name closes the end tag; anything else is passed over by
        // SkipToEndOfEndTag.
        if (*(char*)((byte*)oXmlScanner.m_pChar+(nint)oXmlScanner.m_iLength*(nint)sizeof(char))=='>')
       oXmlScanner.m_iLength++;
        else
      oXmlScanner.SkipToEndOfEndTag();}
      } 
     
    // Drops spare capacity left from list growth once every item has been read.
    if (v.m_SHORT_NAME_FRAGMENT != null)
        v.m_SHORT_NAME_FRAGMENT.TrimExcess();
     // Undoes the depth raise and skips trailing whitespace before the caller reads on.
     oXmlScanner.m_iElementDepth--;
     oXmlScanner.TruncWhiteSpace();
  }
  else 
     oXmlScanner.TruncWhiteSpace();
// Returned even for a self-closing element, with its list left null.
return v;}
}
public partial class SERVICE_TIMINGTIMING_CONDITIONS {
/// <summary>
/// Same null-until-read rule as the other wrapper, holding timing-condition items.
/// </summary>
protected List<TIMING_CONDITION> m_TIMING_CONDITION;
public List<TIMING_CONDITION> TIMING_CONDITION {
get { return this.m_TIMING_CONDITION; }
set { this.m_TIMING_CONDITION = value; }
}
public void ToXml(XmlStreamWriter sbXml, string sTag){
   ToXmlCore( sbXml, sTag );
   sbXml.AddString( '\r', '\n' );

}
/// <summary>Save the state to xml</summary>
/// <param name="sbXml">string builder that make the xml string</param>
/// <param name='sTag'>use the given tag to save or ''</param>
internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) { 
int iN0 = 5 + sTag.Length;
sbXml.CapacityIncrease( (uint)iN0 );
sbXml.AddString( '<' );
sbXml.AddString( sTag );
sbXml.AddString( '>', '\r', '\n' );

// With a null list only the wrapper's start and end tags are written.
if (m_TIMING_CONDITION!=null){
foreach(TIMING_CONDITION v0 in m_TIMING_CONDITION ){
  if (v0 == null)
    continue;
  v0.ToXml( sbXml, "TIMING-CONDITION", "TIMING-CONDITION" );
}
}

sbXml.AddEndTag( sTag );
}
/// <summary>
/// From xml String to Class
/// </summary>
/// <param name="sXml">XMl string</param>
/// <returns>Service-Timing Service-Timing</returns>
public static SERVICE_TIMINGTIMING_CONDITIONS FromXml(string sXml){
   // Uses a different root element name for the scanner; otherwise the same flow as the other
   // wrapper's FromXml.
   using( XmlScanner oXmlScanner = new XmlScanner( sXml, "TIMING-CONDITIONS", false )){
    bool __;
     return FromXmlScanner( oXmlScanner, out __ );
    }

}
/// <summary>
/// From xml String to Class
/// </summary>
/// <param name="oXmlScanner">text position in a xml document</param>
/// <param name="bScanEndTag">on return true if the end element tag was scanned, false if _SCANNED_EMPTY_ELEMENT_ 
/// is returned</param> 
/// <returns>Service-Timing Service-Timing or _SCANNED_EMPTY_</returns>
internal unsafe static SERVICE_TIMINGTIMING_CONDITIONS FromXmlScanner(XmlScanner oXmlScanner, out bool bScanEndTag) { 
SERVICE_TIMINGTIMING_CONDITIONS v = new SERVICE_TIMINGTIMING_CONDITIONS();
bScanEndTag = true;

 // A self-closing wrapper makes ScanPastEmptyTag return false, and the loop below is skipped.
 if (((char*)oXmlScanner.m_pChar)[oXmlScanner.m_iLength] == '>')
     oXmlScanner.m_iLength++;
 else
     bScanEndTag = oXmlScanner.ScanPastEmptyTag();

 if (bScanEndTag)
 {
     oXmlScanner.m_iElementDepth++;
     oXmlScanner.m_sElementName[oXmlScanner.m_iElementDepth] = "TIMING-CONDITION"; 

     for (;;) 
        
        {
            oXmlScanner.TruncWhiteSpace();
            oXmlScanner.ScanXmlText(18);
            // The match here needs '<', 'T' and four 64-bit reads starting at index 1, seventeen
            // characters in all, with no 32-bit or single-char tail.
            if (*(char*)((byte*)oXmlScanner.m_pChar + (nint)oXmlScanner.m_iLength * (nint)sizeof(char)) != '<' || 
     *(char*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 1) * (nint)sizeof(char)) != 'T' || 
     ((*(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 1) * (nint)sizeof(char)) - 20548004017143892L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 5) * (nint)sizeof(char)) - 18859016717795406L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 9) * (nint)sizeof(char)) - 20547965362765903L | 
     *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 13) * (nint)sizeof(char)) - 21955387490631764L) != 0L) 
     || 
 !oXmlScanner.Prefetch(17))
         break;
     // 17 characters: index 0 plus the 64-bit reads over 1 to 16.
     oXmlScanner.m_iLength += 17; 
          
        // Built only when the first item matches, so an empty element keeps a null list.
        if (v.m_TIMING_CONDITION == null)
         v.m_TIMING_CONDITION= new List<TIMING_CONDITION>();
     
     bool bItemEndTag;
     v.m_TIMING_CONDITION.Add( ValreRex.ASLL.TIMING_CONDITION.FromXmlScanner(oXmlScanner, out bItemEndTag ));
     // Only a non-self-closing item has an end tag left to consume.
     if (bItemEndTag)
     { 
         oXmlScanner.ScanXmlText(19);
         // The end-tag comparison spans 18 characters: a 32-bit read at 0 and four 64-bit reads
         // from 2 to 17.
         if (((long)(*(uint*)((byte*)oXmlScanner.m_pChar + (nint)oXmlScanner.m_iLength * (nint)sizeof(char)) - 3080252U) | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 2) * (nint)sizeof(char)) - 20548004017143892L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 6) * (nint)sizeof(char)) - 18859016717795406L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 10) * (nint)sizeof(char)) - 20547965362765903L | 
    *(long*)((byte*)oXmlScanner.m_pChar + (nint)(oXmlScanner.m_iLength + 14) * (nint)sizeof(char)) - 21955387490631764L) != 0L)
       oXmlScanner.SkipEndTag("TIMING-CONDITION");

         // Moves past those 18 characters to reach either '>' or whatever precedes it.
         oXmlScanner.m_iLength += 18;
        if (*(char*)((byte*)oXmlScanner.m_pChar+(nint)oXmlScanner.m_iLength*(nint)sizeof(char))=='>')
       oXmlScanner.m_iLength++;
        else
      oXmlScanner.SkipToEndOfEndTag();}
      } 
     
    // Trims the list only when at least one item was added.
    if (v.m_TIMING_CONDITION != null)
        v.m_TIMING_CONDITION.TrimExcess();
     // Restores the depth raised before the loop, keeping the scanner's name stack balanced for
     // the enclosing reader.
     oXmlScanner.m_iElementDepth--;
     oXmlScanner.TruncWhiteSpace();
  }
  else 
     oXmlScanner.TruncWhiteSpace();
return v;}
}
}
