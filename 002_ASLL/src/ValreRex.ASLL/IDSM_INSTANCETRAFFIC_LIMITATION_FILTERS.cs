/*
 * Writes and reads an element whose content is a list of IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL
 * children, with each child serialized and parsed by that child type's own ToXml and FromXml. The
 * string FromXml wraps its input in an XmlStreamScanner and hands it to the scanner overload. That
 * overload walks the scanner's character buffer by direct text comparison at its current position,
 * adding one child per matching start tag until the next text is not one.
 */
using ValreRex.Xml.Dialects.File_IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS
  {
    protected System.Collections.Generic.List<IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL> m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL;
    public System.Collections.Generic.List<IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL> IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL{get{return m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL;} set{m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL=value;}}
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      ToXmlInner(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
	
    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
    {  
      // Counts three plus the tag plus two, so a 39-character tag gives 44.
      int iLength = 3 + (sTag.Length + 2);
      sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      // A null list, or one holding only null entries, still yields the opening and closing tags
      // with nothing between them.
      if(m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL != null){
        foreach(IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL iobj in m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL){
          if(iobj != null){
            iobj.ToXml(sbXml, "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL", "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL");
          }
        }
      }
                  
      sbXml.__n6d83278b37037cb5896dce68(sTag);
      
    }

    /// <summary>Create a new instance of IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS, initialized from input string parameter sXml.</summary>
    public static IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner sXmlParser = new global::Native.XmlStreamScanner(sXml, "TRAFFIC-LIMITATION-FILTERS", false))
      {
        return FromXml(sXmlParser, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Compares the buffer character by character from ulPos against sText, so an empty sText
    /// always returns true.
    /// </summary>
    private static unsafe bool IsAt(char* pData, ulong ulPos, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (pData[ulPos + (ulong)i] != sText[i]) return false;
      }
      return true;
    }
    
    internal static unsafe IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS obj = new IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS();
      bScanEndTag = true;
      // When the start tag closes at once the position steps past '>'; otherwise the scanner's
      // result decides whether content follows.
      if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;	// go to next element level
      else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();	// Skip attrs, if found scan end tag.
      // When false, no children are read and the returned object keeps a null list.
      if (bScanEndTag)
      {
        s.__n422bc3492ff34cb974613531++;	// increment one to indicate position to set in s.__n47583fe7b7ca5a7c666238e6
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL";
        do
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(41);
          // The start tag "<" plus the 39-character name is 40 characters, which matches the
          // 40-character advance below; the first position not holding it ends the loop, so
          // children are only gathered while they appear one after another.
          if(!IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "<IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL") ||
            !s.__nc8d19c0233e2ff22d8e08c18(40))
            break;

          s.__nfbf985a0b409cfd823ca7453 += 40;	// 40 chars read
          // The list is created only on the first child found, so an element without children
          // leaves the property null rather than empty.
          if(obj.m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL == null)
            obj.m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL = new System.Collections.Generic.List<IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL>();
          (obj.m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL).Add(ValreRex.ASLL.IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL.FromXml(s, out bool bIsLast));
          // When the child reports it was last, its end tag "</" plus the name, 41 characters,
          // must follow and is stepped over.
          if(bIsLast){
            s.__n25847212264bcb4a2fbc2383(42);
            if(!IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "</IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL")){
              s.__ne0e72642323c3b9944a1ee93("IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL");
            }
            s.__nfbf985a0b409cfd823ca7453 += 41;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;	// Skip next tag and go to next element level
            else s.__nf4a8642634f5dd9ed1159f35();
          }
          
        }while(true);
        if(obj.m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL != null)
          (obj.m_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL).TrimExcess();
        // Reverses the increment made before the loop, restoring the index to its value on entry.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      return obj;
    }
  
  }
}

#pragma warning restore CS0162,IDE1006
