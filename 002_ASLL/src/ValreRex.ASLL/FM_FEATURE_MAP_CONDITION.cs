/*
 * Serializes one FM-FEATURE-MAP-CONDITION element to XML text and parses it back with a
 * hand-written scanner that reads characters by position. WriteXml emits the S, T and UUID
 * attributes, then up to nine child elements in a fixed order, and each child writes itself
 * through its own ToXml. The internal FromXml reads the attributes in any order, then matches the
 * same children strictly in that order, calling each child type's FromXml on the shared
 * XmlScanner. Each FromXml shown here stops at its element's closing tag and returns a flag saying
 * whether the caller still has to consume that tag; this is how parent and child parsers hand
 * control to each other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_CONDITION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FM_FEATURE_MAP_CONDITION : ARIdentifiable
	{
		#region Fields
		/// <summary>
		/// Parsed from and written as the optional SHORT-NAME-FRAGMENTS child. When this is null,
		/// the element is absent and WriteXml leaves it out.
		/// </summary>
		protected FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Holds the optional FM-COND child, which is the last child written and parsed. When this
		/// is null, the element is left out of the output.
		/// </summary>
		protected FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES m_FM_COND;
		#endregion
		#region Properties
		public FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return (m_SHORT_NAME_FRAGMENTS);
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES FM_COND
		{
			get
			{
				return (m_FM_COND);
			}
			set
			{
				m_FM_COND = value;
			}
		}
		#endregion
    #region Methods
		/// <summary>
		/// Writes the element, then adds a line break after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Append(Environment.NewLine);
		}
		/// <summary>
		/// Children are appended in the same order the parser expects them. If these calls are
		/// reordered, FromXml will no longer read the output back fully.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size of the opening tag. It adds fixed constants around the tag name
			// and attributes, plus eight slots for each character of each attribute value, since
			// those values go through AppendEscaped. Example: tag FM-FEATURE-MAP-CONDITION (24
			// chars), S and T null, and a 36-character UUID give 5+24+5+0+5+0+8+288+24+12 = 371.
			int nMaxLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
			sbXml.EnsureCapacity((uint)nMaxLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name. This keeps the concrete type recoverable when the
			// element sits under a tag declared for another type.
			if (sType != "FM-FEATURE-MAP-CONDITION")
				sbXml.Append(@" xsi:type=""FM-FEATURE-MAP-CONDITION""");
			// Each attribute is written only when its value is non-null.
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
			// The opening tag always ends with '>' and a line break, even when no child follows,
			// so this writer never produces a self-closing tag.
			sbXml.Append(">" + Environment.NewLine);
			// SHORT-NAME is written only when set, even though the parser rejects an element with
			// content that lacks it.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_FM_COND != null)
				m_FM_COND.ToXml(sbXml, "FM-COND", "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES");
			// The closing tag reuses the caller's sTag, so the start and end tags always match.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root is expected to be FM-FEATURE-MAP-CONDITION. The
		/// scanner is disposed when parsing ends, whether it ends normally or by an exception.
		/// </summary>
		public static FM_FEATURE_MAP_CONDITION FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "FM-FEATURE-MAP-CONDITION", false))
			{
				bool bScannedEndTag;
				// At the root, no enclosing parser is left to consume the closing tag, so the
				// end-tag flag is discarded.
				return FromXml(s, out bScannedEndTag);
			}
		}
		/// <summary>
		/// Entered with the scanner just past '&lt;' and the tag name. When the element has
		/// content, it returns with the scanner at this element's closing tag, after any
		/// whitespace. bScanEndTag tells the caller whether it must still consume that closing tag.
		/// </summary>
		internal static unsafe FM_FEATURE_MAP_CONDITION FromXml(XmlScanner s, out bool bScanEndTag)
		{
			FM_FEATURE_MAP_CONDITION r = new FM_FEATURE_MAP_CONDITION();
			// These flags make sure each known attribute appears at most once. A second occurrence
			// throws dupAttr with the scanner's locator.
			bool bSset = false;
			bool bTset = false;
			bool bUUIDset = false;
			while (true)
			{
				// Each pass first skips whitespace, then either consumes one attribute or stops at
				// the end of the start tag.
				s.SkipWhiteSpace();
				// Five characters is the longest look-ahead in this loop, needed for the "UUID="
				// comparison.
				s.EnsureCapacity(5);
				s.m_psCurTag = "S";
				// An attribute name matches only when '=' follows it directly. A form such as "S
				// =" is not recognized here and falls through to SkipAttribute.
				if (s.m_acXml[s.m_nPos + 0] == 'S' && s.m_acXml[s.m_nPos + 1] == '=')
				{
					s.m_nPos += 2;
					if (bSset)
						throw new XmlScanException(Error.dupAttr, "S", s.m_sLocator);
					// GetAttribute reads the value after the '=' and moves past it, and the loop
					// then looks for the next attribute.
					r.m_S = s.GetAttribute();
					bSset = true;
					continue;
				}
				s.m_psCurTag = "T";
				if (s.m_acXml[s.m_nPos + 0] == 'T' && s.m_acXml[s.m_nPos + 1] == '=')
				{
					s.m_nPos += 2;
					if (bTset)
						throw new XmlScanException(Error.dupAttr, "T", s.m_sLocator);
					r.m_T = s.GetAttribute();
					bTset = true;
					continue;
				}
				s.m_psCurTag = "UUID";
				// Unlike S and T, this branch has no continue, but it reaches the end of the loop
				// body anyway, so it behaves the same way.
				if (s.m_acXml[s.m_nPos + 0] == 'U' && s.m_acXml[s.m_nPos + 1] == 'U' && s.m_acXml[s.m_nPos + 2] == 'I' && s.m_acXml[s.m_nPos + 3] == 'D' && s.m_acXml[s.m_nPos + 4] == '=')
				{
					s.m_nPos += 5;
					if (bUUIDset)
						throw new XmlScanException(Error.dupAttr, "UUID", s.m_sLocator);
					r.m_UUID = s.GetAttribute();
					bUUIDset = true;
				}
				else if (s.m_acXml[s.m_nPos + 0] == '>'
					||  s.m_acXml[s.m_nPos + 0] == '/'
					&&  s.m_acXml[s.m_nPos + 1] == '>')
				{
					// Because && binds tighter than ||, the loop stops on '>' or on the two
					// characters "/>", but not on a lone '/'.
					break;
				}
				else
				{
					// Any other attribute is skipped rather than rejected, and that includes an
					// incoming xsi:type.
					s.SkipAttribute();
				}
			}
			// Resets the current-tag marker that the loop set before each attribute check.
			s.m_psCurTag = null;
			// A plain '>' means the element has content, so the flag stays true. On "/>", the flag
			// is taken from SkipEmptyTag instead.
			bScanEndTag = true;
			if (s.m_acXml[s.m_nPos + 0] == '>')
			{
				s.m_nPos += 1;
			}
			else
			{
				bScanEndTag = s.SkipEmptyTag();
			}
			// Children are parsed only when the flag is true. Otherwise only trailing whitespace
			// is skipped, and even SHORT-NAME is not required.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Pushes the expected child name onto the scanner's tag stack. Each push is paired
				// with the m_nTags-- after that child's block, so the depth returns to its entry
				// value once all children are read.
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "SHORT-NAME";
				// The look-ahead covers '<', the ten characters of SHORT-NAME, and the character
				// that IsNameEnd inspects at index 11: 1 + 10 + 1 = 12.
				s.EnsureCapacity(12);
				// IsNameEnd checks the character after the name, so a longer tag that starts with
				// SHORT-NAME, such as SHORT-NAME-FRAGMENTS, does not match here.
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'S' &&  s.m_acXml[s.m_nPos +  2] == 'H' &&  s.m_acXml[s.m_nPos +  3] == 'O' &&  s.m_acXml[s.m_nPos +  4] == 'R' &&  s.m_acXml[s.m_nPos +  5] == 'T' &&  s.m_acXml[s.m_nPos +  6] == '-' &&  s.m_acXml[s.m_nPos +  7] == 'N' &&  s.m_acXml[s.m_nPos +  8] == 'A' &&  s.m_acXml[s.m_nPos +  9] == 'M' &&  s.m_acXml[s.m_nPos + 10] == 'E' &&  s.IsNameEnd(11))
				{
					// Moves past '<' and the name only, leaving the child's attributes for
					// IDENTIFIER.FromXml to read.
					s.m_nPos += 11;
					bool bSECN;
					r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSECN);
					// When the child reports a pending closing tag, it is consumed here.
					// "</SHORT-NAME" is 12 characters and the next character is also read, hence a
					// capacity of 13.
					if (bSECN)
					{
						s.EnsureCapacity(13);
						// If the expected closing characters do not match, the case is handed to
						// ScanEndTag with the expected name.
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'S' ||  s.m_acXml[s.m_nPos +  3] != 'H' ||  s.m_acXml[s.m_nPos +  4] != 'O' ||  s.m_acXml[s.m_nPos +  5] != 'R' ||  s.m_acXml[s.m_nPos +  6] != 'T' ||  s.m_acXml[s.m_nPos +  7] != '-' ||  s.m_acXml[s.m_nPos +  8] != 'N' ||  s.m_acXml[s.m_nPos +  9] != 'A' ||  s.m_acXml[s.m_nPos + 10] != 'M' ||  s.m_acXml[s.m_nPos + 11] != 'E')
							s.ScanEndTag("SHORT-NAME");
						s.m_nPos += 12;
						// A '>' directly after the closing name is stepped over. Anything else,
						// such as whitespace before '>', is left to SkipToTagEnd.
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. If the first tag inside a start tag
					// with content is not SHORT-NAME, the parser throws noChilds.
					throw new XmlScanException(Error.noChilds, "SHORT-NAME", s.m_sLocator);
				}
				// Pops SHORT-NAME from the tag stack before trying the next child.
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// The remaining children are optional. When the next tag does not match, the field
				// stays null and the position is unchanged, so the next expected name is tried at
				// the same spot.
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'S' &&  s.m_acXml[s.m_nPos +  2] == 'H' &&  s.m_acXml[s.m_nPos +  3] == 'O' &&  s.m_acXml[s.m_nPos +  4] == 'R' &&  s.m_acXml[s.m_nPos +  5] == 'T' &&  s.m_acXml[s.m_nPos +  6] == '-' &&  s.m_acXml[s.m_nPos +  7] == 'N' &&  s.m_acXml[s.m_nPos +  8] == 'A' &&  s.m_acXml[s.m_nPos +  9] == 'M' &&  s.m_acXml[s.m_nPos + 10] == 'E' &&  s.m_acXml[s.m_nPos + 11] == '-' &&  s.m_acXml[s.m_nPos + 12] == 'F' &&  s.m_acXml[s.m_nPos + 13] == 'R' &&  s.m_acXml[s.m_nPos + 14] == 'A' &&  s.m_acXml[s.m_nPos + 15] == 'G' &&  s.m_acXml[s.m_nPos + 16] == 'M' &&  s.m_acXml[s.m_nPos + 17] == 'E' &&  s.m_acXml[s.m_nPos + 18] == 'N' &&  s.m_acXml[s.m_nPos + 19] == 'T' &&  s.m_acXml[s.m_nPos + 20] == 'S' &&  s.IsNameEnd(21))
				{
					s.m_nPos += 21;
					bool bSECN;
					r.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(23);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'S' ||  s.m_acXml[s.m_nPos +  3] != 'H' ||  s.m_acXml[s.m_nPos +  4] != 'O' ||  s.m_acXml[s.m_nPos +  5] != 'R' ||  s.m_acXml[s.m_nPos +  6] != 'T' ||  s.m_acXml[s.m_nPos +  7] != '-' ||  s.m_acXml[s.m_nPos +  8] != 'N' ||  s.m_acXml[s.m_nPos +  9] != 'A' ||  s.m_acXml[s.m_nPos + 10] != 'M' ||  s.m_acXml[s.m_nPos + 11] != 'E' ||  s.m_acXml[s.m_nPos + 12] != '-' ||  s.m_acXml[s.m_nPos + 13] != 'F' ||  s.m_acXml[s.m_nPos + 14] != 'R' ||  s.m_acXml[s.m_nPos + 15] != 'A' ||  s.m_acXml[s.m_nPos + 16] != 'G' ||  s.m_acXml[s.m_nPos + 17] != 'M' ||  s.m_acXml[s.m_nPos + 18] != 'E' ||  s.m_acXml[s.m_nPos + 19] != 'N' ||  s.m_acXml[s.m_nPos + 20] != 'T' ||  s.m_acXml[s.m_nPos + 21] != 'S')
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						s.m_nPos += 22;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "LONG-NAME";
				s.EnsureCapacity(11);
				// Each child is checked exactly once, in this fixed order. An element that appears
				// out of order is not matched by this method and stays in the input for the
				// caller.
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'L' &&  s.m_acXml[s.m_nPos +  2] == 'O' &&  s.m_acXml[s.m_nPos +  3] == 'N' &&  s.m_acXml[s.m_nPos +  4] == 'G' &&  s.m_acXml[s.m_nPos +  5] == '-' &&  s.m_acXml[s.m_nPos +  6] == 'N' &&  s.m_acXml[s.m_nPos +  7] == 'A' &&  s.m_acXml[s.m_nPos +  8] == 'M' &&  s.m_acXml[s.m_nPos +  9] == 'E' &&  s.IsNameEnd(10))
				{
					s.m_nPos += 10;
					bool bSECN;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(12);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'L' ||  s.m_acXml[s.m_nPos +  3] != 'O' ||  s.m_acXml[s.m_nPos +  4] != 'N' ||  s.m_acXml[s.m_nPos +  5] != 'G' ||  s.m_acXml[s.m_nPos +  6] != '-' ||  s.m_acXml[s.m_nPos +  7] != 'N' ||  s.m_acXml[s.m_nPos +  8] != 'A' ||  s.m_acXml[s.m_nPos +  9] != 'M' ||  s.m_acXml[s.m_nPos + 10] != 'E')
							s.ScanEndTag("LONG-NAME");
						s.m_nPos += 11;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "DESC";
				s.EnsureCapacity(6);
				// DESC follows the same pattern with smaller numbers: 1 + 4 + 1 = 6 characters of
				// look-ahead for the start tag, and "</DESC" plus one character, 7, for the
				// closing check.
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'D' &&  s.m_acXml[s.m_nPos +  2] == 'E' &&  s.m_acXml[s.m_nPos +  3] == 'S' &&  s.m_acXml[s.m_nPos +  4] == 'C' &&  s.IsNameEnd(5))
				{
					s.m_nPos += 5;
					bool bSECN;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(7);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'D' ||  s.m_acXml[s.m_nPos +  3] != 'E' ||  s.m_acXml[s.m_nPos +  4] != 'S' ||  s.m_acXml[s.m_nPos +  5] != 'C')
							s.ScanEndTag("DESC");
						s.m_nPos += 6;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "CATEGORY";
				s.EnsureCapacity(10);
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'C' &&  s.m_acXml[s.m_nPos +  2] == 'A' &&  s.m_acXml[s.m_nPos +  3] == 'T' &&  s.m_acXml[s.m_nPos +  4] == 'E' &&  s.m_acXml[s.m_nPos +  5] == 'G' &&  s.m_acXml[s.m_nPos +  6] == 'O' &&  s.m_acXml[s.m_nPos +  7] == 'R' &&  s.m_acXml[s.m_nPos +  8] == 'Y' &&  s.IsNameEnd(9))
				{
					s.m_nPos += 9;
					bool bSECN;
					r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(11);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'C' ||  s.m_acXml[s.m_nPos +  3] != 'A' ||  s.m_acXml[s.m_nPos +  4] != 'T' ||  s.m_acXml[s.m_nPos +  5] != 'E' ||  s.m_acXml[s.m_nPos +  6] != 'G' ||  s.m_acXml[s.m_nPos +  7] != 'O' ||  s.m_acXml[s.m_nPos +  8] != 'R' ||  s.m_acXml[s.m_nPos +  9] != 'Y')
							s.ScanEndTag("CATEGORY");
						s.m_nPos += 10;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'A' &&  s.m_acXml[s.m_nPos +  2] == 'D' &&  s.m_acXml[s.m_nPos +  3] == 'M' &&  s.m_acXml[s.m_nPos +  4] == 'I' &&  s.m_acXml[s.m_nPos +  5] == 'N' &&  s.m_acXml[s.m_nPos +  6] == '-' &&  s.m_acXml[s.m_nPos +  7] == 'D' &&  s.m_acXml[s.m_nPos +  8] == 'A' &&  s.m_acXml[s.m_nPos +  9] == 'T' &&  s.m_acXml[s.m_nPos + 10] == 'A' &&  s.IsNameEnd(11))
				{
					s.m_nPos += 11;
					bool bSECN;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(13);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'A' ||  s.m_acXml[s.m_nPos +  3] != 'D' ||  s.m_acXml[s.m_nPos +  4] != 'M' ||  s.m_acXml[s.m_nPos +  5] != 'I' ||  s.m_acXml[s.m_nPos +  6] != 'N' ||  s.m_acXml[s.m_nPos +  7] != '-' ||  s.m_acXml[s.m_nPos +  8] != 'D' ||  s.m_acXml[s.m_nPos +  9] != 'A' ||  s.m_acXml[s.m_nPos + 10] != 'T' ||  s.m_acXml[s.m_nPos + 11] != 'A')
							s.ScanEndTag("ADMIN-DATA");
						s.m_nPos += 12;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'I' &&  s.m_acXml[s.m_nPos +  2] == 'N' &&  s.m_acXml[s.m_nPos +  3] == 'T' &&  s.m_acXml[s.m_nPos +  4] == 'R' &&  s.m_acXml[s.m_nPos +  5] == 'O' &&  s.m_acXml[s.m_nPos +  6] == 'D' &&  s.m_acXml[s.m_nPos +  7] == 'U' &&  s.m_acXml[s.m_nPos +  8] == 'C' &&  s.m_acXml[s.m_nPos +  9] == 'T' &&  s.m_acXml[s.m_nPos + 10] == 'I' &&  s.m_acXml[s.m_nPos + 11] == 'O' &&  s.m_acXml[s.m_nPos + 12] == 'N' &&  s.IsNameEnd(13))
				{
					s.m_nPos += 13;
					bool bSECN;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(15);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'I' ||  s.m_acXml[s.m_nPos +  3] != 'N' ||  s.m_acXml[s.m_nPos +  4] != 'T' ||  s.m_acXml[s.m_nPos +  5] != 'R' ||  s.m_acXml[s.m_nPos +  6] != 'O' ||  s.m_acXml[s.m_nPos +  7] != 'D' ||  s.m_acXml[s.m_nPos +  8] != 'U' ||  s.m_acXml[s.m_nPos +  9] != 'C' ||  s.m_acXml[s.m_nPos + 10] != 'T' ||  s.m_acXml[s.m_nPos + 11] != 'I' ||  s.m_acXml[s.m_nPos + 12] != 'O' ||  s.m_acXml[s.m_nPos + 13] != 'N')
							s.ScanEndTag("INTRODUCTION");
						s.m_nPos += 14;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'A' &&  s.m_acXml[s.m_nPos +  2] == 'N' &&  s.m_acXml[s.m_nPos +  3] == 'N' &&  s.m_acXml[s.m_nPos +  4] == 'O' &&  s.m_acXml[s.m_nPos +  5] == 'T' &&  s.m_acXml[s.m_nPos +  6] == 'A' &&  s.m_acXml[s.m_nPos +  7] == 'T' &&  s.m_acXml[s.m_nPos +  8] == 'I' &&  s.m_acXml[s.m_nPos +  9] == 'O' &&  s.m_acXml[s.m_nPos + 10] == 'N' &&  s.m_acXml[s.m_nPos + 11] == 'S' &&  s.IsNameEnd(12))
				{
					s.m_nPos += 12;
					bool bSECN;
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(14);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'A' ||  s.m_acXml[s.m_nPos +  3] != 'N' ||  s.m_acXml[s.m_nPos +  4] != 'N' ||  s.m_acXml[s.m_nPos +  5] != 'O' ||  s.m_acXml[s.m_nPos +  6] != 'T' ||  s.m_acXml[s.m_nPos +  7] != 'A' ||  s.m_acXml[s.m_nPos +  8] != 'T' ||  s.m_acXml[s.m_nPos +  9] != 'I' ||  s.m_acXml[s.m_nPos + 10] != 'O' ||  s.m_acXml[s.m_nPos + 11] != 'N' ||  s.m_acXml[s.m_nPos + 12] != 'S')
							s.ScanEndTag("ANNOTATIONS");
						s.m_nPos += 13;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.m_nTags--;
				s.SkipWhiteSpace();
				s.m_nTags++;
				s.m_psTags[s.m_nTags] = "FM-COND";
				s.EnsureCapacity(9);
				// FM-COND is the last child this method looks for, and nothing after it is
				// consumed here.
				if (s.m_acXml[s.m_nPos +  0] == '<' &&  s.m_acXml[s.m_nPos +  1] == 'F' &&  s.m_acXml[s.m_nPos +  2] == 'M' &&  s.m_acXml[s.m_nPos +  3] == '-' &&  s.m_acXml[s.m_nPos +  4] == 'C' &&  s.m_acXml[s.m_nPos +  5] == 'O' &&  s.m_acXml[s.m_nPos +  6] == 'N' &&  s.m_acXml[s.m_nPos +  7] == 'D' &&  s.IsNameEnd(8))
				{
					s.m_nPos += 8;
					bool bSECN;
					r.m_FM_COND = FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES.FromXml(s, out bSECN);
					if (bSECN)
					{
						s.EnsureCapacity(10);
						if (s.m_acXml[s.m_nPos +  0] != '<' ||  s.m_acXml[s.m_nPos +  1] != '/' ||  s.m_acXml[s.m_nPos +  2] != 'F' ||  s.m_acXml[s.m_nPos +  3] != 'M' ||  s.m_acXml[s.m_nPos +  4] != '-' ||  s.m_acXml[s.m_nPos +  5] != 'C' ||  s.m_acXml[s.m_nPos +  6] != 'O' ||  s.m_acXml[s.m_nPos +  7] != 'N' ||  s.m_acXml[s.m_nPos +  8] != 'D')
							s.ScanEndTag("FM-COND");
						s.m_nPos += 9;
						if (s.m_acXml[s.m_nPos + 0] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// After this last pop, the tag depth equals its value on entry. Trailing
				// whitespace is then skipped, so the scanner rests on this element's closing tag
				// for the caller.
				s.m_nTags--;
				s.SkipWhiteSpace();
			}
			else
			{
				// When no content is to be parsed, only the following whitespace is consumed and
				// every child field stays null.
				s.SkipWhiteSpace();
			}
			// Every call returns a new object, so any attribute or child that was not found keeps
			// its default value.
			return (r);
		}
    #endregion
	};

}
