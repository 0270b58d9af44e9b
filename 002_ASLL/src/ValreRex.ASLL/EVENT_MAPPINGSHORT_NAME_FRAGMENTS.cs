/*
 * Serializes a list of SHORT_NAME_FRAGMENT children to XML and parses them back with an unsafe
 * byte scanner. ToXml wraps WriteXml, and FromXml opens a scanner on the string and calls ReadXml.
 * ReadXml loops over repeated child elements, passes each one to SHORT_NAME_FRAGMENT.ReadXml, and
 * then consumes that child's end tag. The scanner cursor (m_Current) and nesting level (m_Level)
 * are shared with the child readers.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class EVENT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer space from the tag length; a 10-character tag gives 5 + 10 = 15.
			int n = 5 + sTag.Length;
			sbXml.SetBuffer((uint)n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT i in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they write nothing.
					if (i != null)
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
			return;
		}
		public static EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlReader g = new XmlReader(
				sXml,
				"SHORT-NAME-FRAGMENTS", 
				false))
			{
				bool bScanEndTag;
				return EVENT_MAPPINGSHORT_NAME_FRAGMENTS.ReadXml(g, out bScanEndTag);
			}
		}
		internal static unsafe EVENT_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(XmlReader g, out bool bScanEndTag)
		{
			EVENT_MAPPINGSHORT_NAME_FRAGMENTS m = new EVENT_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Byte 62 is '>'. If it appears here, the start tag closes immediately; otherwise
			// FinishStartTag's result decides whether a body is scanned.
			if (g.m_CurrentPointer[g.m_Current] == 62)
			{
				g.m_Current++;
			}
			else
			{
				bScanEndTag = g.FinishStartTag();
			}
			if (bScanEndTag)
			{
				g.m_Level++;
				g.m_ScanedTagsCalls[g.m_Level] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					g.SkipWhitespace();
					g.SetBufferLength(21);
					// Requires '<' (60) and 'S' (83), then XORs overlapping chunks against
					// constants and ORs the results. Zero means every chunk matched, and
					// IsNameEnd(20) rejects longer names.
					if ((g.m_CurrentPointer[g.m_Current] == 60)
					 && (g.m_CurrentPointer[g.m_Current + 1] == 83)
					 && ((((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 1)) ^ 23081287397408851)
					 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 5)) ^ 18296208496590932)
					 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 9)) ^ 19703441647796301)
					 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 13)) ^ 21673878153658450)
					 | ((long)(*(uint*)(g.m_CurrentPointer + g.m_Current + 17)) ^ 5111877)
					 | ((long)(*(ushort*)(g.m_CurrentPointer + g.m_Current + 19)) ^ 84)) == 0)
					 && g.IsNameEnd(20))
					{
						g.m_Current += 20;
						// The list is created lazily, so it stays null when there are no children.
						if (m.m_SHORT_NAME_FRAGMENT == null)
							m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bChildScanEndTag;
						m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(g, out bChildScanEndTag));
						if (bChildScanEndTag)
						{
							g.SetBufferLength(22);
							// The child's end tag is checked the same way, and a mismatch throws.
							if ((((long)(*(uint*)(g.m_CurrentPointer + g.m_Current)) ^ 3080252)
							 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 2)) ^ 23081287397408851)
							 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 6)) ^ 18296208496590932)
							 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 10)) ^ 19703441647796301)
							 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 14)) ^ 21673878153658450)
							 | ((long)(*(uint*)(g.m_CurrentPointer + g.m_Current + 18)) ^ 5111877)
							 | ((long)(*(ushort*)(g.m_CurrentPointer + g.m_Current + 20)) ^ 84)) != 0)
							{
								g.ThrowMissingEndTag("SHORT-NAME-FRAGMENT");
							}
							g.m_Current += 21;
							// After the end-tag name, step past '>' or skip to the tag end.
							if (g.m_CurrentPointer[g.m_Current] == 62)
							{
								g.m_Current++;
							}
							else
							{
								g.SkipToTagEnd();
							}
						}
						continue;
					}
					// Anything other than a matching child ends the loop.
					break;
				}
				if (m.m_SHORT_NAME_FRAGMENT != null)
					m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				g.m_Level--;
				g.SkipWhitespace();
			}
			else
			{
				{
					g.SkipWhitespace();
				}
			}
			return m;
		}
	}
}
