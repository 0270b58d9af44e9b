/*
 * Writes a list of node child elements as XML and reads them back. ToXml emits the wrapper tag,
 * each non-null entry through the child's own ToXml, then the end tag. FromXml opens a scanner on
 * a string and passes it to FromXmlRd, which collects consecutive matching children until another
 * tag appears. FromXmlRd shares the scanner's position and debug stack with the child parser, so
 * it expects to start just after the wrapper's tag name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIGTP_CHANNELS;
using System.Collections.Generic;
using System.CodeDom;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_AR_TP_CONFIGTP_CHANNELS
    {
		protected List<FLEXRAY_AR_TP_CHANNEL> m_FLEXRAY_AR_TP_CHANNEL;
		public List<FLEXRAY_AR_TP_CHANNEL> FLEXRAY_AR_TP_CHANNEL { get { return m_FLEXRAY_AR_TP_CHANNEL; } set { m_FLEXRAY_AR_TP_CHANNEL = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlSb(sbXml, sTag);
		sbXml.AddString("\r\n");
	}

    internal void ToXmlSb(XmlStreamWriter sbXml, string sTag)
    {
		int iLenSb = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)(iLenSb));
		sbXml.AddChar('<');
		sbXml.AddString(sTag);
		sbXml.AddString(">\r\n");
		if (m_FLEXRAY_AR_TP_CHANNEL != null)
		{
			foreach (FLEXRAY_AR_TP_CHANNEL v in m_FLEXRAY_AR_TP_CHANNEL)
			{
				if (v != null)
				{
					v.ToXml(sbXml, "FLEXRAY-AR-TP-CHANNEL", "FLEXRAY-AR-TP-CHANNEL");
				}
			}
		}
		sbXml.AddXmlEndTag(sTag);
	}

    public static FLEXRAY_AR_TP_CONFIGTP_CHANNELS FromXml(string sXml)
    {
		using (XmlScanner s = new XmlScanner(sXml, "TP-CHANNELS", false))
		{
			bool bScanEndTag;
			return FromXmlRd(s, out bScanEndTag);
		}
	}
	
	internal static unsafe FLEXRAY_AR_TP_CONFIGTP_CHANNELS FromXmlRd(XmlScanner s, out bool bScanEndTag)
	{
		FLEXRAY_AR_TP_CONFIGTP_CHANNELS c = new FLEXRAY_AR_TP_CONFIGTP_CHANNELS();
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
			s.debugStr[s.nDebugPos] = "FLEXRAY-AR-TP-CHANNEL";
			for (;;)
			{
				s.ScanIgnoreEndTag();
				s.EnsureCharCount(23);
				char* pCur = s.pStart + s.nPos;
				if ((pCur[0] == '<') && (pCur[1] == 'F') && ((*((long*)(&pCur[1])) - 24770094308261958L) | (*((long*)(&pCur[5])) - 12666756208328786L) | (*((long*)(&pCur[9])) - 23644091322597441L) | (*((long*)(&pCur[13])) - 20266486088925264L) | (*((long*)(&pCur[17])) - 19422108405596225L) | (long)(uint)(pCur[21] - 76)) == 0 && s.ReadConstantAfterTag(22U) == true)
				{
					s.nPos += 22U;
					if (c.m_FLEXRAY_AR_TP_CHANNEL == null)
					{
						c.m_FLEXRAY_AR_TP_CHANNEL = new List<FLEXRAY_AR_TP_CHANNEL>();
					}
					bool readStack1;
					c.m_FLEXRAY_AR_TP_CHANNEL.Add(ValreRex.ASLL.FLEXRAY_AR_TP_CHANNEL.FromXmlRd(s, out readStack1));
					if (readStack1 == true)
					{
						s.EnsureCharCount(24);
						pCur = s.pStart + s.nPos;
						if ((((long)*((uint*)(&pCur[0])) - 3080252L) | (*((long*)(&pCur[2])) - 24770094308261958L) | (*((long*)(&pCur[6])) - 12666756208328786L) | (*((long*)(&pCur[10])) - 23644091322597441L) | (*((long*)(&pCur[14])) - 20266486088925264L) | (*((long*)(&pCur[18])) - 19422108405596225L) | (long)(uint)(pCur[22] - 76)) != 0)
						{
							s.ReportTagNotBalanced("FLEXRAY-AR-TP-CHANNEL");
						}
						s.nPos += 23U;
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
				break;
			}
			if (c.m_FLEXRAY_AR_TP_CHANNEL != null)
			{
				c.m_FLEXRAY_AR_TP_CHANNEL.TrimExcess();
			}
			s.nDebugPos--;
			s.ScanIgnoreEndTag();
		}
		return c;
	}

    public FLEXRAY_AR_TP_CONFIGTP_CHANNELS()
    {
    }
    }
}
