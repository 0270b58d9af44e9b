/*
 * Maps a PDUR-I-PDU-GROUP XML element to and from an object. ToXml writes the element's attributes
 * and child elements from the fields, and FromXml reads them back with a character-level scanner
 * over a UTF-16 buffer. Writing and reading use the same fixed child order, SHORT-NAME through
 * I-PDUS. The inherited identity fields come first, then the three held here: VARIATION-POINT,
 * COMMUNICATION-MODE and I-PDUS. Both public entry points call VToolbox.INSTANCE.require() first
 * and then delegate to the internal Impl methods, which nested parents call directly, as this file
 * does with its children's FromXmlImpl. Parsing shares state only through the scanner: its cursor
 * iCur, its stack of context names and its current attribute name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDUR_I_PDU_GROUP;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Group element whose S, T, UUID and descriptive children are inherited from ARIdentifiable
	/// and which adds four child elements of its own. A null field means the element is left out on
	/// write, and was absent or empty-tagged on read.
	/// </summary>
	public class PDUR_I_PDU_GROUP : ARIdentifiable
	{
		/// <summary>
		/// Each of these stays null unless set through its property or filled by FromXmlImpl, and
		/// ToXmlImpl writes only the non-null ones.
		/// </summary>
		protected PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected STRING m_COMMUNICATION_MODE;
		protected PDUR_I_PDU_GROUPI_PDUS m_I_PDUS;

		public PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public STRING COMMUNICATION_MODE { get { return m_COMMUNICATION_MODE; } set { m_COMMUNICATION_MODE = value; } }
		public PDUR_I_PDU_GROUPI_PDUS I_PDUS { get { return m_I_PDUS; } set { m_I_PDUS = value; } }

		/// <summary>
		/// sTag is the element name to emit and sType the type the caller expects at that position;
		/// sType controls whether xsi:type is added. A CRLF follows the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXmlImpl(sbXml, sTag, sType);

			sbXml.Write('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size passed to Capacity before anything is written: fixed overhead, the tag length,
			// and eight units per attribute character. Example: tag PDUR-I-PDU-GROUP (16
			// characters), no S or T, and a 36-character UUID give 5+16+5+5+8+288+16+12 = 355.
			int wCount = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 16 + 12;
			sbXml.Capacity((uint)wCount);

			sbXml.Write('<');
			sbXml.Write(sTag);

			// xsi:type is written only when the expected type differs, so a group stored where
			// another type is declared still records its concrete type.
			if (sType != "PDUR-I-PDU-GROUP")
				sbXml.Write(" xsi:type=\"PDUR-I-PDU-GROUP\"");
			// Each attribute is written only when set, its value passed through XmlEsc inside
			// double quotes. FromXmlImpl reads back these same three names.
			if (m_S != null)
				{ sbXml.Write(" S=\""); sbXml.XmlEsc(m_S); sbXml.Write('"'); }
			if (m_T != null)
				{ sbXml.Write(" T=\""); sbXml.XmlEsc(m_T); sbXml.Write('"'); }
			if (m_UUID != null)
				{ sbXml.Write(" UUID=\""); sbXml.XmlEsc(m_UUID); sbXml.Write('"'); }

			sbXml.Write('>', '\r', '\n');

			// Children are written in exactly the order FromXmlImpl looks for them, because the
			// reader tries each name once, after the previous one. Reordering these calls would
			// produce XML this parser does not read back the same way. SHORT-NAME is the only
			// child the reader requires, so output with a null m_SHORT_NAME is rejected by
			// FromXmlImpl with err9_tagMissing.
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
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_COMMUNICATION_MODE != null)
				m_COMMUNICATION_MODE.ToXml(sbXml, "COMMUNICATION-MODE", "STRING");
			if (m_I_PDUS != null)
				m_I_PDUS.ToXml(sbXml, "I-PDUS");

			// WriteEnd closes with the same sTag used for the opening '<' above.
			sbXml.WriteEnd(sTag);
		}

		/// <summary>
		/// Parses a string holding one PDUR-I-PDU-GROUP element. The scanner is disposed when the
		/// using block ends. At this top level, the flag telling whether a closing tag followed is
		/// not used.
		/// </summary>
		public static PDUR_I_PDU_GROUP FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "PDUR-I-PDU-GROUP", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects iCur just past the element name, as the callers below arrange with iCur += n
		/// before each child's FromXmlImpl. It returns with the cursor at this element's own
		/// closing tag. When bScanEndTag is true, the caller still has to consume that tag, exactly
		/// as this method does after each child.
		/// </summary>
		internal static unsafe PDUR_I_PDU_GROUP FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			PDUR_I_PDU_GROUP res = new PDUR_I_PDU_GROUP();

			// These flags record which attributes were already seen, so a repeated S, T or UUID
			// throws err29_multipleDefinitions instead of overwriting the first value.
			bool S_bSet = false;
			bool T_bSet = false;
			bool UUID_bSet = false;
			while (true)
			{
				s.SkipWhitespace();

				// Five characters is the longest lookahead in this loop, the "UUID=" test.
				s.Needed(5);

				// m_curAttribute names the attribute under test while its value is scanned; it is
				// reset to null once the loop ends.
				s.m_curAttribute = "S";
				if (s.pCur[s.iCur+0] == 'S'
					&& s.pCur[s.iCur+1] == '=')
				{
					s.iCur += 2;

					if (S_bSet)
						throw new XmlScanException(Error.err29_multipleDefinitions, "S", s.Context);

					res.m_S = s.ScanAttributeValue();
					
					S_bSet = true;
					continue;
				}

				s.m_curAttribute = "T";
				if (s.pCur[s.iCur+0] == 'T'
					&& s.pCur[s.iCur+1] == '=')
				{
					s.iCur += 2;

					if (T_bSet)
						throw new XmlScanException(Error.err29_multipleDefinitions, "T", s.Context);

					res.m_T = s.ScanAttributeValue();
					
					T_bSet = true;
					continue;
				}

				s.m_curAttribute = "UUID";
				if (s.pCur[s.iCur+0] == 'U'
					&& s.pCur[s.iCur+1] == 'U'
					&& s.pCur[s.iCur+2] == 'I'
					&& s.pCur[s.iCur+3] == 'D'
					&& s.pCur[s.iCur+4] == '=')
				{
					s.iCur += 5;

					if (UUID_bSet)
						throw new XmlScanException(Error.err29_multipleDefinitions, "UUID", s.Context);

					res.m_UUID = s.ScanAttributeValue();
					
					UUID_bSet = true;
					continue;
				}

				// The loop stops at '>' or "/>". Any other attribute is passed over by
				// SkipAttribute, so unknown attributes do not cause an error.
				if (s.pCur[s.iCur+0] == '>'
					|| s.pCur[s.iCur+0] == '/' && s.pCur[s.iCur+1] == '>')
					break;

				s.SkipAttribute();
			}
			s.m_curAttribute = null;

			// A plain '>' means the element has content, so children are read. Otherwise
			// ScanEndTagOptional decides, and a false result skips all child parsing, leaving
			// every child field null.
			bScanEndTag = true;
			if (s.pCur[s.iCur] == '>')
				++s.iCur;
			else
				bScanEndTag = s.ScanEndTagOptional();

			if (bScanEndTag)
			{
				bool bChildEndTag;

				s.SkipWhitespace();
				// Each child pushes its name on the context stack, which s.Context hands to
				// exceptions, and pops it afterwards. Every push must stay paired with its pop, or
				// later errors would report the wrong element path.
				s.m_context[++s.iContext] = "SHORT-NAME";

				// Each Needed(n) comes before lookahead that reaches at most offset n-1 from iCur.
				s.Needed(12);
				// The first eleven characters of "<SHORT-NAME-FRAGMENTS" also pass these
				// comparisons, so NeedTag(11) is the test that separates the two names.
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'S'
					&& s.pCur[s.iCur+2] == 'H'
					&& s.pCur[s.iCur+3] == 'O'
					&& s.pCur[s.iCur+4] == 'R'
					&& s.pCur[s.iCur+5] == 'T'
					&& s.pCur[s.iCur+6] == '-'
					&& s.pCur[s.iCur+7] == 'N'
					&& s.pCur[s.iCur+8] == 'A'
					&& s.pCur[s.iCur+9] == 'M'
					&& s.pCur[s.iCur+10] == 'E' && s.NeedTag(11))
				{
					// Skips '<' and the ten-character name so the child parser starts at its
					// attributes.
					s.iCur += 11;
					res.m_SHORT_NAME = IDENTIFIER.FromXmlImpl(s, out bChildEndTag);
					// When the child had content, its closing tag is consumed here. The uint/long
					// reads compare two or four UTF-16 characters at a time, and a mismatch hands
					// the expected name to ScanEndTag. After the twelve characters of
					// "</SHORT-NAME", a '>' is taken at once, otherwise ScanEndTag() deals with
					// what follows.
					if (bChildEndTag)
					{
						s.Needed(13);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0052004f00480053L
							|| *(long*)&s.pCur[s.iCur+6] != 0x0041004e002d0054L
							|| *(uint*)&s.pCur[s.iCur+10] != 0x0045004dU))
							s.ScanEndTag("SHORT-NAME");
						s.iCur += 12;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				else
					throw new XmlScanException(Error.err9_tagMissing, "SHORT-NAME", s.Context);
				// Reached only when SHORT-NAME was present, since its absence throws
				// err9_tagMissing. It is the single mandatory child here.
				--s.iContext;

				s.SkipWhitespace();
				// SHORT-NAME-FRAGMENTS and every child after it are optional: with no match, the
				// field stays null and scanning moves on to the next name.
				s.m_context[++s.iContext] = "SHORT-NAME-FRAGMENTS";

				s.Needed(22);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'S'
					&& s.pCur[s.iCur+2] == 'H'
					&& s.pCur[s.iCur+3] == 'O'
					&& s.pCur[s.iCur+4] == 'R'
					&& s.pCur[s.iCur+5] == 'T'
					&& s.pCur[s.iCur+6] == '-'
					&& s.pCur[s.iCur+7] == 'N'
					&& s.pCur[s.iCur+8] == 'A'
					&& s.pCur[s.iCur+9] == 'M'
					&& s.pCur[s.iCur+10] == 'E'
					&& s.pCur[s.iCur+11] == '-'
					&& s.pCur[s.iCur+12] == 'F'
					&& s.pCur[s.iCur+13] == 'R'
					&& s.pCur[s.iCur+14] == 'A'
					&& s.pCur[s.iCur+15] == 'G'
					&& s.pCur[s.iCur+16] == 'M'
					&& s.pCur[s.iCur+17] == 'E'
					&& s.pCur[s.iCur+18] == 'N'
					&& s.pCur[s.iCur+19] == 'T'
					&& s.pCur[s.iCur+20] == 'S' && s.NeedTag(21))
				{
					s.iCur += 21;
					res.m_SHORT_NAME_FRAGMENTS = PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						// 23 is the full length of "</SHORT-NAME-FRAGMENTS>": two for "</", twenty
						// for the name, one for '>'. The cursor then advances 22, stopping at the
						// '>'.
						s.Needed(23);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0052004f00480053L
							|| *(long*)&s.pCur[s.iCur+6] != 0x0041004e002d0054L
							|| *(long*)&s.pCur[s.iCur+10] != 0x0046002d0045004dL
							|| *(long*)&s.pCur[s.iCur+14] != 0x004d004700410052L
							|| *(long*)&s.pCur[s.iCur+18] != 0x00530054004e0045L))
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						s.iCur += 22;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "LONG-NAME";

				s.Needed(11);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'L'
					&& s.pCur[s.iCur+2] == 'O'
					&& s.pCur[s.iCur+3] == 'N'
					&& s.pCur[s.iCur+4] == 'G'
					&& s.pCur[s.iCur+5] == '-'
					&& s.pCur[s.iCur+6] == 'N'
					&& s.pCur[s.iCur+7] == 'A'
					&& s.pCur[s.iCur+8] == 'M'
					&& s.pCur[s.iCur+9] == 'E' && s.NeedTag(10))
				{
					s.iCur += 10;
					res.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(12);
						// The name has an odd length, so the final 'E' is compared as a single
						// character after the packed reads.
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0047004e004f004cL
							|| *(long*)&s.pCur[s.iCur+6] != 0x004d0041004e002dL
							|| s.pCur[s.iCur+10] != 'E'))
							s.ScanEndTag("LONG-NAME");
						s.iCur += 11;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "DESC";

				s.Needed(6);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'D'
					&& s.pCur[s.iCur+2] == 'E'
					&& s.pCur[s.iCur+3] == 'S'
					&& s.pCur[s.iCur+4] == 'C' && s.NeedTag(5))
				{
					s.iCur += 5;
					res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(7);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0043005300450044L))
							s.ScanEndTag("DESC");
						// Six characters cover "</DESC"; the '>' is checked separately below.
						s.iCur += 6;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "CATEGORY";

				s.Needed(10);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'C'
					&& s.pCur[s.iCur+2] == 'A'
					&& s.pCur[s.iCur+3] == 'T'
					&& s.pCur[s.iCur+4] == 'E'
					&& s.pCur[s.iCur+5] == 'G'
					&& s.pCur[s.iCur+6] == 'O'
					&& s.pCur[s.iCur+7] == 'R'
					&& s.pCur[s.iCur+8] == 'Y' && s.NeedTag(9))
				{
					s.iCur += 9;
					// CATEGORY is parsed as CATEGORY_STRING, matching the type name ToXmlImpl
					// writes for it.
					res.m_CATEGORY = CATEGORY_STRING.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(11);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0045005400410043L
							|| *(long*)&s.pCur[s.iCur+6] != 0x00590052004f0047L))
							s.ScanEndTag("CATEGORY");
						s.iCur += 10;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "ADMIN-DATA";

				s.Needed(12);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'A'
					&& s.pCur[s.iCur+2] == 'D'
					&& s.pCur[s.iCur+3] == 'M'
					&& s.pCur[s.iCur+4] == 'I'
					&& s.pCur[s.iCur+5] == 'N'
					&& s.pCur[s.iCur+6] == '-'
					&& s.pCur[s.iCur+7] == 'D'
					&& s.pCur[s.iCur+8] == 'A'
					&& s.pCur[s.iCur+9] == 'T'
					&& s.pCur[s.iCur+10] == 'A' && s.NeedTag(11))
				{
					s.iCur += 11;
					// The ADMIN_DATA, ANNOTATIONS and VARIATION_POINT types are written fully
					// qualified because the members inherited or declared here have the same
					// names.
					res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(13);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0049004d00440041L
							|| *(long*)&s.pCur[s.iCur+6] != 0x00410044002d004eL
							|| *(uint*)&s.pCur[s.iCur+10] != 0x00410054U))
							s.ScanEndTag("ADMIN-DATA");
						s.iCur += 12;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "INTRODUCTION";

				s.Needed(14);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'I'
					&& s.pCur[s.iCur+2] == 'N'
					&& s.pCur[s.iCur+3] == 'T'
					&& s.pCur[s.iCur+4] == 'R'
					&& s.pCur[s.iCur+5] == 'O'
					&& s.pCur[s.iCur+6] == 'D'
					&& s.pCur[s.iCur+7] == 'U'
					&& s.pCur[s.iCur+8] == 'C'
					&& s.pCur[s.iCur+9] == 'T'
					&& s.pCur[s.iCur+10] == 'I'
					&& s.pCur[s.iCur+11] == 'O'
					&& s.pCur[s.iCur+12] == 'N' && s.NeedTag(13))
				{
					s.iCur += 13;
					res.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(15);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x00520054004e0049L
							|| *(long*)&s.pCur[s.iCur+6] != 0x004300550044004fL
							|| *(long*)&s.pCur[s.iCur+10] != 0x004e004f00490054L))
							s.ScanEndTag("INTRODUCTION");
						s.iCur += 14;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "ANNOTATIONS";

				s.Needed(13);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'A'
					&& s.pCur[s.iCur+2] == 'N'
					&& s.pCur[s.iCur+3] == 'N'
					&& s.pCur[s.iCur+4] == 'O'
					&& s.pCur[s.iCur+5] == 'T'
					&& s.pCur[s.iCur+6] == 'A'
					&& s.pCur[s.iCur+7] == 'T'
					&& s.pCur[s.iCur+8] == 'I'
					&& s.pCur[s.iCur+9] == 'O'
					&& s.pCur[s.iCur+10] == 'N'
					&& s.pCur[s.iCur+11] == 'S' && s.NeedTag(12))
				{
					s.iCur += 12;
					res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(14);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x004f004e004e0041L
							|| *(long*)&s.pCur[s.iCur+6] != 0x0049005400410054L
							|| *(uint*)&s.pCur[s.iCur+10] != 0x004e004fU
							|| s.pCur[s.iCur+12] != 'S'))
							s.ScanEndTag("ANNOTATIONS");
						s.iCur += 13;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "VARIATION-POINT";

				s.Needed(17);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'V'
					&& s.pCur[s.iCur+2] == 'A'
					&& s.pCur[s.iCur+3] == 'R'
					&& s.pCur[s.iCur+4] == 'I'
					&& s.pCur[s.iCur+5] == 'A'
					&& s.pCur[s.iCur+6] == 'T'
					&& s.pCur[s.iCur+7] == 'I'
					&& s.pCur[s.iCur+8] == 'O'
					&& s.pCur[s.iCur+9] == 'N'
					&& s.pCur[s.iCur+10] == '-'
					&& s.pCur[s.iCur+11] == 'P'
					&& s.pCur[s.iCur+12] == 'O'
					&& s.pCur[s.iCur+13] == 'I'
					&& s.pCur[s.iCur+14] == 'N'
					&& s.pCur[s.iCur+15] == 'T' && s.NeedTag(16))
				{
					s.iCur += 16;
					// The VARIATION-POINT closing check needs eighteen characters: "</", fifteen
					// name characters and '>'.
					res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(18);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x0049005200410056L
							|| *(long*)&s.pCur[s.iCur+6] != 0x004f004900540041L
							|| *(long*)&s.pCur[s.iCur+10] != 0x004f0050002d004eL
							|| *(uint*)&s.pCur[s.iCur+14] != 0x004e0049U
							|| s.pCur[s.iCur+16] != 'T'))
							s.ScanEndTag("VARIATION-POINT");
						s.iCur += 17;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "COMMUNICATION-MODE";

				s.Needed(20);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'C'
					&& s.pCur[s.iCur+2] == 'O'
					&& s.pCur[s.iCur+3] == 'M'
					&& s.pCur[s.iCur+4] == 'M'
					&& s.pCur[s.iCur+5] == 'U'
					&& s.pCur[s.iCur+6] == 'N'
					&& s.pCur[s.iCur+7] == 'I'
					&& s.pCur[s.iCur+8] == 'C'
					&& s.pCur[s.iCur+9] == 'A'
					&& s.pCur[s.iCur+10] == 'T'
					&& s.pCur[s.iCur+11] == 'I'
					&& s.pCur[s.iCur+12] == 'O'
					&& s.pCur[s.iCur+13] == 'N'
					&& s.pCur[s.iCur+14] == '-'
					&& s.pCur[s.iCur+15] == 'M'
					&& s.pCur[s.iCur+16] == 'O'
					&& s.pCur[s.iCur+17] == 'D'
					&& s.pCur[s.iCur+18] == 'E' && s.NeedTag(19))
				{
					s.iCur += 19;
					// COMMUNICATION-MODE holds a plain STRING child with no further structure
					// parsed here.
					res.m_COMMUNICATION_MODE = STRING.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(21);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x004d004d004f0043L
							|| *(long*)&s.pCur[s.iCur+6] != 0x00430049004e0055L
							|| *(long*)&s.pCur[s.iCur+10] != 0x004f004900540041L
							|| *(long*)&s.pCur[s.iCur+14] != 0x004f004d002d004eL
							|| *(uint*)&s.pCur[s.iCur+18] != 0x00450044U))
							s.ScanEndTag("COMMUNICATION-MODE");
						s.iCur += 20;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				s.SkipWhitespace();
				s.m_context[++s.iContext] = "I-PDUS";

				s.Needed(8);
				if (   s.pCur[s.iCur+0] == '<'
					&& s.pCur[s.iCur+1] == 'I'
					&& s.pCur[s.iCur+2] == '-'
					&& s.pCur[s.iCur+3] == 'P'
					&& s.pCur[s.iCur+4] == 'D'
					&& s.pCur[s.iCur+5] == 'U'
					&& s.pCur[s.iCur+6] == 'S' && s.NeedTag(7))
				{
					s.iCur += 7;
					// I-PDUS is the last child tried. Any element still left before the closing
					// tag is not read by this method.
					res.m_I_PDUS = PDUR_I_PDU_GROUPI_PDUS.FromXmlImpl(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Needed(9);
						if ((*(uint*)&s.pCur[s.iCur+0] != 0x002f003cU
							|| *(long*)&s.pCur[s.iCur+2] != 0x00440050002d0049L
							|| *(uint*)&s.pCur[s.iCur+6] != 0x00530055U))
							s.ScanEndTag("I-PDUS");
						s.iCur += 8;
						if (s.pCur[s.iCur] == '>')
							++s.iCur;
						else
							s.ScanEndTag();
					}
				}
				--s.iContext;

				// Trailing whitespace is skipped so that the caller's packed end-tag comparison
				// starts exactly at '<'.
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			// The object is returned with only the parsed attributes and children set; all others
			// remain null.
			return res;
		}
	}
}
