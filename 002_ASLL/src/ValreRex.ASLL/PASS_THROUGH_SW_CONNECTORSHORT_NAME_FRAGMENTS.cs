/*
 * Maps a container element that holds a list of SHORT-NAME-FRAGMENT children. WriteXml emits the
 * container tag and then each non-null item. FromXmlScanner ignores the container's attributes. It
 * then reads consecutive child elements, and consumes each child's end tag itself when the child
 * reports one. Reading stops at the first element that is not a SHORT-NAME-FRAGMENT, so the
 * container's own end tag is left for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null when no child was read; WriteXml treats null as empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			IntegrityCheck.Run();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the open tag is reserved, since each item reserves its own space.
			int nEstimatedLength = 5 + sTag.Length;
			sbXml.Reserve((uint)nEstimatedLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped silently instead of being written as empty
					// elements.
					if (null != item)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					} //if null != item
				} //each
			} //null != m_SHORT_NAME_FRAGMENT
			sbXml.AppendEndTag(sTag);
		}

		public static ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			IntegrityCheck.Run();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return (FromXmlScanner(s, out bScanEndTag));
			}
		}

		internal unsafe static ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS FromXmlScanner(XmlScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS _m_0 = new ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS();
			// Container attributes are never stored; ScanTagEndSkippingAttributes moves past them.
			bScanEndTag = true;
			if (s.m_pXML2[s.m_nPosXML2] == '>')
			{
				s.m_nPosXML2++;
			}
			else
			{
				bScanEndTag = s.ScanTagEndSkippingAttributes();
			} //if EndTag
			if (bScanEndTag)
			{
				// The child tag name is pushed here and popped again after the loop.
				s.m_nTagStack++;
				s.m_pTagStack[s.m_nTagStack] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// The match reads 20 chars, and the tag-name-end check reads the char after
					// them.
					s.Reserve(21);
					char* pTag = s.m_pXML2 + s.m_nPosXML2;
					// "<SHORT-NAME-FRAGMENT" compared as packed UTF-16 blocks
					if (pTag[0] != '<' || pTag[1] != 'S'
						|| ((*(long*)(pTag + 1) - 0x0052004F00480053L)
							| (*(long*)(pTag + 5) - 0x0041004E002D0054L)
							| (*(long*)(pTag + 9) - 0x0046002D0045004DL)
							| (*(long*)(pTag + 13) - 0x004D004700410052L)
							| (long)(*(uint*)(pTag + 17) - 0x004E0045U)
							| (long)(uint)(pTag[19] - 'T')) != 0L
						|| !s.IsTagNameEnd(20u))
					{
						// Any other tag, including the container's end tag, ends the list without
						// an error.
						break;
					}
					s.m_nPosXML2 += 20;
					// The list is created lazily, so a container with no children keeps a null
					// list.
					if (null == _m_0.m_SHORT_NAME_FRAGMENT)
					{
						_m_0.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bEnd;
					_m_0.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bEnd));
					// When bEnd is true the child has content and its end tag is still unread, so
					// it is matched and consumed here.
					if (bEnd)
					{
						s.Reserve(22);
						char* pEnd = s.m_pXML2 + s.m_nPosXML2;
						// "</SHORT-NAME-FRAGMENT" compared as packed UTF-16 blocks
						if (((long)(*(uint*)pEnd - 0x002F003CU)
							| (*(long*)(pEnd + 2) - 0x0052004F00480053L)
							| (*(long*)(pEnd + 6) - 0x0041004E002D0054L)
							| (*(long*)(pEnd + 10) - 0x0046002D0045004DL)
							| (*(long*)(pEnd + 14) - 0x004D004700410052L)
							| (long)(*(uint*)(pEnd + 18) - 0x004E0045U)
							| (long)(uint)(pEnd[20] - 'T')) != 0L)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						} //if end of: SHORT-NAME-FRAGMENT
						// The position moves past the 21 chars of the end tag. A '>' right after
						// is consumed directly, and otherwise ScanEndTagClose handles the close.
						s.m_nPosXML2 += 21;
						if (s.m_pXML2[s.m_nPosXML2] == '>')
						{
							s.m_nPosXML2++;
						}
						else
						{
							s.ScanEndTagClose();
						} //EndTag
					} //if
				} //while
				if (null != _m_0.m_SHORT_NAME_FRAGMENT)
				{
					// Spare list capacity from repeated Add calls is released once reading ends.
					_m_0.m_SHORT_NAME_FRAGMENT.TrimExcess();
				} //m_SHORT_NAME_FRAGMENT
				s.m_nTagStack--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			} //if bScanEndTag
			return (_m_0);
		}

	}//end of: class PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS

} //#namespace ValreRex.ASLL
