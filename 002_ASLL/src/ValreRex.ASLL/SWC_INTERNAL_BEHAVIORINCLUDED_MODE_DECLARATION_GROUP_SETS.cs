/*
 * Serializes and parses a container element whose children are INCLUDED-MODE-DECLARATION-GROUP-SET
 * entries held in one list. Output goes through XmlStreamWriter. Input is read by FromXmlCustom
 * straight from the scanner's UTF-16 buffer through pointer reads at m_dwIndex, and each child's
 * body is handed to the child type's FromXmlCustom. The public entry points call
 * RuntimeCheck.Verify before any work.
 */
using XmlCursor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS
	{
		protected List<INCLUDED_MODE_DECLARATION_GROUP_SET> m_INCLUDED_MODE_DECLARATION_GROUP_SET;
		public List<INCLUDED_MODE_DECLARATION_GROUP_SET> INCLUDED_MODE_DECLARATION_GROUP_SET
		{
			get { return m_INCLUDED_MODE_DECLARATION_GROUP_SET; }
			set { m_INCLUDED_MODE_DECLARATION_GROUP_SET = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			// ToXmlCustom stops right after the closing tag, so the line break is added only at
			// this level.
			ToXmlCustom(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlCustom(XmlStreamWriter sbXml, string sTag)
		{
			int wLength = 5 + sTag.Length;
			sbXml.Ensure((uint) wLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_INCLUDED_MODE_DECLARATION_GROUP_SET != null)
			{
				foreach (INCLUDED_MODE_DECLARATION_GROUP_SET item in m_INCLUDED_MODE_DECLARATION_GROUP_SET)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "INCLUDED-MODE-DECLARATION-GROUP-SET", "INCLUDED-MODE-DECLARATION-GROUP-SET");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using ( XmlCursor s = new XmlCursor(sXml, "INCLUDED-MODE-DECLARATION-GROUP-SETS", false))
			{
				return FromXmlCustom(s, out var bScanEndTag);
			}
		}



		internal unsafe static SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS FromXmlCustom(XmlCursor s, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS v = new SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS();
			bScanEndTag = true;
			ushort* f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
			// When the start tag has attributes they are skipped, and a false result from that
			// skip means no child content follows.
			if ((*f) == 62)
			{
				s.m_dwIndex++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				// The depth is raised and the expected child tag recorded for the scanner while
				// children are read; the depth is lowered again after the loop.
				s.m_dwNestedLevel++;
				s.m_sNestedTag[s.m_dwNestedLevel] = "INCLUDED-MODE-DECLARATION-GROUP-SET";
				while (true)
				{
					s.AssertNotEndOfProcessingData();
					// 37 characters cover '<', the 35-character child name and the one character
					// after it that CheckToken(36) examines.
					s.Ensure(37);
					f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
					if (((*f) != 60) || (f[1] != 'I') ||
					    ((*(long*) (f + 1) - 21392385997930569L) | (*(long*) (f + 5) - 19140594773524565L) | (*(long*) (f + 9) - 19140637723787309L) | (*(long*) (f + 13) - 19422065453760581L) | (*(long*) (f + 17) - 23081227268128835L) | (*(long*) (f + 21) - 22236836698259521L) | (*(long*) (f + 25) - 23081253035901006L) | (*(long*) (f + 29) - 12666717554933839L) | (long) (*(uint*) (f + 33) - 4522067u) | (long) (uint) (f[35] - 84)) != 0L || !s.CheckToken(36))
						break;
					// Skipping 36 characters leaves the index just past the child name, where the
					// child's parser looks for '>' or attributes.
					s.m_dwIndex += 36;
					if (v.m_INCLUDED_MODE_DECLARATION_GROUP_SET == null)
						v.m_INCLUDED_MODE_DECLARATION_GROUP_SET = new List<INCLUDED_MODE_DECLARATION_GROUP_SET>();
					v.m_INCLUDED_MODE_DECLARATION_GROUP_SET.Add(ValreRex.ASLL.INCLUDED_MODE_DECLARATION_GROUP_SET.FromXmlCustom(s, out var dummy));
					if (dummy)
					{
						// The closing tag is '</' plus the same 35 characters, 37 in all, followed
						// by '>' or text that SkipEndToken consumes.
						s.Ensure(38);
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if (((long) (*(uint*) f - 3080252u) | (*(long*) (f + 2) - 21392385997930569L) | (*(long*) (f + 6) - 19140594773524565L) | (*(long*) (f + 10) - 19140637723787309L) | (*(long*) (f + 14) - 19422065453760581L) | (*(long*) (f + 18) - 23081227268128835L) | (*(long*) (f + 22) - 22236836698259521L) | (*(long*) (f + 26) - 23081253035901006L) | (*(long*) (f + 30) - 12666717554933839L) | (long) (*(uint*) (f + 34) - 4522067u) | (long) (uint) (f[36] - 84)) != 0L)
						{
							s.EndTokenError("INCLUDED-MODE-DECLARATION-GROUP-SET");
						}
						s.m_dwIndex += 37;
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if ((*f) == 62)
						{
							s.m_dwIndex++;
						}
						else
						{
							s.SkipEndToken();
						}
					}
				}
				// TrimExcess drops spare capacity left by the growing list; a container with no
				// children keeps a null list.
				if (v.m_INCLUDED_MODE_DECLARATION_GROUP_SET != null)
					v.m_INCLUDED_MODE_DECLARATION_GROUP_SET.TrimExcess();
				s.m_dwNestedLevel--;
				s.AssertNotEndOfProcessingData();
			}
			else // bScanEndTag && ... Scanned with error
			{
				// No children are read on this path, and bScanEndTag is false for the caller.
				s.AssertNotEndOfProcessingData();
			}
			return v;
		}
	} // class
} // namespace
