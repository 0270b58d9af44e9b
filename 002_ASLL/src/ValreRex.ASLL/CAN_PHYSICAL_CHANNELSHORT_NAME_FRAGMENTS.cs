/*
 * Holds a list of SHORT_NAME_FRAGMENT children for a SHORT-NAME-FRAGMENTS element, written as
 * repeated child elements. When reading, it collects consecutive SHORT-NAME-FRAGMENT tags from a
 * shared scanner until the first non-match, delegating each to
 * SHORT_NAME_FRAGMENT.InternalFromXml.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until at least one child is parsed. Null entries are skipped when writing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	
		/// <summary>
		/// Optional Accessor for optional element SHORT-NAME-FRAGMENT &lt;SHORT_NAME_FRAGMENT&gt;
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { set { m_SHORT_NAME_FRAGMENT = value; } get { return m_SHORT_NAME_FRAGMENT; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();

			InternalToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			int nCount = 0;
			// Start-tag estimate only. For sTag "SHORT-NAME-FRAGMENTS", 5 + 20 = 25.
			nCount += 5 + sTag.Length; // <TAG>

			sbXml.SetLength((uint)nCount );
			sbXml.Append( '<' );
			sbXml.Append(sTag);
			sbXml.Append( '>', '\r', '\n');
	
	
			if (null != m_SHORT_NAME_FRAGMENT)
			{
				foreach (var SHORT_NAME_FRAGMENT_item in m_SHORT_NAME_FRAGMENT)
				{
					if (null != SHORT_NAME_FRAGMENT_item)
						SHORT_NAME_FRAGMENT_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}


			// Closing Tag
			sbXml.AppendEndTag(sTag);
		}

		public static CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();

			// Uses the SHORT-NAME-FRAGMENTS root; the scanner is disposed after parsing and
			// bScanEndTag is discarded.
			using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;				
				return InternalFromXml(sbXml, out bScanEndTag);
			}
		}

		internal static unsafe CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS InternalFromXml(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS p = new CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Stepping over a single end character means content follows. Otherwise
			// SkipToStartTagEnd's result decides whether the loop runs.
			if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
			{
				sbXml.XmlPos++;
			}
			else
			{
				bScanEndTag = sbXml.SkipToStartTagEnd();
			}
			if (bScanEndTag)
			{
				sbXml.TagLevel++;
				sbXml.TagStack[sbXml.TagLevel] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				sbXml.SkipWhiteSpace();
				sbXml.Reserve(21);
				// The loop breaks at the first position that does not hold the full opening tag
				// confirmed by Match(20).
				if (!(*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)60
						  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == (ushort)83
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == 0x0052004F00480053
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 5) * 2))) == 0x0041004E002D0054
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 9) * 2))) == 0x0046002D0045004D
						  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 13) * 2))) == 0x004D004700410052
						  && *((uint*)(sbXml.XmlPointer + ((sbXml.XmlPos + 17) * 2))) == 0x004E0045u
						  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 19) * 2))) == (ushort)84
					&& sbXml.Match(20))) // "<SHORT-NAME-FRAGMENT>"
				{
					break;
				}
				// Moves 20 of 21 characters so the child parser sees its own start-tag ending and
				// any attributes.
				sbXml.XmlPos += 20;
				if (p.m_SHORT_NAME_FRAGMENT == null)
					p.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				bool bChildEndTag;
				p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(sbXml, out bChildEndTag));
				// Closing-tag check: 22 characters are compared by OR-ed differences, a mismatch
				// goes to VerifyEndTag, then XmlPos moves 21 before the last character is handled.
				if (bChildEndTag)
				{
					sbXml.Reserve(22);
					if ((*((uint*)(sbXml.XmlPointer + sbXml.XmlPos*2)) - 0x002F003Cu
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 2) * 2)) - 0x0052004F00480053
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 6) * 2)) - 0x0041004E002D0054
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 10) * 2)) - 0x0046002D0045004D
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 14) * 2)) - 0x004D004700410052
						 | *((uint*)(sbXml.XmlPointer + (sbXml.XmlPos + 18) * 2)) - 0x004E0045u
						 | *((ushort*)(sbXml.XmlPointer + (sbXml.XmlPos + 20) * 2)) - 84) != 0)
					{						
						sbXml.VerifyEndTag("SHORT-NAME-FRAGMENT");
					}
					sbXml.XmlPos += 21;
					if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
						sbXml.XmlPos++;
					else
						sbXml.SkipForwardEndTag();
				}
			}
			// The level pushed before the loop is popped here, whether or not any fragment
			// matched.
			if (p.m_SHORT_NAME_FRAGMENT != null)
				p.m_SHORT_NAME_FRAGMENT.TrimExcess();
				sbXml.TagLevel--;
				sbXml.SkipWhiteSpace();
			}
			else
			{
				sbXml.SkipWhiteSpace();
			}
	
			return p;
		}
	}
}
