using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIGTP_NODES;
using System.Collections.Generic;
using System.CodeDom;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_AR_TP_CONFIGTP_NODES
    {
		protected List<FLEXRAY_AR_TP_NODE> m_FLEXRAY_AR_TP_NODE;
		public List<FLEXRAY_AR_TP_NODE> FLEXRAY_AR_TP_NODE { get { return m_FLEXRAY_AR_TP_NODE; } set { m_FLEXRAY_AR_TP_NODE = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlSb(sbXml, sTag);
		sbXml.AddString("\r\n");
	}

    internal void ToXmlSb(XmlStreamWriter sbXml, string sTag)
    {
		// Reserves capacity for '<', the tag name and '>\r\n'; the closing tag is added later by
		// AddXmlEndTag.
		int iLenSb = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)(iLenSb));
		sbXml.AddChar('<');
		sbXml.AddString(sTag);
		sbXml.AddString(">\r\n");
		// When the list is null an empty wrapper is written, and null entries are dropped, so
		// neither survives a round trip.
		if (m_FLEXRAY_AR_TP_NODE != null)
		{
			foreach (FLEXRAY_AR_TP_NODE v in m_FLEXRAY_AR_TP_NODE)
			{
				if (v != null)
				{
					v.ToXml(sbXml, "FLEXRAY-AR-TP-NODE", "FLEXRAY-AR-TP-NODE");
				}
			}
		}
		sbXml.AddXmlEndTag(sTag);
	}

    public static FLEXRAY_AR_TP_CONFIGTP_NODES FromXml(string sXml)
    {
		using (XmlScanner s = new XmlScanner(sXml, "TP-NODES", false))
		{
			bool bScanEndTag;
			return FromXmlRd(s, out bScanEndTag);
		}
	}
	
	internal static unsafe FLEXRAY_AR_TP_CONFIGTP_NODES FromXmlRd(XmlScanner s, out bool bScanEndTag)
	{
		FLEXRAY_AR_TP_CONFIGTP_NODES c = new FLEXRAY_AR_TP_CONFIGTP_NODES();
		// Stays true when the start tag ends with '>'; otherwise ScanStartTagClose decides, and
		// false means the body is skipped rather than parsed.
		bScanEndTag = true;
		{
			if (s.pStart[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagClose();
			}
		}
		if (bScanEndTag == false)
		{
			s.ScanIgnoreEndTag();
		}
		else
		{
			s.nDebugPos++;
			// Pushes the expected child name onto the debug stack and pops it before returning,
			// keeping the stack balanced for the caller.
			s.debugStr[s.nDebugPos] = "FLEXRAY-AR-TP-NODE";
			for (;;)
			{
				s.ScanIgnoreEndTag();
				s.EnsureCharCount(20);
				char* pCur = s.pStart + s.nPos;
				// Checks '<' and then compares the next characters with fixed constants in wide
				// chunks, OR-ing the differences so that any mismatch is nonzero.
				// EnsureCharCount(20) keeps those reads in range.
				if ((pCur[0] == '<') && (pCur[1] == 'F') && ((*((long*)(&pCur[1])) - 24770094308261958L) | (*((long*)(&pCur[5])) - 12666756208328786L) | (*((long*)(&pCur[9])) - 23644091322597441L) | (*((long*)(&pCur[13])) - 22236858170540112L) | ((long)*((uint*)(&pCur[17])) - 4522052L)) == 0 && s.ReadConstantAfterTag(19U) == true)
				{
					s.nPos += 19U;
					if (c.m_FLEXRAY_AR_TP_NODE == null)
					{
						// The list is created lazily, so a wrapper with no matching children
						// leaves the property null.
						c.m_FLEXRAY_AR_TP_NODE = new List<FLEXRAY_AR_TP_NODE>();
					}
					bool readStack1;
					c.m_FLEXRAY_AR_TP_NODE.Add(ValreRex.ASLL.FLEXRAY_AR_TP_NODE.FromXmlRd(s, out readStack1));
					if (readStack1 == true)
					{
						s.EnsureCharCount(21);
						pCur = s.pStart + s.nPos;
						// The same constants, shifted by two characters, check the end tag. On a
						// mismatch the imbalance is reported, yet the scanner still moves 20
						// characters ahead.
						if ((((long)*((uint*)(&pCur[0])) - 3080252L) | (*((long*)(&pCur[2])) - 24770094308261958L) | (*((long*)(&pCur[6])) - 12666756208328786L) | (*((long*)(&pCur[10])) - 23644091322597441L) | (*((long*)(&pCur[14])) - 22236858170540112L) | ((long)*((uint*)(&pCur[18])) - 4522052L)) != 0)
						{
							s.ReportTagNotBalanced("FLEXRAY-AR-TP-NODE");
						}
						s.nPos += 20U;
						if (s.pStart[s.nPos] == '>')
						{
							s.nPos++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
					continue;
				}
				// A non-matching tag ends the loop, and TrimExcess then releases spare capacity.
				break;
			}
			if (c.m_FLEXRAY_AR_TP_NODE != null)
			{
				c.m_FLEXRAY_AR_TP_NODE.TrimExcess();
			}
			s.nDebugPos--;
			s.ScanIgnoreEndTag();
		}
		return c;
	}

    public FLEXRAY_AR_TP_CONFIGTP_NODES()
    {
    }
    }
}
