/*
 * Serializes and parses one XML element that holds a sequence of ECUC-VALIDATION-CONDITION
 * children, stored in a list that stays null until a child is read or assigned. ToXml writes the
 * start tag, each non-null child through that child's own ToXml, and then the end tag. FromXmlEvil
 * runs on a shared scanner that is expected to sit just after this element's tag name. It reads
 * child elements in a loop until the next token is something else, and it checks each child's end
 * tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS
	{
		/// <summary>
		/// Null when no child was parsed or assigned. ToXml then writes an empty element, and
		/// FromXmlEvil leaves it null for an empty or self-closing tag.
		/// </summary>
		protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

		public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get => m_ECUC_VALIDATION_CONDITION; set => m_ECUC_VALIDATION_CONDITION = value; }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlEvil(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlEvil(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer space for the start-tag text in one Need call before the appends
			// that follow.
			int ciTotalLength = 5 + sTag.Length;
			sbXml.Need((uint)ciTotalLength);
			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_ECUC_VALIDATION_CONDITION is not null)
			{
				foreach (var el in m_ECUC_VALIDATION_CONDITION)
				{
					// Null entries are skipped, not written as empty elements.
					if (el != null)
						el.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
		{
			// The scanner is disposed on return. bScanEndTag is dropped because no outer element
			// needs closing.
			using var s = new XmlScanner(sXml, "ECUC-VALIDATION-CONDS", false) ;
			return FromXmlEvil(s, out bool bScanEndTag);
		}
		internal unsafe static ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS FromXmlEvil(XmlScanner s, out bool bScanEndTag)
		{
			var conds = new ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS();
			bScanEndTag = true;
			// A '>' here means content follows. Otherwise ScanTagEndFast consumes the rest of the
			// tag and returns false for a self-closing one.
			if (s.pc[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.ScanTagEndFast();
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag-name stack. It is popped
				// after the loop, so the push and pop must stay paired.
				s.tagNameLevel += 1;
				s.vTagName[s.tagNameLevel] = "ECUC-VALIDATION-CONDITION";

				while (true)
				{
					s.ScanWhiteSpaceOrComment();
					// The packed reads below reach 26 chars past pos, and CheckName looks at the
					// next one, so 27 chars must be buffered.
					s.Need(27);
					// Subtracts packed UTF-16 chars, four at a time, and ORs the differences, so
					// the whole expression is zero only on an exact name match. CheckName(26) then
					// tests the character that follows the name.
					if (s.pc[s.pos] == '<' && s.pc[s.pos + 1] == 'E' && ((*(long*)&s.pc[s.pos + 1] - 0x0043005500430045L) | (*(long*)&s.pc[s.pos + 5] - 0x004C00410056002DL) | (*(long*)&s.pc[s.pos + 9] - 0x0054004100440049L) | (*(long*)&s.pc[s.pos + 13] - 0x002D004E004F0049L) | (*(long*)&s.pc[s.pos + 17] - 0x0044004E004F0043L) | (*(long*)&s.pc[s.pos + 21] - 0x004F004900540049L) | (s.pc[s.pos + 25] - 'N') )== 0 && s.CheckName(26))
					{
						s.pos += 26;
						conds.m_ECUC_VALIDATION_CONDITION ??= new List<ECUC_VALIDATION_CONDITION>();
						// The child parser returns with pos after its own content. __scan__ is
						// false when the child was self-closing, and then no end tag is checked.
						conds.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXmlEvil(s, out bool __scan__));
						if (__scan__)
						{
							s.Need(28);
							// The end tag is verified with the same packed comparison. A mismatch
							// goes to ERR_END_TAG.
							if (((*(uint*)&s.pc[s.pos] - 0x002F003Cu) | (*(long*)&s.pc[s.pos + 2] - 0x0043005500430045L) | (*(long*)&s.pc[s.pos + 6] - 0x004C00410056002DL) | (*(long*)&s.pc[s.pos + 10] - 0x0054004100440049L) | (*(long*)&s.pc[s.pos + 14] - 0x002D004E004F0049L) | (*(long*)&s.pc[s.pos + 18] - 0x0044004E004F0043L) | (*(long*)&s.pc[s.pos + 22] - 0x004F004900540049L) | (s.pc[s.pos + 26] - 'N')) != 0) 
								s.ERR_END_TAG("ECUC-VALIDATION-CONDITION");
							s.pos += 27;
							// '>' must follow the name immediately, and any other character there
							// goes to ERR_EOT.
							if (s.pc[s.pos] == '>')
								s.pos += 1;
							else
								s.ERR_EOT();
						}
					}
					else
						break;
				}
				// Drops spare list capacity once the children are all read.
				if (conds.m_ECUC_VALIDATION_CONDITION != null)
					conds.m_ECUC_VALIDATION_CONDITION.TrimExcess();
				
				s.tagNameLevel -= 1;
				s.ScanWhiteSpaceOrComment();
			}
			else // empty tag
			{
				s.ScanWhiteSpaceOrComment();
			}
			return conds;
		}
	}
}
