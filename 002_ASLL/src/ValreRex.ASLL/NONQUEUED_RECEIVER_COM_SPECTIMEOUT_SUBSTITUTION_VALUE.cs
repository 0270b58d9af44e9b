/*
 * Holds one value picked from twelve value-specification alternatives and converts it to and from
 * XML. WriteXml writes the wrapping element and hands each alternative type that m_Choice is an
 * instance of to its own ToXml. FromXml opens a scanner and passes it to ParseXml. ParseXml
 * finishes the start tag, then calls ScanChoiceItem once per alternative in a fixed order,
 * threading the chosen object through the calls. IsTextAt does the raw character comparisons on
 * the scanner buffer, which ScanChoiceItem sizes first with EnsureCapacity.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE
	{
		/// <summary>
		/// Reads one choice alternative from the scanner.
		/// </summary>
		private delegate ARObjectBase ChoiceItemParser ( XmlScanner s, out bool bScanEndTag );

		/// <summary>
		/// choice (not specified yet)
		/// </summary>
		protected ARObjectBase m_Choice;

		/// <summary>
		/// Gets or sets the choice value.
		/// </summary>
		public ARObjectBase Choice
		{
		  get
		  {
				return m_Choice;
		  }
		  set
		  {
				m_Choice = value;
		  }
		}
		/// <summary>
		/// Serializes the object as an XML string.
		/// </summary>
		/// <param name="sbXml">Reference to the <see cref="XmlStreamWriter"/> object.</param>
		/// <param name="sTag">Specifies the XML tag.</param>
		public void ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			RuntimeCheck.Verify();
			WriteXml(sbXml, sTag);
			// The trailing line break is added only here, so nested use through WriteXml leaves
			// line endings to the caller.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml ( XmlStreamWriter sbXml, string sTag )
		{
			// Covers '<', the tag, '>', CR and LF; for example, the root tag
			// TIMEOUT-SUBSTITUTION-VALUE (26 characters) reserves 31.
			int nLen = 5 + sTag.Length;

			sbXml.EnsureCapacity((uint)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The line break after the opening tag puts the chosen alternative on its own line.
			sbXml.Append((char)'>', (char)'\r', (char)'\n');

			// choice (not specified yet)

			APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION ooAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
			// A null m_Choice, or one of a type not checked below, matches no branch and yields an
			// element with only a line break inside. Each matching alternative is written with its
			// own element name.
			if (ooAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION != null)
			{
				ooAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
			}
			APPLICATION_RULE_BASED_VALUE_SPECIFICATION ooAPPLICATION_RULE_BASED_VALUE_SPECIFICATION = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
			if (ooAPPLICATION_RULE_BASED_VALUE_SPECIFICATION != null)
			{
				ooAPPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
			}
			APPLICATION_VALUE_SPECIFICATION ooAPPLICATION_VALUE_SPECIFICATION = m_Choice as APPLICATION_VALUE_SPECIFICATION;
			if (ooAPPLICATION_VALUE_SPECIFICATION != null)
			{
				ooAPPLICATION_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
			}
			ARRAY_VALUE_SPECIFICATION ooARRAY_VALUE_SPECIFICATION = m_Choice as ARRAY_VALUE_SPECIFICATION;
			if (ooARRAY_VALUE_SPECIFICATION != null)
			{
				ooARRAY_VALUE_SPECIFICATION.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
			}
			COMPOSITE_RULE_BASED_VALUE_SPECIFICATION ooCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
			if (ooCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION != null)
			{
				ooCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
			}
			CONSTANT_REFERENCE ooCONSTANT_REFERENCE = m_Choice as CONSTANT_REFERENCE;
			if (ooCONSTANT_REFERENCE != null)
			{
				ooCONSTANT_REFERENCE.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
			}
			NOT_AVAILABLE_VALUE_SPECIFICATION ooNOT_AVAILABLE_VALUE_SPECIFICATION = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
			if (ooNOT_AVAILABLE_VALUE_SPECIFICATION != null)
			{
				ooNOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
			}
			NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ooNUMERICAL_RULE_BASED_VALUE_SPECIFICATION = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
			if (ooNUMERICAL_RULE_BASED_VALUE_SPECIFICATION != null)
			{
				ooNUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
			}
			NUMERICAL_VALUE_SPECIFICATION ooNUMERICAL_VALUE_SPECIFICATION = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
			if (ooNUMERICAL_VALUE_SPECIFICATION != null)
			{
				ooNUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
			}
			RECORD_VALUE_SPECIFICATION ooRECORD_VALUE_SPECIFICATION = m_Choice as RECORD_VALUE_SPECIFICATION;
			if (ooRECORD_VALUE_SPECIFICATION != null)
			{
				ooRECORD_VALUE_SPECIFICATION.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
			}
			REFERENCE_VALUE_SPECIFICATION ooREFERENCE_VALUE_SPECIFICATION = m_Choice as REFERENCE_VALUE_SPECIFICATION;
			if (ooREFERENCE_VALUE_SPECIFICATION != null)
			{
				ooREFERENCE_VALUE_SPECIFICATION.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
			}
			TEXT_VALUE_SPECIFICATION ooTEXT_VALUE_SPECIFICATION = m_Choice as TEXT_VALUE_SPECIFICATION;
			if (ooTEXT_VALUE_SPECIFICATION != null)
			{
				ooTEXT_VALUE_SPECIFICATION.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
			}
			// Closes the element opened above using the same sTag.
			sbXml.AppendEndTag(sTag);
			return;
		}
		/// <summary>
		/// Parses the object from an XML string.
		/// </summary>
		/// <param name="sXml">Reference to the original XMLstring.</param>
		/// <returns>Reference to the deserialized object.</returns>
		public static NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE FromXml ( string sXml )
		{
			RuntimeCheck.Verify();
			// The scanner is given the expected root element name and is disposed when parsing
			// ends, so the returned object holds no reference to it.
			using (XmlScanner s = new XmlScanner(sXml, "TIMEOUT-SUBSTITUTION-VALUE", false))
			{
				bool bScanEndTag;
				// The root's end-tag flag is not needed by callers of FromXml and is dropped.
				return ParseXml(s, out bScanEndTag);
			}
		}

		internal unsafe static NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE ParseXml ( XmlScanner s, out bool bScanEndTag  )
		{
			NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE ooObject = new NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE();

			// Stays true unless ScanAttributes reports that the start tag was closed with no
			// content.
			bScanEndTag = true;

			// The scanner sits just after the tag name; a plain '>' means no attributes, otherwise
			// ScanAttributes reads them and decides whether a body and end tag follow.
			if (((ushort*)s.Buffer)[s.Position] == '>') s.Position++; else bScanEndTag = s.ScanAttributes();

			if (bScanEndTag)
			{
				s.SkipWhitespace();

				// Starts as null; each ScanChoiceItem call returns it unchanged on no match, or
				// the parsed alternative on a match.
				ARObjectBase ooChoice = null;

				// (not specified yet)
				ooChoice = ScanChoiceItem(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "APPLICATION-VALUE-SPECIFICATION", APPLICATION_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "ARRAY-VALUE-SPECIFICATION", ARRAY_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "CONSTANT-REFERENCE", CONSTANT_REFERENCE.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "NOT-AVAILABLE-VALUE-SPECIFICATION", NOT_AVAILABLE_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "NUMERICAL-VALUE-SPECIFICATION", NUMERICAL_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "RECORD-VALUE-SPECIFICATION", RECORD_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "REFERENCE-VALUE-SPECIFICATION", REFERENCE_VALUE_SPECIFICATION.ParseXml, ooChoice);
				ooChoice = ScanChoiceItem(s, "TEXT-VALUE-SPECIFICATION", TEXT_VALUE_SPECIFICATION.ParseXml, ooChoice);

				// Remains null when no alternative started at any of the probed positions.
				ooObject.m_Choice = ooChoice;

				s.SkipWhitespace();
			}
			else
			{
				// An element with no body still has the whitespace after it consumed, as in the
				// body branch.
				s.SkipWhitespace();
			}

			return ooObject;
		}

		/// <summary>
		/// Reads the choice alternative <paramref name="sTag"/> if it starts at the current position.
		/// </summary>
		/// <returns>The choice read so far.</returns>
		private unsafe static ARObjectBase ScanChoiceItem ( XmlScanner s, string sTag, ChoiceItemParser parser, ARObjectBase ooChoice )
		{
			// For example, CONSTANT-REFERENCE gives 18, so the start probe covers 20 characters:
			// '<', the 18-character name and the character after it.
			uint nLen = (uint)sTag.Length;

			// The tag is pushed before probing and popped at the end whether or not it matched.
			s.Depth++;
			s.TagStack[s.Depth] = sTag;
			s.EnsureCapacity(nLen + 2);	// allocate buffer only once total
			// IsTagEnd checks the character after the name, so a longer tag that only begins with
			// sTag is not taken as a match.
			if (IsTextAt(s, 0, "<") && IsTextAt(s, 1, sTag) && s.IsTagEnd(nLen + 1))
			{
				// Moves past '<' and the name, leaving the position where the alternative's
				// ParseXml expects it: at '>' or at the attributes.
				s.Position += nLen + 1;
				// A second alternative found at a probed position throws, so at most one choice is
				// accepted.
				if (ooChoice != null) throw new XmlScanException(Error.XmlTwoOrMoreChoiceItems, sTag, s.LineNumber);

				bool bScanEndTag2;
				ooChoice = parser(s, out bScanEndTag2);

				if (bScanEndTag2)
				{
					// Room for "</", the name and one more character, which is read when checking
					// for '>'.
					s.EnsureCapacity(nLen + 3);	// allocate buffer only once total
					if (!IsTextAt(s, 0, "</") || !IsTextAt(s, 2, sTag))
					{
						s.ThrowEndTagExpected(sTag);
					}
					// With CONSTANT-REFERENCE this moves 20 characters past "</" and the name,
					// landing on '>' or on whatever precedes it.
					s.Position += nLen + 2;

					// Anything between the name and '>' is skipped, so the position ends just
					// after the end tag.
					if (((ushort*)s.Buffer)[s.Position] == '>') s.Position++; else s.SkipToTagClose();
				}
			}
			s.Depth--;

			return ooChoice;
		}

		/// <summary>
		/// Checks whether the buffer holds <paramref name="sText"/> at the current position plus <paramref name="nOffset"/>.
		/// </summary>
		private unsafe static bool IsTextAt ( XmlScanner s, uint nOffset, string sText )
		{
			// Reads the buffer as UTF-16 code units; callers first call EnsureCapacity for the
			// length they compare.
			ushort* pChars = (ushort*)s.Buffer + s.Position + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				// Returns false at the first differing character.
				if (pChars[i] != sText[i]) return false;
			}
			return true;
		}
	}
}
