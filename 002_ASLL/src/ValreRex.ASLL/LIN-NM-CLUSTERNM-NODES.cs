/*
 * Serializes and parses an NM-NODES list whose items are CAN-NM-NODE, FLEXRAY-NM-NODE,
 * J-1939-NM-NODE or UDP-NM-NODE objects, kept together in Choice as ARIdentifiable. ToXml2 writes
 * the start tag, then each item through its own ToXml chosen by runtime type, then the end tag,
 * and ToXml adds a trailing CRLF. FromXml wraps the string in a scanner rooted at NM-NODES and
 * hands it to FromXml2, which reads children one at a time by tag name until none matches. Parsing
 * shares the scanner's offset, path stack and buffer with each child's FromXml2, so each step
 * leaves the offset just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_NM_CLUSTERNM_NODES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class LIN_NM_CLUSTERNM_NODES
  {
    /// <summary>
    /// Null until a first item is parsed or assigned; ToXml2 and FromXml2 both treat null as an
    /// empty list.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;
    public List<ARIdentifiable> Choice
    {
      get
      { return m_Choice; }
      set
      { m_Choice = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      DevHelper.Assert();
      ToXml2(sbXml, sTag);
      sbXml.WriteRaw('\r', '\n');
    }
    internal void ToXml2(XmlStreamWriter sbXml, string sTag)
    {
      // Sized from the tag: for "NM-NODES" this is 5 + 8 = 13, covering the '<', '>' and CRLF
      // written around the name.
      int iTagSize = 5 + sTag.Length;
      sbXml.SetCapacity((uint) iTagSize);
      sbXml.WriteRaw('<');
      sbXml.WriteRaw(sTag);
      sbXml.WriteRaw('>', '\r', '\n');
      if (m_Choice != null)
      {
        // Each item is tested against the four node types separately, and an item of none of them
        // is left out of the output without error.
        foreach (ARIdentifiable aChoice in m_Choice)
        {
          CAN_NM_NODE ctCAN_NM_NODE = aChoice as CAN_NM_NODE;
          if (ctCAN_NM_NODE != null)
          {
            ctCAN_NM_NODE.ToXml(sbXml, "CAN-NM-NODE", "CAN-NM-NODE");
          }
          FLEXRAY_NM_NODE ctFLEXRAY_NM_NODE = aChoice as FLEXRAY_NM_NODE;
          if (ctFLEXRAY_NM_NODE != null)
          {
            ctFLEXRAY_NM_NODE.ToXml(sbXml, "FLEXRAY-NM-NODE", "FLEXRAY-NM-NODE");
          }
          J_1939_NM_NODE ctJ_1939_NM_NODE = aChoice as J_1939_NM_NODE;
          if (ctJ_1939_NM_NODE != null)
          {
            ctJ_1939_NM_NODE.ToXml(sbXml, "J-1939-NM-NODE", "J-1939-NM-NODE");
          }
          UDP_NM_NODE ctUDP_NM_NODE = aChoice as UDP_NM_NODE;
          if (ctUDP_NM_NODE != null)
          {
            ctUDP_NM_NODE.ToXml(sbXml, "UDP-NM-NODE", "UDP-NM-NODE");
          }
        }
      }
      sbXml.WriteRawEndTag(sTag);
    }
    public static LIN_NM_CLUSTERNM_NODES FromXml(string sXml)
    {
      DevHelper.Assert();
      using (XmlScan s = new XmlScan(sXml, "NM-NODES", false))
      {
        bool bScanEndTag;
        return FromXml2(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Compares sText character by character at iOffset with no bounds check of its own; in
    /// FromXml2 each call follows SetCapacity with a count one above the text length.
    /// </summary>
    private static unsafe bool MatchText(char* pXml, uint iOffset, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (pXml[iOffset + i] != sText[i])
          return false;
      }
      return true;
    }
    internal static unsafe LIN_NM_CLUSTERNM_NODES FromXml2(XmlScan s, out bool bScanEndTag)
    {
      LIN_NM_CLUSTERNM_NODES ctLIN_NM_CLUSTERNM_NODES = new LIN_NM_CLUSTERNM_NODES();
      bScanEndTag = true;
      // A character other than '>' means the start tag is not yet closed, so ScanTag handles the
      // rest and its result says whether content follows; a plain '>' is simply consumed.
      if (s.m_pXml[s.m_iOffset] != '>')
        bScanEndTag = s.ScanTag();
      else
        s.m_iOffset += 1;
      if (bScanEndTag)
      {
        while (true)
        {
          s.SkipWhiteSpace();
          ARIdentifiable tChoice = null;
          // The candidate name is pushed on the scanner's path for the child's parse and popped
          // right after, whether or not it matched.
          s.m_iPath += 1;
          s.m_Path[s.m_iPath] = "CAN-NM-NODE";
          s.SetCapacity(13);
          // Both MatchText and MatchChars must succeed before the child is parsed; 12 is the
          // length of "<CAN-NM-NODE".
          if (MatchText(s.m_pXml, s.m_iOffset, "<CAN-NM-NODE"))
            if (s.MatchChars((uint) 12U))
            {
              s.m_iOffset += 12U;
              if (tChoice != null)
                throw new XmlScanException(Error.ELEMENT_UNEXPECTED, "CAN-NM-NODE", s.m_sXml);
              bool bSECWStripped;
              tChoice = CAN_NM_NODE.FromXml2(s, out bSECWStripped);
              // When the child reports bSECWStripped, its end tag is still pending here:
              // "</CAN-NM-NODE" is matched, the offset moves 13 characters, then a '>' is consumed
              // or any other character goes to ConsumeCharReport.
              if (bSECWStripped)
              {
                s.SetCapacity(14);
                if (!MatchText(s.m_pXml, s.m_iOffset, "</CAN-NM-NODE"))
                  s.ErrorEndTag("CAN-NM-NODE");
                s.m_iOffset += 13U;
                if (s.m_pXml[s.m_iOffset] == '>')
                  s.m_iOffset += 1U;
                else
                  s.ConsumeCharReport();
              }
            }
          s.m_iPath -= 1;
          // A later candidate is tried only if the earlier ones found nothing, in the fixed order
          // CAN, FLEXRAY, J-1939, UDP.
          if (tChoice == null)
          {
            s.m_iPath += 1;
            s.m_Path[s.m_iPath] = "FLEXRAY-NM-NODE";
            s.SetCapacity(17);
            if (MatchText(s.m_pXml, s.m_iOffset, "<FLEXRAY-NM-NODE"))
              if (s.MatchChars((uint) 16U))
              {
                s.m_iOffset += 16U;
                if (tChoice != null)
                  throw new XmlScanException(Error.ELEMENT_UNEXPECTED, "FLEXRAY-NM-NODE", s.m_sXml);
                bool bSECWStripped;
                tChoice = FLEXRAY_NM_NODE.FromXml2(s, out bSECWStripped);
                if (bSECWStripped)
                {
                  s.SetCapacity(18);
                  if (!MatchText(s.m_pXml, s.m_iOffset, "</FLEXRAY-NM-NODE"))
                    s.ErrorEndTag("FLEXRAY-NM-NODE");
                  s.m_iOffset += 17U;
                  if (s.m_pXml[s.m_iOffset] == '>')
                    s.m_iOffset += 1U;
                  else
                    s.ConsumeCharReport();
                }
              }
            s.m_iPath -= 1;
          }
          if (tChoice == null)
          {
            s.m_iPath += 1;
            s.m_Path[s.m_iPath] = "J-1939-NM-NODE";
            s.SetCapacity(16);
            if (MatchText(s.m_pXml, s.m_iOffset, "<J-1939-NM-NODE"))
              if (s.MatchChars((uint) 15U))
              {
                s.m_iOffset += 15U;
                if (tChoice != null)
                  throw new XmlScanException(Error.ELEMENT_UNEXPECTED, "J-1939-NM-NODE", s.m_sXml);
                bool bSECWStripped;
                tChoice = J_1939_NM_NODE.FromXml2(s, out bSECWStripped);
                if (bSECWStripped)
                {
                  s.SetCapacity(17);
                  if (!MatchText(s.m_pXml, s.m_iOffset, "</J-1939-NM-NODE"))
                    s.ErrorEndTag("J-1939-NM-NODE");
                  s.m_iOffset += 16U;
                  if (s.m_pXml[s.m_iOffset] == '>')
                    s.m_iOffset += 1U;
                  else
                    s.ConsumeCharReport();
                }
              }
            s.m_iPath -= 1;
          }
          if (tChoice == null)
          {
            s.m_iPath += 1;
            s.m_Path[s.m_iPath] = "UDP-NM-NODE";
            s.SetCapacity(13);
            if (MatchText(s.m_pXml, s.m_iOffset, "<UDP-NM-NODE"))
              if (s.MatchChars((uint) 12U))
              {
                s.m_iOffset += 12U;
                if (tChoice != null)
                  throw new XmlScanException(Error.ELEMENT_UNEXPECTED, "UDP-NM-NODE", s.m_sXml);
                bool bSECWStripped;
                tChoice = UDP_NM_NODE.FromXml2(s, out bSECWStripped);
                if (bSECWStripped)
                {
                  s.SetCapacity(14);
                  if (!MatchText(s.m_pXml, s.m_iOffset, "</UDP-NM-NODE"))
                    s.ErrorEndTag("UDP-NM-NODE");
                  s.m_iOffset += 13U;
                  if (s.m_pXml[s.m_iOffset] == '>')
                    s.m_iOffset += 1U;
                  else
                    s.ConsumeCharReport();
                }
              }
            s.m_iPath -= 1;
          }
          // No candidate matched at this offset, so the list is complete and the remaining text is
          // left for the caller.
          if (tChoice == null)
            break;
          // Created lazily, so an NM-NODES element with no children leaves Choice null rather than
          // empty.
          if (ctLIN_NM_CLUSTERNM_NODES.m_Choice == null)
            ctLIN_NM_CLUSTERNM_NODES.m_Choice = new List<ARIdentifiable>();
          ctLIN_NM_CLUSTERNM_NODES.m_Choice.Add(tChoice);
        }
        if (ctLIN_NM_CLUSTERNM_NODES.m_Choice != null)
          ctLIN_NM_CLUSTERNM_NODES.m_Choice.TrimExcess();
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      // bScanEndTag tells the caller whether this element's own end tag still needs matching, as
      // done above for each child.
      return ctLIN_NM_CLUSTERNM_NODES;
    }
  }
}
