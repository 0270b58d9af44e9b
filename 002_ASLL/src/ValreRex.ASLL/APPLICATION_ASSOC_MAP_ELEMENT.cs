/*
 * Writes this element to an XmlStreamWriter and reads it back from a character scanner. ToXml
 * wraps ToXmlMain, which emits the start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml(string) builds a scanner over the
 * text and hands it to the unsafe overload. That overload reads attributes in any order, then
 * expects the children in the same order the writer uses, and delegates each child to its own
 * type's FromXml. Writer and reader must agree on that child order, because the reader tests each
 * child tag once, in sequence, and never goes back.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENT;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	public partial class APPLICATION_ASSOC_MAP_ELEMENT: ARIdentifiable	// AUTOSAR
	{
		/// <summary>
		/// A null field is left out when writing, and it stays null after reading when its tag is
		/// absent; the two fields below follow the same rule.
		/// </summary>
		protected APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS = null;
		protected APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF m_TYPE_TREF = null;

		public APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get
			{
				return m_SW_DATA_DEF_PROPS;
			}
			set
			{
				m_SW_DATA_DEF_PROPS = value;
			}
		}

		public APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF TYPE_TREF
		{
			get
			{
				return m_TYPE_TREF;
			}
			set
			{
				m_TYPE_TREF = value;
			}
		}

		/// <summary>
		/// Writes the complete element and then a CRLF after its end tag; ToXmlMain on its own ends
		/// right after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			MethodBase.ContractCheck();
			ToXmlMain(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// sTag is the tag name to write, and sType is the type name the caller expects, which
		/// decides whether xsi:type is emitted.
		/// </summary>
		internal void ToXmlMain(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Approximate buffer length required
			var iBufferLength = 
				5 + sTag.Length + 			// <TAG
				5 + (m_S == null ? 0 : m_S.Length << 3) +			// S="S"
				5 + (m_T == null ? 0 : m_T.Length << 3) +			// T="T"
				8 + (m_UUID == null ? 0 : m_UUID.Length << 3) +			// UUID="UUID"
				29 +												// xsi:type="APPLICATION-ASSOC-MAP-ELEMENT"
				2 + 10;												// >[CrLf]

			// Reserve it at once
			sbXml.Reserve((uint)iBufferLength);

			// The reservation above is an estimate that counts each attribute at eight times its
			// length. For a 7-character tag, no S or T, and a 36-character UUID it is 5+7 + 5 + 5
			// + 8+288 + 29 + 12 = 359.
			sbXml.Append('<');
			sbXml.Append(sTag);

			// Child is derived class?
			if (sType != "APPLICATION-ASSOC-MAP-ELEMENT")
			{
				// Emitted only when sType differs; passing exactly "APPLICATION-ASSOC-MAP-ELEMENT"
				// leaves the attribute out.
				sbXml.Append(" xsi:type=\"APPLICATION-ASSOC-MAP-ELEMENT\"");
			}

			// Each attribute appears only when set, and its value is written with AppendEscaped
			// inside double quotes.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			// The start tag is closed with '>' and a CRLF before any child, so each child starts
			// on its own line.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the order FromXml tests them. A child moved here without
			// moving its block in the reader is not found when read back, because the reader
			// checks each tag only once, in sequence.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}

			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, without a type
			// argument.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}

			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml,"SW-DATA-DEF-PROPS","SW-DATA-DEF-PROPS");
			}

			if (m_TYPE_TREF != null)
			{
				m_TYPE_TREF.ToXml(sbXml,"TYPE-TREF","APPLICATION-ASSOC-MAP-ELEMENTTYPE-TREF");
			}
			// The end tag reuses the caller's sTag, so it always matches the start tag written
			// above.
			sbXml.AppendEndTag(sTag);

		}

		/// <summary>
		/// Parses a whole string whose root is this element. The end-tag flag from the inner parse
		/// is discarded, and the using block disposes the scanner once the object is built.
		/// </summary>
		public new static APPLICATION_ASSOC_MAP_ELEMENT FromXml(string sXml)
		{
			//BuildScanner: This creates a Scanner for this autosar package.
			MethodBase.ContractCheck();

			using (var scanner = new global::Native.XmlStreamScanner(sXml, "APPLICATION-ASSOC-MAP-ELEMENT", false))
			{
				bool b;
				return FromXml(scanner, out b);
			}
		}

		/// <summary>
		/// Starts with the scanner cursor just past the start tag's name and returns the new
		/// object. bScanEndTag is set true when the start tag ended with '&gt;', or when
		/// ConsumeStartTag returned true; the caller must then verify the closing tag, as this
		/// method does for every child below.
		/// </summary>
		internal static unsafe APPLICATION_ASSOC_MAP_ELEMENT FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The object to return
			APPLICATION_ASSOC_MAP_ELEMENT oTemp = new APPLICATION_ASSOC_MAP_ELEMENT();

			// Scan all attributes
			bool SFound = false;
			// These flags make a repeated S, T or UUID attribute raise DuplicatedAttributeFound
			// instead of overwriting the first value.
			bool TFound = false;
			bool UUIDFound = false;

			// Runs once per attribute, in any order, and ends only at '>' or '/>'. Any attribute
			// name not tested below is skipped by ConsumeAttribute.
			for(;;)
			{
				s.ConsumeWhiteSpaces();

				// Requested before the reads below, which look at most five characters ahead.
				s.ChkSpace(5);  // 5 = length of "UUID="
				s.Category = "S";
 
				// Two UTF-16 characters are compared at once by reading them as one 32-bit word.
				// The cursor then skips both, leaving GetAttributeValue at the quoted value.
				if (*(uint*)(s.m_pStart + s.m_iCursor) == 0x003D0053U)  // Is it "S="
				{
					s.m_iCursor += 2;
					// The name has already been skipped when a duplicate is detected, so
					// CurrentLocation reports the position just past it.
					if (SFound)
					{
						throw new XmlScanException(Error.DuplicatedAttributeFound, "S", s.CurrentLocation);
					}
					oTemp.m_S = s.GetAttributeValue();
					SFound = true;
					continue;
				}

				s.Category = "T";

				if (*(uint*)(s.m_pStart + s.m_iCursor) == 0x003D0054U)  // Is it "T="
				{
					s.m_iCursor += 2;
					if (TFound)
					{
						throw new XmlScanException(Error.DuplicatedAttributeFound, "T", s.CurrentLocation);
					}
					oTemp.m_T = s.GetAttributeValue();
					TFound = true;
					continue;
				}

				s.Category = "UUID";

				// Four characters are compared as one 64-bit word and the fifth, '=', separately,
				// which is why the cursor advances by 5.
				if ((*(ulong*)(s.m_pStart + s.m_iCursor) == 0x0044004900550055UL) &&
					(s.m_pStart[s.m_iCursor + 4] == '='))  // Is it "UUID="
				{
					s.m_iCursor += 5;
					if (UUIDFound)
					{
						throw new XmlScanException(Error.DuplicatedAttributeFound, "UUID", s.CurrentLocation);
					}
					oTemp.m_UUID = s.GetAttributeValue();
					UUIDFound = true;
					continue;
				}

				// Neither terminator is consumed here; the code after the loop decides how the
				// start tag is left.
				if (s.m_pStart[s.m_iCursor] == '>' || (s.m_pStart[s.m_iCursor] == '/' && s.m_pStart[s.m_iCursor + 1] == '>')) // Is it ">" or "/>" 
				{
					break;
				}

				// Scan the Attribute Name we didn't handle
				s.ConsumeAttribute();
			}

			// Reset once the attributes are done; only the attribute loop sets it.
			s.Category = null;

			// End of start tag?
			bScanEndTag = true;
			// For '>' the element has content to read. For '/>' the cursor still sits on '/', and
			// the result of ConsumeStartTag decides whether children and a closing tag follow.
			if (s.m_pStart[s.m_iCursor] == '>')  // Is it a ">"
			{
				s.m_iCursor += 1;
			}
			else
			{
				bScanEndTag = s.ConsumeStartTag();
			}

			// Each child uses the same block. Push the expected tag name, compare the tag name
			// word by word, and delegate to the child's FromXml. If that child reported content,
			// verify and skip its closing tag. Finally pop the stack, whether or not the tag was
			// present.
			if (bScanEndTag)
			{
				// Scan all children
 				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "SHORT-NAME";
				// SHORT-NAME is the only required child, and any other next tag raises
				// UnexpectedChildFound. Every later child is optional and simply stays null when
				// absent.
				s.ChkSpace(12);  // 12 = <SHORT-NAME>
				// IsTagEnd is asked about the character just past the name. Without it, a longer
				// tag with the same prefix, such as SHORT-NAME-FRAGMENTS which follows, would pass
				// the word compares.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0052004F00480053UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x0041004E002D0054UL) &&
					(*(uint*)(s.m_pStart + s.m_iCursor + 9) == 0x0045004DU) &&
					s.IsTagEnd(11))  // Is it "<SHORT-NAME"
				{

					// Skips '<' plus the 10-character name, 1 + 10 = 11, leaving the child parser
					// at its attributes.
					s.m_iCursor += 11;
					bool bScanChild;
					oTemp.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanChild);
					// A false bScanChild means the child had no content, so there is no closing
					// tag to check.
					if (bScanChild)
					{
						s.ChkSpace(13);  // 13 = </SHORT-NAME>
						// The closing tag is checked by comparing '</' as one 32-bit word and then
						// the name from offset 2. The advance of 12 below covers '</' plus the
						// 10-character name.
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0052004F00480053UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x0041004E002D0054UL) ||
							(*(uint*)(s.m_pStart + s.m_iCursor + 10) != 0x0045004DU))  // Is it "</SHORT-NAME"
						{
							s.ThrowEndTagExpected("SHORT-NAME");
						}
						s.m_iCursor += 12;
						// A '>' directly after the name is skipped here; otherwise ConsumeEndTag
						// handles the rest of the closing tag.
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.UnexpectedChildFound, "SHORT-NAME", s.CurrentLocation);
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "SHORT-NAME-FRAGMENTS";
				s.ChkSpace(22);  // 22 = <SHORT-NAME-FRAGMENTS>
				// This block has no else branch. When SHORT-NAME-FRAGMENTS is absent, the cursor
				// stays on the next tag for the following block to test.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0052004F00480053UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x0041004E002D0054UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 9) == 0x0046002D0045004DUL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 13) == 0x004D004700410052UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 17) == 0x00530054004E0045UL) &&
					s.IsTagEnd(21))  // Is it "<SHORT-NAME-FRAGMENTS"
				{

					// 21 = 1 for '<' plus the 20-character name.
					s.m_iCursor += 21;
					bool bScanChild;
					oTemp.m_SHORT_NAME_FRAGMENTS = APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(23);  // 23 = </SHORT-NAME-FRAGMENTS>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0052004F00480053UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x0041004E002D0054UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 10) != 0x0046002D0045004DUL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 14) != 0x004D004700410052UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 18) != 0x00530054004E0045UL))  // Is it "</SHORT-NAME-FRAGMENTS"
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
						}
						// 22 = 2 for '</' plus the 20-character name.
						s.m_iCursor += 22;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "LONG-NAME";
				s.ChkSpace(11);  // 11 = <LONG-NAME>
				// The 9-character name is covered by two 64-bit words for eight characters, plus a
				// separate test of the final 'E'.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0047004E004F004CUL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x004D0041004E002DUL) &&
					(s.m_pStart[s.m_iCursor + 9] == 'E') &&
					s.IsTagEnd(10))  // Is it "<LONG-NAME"
				{

					s.m_iCursor += 10;
					bool bScanChild;
					oTemp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(12);  // 12 = </LONG-NAME>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0047004E004F004CUL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x004D0041004E002DUL) ||
							(s.m_pStart[s.m_iCursor + 10] != 'E'))  // Is it "</LONG-NAME"
						{
							s.ThrowEndTagExpected("LONG-NAME");
						}
						s.m_iCursor += 11;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "DESC";
				s.ChkSpace(6);  // 6 = <DESC>
				// DESC has exactly four characters, so one 64-bit word covers the whole name, and
				// IsTagEnd(5) checks the character after it.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0043005300450044UL) &&
					s.IsTagEnd(5))  // Is it "<DESC"
				{

					s.m_iCursor += 5;
					bool bScanChild;
					oTemp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(7);  // 7 = </DESC>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0043005300450044UL))  // Is it "</DESC"
						{
							s.ThrowEndTagExpected("DESC");
						}
						s.m_iCursor += 6;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "CATEGORY";
				s.ChkSpace(10);  // 10 = <CATEGORY>
				// CATEGORY has eight characters and fits exactly into two 64-bit words, so no
				// single-character test is needed.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0045005400410043UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x00590052004F0047UL) &&
					s.IsTagEnd(9))  // Is it "<CATEGORY"
				{

					s.m_iCursor += 9;
					bool bScanChild;
					oTemp.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(11);  // 11 = </CATEGORY>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0045005400410043UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x00590052004F0047UL))  // Is it "</CATEGORY"
						{
							s.ThrowEndTagExpected("CATEGORY");
						}
						s.m_iCursor += 10;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "ADMIN-DATA";
				s.ChkSpace(12);  // 12 = <ADMIN-DATA>
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0049004D00440041UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x00410044002D004EUL) &&
					(*(uint*)(s.m_pStart + s.m_iCursor + 9) == 0x00410054U) &&
					s.IsTagEnd(11))  // Is it "<ADMIN-DATA"
				{

					s.m_iCursor += 11;
					bool bScanChild;
					oTemp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(13);  // 13 = </ADMIN-DATA>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0049004D00440041UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x00410044002D004EUL) ||
							(*(uint*)(s.m_pStart + s.m_iCursor + 10) != 0x00410054U))  // Is it "</ADMIN-DATA"
						{
							s.ThrowEndTagExpected("ADMIN-DATA");
						}
						s.m_iCursor += 12;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "INTRODUCTION";
				s.ChkSpace(14);  // 14 = <INTRODUCTION>
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x00520054004E0049UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x004300550044004FUL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 9) == 0x004E004F00490054UL) &&
					s.IsTagEnd(13))  // Is it "<INTRODUCTION"
				{

					s.m_iCursor += 13;
					bool bScanChild;
					oTemp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(15);  // 15 = </INTRODUCTION>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x00520054004E0049UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x004300550044004FUL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 10) != 0x004E004F00490054UL))  // Is it "</INTRODUCTION"
						{
							s.ThrowEndTagExpected("INTRODUCTION");
						}
						s.m_iCursor += 14;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "ANNOTATIONS";
				s.ChkSpace(13);  // 13 = <ANNOTATIONS>
				// The 11-character name is covered by two 64-bit words, one 32-bit word and a
				// final 'S', and IsTagEnd is asked at offset 12.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x004F004E004E0041UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x0049005400410054UL) &&
					(*(uint*)(s.m_pStart + s.m_iCursor + 9) == 0x004E004FU) &&
					(s.m_pStart[s.m_iCursor + 11] == 'S') &&
					s.IsTagEnd(12))  // Is it "<ANNOTATIONS"
				{

					s.m_iCursor += 12;
					bool bScanChild;
					oTemp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(14);  // 14 = </ANNOTATIONS>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x004F004E004E0041UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x0049005400410054UL) ||
							(*(uint*)(s.m_pStart + s.m_iCursor + 10) != 0x004E004FU) ||
							(s.m_pStart[s.m_iCursor + 12] != 'S'))  // Is it "</ANNOTATIONS"
						{
							s.ThrowEndTagExpected("ANNOTATIONS");
						}
						s.m_iCursor += 13;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "SW-DATA-DEF-PROPS";
				s.ChkSpace(19);  // 19 = <SW-DATA-DEF-PROPS>
				// The 17-character name is covered by four 64-bit words plus the final 'S', so the
				// cursor advances by 1 + 17 = 18.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0044002D00570053UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x002D004100540041UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 9) == 0x002D004600450044UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 13) == 0x0050004F00520050UL) &&
					(s.m_pStart[s.m_iCursor + 17] == 'S') &&
					s.IsTagEnd(18))  // Is it "<SW-DATA-DEF-PROPS"
				{

					s.m_iCursor += 18;
					bool bScanChild;
					oTemp.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(20);  // 20 = </SW-DATA-DEF-PROPS>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0044002D00570053UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x002D004100540041UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 10) != 0x002D004600450044UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 14) != 0x0050004F00520050UL) ||
							(s.m_pStart[s.m_iCursor + 18] != 'S'))  // Is it "</SW-DATA-DEF-PROPS"
						{
							s.ThrowEndTagExpected("SW-DATA-DEF-PROPS");
						}
						s.m_iCursor += 19;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				s.m_iStackTop--;

				s.ConsumeWhiteSpaces();
				s.m_iStackTop++;
				s.m_asStack[s.m_iStackTop] = "TYPE-TREF";
				s.ChkSpace(11);  // 11 = <TYPE-TREF>
				// The 9-character name is covered by two 64-bit words plus the final 'F', the same
				// layout as the LONG-NAME block.
				if ((s.m_pStart[s.m_iCursor] == '<') &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 1) == 0x0045005000590054UL) &&
					(*(ulong*)(s.m_pStart + s.m_iCursor + 5) == 0x004500520054002DUL) &&
					(s.m_pStart[s.m_iCursor + 9] == 'F') &&
					s.IsTagEnd(10))  // Is it "<TYPE-TREF"
				{

					s.m_iCursor += 10;
					bool bScanChild;
					oTemp.m_TYPE_TREF = APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF.FromXml(s, out bScanChild);
					if (bScanChild)
					{
						s.ChkSpace(12);  // 12 = </TYPE-TREF>
						if ((*(uint*)(s.m_pStart + s.m_iCursor) != 0x002F003CU) || 
							(*(ulong*)(s.m_pStart + s.m_iCursor + 2) != 0x0045005000590054UL) ||
							(*(ulong*)(s.m_pStart + s.m_iCursor + 6) != 0x004500520054002DUL) ||
							(s.m_pStart[s.m_iCursor + 10] != 'F'))  // Is it "</TYPE-TREF"
						{
							s.ThrowEndTagExpected("TYPE-TREF");
						}
						s.m_iCursor += 11;
						if (s.m_pStart[s.m_iCursor] == '>')
						{
							s.m_iCursor++;
						}
						else
						{
							s.ConsumeEndTag();
						}
					}
				}
				// This element's own closing tag is not consumed here. The cursor is left at it,
				// and bScanEndTag tells the caller to verify it.
				s.m_iStackTop--;

				// Scan end tag
				s.ConsumeWhiteSpaces();

			}
			else
			{
				// With no content there is no closing tag to reach, so only trailing whitespace is
				// skipped.
				s.ConsumeWhiteSpaces();
			}
      
			// Any attribute or child that was not found is still null on the returned object.
			return oTemp;
		}
	}
}
