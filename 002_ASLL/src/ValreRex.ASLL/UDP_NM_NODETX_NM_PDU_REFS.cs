/*
 * Reads and writes a container element listing zero or more TX-NM-PDU-REF children. WriteXml wraps
 * the non-null children in this element's tags, and ReadXml loops over child start tags. For each
 * child it delegates to the child's ReadXml, then checks the child's end tag when the child
 * reports content. FromXml starts a scanner on a string and runs the same reader.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODETX_NM_PDU_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class UDP_NM_NODETX_NM_PDU_REFS
  {
    /// <summary>
    /// Created lazily by ReadXml on the first child, so zero children leave it null.
    /// </summary>
    protected List<UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> m_TX_NM_PDU_REF;

		// 0..* TX-NM-PDU-REF
    public List<UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> TX_NM_PDU_REF
    {
			get { return m_TX_NM_PDU_REF; }
			set { m_TX_NM_PDU_REF = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Tag-Summe berechnen
      int uWLen = 2 + 3 + sTag.Length;
      sbXml.EnsureCapacity((uint)uWLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // Write UDP-NM-NODETX-NM-PDU-REFSTX_NM_PDU_REF
      if (m_TX_NM_PDU_REF != null)
      {
        foreach (UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF item in m_TX_NM_PDU_REF)
        {
          // Passing the child's own type name as sType makes the child's WriteXml omit the
          // xsi:type attribute.
          if (item != null)
          {
            // Entrypoint TX-NM-PDU-REF
            item.ToXml(sbXml, "TX-NM-PDU-REF", "UDP-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static UDP_NM_NODETX_NM_PDU_REFS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      bool bScanEndTag;
      using (XmlScanner oScanner = new XmlScanner(sXml, "TX-NM-PDU-REFS", false))
      {
        return ReadXml(oScanner, out bScanEndTag);
      }
    }

    unsafe internal static UDP_NM_NODETX_NM_PDU_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      UDP_NM_NODETX_NM_PDU_REFS obj = new UDP_NM_NODETX_NM_PDU_REFS();
      bScanEndTag = true;
      // When the opening tag is not closed by '>' right here, ScanEndTag decides whether a body
      // follows; if not, the loop is skipped and obj is returned with a null list.
      if (s.p[s.iPos] == 62) // ">"
      {
        s.iPos += 1;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag == true)
      {
        s.iDepth += 1;
        // The stack entry names the child expected at the new depth; the depth is restored after
        // the loop ends.
        s.Stack[s.iDepth] = "TX-NM-PDU-REF";
        while (true)
        {
          s.ScanTextUpToMarkup();
          s.ScanBuffer(15);

			#region 0..* TX-NM-PDU-REF
			// Scan "TX-NM-PDU-REF"
			if (*(ushort*)(s.p + (s.iPos + 0)) == 0x3c && // "<"
				*(ushort*)(s.p + (s.iPos + 1)) == 0x54 && // "T"
				*(long*)(s.p + (s.iPos + 1)) == 0x004E002D00580054L && // "TX-N"
				*(long*)(s.p + (s.iPos + 5)) == 0x00440050002D004DL && // "M-PD"
				*(long*)(s.p + (s.iPos + 9)) == 0x00450052002D0055L && // "U-RE"
				*(ushort*)(s.p + (s.iPos + 13)) == 0x46 && // "F"
			  s.ScanEncoding(14)==true)
			{
				// Skips '<' and the 13-character name, leaving the scanner on the child's
				// attributes.
				s.iPos += 14;

				// Create list.
				if (obj.m_TX_NM_PDU_REF == null)
					obj.m_TX_NM_PDU_REF = new List<UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF>();

				bool bScanEndTag_TX_NM_PDU_REF;

				// Call: UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF
				obj.m_TX_NM_PDU_REF.Add(UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF.ReadXml(
								   s, out bScanEndTag_TX_NM_PDU_REF));
				// Only when the child read a body does the end tag follow; the comparison reads 15
				// characters, plus one more for the '>' test, which is why 16 are buffered.
				if (bScanEndTag_TX_NM_PDU_REF == true)
				{
          // Scan endtag
          s.ScanBuffer(16);
          if (*(uint*)(s.p + (s.iPos + 0)) != 0x2f003c || // "</"
              *(long*)(s.p + (s.iPos + 2)) != 0x004E002D00580054L || // "TX-N"
              *(long*)(s.p + (s.iPos + 6)) != 0x00440050002D004DL || // "M-PD"
              *(long*)(s.p + (s.iPos + 10)) != 0x00450052002D0055L || // "U-RE"
              *(ushort*)(s.p + (s.iPos + 14)) != 0x46) // "F"
          {
            s.ParseError("TX-NM-PDU-REF");
          }
          // After "</" and the name, a '>' is consumed directly; anything else, such as whitespace
          // before '>', goes to SkipToTagEnd.
          s.iPos += (14) + 1;
					if (*(ushort*)(s.p + (s.iPos)) == 0x3E) // ">"
						s.iPos += 1;
					else
						s.SkipToTagEnd();
				}
			}
			#endregion
          else break;
        }
			// Capacity is trimmed to the final count once parsing of the children is finished.
			if (obj.m_TX_NM_PDU_REF != null)
				obj.m_TX_NM_PDU_REF.TrimExcess();
        s.iDepth -= 1;
        s.ScanTextUpToMarkup();
        return obj;
      }
      s.ScanTextUpToMarkup();
      return obj;
    }
  }
}
