/*
 * Converts a wrapper element holding a list of COMPOSITE_NETWORK_REPRESENTATION items to XML and
 * back. ToXml writes the wrapper through ium, which hands each non-null item to that item's own
 * ToXml. FromXml puts the string in an XmlStreamScanner and calls iun. iun reads repeated
 * COMPOSITE-NETWORK-REPRESENTATION children, calling COMPOSITE_NETWORK_REPRESENTATION.cmf for each
 * one. Both directions share only the m_COMPOSITE_NETWORK_REPRESENTATION list, which stays null
 * until something sets it or parsing finds a child.
 */
using ValreRex.Xml.Dialects.File_NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
  {
   /// <summary>
   /// Null means no items. iun creates the list only on the first matching child, so a wrapper with
   /// no children parses back to null, not to an empty list.
   /// </summary>
   protected List<COMPOSITE_NETWORK_REPRESENTATION> m_COMPOSITE_NETWORK_REPRESENTATION;



   public List<COMPOSITE_NETWORK_REPRESENTATION> COMPOSITE_NETWORK_REPRESENTATION
   {
    get { return m_COMPOSITE_NETWORK_REPRESENTATION; }
    set { m_COMPOSITE_NETWORK_REPRESENTATION = value; }
   }

   /// <summary>
   /// To XML
   /// </summary>
   /// <param name="sbXml">The stream brought in</param>
   /// <param name="sTag">Tag name</param>
   public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    // ium writes the whole element, and the CRLF is added only here after the closing tag, so a
    // direct caller of ium gets no line break after the element.
    ium(sbXml, sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
   }

   internal void ium(XmlStreamWriter sbXml, string sTag)
    {
     // Sizing value passed to sbXml before anything is written: 5 plus the tag length, so a tag of
     // "ABC" gives 8. It does not grow with the number of items.
     int num = 5 + sTag.Length;
     sbXml.__n25847212264bcb4a2fbc2383((uint)(num));
     sbXml.__n34ba19e9bfdbd1b774bd8080
     ('<');
     sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
     sbXml.__n34ba19e9bfdbd1b774bd8080
     ('>','\r','\n');
    {
     // A null list still produces the opening tag, CRLF and the closing call for sTag, so the
     // element is written empty.
     if (m_COMPOSITE_NETWORK_REPRESENTATION!=null)
     { 
foreach(COMPOSITE_NETWORK_REPRESENTATION item in m_COMPOSITE_NETWORK_REPRESENTATION)
{
// Null entries are skipped, so a list that contains nulls reads back from FromXml shorter than it
// was.
if (item!=null)
{
        item.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATION", "COMPOSITE-NETWORK-REPRESENTATION");
}
}
}
   }
     sbXml.__n6d83278b37037cb5896dce68 (sTag);
   } // To XML

   /// <summary>
   /// From XML
   /// </summary>
   /// <returns>The instance of the data class in question</returns>
   /// <param name="sXml">The Xml string in question</param>
   public static NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(string sXml)
    {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    // The using block disposes the scanner once iun has returned, and the end-tag flag from iun is
    // discarded.
    using (global::Native.XmlStreamScanner xsr = new global::Native.XmlStreamScanner (sXml, "COMPOSITE-NETWORK-REPRESENTATIONS", false))
    {
    bool bScanEndTag;
    return iun(xsr, out bScanEndTag);
    }
   }
   /// <summary>
   /// Scan data from XML source
   /// </summary>
   /// <returns>Scanned instance of data</returns>
   /// <param name="s">The source of scanning</param>
   /// <param name="bScanEndTag">Whether to scan the end of tag</param>
   internal static unsafe NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS iun(global::Native.XmlStreamScanner s, out bool bScanEndTag)
   {
    NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS instance = new NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS();
     bScanEndTag = true;
     // A '>' here is consumed and means content follows. Otherwise the result of
     // __nb20b79d72fb45f4d02c9b038 decides whether children and an end tag are scanned at all.
     if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453 += 1;
     else
      bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 ();

     if (bScanEndTag)
      {
       // Increments the counter and stores the child name at the new index. The decrement after
       // the loop undoes this, so the two steps must stay paired.
       s.__n422bc3492ff34cb974613531 ++;
       s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMPOSITE-NETWORK-REPRESENTATION";
       for ( ; ; )
        {
         s.__n5e747b5623309ecb8547ce49 ();
         s.__n25847212264bcb4a2fbc2383 (34);
         // Matches the 33 characters "<COMPOSITE-NETWORK-REPRESENTATION" in place. Each long
         // compares four UTF-16 chars, with the first char in the low 16 bits: the long at +1
         // packs 'C' | 'O'<<16 | 'M'<<32 | 'P'<<48. The cheap '<' and 'C' tests run first, and
         // __nc8d19c0233e2ff22d8e08c18(33) is the last condition.
         if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (ushort)'<')
          && (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'C')
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (((long)(ushort)'P'<<48) | ((long)(ushort)'M'<<32) | ((long)(ushort)'O'<<16) | (long)(ushort)'C')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] == (((long)(ushort)'T'<<48) | ((long)(ushort)'I'<<32) | ((long)(ushort)'S'<<16) | (long)(ushort)'O')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] == (((long)(ushort)'E'<<48) | ((long)(ushort)'N'<<32) | ((long)(ushort)'-'<<16) | (long)(ushort)'E')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+13] == (((long)(ushort)'R'<<48) | ((long)(ushort)'O'<<32) | ((long)(ushort)'W'<<16) | (long)(ushort)'T')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+17] == (((long)(ushort)'E'<<48) | ((long)(ushort)'R'<<32) | ((long)(ushort)'-'<<16) | (long)(ushort)'K')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+21] == (((long)(ushort)'S'<<48) | ((long)(ushort)'E'<<32) | ((long)(ushort)'R'<<16) | (long)(ushort)'P')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+25] == (((long)(ushort)'A'<<48) | ((long)(ushort)'T'<<32) | ((long)(ushort)'N'<<16) | (long)(ushort)'E')) 
          && (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+29] == (((long)(ushort)'N'<<48) | ((long)(ushort)'O'<<32) | ((long)(ushort)'I'<<16) | (long)(ushort)'T')) 
          && (s.__nc8d19c0233e2ff22d8e08c18 ((uint)(33)))) 
          {
           // Moves past the 33 matched characters, so cmf starts right after the element name.
           s.__nfbf985a0b409cfd823ca7453 += 33;
           if (instance.m_COMPOSITE_NETWORK_REPRESENTATION==null) instance.m_COMPOSITE_NETWORK_REPRESENTATION = new List<COMPOSITE_NETWORK_REPRESENTATION>();
           bool bScanEndTag1;
           // cmf reports through bScanEndTag1 whether the item has a body whose closing tag must
           // be checked here.
           instance.m_COMPOSITE_NETWORK_REPRESENTATION.Add (ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION.cmf(s, out bScanEndTag1));

           // Scan end of list item
           if (bScanEndTag1)
            {
             s.__n25847212264bcb4a2fbc2383 (35);
             // Expects "</" followed by the 32-character name at offsets +2 to +33. Any mismatch
             // calls __ne0e72642323c3b9944a1ee93 with the expected name.
             if (
                (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != (((uint)(ushort)'/'<<16) | (uint)(ushort)'<'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] != (((long)(ushort)'P'<<48) | ((long)(ushort)'M'<<32) | ((long)(ushort)'O'<<16) | (long)(ushort)'C'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] != (((long)(ushort)'T'<<48) | ((long)(ushort)'I'<<32) | ((long)(ushort)'S'<<16) | (long)(ushort)'O'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] != (((long)(ushort)'E'<<48) | ((long)(ushort)'N'<<32) | ((long)(ushort)'-'<<16) | (long)(ushort)'E'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+14] != (((long)(ushort)'R'<<48) | ((long)(ushort)'O'<<32) | ((long)(ushort)'W'<<16) | (long)(ushort)'T'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+18] != (((long)(ushort)'E'<<48) | ((long)(ushort)'R'<<32) | ((long)(ushort)'-'<<16) | (long)(ushort)'K'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+22] != (((long)(ushort)'S'<<48) | ((long)(ushort)'E'<<32) | ((long)(ushort)'R'<<16) | (long)(ushort)'P'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+26] != (((long)(ushort)'A'<<48) | ((long)(ushort)'T'<<32) | ((long)(ushort)'N'<<16) | (long)(ushort)'E'))
                || (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+30] != (((long)(ushort)'N'<<48) | ((long)(ushort)'O'<<32) | ((long)(ushort)'I'<<16) | (long)(ushort)'T')))
 s.__ne0e72642323c3b9944a1ee93 ("COMPOSITE-NETWORK-REPRESENTATION");
// 34 is 2 for "</" plus 32 for the name. The next character is consumed if it is '>', and
// otherwise it goes to __nf4a8642634f5dd9ed1159f35.
s.__nfbf985a0b409cfd823ca7453 += 34;
if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453 += 1;
else
 s.__nf4a8642634f5dd9ed1159f35 ();
}
          } // Endif scan items
         else
          break;
        } // End for scanning items
       // See if creation list needs trimming...
       if (instance.m_COMPOSITE_NETWORK_REPRESENTATION!=null) instance.m_COMPOSITE_NETWORK_REPRESENTATION.TrimExcess ();
       // Runs after the first child that does not match ends the loop, and leaves the position at
       // that child for the caller.
       s.__n422bc3492ff34cb974613531--;
           s.__n5e747b5623309ecb8547ce49 ();
       }
      else
       s.__n5e747b5623309ecb8547ce49 ();
    return instance;
   } // From XML

   }// End NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
 } // End NONQUEUED_SENDER_COM_SPEC.cs
