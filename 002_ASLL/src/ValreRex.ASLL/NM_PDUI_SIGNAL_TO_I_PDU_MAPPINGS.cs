/*
 * Writes a list of mapping elements to XML through XmlStreamWriter and reads them back with a
 * pointer-based scanner. ToXml writes the open tag, each non-null item and the end tag. FromXml
 * opens a scanner on a string and hands it to __FromXml, which matches each child tag by raw
 * character compares. A nested __FromXml call on the item type parses each child. The shared
 * scanner cursor (uPos), depth and tag stack must be left positioned after each step for the next
 * one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS
	{
		protected List<I_SIGNAL_TO_I_PDU_MAPPING> m_I_SIGNAL_TO_I_PDU_MAPPING;

		public List<I_SIGNAL_TO_I_PDU_MAPPING> I_SIGNAL_TO_I_PDU_MAPPING
		{
			get
			{
				return m_I_SIGNAL_TO_I_PDU_MAPPING;
			}
			set
			{
				m_I_SIGNAL_TO_I_PDU_MAPPING = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__ToXml(sbXml, sTag);
			// __ToXml leaves out the trailing line break so that a parent writer can place it.
			sbXml.Append("\r\n");
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// A 26-character tag, for example, requests 31.
			int num = 5 + sTag.Length;
			sbXml.IncreaseLengthTo((uint)num);
			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_I_SIGNAL_TO_I_PDU_MAPPING != null)
			{
				foreach (I_SIGNAL_TO_I_PDU_MAPPING item in m_I_SIGNAL_TO_I_PDU_MAPPING)
				{
					// Null entries are skipped, so they write no element.
					if (item != null)
					{
						item.ToXml(sbXml, "I-SIGNAL-TO-I-PDU-MAPPING", "I-SIGNAL-TO-I-PDU-MAPPING");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "I-SIGNAL-TO-I-PDU-MAPPINGS", false))
			{
				bool bScanEndTag;
				return __FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal unsafe static NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS = new NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS();
			// When this stays false, no children are read and the returned object keeps a null
			// list.
			bScanEndTag = true;
			if (*(char*)((nint)(void*)s.m_pChar + (nint)s.uPos * 2) == 62)
			{
				s.uPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// The depth and tag entry set here are undone at the later decrement, so both must
				// stay paired.
				s.m_uDepth++;
				s.tags[s.m_uDepth] = "I-SIGNAL-TO-I-PDU-MAPPING";
				while (true)
				{
					s.SkipSpaces();
					// This must run before the unguarded pointer reads below, which reach index
					// uPos+25.
					s.IncreaseLengthTo(27u);
					// Four UTF-16 characters are compared per long by XOR, and the results are
					// ORed together. The result is nonzero if any character differs. A mismatch
					// ends the loop and leaves the cursor for the caller.
					if (*(char*)((nint)(void*)s.m_pChar + (nint)s.uPos * 2) != '<' || *(char*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 1) * 2) != 'I' || ((*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 1) * 2) ^ 0x00490053002D0049L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 5) * 2) ^ 0x004C0041004E0047L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 9) * 2) ^ 0x002D004F0054002DL) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 13) * 2) ^ 0x00440050002D0049L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 17) * 2) ^ 0x0041004D002D0055L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 21) * 2) ^ 0x004E004900500050L) | (long)(*(char*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 25) * 2) ^ 'G')) != 0 || !s.LookForNextTagName(26u))
					{
						break;
					}
					s.uPos += 26u;
					// The list is created only on the first matching child. With no children, the
					// property stays null.
					if (nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.m_I_SIGNAL_TO_I_PDU_MAPPING == null)
					{
						nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.m_I_SIGNAL_TO_I_PDU_MAPPING = new List<I_SIGNAL_TO_I_PDU_MAPPING>();
					}
					bool bItemScanEndTag;
					nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.m_I_SIGNAL_TO_I_PDU_MAPPING.Add(ValreRex.ASLL.I_SIGNAL_TO_I_PDU_MAPPING.__FromXml(s, out bItemScanEndTag));
					// A true flag means the child had content, so its closing tag must come next.
					if (bItemScanEndTag)
					{
						s.IncreaseLengthTo(28u);
						if (((long)(*(uint*)((nint)(void*)s.m_pChar + (nint)s.uPos * 2) ^ 0x002F003Cu) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 2) * 2) ^ 0x00490053002D0049L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 6) * 2) ^ 0x004C0041004E0047L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 10) * 2) ^ 0x002D004F0054002DL) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 14) * 2) ^ 0x00440050002D0049L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 18) * 2) ^ 0x0041004D002D0055L) | (*(long*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 22) * 2) ^ 0x004E004900500050L) | (long)(*(char*)((nint)(void*)s.m_pChar + (nint)(s.uPos + 26) * 2) ^ 'G')) != 0)
						{
							// A mismatched closing tag is reported through the scanner rather than
							// skipped.
							s.ThrowException("I-SIGNAL-TO-I-PDU-MAPPING");
						}
						s.uPos += 27u;
						// A match with 62 just steps past one character. Otherwise ScanStartTag
						// consumes the rest of the tag.
						if (*(char*)((nint)(void*)s.m_pChar + (nint)s.uPos * 2) == 62)
						{
							s.uPos++;
						}
						else
						{
							s.ScanStartTag();
						}
					}
				}
				if (nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.m_I_SIGNAL_TO_I_PDU_MAPPING != null)
				{
					// This drops the spare list capacity once all children are read.
					nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.m_I_SIGNAL_TO_I_PDU_MAPPING.TrimExcess();
				}
				s.m_uDepth--;
				s.SkipSpaces();
			}
			else
			{
				// Only spaces are consumed here, since depth was never raised.
				s.SkipSpaces();
			}
			return nM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS;
		}
	}
}
