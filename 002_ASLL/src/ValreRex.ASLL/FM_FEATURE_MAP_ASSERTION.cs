/*
 * Reads and writes the FM-FEATURE-MAP-ASSERTION XML element. ToXml and ToXmlInternal append a
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml and FromXmlStream read the same layout back by comparing raw
 * characters in the scanner's buffer. Both sides use one child order: SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
 * FM-SYSCOND. Each child is handled by its own type's ToXml or FromXmlStream, which hands back the
 * scanner position and a flag saying whether an end tag is still to be scanned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ASSERTION;
using static ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ASSERTION.LabelTables;
#pragma warning disable 0219     // variable assigned but not used
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents the FM-FEATURE-MAP-ASSERTION element.
	/// </summary>
	public partial class FM_FEATURE_MAP_ASSERTION : ARIdentifiable
	{
		/// <summary>Initializes a new instance.</summary>
		public FM_FEATURE_MAP_ASSERTION()
			{ }

		// MEMBERS
		/// <summary>Gets or sets the SHORT-NAME-FRAGMENTS element.</summary>
		/// <remarks>
		/// Optional element.<br />
		/// Element type atpSplitable.<br />
		/// </remarks>
		public FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
			{ get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		/// <summary>Backing field.</summary>
		protected FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>Gets or sets the FM-SYSCOND element.</summary>
		/// <remarks>
		/// Optional element.<br />
		/// Element type atpMixedString.<br />
		/// </remarks>
		public FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS FM_SYSCOND
			{ get { return m_FM_SYSCOND; } set { m_FM_SYSCOND = value; } }
		/// <summary>Backing field.</summary>
		protected FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS m_FM_SYSCOND;

#region Persistence
		/// <summary>Writes this instance to XML.</summary>
		/// <param name="sbXml">XML string builder.</param>
		/// <param name="sTag">Tag name to use for XML streaming.</param>
		/// <param name="sType">Type name to use for XML streaming.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{ __logContext.Push(this); try { 
			// The instance is pushed onto __logContext before writing and popped in the finally
			// block, so the pop happens even when a child's ToXml throws.
			ToXmlInternal(sbXml, sTag, sType);
			// ToXmlInternal ends right after the end tag with no line break, so this public
			// wrapper adds the trailing CRLF.
			sbXml.Append("\r\n"); 
			} finally { __logContext.Pop(); } }

		/// <summary>
		/// Writes this instance to XML, internal use.
		/// This method is called by FM_FEATURE_MAP_ASSERTION and derived classes.
		/// This method does not start a new line and does not end with a new line.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// estimate string length, UTF-16 (worst case)
			int rbraplen = 5 + sTag.Length + 5
				+ (null != m_S ? m_S.Length * 8 : 0) + 5 
				+ (null != m_T ? m_T.Length * 8 : 0) + 8 
				+ (null != m_UUID ? m_UUID.Length * 8 : 0) + 2 * 11 + 2 * sType.Length;
			// The sum counts only the tag name, the type name and the three attributes, with each
			// attribute character weighted by 8, so child output is not included. With sTag and
			// sType both "FM-FEATURE-MAP-ASSERTION" (24 characters), S and T null and a
			// 36-character UUID, the total is 5+24+5+5+8+288+22+48 = 405.
			sbXml.Reserve((uint)rbraplen);
			// start tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller passes a type name other than
			// "FM-FEATURE-MAP-ASSERTION", and its value is always that fixed name rather than
			// sType.
			if (sType != "FM-FEATURE-MAP-ASSERTION")	// avoid "xsi:type" if it's the FM_FEATURE_MAP_ASSERTION base class
				{ sbXml.Append(" xsi:type=\"FM-FEATURE-MAP-ASSERTION\""); }

			// attributes
			if (null != m_S)
				{ sbXml.Append(" S=\""); sbXml.AppendEscape(m_S); sbXml.Append('"'); }
			// Each attribute is written only when its field is non-null, and its value goes
			// through AppendEscape. An empty string is still written, as T="".
			if (null != m_T)
				{ sbXml.Append(" T=\""); sbXml.AppendEscape(m_T); sbXml.Append('"'); }
			if (null != m_UUID)
				{ sbXml.Append(" UUID=\""); sbXml.AppendEscape(m_UUID); sbXml.Append('"'); }

			// The start tag ends with CRLF so the first child starts on a new line, while the end
			// tag written at the bottom gets no line break.
			sbXml.Append(">\r\n");

			// elements

			if (null != m_SHORT_NAME)
				{ m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }

			// Optional element #3
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
		// Stream from ATPSTRUCT by generator.StreamWhat.ElementList(atpAttributeList).
		SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			// Optional element #4
			if (null != m_LONG_NAME)
			{
				// Children are written in the same order in which FromXmlStream looks for them, so
				// the output can be read back. FromXmlStream requires SHORT-NAME, so it must be
				// non-null for the written element to read back without an error.
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			// Optional element #5
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			// Optional element #6
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			// Optional element #7
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			// Optional element #8
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			// Optional element #9
			if (null != m_ANNOTATIONS)
			{
		// Stream by generator.StreamWhat.ElementList(atpAggregation).
		m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			// Optional element #10
			if (null != m_FM_SYSCOND)
			{
				// Stream from ATPSTRUCT by generator.StreamWhat.ElementList(atpAttributeList).
				m_FM_SYSCOND.ToXml(sbXml, "FM-SYSCOND", "FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS");
			}

			// end tag
			sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append(">");
		}

		/// <summary>Reads this instance from an XML file.</summary>
		/// <param name="sXml">XML string.</param>
		/// <returns>Read instance.</returns>
		public static FM_FEATURE_MAP_ASSERTION FromXml(string sXml)
			{ __logContext.Push(null); try { 

			// The scanner is disposed by the using block when reading ends or throws. The end-tag
			// flag from FromXmlStream is not used here; the instance is returned as read.
			using (XmlScanner s = new XmlScanner(sXml, "FM-FEATURE-MAP-ASSERTION", false))
				{ bool bScanEndTag; return FromXmlStream(s, out bScanEndTag); }
			} finally { __logContext.Pop(); } }

		/// <summary>
		/// Reads this instance from a stream, internal use.
		/// This method is called by FM_FEATURE_MAP_ASSERTION and derived classes.
		/// Sets bScanEndTag to true if the caller must scan the end tag, and false if this method already scanned it.
		/// This method does not start a new line and may or may not end with a new line at the end.
		/// </summary>
		internal static unsafe FM_FEATURE_MAP_ASSERTION FromXmlStream(XmlScanner s, out bool bScanEndTag)
		{
			// Like the child readers it calls, this starts with the scanner just past its own tag
			// name, inside the start tag. Fields for children that are not found stay null.
			FM_FEATURE_MAP_ASSERTION rbrap = new FM_FEATURE_MAP_ASSERTION();

			// attributes
			bool bParsedS = false;
			// These flags let each attribute be accepted only once; a second S, T or UUID throws
			// ParsedTwice.
			bool bParsedT = false;
			bool bParsedUUID = false;
			// Each pass handles one attribute or stops at the end of the start tag. For ` UUID="a"
			// S="b">`, the first pass reads UUID, the second reads S, and the third breaks on '>'.
			while (true)
			{
				s.SkipWhitespace();

				// Five characters are made readable because "UUID=" is the longest pattern
				// compared below.
				s.Reserve(5);
				// CurrentAttribute is set to the name being tried before each test and cleared
				// after the loop.
				s.CurrentAttribute = "S";
				// The name must be followed directly by '=', so "S =" or an attribute like "SX="
				// does not match here and is later passed to SkipUnknownAttribute.
				if (s.Buffer[s.Position +0] == 'S' && s.Buffer[s.Position +1] == '=')
				{
					// Skips the name and '=' so ReadAttributeValue starts at the value.
					s.Position += 2;
					if (bParsedS)
						{ throw new XmlScanException(Error.ParsedTwice, "S", s.Location); }
					rbrap.m_S = s.ReadAttributeValue(); bParsedS = true;
					// Continue restarts the loop so the next attribute can be in any order
					// relative to this one.
					continue;
				}
				s.CurrentAttribute = "T";
				// Same pattern as S, for the T attribute.
				if (s.Buffer[s.Position +0] == 'T' && s.Buffer[s.Position +1] == '=')
				{
					s.Position += 2;
					if (bParsedT)
						{ throw new XmlScanException(Error.ParsedTwice, "T", s.Location); }
					rbrap.m_T = s.ReadAttributeValue(); bParsedT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// The four letters and '=' are compared one buffer character at a time.
				if (s.Buffer[s.Position +0] == 'U' && s.Buffer[s.Position +1] == 'U' && s.Buffer[s.Position +2] == 'I' && s.Buffer[s.Position +3] == 'D' && s.Buffer[s.Position +4] == '=')
				{
					s.Position += 5;
					if (bParsedUUID)
						{ throw new XmlScanException(Error.ParsedTwice, "UUID", s.Location); }
					rbrap.m_UUID = s.ReadAttributeValue(); bParsedUUID = true;
					continue;
				}
				// The loop stops at '>' or "/>" without consuming it, so the code below can tell a
				// start tag that has content from a self-closing one.
				if (s.Buffer[s.Position +0] == '>' || (s.Buffer[s.Position +0] == '/' && s.Buffer[s.Position +1] == '>'))
					{ break; }
				// Any attribute that is not S, T or UUID is skipped, and the loop tries again at
				// the next one.
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			// Defaults to true for the plain '>' case, where content and an end tag follow.
			bScanEndTag = true;

			// end of start tag
			if (s.Buffer[s.Position +0] == '>')
			{
				// After '>' only the '>' is consumed, and child scanning begins at the next
				// character.
				s.Position++;
			}
			else
				{ bScanEndTag = s.ScanStartTagClose(); }

			// When ScanStartTagClose returned false, no child is scanned, including the required
			// SHORT-NAME, and the instance is returned with only its attributes.
			if (bScanEndTag)
			{
				// elements

				// SHORT_NAME (mandatory)
				s.SkipWhitespace();
				// Each child block raises Depth and records the element name at the new level,
				// then lowers Depth afterwards whether or not the child was found.
				s.Depth++; s.ElementPath[s.Depth] = "SHORT-NAME";

				// "<SHORT-NAME" is 11 characters; the 12th is reserved so IsTagNameEnd(11) can
				// look at the character after the name.
				s.Reserve(12);
				// IsTagNameEnd rejects "<SHORT-NAME-FRAGMENTS", whose first 11 characters are the
				// same, so that tag is left for the next block.
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'S' && s.Buffer[s.Position +2] == 'H' && s.Buffer[s.Position +3] == 'O' && s.Buffer[s.Position +4] == 'R' && s.Buffer[s.Position +5] == 'T' && s.Buffer[s.Position +6] == '-' && s.Buffer[s.Position +7] == 'N' && s.Buffer[s.Position +8] == 'A' && s.Buffer[s.Position +9] == 'M' && s.Buffer[s.Position +10] == 'E' && s.IsTagNameEnd(11))
				{
					// streaming of element SHORT_NAME out of ATPSTRUCT
					s.Position += 11;
					// The child reader sets this flag. When it is false, the child has already
					// dealt with its own end, so no end tag is checked here.
					bool SCC0;			// Scanned ok flag.
					// atpAttributeRef
					rbrap.m_SHORT_NAME = IDENTIFIER.FromXmlStream(s, out SCC0);
					// Only a child that returns true is followed by a check for its own
					// "</SHORT-NAME" end tag.
					if (SCC0)
					{
						s.Reserve(13);
						// Any difference in the 12 characters of "</SHORT-NAME" throws an end-tag
						// mismatch for SHORT-NAME.
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'S' || s.Buffer[s.Position +3] != 'H' || s.Buffer[s.Position +4] != 'O' || s.Buffer[s.Position +5] != 'R' || s.Buffer[s.Position +6] != 'T' || s.Buffer[s.Position +7] != '-' || s.Buffer[s.Position +8] != 'N' || s.Buffer[s.Position +9] != 'A' || s.Buffer[s.Position +10] != 'M' || s.Buffer[s.Position +11] != 'E')
							{ s.ThrowEndTagMismatch("SHORT-NAME"); }
						// A '>' right after the name is consumed directly; anything else, such as
						// whitespace before '>', is handled by ScanEndTagClose.
						s.Position += 12; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}
				else
					{ throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location); }
				// Runs for both outcomes, so Depth is back to its earlier value before the next
				// child. A missing SHORT-NAME throws MissingElement above instead of reaching
				// here.
				s.Depth--;


				// SHORT_NAME_FRAGMENTS (optional sequence)
				s.SkipWhitespace();
				// Same pattern as SHORT-NAME, but optional: if the tag is not found, nothing other
				// than whitespace is consumed.
				s.Depth++; s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";

				// 21 characters for "<SHORT-NAME-FRAGMENTS" plus one for IsTagNameEnd.
				s.Reserve(22);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'S' && s.Buffer[s.Position +2] == 'H' && s.Buffer[s.Position +3] == 'O' && s.Buffer[s.Position +4] == 'R' && s.Buffer[s.Position +5] == 'T' && s.Buffer[s.Position +6] == '-' && s.Buffer[s.Position +7] == 'N' && s.Buffer[s.Position +8] == 'A' && s.Buffer[s.Position +9] == 'M' && s.Buffer[s.Position +10] == 'E' && s.Buffer[s.Position +11] == '-' && s.Buffer[s.Position +12] == 'F' && s.Buffer[s.Position +13] == 'R' && s.Buffer[s.Position +14] == 'A' && s.Buffer[s.Position +15] == 'G' && s.Buffer[s.Position +16] == 'M' && s.Buffer[s.Position +17] == 'E' && s.Buffer[s.Position +18] == 'N' && s.Buffer[s.Position +19] == 'T' && s.Buffer[s.Position +20] == 'S' && s.IsTagNameEnd(21))
				{
					// streaming of element SHORT_NAME_FRAGMENTS out of ATPSTRUCT
					s.Position += 21;
					bool SCC0;			// Scanned ok flag.
					// atpAttributeRef
					rbrap.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(23);
						// All 22 characters of the closing name are compared before the '>' check.
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'S' || s.Buffer[s.Position +3] != 'H' || s.Buffer[s.Position +4] != 'O' || s.Buffer[s.Position +5] != 'R' || s.Buffer[s.Position +6] != 'T' || s.Buffer[s.Position +7] != '-' || s.Buffer[s.Position +8] != 'N' || s.Buffer[s.Position +9] != 'A' || s.Buffer[s.Position +10] != 'M' || s.Buffer[s.Position +11] != 'E' || s.Buffer[s.Position +12] != '-' || s.Buffer[s.Position +13] != 'F' || s.Buffer[s.Position +14] != 'R' || s.Buffer[s.Position +15] != 'A' || s.Buffer[s.Position +16] != 'G' || s.Buffer[s.Position +17] != 'M' || s.Buffer[s.Position +18] != 'E' || s.Buffer[s.Position +19] != 'N' || s.Buffer[s.Position +20] != 'T' || s.Buffer[s.Position +21] != 'S')
							{ s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"); }
						s.Position += 22; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				// Restores Depth whether or not SHORT-NAME-FRAGMENTS was present.
				s.Depth--;

				// LONG_NAME (optional element)
				s.SkipWhitespace();
				// A LONG-NAME that appears after a later child, such as DESC, is not matched at
				// its turn and is left unread.
				s.Depth++; s.ElementPath[s.Depth] = "LONG-NAME";

				// Ten characters for "<LONG-NAME" and one for IsTagNameEnd; the end-tag check
				// below uses 12 for the same reason.
				s.Reserve(11);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'L' && s.Buffer[s.Position +2] == 'O' && s.Buffer[s.Position +3] == 'N' && s.Buffer[s.Position +4] == 'G' && s.Buffer[s.Position +5] == '-' && s.Buffer[s.Position +6] == 'N' && s.Buffer[s.Position +7] == 'A' && s.Buffer[s.Position +8] == 'M' && s.Buffer[s.Position +9] == 'E' && s.IsTagNameEnd(10))
				{
					// streaming of element LONG_NAME out of '#ALWAYS_STACK' stack buffer
					s.Position += 10;
					bool SCC0;			// Scanned ok flag.
					// atpAggregation
					rbrap.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(12);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'L' || s.Buffer[s.Position +3] != 'O' || s.Buffer[s.Position +4] != 'N' || s.Buffer[s.Position +5] != 'G' || s.Buffer[s.Position +6] != '-' || s.Buffer[s.Position +7] != 'N' || s.Buffer[s.Position +8] != 'A' || s.Buffer[s.Position +9] != 'M' || s.Buffer[s.Position +10] != 'E')
							{ s.ThrowEndTagMismatch("LONG-NAME"); }
						// "</LONG-NAME" is 11 characters; the twelfth decides between a direct '>'
						// and ScanEndTagClose.
						s.Position += 11; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;

				// DESC (optional element)
				s.SkipWhitespace();
				// DESC is matched at most once here; a second DESC is left for the caller to meet.
				s.Depth++; s.ElementPath[s.Depth] = "DESC";

				// Five characters for "<DESC" and one for IsTagNameEnd.
				s.Reserve(6);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'D' && s.Buffer[s.Position +2] == 'E' && s.Buffer[s.Position +3] == 'S' && s.Buffer[s.Position +4] == 'C' && s.IsTagNameEnd(5))
				{
					// streaming of element DESC out of '#ALWAYS_STACK' stack buffer
					s.Position += 5;
					bool SCC0;			// Scanned ok flag.
					// atpAggregation
					rbrap.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(7);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'D' || s.Buffer[s.Position +3] != 'E' || s.Buffer[s.Position +4] != 'S' || s.Buffer[s.Position +5] != 'C')
							{ s.ThrowEndTagMismatch("DESC"); }
						// Skips "</DESC" and then closes the end tag.
						s.Position += 6; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;

				// CATEGORY (optional element)
				s.SkipWhitespace();
				// CATEGORY follows the same optional-child pattern.
				s.Depth++; s.ElementPath[s.Depth] = "CATEGORY";

				// Nine characters for "<CATEGORY" plus one for IsTagNameEnd.
				s.Reserve(10);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'C' && s.Buffer[s.Position +2] == 'A' && s.Buffer[s.Position +3] == 'T' && s.Buffer[s.Position +4] == 'E' && s.Buffer[s.Position +5] == 'G' && s.Buffer[s.Position +6] == 'O' && s.Buffer[s.Position +7] == 'R' && s.Buffer[s.Position +8] == 'Y' && s.IsTagNameEnd(9))
				{
					// streaming of element CATEGORY out of '#ALWAYS_STACK' stack buffer
					s.Position += 9;
					bool SCC0;			// Scanned ok flag.
					// atpAggregation
					rbrap.m_CATEGORY = CATEGORY_STRING.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(11);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'C' || s.Buffer[s.Position +3] != 'A' || s.Buffer[s.Position +4] != 'T' || s.Buffer[s.Position +5] != 'E' || s.Buffer[s.Position +6] != 'G' || s.Buffer[s.Position +7] != 'O' || s.Buffer[s.Position +8] != 'R' || s.Buffer[s.Position +9] != 'Y')
							{ s.ThrowEndTagMismatch("CATEGORY"); }
						s.Position += 10; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;

				// ADMIN_DATA (optional element)
				s.SkipWhitespace();
				// ADMIN-DATA is read with its fully qualified type, ValreRex.ASLL.ADMIN_DATA,
				// rather than the short name.
				s.Depth++; s.ElementPath[s.Depth] = "ADMIN-DATA";

				// Eleven characters for "<ADMIN-DATA" plus one for IsTagNameEnd.
				s.Reserve(12);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'A' && s.Buffer[s.Position +2] == 'D' && s.Buffer[s.Position +3] == 'M' && s.Buffer[s.Position +4] == 'I' && s.Buffer[s.Position +5] == 'N' && s.Buffer[s.Position +6] == '-' && s.Buffer[s.Position +7] == 'D' && s.Buffer[s.Position +8] == 'A' && s.Buffer[s.Position +9] == 'T' && s.Buffer[s.Position +10] == 'A' && s.IsTagNameEnd(11))
				{
					// streaming of element ADMIN_DATA out of '#ALWAYS_STACK' stack buffer
					s.Position += 11;
					bool SCC0;			// Scanned ok flag.
					// atpAttributeRef
					rbrap.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(13);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'A' || s.Buffer[s.Position +3] != 'D' || s.Buffer[s.Position +4] != 'M' || s.Buffer[s.Position +5] != 'I' || s.Buffer[s.Position +6] != 'N' || s.Buffer[s.Position +7] != '-' || s.Buffer[s.Position +8] != 'D' || s.Buffer[s.Position +9] != 'A' || s.Buffer[s.Position +10] != 'T' || s.Buffer[s.Position +11] != 'A')
							{ s.ThrowEndTagMismatch("ADMIN-DATA"); }
						s.Position += 12; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;

				// INTRODUCTION (optional element)
				s.SkipWhitespace();
				// INTRODUCTION follows the same optional-child pattern.
				s.Depth++; s.ElementPath[s.Depth] = "INTRODUCTION";

				// Thirteen characters for "<INTRODUCTION" plus one for IsTagNameEnd.
				s.Reserve(14);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'I' && s.Buffer[s.Position +2] == 'N' && s.Buffer[s.Position +3] == 'T' && s.Buffer[s.Position +4] == 'R' && s.Buffer[s.Position +5] == 'O' && s.Buffer[s.Position +6] == 'D' && s.Buffer[s.Position +7] == 'U' && s.Buffer[s.Position +8] == 'C' && s.Buffer[s.Position +9] == 'T' && s.Buffer[s.Position +10] == 'I' && s.Buffer[s.Position +11] == 'O' && s.Buffer[s.Position +12] == 'N' && s.IsTagNameEnd(13))
				{
					// streaming of element INTRODUCTION out of '#ALWAYS_STACK' stack buffer
					s.Position += 13;
					bool SCC0;			// Scanned ok flag.
					// atpAggregation
					rbrap.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(15);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'I' || s.Buffer[s.Position +3] != 'N' || s.Buffer[s.Position +4] != 'T' || s.Buffer[s.Position +5] != 'R' || s.Buffer[s.Position +6] != 'O' || s.Buffer[s.Position +7] != 'D' || s.Buffer[s.Position +8] != 'U' || s.Buffer[s.Position +9] != 'C' || s.Buffer[s.Position +10] != 'T' || s.Buffer[s.Position +11] != 'I' || s.Buffer[s.Position +12] != 'O' || s.Buffer[s.Position +13] != 'N')
							{ s.ThrowEndTagMismatch("INTRODUCTION"); }
						s.Position += 14; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;

				// ANNOTATIONS (optional sequence)
				s.SkipWhitespace();
				// ANNOTATIONS is read as one element through
				// ValreRex.ASLL.ANNOTATIONS.FromXmlStream.
				s.Depth++; s.ElementPath[s.Depth] = "ANNOTATIONS";

				// Twelve characters for "<ANNOTATIONS" plus one for IsTagNameEnd.
				s.Reserve(13);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'A' && s.Buffer[s.Position +2] == 'N' && s.Buffer[s.Position +3] == 'N' && s.Buffer[s.Position +4] == 'O' && s.Buffer[s.Position +5] == 'T' && s.Buffer[s.Position +6] == 'A' && s.Buffer[s.Position +7] == 'T' && s.Buffer[s.Position +8] == 'I' && s.Buffer[s.Position +9] == 'O' && s.Buffer[s.Position +10] == 'N' && s.Buffer[s.Position +11] == 'S' && s.IsTagNameEnd(12))
				{
					// streaming of element ANNOTATIONS out of ATPSTRUCT
					s.Position += 12;
					bool SCC0;			// Scanned ok flag.
					// atpAggregation
					rbrap.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(14);
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'A' || s.Buffer[s.Position +3] != 'N' || s.Buffer[s.Position +4] != 'N' || s.Buffer[s.Position +5] != 'O' || s.Buffer[s.Position +6] != 'T' || s.Buffer[s.Position +7] != 'A' || s.Buffer[s.Position +8] != 'T' || s.Buffer[s.Position +9] != 'I' || s.Buffer[s.Position +10] != 'O' || s.Buffer[s.Position +11] != 'N' || s.Buffer[s.Position +12] != 'S')
							{ s.ThrowEndTagMismatch("ANNOTATIONS"); }
						s.Position += 13; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				s.Depth--;


				// FM_SYSCOND (optional element)
				s.SkipWhitespace();
				// FM-SYSCOND is the last child looked for; anything after it is left unread.
				s.Depth++; s.ElementPath[s.Depth] = "FM-SYSCOND";

				// Eleven characters for "<FM-SYSCOND" plus one for IsTagNameEnd.
				s.Reserve(12);
				if (s.Buffer[s.Position +0] == '<' && s.Buffer[s.Position +1] == 'F' && s.Buffer[s.Position +2] == 'M' && s.Buffer[s.Position +3] == '-' && s.Buffer[s.Position +4] == 'S' && s.Buffer[s.Position +5] == 'Y' && s.Buffer[s.Position +6] == 'S' && s.Buffer[s.Position +7] == 'C' && s.Buffer[s.Position +8] == 'O' && s.Buffer[s.Position +9] == 'N' && s.Buffer[s.Position +10] == 'D' && s.IsTagNameEnd(11))
				{
					// streaming of element FM_SYSCOND out of ATPSTRUCT
					s.Position += 11;
					bool SCC0;			// Scanned ok flag.
					// atpAttributeRef
					rbrap.m_FM_SYSCOND = FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS.FromXmlStream(s, out SCC0);
					if (SCC0)
					{
						s.Reserve(13);
						// Compares all 12 characters of "</FM-SYSCOND" before the closing '>' is
						// handled.
						if (s.Buffer[s.Position +0] != '<' || s.Buffer[s.Position +1] != '/' || s.Buffer[s.Position +2] != 'F' || s.Buffer[s.Position +3] != 'M' || s.Buffer[s.Position +4] != '-' || s.Buffer[s.Position +5] != 'S' || s.Buffer[s.Position +6] != 'Y' || s.Buffer[s.Position +7] != 'S' || s.Buffer[s.Position +8] != 'C' || s.Buffer[s.Position +9] != 'O' || s.Buffer[s.Position +10] != 'N' || s.Buffer[s.Position +11] != 'D')
							{ s.ThrowEndTagMismatch("FM-SYSCOND"); }
						s.Position += 12; if (s.Buffer[s.Position +0] == '>')
							{ s.Position++; }
						else
							{ s.ScanEndTagClose(); }
					}
				}

				// Depth is back to the value it had on entry, since each child block raised it
				// once and lowered it once.
				s.Depth--;
			}

			// Leaves the scanner at the next tag. With bScanEndTag still true, the caller scans
			// this element's end tag from here, and any child not matched above is still in the
			// way.
			s.SkipWhitespace();

			// The returned instance holds the attributes and children that were found; fields for
			// absent ones stay null.
			return rbrap;
		}
#endregion Persistence
		}  // FM_FEATURE_MAP_ASSERTION

}  // namespace
#pragma warning restore 0219     // variable assigned but not used
