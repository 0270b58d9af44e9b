/*
 * Converts one element that holds a severity, a lower and an upper multiplicity, an infinite-upper
 * flag and the S and T attributes, to and from XML. ToXml wraps ToXmlToken, which writes the open
 * tag, the attributes, each non-null child in a fixed order and the close tag. FromXml opens a
 * scanner on a string and hands it to the internal parser. That parser reads the attributes, then
 * the four optional children in the same order, and passes each child's body to that type's own
 * parser. All parsers share the scanner's cursor and tag stack, and each reports through
 * bScanEndTag whether its caller must still consume a close tag.
 */
using ValreRex.Xml.Dialects.File_MULTIPLICITY_RESTRICTION_WITH_SEVERITY;
using System.Xml;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
	using XmlHelper = ValreRex.Xml.Helper;
	using XmlSchema = ValreRex.ASLL;

	public partial class MULTIPLICITY_RESTRICTION_WITH_SEVERITY : ARObjectBase
	{
		/// <summary>
		/// A child field stays null when its element is absent on read, and a null field is left
		/// out on write.
		/// </summary>
		protected SEVERITY_ENUM m_SEVERITY;
		protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
		protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
		public SEVERITY_ENUM SEVERITY { get { return m_SEVERITY; } set { m_SEVERITY = value; } }
		public POSITIVE_INTEGER LOWER_MULTIPLICITY { get { return m_LOWER_MULTIPLICITY; } set { m_LOWER_MULTIPLICITY = value; } }
		public POSITIVE_INTEGER UPPER_MULTIPLICITY { get { return m_UPPER_MULTIPLICITY; } set { m_UPPER_MULTIPLICITY = value; } }
		public BOOLEAN UPPER_MULTIPLICITY_INFINITE { get { return m_UPPER_MULTIPLICITY_INFINITE; } set { m_UPPER_MULTIPLICITY_INFINITE = value; } }
		/// <summary>
		/// The trailing CR LF puts the next sibling on a new line.
		/// </summary>
		public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.L();
			ToXmlToken(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlToken(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts each S and T character as 8; for a one-character tag, null S and
			// a three-character T it is 5+1+5+0+5+24+38+12 = 90.
			int sz = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 38 + 12;
			sbXml.Check((uint)sz);
			//begin open tag
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name.
			if(sType != "MULTIPLICITY-RESTRICTION-WITH-SEVERITY")
			{
				sbXml.Write(" xsi:type=\"MULTIPLICITY-RESTRICTION-WITH-SEVERITY\"");
			}
			// S and T are written only when non-null, and their values go through WriteEscaped.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			//end open tag
			sbXml.Write('>', '\r', '\n');
			//write items
			if(m_SEVERITY != null)
			{
				// Children are written in the order the parser expects them, so a different order
				// would give XML this class cannot read back.
				m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM");
			}
			if(m_LOWER_MULTIPLICITY != null)
			{
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if(m_UPPER_MULTIPLICITY != null)
			{
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if(m_UPPER_MULTIPLICITY_INFINITE != null)
			{
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
			}
			// The close tag uses sTag, the name the caller chose, not this type's name.
			sbXml.WriteCloseTag(sTag);
		}

		public static MULTIPLICITY_RESTRICTION_WITH_SEVERITY FromXml(string sXml)
		{
			d.h.oop.L();
			// The using block disposes the scanner even when parsing throws.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-RESTRICTION-WITH-SEVERITY", false))
			{
				bool bScanEndTag;
				return _MULTIPLICITY_RESTRICTION_WITH_SEVERITY(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// The cursor must sit inside the open tag, just after the element name, because each
		/// caller advances icur past the open bracket and name before calling.
		/// </summary>
		internal unsafe static MULTIPLICITY_RESTRICTION_WITH_SEVERITY _MULTIPLICITY_RESTRICTION_WITH_SEVERITY(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MULTIPLICITY_RESTRICTION_WITH_SEVERITY _MULTIPLICITY_RESTRICTION_WITH_SEVERITY = new MULTIPLICITY_RESTRICTION_WITH_SEVERITY();
			// These flags record which attributes were already read, so a repeat can be rejected.
			bool bS = false;
			bool bT = false;
			for(;;)
			{
				s.AssertPositiveWhitespaceOnly();
				s.Check(2);
				s.m_sExpecting = "S";
				// Two UTF-16 characters are read as one 32-bit value and compared with a packed
				// constant; on a match the cursor skips both and CopyAttributeSlash reads the
				// value.
				if(*(uint*)(s.pcur + s.icur * 2) == 0x003D0053U)
				{
					s.icur += 2;
					// A second S attribute throws AttributeRepeat instead of overwriting the first
					// value.
					if(bS == true)
					{
						throw new XmlHelper.XmlScanException(XmlHelper.Error.AttributeRepeat, "S", s.all);
					}
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_S = s.CopyAttributeSlash();
					bS = true;
					continue;
				}
				s.m_sExpecting = "T";
				if(*(uint*)(s.pcur + s.icur * 2) == 0x003D0054U)
				{
					s.icur += 2;
					if(bT == true)
					{
						throw new XmlHelper.XmlScanException(XmlHelper.Error.AttributeRepeat, "T", s.all);
					}
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_T = s.CopyAttributeSlash();
					bT = true;
					continue;
				}
				// The loop ends at '>' or '/>'; any other attribute goes to SkipAttributeSlash and
				// sets no field.
				if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>' || *(ushort*)(s.pcur + s.icur * 2) == (ushort)'/' && *(ushort*)(s.pcur + (s.icur + 1) * 2) == (ushort)'>')
				{
					break;
				}
				s.SkipAttributeSlash();
			}
			s.m_sExpecting = null;
			bScanEndTag = true;
			// A plain '>' means the element has content and bScanEndTag stays true; otherwise
			// ParseAttributeEnd decides the flag.
			if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
			{
				++s.icur;
			}
			else
			{
				bScanEndTag = s.ParseAttributeEnd();
			}
			if(bScanEndTag)
			{
				s.AssertPositiveWhitespaceOnly();
				// The expected child name is pushed on the scanner's tag stack before the test and
				// popped after, whether or not the child was present.
				++s.tags;
				s.atags[s.tags] = "SEVERITY";
				s.Check(10);
				// After a quick check of the first two characters, each long read is subtracted
				// from its constant and the results are OR-ed, so the whole is zero only if every
				// word matches; IsTag is given the same length of 9.
				if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'<' && *(ushort*)(s.pcur + (s.icur + 1) * 2) == (ushort)'S' && (*(long*)(s.pcur + (s.icur + 1) * 2) - 0x0045005600450053L | *(long*)(s.pcur + (s.icur + 5) * 2) - 0x0059005400490052L) == 0L && s.IsTag(9))
				{
					// Nine characters are skipped: the open bracket and the eight-character name,
					// leaving the child parser inside the child's open tag.
					s.icur += 9;
					bool bScanEndTag_SEVERITY;
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_SEVERITY = SEVERITY_ENUM._SEVERITY_ENUM(s, out bScanEndTag_SEVERITY);
					if(bScanEndTag_SEVERITY)
					{
						s.Check(11);
						// The close tag takes 10 characters, the two-character opener plus the
						// name; a mismatch goes to CheckCloseFun, the cursor still advances by 10,
						// and anything but '>' then calls ParseError.
						if(((long)(*(uint*)(s.pcur + s.icur * 2) - 0x002F003CU) | *(long*)(s.pcur + (s.icur + 2) * 2) - 0x0045005600450053L | *(long*)(s.pcur + (s.icur + 6) * 2) - 0x0059005400490052L) != 0L)
						{
							s.CheckCloseFun("SEVERITY");
						}
						s.icur += 10;
						if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
						{
							++s.icur;
						}
						else
						{
							s.ParseError();
						}
					}
				}
				// An absent child leaves its field null and the parser moves on, so each child is
				// optional but must come in this order.
				--s.tags;
				s.AssertPositiveWhitespaceOnly();
				++s.tags;
				s.atags[s.tags] = "LOWER-MULTIPLICITY";
				s.Check(20);
				// The scheme repeats for an 18-character name: open bracket plus name is 19
				// characters, and the close tag opener plus name is 20.
				if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'<' && *(ushort*)(s.pcur + (s.icur + 1) * 2) == (ushort)'L' && (*(long*)(s.pcur + (s.icur + 1) * 2) - 0x00450057004F004CL | *(long*)(s.pcur + (s.icur + 5) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 9) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 13) * 2) - 0x004900430049004CL | (long)(*(uint*)(s.pcur + (s.icur + 17) * 2) - 0x00590054U)) == 0L && s.IsTag(19))
				{
					s.icur += 19;
					bool bScanEndTag_LOWERMULTIPLICITY;
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER._POSITIVE_INTEGER(s, out bScanEndTag_LOWERMULTIPLICITY);
					if(bScanEndTag_LOWERMULTIPLICITY)
					{
						s.Check(21);
						if(((long)(*(uint*)(s.pcur + s.icur * 2) - 0x002F003CU) | *(long*)(s.pcur + (s.icur + 2) * 2) - 0x00450057004F004CL | *(long*)(s.pcur + (s.icur + 6) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 10) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 14) * 2) - 0x004900430049004CL | (long)(*(uint*)(s.pcur + (s.icur + 18) * 2) - 0x00590054U)) != 0L)
						{
							s.CheckCloseFun("LOWER-MULTIPLICITY");
						}
						s.icur += 20;
						if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
						{
							++s.icur;
						}
						else
						{
							s.ParseError();
						}
					}
				}
				--s.tags;
				s.AssertPositiveWhitespaceOnly();
				++s.tags;
				s.atags[s.tags] = "UPPER-MULTIPLICITY";
				s.Check(20);
				if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'<' && *(ushort*)(s.pcur + (s.icur + 1) * 2) == (ushort)'U' && (*(long*)(s.pcur + (s.icur + 1) * 2) - 0x0045005000500055L | *(long*)(s.pcur + (s.icur + 5) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 9) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 13) * 2) - 0x004900430049004CL | (long)(*(uint*)(s.pcur + (s.icur + 17) * 2) - 0x00590054U)) == 0L && s.IsTag(19))
				{
					s.icur += 19;
					bool bScanEndTag_UPPERMULTIPLICITY;
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER._POSITIVE_INTEGER(s, out bScanEndTag_UPPERMULTIPLICITY);
					if(bScanEndTag_UPPERMULTIPLICITY)
					{
						s.Check(21);
						if(((long)(*(uint*)(s.pcur + s.icur * 2) - 0x002F003CU) | *(long*)(s.pcur + (s.icur + 2) * 2) - 0x0045005000500055L | *(long*)(s.pcur + (s.icur + 6) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 10) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 14) * 2) - 0x004900430049004CL | (long)(*(uint*)(s.pcur + (s.icur + 18) * 2) - 0x00590054U)) != 0L)
						{
							s.CheckCloseFun("UPPER-MULTIPLICITY");
						}
						s.icur += 20;
						if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
						{
							++s.icur;
						}
						else
						{
							s.ParseError();
						}
					}
				}
				--s.tags;
				s.AssertPositiveWhitespaceOnly();
				++s.tags;
				s.atags[s.tags] = "UPPER-MULTIPLICITY-INFINITE";
				s.Check(29);
				// The 27-character name needs six long reads, one 32-bit read and one 16-bit read,
				// so Check(29) covers the last character read.
				if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'<' && *(ushort*)(s.pcur + (s.icur + 1) * 2) == (ushort)'U' && (*(long*)(s.pcur + (s.icur + 1) * 2) - 0x0045005000500055L | *(long*)(s.pcur + (s.icur + 5) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 9) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 13) * 2) - 0x004900430049004CL | *(long*)(s.pcur + (s.icur + 17) * 2) - 0x0049002D00590054L | *(long*)(s.pcur + (s.icur + 21) * 2) - 0x004E00490046004EL | (long)(*(uint*)(s.pcur + (s.icur + 25) * 2) - 0x00540049U) | (long)(uint)(*(ushort*)(s.pcur + (s.icur + 27) * 2) - 69)) == 0L && s.IsTag(28))
				{
					s.icur += 28;
					bool bScanEndTag_UPPERMULTIPLICITYINFINITE;
					_MULTIPLICITY_RESTRICTION_WITH_SEVERITY.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN._BOOLEAN(s, out bScanEndTag_UPPERMULTIPLICITYINFINITE);
					if(bScanEndTag_UPPERMULTIPLICITYINFINITE)
					{
						s.Check(30);
						if(((long)(*(uint*)(s.pcur + s.icur * 2) - 0x002F003CU) | *(long*)(s.pcur + (s.icur + 2) * 2) - 0x0045005000500055L | *(long*)(s.pcur + (s.icur + 6) * 2) - 0x0055004D002D0052L | *(long*)(s.pcur + (s.icur + 10) * 2) - 0x005000490054004CL | *(long*)(s.pcur + (s.icur + 14) * 2) - 0x004900430049004CL | *(long*)(s.pcur + (s.icur + 18) * 2) - 0x0049002D00590054L | *(long*)(s.pcur + (s.icur + 22) * 2) - 0x004E00490046004EL | (long)(*(uint*)(s.pcur + (s.icur + 26) * 2) - 0x00540049U) | (long)(uint)(*(ushort*)(s.pcur + (s.icur + 28) * 2) - 69)) != 0L)
						{
							s.CheckCloseFun("UPPER-MULTIPLICITY-INFINITE");
						}
						s.icur += 29;
						if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
						{
							++s.icur;
						}
						else
						{
							s.ParseError();
						}
					}
				}
				// After the last slot the cursor rests before this element's own close tag, which
				// the caller consumes.
				--s.tags;
				s.AssertPositiveWhitespaceOnly();
			}
			else
			{
				// In the self-closing case no child is read and all four fields stay null.
				s.AssertPositiveWhitespaceOnly();
			}
			return _MULTIPLICITY_RESTRICTION_WITH_SEVERITY;
		}
	}
}
