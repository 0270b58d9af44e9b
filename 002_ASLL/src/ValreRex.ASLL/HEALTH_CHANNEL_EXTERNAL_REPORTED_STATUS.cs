/*
 * Writes and reads one HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS element, which has optional S and T
 * attributes and optional STATUS-ID and STATUS-REF children. ToXml goes through the internal
 * writer method, which reserves space and then writes the start tag, attributes, children and end
 * tag. FromXml opens a Native.XmlStreamScanner on the text and passes it to hfe. hfe reads the
 * scanner's memory directly through unsafe pointers and moves the shared cursor
 * s.__nfbf985a0b409cfd823ca7453 forward as it matches. It hands each child to that child type's
 * static parser, which reads on from the same cursor.
 */
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS : ARObjectBase
{
protected POSITIVE_INTEGER m_STATUS_ID;
public POSITIVE_INTEGER STATUS_ID { get { return m_STATUS_ID; } set { m_STATUS_ID = value; } }
protected HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF m_STATUS_REF;
public HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF STATUS_REF { get { return m_STATUS_REF; } set { m_STATUS_REF = value; } }
/// <summary>
/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 before any output, then writes the element and appends
/// a line break after its end tag.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
   d.h.oop.__n27e57941036901c1dd22e0d4();
   __n2db1beb22c24b1d2b270bcc3(sbXml , sTag , sType);
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
}
internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{
   // Space estimate: fixed costs plus 8 per character of S and T. For example, sTag "STATUS" with
   // both attributes null gives 5+6+5+5+39+12 = 72, and an S of length 3 adds 24, giving 96.
   int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length *8) : 0) + 5 + ((m_T != null) ? (m_T.Length *8) : 0) + 39 + 12;
   sbXml.__n25847212264bcb4a2fbc2383(((uint) capacity));
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
   sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
   // The xsi:type attribute is written only when the caller's expected type name differs from this
   // type's name, so a parent that passes the exact name gets no type attribute.
   if (sType != "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS")
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS\"");
   }
   // A null S leaves the attribute out entirely, while an empty string still writes S="" with
   // nothing between the quotes.
   if (m_S != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   if (m_T != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');
   // Children are written in a fixed order, STATUS-ID then STATUS-REF, and hfe expects that order.
   // Each fixed type name passed here is the one the child's writer compares against, so
   // STATUS-REF gets no xsi:type.
   if (STATUS_ID != null)
   {
      STATUS_ID.ToXml(sbXml , "STATUS-ID" , "POSITIVE-INTEGER" );
   }
   if (STATUS_REF != null)
   {
      STATUS_REF.ToXml(sbXml , "STATUS-REF" , "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUSSTATUS-REF" );
   }
   sbXml.__n6d83278b37037cb5896dce68 (sTag);
}
/// <summary>
/// Creates a scanner for the text with the root tag name this parser expects, and the using block
/// disposes it. The end-tag flag from hfe is not used here.
/// </summary>
public static HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS FromXml(string sXml)
{
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS", false))
   {
      bool bScanEndTag;
      HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS result = hfe(s, out bScanEndTag);
      return result;
   }
}
/// <summary>
/// Parses the attributes first, then the optional content. A new result object starts with every
/// field null, and any part that is absent from the input stays null.
/// </summary>
internal static unsafe HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS hfe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
   HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS result = new HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS();
   bool bSSet = false;
   bool bTSet = false;
   while (true)
   {
      // Each pass resets the scanner with __n5e747b5623309ecb8547ce49 and reserves 2 characters
      // before comparing. The current attribute name is stored in __n24ab43d3dfc57203cd8291af so
      // that later scanner calls can report it.
      s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(((uint) 2));
      s.__n24ab43d3dfc57203cd8291af = "S";
      // The cursor counts 16-bit characters: base plus cursor*2 is the byte address. A uint read
      // compares 2 characters at once, which is why a match moves the cursor forward by 2.
      if ((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 3997779))
      {
         s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
         // A repeated attribute throws Element_Already_Specified and passes the scanner's
         // __nc56c8504fd170a4b9af90909 value along.
         if (bSSet)
            throw new XmlScanException(Error.Element_Already_Specified, "S", s.__nc56c8504fd170a4b9af90909);
         result.m_S = s.__n895a7a184db74916e849a5ff();
         bSSet = true;
      }
      else
      {
         s.__n24ab43d3dfc57203cd8291af = "T";
         if ((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 3997780))
         {
            s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
            if (bTSet)
               throw new XmlScanException(Error.Element_Already_Specified, "T", s.__nc56c8504fd170a4b9af90909);
            result.m_T = s.__n895a7a184db74916e849a5ff();
            bTSet = true;
         }
         else if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62) || ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 47) && (*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 62)))
            break;
         else s.__n81a45d805e05f83160c284ff();
      }
   }
   // The loop ends when either of the two terminating character patterns is found. Any other
   // unmatched attribute goes to __n81a45d805e05f83160c284ff, and the loop then tries again.
   s.__n24ab43d3dfc57203cd8291af = null;
   bScanEndTag = true;
   // When the single terminating character is found, the cursor steps past it and content follows.
   // Otherwise __nfe493f531edc16447b242354 decides whether there is content. Either result is
   // returned to the caller through bScanEndTag.
   if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62))
   {
      s.__nfbf985a0b409cfd823ca7453 ++;
   }
   else bScanEndTag = s.__nfe493f531edc16447b242354();
   if (bScanEndTag)
   {
      // Raises the depth counter, records "STATUS-ID" in the name array at the new depth, and
      // reserves 11 characters.
      s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STATUS-ID"; s.__n25847212264bcb4a2fbc2383(((uint) 11));
      // Checks one character at the cursor and one at cursor+8, then ORs the differences of two
      // 4-character long reads (at +1 and +5) and one character at +9. The OR is zero only when
      // every difference is zero, meaning all 10 characters match. __nc8d19c0233e2ff22d8e08c18(10)
      // must also agree before the cursor moves forward by 10.
      if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 60) && (*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 8)) * 2ul))))) == 73) && (((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul)))))) - 23644177222074451L) | ((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 5)) * 2ul)))))) - 20547866578845781L)) | ((long) ((ulong)(*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 9)) * 2ul))))) - 68)))) == 0L) && (s.__nc8d19c0233e2ff22d8e08c18(((uint) 10))))
      {
         s.__nfbf985a0b409cfd823ca7453 += ((uint) 10); bool bChildEndTag;
         // If the child reports content, this method checks and consumes the child's closing tag
         // itself.
         result.m_STATUS_ID = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out bChildEndTag);
         if (bChildEndTag)
         {
            s.__n25847212264bcb4a2fbc2383(((uint) 12));
            // Compares 11 characters with the same OR-of-differences method: 2 from a uint read, 8
            // from two long reads, and 1 from a ushort read. A mismatch goes to
            // __ne0e72642323c3b9944a1ee93 with the element name, and the cursor still moves
            // forward by 11.
            if ((((((long) ((ulong)((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 3080252))) | ((long) ((ulong) (*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 2)) * 2ul))))))) - 23644177222074451L)) | ((long) ((ulong) (*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 6)) * 2ul))))))) - 20547866578845781L)) | ((long) ((ulong) ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 10)) * 2ul))))) - 68))))) != 0L)
               s.__ne0e72642323c3b9944a1ee93("STATUS-ID");
            s.__nfbf985a0b409cfd823ca7453 += ((uint) 11);
            if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62))
            {
               s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else s.__nf4a8642634f5dd9ed1159f35();
         }
      }
      // Lowers the depth after the STATUS-ID attempt whether or not it matched, then sets up
      // STATUS-REF the same way. Each child is tried only once, in this order.
      s.__n422bc3492ff34cb974613531 --; s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STATUS-REF"; s.__n25847212264bcb4a2fbc2383(((uint) 12));
      // The same pattern with 11 characters and a uint read at +9, so the cursor moves forward by
      // 11 before hfd takes over.
      if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 60) && (*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 8)) * 2ul))))) == 82) && (((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul)))))) - 23644177222074451L) | ((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 5)) * 2ul)))))) - 23081141369241685L)) | ((long) ((ulong)(*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 9)) * 2ul))))) - 4587589)))) == 0L) && (s.__nc8d19c0233e2ff22d8e08c18(((uint) 11))))
      {
         s.__nfbf985a0b409cfd823ca7453 += ((uint) 11); bool bChildEndTag;
         result.m_STATUS_REF = ValreRex.ASLL.HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF.hfd(s, out bChildEndTag);
         if (bChildEndTag)
         {
            s.__n25847212264bcb4a2fbc2383(((uint) 13));
            if ((((((long) ((ulong)((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 3080252))) | ((long) ((ulong) (*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 2)) * 2ul))))))) - 23644177222074451L)) | ((long) ((ulong) (*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 6)) * 2ul))))))) - 23081141369241685L)) | ((long) ((ulong) ((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 10)) * 2ul))))) - 4587589u))))) != 0L)
               s.__ne0e72642323c3b9944a1ee93("STATUS-REF");
            s.__nfbf985a0b409cfd823ca7453 += ((uint) 12);
            if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62))
            {
               s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else s.__nf4a8642634f5dd9ed1159f35();
         }
      }
      // Restores the depth and resets the scanner before returning. When there is no content, only
      // the reset happens.
      s.__n422bc3492ff34cb974613531 --; s.__n5e747b5623309ecb8547ce49();
   }
   else s.__n5e747b5623309ecb8547ce49();
   return result;
}
}
}
