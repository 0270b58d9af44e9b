/*
 * Converts an element holding a repeated SERVICE-INTERFACE-MAPPING child to and from XML text.
 * Writing emits the open tag, asks each non-null list item to write itself, then closes the tag.
 * Reading runs on an unsafe character scanner: it consumes the end of the open tag, then loops
 * while the next characters form the child start tag, hands each child to the item type's parser,
 * and checks that child's end tag. The loop stops at the first other content, and the reader's
 * scope level is then decremented.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable IDE1006

public partial class SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS 
{
  /// <summary>
  /// Stays null when no child was read, so parsing then writing yields an element with no children.
  /// </summary>
  protected List<SERVICE_INTERFACE_MAPPING> m_SERVICE_INTERFACE_MAPPING;
  public List<SERVICE_INTERFACE_MAPPING> SERVICE_INTERFACE_MAPPING { get { return m_SERVICE_INTERFACE_MAPPING; }  set { m_SERVICE_INTERFACE_MAPPING = value; }}

public void ToXml(XmlStreamWriter sbXml, string sTag)
{
  
  __ToXmlA__(sbXml, sTag);
  // The line break is added only here, so nested writers that call the inner method directly add
  // none.
  sbXml.Append('\r', '\n');
}

  internal void __ToXmlA__(XmlStreamWriter sbXml, string sTag)
  {
    // Reserves room for the open tag's characters; for a tag of 18 characters this is 23.
    int nEvalLen = 5 + sTag.Length;
    sbXml.EnsureExtraCapacity((uint)nEvalLen);
    
    
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append(@">" + "\r" + "\n");
    // A null or empty list still writes a matching open and end tag, and null entries are skipped.
    if(m_SERVICE_INTERFACE_MAPPING != null) {
      foreach (var item in m_SERVICE_INTERFACE_MAPPING)
      {
        if (item == null) continue;
        item.ToXml(sbXml, "SERVICE-INTERFACE-MAPPING", "SERVICE-INTERFACE-MAPPING");
      }
    }
    sbXml.AppendEndTag(sTag);
    
  }

public static SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS FromXml(string sXml)
{
  
  // The using block disposes the scanner once parsing returns.
  using(XmlStreamReader xmlSR = new XmlStreamReader(sXml, "INTERFACE-MAPPINGS", false)) {
  bool __bScanEndTag__;
  return SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.__FromXmlA__(xmlSR, out __bScanEndTag__);
  }

}

  internal static unsafe SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS __FromXmlA__(XmlStreamReader sr, out  bool bScanEndTag)
  {
    SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS ret = new SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS();
    bScanEndTag = true;
    // A do-while(false) lets a plain '>' be consumed and skip the general tag-end scan through
    // break.
    do
    {
      if(*(Char*)(sr.pContent + sr.nCurrReadIdx) == '>') {
          sr.nCurrReadIdx += 1;
          break;
      }
      // The scan result decides whether element content and an end tag follow.
      bScanEndTag = sr.ScanTagEnd();
    } while(false);
  
    if(bScanEndTag)
    {
      sr.SetScopeStamp( "SERVICE-INTERFACE-MAPPING");
        while (true)
        {
          sr.EnsureMinLen5();
          sr.EnsureMinLen5(27);
          // Each Int64 read covers four UTF-16 characters, and the differences are ORed so the
          // test passes only when every chunk equals its constant; IsNameEnd then rejects a longer
          // name with the same prefix.
          if(*(Char*)(sr.pContent + sr.nCurrReadIdx) != '<'  ||
            *(Char*)(sr.pContent + (sr.nCurrReadIdx + 1u)) != 'S'  ||
            ((*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 1u)) - 24207200188956755) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 5u)) - 12666670309113929) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 9u)) - 19422134175400009) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 13u)) - 18859102617075794) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 17u)) - 18296204201623621) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 21u)) - 21955361721286736) |
            ((Int64)(*(Char*)(sr.pContent + (sr.nCurrReadIdx + 25u))) - 71)) != (Int64)0 ||
            !sr.IsNameEnd(26u))
            break;

          // Steps past '<' and the 25-character name.
          sr.nCurrReadIdx += 26u;
          // The list is created only on the first match.
          if(ret.m_SERVICE_INTERFACE_MAPPING == null) ret.m_SERVICE_INTERFACE_MAPPING = new List<SERVICE_INTERFACE_MAPPING>();
          bool bSEScanEndTag;
          ret.m_SERVICE_INTERFACE_MAPPING.Add(ValreRex.ASLL.SERVICE_INTERFACE_MAPPING.__FromXmlA__(sr, out bSEScanEndTag));
          
          // When the child reported no end tag to scan, no end tag is checked here.
          if(bSEScanEndTag)
          {
            sr.EnsureMinLen5(28);
            // Same chunked comparison, covering two more characters at the start for the end tag
            // prefix.
            if(((Int64)(*(Int32*)(sr.pContent + sr.nCurrReadIdx)  - 3080252) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 2u)) - 24207200188956755) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 6u)) - 12666670309113929) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 10u)) - 19422134175400009) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 14u)) - 18859102617075794) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 18u)) - 18296204201623621) |
            (*(Int64*)(sr.pContent + (sr.nCurrReadIdx + 22u)) - 21955361721286736) |
            ((Int64)(*(Char*)(sr.pContent + (sr.nCurrReadIdx + 26u))) - 71)) != (Int64)0 ) {
                sr.ThrowInvalidEndTagException( "SERVICE-INTERFACE-MAPPING");
            }
          
            // Skips the 27 characters just compared, then consumes '>' directly or scans ahead for
            // it.
            sr.nCurrReadIdx += 27u;
            if(*(Char*)(sr.pContent + sr.nCurrReadIdx) == '>') {
              ++sr.nCurrReadIdx;
            } else {
              sr.SkipToword4EndTag();
            }
          }
        } // end of while loop

        
        // Trims spare capacity once reading is finished.
        if(ret.m_SERVICE_INTERFACE_MAPPING != null) ret.m_SERVICE_INTERFACE_MAPPING.TrimExcess();
        --sr.nScopeLevel;
        sr.EnsureMinLen5();
    } else sr.EnsureMinLen5();

    return ret;
  }
}
#pragma warning restore IDE1006
}
