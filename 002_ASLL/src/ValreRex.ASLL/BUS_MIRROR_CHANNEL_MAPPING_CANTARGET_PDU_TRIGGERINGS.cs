/*
 * Converts three list-wrapper elements of a bus-mirror channel mapping to and from XML, each
 * wrapper holding a list of one repeated child element type. Each class writes its open tag,
 * delegates every non-null child to the child's own ToXml, then closes the tag. Reading goes
 * through a shared scanner: __FromXml pushes the expected child name on the scanner's tag stack,
 * repeatedly matches the child's open tag, hands the scanner to the child's __FromXml, checks the
 * child's close tag, and pops the stack when no further child matches. The scanner position is
 * shared state, so each step must leave it just past what it consumed.
 */
using QUIN_ReadStruct = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

using System.CodeDom;


namespace ValreRex.ASLL
{
	public partial class BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS
	{
		/// <summary>
		/// Stays null until at least one child is read or a caller assigns a list; null and empty
		/// both serialize as an element with no children.
		/// </summary>
		protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;
		public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
		{
			get { return m_PDU_TRIGGERING_REF_CONDITIONAL; }
			set { m_PDU_TRIGGERING_REF_CONDITIONAL = value; }
		}




		/// <summary>
		/// Public entry point: asserts the heap, writes the element, then ends the line; nested
		/// writers call __ToXml directly.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHeap.Assert();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// For the 22-character tag TARGET-PDU-TRIGGERINGS this reserves 27 characters before
			// the open tag is appended.
			int nTagNameLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nTagNameLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
			{
				foreach (PDU_TRIGGERING_REF_CONDITIONAL item in m_PDU_TRIGGERING_REF_CONDITIONAL)
				{
					// Null entries are skipped, so a list of [a, null, b] writes two child
					// elements.
					if (item != null) item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
				}
			}
			sbXml.Append_EndTagWithoutCheck(sTag);
		}
		/// <summary>
		/// Parses a standalone XML string whose root is expected to be TARGET-PDU-TRIGGERINGS; the
		/// end-tag flag is discarded because nothing encloses the root.
		/// </summary>
		public static BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS FromXml(string sXml)
		{
			XmlHeap.Assert();
			using (QUIN_ReadStruct s = new QUIN_ReadStruct(sXml, "TARGET-PDU-TRIGGERINGS", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Called with the scan position just after this element's name; on return the position is
		/// past this element's content and whitespace, and bScanEndTag tells the caller whether to
		/// match a closing tag.
		/// </summary>
		internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS __FromXml(QUIN_ReadStruct s, out bool bScanEndTag)
		{
			BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS __item = new BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS();
			bScanEndTag = true;
			// A '>' right at the scan position means the open tag has no attributes, so the reader
			// steps over it; otherwise FindChar_G decides, and a false result skips reading
			// children and returns an empty item with bScanEndTag false.
			if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
			{
				s.iScan++;
			}
			else
			{
				bScanEndTag = s.FindChar_G();
			}
			if (bScanEndTag)
			{
				// The push here must be balanced by the pop after the loop, or the enclosing
				// parser's tag stack is left one level deep.
				s.iBegin_tagStack++;
				s.arr_tagStack[s.iBegin_tagStack] = "PDU-TRIGGERING-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// Reserves 32 characters: the 31 compared below plus the one IsEndOfName
					// inspects after them.
					s.EnsureCapacity(32);
					char* pTag = (char*)s.pBeginGoldPtr + s.iScan;
					// The text at the scan position is compared against fixed constants in
					// eight-character blocks; any mismatch, such as the parent's closing tag, ends
					// the loop with the scan position untouched for the caller.
					if (pTag[0] != '<' || pTag[1] != 'P'
						|| *(long*)(pTag + 1) != 12666739028656208L
						|| *(long*)(pTag + 5) != 19985036884443220L
						|| *(long*)(pTag + 9) != 20548025491718215L
						|| *(long*)(pTag + 13) != 23081141368455246L
						|| *(long*)(pTag + 17) != 18859016717729861L
						|| *(long*)(pTag + 21) != 20547965362765903L
						|| *(long*)(pTag + 25) != 21955387490631764L
						|| *(uint*)(pTag + 29) != 4980801u
						|| !s.IsEndOfName(31u))
					{
						break;
					}
					// Steps past the 31 characters just matched so the child parser starts right
					// after the name.
					s.iScan += 31;
					if (__item.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
					{
						__item.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
					}
					bool bScanEndTag_sub;
					__item.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(global::ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.__FromXml(s, out bScanEndTag_sub));
					// When the child reports it had content, its closing tag must follow here; a
					// child without content has already consumed its own end.
					if (bScanEndTag_sub)
					{
						// 33 covers the 32 characters compared below plus the character after them
						// that is checked for '>'.
						s.EnsureCapacity(33);
						char* pEnd = (char*)s.pBeginGoldPtr + s.iScan;
						if (*(uint*)pEnd != 3080252u
							|| *(long*)(pEnd + 2) != 12666739028656208L
							|| *(long*)(pEnd + 6) != 19985036884443220L
							|| *(long*)(pEnd + 10) != 20548025491718215L
							|| *(long*)(pEnd + 14) != 23081141368455246L
							|| *(long*)(pEnd + 18) != 18859016717729861L
							|| *(long*)(pEnd + 22) != 20547965362765903L
							|| *(long*)(pEnd + 26) != 21955387490631764L
							|| *(uint*)(pEnd + 30) != 4980801u)
						{
							s.ThrowEndTagExpected("PDU-TRIGGERING-REF-CONDITIONAL");
						}
						s.iScan += 32;
						// After the name, a '>' is consumed directly; otherwise ScanEndTag handles
						// whatever remains before it.
						if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
						{
							s.iScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				if (__item.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
				{
					// Shrinks capacity to the number of children read; the list stays null if none
					// were found.
					__item.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
				}
				s.iBegin_tagStack--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return __item;
		}
	}

	public partial class BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS
	{
		/// <summary>
		/// Null until the first child is parsed or a list is assigned.
		/// </summary>
		protected List<BUS_MIRROR_CAN_ID_RANGE_MAPPING> m_BUS_MIRROR_CAN_ID_RANGE_MAPPING;
		public List<BUS_MIRROR_CAN_ID_RANGE_MAPPING> BUS_MIRROR_CAN_ID_RANGE_MAPPING
		{
			get { return m_BUS_MIRROR_CAN_ID_RANGE_MAPPING; }
			set { m_BUS_MIRROR_CAN_ID_RANGE_MAPPING = value; }
		}




		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHeap.Assert();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// For the 21-character tag CAN-ID-RANGE-MAPPINGS this reserves 26 characters.
			int nTagNameLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nTagNameLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_BUS_MIRROR_CAN_ID_RANGE_MAPPING != null)
			{
				foreach (BUS_MIRROR_CAN_ID_RANGE_MAPPING item in m_BUS_MIRROR_CAN_ID_RANGE_MAPPING)
				{
					if (item != null) item.ToXml(sbXml, "BUS-MIRROR-CAN-ID-RANGE-MAPPING", "BUS-MIRROR-CAN-ID-RANGE-MAPPING");
				}
			}
			sbXml.Append_EndTagWithoutCheck(sTag);
		}
		public static BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS FromXml(string sXml)
		{
			XmlHeap.Assert();
			using (QUIN_ReadStruct s = new QUIN_ReadStruct(sXml, "CAN-ID-RANGE-MAPPINGS", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same reading sequence as the triggering wrapper, with a 32-character child open tag and
		/// a 33-character close tag.
		/// </summary>
		internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS __FromXml(QUIN_ReadStruct s, out bool bScanEndTag)
		{
			BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS __item = new BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS();
			bScanEndTag = true;
			if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
			{
				s.iScan++;
			}
			else
			{
				bScanEndTag = s.FindChar_G();
			}
			if (bScanEndTag)
			{
				s.iBegin_tagStack++;
				s.arr_tagStack[s.iBegin_tagStack] = "BUS-MIRROR-CAN-ID-RANGE-MAPPING";
				while (true)
				{
					s.SkipWhitespace();
					// 33 covers the 32 compared characters plus the one IsEndOfName checks.
					s.EnsureCapacity(33);
					char* pTag = (char*)s.pBeginGoldPtr + s.iScan;
					// The last character of the match is checked on its own because 32 characters
					// do not divide into the eight-character and two-character blocks used before
					// it.
					if (pTag[0] != '<' || pTag[1] != 'B'
						|| *(long*)(pTag + 1) != 12666730439835714L
						|| *(long*)(pTag + 5) != 23081300282376269L
						|| *(long*)(pTag + 9) != 18859016718516303L
						|| *(long*)(pTag + 13) != 20547866578518081L
						|| *(long*)(pTag + 17) != 18296225676460100L
						|| *(long*)(pTag + 21) != 12666670309376078L
						|| *(long*)(pTag + 25) != 22518341738496077L
						|| *(uint*)(pTag + 29) != 5111881u
						|| pTag[31] != 'G'
						|| !s.IsEndOfName(32u))
					{
						break;
					}
					s.iScan += 32;
					if (__item.m_BUS_MIRROR_CAN_ID_RANGE_MAPPING == null)
					{
						__item.m_BUS_MIRROR_CAN_ID_RANGE_MAPPING = new List<BUS_MIRROR_CAN_ID_RANGE_MAPPING>();
					}
					bool bScanEndTag_sub;
					__item.m_BUS_MIRROR_CAN_ID_RANGE_MAPPING.Add(global::ValreRex.ASLL.BUS_MIRROR_CAN_ID_RANGE_MAPPING.__FromXml(s, out bScanEndTag_sub));
					if (bScanEndTag_sub)
					{
						// 34 covers the 33-character close-tag match plus the following character
						// tested for '>'.
						s.EnsureCapacity(34);
						char* pEnd = (char*)s.pBeginGoldPtr + s.iScan;
						if (*(uint*)pEnd != 3080252u
							|| *(long*)(pEnd + 2) != 12666730439835714L
							|| *(long*)(pEnd + 6) != 23081300282376269L
							|| *(long*)(pEnd + 10) != 18859016718516303L
							|| *(long*)(pEnd + 14) != 20547866578518081L
							|| *(long*)(pEnd + 18) != 18296225676460100L
							|| *(long*)(pEnd + 22) != 12666670309376078L
							|| *(long*)(pEnd + 26) != 22518341738496077L
							|| *(uint*)(pEnd + 30) != 5111881u
							|| pEnd[32] != 'G')
						{
							s.ThrowEndTagExpected("BUS-MIRROR-CAN-ID-RANGE-MAPPING");
						}
						s.iScan += 33;
						if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
						{
							s.iScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				if (__item.m_BUS_MIRROR_CAN_ID_RANGE_MAPPING != null)
				{
					__item.m_BUS_MIRROR_CAN_ID_RANGE_MAPPING.TrimExcess();
				}
				// Pops the entry pushed before the loop so the enclosing parser sees its own
				// expected tag again.
				s.iBegin_tagStack--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return __item;
		}
	}

	public partial class BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS
	{
		/// <summary>
		/// Null until the first child is parsed or a list is assigned.
		/// </summary>
		protected List<BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING> m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING;
		public List<BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING> BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING
		{
			get { return m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING; }
			set { m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING = value; }
		}




		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHeap.Assert();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// For the 25-character tag CAN-ID-TO-CAN-ID-MAPPINGS this reserves 30 characters.
			int nTagNameLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nTagNameLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING != null)
			{
				foreach (BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING item in m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING)
				{
					if (item != null) item.ToXml(sbXml, "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING", "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING");
				}
			}
			sbXml.Append_EndTagWithoutCheck(sTag);
		}
		public static BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS FromXml(string sXml)
		{
			XmlHeap.Assert();
			using (QUIN_ReadStruct s = new QUIN_ReadStruct(sXml, "CAN-ID-TO-CAN-ID-MAPPINGS", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same reading sequence again, with a 36-character child open tag and a 37-character close
		/// tag.
		/// </summary>
		internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS __FromXml(QUIN_ReadStruct s, out bool bScanEndTag)
		{
			BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS __item = new BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS();
			bScanEndTag = true;
			if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
			{
				s.iScan++;
			}
			else
			{
				bScanEndTag = s.FindChar_G();
			}
			if (bScanEndTag)
			{
				s.iBegin_tagStack++;
				s.arr_tagStack[s.iBegin_tagStack] = "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING";
				while (true)
				{
					s.SkipWhitespace();
					// 37 covers the 36 characters compared below plus the one IsEndOfName checks.
					s.EnsureCapacity(37);
					char* pTag = (char*)s.pBeginGoldPtr + s.iScan;
					if (pTag[0] != '<' || pTag[1] != 'B'
						|| *(long*)(pTag + 1) != 12666730439835714L
						|| *(long*)(pTag + 5) != 23081300282376269L
						|| *(long*)(pTag + 9) != 18859016718516303L
						|| *(long*)(pTag + 13) != 20547866578518081L
						|| *(long*)(pTag + 17) != 22236883940343876L
						|| *(long*)(pTag + 21) != 21955327360696365L
						|| *(long*)(pTag + 25) != 12666666014539821L
						|| *(long*)(pTag + 29) != 22518341738496077L
						|| *(uint*)(pTag + 33) != 5111881u
						|| pTag[35] != 'G'
						|| !s.IsEndOfName(36u))
					{
						// A non-matching tag ends the children; a mismatched close tag later
						// throws instead of breaking.
						break;
					}
					s.iScan += 36;
					if (__item.m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING == null)
					{
						__item.m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING = new List<BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING>();
					}
					bool bScanEndTag_sub;
					__item.m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING.Add(global::ValreRex.ASLL.BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING.__FromXml(s, out bScanEndTag_sub));
					if (bScanEndTag_sub)
					{
						// 38 covers the 37-character close-tag match plus the following character
						// tested for '>'.
						s.EnsureCapacity(38);
						char* pEnd = (char*)s.pBeginGoldPtr + s.iScan;
						if (*(uint*)pEnd != 3080252u
							|| *(long*)(pEnd + 2) != 12666730439835714L
							|| *(long*)(pEnd + 6) != 23081300282376269L
							|| *(long*)(pEnd + 10) != 18859016718516303L
							|| *(long*)(pEnd + 14) != 20547866578518081L
							|| *(long*)(pEnd + 18) != 22236883940343876L
							|| *(long*)(pEnd + 22) != 21955327360696365L
							|| *(long*)(pEnd + 26) != 12666666014539821L
							|| *(long*)(pEnd + 30) != 22518341738496077L
							|| *(uint*)(pEnd + 34) != 5111881u
							|| pEnd[36] != 'G')
						{
							s.ThrowEndTagExpected("BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING");
						}
						s.iScan += 37;
						if ((*(char*)((byte*)s.pBeginGoldPtr + sizeof(char) * (s.iScan))) == '>')
						{
							s.iScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				if (__item.m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING != null)
				{
					// Drops unused capacity once the last child is read; with no children the
					// property stays null.
					__item.m_BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING.TrimExcess();
				}
				s.iBegin_tagStack--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return __item;
		}
	}

}
