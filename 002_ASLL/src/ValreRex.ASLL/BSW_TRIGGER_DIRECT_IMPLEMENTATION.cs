/*
 * Converts a BSW-TRIGGER-DIRECT-IMPLEMENTATION element between its object form and XML text.
 * Writing goes ToXml → WriteXml, which emits the start tag with the optional S and T attributes
 * and then asks each non-null child to write itself. Reading goes FromXml → ReadXml on a scanner.
 * ReadXml consumes the attributes, then tries the four optional children in a fixed order, and
 * hands each one to its own type's ReadXml. While a child is being tested, its name sits on the
 * scanner's TagNameStack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TRIGGER_DIRECT_IMPLEMENTATION;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_TRIGGER_DIRECT_IMPLEMENTATION : ARObjectBase
	{
		protected IDENTIFIER m_CAT_2_ISR;
		protected BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF m_MASTERED_TRIGGER_REF;
		protected IDENTIFIER m_TASK;
		protected VARIATION_POINT m_VARIATION_POINT;

		public IDENTIFIER CAT_2_ISR
		{
			get { return m_CAT_2_ISR; }
			set { m_CAT_2_ISR = value; }
		}

		public BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF MASTERED_TRIGGER_REF
		{
			get { return m_MASTERED_TRIGGER_REF; }
			set { m_MASTERED_TRIGGER_REF = value; }
		}

		public IDENTIFIER TASK
		{
			get { return m_TASK; }
			set { m_TASK = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Runs AutoUtf8.Check before writing and adds CRLF after the end tag, so nested elements
		/// each end on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AutoUtf8.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate for the start tag. The tag is budgeted twice (5 + length), S and T
			// at 8 per char plus 5 each, and 33 + 12 for the optional xsi:type attribute: the type
			// name is 33 chars and ` xsi:type="` plus the closing quote is 12.
			int nlen = 5 + sTag.Length +
					  5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 33 + 12;
			sbXml.EnsureCapacity((uint)nlen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type differs from this element's
			// own type name.
			if (sType != "BSW-TRIGGER-DIRECT-IMPLEMENTATION")
			{
				sbXml.Append(" xsi:type=\"BSW-TRIGGER-DIRECT-IMPLEMENTATION\"");
			}

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');
			// Children are emitted in the same fixed order ReadXml expects; a null child is simply
			// omitted.
			if (m_CAT_2_ISR != null)
			{
				m_CAT_2_ISR.ToXml(sbXml, "CAT-2-ISR", "IDENTIFIER");
			}

			if (m_MASTERED_TRIGGER_REF != null)
			{
				m_MASTERED_TRIGGER_REF.ToXml(sbXml, "MASTERED-TRIGGER-REF", "BSW-TRIGGER-DIRECT-IMPLEMENTATIONMASTERED-TRIGGER-REF");
			}

			if (m_TASK != null)
			{
				m_TASK.ToXml(sbXml, "TASK", "IDENTIFIER");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			sbXml.AppendEndTag(sTag);
		}

		public static BSW_TRIGGER_DIRECT_IMPLEMENTATION FromXml(string sXml)
		{
			AutoUtf8.Check();
			using (var ss = new XmlScanner(sXml, "BSW-TRIGGER-DIRECT-IMPLEMENTATION", false))
			{
				return ReadXml(ss, out _);
			}
		}

		/// <summary>
		/// Expects s.i to sit just past the element name inside the start tag. bScanEndTag reports
		/// whether content follows that the caller must close.
		/// </summary>
		internal unsafe static BSW_TRIGGER_DIRECT_IMPLEMENTATION ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_TRIGGER_DIRECT_IMPLEMENTATION t = new BSW_TRIGGER_DIRECT_IMPLEMENTATION();
			bool bSGot = false;
			bool bTGot = false;
			while (true)
			{
				s.SkipWhiteSpace();
				s.EnsureChars(2);
				s.TagName = "S";
				// Reads two UTF-16 chars as one uint so the attribute name and '=' are tested in a
				// single compare.
				if (*(uint*)(s.pc + s.i) == 0x003D_0053U) // "S="
				{
					s.i += 2;
					// A repeated S (or T) attribute throws rather than overwriting the first
					// value.
					if (bSGot)
					{
						throw new XmlScanException(Error.EUnexpectedAttribute, s.TagName, s.Position);
					}

					t.m_S = s.ReadAttributeValue();
					bSGot = true;
					continue;
				}

				s.TagName = "T";
				if (*(uint*)(s.pc + s.i) == 0x003D_0054U) // "T="
				{
					s.i += 2;
					if (bTGot)
					{
						throw new XmlScanException(Error.EUnexpectedAttribute, s.TagName, s.Position);
					}

					t.m_T = s.ReadAttributeValue();
					bTGot = true;
					continue;
				}

				// Check for '>' or '/>'.
				if (s.pc[s.i] == '>' || (s.pc[s.i] == '/' && s.pc[s.i + 1] == '>'))
				{
					break;
				}

				// Any other attribute is skipped, and the loop tries again.
				s.SkipUnknownAttribute();
			}

			s.TagName = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ReadEndOfStartTag handles the '/>' case
			// and decides the flag.
			if (s.pc[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ReadEndOfStartTag();
			}

			// Children are read only when the start tag was not self-closing.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Expected multiplicity is [0..1].
				s.TagNameStack[++s.TagNamePos] = "CAT-2-ISR";

				s.EnsureChars(11);
				// The tag name is compared as packed 64-bit reads of UTF-16 chars. Each difference
				// is OR-ed in, so the result is zero only when every char matches; the single-char
				// test before it rejects most non-matches cheaply.
				if (s.pc[s.i] == '<'
				 && s.pc[s.i + 1] == 'C' // Do a pre-test whether it could be a begin tag.
				 && (*(long*)(s.pc + s.i + 1) - 0x002D_0054_0041_0043L
				   | *(long*)(s.pc + s.i + 5) - 0x0053_0049_002D_0032L
				   | (long)(s.pc[s.i + 9] - 'R')) == 0L
				 && s.TestReadTag(10))
				{
					// Skips 10 chars: '<' plus the 9 chars of CAT-2-ISR.
					s.i += 10;

					t.m_CAT_2_ISR = IDENTIFIER.ReadXml(s, out bool bEndTag);
					// A true bEndTag means the child left its closing tag unread, so it is checked
					// and consumed here.
					if (bEndTag)
					{
						s.EnsureChars(12);
						if (((long)(*(uint*)(s.pc + s.i) - 0x002F_003CU) // Symbol "</"
						   | *(long*)(s.pc + s.i + 2) - 0x002D_0054_0041_0043L
						   | *(long*)(s.pc + s.i + 6) - 0x0053_0049_002D_0032L
						   | (long)(s.pc[s.i + 10] - 'R')) != 0L)
						{
							s.BreakEndTag("CAT-2-ISR");
						}

						// Skips 11 chars: "</" plus the 9-char name. The 12 chars ensured above
						// leave the next char available for the '>' test.
						s.i += 11;
						if (s.pc[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}

				s.TagNamePos--;
				s.SkipWhiteSpace();
				// Expected multiplicity is [0..1].
				s.TagNameStack[++s.TagNamePos] = "MASTERED-TRIGGER-REF";

				s.EnsureChars(22);
				if (s.pc[s.i] == '<'
				 && s.pc[s.i + 1] == 'M' // Do a pre-test whether it could be a begin tag.
				 && (*(long*)(s.pc + s.i + 1) - 0x0054_0053_0041_004DL
				   | *(long*)(s.pc + s.i + 5) - 0x0044_0045_0052_0045L
				   | *(long*)(s.pc + s.i + 9) - 0x0049_0052_0054_002DL
				   | *(long*)(s.pc + s.i + 13) - 0x0052_0045_0047_0047L
				   | *(long*)(s.pc + s.i + 17) - 0x0046_0045_0052_002DL) == 0L
				 && s.TestReadTag(21))
				{
					// Skips 21 chars: '<' plus the 20-char MASTERED-TRIGGER-REF.
					s.i += 21;

					t.m_MASTERED_TRIGGER_REF = BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF.ReadXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureChars(23);
						if (((long)(*(uint*)(s.pc + s.i) - 0x002F_003CU) // Symbol "</"
						   | *(long*)(s.pc + s.i + 2) - 0x0054_0053_0041_004DL
						   | *(long*)(s.pc + s.i + 6) - 0x0044_0045_0052_0045L
						   | *(long*)(s.pc + s.i + 10) - 0x0049_0052_0054_002DL
						   | *(long*)(s.pc + s.i + 14) - 0x0052_0045_0047_0047L
						   | *(long*)(s.pc + s.i + 18) - 0x0046_0045_0052_002DL) != 0L)
						{
							s.BreakEndTag("MASTERED-TRIGGER-REF");
						}

						s.i += 22;
						if (s.pc[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}

				s.TagNamePos--;
				s.SkipWhiteSpace();
				// Expected multiplicity is [0..1].
				s.TagNameStack[++s.TagNamePos] = "TASK";

				s.EnsureChars(6);
				if (s.pc[s.i] == '<'
				 && s.pc[s.i + 1] == 'T' // Do a pre-test whether it could be a begin tag.
				 && *(long*)(s.pc + s.i + 1) - 0x004B_0053_0041_0054L == 0L
				 && s.TestReadTag(5))
				{
					// Skips 5 chars: '<' plus the 4-char TASK.
					s.i += 5;

					t.m_TASK = IDENTIFIER.ReadXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureChars(7);
						if (((long)(*(uint*)(s.pc + s.i) - 0x002F_003CU) // Symbol "</"
						   | *(long*)(s.pc + s.i + 2) - 0x004B_0053_0041_0054L) != 0L)
						{
							s.BreakEndTag("TASK");
						}

						s.i += 6;
						if (s.pc[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}

				s.TagNamePos--;
				s.SkipWhiteSpace();
				// Expected multiplicity is [0..1].
				s.TagNameStack[++s.TagNamePos] = "VARIATION-POINT";

				s.EnsureChars(17);
				if (s.pc[s.i] == '<'
				 && s.pc[s.i + 1] == 'V' // Do a pre-test whether it could be a begin tag.
				 && (*(long*)(s.pc + s.i + 1) - 0x0049_0052_0041_0056L
				   | *(long*)(s.pc + s.i + 5) - 0x004F_0049_0054_0041L
				   | *(long*)(s.pc + s.i + 9) - 0x004F_0050_002D_004EL
				   | (long)(*(uint*)(s.pc + s.i + 13) - 0x004E_0049U)
				   | (long)(s.pc[s.i + 15] - 'T')) == 0L
				 && s.TestReadTag(16))
				{
					// Skips 16 chars: '<' plus the 15-char VARIATION-POINT.
					s.i += 16;

					t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureChars(18);
						if (((long)(*(uint*)(s.pc + s.i) - 0x002F_003CU) // Symbol "</"
						   | *(long*)(s.pc + s.i + 2) - 0x0049_0052_0041_0056L
						   | *(long*)(s.pc + s.i + 6) - 0x004F_0049_0054_0041L
						   | *(long*)(s.pc + s.i + 10) - 0x004F_0050_002D_004EL
						   | (long)(*(uint*)(s.pc + s.i + 14) - 0x004E_0049U)
						   | (long)(s.pc[s.i + 16] - 'T')) != 0L)
						{
							s.BreakEndTag("VARIATION-POINT");
						}

						s.i += 17;
						if (s.pc[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}

				s.TagNamePos--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			// An element that did not match at its turn, such as one out of order, is left unread
			// at s.i for the caller.
			return t;
		}
	}

}
