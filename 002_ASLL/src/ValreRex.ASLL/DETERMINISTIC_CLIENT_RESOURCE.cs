/*
 * Reads and writes one DETERMINISTIC-CLIENT-RESOURCE element as XML: its S and T attributes and
 * four optional children, which are two counts, a SPEEDUP value and the pair bounding sequential
 * instructions. The writer and the reader use the same fixed child order, so output from ToXml
 * reads back through FromXml. FromXmlCore works straight on the scanner's character buffer through
 * pointers, moving s.nPosition along. It pushes each expected child name onto s.sEndTag at depth
 * s0Position and passes the scanner to the child types' own FromXmlCore methods. A null field
 * means that the child is absent, both when writing and after reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT_RESOURCE;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class DETERMINISTIC_CLIENT_RESOURCE :
		ARObjectBase
	{
		/// <summary>
		/// Left null when the child element is missing from the input, and ToXmlCore then skips it;
		/// the three fields below work the same way.
		/// </summary>
		protected NORMALIZED_INSTRUCTION m_NUMBER_OF_INSTRUCTIONS;
		public NORMALIZED_INSTRUCTION NUMBER_OF_INSTRUCTIONS
		{
			get { return m_NUMBER_OF_INSTRUCTIONS; }
			set { m_NUMBER_OF_INSTRUCTIONS = value; }
		}
		protected NORMALIZED_INSTRUCTION m_SEQUENTIAL_INSTRUCTIONS_BEGIN;
		public NORMALIZED_INSTRUCTION SEQUENTIAL_INSTRUCTIONS_BEGIN
		{
			get { return m_SEQUENTIAL_INSTRUCTIONS_BEGIN; }
			set { m_SEQUENTIAL_INSTRUCTIONS_BEGIN = value; }
		}
		protected NORMALIZED_INSTRUCTION m_SEQUENTIAL_INSTRUCTIONS_END;
		public NORMALIZED_INSTRUCTION SEQUENTIAL_INSTRUCTIONS_END
		{
			get { return m_SEQUENTIAL_INSTRUCTIONS_END; }
			set { m_SEQUENTIAL_INSTRUCTIONS_END = value; }
		}
		protected FLOAT m_SPEEDUP;
		public FLOAT SPEEDUP
		{
			get { return m_SPEEDUP; }
			set { m_SPEEDUP = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The guard runs before any output is produced.
			RuntimeGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			// ToXmlCore adds no line break after the end tag, so only top-level calls end with
			// CRLF.
			sbXml.Append('\r', '\n');
		} // ToXml()
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A capacity estimate where each attribute value counts eight characters per source
			// character. For example, a 10-character tag with S null and a 4-character T gives
			// 5+10+5+0+5+32+29+12 = 98.
			int nCap = 0 + 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length<<3 : 0)
				+ 5 + (m_T != null ? m_T.Length<<3 : 0)
				+ 29 + 12;
			sbXml.EnsureCapacity((uint) nCap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "DETERMINISTIC-CLIENT-RESOURCE")
			{
				sbXml.Append(" xsi:type=\"DETERMINISTIC-CLIENT-RESOURCE\"");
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
			// Children are written in the same order FromXmlCore expects them, and each child's
			// ToXml ends its own line.
			sbXml.Append('>', '\r', '\n');
			if (m_NUMBER_OF_INSTRUCTIONS != null)
			{
				m_NUMBER_OF_INSTRUCTIONS.ToXml(sbXml, "NUMBER-OF-INSTRUCTIONS", "NORMALIZED-INSTRUCTION");
			} // if m_NUMBER_OF_INSTRUCTIONS
			if (m_SEQUENTIAL_INSTRUCTIONS_BEGIN != null)
			{
				m_SEQUENTIAL_INSTRUCTIONS_BEGIN.ToXml(sbXml, "SEQUENTIAL-INSTRUCTIONS-BEGIN", "NORMALIZED-INSTRUCTION");
			} // if m_SEQUENTIAL_INSTRUCTIONS_BEGIN
			if (m_SEQUENTIAL_INSTRUCTIONS_END != null)
			{
				m_SEQUENTIAL_INSTRUCTIONS_END.ToXml(sbXml, "SEQUENTIAL-INSTRUCTIONS-END", "NORMALIZED-INSTRUCTION");
			} // if m_SEQUENTIAL_INSTRUCTIONS_END
			if (m_SPEEDUP != null)
			{
				m_SPEEDUP.ToXml(sbXml, "SPEEDUP", "FLOAT");
			} // if m_SPEEDUP
			sbXml.AppendEndTag(sTag);
		} // ToXmlCore()
		public static DETERMINISTIC_CLIENT_RESOURCE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The out flag is not needed at top level, since FromXmlCore has already consumed any
			// closing tag for the children it handles.
			using (XmlScanner scanner = new XmlScanner(sXml, "DETERMINISTIC-CLIENT-RESOURCE", false))
			{
				bool bScanEndTag;
				return FromXmlCore(scanner, out bScanEndTag);
			}
		} // FromXml()
		/// <summary>
		/// On entry the cursor is just past the start-tag name. bScanEndTag tells the caller
		/// whether it must still match this element's closing tag.
		/// </summary>
		internal static unsafe DETERMINISTIC_CLIENT_RESOURCE FromXmlCore(XmlScanner s, out bool bScanEndTag)
		{
			DETERMINISTIC_CLIENT_RESOURCE retval = new DETERMINISTIC_CLIENT_RESOURCE();
			bool bScan_S = false;
			bool bScan_T = false;
			while (true)
			{
				s.SkipWhitespace();
				// Two characters must be readable, because each attribute test reads the name
				// letter and the '=' together as one 32-bit value.
				s.EnsureCapacity(2);
				// sAttribute is set before the test so that any exception thrown during the scan
				// can report which attribute was involved.
				s.sAttribute = "S";
				if (*((uint*) (s.ptr + s.nPosition)) == 0x3D0053u) // S=
				{
					s.nPosition += 2;
					if (bScan_S)
					{
						// A repeated S or T attribute is rejected rather than overwritten.
						throw new XmlScanException(Error.DuplicateAttribute, s.sAttribute, s.sFullXml);
					}
					retval.m_S = s.ScanDoubleQuoteString();
					bScan_S = true;
				}
				else
				{
					s.sAttribute = "T";
					if (*((uint*) (s.ptr + s.nPosition)) == 0x3D0054u) // T=
					{
						s.nPosition += 2;
						if (bScan_T)
						{
							throw new XmlScanException(Error.DuplicateAttribute, s.sAttribute, s.sFullXml);
						}
						retval.m_T = s.ScanDoubleQuoteString();
						bScan_T = true;
					}
					else if (*((ushort*) (s.ptr + s.nPosition)) == '>' ||
						(*((ushort*) (s.ptr + s.nPosition)) == '/' && *((ushort*) (s.ptr + s.nPosition + 1)) == '>'))
					{
						break;
					}
					else
					{
						// Any attribute other than S and T is skipped, so extra attributes do not
						// cause a failure.
						s.SkipUnknownAttribute();
					} // else
				} // else
			} // while (true)
			// Clearing the attribute name stops later errors from being reported against S or T.
			s.sAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. For '/>', ScanEndTag's result decides whether
			// children are scanned.
			if (*((ushort*) (s.ptr + s.nPosition)) == '>')
			{
				s.nPosition += 1;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			} // else

			if (bScanEndTag)
			// Scan children
			{
				s.SkipWhitespace();
				// The expected child name is pushed one level deeper on sEndTag before the test.
				// It is popped after the child is done.
				s.s0Position++;
				s.sEndTag[s.s0Position] = "NUMBER-OF-INSTRUCTIONS";
				// 24 characters are enough for the '<', the 22-character name and one more
				// character for the IsNameEnd check.
				s.EnsureCapacity(24);
				// NUMBER-OF-INSTRUCTIONS
				if (*((ushort*) (s.ptr + s.nPosition + 0)) == '<' && *((ushort*) (s.ptr + s.nPosition + 2)) == 'U' &&
					((*((long*) (s.ptr + s.nPosition + 1)) ^ 0x0042004D0055004EL) |
					(*((long*) (s.ptr + s.nPosition + 5)) ^ 0x004F002D00520045L) |
					(*((long*) (s.ptr + s.nPosition + 9)) ^ 0x004E0049002D0046L) |
					(*((long*) (s.ptr + s.nPosition + 13)) ^ 0x0055005200540053L) |
					(*((long*) (s.ptr + s.nPosition + 17)) ^ 0x004F004900540043L) |
					(*((uint*) (s.ptr + s.nPosition + 21)) ^ 0x0053004Eu)) == 0 && s.IsNameEnd(23))
				{
					// Step past the '<' and the 22 name characters (1 + 22 = 23), leaving the
					// cursor where the child reads its attributes.
					s.nPosition += 23;
					bool bScanned_NUMBER_OF_INSTRUCTIONS;
					retval.m_NUMBER_OF_INSTRUCTIONS = NORMALIZED_INSTRUCTION.FromXmlCore(s, out bScanned_NUMBER_OF_INSTRUCTIONS);
					// The closing tag is matched here only if the child reported that it has one,
					// which is not the case for a self-closing child.
					if (bScanned_NUMBER_OF_INSTRUCTIONS)
					{
						s.EnsureCapacity(25);
						// This checks '</' followed by the name, which is 24 characters, with room
						// reserved for one more.
						if (((*((uint*) (s.ptr + s.nPosition + 0)) ^ 0x002F003Cu) |
							(*((long*) (s.ptr + s.nPosition + 2)) ^ 0x0042004D0055004EL) |
							(*((long*) (s.ptr + s.nPosition + 6)) ^ 0x004F002D00520045L) |
							(*((long*) (s.ptr + s.nPosition + 10)) ^ 0x004E0049002D0046L) |
							(*((long*) (s.ptr + s.nPosition + 14)) ^ 0x0055005200540053L) |
							(*((long*) (s.ptr + s.nPosition + 18)) ^ 0x004F004900540043L) |
							(*((uint*) (s.ptr + s.nPosition + 22)) ^ 0x0053004Eu)) != 0)
						{
							s.ThrowUnexpectedTag("NUMBER-OF-INSTRUCTIONS");
						}
						s.nPosition += 24;
						if (*((ushort*) (s.ptr + s.nPosition)) == '>')
						{
							s.nPosition += 1;
						}
						else
						{
							// ScanTagClose is reached when the closing name is not followed
							// directly by '>'.
							s.ScanTagClose();
						} // else
					} // bScanned_NUMBER_OF_INSTRUCTIONS
				} // if NUMBER-OF-INSTRUCTIONS
				// The level is popped around SkipWhitespace and pushed again for the next child,
				// so whitespace is skipped at this element's depth.
				s.s0Position--;
				s.SkipWhitespace();
				s.s0Position++;
				s.sEndTag[s.s0Position] = "SEQUENTIAL-INSTRUCTIONS-BEGIN";
				// For SEQUENTIAL-INSTRUCTIONS-BEGIN (29 characters), the start tag takes 30
				// characters and the end tag 31, plus one lookahead character each time.
				s.EnsureCapacity(31);
				// SEQUENTIAL-INSTRUCTIONS-BEGIN
				if (*((ushort*) (s.ptr + s.nPosition + 0)) == '<' && *((ushort*) (s.ptr + s.nPosition + 2)) == 'E' &&
					((*((long*) (s.ptr + s.nPosition + 1)) ^ 0x0055005100450053L) |
					(*((long*) (s.ptr + s.nPosition + 5)) ^ 0x00490054004E0045L) |
					(*((long*) (s.ptr + s.nPosition + 9)) ^ 0x0049002D004C0041L) |
					(*((long*) (s.ptr + s.nPosition + 13)) ^ 0x005200540053004EL) |
					(*((long*) (s.ptr + s.nPosition + 17)) ^ 0x0049005400430055L) |
					(*((long*) (s.ptr + s.nPosition + 21)) ^ 0x002D0053004E004FL) |
					(*((long*) (s.ptr + s.nPosition + 25)) ^ 0x0049004700450042L) |
					(*((ushort*) (s.ptr + s.nPosition + 29)) ^ 0x4Eu)) == 0 && s.IsNameEnd(30))
				{
					s.nPosition += 30;
					bool bScanned_SEQUENTIAL_INSTRUCTIONS_BEGIN;
					retval.m_SEQUENTIAL_INSTRUCTIONS_BEGIN = NORMALIZED_INSTRUCTION.FromXmlCore(s, out bScanned_SEQUENTIAL_INSTRUCTIONS_BEGIN);
					if (bScanned_SEQUENTIAL_INSTRUCTIONS_BEGIN)
					{
						s.EnsureCapacity(32);
						if (((*((uint*) (s.ptr + s.nPosition + 0)) ^ 0x002F003Cu) |
							(*((long*) (s.ptr + s.nPosition + 2)) ^ 0x0055005100450053L) |
							(*((long*) (s.ptr + s.nPosition + 6)) ^ 0x00490054004E0045L) |
							(*((long*) (s.ptr + s.nPosition + 10)) ^ 0x0049002D004C0041L) |
							(*((long*) (s.ptr + s.nPosition + 14)) ^ 0x005200540053004EL) |
							(*((long*) (s.ptr + s.nPosition + 18)) ^ 0x0049005400430055L) |
							(*((long*) (s.ptr + s.nPosition + 22)) ^ 0x002D0053004E004FL) |
							(*((long*) (s.ptr + s.nPosition + 26)) ^ 0x0049004700450042L) |
							(*((ushort*) (s.ptr + s.nPosition + 30)) ^ 0x4Eu)) != 0)
						{
							s.ThrowUnexpectedTag("SEQUENTIAL-INSTRUCTIONS-BEGIN");
						}
						s.nPosition += 31;
						if (*((ushort*) (s.ptr + s.nPosition)) == '>')
						{
							s.nPosition += 1;
						}
						else
						{
							s.ScanTagClose();
						} // else
					} // bScanned_SEQUENTIAL_INSTRUCTIONS_BEGIN
				} // if SEQUENTIAL-INSTRUCTIONS-BEGIN
				s.s0Position--;
				s.SkipWhitespace();
				s.s0Position++;
				s.sEndTag[s.s0Position] = "SEQUENTIAL-INSTRUCTIONS-END";
				// Same test as BEGIN for its first 24 characters, ending on the shorter
				// 27-character name: advance 28, closing tag 29.
				s.EnsureCapacity(29);
				// SEQUENTIAL-INSTRUCTIONS-END
				if (*((ushort*) (s.ptr + s.nPosition + 0)) == '<' && *((ushort*) (s.ptr + s.nPosition + 2)) == 'E' &&
					((*((long*) (s.ptr + s.nPosition + 1)) ^ 0x0055005100450053L) |
					(*((long*) (s.ptr + s.nPosition + 5)) ^ 0x00490054004E0045L) |
					(*((long*) (s.ptr + s.nPosition + 9)) ^ 0x0049002D004C0041L) |
					(*((long*) (s.ptr + s.nPosition + 13)) ^ 0x005200540053004EL) |
					(*((long*) (s.ptr + s.nPosition + 17)) ^ 0x0049005400430055L) |
					(*((long*) (s.ptr + s.nPosition + 21)) ^ 0x002D0053004E004FL) |
					(*((uint*) (s.ptr + s.nPosition + 25)) ^ 0x004E0045u) |
					(*((ushort*) (s.ptr + s.nPosition + 27)) ^ 0x44u)) == 0 && s.IsNameEnd(28))
				{
					s.nPosition += 28;
					bool bScanned_SEQUENTIAL_INSTRUCTIONS_END;
					retval.m_SEQUENTIAL_INSTRUCTIONS_END = NORMALIZED_INSTRUCTION.FromXmlCore(s, out bScanned_SEQUENTIAL_INSTRUCTIONS_END);
					if (bScanned_SEQUENTIAL_INSTRUCTIONS_END)
					{
						s.EnsureCapacity(30);
						if (((*((uint*) (s.ptr + s.nPosition + 0)) ^ 0x002F003Cu) |
							(*((long*) (s.ptr + s.nPosition + 2)) ^ 0x0055005100450053L) |
							(*((long*) (s.ptr + s.nPosition + 6)) ^ 0x00490054004E0045L) |
							(*((long*) (s.ptr + s.nPosition + 10)) ^ 0x0049002D004C0041L) |
							(*((long*) (s.ptr + s.nPosition + 14)) ^ 0x005200540053004EL) |
							(*((long*) (s.ptr + s.nPosition + 18)) ^ 0x0049005400430055L) |
							(*((long*) (s.ptr + s.nPosition + 22)) ^ 0x002D0053004E004FL) |
							(*((uint*) (s.ptr + s.nPosition + 26)) ^ 0x004E0045u) |
							(*((ushort*) (s.ptr + s.nPosition + 28)) ^ 0x44u)) != 0)
						{
							s.ThrowUnexpectedTag("SEQUENTIAL-INSTRUCTIONS-END");
						}
						s.nPosition += 29;
						if (*((ushort*) (s.ptr + s.nPosition)) == '>')
						{
							s.nPosition += 1;
						}
						else
						{
							s.ScanTagClose();
						} // else
					} // bScanned_SEQUENTIAL_INSTRUCTIONS_END
				} // if SEQUENTIAL-INSTRUCTIONS-END
				s.s0Position--;
				s.SkipWhitespace();
				s.s0Position++;
				s.sEndTag[s.s0Position] = "SPEEDUP";
				// SPEEDUP has 7 characters: the start tag advances 8 and the closing tag 9.
				s.EnsureCapacity(9);
				// SPEEDUP
				if (*((ushort*) (s.ptr + s.nPosition + 0)) == '<' && *((ushort*) (s.ptr + s.nPosition + 2)) == 'P' &&
					((*((long*) (s.ptr + s.nPosition + 1)) ^ 0x0045004500500053L) |
					(*((uint*) (s.ptr + s.nPosition + 5)) ^ 0x00550044u) |
					(*((ushort*) (s.ptr + s.nPosition + 7)) ^ 0x50u)) == 0 && s.IsNameEnd(8))
				{
					s.nPosition += 8;
					bool bScanned_SPEEDUP;
					// Unlike the other three children, SPEEDUP is read as FLOAT and not as
					// NORMALIZED_INSTRUCTION.
					retval.m_SPEEDUP = FLOAT.FromXmlCore(s, out bScanned_SPEEDUP);
					if (bScanned_SPEEDUP)
					{
						s.EnsureCapacity(10);
						if (((*((uint*) (s.ptr + s.nPosition + 0)) ^ 0x002F003Cu) |
							(*((long*) (s.ptr + s.nPosition + 2)) ^ 0x0045004500500053L) |
							(*((uint*) (s.ptr + s.nPosition + 6)) ^ 0x00550044u) |
							(*((ushort*) (s.ptr + s.nPosition + 8)) ^ 0x50u)) != 0)
						{
							s.ThrowUnexpectedTag("SPEEDUP");
						}
						s.nPosition += 9;
						if (*((ushort*) (s.ptr + s.nPosition)) == '>')
						{
							s.nPosition += 1;
						}
						else
						{
							s.ScanTagClose();
						} // else
					} // bScanned_SPEEDUP
				} // if SPEEDUP
				// After the last child the level is popped and the cursor is left at this
				// element's own closing tag for the caller to match.
				s.s0Position--;
				s.SkipWhitespace();
			} // if bScanEndTag
			else
			// No children
			{
				s.SkipWhitespace();
			} // else

			// Only the fields of children that were actually found are set, and any others stay
			// null.
			return retval;
		} // FromXmlCore()
	} // class DETERMINISTIC_CLIENT_RESOURCE
} // namespace ValreRex.ASLL
