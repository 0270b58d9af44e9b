/*
 * Reads and writes one XML element, with its S, T and UUID attributes and an ordered list of child
 * elements, to and from an object whose fields are partly declared here and partly inherited.
 * ToXml calls WriteXml, which writes the start tag, then each non-null child in a fixed order,
 * then the end tag. FromXml(string) wraps the text in a scanner and hands it to the internal
 * overload. That overload reads the attributes in any order, then tries each child once in the
 * same fixed order, matching names by comparing UTF-16 chars packed into integers. While a child
 * is read, the scanner's tag stack (m_iTag, m_psTags) holds that child's name.
 */
using ValreRex.Xml.Dialects.File__CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Null in any field means the element is absent: WriteXml skips it, and the scanner leaves it
	/// null when the element is not found at its expected place.
	/// </summary>
	public class CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE : ARIdentifiable
	{
		/// <summary>
		/// WriteXml writes these five fields after the inherited children, in declaration order,
		/// and the scanner tries them in that same order.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES	m_DEPENDENT_RESOURCES;
		protected POSITIVE_INTEGER	m_GLOBAL_RESOURCE_ID;
		protected BOOLEAN	m_IS_MANDATORY;
		protected DATA_COM_PROPS	m_COM_PROPS;

		public CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES DEPENDENT_RESOURCES
		{
			get { return m_DEPENDENT_RESOURCES; }
			set { m_DEPENDENT_RESOURCES = value; }
		}
		public POSITIVE_INTEGER GLOBAL_RESOURCE_ID
		{
			get { return m_GLOBAL_RESOURCE_ID; }
			set { m_GLOBAL_RESOURCE_ID = value; }
		}
		public BOOLEAN IS_MANDATORY
		{
			get { return m_IS_MANDATORY; }
			set { m_IS_MANDATORY = value; }
		}
		public DATA_COM_PROPS COM_PROPS
		{
			get { return m_COM_PROPS; }
			set { m_COM_PROPS = value; }
		}

		/// <summary>
		/// LicenseCheck.Verify runs before any output. The CRLF comes after the end tag that
		/// WriteXml writes, because WriteXml itself ends with no line break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{

			LicenseCheck.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');

		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Size reserved for the start tag: fixed parts plus 8 per attribute char. With a tag
			// of 10 chars, S and T null and a 36-char UUID, this gives 5+10+5+0+5+0+8+288+42+12 =
			// 375.
			int	iTest = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 42 + 12;
			sbXml.NeedChars((uint)iTest);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute appears only when the type name the caller passes differs
			// from this element's own type, for example when the caller expects a more general
			// type.
			if(sType != "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE")
			{
				sbXml.Write(" xsi:type=\"CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE\"");
			}
			// Attributes are written in S, T, UUID order, each only when non-null. Values go
			// through WriteAttribute, while the quotes around them are written directly.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('"');
			}
			if(m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttribute(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed with '>' and CRLF even when every child is null, so this
			// method never writes a self-closing tag.
			sbXml.Write('>', '\r', '\n');

			// The order of children here must match the order FromXml scans them in. SHORT-NAME is
			// skipped when null, but reading requires it, so set SHORT_NAME if the output is to be
			// read back.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_DEPENDENT_RESOURCES != null)
			{
				m_DEPENDENT_RESOURCES.ToXml(sbXml, "DEPENDENT-RESOURCES");
			}
			if(m_GLOBAL_RESOURCE_ID != null)
			{
				m_GLOBAL_RESOURCE_ID.ToXml(sbXml, "GLOBAL-RESOURCE-ID", "POSITIVE-INTEGER");
			}
			if(m_IS_MANDATORY != null)
			{
				m_IS_MANDATORY.ToXml(sbXml, "IS-MANDATORY", "BOOLEAN");
			}
			if(m_COM_PROPS != null)
			{
				m_COM_PROPS.ToXml(sbXml, "COM-PROPS", "DATA-COM-PROPS");
			}

			sbXml.WriteEndTag(sTag);

		}

		/// <summary>
		/// The scanner sits in a using block, so it is disposed even when scanning throws an
		/// XmlScanException. The end-tag flag returned by the inner overload is discarded.
		/// </summary>
		public static CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE", false))
			{
				bool	bDummy;

				return FromXml(s, out bDummy);
			}
		}

		/// <summary>
		/// Entered with the scanner just past the element name. On return, bScanEndTag tells the
		/// caller whether content and an end tag follow, which the caller must then consume, as
		/// this method does for its own children after each bN flag.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE	r = new CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE();
			bool	bS = false;
			bool	bT = false;
			bool	bUUID = false;
			char*	pc;

			// Reads attributes until '>' or "/>". Each known name may appear once, in any order; a
			// repeat throws AttributesDuplicate.
			while(true)
			{
				s.ScanWhiteSpace();
				// Five chars are needed because the UUID test reads pc[0] through pc[4].
				s.NeedChars(5);
				pc = s.m_pwc + s.m_iChar;
				s.m_sMember = "S";
				// Two UTF-16 chars are compared as one uint, with the first char in the low 16
				// bits, which is their memory order on little-endian hardware. For example, "S="
				// matches and the pointer moves 2 chars to the value.
				if(*(uint*)pc == ((uint)'S' | (uint)'=' << 16))
				{
					s.m_iChar += 2;
					if(bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicate, "S", s.m_iLine);
					r.m_S = s.ScanStringValue();
					bS = true;
					continue;
				}
				s.m_sMember = "T";
				if(*(uint*)pc == ((uint)'T' | (uint)'=' << 16))
				{
					s.m_iChar += 2;
					if(bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicate, "T", s.m_iLine);
					r.m_T = s.ScanStringValue();
					bT = true;
					continue;
				}
				s.m_sMember = "UUID";
				// The one-char test on pc[0] rejects most input before the 8-byte compare, which
				// covers the four chars "UUID". pc[4] must then be '=', and the pointer moves 5
				// chars.
				if(pc[0] == 'U'
				 && *(ulong*)pc == ((ulong)'U' | (ulong)'U' << 16 | (ulong)'I' << 32 | (ulong)'D' << 48)
				 && pc[4] == '=')
				{
					s.m_iChar += 5;
					if(bUUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributesDuplicate, "UUID", s.m_iLine);
					r.m_UUID = s.ScanStringValue();
					bUUID = true;
					continue;
				}
				// Both '>' and "/>" stop the loop here. The code after the loop tells them apart.
				if(pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
				{
					break;
				}

				// An attribute that is not S, T or UUID is skipped, not rejected.
				s.SkipAttribute();
			}

			// The attribute name held in m_sMember is cleared once the attributes are done. A
			// plain '>' means content follows; otherwise ScanRightAngleBracket's result decides
			// that.
			s.m_sMember = null;
			bScanEndTag = true;
			if(s.m_pwc[s.m_iChar] == '>') s.m_iChar++;
			else bScanEndTag = s.ScanRightAngleBracket();
			// Children are scanned only when the start tag was not self-closing.
			if(bScanEndTag)
			{
				s.ScanWhiteSpace();

				// Pushes the child's name onto the tag stack before matching it. The matching pop
				// at 241 runs whether or not the child was found, so m_iTag returns to its entry
				// value.
				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "SHORT-NAME";
				// 12 chars: 11 for "<SHORT-NAME" plus 1 for the IsNameEnd check at index 11.
				s.NeedChars(12);
				pc = s.m_pwc + s.m_iChar;
				// pc[4] is tested first as a cheap filter. "<SHORT-NAME-FRAGMENTS" shares all of
				// the first 11 chars, so only IsNameEnd(11), which looks at the char after the
				// name, can tell the two elements apart.
				if(pc[0] == '<' && pc[4] == 'R'
				 && *(ulong*)(pc + 1) == ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
				 && *(uint*)(pc + 9) == ((uint)'M' | (uint)'E' << 16)
				 && s.IsNameEnd(11))
				{
					// Moves past "<SHORT-NAME" so the child's FromXml starts at its own
					// attributes.
					s.m_iChar += 11;
					bool	b0;
					r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b0);
					// If the child reported content, its end tag is expected here. 13 chars covers
					// "</SHORT-NAME" plus the char after it.
					if(b0)
					{
						s.NeedChars(13);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
						 || *(uint*)(pc + 10) != ((uint)'M' | (uint)'E' << 16))
						{
							// When the packed compare fails, ScanEndTag takes over checking the
							// end tag.
							s.ScanEndTag("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME". A '>' is consumed directly; anything else is
						// left to SkipToRightAngleBracket.
						s.m_iChar += 12;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child: it must be the first element after
					// the start tag, or scanning stops with ElementMissingNot.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissingNot, "SHORT-NAME", s.m_iLine);
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "SHORT-NAME-FRAGMENTS";
				s.NeedChars(22);
				pc = s.m_pwc + s.m_iChar;
				// Optional child with no else branch. When it is absent, the field stays null and
				// the pointer does not move, so the next test sees the same chars. Needs 22 chars:
				// the 21 of "<SHORT-NAME-FRAGMENTS" plus one for IsNameEnd.
				if(pc[0] == '<' && pc[4] == 'R'
				 && *(ulong*)(pc + 1) == ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
				 && *(ulong*)(pc + 9) == ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48)
				 && *(ulong*)(pc + 13) == ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48)
				 && *(ulong*)(pc + 17) == ((ulong)'E' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'S' << 48)
				 && s.IsNameEnd(21))
				{
					s.m_iChar += 21;
					bool	b1;
					r.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS.FromXml(s, out b1);
					if(b1)
					{
						s.NeedChars(23);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
						 || *(ulong*)(pc + 10) != ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48)
						 || *(ulong*)(pc + 14) != ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48)
						 || *(ulong*)(pc + 18) != ((ulong)'E' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'S' << 48))
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.m_iChar += 22;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "LONG-NAME";
				s.NeedChars(11);
				pc = s.m_pwc + s.m_iChar;
				// Each child is tried only once. For example, a LONG-NAME placed after CATEGORY is
				// not matched here, and since no later check looks for it, it stays unread at the
				// pointer.
				if(pc[0] == '<' && pc[4] == 'G'
				 && *(ulong*)(pc + 1) == ((ulong)'L' | (ulong)'O' << 16 | (ulong)'N' << 32 | (ulong)'G' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'-' | (ulong)'N' << 16 | (ulong)'A' << 32 | (ulong)'M' << 48)
				 && pc[9] == 'E'
				 && s.IsNameEnd(10))
				{
					s.m_iChar += 10;
					bool	b2;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b2);
					if(b2)
					{
						s.NeedChars(12);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'L' | (ulong)'O' << 16 | (ulong)'N' << 32 | (ulong)'G' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'-' | (ulong)'N' << 16 | (ulong)'A' << 32 | (ulong)'M' << 48)
						 || pc[10] != 'E')
						{
							s.ScanEndTag("LONG-NAME");
						}
						s.m_iChar += 11;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "DESC";
				s.NeedChars(6);
				pc = s.m_pwc + s.m_iChar;
				// "<DESC" is 5 chars, so one 8-byte compare at pc+1 covers "DESC", and pc[4] 'C'
				// repeats its last char as the quick filter.
				if(pc[0] == '<' && pc[4] == 'C'
				 && *(ulong*)(pc + 1) == ((ulong)'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48)
				 && s.IsNameEnd(5))
				{
					s.m_iChar += 5;
					bool	b3;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b3);
					if(b3)
					{
						s.NeedChars(7);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
						{
							s.ScanEndTag("DESC");
						}
						s.m_iChar += 6;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "CATEGORY";
				s.NeedChars(10);
				pc = s.m_pwc + s.m_iChar;
				if(pc[0] == '<' && pc[4] == 'E'
				 && *(ulong*)(pc + 1) == ((ulong)'C' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'E' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'G' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48)
				 && s.IsNameEnd(9))
				{
					s.m_iChar += 9;
					bool	b4;
					r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b4);
					if(b4)
					{
						s.NeedChars(11);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'C' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'E' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'G' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48))
						{
							s.ScanEndTag("CATEGORY");
						}
						s.m_iChar += 10;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "ADMIN-DATA";
				s.NeedChars(12);
				pc = s.m_pwc + s.m_iChar;
				if(pc[0] == '<' && pc[4] == 'I'
				 && *(ulong*)(pc + 1) == ((ulong)'A' | (ulong)'D' << 16 | (ulong)'M' << 32 | (ulong)'I' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'N' | (ulong)'-' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48)
				 && *(uint*)(pc + 9) == ((uint)'T' | (uint)'A' << 16)
				 && s.IsNameEnd(11))
				{
					s.m_iChar += 11;
					bool	b5;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b5);
					if(b5)
					{
						s.NeedChars(13);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'A' | (ulong)'D' << 16 | (ulong)'M' << 32 | (ulong)'I' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'N' | (ulong)'-' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48)
						 || *(uint*)(pc + 10) != ((uint)'T' | (uint)'A' << 16))
						{
							s.ScanEndTag("ADMIN-DATA");
						}
						s.m_iChar += 12;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "INTRODUCTION";
				s.NeedChars(14);
				pc = s.m_pwc + s.m_iChar;
				if(pc[0] == '<' && pc[4] == 'R'
				 && *(ulong*)(pc + 1) == ((ulong)'I' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'O' | (ulong)'D' << 16 | (ulong)'U' << 32 | (ulong)'C' << 48)
				 && *(ulong*)(pc + 9) == ((ulong)'T' | (ulong)'I' << 16 | (ulong)'O' << 32 | (ulong)'N' << 48)
				 && s.IsNameEnd(13))
				{
					s.m_iChar += 13;
					bool	b6;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b6);
					if(b6)
					{
						s.NeedChars(15);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'I' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'O' | (ulong)'D' << 16 | (ulong)'U' << 32 | (ulong)'C' << 48)
						 || *(ulong*)(pc + 10) != ((ulong)'T' | (ulong)'I' << 16 | (ulong)'O' << 32 | (ulong)'N' << 48))
						{
							s.ScanEndTag("INTRODUCTION");
						}
						s.m_iChar += 14;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "ANNOTATIONS";
				s.NeedChars(13);
				pc = s.m_pwc + s.m_iChar;
				if(pc[0] == '<' && pc[4] == 'O'
				 && *(ulong*)(pc + 1) == ((ulong)'A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48)
				 && *(uint*)(pc + 9) == ((uint)'O' | (uint)'N' << 16)
				 && pc[11] == 'S'
				 && s.IsNameEnd(12))
				{
					s.m_iChar += 12;
					bool	b7;
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b7);
					if(b7)
					{
						s.NeedChars(14);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48)
						 || *(uint*)(pc + 10) != ((uint)'O' | (uint)'N' << 16)
						 || pc[12] != 'S')
						{
							s.ScanEndTag("ANNOTATIONS");
						}
						s.m_iChar += 13;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "DEPENDENT-RESOURCES";
				s.NeedChars(21);
				pc = s.m_pwc + s.m_iChar;
				// Name of 19 chars: "<" plus 19 is 20, IsNameEnd(20) needs 21, and the end tag
				// "</DEPENDENT-RESOURCES" plus one char needs 22.
				if(pc[0] == '<' && pc[4] == 'E'
				 && *(ulong*)(pc + 1) == ((ulong)'D' | (ulong)'E' << 16 | (ulong)'P' << 32 | (ulong)'E' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'N' | (ulong)'D' << 16 | (ulong)'E' << 32 | (ulong)'N' << 48)
				 && *(ulong*)(pc + 9) == ((ulong)'T' | (ulong)'-' << 16 | (ulong)'R' << 32 | (ulong)'E' << 48)
				 && *(ulong*)(pc + 13) == ((ulong)'S' | (ulong)'O' << 16 | (ulong)'U' << 32 | (ulong)'R' << 48)
				 && *(uint*)(pc + 17) == ((uint)'C' | (uint)'E' << 16)
				 && pc[19] == 'S'
				 && s.IsNameEnd(20))
				{
					s.m_iChar += 20;
					bool	b8;
					r.m_DEPENDENT_RESOURCES = CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES.FromXml(s, out b8);
					if(b8)
					{
						s.NeedChars(22);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'D' | (ulong)'E' << 16 | (ulong)'P' << 32 | (ulong)'E' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'N' | (ulong)'D' << 16 | (ulong)'E' << 32 | (ulong)'N' << 48)
						 || *(ulong*)(pc + 10) != ((ulong)'T' | (ulong)'-' << 16 | (ulong)'R' << 32 | (ulong)'E' << 48)
						 || *(ulong*)(pc + 14) != ((ulong)'S' | (ulong)'O' << 16 | (ulong)'U' << 32 | (ulong)'R' << 48)
						 || *(uint*)(pc + 18) != ((uint)'C' | (uint)'E' << 16)
						 || pc[20] != 'S')
						{
							s.ScanEndTag("DEPENDENT-RESOURCES");
						}
						s.m_iChar += 21;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "GLOBAL-RESOURCE-ID";
				s.NeedChars(20);
				pc = s.m_pwc + s.m_iChar;
				// Same pattern with an 18-char name: "<GLOBAL-RESOURCE-ID" is 19 chars, so it
				// checks IsNameEnd(19) and needs 20; the end tag needs 21.
				if(pc[0] == '<' && pc[4] == 'B'
				 && *(ulong*)(pc + 1) == ((ulong)'G' | (ulong)'L' << 16 | (ulong)'O' << 32 | (ulong)'B' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'A' | (ulong)'L' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48)
				 && *(ulong*)(pc + 9) == ((ulong)'E' | (ulong)'S' << 16 | (ulong)'O' << 32 | (ulong)'U' << 48)
				 && *(ulong*)(pc + 13) == ((ulong)'R' | (ulong)'C' << 16 | (ulong)'E' << 32 | (ulong)'-' << 48)
				 && *(uint*)(pc + 17) == ((uint)'I' | (uint)'D' << 16)
				 && s.IsNameEnd(19))
				{
					s.m_iChar += 19;
					bool	b9;
					r.m_GLOBAL_RESOURCE_ID = POSITIVE_INTEGER.FromXml(s, out b9);
					if(b9)
					{
						s.NeedChars(21);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'G' | (ulong)'L' << 16 | (ulong)'O' << 32 | (ulong)'B' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'A' | (ulong)'L' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48)
						 || *(ulong*)(pc + 10) != ((ulong)'E' | (ulong)'S' << 16 | (ulong)'O' << 32 | (ulong)'U' << 48)
						 || *(ulong*)(pc + 14) != ((ulong)'R' | (ulong)'C' << 16 | (ulong)'E' << 32 | (ulong)'-' << 48)
						 || *(uint*)(pc + 18) != ((uint)'I' | (uint)'D' << 16))
						{
							s.ScanEndTag("GLOBAL-RESOURCE-ID");
						}
						s.m_iChar += 20;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "IS-MANDATORY";
				s.NeedChars(14);
				pc = s.m_pwc + s.m_iChar;
				if(pc[0] == '<' && pc[4] == 'M'
				 && *(ulong*)(pc + 1) == ((ulong)'I' | (ulong)'S' << 16 | (ulong)'-' << 32 | (ulong)'M' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'A' | (ulong)'N' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48)
				 && *(ulong*)(pc + 9) == ((ulong)'T' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48)
				 && s.IsNameEnd(13))
				{
					s.m_iChar += 13;
					bool	b10;
					// The child is read with the BOOLEAN reader. The value only sets IS_MANDATORY
					// and changes nothing else in this scan.
					r.m_IS_MANDATORY = BOOLEAN.FromXml(s, out b10);
					if(b10)
					{
						s.NeedChars(15);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'I' | (ulong)'S' << 16 | (ulong)'-' << 32 | (ulong)'M' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'A' | (ulong)'N' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48)
						 || *(ulong*)(pc + 10) != ((ulong)'T' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48))
						{
							s.ScanEndTag("IS-MANDATORY");
						}
						s.m_iChar += 14;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				s.ScanWhiteSpace();

				s.m_iTag++;
				s.m_psTags[s.m_iTag] = "COM-PROPS";
				s.NeedChars(11);
				pc = s.m_pwc + s.m_iChar;
				// The last child in the order. Here the quick filter pc[4] is the '-' in "COM-".
				if(pc[0] == '<' && pc[4] == '-'
				 && *(ulong*)(pc + 1) == ((ulong)'C' | (ulong)'O' << 16 | (ulong)'M' << 32 | (ulong)'-' << 48)
				 && *(ulong*)(pc + 5) == ((ulong)'P' | (ulong)'R' << 16 | (ulong)'O' << 32 | (ulong)'P' << 48)
				 && pc[9] == 'S'
				 && s.IsNameEnd(10))
				{
					s.m_iChar += 10;
					bool	b11;
					r.m_COM_PROPS = DATA_COM_PROPS.FromXml(s, out b11);
					if(b11)
					{
						s.NeedChars(12);
						pc = s.m_pwc + s.m_iChar;
						if(*(uint*)pc != ((uint)'<' | (uint)'/' << 16)
						 || *(ulong*)(pc + 2) != ((ulong)'C' | (ulong)'O' << 16 | (ulong)'M' << 32 | (ulong)'-' << 48)
						 || *(ulong*)(pc + 6) != ((ulong)'P' | (ulong)'R' << 16 | (ulong)'O' << 32 | (ulong)'P' << 48)
						 || pc[10] != 'S')
						{
							s.ScanEndTag("COM-PROPS");
						}
						s.m_iChar += 11;
						if(s.m_pwc[s.m_iChar] == '>')
						{
							s.m_iChar++;
						}
						else
						{
							s.SkipToRightAngleBracket();
						}
					}
				}

				s.m_iTag--;

				// After the last child only whitespace is skipped. The parent's end tag, and any
				// element not matched in order, are left at the pointer for the caller.
				s.ScanWhiteSpace();
			}
			else
			{
				// Self-closing start tag: there is no content, so only the trailing whitespace is
				// skipped.
				s.ScanWhiteSpace();
			}

			// Attributes and children not found keep their default null values in the returned
			// object.
			return(r);
		}
   }
}
