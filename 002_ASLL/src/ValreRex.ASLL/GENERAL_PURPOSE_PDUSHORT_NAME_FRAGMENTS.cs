/*
 * Reads and writes one XML element that holds a list of SHORT-NAME-FRAGMENT children. ToXml and
 * ToXmlx write the opening tag, each non-null child and then the end tag. FromXml and FromXmlx
 * read from a native XmlStreamScanner by moving its shared cursor, m_uiLenBody, through a UTF-16
 * buffer, and they push and pop m_uiDeep around the children. Each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXmlx, and its closing tag is then consumed here.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
// using Fast = ValreRex.ASLL.FastXml;

namespace ValreRex.ASLL
{
  public partial class GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child is read, so null means the element has no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlx(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlx(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for "<", the tag, ">" and CRLF; a 20-character tag reserves 25.
      int nIndent = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)nIndent);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTx in m_SHORT_NAME_FRAGMENT)
          if (SHORT_NAME_FRAGMENTx != null)
            SHORT_NAME_FRAGMENTx.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      sbXml.AppendEndTag(sTag);
    }

    public static GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      // The using block disposes the scanner, and the end-tag flag is discarded.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        return FromXmlx(s, out _);
    }

    internal static unsafe GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS FromXmlx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx = new GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS();
      // If the next character is '>' the cursor steps over it; otherwise OpenTagEnd decides
      // whether a body follows.
      bScanEndTag = true;
      if (*(ushort*)(s.m_pchXml + s.m_uiLenBody) == '>')
        ++s.m_uiLenBody;
      else
        bScanEndTag = s.OpenTagEnd();
      if (bScanEndTag)
      {
        // Raises the depth and records the expected child tag for that level.
        ++s.m_uiDeep;
        s.m_aTag[s.m_uiDeep] = "SHORT-NAME-FRAGMENT";
        do
        {
          s.ScanToTag();
          // Makes sure the fixed-width reads below stay inside the buffer.
          s.EnsureCapacity(21);
          // ORs the differences between several multi-character words and fixed constants, so one
          // zero test checks them all; the first non-matching tag ends the loop.
          if (*(ushort*)(s.m_pchXml + s.m_uiLenBody) == '<'
            && *(ushort*)(s.m_pchXml + (s.m_uiLenBody + 1)) == 'S'
            && (((*(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 1) * 2)) - 23081287397408851L
              | (*(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 5) * 2)) - 18296208496590932L
              | (*(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 9) * 2)) - 19703441647796301L
              | (*(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 13) * 2)) - 21673878153658450L
              | *(uint*)((byte*)s.m_pchXml + (s.m_uiLenBody + 17) * 2) - 5111877L | *(ushort*)((byte*)s.m_pchXml + (s.m_uiLenBody + 19) * 2) - 84L)) == 0
            && s.Check_TAG_SHORT_NAME_FRAGMENT(20))
          {
            s.m_uiLenBody += 20;
            if (GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx.m_SHORT_NAME_FRAGMENT == null)
              GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlx(s, out bool bTagScanned));
            // Only when the child leaves its end tag unread is that tag matched and consumed here.
            if (bTagScanned)
            {
              s.EnsureCapacity(22);
              // On a mismatch, MakeTagLongMemorable is called with the expected child name.
              if (((*(uint*)(s.m_pchXml + s.m_uiLenBody) - 3080252L | *(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 2) * 2)
                - 23081287397408851L | *(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 6) * 2)
                - 18296208496590932L | *(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 10) * 2)
                - 19703441647796301L | *(long*)((byte*)s.m_pchXml + (s.m_uiLenBody + 14) * 2)
                - 21673878153658450L | *(uint*)((byte*)s.m_pchXml + (s.m_uiLenBody + 18) * 2) - 5111877L
                | *(ushort*)((byte*)s.m_pchXml + (s.m_uiLenBody + 20) * 2) - 84L)) != 0)
                s.MakeTagLongMemorable("SHORT-NAME-FRAGMENT");
              // Steps past the end-tag text; either '>' follows directly or CloseTag handles the
              // rest.
              s.m_uiLenBody += 21;
              if (*(ushort*)(s.m_pchXml + s.m_uiLenBody) == '>')
                ++s.m_uiLenBody;
              else
                s.CloseTag();
            }
          }
          else
            break;
        } while (true);
        if (GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx.m_SHORT_NAME_FRAGMENT != null)
          GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // Restores the depth before scanning on to the next tag.
        --s.m_uiDeep;
        s.ScanToTag();
      }
      else
        s.ScanToTag();
      return GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTSx;
    }
  }
}
