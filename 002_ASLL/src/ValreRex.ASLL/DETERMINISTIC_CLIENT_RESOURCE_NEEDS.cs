/*
 * Writes and parses one XML element that holds a hardware-platform string, an init and a run
 * resource record, and the identifiable fields shared with the base class. ToXml calls WriteXml,
 * which writes the start tag, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps a string in a scanner and passes it to ScanXml. ScanXml reads the attributes, then the
 * children in that same order, hands each child's content to that child type's ScanXml, and checks
 * the child's end tag itself. The scanner's Position, Depth and TagStack are shared state that
 * every nested ScanXml advances in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT_RESOURCE_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// DETERMINISTIC-CLIENT-RESOURCE-NEEDS
	/// </summary>
	public partial class DETERMINISTIC_CLIENT_RESOURCE_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Optional child. It is written second and read only when it comes directly after
		/// SHORT-NAME.
		/// </summary>
		protected DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected STRING m_HARDWARE_PLATFORM;
		protected DETERMINISTIC_CLIENT_RESOURCE m_INIT_RESOURCE;
		/// <summary>
		/// INIT_RESOURCE and RUN_RESOURCE share one type but use separate tags, so their order in
		/// the XML decides which field gets which record.
		/// </summary>
		protected DETERMINISTIC_CLIENT_RESOURCE m_RUN_RESOURCE;

		/// <summary>
		/// SHORT-NAME-FRAGMENTS
		/// </summary>
		public DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// These accessors do no checks. Setting null makes WriteXml leave the element out.
			get {return m_SHORT_NAME_FRAGMENTS;}
			set {m_SHORT_NAME_FRAGMENTS = value;}
		}

		/// <summary>
		/// HARDWARE-PLATFORM
		/// </summary>
		public STRING HARDWARE_PLATFORM
		{
			get {return m_HARDWARE_PLATFORM;}
			set {m_HARDWARE_PLATFORM = value;}
		}

		/// <summary>
		/// INIT-RESOURCE
		/// </summary>
		public DETERMINISTIC_CLIENT_RESOURCE INIT_RESOURCE
		{
			get {return m_INIT_RESOURCE;}
			set {m_INIT_RESOURCE = value;}
		}

		/// <summary>
		/// RUN-RESOURCE
		/// </summary>
		public DETERMINISTIC_CLIENT_RESOURCE RUN_RESOURCE
		{
			get {return m_RUN_RESOURCE;}
			set {m_RUN_RESOURCE = value;}
		}

		/// <summary>
		/// Public write entry point. WriteXml stops right after the end tag, and this method adds a
		/// CR LF pair after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the space the start tag needs, with eight units per attribute character.
			// With a 10-character tag and no attributes this is 5+10+5+5+8+35+12 = 80. A
			// 4-character UUID would add 32.
			int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
					+ 5 + (m_T == null ? 0 : m_T.Length * 8)
					+ 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
					+ 35 + 12;
			// Covers only the start-tag estimate. Each child's ToXml writes its own part
			// afterwards.
			sbXml.EnsureCapacity((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own. Passing "DETERMINISTIC-CLIENT-RESOURCE-NEEDS" writes no
			// type attribute, and any other value adds it.
			if (sType != "DETERMINISTIC-CLIENT-RESOURCE-NEEDS")
			{
				sbXml.Append(" xsi:type=\"DETERMINISTIC-CLIENT-RESOURCE-NEEDS\"");
			}

			// A null attribute is left out entirely. A non-null one, even empty, is written with
			// its value escaped.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}

			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}

			// The start tag is always closed with '>' and a line break. An element with no
			// children is still written as a start and end pair, not self-closed.
			sbXml.Append('>', (char)13, (char)10);

			// These children are written in the same order in which ScanXml looks for them.
			// Reordering them here without changing ScanXml would leave the moved elements unread
			// when the text is parsed back.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, without a
				// type name.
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

			if (m_HARDWARE_PLATFORM != null)
			{
				m_HARDWARE_PLATFORM.ToXml(sbXml, "HARDWARE-PLATFORM", "STRING");
			}

			if (m_INIT_RESOURCE != null)
			{
				m_INIT_RESOURCE.ToXml(sbXml, "INIT-RESOURCE", "DETERMINISTIC-CLIENT-RESOURCE");
			}

			if (m_RUN_RESOURCE != null)
			{
				m_RUN_RESOURCE.ToXml(sbXml, "RUN-RESOURCE", "DETERMINISTIC-CLIENT-RESOURCE");
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string. The flag from ScanXml, which says whether an end tag followed, is
		/// discarded here.
		/// </summary>
		public static DETERMINISTIC_CLIENT_RESOURCE_NEEDS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner whether ScanXml returns or throws.
			using (XmlScanner s = new XmlScanner(sXml, "DETERMINISTIC-CLIENT-RESOURCE-NEEDS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads raw two-byte characters through pointers. Buffer is addressed in bytes and
		/// Position in characters, so every read uses Position * 2. The method returns with
		/// Position past this element's content and leaves the element's own end tag for the
		/// caller, as bScanEndTag tells it.
		/// </summary>
		internal static unsafe DETERMINISTIC_CLIENT_RESOURCE_NEEDS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			// Fields with no matching attribute or child stay null.
			DETERMINISTIC_CLIENT_RESOURCE_NEEDS o = new DETERMINISTIC_CLIENT_RESOURCE_NEEDS();

			// Each flag records that an attribute was seen, so a repeated attribute raises an
			// exception instead of quietly overwriting the first value.
			bool flag___S = false;
			bool flag___T = false;
			bool flag___UUID = false;

			for (;;)
			{
				s.SkipWhitespace();
				// Five characters is the most that any test in this loop reads. The UUID test
				// reads four at once plus one more.
				s.EnsureCapacity(5);

				// S
				s.CurrentAttribute = "S";
				// One 32-bit read compares two characters. The low half holds 'S' and the high
				// half '='. An attribute with space before '=' therefore does not match here.
				if (*(uint*)(s.Buffer + s.Position * 2) == ((uint)'=' << 16 | 'S'))
				{
					s.Position+=2;
					// A second S attribute throws Error.XmlAttrib before its value is read.
					if (flag___S) throw new XmlScanException(Error.XmlAttrib, "S", s.Location);
					o.m_S = s.ReadAttributeValue();
					flag___S = true;
				}
				else
				{
					// T
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position * 2) == ((uint)'=' << 16 | 'T'))
					{
						s.Position+=2;
						if (flag___T) throw new XmlScanException(Error.XmlAttrib, "T", s.Location);
						o.m_T = s.ReadAttributeValue();
						flag___T = true;
					}
					else
					{
						// UUID
						s.CurrentAttribute = "UUID";
						// The single-character 'U' test is a quick filter. The 64-bit read plus
						// the fifth character must then all match, which is checked by OR-ing
						// their differences and testing once for zero.
						if (*(ushort*)(s.Buffer + s.Position * 2) == 'U'
						&& ((*(long*)(s.Buffer + s.Position * 2) - 19140611954507861L)
						 | (uint)(*(ushort*)(s.Buffer + (s.Position+4) * 2) - '=')) == 0)
						{
							s.Position+=5;
							if (flag___UUID) throw new XmlScanException(Error.XmlAttrib, "UUID", s.Location);
							o.m_UUID = s.ReadAttributeValue();
							flag___UUID = true;
						}
						else
						{
							// >|/>
							if (*(ushort*)(s.Buffer + s.Position * 2) == '>'
							|| (*(ushort*)(s.Buffer + s.Position * 2) == '/'
							 && *(ushort*)(s.Buffer + (s.Position+1) * 2) == '>'))
							{
								break;
							}
							// Any other attribute, including a known name written with space
							// before '=', is skipped whole and the loop tries the next one.
							s.SkipAttribute();
						}
					}
				}
			}
			// CurrentAttribute named the attribute being tested. It is cleared once the attributes
			// have ended.
			s.CurrentAttribute = null;

			bScanEndTag = true;
			// A '>' means content follows. Otherwise the '/' found by the loop starts the close,
			// and ScanEmptyElementEnd decides whether children and an end tag still follow.
			if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanEmptyElementEnd();
			}

			if (bScanEndTag)
			{
				// Whitespace between children is skipped before each test, so every test starts on
				// a '<'.
				s.SkipWhitespace();

				// <SHORT-NAME>
				s.Depth++;
				// The expected child name is recorded at the new depth while it is tried. The
				// depth is lowered again afterwards whether or not the child was found.
				s.TagStack[s.Depth] = "SHORT-NAME";
				// Twelve characters covers '<', the eleven-character name window and the one
				// character that IsNameEnd(11) inspects.
				s.EnsureCapacity(12);
				// The differences of several wide reads from fixed constants are OR-ed together,
				// so one comparison with zero decides the match. IsNameEnd rejects a longer tag
				// that begins with the same characters. The first two constants also appear in the
				// SHORT-NAME-FRAGMENTS test below.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 18296208496590932L) | (long)(*(uint*)(s.Buffer + (s.Position+9) * 2) - 4522061u)) == 0
				 && s.IsNameEnd(11))
				{
					// Skips past '<' and the name and leaves the child's attributes for
					// IDENTIFIER.ScanXml.
					s.Position+=11;
					bool bScanEndTagShortName;
					o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bScanEndTagShortName);

					// When the child was self-closed, its flag is false and no end tag is looked
					// for.
					if (bScanEndTagShortName)
					{
						s.EnsureCapacity(13);
						// The end-tag test reads the same constants as the start-tag test, each
						// one position further on, after a fixed two-character lead. Any
						// difference throws ThrowEndTagMismatch.
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 18296208496590932L) | (long)(*(uint*)(s.Buffer + (s.Position+10) * 2) - 4522061u)) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						// Twelve characters are the two-character lead plus the ten-character
						// name. The end tag's closing '>' is checked next.
						s.Position+=12;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							// Anything between the name and '>', such as whitespace, is passed
							// over by SkipToTagClose.
							s.SkipToTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional and simply left unread when it is missing.
					throw new XmlScanException(Error.XmlTag, "SHORT-NAME", s.Location);
				}
				s.Depth--;


				s.SkipWhitespace();

				// <SHORT-NAME-FRAGMENTS>
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// This test has no else branch. A missing SHORT-NAME-FRAGMENTS element leaves the
				// field null, and scanning moves on to LONG-NAME.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 18296208496590932L) | (*(long*)(s.Buffer + (s.Position+9) * 2) - 19703441647796301L) | (*(long*)(s.Buffer + (s.Position+13) * 2) - 21673878153658450L) | (*(long*)(s.Buffer + (s.Position+17) * 2) - 23362783849349189L)) == 0
				 && s.IsNameEnd(21))
				{
					s.Position+=21;
					bool bScanEndTagShortNameFragments;
					o.m_SHORT_NAME_FRAGMENTS = DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTagShortNameFragments);

					if (bScanEndTagShortNameFragments)
					{
						s.EnsureCapacity(23);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 18296208496590932L) | (*(long*)(s.Buffer + (s.Position+10) * 2) - 19703441647796301L) | (*(long*)(s.Buffer + (s.Position+14) * 2) - 21673878153658450L) | (*(long*)(s.Buffer + (s.Position+18) * 2) - 23362783849349189L)) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position+=22;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <LONG-NAME>
				s.Depth++;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// The last name character is compared as a single ushort because the name length
				// is not a multiple of four.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 19985058359083084L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 21673852384706605L) | (uint)(*(ushort*)(s.Buffer + (s.Position+9) * 2) - 'E')) == 0
				 && s.IsNameEnd(10))
				{
					s.Position+=10;
					bool bScanEndTagLongName;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bScanEndTagLongName);

					if (bScanEndTagLongName)
					{
						s.EnsureCapacity(12);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 19985058359083084L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 21673852384706605L) | (uint)(*(ushort*)(s.Buffer + (s.Position+10) * 2) - 'E')) != 0)
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position+=11;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <DESC>
				s.Depth++;
				s.TagStack[s.Depth] = "DESC";
				s.EnsureCapacity(6);
				// DESC fits in one 64-bit read, so the test has a single difference term.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && (*(long*)(s.Buffer + (s.Position+1) * 2) - 18859179926421572L) == 0
				 && s.IsNameEnd(5))
				{
					s.Position+=5;
					bool bScanEndTagDesc;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bScanEndTagDesc);

					if (bScanEndTagDesc)
					{
						s.EnsureCapacity(7);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 18859179926421572L)) != 0)
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position+=6;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <CATEGORY>
				s.Depth++;
				s.TagStack[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10);
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 19422134174548035L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 25051625119744071L)) == 0
				 && s.IsNameEnd(9))
				{
					s.Position+=9;
					bool bScanEndTagCategory;
					o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bScanEndTagCategory);

					if (bScanEndTagCategory)
					{
						s.EnsureCapacity(11);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 19422134174548035L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 25051625119744071L)) != 0)
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position+=10;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <ADMIN-DATA>
				s.Depth++;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				// The fully qualified call picks the ADMIN_DATA type rather than the inherited
				// member of the same name.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 20548004016816193L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 18296165546917966L) | (long)(*(uint*)(s.Buffer + (s.Position+9) * 2) - 4259924u)) == 0
				 && s.IsNameEnd(11))
				{
					s.Position+=11;
					bool bScanEndTagAdminData;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bScanEndTagAdminData);

					if (bScanEndTagAdminData)
					{
						s.EnsureCapacity(13);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 20548004016816193L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 18296165546917966L) | (long)(*(uint*)(s.Buffer + (s.Position+10) * 2) - 4259924u)) != 0)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position+=12;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <INTRODUCTION>
				s.Depth++;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 23081308872638537L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 18859188516290639L) | (*(long*)(s.Buffer + (s.Position+9) * 2) - 21955387490631764L)) == 0
				 && s.IsNameEnd(13))
				{
					s.Position+=13;
					bool bScanEndTagIntroduction;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bScanEndTagIntroduction);

					if (bScanEndTagIntroduction)
					{
						s.EnsureCapacity(15);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 23081308872638537L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 18859188516290639L) | (*(long*)(s.Buffer + (s.Position+10) * 2) - 21955387490631764L)) != 0)
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position+=14;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <ANNOTATIONS>
				s.Depth++;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				// The trailing ushort term uses the plain number 83 instead of a character
				// literal. Like the others, it only has to give zero on a match.
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 22236858172702785L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 20548034081390676L) | (long)(*(uint*)(s.Buffer + (s.Position+9) * 2) - 5111887u) | (uint)(*(ushort*)(s.Buffer + (s.Position+11) * 2) - 83)) == 0
				 && s.IsNameEnd(12))
				{
					s.Position+=12;
					bool bScanEndTagAnnotations;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bScanEndTagAnnotations);

					if (bScanEndTagAnnotations)
					{
						s.EnsureCapacity(14);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 22236858172702785L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 20548034081390676L) | (long)(*(uint*)(s.Buffer + (s.Position+10) * 2) - 5111887u) | (uint)(*(ushort*)(s.Buffer + (s.Position+12) * 2) - 83)) != 0)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position+=13;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <HARDWARE-PLATFORM>
				s.Depth++;
				s.TagStack[s.Depth] = "HARDWARE-PLATFORM";
				s.EnsureCapacity(19);
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 19140650607902792L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 19422125584613463L) | (*(long*)(s.Buffer + (s.Position+9) * 2) - 18296199908950061L) | (*(long*)(s.Buffer + (s.Position+13) * 2) - 23081287397277780L) | (uint)(*(ushort*)(s.Buffer + (s.Position+17) * 2) - 77)) == 0
				 && s.IsNameEnd(18))
				{
					s.Position+=18;
					bool bScanEndTagHardwarePlatform;
					// HARDWARE_PLATFORM is filled from STRING.ScanXml, so its content rules are
					// those of STRING.
					o.m_HARDWARE_PLATFORM = STRING.ScanXml(s, out bScanEndTagHardwarePlatform);

					if (bScanEndTagHardwarePlatform)
					{
						s.EnsureCapacity(20);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 19140650607902792L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 19422125584613463L) | (*(long*)(s.Buffer + (s.Position+10) * 2) - 18296199908950061L) | (*(long*)(s.Buffer + (s.Position+14) * 2) - 23081287397277780L) | (uint)(*(ushort*)(s.Buffer + (s.Position+18) * 2) - 77)) != 0)
						{
							s.ThrowEndTagMismatch("HARDWARE-PLATFORM");
						}
						s.Position+=19;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <INIT-RESOURCE>
				s.Depth++;
				s.TagStack[s.Depth] = "INIT-RESOURCE";
				s.EnsureCapacity(15);
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 23644211581419593L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 23362719425101869L) | (*(long*)(s.Buffer + (s.Position+9) * 2) - 18859175632502863L) | (uint)(*(ushort*)(s.Buffer + (s.Position+13) * 2) - 69)) == 0
				 && s.IsNameEnd(14))
				{
					s.Position+=14;
					bool bScanEndTagInitResource;
					// INIT-RESOURCE and RUN-RESOURCE both parse through
					// DETERMINISTIC_CLIENT_RESOURCE.ScanXml. Only the tag tested decides which
					// field gets the result.
					o.m_INIT_RESOURCE = DETERMINISTIC_CLIENT_RESOURCE.ScanXml(s, out bScanEndTagInitResource);

					if (bScanEndTagInitResource)
					{
						s.EnsureCapacity(16);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 23644211581419593L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 23362719425101869L) | (*(long*)(s.Buffer + (s.Position+10) * 2) - 18859175632502863L) | (uint)(*(ushort*)(s.Buffer + (s.Position+14) * 2) - 69)) != 0)
						{
							s.ThrowEndTagMismatch("INIT-RESOURCE");
						}
						s.Position+=15;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				s.SkipWhitespace();

				// <RUN-RESOURCE>
				s.Depth++;
				s.TagStack[s.Depth] = "RUN-RESOURCE";
				s.EnsureCapacity(14);
				if (*(ushort*)(s.Buffer + s.Position * 2) == '<'
				 && ((*(long*)(s.Buffer + (s.Position+1) * 2) - 12666708964999250L) | (*(long*)(s.Buffer + (s.Position+5) * 2) - 22236879646949458L) | (*(long*)(s.Buffer + (s.Position+9) * 2) - 19422061161218133L)) == 0
				 && s.IsNameEnd(13))
				{
					s.Position+=13;
					bool bScanEndTagRunResource;
					// When both resources appear in swapped order, the RUN-RESOURCE at the INIT
					// slot fails the INIT test and is read as the run resource. The INIT-RESOURCE
					// after it is left for the caller.
					o.m_RUN_RESOURCE = DETERMINISTIC_CLIENT_RESOURCE.ScanXml(s, out bScanEndTagRunResource);

					if (bScanEndTagRunResource)
					{
						s.EnsureCapacity(15);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u)
						  | (*(long*)(s.Buffer + (s.Position+2) * 2) - 12666708964999250L) | (*(long*)(s.Buffer + (s.Position+6) * 2) - 22236879646949458L) | (*(long*)(s.Buffer + (s.Position+10) * 2) - 19422061161218133L)) != 0)
						{
							s.ThrowEndTagMismatch("RUN-RESOURCE");
						}
						s.Position+=14;
						if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;


				// Any element left over here, whether out of order or unknown, is not consumed.
				// The caller's end-tag check meets it next.
				s.SkipWhitespace();
			}
			else
			{
				// For a self-closed element only trailing whitespace is skipped, and every field
				// except the attributes stays null.
				s.SkipWhitespace();
			}

			// The object is returned with all the fields that were found set and the others null.
			return o;
		}
	}
}
