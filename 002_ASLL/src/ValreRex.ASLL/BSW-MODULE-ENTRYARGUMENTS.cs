/*
 * Writes and reads an XML element whose only children are SW-SERVICE-ARG elements, kept as a list.
 * WriteXml emits the open tag, each non-null item through its own ToXml, then the end tag. The
 * scanner-based FromXml finishes the opening tag, then loops: it matches "<SW-SERVICE-ARG", hands
 * parsing to SW_SERVICE_ARG.FromXml, and consumes that child's end tag. It stops at the first
 * content that does not match.
 */
using XmlParse = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRYARGUMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_MODULE_ENTRYARGUMENTS
	{
		protected List<SW_SERVICE_ARG> m_SW_SERVICE_ARG;
		public List<SW_SERVICE_ARG> SW_SERVICE_ARG
		{
			get { return m_SW_SERVICE_ARG; }
			set { m_SW_SERVICE_ARG = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Write((char)13, (char)10);
		}
		internal void WriteXml(XmlStreamWriter sbXml, String sTag)
		{
			UInt32 sbXml_RequiredSize_ = 5 + (UInt32)(sTag.Length);
			sbXml.SetRequiredSize(sbXml_RequiredSize_);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)13, (char)10);
			if (m_SW_SERVICE_ARG != null)
			{
				foreach (SW_SERVICE_ARG SW_SERVICE_ARG_ in m_SW_SERVICE_ARG)
				{
					if (SW_SERVICE_ARG_ != null)
					{
						SW_SERVICE_ARG_.ToXml(sbXml, "SW-SERVICE-ARG", "SW-SERVICE-ARG");
					}
				}
			}
			sbXml.EndTag(sTag);
		}
		public static BSW_MODULE_ENTRYARGUMENTS FromXml(String sXml)
		{
			using (XmlParse sr = new XmlParse(sXml, "ARGUMENTS", false))
			{
				Boolean sr_bReadEndTag_;
				return FromXml(sr, out sr_bReadEndTag_);
			}
		}
		/// <summary>
		/// Compares text character by character starting at ScanOffest plus offset, without moving
		/// the scanner. Callers first call XmlRequiredSize with at least offset plus the text
		/// length.
		/// </summary>
		private static unsafe Boolean MatchesAt(XmlParse sr, UInt32 offset, String text)
		{
			for (Int32 i = 0; i < text.Length; i++)
			{
				if (sr.XmlDoc[sr.ScanOffest + offset + (UInt32)i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
		internal static unsafe BSW_MODULE_ENTRYARGUMENTS FromXml(XmlParse sr, out Boolean bReadEndTag)
		{
			Boolean bTag = false;
			BSW_MODULE_ENTRYARGUMENTS rntValue = new BSW_MODULE_ENTRYARGUMENTS();
			bReadEndTag = true;
			if (sr.XmlDoc[sr.ScanOffest] == '>')
			{
				sr.ScanOffest++;
			}
			else
			{
				bReadEndTag = sr.XmlScanTagEnd();
			}
			// When bReadEndTag is false, no children are parsed and an empty object is returned.
			if (bReadEndTag == true)
			{
				sr.CurrentTagLevel++;
				sr.EndTag[sr.CurrentTagLevel] = "SW-SERVICE-ARG";
				while (true)
				{
					sr.SkipWhiteSpace();
					sr.XmlRequiredSize(16);
					// The cheap 'S' check runs before the full compare. Offset 1 skips '<', and 1
					// + 14 name characters gives the 15-character advance below.
					if (sr.XmlDoc[sr.ScanOffest] == '<' && sr.XmlDoc[sr.ScanOffest + 1] == 'S' && MatchesAt(sr, 1, "SW-SERVICE-ARG") && sr.XmlScanTag(15))
					{
						sr.ScanOffest += 15;
						if (rntValue.m_SW_SERVICE_ARG == null)
						{
							rntValue.m_SW_SERVICE_ARG = new List<SW_SERVICE_ARG>();
						}
						rntValue.m_SW_SERVICE_ARG.Add(ValreRex.ASLL.SW_SERVICE_ARG.FromXml(sr, out bTag));
						if (bTag)
						{
							sr.XmlRequiredSize(17);
							// The 16 characters of "</SW-SERVICE-ARG" are skipped even when
							// EndTagFound is called.
							if (!MatchesAt(sr, 0, "</SW-SERVICE-ARG"))
							{
								sr.EndTagFound("SW-SERVICE-ARG");
							}
							sr.ScanOffest += 16;
							if (sr.XmlDoc[sr.ScanOffest] == '>')
							{
								sr.ScanOffest++;
							}
							else
							{
								sr.XmlReadEndTag();
							}
						}
					}
					else
					{
						break;
					}
				}
				// The list stays null when no child matched.
				if (rntValue.m_SW_SERVICE_ARG != null)
				{
					rntValue.m_SW_SERVICE_ARG.TrimExcess();
				}
				sr.CurrentTagLevel--;
				sr.SkipWhiteSpace();
			}
			else
			{
				sr.SkipWhiteSpace();
			}
			return rntValue;
		}
	}
}
