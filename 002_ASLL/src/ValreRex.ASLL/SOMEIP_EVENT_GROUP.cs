/*
 * Converts a SOMEIP_EVENT_GROUP object to and from XML text. ToXml writes the start tag with
 * optional S, T and UUID attributes, then each non-null child element. FromXml wraps the text in
 * an XmlStreamScanner and passes it to FromXmlFast_SOMEIP_EVENT_GROUP. That parser reads
 * attributes in any order, then expects child elements in one fixed sequence, each read by the
 * child type's own FromXmlFast method. All parsing shares the scanner's cursor
 * (dwScanCurrentIndex) and its element-name stack (pszElements indexed by dwScanElementDepth). The
 * writer emits children in the same sequence the parser reads them.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_GROUP;
namespace ValreRex.ASLL
{
	/// <summary>
	/// AR4 Classe SomeipEventGroup
	/// </summary>
	public partial class SOMEIP_EVENT_GROUP : ARIdentifiable
	{
		#region Properties

		#region SHORT_NAME_FRAGMENTS [SHORT-NAME-FRAGMENTS]
		/// <summary>
		/// Set by the parser only when this element appears right after SHORT-NAME; otherwise it
		/// stays null, and ToXmlFast then writes nothing for it.
		/// </summary>
		protected SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		public SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			set { m_SHORT_NAME_FRAGMENTS = value; }
			get { return m_SHORT_NAME_FRAGMENTS; }
		}
		#endregion

		#region EVENT_GROUP_ID [EVENT-GROUP-ID]
		/// <summary>
		/// Read by POSITIVE_INTEGER.FromXmlFast_POSITIVE_INTEGER and written with the
		/// POSITIVE-INTEGER type name; null means the element is left out of the output.
		/// </summary>
		protected POSITIVE_INTEGER			m_EVENT_GROUP_ID;
		public POSITIVE_INTEGER EVENT_GROUP_ID
		{
			set { m_EVENT_GROUP_ID = value; }
			get { return m_EVENT_GROUP_ID; }
		}
		#endregion

		#region EVENT_REFS [EVENT-REFS]
		/// <summary>
		/// Optional like the other children: when null, no EVENT-REFS element is written, and the
		/// parser leaves it null when EVENT-REFS is not at its expected position after
		/// EVENT-GROUP-ID.
		/// </summary>
		protected SOMEIP_EVENT_GROUPEVENT_REFS	m_EVENT_REFS;
		public SOMEIP_EVENT_GROUPEVENT_REFS EVENT_REFS
		{
			set { m_EVENT_REFS = value; }
			get { return m_EVENT_REFS; }
		}
		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Xml Serializer
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlFast ends with the closing tag and no line break, so the CRLF appended here is
			// the only newline after the element; direct callers of ToXmlFast get none.
			ToXmlFast(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Writes start tag, attributes and children. sType is the type name the caller's schema
		/// expects there, used only to decide whether an explicit xsi:type attribute is needed.
		/// </summary>
		internal void ToXmlFast(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			var stlength = sTag.Length;

			// Size hint for the writer: a fixed overhead per part plus 8 characters for each
			// attribute character. For an 18-character tag, no S or T and a 36-character UUID:
			// 5+18+5+5+8+288+18+12 = 359 characters. Child elements are not included in this
			// estimate.
			var dwExpectedChars = (uint)(
				 5 + stlength
				+ 5 + (m_S == null ? 0 : (m_S.Length * 8))
				+ 5 + (m_T == null ? 0 : (m_T.Length * 8))
				+ 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8))
				+ 18
				+ 12
			);

			sbXml.Reserve(dwExpectedChars);

			sbXml.Append("<");
			sbXml.Append(sTag);

			// When the caller already expects SOMEIP-EVENT-GROUP the attribute is omitted; any
			// other sType value causes xsi:type to be written so the concrete type is named in the
			// output.
			if (sType != "SOMEIP-EVENT-GROUP")
			{
				sbXml.Append(" xsi:type=\"SOMEIP-EVENT-GROUP\"");
			}

			// Attribute values go through AppendEscaped, while the tag name and fixed text use
			// plain Append. A null value omits the attribute entirely, but an empty string still
			// writes it with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append("\"");
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append("\"");
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append("\"");
			}

			// The start tag is always closed with '>' and a line break, even when no child
			// follows, so this method never produces a self-closing tag.
			sbXml.Append(">\r\n");

			// Children are written in exactly the sequence FromXmlFast_SOMEIP_EVENT_GROUP reads
			// them, and that parser only looks for each child at its fixed position, so the two
			// orders must stay aligned.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// The list wrappers (this one, ANNOTATIONS and EVENT-REFS) are called without a
				// type-name argument, unlike the single-value children.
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
			if (m_EVENT_GROUP_ID != null)
			{
				m_EVENT_GROUP_ID.ToXml(sbXml, "EVENT-GROUP-ID", "POSITIVE-INTEGER");
			}
			if (m_EVENT_REFS != null)
			{
				m_EVENT_REFS.ToXml(sbXml, "EVENT-REFS");
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Creates an instance from Xml
		/// </summary>
		/// <param name="sXml">Xml string</param>
		/// <returns>Instance</returns>
		public static SOMEIP_EVENT_GROUP FromXml(string sXml)
		{
			// The using block disposes the scanner whether parsing returns or throws; the flag
			// telling whether the root element had content is not needed here and is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-EVENT-GROUP", false))
			{
				return FromXmlFast_SOMEIP_EVENT_GROUP(s, out _);
			}
		}

		/// <summary>
		/// Fast Xml Deserializer
		/// </summary>
		internal unsafe static SOMEIP_EVENT_GROUP FromXmlFast_SOMEIP_EVENT_GROUP(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// XML Class
			SOMEIP_EVENT_GROUP arObject = new SOMEIP_EVENT_GROUP();

			// Per-attribute flags: a second S, T or UUID in the same start tag throws
			// EN_CONTENT_ATTRIB_MULTIPLE instead of overwriting the first value.
			bool S = false;
			bool T = false;
			bool UUID = false;

			#region Attribute
			// Each pass skips whitespace and tests the known attribute names at the cursor. A
			// match reads the value and restarts the loop, so attributes may come in any order.
			// The loop ends only at '>' or '/>'; anything else goes to ScanUnknownAttribute.
			while (true)
			{
				// Space or Tag End
				s.ScanWhiteSpace();

				// <Name Attribut="..." />
				s.ReserveScanCharacters(5);

				#region S [S] (Attribute)
				s.sScanAttribute = "S";
				// Reads two UTF-16 characters at once as a uint and compares them with a constant;
				// the cursor is a character index, hence the factor 2 for the byte offset. On a
				// match the two characters are skipped and ScanStringAttribut reads the quoted
				// value.
				if ((*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == (uint)3997779))
				{
					s.dwScanCurrentIndex += 2;
					// Reaching this branch a second time within one start tag means the attribute
					// was repeated.
					if (S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EN_CONTENT_ATTRIB_MULTIPLE, "S", s.sXmlBuffer);
					}
					else
					{
						arObject.m_S = s.ScanStringAttribut();
						S = true;
						continue;
					}
				}
				#endregion

				#region T [T] (Attribute)
				s.sScanAttribute = "T";
				// Same two-character packed test as for S, with a different constant.
				if ((*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == (uint)3997780))
				{
					s.dwScanCurrentIndex += 2;
					if (T)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EN_CONTENT_ATTRIB_MULTIPLE, "T", s.sXmlBuffer);
					}
					else
					{
						arObject.m_T = s.ScanStringAttribut();
						T = true;
						continue;
					}
				}
				#endregion

				#region UUID [UUID] (Attribute)
				s.sScanAttribute = "UUID";
				// A single-character test on 'U' rejects most input first. The rest reads four
				// characters as one long and the fifth as a ushort, then ORs the differences from
				// their expected values; the result is zero only when all five match. Reading five
				// characters is why ReserveScanCharacters(5) runs at the top of each pass.
				if ((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == (ushort)'U') &&
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2))) - 19140611954507861 |
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 4) * 2))) - (ushort)'=') | 0) == 0
				)
				{
					s.dwScanCurrentIndex += 5;
					if (UUID)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EN_CONTENT_ATTRIB_MULTIPLE, "UUID", s.sXmlBuffer);
					}
					else
					{
						arObject.m_UUID = s.ScanStringAttribut();
						UUID = true;
						continue;
					}
				}
				#endregion

				// Tag end reached, escape from loop
				if ((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '>') ||
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '/') &&
					(*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == '>')))
				{
					// Both '>' and '/>' end the attribute list. The cursor stays on the first of
					// those characters so the code below can tell them apart.
					break;
				}

				// Unknown attribute
				s.ScanUnknownAttribute();
			}
			s.sScanAttribute = null;
			#endregion

			// Tag End
			if ((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '>'))
			{
				// A plain '>' means the element has content: the children below are scanned, and
				// the out flag tells the caller a closing tag still follows.
				s.dwScanCurrentIndex++;

				// Not Empty Tag
				bScanEndTag = true;
			}
			// Empty Tag
			else
			{
				// Otherwise the cursor is on '/'. When ScanEndOfEmptyTag returns false no child is
				// read, so even SHORT-NAME stays null.
				bScanEndTag = (s.ScanEndOfEmptyTag());
			}

			// Content
			if (bScanEndTag)
			{
				// SHORT_NAME: Content
				#region [SHORT-NAME]
				s.ScanWhiteSpace();
				// Each child block pushes its element name at the next depth and pops it at the
				// end of the block, whether or not the element was found. This keeps the depth
				// balanced on every path that does not throw.
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "SHORT-NAME";
				// The opening test reads eleven characters from the cursor: '<' at 0, a long at +1
				// covering 1–4, one at +5 covering 5–8 and a uint at +9 covering 9–10.
				s.ReserveScanCharacters(12);
				// The '<' and first-letter tests reject most other tags before the packed
				// comparison. ReserveScanCharactersWithElementSize is evaluated last; if it
				// returns false the element counts as absent, which for SHORT-NAME leads to the
				// required-tag error.
				if (((((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'S')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 23081287397408851) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 18296208496590932) |
					((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 4522061u)) | 0) == 0)) &&
					(s.ReserveScanCharactersWithElementSize(11))))
				{
					// Skips the eleven matched characters, so IDENTIFIER's parser starts right
					// after the element name.
					s.dwScanCurrentIndex += 11;
					bool bScanEndTag_SHORT_NAME;
					arObject.m_SHORT_NAME = IDENTIFIER.FromXmlFast_IDENTIFIER(s, out bScanEndTag_SHORT_NAME);
					// Only when the child reports content is a closing tag checked and consumed
					// here.
					if (bScanEndTag_SHORT_NAME)
					{
						s.ReserveScanCharacters(13);
						// Closing-tag test: the first two characters are compared with 3080252u,
						// and the next ten with the same constants as the opening test, each read
						// shifted one position right. Any nonzero difference hands control to
						// ScanElement with the expected name.
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 23081287397408851) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 18296208496590932) |
							((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2)) - 4522061u))) != 0)
						{
							s.ScanElement("SHORT-NAME");
						}

						// Worked count: the closing test read 12 characters (0–1, 2–5, 6–9,
						// 10–11), so the cursor moves 12, then one more past '>', which matches
						// the 13 reserved above.
						s.dwScanCurrentIndex += 12;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							// Anything other than '>' right after the name, such as whitespace, is
							// left to ScanEndTag.
							s.ScanEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later block just
					// leaves its field null when its tag does not match.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EN_CONTENT_TAG_REQUIRED, "SHORT-NAME", s.sXmlBuffer);
				}
				s.dwScanElementDepth--;

				#endregion
				// SHORT_NAME_FRAGMENTS
				#region [SHORT-NAME-FRAGMENTS]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "SHORT-NAME-FRAGMENTS";
				// Same scheme with longer reads: the opening test covers 21 characters (five longs
				// at +1, +5, +9, +13, +17), the closing test 22, and the cursor advances 21, then
				// 22 plus '>', matching the reservations of 22 and 23.
				s.ReserveScanCharacters(22);
				if (((((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'S')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 23081287397408851) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 18296208496590932) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2))) - 19703441647796301) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 13) * 2))) - 21673878153658450) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 17) * 2))) - 23362783849349189)) == 0)) &&
					(s.ReserveScanCharactersWithElementSize(21))))
				{
					s.dwScanCurrentIndex += 21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					// The wrapper type's own parser reads the fragment items; when the element is
					// absent, m_SHORT_NAME_FRAGMENTS stays null without error.
					arObject.m_SHORT_NAME_FRAGMENTS = SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS.FromXmlFast_SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.ReserveScanCharacters(23);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 23081287397408851) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 18296208496590932) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2))) - 19703441647796301) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 14) * 2))) - 21673878153658450) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 18) * 2))) - 23362783849349189)) != 0)
						{
							s.ScanElement("SHORT-NAME-FRAGMENTS");
						}

						s.dwScanCurrentIndex += 22;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				// Popped here for the optional case too, so the next block pushes onto the same
				// depth SHORT-NAME used.
				s.dwScanElementDepth--;

				#endregion
				// LONG_NAME: Content
				#region [LONG-NAME]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "LONG-NAME";
				s.ReserveScanCharacters(11);
				// After two longs, the last name character is compared as a single ushort, so the
				// opening test covers ten characters and the cursor advances 10.
				if (((((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'L')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 19985058359083084) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 21673852384706605) |
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 69)) | 0) == 0)) &&
					(s.ReserveScanCharactersWithElementSize(10))))
				{
					s.dwScanCurrentIndex += 10;
					bool bScanEndTag_LONG_NAME;
					arObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlFast_MULTILANGUAGE_LONG_NAME(s, out bScanEndTag_LONG_NAME);
					if (bScanEndTag_LONG_NAME)
					{
						s.ReserveScanCharacters(12);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 19985058359083084) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 21673852384706605) |
							((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2)) - 69))) != 0)
						{
							s.ScanElement("LONG-NAME");
						}

						s.dwScanCurrentIndex += 11;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// DESC: Content
				#region [DESC]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "DESC";
				s.ReserveScanCharacters(6);
				// This name fits in a single long after '<', so no OR chain is needed: reserve 6,
				// read 5, advance 5. The closing test reads 6 and reserves 7 to include '>'.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'D')) &&
					(((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 18859179926421572) == 0) &&
					(s.ReserveScanCharactersWithElementSize(5)))
				{
					s.dwScanCurrentIndex += 5;
					bool bScanEndTag_DESC;
					arObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlFast_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndTag_DESC);
					if (bScanEndTag_DESC)
					{
						s.ReserveScanCharacters(7);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 18859179926421572)) != 0)
						{
							s.ScanElement("DESC");
						}

						s.dwScanCurrentIndex += 6;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// CATEGORY: Content
				#region [CATEGORY]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "CATEGORY";
				s.ReserveScanCharacters(10);
				// Two longs after '<' cover the whole name here: eight characters, a skip of 9,
				// and a closing skip of 10 before the '>' check.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'C')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 19422134174548035) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 25051625119744071)) == 0) &&
					(s.ReserveScanCharactersWithElementSize(9)))
				{
					s.dwScanCurrentIndex += 9;
					bool bScanEndTag_CATEGORY;
					arObject.m_CATEGORY = CATEGORY_STRING.FromXmlFast_CATEGORY_STRING(s, out bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY)
					{
						s.ReserveScanCharacters(11);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 19422134174548035) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 25051625119744071)) != 0)
						{
							s.ScanElement("CATEGORY");
						}

						s.dwScanCurrentIndex += 10;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// ADMIN_DATA: Content
				#region [ADMIN-DATA]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "ADMIN-DATA";
				s.ReserveScanCharacters(12);
				// Two longs plus a trailing uint give ten name characters, the same widths as the
				// SHORT-NAME test but with different constants.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'A')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 20548004016816193) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 18296165546917966) |
					((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 4259924u)) | 0) == 0) &&
					(s.ReserveScanCharactersWithElementSize(11)))
				{
					s.dwScanCurrentIndex += 11;
					bool bScanEndTag_ADMIN_DATA;
					arObject.m_ADMIN_DATA = ADMIN_DATA.FromXmlFast_ADMIN_DATA(s, out bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						s.ReserveScanCharacters(13);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 20548004016816193) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 18296165546917966) |
							((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2)) - 4259924u))) != 0)
						{
							s.ScanElement("ADMIN-DATA");
						}

						s.dwScanCurrentIndex += 12;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// INTRODUCTION: Content
				#region [INTRODUCTION]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "INTRODUCTION";
				s.ReserveScanCharacters(14);
				// Three longs cover twelve name characters, so the cursor skips 13 on open and 14
				// on close.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'I')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 23081308872638537) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 18859188516290639) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 21955387490631764)) | 0) == 0) &&
					(s.ReserveScanCharactersWithElementSize(13)))
				{
					s.dwScanCurrentIndex += 13;
					bool bScanEndTag_INTRODUCTION;
					arObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlFast_DOCUMENTATION_BLOCK(s, out bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION)
					{
						s.ReserveScanCharacters(15);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 23081308872638537) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 18859188516290639) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2))) - 21955387490631764)) != 0)
						{
							s.ScanElement("INTRODUCTION");
						}

						s.dwScanCurrentIndex += 14;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// ANNOTATIONS: Content
				#region [ANNOTATIONS]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "ANNOTATIONS";
				s.ReserveScanCharacters(13);
				// Twelve characters after '<' are split as long, long, uint and ushort, so all
				// four read widths appear in one test; the closing test shifts each read by one
				// and reserves 14.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'A')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 22236858172702785) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 20548034081390676) |
					((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 5111887u)) |
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 11) * 2)) - 83)) | 0) == 0) &&
					(s.ReserveScanCharactersWithElementSize(12)))
				{
					s.dwScanCurrentIndex += 12;
					bool bScanEndTag_ANNOTATIONS;
					arObject.m_ANNOTATIONS = ANNOTATIONS.FromXmlFast_ANNOTATIONS(s, out bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS)
					{
						s.ReserveScanCharacters(14);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 22236858172702785) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 20548034081390676) |
							((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2)) - 5111887u)) |
							((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 12) * 2)) - 83))) != 0)
						{
							s.ScanElement("ANNOTATIONS");
						}

						s.dwScanCurrentIndex += 13;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// EVENT_GROUP_ID: Content
				#region [EVENT-GROUP-ID]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "EVENT-GROUP-ID";
				s.ReserveScanCharacters(16);
				// EVENT-GROUP-ID and EVENT-REFS use the same first long after '<', so only the
				// later comparisons tell these two elements apart at the cursor.
				if (((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'E')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 21955344541810757) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 23081253035901012) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2))) - 12666717554933839) |
					((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 13) * 2)) - 4456521u)) | 0) == 0) &&
					(s.ReserveScanCharactersWithElementSize(15)))
				{
					s.dwScanCurrentIndex += 15;
					bool bScanEndTag_EVENT_GROUP_ID;
					// The cursor has skipped 15 characters; the closing test below reads 16 and
					// reserves 17 including '>'.
					arObject.m_EVENT_GROUP_ID = POSITIVE_INTEGER.FromXmlFast_POSITIVE_INTEGER(s, out bScanEndTag_EVENT_GROUP_ID);
					if (bScanEndTag_EVENT_GROUP_ID)
					{
						s.ReserveScanCharacters(17);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 21955344541810757) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 23081253035901012) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2))) - 12666717554933839) |
							((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 14) * 2)) - 4456521u))) != 0)
						{
							s.ScanElement("EVENT-GROUP-ID");
						}

						s.dwScanCurrentIndex += 16;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.dwScanElementDepth--;

				#endregion
				// EVENT_REFS
				#region [EVENT-REFS]
				s.ScanWhiteSpace();
				s.dwScanElementDepth++;
				s.pszElements[s.dwScanElementDepth] = "EVENT-REFS";
				s.ReserveScanCharacters(12);
				// Tested after EVENT-GROUP-ID, so an EVENT-GROUP-ID placed after EVENT-REFS is not
				// read by this method.
				if (((((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) == '<')) &&
					((*(ushort*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2)) == 'E')) &&
					((((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 1) * 2))) - 21955344541810757) |
					((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 5) * 2))) - 19422125583302740) |
					((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 9) * 2)) - 5439558u)) | 0) == 0)) &&
					(s.ReserveScanCharactersWithElementSize(11))))
				{
					s.dwScanCurrentIndex += 11;
					bool bScanEndTag_EVENT_REFS;
					// The wrapper type's parser reads the reference list; an absent element leaves
					// m_EVENT_REFS null.
					arObject.m_EVENT_REFS = SOMEIP_EVENT_GROUPEVENT_REFS.FromXmlFast_SOMEIP_EVENT_GROUPEVENT_REFS(s, out bScanEndTag_EVENT_REFS);
					if (bScanEndTag_EVENT_REFS)
					{
						s.ReserveScanCharacters(13);
						if ((((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex) * 2)) - 3080252u)) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 2) * 2))) - 21955344541810757) |
							((*(long*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 6) * 2))) - 19422125583302740) |
							((long)(*(uint*)((nint)s.pScanStart + (nint)((s.dwScanCurrentIndex + 10) * 2)) - 5439558u))) != 0)
						{
							s.ScanElement("EVENT-REFS");
						}

						s.dwScanCurrentIndex += 12;
						if (((s.pScanStart[s.dwScanCurrentIndex] == '>'))
							)
						{
							s.dwScanCurrentIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				// Returns the depth to its value before the children, the last of the matched
				// push/pop pairs.
				s.dwScanElementDepth--;

				#endregion

				// Skips whitespace before the parent's closing tag. The closing tag itself is left
				// to the caller, which uses bScanEndTag to know one is expected.
				s.ScanWhiteSpace();
			}
			else
			{
				// Self-closing path: no child is read and only whitespace is skipped.
				s.ScanWhiteSpace();
			}


			// Any child or attribute not found in the input remains null in the returned object.
			return arObject;
		}
		#endregion
	}
}
