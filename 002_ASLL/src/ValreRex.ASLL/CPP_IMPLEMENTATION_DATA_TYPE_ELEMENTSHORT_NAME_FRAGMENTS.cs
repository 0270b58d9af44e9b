using ValueStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
#if IXml2
using System.Xml.Serialization;
#endif
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlDerived1(sbXml, sTag);
      sbXml.AppendString("\r\n");
    }

    internal void ToXmlDerived1(XmlStreamWriter sbXml, string sTag)
    {
      int reqCap = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)reqCap);
      sbXml.AppendChar('<');
      sbXml.AppendString(sTag);
      sbXml.AppendString(">\r\n");
      if ((m_SHORT_NAME_FRAGMENT is not null))
      {
        foreach (var obj in m_SHORT_NAME_FRAGMENT)
        {
          if (obj is not null)
            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendString("</");
      sbXml.AppendString(sTag);
      sbXml.AppendString(">\r\n");
    }

    public static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (var xs = new ValueStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
        return FromXmlDerived1_2(xs, out _);
    }

    internal static unsafe CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS FromXmlDerived1_2(ValueStreamReader s, out bool bScanEndTag)
    {
      var o = new CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      {
        var tag = (char*) s.sSourcePtr + s.uiSourceIdx;
        if (tag[0] == '>')
        {
          {
            s.uiSourceIdx++;
          }
        }
        else
          bScanEndTag = s.SkipTag();
        if (bScanEndTag)
        {
          s.uiParseCnt++;
          s.EndTagNames[s.uiParseCnt] = "SHORT-NAME-FRAGMENT";
          while (true)
          {
            s.SkipSpace();
            s.EnsureNotUnexpectedEof(21);
            if (*((char*) s.sSourcePtr + s.uiSourceIdx) == '<' && *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 1) == 0x0052004F00480053 && *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 5) == 0x0041004E002D0054 && *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 9) == 0x0046002D0045004D && *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 13) == 0x004D004700410052 && *(uint*)((char*) s.sSourcePtr + s.uiSourceIdx + 17) == 0x004E0045 && *((char*) s.sSourcePtr + s.uiSourceIdx + 19) == 'T' && s.TryMoveChars(20u))
            {
              {
                s.uiSourceIdx += 20;
                if (o.m_SHORT_NAME_FRAGMENT is null)
                  o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Next(s, out var bScanEndTag_1));
                if (bScanEndTag_1)
                {
                  s.EnsureNotUnexpectedEof(22);
                  if (*((uint*)((char*) s.sSourcePtr + s.uiSourceIdx)) != 0x002F003C || *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 2) != 0x0052004F00480053 || *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 6) != 0x0041004E002D0054 || *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 10) != 0x0046002D0045004D || *(ulong*)((char*) s.sSourcePtr + s.uiSourceIdx + 14) != 0x004D004700410052 || *(uint*)((char*) s.sSourcePtr + s.uiSourceIdx + 18) != 0x004E0045 || *((char*) s.sSourcePtr + s.uiSourceIdx + 20) != 'T')
                    s.SkipTagLen("SHORT-NAME-FRAGMENT");
                  s.uiSourceIdx += 21;
                  if (*((char*) s.sSourcePtr + s.uiSourceIdx) == '>')
                  {
                    s.uiSourceIdx++;
                  }
                  else
                    s.SkipTagAndSpace();
                }
              }
            }
            else
              break;
          }
          if (o.m_SHORT_NAME_FRAGMENT is not null)
            o.m_SHORT_NAME_FRAGMENT.TrimExcess();
          s.uiParseCnt--;
          s.SkipSpace();
        }
        else
          s.SkipSpace();
      }
      return o;
    }
  }
}
