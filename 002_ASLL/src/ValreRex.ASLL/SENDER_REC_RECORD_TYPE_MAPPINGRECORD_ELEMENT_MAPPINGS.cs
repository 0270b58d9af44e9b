/*
 * Converts a RECORD-ELEMENT-MAPPINGS wrapper to and from XML. Its content is a sequence of
 * SENDER-REC-RECORD-ELEMENT-MAPPING children, each written and parsed by that element's own
 * methods. The list field stays null until the first child is read, and when it is null the writer
 * emits only the wrapper tags. The public ToXml and FromXml call ValidityGuard.AssureValid and
 * then the internal workers, which use the caller's writer or scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS
  {
    /// <summary>
    /// Null means no children were read or set; after parsing, the list holds children in document
    /// order.
    /// </summary>
    protected List<SENDER_REC_RECORD_ELEMENT_MAPPING> m_SENDER_REC_RECORD_ELEMENT_MAPPING;
    public List<SENDER_REC_RECORD_ELEMENT_MAPPING> SENDER_REC_RECORD_ELEMENT_MAPPING
    {
      get { return m_SENDER_REC_RECORD_ELEMENT_MAPPING; }
      set { m_SENDER_REC_RECORD_ELEMENT_MAPPING = value; }
    }
    /// <summary>Serialize a SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS instance</summary>
    /// <param name="sbXml">The writer to which the XML should be added</param>
    /// <param name="sTag">The tag to surround the XML from this instance.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ValidityGuard.AssureValid();
      ToXmlInternal(sbXml, sTag);
      sbXml.Add("\r\n");
    }
    /// <summary>Worker method to serialize a SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS instance</summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // Only the wrapper tags are estimated; each child marks its own estimate when it writes.
      int nalloc = 5 + sTag.Length;
      sbXml.MarkEstimate((uint)nalloc);
      sbXml.Add("<");
      sbXml.Add(sTag);
      sbXml.Add(">\r\n");
      // Null entries are skipped, and each remaining child receives the same name as both tag and
      // type.
      if (m_SENDER_REC_RECORD_ELEMENT_MAPPING != null)
        foreach (SENDER_REC_RECORD_ELEMENT_MAPPING item in m_SENDER_REC_RECORD_ELEMENT_MAPPING)
          if (item != null)
            item.ToXml(sbXml, "SENDER-REC-RECORD-ELEMENT-MAPPING", "SENDER-REC-RECORD-ELEMENT-MAPPING");
      sbXml.EndTag(sTag);
    }
    /// <summary>Deserialize a SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS instance</summary>
    /// <param name="sXml">String with XML to parse</param>
    /// <returns>New instance of SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS</returns>
    public static SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS FromXml(string sXml)
    {
      ValidityGuard.AssureValid();
      using (XmlScanner s = new XmlScanner(sXml, "RECORD-ELEMENT-MAPPINGS", false))
      {
        bool bTmp;
        return FromXmlInternal(s, out bTmp);
      }
    }
    /// <summary>Worker method to deserialize string with XML to a new instance of SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS</summary>
    internal unsafe static SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
    {
      SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS v = new SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS();
      // The wrapper has no attributes, so the cursor is at '>' or at the rest of an unclosed tag,
      // which FinishUnclosedTag handles.
      bScanEndTag = true;
      if (s.pInNamespace[s.pos] == '>')
        s.pos++;
      else
        bScanEndTag = s.FinishUnclosedTag();
      if (bScanEndTag)
      {
        // Pushes the child tag name for the nested level, and the loop's end pops it.
        s.vtag[++s.mlevel] = "SENDER-REC-RECORD-ELEMENT-MAPPING";
        for (;;)
        {
          s.SkipWhiteSpace();
          // Room for the 34-character opener plus the character IsTagEnd(34) inspects.
          s.MakeRoom(35);
          // Any other content ends the list, including the wrapper's own end tag, which is left to
          // the caller.
          if (!EqHelper.IsEqual(s.pInNamespace + s.pos, "<SENDER-REC-RECORD-ELEMENT-MAPPING") || !s.IsTagEnd(34))
            break;
          s.pos += 34;
          // Created lazily, so a wrapper with no children keeps a null list.
          if (v.m_SENDER_REC_RECORD_ELEMENT_MAPPING == null)
            v.m_SENDER_REC_RECORD_ELEMENT_MAPPING = new List<SENDER_REC_RECORD_ELEMENT_MAPPING>();
          bool bTmp;
          v.m_SENDER_REC_RECORD_ELEMENT_MAPPING.Add(ValreRex.ASLL.SENDER_REC_RECORD_ELEMENT_MAPPING.FromXmlInternal(s, out bTmp));
          if (bTmp)
          {
            s.MakeRoom(36);
            // A child that reports an end tag must be followed by its own closing tag, or
            // ErrUnbalanced is raised.
            if ((*(int*)(s.pInNamespace + s.pos) != 3080252 || !EqHelper.IsEqual(s.pInNamespace + s.pos + 2, "SENDER-REC-RECORD-ELEMENT-MAPPING")))
              s.ErrUnbalanced("SENDER-REC-RECORD-ELEMENT-MAPPING");
            // 35 = 2 leading characters + 33 name characters; a '>' right after is consumed,
            // otherwise ScanEndTag takes over.
            s.pos += 35;
            if (s.pInNamespace[s.pos] == '>')
              s.pos++;
            else
              s.ScanEndTag();
          }
        } 
        // TrimExcess drops spare list capacity once no more children can be added.
        if (v.m_SENDER_REC_RECORD_ELEMENT_MAPPING != null)
          v.m_SENDER_REC_RECORD_ELEMENT_MAPPING.TrimExcess();
        s.mlevel--;
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      return v;
    }
  }  // SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS
}  // ValreRex.ASLL
