/*
 * Maps an element holding a list of IMPLEMENTATION_DATA_TYPE_ELEMENT children to and from XML
 * text. ToXml writes the opening tag, each non-null child, the closing tag and a line break.
 * FromXml opens a scanner on the string, and FromXmlMain reads child start tags in a loop. It
 * hands each child's attributes and content to that child's own FromXmlMain, then checks the
 * child's end tag. The scanner's Pos, Depth and ExpectedTags are shared with the child parsers, so
 * Depth is raised before the loop and lowered after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOLOCAL_DEBUG_DATAS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_DEBUG_INFOLOCAL_DEBUG_DATAS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; ToXmlMain writes the same
		/// output for a null list as for an empty one.
		/// </summary>
		protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT>	m_IMPLEMENTATION_DATA_TYPE_ELEMENT;

		public List<IMPLEMENTATION_DATA_TYPE_ELEMENT> IMPLEMENTATION_DATA_TYPE_ELEMENT
		{
			get
			{
				return m_IMPLEMENTATION_DATA_TYPE_ELEMENT;
			}
			set
			{
				m_IMPLEMENTATION_DATA_TYPE_ELEMENT = value;
			}
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlMain(sbXml, sTag);
			sbXml.UnsafeWriteString("\r\n");
		}

		internal void ToXmlMain(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room sized from the tag length before the unchecked writes of the opening
			// tag.
			int iSize_ = (5 + sTag.Length);
			sbXml.AddCapacity(iSize_);
			sbXml.UnsafeWriteChar('<');
			sbXml.UnsafeWriteString(sTag);
			sbXml.UnsafeWriteString(">\r\n");
			if (m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
			{
				foreach (IMPLEMENTATION_DATA_TYPE_ELEMENT item_ in m_IMPLEMENTATION_DATA_TYPE_ELEMENT)
				{
					// Null entries are skipped, and each child is written through its public
					// ToXml, so it ends with its own line break.
					if (item_ != null)
						item_.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT", "IMPLEMENTATION-DATA-TYPE-ELEMENT");
				}
			}
			sbXml.UnsafeWriteCloseTag(sTag);
		}

		public static BSW_DEBUG_INFOLOCAL_DEBUG_DATAS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s_ = new XmlScanner(sXml, "LOCAL-DEBUG-DATAS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at the top level and is discarded.
				return FromXmlMain(s_, out bScanEndTag);
			}
		}

		internal unsafe static BSW_DEBUG_INFOLOCAL_DEBUG_DATAS FromXmlMain(XmlScanner s, out bool bScanEndTag)
		{
			BSW_DEBUG_INFOLOCAL_DEBUG_DATAS t_ = new BSW_DEBUG_INFOLOCAL_DEBUG_DATAS();
			bScanEndTag = true;
			// A '>' right here means the start tag has ended and children may follow; otherwise
			// ScanStartTagEnd decides, and when it returns false no children are read.
			if (s.Buffer[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				// Depth and ExpectedTags are shared with the child parsers and are restored after
				// the loop.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
				for (;;)
				{
					s.SkipWhitespace();
					// The checks below read up to offset 33 from Pos, so 34 characters must be
					// buffered.
					s.EnsureChars(34);
					// Any mismatch ends the loop and leaves Pos unchanged, for example at the
					// parent's own end tag.
					if (s.Buffer[s.Pos] != '<'
						|| s.Buffer[s.Pos + 1] != 'I'
						|| *(ulong *)(s.Buffer + s.Pos + 1) != 0x004C0050004D0049
						|| *(ulong *)(s.Buffer + s.Pos + 5) != 0x004E0045004D0045
						|| *(ulong *)(s.Buffer + s.Pos + 9) != 0x0049005400410054
						|| *(ulong *)(s.Buffer + s.Pos + 13) != 0x0044002D004E004F
						|| *(ulong *)(s.Buffer + s.Pos + 17) != 0x002D004100540041
						|| *(ulong *)(s.Buffer + s.Pos + 21) != 0x0045005000590054
						|| *(ulong *)(s.Buffer + s.Pos + 25) != 0x0045004C0045002D
						|| *(ulong *)(s.Buffer + s.Pos + 29) != 0x0054004E0045004D
						|| !s.IsNameEnd(33))
						break ;
					// Skips '<' and the 32 compared name characters, leaving the child parser at
					// its attributes.
					s.Pos += 33;
					if (t_.m_IMPLEMENTATION_DATA_TYPE_ELEMENT == null)
						t_.m_IMPLEMENTATION_DATA_TYPE_ELEMENT = new List<IMPLEMENTATION_DATA_TYPE_ELEMENT>();
					bool bScanAttributesEnd_;
					t_.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.Add(ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_ELEMENT.FromXmlMain(s, out bScanAttributesEnd_));
					// True means the child had content, so its end tag must follow here; false
					// means the child was self-closed and nothing more is read for it.
					if (bScanAttributesEnd_)
					{
						// The end-tag check covers 34 characters, and one more is needed for the
						// '>' test after them.
						s.EnsureChars(35);
						if (*(uint *)(s.Buffer + s.Pos) != 0x002F003C
							|| *(ulong *)(s.Buffer + s.Pos + 2) != 0x004C0050004D0049
							|| *(ulong *)(s.Buffer + s.Pos + 6) != 0x004E0045004D0045
							|| *(ulong *)(s.Buffer + s.Pos + 10) != 0x0049005400410054
							|| *(ulong *)(s.Buffer + s.Pos + 14) != 0x0044002D004E004F
							|| *(ulong *)(s.Buffer + s.Pos + 18) != 0x002D004100540041
							|| *(ulong *)(s.Buffer + s.Pos + 22) != 0x0045005000590054
							|| *(ulong *)(s.Buffer + s.Pos + 26) != 0x0045004C0045002D
							|| *(ulong *)(s.Buffer + s.Pos + 30) != 0x0054004E0045004D)
							s.ThrowUnexpectedEndTag("IMPLEMENTATION-DATA-TYPE-ELEMENT");
						s.Pos += 34;
						if (s.Buffer[s.Pos] == '>')
							s.Pos++;
						else
							s.ScanEndTagClose();
					}
				}
				// Releases spare list capacity once parsing is finished.
				if (t_.m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
					t_.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return t_;
		}

	}
}
