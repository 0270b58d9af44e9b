/*
 * Writes and reads a wrapper element that holds only a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the start tag, then each child that is not null through that child's own ToXml, then the
 * end tag. FromXml__Element takes no attributes and, while the next input matches the child's
 * start tag, parses children with SHORT_NAME_FRAGMENT.FromXml__Element and then consumes each
 * child's end tag. While children are being read, the scanner's depth is raised and the child's
 * name is recorded as the parent element name.
 */
using XmlScannerMemory = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
  {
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

    #region Implementation of ToXml

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXml__Element(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }

    #endregion //Implementation of ToXml
    
    #region ToXml methods for element
    
    internal void ToXml__Element(XmlStreamWriter sbXml, string sTag)
    {
      // The reservation covers only the start tag: a tag of 20 characters reserves 25.
      int iLen = 5 + sTag.Length;
      sbXml.Reserve((uint)iLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      // A null list and an empty list both produce an element holding only a line break. Null
      // entries are skipped, so they are not written at all.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
        {
          if (obj != null)
          {
            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.Write("</", sTag, ">");
    }

    #endregion //ToXml methods for element
    #region FromXml methods for element

    public static SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (XmlScannerMemory s = new XmlScannerMemory(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml__Element(s, out bScanEndTag);
      }
    }

    internal static unsafe SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml__Element(XmlScannerMemory s, out bool bScanEndTag)
    {
      SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS xml = new SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
      // No attributes are scanned here; if the start tag is not closed at once, ScanEndTag decides
      // whether children are read.
      bScanEndTag = true;
      if (s.m_psz[s.m_iOffset] == '>')
      {
        s.m_iOffset += 1;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag)
      {
        // The depth and the parent name are set before the child loop and the depth is restored
        // after it.
        s.m_iDepth += 1;
        s.m_asParentElementName[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.EatWhiteSpace();
          s.Reserve(21);
          // The loop stops when the next input does not match the child start sequence, which
          // takes twenty characters from the offset (within the 21 reserved), or when fewer than
          // twenty characters are available.
          if (*(ushort*)(s.m_psz + s.m_iOffset) != 60U || *(ushort*)(s.m_psz + s.m_iOffset + 1) != 83U || (*(ulong*)(s.m_psz + s.m_iOffset + 1) - 23081287397408851UL | *(ulong*)(s.m_psz + s.m_iOffset + 5) - 18296208496590932UL | *(ulong*)(s.m_psz + s.m_iOffset + 9) - 19703441647796301UL | *(ulong*)(s.m_psz + s.m_iOffset + 13) - 21673878153658450UL | *(uint*)(s.m_psz + s.m_iOffset + 17) - 5111877U | *(ushort*)(s.m_psz + s.m_iOffset + 19) - 84U) != 0UL || !s.HasChars(20U))
            break;
          s.m_iOffset += 20U;
          // The list is created only when the first child is found, so a wrapper without children
          // leaves the property null.
          if (xml.m_SHORT_NAME_FRAGMENT == null)
          {
            xml.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          }
          bool bChildScanEndTag;
          xml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml__Element(s, out bChildScanEndTag));
          // A child that reports content must have its end tag consumed here; a child that reports
          // none goes straight on to the next loop pass.
          if (bChildScanEndTag)
          {
            s.Reserve(22);
            // The end tag check reads twenty-one characters, covered by the 22 reserved. If it
            // does not match, ScanEndTag is called with the child name, and the offset then
            // advances past the end tag either way.
            if ((*(uint*)(s.m_psz + s.m_iOffset) - 3080252U | *(ulong*)(s.m_psz + s.m_iOffset + 2) - 23081287397408851UL | *(ulong*)(s.m_psz + s.m_iOffset + 6) - 18296208496590932UL | *(ulong*)(s.m_psz + s.m_iOffset + 10) - 19703441647796301UL | *(ulong*)(s.m_psz + s.m_iOffset + 14) - 21673878153658450UL | *(uint*)(s.m_psz + s.m_iOffset + 18) - 5111877U | *(ushort*)(s.m_psz + s.m_iOffset + 20) - 84U) != 0UL)
              s.ScanEndTag("SHORT-NAME-FRAGMENT");
            s.m_iOffset += 21U;
            if (s.m_psz[s.m_iOffset] == '>')
            {
              s.m_iOffset += 1;
              continue;
            }
            s.ScanEndTag__2();
            continue;
          }
          continue;
        }
        if (xml.m_SHORT_NAME_FRAGMENT != null)
        {
          // Trimming shrinks the list's capacity down to the number of children read.
          xml.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.m_iDepth -= 1;
        s.EatWhiteSpace();
      }
      else
      {
        s.EatWhiteSpace();
      }
      return xml;
    }

    #endregion //FromXml methods for element
  }
}
