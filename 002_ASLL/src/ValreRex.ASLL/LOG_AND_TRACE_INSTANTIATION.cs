/*
 * Converts one identifiable element between its in-memory fields and XML text, in both directions.
 * ToXml and ToXmlOverride write a start tag with an optional xsi:type and the S, T and UUID
 * attributes. They then write each non-null child through that child's own ToXml, in a fixed
 * order, and finish with the end tag. FromXml(string) opens a scanner over the text and passes it
 * to the scanner-based FromXml. That method reads the attributes in any order, then tries each
 * child element once in the same fixed order. It hands the child's content to the child type's
 * FromXml and matches the child's closing tag itself. The scanner's buffer offset, depth and
 * element path are shared state: each step advances them before the next step reads.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOG_AND_TRACE_INSTANTIATION;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class LOG_AND_TRACE_INSTANTIATION : ARIdentifiable

	{

/// <summary>
/// Each optional child below stays null when its element is absent. ToXmlOverride skips null
/// fields, and FromXml sets a field only when the matching element is found at its expected
/// position.
/// </summary>
protected LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;// Option
protected STRING  m_DLT_ECU_ID;// Option
protected LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS  m_DLT_LOG_CHANNELS;// Option
protected POSITIVE_INTEGER  m_QUEUE_SIZE;// Option
protected BOOLEAN  m_SESSION_ID_SUPPORT;// Option
protected LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF  m_TIME_BASE_RESOURCE_REF;// Option

		/// <summary>
		/// Plain accessors with no checks. Setting a property to null drops that element from the
		/// next ToXml output.
		/// </summary>
		public LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set  { m_SHORT_NAME_FRAGMENTS = value; } }
		public STRING DLT_ECU_ID { get { return m_DLT_ECU_ID; } set  { m_DLT_ECU_ID = value; } }
		public LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS DLT_LOG_CHANNELS { get { return m_DLT_LOG_CHANNELS; } set  { m_DLT_LOG_CHANNELS = value; } }
		public POSITIVE_INTEGER QUEUE_SIZE { get { return m_QUEUE_SIZE; } set  { m_QUEUE_SIZE = value; } }
		public BOOLEAN SESSION_ID_SUPPORT { get { return m_SESSION_ID_SUPPORT; } set  { m_SESSION_ID_SUPPORT = value; } }
		public LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF TIME_BASE_RESOURCE_REF { get { return m_TIME_BASE_RESOURCE_REF; } set  { m_TIME_BASE_RESOURCE_REF = value; } }
		/// <summary>
		/// Runs the toolbox require check, writes the element through ToXmlOverride, then appends
		/// CRLF after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlOverride(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, attributes, children and end tag, without the trailing CRLF that
		/// ToXml adds.
		/// </summary>
		internal void ToXmlOverride(XmlStreamWriter sbXml, string sTag, string sType)

		{

			// Pre-reserves space for the start tag: fixed amounts, plus the tag length, plus eight
			// characters for each character of each present attribute. Example: a 27-character
			// tag, S and T null and a 3-character UUID give 5+27+5+0+5+0+8+24+27+12 = 113. Child
			// elements are not counted here, since their own ToXml calls write the rest.
			uint nSbLen = 5 + ((uint)sTag.Length) + 5+(m_S==null? 0: (uint)m_S.Length*8) + 5+(m_T==null? 0: (uint)m_T.Length*8) + 8+(m_UUID==null? 0: (uint)m_UUID.Length*8) + 27 + 12;
			sbXml.EnsureChars(nSbLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own, so a reader can tell the concrete kind.
			if (sType != "LOG-AND-TRACE-INSTANTIATION")
			{
				sbXml.Append(" xsi:type=\"LOG-AND-TRACE-INSTANTIATION\"");
			}

			// Each attribute is written only when set. Its value goes through AppendEnc, while the
			// fixed literal pieces around it are appended as they are.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEnc(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEnc(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEnc(m_UUID);
				sbXml.Append('"');
			}

			// The start tag always closes with '>' and CRLF, even when no child follows, so an
			// empty instance still gets a separate end tag.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that FromXml tries them. Reordering these
			// blocks would produce XML that FromXml does not read back into the same fields.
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

			if (m_DLT_ECU_ID != null)
			{
				m_DLT_ECU_ID.ToXml(sbXml, "DLT-ECU-ID", "STRING");
			}

			if (m_DLT_LOG_CHANNELS != null)
			{
				m_DLT_LOG_CHANNELS.ToXml(sbXml, "DLT-LOG-CHANNELS");
			}

			if (m_QUEUE_SIZE != null)
			{
				m_QUEUE_SIZE.ToXml(sbXml, "QUEUE-SIZE", "POSITIVE-INTEGER");
			}

			if (m_SESSION_ID_SUPPORT != null)
			{
				m_SESSION_ID_SUPPORT.ToXml(sbXml, "SESSION-ID-SUPPORT", "BOOLEAN");
			}

			if (m_TIME_BASE_RESOURCE_REF != null)
			{
				m_TIME_BASE_RESOURCE_REF.ToXml(sbXml, "TIME-BASE-RESOURCE-REF", "LOG-AND-TRACE-INSTANTIATIONTIME-BASE-RESOURCE-REF");
			}


			// Closes with the tag name the caller passed in, which is not necessarily the type
			// name.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete text whose root is expected to be LOG-AND-TRACE-INSTANTIATION. The
		/// using block disposes the scanner even when parsing throws, and the end-tag flag is
		/// discarded.
		/// </summary>
		public static LOG_AND_TRACE_INSTANTIATION FromXml(string sXml)

		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "LOG-AND-TRACE-INSTANTIATION", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag name; the child calls in this method advance
		/// past the name and check IsTagNameEnd before calling their parsers. It reads attributes,
		/// then children, and sets bScanEndTag to tell the caller whether a closing tag still
		/// follows for it to match.
		/// </summary>
		internal static unsafe LOG_AND_TRACE_INSTANTIATION FromXml(XmlScanner s, out bool bScanEndTag)

		{
			var result = new LOG_AND_TRACE_INSTANTIATION();

			// Per-attribute flags, so a second occurrence throws AttributeAppearsTwice instead of
			// overwriting the first value.
			var bScannedS = false;
			var bScannedT = false;
			var bScannedUUID = false;
			// Repeats until '>' or '/>' is at the cursor, so attribute order in the text does not
			// matter.
			for (;;) 
			{
				s.SkipWhitespace();
				// Five characters cover the longest test in this loop, the UUID= check.
				s.EnsureChars(5);
				s.m_FieldName = "S";
				// Reads two characters at once, so it matches only when '=' directly follows the
				// name. Text such as 'S =' or 'SX=' falls through to the later tests and ends in
				// SkipAttribute.
				if (*(uint*)(s.m_BufStart + s.m_BufOffs) == 0x003D0053u) // S=
				{
					// Skips the name and '=' so ScanString starts at the value.
					s.m_BufOffs += 2;
					if (bScannedS)
						throw new XmlScanException(Error.AttributeAppearsTwice, "S", s.m_CurFileName);
					bScannedS = true;
					result.m_S = s.ScanString();
				}
				else
				{
					s.m_FieldName = "T";
					if (*(uint*)(s.m_BufStart + s.m_BufOffs) == 0x003D0054u) // T=
					{
						s.m_BufOffs += 2;
						if (bScannedT)
							throw new XmlScanException(Error.AttributeAppearsTwice, "T", s.m_CurFileName);
						bScannedT = true;
						result.m_T = s.ScanString();
					}
					else
					{
						s.m_FieldName = "UUID";
						// A quick test of the first character, then one 8-byte read covering four
						// characters and a 2-byte read for the fifth. The OR of the differences is
						// zero only when all five match.
						if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == 'U' && (*(long*)(s.m_BufStart + s.m_BufOffs) - 0x0044004900550055L | (long)(uint)(*(ushort*)(s.m_BufStart + s.m_BufOffs + 4) - '=')) == 0L) // UUID=
						{
							s.m_BufOffs += 5;
							if (bScannedUUID)
								throw new XmlScanException(Error.AttributeAppearsTwice, "UUID", s.m_CurFileName);
							bScannedUUID = true;
							result.m_UUID = s.ScanString();
						}
						else
						{
							// Ends the loop at '>', or at '/' followed by '>'; any other attribute
							// is skipped whole. The terminator is left at the cursor for the code
							// below.
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>' || *(ushort*)(s.m_BufStart + s.m_BufOffs) == '/' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 1) == '>')
								break;
							else
								s.SkipAttribute();
						}
					}
				}
			}
			// Attribute scanning is done, so no field name is current any more.
			s.m_FieldName = null;
			// Stays true when '>' ended the start tag; for '/>' the result of ScanEmptyElementEnd
			// decides.
			bScanEndTag = true;
			if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
			{
				s.m_BufOffs++;
			}
			else
			{
				bScanEndTag = s.ScanEmptyElementEnd();
			}
			// Children are read only when the start tag was not self-closing. Otherwise every
			// child field stays null.
			if (bScanEndTag) 
			{
					s.SkipWhitespace();
					// Each child attempt writes its name into the element path at depth+1 and
					// steps back afterwards, so the depth is unchanged on return. SHORT-NAME is
					// mandatory: if the next tag does not match, ExpectedMandatoryElement is
					// thrown.
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "SHORT-NAME";

					// Twelve characters: eleven for '<SHORT-NAME' plus the one that
					// IsTagNameEnd(11) inspects. This stops a longer name that shares this prefix
					// from matching.
					s.EnsureChars(12);
					// The cheap tests on '<' and on the third character reject most other tags
					// before the wide reads. The OR of the differences from the 8-byte and 4-byte
					// reads is zero only when every compared character matches.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'H' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0052004F00480053L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x0041004E002D0054L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 9) - 0x0045004Du)) == 0L && s.IsTagNameEnd(11u)) 
					{
						s.m_BufOffs += 11;
						bool bElemScanned;
						// The child parser reads its own attributes and content. A true
						// bElemScanned means a closing tag follows and must be matched here.
						result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							// Thirteen characters: twelve for '</SHORT-NAME' plus the one checked
							// for '>' below.
							s.EnsureChars(13);
							// Any mismatch in the closing name is reported through
							// UnexpectedElement with the expected name.
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0052004F00480053L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x0041004E002D0054L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 10) - 0x0045004Du)) != 0L)

								s.UnexpectedElement("SHORT-NAME");
							s.m_BufOffs += 12;
							// A '>' right after the name is consumed directly; otherwise
							// SkipElementEnd deals with the rest of the end tag.
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					else
						throw new XmlScanException(Error.ExpectedMandatoryElement, "SHORT-NAME", s.m_CurFileName);

					// Step back in depth and skip whitespace before the next child. Each child
					// below repeats this pattern, changing only the name, the lengths and the
					// child type.
					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "SHORT-NAME-FRAGMENTS";

					// SHORT-NAME-FRAGMENTS is optional: on a mismatch nothing is consumed and the
					// field stays null, as for every later child. 22 is the 21 characters of
					// '<SHORT-NAME-FRAGMENTS' plus one for IsTagNameEnd.
					s.EnsureChars(22);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'H' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0052004F00480053L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x0041004E002D0054L | *(long*)(s.m_BufStart + s.m_BufOffs + 9) - 0x0046002D0045004DL | *(long*)(s.m_BufStart + s.m_BufOffs + 13) - 0x004D004700410052L | *(long*)(s.m_BufStart + s.m_BufOffs + 17) - 0x00530054004E0045L) == 0L && s.IsTagNameEnd(21u)) 
					{
						s.m_BufOffs += 21;
						bool bElemScanned;
						result.m_SHORT_NAME_FRAGMENTS = LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(23);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0052004F00480053L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x0041004E002D0054L | *(long*)(s.m_BufStart + s.m_BufOffs + 10) - 0x0046002D0045004DL | *(long*)(s.m_BufStart + s.m_BufOffs + 14) - 0x004D004700410052L | *(long*)(s.m_BufStart + s.m_BufOffs + 18) - 0x00530054004E0045L) != 0L)

								s.UnexpectedElement("SHORT-NAME-FRAGMENTS");
							s.m_BufOffs += 22;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					// Each child is tried once, in this fixed order. An element that appears out
					// of order, or a second time, is not consumed by these tests.
					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "LONG-NAME";

					s.EnsureChars(11);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'O' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0047004E004F004CL | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s.m_BufStart + s.m_BufOffs + 9) - 'E')) == 0L && s.IsTagNameEnd(10u)) 
					{
						s.m_BufOffs += 10;
						bool bElemScanned;
						result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(12);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0047004E004F004CL | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s.m_BufStart + s.m_BufOffs + 10) - 'E')) != 0L)

								s.UnexpectedElement("LONG-NAME");
							s.m_BufOffs += 11;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "DESC";

					// DESC needs only one 8-byte read after the two single-character tests. Six
					// characters cover '<DESC' plus the character that IsTagNameEnd(5) inspects.
					s.EnsureChars(6);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'E' && *(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0043005300450044L == 0L && s.IsTagNameEnd(5u)) 
					{
						s.m_BufOffs += 5;
						bool bElemScanned;
						result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(7);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0043005300450044L) != 0L)

								s.UnexpectedElement("DESC");
							s.m_BufOffs += 6;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "CATEGORY";

					// '<CATEGORY' is nine characters, and the two 8-byte reads cover the eight
					// after '<'.
					s.EnsureChars(10);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'A' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0045005400410043L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x00590052004F0047L) == 0L && s.IsTagNameEnd(9u)) 
					{
						s.m_BufOffs += 9;
						bool bElemScanned;
						result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(11);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0045005400410043L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x00590052004F0047L) != 0L)

								s.UnexpectedElement("CATEGORY");
							s.m_BufOffs += 10;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "ADMIN-DATA";

					// ADMIN-DATA uses the same 12/13 character budget as SHORT-NAME because both
					// names are ten characters long.
					s.EnsureChars(12);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'D' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0049004D00440041L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x00410044002D004EL | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 9) - 0x00410054u)) == 0L && s.IsTagNameEnd(11u)) 
					{
						s.m_BufOffs += 11;
						bool bElemScanned;
						result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(13);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0049004D00440041L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x00410044002D004EL | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 10) - 0x00410054u)) != 0L)

								s.UnexpectedElement("ADMIN-DATA");
							s.m_BufOffs += 12;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "INTRODUCTION";

					s.EnsureChars(14);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'N' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x00520054004E0049L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x004300550044004FL | *(long*)(s.m_BufStart + s.m_BufOffs + 9) - 0x004E004F00490054L) == 0L && s.IsTagNameEnd(13u)) 
					{
						s.m_BufOffs += 13;
						bool bElemScanned;
						result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(15);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x00520054004E0049L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x004300550044004FL | *(long*)(s.m_BufStart + s.m_BufOffs + 10) - 0x004E004F00490054L) != 0L)

								s.UnexpectedElement("INTRODUCTION");
							s.m_BufOffs += 14;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "ANNOTATIONS";

					s.EnsureChars(13);
					// The eleven characters after '<' are compared in four pieces of 4, 4, 2 and 1
					// characters.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'N' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x004F004E004E0041L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x0049005400410054L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 9) - 0x004E004Fu) | (long)(uint)(*(ushort*)(s.m_BufStart + s.m_BufOffs + 11) - 'S')) == 0L && s.IsTagNameEnd(12u)) 
					{
						s.m_BufOffs += 12;
						bool bElemScanned;
						result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(14);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x004F004E004E0041L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x0049005400410054L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 10) - 0x004E004Fu) | (long)(uint)(*(ushort*)(s.m_BufStart + s.m_BufOffs + 12) - 'S')) != 0L)

								s.UnexpectedElement("ANNOTATIONS");
							s.m_BufOffs += 13;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "DLT-ECU-ID";

					s.EnsureChars(12);
					// DLT-ECU-ID is parsed as STRING, the same type ToXmlOverride names when
					// writing it.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'L' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x002D0054004C0044L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x002D005500430045L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 9) - 0x00440049u)) == 0L && s.IsTagNameEnd(11u)) 
					{
						s.m_BufOffs += 11;
						bool bElemScanned;
						result.m_DLT_ECU_ID = STRING.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(13);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x002D0054004C0044L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x002D005500430045L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 10) - 0x00440049u)) != 0L)

								s.UnexpectedElement("DLT-ECU-ID");
							s.m_BufOffs += 12;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "DLT-LOG-CHANNELS";

					s.EnsureChars(18);
					// Sixteen name characters after '<' fit four 8-byte reads exactly, so no
					// shorter read is needed.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'L' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x002D0054004C0044L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x002D0047004F004CL | *(long*)(s.m_BufStart + s.m_BufOffs + 9) - 0x004E004100480043L | *(long*)(s.m_BufStart + s.m_BufOffs + 13) - 0x0053004C0045004EL) == 0L && s.IsTagNameEnd(17u)) 
					{
						s.m_BufOffs += 17;
						bool bElemScanned;
						result.m_DLT_LOG_CHANNELS = LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(19);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x002D0054004C0044L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x002D0047004F004CL | *(long*)(s.m_BufStart + s.m_BufOffs + 10) - 0x004E004100480043L | *(long*)(s.m_BufStart + s.m_BufOffs + 14) - 0x0053004C0045004EL) != 0L)

								s.UnexpectedElement("DLT-LOG-CHANNELS");
							s.m_BufOffs += 18;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "QUEUE-SIZE";

					s.EnsureChars(12);
					// QUEUE-SIZE is parsed through POSITIVE_INTEGER.FromXml, and any value checks
					// are left to that type.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'U' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0055004500550051L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x00490053002D0045L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 9) - 0x0045005Au)) == 0L && s.IsTagNameEnd(11u)) 
					{
						s.m_BufOffs += 11;
						bool bElemScanned;
						result.m_QUEUE_SIZE = POSITIVE_INTEGER.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(13);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0055004500550051L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x00490053002D0045L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 10) - 0x0045005Au)) != 0L)

								s.UnexpectedElement("QUEUE-SIZE");
							s.m_BufOffs += 12;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "SESSION-ID-SUPPORT";

					s.EnsureChars(20);
					// SESSION-ID-SUPPORT is parsed as BOOLEAN. Nineteen characters are matched,
					// then IsTagNameEnd(19) checks the next one.
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'E' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0053005300450053L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x002D004E004F0049L | *(long*)(s.m_BufStart + s.m_BufOffs + 9) - 0x0053002D00440049L | *(long*)(s.m_BufStart + s.m_BufOffs + 13) - 0x004F005000500055L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 17) - 0x00540052u)) == 0L && s.IsTagNameEnd(19u)) 
					{
						s.m_BufOffs += 19;
						bool bElemScanned;
						result.m_SESSION_ID_SUPPORT = BOOLEAN.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(21);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0053005300450053L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x002D004E004F0049L | *(long*)(s.m_BufStart + s.m_BufOffs + 10) - 0x0053002D00440049L | *(long*)(s.m_BufStart + s.m_BufOffs + 14) - 0x004F005000500055L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 18) - 0x00540052u)) != 0L)

								s.UnexpectedElement("SESSION-ID-SUPPORT");
							s.m_BufOffs += 20;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					--s.m_CurDepth;
					s.SkipWhitespace();
					++s.m_CurDepth;
					s.m_ElemPath[s.m_CurDepth] = "TIME-BASE-RESOURCE-REF";

					// This is the longest tag here: 23 characters for '<TIME-BASE-RESOURCE-REF',
					// so 24 are needed for the start test and 25 for the closing test.
					s.EnsureChars(24);
					if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '<' && *(ushort*)(s.m_BufStart + s.m_BufOffs + 2) == 'I' && (*(long*)(s.m_BufStart + s.m_BufOffs + 1) - 0x0045004D00490054L | *(long*)(s.m_BufStart + s.m_BufOffs + 5) - 0x005300410042002DL | *(long*)(s.m_BufStart + s.m_BufOffs + 9) - 0x00450052002D0045L | *(long*)(s.m_BufStart + s.m_BufOffs + 13) - 0x00520055004F0053L | *(long*)(s.m_BufStart + s.m_BufOffs + 17) - 0x0052002D00450043L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 21) - 0x00460045u)) == 0L && s.IsTagNameEnd(23u)) 
					{
						s.m_BufOffs += 23;
						bool bElemScanned;
						result.m_TIME_BASE_RESOURCE_REF = LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF.FromXml(s, out bElemScanned);
						if (bElemScanned) 
						{
							s.EnsureChars(25);
							if (((long)(*(uint*)(s.m_BufStart + s.m_BufOffs) - 0x002F003Cu) | *(long*)(s.m_BufStart + s.m_BufOffs + 2) - 0x0045004D00490054L | *(long*)(s.m_BufStart + s.m_BufOffs + 6) - 0x005300410042002DL | *(long*)(s.m_BufStart + s.m_BufOffs + 10) - 0x00450052002D0045L | *(long*)(s.m_BufStart + s.m_BufOffs + 14) - 0x00520055004F0053L | *(long*)(s.m_BufStart + s.m_BufOffs + 18) - 0x0052002D00450043L | (long)(*(uint*)(s.m_BufStart + s.m_BufOffs + 22) - 0x00460045u)) != 0L)

								s.UnexpectedElement("TIME-BASE-RESOURCE-REF");
							s.m_BufOffs += 24;
							if (*(ushort*)(s.m_BufStart + s.m_BufOffs) == '>')
							{
								s.m_BufOffs++;
							}
							else
							{
								s.SkipElementEnd();
							}
						}
					}

					// The final step back restores the entry depth. Trailing whitespace is
					// skipped, so the cursor sits at whatever follows the last child; callers in
					// this file expect that to be this element's closing tag.
					--s.m_CurDepth;
					s.SkipWhitespace();
			}
			else 
			{
				// Self-closing case: there are no children and no closing tag, so only the
				// whitespace after '/>' is skipped.
				s.SkipWhitespace();
			}
			// The result may hold only attributes and SHORT-NAME; optional children that were not
			// found stay null.
			return result;
		}
	}

}
