/*
 * Maps a wrapper element holding any number of SHORT-NAME-FRAGMENT children to a list, and back
 * again. ToXml writes a bare start tag, each non-null list entry and the end tag. FromXml keeps
 * reading matching children from the shared scanner until a different tag appears, and leaves the
 * wrapper's own closing tag for the caller, as the parent parser does.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using System.Xml;
  using global::ValreRex.Xml.Helper;

  public class SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { this.m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      ValreRexLicensing.TrACL();
      ToXmlWorker(sbXml, sTag);
      sbXml.Append((char)13, (char)10);
    }
    internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag) {
      // The wrapper has no attributes, so the estimate is just the tag plus markup: for
      // "SHORT-NAME-FRAGMENTS" (20 chars) it is 25.
      var iLen = 2 + 3 + sTag.Length;
      sbXml.Reserve((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', (char)13, (char)10);
      if (m_SHORT_NAME_FRAGMENT != null) {
        foreach (var o in m_SHORT_NAME_FRAGMENT) {
          // Null entries are skipped, and a null or empty list still writes an empty wrapper
          // element.
          if (o != null) {
            o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      ValreRexLicensing.TrACL();
      using (var xs = new XmlScanner(@sXml, "SHORT-NAME-FRAGMENTS", false)) return FromXml(xs, out bool _);
    }
    internal static unsafe SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS FromXml(XmlScanner xs, out bool bScanEndTag) {
      var me = new SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // Unlike the parent, there is no attribute loop: any start tag that does not close with '>'
      // at once goes to xh_SkipStartTagSearchEnd.
      if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
      else bScanEndTag = xs.xh_SkipStartTagSearchEnd();
      if (bScanEndTag) {
        xs.Depth++;
        // Every child has the same name, so the expected-name slot is set once for the whole loop.
        xs.xlib_xl_R[xs.Depth] = "SHORT-NAME-FRAGMENT";
        for (;;) {
          xs.SkipWhiteSpace();
          // 21 characters covers '<', the 19-character name and the name-end check at offset 20.
          xs.Reserve(21);
          if (!(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '<' && xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] == 'S' && (*(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] - 0x0052004F00480053L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 5] - 0x0041004E002D0054L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 9] - 0x0046002D0045004DL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 13] - 0x004D004700410052L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 17] - 0x004E0045u | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 19] - 'T')) == 0 && xs.xh_IsTagNameEnd(20))) break;
          xs.xlib_fc_ptmwl += 20;
          // The list is created lazily, so a wrapper with no matching children leaves the property
          // null rather than empty.
          if (me.m_SHORT_NAME_FRAGMENT == null) me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          me.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xs, out bool bChildScanEndTag));
          if (bChildScanEndTag) {
            // 22 characters covers '</', the 19-character name and the character at offset 21
            // tested after the cursor moves.
            xs.Reserve(22);
            if ((*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] - 0x002F003Cu | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 2] - 0x0052004F00480053L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 6] - 0x0041004E002D0054L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 10] - 0x0046002D0045004DL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 14] - 0x004D004700410052L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 18] - 0x004E0045u | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 20] - 'T')) != 0) {
              xs.xh_EndTagMismatch("SHORT-NAME-FRAGMENT");
            }
            xs.xlib_fc_ptmwl += 21;
            if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
            else xs.xh_SkipEndTag();
          }
        }
        // TrimExcess drops spare capacity left over from growing the list during parsing.
        if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
        xs.Depth--;
        xs.SkipWhiteSpace();
      } else {
        xs.SkipWhiteSpace();
      }
      return me;
    }
  }
}
