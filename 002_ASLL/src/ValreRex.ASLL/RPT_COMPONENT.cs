/*
 * Converts an RPT-COMPONENT XML element to and from objects. ToXml calls AppendXml, which writes
 * the start tag with an optional xsi:type and the S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml opens a scanner over a string and hands it to
 * ScanElement. ScanElement reads the attributes in any order, then the children in that same fixed
 * order. It passes the one shared scanner to each child's own ScanElement, which moves the
 * scanner's Position, Depth and ElementStack forward as it goes. SHORT-NAME is the only child that
 * must be present.
 */
using ValreRex.Xml.Dialects.File_RPT_COMPONENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds five child slots to those it inherits. Fields such as m_SHORT_NAME, m_DESC, m_S and
	/// m_UUID are used below but are not declared in this class, so they come from ARIdentifiable.
	/// </summary>
	public class RPT_COMPONENT : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields may be null. A null field is skipped by AppendXml, and it is left
		/// null by ScanElement when its element is absent.
		/// </summary>
		protected RPT_COMPONENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RPT_COMPONENTMC_DATA_ASSIGNMENTS m_MC_DATA_ASSIGNMENTS;
		protected RPT_IMPL_POLICY m_RP_IMPL_POLICY;
		protected RPT_COMPONENTRPT_EXECUTABLE_ENTITYS m_RPT_EXECUTABLE_ENTITYS;
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// These properties read and write the backing fields directly, with no checks. Assigning
		/// null removes that child from the next ToXml output.
		/// </summary>
		public RPT_COMPONENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public RPT_COMPONENTMC_DATA_ASSIGNMENTS MC_DATA_ASSIGNMENTS
		{
			get
			{
				return m_MC_DATA_ASSIGNMENTS;
			}

			set
			{
				m_MC_DATA_ASSIGNMENTS = value;
			}
		}

		public RPT_IMPL_POLICY RP_IMPL_POLICY
		{
			get
			{
				return m_RP_IMPL_POLICY;
			}

			set
			{
				m_RP_IMPL_POLICY = value;
			}
		}

		public RPT_COMPONENTRPT_EXECUTABLE_ENTITYS RPT_EXECUTABLE_ENTITYS
		{
			get
			{
				return m_RPT_EXECUTABLE_ENTITYS;
			}

			set
			{
				m_RPT_EXECUTABLE_ENTITYS = value;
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
		/// Public entry for writing. LibraryGuard.Verify runs before anything is written. After the
		/// element, it appends a CR LF pair that AppendXml does not write itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Verify();
			this.AppendXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes one complete element. sTag is the element name used for both the start tag and
		/// the end tag. sType is the type name the caller expects. The start tag always closes with
		/// '&gt;' and a line break, never '/&gt;', even when every child is null.
		/// </summary>
		internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Works out a capacity hint before writing. Each present attribute value counts at
			// eight per character; the other terms are fixed amounts. Example: sTag
			// "RPT-COMPONENT" (13 chars), S and T null, and a 36-char UUID give
			// 5+13+5+0+5+0+8+288+13+12 = 349. A null sTag would throw here, before anything is
			// written.
			int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 13 + 12;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Writes xsi:type only when the expected type differs from RPT-COMPONENT. Writing with
			// sType "RPT-COMPONENT" gives a bare start tag. Any other sType, such as a base type
			// name, adds xsi:type="RPT-COMPONENT" so that the real type is kept.
			if (sType != "RPT-COMPONENT")
			{
				sbXml.Append(" xsi:type=\"RPT-COMPONENT\"");
			}

			// Each of the three attributes is written only when its value is non-null. Its text
			// goes through AppendEscaped, and it is wrapped in double quotes.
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

			// Ends the start tag. Child elements follow, each written by its own ToXml with the
			// tag name and, for most, a type name. The list types take only a tag.
			sbXml.Append('>', '\r', '\n');
			// This child order must stay the same as the order that ScanElement checks.
			// ScanElement looks at each child name only once, in this exact order, so reordering
			// either side would stop written files from reading back.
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

			if (m_MC_DATA_ASSIGNMENTS != null)
			{
				m_MC_DATA_ASSIGNMENTS.ToXml(sbXml, "MC-DATA-ASSIGNMENTS");
			}

			if (m_RP_IMPL_POLICY != null)
			{
				m_RP_IMPL_POLICY.ToXml(sbXml, "RP-IMPL-POLICY", "RPT-IMPL-POLICY");
			}

			if (m_RPT_EXECUTABLE_ENTITYS != null)
			{
				m_RPT_EXECUTABLE_ENTITYS.ToXml(sbXml, "RPT-EXECUTABLE-ENTITYS");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// Closes the element with the same sTag that opened it.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Public entry for reading a whole string. LibraryGuard.Verify runs first. The scanner is
		/// built over sXml with "RPT-COMPONENT" as the expected element name.
		/// </summary>
		public static RPT_COMPONENT FromXml(string sXml)
		{
			LibraryGuard.Verify();
			// The using block disposes the scanner when parsing ends, whether it returns normally
			// or throws an XmlScanException.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RPT-COMPONENT", false))
			{
				bool b;
				// The end-tag flag is not needed at the top level, so it is discarded.
				return ScanElement(scanner, out b);
			}
		}

		/// <summary>
		/// Reads one RPT-COMPONENT from the scanner, starting just after the element name in the
		/// start tag. It stops after the last recognised child and any whitespace that follows. The
		/// closing tag is left for the caller. bScanEndTag tells the caller whether such a closing
		/// tag follows; this method uses the same pattern with bElementFound for each child.
		/// </summary>
		internal static unsafe RPT_COMPONENT ScanElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Starts with a new object with every field null. Only the attributes and children
			// found in the input are filled in.
			RPT_COMPONENT that = new RPT_COMPONENT();
			// These flags record which attributes have been read, so that a second S, T or UUID
			// raises error XML29 instead of quietly replacing the first value.
			bool bAttrS = false;
			bool bAttrT = false;
			bool bAttrUUID = false;
			// Attribute loop. Each pass skips whitespace and then tries S=, T= and UUID= in turn.
			// Only the exact name followed directly by '=' matches, so "S =" is not read here. Any
			// other attribute is passed over. The loop exits at '>' or '/>'.
			while (true)
			{
				s.SkipWhitespace();
				// Makes sure five characters can be read from Position, the most that the longest
				// test here needs ("UUID=" at indices 0 to 4).
				s.EnsureCapacity(5);
				s.CurrentAttribute = "S";
				// Sets CurrentAttribute on the scanner before each test, so the scanner holds the
				// name of the attribute being examined.
				if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
				{
					// Moves past "S=" so that ReadAttributeValue starts at the opening quote.
					s.Position = s.Position + 2;
					if (bAttrS)
					{
						throw new XmlScanException(Error.XML29, "S", s.Location);
					}

					that.m_S = s.ReadAttributeValue();
					bAttrS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
					{
						s.Position = s.Position + 2;
						if (bAttrT)
						{
							throw new XmlScanException(Error.XML29, "T", s.Location);
						}

						that.m_T = s.ReadAttributeValue();
						bAttrT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// Compares five characters at once to match "UUID=". Success moves
						// Position forward by exactly that many.
						if (s.Buffer[s.Position] == 'U' && s.Buffer[s.Position + 1] == 'U' && s.Buffer[s.Position + 2] == 'I' && s.Buffer[s.Position + 3] == 'D' && s.Buffer[s.Position + 4] == '=')
						{
							s.Position = s.Position + 5;
							if (bAttrUUID)
							{
								throw new XmlScanException(Error.XML29, "UUID", s.Location);
							}

							that.m_UUID = s.ReadAttributeValue();
							bAttrUUID = true;
						}
						else
						{
							// In this condition, && binds tighter than ||. It reads as '>' alone,
							// or '/' followed by '>'. Either one ends the start tag and leaves
							// Position on that character.
							if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
							{
								break;
							}

							// An attribute other than S, T or UUID is skipped, so its value is
							// lost and will not be written back by AppendXml.
							s.SkipAttribute();
						}
					}
				}
			}

			// Clears the attribute marker, because the code is now past the attributes.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so bScanEndTag stays true and the children are
			// scanned.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position = s.Position + 1;
			}
			else
			{
				// Otherwise the tag ends with '/>', and ScanStartTagEnd decides the result. When
				// it returns false, no children are scanned and the caller is told that no closing
				// tag follows.
				bScanEndTag = s.ScanStartTagEnd();
			}

			// Child section. For each expected child it does the same steps: push the name onto
			// ElementStack one level down, test the start tag, call that child's ScanElement,
			// check the end tag, then pop.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth is raised before the child's name is stored, so ElementStack[Depth] holds
				// the child while its scanning runs. This gives the scanner the name of the
				// element being read at any point during the scan.
				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME";
				// Twelve characters are needed. "<SHORT-NAME" is 11, and IsNameEnd(11) reads index
				// 11.
				s.EnsureCapacity(12);
				// IsNameEnd checks the character just after the name. This matters because
				// SHORT-NAME-FRAGMENTS begins with the same eleven characters.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'H' && s.Buffer[s.Position + 3] == 'O' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'M' && s.Buffer[s.Position + 10] == 'E' && s.IsNameEnd(11))
				{
					s.Position = s.Position + 11;
					bool bElementFound;
					// The child scanner starts right after "<SHORT-NAME". Its out flag says
					// whether a closing tag must be matched here.
					that.m_SHORT_NAME = IDENTIFIER.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						// The end-tag test reads up to index 12, so thirteen characters are
						// needed. "</SHORT-NAME" is 12 characters, plus one for the possible '>'.
						s.EnsureCapacity(13);
						// Any difference in the closing name throws through ThrowEndTagMismatch.
						// Position is moved forward only after the whole name has matched.
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'S' || s.Buffer[s.Position + 3] != 'H' || s.Buffer[s.Position + 4] != 'O' || s.Buffer[s.Position + 5] != 'R' || s.Buffer[s.Position + 6] != 'T' || s.Buffer[s.Position + 7] != '-' || s.Buffer[s.Position + 8] != 'N' || s.Buffer[s.Position + 9] != 'A' || s.Buffer[s.Position + 10] != 'M' || s.Buffer[s.Position + 11] != 'E')
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}

						s.Position = s.Position + 12;
						// The usual end tag closes at once. Otherwise SkipEndTagRest handles
						// whatever comes before the '>'.
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If anything else comes first,
					// including another known child, it throws XML09 with SHORT-NAME as the
					// missing element.
					throw new XmlScanException(Error.XML09, "SHORT-NAME", s.Location);
				}

				// Pops the child and skips whitespace at this element's own depth before the next
				// child is pushed. Without this pop, Depth would climb by one for every child.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// SHORT-NAME-FRAGMENTS is optional. If it does not match, its field stays null and
				// Position does not move, so the same text is then tested against LONG-NAME.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'H' && s.Buffer[s.Position + 3] == 'O' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'M' && s.Buffer[s.Position + 10] == 'E' && s.Buffer[s.Position + 11] == '-' && s.Buffer[s.Position + 12] == 'F' && s.Buffer[s.Position + 13] == 'R' && s.Buffer[s.Position + 14] == 'A' && s.Buffer[s.Position + 15] == 'G' && s.Buffer[s.Position + 16] == 'M' && s.Buffer[s.Position + 17] == 'E' && s.Buffer[s.Position + 18] == 'N' && s.Buffer[s.Position + 19] == 'T' && s.Buffer[s.Position + 20] == 'S' && s.IsNameEnd(21))
				{
					s.Position = s.Position + 21;
					bool bElementFound;
					that.m_SHORT_NAME_FRAGMENTS = RPT_COMPONENTSHORT_NAME_FRAGMENTS.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(23);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'S' || s.Buffer[s.Position + 3] != 'H' || s.Buffer[s.Position + 4] != 'O' || s.Buffer[s.Position + 5] != 'R' || s.Buffer[s.Position + 6] != 'T' || s.Buffer[s.Position + 7] != '-' || s.Buffer[s.Position + 8] != 'N' || s.Buffer[s.Position + 9] != 'A' || s.Buffer[s.Position + 10] != 'M' || s.Buffer[s.Position + 11] != 'E' || s.Buffer[s.Position + 12] != '-' || s.Buffer[s.Position + 13] != 'F' || s.Buffer[s.Position + 14] != 'R' || s.Buffer[s.Position + 15] != 'A' || s.Buffer[s.Position + 16] != 'G' || s.Buffer[s.Position + 17] != 'M' || s.Buffer[s.Position + 18] != 'E' || s.Buffer[s.Position + 19] != 'N' || s.Buffer[s.Position + 20] != 'T' || s.Buffer[s.Position + 21] != 'S')
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}

						s.Position = s.Position + 22;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// Each optional child below follows the same pattern. The capacity is the tag
				// length plus one, and the end-tag capacity is one more again. For example,
				// "<LONG-NAME" is 10 chars, so it needs 11, and "</LONG-NAME" plus '>' needs 12.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'L' && s.Buffer[s.Position + 2] == 'O' && s.Buffer[s.Position + 3] == 'N' && s.Buffer[s.Position + 4] == 'G' && s.Buffer[s.Position + 5] == '-' && s.Buffer[s.Position + 6] == 'N' && s.Buffer[s.Position + 7] == 'A' && s.Buffer[s.Position + 8] == 'M' && s.Buffer[s.Position + 9] == 'E' && s.IsNameEnd(10))
				{
					s.Position = s.Position + 10;
					bool bElementFound;
					that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(12);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'L' || s.Buffer[s.Position + 3] != 'O' || s.Buffer[s.Position + 4] != 'N' || s.Buffer[s.Position + 5] != 'G' || s.Buffer[s.Position + 6] != '-' || s.Buffer[s.Position + 7] != 'N' || s.Buffer[s.Position + 8] != 'A' || s.Buffer[s.Position + 9] != 'M' || s.Buffer[s.Position + 10] != 'E')
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}

						s.Position = s.Position + 11;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "DESC";
				s.EnsureCapacity(6);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'D' && s.Buffer[s.Position + 2] == 'E' && s.Buffer[s.Position + 3] == 'S' && s.Buffer[s.Position + 4] == 'C' && s.IsNameEnd(5))
				{
					s.Position = s.Position + 5;
					bool bElementFound;
					that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(7);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'D' || s.Buffer[s.Position + 3] != 'E' || s.Buffer[s.Position + 4] != 'S' || s.Buffer[s.Position + 5] != 'C')
						{
							s.ThrowEndTagMismatch("DESC");
						}

						s.Position = s.Position + 6;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'C' && s.Buffer[s.Position + 2] == 'A' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == 'E' && s.Buffer[s.Position + 5] == 'G' && s.Buffer[s.Position + 6] == 'O' && s.Buffer[s.Position + 7] == 'R' && s.Buffer[s.Position + 8] == 'Y' && s.IsNameEnd(9))
				{
					s.Position = s.Position + 9;
					bool bElementFound;
					that.m_CATEGORY = CATEGORY_STRING.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(11);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'C' || s.Buffer[s.Position + 3] != 'A' || s.Buffer[s.Position + 4] != 'T' || s.Buffer[s.Position + 5] != 'E' || s.Buffer[s.Position + 6] != 'G' || s.Buffer[s.Position + 7] != 'O' || s.Buffer[s.Position + 8] != 'R' || s.Buffer[s.Position + 9] != 'Y')
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}

						s.Position = s.Position + 10;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'D' && s.Buffer[s.Position + 3] == 'M' && s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'N' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'D' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'T' && s.Buffer[s.Position + 10] == 'A' && s.IsNameEnd(11))
				{
					s.Position = s.Position + 11;
					bool bElementFound;
					// The full ValreRex.ASLL prefix names the type, so the call does not resolve
					// to the inherited ADMIN_DATA member of the same name. ANNOTATIONS and
					// VARIATION_POINT below do the same.
					that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(13);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'A' || s.Buffer[s.Position + 3] != 'D' || s.Buffer[s.Position + 4] != 'M' || s.Buffer[s.Position + 5] != 'I' || s.Buffer[s.Position + 6] != 'N' || s.Buffer[s.Position + 7] != '-' || s.Buffer[s.Position + 8] != 'D' || s.Buffer[s.Position + 9] != 'A' || s.Buffer[s.Position + 10] != 'T' || s.Buffer[s.Position + 11] != 'A')
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}

						s.Position = s.Position + 12;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'I' && s.Buffer[s.Position + 2] == 'N' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'O' && s.Buffer[s.Position + 6] == 'D' && s.Buffer[s.Position + 7] == 'U' && s.Buffer[s.Position + 8] == 'C' && s.Buffer[s.Position + 9] == 'T' && s.Buffer[s.Position + 10] == 'I' && s.Buffer[s.Position + 11] == 'O' && s.Buffer[s.Position + 12] == 'N' && s.IsNameEnd(13))
				{
					s.Position = s.Position + 13;
					bool bElementFound;
					that.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(15);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'I' || s.Buffer[s.Position + 3] != 'N' || s.Buffer[s.Position + 4] != 'T' || s.Buffer[s.Position + 5] != 'R' || s.Buffer[s.Position + 6] != 'O' || s.Buffer[s.Position + 7] != 'D' || s.Buffer[s.Position + 8] != 'U' || s.Buffer[s.Position + 9] != 'C' || s.Buffer[s.Position + 10] != 'T' || s.Buffer[s.Position + 11] != 'I' || s.Buffer[s.Position + 12] != 'O' || s.Buffer[s.Position + 13] != 'N')
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}

						s.Position = s.Position + 14;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'N' && s.Buffer[s.Position + 3] == 'N' && s.Buffer[s.Position + 4] == 'O' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == 'A' && s.Buffer[s.Position + 7] == 'T' && s.Buffer[s.Position + 8] == 'I' && s.Buffer[s.Position + 9] == 'O' && s.Buffer[s.Position + 10] == 'N' && s.Buffer[s.Position + 11] == 'S' && s.IsNameEnd(12))
				{
					s.Position = s.Position + 12;
					bool bElementFound;
					that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(14);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'A' || s.Buffer[s.Position + 3] != 'N' || s.Buffer[s.Position + 4] != 'N' || s.Buffer[s.Position + 5] != 'O' || s.Buffer[s.Position + 6] != 'T' || s.Buffer[s.Position + 7] != 'A' || s.Buffer[s.Position + 8] != 'T' || s.Buffer[s.Position + 9] != 'I' || s.Buffer[s.Position + 10] != 'O' || s.Buffer[s.Position + 11] != 'N' || s.Buffer[s.Position + 12] != 'S')
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}

						s.Position = s.Position + 13;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "MC-DATA-ASSIGNMENTS";
				s.EnsureCapacity(21);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'M' && s.Buffer[s.Position + 2] == 'C' && s.Buffer[s.Position + 3] == '-' && s.Buffer[s.Position + 4] == 'D' && s.Buffer[s.Position + 5] == 'A' && s.Buffer[s.Position + 6] == 'T' && s.Buffer[s.Position + 7] == 'A' && s.Buffer[s.Position + 8] == '-' && s.Buffer[s.Position + 9] == 'A' && s.Buffer[s.Position + 10] == 'S' && s.Buffer[s.Position + 11] == 'S' && s.Buffer[s.Position + 12] == 'I' && s.Buffer[s.Position + 13] == 'G' && s.Buffer[s.Position + 14] == 'N' && s.Buffer[s.Position + 15] == 'M' && s.Buffer[s.Position + 16] == 'E' && s.Buffer[s.Position + 17] == 'N' && s.Buffer[s.Position + 18] == 'T' && s.Buffer[s.Position + 19] == 'S' && s.IsNameEnd(20))
				{
					s.Position = s.Position + 20;
					bool bElementFound;
					// The list children, MC-DATA-ASSIGNMENTS here and RPT-EXECUTABLE-ENTITYS
					// below, go through their own list types' ScanElement. These handle the
					// repeated entries inside.
					that.m_MC_DATA_ASSIGNMENTS = RPT_COMPONENTMC_DATA_ASSIGNMENTS.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(22);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'M' || s.Buffer[s.Position + 3] != 'C' || s.Buffer[s.Position + 4] != '-' || s.Buffer[s.Position + 5] != 'D' || s.Buffer[s.Position + 6] != 'A' || s.Buffer[s.Position + 7] != 'T' || s.Buffer[s.Position + 8] != 'A' || s.Buffer[s.Position + 9] != '-' || s.Buffer[s.Position + 10] != 'A' || s.Buffer[s.Position + 11] != 'S' || s.Buffer[s.Position + 12] != 'S' || s.Buffer[s.Position + 13] != 'I' || s.Buffer[s.Position + 14] != 'G' || s.Buffer[s.Position + 15] != 'N' || s.Buffer[s.Position + 16] != 'M' || s.Buffer[s.Position + 17] != 'E' || s.Buffer[s.Position + 18] != 'N' || s.Buffer[s.Position + 19] != 'T' || s.Buffer[s.Position + 20] != 'S')
						{
							s.ThrowEndTagMismatch("MC-DATA-ASSIGNMENTS");
						}

						s.Position = s.Position + 21;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "RP-IMPL-POLICY";
				s.EnsureCapacity(16);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'R' && s.Buffer[s.Position + 2] == 'P' && s.Buffer[s.Position + 3] == '-' && s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'M' && s.Buffer[s.Position + 6] == 'P' && s.Buffer[s.Position + 7] == 'L' && s.Buffer[s.Position + 8] == '-' && s.Buffer[s.Position + 9] == 'P' && s.Buffer[s.Position + 10] == 'O' && s.Buffer[s.Position + 11] == 'L' && s.Buffer[s.Position + 12] == 'I' && s.Buffer[s.Position + 13] == 'C' && s.Buffer[s.Position + 14] == 'Y' && s.IsNameEnd(15))
				{
					s.Position = s.Position + 15;
					bool bElementFound;
					// The element is named RP-IMPL-POLICY, but its content is read as an
					// RPT_IMPL_POLICY, the same pairing that AppendXml writes.
					that.m_RP_IMPL_POLICY = RPT_IMPL_POLICY.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(17);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'R' || s.Buffer[s.Position + 3] != 'P' || s.Buffer[s.Position + 4] != '-' || s.Buffer[s.Position + 5] != 'I' || s.Buffer[s.Position + 6] != 'M' || s.Buffer[s.Position + 7] != 'P' || s.Buffer[s.Position + 8] != 'L' || s.Buffer[s.Position + 9] != '-' || s.Buffer[s.Position + 10] != 'P' || s.Buffer[s.Position + 11] != 'O' || s.Buffer[s.Position + 12] != 'L' || s.Buffer[s.Position + 13] != 'I' || s.Buffer[s.Position + 14] != 'C' || s.Buffer[s.Position + 15] != 'Y')
						{
							s.ThrowEndTagMismatch("RP-IMPL-POLICY");
						}

						s.Position = s.Position + 16;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "RPT-EXECUTABLE-ENTITYS";
				s.EnsureCapacity(24);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'R' && s.Buffer[s.Position + 2] == 'P' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == '-' && s.Buffer[s.Position + 5] == 'E' && s.Buffer[s.Position + 6] == 'X' && s.Buffer[s.Position + 7] == 'E' && s.Buffer[s.Position + 8] == 'C' && s.Buffer[s.Position + 9] == 'U' && s.Buffer[s.Position + 10] == 'T' && s.Buffer[s.Position + 11] == 'A' && s.Buffer[s.Position + 12] == 'B' && s.Buffer[s.Position + 13] == 'L' && s.Buffer[s.Position + 14] == 'E' && s.Buffer[s.Position + 15] == '-' && s.Buffer[s.Position + 16] == 'E' && s.Buffer[s.Position + 17] == 'N' && s.Buffer[s.Position + 18] == 'T' && s.Buffer[s.Position + 19] == 'I' && s.Buffer[s.Position + 20] == 'T' && s.Buffer[s.Position + 21] == 'Y' && s.Buffer[s.Position + 22] == 'S' && s.IsNameEnd(23))
				{
					s.Position = s.Position + 23;
					bool bElementFound;
					that.m_RPT_EXECUTABLE_ENTITYS = RPT_COMPONENTRPT_EXECUTABLE_ENTITYS.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(25);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'R' || s.Buffer[s.Position + 3] != 'P' || s.Buffer[s.Position + 4] != 'T' || s.Buffer[s.Position + 5] != '-' || s.Buffer[s.Position + 6] != 'E' || s.Buffer[s.Position + 7] != 'X' || s.Buffer[s.Position + 8] != 'E' || s.Buffer[s.Position + 9] != 'C' || s.Buffer[s.Position + 10] != 'U' || s.Buffer[s.Position + 11] != 'T' || s.Buffer[s.Position + 12] != 'A' || s.Buffer[s.Position + 13] != 'B' || s.Buffer[s.Position + 14] != 'L' || s.Buffer[s.Position + 15] != 'E' || s.Buffer[s.Position + 16] != '-' || s.Buffer[s.Position + 17] != 'E' || s.Buffer[s.Position + 18] != 'N' || s.Buffer[s.Position + 19] != 'T' || s.Buffer[s.Position + 20] != 'I' || s.Buffer[s.Position + 21] != 'T' || s.Buffer[s.Position + 22] != 'Y' || s.Buffer[s.Position + 23] != 'S')
						{
							s.ThrowEndTagMismatch("RPT-EXECUTABLE-ENTITYS");
						}

						s.Position = s.Position + 24;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[s.Depth] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				// VARIATION-POINT is the last child checked. Anything left after it is not read
				// here.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'V' && s.Buffer[s.Position + 2] == 'A' && s.Buffer[s.Position + 3] == 'R' && s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'A' && s.Buffer[s.Position + 6] == 'T' && s.Buffer[s.Position + 7] == 'I' && s.Buffer[s.Position + 8] == 'O' && s.Buffer[s.Position + 9] == 'N' && s.Buffer[s.Position + 10] == '-' && s.Buffer[s.Position + 11] == 'P' && s.Buffer[s.Position + 12] == 'O' && s.Buffer[s.Position + 13] == 'I' && s.Buffer[s.Position + 14] == 'N' && s.Buffer[s.Position + 15] == 'T' && s.IsNameEnd(16))
				{
					s.Position = s.Position + 16;
					bool bElementFound;
					that.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanElement(s, out bElementFound);
					if (bElementFound)
					{
						s.EnsureCapacity(18);
						if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'V' || s.Buffer[s.Position + 3] != 'A' || s.Buffer[s.Position + 4] != 'R' || s.Buffer[s.Position + 5] != 'I' || s.Buffer[s.Position + 6] != 'A' || s.Buffer[s.Position + 7] != 'T' || s.Buffer[s.Position + 8] != 'I' || s.Buffer[s.Position + 9] != 'O' || s.Buffer[s.Position + 10] != 'N' || s.Buffer[s.Position + 11] != '-' || s.Buffer[s.Position + 12] != 'P' || s.Buffer[s.Position + 13] != 'O' || s.Buffer[s.Position + 14] != 'I' || s.Buffer[s.Position + 15] != 'N' || s.Buffer[s.Position + 16] != 'T')
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}

						s.Position = s.Position + 17;
						if (s.Buffer[s.Position] == '>')
						{
							s.Position = s.Position + 1;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}

				// Final pop after the last child. Whitespace is then skipped, so the caller's
				// end-tag check starts on the '<' of "</".
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// When ScanStartTagEnd returned false, there are no children. Only trailing
				// whitespace is skipped, and every child field stays null.
				s.SkipWhitespace();
			}

			// The object is returned with whatever was found. Missing optional children stay null,
			// and later AppendXml leaves them out.
			return that;
		}
	}
}
