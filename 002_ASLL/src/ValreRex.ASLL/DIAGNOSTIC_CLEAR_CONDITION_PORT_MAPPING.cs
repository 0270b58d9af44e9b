/*
 * Converts one DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING XML element to and from an object. ToXml
 * and __produceXml write an opening tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml(string) wraps the text in a scanner, and
 * FromXml(Scanner, out bool) reads the attributes and then the children in that same order, using
 * raw character-pointer comparisons. Each nested child ToXml or FromXml call shares the same
 * writer or scanner, so position and tag-depth state pass through them.
 * Init.Initialized.Initialize() runs before either direction starts.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Serializes the inherited identity fields (m_SHORT_NAME, m_LONG_NAME, m_DESC and the others)
	/// together with the five child fields declared here.
	/// </summary>
	public unsafe class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING : ARIdentifiable
	{
		// Content: SHORT_NAME [1] IDENTIFIER
		// Content: LONG_NAME [0..1] MULTILANGUAGE_LONG_NAME
		// Content: DESC [0..1] MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
		// Content: CATEGORY [0..1] CATEGORY_STRING
		// Content: ADMIN_DATA [0..1] ADMIN_DATA
		// Content: INTRODUCTION [0..1] DOCUMENTATION_BLOCK
		// Content: ANNOTATIONS [0..1] ANNOTATIONS
		// Content: VARIATION_POINT [0..1] VARIATION_POINT
		// Content: SHORT_NAME_FRAGMENTS [0..1] DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
		// Content: CLEAR_CONDITION_REF [0..1] DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF
		// Content: PROCESS_REF [0..1] DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF
		// Content: SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF [0..1] SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF

		protected DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Each of these fields stays null until FromXml finds the matching child element or a
		/// caller sets the property, and __produceXml writes nothing for a field that is null.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF m_CLEAR_CONDITION_REF;
		protected DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;
		protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;

		/// <summary>
		/// Like the other properties here, the setter stores any value, null included, without
		/// checks; a null value only means the element is left out of the output.
		/// </summary>
		public DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF CLEAR_CONDITION_REF
		{
			get
			{
				return m_CLEAR_CONDITION_REF;
			}
			set
			{
				m_CLEAR_CONDITION_REF = value;
			}
		}
		public DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF PROCESS_REF
		{
			get
			{
				return m_PROCESS_REF;
			}
			set
			{
				m_PROCESS_REF = value;
			}
		}
		public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
		{
			get
			{
				return m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
			}
			set
			{
				m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value;
			}
		}
		/// <summary>
		/// Public serialization entry: runs the initializer, writes the element, then appends CRLF
		/// after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Init.Initialized.Initialize();
			__produceXml(sbXml, sTag, sType);
			sbXml.WriteShortCode('\r', '\n');
		}
		/// <summary>
		/// Writes the opening tag, attributes and children, then the end tag; the children are
		/// written in the same sequence that FromXml expects to read them.
		/// </summary>
		internal void __produceXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLen;
			unsafe
			{
				// Estimates the space needed for the opening tag and attributes. For example, a
				// 20-character sTag with S and T null and a 36-character UUID gives
				// 5+20+5+0+5+0+8+288+39+12 = 382.
				iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 39 + 3 * 4;
			}
			// The estimate is reserved on the writer before any of the opening tag is written.
			sbXml.Reserve((uint)iLen);
			sbXml.WriteShortCode('<');
			sbXml.WriteShortCode(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type, so an element written under its declared type carries no type attribute.
			if (sType != "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING")
			{
				sbXml.WriteShortCode(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING\"");
			}
			// Each attribute is written only when its field is non-null, and it uses the same name
			// that FromXml matches.
			if(m_S is not null)
			{
				sbXml.WriteShortCode(" S=\"");
				sbXml.Write(m_S);
				sbXml.WriteShortCode('"');
			}
			if(m_T is not null)
			{
				sbXml.WriteShortCode(" T=\"");
				sbXml.Write(m_T);
				sbXml.WriteShortCode('"');
			}
			if(m_UUID is not null)
			{
				sbXml.WriteShortCode(" UUID=\"");
				sbXml.Write(m_UUID);
				sbXml.WriteShortCode('"');
			}
			// '>' is always written, even with no children, so output from here is never
			// self-closed and always has an end tag.
			sbXml.WriteShortCode('>', '\r', '\n');
			// Write Content
			if (m_SHORT_NAME is not null)
			{
				// SHORT-NAME must come first: FromXml throws MandatoryElementMissing when an
				// element with content does not start with it, so output written while
				// m_SHORT_NAME is null cannot be read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS is not null)
			{
				// Order matters: FromXml tests each child's slot only once, in this sequence, so a
				// child written out of order is not matched at its slot.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME is not null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC is not null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY is not null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA is not null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION is not null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS is not null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT is not null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CLEAR_CONDITION_REF is not null)
			{
				m_CLEAR_CONDITION_REF.ToXml(sbXml, "CLEAR-CONDITION-REF", "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGCLEAR-CONDITION-REF");
			}
			if (m_PROCESS_REF is not null)
			{
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGPROCESS-REF");
			}
			if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF is not null)
			{
				// Last child in the sequence, matching the final slot tested by FromXml.
				m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
			}
			// Closing Tag
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Public parse entry: the scanner is given the expected root name and is disposed when the
		/// method returns.
		/// </summary>
		public static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING FromXml(string sXml)
		{
			Init.Initialized.Initialize();
			using XmlScanner Scanner = new(sXml, "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING", false);
			// Whether the root had content is not needed here, so bScanEndTag is discarded.
			return FromXml(Scanner, out bool bScanEndTag);
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name. It reads the attributes up to
		/// '&gt;' or '/&gt;', then, when there is content, the children in a fixed sequence. The
		/// out flag tells the caller whether it must still match the end tag.
		/// </summary>
		internal static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING FromXml(XmlScanner Scanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING __o = new DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING();
			// These flags make a repeated S, T or UUID attribute throw NonUniqueAttributeFound
			// instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			char* p;
			while(true)
			{
				// Each pass tests for one attribute name at the current position and either reads
				// its value, stops at the tag end, or passes the input to Skip.
				Scanner.SkipWhitespace();
				#region Scan Attributes
				// Five characters are reserved because the UUID test is the longest read here:
				// four characters as a long plus p[4].
				Scanner.Reserve(5);
				p = Scanner.m_pData + Scanner.m_iPos;
				#region S
				// m_tagKey is set to the attribute being tested before each test and cleared once
				// the loop ends.
				Scanner.m_tagKey = "S";
				// One uint read compares two UTF-16 characters at once, so a single comparison
				// checks the name and '='; on a match, 2 characters are consumed.
				if (*(uint*)p == 3997779/* "S=" */)
				{
					Scanner.m_iPos += 2;
					if(bS) 
					{
						throw new XmlScanException(Error.NonUniqueAttributeFound, "S", Scanner.dataStart);
					}
					__o.m_S = Scanner.ReadAttributeValue();
					bS = true;
				}
				#endregion
				else
				{
					#region T
					Scanner.m_tagKey = "T";
					if (*(uint*)p == 3997780/* "T=" */)
					{
						Scanner.m_iPos += 2;
						if(bT) 
						{
							throw new XmlScanException(Error.NonUniqueAttributeFound, "T", Scanner.dataStart);
						}
						__o.m_T = Scanner.ReadAttributeValue();
						bT = true;
					}
					#endregion
					else
					{
						#region UUID
						Scanner.m_tagKey = "UUID";
						// The cheap first-character test runs first. Then the 4-character long and
						// p[4] are each subtracted from their expected values and OR-ed, and the
						// result is zero only when all five characters match; on a match, "UUID="
						// is consumed, 5 characters.
						if (*p == 'U' && (*(long*)p - 19140611954507861/* "UUID" */| p[4] - '=') == 0)
						{
							Scanner.m_iPos += 5;
							if(bUUID) 
							{
								throw new XmlScanException(Error.NonUniqueAttributeFound, "UUID", Scanner.dataStart);
							}
							__o.m_UUID = Scanner.ReadAttributeValue();
							bUUID = true;
						}
						#endregion
						else
						{
							#region Break on '>' or '/>'
							// Both '>' and '/>' end the attribute list without consuming them.
							// Anything else goes to Scanner.Skip() and the loop tests again.
							if(*p == '>' || *p == '/' && p[1] == '>')
							{
								break;
							}
							Scanner.Skip();
							#endregion
						}
					}
				}
				#endregion
			}
			// Clears the attribute key now that attribute scanning is finished.
			Scanner.m_tagKey = null;
			// Skip over '>
			bScanEndTag = true;
			// A plain '>' means children follow. Any other end, '/>' included, is left to
			// SkipPastTag, whose result decides whether content is scanned.
			if (Scanner.m_pData[Scanner.m_iPos] == '>')
			{
				Scanner.m_iPos++;
			}
			else
			{
				bScanEndTag = Scanner.SkipPastTag();
			}
			#region Scan Content
			// Children are read only when the tag was not closed by SkipPastTag's path. Otherwise
			// the object is returned with every child null, and no missing-SHORT-NAME error is
			// raised.
			if (bScanEndTag)
			{
				Scanner.SkipWhitespace();
				// Every child slot pushes its name onto m_tagStack before testing and pops it
				// afterwards, so m_iTagDepth is back at its starting value when the slot finishes
				// normally.
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "SHORT-NAME";
				// The reserve is 12, one more than "<" plus the 10-character name, so the
				// character after the name is also available when IsNextToken(11) is called.
				Scanner.Reserve(12);
				#region SHORT_NAME
				p = Scanner.m_pData + Scanner.m_iPos;
				// The p[2] test rejects most other tags on one character; the chunked
				// subtract-and-OR compare and IsNextToken then have to pass as well.
				if (*p == '<'
				&& p[2] == 'H'
				&& (*(long*)(p + 1) - 23081287397408851/* "SHOR" */| *(long*)(p + 5) - 18296208496590932/* "T-NA" */| *(uint*)(p + 9) - 4522061/* "ME" */) == 0
				&& Scanner.IsNextToken(11))
				{
					Scanner.m_iPos += 11;
					// The child parser returns bScanEndTag1 = true when it consumed content and
					// left its end tag for this method to match.
					__o.m_SHORT_NAME = IDENTIFIER.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(13);
						p = Scanner.m_pData + Scanner.m_iPos;
						// The same chunk comparison checks the expected end tag, and any mismatch
						// is passed to ExpectEndTag.
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 23081287397408851/* "SHOR" */| *(long*)(p + 6) - 18296208496590932/* "T-NA" */
						| *(uint*)(p + 10) - 4522061/* "ME" */) != 0)
						{
							Scanner.ExpectEndTag("SHORT-NAME");
						}
						// Advances past "</" and the 10-character name, 12 characters.
						Scanner.m_iPos += 12;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							// A '>' directly after the name is consumed here; otherwise
							// SkipPastEndTag moves past whatever comes before it.
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child, so content that does not open with
					// it throws.
					throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", Scanner.dataStart);
				}
				#endregion
				// Pops SHORT-NAME so that the next slot pushes at the same depth.
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				// Optional slot: when the tag does not match, nothing is consumed and the next
				// slot tests the same position.
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "SHORT-NAME-FRAGMENTS";
				// 22 = "<" + 20-character name + 1 lookahead character, the same rule as the other
				// reserves.
				Scanner.Reserve(22);
				#region SHORT_NAME_FRAGMENTS
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'H'
				&& (*(long*)(p + 1) - 23081287397408851/* "SHOR" */| *(long*)(p + 5) - 18296208496590932/* "T-NA" */| *(long*)(p + 9) - 19703441647796301/* "ME-F" */
				| *(long*)(p + 13) - 21673878153658450/* "RAGM" */| *(long*)(p + 17) - 23362783849349189/* "ENTS" */) == 0
				&& Scanner.IsNextToken(21))
				{
					Scanner.m_iPos += 21;
					// The element type is specific to this mapping, and it is parsed from the
					// scanner position just after the 21-character opening text.
					__o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(23);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 23081287397408851/* "SHOR" */| *(long*)(p + 6) - 18296208496590932/* "T-NA" */
						| *(long*)(p + 10) - 19703441647796301/* "ME-F" */| *(long*)(p + 14) - 21673878153658450/* "RAGM" */| *(long*)(p + 18) - 23362783849349189/* "ENTS" */) != 0)
						{
							Scanner.ExpectEndTag("SHORT-NAME-FRAGMENTS");
						}
						Scanner.m_iPos += 22;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				// Each remaining slot repeats the SHORT-NAME pattern with its own name length and
				// child type, but none of them throws when the element is absent.
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "LONG-NAME";
				Scanner.Reserve(11);
				#region LONG_NAME
				p = Scanner.m_pData + Scanner.m_iPos;
				// The name is 9 characters, so two long reads cover 8 of them and p[9] checks the
				// last one.
				if (*p == '<'
				&& p[2] == 'O'
				&& (*(long*)(p + 1) - 19985058359083084/* "LONG" */| *(long*)(p + 5) - 21673852384706605/* "-NAM" */| p[9] - 'E') == 0
				&& Scanner.IsNextToken(10))
				{
					Scanner.m_iPos += 10;
					__o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(12);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 19985058359083084/* "LONG" */| *(long*)(p + 6) - 21673852384706605/* "-NAM" */
						| p[10] - 'E') != 0)
						{
							Scanner.ExpectEndTag("LONG-NAME");
						}
						Scanner.m_iPos += 11;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "DESC";
				Scanner.Reserve(6);
				#region DESC
				p = Scanner.m_pData + Scanner.m_iPos;
				// The 4-character name fits in a single long comparison, so only one chunk is
				// needed.
				if (*p == '<'
				&& p[2] == 'E'
				&& (*(long*)(p + 1) - 18859179926421572/* "DESC" */) == 0
				&& Scanner.IsNextToken(5))
				{
					Scanner.m_iPos += 5;
					__o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(7);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 18859179926421572/* "DESC" */) != 0)
						{
							Scanner.ExpectEndTag("DESC");
						}
						Scanner.m_iPos += 6;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "CATEGORY";
				Scanner.Reserve(10);
				#region CATEGORY
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'A'
				&& (*(long*)(p + 1) - 19422134174548035/* "CATE" */| *(long*)(p + 5) - 25051625119744071/* "GORY" */) == 0
				&& Scanner.IsNextToken(9))
				{
					Scanner.m_iPos += 9;
					// The child is parsed as CATEGORY_STRING, so the element's content is passed
					// to that type's parser.
					__o.m_CATEGORY = CATEGORY_STRING.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(11);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 19422134174548035/* "CATE" */| *(long*)(p + 6) - 25051625119744071/* "GORY" */) != 0)
						{
							Scanner.ExpectEndTag("CATEGORY");
						}
						Scanner.m_iPos += 10;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "ADMIN-DATA";
				Scanner.Reserve(12);
				#region ADMIN_DATA
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'D'
				&& (*(long*)(p + 1) - 20548004016816193/* "ADMI" */| *(long*)(p + 5) - 18296165546917966/* "N-DA" */| *(uint*)(p + 9) - 4259924/* "TA" */) == 0
				&& Scanner.IsNextToken(11))
				{
					Scanner.m_iPos += 11;
					// The field and the parsed type share the ADMIN_DATA name, and the type name
					// resolves to the parsing class here.
					__o.m_ADMIN_DATA = ADMIN_DATA.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(13);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 20548004016816193/* "ADMI" */| *(long*)(p + 6) - 18296165546917966/* "N-DA" */
						| *(uint*)(p + 10) - 4259924/* "TA" */) != 0)
						{
							Scanner.ExpectEndTag("ADMIN-DATA");
						}
						Scanner.m_iPos += 12;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "INTRODUCTION";
				Scanner.Reserve(14);
				#region INTRODUCTION
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'N'
				&& (*(long*)(p + 1) - 23081308872638537/* "INTR" */| *(long*)(p + 5) - 18859188516290639/* "ODUC" */| *(long*)(p + 9) - 21955387490631764/* "TION" */) == 0
				&& Scanner.IsNextToken(13))
				{
					Scanner.m_iPos += 13;
					__o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(15);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 23081308872638537/* "INTR" */| *(long*)(p + 6) - 18859188516290639/* "ODUC" */
						| *(long*)(p + 10) - 21955387490631764/* "TION" */) != 0)
						{
							Scanner.ExpectEndTag("INTRODUCTION");
						}
						Scanner.m_iPos += 14;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "ANNOTATIONS";
				Scanner.Reserve(13);
				#region ANNOTATIONS
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'N'
				&& (*(long*)(p + 1) - 22236858172702785/* "ANNO" */| *(long*)(p + 5) - 20548034081390676/* "TATI" */| *(uint*)(p + 9) - 5111887/* "ON" */| p[11] - 'S') == 0
				&& Scanner.IsNextToken(12))
				{
					Scanner.m_iPos += 12;
					// The ANNOTATIONS child is read through its own FromXml, the same way as the
					// others, even though ToXml writes it without a type argument.
					__o.m_ANNOTATIONS = ANNOTATIONS.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(14);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 22236858172702785/* "ANNO" */| *(long*)(p + 6) - 20548034081390676/* "TATI" */
						| *(uint*)(p + 10) - 5111887/* "ON" */| p[12] - 'S') != 0)
						{
							Scanner.ExpectEndTag("ANNOTATIONS");
						}
						Scanner.m_iPos += 13;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				// In the written order VARIATION-POINT comes after ANNOTATIONS and before the
				// reference children, and parsing follows the same order.
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "VARIATION-POINT";
				Scanner.Reserve(17);
				#region VARIATION_POINT
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'A'
				&& (*(long*)(p + 1) - 20548025491456086/* "VARI" */| *(long*)(p + 5) - 22236836698259521/* "ATIO" */| *(long*)(p + 9) - 22236866760474702/* "N-PO" */
				| *(uint*)(p + 13) - 5111881/* "IN" */| p[15] - 'T') == 0
				&& Scanner.IsNextToken(16))
				{
					Scanner.m_iPos += 16;
					__o.m_VARIATION_POINT = VARIATION_POINT.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(18);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 20548025491456086/* "VARI" */| *(long*)(p + 6) - 22236836698259521/* "ATIO" */
						| *(long*)(p + 10) - 22236866760474702/* "N-PO" */| *(uint*)(p + 14) - 5111881/* "IN" */| p[16] - 'T') != 0)
						{
							Scanner.ExpectEndTag("VARIATION-POINT");
						}
						Scanner.m_iPos += 17;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "CLEAR-CONDITION-REF";
				Scanner.Reserve(21);
				#region CLEAR_CONDITION_REF
				p = Scanner.m_pData + Scanner.m_iPos;
				// Checks 19 characters: four longs, a uint and p[19], each subtracted and OR-ed.
				if (*p == '<'
				&& p[2] == 'L'
				&& (*(long*)(p + 1) - 18296169843916867/* "CLEA" */| *(long*)(p + 5) - 22236810925899858/* "R-CO" */| *(long*)(p + 9) - 23644211580764238/* "NDIT" */
				| *(long*)(p + 13) - 12666708964606025/* "ION-" */| *(uint*)(p + 17) - 4522066/* "RE" */| p[19] - 'F') == 0
				&& Scanner.IsNextToken(20))
				{
					Scanner.m_iPos += 20;
					__o.m_CLEAR_CONDITION_REF = DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(22);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 18296169843916867/* "CLEA" */| *(long*)(p + 6) - 22236810925899858/* "R-CO" */
						| *(long*)(p + 10) - 23644211580764238/* "NDIT" */| *(long*)(p + 14) - 12666708964606025/* "ION-" */| *(uint*)(p + 18) - 4522066/* "RE" */
						| p[20] - 'F') != 0)
						{
							Scanner.ExpectEndTag("CLEAR-CONDITION-REF");
						}
						Scanner.m_iPos += 21;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "PROCESS-REF";
				Scanner.Reserve(13);
				#region PROCESS_REF
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'R'
				&& (*(long*)(p + 1) - 18859162747404368/* "PROC" */| *(long*)(p + 5) - 12666730439704645/* "ESS-" */| *(uint*)(p + 9) - 4522066/* "RE" */
				| p[11] - 'F') == 0
				&& Scanner.IsNextToken(12))
				{
					Scanner.m_iPos += 12;
					// PROCESS-REF sits just before the final slot, so a PROCESS-REF that appears
					// after SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF is not matched.
					__o.m_PROCESS_REF = DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(14);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 18859162747404368/* "PROC" */| *(long*)(p + 6) - 12666730439704645/* "ESS-" */
						| *(uint*)(p + 10) - 4522066/* "RE" */| p[12] - 'F') != 0)
						{
							Scanner.ExpectEndTag("PROCESS-REF");
						}
						Scanner.m_iPos += 13;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				Scanner.m_iTagDepth--;
				Scanner.SkipWhitespace();
				Scanner.m_tagStack[++Scanner.m_iTagDepth] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
				// 43 = "<" + 41-character name + 1, the largest reserve in this method.
				Scanner.Reserve(43);
				#region SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
				p = Scanner.m_pData + Scanner.m_iPos;
				if (*p == '<'
				&& p[2] == 'W'
				&& (*(long*)(p + 1) - 12666661720490067/* "SWC-" */| *(long*)(p + 5) - 24207200188956755/* "SERV" */| *(long*)(p + 9) - 12666670309113929/* "ICE-" */
				| *(long*)(p + 13) - 19422116994940996/* "DEPE" */| *(long*)(p + 17) - 21955344540631118/* "NDEN" */| *(long*)(p + 21) - 20547866579238979/* "CY-I" */
				| *(long*)(p + 25) - 24770094306230350/* "N-EX" */| *(long*)(p + 29) - 23644263120306245/* "ECUT" */| *(long*)(p + 33) - 19422099814875201/* "ABLE" */
				| *(long*)(p + 37) - 19422125585137709/* "-IRE" */| p[41] - 'F') == 0
				&& Scanner.IsNextToken(42))
				{
					// Consumes "<" and the 41-character name before the child parser reads its
					// attributes.
					Scanner.m_iPos += 42;
					__o.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.FromXml(Scanner, out bool bScanEndTag1);
					if (bScanEndTag1)
					{
						Scanner.Reserve(44);
						p = Scanner.m_pData + Scanner.m_iPos;
						if ((*(uint*)p - 3080252/* "</" */| *(long*)(p + 2) - 12666661720490067/* "SWC-" */| *(long*)(p + 6) - 24207200188956755/* "SERV" */
						| *(long*)(p + 10) - 12666670309113929/* "ICE-" */| *(long*)(p + 14) - 19422116994940996/* "DEPE" */| *(long*)(p + 18) - 21955344540631118/* "NDEN" */
						| *(long*)(p + 22) - 20547866579238979/* "CY-I" */| *(long*)(p + 26) - 24770094306230350/* "N-EX" */| *(long*)(p + 30) - 23644263120306245/* "ECUT" */
						| *(long*)(p + 34) - 19422099814875201/* "ABLE" */| *(long*)(p + 38) - 19422125585137709/* "-IRE" */| p[42] - 'F') != 0)
						{
							Scanner.ExpectEndTag("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
						}
						// Advances past "</" and the 41-character name, 43 characters.
						Scanner.m_iPos += 43;
						// Skip over '>
						if (Scanner.m_pData[Scanner.m_iPos] == '>')
						{
							Scanner.m_iPos++;
						}
						else
						{
							Scanner.SkipPastEndTag();
						}
					}
				}
				#endregion
				// Final pop: the depth returns to where it was before the content scan.
				Scanner.m_iTagDepth--;
				// Only whitespace is consumed after the last slot; anything else, such as this
				// element's own end tag, stays at the current position for the caller.
				Scanner.SkipWhitespace();
			}
			#endregion
			else
			{
				// Self-closed case: only trailing whitespace is skipped.
				Scanner.SkipWhitespace();
			}
			// Returns the object, with each child it did not find left null.
			return __o;
		}
	}
}
