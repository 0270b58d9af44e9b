/*
 * Converts one XML element to a DOCUMENTATION object and back. FromXml reads the S, T and UUID
 * attributes from the start tag in any order. It then reads child elements in one fixed sequence,
 * each through its own type's FromXml, and all of them share the same scanner cursor, tag depth
 * and tag stack. ToXmlInner writes the same attributes and children in the same sequence and skips
 * any that are null. Because the cursor is shared, a child parser that reports an end tag must
 * return with the cursor at that child's closing tag, so the caller can check and consume it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENTATION;
namespace ValreRex.ASLL
{
	using System;

	using ValreRex.Xml.Helper;

	/// <summary>
	/// Adds SHORT-NAME-FRAGMENTS, VARIATION-POINT, CONTEXTS and DOCUMENTATION-CONTENT to members
	/// declared in the base chain (S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
	/// INTRODUCTION, ANNOTATIONS). Both serialization directions handle all of these members.
	/// </summary>
	public class DOCUMENTATION : ARIdentifiable
	{
		/// <summary>
		/// A null child means the element is absent. ToXmlInner omits it, and FromXml leaves it
		/// null when the element is not found at its slot.
		/// </summary>
		protected DOCUMENTATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DOCUMENTATIONCONTEXTS m_CONTEXTS;
		protected PREDEFINED_CHAPTER m_DOCUMENTATION_CONTENT;

		public DOCUMENTATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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


		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}

			set
			{
				m_VARIATION_POINT = value;
			}
		}


		public DOCUMENTATIONCONTEXTS CONTEXTS
		{
			get
			{
				return m_CONTEXTS;
			}

			set
			{
				m_CONTEXTS = value;
			}
		}


		public PREDEFINED_CHAPTER DOCUMENTATION_CONTENT
		{
			get
			{
				return m_DOCUMENTATION_CONTENT;
			}

			set
			{
				m_DOCUMENTATION_CONTENT = value;
			}
		}

		/// <summary>
		/// Produces the same output as ToXmlInner, followed by a CR LF after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,
									string sTag, string sType)
		{
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append_Unsafe('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml,
											string sTag, string sType)
		{
			// Pre-sizes the writer with fixed overhead for brackets, attribute names and quotes,
			// plus 8 per character of each present attribute value. Example: sTag "DOCUMENTATION"
			// (13 chars), S of 4 chars, T null and UUID of 36 chars give 5+13+5+32+5+0+8+288+25 =
			// 381. Child elements are not counted.
			int iCapGuess = 5 + sTag.Length + 5
							  + (m_S == null ? 0 : 8 * m_S.Length)
							  + 5 + (m_T == null ? 0 : 8 * m_T.Length)
							  + 8 + (m_UUID == null ? 0 : 8 * m_UUID.Length)
							  + (13 + 12);

			sbXml.EnsureCapacity((uint)iCapGuess);
			sbXml.Append_Unsafe('<');
			sbXml.Append_Unsafe(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs. An
			// element written where DOCUMENTATION is already the declared type therefore carries
			// no type attribute.
			if (sType != "DOCUMENTATION")
			{
				sbXml.Append_Unsafe(" xsi:type=\"DOCUMENTATION\"");
			}

			// Attributes are written in the fixed order S, T, UUID, each only when non-null. A
			// non-null empty string still produces an attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append_Unsafe(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append_Unsafe('\"');
			}

			if (m_T != null)
			{
				sbXml.Append_Unsafe(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append_Unsafe('\"');
			}

			if (m_UUID != null)
			{
				sbXml.Append_Unsafe(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.Append_Unsafe('\"');
			}

			sbXml.Append_Unsafe('>', '\r', '\n');

			// Children are written in the same order in which FromXml tests its slots. If these
			// blocks were reordered without changing FromXml, the moved elements would not be
			// matched at their slots when read back.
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

			if (m_CONTEXTS != null)
			{
				m_CONTEXTS.ToXml(sbXml, "CONTEXTS");
			}

			if (m_DOCUMENTATION_CONTENT != null)
			{
				m_DOCUMENTATION_CONTENT.ToXml(sbXml, "DOCUMENTATION-CONTENT", "PREDEFINED-CHAPTER");
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root element is DOCUMENTATION. The using block disposes
		/// the scanner even when parsing throws, and the end-tag flag is discarded.
		/// </summary>
		public static DOCUMENTATION FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "DOCUMENTATION", false))
			{
				return FromXml(s, out bool _);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name in the start tag, which is how this method
		/// positions the cursor before calling each child's FromXml. When bScanEndTag is true, the
		/// cursor is left at this element's closing tag for the caller to verify.
		/// </summary>
		internal static unsafe DOCUMENTATION FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DOCUMENTATION oThis = new DOCUMENTATION();
			// These flags record which attributes have been seen, so a repeated attribute throws
			// ERR_TAG_DUPLICATED instead of overwriting the earlier value.
			Boolean bS = false;
			Boolean bT = false;
			Boolean bUUID = false;

			// Attributes may come in any order. Each test compares a fixed-width read at the
			// cursor with the attribute name and the character after it. A match advances past
			// those characters (2 for S and T, 5 for UUID) and then reads the value.
			while (true)
			{
				s.WasteEmpty();

				// Five positions are ensured because the UUID test reads as far as the fifth
				// position from the cursor: an 8-byte read plus a 2-byte read at offset 4.
				s.EnsureCapacity(5);
				s.m_sCurrentTag = "S";
				// Before reading the cursor, each test sets m_sCurrentTag to the attribute being
				// examined.
				if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x003D0053U)
				{
					s.m_uiCurrentPos += 2;

					// The duplicate check comes after the cursor has advanced, so the exception is
					// raised with the scanner past the repeated name.
					if (bS)
					{
						throw new XmlScanException(Error.ERR_TAG_DUPLICATED,
													"S", s.StatusOutput);
					}

					oThis.m_S = s.GetStringChar();
					bS = true;
					continue;
				}

				s.m_sCurrentTag = "T";
				if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x003D0054U)
				{
					s.m_uiCurrentPos += 2;

					if (bT)
					{
						throw new XmlScanException(Error.ERR_TAG_DUPLICATED,
													"T", s.StatusOutput);
					}

					oThis.m_T = s.GetStringChar();
					bT = true;
					continue;
				}

				s.m_sCurrentTag = "UUID";
				// The first 16-bit compare is a cheap early reject. The 64-bit compare that
				// follows covers the same position again.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x0055 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x0044004900550055L &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x003D)
				{
					s.m_uiCurrentPos += 5;

					if (bUUID)
					{
						throw new XmlScanException(Error.ERR_TAG_DUPLICATED, "UUID",
													s.StatusOutput);
					}

					oThis.m_UUID = s.GetStringChar();
					bUUID = true;
					continue;
				}

				// Leaves the loop at either form of start-tag ending: the single-character one
				// also tested below, or a two-character sequence. Any other text at the cursor is
				// passed to UnknownAttribute.
				if ((*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x003E) ||
					(*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x002F &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x003E))
				{
					break;
				}

				// Unknown attribute encountered -> error
				s.UnknownAttribute();
			}


			// Cleared once the attributes are done. It was only set while an attribute test was
			// running.
			s.m_sCurrentTag = null;

			// Defaults to true for the single-character ending. For any other ending, ScanEndTag
			// decides, and when it returns false no children are read and the object holds only
			// its attributes.
			bScanEndTag = true;

			// Expected end of start tag? Straigt path!
			if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
			{
				s.m_uiCurrentPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			// Each child slot increments the depth and stores its element name on m_asTagStack
			// before testing. It decrements the depth again whether or not the element was
			// present, so the depth is balanced after every slot that does not throw.
			if (bScanEndTag)
			{
				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "SHORT-NAME";
				// Each slot ensures one position more than it consumes on a match, here 12 for 11.
				// The end-tag check likewise ensures 13 for the 12 it consumes, so the
				// single-character test just after the closing name stays inside the ensured
				// range.
				s.EnsureCapacity(12);

				// Because && short-circuits, ProceedBy(11) runs only after every comparison has
				// matched, and a false result from it is treated as no match.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x52 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0052004F00480053L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x0041004E002D0054L &&
					*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x0045004DU &&
					s.ProceedBy(11))
				{
					s.m_uiCurrentPos += 11;

					// The child parser reads the rest of the SHORT-NAME start tag and its content.
					// When it reports an end tag, the closing tag must be at the cursor, otherwise
					// ExceptionOnWrongOrder is called.
					oThis.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(13);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0052004F00480053L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x0041004E002D0054L ||
							*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x0045004DU)
						{
							s.ExceptionOnWrongOrder("SHORT-NAME");
						}
						s.m_uiCurrentPos += 12;

						// If the closing character follows the name directly, it is consumed.
						// Otherwise SetEndRead is called with the cursor right after the name.
						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. It is required only when the element
					// has content, because a start tag for which bScanEndTag is false never
					// reaches this block.
					throw new XmlScanException(Error.ERR_MISSING_TAG,
											   "SHORT-NAME", s.StatusOutput);
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);

				// From here on every slot is optional: there is no else branch. A missing
				// SHORT-NAME-FRAGMENTS leaves the field null, and the same cursor position is
				// tested against the next slot.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x52 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0052004F00480053L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x0041004E002D0054L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x0046002D0045004DL &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 13) == 0x004D004700410052L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 17) == 0x00530054004E0045L &&
					s.ProceedBy(21))
				{
					s.m_uiCurrentPos += 21;

					// On a match, 21 positions were consumed against a capacity of 22. The end-tag
					// check ensures 23 for the 22 it consumes.
					oThis.m_SHORT_NAME_FRAGMENTS = DOCUMENTATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(23);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0052004F00480053L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x0041004E002D0054L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x0046002D0045004DL ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 14) != 0x004D004700410052L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 18) != 0x00530054004E0045L)
						{
							s.ExceptionOnWrongOrder("SHORT-NAME-FRAGMENTS");
						}
						s.m_uiCurrentPos += 22;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "LONG-NAME";
				s.EnsureCapacity(11);

				// The slots follow the order used by ToXmlInner. An element that appears before
				// its slot is not matched by any later slot, so it is still at the cursor when
				// this method returns, where the caller's end-tag check meets it.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x47 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0047004E004F004CL &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x004D0041004E002DL &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x45 &&
					s.ProceedBy(10))
				{
					s.m_uiCurrentPos += 10;

					// LONG-NAME goes into a base-chain member, as DESC, CATEGORY, ADMIN-DATA,
					// INTRODUCTION and ANNOTATIONS do below.
					oThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(12);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0047004E004F004CL ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x004D0041004E002DL ||
							*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x45)
						{
							s.ExceptionOnWrongOrder("LONG-NAME");
						}
						s.m_uiCurrentPos += 11;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "DESC";
				s.EnsureCapacity(6);

				// This is the shortest name here: 5 positions consumed with capacity 6, and the
				// end tag consumes 6 with capacity 7.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x43 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0043005300450044L &&
					s.ProceedBy(5))
				{
					s.m_uiCurrentPos += 5;

					oThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(7);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0043005300450044L)
						{
							s.ExceptionOnWrongOrder("DESC");
						}
						s.m_uiCurrentPos += 6;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "CATEGORY";
				s.EnsureCapacity(10);

				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x45 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0045005400410043L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x00590052004F0047L &&
					s.ProceedBy(9))
				{
					s.m_uiCurrentPos += 9;

					// CATEGORY follows the same pattern with 9 positions consumed and capacity 10,
					// and 10 consumed in the end tag with capacity 11.
					oThis.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(11);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0045005400410043L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x00590052004F0047L)
						{
							s.ExceptionOnWrongOrder("CATEGORY");
						}
						s.m_uiCurrentPos += 10;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "ADMIN-DATA";
				s.EnsureCapacity(12);

				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x49 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0049004D00440041L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x00410044002D004EL &&
					*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x00410054U &&
					s.ProceedBy(11))
				{
					s.m_uiCurrentPos += 11;

					// A child parser that reports no end tag leaves the cursor where it stopped,
					// and the next slot's WasteEmpty and match start from there.
					oThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(13);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0049004D00440041L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x00410044002D004EL ||
							*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x00410054U)
						{
							s.ExceptionOnWrongOrder("ADMIN-DATA");
						}
						s.m_uiCurrentPos += 12;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "INTRODUCTION";
				s.EnsureCapacity(14);

				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x52 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x00520054004E0049L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x004300550044004FL &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x004E004F00490054L &&
					s.ProceedBy(13))
				{
					s.m_uiCurrentPos += 13;

					// INTRODUCTION consumes 13 positions, and its end-tag check consumes 14.
					oThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(15);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x00520054004E0049L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x004300550044004FL ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x004E004F00490054L)
						{
							s.ExceptionOnWrongOrder("INTRODUCTION");
						}
						s.m_uiCurrentPos += 14;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "ANNOTATIONS";
				s.EnsureCapacity(13);

				// The separate 16-bit compare at offset 11 covers the final position after the
				// 32-bit read at offset 9, giving 12 positions to match.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x4F &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x004F004E004E0041L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x0049005400410054L &&
					*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x004E004FU &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 11) == 0x53 &&
					s.ProceedBy(12))
				{
					s.m_uiCurrentPos += 12;

					oThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(14);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x004F004E004E0041L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x0049005400410054L ||
							*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x004E004FU ||
							*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 12) != 0x53)
						{
							s.ExceptionOnWrongOrder("ANNOTATIONS");
						}
						s.m_uiCurrentPos += 13;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "VARIATION-POINT";
				s.EnsureCapacity(17);

				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x49 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0049005200410056L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x004F004900540041L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x004F0050002D004EL &&
					*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 13) == 0x004E0049U &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 15) == 0x54 &&
					s.ProceedBy(16))
				{
					s.m_uiCurrentPos += 16;

					// The result is stored even if the child holds no content. The field stays
					// null only when the slot does not match.
					oThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(18);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0049005200410056L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x004F004900540041L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x004F0050002D004EL ||
							*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos + 14) != 0x004E0049U ||
							*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 16) != 0x54)
						{
							s.ExceptionOnWrongOrder("VARIATION-POINT");
						}
						s.m_uiCurrentPos += 17;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "CONTEXTS";
				s.EnsureCapacity(10);

				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x54 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x0054004E004F0043L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x0053005400580045L &&
					s.ProceedBy(9))
				{
					s.m_uiCurrentPos += 9;

					// CONTEXTS consumes 9 positions. Its end tag is checked with the same three
					// comparisons shifted by 1 to skip the extra end-tag character.
					oThis.m_CONTEXTS = DOCUMENTATIONCONTEXTS.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(11);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x0054004E004F0043L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x0053005400580045L)
						{
							s.ExceptionOnWrongOrder("CONTEXTS");
						}
						s.m_uiCurrentPos += 10;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				s.m_iTagDepth--;

				s.WasteEmpty();
				s.m_iTagDepth++;
				s.m_asTagStack[s.m_iTagDepth] = "DOCUMENTATION-CONTENT";
				s.EnsureCapacity(23);

				// This is the last slot and the longest name, with 22 positions consumed. A 16-bit
				// compare at offset 21 covers the position after the five 64-bit reads.
				if (*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos) == 0x3C &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 4) == 0x55 &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 1) == 0x00550043004F0044L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 5) == 0x0054004E0045004DL &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 9) == 0x004F004900540041L &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 13) == 0x004F0043002D004EL &&
					*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 17) == 0x004E00450054004EL &&
					*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 21) == 0x54 &&
					s.ProceedBy(22))
				{
					s.m_uiCurrentPos += 22;

					oThis.m_DOCUMENTATION_CONTENT = PREDEFINED_CHAPTER.FromXml(s, out bool bSubEndTag);
					if (bSubEndTag)
					{
						s.EnsureCapacity(24);

						if (*(UInt32*)(s.m_pProcessed + s.m_uiCurrentPos) != 0x002F003CU ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 2) != 0x00550043004F0044L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 6) != 0x0054004E0045004DL ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 10) != 0x004F004900540041L ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 14) != 0x004F0043002D004EL ||
							*(Int64*)(s.m_pProcessed + s.m_uiCurrentPos + 18) != 0x004E00450054004EL ||
							*(UInt16*)(s.m_pProcessed + s.m_uiCurrentPos + 22) != 0x54)
						{
							s.ExceptionOnWrongOrder("DOCUMENTATION-CONTENT");
						}
						s.m_uiCurrentPos += 23;

						if (*(UInt16*)
						   (s.m_pProcessed + s.m_uiCurrentPos) == 0x003E)
						{
							s.m_uiCurrentPos++;
						}
						else
						{
							s.SetEndRead();
						}
					}
				}
				// After this decrement, the tag depth is back to its value on entry.
				s.m_iTagDepth--;
			}

			// Runs whether or not children were read, so the caller, which checks this element's
			// closing tag at the cursor, does not meet anything WasteEmpty discards.
			s.WasteEmpty();

			return oThis;
		}
	}
}
