/*
 * Writes and reads a wrapper element that holds a list of SHORT_NAME_FRAGMENT children. jng writes
 * an attribute-free start tag, each non-null list item through its ToXml, then the closing tag.
 * FromXml creates a scanner and passes it to jnh. jnh repeatedly matches a fragment start tag and
 * hands the scanner to SHORT_NAME_FRAGMENT.aef, until the next content does not match. The
 * scanner's position and its depth-indexed name array are shared with that child parser.
 */
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using n = ValreRex.Xml.Helper;
using d = ValreRex.Toolbox.DevTools;
// using u = ValreRex.Xml.Helper.XmlUnsafe;
// using ScannerUnsafe = ValreRex.Xml.Helper.XmlStreamScannerUnsafe;

namespace ValreRex.ASLL{
/// <summary>
/// Collection of SHORT-NAME-FRAGMENT
/// </summary>
public partial class PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS {
   /// <summary>
   /// Null when no fragments were parsed. jnh creates the list only on the first matched child, so
   /// an empty wrapper gives null, not an empty list.
   /// </summary>
   protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

   /// <summary>
   /// List of SHORT-NAME-FRAGMENT
   /// </summary>
   public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get{return m_SHORT_NAME_FRAGMENT;}set{m_SHORT_NAME_FRAGMENT = value;}}
   public void ToXml(XmlStreamWriter sbXml, string sTag){
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      jng(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
   }
   internal void jng(XmlStreamWriter sbXml, string sTag){
      // Only the start tag is reserved. For a 20-character tag such as the one FromXml expects,
      // this gives 5 + 20 = 25.
      int iReserveChars = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)iReserveChars);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      // A null list writes just the opening and closing tags. Null entries are skipped, so they do
      // not survive a round trip.
      if(null!= m_SHORT_NAME_FRAGMENT){
         foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT){
            if(null !=obj) obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
         }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
   }
   public static PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml){
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false)){
         bool bScanEndTag;
         return PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS.jnh(s, out bScanEndTag);
      }
   }
   // sTagName == "SHORT-NAME-FRAGMENTS"
   internal static unsafe PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS jnh(global::Native.XmlStreamScanner s, out bool bScanEndTag){
      PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS ret=new PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS();
      // There is no attribute loop here. Parsing starts right at the end of the start tag: '>' is
      // consumed, otherwise __nb20b79d72fb45f4d02c9b038 decides whether content follows.
      bScanEndTag = true;
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      if(bScanEndTag){
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
      while(true){
         s.__n5e747b5623309ecb8547ce49(); 
         s.__n25847212264bcb4a2fbc2383(21);
         // Any mismatch in the '<', the four 8-byte constants, the int, the last character or the
         // __nc8d19c0233e2ff22d8e08c18(20) check ends the list. Whatever follows the last fragment
         // is left for the caller.
         if ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' 
         ||   *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1) - 23081287397408851L != 0
         ||   *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5) - 18296208496590932L != 0
         ||   *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9) - 19703441647796301L != 0
         ||   *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13) - 21673878153658450L != 0
         ||   ((*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17)-5111877)
              | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+19]-84)) != 0
         ||   !(s.__nc8d19c0233e2ff22d8e08c18(20))
         ) break;
         // Skips the 20 characters just matched so that aef starts right after the tag name.
         s.__nfbf985a0b409cfd823ca7453 += 20;
         if( ret.m_SHORT_NAME_FRAGMENT == null) ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
         bool bFragmentEndTag;
         ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bFragmentEndTag));
         if (bFragmentEndTag){
            s.__n25847212264bcb4a2fbc2383(22);
            // When aef reports a pending closing tag, the 21 characters at the position are
            // checked in one ORed test. A mismatch calls __ne0e72642323c3b9944a1ee93.
            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252u | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2) - 23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6) - 18296208496590932L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10) - 19703441647796301L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14) - 21673878153658450L | (*(int*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18)-5111877) | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+20]-84)) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
            s.__nfbf985a0b409cfd823ca7453 += 21;
            if ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++;// ">"
            else s.__nf4a8642634f5dd9ed1159f35();// skip unknown attributes and scan next ">"
         }
      }
      // Drops spare capacity left from list growth once no more fragments follow.
      if(null!=ret.m_SHORT_NAME_FRAGMENT)ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
      // One decrement pairs with the single increment made before the loop, not one per fragment.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49(); 
      }
      else { s.__n5e747b5623309ecb8547ce49(); }
      return ret;
   }// jnh - SHORT-NAME-FRAGMENTS

}// PHYSICAL-DIMENSION-MAPPING_SETSHORT-NAME-FRAGMENTS

}//End Of Namespace ValreRex.ASLL
