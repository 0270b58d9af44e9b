/*
 * Reads and writes an element that holds zero or more SHORT-NAME-FRAGMENT children, kept in a list
 * that is created on the first child parsed. Writing emits the start tag, every non-null child and
 * then the end tag. Parsing advances a shared scanner through consecutive child elements until the
 * next token is something else. When a child reports content, this parser consumes that child's
 * end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null for an empty or self-closing element unless it is assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlEvil(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlEvil(XmlStreamWriter sbXml, string sTag)
		{
			int ciTotalLength = 5 + sTag.Length;
			sbXml.Need((uint)ciTotalLength);
			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_SHORT_NAME_FRAGMENT is not null)
			{
				foreach (var el in m_SHORT_NAME_FRAGMENT)
				{
					// Null items are skipped during writing.
					if (el != null)
						el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false) ;
			return FromXmlEvil(s, out bool bScanEndTag);
		}
		internal unsafe static ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXmlEvil(XmlScanner s, out bool bScanEndTag)
		{
			var sas = new ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' means children may follow. Otherwise ScanTagEndFast returns false for '/>'.
			if (s.pc[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.ScanTagEndFast();
			if (bScanEndTag)
			{
				s.tagNameLevel += 1;
				// Pushes the expected child name onto the scanner's tag-name stack, and it is
				// popped after the loop.
				s.vTagName[s.tagNameLevel] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.ScanWhiteSpaceOrComment();
					// '<' plus the 19-char name is 20 chars, and CheckName(20) reads one more, so
					// 21 chars must be buffered.
					s.Need(21);
					// Packed four-char differences are ORed, so the expression is zero only on an
					// exact match. CheckName(20) tests the character after the name.
					if (s.pc[s.pos] == '<' && s.pc[s.pos + 1] == 'S' && ((*(long*)&s.pc[s.pos + 1] - 0x0052004F00480053L) | (*(long*)&s.pc[s.pos + 5] - 0x0041004E002D0054L) | (*(long*)&s.pc[s.pos + 9] - 0x0046002D0045004DL) | (*(long*)&s.pc[s.pos + 13] - 0x004D004700410052L) | (*(uint*)&s.pc[s.pos + 17] - 0x004E0045u) | (s.pc[s.pos + 19] - 'T') )== 0 && s.CheckName(20))
					{
						s.pos += 20;
						sas.m_SHORT_NAME_FRAGMENT ??= new List<SHORT_NAME_FRAGMENT>();
						sas.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlEvil(s, out bool __scan__));
						// False when the child was self-closing, and then no end tag is expected.
						if (__scan__)
						{
							s.Need(22);
							// Need(22) covers '</', the 19-char name and the closing '>'.
							if (((*(uint*)&s.pc[s.pos] - 0x002F003Cu) | (*(long*)&s.pc[s.pos + 2] - 0x0052004F00480053L) | (*(long*)&s.pc[s.pos + 6] - 0x0041004E002D0054L) | (*(long*)&s.pc[s.pos + 10] - 0x0046002D0045004DL) | (*(long*)&s.pc[s.pos + 14] - 0x004D004700410052L) | (*(uint*)&s.pc[s.pos + 18] - 0x004E0045u) | (s.pc[s.pos + 20] - 'T')) != 0) 
								s.ERR_END_TAG("SHORT-NAME-FRAGMENT");
							s.pos += 21;
							if (s.pc[s.pos] == '>')
								s.pos += 1;
							else
								s.ERR_EOT();
						}
					}
					else
						break;
				}
				// Drops spare list capacity after the last child.
				if (sas.m_SHORT_NAME_FRAGMENT != null)
					sas.m_SHORT_NAME_FRAGMENT.TrimExcess();
				
				// Pops the name pushed before the loop and restores the stack for the enclosing
				// parser.
				s.tagNameLevel -= 1;
				s.ScanWhiteSpaceOrComment();
			}
			else // empty tag
			{
				s.ScanWhiteSpaceOrComment();
			}
			return sas;
		}
	}
}
