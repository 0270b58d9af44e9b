/*
 * Maps one XML element to an object with two optional attributes, S and T, and four optional child
 * sections, and back again. ToXml writes the start tag with its attributes, then each non-null
 * child through the child's own ToXml, then the end tag. FromXml reads the attributes in any
 * order, then tries the four children in a fixed order. Each child goes to its type's FromXml on
 * one shared scanner, so its cursor, its Depth and its expected-name slot are moved by every step.
 * The parser stops after its own content and leaves its closing tag to the caller, reporting
 * through bScanEndTag whether one follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_AD_CONFIG;
namespace ValreRex.ASLL {
  using System.Xml;
  using global::ValreRex.Xml.Helper;

  public partial class SO_AD_CONFIG : ARObjectBase {
    /// <summary>
    /// Each child section is optional: a null field is left out when writing, and stays null when
    /// the element is absent on read.
    /// </summary>
    protected SO_AD_CONFIGCONNECTIONS m_CONNECTIONS;
    protected SO_AD_CONFIGCONNECTION_BUNDLES m_CONNECTION_BUNDLES;
    protected SO_AD_CONFIGLOGIC_ADDRESSS m_LOGIC_ADDRESSS;
    protected SO_AD_CONFIGSOCKET_ADDRESSS m_SOCKET_ADDRESSS;
    public SO_AD_CONFIGCONNECTIONS CONNECTIONS {
      get { return m_CONNECTIONS; }
      set { this.m_CONNECTIONS = value; }
    }
    public SO_AD_CONFIGCONNECTION_BUNDLES CONNECTION_BUNDLES {
      get { return m_CONNECTION_BUNDLES; }
      set { this.m_CONNECTION_BUNDLES = value; }
    }
    public SO_AD_CONFIGLOGIC_ADDRESSS LOGIC_ADDRESSS {
      get { return m_LOGIC_ADDRESSS; }
      set { this.m_LOGIC_ADDRESSS = value; }
    }
    public SO_AD_CONFIGSOCKET_ADDRESSS SOCKET_ADDRESSS {
      get { return m_SOCKET_ADDRESSS; }
      set { this.m_SOCKET_ADDRESSS = value; }
    }
    /// <summary>
    /// Appends the element and then CR LF; ToXmlWorker on its own stops right after the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ValreRexLicensing.TrACL();
      ToXmlWorker(sbXml, sTag, sType);
      sbXml.Append((char)13, (char)10);
    }
    internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag, string sType) {
      // Size estimate handed to Reserve before writing. With sTag "SO-AD-CONFIG" (12 chars), S
      // "ab" and T null it gives 2+3+12+5+16+5+0+12+12 = 67, allowing 8 per attribute character
      // for escaping.
      var iLen = 2 + 3 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 12 + 12;
      sbXml.Reserve((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's declared type differs, so a plain
      // SO-AD-CONFIG slot gets none.
      if (sType != "SO-AD-CONFIG") {
        sbXml.Append(" xsi:type=\"SO-AD-CONFIG\"");
      }
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', (char)13, (char)10);
      // FromXml tries the children only in this same order, so the write order and the read order
      // must stay aligned.
      if (m_CONNECTIONS != null) {
        m_CONNECTIONS.ToXml(sbXml, "CONNECTIONS");
      }
      if (m_CONNECTION_BUNDLES != null) {
        m_CONNECTION_BUNDLES.ToXml(sbXml, "CONNECTION-BUNDLES");
      }
      if (m_LOGIC_ADDRESSS != null) {
        m_LOGIC_ADDRESSS.ToXml(sbXml, "LOGIC-ADDRESSS");
      }
      if (m_SOCKET_ADDRESSS != null) {
        m_SOCKET_ADDRESSS.ToXml(sbXml, "SOCKET-ADDRESSS");
      }
      sbXml.AppendEndTag(sTag);
    }
    public static SO_AD_CONFIG FromXml(string sXml) {
      ValreRexLicensing.TrACL();
      // The using block disposes the scanner when parsing returns; the end-tag flag is discarded
      // because there is no enclosing element to close.
      using (var xs = new XmlScanner(@sXml, "SO-AD-CONFIG", false)) return FromXml(xs, out bool _);
    }
    internal static unsafe SO_AD_CONFIG FromXml(XmlScanner xs, out bool bScanEndTag) {
      var me = new SO_AD_CONFIG();
      // Duplicate guards: a second S or T attribute throws XmlAttributeTwice instead of silently
      // overwriting the first value.
      var SNotFound = true;
      var TNotFound = true;
      // Each pass tries S, then T, then checks for the end of the start tag; any other attribute
      // is skipped, so attributes may appear in any order.
      for (;;) { // Loop for unordered attributes
        xs.SkipWhiteSpace();
        xs.Reserve(2);
        xs.AttributeName = "S";
        // Reads the two characters at the cursor as one 32-bit word and compares them to a
        // constant in a single step. On a match the cursor moves past both, and Text() reads the
        // value.
        if (*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == 0x003D0053u) {
          xs.xlib_fc_ptmwl += 2;
          if (!SNotFound) throw new XmlScanException(Error.XmlAttributeTwice, "S", xs.xlib_fc_prmcl);
          me.m_S = xs.Text(); SNotFound = false;
        } else {
          xs.AttributeName = "T";
          if (*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == 0x003D0054u) {
            xs.xlib_fc_ptmwl += 2;
            if (!TNotFound) throw new XmlScanException(Error.XmlAttributeTwice, "T", xs.xlib_fc_prmcl);
            me.m_T = xs.Text(); TNotFound = false;
          } else {
            // The loop ends at '>' or '/>'. Neither is consumed here, so the code below can tell
            // the two apart.
            if ((xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') || (((xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '/') && (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] == '>')))) break; 
            xs.xh_SkipUnknownAttribute();
          }
        }
      }
      xs.AttributeName = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise SkipElementSearchEnd decides, and a false
      // result skips all child parsing and tells the caller not to expect a closing tag.
      if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
      else bScanEndTag = xs.SkipElementSearchEnd();
      if (bScanEndTag) {
        xs.SkipWhiteSpace();
        // Before each child, Depth is raised and the expected name is stored at that depth; it is
        // lowered again once the child is done.
        xs.Depth++;
        xs.xlib_xl_R[xs.Depth] = "CONNECTIONS";
        // 13 characters covers '<', the 11-character name and the one after it, which
        // xh_IsTagNameEnd(12) checks.
        xs.Reserve(13);
        // The single check at offset 11 rejects most other tags cheaply. The OR of all differences
        // is zero only when every compared word matches, and the name-end check stops a longer tag
        // name sharing this prefix from matching.
        if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '<' && xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 11] == 'S' && (*(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] - 0x004E004E004F0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 5] - 0x0049005400430045L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 9] - 0x004E004Fu | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 11] - 'S')) == 0 && xs.xh_IsTagNameEnd(12)) {
          xs.xlib_fc_ptmwl += 12;
          me.m_CONNECTIONS = SO_AD_CONFIGCONNECTIONS.FromXml(xs, out bool bChildScanEndTag);
          // The child reports whether a separate closing tag follows; if not, there is nothing to
          // match here.
          if (bChildScanEndTag) {
            // 14 characters covers '</', the 11-character name and the character at offset 13 that
            // is tested after the cursor moves.
            xs.Reserve(14);
            if ((*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] - 0x002F003Cu | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 2] - 0x004E004E004F0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 6] - 0x0049005400430045L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 10] - 0x004E004Fu | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 12] - 'S')) != 0) {
              xs.xh_EndTagMismatch("CONNECTIONS");
            }
            // Moves past '</' and the name; a directly following '>' is consumed, and anything
            // else is handled by xh_SkipEndTag.
            xs.xlib_fc_ptmwl += 13;
            if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
            else xs.xh_SkipEndTag();
          }
        }
        xs.Depth--;
        xs.SkipWhiteSpace();
        xs.Depth++;
        xs.xlib_xl_R[xs.Depth] = "CONNECTION-BUNDLES";
        xs.Reserve(20);
        // Same pattern for an 18-character name: Reserve(20) covers '<', the name and the name-end
        // check at offset 19.
        if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '<' && xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 11] == '-' && (*(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] - 0x004E004E004F0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 5] - 0x0049005400430045L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 9] - 0x0042002D004E004FL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 13] - 0x004C0044004E0055L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 17] - 0x00530045u) == 0 && xs.xh_IsTagNameEnd(19)) {
          xs.xlib_fc_ptmwl += 19;
          me.m_CONNECTION_BUNDLES = SO_AD_CONFIGCONNECTION_BUNDLES.FromXml(xs, out bool bChildScanEndTag);
          if (bChildScanEndTag) {
            xs.Reserve(21);
            if ((*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] - 0x002F003Cu | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 2] - 0x004E004E004F0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 6] - 0x0049005400430045L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 10] - 0x0042002D004E004FL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 14] - 0x004C0044004E0055L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 18] - 0x00530045u) != 0) {
              xs.xh_EndTagMismatch("CONNECTION-BUNDLES");
            }
            xs.xlib_fc_ptmwl += 20;
            if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
            else xs.xh_SkipEndTag();
          }
        }
        xs.Depth--;
        xs.SkipWhiteSpace();
        xs.Depth++;
        xs.xlib_xl_R[xs.Depth] = "LOGIC-ADDRESSS";
        xs.Reserve(16);
        // Same pattern for a 14-character name, with Reserve(16) and the name-end check at offset
        // 15.
        if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '<' && xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 11] == 'E' && (*(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] - 0x00490047004F004CL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 5] - 0x00440041002D0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 9] - 0x0053004500520044L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 13] - 0x00530053u) == 0 && xs.xh_IsTagNameEnd(15)) {
          xs.xlib_fc_ptmwl += 15;
          me.m_LOGIC_ADDRESSS = SO_AD_CONFIGLOGIC_ADDRESSS.FromXml(xs, out bool bChildScanEndTag);
          if (bChildScanEndTag) {
            xs.Reserve(17);
            if ((*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] - 0x002F003Cu | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 2] - 0x00490047004F004CL | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 6] - 0x00440041002D0043L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 10] - 0x0053004500520044L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 14] - 0x00530053u) != 0) {
              xs.xh_EndTagMismatch("LOGIC-ADDRESSS");
            }
            xs.xlib_fc_ptmwl += 16;
            if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
            else xs.xh_SkipEndTag();
          }
        }
        xs.Depth--;
        xs.SkipWhiteSpace();
        xs.Depth++;
        xs.xlib_xl_R[xs.Depth] = "SOCKET-ADDRESSS";
        xs.Reserve(17);
        // Same pattern for a 15-character name, with Reserve(17) and the name-end check at offset
        // 16.
        if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '<' && xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 11] == 'R' && (*(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 1] - 0x004B0043004F0053L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 5] - 0x0041002D00540045L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 9] - 0x0045005200440044L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 13] - 0x00530053u | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 15] - 'S')) == 0 && xs.xh_IsTagNameEnd(16)) {
          xs.xlib_fc_ptmwl += 16;
          me.m_SOCKET_ADDRESSS = SO_AD_CONFIGSOCKET_ADDRESSS.FromXml(xs, out bool bChildScanEndTag);
          if (bChildScanEndTag) {
            xs.Reserve(18);
            if ((*(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] - 0x002F003Cu | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 2] - 0x004B0043004F0053L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 6] - 0x0041002D00540045L | *(long*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 10] - 0x0045005200440044L | *(uint*)&xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 14] - 0x00530053u | (uint)(xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 16] - 'S')) != 0) {
              xs.xh_EndTagMismatch("SOCKET-ADDRESSS");
            }
            xs.xlib_fc_ptmwl += 17;
            if (xs.xlib_fc_ptwc[xs.xlib_fc_ptmwl + 0] == '>') xs.xlib_fc_ptmwl++;
            else xs.xh_SkipEndTag();
          }
        }
        xs.Depth--;
        xs.SkipWhiteSpace();
      } else {
        xs.SkipWhiteSpace();
      }
      // A child not found at its turn stays null, and the cursor is left at the next unread
      // content for the caller's end-tag check.
      return me;
    }
  }
}
