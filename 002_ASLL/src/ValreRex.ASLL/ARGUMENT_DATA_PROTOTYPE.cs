/*
 * Converts an ARGUMENT-DATA-PROTOTYPE XML element to an object and back. Writing runs from ToXml
 * into WriteElement. WriteElement reserves buffer space, writes the S, T and UUID attributes, then
 * writes each non-null child in a fixed order. Reading starts in FromXml, which wraps the string
 * in a scanner and passes it to asg. asg reads the attributes, then tries each child tag in the
 * order the writer uses, hands each child to that type's parser, and closes it with ReadEndTag.
 * CharAt and MatchesAt read the scanner's raw buffer directly, so each use must follow an Ensure
 * that makes enough characters available.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ARGUMENT_DATA_PROTOTYPE : ARIdentifiable
	{
		/// <summary>
		/// These fields hold the child elements not inherited from ARIdentifiable. Each stays null
		/// when its element is absent from the input, and WriteElement skips null ones.
		/// </summary>
		protected ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
		protected ARGUMENT_DATA_PROTOTYPETYPE_TREF m_TYPE_TREF;
		protected ARGUMENT_DIRECTION_ENUM m_DIRECTION;
		protected SERVER_ARGUMENT_IMPL_POLICY_ENUM m_SERVER_ARGUMENT_IMPL_POLICY;
		protected ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS m_TYPE_BLUEPRINTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		public ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public ARGUMENT_DATA_PROTOTYPETYPE_TREF TYPE_TREF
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
		public ARGUMENT_DIRECTION_ENUM DIRECTION
		{
			get
			{
				return m_DIRECTION;
			}
			set
			{
				m_DIRECTION = value;
			}
		}
		public SERVER_ARGUMENT_IMPL_POLICY_ENUM SERVER_ARGUMENT_IMPL_POLICY
		{
			get
			{
				return m_SERVER_ARGUMENT_IMPL_POLICY;
			}
			set
			{
				m_SERVER_ARGUMENT_IMPL_POLICY = value;
			}
		}
		public ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS TYPE_BLUEPRINTS
		{
			get
			{
				return m_TYPE_BLUEPRINTS;
			}
			set
			{
				m_TYPE_BLUEPRINTS = value;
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
		/// <summary>
		/// Writes the complete element and then a CR LF pair. WriteElement alone ends right after
		/// the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a size estimate: fixed allowances for markup, plus eight per character of
			// each attribute value. For example, tag "ITEM" with only a 36-character UUID gives
			// 5+4+5+0+5+0+8+288+23+12 = 350.
			int requiredLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 23 + 12;
			sbXml.AddRequiredLength((uint)requiredLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type the caller expects (sType) is
			// something other than ARGUMENT-DATA-PROTOTYPE.
			if (sType != "ARGUMENT-DATA-PROTOTYPE")
			{
				sbXml.Append(" xsi:type=\"ARGUMENT-DATA-PROTOTYPE\"");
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same sequence that asg tries them. asg matches children
			// strictly in order, so reordering these blocks would produce XML that asg does not
			// read back into the same fields.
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
			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}
			if (m_TYPE_TREF != null)
			{
				m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "ARGUMENT-DATA-PROTOTYPETYPE-TREF");
			}
			if (m_DIRECTION != null)
			{
				m_DIRECTION.ToXml(sbXml, "DIRECTION", "ARGUMENT-DIRECTION-ENUM");
			}
			if (m_SERVER_ARGUMENT_IMPL_POLICY != null)
			{
				m_SERVER_ARGUMENT_IMPL_POLICY.ToXml(sbXml, "SERVER-ARGUMENT-IMPL-POLICY", "SERVER-ARGUMENT-IMPL-POLICY-ENUM");
			}
			if (m_TYPE_BLUEPRINTS != null)
			{
				m_TYPE_BLUEPRINTS.ToXml(sbXml, "TYPE-BLUEPRINTS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root is ARGUMENT-DATA-PROTOTYPE. The scanner is disposed
		/// whether asg returns or throws, and asg's end-tag flag is discarded.
		/// </summary>
		public new static ARGUMENT_DATA_PROTOTYPE FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "ARGUMENT-DATA-PROTOTYPE", false))
			{
				return asg(xmlScanner, out var _);
			}
		}
		/// <summary>
		/// Reads the character at the current position plus offset, with no bounds check. The
		/// caller must already have ensured at least offset + 1 characters.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			return ((char*)s.m_pcBuffer)[s.m_nBuffIndex + offset];
		}
		/// <summary>
		/// Compares text character by character at the current position plus offset, with no bounds
		/// check. It relies on an earlier Ensure covering offset + text.Length characters, and it
		/// matches prefixes: "&lt;TYPE-TREF" also matches "&lt;TYPE-TREF2".
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, uint offset, string text)
		{
			char* p = (char*)s.m_pcBuffer + s.m_nBuffIndex + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Consumes "&lt;/", the name and the closing '&gt;'. Callers first ensure the name length
		/// plus 3; for example, 13 for "&lt;/SHORT-NAME&gt;" (2 + 10 + 1). A mismatch goes to
		/// ReportUnexpectedEndTag.
		/// </summary>
		private static void ReadEndTag(XmlScanner s, string sName)
		{
			if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, sName))
			{
				s.ReportUnexpectedEndTag(sName);
			}
			s.m_nBuffIndex += (uint)(sName.Length + 2);
			// When '>' directly follows the name, it is consumed here. Otherwise FinishEndTag
			// processes the rest of the tag.
			if (CharAt(s, 0u) == '>')
			{
				s.m_nBuffIndex++;
			}
			else
			{
				s.FinishEndTag();
			}
		}
		/// <summary>
		/// Parses from just after the element name. bScanEndTag tells the caller whether a separate
		/// closing tag follows that it must consume. asg relies on the same contract from every
		/// child parser it calls.
		/// </summary>
		internal static ARGUMENT_DATA_PROTOTYPE asg(XmlScanner s, out bool bScanEndTag)
		{
			ARGUMENT_DATA_PROTOTYPE result = new ARGUMENT_DATA_PROTOTYPE();
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			while (true)
			{
				s.SkipSpace();
				// Five characters cover the longest attribute prefix tried, "UUID=", so the
				// MatchesAt calls below stay inside the ensured range.
				s.Ensure(5);
				s.m_sElement = "S";
				if (MatchesAt(s, 0u, "S="))
				{
					s.m_nBuffIndex += 2u;
					// A second S attribute throws Error.Duplicate instead of overwriting the
					// first. T and UUID below follow the same rule.
					if (hasS)
					{
						throw new XmlScanException(Error.Duplicate, "S", s.m_sDetails);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.m_sElement = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.m_nBuffIndex += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.Duplicate, "T", s.m_sDetails);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.m_sElement = "UUID";
				if (MatchesAt(s, 0u, "UUID="))
				{
					s.m_nBuffIndex += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.Duplicate, "UUID", s.m_sDetails);
					}
					result.m_UUID = s.ReadAttributeValue();
					hasUuid = true;
					continue;
				}
				// The loop stops at '>' or "/>". Any other attribute, such as an xsi:type, is
				// discarded and the loop continues.
				if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.DiscardAttribute();
			}
			s.m_sElement = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so the closing tag must be read later. Otherwise
			// the tag ends in "/>" and Parse2ndPartOfStartTag sets the flag.
			if (CharAt(s, 0u) == '>')
			{
				s.m_nBuffIndex++;
			}
			else
			{
				bScanEndTag = s.Parse2ndPartOfStartTag();
			}
			if (bScanEndTag)
			{
				s.SkipSpace();
				// Each child is tried one level deeper, with its name stored in m_sNames at that
				// level. The level is decremented again once the child is handled.
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "SHORT-NAME";
				// Twelve characters are ensured for the 11-character "<SHORT-NAME". Only those 11
				// are consumed, so IDENTIFIER.aed starts at the rest of the start tag.
				s.Ensure(12);
				if (MatchesAt(s, 0u, "<SHORT-NAME") && s.Ensure(11uL))
				{
					s.m_nBuffIndex += 11u;
					bool scanShortNameEnd;
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out scanShortNameEnd);
					if (scanShortNameEnd)
					{
						s.Ensure(13);
						ReadEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child, and its absence throws
					// ElementExpected. Any later child that is missing just leaves its field null.
					throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.m_sDetails);
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// Optional children are matched only in this fixed order. A child that appears out
				// of order is not consumed here and is still in the buffer when asg returns.
				if (MatchesAt(s, 0u, "<SHORT-NAME-FRAGMENTS") && s.Ensure(21uL))
				{
					// Advancing by 21 skips exactly "<SHORT-NAME-FRAGMENTS". The child parser's
					// out flag then decides whether "</SHORT-NAME-FRAGMENTS>" (23 characters, as
					// ensured below) must be read here.
					s.m_nBuffIndex += 21u;
					bool scanFragmentsEnd;
					result.m_SHORT_NAME_FRAGMENTS = ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.asc(s, out scanFragmentsEnd);
					if (scanFragmentsEnd)
					{
						s.Ensure(23);
						ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "LONG-NAME";
				s.Ensure(11);
				if (MatchesAt(s, 0u, "<LONG-NAME") && s.Ensure(10uL))
				{
					s.m_nBuffIndex += 10u;
					bool scanLongNameEnd;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out scanLongNameEnd);
					if (scanLongNameEnd)
					{
						s.Ensure(12);
						ReadEndTag(s, "LONG-NAME");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "DESC";
				s.Ensure(6);
				if (MatchesAt(s, 0u, "<DESC") && s.Ensure(5uL))
				{
					s.m_nBuffIndex += 5u;
					bool scanDescEnd;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out scanDescEnd);
					if (scanDescEnd)
					{
						s.Ensure(7);
						ReadEndTag(s, "DESC");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "CATEGORY";
				s.Ensure(10);
				if (MatchesAt(s, 0u, "<CATEGORY") && s.Ensure(9uL))
				{
					s.m_nBuffIndex += 9u;
					bool scanCategoryEnd;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out scanCategoryEnd);
					if (scanCategoryEnd)
					{
						s.Ensure(11);
						ReadEndTag(s, "CATEGORY");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "ADMIN-DATA";
				s.Ensure(12);
				if (MatchesAt(s, 0u, "<ADMIN-DATA") && s.Ensure(11uL))
				{
					s.m_nBuffIndex += 11u;
					bool scanAdminDataEnd;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out scanAdminDataEnd);
					if (scanAdminDataEnd)
					{
						s.Ensure(13);
						ReadEndTag(s, "ADMIN-DATA");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "INTRODUCTION";
				s.Ensure(14);
				if (MatchesAt(s, 0u, "<INTRODUCTION") && s.Ensure(13uL))
				{
					s.m_nBuffIndex += 13u;
					bool scanIntroductionEnd;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out scanIntroductionEnd);
					if (scanIntroductionEnd)
					{
						s.Ensure(15);
						ReadEndTag(s, "INTRODUCTION");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "ANNOTATIONS";
				s.Ensure(13);
				if (MatchesAt(s, 0u, "<ANNOTATIONS") && s.Ensure(12uL))
				{
					s.m_nBuffIndex += 12u;
					bool scanAnnotationsEnd;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out scanAnnotationsEnd);
					if (scanAnnotationsEnd)
					{
						s.Ensure(14);
						ReadEndTag(s, "ANNOTATIONS");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "SW-DATA-DEF-PROPS";
				s.Ensure(19);
				if (MatchesAt(s, 0u, "<SW-DATA-DEF-PROPS") && s.Ensure(18uL))
				{
					s.m_nBuffIndex += 18u;
					bool scanDataDefPropsEnd;
					result.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.mbz(s, out scanDataDefPropsEnd);
					if (scanDataDefPropsEnd)
					{
						s.Ensure(20);
						ReadEndTag(s, "SW-DATA-DEF-PROPS");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "TYPE-TREF";
				s.Ensure(11);
				if (MatchesAt(s, 0u, "<TYPE-TREF") && s.Ensure(10uL))
				{
					s.m_nBuffIndex += 10u;
					bool scanTypeTrefEnd;
					// TYPE-TREF is parsed by its own type's parser like every other child. A
					// self-closing TYPE-TREF returns false through the flag, and no end tag is
					// read.
					result.m_TYPE_TREF = ARGUMENT_DATA_PROTOTYPETYPE_TREF.asd(s, out scanTypeTrefEnd);
					if (scanTypeTrefEnd)
					{
						s.Ensure(12);
						ReadEndTag(s, "TYPE-TREF");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "DIRECTION";
				s.Ensure(11);
				if (MatchesAt(s, 0u, "<DIRECTION") && s.Ensure(10uL))
				{
					s.m_nBuffIndex += 10u;
					bool scanDirectionEnd;
					result.m_DIRECTION = ARGUMENT_DIRECTION_ENUM.nvn(s, out scanDirectionEnd);
					if (scanDirectionEnd)
					{
						s.Ensure(12);
						ReadEndTag(s, "DIRECTION");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "SERVER-ARGUMENT-IMPL-POLICY";
				s.Ensure(29);
				// This is the longest child prefix at 28 characters, which is why 29 are ensured
				// before the match.
				if (MatchesAt(s, 0u, "<SERVER-ARGUMENT-IMPL-POLICY") && s.Ensure(28uL))
				{
					s.m_nBuffIndex += 28u;
					bool scanPolicyEnd;
					result.m_SERVER_ARGUMENT_IMPL_POLICY = SERVER_ARGUMENT_IMPL_POLICY_ENUM.oeu(s, out scanPolicyEnd);
					if (scanPolicyEnd)
					{
						s.Ensure(30);
						ReadEndTag(s, "SERVER-ARGUMENT-IMPL-POLICY");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "TYPE-BLUEPRINTS";
				s.Ensure(17);
				if (MatchesAt(s, 0u, "<TYPE-BLUEPRINTS") && s.Ensure(16uL))
				{
					s.m_nBuffIndex += 16u;
					bool scanBlueprintsEnd;
					result.m_TYPE_BLUEPRINTS = ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS.asf(s, out scanBlueprintsEnd);
					if (scanBlueprintsEnd)
					{
						s.Ensure(18);
						ReadEndTag(s, "TYPE-BLUEPRINTS");
					}
				}
				s.m_nLevel--;
				s.SkipSpace();
				s.m_nLevel++;
				s.m_sNames[s.m_nLevel] = "VARIATION-POINT";
				s.Ensure(17);
				if (MatchesAt(s, 0u, "<VARIATION-POINT") && s.Ensure(16uL))
				{
					s.m_nBuffIndex += 16u;
					bool scanVariationPointEnd;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out scanVariationPointEnd);
					if (scanVariationPointEnd)
					{
						s.Ensure(18);
						ReadEndTag(s, "VARIATION-POINT");
					}
				}
				s.m_nLevel--;
				// After the last child, the position is left at this element's closing tag. The
				// caller consumes that tag when bScanEndTag is true.
				s.SkipSpace();
			}
			else
			{
				// The element was self-closing, so only attributes were set and every child field
				// stays null.
				s.SkipSpace();
			}
			return result;
		}
	}
}
