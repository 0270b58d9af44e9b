/*
 * Reads and writes the SW-RECORD-LAYOUT element as XML. On output, DoToXml writes the start tag
 * with the optional S, T and UUID attributes, then each non-null child in a fixed order, then the
 * end tag. On input, FromXml works directly on the scanner's character buffer. It first loops over
 * the attributes and rejects duplicates. It then tries each child element once, in the same fixed
 * order, matching tag names by comparing packed character words with constants instead of building
 * strings. The scanner's Index, CurrentDepth and LastTags are shared with each child type's
 * FromXml, which continues from where this method leaves Index.
 */
using Parser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT;
using System;
using System.Xml.Serialization;

using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This element identifies a RECORD-LAYOUT of a software module
	/// </summary>
	public class SW_RECORD_LAYOUT : ARIdentifiable
	{
		/// <summary>
		/// Optional children. A null field is left out by DoToXml, and stays null after FromXml
		/// when its element is absent.
		/// </summary>
		protected SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SW_RECORD_LAYOUT_GROUP m_SW_RECORD_LAYOUT_GROUP;

		public SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}
		public SW_RECORD_LAYOUT_GROUP SW_RECORD_LAYOUT_GROUP
		{
			get => m_SW_RECORD_LAYOUT_GROUP;
			set => m_SW_RECORD_LAYOUT_GROUP = value;
		}
		/// <summary>
		/// Writes the element through DoToXml and then adds a CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DoToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		/// <summary>
		/// Body of ToXml Part is to allow Inheritence
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name ="sTag">Xml Tag for this Element</param>
		/// <param name ="sType">Xml Type Attribute for this Element</param>
		internal void DoToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size from the tag and attribute lengths and hands it to
			// AdvanceLength before anything is appended. For example, with tag "SW-RECORD-LAYOUT"
			// (16 chars), S and T null and a 3-char UUID, the estimate is 5+16+5+0+5+0+8+24+16+12
			// = 91.
			int sizeOfInstance = 5 + sTag.Length + 5 + ((m_S != null ? m_S.Length : 0) * 8) +
				5 + ((m_T != null ? m_T.Length : 0) * 8) +
				8 + ((m_UUID != null ? m_UUID.Length : 0) * 8) +
				16 + 12;
			sbXml.AdvanceLength((uint)sizeOfInstance);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's expected type differs from this
			// class's type. The concrete type is then recorded when the element is written in a
			// slot declared for another type.
			if (sType != "SW-RECORD-LAYOUT") sbXml.Append(" xsi:type=\"SW-RECORD-LAYOUT\"");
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
            sbXml.Append(">\r\n");
			// Children are written in the same order that FromXml tries them, so output produced
			// here parses back in a single pass.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_SW_RECORD_LAYOUT_GROUP != null) m_SW_RECORD_LAYOUT_GROUP.ToXml(sbXml, "SW-RECORD-LAYOUT-GROUP", "SW-RECORD-LAYOUT-GROUP");

			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Scans a standalone string. The scanner is disposed when the method returns, and the flag
		/// saying whether the element had content is discarded.
		/// </summary>
		public static SW_RECORD_LAYOUT FromXml(string sXml)
		{
			using var sp = new Parser(sXml, "SW-RECORD-LAYOUT", false);
			return FromXml(sp, out _);
		}

		/// <summary>
		/// CharAt, UIntAt and LongAt read one, two or four UTF-16 units starting at char position
		/// Index+offset. The byte address is twice that position, so Index 10 with offset 1 reads
		/// from byte 22 of TagBits. Callers call AdvanceLength first with at least the number of
		/// units they are about to read.
		/// </summary>
		private static unsafe ushort CharAt(Parser s, uint offset)
		{
			return *(ushort*)((byte*)s.TagBits + (s.Index + offset) * 2ul);
		}
		private static unsafe uint UIntAt(Parser s, uint offset)
		{
			return *(uint*)((byte*)s.TagBits + (s.Index + offset) * 2ul);
		}
		private static unsafe long LongAt(Parser s, uint offset)
		{
			return *(long*)((byte*)s.TagBits + (s.Index + offset) * 2ul);
		}

		/// <summary>
		/// Parses attributes until the start tag ends, then tries the children in a fixed order.
		/// bScanEndTag is false when the start tag closed without content; in that case no child is
		/// read and the caller must not look for an end tag.
		/// </summary>
		internal static SW_RECORD_LAYOUT FromXml(Parser s, out bool bScanEndTag)
		{
			var me = new SW_RECORD_LAYOUT();
			// Per-attribute flags, so that a second occurrence of the same attribute throws
			// DuplicateAttribute instead of overwriting the first value.
			bool S_Set = false;
			bool T_Set = false;
			bool UUID_Set = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// Makes at least five units readable, enough for the longest name test below (four
				// units via LongAt plus one via CharAt).
				s.AdvanceLength(5);
				s.CurrentTag = "S";
				// Compares two units at once; on a match, Index moves two units forward before the
				// value is read.
				if (UIntAt(s, 0) == 3997779u)
				{
					s.Index += 2;
					if (S_Set) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Lost);
					me.m_S = s.GetAttributeCDATA();
					S_Set = true;
					continue;
				}
				s.CurrentTag = "T";
				if (UIntAt(s, 0) == 3997780u)
				{
					s.Index += 2;
					if (T_Set) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Lost);
					me.m_T = s.GetAttributeCDATA();
					T_Set = true;
					continue;
				}
				s.CurrentTag = "UUID";
				// The first unit is tested alone before the wider read. The OR of the differences
				// is zero only when the four-unit word and the fifth unit both match.
				if (CharAt(s, 0) == 85 &&
					((LongAt(s, 0) - 19140611954507861L) | (long)(CharAt(s, 4) - 61)) == 0L)
				{
					s.Index += 5;
					if (UUID_Set) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Lost);
					me.m_UUID = s.GetAttributeCDATA();
					UUID_Set = true;
					continue;
				}
				// Stops at the end of the start tag, either a '>' or a two-unit closing sequence.
				// Any other attribute name is skipped by ToNextAttribute.
				if (CharAt(s, 0) == 62 || (CharAt(s, 0) == 47 && CharAt(s, 1) == 62))
					break;
				s.ToNextAttribute();
			}
			s.CurrentTag = null;
			// ScanTagEnd decides the outcome when the start tag did not end with a plain '>'.
			bScanEndTag = true;
			// Scan '>'
			if (CharAt(s, 0) == 62)
				s.Index += 1;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Records the expected child name at the next depth before testing for it. The
				// matching decrement after each block restores the depth whether or not the child
				// was present.
				s.LastTags[++s.CurrentDepth] = "SHORT-NAME";
				// SHORT-NAME has 10 chars, so its open tag is 11 units ('<' plus the name). One
				// more unit is made readable than CheckLength(11) requires.
				s.AdvanceLength(12);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 83 &&
					((LongAt(s, 1) - 23081287397408851L)
					| (LongAt(s, 5) - 18296208496590932L)
					| (long)(UIntAt(s, 9) - 4522061u)) == 0L &&
					s.CheckLength(11))
				{
					// Skips past the open tag name so that the child's own FromXml starts at its
					// attributes.
					s.Index += 11;
					bool S_NAME_Set;
					me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out S_NAME_Set);
					// A true flag means the child had content, so its end tag must follow. Its 12
					// units (two-unit prefix plus name) are checked, skipped, and then the closing
					// '>' is consumed, or SkipTagEnd handles what follows.
					if (S_NAME_Set)
					{
						s.AdvanceLength(13);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 23081287397408851L)
							| (LongAt(s, 6) - 18296208496590932L)
							| (long)(UIntAt(s, 10) - 4522061u)) != 0L)
						{
							s.ErrorScanningTag("SHORT-NAME");
						}
						s.Index += 12;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws here; every later child is
					// optional and simply stays null.
					throw new XmlScanException(Error.IncorrectElements, "SHORT-NAME", s.Lost);
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				// Same pattern as SHORT-NAME: the open tag is '<' plus 20 chars, giving 21 units,
				// and the end tag is 22 units.
				s.LastTags[++s.CurrentDepth] = "SHORT-NAME-FRAGMENTS";
				s.AdvanceLength(22);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 83 &&
					((LongAt(s, 1) - 23081287397408851L)
					| (LongAt(s, 5) - 18296208496590932L)
					| (LongAt(s, 9) - 19703441647796301L)
					| (LongAt(s, 13) - 21673878153658450L)
					| (LongAt(s, 17) - 23362783849349189L)) == 0L &&
					s.CheckLength(21))
				{
					s.Index += 21;
					bool S_NAME_F_Set;
					// The fragments type parses its own content; only its closing tag is verified
					// here.
					me.m_SHORT_NAME_FRAGMENTS = SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.FromXml(s, out S_NAME_F_Set);
					if (S_NAME_F_Set)
					{
						s.AdvanceLength(23);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 23081287397408851L)
							| (LongAt(s, 6) - 18296208496590932L)
							| (LongAt(s, 10) - 19703441647796301L)
							| (LongAt(s, 14) - 21673878153658450L)
							| (LongAt(s, 18) - 23362783849349189L)) != 0L)
						{
							s.ErrorScanningTag("SHORT-NAME-FRAGMENTS");
						}
						s.Index += 22;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				// Each child block is tried exactly once, in this order. An element that appears
				// out of order is not matched by a later block and is left unread for the caller.
				s.LastTags[++s.CurrentDepth] = "LONG-NAME";
				s.AdvanceLength(11);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 76 &&
					((LongAt(s, 1) - 19985058359083084L)
					| (LongAt(s, 5) - 21673852384706605L)
					| (long)(CharAt(s, 9) - 69)) == 0L &&
					s.CheckLength(10))
				{
					s.Index += 10;
					bool L_NAME_Set;
					me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out L_NAME_Set);
					if (L_NAME_Set)
					{
						s.AdvanceLength(12);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 19985058359083084L)
							| (LongAt(s, 6) - 21673852384706605L)
							| (long)(CharAt(s, 10) - 69)) != 0L)
						{
							s.ErrorScanningTag("LONG-NAME");
						}
						s.Index += 11;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "DESC";
				s.AdvanceLength(6);
				// DESC is short enough that one four-unit word after '<' covers the whole name.
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 68 &&
					LongAt(s, 1) - 18859179926421572L == 0L &&
					s.CheckLength(5))
				{
					s.Index += 5;
					bool DESC_Set;
					me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out DESC_Set);
					if (DESC_Set)
					{
						s.AdvanceLength(7);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 18859179926421572L)) != 0L)
						{
							s.ErrorScanningTag("DESC");
						}
						s.Index += 6;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "CATEGORY";
				s.AdvanceLength(10);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 67 &&
					((LongAt(s, 1) - 19422134174548035L)
					| (LongAt(s, 5) - 25051625119744071L)) == 0L &&
					s.CheckLength(9))
				{
					s.Index += 9;
					bool CATEGORY_Set;
					me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out CATEGORY_Set);
					if (CATEGORY_Set)
					{
						s.AdvanceLength(11);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 19422134174548035L)
							| (LongAt(s, 6) - 25051625119744071L)) != 0L)
						{
							s.ErrorScanningTag("CATEGORY");
						}
						s.Index += 10;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "ADMIN-DATA";
				s.AdvanceLength(12);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 65 &&
					((LongAt(s, 1) - 20548004016816193L)
					| (LongAt(s, 5) - 18296165546917966L)
					| (long)(UIntAt(s, 9) - 4259924u)) == 0L &&
					s.CheckLength(11))
				{
					s.Index += 11;
					bool ADMIN_DATA_Set;
					// The fully qualified type name keeps the property of the same name from being
					// used in place of the type.
					me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATA_Set);
					if (ADMIN_DATA_Set)
					{
						s.AdvanceLength(13);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 20548004016816193L)
							| (LongAt(s, 6) - 18296165546917966L)
							| (long)(UIntAt(s, 10) - 4259924u)) != 0L)
						{
							s.ErrorScanningTag("ADMIN-DATA");
						}
						s.Index += 12;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "INTRODUCTION";
				s.AdvanceLength(14);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 73 &&
					((LongAt(s, 1) - 23081308872638537L)
					| (LongAt(s, 5) - 18859188516290639L)
					| (LongAt(s, 9) - 21955387490631764L)) == 0L &&
					s.CheckLength(13))
				{
					s.Index += 13;
					bool INTR_Set;
					me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out INTR_Set);
					if (INTR_Set)
					{
						s.AdvanceLength(15);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 23081308872638537L)
							| (LongAt(s, 6) - 18859188516290639L)
							| (LongAt(s, 10) - 21955387490631764L)) != 0L)
						{
							s.ErrorScanningTag("INTRODUCTION");
						}
						s.Index += 14;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "ANNOTATIONS";
				s.AdvanceLength(13);
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 65 &&
					((LongAt(s, 1) - 22236858172702785L)
					| (LongAt(s, 5) - 20548034081390676L)
					| (long)(UIntAt(s, 9) - 5111887u)
					| (long)(CharAt(s, 11) - 83)) == 0L &&
					s.CheckLength(12))
				{
					s.Index += 12;
					bool ANNO_Set;
					me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNO_Set);
					if (ANNO_Set)
					{
						s.AdvanceLength(14);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 22236858172702785L)
							| (LongAt(s, 6) - 20548034081390676L)
							| (long)(UIntAt(s, 10) - 5111887u)
							| (long)(CharAt(s, 12) - 83)) != 0L)
						{
							s.ErrorScanningTag("ANNOTATIONS");
						}
						s.Index += 13;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "VARIATION-POINT";
				s.AdvanceLength(17);
				// Here the CheckLength call sits on the same line as the name comparison, but the
				// test is the same: '<' plus 15 chars, giving 16 units.
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 86 &&
					((LongAt(s, 1) - 20548025491456086L)
					| (LongAt(s, 5) - 22236836698259521L)
					| (LongAt(s, 9) - 22236866760474702L)
					| (long)(UIntAt(s, 13) - 5111881u)
					| (long)(CharAt(s, 15) - 84)) == 0L && s.CheckLength(16))
				{
					s.Index += 16;
					bool V_POINT_Set;
					me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out V_POINT_Set);
					if (V_POINT_Set)
					{
						s.AdvanceLength(18);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 20548025491456086L)
							| (LongAt(s, 6) - 22236836698259521L)
							| (LongAt(s, 10) - 22236866760474702L)
							| (long)(UIntAt(s, 14) - 5111881u)
							| (long)(CharAt(s, 16) - 84)) != 0L)
						{
							s.ErrorScanningTag("VARIATION-POINT");
						}
						s.Index += 17;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				--s.CurrentDepth;
				s.SkipWhiteSpace();
				s.LastTags[++s.CurrentDepth] = "SW-RECORD-LAYOUT-GROUP";
				s.AdvanceLength(24);
				// This is the last child tried; its open tag is '<' plus 22 chars, giving 23
				// units.
				if (CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 83 &&
					((LongAt(s, 1) - 23081141369503827L)
					| (LongAt(s, 5) - 23081287397081157L)
					| (LongAt(s, 9) - 18296199906656324L)
					| (LongAt(s, 13) - 23644263121092697L)
					| (LongAt(s, 17) - 22236875352113197L)
					| (long)(UIntAt(s, 21) - 5242965u)) == 0L &&
					s.CheckLength(23))
				{
					s.Index += 23;
					bool REC_L_G_Set;
					me.m_SW_RECORD_LAYOUT_GROUP = ValreRex.ASLL.SW_RECORD_LAYOUT_GROUP.FromXml(s, out REC_L_G_Set);
					if (REC_L_G_Set)
					{
						s.AdvanceLength(25);
						if (((long)(UIntAt(s, 0) - 3080252u)
							| (LongAt(s, 2) - 23081141369503827L)
							| (LongAt(s, 6) - 23081287397081157L)
							| (LongAt(s, 10) - 18296199906656324L)
							| (LongAt(s, 14) - 23644263121092697L)
							| (LongAt(s, 18) - 22236875352113197L)
							| (long)(UIntAt(s, 22) - 5242965u)) != 0L)
						{
							s.ErrorScanningTag("SW-RECORD-LAYOUT-GROUP");
						}
						s.Index += 24;
						if (CharAt(s, 0) == 62)
							s.Index += 1;
						else
							s.SkipTagEnd();
					}
				}
				// After the last block the depth is back where it started, and the trailing
				// whitespace before the parent's end tag is skipped.
				--s.CurrentDepth;
				s.SkipWhiteSpace();
			}
			else
			{
				// A start tag without content still consumes the whitespace that follows it, so
				// the caller resumes at the next markup.
				s.SkipWhiteSpace();
			}
			return me;
		}
	}
}
