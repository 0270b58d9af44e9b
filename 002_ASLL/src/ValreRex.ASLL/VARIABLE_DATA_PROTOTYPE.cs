/*
 * Maps the VARIABLE-DATA-PROTOTYPE XML element to and from this object. Writing goes from ToXml to
 * WriteXml, which emits the start tag with the optional xsi:type, S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag. Reading goes from FromXml(string) to
 * FromXml(scanner). The scanner version loops over the attributes and then, if content follows the
 * start tag, matches the child elements in that same fixed order by comparing UTF-16 characters
 * read through pointers into the scanner's buffer. Each child name sits on the scanner's zStack
 * while its slot is tried, and the element's own closing tag is not consumed here.
 */
using XmlInternalScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE;
using ValreRex.Xml.Helper;
#pragma warning disable 219

namespace ValreRex.ASLL
{
	public partial class VARIABLE_DATA_PROTOTYPE : ARIdentifiable
	{
		/// <summary>
		/// Each of these five fields stays null unless it is assigned or found while parsing.
		/// WriteXml skips the child element of a null field, and FromXml leaves a field null when
		/// its element is absent.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;

		protected VARIABLE_DATA_PROTOTYPETYPE_TREF m_TYPE_TREF;

		protected VARIABLE_DATA_PROTOTYPEINIT_VALUE m_INIT_VALUE;

		protected VARIATION_POINT m_VARIATION_POINT;


		public VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}


		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get => m_SW_DATA_DEF_PROPS;
			set => m_SW_DATA_DEF_PROPS = value;
		}


		public VARIABLE_DATA_PROTOTYPETYPE_TREF TYPE_TREF
		{
			get => m_TYPE_TREF;
			set => m_TYPE_TREF = value;
		}


		public VARIABLE_DATA_PROTOTYPEINIT_VALUE INIT_VALUE
		{
			get => m_INIT_VALUE;
			set => m_INIT_VALUE = value;
		}


		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}


		/// <summary>
		/// Public entry for writing. WriteXml does the work, then a CR LF pair is appended after
		/// the end tag so the next element starts on a new line.
		/// </summary>
		public unsafe override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// FromXml(string) makes the same call first, so both public entry points run this
			// check before touching any XML.
			TIMESTAMPvsCHECKSUM.VerifyBinaryCompatibility();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes one complete element named sTag. sType is the type name the parent slot expects,
		/// and the calls below follow the same convention for children, for example "IDENTIFIER"
		/// for SHORT-NAME.
		/// </summary>
		internal void WriteXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Size estimate passed to EnsureLength: fixed amounts plus 8 per char of each
			// attribute string (the << 3). With sTag "VARIABLE-DATA-PROTOTYPE" (23 chars) and no
			// S, T or UUID, it is 5+23+5+5+8+23+12 = 81; a 10-char S adds 80. Child elements are
			// not part of this estimate.
			int iLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 +
				(m_T == null ? 0 : m_T.Length << 3) + 8 + (m_UUID == null ? 0 : m_UUID.Length << 3) +
				23 + 12;
			uint uiLength = (uint)iLength;

			sbXml.EnsureLength(uiLength);
			sbXml.Append('<'); sbXml.Append(sTag);

			// xsi:type is written only when the caller's expected type differs from
			// VARIABLE-DATA-PROTOTYPE, so a slot typed exactly as this class gets a plain start
			// tag.
			if (sType != "VARIABLE-DATA-PROTOTYPE")
				sbXml.Append(" xsi:type=\"VARIABLE-DATA-PROTOTYPE\"");

			// Each attribute is optional and is left out when null; when present, its value goes
			// through AppendEscaped between the quote marks.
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

			// The start tag is never self-closed here: children follow on the next line, and
			// WriteEndTag closes the element.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the order FromXml tests its slots, and an element out of
			// that order is not matched by its slot. FromXml also requires SHORT-NAME, so
			// m_SHORT_NAME must be set for output from this method to read back through FromXml.
			if (m_SHORT_NAME != null){
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_SW_DATA_DEF_PROPS != null) {
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}

			if (m_TYPE_TREF != null) {
				m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "VARIABLE-DATA-PROTOTYPETYPE-TREF");
			}

			if (m_INIT_VALUE != null) {
				m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
			}

			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// Closes the element with sTag, the same name used for the start tag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole XML string with a scanner created for the element name
		/// VARIABLE-DATA-PROTOTYPE. The using block disposes the scanner even when parsing throws,
		/// and the flag telling whether content followed the start tag is discarded.
		/// </summary>
		public static VARIABLE_DATA_PROTOTYPE FromXml(string sXml)
		{
			TIMESTAMPvsCHECKSUM.VerifyBinaryCompatibility();
			VARIABLE_DATA_PROTOTYPE VARIABLE_DATA_PROTOTYPEFromXml;
			using (XmlInternalScan s = new XmlInternalScan(sXml, "VARIABLE-DATA-PROTOTYPE", false))
					VARIABLE_DATA_PROTOTYPEFromXml = FromXml(s, out bool bScanEndTagIgnored);
			return VARIABLE_DATA_PROTOTYPEFromXml;
		}


		/// <summary>
		/// Reads from a scanner placed just after the element name inside its start tag, as the
		/// slot code below does for children. Returns the new object. bScanEndTag tells the caller
		/// whether children were parsed, in which case the caller still has to check the closing
		/// tag; when it is false, no content was read.
		/// </summary>
		internal static unsafe VARIABLE_DATA_PROTOTYPE FromXml(XmlInternalScan s, out bool bScanEndTag)
		{
			// Each B_b flag records that its attribute was already seen, so a second S, T or UUID
			// throws RepeatedTag instead of overwriting the first value.
			VARIABLE_DATA_PROTOTYPE VARIABLE_DATA_PROTOTYPEFromXml = new VARIABLE_DATA_PROTOTYPE();
			bool B_bS = false;
			bool B_bT = false;
			bool B_bUUID = false;
			do
			{
				{
					s.SkipWhitespace();
					// EnsureLength(5) matches the widest read in the tests below, since "UUID=" is
					// five chars. zRawFieldName names the attribute being tried before each test
					// and is cleared after the loop.
					s.EnsureLength(5); s.zRawFieldName = "S";
					// zpString is addressed in bytes, so ziPos << 1 turns a char index into a byte
					// offset, and one uint read compares two UTF-16 chars. Each constant puts the
					// first char in the low 16 bits, so 'S' | '=' << 16 matches the text "S=" in
					// little-endian memory order.
					if (*((uint*)(s.zpString + (s.ziPos << 1))) == ((uint)'S' | ((uint)'=' << 16)))
					{
						// Steps past "S=" so ReadAttributeValue starts right after the '='; the
						// same is done with 2 for "T=" and 5 for "UUID=".
						s.ziPos += 2;
						if (B_bS)
							throw new XmlScanException(Error.RepeatedTag, "S", s.zLineNumber);
						VARIABLE_DATA_PROTOTYPEFromXml.m_S = s.ReadAttributeValue();
						B_bS = true;
					}
					else
					{
						s.zRawFieldName = "T";
						if (*((uint*)(s.zpString + (s.ziPos << 1))) == ((uint)'T' | ((uint)'=' << 16)))
						{
							s.ziPos += 2;
							if ( B_bT )
								throw new XmlScanException(Error.RepeatedTag, "T", s.zLineNumber);
							VARIABLE_DATA_PROTOTYPEFromXml.m_T = s.ReadAttributeValue();
							B_bT = true;
						}
						else
						{
							s.zRawFieldName = "UUID";
							// The single-char 'U' test rejects most attributes before the 8-byte
							// compare, which covers all four chars of "UUID". The third test then
							// requires '=' at offset 4.
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'U'
								&& *((ulong*)(s.zpString + (s.ziPos << 1)))
								== ((ulong)'U' + ((ulong)'U' << 16) + ((ulong)'I' << 32) + ((ulong)'D' << 48))
								&& *((ushort*)(s.zpString + ((s.ziPos + 4) << 1))) == (ushort)'=')
							{
								s.ziPos += 5;
								if ( B_bUUID )
									throw new XmlScanException(Error.RepeatedTag, "UUID", s.zLineNumber);
								VARIABLE_DATA_PROTOTYPEFromXml.m_UUID = s.ReadAttributeValue();
								B_bUUID = true;
							}
							else
							{
								// When no known attribute matches, '>' or "/>" ends the loop with
								// ziPos still on that char. Anything else is handed to
								// SkipAttribute, so unknown attributes are passed over rather than
								// rejected.
								if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>'
									|| (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'/'
									&& *((ushort*)(s.zpString + ((s.ziPos + 1) << 1))) == (ushort)'>'))
								{
									break;
								}
								s.SkipAttribute();
							}
						}
					}
				}
			}
			while (true);

			// Cleared once attribute parsing is finished, so the name of the last attribute tried
			// does not stay set.
			s.zRawFieldName = null;

			// A '>' means content follows, so it is consumed and the children are parsed.
			// Otherwise ("/>" is the only other way out of the loop), ScanStartTagClose decides,
			// and its result both gates the child parsing and is returned to the caller.
			bScanEndTag = true;
			if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
				s.ziPos++;
			else
				bScanEndTag = s.ScanStartTagClose();

			if ( bScanEndTag )
			{
					s.SkipWhitespace();
					// Pattern used by every child slot below. Push the expected name onto zStack
					// (the index is the size after the increment), check '<', then a single char
					// at offset 3 as a cheap early reject, then the name in 4-, 2- and 1-char
					// reads from offset 1, and finally IsTagNameEnd at name length + 1. Here
					// EnsureLength(12) covers the '<', the 10 name chars and the char after them.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "SHORT-NAME";
					s.EnsureLength(12);
					// The first ten name chars are shared with SHORT-NAME-FRAGMENTS, so only the
					// IsTagNameEnd(11) test on the char after the name tells "<SHORT-NAME" apart
					// from "<SHORT-NAME-FRAGMENTS", which has '-' at offset 11.
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'O'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48))
						&& *((uint*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((uint)'M' + ((uint)'E' << 16))
						&& s.IsTagNameEnd(11))
					{
						// Moves past the '<' and the 10-char name, leaving the scanner where the
						// child's FromXml expects it: at the child's attributes.
						s.ziPos += 11;
						bool B_bSHORT_NAME;
						VARIABLE_DATA_PROTOTYPEFromXml.m_SHORT_NAME = IDENTIFIER.FromXml(s, out B_bSHORT_NAME);
						// A true flag from the child means it parsed content and its closing tag
						// is still unread. "</SHORT-NAME" is checked at offsets 0 to 11,
						// EnsureLength(13) also covers the char after it, and a mismatch throws
						// through ThrowEndTagMismatch.
						if ( B_bSHORT_NAME )
						{
							s.EnsureLength(13);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48))
								|| *((uint*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((uint)'M' + ((uint)'E' << 16)))
							{
								s.ThrowEndTagMismatch("SHORT-NAME");
							}
							// 12 is "</" plus the 10-char name. A '>' right after is consumed
							// directly; otherwise SkipToTagEnd moves on to the end of the tag.
							s.ziPos += 12;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					else
						throw new XmlScanException(Error.TagExpected, "SHORT-NAME", s.zLineNumber);
					// Pops the name pushed for this slot. Every slot pops before the next one
					// pushes, so a complete parse leaves zzStackSize at its entry value.
					s.zzStackSize--;
					s.SkipWhitespace();
					// Optional slot. 22 is the '<', 20 name chars and the char after; the name is
					// compared in five 4-char reads at offsets 1, 5, 9, 13 and 17.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "SHORT-NAME-FRAGMENTS";
					s.EnsureLength(22);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'O'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((ulong)'M' + ((ulong)'E' << 16) + ((ulong)'-' << 32) + ((ulong)'F' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 13) << 1)))
						== ((ulong)'R' + ((ulong)'A' << 16) + ((ulong)'G' << 32) + ((ulong)'M' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 17) << 1)))
						== ((ulong)'E' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'S' << 48))
						&& s.IsTagNameEnd(21))
					{
						// Skips the '<' and the name. Every slot steps by 1 + name length here,
						// and by 2 + name length after matching its end tag.
						s.ziPos += 21;
						bool B_bSHORT_NAME_FRAGMENTS;
						VARIABLE_DATA_PROTOTYPEFromXml.m_SHORT_NAME_FRAGMENTS = VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.FromXml(s, out B_bSHORT_NAME_FRAGMENTS);
						if ( B_bSHORT_NAME_FRAGMENTS )
						{
							// The end tag "</" sits at offset 0 and the 20 name chars at offsets 2
							// to 21; ziPos then advances by 22.
							s.EnsureLength(23);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((ulong)'M' + ((ulong)'E' << 16) + ((ulong)'-' << 32) + ((ulong)'F' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 14) << 1)))
								!= ((ulong)'R' + ((ulong)'A' << 16) + ((ulong)'G' << 32) + ((ulong)'M' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 18) << 1)))
								!= ((ulong)'E' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'S' << 48)))
							{
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
							}
							s.ziPos += 22;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// LONG-NAME has 9 chars: 4-char reads at offsets 1 and 5, a single 'E' at 9,
					// then IsTagNameEnd(10). The offset-3 early check is the 'N' of "<LONG".
					s.zzStackSize++; s.zStack[s.zzStackSize] = "LONG-NAME";
					s.EnsureLength(11);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'N'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'L' + ((ulong)'O' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'-' + ((ulong)'N' << 16) + ((ulong)'A' << 32) + ((ulong)'M' << 48))
						&& *((ushort*)(s.zpString + ((s.ziPos + 9) << 1))) == (ushort)'E'
						&& s.IsTagNameEnd(10))
					{
						s.ziPos += 10;
						bool B_bLONG_NAME;
						VARIABLE_DATA_PROTOTYPEFromXml.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out B_bLONG_NAME);
						if ( B_bLONG_NAME )
						{
							s.EnsureLength(12);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'L' + ((ulong)'O' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'-' + ((ulong)'N' << 16) + ((ulong)'A' << 32) + ((ulong)'M' << 48))
								|| *((ushort*)(s.zpString + ((s.ziPos + 10) << 1))) != (ushort)'E')
							{
								s.ThrowEndTagMismatch("LONG-NAME");
							}
							s.ziPos += 11;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// DESC fits a single 4-char read at offset 1, and EnsureLength(6) covers the
					// '<', the 4 chars and the one after.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "DESC";
					s.EnsureLength(6);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'S'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'D' + ((ulong)'E' << 16) + ((ulong)'S' << 32) + ((ulong)'C' << 48))
						&& s.IsTagNameEnd(5))
					{
						s.ziPos += 5;
						bool B_bDESC;
						VARIABLE_DATA_PROTOTYPEFromXml.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out B_bDESC);
						if ( B_bDESC )
						{
							s.EnsureLength(7);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'D' + ((ulong)'E' << 16) + ((ulong)'S' << 32) + ((ulong)'C' << 48)))
							{
								s.ThrowEndTagMismatch("DESC");
							}
							s.ziPos += 6;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// CATEGORY is exactly two 4-char reads, and IsTagNameEnd(9) checks the char
					// after the 8-char name.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "CATEGORY";
					s.EnsureLength(10);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'T'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'C' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'E' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'G' + ((ulong)'O' << 16) + ((ulong)'R' << 32) + ((ulong)'Y' << 48))
						&& s.IsTagNameEnd(9))
					{
						s.ziPos += 9;
						bool B_bCATEGORY;
						VARIABLE_DATA_PROTOTYPEFromXml.m_CATEGORY = CATEGORY_STRING.FromXml(s, out B_bCATEGORY);
						if ( B_bCATEGORY )
						{
							s.EnsureLength(11);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'C' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'E' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'G' + ((ulong)'O' << 16) + ((ulong)'R' << 32) + ((ulong)'Y' << 48)))
							{
								s.ThrowEndTagMismatch("CATEGORY");
							}
							s.ziPos += 10;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// ADMIN-DATA has 10 chars: reads of 4, 4 and 2 chars, then ziPos moves by 11
					// past the start and by 12 past the end tag.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "ADMIN-DATA";
					s.EnsureLength(12);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'M'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'A' + ((ulong)'D' << 16) + ((ulong)'M' << 32) + ((ulong)'I' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'N' + ((ulong)'-' << 16) + ((ulong)'D' << 32) + ((ulong)'A' << 48))
						&& *((uint*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((uint)'T' + ((uint)'A' << 16))
						&& s.IsTagNameEnd(11))
					{
						s.ziPos += 11;
						bool B_bADMIN_DATA;
						VARIABLE_DATA_PROTOTYPEFromXml.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out B_bADMIN_DATA);
						if ( B_bADMIN_DATA )
						{
							s.EnsureLength(13);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'A' + ((ulong)'D' << 16) + ((ulong)'M' << 32) + ((ulong)'I' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'N' + ((ulong)'-' << 16) + ((ulong)'D' << 32) + ((ulong)'A' << 48))
								|| *((uint*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((uint)'T' + ((uint)'A' << 16)))
							{
								s.ThrowEndTagMismatch("ADMIN-DATA");
							}
							s.ziPos += 12;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// INTRODUCTION has 12 chars and is covered by three 4-char reads at offsets 1,
					// 5 and 9; its end tag is read at 2, 6 and 10 before advancing 14.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "INTRODUCTION";
					s.EnsureLength(14);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'T'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'I' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'R' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'O' + ((ulong)'D' << 16) + ((ulong)'U' << 32) + ((ulong)'C' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((ulong)'T' + ((ulong)'I' << 16) + ((ulong)'O' << 32) + ((ulong)'N' << 48))
						&& s.IsTagNameEnd(13))
					{
						s.ziPos += 13;
						bool B_bINTRODUCTION;
						VARIABLE_DATA_PROTOTYPEFromXml.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out B_bINTRODUCTION);
						if ( B_bINTRODUCTION )
						{
							s.EnsureLength(15);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'I' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'R' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'O' + ((ulong)'D' << 16) + ((ulong)'U' << 32) + ((ulong)'C' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((ulong)'T' + ((ulong)'I' << 16) + ((ulong)'O' << 32) + ((ulong)'N' << 48)))
							{
								s.ThrowEndTagMismatch("INTRODUCTION");
							}
							s.ziPos += 14;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// ANNOTATIONS has 11 chars: reads of 4, 4, 2 and 1 chars, with
					// IsTagNameEnd(12) after them.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "ANNOTATIONS";
					s.EnsureLength(13);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'N'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'A' + ((ulong)'N' << 16) + ((ulong)'N' << 32) + ((ulong)'O' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'T' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'I' << 48))
						&& *((uint*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((uint)'O' + ((uint)'N' << 16))
						&& *((ushort*)(s.zpString + ((s.ziPos + 11) << 1))) == (ushort)'S'
						&& s.IsTagNameEnd(12))
					{
						s.ziPos += 12;
						bool B_bANNOTATIONS;
						VARIABLE_DATA_PROTOTYPEFromXml.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out B_bANNOTATIONS);
						if ( B_bANNOTATIONS )
						{
							s.EnsureLength(14);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'A' + ((ulong)'N' << 16) + ((ulong)'N' << 32) + ((ulong)'O' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'T' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'I' << 48))
								|| *((uint*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((uint)'O' + ((uint)'N' << 16))
								|| *((ushort*)(s.zpString + ((s.ziPos + 12) << 1))) != (ushort)'S')
							{
								s.ThrowEndTagMismatch("ANNOTATIONS");
							}
							s.ziPos += 13;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// SW-DATA-DEF-PROPS has 17 chars: four 4-char reads, then a single 'S' at
					// offset 17 and IsTagNameEnd(18). The offset-3 early check here is the '-' of
					// "<SW-".
					s.zzStackSize++; s.zStack[s.zzStackSize] = "SW-DATA-DEF-PROPS";
					s.EnsureLength(19);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'-'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'S' + ((ulong)'W' << 16) + ((ulong)'-' << 32) + ((ulong)'D' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'A' + ((ulong)'T' << 16) + ((ulong)'A' << 32) + ((ulong)'-' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((ulong)'D' + ((ulong)'E' << 16) + ((ulong)'F' << 32) + ((ulong)'-' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 13) << 1)))
						== ((ulong)'P' + ((ulong)'R' << 16) + ((ulong)'O' << 32) + ((ulong)'P' << 48))
						&& *((ushort*)(s.zpString + ((s.ziPos + 17) << 1))) == (ushort)'S'
						&& s.IsTagNameEnd(18))
					{
						s.ziPos += 18;
						bool B_bSW_DATA_DEF_PROPS;
						VARIABLE_DATA_PROTOTYPEFromXml.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.FromXml(s, out B_bSW_DATA_DEF_PROPS);
						if ( B_bSW_DATA_DEF_PROPS )
						{
							s.EnsureLength(20);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'S' + ((ulong)'W' << 16) + ((ulong)'-' << 32) + ((ulong)'D' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'A' + ((ulong)'T' << 16) + ((ulong)'A' << 32) + ((ulong)'-' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((ulong)'D' + ((ulong)'E' << 16) + ((ulong)'F' << 32) + ((ulong)'-' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 14) << 1)))
								!= ((ulong)'P' + ((ulong)'R' << 16) + ((ulong)'O' << 32) + ((ulong)'P' << 48))
								|| *((ushort*)(s.zpString + ((s.ziPos + 18) << 1))) != (ushort)'S')
							{
								s.ThrowEndTagMismatch("SW-DATA-DEF-PROPS");
							}
							s.ziPos += 19;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// TYPE-TREF has 9 chars and uses the same 4, 4, 1 split as LONG-NAME.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "TYPE-TREF";
					s.EnsureLength(11);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'P'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'T' + ((ulong)'Y' << 16) + ((ulong)'P' << 32) + ((ulong)'E' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'-' + ((ulong)'T' << 16) + ((ulong)'R' << 32) + ((ulong)'E' << 48))
						&& *((ushort*)(s.zpString + ((s.ziPos + 9) << 1))) == (ushort)'F'
						&& s.IsTagNameEnd(10))
					{
						s.ziPos += 10;
						bool B_bTYPE_TREF;
						VARIABLE_DATA_PROTOTYPEFromXml.m_TYPE_TREF = VARIABLE_DATA_PROTOTYPETYPE_TREF.FromXml(s, out B_bTYPE_TREF);
						if ( B_bTYPE_TREF )
						{
							s.EnsureLength(12);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'T' + ((ulong)'Y' << 16) + ((ulong)'P' << 32) + ((ulong)'E' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'-' + ((ulong)'T' << 16) + ((ulong)'R' << 32) + ((ulong)'E' << 48))
								|| *((ushort*)(s.zpString + ((s.ziPos + 10) << 1))) != (ushort)'F')
							{
								s.ThrowEndTagMismatch("TYPE-TREF");
							}
							s.ziPos += 11;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// INIT-VALUE has 10 chars. The offset-3 early check is the second 'I' of
					// "<INI".
					s.zzStackSize++; s.zStack[s.zzStackSize] = "INIT-VALUE";
					s.EnsureLength(12);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'I'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'I' + ((ulong)'N' << 16) + ((ulong)'I' << 32) + ((ulong)'T' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'-' + ((ulong)'V' << 16) + ((ulong)'A' << 32) + ((ulong)'L' << 48))
						&& *((uint*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((uint)'U' + ((uint)'E' << 16))
						&& s.IsTagNameEnd(11))
					{
						s.ziPos += 11;
						bool B_bINIT_VALUE;
						VARIABLE_DATA_PROTOTYPEFromXml.m_INIT_VALUE = VARIABLE_DATA_PROTOTYPEINIT_VALUE.FromXml(s, out B_bINIT_VALUE);
						if ( B_bINIT_VALUE )
						{
							s.EnsureLength(13);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'I' + ((ulong)'N' << 16) + ((ulong)'I' << 32) + ((ulong)'T' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'-' + ((ulong)'V' << 16) + ((ulong)'A' << 32) + ((ulong)'L' << 48))
								|| *((uint*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((uint)'U' + ((uint)'E' << 16)))
							{
								s.ThrowEndTagMismatch("INIT-VALUE");
							}
							s.ziPos += 12;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					s.SkipWhitespace();
					// VARIATION-POINT is the last slot. Its 15 chars are read as 4, 4, 4, 2 and 1
					// chars, with IsTagNameEnd(16) after them.
					s.zzStackSize++; s.zStack[s.zzStackSize] = "VARIATION-POINT";
					s.EnsureLength(17);
					if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'<'
						&& *((ushort*)(s.zpString + ((s.ziPos + 3) << 1))) == (ushort)'R'
						&& *((ulong*)(s.zpString + ((s.ziPos + 1) << 1)))
						== ((ulong)'V' + ((ulong)'A' << 16) + ((ulong)'R' << 32) + ((ulong)'I' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 5) << 1)))
						== ((ulong)'A' + ((ulong)'T' << 16) + ((ulong)'I' << 32) + ((ulong)'O' << 48))
						&& *((ulong*)(s.zpString + ((s.ziPos + 9) << 1)))
						== ((ulong)'N' + ((ulong)'-' << 16) + ((ulong)'P' << 32) + ((ulong)'O' << 48))
						&& *((uint*)(s.zpString + ((s.ziPos + 13) << 1)))
						== ((uint)'I' + ((uint)'N' << 16))
						&& *((ushort*)(s.zpString + ((s.ziPos + 15) << 1))) == (ushort)'T'
						&& s.IsTagNameEnd(16))
					{
						s.ziPos += 16;
						bool B_bVARIATION_POINT;
						VARIABLE_DATA_PROTOTYPEFromXml.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out B_bVARIATION_POINT);
						if ( B_bVARIATION_POINT )
						{
							s.EnsureLength(18);
							if (*((uint*)(s.zpString + (s.ziPos << 1))) != ((uint)'<' + ((uint)'/' << 16))
								|| *((ulong*)(s.zpString + ((s.ziPos + 2) << 1)))
								!= ((ulong)'V' + ((ulong)'A' << 16) + ((ulong)'R' << 32) + ((ulong)'I' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 6) << 1)))
								!= ((ulong)'A' + ((ulong)'T' << 16) + ((ulong)'I' << 32) + ((ulong)'O' << 48))
								|| *((ulong*)(s.zpString + ((s.ziPos + 10) << 1)))
								!= ((ulong)'N' + ((ulong)'-' << 16) + ((ulong)'P' << 32) + ((ulong)'O' << 48))
								|| *((uint*)(s.zpString + ((s.ziPos + 14) << 1)))
								!= ((uint)'I' + ((uint)'N' << 16))
								|| *((ushort*)(s.zpString + ((s.ziPos + 16) << 1))) != (ushort)'T')
							{
								s.ThrowEndTagMismatch("VARIATION-POINT");
							}
							s.ziPos += 17;
							if (*((ushort*)(s.zpString + (s.ziPos << 1))) == (ushort)'>')
								s.ziPos++;
							else
								s.SkipToTagEnd();
						}
					}
					s.zzStackSize--;
					// After the last slot only whitespace is skipped. The scanner is left at
					// whatever follows, which the caller is expected to check as this element's
					// closing tag when bScanEndTag is true.
					s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			// S, T, UUID and whichever children were found are set; all other fields stay null.
			return VARIABLE_DATA_PROTOTYPEFromXml;
		}


	}//VARIABLE_DATA_PROTOTYPE


}//namespace ValreRex.ASLL
