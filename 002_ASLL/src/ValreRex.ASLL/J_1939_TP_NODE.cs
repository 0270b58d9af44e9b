/*
 * Writes one node object as XML text and reads it back. WriteXml emits the start tag with optional
 * S, T and UUID attributes, then each non-null child element in a fixed order, and ToXml adds a
 * line break after it. FromXml(string) wraps the text in an XmlStreamScanner and passes it to the
 * scanner overload. That overload reads the attributes in a loop and then tries each child element
 * once, in the same order the writer uses. Writer and reader must change together, or a child
 * added to only one side will not survive a round trip.
 */
using ValreRex.Xml.Dialects.File_J_1939_TP_NODE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class J_1939_TP_NODE : ARIdentifiable
	{
		/// <summary>
		/// Child objects on top of the identifiable ones the class already carries. Each stays null
		/// unless it is set through its property or found by FromXml, and WriteXml leaves out any
		/// that are null.
		/// </summary>
		protected J_1939_TP_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected J_1939_TP_NODECONNECTOR_REF m_CONNECTOR_REF = null;
		protected J_1939_TP_NODETP_ADDRESS_REF m_TP_ADDRESS_REF = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;

		public J_1939_TP_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public J_1939_TP_NODECONNECTOR_REF CONNECTOR_REF
		{
			get { return m_CONNECTOR_REF; }
			set { m_CONNECTOR_REF = value; }
		}

		public J_1939_TP_NODETP_ADDRESS_REF TP_ADDRESS_REF
		{
			get { return m_TP_ADDRESS_REF; }
			set { m_TP_ADDRESS_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the element through WriteXml and then a CR LF pair. Consecutive top-level calls
		/// therefore put one element per line, while nested writes inside WriteXml get no trailing
		/// break from this method.
		/// </summary>
		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();

			WriteXml(sbXml, sTag, sType);

			sbXml.Add('\r', '\n');
		}

		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to AddLength before any character is written. It counts sTag
			// once, 8 per character of each present attribute value, and fixed amounts for the
			// markup; child elements are not counted. For example, a 10-character sTag, S and T
			// null, and a 36-character UUID give 5+10+5+0+5+0+8+288+14+12 = 347.
			int nL = 5 + sTag.Length + 5 + (m_S != null ? 8 * m_S.Length : 0) + 5 + (m_T != null ? 8 * m_T.Length : 0) + 8 + (m_UUID != null ? 8 * m_UUID.Length : 0) + 14 + 12;

			sbXml.AddLength((uint)nL);
			sbXml.Add('<');
			sbXml.Add(sTag);

			// The xsi:type attribute is added only when the caller's expected type string differs
			// from this element's own type. An element written under its own type therefore
			// carries no type attribute.
			if (sType != "J-1939-TP-NODE")
				sbXml.Add(" xsi:type=\"J-1939-TP-NODE\"");

			// Each attribute is written only when its value is non-null, and the value goes
			// through AddEncoded inside the quotes.
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEncoded(m_S);
				sbXml.Add('"');
			}

			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEncoded(m_T);
				sbXml.Add('"');
			}

			if (m_UUID != null)
			{
				sbXml.Add(" UUID=\"");
				sbXml.AddEncoded(m_UUID);
				sbXml.Add('"');
			}

			// Children follow in the same order FromXml tries them. Reordering these blocks makes
			// this method write files that FromXml no longer reads fully.
			sbXml.Add('>', '\r', '\n');

			// FromXml requires SHORT-NAME whenever it scans a body. An object written with
			// m_SHORT_NAME null therefore produces text that FromXml rejects with ExpectedElement.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_CONNECTOR_REF != null)
			{
				m_CONNECTOR_REF.ToXml(sbXml, "CONNECTOR-REF", "J-1939-TP-NODECONNECTOR-REF");
			}

			if (m_TP_ADDRESS_REF != null)
			{
				m_TP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "J-1939-TP-NODETP-ADDRESS-REF");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// AddEndTag closes the element opened with sTag, after the last child that was
			// written.
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Parses text whose root is this element type. The using block disposes the scanner even
		/// when parsing throws, and the end-tag flag returned by the inner overload is discarded.
		/// </summary>
		public static J_1939_TP_NODE FromXml(string sXml)
		{
			RuntimeGuard.Check();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "J-1939-TP-NODE", false))
			{
				bool b2;
				return FromXml(s, out b2);
			}
		}

		/// <summary>
		/// Reads one element from the scanner, attributes first and then the body. bScanEndTag is
		/// true when a body was scanned and its end tag still has to be consumed by the caller, as
		/// this method does for its own children.
		/// </summary>
		internal unsafe static J_1939_TP_NODE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			J_1939_TP_NODE o = new J_1939_TP_NODE();

			// b0, b1 and b2 record whether S, T and UUID have already been read. A repeated
			// attribute throws UnexpectedAttribute instead of overwriting the earlier value.
			bool b0 = false, b1 = false, b2 = false;

			while (true)
			{
				s.SkipWhitespaces();

				// Each pass compares the characters at the cursor by reading packed integers
				// directly from the buffer. A match for S or T advances two positions and a match
				// for UUID advances five, and then ReadValue reads the attribute value.
				s.Validate(5);
				// s.Name is set to the attribute being tried on each test and is cleared again
				// once the loop ends.
				s.Name = "S";
				if (*((uint*)(s.Ptr + s.Idx)) == 0x3d0053)
				{
					s.Idx += 2;

					if (b0)
						throw new ValreRex.Xml.Helper.XmlScanException(Error.UnexpectedAttribute, "S", s.Text);

					o.m_S = s.ReadValue();

					b0 = true;
				}
				else
				{
					s.Name = "T";
					if (*((uint*)(s.Ptr + s.Idx)) == 0x3d0054)
					{
						s.Idx += 2;

						if (b1)
							throw new ValreRex.Xml.Helper.XmlScanException(Error.UnexpectedAttribute, "T", s.Text);

						o.m_T = s.ReadValue();

						b1 = true;
					}
					else
					{
						s.Name = "UUID";
						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x55 && ((*((long*)(s.Ptr + s.Idx)) - 0x0044004900550055) | (*((ushort*)(s.Ptr + s.Idx) + 4) - 0x3d)) == 0L)
						{
							s.Idx +=  5;

							if (b2)
								throw new ValreRex.Xml.Helper.XmlScanException(Error.UnexpectedAttribute, "UUID", s.Text);

							o.m_UUID = s.ReadValue();

							b2 = true;
						}
						else
						{
							// None of the three known attributes matched. If the cursor is at one
							// of the two tag-ending patterns the loop stops; otherwise
							// SkipDownToNextAttribute passes over the unknown attribute, so extra
							// attributes are skipped rather than rejected.
							if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e || (*((ushort*)(s.Ptr + s.Idx)) == (int)0x2f && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x3e))
							{
								break;
							}
							else
								s.SkipDownToNextAttribute();
						}
					}
				}
			}

			s.Name = null;

			// If the single-character check matches, the start tag is closed by advancing one
			// position. Otherwise SkipToEndOfStartTag decides, and a false result means the body
			// is not scanned and only the attributes are returned.
			bScanEndTag = true;
			if (*((ushort*)(s.Ptr + s.Idx )) == (int)0x3e)
			{
				s.Idx++;
			}
			else
				bScanEndTag = s.SkipToEndOfStartTag();

			if (bScanEndTag)
			{
				// SHORT-NAME

				s.SkipWhitespaces();

				// Every child section pushes its element name onto s.Stack before matching and
				// pops it afterwards, whether or not the element was present. The stack depth is
				// therefore the same on leaving each section as on entering it.
				s.StackIdx++;
				s.Stack[s.StackIdx] = "SHORT-NAME";

				// Validate(12) runs before the raw reads, which span the opening bracket plus the
				// 10-character name. AssureLength(11) is part of the match condition, and on a
				// match the cursor moves 11 positions to just past the name, where
				// IDENTIFIER.FromXml continues with the attributes.
				s.Validate(12);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x53 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0052004f00480053) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x0041004e002d0054) | (*((uint*)(s.Ptr + s.Idx + 9)) - 0x45004d)) == 0L && s.AssureLength(11))
				{
					s.Idx += 11;

					bool b3;
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b3);

					// The end tag is handled here only when the child reports that it scanned a
					// body. The characters at the cursor are compared with the closing tag, and on
					// a mismatch SkipDownToEndTag moves forward to it. The cursor then moves 12
					// positions (2 for the closing prefix plus 10 for the name), and either a
					// one-character step or SkipToEndOfEndTag finishes the tag.
					if (b3)
					{

						s.Validate(13);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0052004f00480053 | *((long*)(s.Ptr + s.Idx + 6)) - 0x0041004e002d0054 | *((uint*)(s.Ptr + s.Idx + 10)) - 0x45004d) != 0L)
							s.SkipDownToEndTag("SHORT-NAME");

						s.Idx += 12;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}
				else
				{
					// SHORT-NAME is required: if the first child is anything else, parsing stops
					// with ExpectedElement.
					throw new ValreRex.Xml.Helper.XmlScanException(Error.ExpectedElement, "SHORT-NAME", s.Text);
				}

				s.StackIdx--;

				// SHORT-NAME-FRAGMENTS

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "SHORT-NAME-FRAGMENTS";

				s.Validate(22);
				// Optional children follow the same pattern but have no else branch. An absent
				// element leaves its field null and the cursor unmoved, and the next expected name
				// is tried at the same place. An element that appears after its turn is therefore
				// never matched by a later check.
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x53 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0052004f00480053) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x0041004e002d0054) | (*((long*)(s.Ptr + s.Idx + 9)) - 0x0046002d0045004d) | (*((long*)(s.Ptr + s.Idx + 13)) - 0x004d004700410052) | (*((long*)(s.Ptr + s.Idx + 17)) - 0x00530054004e0045)) == 0L && s.AssureLength(21))
				{
					s.Idx += 21;

					bool b4;
					o.m_SHORT_NAME_FRAGMENTS = J_1939_TP_NODESHORT_NAME_FRAGMENTS.FromXml(s, out b4);

					if (b4)
					{

						s.Validate(23);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0052004f00480053 | *((long*)(s.Ptr + s.Idx + 6)) - 0x0041004e002d0054 | *((long*)(s.Ptr + s.Idx + 10)) - 0x0046002d0045004d | *((long*)(s.Ptr + s.Idx + 14)) - 0x004d004700410052 | *((long*)(s.Ptr + s.Idx + 18)) - 0x00530054004e0045) != 0L)
							s.SkipDownToEndTag("SHORT-NAME-FRAGMENTS");

						// 22 is the two-character closing prefix plus the 20-character name. Every
						// section follows this rule, with Validate set one higher and the
						// start-tag step one lower.
						s.Idx += 22;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// LONG-NAME

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "LONG-NAME";

				s.Validate(11);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x4c && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0047004e004f004c) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x004d0041004e002d) | (*((ushort*)(s.Ptr + s.Idx) + 9) - 0x45)) == 0L && s.AssureLength(10))
				{
					s.Idx += 10;

					bool b5;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b5);

					if (b5)
					{

						s.Validate(12);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0047004e004f004c | *((long*)(s.Ptr + s.Idx + 6)) - 0x004d0041004e002d | (*((ushort*)(s.Ptr + s.Idx) + 10) - 0x45)) != 0L)
							s.SkipDownToEndTag("LONG-NAME");

						s.Idx += 11;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// DESC

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "DESC";

				s.Validate(6);
				// DESC is the shortest case of the same arithmetic: one bracket plus four name
				// characters gives AssureLength(5) and a 5-position step, and the closing tag
				// takes 2 + 4 = 6.
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x44 && (*((long*)(s.Ptr + s.Idx + 1)) - 0x0043005300450044) == 0L && s.AssureLength(5))
				{
					s.Idx += 5;

					bool b6;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b6);

					if (b6)
					{

						s.Validate(7);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0043005300450044) != 0L)
							s.SkipDownToEndTag("DESC");

						s.Idx += 6;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// CATEGORY

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "CATEGORY";

				s.Validate(10);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x43 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0045005400410043) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x00590052004f0047)) == 0L && s.AssureLength(9))
				{
					s.Idx += 9;

					bool b7;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b7);

					if (b7)
					{

						s.Validate(11);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0045005400410043 | *((long*)(s.Ptr + s.Idx + 6)) - 0x00590052004f0047) != 0L)
							s.SkipDownToEndTag("CATEGORY");

						s.Idx += 10;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// ADMIN-DATA

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "ADMIN-DATA";

				s.Validate(12);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x41 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0049004d00440041) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x00410044002d004e) | (*((uint*)(s.Ptr + s.Idx + 9)) - 0x410054)) == 0L && s.AssureLength(11))
				{
					s.Idx += 11;

					bool b8;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b8);

					if (b8)
					{

						s.Validate(13);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0049004d00440041 | *((long*)(s.Ptr + s.Idx + 6)) - 0x00410044002d004e | *((uint*)(s.Ptr + s.Idx + 10)) - 0x410054) != 0L)
							s.SkipDownToEndTag("ADMIN-DATA");

						s.Idx += 12;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// INTRODUCTION

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "INTRODUCTION";

				s.Validate(14);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x49 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x00520054004e0049) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x004300550044004f) | (*((long*)(s.Ptr + s.Idx + 9)) - 0x004e004f00490054)) == 0L && s.AssureLength(13))
				{
					s.Idx += 13;

					bool b9;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b9);

					if (b9)
					{

						s.Validate(15);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x00520054004e0049 | *((long*)(s.Ptr + s.Idx + 6)) - 0x004300550044004f | *((long*)(s.Ptr + s.Idx + 10)) - 0x004e004f00490054) != 0L)
							s.SkipDownToEndTag("INTRODUCTION");

						s.Idx += 14;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// ANNOTATIONS

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "ANNOTATIONS";

				s.Validate(13);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x41 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x004f004e004e0041) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x0049005400410054) | (*((uint*)(s.Ptr + s.Idx + 9)) - 0x4e004f) | (*((ushort*)(s.Ptr + s.Idx) + 11) - 0x53)) == 0L && s.AssureLength(12))
				{
					s.Idx += 12;

					bool b10;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b10);

					if (b10)
					{

						s.Validate(14);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x004f004e004e0041 | *((long*)(s.Ptr + s.Idx + 6)) - 0x0049005400410054 | *((uint*)(s.Ptr + s.Idx + 10)) - 0x4e004f | (*((ushort*)(s.Ptr + s.Idx) + 12) - 0x53)) != 0L)
							s.SkipDownToEndTag("ANNOTATIONS");

						s.Idx += 13;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// CONNECTOR-REF

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "CONNECTOR-REF";

				s.Validate(15);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x43 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x004e004e004f0043) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x004f005400430045) | (*((long*)(s.Ptr + s.Idx + 9)) - 0x00450052002d0052) | (*((ushort*)(s.Ptr + s.Idx) + 13) - 0x46)) == 0L && s.AssureLength(14))
				{
					s.Idx += 14;

					bool b11;
					// The two reference children are parsed by types specific to this node,
					// J_1939_TP_NODECONNECTOR_REF here and J_1939_TP_NODETP_ADDRESS_REF next, not
					// by a shared reference type.
					o.m_CONNECTOR_REF = J_1939_TP_NODECONNECTOR_REF.FromXml(s, out b11);

					if (b11)
					{

						s.Validate(16);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x004e004e004f0043 | *((long*)(s.Ptr + s.Idx + 6)) - 0x004f005400430045 | *((long*)(s.Ptr + s.Idx + 10)) - 0x00450052002d0052 | (*((ushort*)(s.Ptr + s.Idx) + 14) - 0x46)) != 0L)
							s.SkipDownToEndTag("CONNECTOR-REF");

						s.Idx += 15;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// TP-ADDRESS-REF

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "TP-ADDRESS-REF";

				s.Validate(16);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x54 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0041002d00500054) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x0045005200440044) | (*((long*)(s.Ptr + s.Idx + 9)) - 0x0052002d00530053) | (*((uint*)(s.Ptr + s.Idx + 13)) - 0x460045)) == 0L && s.AssureLength(15))
				{
					s.Idx += 15;

					bool b12;
					o.m_TP_ADDRESS_REF = J_1939_TP_NODETP_ADDRESS_REF.FromXml(s, out b12);

					if (b12)
					{

						s.Validate(17);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0041002d00500054 | *((long*)(s.Ptr + s.Idx + 6)) - 0x0045005200440044 | *((long*)(s.Ptr + s.Idx + 10)) - 0x0052002d00530053 | *((uint*)(s.Ptr + s.Idx + 14)) - 0x460045) != 0L)
							s.SkipDownToEndTag("TP-ADDRESS-REF");

						s.Idx += 16;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// VARIATION-POINT

				s.SkipWhitespaces();

				s.StackIdx++;
				s.Stack[s.StackIdx] = "VARIATION-POINT";

				s.Validate(17);
				if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3c && *((ushort*)(s.Ptr + s.Idx) + 1) == (int)0x56 && ((*((long*)(s.Ptr + s.Idx + 1)) - 0x0049005200410056) | (*((long*)(s.Ptr + s.Idx + 5)) - 0x004f004900540041) | (*((long*)(s.Ptr + s.Idx + 9)) - 0x004f0050002d004e) | (*((uint*)(s.Ptr + s.Idx + 13)) - 0x4e0049) | (*((ushort*)(s.Ptr + s.Idx) + 15) - 0x54)) == 0L && s.AssureLength(16))
				{
					s.Idx += 16;

					bool b13;
					// VARIATION-POINT is the last child tried; anything after it stays at the
					// cursor for the caller.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b13);

					if (b13)
					{

						s.Validate(18);
						if ((*((uint*)(s.Ptr + s.Idx)) - 0x2f003c | *((long*)(s.Ptr + s.Idx + 2)) - 0x0049005200410056 | *((long*)(s.Ptr + s.Idx + 6)) - 0x004f004900540041 | *((long*)(s.Ptr + s.Idx + 10)) - 0x004f0050002d004e | *((uint*)(s.Ptr + s.Idx + 14)) - 0x4e0049 | (*((ushort*)(s.Ptr + s.Idx) + 16) - 0x54)) != 0L)
							s.SkipDownToEndTag("VARIATION-POINT");

						s.Idx += 17;

						if (*((ushort*)(s.Ptr + s.Idx)) == (int)0x3e)
							{
								s.Idx++;
							}
							else
								s.SkipToEndOfEndTag();
					}
				}

				s.StackIdx--;

				// Whitespace after the last child is consumed so that the caller's end-tag
				// comparison, which reads directly at the cursor, does not start on whitespace.
				// The else branch does the same when no body was scanned.
				s.SkipWhitespaces();
			}
			else
				s.SkipWhitespaces();

			// Returns the object with every child that was not found left null.
			return o;
		}
	}
}
