/*
 * Converts a BINARY-MANIFEST-META-DATA-FIELD element between its object form and XML text. ToXml
 * writes the S, T and UUID attributes and then each non-null child element in one fixed order.
 * Scan reads the same attributes and children back, in that same order, from a scanner whose
 * cursor s.indx every step advances, and FromXml wraps Scan for a whole string. Each child is
 * handed to its own type's Scan, which starts right after the child's tag name and reports whether
 * an end tag still follows, so nesting is handled by recursion over one shared cursor.
 */
using XmlPointScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_META_DATA_FIELD;
using ValreRex.Xml.Helper;

#pragma warning disable CS0108
namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>BINARY-MANIFEST-META-DATA-FIELD</para>
	/// </summary>
	public partial class BINARY_MANIFEST_META_DATA_FIELD : ARIdentifiable
	{
		/// <summary>
		/// SHORT-NAME-FRAGMENTS
		/// </summary>
		protected BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	
		/// <summary>
		/// ADDRESS
		/// </summary>
		protected ADDRESS m_ADDRESS;
	
		/// <summary>
		/// SYMBOL
		/// </summary>
		protected SYMBOL_STRING m_SYMBOL;
	
		/// <summary>
		/// SIZE
		/// </summary>
		protected POSITIVE_INTEGER m_SIZE;
	
		/// <summary>
		/// VALUE
		/// </summary>
		protected VERBATIM_STRING m_VALUE;
	
		/// <summary>
		/// SHORT-NAME-FRAGMENTS
		/// </summary>
		public BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// These accessors pass values through with no checks. A null value means ToXml omits
			// the element, and Scan leaves the field null when the element is absent.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
	
		/// <summary>
		/// Address
		/// </summary>
		public ADDRESS ADDRESS
		{
			get { return m_ADDRESS; }
			set { m_ADDRESS = value; }
		}
	
		/// <summary>
		/// SYMBOL
		/// </summary>
		public SYMBOL_STRING SYMBOL
		{
			get { return m_SYMBOL; }
			set { m_SYMBOL = value; }
		}
	
		/// <summary>
		/// SIZE
		/// </summary>
		public POSITIVE_INTEGER SIZE
		{
			get { return m_SIZE; }
			set { m_SIZE = value; }
		}
	
		/// <summary>
		/// VALUE
		/// </summary>
		public VERBATIM_STRING VALUE
		{
			get { return m_VALUE; }
			set { m_VALUE = value; }
		}
	
		/// <summary>
		/// Writes the whole element followed by CRLF, so the next sibling starts on its own line.
		/// ToXml_Int writes the same text without that trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TimeBomb.Check();
			ToXml_Int(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
	
		internal void ToXml_Int(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front: fixed amounts plus the tag length plus eight per character
			// of each attribute that is set. For a 10-character tag with no S, T or UUID this
			// gives 5+10+5+5+8+31+12 = 76. Child elements are not included in this figure.
			int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 +
				(m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
		
			sbXml.Ensure(nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's. Written under its own type the element carries no type marker;
			// written under any other name it gets one.
			if (sType != "BINARY-MANIFEST-META-DATA-FIELD")
				sbXml.Append(" xsi:type=\"BINARY-MANIFEST-META-DATA-FIELD\"");
			// Each attribute is written only when set, and its value goes through AppendXml rather
			// than plain Append.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXml(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXml(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXml(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, never self-closed, even
			// when no child follows.
			sbXml.Append(">\r\n");
		
			// Children are written in exactly the order Scan tries them. Scan matches each child
			// only at its own step, so reordering these blocks would produce elements that Scan
			// does not consume. Scan also requires SHORT-NAME, so m_SHORT_NAME must be set for the
			// output to read back.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with no type argument, unlike the
			// other children.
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
			if (m_ADDRESS != null)
				m_ADDRESS.ToXml(sbXml, "ADDRESS", "ADDRESS");
			if (m_SYMBOL != null)
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "SYMBOL-STRING");
			if (m_SIZE != null)
				m_SIZE.ToXml(sbXml, "SIZE", "POSITIVE-INTEGER");
			if (m_VALUE != null)
				m_VALUE.ToXml(sbXml, "VALUE", "VERBATIM-STRING");
		
			// The end tag gets no line break here; ToXml adds it.
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}
	
		/// <summary>
		/// Parses a complete string whose root is this element and returns the filled object. The
		/// using block disposes the scanner even when Scan throws.
		/// </summary>
		public static BINARY_MANIFEST_META_DATA_FIELD FromXml(string sXml)
		{
			TimeBomb.Check();
			using (XmlPointScanner s = new XmlPointScanner(sXml, "BINARY-MANIFEST-META-DATA-FIELD", false))
			{
				// At top level nothing needs to know whether the root had a separate end tag, so
				// that flag is discarded.
				return Scan(s, out _);
			}
		}
	
		/// <summary>
		/// Expects s positioned just after the element name, on the attribute list. bScanEndTag is
		/// true after a plain '&gt;' and otherwise takes the result of ScansEmptyElementTag;
		/// children are scanned only when it is true. A caller then consumes this element's end tag
		/// only when bScanEndTag is true, as this method does for its own children.
		/// </summary>
		internal static unsafe BINARY_MANIFEST_META_DATA_FIELD Scan(XmlPointScanner s, out bool bScanEndTag)
		{
			var r = new BINARY_MANIFEST_META_DATA_FIELD();
			// One flag per attribute records that it was seen, so a repeated S, T or UUID throws
			// AttrAlreadySet instead of overwriting the first value.
			bool S = false;
			bool T = false;
			bool UUID = false;
		
			while (true)
			{
				// Each pass skips whitespace and tries S, T and UUID in turn. A match jumps back
				// through continue, so the attributes may appear in any order.
				s.ScansSpaceToken();
				// Five characters are made available because the longest test, UUID followed by
				// '=', reads that many.
				s.EnsureRead(5);
				s.scanOpName = "S";
				// L"S"
				if (s.pChar[s.indx] == 'S' &&
				    s.pChar[s.indx + 1] == '=')
				{
					s.indx += 2;
					if (S)
						throw new XmlScanException(Error.AttrAlreadySet, "S", s.parseLine);
					// The two-character test accepts only "S=" with no space before '='. The
					// cursor is moved past both characters before the value is scanned.
					r.m_S = s.Scan_VERBATIM_STRING();
					S = true;
					continue;
				}
				s.scanOpName = "T";
				// L"T"
				if (s.pChar[s.indx] == 'T' &&
				    s.pChar[s.indx + 1] == '=')
				{
					s.indx += 2;
					if (T)
						throw new XmlScanException(Error.AttrAlreadySet, "T", s.parseLine);
					r.m_T = s.Scan_VERBATIM_STRING();
					T = true;
					continue;
				}
				s.scanOpName = "UUID";
				// L"UUID"
				if ((*(ushort*)(s.pChar + s.indx)) == ((int)'U'/* 0x0055*/) &&
					*(long*)(s.pChar + s.indx) == 19140611954507861L &&
					s.pChar[s.indx + 4] == '=')
				{
					// The UUID test reads the four name characters as one 64-bit value and then
					// requires '=' as the fifth character, so the cursor moves 4 + 1.
					s.indx += 4 + 1;
					if (UUID)
						throw new XmlScanException(Error.AttrAlreadySet, "UUID", s.parseLine);
					r.m_UUID = s.Scan_VERBATIM_STRING();
					UUID = true;
					continue;
				}
				// The loop ends only at '>' or "/>". Because && binds tighter than ||, a '/'
				// counts only when '>' follows it. Any other text goes to ScanUnknownAttr and the
				// loop continues.
				if ((*(ushort*)(s.pChar + s.indx)) == ((int)'>'/* 0x003E*/) || (*(ushort*)(s.pChar + s.indx)) == ((int)'/'/* 0x002F*/) &&
					(*(ushort*)(s.pChar + (s.indx + 1))) == ((int)'>'/* 0x003E*/))
					break;
				s.ScanUnknownAttr();
			}

			// scanOpName is set before each attribute attempt and cleared here once attribute
			// scanning is over.
			s.scanOpName = null;
			bScanEndTag = true;
			// A '>' is consumed directly and children follow. Otherwise ScansEmptyElementTag
			// handles the rest of the tag, and its result decides whether children are read.
			if (s.pChar[s.indx] == '>')
			{
				// ">"
				s.indx += 1;
			}
			else
			{
				bScanEndTag = s.ScansEmptyElementTag();
			}
		
			// When bScanEndTag is false, no children are read and the object carries only its
			// attributes.
			if (bScanEndTag)
			{
			
				s.ScansSpaceToken();
				// Each child step pushes the child's name on parseStack, tries to match it, and
				// pops it before the next step. The stack depth after the children therefore
				// equals the depth before them unless an exception ends the scan.
				s.parseStack[++s.parseStackTop] = "SHORT-NAME";
				// L"<SHORT-NAME>"
				s.EnsureRead(12);
				// The start tag is matched by direct character reads within the 12 characters of
				// "<SHORT-NAME>" ensured above, and ScansCharToken(11) must also succeed.
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'H'/* 0x0048*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 23081287397408851L &&
					*(long*) (s.pChar + (s.indx + 5)) == 18296208496590932L &&
					*(uint*) (s.pChar + (s.indx + 9)) == 4522061U &&
					s.ScansCharToken(11))
				{
					// Only the 11 characters of "<SHORT-NAME" are skipped, so IDENTIFIER.Scan
					// starts on the child's attributes or its '>', just as this method does.
					s.indx += 11;
					r.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool bEndTag);
					// A false bEndTag means the child was an empty element, so no end tag is
					// expected. When it is true, "</SHORT-NAME" must follow at once, with no
					// whitespace skipped, or ElemException is raised.
					if (bEndTag)
					{
						s.EnsureRead(13);
						// Non-short-circuit | evaluates every comparison. All of these reads stay
						// within the 13 characters that EnsureRead made available.
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 23081287397408851L |
							*(long*) (s.pChar + (s.indx + 6)) != 18296208496590932L |
							*(uint*) (s.pChar + (s.indx + 10)) != 4522061U)
							s.ElemException("SHORT-NAME");
						// Moves past the 12 characters of "</SHORT-NAME". A '>' right there is
						// taken directly, and anything else is left to ScanGreateThan.
						s.indx += 12;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}
				else
					throw new XmlScanException(Error.ElemNotFound, "SHORT-NAME", s.parseLine);

				// SHORT-NAME is the only required child. When it is missing, ElemNotFound is
				// thrown before this pop runs.
				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "SHORT-NAME-FRAGMENTS";
				// L"<SHORT-NAME-FRAGMENTS>"
				s.EnsureRead(22);
				// SHORT-NAME-FRAGMENTS and every later child are optional. When its start tag does
				// not match, nothing is consumed, the field stays null, and the next child is
				// tried at the same position.
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'H'/* 0x0048*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 23081287397408851L &&
					*(long*) (s.pChar + (s.indx + 5)) == 18296208496590932L &&
					*(long*) (s.pChar + (s.indx + 9)) == 19703441647796301L &&
					*(long*) (s.pChar + (s.indx + 13)) == 21673878153658450L &&
					*(long*) (s.pChar + (s.indx + 17)) == 23362783849349189L &&
					s.ScansCharToken(21))
				{
					s.indx += 21;
					r.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						// The end-tag check needs 23 characters: the 22 of
						// "</SHORT-NAME-FRAGMENTS" plus the one then tested for '>'.
						s.EnsureRead(23);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 23081287397408851L |
							*(long*) (s.pChar + (s.indx + 6)) != 18296208496590932L |
							*(long*) (s.pChar + (s.indx + 10)) != 19703441647796301L |
							*(long*) (s.pChar + (s.indx + 14)) != 21673878153658450L |
							*(long*) (s.pChar + (s.indx + 18)) != 23362783849349189L)
							s.ElemException("SHORT-NAME-FRAGMENTS");
						s.indx += 22;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}
				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "LONG-NAME";
				// L"<LONG-NAME>"
				s.EnsureRead(11);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'O'/* 0x004F*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 19985058359083084L &&
					*(long*) (s.pChar + (s.indx + 5)) == 21673852384706605L &&
					(*(ushort*)(s.pChar + (s.indx + 9)) == ((int)'E'/* 0x0045*/)) &&
					s.ScansCharToken(10))
				{
					s.indx += 10;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(12);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 19985058359083084L |
							*(long*) (s.pChar + (s.indx + 6)) != 21673852384706605L |
							*(ushort*)(s.pChar + (s.indx + 10)) != ((int)'E'/* 0x0045*/))
							s.ElemException("LONG-NAME");
						s.indx += 11;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "DESC";
				// L"<DESC>"
				s.EnsureRead(6);
				// Each remaining child repeats this pattern with its own lengths. For DESC, six
				// characters are ensured, five ("<DESC") are skipped before
				// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, and the end check ensures seven and
				// skips six for "</DESC".
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'E'/* 0x0045*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 18859179926421572L &&
					s.ScansCharToken(5))
				{
					s.indx += 5;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(7);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 18859179926421572L)
							s.ElemException("DESC");
						s.indx += 6;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "CATEGORY";
				// L"<CATEGORY>"
				s.EnsureRead(10);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'A'/* 0x0041*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 19422134174548035L &&
					*(long*) (s.pChar + (s.indx + 5)) == 25051625119744071L &&
					s.ScansCharToken(9))
				{
					s.indx += 9;
					r.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(11);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 19422134174548035L |
							*(long*) (s.pChar + (s.indx + 6)) != 25051625119744071L)
							s.ElemException("CATEGORY");
						s.indx += 10;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "ADMIN-DATA";
				// L"<ADMIN-DATA>"
				s.EnsureRead(12);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'D'/* 0x0044*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 20548004016816193L &&
					*(long*) (s.pChar + (s.indx + 5)) == 18296165546917966L &&
					*(uint*) (s.pChar + (s.indx + 9)) == 4259924U &&
					s.ScansCharToken(11))
				{
					s.indx += 11;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(13);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 20548004016816193L |
							*(long*) (s.pChar + (s.indx + 6)) != 18296165546917966L |
							*(uint*) (s.pChar + (s.indx + 10)) != 4259924U)
							s.ElemException("ADMIN-DATA");
						s.indx += 12;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}
				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "INTRODUCTION";
				// L"<INTRODUCTION>"
				s.EnsureRead(14);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'N'/* 0x004E*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 23081308872638537L &&
					*(long*) (s.pChar + (s.indx + 5)) == 18859188516290639L &&
					*(long*) (s.pChar + (s.indx + 9)) == 21955387490631764L &&
					s.ScansCharToken(13))
				{
					s.indx += 13;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(15);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 23081308872638537L |
							*(long*) (s.pChar + (s.indx + 6)) != 18859188516290639L |
							*(long*) (s.pChar + (s.indx + 10)) != 21955387490631764L)
							s.ElemException("INTRODUCTION");
						s.indx += 14;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "ANNOTATIONS";
				// L"<ANNOTATIONS>"
				s.EnsureRead(13);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'N'/* 0x004E*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 22236858172702785L &&
					*(long*) (s.pChar + (s.indx + 5)) == 20548034081390676L &&
					*(uint*) (s.pChar + (s.indx + 9)) == 5111887U &&
					(*(ushort*)(s.pChar + (s.indx + 11)) == ((int)'S'/* 0x0053*/)) &&
					s.ScansCharToken(12))
				{
					s.indx += 12;
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(14);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 22236858172702785L |
							*(long*) (s.pChar + (s.indx + 6)) != 20548034081390676L |
							*(uint*) (s.pChar + (s.indx + 10)) != 5111887U |
							(*(ushort*)(s.pChar + (s.indx + 12)) != ((int)'S'/* 0x0053*/)))
							s.ElemException("ANNOTATIONS");
						s.indx += 13;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "ADDRESS";
				// L"<ADDRESS>"
				s.EnsureRead(9);
				// Nine characters are ensured for "<ADDRESS>", and eight are skipped on a match.
				// Here the name is compared as one 64-bit, one 32-bit and one 16-bit read.
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'D'/* 0x0044*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 23081240152506433L &&
					*(uint*) (s.pChar + (s.indx + 5)) == 5439557U &&
					(*(ushort*)(s.pChar + (s.indx + 7)) == ((int)'S'/* 0x0053*/)) &&
					s.ScansCharToken(8))
				{
					s.indx += 8;
					r.m_ADDRESS = ValreRex.ASLL.ADDRESS.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(10);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 23081240152506433L |
							*(uint*) (s.pChar + (s.indx + 6)) != 5439557U |
							(*(ushort*)(s.pChar + (s.indx + 8)) != ((int)'S'/* 0x0053*/)))
							s.ElemException("ADDRESS");
						s.indx += 9;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "SYMBOL";
				// L"<SYMBOL>"
				s.EnsureRead(8);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'Y'/* 0x0059*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 18577679181217875L &&
					*(uint*) (s.pChar + (s.indx + 5)) == 4980815U &&
					s.ScansCharToken(7))
				{
					s.indx += 7;
					r.m_SYMBOL = SYMBOL_STRING.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(9);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 18577679181217875L |
							*(uint*) (s.pChar + (s.indx + 6)) != 4980815U)
							s.ElemException("SYMBOL");
						s.indx += 8;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "SIZE";
				// L"<SIZE>"
				s.EnsureRead(6);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'I'/* 0x0049*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 19422159944876115L &&
					s.ScansCharToken(5))
				{
					s.indx += 5;
					r.m_SIZE = POSITIVE_INTEGER.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(7);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 19422159944876115L)
							s.ElemException("SIZE");
						s.indx += 6;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				s.parseStackTop--;
				s.ScansSpaceToken();
				s.parseStack[++s.parseStackTop] = "VALUE";
				// L"<VALUE>"
				s.EnsureRead(7);
				if (*(ushort*)(s.pChar + (s.indx + 0)) == ((int)'<'/* 0x003C*/) &&
					(*(ushort*)(s.pChar + (s.indx + 2))) == ((int)'A'/* 0x0041*/) &&
					*(long*) (s.pChar + (s.indx + 1)) == 23925699442180182L &&
					(*(ushort*)(s.pChar + (s.indx + 5)) == ((int)'E'/* 0x0045*/)) &&
					s.ScansCharToken(6))
				{
					s.indx += 6;
					r.m_VALUE = VERBATIM_STRING.Scan(s, out bool bEndTag);
					if (bEndTag)
					{
						s.EnsureRead(8);
						if ((*(uint*)(s.pChar + (s.indx + 0))) != 0x002F003CU/* L"</" */ |
							*(long*) (s.pChar + (s.indx + 2)) != 23925699442180182L |
							(*(ushort*)(s.pChar + (s.indx + 6)) != ((int)'E'/* 0x0045*/)))
							s.ElemException("VALUE");
						s.indx += 7;
						if (s.pChar[s.indx] == '>')
						{
							// ">"
							s.indx += 1;
						}
						else
						{
							s.ScanGreateThan();
						}
					}
				}

				// After VALUE, the last name is popped and whitespace is skipped. An unknown or
				// out-of-order child was never matched, so it stays unread at s.indx. A caller
				// that then checks for this element's end tag, as this method does for its
				// children, raises ElemException.
				s.parseStackTop--;
				s.ScansSpaceToken();
			} // if (bScanEndTag)
			else
				s.ScansSpaceToken();
			// Whitespace is skipped after a self-closed tag as well, so the caller sees the next
			// token in either case.
			return r;
		}
	}
}
#pragma warning restore CS0108
