/*
 * Writes and reads a container element whose only content is a list of
 * RECOMMENDED-CONFIGURATION-REF children. ToXml emits the opening tag, hands each non-null child
 * to the child class's ToXml with a fixed tag and type name, then closes the tag. FromXmlSubTag
 * walks a shared scanner and parses children until the next token is not a child start tag,
 * matching each child's end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using ValreRex;
  using ValreRex.Xml.Helper;

  public partial class BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS {
    protected List<@BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF> m_RECOMMENDED_CONFIGURATION_REF;
    public List<@BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF> RECOMMENDED_CONFIGURATION_REF {
      get { return m_RECOMMENDED_CONFIGURATION_REF; }
      set { m_RECOMMENDED_CONFIGURATION_REF = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      ToXmlSubType(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal void ToXmlSubType(XmlStreamWriter sbXml, string sTag) {
      // Covers the '<', the tag and the '>\r\n' written next; for sTag "X" this is 6.
      var iCharCount = 5 + sTag.Length;
      sbXml.WriteMinLength((uint)iCharCount);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write(">\r\n");
      if (m_RECOMMENDED_CONFIGURATION_REF is { }) {
        foreach (var it in m_RECOMMENDED_CONFIGURATION_REF) { if (it is { }) { it.ToXml(sbXml, "RECOMMENDED-CONFIGURATION-REF", "BSW-IMPLEMENTATIONRECOMMENDED-CONFIGURATION-REFSRECOMMENDED-CONFIGURATION-REF"); } }
      }
      sbXml.WriteTagEnd(sTag);
    }
    public static BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS FromXml(string sXml) {
      using (var scanner = new XmlScanner(sXml, "RECOMMENDED-CONFIGURATION-REFS", false)) {
        return FromXmlSubTag(scanner, out bool _);
      }
    }
    internal static unsafe BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS FromXmlSubTag(XmlScanner s, out bool bScanEndTag) {
      var me = new BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS();
      bScanEndTag = true;
      // bScanEndTag tells the caller whether content, and so an end tag, follows; without content
      // the list stays null.
      if (s.pos[s.iPos] == '>') { s.iPos += 1; /*must succeed, > already checked*/ } else { bScanEndTag = s.ScanBeyondEndOfContainerTag(); }
      if (bScanEndTag) {
        // The depth is pushed for the children and popped after the loop, only on this branch.
        s.iDepth++;
        s.asDepthTags[s.iDepth] = "RECOMMENDED-CONFIGURATION-REF";
        while (true) {
          s.SkipWhiteSpaces();
          s.AssureNotClosed(31);
          // Each wide read minus its constant is zero only on a match, so one OR tests the whole
          // name at once; the 'R' check rejects other tokens cheaply first.
          if (s.pos[s.iPos + 0] == '<' && s.pos[s.iPos + 1] == 'R' && (*(ulong*)(s.pos + s.iPos + 1) - 22236810927472722UL | *(ulong*)(s.pos + s.iPos + 5) - 21955344541220941UL | *(ulong*)(s.pos + s.iPos + 9) - 12666666014277700UL | *(ulong*)(s.pos + s.iPos + 13) - 19703583382372419UL | *(ulong*)(s.pos + s.iPos + 17) - 23081313167147081UL | *(ulong*)(s.pos + s.iPos + 21) - 22236836698259521UL | *(ulong*)(s.pos + s.iPos + 25) - 19422125583302734UL | (uint)(*(ushort*)(s.pos + s.iPos + 29) - 70)) == 0ul && s.AssureNotClosed2(30u)) { // <RECOMMENDED-CONFIGURATION-REF
            s.iPos += 30;
            // The list is created lazily, so an element without children keeps a null list and
            // writes back as an empty pair of tags.
            if (me.m_RECOMMENDED_CONFIGURATION_REF is null) { me.m_RECOMMENDED_CONFIGURATION_REF = new List<@BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF>(); } ;
            me.m_RECOMMENDED_CONFIGURATION_REF.Add(@BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF.FromXmlSubTag(s, out bool bChildEndTag));
            // Only a child that had content leaves its end tag for this loop to match.
            if (bChildEndTag) {
              s.AssureNotClosed(32);
              // On a mismatch CheckIfIsEndTag gets the expected name; the 31-character advance
              // below runs either way.
              if ((*(uint*)(s.pos + s.iPos) - 3080252u | *(ulong*)(s.pos + s.iPos + 2) - 22236810927472722UL | *(ulong*)(s.pos + s.iPos + 6) - 21955344541220941UL | *(ulong*)(s.pos + s.iPos + 10) - 12666666014277700UL | *(ulong*)(s.pos + s.iPos + 14) - 19703583382372419UL | *(ulong*)(s.pos + s.iPos + 18) - 23081313167147081UL | *(ulong*)(s.pos + s.iPos + 22) - 22236836698259521UL | *(ulong*)(s.pos + s.iPos + 26) - 19422125583302734UL | (uint)(*(ushort*)(s.pos + s.iPos + 30) - 70)) != 0ul) { s.CheckIfIsEndTag("RECOMMENDED-CONFIGURATION-REF"); }
              s.iPos += 31;
              if (s.pos[s.iPos] == '>') { s.iPos += 1; /*must succeed, > already checked*/ } else { s.ScanBeyondWhiteSpace(); /*ignore white space*/ }
            }
          }
          else { break; }
        }
        // The token that ended the loop is left unconsumed for the caller.
        if (me.m_RECOMMENDED_CONFIGURATION_REF is { }) { me.m_RECOMMENDED_CONFIGURATION_REF.TrimExcess(); }
        s.iDepth--;
        s.SkipWhiteSpaces();
      }
      else {
        s.SkipWhiteSpaces();
      }
      return me;
    }
  }
}
