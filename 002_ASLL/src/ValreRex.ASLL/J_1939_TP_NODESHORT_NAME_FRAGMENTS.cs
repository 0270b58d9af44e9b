/*
 * Writes and parses an XML element that holds a list of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the opening tag, then each non-null child, then the end tag, and ToXml adds a line break
 * after it. FromXml wraps a string in a scanner, and the parse method reads children until the
 * next element fails its fixed-character match. The list stays null when no child is found.
 */
using ValreRex.Xml.Dialects.File_J_1939_TP_NODESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class J_1939_TP_NODESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is assigned or parsed; WriteXml writes no children when it is
		/// null.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Write("\r\n");
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF, which is the tag length plus four,
			// with one character to spare.
			int size = 5 + sTag.Length;
			sbXml.EnsureSize((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
				{
					if (i != null) {
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static J_1939_TP_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return J_1939_TP_NODESHORT_NAME_FRAGMENTS_parse(r, out bool _);
			}
		}
		internal static unsafe J_1939_TP_NODESHORT_NAME_FRAGMENTS J_1939_TP_NODESHORT_NAME_FRAGMENTS_parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			J_1939_TP_NODESHORT_NAME_FRAGMENTS v = new J_1939_TP_NODESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// When the tag does not close right away with '>', ScanEndTag sets bScanEndTag; when
			// it is false, children are not scanned and only whitespace is consumed.
			if (*((char*)s.chars + s.index) != '>')
			{
				bScanEndTag = s.ScanEndTag();
			}
			else
			{
				s.index++;
			}
			if (bScanEndTag)
			{
				s.depth++;
				// Records the expected child tag at the new depth before the loop reads the
				// children.
				s.tags[s.depth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.ScanWhiteSpace();
					s.EnsureSize(21);
					// Compares '<' and the following characters against fixed constants using 8-,
					// 4- and 2-byte reads, then checks for a terminator at offset 20.
					// EnsureSize(21) keeps these reads inside the buffer, and any mismatch ends
					// the loop.
					if (*((char*)s.chars + s.index) != '<' || *((ulong*)((char*)s.chars + s.index + 1)) != 0x0052004F00480053UL || *((ulong*)((char*)s.chars + s.index + 5)) != 0x0041004E002D0054UL || *((ulong*)((char*)s.chars + s.index + 9)) != 0x0046002D0045004DUL || *((ulong*)((char*)s.chars + s.index + 13)) != 0x004D004700410052UL || *((uint*)((char*)s.chars + s.index + 17)) != 0x004E0045U || *((char*)s.chars + s.index + 19) != 'T' || !s.IsTerminator(20))
					{
						break;
					}
					s.index += 20;
					if (v.m_SHORT_NAME_FRAGMENT == null)
					{
						v.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_parse(s, out bool bScanEndTag0));
					if (bScanEndTag0)
					{
						s.EnsureSize(22);
						// After a child that has content, the following characters must match its
						// closing tag; otherwise ScanMissingEndTag is called, and the index still
						// advances by 21.
						if (*((uint*)((char*)s.chars + s.index)) != 0x002F003CU || *((ulong*)((char*)s.chars + s.index + 2)) != 0x0052004F00480053UL || *((ulong*)((char*)s.chars + s.index + 6)) != 0x0041004E002D0054UL || *((ulong*)((char*)s.chars + s.index + 10)) != 0x0046002D0045004DUL || *((ulong*)((char*)s.chars + s.index + 14)) != 0x004D004700410052UL || *((uint*)((char*)s.chars + s.index + 18)) != 0x004E0045U || *((char*)s.chars + s.index + 20) != 'T')
						{
							s.ScanMissingEndTag("SHORT-NAME-FRAGMENT");
						}
						s.index += 21;
						if (*((char*)s.chars + s.index) != '>')
						{
							s.SkipEndTag();
						}
						else
						{
							s.index++;
						}
					}
				}
				if (v.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops unused list capacity once the loop has finished reading children.
					v.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.depth--;
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return v;
		}
	}
}
