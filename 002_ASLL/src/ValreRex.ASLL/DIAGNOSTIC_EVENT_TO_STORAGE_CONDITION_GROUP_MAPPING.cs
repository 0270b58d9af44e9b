/*
 * Reads and writes one XML element that carries identifiable base data plus a DIAGNOSTIC-EVENT-REF
 * child and a STORAGE-CONDITION-GROUP-REF child. FromXml(string) wraps the text in an
 * XmlCharStream scanner and hands it to the internal FromXml. That method scans the S, T and UUID
 * attributes of the start tag, then each child element in one fixed order, and lets each child's
 * own type parse that child's contents. ToXml writes the start tag, the same attributes and the
 * same children in the same order that FromXml expects. During reading, the scanner's st array and
 * stMax index hold the names of the currently open elements, and every child block pushes and pops
 * its own name.
 */
using XmlCharStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are not declared in this class, so
	/// they come from ARIdentifiable. This class adds the four child fields below and the code that
	/// serializes all of them.
	/// </summary>
	public class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this element type. Each stays null when its element was
		/// absent from the input, and ToXml then writes nothing for it.
		/// </summary>
		protected DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
		protected DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF m_STORAGE_CONDITION_GROUP_REF;
		public DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
		{
			get { return m_DIAGNOSTIC_EVENT_REF; }
			set { m_DIAGNOSTIC_EVENT_REF = value; }
		}
		public DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF STORAGE_CONDITION_GROUP_REF
		{
			get { return m_STORAGE_CONDITION_GROUP_REF; }
			set { m_STORAGE_CONDITION_GROUP_REF = value; }
		}
		/// <summary>
		/// Writes the element through ToXmlDirect and then ends the line with CR LF, so consecutive
		/// elements start on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			RuntimeCheck.Verify();

			ToXmlDirect(sbXml, sTag, sType);

			sbXml.Write((char)0x0D, (char)0x0A);
		}
		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child, then the end tag.
		/// Children are emitted in exactly the order FromXml checks for them; reordering these
		/// calls produces output that FromXml cannot match.
		/// </summary>
		internal void ToXmlDirect(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front so the start-tag writes below do not grow the buffer
			// piecemeal. Each attribute value is budgeted at 8 units per character to leave room
			// for escaping. Example: a tag of length 10 with no attributes gives 5+10+5+5+8+51+6+6
			// = 96.
			int iCapacity = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 51 + 6 + 6;

			sbXml.EnsureCapacity((uint)iCapacity);

			sbXml.Write('<');
			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name. This lets a slot declared with a different type still
			// record the concrete type.
			if (sType != "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING\"");

			}
			// Attribute values go through WriteEscaped, so quotes or markup characters in them do
			// not break the surrounding XML.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');

			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');

			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('\"');

			}

			sbXml.Write('>', (char)0x0D, (char)0x0A);



			// Each child passes its own tag name and, for most children, a type name. These are
			// the same tag names that FromXml searches for.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_DIAGNOSTIC_EVENT_REF != null) m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF");
			if (m_STORAGE_CONDITION_GROUP_REF != null) m_STORAGE_CONDITION_GROUP_REF.ToXml(sbXml, "STORAGE-CONDITION-GROUP-REF", "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGSTORAGE-CONDITION-GROUP-REF");


			// Closes the element with the same tag that opened it.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root element has this element's tag name. The end-tag
		/// flag returned by the inner parser is not needed here and is discarded. The scanner is
		/// disposed when the using block ends, including when parsing throws.
		/// </summary>
		public static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING FromXml(string sXml)
		{

			RuntimeCheck.Verify();

			using (XmlCharStream s = new XmlCharStream(sXml, "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the start tag name, inside the attribute list. The
		/// flags below record which attributes have been seen, so a repeated S, T or UUID raises
		/// DoubleOccurenceOfTag instead of silently overwriting the earlier value.
		/// </summary>
		internal static unsafe DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING FromXml(XmlCharStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING value = new DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING();
			bool m_S0 = false;
			bool m_T0 = false;
			bool m_UUID0 = false;

			// Loops over the attributes until the start tag ends. Known names are read into the
			// matching field; any other attribute is skipped with SkipAttribute. sCurrTag names
			// the attribute being examined on each pass.
			while (true)
			{
				s.StExpand();
				// The comparisons below read several characters at once through pointer casts, so
				// enough input must be buffered first.
				s.EnsureBuffer(5);

				s.sCurrTag = "S";
				// On a match, iPos moves past the attribute name and the character after it, and
				// ReadAttributeValue then reads the value from there.
				if (*(uint*)(s.pInput + s.iPos) == 0x3D0053u)
				{
					// parsing start tag S
					s.iPos += 2;
					if (m_S0) throw new XmlScanException(Error.DoubleOccurenceOfTag, "S", s.sFilepath);
					value.m_S = s.ReadAttributeValue();
					m_S0 = true;
				}
				else
				{
					s.sCurrTag = "T";
					if (*(uint*)(s.pInput + s.iPos) == 0x3D0054u)
					{
						// parsing start tag T
						s.iPos += 2;
						if (m_T0) throw new XmlScanException(Error.DoubleOccurenceOfTag, "T", s.sFilepath);
						value.m_T = s.ReadAttributeValue();
						m_T0 = true;
					}
					else
					{
						s.sCurrTag = "UUID";
						// The first-character test rejects most positions cheaply. Only then are
						// the wider reads compared; subtracting the expected values and OR-ing the
						// differences gives zero only when every character matches.
						if (*(ushort*)(s.pInput + s.iPos) == 85 && (*(long*)(s.pInput + s.iPos) - 0x0044004900550055L | (*(ushort*)(s.pInput + s.iPos + 4) - 61L)) == 0)
						{
							// parsing start tag UUID
							s.iPos += 5;
							if (m_UUID0) throw new XmlScanException(Error.DoubleOccurenceOfTag, "UUID", s.sFilepath);
							value.m_UUID = s.ReadAttributeValue();
							m_UUID0 = true;
						}
						else
						{
							// The start tag ends either at '>' or at "/>"; anything else is
							// treated as another attribute.
							if (*(ushort*)(s.pInput + s.iPos) == '>'
								|| *(ushort*)(s.pInput + s.iPos) == '/' && *(ushort*)(s.pInput + s.iPos + 1) == '>')
							{
								// detected end of start tag
								break;
							}
							s.SkipAttribute();
							// continue search for end of start tag
						}
					}
				}
			}
			// detected end of start tag
			s.sCurrTag = null;
			// After '>' the element has a body, so its children and end tag are scanned. For any
			// other ending, EndStartTag decides whether a body follows.
			bScanEndTag = true;
			if (*(ushort*)(s.pInput + s.iPos) == '>')
			{
				s.iPos += 1;
			}
			else
			{
				bScanEndTag = s.EndStartTag();
			}

			if (bScanEndTag)
			{
			{
			// Each child block follows the same pattern. It pushes the child's name onto st, tests
			// whether the next characters open that child, calls the child type's FromXml,
			// consumes the child's end tag, and pops the name again.
			s.StExpand();
			s.st[++s.stMax] = "SHORT-NAME";
			s.EnsureBuffer(12);
			// "<SHORT-NAME" is 11 characters: '<' plus the 10 characters of the name, which is why
			// a match advances iPos by 11. The same characters also begin "<SHORT-NAME-FRAGMENTS",
			// so ScanLongerXml(11) is consulted before the match is accepted.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'H'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0052004F00480053L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x0041004E002D0054L
					| *(UInt32*)(s.pInput + s.iPos + 9) - 0x0045004Du) == 0
				&& s.ScanLongerXml(11))
			{
				s.iPos += 11;
				bool bScanEndTag0;
				value.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag0);
				// The child's own FromXml reports whether an end tag still has to be consumed.
				// When it reports false, this block leaves iPos where the child left it.
				if (bScanEndTag0)
				{
					s.EnsureBuffer(13);
					// This compares the input with "</SHORT-NAME". If the text does not match,
					// SkipToEndTag searches ahead for it, and the step of 12 characters below then
					// passes over it.
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0052004F00480053L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x0041004E002D0054L
						| *(UInt32*)(s.pInput + s.iPos + 10) - 0x0045004Du) != 0)
					{
						// find end of end tag SHORT-NAME
						s.SkipToEndTag("SHORT-NAME");
					}
					s.iPos += 12;
					// The end tag normally closes right away with '>'. Otherwise ScanToTagEnd
					// searches for the closing bracket, for example when whitespace comes before
					// it.
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence is an error. Every later block simply
				// pops its name and continues when its element is not found.
				throw new XmlScanException(Error.TagNotFound, "SHORT-NAME", s.sFilepath);
			}
			// Pops the name pushed for this child, so st stays balanced whether the child was
			// found or not.
			s.stMax--;
			}
			{
			// This child is optional, and each child is tested exactly once in this fixed order. A
			// child that appears in the input before an earlier-listed one is therefore not
			// matched by its own block.
			s.StExpand();
			s.st[++s.stMax] = "SHORT-NAME-FRAGMENTS";
			s.EnsureBuffer(22);
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'H'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0052004F00480053L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x0041004E002D0054L
					| *(Int64*)(s.pInput + s.iPos + 9) - 0x0046002D0045004DL
					| *(Int64*)(s.pInput + s.iPos + 13) - 0x004D004700410052L
					| *(Int64*)(s.pInput + s.iPos + 17) - 0x00530054004E0045L) == 0
				&& s.ScanLongerXml(21))
			{
				// Advances by 21, the length of '<' plus the 20-character name
				// SHORT-NAME-FRAGMENTS. The end tag check below then needs 22 characters for "</"
				// plus the name.
				s.iPos += 21;
				bool bScanEndTag0;
				value.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(23);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0052004F00480053L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x0041004E002D0054L
						| *(Int64*)(s.pInput + s.iPos + 10) - 0x0046002D0045004DL
						| *(Int64*)(s.pInput + s.iPos + 14) - 0x004D004700410052L
						| *(Int64*)(s.pInput + s.iPos + 18) - 0x00530054004E0045L) != 0)
					{
						// find end of end tag SHORT-NAME-FRAGMENTS
						s.SkipToEndTag("SHORT-NAME-FRAGMENTS");
					}
					s.iPos += 22;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "LONG-NAME";
			s.EnsureBuffer(11);
			// Same pattern for LONG-NAME, which is 9 characters long: 10 characters for the start
			// tag and 11 for the end tag.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'O'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0047004E004F004CL
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x004D0041004E002DL
					| (*(UInt16*)(s.pInput + s.iPos + 9) - 0x45)) == 0
				&& s.ScanLongerXml(10))
			{
				s.iPos += 10;
				bool bScanEndTag0;
				value.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(12);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0047004E004F004CL
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x004D0041004E002DL
						| (*(UInt16*)(s.pInput + s.iPos + 10) - 0x45)) != 0)
					{
						// find end of end tag LONG-NAME
						s.SkipToEndTag("LONG-NAME");
					}
					s.iPos += 11;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "DESC";
			s.EnsureBuffer(6);
			// DESC is short enough that a single 64-bit read covers all 4 name characters, so no
			// OR-chain is needed for the opening tag.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'E'
				&& *(Int64*)(s.pInput + s.iPos + 1) == 0x0043005300450044L && s.ScanLongerXml(5))
			{
				s.iPos += 5;
				bool bScanEndTag0;
				value.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(7);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0043005300450044L) != 0)
					{
						// find end of end tag DESC
						s.SkipToEndTag("DESC");
					}
					s.iPos += 6;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "CATEGORY";
			s.EnsureBuffer(10);
			// CATEGORY, 8 characters: two 64-bit reads cover the name.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'A'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0045005400410043L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x00590052004F0047L) == 0
				&& s.ScanLongerXml(9))
			{
				s.iPos += 9;
				bool bScanEndTag0;
				value.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(11);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0045005400410043L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x00590052004F0047L) != 0)
					{
						// find end of end tag CATEGORY
						s.SkipToEndTag("CATEGORY");
					}
					s.iPos += 10;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "ADMIN-DATA";
			s.EnsureBuffer(12);
			// ADMIN-DATA is parsed by the type qualified with its namespace, because the name
			// ADMIN_DATA alone could refer to the inherited field.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'D'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0049004D00440041L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x00410044002D004EL
					| *(UInt32*)(s.pInput + s.iPos + 9) - 0x00410054u) == 0
				&& s.ScanLongerXml(11))
			{
				s.iPos += 11;
				bool bScanEndTag0;
				value.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(13);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0049004D00440041L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x00410044002D004EL
						| *(UInt32*)(s.pInput + s.iPos + 10) - 0x00410054u) != 0)
					{
						// find end of end tag ADMIN-DATA
						s.SkipToEndTag("ADMIN-DATA");
					}
					s.iPos += 12;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "INTRODUCTION";
			s.EnsureBuffer(14);
			// INTRODUCTION, 12 characters, is read as three 64-bit words, and its content is
			// parsed as a DOCUMENTATION_BLOCK.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'N'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x00520054004E0049L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x004300550044004FL
					| *(Int64*)(s.pInput + s.iPos + 9) - 0x004E004F00490054L) == 0
				&& s.ScanLongerXml(13))
			{
				s.iPos += 13;
				bool bScanEndTag0;
				value.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(15);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x00520054004E0049L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x004300550044004FL
						| *(Int64*)(s.pInput + s.iPos + 10) - 0x004E004F00490054L) != 0)
					{
						// find end of end tag INTRODUCTION
						s.SkipToEndTag("INTRODUCTION");
					}
					s.iPos += 14;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "ANNOTATIONS";
			s.EnsureBuffer(13);
			// ANNOTATIONS, 11 characters, is also parsed by the type qualified with its namespace,
			// which keeps the type apart from the member of the same name.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'N'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x004F004E004E0041L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x0049005400410054L
					| *(UInt32*)(s.pInput + s.iPos + 9) - 0x004E004Fu
					| (*(UInt16*)(s.pInput + s.iPos + 11) - 0x53)) == 0
				&& s.ScanLongerXml(12))
			{
				s.iPos += 12;
				bool bScanEndTag0;
				value.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(14);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x004F004E004E0041L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x0049005400410054L
						| *(UInt32*)(s.pInput + s.iPos + 10) - 0x004E004Fu
						| (*(UInt16*)(s.pInput + s.iPos + 12) - 0x53)) != 0)
					{
						// find end of end tag ANNOTATIONS
						s.SkipToEndTag("ANNOTATIONS");
					}
					s.iPos += 13;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "VARIATION-POINT";
			s.EnsureBuffer(17);
			// VARIATION-POINT is the first child declared in this class rather than in the base
			// class, and it again uses a namespace-qualified type name.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'A'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0049005200410056L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x004F004900540041L
					| *(Int64*)(s.pInput + s.iPos + 9) - 0x004F0050002D004EL
					| *(UInt32*)(s.pInput + s.iPos + 13) - 0x004E0049u
					| (*(UInt16*)(s.pInput + s.iPos + 15) - 0x54)) == 0
				&& s.ScanLongerXml(16))
			{
				s.iPos += 16;
				bool bScanEndTag0;
				value.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(18);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0049005200410056L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x004F004900540041L
						| *(Int64*)(s.pInput + s.iPos + 10) - 0x004F0050002D004EL
						| *(UInt32*)(s.pInput + s.iPos + 14) - 0x004E0049u
						| (*(UInt16*)(s.pInput + s.iPos + 16) - 0x54)) != 0)
					{
						// find end of end tag VARIATION-POINT
						s.SkipToEndTag("VARIATION-POINT");
					}
					s.iPos += 17;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "DIAGNOSTIC-EVENT-REF";
			s.EnsureBuffer(22);
			// DIAGNOSTIC-EVENT-REF has 20 characters, so the start tag advances iPos by 21 and the
			// end tag by 22.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'I'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0047004100490044L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x00540053004F004EL
					| *(Int64*)(s.pInput + s.iPos + 9) - 0x0045002D00430049L
					| *(Int64*)(s.pInput + s.iPos + 13) - 0x0054004E00450056L
					| *(Int64*)(s.pInput + s.iPos + 17) - 0x004600450052002DL) == 0
				&& s.ScanLongerXml(21))
			{
				s.iPos += 21;
				bool bScanEndTag0;
				value.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(23);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0047004100490044L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x00540053004F004EL
						| *(Int64*)(s.pInput + s.iPos + 10) - 0x0045002D00430049L
						| *(Int64*)(s.pInput + s.iPos + 14) - 0x0054004E00450056L
						| *(Int64*)(s.pInput + s.iPos + 18) - 0x004600450052002DL) != 0)
					{
						// find end of end tag DIAGNOSTIC-EVENT-REF
						s.SkipToEndTag("DIAGNOSTIC-EVENT-REF");
					}
					s.iPos += 22;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			{
			s.StExpand();
			s.st[++s.stMax] = "STORAGE-CONDITION-GROUP-REF";
			s.EnsureBuffer(29);
			// STORAGE-CONDITION-GROUP-REF has 27 characters: 28 for the start tag and 29 for the
			// end tag, with a buffer of 30 for the end tag check.
			if (*(UInt16*)(s.pInput + s.iPos) == '<' && *(UInt16*)(s.pInput + s.iPos + 2) == 'T'
				&& (*(Int64*)(s.pInput + s.iPos + 1) - 0x0052004F00540053L
					| *(Int64*)(s.pInput + s.iPos + 5) - 0x002D004500470041L
					| *(Int64*)(s.pInput + s.iPos + 9) - 0x0044004E004F0043L
					| *(Int64*)(s.pInput + s.iPos + 13) - 0x004F004900540049L
					| *(Int64*)(s.pInput + s.iPos + 17) - 0x00520047002D004EL
					| *(Int64*)(s.pInput + s.iPos + 21) - 0x002D00500055004FL
					| *(UInt32*)(s.pInput + s.iPos + 25) - 0x00450052u
					| (*(UInt16*)(s.pInput + s.iPos + 27) - 0x46)) == 0
				&& s.ScanLongerXml(28))
			{
				s.iPos += 28;
				bool bScanEndTag0;
				value.m_STORAGE_CONDITION_GROUP_REF = DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF.FromXml(s, out bScanEndTag0);
				if (bScanEndTag0)
				{
					s.EnsureBuffer(30);
					if ((*(UInt32*)(s.pInput + s.iPos) - 0x002F003Cu
						| *(Int64*)(s.pInput + s.iPos + 2) - 0x0052004F00540053L
						| *(Int64*)(s.pInput + s.iPos + 6) - 0x002D004500470041L
						| *(Int64*)(s.pInput + s.iPos + 10) - 0x0044004E004F0043L
						| *(Int64*)(s.pInput + s.iPos + 14) - 0x004F004900540049L
						| *(Int64*)(s.pInput + s.iPos + 18) - 0x00520047002D004EL
						| *(Int64*)(s.pInput + s.iPos + 22) - 0x002D00500055004FL
						| *(UInt32*)(s.pInput + s.iPos + 26) - 0x00450052u
						| (*(UInt16*)(s.pInput + s.iPos + 28) - 0x46)) != 0)
					{
						// find end of end tag STORAGE-CONDITION-GROUP-REF
						s.SkipToEndTag("STORAGE-CONDITION-GROUP-REF");
					}
					s.iPos += 29;
					if (*(UInt16*)(s.pInput + s.iPos) == ('>'))
					{
						s.iPos++;
					}
					else
					{
						// find closing bracket of end tag
						s.ScanToTagEnd();
					}
				}
			}
			s.stMax--;
			}
			// Both branches call StExpand before returning, so the scanner state is prepared the
			// same way whether or not a body was scanned.
			s.StExpand();
			}
			else
			{
				s.StExpand();
			}
			// The returned object has null in every child field whose element was not found; only
			// SHORT-NAME is guaranteed when a body was scanned.
			return value;
		}
	}
}
