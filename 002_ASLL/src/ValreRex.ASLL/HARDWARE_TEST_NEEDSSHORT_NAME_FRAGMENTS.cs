/*
 * Writes and parses a wrapper element holding a list of SHORT-NAME-FRAGMENT children. ToXmlInner
 * writes a plain start tag, each non-null list entry and the end tag. FromXml(reader) scans no
 * attributes; it reads consecutive SHORT-NAME-FRAGMENT elements into the list until the next
 * element is something else. It consumes each child's closing tag whenever the child reports
 * content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS
	{
		#region Members
		/// <summary>
		/// Stays null until the first fragment is parsed, so an element with no fragments yields a
		/// null list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion

		#region Properties
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			UInt32 cch;

			// Only the start tag is estimated, 5 plus the tag length; for SHORT-NAME-FRAGMENTS
			// that is 5 + 20 = 25.
			cch = (UInt32)
				(5	// '<' xml:tagname '>' CR LF
				+ sTag.Length
			);

			sbXml.EnsureFreeSpace(cch);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list and null entries are skipped, so a null list still produces an element
			// with a start and an end tag.
			if(m_SHORT_NAME_FRAGMENT != null) for(int i=0; i<m_SHORT_NAME_FRAGMENT.Count; i++)
			{
				if(m_SHORT_NAME_FRAGMENT[i] != null) m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS ele;
			bool bScanEndTag;

			using(XmlStreamReader xsr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				ele = FromXml(xsr, out bScanEndTag);
			}
			return ele;
		}

		internal unsafe static HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS ELEMENT = new HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// There is no attribute loop: a '>' is consumed directly, and otherwise ScanEntriesEnd
			// decides whether any content follows.
			if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
			else { bScanEndTag = s.ScanEntriesEnd(); }
			if (bScanEndTag)
			{
				// The fragment name is pushed once for the whole loop and popped after it.
				s.usDepth_stack++;
				s.arsDepth_stack[s.usDepth_stack] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWS();
					s.EnsureAvailableLength(21);
					// Stops at the first position that is not '<' followed by the 19-character
					// name. QWORD chunks at offsets 1, 5, 9 and 13, a DWORD at 17 and a WORD at 19
					// cover the name, and IsNameEnd(20) rejects longer names. Whatever stopped the
					// loop is left for the caller.
					if
					(
						XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+00) != 0x003C // '<'
						|| XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+01) != 0x0053 // 'S'
						||
						(
							(
								XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+01)
								- 0x0052004F00480053L // "SHOR"
							)
							|
							(
								XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+05)
								- 0x0041004E002D0054L // "T-NA"
							)
							|
							(
								XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+09)
								- 0x0046002D0045004DL // "ME-F"
							)
							|
							(
								XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+13)
								- 0x004D004700410052L // "RAGM"
							)
							|
							(
								XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+17)
								- 0x004E0045U // "EN"
							)
							|
							(
								(uint)(XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+19) - 0x0054) // 'T'
							)
						) != 0L
						|| !s.IsNameEnd(20)
					)
					{
						break;
					}
					// Skips '<' and the 19-character name.
					s.iRaw += 20;
					if(ELEMENT.m_SHORT_NAME_FRAGMENT == null) { ELEMENT.m_SHORT_NAME_FRAGMENT = new List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT>(); }

					bool _bScanEndTag;
					ELEMENT.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out _bScanEndTag));
					if(_bScanEndTag)
					{
						s.EnsureAvailableLength(22);
						// The closing tag "</" plus the name is 21 characters, and a mismatch goes
						// to ScanElementEndInfo. Then those 21 characters are skipped, and the '>'
						// is consumed.
						if(
							(
								(XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+00) - 0x002F003CU) // "</"
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+02)
									- 0x0052004F00480053L // "SHOR"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+06)
									- 0x0041004E002D0054L // "T-NA"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+10)
									- 0x0046002D0045004DL // "ME-F"
								)
								|
								(
									XmlStreamReader.LOAD_QWORD_AT(s.ccRaw,s.iRaw+14)
									- 0x004D004700410052L // "RAGM"
								)
								|
								(
									XmlStreamReader.LOAD_DWORD_AT(s.ccRaw,s.iRaw+18) - 0x004E0045U // "EN"
								)
								|
								(
									(uint)(XmlStreamReader.LOAD_WORD_AT(s.ccRaw,s.iRaw+20) - 0x0054) // 'T'
								)
							) != 0L
						)
						{
							s.ScanElementEndInfo("SHORT-NAME-FRAGMENT");
						}
						s.iRaw += 21;
						if (XmlStreamReader.LOAD_WORD_AT(s.ccRaw, s.iRaw) == 0x003E) { s.iRaw += 1; }
						else { s.SkipTagEnd(); }
					}
				}
				// Shrinks the list's capacity to the number of fragments read.
				if(ELEMENT.m_SHORT_NAME_FRAGMENT != null) { ELEMENT.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.usDepth_stack--;
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return ELEMENT;
		}
		#endregion
	}
}
