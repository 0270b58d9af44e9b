/*
 * Converts a SENDER-REC-RECORD-TYPE-MAPPING element to and from XML text. The element has optional
 * S and T attributes and an optional RECORD-ELEMENT-MAPPINGS child. The public ToXml and FromXml
 * call ValidityGuard.AssureValid and then their internal workers, which work on a writer or
 * scanner that a parent element can share. The reader walks the scanner's character buffer through
 * pointers and moves s.pos past whatever it consumes. It returns a flag telling the caller whether
 * it must still consume this element's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_TYPE_MAPPING;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SENDER_REC_RECORD_TYPE_MAPPING : ARObjectBase
  {
    /// <summary>
    /// Optional child: it stays null when the input has no RECORD-ELEMENT-MAPPINGS, and then
    /// nothing is written for it.
    /// </summary>
    protected SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS m_RECORD_ELEMENT_MAPPINGS;
    public SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS RECORD_ELEMENT_MAPPINGS
    {
      get { return m_RECORD_ELEMENT_MAPPINGS; }
      set { m_RECORD_ELEMENT_MAPPINGS = value; }
    }
    /// <summary>Serialize a SENDER_REC_RECORD_TYPE_MAPPING instance</summary>
    /// <param name="sbXml">The writer to which the XML should be added</param>
    /// <param name="sTag">The tag to surround the XML from this instance.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ValidityGuard.AssureValid();
      ToXmlInternal(sbXml, sTag, sType);
      // Only the public entry adds the trailing line break; the worker leaves it off.
      sbXml.Add("\r\n");
    }
    /// <summary>Worker method to serialize a SENDER_REC_RECORD_TYPE_MAPPING instance</summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size hint is fixed overhead plus the tag length plus eight per attribute character; e.g. a
      // 30-character tag, S of length 3 and null T give 5+30+5+24+5+0+30+12 = 111.
      int nalloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 30 + 12;
      sbXml.MarkEstimate((uint)nalloc);
      sbXml.Add("<");
      sbXml.Add(sTag);
      // xsi:type is written only when the caller's expected type name differs from this element's.
      if (sType != "SENDER-REC-RECORD-TYPE-MAPPING")
        sbXml.Add(" xsi:type=\"SENDER-REC-RECORD-TYPE-MAPPING\"");
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddWithEntity(m_S);
        sbXml.Add("\"");
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddWithEntity(m_T);
        sbXml.Add("\"");
      }
      sbXml.Add(">\r\n");
      if (m_RECORD_ELEMENT_MAPPINGS != null)
        m_RECORD_ELEMENT_MAPPINGS.ToXml(sbXml, "RECORD-ELEMENT-MAPPINGS");
      sbXml.EndTag(sTag);
    }
    /// <summary>Deserialize a SENDER_REC_RECORD_TYPE_MAPPING instance</summary>
    /// <param name="sXml">String with XML to parse</param>
    /// <returns>New instance of SENDER_REC_RECORD_TYPE_MAPPING</returns>
    public static SENDER_REC_RECORD_TYPE_MAPPING FromXml(string sXml)
    {
      ValidityGuard.AssureValid();
      using (XmlScanner s = new XmlScanner(sXml, "SENDER-REC-RECORD-TYPE-MAPPING", false))
      {
        bool bTmp;
        return FromXmlInternal(s, out bTmp);
      }
    }
    /// <summary>Worker method to deserialize string with XML to a new instance of SENDER_REC_RECORD_TYPE_MAPPING</summary>
    internal unsafe static SENDER_REC_RECORD_TYPE_MAPPING FromXmlInternal(XmlScanner s, out bool bScanEndTag)
    {
      // Expects s.pos just past the start-tag name, as the child parse below leaves it; the loop
      // reads attributes until the tag closes.
      SENDER_REC_RECORD_TYPE_MAPPING v = new SENDER_REC_RECORD_TYPE_MAPPING();
      bool S = false;
      bool T = false;
      for (;;)
      {
        s.SkipWhiteSpace();
        s.MakeRoom(2);
        // s.vattr names the attribute being tried and is cleared once the attribute list ends.
        s.vattr = "S";
        // Compares the next characters, read as one int, with a fixed constant; on a match the
        // cursor skips two characters before the value is scanned.
        if (*(int*)(s.pInNamespace + s.pos) == 3997779)
        {
          s.pos += 2;
          // The S and T flags exist only to reject a repeated attribute, reported with the current
          // line.
          if (S)
            throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "S", s.nLine);
          v.m_S = s.ScanString();
          S = true;
          continue;
        }
        s.vattr = "T";
        if (*(int*)(s.pInNamespace + s.pos) == 3997780)
        {
          s.pos += 2;
          if (T)
            throw new XmlScanException(Error.XML_DUPLICATE_ATTR, "T", s.nLine);
          v.m_T = s.ScanString();
          T = true;
          continue;
        }
        if (*(short*)(s.pInNamespace + s.pos) == '>')
          break;
        // The offset 2/2 is 1, the character after the slash; anything other than '>' or '/>' goes
        // to UnexpectedAttr.
        if (*(short*)(s.pInNamespace + s.pos) == '/' && *(short*)(s.pInNamespace + s.pos + 2/2) == '>')
          break;
        s.UnexpectedAttr();
      }
      s.vattr = null;
      // True after '>', since content and an end tag follow; after '/>' it takes FinishEmptyTag's
      // result.
      bScanEndTag = true;
      if (s.pInNamespace[s.pos] == '>')
        s.pos++;
      else
        bScanEndTag = s.FinishEmptyTag();
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();
        // Pushes the child tag name on the scanner's level stack; the decrement after the child
        // keeps the pair balanced.
        s.mlevel++;
        s.vtag[s.mlevel] = "RECORD-ELEMENT-MAPPINGS";
        // Room for the 24-character opener plus the character IsTagEnd(24) inspects.
        s.MakeRoom(25);
        if ((EqHelper.IsEqual(s.pInNamespace + s.pos, "<RECORD-ELEMENT-MAPPINGS")) && s.IsTagEnd(24))
        {
          s.pos += 24;
          bool bTmp;
          v.m_RECORD_ELEMENT_MAPPINGS = SENDER_REC_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS.FromXmlInternal(s, out bTmp);
          if (bTmp)
          {
            s.MakeRoom(26);
            // The child's closing tag must follow, or ErrUnbalanced is raised.
            if ((*(int*)(s.pInNamespace + s.pos) != 3080252 || !EqHelper.IsEqual(s.pInNamespace + s.pos + 2, "RECORD-ELEMENT-MAPPINGS")))
              s.ErrUnbalanced("RECORD-ELEMENT-MAPPINGS");
            // 25 = 2 leading characters + 23 name characters; a '>' right after is consumed,
            // otherwise ScanEndTag takes over.
            s.pos += 25;
            if (s.pInNamespace[s.pos] == '>')
              s.pos++;
            else
              s.ScanEndTag();
          }
        }
        s.mlevel--;
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      // This element's own end tag is left to the caller, guided by bScanEndTag.
      return v;
    }
  }  // SENDER_REC_RECORD_TYPE_MAPPING
}  // ValreRex.ASLL
