/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children.
 * ToXml_000 writes the open tag, delegates each non-null item to the item's own ToXml, and closes
 * the tag. FromXml_000 starts after the tag name; when content follows, it matches consecutive
 * child start tags and lets SHORT_NAME_FRAGMENT.FromXml_000 parse each one. It then verifies each
 * child's closing tag whenever that parser reports one is pending.
 */
using ARXMLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
  public partial class CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null when parsing finds no children; the list is created on the first child.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml_000(sbXml, sTag);
      sbXml.AppendStringNewLine();
    }

    unsafe internal void ToXml_000(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // The reservation covers only the open tag; each child reserves its own space when written.
      int ___sc = 5 + sTag.Length;

      sbXml.m_ReserveBytes((uint)___sc);

      sbXml.AppendChar('<');
      sbXml.AppendString(sTag);
      sbXml.AppendStringsNewLine(">");
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        // Null entries are skipped, and the list order is kept in the output.
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          if (item != null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }



    public static ValreRex.ASLL.CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // Parses a standalone string; the end-tag flag is discarded.
      using (ARXMLReader s = new ARXMLReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool scanEndTag;

        return (FromXml_000(s, out scanEndTag));
      }
    }

    unsafe internal static CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml_000(ARXMLReader s, out bool bScanEndTag)
    {
	  CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS _e = new CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS();

	  bScanEndTag = true;

	  // '>' means children follow; otherwise m_ScanEndTag decides whether content follows.
	  if (s.m_cchars[s.m_uiScanPos] == '>') { s.m_uiScanPos += 1; }
	  else                                  { bScanEndTag = s.m_ScanEndTag(); }

	  if (bScanEndTag)
      {
        // 1 subnodes

        s.m_NestingDepth += 1;
        // Depth is raised and the expected child tag name is recorded at that depth for the child
        // loop, and depth is lowered again afterwards.
        s.m_TagsArray[s.m_NestingDepth] = "SHORT-NAME-FRAGMENT";

        for (;;)
        {
          s.m_SkipBlanks();
          // 21 characters are buffered because the start-tag test reads 20 characters from the
          // scan position.
          s.m_ReserveReadBytes(21u);
          // Compares the packed characters after '<'. The first element that does not match ends
          // the list, so the children must be contiguous.
          if ((s.m_cchars[s.m_uiScanPos] == '<') && (s.m_cchars[s.m_uiScanPos+1] == 'S') && (((*(long*)&s.m_cchars[s.m_uiScanPos+1] - 0x52004F00480053L)|(*(long*)&s.m_cchars[s.m_uiScanPos+5] - 0x41004E002D0054L)|(*(long*)&s.m_cchars[s.m_uiScanPos+9] - 0x46002D0045004DL)|(*(long*)&s.m_cchars[s.m_uiScanPos+13] - 0x4D004700410052L)|((*(uint*)&s.m_cchars[s.m_uiScanPos+17] - 0x004E0045u))|(s.m_cchars[s.m_uiScanPos+19] - 0x54L)) == 0) && s.m_ScanChars(20u))
          {
            // Advancing past the tag name leaves the child parser positioned at its attributes.
            s.m_uiScanPos += 20u;

            if (_e.m_SHORT_NAME_FRAGMENT == null)
            {
              _e.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
            }

            bool _sub_se;
			_e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_000(s, out _sub_se));

            // When the child reports a pending closing tag, that tag's full text must come next or
            // m_ScanErrorEndtag is called. Then '>' is consumed directly or through
            // m_ScanEndTagClose.
            if (_sub_se)
            {
              s.m_ReserveReadBytes(22u);
              if (((*(uint*)&s.m_cchars[s.m_uiScanPos] - 0x002F003Cu)|(*(long*)&s.m_cchars[s.m_uiScanPos+2] - 0x52004F00480053L)|(*(long*)&s.m_cchars[s.m_uiScanPos+6] - 0x41004E002D0054L)|(*(long*)&s.m_cchars[s.m_uiScanPos+10] - 0x46002D0045004DL)|(*(long*)&s.m_cchars[s.m_uiScanPos+14] - 0x4D004700410052L)|((*(uint*)&s.m_cchars[s.m_uiScanPos+18] - 0x004E0045u))|(s.m_cchars[s.m_uiScanPos+20] - 0x54L)) != 0) { s.m_ScanErrorEndtag("SHORT-NAME-FRAGMENT"); }
              s.m_uiScanPos += 21u;
              if (s.m_cchars[s.m_uiScanPos] == '>') { s.m_uiScanPos += 1; }
              else                                  { s.m_ScanEndTagClose(); }
            }
          }
          else { break; }
        }

        if (_e.m_SHORT_NAME_FRAGMENT != null)
        {
          // Drops spare capacity once the list is complete.
          _e.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        s.m_NestingDepth -= 1;
        s.m_SkipBlanks();
      }
      else
      {
        s.m_SkipBlanks();
      }

      // bScanEndTag is true when children were read, so the caller must still consume this
      // element's closing tag.
      return (_e);
    }
  }
}
