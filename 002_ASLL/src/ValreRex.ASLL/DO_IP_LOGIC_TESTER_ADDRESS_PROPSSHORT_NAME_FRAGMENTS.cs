/*
 * Serializes and parses an element whose only content is a list of SHORT-NAME-FRAGMENT children.
 * ToXml writes each non-null entry through the child's own ToXml. The scanner FromXml reads
 * consecutive child elements through SHORT_NAME_FRAGMENT.FromXml, checks each child's closing tag
 * when that call reports one is due, and stops at the first content that is not such a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
  {
  /// <summary>
  /// Null when no children were parsed; ToXml then writes an empty open and close pair, the same
  /// output as an empty list.
  /// </summary>
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
    get
      {
      return m_SHORT_NAME_FRAGMENT;
      }
    set
      {
      m_SHORT_NAME_FRAGMENT = value;
      }
    }

  public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
    ToXmlInternal(sbXml, sTag);
    sbXml.Write('\r', '\n');
    }

  internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
    int len = 5 + sTag.Length;
    sbXml.Reserve((uint)len);
    sbXml.Write('<');
    sbXml.Write(sTag);
    sbXml.Write('>', '\r', '\n');

    if(m_SHORT_NAME_FRAGMENT != null)
      foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
        if(item != null)
          item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }

    sbXml.WriteEndTag(sTag);
    }



  public static DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
    using(XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS",false))
      { bool b; return FromXml(scanner, out b); }
    }

  internal unsafe static DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
    {
    DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS ol = new DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS();


    // If the start tag does not end right here, ScanToEndOfTag moves past it, and its result
    // decides whether children are read.
    bScanEndTag = true;
    if(s.pInput[s.iPos] == '>')
      s.iPos++;
    else
      bScanEndTag = s.ScanToEndOfTag();
    if(bScanEndTag)
      {
      {
      s.depth++;
      s.depths[s.depth] = "SHORT-NAME-FRAGMENT";
      while (true)
        {
        s.SkipStuff();
        // 21 characters cover '<', the 19-character name and the one after it that IsEndOfName
        // checks, so a longer name merely beginning with SHORT-NAME-FRAGMENT is not taken as a
        // child.
        s.Require(21);//"<SHORT-NAME-FRAGMENT"
        if(
        s.pInput[s.iPos] == '<' && s.pInput[s.iPos + 1] == 'S' &&
        *(ulong*)(s.pInput + s.iPos + 1) == 0x0052004F00480053 &&
        *(ulong*)(s.pInput + s.iPos + 5) == 0x0041004E002D0054 &&
        *(ulong*)(s.pInput + s.iPos + 9) == 0x0046002D0045004D &&
        *(ulong*)(s.pInput + s.iPos + 13) == 0x004D004700410052 &&
        *(uint*)(s.pInput + s.iPos + 17) == 0x004E0045 && s.pInput[s.iPos + 19] == 'T' &&
        s.IsEndOfName(20u)
        )
          {
          s.iPos += 20;
          // Created on the first child only, so an element without children leaves the list null.
          if(ol.m_SHORT_NAME_FRAGMENT == null) { ol.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
          ol.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bf ));
          // When bf is true the child's closing tag is still unread: '</' plus the name take 21
          // characters, then '>' must follow.
          if (bf)
            {
            s.Require(22);//"</SHORT-NAME-FRAGMENT>"
            if(
             *(uint*)(s.pInput + s.iPos) != 0x002F003C ||
             *(ulong*)(s.pInput + s.iPos + 2) != 0x0052004F00480053 ||
             *(ulong*)(s.pInput + s.iPos + 6) != 0x0041004E002D0054 ||
             *(ulong*)(s.pInput + s.iPos + 10) != 0x0046002D0045004D ||
             *(ulong*)(s.pInput + s.iPos + 14) != 0x004D004700410052 ||
             *(uint*)(s.pInput + s.iPos + 18) != 0x004E0045 ||
             s.pInput[s.iPos + 20] != 'T'
              )
              {
              s.Error_EndTag("SHORT-NAME-FRAGMENT");
              }
            s.iPos += 21;
            if (s.pInput[s.iPos] == '>')
              s.iPos++;
            else
              s.Error_MissingEndTagChar();
            }
          continue;
          }
        // Any other content ends the list and is left for this element's own closing tag.
        break;
        }
      // Spare capacity is released once the list is complete, and depth returns to its value
      // before the children.
      if(ol.m_SHORT_NAME_FRAGMENT != null) { ol.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
      s.depth--;

      }

      s.SkipStuff();
      }
    else
      s.SkipStuff();

    return ol;
    }

  }
}
