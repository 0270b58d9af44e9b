/*
 * Maps one SYSTEM-SIGNAL-GROUP XML element to an object and back. The element has three optional
 * attributes (S, T, UUID), a required SHORT-NAME child and several optional children. ToXml writes
 * the attributes and then each non-null child in a fixed sequence. FromXml reads the attributes in
 * any order, then walks the children in that same sequence, matching tag names by comparing UTF-16
 * characters straight in the scanner's buffer through pointers. Each child is handed to that child
 * type's own FromXml, and this method then checks the closing tag, so writer and reader must keep
 * the same child order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUP;
using ValreRex.Xml.Helper;


// ReSharper disable InconsistentNaming
namespace ValreRex.ASLL
{

    /// <summary>
    /// SYSTEM-SIGNAL-GROUP
    /// </summary>
	public class SYSTEM_SIGNAL_GROUP : ARIdentifiable
	{
        /// <summary>
        /// SHORT-NAME-FRAGMENTS *0..1 -> SHORT-NAME-FRAGMENTS
        /// </summary>
        protected SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// VARIATION-POINT *0..1 -> VARIATION-POINT
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// SYSTEM-SIGNAL-REFS *1 -> <SYSTEM-SIGNAL>
        /// </summary>
        protected SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS m_SYSTEM_SIGNAL_REFS;
        /// <summary>
        /// TRANSFORMING-SYSTEM-SIGNAL-REF *0..1 -> SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF
        /// </summary>
        protected SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF m_TRANSFORMING_SYSTEM_SIGNAL_REF;

        /// <summary>
        /// SHORT-NAME-FRAGMENTS *0..1 -> SHORT-NAME-FRAGMENTS
        /// </summary>
        public SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>
        /// VARIATION-POINT *0..1 -> VARIATION-POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

        /// <summary>
        /// SYSTEM-SIGNAL-REFS *1 -> <SYSTEM-SIGNAL>
        /// </summary>
        public SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS SYSTEM_SIGNAL_REFS { get => m_SYSTEM_SIGNAL_REFS; set => m_SYSTEM_SIGNAL_REFS = value; }

        /// <summary>
        /// TRANSFORMING-SYSTEM-SIGNAL-REF *0..1 -> SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF
        /// </summary>
        public SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF TRANSFORMING_SYSTEM_SIGNAL_REF { get => m_TRANSFORMING_SYSTEM_SIGNAL_REF; set => m_TRANSFORMING_SYSTEM_SIGNAL_REF = value; }


        /// <summary>
        /// Serialize the SYSTEM-SIGNAL-GROUP to XML.
        /// </summary>
        /// <param name="sbXml">XML string stream</param>
        /// <param name="sTag">Tag Name to use</param>
        /// <param name="sType">Type for the Reader as used in the "xsi:type" value</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{ Bootstrap.InitializeReferences();
            // __ToXml writes the whole element; the line break after its end tag is added only in
            // this public entry point.
            __ToXml(sbXml,sTag,sType);
			sbXml.Write('\r','\n');
		}

		/// <summary>
		/// Writes the start tag with attributes, each non-null child in schema order, then the end
		/// tag; the start tag always ends in '&gt;' and an end tag is always written, even when
		/// every child is null.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start tag: fixed overheads plus the tag length, with each
			// present attribute value counted at 8 units per character; e.g. tag
			// "SYSTEM-SIGNAL-GROUP" (19) with no attributes gives 5+19+5+5+8+19+12 = 73, and a
			// 36-character UUID would add 288.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 19 + 12;
			sbXml.ReserveBuffer((uint)i);
			sbXml.Write('<');
			sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // SYSTEM-SIGNAL-GROUP, so the reader can tell which type the element holds.
            if (sType != "SYSTEM-SIGNAL-GROUP") { sbXml.Write(" xsi:type=\"SYSTEM-SIGNAL-GROUP\""); }
			// Attributes that are null are left out entirely; present values go through
			// WriteStringEscaped so quotes and markup characters in them stay inside the
			// attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteStringEscaped(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteStringEscaped(m_T);
				sbXml.Write('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteStringEscaped(m_UUID);
				sbXml.Write('\"');
			}
			sbXml.Write('>','\r','\n');
			// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
			// m_ANNOTATIONS come from the base class; the write order here matches the order
			// FromXml expects, and reordering would break reading back.
			if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			// Written only when non-null, like every other child; this method does not insist on
			// SYSTEM-SIGNAL-REFS being present.
			if (m_SYSTEM_SIGNAL_REFS != null) { m_SYSTEM_SIGNAL_REFS.ToXml(sbXml, "SYSTEM-SIGNAL-REFS"); }
			if (m_TRANSFORMING_SYSTEM_SIGNAL_REF != null) { m_TRANSFORMING_SYSTEM_SIGNAL_REF.ToXml(sbXml, "TRANSFORMING-SYSTEM-SIGNAL-REF", "SYSTEM-SIGNAL-GROUPTRANSFORMING-SYSTEM-SIGNAL-REF"); }
			sbXml.WriteEndTag(sTag);
		}

        /// <summary>
        /// Read the SYSTEM-SIGNAL-GROUP from XML.
        /// </summary>
        /// <param name="sXml">XML string</param>
		public static SYSTEM_SIGNAL_GROUP FromXml(string sXml)
		{ Bootstrap.InitializeReferences();
            // The scanner is created for the root tag SYSTEM-SIGNAL-GROUP and is disposed by the
            // using block once the object has been built.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SYSTEM-SIGNAL-GROUP",false))
			{
				// The end-tag flag is not needed at top level, so it is discarded.
				return FromXml(s, out bool x);
			}
		}

        /// <summary>
        /// Expects the scanner to sit just after the element name in the start tag, which is where
        /// the calling parsers leave it. It returns the built object. bScanEndTag is true when the
        /// element had content and the caller must match the closing tag; for a self-closing tag it
        /// is whatever NextPosIsBeginOfEndTag returns.
        /// </summary>
        internal static unsafe SYSTEM_SIGNAL_GROUP FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			SYSTEM_SIGNAL_GROUP r = new SYSTEM_SIGNAL_GROUP();
			// These flags track which attributes were already seen, so a repeated S, T or UUID is
			// rejected instead of silently overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				s.SkipWhiteSpaceWithComments();
				// Five characters are ensured because the longest test below reads "UUID=" (four
				// characters as a ulong plus one at offset 4).
				s.Check(5);
				// s.Tag names the attribute being tried at each step and is cleared after the
				// attribute loop.
				s.Tag = "S";
				// The two characters "S=" are compared at once as a single uint read from the
				// UTF-16 buffer; on a match the position skips both and ReadAttributeString reads
				// the quoted value.
				if (*(uint*)&s.pBuffer[s.iPos] == 0x003D0053 /* S= */)
				{
					s.iPos += 2;

					if (bS) throw new XmlScanException(Error.AttributeRepeated, "S", s.sFilePath);

					r.m_S = s.ReadAttributeString();
					bS = true;
					continue;
				}
				s.Tag = "T";
				if (*(uint*)&s.pBuffer[s.iPos] == 0x003D0054 /* T= */)
				{
					s.iPos += 2;

					if (bT) throw new XmlScanException(Error.AttributeRepeated, "T", s.sFilePath);

					r.m_T = s.ReadAttributeString();
					bT = true;
					continue;
				}
				s.Tag = "UUID";
				// A single-character test for 'U' runs before the 8-byte compare of "UUID", and
				// the '=' at offset 4 is checked separately.
				if (s.pBuffer[s.iPos] == 'U' && *(ulong*)&s.pBuffer[s.iPos] == 0x0044004900550055UL /* UUID */ && s.pBuffer[s.iPos+4] == '=')
				{
					s.iPos += 5;

					if (bUUID) throw new XmlScanException(Error.AttributeRepeated, "UUID", s.sFilePath);

					r.m_UUID = s.ReadAttributeString();
					bUUID = true;
					continue;
				}
				// The attribute loop ends only at '>' or '/>'; any other text, including an
				// unknown attribute name, goes to ScanError.
				if (s.pBuffer[s.iPos] == '>' || (s.pBuffer[s.iPos] == '/' && s.pBuffer[s.iPos+1] == '>'))
				{
					break;
				}
				s.ScanError();
			}

			s.Tag = null;
			bScanEndTag = true;

			// '>' means the element has content, so it is consumed and children are parsed;
			// otherwise the start tag was '/>' and NextPosIsBeginOfEndTag decides whether children
			// are scanned.
			if (s.pBuffer[s.iPos] == '>')
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.NextPosIsBeginOfEndTag();
			}

			if (bScanEndTag)
			{
				s.SkipWhiteSpaceWithComments();
				// Each child slot raises iLevel and records the expected name in aTags, then
				// lowers iLevel again, so the level is unchanged between slots whether or not the
				// child was found.
				s.iLevel++;
				s.aTags[s.iLevel] = "SHORT-NAME";
				s.Check(12);
				// Matches '<' plus the 10 letters of SHORT-NAME; TestForNameChar at offset 11, the
				// first position after the name, is what tells this apart from a longer tag such
				// as SHORT-NAME-FRAGMENTS that shares the same letters.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'S' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0052004F00480053UL /* SHOR */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x0041004E002D0054UL /* T-NA */ && *(uint*)&s.pBuffer[s.iPos+9] == 0x0045004D /* ME */) && s.TestForNameChar((uint)11))
				{
					// Skipping 11 characters ('<' plus the name) leaves the position just after
					// the name, the same entry point this method itself expects.
					s.iPos += 11;

					r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool x);
					// When the child reports that its closing tag is due, 13 characters are
					// ensured: "</", the 10-letter name and one more for the '>' test.
					if (x)
					{
						s.Check(13);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0052004F00480053UL /* SHOR */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x0041004E002D0054UL /* T-NA */ && *(uint*)&s.pBuffer[s.iPos+10] == 0x0045004D /* ME */))
						{
							s.ExpectingEndTagError("SHORT-NAME");
						}
						// After "</SHORT-NAME" (12 characters), either '>' follows directly or
						// ReadWhiteEndTag handles what comes before it.
						s.iPos += 12;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later slot just
					// leaves its field null when its tag is not found.
					throw new XmlScanException(Error.TagRequired, "SHORT-NAME", s.sFilePath);
				}
				s.iLevel--;

				// The remaining slots follow the same pattern in a fixed order. A child that
				// appears out of sequence fails to match at its own slot, and later slots never
				// look back, so it is not read into this object.
				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "SHORT-NAME-FRAGMENTS";
				s.Check(22);
				// The ulong at offset 1 packs four letters ("SHOR", per the inline comment), and
				// the following compares cover the rest of SHORT-NAME-FRAGMENTS; offset 21 is '<'
				// plus the 20-character name.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'S' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0052004F00480053UL /* SHOR */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x0041004E002D0054UL /* T-NA */ && *(ulong*)&s.pBuffer[s.iPos+9] == 0x0046002D0045004DUL /* ME-F */ && *(ulong*)&s.pBuffer[s.iPos+13] == 0x004D004700410052UL /* RAGM */ && *(ulong*)&s.pBuffer[s.iPos+17] == 0x00530054004E0045UL /* ENTS */) && s.TestForNameChar((uint)21))
				{
					s.iPos += 21;

					r.m_SHORT_NAME_FRAGMENTS = SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bool x);
					if (x)
					{
						s.Check(23);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0052004F00480053UL /* SHOR */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x0041004E002D0054UL /* T-NA */ && *(ulong*)&s.pBuffer[s.iPos+10] == 0x0046002D0045004DUL /* ME-F */ && *(ulong*)&s.pBuffer[s.iPos+14] == 0x004D004700410052UL /* RAGM */ && *(ulong*)&s.pBuffer[s.iPos+18] == 0x00530054004E0045UL /* ENTS */))
						{
							s.ExpectingEndTagError("SHORT-NAME-FRAGMENTS");
						}
						s.iPos += 22;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "LONG-NAME";
				s.Check(11);
				// LONG-NAME has 9 letters: two 4-character ulongs and a final single 'E', so
				// TestForNameChar checks offset 10.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'L' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0047004E004F004CUL /* LONG */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x004D0041004E002DUL /* -NAM */ && s.pBuffer[s.iPos+9] == 'E') && s.TestForNameChar((uint)10))
				{
					s.iPos += 10;

					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool x);
					if (x)
					{
						s.Check(12);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0047004E004F004CUL /* LONG */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x004D0041004E002DUL /* -NAM */ && s.pBuffer[s.iPos+10] == 'E'))
						{
							s.ExpectingEndTagError("LONG-NAME");
						}
						s.iPos += 11;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "DESC";
				s.Check(6);
				// DESC is exactly four characters, so one ulong compare covers the whole name.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'D' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0043005300450044UL /* DESC */) && s.TestForNameChar((uint)5))
				{
					s.iPos += 5;

					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool x);
					if (x)
					{
						s.Check(7);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0043005300450044UL /* DESC */))
						{
							s.ExpectingEndTagError("DESC");
						}
						s.iPos += 6;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "CATEGORY";
				s.Check(10);
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'C' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0045005400410043UL /* CATE */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x00590052004F0047UL /* GORY */) && s.TestForNameChar((uint)9))
				{
					s.iPos += 9;

					r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool x);
					if (x)
					{
						s.Check(11);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0045005400410043UL /* CATE */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x00590052004F0047UL /* GORY */))
						{
							s.ExpectingEndTagError("CATEGORY");
						}
						s.iPos += 10;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "ADMIN-DATA";
				s.Check(12);
				// Distinct from ANNOTATIONS below only from the second letter on; the leading 'A'
				// test alone does not decide the match.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'A' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0049004D00440041UL /* ADMI */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x00410044002D004EUL /* N-DA */ && *(uint*)&s.pBuffer[s.iPos+9] == 0x00410054 /* TA */) && s.TestForNameChar((uint)11))
				{
					s.iPos += 11;

					r.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool x);
					if (x)
					{
						s.Check(13);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0049004D00440041UL /* ADMI */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x00410044002D004EUL /* N-DA */ && *(uint*)&s.pBuffer[s.iPos+10] == 0x00410054 /* TA */))
						{
							s.ExpectingEndTagError("ADMIN-DATA");
						}
						s.iPos += 12;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "INTRODUCTION";
				s.Check(14);
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'I' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x00520054004E0049UL /* INTR */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x004300550044004FUL /* ODUC */ && *(ulong*)&s.pBuffer[s.iPos+9] == 0x004E004F00490054UL /* TION */) && s.TestForNameChar((uint)13))
				{
					s.iPos += 13;

					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool x);
					if (x)
					{
						s.Check(15);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x00520054004E0049UL /* INTR */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x004300550044004FUL /* ODUC */ && *(ulong*)&s.pBuffer[s.iPos+10] == 0x004E004F00490054UL /* TION */))
						{
							s.ExpectingEndTagError("INTRODUCTION");
						}
						s.iPos += 14;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "ANNOTATIONS";
				s.Check(13);
				// ANNOTATIONS is 11 letters: two ulongs, one uint ("ON") and a trailing 'S',
				// checked with TestForNameChar at offset 12.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'A' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x004F004E004E0041UL /* ANNO */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x0049005400410054UL /* TATI */ && *(uint*)&s.pBuffer[s.iPos+9] == 0x004E004F /* ON */ && s.pBuffer[s.iPos+11] == 'S') && s.TestForNameChar((uint)12))
				{
					s.iPos += 12;

					r.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool x);
					if (x)
					{
						s.Check(14);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x004F004E004E0041UL /* ANNO */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x0049005400410054UL /* TATI */ && *(uint*)&s.pBuffer[s.iPos+10] == 0x004E004F /* ON */ && s.pBuffer[s.iPos+12] == 'S'))
						{
							s.ExpectingEndTagError("ANNOTATIONS");
						}
						s.iPos += 13;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "VARIATION-POINT";
				s.Check(17);
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'V' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0049005200410056UL /* VARI */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x004F004900540041UL /* ATIO */ && *(ulong*)&s.pBuffer[s.iPos+9] == 0x004F0050002D004EUL /* N-PO */ && *(uint*)&s.pBuffer[s.iPos+13] == 0x004E0049 /* IN */ && s.pBuffer[s.iPos+15] == 'T') && s.TestForNameChar((uint)16))
				{
					s.iPos += 16;

					r.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool x);
					if (x)
					{
						s.Check(18);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0049005200410056UL /* VARI */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x004F004900540041UL /* ATIO */ && *(ulong*)&s.pBuffer[s.iPos+10] == 0x004F0050002D004EUL /* N-PO */ && *(uint*)&s.pBuffer[s.iPos+14] == 0x004E0049 /* IN */ && s.pBuffer[s.iPos+16] == 'T'))
						{
							s.ExpectingEndTagError("VARIATION-POINT");
						}
						s.iPos += 17;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "SYSTEM-SIGNAL-REFS";
				s.Check(20);
				// The content of SYSTEM-SIGNAL-REFS is left entirely to
				// SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS.FromXml; this method only matches its
				// start and end tags.
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'S' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x0054005300590053UL /* SYST */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x0053002D004D0045UL /* EM-S */ && *(ulong*)&s.pBuffer[s.iPos+9] == 0x0041004E00470049UL /* IGNA */ && *(ulong*)&s.pBuffer[s.iPos+13] == 0x00450052002D004CUL /* L-RE */ && *(uint*)&s.pBuffer[s.iPos+17] == 0x00530046 /* FS */) && s.TestForNameChar((uint)19))
				{
					s.iPos += 19;

					r.m_SYSTEM_SIGNAL_REFS = SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFS.FromXml(s, out bool x);
					if (x)
					{
						s.Check(21);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x0054005300590053UL /* SYST */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x0053002D004D0045UL /* EM-S */ && *(ulong*)&s.pBuffer[s.iPos+10] == 0x0041004E00470049UL /* IGNA */ && *(ulong*)&s.pBuffer[s.iPos+14] == 0x00450052002D004CUL /* L-RE */ && *(uint*)&s.pBuffer[s.iPos+18] == 0x00530046 /* FS */))
						{
							s.ExpectingEndTagError("SYSTEM-SIGNAL-REFS");
						}
						s.iPos += 20;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				s.SkipWhiteSpaceWithComments();
				s.iLevel++;
				s.aTags[s.iLevel] = "TRANSFORMING-SYSTEM-SIGNAL-REF";
				// The longest tag here: 32 characters ensured for '<' plus the 30-character name
				// and the following position, and 33 for the closing "</" form plus '>'.
				s.Check(32);
				if ((s.pBuffer[s.iPos] == '<' && s.pBuffer[s.iPos+1] == 'T' && *(ulong*)&s.pBuffer[s.iPos+1] == 0x004E004100520054UL /* TRAN */ && *(ulong*)&s.pBuffer[s.iPos+5] == 0x0052004F00460053UL /* SFOR */ && *(ulong*)&s.pBuffer[s.iPos+9] == 0x0047004E0049004DUL /* MING */ && *(ulong*)&s.pBuffer[s.iPos+13] == 0x005300590053002DUL /* -SYS */ && *(ulong*)&s.pBuffer[s.iPos+17] == 0x002D004D00450054UL /* TEM- */ && *(ulong*)&s.pBuffer[s.iPos+21] == 0x004E004700490053UL /* SIGN */ && *(ulong*)&s.pBuffer[s.iPos+25] == 0x0052002D004C0041UL /* AL-R */ && *(uint*)&s.pBuffer[s.iPos+29] == 0x00460045 /* EF */) && s.TestForNameChar((uint)31))
				{
					s.iPos += 31;

					// The out flag from the child decides, as in every slot, whether the closing
					// tag is matched here or the child ended self-closed.
					r.m_TRANSFORMING_SYSTEM_SIGNAL_REF = SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF.FromXml(s, out bool x);
					if (x)
					{
						s.Check(33);
						if (!(*(uint*)&s.pBuffer[s.iPos] == 0x002F003C /* </ */ && *(ulong*)&s.pBuffer[s.iPos+2] == 0x004E004100520054UL /* TRAN */ && *(ulong*)&s.pBuffer[s.iPos+6] == 0x0052004F00460053UL /* SFOR */ && *(ulong*)&s.pBuffer[s.iPos+10] == 0x0047004E0049004DUL /* MING */ && *(ulong*)&s.pBuffer[s.iPos+14] == 0x005300590053002DUL /* -SYS */ && *(ulong*)&s.pBuffer[s.iPos+18] == 0x002D004D00450054UL /* TEM- */ && *(ulong*)&s.pBuffer[s.iPos+22] == 0x004E004700490053UL /* SIGN */ && *(ulong*)&s.pBuffer[s.iPos+26] == 0x0052002D004C0041UL /* AL-R */ && *(uint*)&s.pBuffer[s.iPos+30] == 0x00460045 /* EF */))
						{
							s.ExpectingEndTagError("TRANSFORMING-SYSTEM-SIGNAL-REF");
						}
						s.iPos += 32;

						if (s.pBuffer[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ReadWhiteEndTag();
						}
					}
				}
				s.iLevel--;

				// Trailing whitespace and comments are skipped so the caller finds its own closing
				// tag, or the next element, at the current position.
				s.SkipWhiteSpaceWithComments();
			}
			else
			{
				// In this branch no child elements are read, so the returned object carries at
				// most the S, T and UUID attributes.
				s.SkipWhiteSpaceWithComments();
			}
			return r;
		}

    }
}
