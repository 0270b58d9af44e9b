/*
 * Converts a node container element and its list of node children between objects and XML text.
 * ToXmlHelper writes the start tag, then each non-null node, then the end tag. The parse helper
 * shares scanner state with the node parser. It appends nodes while the next start tag matches,
 * and consumes each node's end tag only when the node parser reports that one follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONFIGTP_NODES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class J_1939_TP_CONFIGTP_NODES
{
	/// <summary>
	/// Null means no nodes; the list is created lazily on the first match.
	/// </summary>
	protected List<J_1939_TP_NODE> m_J_1939_TP_NODE;
	public List<J_1939_TP_NODE> J_1939_TP_NODE { get { return m_J_1939_TP_NODE; } set { m_J_1939_TP_NODE = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlHelper(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
	{
		// This is five fixed characters plus the tag, so a tag of 8 characters reserves 13.
		sbXml.ReserveCapacity((uint)(5 + sTag.Length));
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_J_1939_TP_NODE != null) foreach (J_1939_TP_NODE o in m_J_1939_TP_NODE)
		{
			// Null list entries are written as nothing.
			if (o != null) o.ToXml(sbXml, "J-1939-TP-NODE", "J-1939-TP-NODE");
		}
		sbXml.AppendEndTag(sTag);
	}

	public static J_1939_TP_CONFIGTP_NODES FromXml(string sXml)
	{
		using (XmlScanner xr = new XmlScanner(sXml, "TP-NODES", false))
		{
			bool bScanEndTag;
			return FromXmlHelperTP_NODES(xr, out bScanEndTag);
		}
	}

	internal static unsafe J_1939_TP_CONFIGTP_NODES FromXmlHelperTP_NODES(XmlScanner xr, out bool bScanEndTag)
	{
		J_1939_TP_CONFIGTP_NODES o = new J_1939_TP_CONFIGTP_NODES();
		bScanEndTag = true;
		// When Scan returns false the element has no content, so the loop and the level change are
		// skipped.
		if (xr.pcScan[xr.iScanPos] != '>') bScanEndTag = xr.Scan(); else xr.iScanPos++;
		if (bScanEndTag)
		{
			xr.iLevel++; xr.saEndTag[xr.iLevel] = "J-1939-TP-NODE";
			for (;;)
			{
				xr.ScanWhiteSpace();
				xr.ReserveCapacity(1 + "<J-1939-TP-NODE".Length);
				// The name must match in chunks and end after 15 characters; otherwise the loop
				// ends and the level is popped.
				if (!(xr.pcScan[xr.iScanPos] == '<' && xr.pcScan[xr.iScanPos + 1] == 'J'
				&& ((*(long*)&xr.pcScan[xr.iScanPos + 1] - 16044284128854090L) | (*(long*)&xr.pcScan[xr.iScanPos + 5] - 23644091320959027L) | (*(long*)&xr.pcScan[xr.iScanPos + 9] - 22236858170540112L) | (*(uint*)&xr.pcScan[xr.iScanPos + 13] - 4522052u)) == 0
				&& xr.IsEndOfName(15)))
					break;
				xr.iScanPos += "<J-1939-TP-NODE".Length;
				if (o.m_J_1939_TP_NODE == null) o.m_J_1939_TP_NODE = new List<J_1939_TP_NODE>();
				// After the first node is parsed, bScanEndTag holds the latest node's result, and
				// that value reaches the caller.
				o.m_J_1939_TP_NODE.Add(global::ValreRex.ASLL.J_1939_TP_NODE.FromXmlHelperJ_1939_TP_NODE(xr, out bScanEndTag));


				if (bScanEndTag)
				{
					xr.ReserveCapacity(1 + "J-1939-TP-NODE".Length + 2);
					// The chunk comparison covers '</' and the node name; a mismatch throws with
					// the expected tag.
					if (((*(uint*)&xr.pcScan[xr.iScanPos] - ('<' | '/' << 16)) | (*(long*)&xr.pcScan[xr.iScanPos + 2] - 16044284128854090L) | (*(long*)&xr.pcScan[xr.iScanPos + 6] - 23644091320959027L) | (*(long*)&xr.pcScan[xr.iScanPos + 10] - 22236858170540112L) | (*(uint*)&xr.pcScan[xr.iScanPos + 14] - 4522052u)) != 0) xr.ThrowMissingEndTag("J-1939-TP-NODE");
					xr.iScanPos += "</J-1939-TP-NODE".Length;
					if (xr.pcScan[xr.iScanPos] != '>') xr.ScanEndTag(); else xr.iScanPos++;
				}
			}
			// Frees spare list capacity once no more nodes can be added by parsing.
			if (o.m_J_1939_TP_NODE != null) o.m_J_1939_TP_NODE.TrimExcess();
			xr.iLevel--;
			xr.ScanWhiteSpace();
		}
		else xr.ScanWhiteSpace();
		return o;
	}
}
} // namespace ValreRex.ASLL
