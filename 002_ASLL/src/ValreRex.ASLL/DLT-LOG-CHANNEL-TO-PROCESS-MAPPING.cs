/*
 * Writes a mapping element with attributes S, T and UUID and a fixed sequence of optional children
 * to XML, and reads it back with a hand-written character scanner. ToXml checks the runtime guard,
 * and WriteElement then emits the start tag, the non-null attributes and each present child in one
 * fixed order, from SHORT-NAME first to PROCESS-REF last. The internal FromXml reads the
 * attributes and then the same children in the same order, comparing 16-bit characters in place.
 * It hands each child's body to that child type's own FromXml on the shared scanner. Writer and
 * reader must keep the same order, because the reader looks for each child only once, at its own
 * position.
 */
using SmallXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_TO_PROCESS_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four child elements of its own to the inherited identity members (S, T, UUID,
	/// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS). The parser
	/// assigns each field only when its element is present.
	/// </summary>
	public class DLT_LOG_CHANNEL_TO_PROCESS_MAPPING : ARIdentifiable
	{
		protected DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF m_DLT_LOG_CHANNEL_REF;

		protected DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF m_PROCESS_REF;

		public DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF DLT_LOG_CHANNEL_REF
		{
			get { return m_DLT_LOG_CHANNEL_REF; }
			set { m_DLT_LOG_CHANNEL_REF = value; }
		}
		public DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF PROCESS_REF
		{
			get { return m_PROCESS_REF; }
			set { m_PROCESS_REF = value; }
		}

		/// <summary>
		/// Calls RuntimeGuard.Verify before writing anything, then appends CR LF after the end tag.
		/// WriteElement on its own does neither.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Verify();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag with its attributes, each set child, and the end tag. The child
		/// order here must match the order in which FromXml looks for them, or the output will not
		/// read back.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worst-case character count for the start tag, reserved up front. It counts 5 for the
			// tag punctuation plus the tag name; 5, 5 and 8 for the S=", T=" and UUID=" wrappers
			// with their closing quotes (added even when the value is null); 8 per attribute
			// character for full escaping; and 34 + 12 for the xsi:type attribute (34-character
			// type name plus ' xsi:type="' and the closing quote). Example: a 34-character tag, S
			// and T null and a 36-character UUID give 5+34+5+5+8+288+46 = 391.
			int LEN = 5 /* <, >, <, / and > */ + sTag.Length
				+ 5
				+ (m_S == null ? 0 : m_S.Length * 8) /* worst case: char is two bytes 16 bit unicode and each char is XMLified into a entity E.g. &#nnnnn */
				+ 5
				+ (m_T == null ? 0 : m_T.Length * 8) /* worst case: char is two bytes 16 bit unicode and each char is XMLified into a entity E.g. &#nnnnn */
				+ 8
				+ (m_UUID == null ? 0 : m_UUID.Length * 8) /* worst case: char is two bytes 16 bit unicode and each char is XMLified into a entity E.g. &#nnnnn */
				+ 34 + 12;
			sbXml.EnsureCapacity((uint)LEN);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute appears only when the type name the caller expects differs
			// from this element's own type name. Passing "DLT-LOG-CHANNEL-TO-PROCESS-MAPPING" as
			// sType omits it.
			if (sType != "DLT-LOG-CHANNEL-TO-PROCESS-MAPPING")
			{
				sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL-TO-PROCESS-MAPPING\"");
			}
			// Each attribute is written only when non-null, so an empty string still produces
			// S="". Values pass through AppendEscaped.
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, so this element is never
			// written in self-closing form, even with no children.
			sbXml.Append('>', '\r', '\n');
			// Children follow the content-model order that FromXml checks position by position.
			// Moving one of these blocks would place an element where the reader no longer looks
			// for it.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_DLT_LOG_CHANNEL_REF != null)
			{
				m_DLT_LOG_CHANNEL_REF.ToXml(sbXml, "DLT-LOG-CHANNEL-REF", "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGDLT-LOG-CHANNEL-REF");
			}
			if (m_PROCESS_REF != null)
			{
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGPROCESS-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole XML string whose root is expected to be
		/// DLT-LOG-CHANNEL-TO-PROCESS-MAPPING. The using block disposes the scanner, and the flag
		/// about the end tag is discarded.
		/// </summary>
		public static DLT_LOG_CHANNEL_TO_PROCESS_MAPPING FromXml(string sXml)
		{
			RuntimeGuard.Verify();
			using (SmallXmlParser s = new SmallXmlParser(sXml, "DLT-LOG-CHANNEL-TO-PROCESS-MAPPING", false))
			{
				bool _;
				return FromXml(s, out _);
			}
		}
		/// <summary>
		/// Starts with the scanner just past the element name in a start tag, as the child blocks
		/// below arrange for their own children. It reads attributes up to '&gt;' or '/&gt;', then,
		/// when bScanEndTag is true, the children in content-model order. It stops after trailing
		/// whitespace, before this element's end tag. Through bScanEndTag it tells the caller
		/// whether that end tag must still be matched.
		/// </summary>
		internal static unsafe DLT_LOG_CHANNEL_TO_PROCESS_MAPPING FromXml(SmallXmlParser s, out bool bScanEndTag)
		{
			DLT_LOG_CHANNEL_TO_PROCESS_MAPPING _this = new DLT_LOG_CHANNEL_TO_PROCESS_MAPPING();
			// One flag per attribute, so a second S, T or UUID in the same tag throws Redefinition
			// instead of replacing the first value.
			bool bS = false, bT = false, bUUID = false;

			while (true)
			{
				s.SkipWhitespace();

				// Five characters of lookahead cover the longest prefix tested below, UUID
				// followed by '='.
				s.EnsureLookahead(5);
				s.m_tag = "S";
				// Two 16-bit characters are compared at once as a uint, the first in the low half
				// and the second times 65536 in the high half, which matches memory order on a
				// little-endian machine. Only the exact text S= matches. "S =" with a space, or a
				// longer name starting with S, falls through to SkipAttribute.
				if (*(uint*)(s.m_Chars + s.m_Pos) == 83 /*S*/ + 61 /*=*/ * 65536)
				{
					// Moves past the name and '=' so that ReadAttributeValue starts right after
					// the equals sign.
					s.m_Pos += 2;
					if (bS)
						throw new XmlScanException(Error.Redefinition, "S", s.StatisticsString);
					_this.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.m_tag = "T";
					if (*(uint*)(s.m_Chars + s.m_Pos) == 84 /*T*/ + 61 /*=*/ * 65536)
					{
						s.m_Pos += 2;
						if (bT)
							throw new XmlScanException(Error.Redefinition, "T", s.StatisticsString);
						_this.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						s.m_tag = "UUID";
						// The one-character test on U rejects most input before the 8-byte read of
						// the four name characters and the check that the fifth character is '='.
						if (*(short*)(s.m_Chars + s.m_Pos) == 85 /*U*/
							&&
							*(long*)(s.m_Chars + s.m_Pos) == 19140611954507861L /*UUID*/
							&&
							*(short*)(s.m_Chars + s.m_Pos + 4) == 61 /*=*/
							)
						{
							// 5 is the four characters of UUID plus '='.
							s.m_Pos += 5;
							if (bUUID)
								throw new XmlScanException(Error.Redefinition, "UUID", s.StatisticsString);
							_this.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						}
						else
						{
							// Because && binds tighter than ||, the loop ends on '>' or on '/'
							// followed by '>'. Any other attribute, such as the xsi:type that
							// ToXml may write, goes to SkipAttribute and is dropped.
							if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/||
								*(short*)(s.m_Chars + s.m_Pos) == 47 /*/*/ &&
										*(short*)(s.m_Chars + s.m_Pos + 1) == 62 /*>*/)
								break;
							else
								s.SkipAttribute();
						}
					}
				}
			} // while (...)

			// Cleared once attributes are done; before each attribute test it held that
			// attribute's name.
			s.m_tag = null;

			bScanEndTag = true;
			// A plain '>' is consumed directly and means content follows. Otherwise ('/' from the
			// loop exit) ScanStartTagClose is called, and its result decides whether any children
			// are read.
			if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
				s.m_Pos += 1;
			else
				bScanEndTag = s.ScanStartTagClose();

			// Children are read in the order given in the content-model comment, each at most
			// once. An element that appears out of order is not found at its turn and stays unread
			// at the scanner position handed back to the caller.
			if (bScanEndTag)
			{ // ( SHORT-NAME, SHORT-NAME-FRAGMENTS?, LONG-NAME?, DESC?, CATEGORY?, ADMIN-DATA?, INTRODUCTION?, ANNOTATIONS?, VARIATION-POINT?, DLT-LOG-CHANNEL-REF?, PROCESS-REF? ) 
				#region SHORT-NAME

				// Every child block follows one pattern. It skips whitespace, pushes the child
				// name onto the scanner's element stack and ensures lookahead of the start-tag
				// length plus one. It then matches '<' and the name, advances past them and lets
				// the child type parse its attributes and content. If the child reports an end
				// tag, the block matches '</' and the name and consumes '>'.
				s.SkipWhitespace();
				// Push and the matching pop after the block happen whether or not the child is
				// present, so m_lastTagIdx is back at this element's level before the next block.
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "SHORT-NAME";
				s.EnsureLookahead(12);
				// Matched as '<', a one-character pre-filter, then the name in packed groups of
				// four, four and two characters as labelled. IsNameEnd(11) examines the character
				// after the 11 matched, so that the longer SHORT-NAME-FRAGMENTS, which shares this
				// prefix, is not taken as SHORT-NAME. The lookahead of 12 covers those 11
				// characters plus that one.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 83 /*S*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 23081287397408851L /*SHOR*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 18296208496590932L /*T-NA*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 9) == 4522061 /*ME*/
					&&
					s.IsNameEnd(11)
					)
				{
					s.m_Pos += 11; /* <SHORT-NAME */

					bool bLocalScanEndTag;
					// The child parser starts on the character right after the name, the same
					// entry state this method expects.
					_this.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bLocalScanEndTag);
					// Mirrors bScanEndTag of this method: a </SHORT-NAME> is required only when
					// the child reports true.
					if (bLocalScanEndTag)
					{ /* SHORT-NAME */
						s.EnsureLookahead(13);
						// The end tag is checked as '</' packed into one uint, then the same name
						// groups shifted two characters on. Any difference throws through
						// ThrowEndTagMismatch. The lookahead of 13 covers the 12 characters of
						// '</SHORT-NAME' and the '>' after them.
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 23081287397408851L /*SHOR*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 18296208496590932L /*T-NA*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 10) != 4522061 /*ME*/
							)
						{
							s.ThrowEndTagMismatch("SHORT-NAME"/*element SHORT-NAME*/);
						}
						s.m_Pos += 12; /* </SHORT-NAME */

						// '>' directly after the name is consumed here; any other character is
						// left to ScanEndTagClose.
						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Every later block has no else branch
					// and leaves its field unset when the start tag does not match.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.StatisticsString);
				}
				s.m_lastTagIdx--;

				#endregion

				#region SHORT-NAME-FRAGMENTS?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "SHORT-NAME-FRAGMENTS";
				s.EnsureLookahead(22);
				// Shares its first ten name characters with SHORT-NAME. This test reads the groups
				// up to ENTS, 21 characters in all, and requires the name to end there. Lookahead
				// 22 is that length plus one.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 83 /*S*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 23081287397408851L /*SHOR*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 18296208496590932L /*T-NA*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 9) == 19703441647796301L /*ME-F*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 13) == 21673878153658450L /*RAGM*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 17) == 23362783849349189L /*ENTS*/
					&&
					s.IsNameEnd(21)
					)
				{
					// 21 is '<' plus the 20-character name. The end-tag match below needs 22
					// characters plus '>', hence lookahead 23.
					s.m_Pos += 21; /* <SHORT-NAME-FRAGMENTS */

					bool bLocalScanEndTag;
					_this.m_SHORT_NAME_FRAGMENTS = DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* SHORT-NAME-FRAGMENTS */
						s.EnsureLookahead(23);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 23081287397408851L /*SHOR*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 18296208496590932L /*T-NA*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 10) != 19703441647796301L /*ME-F*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 14) != 21673878153658450L /*RAGM*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 18) != 23362783849349189L /*ENTS*/
							)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"/*element SHORT-NAME-FRAGMENTS*/);
						}
						s.m_Pos += 22; /* </SHORT-NAME-FRAGMENTS */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region LONG-NAME?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "LONG-NAME";
				s.EnsureLookahead(11);
				// Same pattern: '<LONG-NAME' is 10 characters, so lookahead is 11 for the start
				// and 12 for '</LONG-NAME>'.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 76 /*L*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 19985058359083084L /*LONG*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 21673852384706605L /*-NAM*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 9) == 69 /*E*/
					&&
					s.IsNameEnd(10)
					)
				{
					s.m_Pos += 10; /* <LONG-NAME */

					bool bLocalScanEndTag;
					_this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* LONG-NAME */
						s.EnsureLookahead(12);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 19985058359083084L /*LONG*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 21673852384706605L /*-NAM*/
							||
							*(short*)(s.m_Chars + s.m_Pos + 10) != 69 /*E*/
							)
						{
							s.ThrowEndTagMismatch("LONG-NAME"/*element LONG-NAME*/);
						}
						s.m_Pos += 11; /* </LONG-NAME */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region DESC?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "DESC";
				s.EnsureLookahead(6);
				// '<DESC' is five characters, read as '<' and one 8-byte group; the end tag
				// '</DESC' is six, plus '>' for the lookahead of 7.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 68 /*D*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 18859179926421572L /*DESC*/
					&&
					s.IsNameEnd(5)
					)
				{
					s.m_Pos += 5; /* <DESC */

					bool bLocalScanEndTag;
					_this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* DESC */
						s.EnsureLookahead(7);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 18859179926421572L /*DESC*/
							)
						{
							s.ThrowEndTagMismatch("DESC"/*element DESC*/);
						}
						s.m_Pos += 6; /* </DESC */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region CATEGORY?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "CATEGORY";
				s.EnsureLookahead(10);
				// CATEGORY is matched in two four-character groups; IsNameEnd(9) keeps a longer
				// name with the same prefix from matching.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 67 /*C*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 19422134174548035L /*CATE*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 25051625119744071L /*GORY*/
					&&
					s.IsNameEnd(9)
					)
				{
					s.m_Pos += 9; /* <CATEGORY */

					bool bLocalScanEndTag;
					_this.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* CATEGORY */
						s.EnsureLookahead(11);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 19422134174548035L /*CATE*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 25051625119744071L /*GORY*/
							)
						{
							s.ThrowEndTagMismatch("CATEGORY"/*element CATEGORY*/);
						}
						s.m_Pos += 10; /* </CATEGORY */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region ADMIN-DATA?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "ADMIN-DATA";
				s.EnsureLookahead(12);
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 65 /*A*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 20548004016816193L /*ADMI*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 18296165546917966L /*N-DA*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 9) == 4259924 /*TA*/
					&&
					s.IsNameEnd(11)
					)
				{
					s.m_Pos += 11; /* <ADMIN-DATA */

					bool bLocalScanEndTag;
					_this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* ADMIN-DATA */
						s.EnsureLookahead(13);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 20548004016816193L /*ADMI*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 18296165546917966L /*N-DA*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 10) != 4259924 /*TA*/
							)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA"/*element ADMIN-DATA*/);
						}
						s.m_Pos += 12; /* </ADMIN-DATA */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region INTRODUCTION?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "INTRODUCTION";
				s.EnsureLookahead(14);
				// INTRODUCTION is twelve characters, three groups of four, so the start tag spans
				// 13 and needs lookahead 14.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 73 /*I*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 23081308872638537L /*INTR*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 18859188516290639L /*ODUC*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 9) == 21955387490631764L /*TION*/
					&&
					s.IsNameEnd(13)
					)
				{
					s.m_Pos += 13; /* <INTRODUCTION */

					bool bLocalScanEndTag;
					_this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* INTRODUCTION */
						s.EnsureLookahead(15);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 23081308872638537L /*INTR*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 18859188516290639L /*ODUC*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 10) != 21955387490631764L /*TION*/
							)
						{
							s.ThrowEndTagMismatch("INTRODUCTION"/*element INTRODUCTION*/);
						}
						s.m_Pos += 14; /* </INTRODUCTION */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region ANNOTATIONS?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "ANNOTATIONS";
				s.EnsureLookahead(13);
				// ANNOTATIONS is eleven characters, matched as four, four, two and one; the
				// shifted offsets in the end-tag check below add the two characters of '</'.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 65 /*A*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 22236858172702785L /*ANNO*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 20548034081390676L /*TATI*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 9) == 5111887 /*ON*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 11) == 83 /*S*/
					&&
					s.IsNameEnd(12)
					)
				{
					s.m_Pos += 12; /* <ANNOTATIONS */

					bool bLocalScanEndTag;
					_this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* ANNOTATIONS */
						s.EnsureLookahead(14);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 22236858172702785L /*ANNO*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 20548034081390676L /*TATI*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 10) != 5111887 /*ON*/
							||
							*(short*)(s.m_Chars + s.m_Pos + 12) != 83 /*S*/
							)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS"/*element ANNOTATIONS*/);
						}
						s.m_Pos += 13; /* </ANNOTATIONS */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region VARIATION-POINT?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "VARIATION-POINT";
				s.EnsureLookahead(17);
				// VARIATION-POINT is fifteen characters: '<VARIATION-POINT' spans 16 (lookahead
				// 17), and '</VARIATION-POINT>' needs 18.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 86 /*V*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 20548025491456086L /*VARI*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 22236836698259521L /*ATIO*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 9) == 22236866760474702L /*N-PO*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 13) == 5111881 /*IN*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 15) == 84 /*T*/
					&&
					s.IsNameEnd(16)
					)
				{
					s.m_Pos += 16; /* <VARIATION-POINT */

					bool bLocalScanEndTag;
					_this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* VARIATION-POINT */
						s.EnsureLookahead(18);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 20548025491456086L /*VARI*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 22236836698259521L /*ATIO*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 10) != 22236866760474702L /*N-PO*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 14) != 5111881 /*IN*/
							||
							*(short*)(s.m_Chars + s.m_Pos + 16) != 84 /*T*/
							)
						{
							s.ThrowEndTagMismatch("VARIATION-POINT"/*element VARIATION-POINT*/);
						}
						s.m_Pos += 17; /* </VARIATION-POINT */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region DLT-LOG-CHANNEL-REF?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "DLT-LOG-CHANNEL-REF";
				s.EnsureLookahead(21);
				// DLT-LOG-CHANNEL-REF is nineteen characters, matched in four groups of four, then
				// two, then one; the start tag spans 20 and needs lookahead 21.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 68 /*D*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 12666734734213188L /*DLT-*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 12666678899834956L /*LOG-*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 9) == 21955327361024067L /*CHAN*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 13) == 12666700374016078L /*NEL-*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 17) == 4522066 /*RE*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 19) == 70 /*F*/
					&&
					s.IsNameEnd(20)
					)
				{
					s.m_Pos += 20; /* <DLT-LOG-CHANNEL-REF */

					bool bLocalScanEndTag;
					_this.m_DLT_LOG_CHANNEL_REF = DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* DLT-LOG-CHANNEL-REF */
						s.EnsureLookahead(22);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 12666734734213188L /*DLT-*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 12666678899834956L /*LOG-*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 10) != 21955327361024067L /*CHAN*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 14) != 12666700374016078L /*NEL-*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 18) != 4522066 /*RE*/
							||
							*(short*)(s.m_Chars + s.m_Pos + 20) != 70 /*F*/
							)
						{
							s.ThrowEndTagMismatch("DLT-LOG-CHANNEL-REF"/*element DLT-LOG-CHANNEL-REF*/);
						}
						s.m_Pos += 21; /* </DLT-LOG-CHANNEL-REF */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				#region PROCESS-REF?

				s.SkipWhitespace();
				s.m_lastTagIdx++;
				s.m_ElementStack[s.m_lastTagIdx] = "PROCESS-REF";
				s.EnsureLookahead(13);
				// PROCESS-REF is the last child looked for; anything after it is not examined by
				// this method.
				if (*(short*)(s.m_Chars + s.m_Pos) == 60 /*<*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 1) == 80 /*P*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 1) == 18859162747404368L /*PROC*/
					&&
					*(long*)(s.m_Chars + s.m_Pos + 5) == 12666730439704645L /*ESS-*/
					&&
					*(uint*)(s.m_Chars + s.m_Pos + 9) == 4522066 /*RE*/
					&&
					*(short*)(s.m_Chars + s.m_Pos + 11) == 70 /*F*/
					&&
					s.IsNameEnd(12)
					)
				{
					s.m_Pos += 12; /* <PROCESS-REF */

					bool bLocalScanEndTag;
					_this.m_PROCESS_REF = DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF.FromXml(s, out bLocalScanEndTag);
					if (bLocalScanEndTag)
					{ /* PROCESS-REF */
						s.EnsureLookahead(14);
						if (
							*(uint*)(s.m_Chars + s.m_Pos) != 60 /*<*/ + 47 /*/*/ * 65536
							||
							*(long*)(s.m_Chars + s.m_Pos + 2) != 18859162747404368L /*PROC*/
							||
							*(long*)(s.m_Chars + s.m_Pos + 6) != 12666730439704645L /*ESS-*/
							||
							*(uint*)(s.m_Chars + s.m_Pos + 10) != 4522066 /*RE*/
							||
							*(short*)(s.m_Chars + s.m_Pos + 12) != 70 /*F*/
							)
						{
							s.ThrowEndTagMismatch("PROCESS-REF"/*element PROCESS-REF*/);
						}
						s.m_Pos += 13; /* </PROCESS-REF */

						if (*(short*)(s.m_Chars + s.m_Pos) == 62 /*>*/)
							s.m_Pos += 1;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_lastTagIdx--;

				#endregion

				// Trailing whitespace is skipped so that the scanner sits on this element's end
				// tag, which the caller then matches, as the child blocks above do for their
				// children.
				s.SkipWhitespace();
			}
			else
			{
				// With no content scanned, whitespace is still skipped so that both paths leave
				// the scanner in the same kind of position.
				s.SkipWhitespace();
			}
			// Returned even when only attributes were read; in that case no child field has been
			// assigned.
			return _this;
		}
	} // DLT_LOG_CHANNEL_TO_PROCESS_MAPPING
} // ValreRex.ASLL
