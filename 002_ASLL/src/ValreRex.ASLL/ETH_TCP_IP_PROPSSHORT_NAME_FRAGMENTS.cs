/*
 * Converts a container element holding a list of SHORT-NAME-FRAGMENT children to and from XML
 * text. ToXml reserves space, then writes the start tag, each non-null child through its own
 * ToXml, and the end tag. FromXml opens a reader on the string and hands it to the deserializer.
 * The deserializer reads child start tags in a loop, passes each one to the fragment's
 * deserializer, and checks the matching end tag, all by advancing the reader's shared position.
 * The list stays null when no children are read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
	public partial class ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS
	{
		
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;  // xml:"SHORT-NAME-FRAGMENT"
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
			Debug.Assert(sbXml != null);
			bXml_1(sbXml, sTag);
			sbXml.Write("\r\n");
		}
		
		internal void bXml_1(XmlStreamWriter sbXml, string sTag)
		{
			uint uNeededSzForXml;
			{
				// The size estimate allows 5 characters for the tag brackets and line break, plus
				// 23 per fragment. For example, a 20-character tag with 3 fragments reserves
				// 5+20+69=94 characters.
				int iNeededSzForXml = 5/*(<>)\r\n*/ + sTag.Length;
				iNeededSzForXml += 23*m_SHORT_NAME_FRAGMENT.SafeCountForLoop(); 
				uNeededSzForXml = (uint)iNeededSzForXml;
			}
			sbXml.EnsureLength(uNeededSzForXml);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped rather than written.
					if (value != null)
					{
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.Write("</", sTag, ">\r\n");
		}
		
		public static ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlStreamReader xsr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return Deserialize_ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS(xsr, out bool bScanEndTag);
			}
		}
		
#pragma warning disable CS0164
		
		internal static unsafe ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS Deserialize_ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS(XmlStreamReader xsr, out bool bScanEndTag)
		{
			ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS result = new ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' at the cursor means the start tag is already closed. Otherwise
			// ScanThroughStartTag decides whether any child content follows.
			if (xsr.xChar == '>')
				{ xsr.iCurPos++; }
			else
				{ bScanEndTag = xsr.ScanThroughStartTag(); }
			if (bScanEndTag)
			{
				// The child name pushed here is popped again after the loop.
				xsr.iStackDepth++;
				xsr.iStack[xsr.iStackDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					xsr.SkipBlanks();
					xsr.EnsureLength(21/*"<SHORT-NAME-FRAGMENT".Length + 1*/);
					
					// element: SHORT-NAME-FRAGMENT
					char* pCur = xsr.pBuf + xsr.iCurPos;
					// Each 64-bit read compares four UTF-16 characters at once. The differences
					// are OR-ed together, so any mismatch leaves a nonzero value.
					// BufferHasRelativeLength guards the match against reading past the buffer.
					if (!(pCur[0] == '<'
						&& pCur[1] == 'S'
						&& ((*(long*)(pCur + 1) - 0x0052004F00480053L) // SHOR
							| (*(long*)(pCur + 5) - 0x0041004E002D0054L) // T-NA
							| (*(long*)(pCur + 9) - 0x0046002D0045004DL) // ME-F
							| (*(long*)(pCur + 13) - 0x004D004700410052L) // RAGM
							| (long)(*(uint*)(pCur + 17) - 0x004E0045u) // EN
							| (long)(uint)(pCur[19] - 'T')) == 0L
						&& xsr.BufferHasRelativeLength(20/*"<SHORT-NAME-FRAGMENT".Length*/)))
					{
						// The loop stops at the first item that is not a fragment start tag. The
						// caller handles that item.
						break;
					}
					// Moves past the 20 characters of "<SHORT-NAME-FRAGMENT".
					xsr.iCurPos += 20;
					
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Deserialize_SHORT_NAME_FRAGMENT(xsr, out bScanEndTag));
					// The child's out flag tells whether an explicit end tag must be consumed
					// here.
					if (bScanEndTag)
					{
						xsr.EnsureLength(22/*length required to check Element-EndTag incl. next '>' */);
						// endblock of SHORT-NAME-FRAGMENT:
						char* pEnd = xsr.pBuf + xsr.iCurPos;
						if (((long)(*(uint*)pEnd - 0x002F003Cu) // </
							| (*(long*)(pEnd + 2) - 0x0052004F00480053L) // SHOR
							| (*(long*)(pEnd + 6) - 0x0041004E002D0054L) // T-NA
							| (*(long*)(pEnd + 10) - 0x0046002D0045004DL) // ME-F
							| (*(long*)(pEnd + 14) - 0x004D004700410052L) // RAGM
							| (long)(*(uint*)(pEnd + 18) - 0x004E0045u) // EN
							| (long)(uint)(pEnd[20] - 'T')) != 0L)
						{
							{ xsr.ThrowMissingEndTagX("SHORT-NAME-FRAGMENT"); }
						}
						// Moves past the 21 characters of "</SHORT-NAME-FRAGMENT". The next
						// character must then be '>'.
						xsr.iCurPos += 21;
						if (xsr.xChar == '>')
							{ xsr.iCurPos++; }
						else
							{ xsr.ThrowWrongEndTagX(); }
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases spare list capacity once loading is finished.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				xsr.iStackDepth--;
				xsr.SkipBlanks();
			}
			else
			{
				xsr.SkipBlanks();
			}
			return result;
		}
		#pragma warning restore CS0164
	}
}
