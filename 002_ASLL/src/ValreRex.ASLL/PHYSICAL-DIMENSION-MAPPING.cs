/*
 * Writes a PHYSICAL_DIMENSION_MAPPING as XML and builds one back from an XML string by scanning
 * characters directly. ToXml writes the start tag, with an optional xsi:type and the S and T
 * attributes, then lets each non-null child reference write itself, then closes the tag. FromXml
 * opens a scanner over the string and passes it to jnf, which reads the attributes and then tries
 * the first and second reference children in that fixed order. jnf passes the same scanner to each
 * child parser. Its position index and its name array, indexed by a depth counter, are moved
 * forward by jnf and the child parsers in turn.
 */
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPING;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using n = ValreRex.Xml.Helper;
using d = ValreRex.Toolbox.DevTools;



namespace ValreRex.ASLL{
public partial class PHYSICAL_DIMENSION_MAPPING : ARObjectBase {
   /// <summary>
   /// Stays null when the first child is absent while parsing, and is then left out on output.
   /// </summary>
   protected PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF m_FIRST_PHYSICAL_DIMENSION_REF;
   protected PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF m_SECOND_PHYSICAL_DIMENSION_REF;

   public PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF FIRST_PHYSICAL_DIMENSION_REF { get{return m_FIRST_PHYSICAL_DIMENSION_REF;}set{m_FIRST_PHYSICAL_DIMENSION_REF = value;}}
   public PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF SECOND_PHYSICAL_DIMENSION_REF { get{return m_SECOND_PHYSICAL_DIMENSION_REF;}set{m_SECOND_PHYSICAL_DIMENSION_REF = value;}}
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
   }
   internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType){
      // Size estimate from fixed overheads, the tag length and 8 per character of m_S and m_T. For
      // example, a 26-character tag with both null gives 5+26+5+0+5+0+26+12 = 79.
      int iReserveChars = 5 + sTag.Length + 5 + (null!=m_S?(m_S.Length * 8):0) + 5 + (null!=m_T?(m_T.Length * 8):0) + 26 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)iReserveChars);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own name.
      if(sType != "PHYSICAL-DIMENSION-MAPPING"){   
         sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHYSICAL-DIMENSION-MAPPING\"");
      }
      // S and T are each written only when non-null, so a null field and a missing attribute come
      // out the same.
      if(null != m_S) {  
         sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
         sbXml.__n3a49d911419a67196df561c9(m_S);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\"');   
      }
      if(null != m_T) {  
         sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
         sbXml.__n3a49d911419a67196df561c9(m_T);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\"');   
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      // The children are written first then second, which is the only order jnf accepts. jnf looks
      // for the first child before the second.
      if(null != m_FIRST_PHYSICAL_DIMENSION_REF){
         m_FIRST_PHYSICAL_DIMENSION_REF.ToXml(sbXml, "FIRST-PHYSICAL-DIMENSION-REF", "PHYSICAL-DIMENSION-MAPPINGFIRST-PHYSICAL-DIMENSION-REF");
      }
      if(null != m_SECOND_PHYSICAL_DIMENSION_REF){
         m_SECOND_PHYSICAL_DIMENSION_REF.ToXml(sbXml, "SECOND-PHYSICAL-DIMENSION-REF", "PHYSICAL-DIMENSION-MAPPINGSECOND-PHYSICAL-DIMENSION-REF");
      }
      // Closes with the same sTag the caller passed in, not a fixed name.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
   }
   public static PHYSICAL_DIMENSION_MAPPING FromXml(string sXml){
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner after jnf returns, and the bScanEndTag result is
      // dropped here.
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"PHYSICAL-DIMENSION-MAPPING",false)){
         bool bScanEndTag;
         return PHYSICAL_DIMENSION_MAPPING.jnf(s, out bScanEndTag);
      }
   }
   // sTagName == "PHYSICAL-DIMENSION-MAPPING"
   internal static unsafe PHYSICAL_DIMENSION_MAPPING jnf(global::Native.XmlStreamScanner s, out bool bScanEndTag){
      // Returns a new object that only has the fields set whose attributes or children were found.
      PHYSICAL_DIMENSION_MAPPING ret=new PHYSICAL_DIMENSION_MAPPING();
      bool bDoublicateS = false;
      bool bDoublicateT = false;
      // Each pass reads the two characters at the position as one 32-bit value and compares it
      // with a constant for S, then for T. A match skips those two characters and reads the value
      // into the field. Any other attribute goes to __n81a45d805e05f83160c284ff, and the loop ends
      // at '>' or '/>'.
      while(true){
         s.__n5e747b5623309ecb8547ce49(); 
         s.__n25847212264bcb4a2fbc2383(2);
         s.__n24ab43d3dfc57203cd8291af = "S";
         if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) ==3997779u){
            s.__nfbf985a0b409cfd823ca7453 += 2;
            // A second S attribute throws XmlScanException with DuplicateAttribute. The flag is
            // set only after the first one is read.
            if(bDoublicateS){throw new n.XmlScanException(n.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);} 
            ret.m_S = s.__n895a7a184db74916e849a5ff();
            bDoublicateS = true;
         }
         else{
         s.__n24ab43d3dfc57203cd8291af = "T";
         if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) ==3997780u){
            s.__nfbf985a0b409cfd823ca7453 += 2;
            // T is guarded the same way as S, with its own flag.
            if(bDoublicateT){throw new n.XmlScanException(n.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);} 
            ret.m_T = s.__n895a7a184db74916e849a5ff();
            bDoublicateT = true;
         }
         else if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62
            ||   s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 62
         ){ // ">" or empty element tag "/>"
            // Leaves the position on '>' or on the '/' of '/>'.
            break;
         } else s.__n81a45d805e05f83160c284ff();
         }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // For '>' the position steps past it and children follow. Otherwise
      // __nfe493f531edc16447b242354 decides bScanEndTag, and when it is false no children are
      // read.
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag = s.__nfe493f531edc16447b242354();
      if(bScanEndTag){
      s.__n5e747b5623309ecb8547ce49(); 
      // Raises the depth counter and stores the expected child name at that index before trying to
      // match. The counter is lowered again after the attempt whether or not the child was found.
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FIRST-PHYSICAL-DIMENSION-REF";
      s.__n25847212264bcb4a2fbc2383(30);
      // The first child is optional. The '<', seven 8-byte constants after it and the
      // __nc8d19c0233e2ff22d8e08c18(29) check must all pass, or the field stays null and parsing
      // goes on to the second child.
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1) - 23362775259086918L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5) - 20266541923500116L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9) - 18859136977666137L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13) - 19140491694833729L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17) - 21955344541220937L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21) - 21955387490631763L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+25) - 19703544727863341L == 0 && s.__nc8d19c0233e2ff22d8e08c18(29)
      ){
         s.__nfbf985a0b409cfd823ca7453 += 29;
         bool bFirstEndTag;
         // jnd reports through bFirstEndTag whether a closing tag is still to be consumed. Only
         // then is the closing tag checked.
         ret.m_FIRST_PHYSICAL_DIMENSION_REF = PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF.jnd(s, out bFirstEndTag);
         if (bFirstEndTag){
            s.__n25847212264bcb4a2fbc2383(31);
            // All the differences are ORed together so that one test covers the whole closing tag.
            // A mismatch calls __ne0e72642323c3b9944a1ee93 with the child name.
            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252u | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2) - 23362775259086918L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6) - 20266541923500116L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10) - 18859136977666137L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14) - 19140491694833729L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18) - 21955344541220937L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22) - 21955387490631763L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+26) - 19703544727863341L) != 0) s.__ne0e72642323c3b9944a1ee93("FIRST-PHYSICAL-DIMENSION-REF");
            // Skips the 30 checked characters, then takes '>' directly or lets
            // __nf4a8642634f5dd9ed1159f35 handle the rest of the tag.
            s.__nfbf985a0b409cfd823ca7453 += 30;
            if ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++;// ">"
            else s.__nf4a8642634f5dd9ed1159f35();// skip unknown attributes and scan next ">"
         }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49(); 
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECOND-PHYSICAL-DIMENSION-REF";
      s.__n25847212264bcb4a2fbc2383(31);
      // The second child's check covers one more character than the first (index 29), so 30
      // characters are matched and skipped.
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1) - 22236810927472723L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5) - 22518191414837326L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9) - 20548029787996232L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13) - 12666700373753923L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17) - 19422104110301252L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21) - 22236836698193998L == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+25) - 19422125583302734L == 0 && (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+29]-70) == 0 && s.__nc8d19c0233e2ff22d8e08c18(30)
      ){
         s.__nfbf985a0b409cfd823ca7453 += 30;
         bool bSecondEndTag;
         ret.m_SECOND_PHYSICAL_DIMENSION_REF = PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF.jne(s, out bSecondEndTag);
         if (bSecondEndTag){
            s.__n25847212264bcb4a2fbc2383(32);
            // This closing tag check likewise reaches one character further, and on success the
            // position advances 31.
            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252u | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2) - 22236810927472723L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6) - 22518191414837326L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10) - 20548029787996232L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14) - 12666700373753923L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18) - 19422104110301252L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22) - 22236836698193998L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+26) - 19422125583302734L | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+30]-70)) != 0) s.__ne0e72642323c3b9944a1ee93("SECOND-PHYSICAL-DIMENSION-REF");
            s.__nfbf985a0b409cfd823ca7453 += 31;
            if ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++;// ">"
            else s.__nf4a8642634f5dd9ed1159f35();// skip unknown attributes and scan next ">"
         }
      }
      s.__n422bc3492ff34cb974613531--;
      // Both branches end with the same __n5e747b5623309ecb8547ce49 call before returning.
      s.__n5e747b5623309ecb8547ce49(); 
      }
      else { s.__n5e747b5623309ecb8547ce49(); }
      // The result is returned even when no attributes or children were found.
      return ret;
   }// jnf - PHYSICAL-DIMENSION-MAPPING

}// PHYSICAL-DIMENSION-MAPPING

}//End Of Namespace ValreRex.ASLL
