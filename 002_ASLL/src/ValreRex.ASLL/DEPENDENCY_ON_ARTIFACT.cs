/*
 * Reads and writes one DEPENDENCY-ON-ARTIFACT XML element. ToXml goes through writeXmlContent,
 * which emits the S, T and UUID attributes and then the child elements from SHORT-NAME through
 * VARIATION-POINT, each only when its field is non-null. FromXml wraps the string in a scanner and
 * hands it to deserialize, which reads the attributes in any order and then the children in that
 * same fixed order, storing each into its m_ field. The scanner's Pos, Depth and ElementStack are
 * shared with every child type's deserialize, so each child call must leave Pos just past its own
 * content for the end-tag check that follows it here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEPENDENCY_ON_ARTIFACT;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;


    public partial class DEPENDENCY_ON_ARTIFACT : ARIdentifiable
	{

		#region members (4)

		// public members (4)

		// property: SHORT_NAME_FRAGMENTS
		protected DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// A null value leaves SHORT-NAME-FRAGMENTS out of the written XML; deserialize assigns it
		/// only when that element is present in the input.
		/// </summary>
		public DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}


		// property: ARTIFACT_DESCRIPTOR
		protected AUTOSAR_ENGINEERING_OBJECT m_ARTIFACT_DESCRIPTOR;

		/// <summary>
		/// Null means ARTIFACT-DESCRIPTOR is neither written nor was read; when present it is
		/// written with the AUTOSAR-ENGINEERING-OBJECT type name.
		/// </summary>
		public AUTOSAR_ENGINEERING_OBJECT ARTIFACT_DESCRIPTOR
		{
			get { return m_ARTIFACT_DESCRIPTOR; }
			set { m_ARTIFACT_DESCRIPTOR = value; }
		}


		// property: USAGES
		protected DEPENDENCY_ON_ARTIFACTUSAGES m_USAGES;

		/// <summary>
		/// Null means the USAGES element is skipped on output and was absent on input.
		/// </summary>
		public DEPENDENCY_ON_ARTIFACTUSAGES USAGES
		{
			get { return m_USAGES; }
			set { m_USAGES = value; }
		}


		// property: VARIATION_POINT
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Written last among the children, and read last by deserialize, so it must stay at the
		/// end of both sequences.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}


		#endregion members

		#region methods (4)

		// public methods (2)

		/// <summary>
		/// Called by the XML serializer (externally).
		/// </summary>
		/// <param name="sbXml"> An XML string builder. </param>
		/// <param name="sTag"> The XML tag that surrounds the serialized object. </param>
		/// <param name="sType"> The XSD type of the subject. </param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Initialises the runtime before any writing, matching what FromXml does before
			// reading.
			XmlRuntime.init();
			this.writeXmlContent(sbXml, sTag, sType);
			// The line break follows the closing tag that writeXmlContent wrote; code calling
			// writeXmlContent directly gets no trailing CRLF from this method.
			sbXml.append('\r', '\n');
		}


		/// <summary>
		/// Called recursively to insert the class contents in the XML stream.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		/// <param name="sType"></param>
		internal void writeXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed overheads plus the tag length plus eight per character of
			// each non-null attribute value. With tag DEPENDENCY-ON-ARTIFACT (22 chars), S and T
			// null and a 36-char UUID: 5+22+5+0+5+0+8+288+22+12 = 367.
			var dCap = 5 +
				sTag.Length + 5 +
				(this.m_S == null ? 0 : this.m_S.Length * 8) + 5 +
				(this.m_T == null ? 0 : this.m_T.Length * 8) + 8 +
				(this.m_UUID == null ? 0 : this.m_UUID.Length * 8) + 22 + 12;

			// The estimate is handed to grow before any append.
			sbXml.grow((uint)dCap);

			sbXml.append('<');               //  1 <
			sbXml.append(sTag);

			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name, so a reader can tell the concrete type.
			if (sType != "DEPENDENCY-ON-ARTIFACT")
				sbXml.append(" xsi:type=\"DEPENDENCY-ON-ARTIFACT\"");

			// Each attribute is omitted when null; values go through appendXmlString while the
			// fixed markup uses plain append.
			if (this.m_S != null)
			{
				sbXml.append(" S=\"");
				sbXml.appendXmlString(this.m_S);
				sbXml.append('"');
			}

			if (this.m_T != null)
			{
				sbXml.append(" T=\"");
				sbXml.appendXmlString(this.m_T);
				sbXml.append('"');
			}

			if (this.m_UUID != null)
			{
				sbXml.append(" UUID=\"");
				sbXml.appendXmlString(this.m_UUID);
				sbXml.append('"');
			}

			// The start tag is always closed with '>' and a line break, never written
			// self-closing, even when every child below is null.
			sbXml.append('>', '\r', '\n');   //  1 >

			if (this.m_SHORT_NAME != null)	// m_SHORT_NAME is always assigned in class decorated with <<SHORT-NAME>>
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			// Child order here must match the order in deserialize, which looks for each child
			// only at its fixed position and never goes back.
			if (this.m_SHORT_NAME_FRAGMENTS != null)
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (this.m_LONG_NAME != null)
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (this.m_DESC != null)
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (this.m_CATEGORY != null)
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (this.m_ADMIN_DATA != null)
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (this.m_INTRODUCTION != null)
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (this.m_ANNOTATIONS != null)
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (m_ARTIFACT_DESCRIPTOR != null)
				m_ARTIFACT_DESCRIPTOR.ToXml(sbXml, "ARTIFACT-DESCRIPTOR", "AUTOSAR-ENGINEERING-OBJECT");

			if (m_USAGES != null)
				m_USAGES.ToXml(sbXml, "USAGES");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			// appendEndTag writes the closing tag for the same sTag the start tag used.
			sbXml.appendEndTag(sTag);
		}


		/// <summary>
		/// Called by the XML deserializer to construct a new instance of this class.
		/// </summary>
		/// <param name="sXml">A string containing XML contents.</param>
		/// <returns>A new instance of this class that represents the XML-formatted contents.</returns>
		public static DEPENDENCY_ON_ARTIFACT FromXml(string sXml)
		{
			// The scanner is built for the expected root name and disposed by the using block even
			// if deserialize throws.
			XmlRuntime.init();

			using (var xsr = new XmlScanner(sXml, "DEPENDENCY-ON-ARTIFACT", false))
			{
				bool bOmitted;
				// The end-tag flag is not needed at this level and is discarded.
				return DEPENDENCY_ON_ARTIFACT.deserialize(xsr, out bOmitted);
			}
		}


		/// <summary>
		/// Constructor, internal use only.
		/// </summary>
		/// <returns></returns>
		internal unsafe static DEPENDENCY_ON_ARTIFACT deserialize(XmlScanner s, out bool bScanEndTag)
		{
			// Every field of gn starts null; only attributes and children actually found get
			// assigned.
			var gn = new DEPENDENCY_ON_ARTIFACT();

			// Each flag is set after the first read of its attribute, so a second occurrence
			// throws DUPLICATE_ELEMENT instead of overwriting the value.
			bool ab_S = false;	// (prevents multiple assignment)
			bool ab_T = false;	// (prevents multiple assignment)
			bool ab_UUID = false;	// (prevents multiple assignment)

			// Each pass skips whitespace and tries S, then T, then UUID. The loop ends only on '>'
			// or '/>'; any other text raises error_unexpected_element.
			while (true)
			{
				s.SkipWhitespace();

				// a_S = str
				s.Expect(5); s.CurrentAttribute = "S";
				// pBuf is read as 16-bit characters, so one uint compares two characters at once,
				// here the name and its '='. The Expect(5) before it covers the five characters
				// the UUID test reads.
				if (*(uint*)(s.pBuf + s.Pos) == 0x003D0053u) //  S=
				{
					// Steps past the name and '=' so that a_str starts at the attribute value.
					s.Pos += 2;
					if (ab_S)
						throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", s.Location);

					gn.m_S = s.a_str();
					ab_S = true;
				}
				else
				{
					// a_T = str
					s.CurrentAttribute = "T";
					if (*(uint*)(s.pBuf + s.Pos) == 0x003D0054u) //  T=
					{
						s.Pos += 2;
						if (ab_T)
							throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", s.Location);

						gn.m_T = s.a_str();
						ab_T = true;
					}
					else
					{
						// a_UUID = str
						s.CurrentAttribute = "UUID";
						// The single-character test on 'U' comes first. The long then compares
						// four characters, and the fifth must be '='. Each part is subtracted from
						// its expected value and the results are ORed, so the total is zero only
						// when every part matches.
						if (s.pBuf[s.Pos] == 'U'
							&&
							(
								*(long*)(s.pBuf + s.Pos) - 0x0044004900550055L |	//  UUID
								(uint)(s.pBuf[s.Pos + 4] - '=')
							) == 0L)
						{
							s.Pos += 5;
							if (ab_UUID)
								throw new XmlScanException(Error.DUPLICATE_ELEMENT, "UUID", s.Location);

							gn.m_UUID = s.a_str();
							ab_UUID = true;
						}
						else
						{
							// Reaching '>' or '/>' ends the attribute list; the position is left
							// on that character for the code below.
							if
							(
								s.pBuf[s.Pos] == '>' ||
								(
									s.pBuf[s.Pos] == '/' &&
									s.pBuf[s.Pos + 1] == '>'
								)
							)
								break;

							// Any attribute other than S, T or UUID, or malformed text, ends here.
							s.error_unexpected_element();
						}
					}
				}
			}

			// Clears the attribute name now that attribute parsing is over.
			s.CurrentAttribute = null;

			bScanEndTag = true;

			// A plain '>' means child content follows. Otherwise void_attrib_tail handles the rest
			// of the tag, and its result decides whether children are read.
			if (s.pBuf[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.void_attrib_tail();

			// When bScanEndTag is false the element has no body, so only the attributes are kept
			// and the method returns after skipping whitespace.
			if (bScanEndTag)
			{
				s.SkipWhitespace();

				// Records the expected child name one level deeper while that child is tried;
				// Depth is restored after the attempt whether or not the child was found.
				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME";

				// Expect receives the number of characters the following checks read: '<' plus ten
				// name characters plus the one IsNameEnd looks at, which makes twelve.
				s.Expect(12);
				// SHORT-NAME is the only required child, and a mismatch throws MISSING_ELEMENT.
				// Without IsNameEnd, '<SHORT-NAME-FRAGMENTS' would also pass, because its first
				// eleven characters are identical.
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'S' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0052004F00480053L |	// SHOR
						*(long*)(s.pBuf + s.Pos + 5) - 0x0041004E002D0054L |	// T-NA
						*(uint*)(s.pBuf + s.Pos + 9) - 0x0045004Du				// ME
					) == 0L &&
					s.IsNameEnd(11)
				)
				{
					s.Pos += 11;

					bool bComplete;
					// bComplete reports whether the child had a body. Only then must
					// '</SHORT-NAME' follow; a self-closed child needs no end tag check.
					gn.m_SHORT_NAME = IDENTIFIER.deserialize(s, out bComplete);
					if (bComplete)
					{
						// The end-tag test reads thirteen characters: the twelve of '</SHORT-NAME'
						// plus the one checked for '>' after the Pos advance.
						s.Expect(13);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0052004F00480053L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x0041004E002D0054L |
								*(uint*)(s.pBuf + s.Pos + 10) - 0x0045004Du
							) != 0L
						)
							s.error_expected_end_tag("SHORT-NAME");

						// Moves past '</SHORT-NAME'. A directly following '>' is consumed, and
						// anything else, such as whitespace before it, is left to end_tag_tail.
						s.Pos += 12;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}
				else
					throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", s.Location);

				// The Depth decrement pairs with the increment above, so ElementStack depth
				// returns to this element's level before the next child.
				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";

				// From here on every child is optional: on a mismatch there is no else branch, the
				// field stays null and scanning moves to the next expected name.
				s.Expect(22);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'S' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0052004F00480053L |	// SHOR
						*(long*)(s.pBuf + s.Pos + 5) - 0x0041004E002D0054L |	// T-NA
						*(long*)(s.pBuf + s.Pos + 9) - 0x0046002D0045004DL |	// ME-F
						*(long*)(s.pBuf + s.Pos + 13) - 0x004D004700410052L |	// RAGM
						*(long*)(s.pBuf + s.Pos + 17) - 0x00530054004E0045L		// ENTS
					) == 0L &&
					s.IsNameEnd(21)
				)
				{
					s.Pos += 21;

					bool bComplete;
					// The same complete/self-closed handling as SHORT-NAME applies to every
					// optional child below.
					gn.m_SHORT_NAME_FRAGMENTS = DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(23);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0052004F00480053L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x0041004E002D0054L |
								*(long*)(s.pBuf + s.Pos + 10) - 0x0046002D0045004DL |
								*(long*)(s.pBuf + s.Pos + 14) - 0x004D004700410052L |
								*(long*)(s.pBuf + s.Pos + 18) - 0x00530054004E0045L
							) != 0L
						)
							s.error_expected_end_tag("SHORT-NAME-FRAGMENTS");

						s.Pos += 22;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "LONG-NAME";

				s.Expect(11);
				// The tenth name character 'E' is checked on its own because the name does not
				// fill whole four-character words.
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'L' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0047004E004F004CL |	// LONG
						*(long*)(s.pBuf + s.Pos + 5) - 0x004D0041004E002DL |	// -NAM
						(uint)(s.pBuf[s.Pos + 9] - 'E')							// E
					) == 0L &&
					s.IsNameEnd(10)
				)
				{
					s.Pos += 10;

					bool bComplete;
					gn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(12);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0047004E004F004CL |
								*(long*)(s.pBuf + s.Pos + 6) - 0x004D0041004E002DL |
								(uint)(s.pBuf[s.Pos + 10] - 'E')
							) != 0L
						)
							s.error_expected_end_tag("LONG-NAME");

						s.Pos += 11;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "DESC";

				s.Expect(6);
				// DESC fits exactly one long, so a single comparison plus IsNameEnd(5) is enough.
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'D' &&
					*(long*)(s.pBuf + s.Pos + 1) - 0x0043005300450044L == 0L &&	// DESC
					s.IsNameEnd(5)
				)
				{
					s.Pos += 5;

					bool bComplete;
					gn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(7);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0043005300450044L
							) != 0L
						)
							s.error_expected_end_tag("DESC");

						s.Pos += 6;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "CATEGORY";

				// CATEGORY is eight characters, exactly two longs, so no trailing single-character
				// check is needed.
				s.Expect(10);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'C' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0045005400410043L |	// CATE
						*(long*)(s.pBuf + s.Pos + 5) - 0x00590052004F0047L		// GORY
					) == 0L &&
					s.IsNameEnd(9)
				)
				{
					s.Pos += 9;

					bool bComplete;
					gn.m_CATEGORY = CATEGORY_STRING.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(11);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0045005400410043L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x00590052004F0047L
							) != 0L
						)
							s.error_expected_end_tag("CATEGORY");

						s.Pos += 10;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "ADMIN-DATA";

				// Two characters of ADMIN-DATA remain after the two longs, so a uint checks them.
				s.Expect(12);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'A' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0049004D00440041L |	// ADMI
						*(long*)(s.pBuf + s.Pos + 5) - 0x00410044002D004EL |	// N-DA
						*(uint*)(s.pBuf + s.Pos + 9) - 0x00410054u				// TA
					) == 0L &&
					s.IsNameEnd(11)
				)
				{
					s.Pos += 11;

					bool bComplete;
					gn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(13);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0049004D00440041L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x00410044002D004EL |
								*(uint*)(s.pBuf + s.Pos + 10) - 0x00410054u
							) != 0L
						)
							s.error_expected_end_tag("ADMIN-DATA");

						s.Pos += 12;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "INTRODUCTION";

				// Three longs cover all twelve characters of INTRODUCTION.
				s.Expect(14);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'I' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x00520054004E0049L |	// INTR
						*(long*)(s.pBuf + s.Pos + 5) - 0x004300550044004FL |	// ODUC
						*(long*)(s.pBuf + s.Pos + 9) - 0x004E004F00490054L		// TION
					) == 0L &&
					s.IsNameEnd(13)
				)
				{
					s.Pos += 13;

					bool bComplete;
					gn.m_INTRODUCTION = DOCUMENTATION_BLOCK.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(15);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x00520054004E0049L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x004300550044004FL |
								*(long*)(s.pBuf + s.Pos + 10) - 0x004E004F00490054L
							) != 0L
						)
							s.error_expected_end_tag("INTRODUCTION");

						s.Pos += 14;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "ANNOTATIONS";

				// ANNOTATIONS has eleven characters: two longs, one uint and one single character.
				s.Expect(13);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'A' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x004F004E004E0041L |	// ANNO
						*(long*)(s.pBuf + s.Pos + 5) - 0x0049005400410054L |	// TATI
						*(uint*)(s.pBuf + s.Pos + 9) - 0x004E004Fu |			// ON
						(uint)(s.pBuf[s.Pos + 11] - 'S')						// S
					) == 0L &&
					s.IsNameEnd(12)
				)
				{
					s.Pos += 12;

					bool bComplete;
					gn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(14);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x004F004E004E0041L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x0049005400410054L |
								*(uint*)(s.pBuf + s.Pos + 10) - 0x004E004Fu |
								(uint)(s.pBuf[s.Pos + 12] - 'S')
							) != 0L
						)
							s.error_expected_end_tag("ANNOTATIONS");

						s.Pos += 13;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "ARTIFACT-DESCRIPTOR";

				// ARTIFACT-DESCRIPTOR is the longest name here at nineteen characters, so
				// Expect(21) and the end-tag Expect(22) are the largest reads of the method.
				s.Expect(21);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'A' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0049005400520041L |	// ARTI
						*(long*)(s.pBuf + s.Pos + 5) - 0x0054004300410046L |	// FACT
						*(long*)(s.pBuf + s.Pos + 9) - 0x005300450044002DL |	// -DES
						*(long*)(s.pBuf + s.Pos + 13) - 0x0050004900520043L |	// CRIP
						*(uint*)(s.pBuf + s.Pos + 17) - 0x004F0054u |			// TO
						(uint)(s.pBuf[s.Pos + 19] - 'R')						// R
					) == 0L &&
					s.IsNameEnd(20)
				)
				{
					s.Pos += 20;

					bool bComplete;
					// The child is read as AUTOSAR_ENGINEERING_OBJECT, the same type ToXml names
					// for it.
					gn.m_ARTIFACT_DESCRIPTOR = AUTOSAR_ENGINEERING_OBJECT.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(22);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0049005400520041L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x0054004300410046L |
								*(long*)(s.pBuf + s.Pos + 10) - 0x005300450044002DL |
								*(long*)(s.pBuf + s.Pos + 14) - 0x0050004900520043L |
								*(uint*)(s.pBuf + s.Pos + 18) - 0x004F0054u |
								(uint)(s.pBuf[s.Pos + 20] - 'R')
							) != 0L
						)
							s.error_expected_end_tag("ARTIFACT-DESCRIPTOR");

						s.Pos += 21;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "USAGES";

				// A name of six characters needs one long plus one uint.
				s.Expect(8);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'U' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0047004100530055L |	// USAG
						*(uint*)(s.pBuf + s.Pos + 5) - 0x00530045u				// ES
					) == 0L &&
					s.IsNameEnd(7)
				)
				{
					s.Pos += 7;

					bool bComplete;
					gn.m_USAGES = DEPENDENCY_ON_ARTIFACTUSAGES.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(9);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0047004100530055L |
								*(uint*)(s.pBuf + s.Pos + 6) - 0x00530045u
							) != 0L
						)
							s.error_expected_end_tag("USAGES");

						s.Pos += 8;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				s.Depth--;
				s.SkipWhitespace();

				s.Depth++;
				s.ElementStack[s.Depth] = "VARIATION-POINT";

				// VARIATION-POINT is the last child checked; any element after it is left unread
				// for the caller.
				s.Expect(17);
				if
				(
					s.pBuf[s.Pos] == '<' &&
					s.pBuf[s.Pos + 1] == 'V' &&
					(
						*(long*)(s.pBuf + s.Pos + 1) - 0x0049005200410056L |	// VARI
						*(long*)(s.pBuf + s.Pos + 5) - 0x004F004900540041L |	// ATIO
						*(long*)(s.pBuf + s.Pos + 9) - 0x004F0050002D004EL |	// N-PO
						*(uint*)(s.pBuf + s.Pos + 13) - 0x004E0049u |			// IN
						(uint)(s.pBuf[s.Pos + 15] - 'T')						// T
					) == 0L &&
					s.IsNameEnd(16)
				)
				{
					s.Pos += 16;

					bool bComplete;
					gn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.deserialize(s, out bComplete);
					if (bComplete)
					{
						s.Expect(18);
						if
						(
							(
								*(uint*)(s.pBuf + s.Pos) - 0x002F003Cu |				// </
								*(long*)(s.pBuf + s.Pos + 2) - 0x0049005200410056L |
								*(long*)(s.pBuf + s.Pos + 6) - 0x004F004900540041L |
								*(long*)(s.pBuf + s.Pos + 10) - 0x004F0050002D004EL |
								*(uint*)(s.pBuf + s.Pos + 14) - 0x004E0049u |
								(uint)(s.pBuf[s.Pos + 16] - 'T')
							) != 0L
						)
							s.error_expected_end_tag("VARIATION-POINT");

						s.Pos += 17;

						if (s.pBuf[s.Pos] == '>')
							s.Pos++;
						else
							s.end_tag_tail();
					}
				}

				// After the last child, Depth is back at this element's level. This element's own
				// end tag is not consumed here, so the caller checks it, as this method does for
				// its children.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			// Returns the instance with whatever attributes and children were found; absent
			// optional parts remain null.
			return gn;
		}


		#endregion methods
	}
}
