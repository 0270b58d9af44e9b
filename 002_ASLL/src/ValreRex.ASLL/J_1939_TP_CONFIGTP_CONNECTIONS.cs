/*
 * Converts a container element and its list of connection children between objects and XML text.
 * Writing emits the start tag, then each non-null child through its own ToXml, then the end tag.
 * Parsing wraps a string in a scanner and hands it to FromXmlHelperTP_CONNECTIONS. That helper
 * shares the scanner's position, level and end-tag stack with the child parser, and reads children
 * until the next element no longer matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONFIGTP_CONNECTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class J_1939_TP_CONFIGTP_CONNECTIONS
{
	/// <summary>
	/// Stays null when no child was parsed or assigned; ToXmlHelper then writes only the start and
	/// end tags.
	/// </summary>
	protected List<J_1939_TP_CONNECTION> m_J_1939_TP_CONNECTION;
	public List<J_1939_TP_CONNECTION> J_1939_TP_CONNECTION { get { return m_J_1939_TP_CONNECTION; } set { m_J_1939_TP_CONNECTION = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlHelper(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room for '<', the tag, '>', CR and LF, which is 5 + tag length; a 14-character
		// tag reserves 19.
		sbXml.ReserveCapacity((uint)(5 + sTag.Length));
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_J_1939_TP_CONNECTION != null) foreach (J_1939_TP_CONNECTION o in m_J_1939_TP_CONNECTION)
		{
			// Null entries are skipped, so they do not survive a write and re-read.
			if (o != null) o.ToXml(sbXml, "J-1939-TP-CONNECTION", "J-1939-TP-CONNECTION");
		}
		sbXml.AppendEndTag(sTag);
	}

	public static J_1939_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
	{
		using (XmlScanner xr = new XmlScanner(sXml, "TP-CONNECTIONS", false))
		{
			bool bScanEndTag;
			return FromXmlHelperTP_CONNECTIONS(xr, out bScanEndTag);
		}
	}

	internal static unsafe J_1939_TP_CONFIGTP_CONNECTIONS FromXmlHelperTP_CONNECTIONS(XmlScanner xr, out bool bScanEndTag)
	{
		J_1939_TP_CONFIGTP_CONNECTIONS o = new J_1939_TP_CONFIGTP_CONNECTIONS();
		bScanEndTag = true;
		// If the start tag is not closed right here by '>', Scan reads the rest of it; a false
		// result means no children are read and the list stays null.
		if (xr.pcScan[xr.iScanPos] != '>') bScanEndTag = xr.Scan(); else xr.iScanPos++;
		if (bScanEndTag)
		{
			// The expected child name is pushed for the nested level and popped again after the
			// loop.
			xr.iLevel++; xr.saEndTag[xr.iLevel] = "J-1939-TP-CONNECTION";
			for (;;)
			{
				xr.ScanWhiteSpace();
				xr.ReserveCapacity(1 + "<J-1939-TP-CONNECTION".Length);
				// A child is accepted only if '<' is followed by a name whose fixed-width chunk
				// comparisons all give zero and which ends after 21 characters. Any other markup,
				// including the container's own end tag, ends the loop.
				if (!(xr.pcScan[xr.iScanPos] == '<' && xr.pcScan[xr.iScanPos + 1] == 'J'
				&& ((*(long*)&xr.pcScan[xr.iScanPos + 1] - 16044284128854090L) | (*(long*)&xr.pcScan[xr.iScanPos + 5] - 23644091320959027L) | (*(long*)&xr.pcScan[xr.iScanPos + 9] - 22236810925899856L) | (*(long*)&xr.pcScan[xr.iScanPos + 13] - 18859119797469262L) | (*(long*)&xr.pcScan[xr.iScanPos + 17] - 21955387490631764L)) == 0
				&& xr.IsEndOfName(21)))
					break;
				xr.iScanPos += "<J-1939-TP-CONNECTION".Length;
				if (o.m_J_1939_TP_CONNECTION == null) o.m_J_1939_TP_CONNECTION = new List<J_1939_TP_CONNECTION>();
				// The child parser reports through bScanEndTag whether its end tag is still left
				// for this loop to consume.
				o.m_J_1939_TP_CONNECTION.Add(global::ValreRex.ASLL.J_1939_TP_CONNECTION.FromXmlHelperJ_1939_TP_CONNECTION(xr, out bScanEndTag));


				if (bScanEndTag)
				{
					xr.ReserveCapacity(1 + "J-1939-TP-CONNECTION".Length + 2);
					// Any nonzero chunk difference means the expected end tag is absent, and
					// parsing throws.
					if (((*(uint*)&xr.pcScan[xr.iScanPos] - ('<' | '/' << 16)) | (*(long*)&xr.pcScan[xr.iScanPos + 2] - 16044284128854090L) | (*(long*)&xr.pcScan[xr.iScanPos + 6] - 23644091320959027L) | (*(long*)&xr.pcScan[xr.iScanPos + 10] - 22236810925899856L) | (*(long*)&xr.pcScan[xr.iScanPos + 14] - 18859119797469262L) | (*(long*)&xr.pcScan[xr.iScanPos + 18] - 21955387490631764L)) != 0) xr.ThrowMissingEndTag("J-1939-TP-CONNECTION");
					xr.iScanPos += "</J-1939-TP-CONNECTION".Length;
					// ScanEndTag handles anything between the name and '>', such as whitespace.
					if (xr.pcScan[xr.iScanPos] != '>') xr.ScanEndTag(); else xr.iScanPos++;
				}
			}
			if (o.m_J_1939_TP_CONNECTION != null) o.m_J_1939_TP_CONNECTION.TrimExcess();
			xr.iLevel--;
			xr.ScanWhiteSpace();
		}
		else xr.ScanWhiteSpace();
		return o;
	}
}
} // namespace ValreRex.ASLL
