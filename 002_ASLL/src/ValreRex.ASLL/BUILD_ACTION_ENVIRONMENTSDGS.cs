/*
 * Writes and reads an element that holds a list of SDG child elements. The writer emits the start
 * tag, each non-null item under the name "SDG", then the end tag. The string FromXml wraps the
 * text in a scanner and passes it to the internal overload. That overload reads children while the
 * bytes at the cursor match fixed values, giving each one to SDG.FromXml on the same scanner so
 * the cursor and path stack move on together.
 */
using StaticStringParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENTSDGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION_ENVIRONMENTSDGS
	{
		protected List<SDG> m_SDG;

		public List<SDG> SDG
		{
			get
			{
				return m_SDG;
			}
			set
			{
				m_SDG = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Help.Detect();
			WriteXml(sbXml, sTag);
			sbXml.AppendNoReset('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room before the start tag is written, for example 9 for a four-character
			// tag; the end tag is appended separately.
			int num = 5 + sTag.Length;
			sbXml.Expand((uint)num);
			sbXml.AppendNoReset('<');
			sbXml.AppendNoReset(sTag);
			sbXml.AppendNoReset('>', '\r', '\n');
			if (m_SDG != null)
			{
				foreach (SDG item in m_SDG)
				{
					// Null entries are skipped, so they are lost after a write and read back.
					if (item != null)
					{
						item.ToXml(sbXml, "SDG", "SDG");
					}
				}
			}
			sbXml.AppendEndTagNoReset(sTag);
		}

		public static BUILD_ACTION_ENVIRONMENTSDGS FromXml(string sXml)
		{
			Help.Detect();
			BUILD_ACTION_ENVIRONMENTSDGS result;
			using (StaticStringParser staticStringParser = new StaticStringParser(sXml, "SDGS", false))
			{
				result = FromXml(staticStringParser, out var _);
			}
			return result;
		}

		internal static unsafe BUILD_ACTION_ENVIRONMENTSDGS FromXml(StaticStringParser staticStringParser, out bool bScanEndTag)
		{
			BUILD_ACTION_ENVIRONMENTSDGS environmentSdgs = new BUILD_ACTION_ENVIRONMENTSDGS();
			bScanEndTag = true;
			if (staticStringParser.pRawData[staticStringParser.CurrentPos] == 62)
			{
				staticStringParser.CurrentPos++;
			}
			else
			{
				// When this returns false, no children are scanned and the list stays null.
				bScanEndTag = staticStringParser.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				staticStringParser.PathDepth++;
				// The child name pushed here is popped after the loop; the push and pop must stay
				// paired.
				staticStringParser.PathStack[staticStringParser.PathDepth] = "SDG";
				while (true)
				{
					staticStringParser.GetNullableChildInnerXml();
					// The reads below reach up to four bytes past the cursor.
					staticStringParser.ValidCheckForward(5);
					// The first mismatch ends the loop, so only children that follow one another
					// directly are collected.
					if (staticStringParser.pRawData[staticStringParser.CurrentPos] != 60 || staticStringParser.pRawData[staticStringParser.CurrentPos + 1] != 83 || ((int)(*(uint*)(staticStringParser.pRawData + (staticStringParser.CurrentPos + 1)) - 4456531u) | (staticStringParser.pRawData[staticStringParser.CurrentPos + 3] - 71)) != 0 || !staticStringParser.ScanValues(4))
					{
						break;
					}
					staticStringParser.CurrentPos += 4;
					// The list is created lazily and stays null when no child is read.
					if (environmentSdgs.m_SDG == null)
					{
						environmentSdgs.m_SDG = new List<SDG>();
					}
					environmentSdgs.m_SDG.Add(ValreRex.ASLL.SDG.FromXml(staticStringParser, out var bChildScanEndTag));
					if (bChildScanEndTag)
					{
						staticStringParser.ValidCheckForward(6);
						// A child that was read with content must be followed by its end tag,
						// otherwise a tag order exception is thrown.
						if (((int)((*(uint*)(staticStringParser.pRawData + staticStringParser.CurrentPos) - 3080252u) | (*(uint*)(staticStringParser.pRawData + (staticStringParser.CurrentPos + 2)) - 4456531u)) | (staticStringParser.pRawData[staticStringParser.CurrentPos + 4] - 71)) != 0)
						{
							staticStringParser.ThrowTagOrderException("SDG");
						}
						staticStringParser.CurrentPos += 5;
						if (staticStringParser.pRawData[staticStringParser.CurrentPos] == 62)
						{
							staticStringParser.CurrentPos++;
						}
						else
						{
							staticStringParser.SkipToTagEnd();
						}
					}
				}
				if (environmentSdgs.m_SDG != null)
				{
					// Shrinks the list's capacity to its count once parsing is done.
					environmentSdgs.m_SDG.TrimExcess();
				}
				staticStringParser.PathDepth--;
				staticStringParser.GetNullableChildInnerXml();
			}
			else
			{
				staticStringParser.GetNullableChildInnerXml();
			}
			return environmentSdgs;
		}
	}
}
