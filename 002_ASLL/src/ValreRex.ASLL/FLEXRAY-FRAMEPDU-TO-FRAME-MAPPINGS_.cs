/*
 * Writes and reads a wrapper element that holds a list of PDU_TO_FRAME_MAPPING children.
 * InternalToXml emits a bare start tag, each non-null item through PDU_TO_FRAME_MAPPING.ToXml, and
 * the end tag. ScanXml accepts no attributes, then loops over repeated child start tags, hands
 * each to PDU_TO_FRAME_MAPPING.ScanXml and reads its end tag. The list stays null until a first
 * child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS_;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS
  {

    protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;


    public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING
    {
      get { return m_PDU_TO_FRAME_MAPPING; }
      set { m_PDU_TO_FRAME_MAPPING = value; }
    }


    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      this.InternalToXml(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }


    internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Only the start tag is reserved here; for the tag "PDU-TO-FRAME-MAPPINGS" (21 characters)
      // this is 26.
      int nLen = 5 + (sTag.Length);
      sbXml.EnsureBufferContainsSpace((uint)nLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      // A null list still yields an empty start and end tag pair, and null items are skipped
      // rather than written.
      if(this.m_PDU_TO_FRAME_MAPPING != null)
      {
        foreach(PDU_TO_FRAME_MAPPING e in this.m_PDU_TO_FRAME_MAPPING)
        {
          if(e != null)
          {
            e.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
          }
        }
      }
      sbXml.WriteEndTag(sTag);
    }


    public static FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
    {
      bool bScanEndTag;
      // The scanner is opened on the wrapper's element name, which differs from the class name.
      using(XmlScanner s = new XmlScanner(sXml, "PDU-TO-FRAME-MAPPINGS", false))
      {
        return FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS.ScanXml(s, out bScanEndTag);
      }
    }


    internal static unsafe FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS obj = new FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS();
      bScanEndTag = true;
      // No attributes are expected: a single terminator character is stepped over, and anything
      // else goes to ScanNoAttrFinish, which decides whether children follow.
      if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
      {
        s.nChar += 1u;
      }
      else
      {
        bScanEndTag = s.ScanNoAttrFinish();
      }
      if(bScanEndTag)
      {
        s.nLevel += 1;
        s.sScanPath[s.nLevel] = "PDU-TO-FRAME-MAPPING";
        while(true)
        {
          s.CheckNextText();
          s.EnsureTextContainsSpace(22);
          // A quick test of the first two characters comes before the OR-ed chunk comparison over
          // 21 characters; any mismatch ends the loop, so the list stops at the first text that is
          // not this child.
          if(*(ushort*)(s.pChar + (s.nChar * 2)) != 60 || *(ushort*)(s.pChar + ((s.nChar + 1) * 2)) != 80 || (*(long*)(s.pChar + ((s.nChar + 1) * 2)) - 12666739028656208L | *(long*)(s.pChar + ((s.nChar + 5) * 2)) - 19703441648451668L | *(long*)(s.pChar + ((s.nChar + 9) * 2)) - 19422104109776978L | *(long*)(s.pChar + ((s.nChar + 13) * 2)) - 22518277314773037L | *(long*)(s.pChar + ((s.nChar + 17) * 2)) - 19985058358689872L) != 0L || !s.CheckInnerText(21))
          {
            break;
          }
          s.nChar += 21u;
          // Created lazily, so an element with no children leaves the field null rather than an
          // empty list.
          if(obj.m_PDU_TO_FRAME_MAPPING == null)
          {
            obj.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();
          }
          bool bTrue;
          obj.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.ScanXml(s, out bTrue));
          if(bTrue)
          {
            s.EnsureTextContainsSpace(23);
            // Closing-tag check over 22 characters; on a mismatch ScanInvalidTag is called, and
            // the cursor still advances past them.
            if(((uint)*(int*)(s.pChar + (s.nChar * 2)) - 3080252) != 0 || (*(long*)(s.pChar + ((s.nChar + 2) * 2)) - 12666739028656208L | *(long*)(s.pChar + ((s.nChar + 6) * 2)) - 19703441648451668L | *(long*)(s.pChar + ((s.nChar + 10) * 2)) - 19422104109776978L | *(long*)(s.pChar + ((s.nChar + 14) * 2)) - 22518277314773037L | *(long*)(s.pChar + ((s.nChar + 18) * 2)) - 19985058358689872L) != 0L)
            {
              s.ScanInvalidTag("PDU-TO-FRAME-MAPPING");
            }
            s.nChar += 22u;
            if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
            {
              s.nChar += 1u;
            }
            else
            {
              s.ScanTagFinish();
            }
          }
        }
        // Once the list size is final, TrimExcess drops the spare capacity left by Add growth.
        if(obj.m_PDU_TO_FRAME_MAPPING != null)
        {
          obj.m_PDU_TO_FRAME_MAPPING.TrimExcess();
        }
        s.nLevel -= 1;
        s.CheckNextText();
      }
      else
      {
        // When ScanNoAttrFinish reports no content, the object comes back with a null list.
        s.CheckNextText();
      }
      return obj;
    }


  }
}
