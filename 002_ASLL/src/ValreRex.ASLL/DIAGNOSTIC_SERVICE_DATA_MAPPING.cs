/*
 * Converts one diagnostic-service data-mapping element between an in-memory object and XML text,
 * in both directions. Writing emits a start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed sequence, then the end tag. Reading accepts those attributes in
 * any order, then tests the children one by one in that same sequence, so the writer and the
 * parser must be changed together whenever a child is added or moved. Six child fields are
 * declared here; S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
 * ANNOTATIONS come from the ARIdentifiable base class. Both public entry points call
 * ASLL_Library.IsAvailable before they touch the writer or the scanner.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_MAPPING;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the content of one parsed or to-be-written element. Every child field may be null: the
	/// parser leaves a field null when its element is absent, and the writer omits any null field.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_DATA_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// The six child fields specific to this element. ToXmlInternal writes them after the inherited
    /// ANNOTATIONS child, in the order declared here, and FromXmlInternal reads them in that same
    /// order.
    /// </summary>
    protected DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF m_DIAGNOSTIC_DATA_ELEMENT_REF;
    protected DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_MAPPED_AP_DATA_ELEMENT_IREF;
    protected DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_MAPPED_DATA_ELEMENT_IREF;
    protected DIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF m_PROCESS_REF;
		/// <summary>
		/// The properties below only read and write their backing fields. Setting one to null
		/// removes that child from the next serialization.
		/// </summary>
		public DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF DIAGNOSTIC_DATA_ELEMENT_REF
		{
			get
			{
				return m_DIAGNOSTIC_DATA_ELEMENT_REF;
			}
			set
			{
				m_DIAGNOSTIC_DATA_ELEMENT_REF = value;
			}
		}
		public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF MAPPED_AP_DATA_ELEMENT_IREF
		{
			get
			{
				return m_MAPPED_AP_DATA_ELEMENT_IREF;
			}
			set
			{
				m_MAPPED_AP_DATA_ELEMENT_IREF = value;
			}
		}
		public DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF MAPPED_DATA_ELEMENT_IREF
		{
			get
			{
				return m_MAPPED_DATA_ELEMENT_IREF;
			}
			set
			{
				m_MAPPED_DATA_ELEMENT_IREF = value;
			}
		}
		public DIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF PROCESS_REF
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
		/// <summary>
		/// sTag is the element name to write. sType is the type that the surrounding context
		/// expects; it only decides whether an xsi:type attribute is added.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLL_Library.IsAvailable();
			ToXmlInternal(sbXml, sTag, sType);
			// The CR LF pair goes after the end tag that ToXmlInternal writes. Consecutive
			// elements written through ToXml therefore each start on a fresh line.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Does the same work as ToXml but calls no IsAvailable and appends no trailing line break.
		/// It writes the start tag, attributes, children and end tag.
		/// </summary>
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate covers only the start tag. The fixed 5 covers the opening and closing
			// angle brackets plus the line break. The 5, 5 and 8 cover the attribute prefixes (
			// S=", T=", UUID=") with their closing quotes. 31 + 12 equals the 43 characters of the
			// xsi:type text. Each attribute character is budgeted eight units. Example: a tag of
			// DIAGNOSTIC-SERVICE-DATA-MAPPING (31 characters), no S or T, and a 36-character UUID
			// gives 5+31+5+0+5+0+8+288+31+12 = 385.
			int iLen = 5 + sTag.Length + 5 + ((m_S != null)?(m_S.Length * 8):0) + 5 + ((m_T != null)?(m_T.Length * 8):0) + 8 + ((m_UUID != null)?(m_UUID.Length * 8):0) + 31 + 12;
			sbXml.EnsureAdditionalCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name. Written in the element's own context, no type attribute appears.
			if(sType != "DIAGNOSTIC-SERVICE-DATA-MAPPING")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-DATA-MAPPING\"");
			// Attributes appear only when set, always in the order S, T, UUID. Their values pass
			// through AppendEscaped, while names and punctuation are appended directly.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is closed with '>' and a line break even when no child follows. An
			// element with no children is therefore still written as a start and end tag pair,
			// with EndElement given the same sTag.
			sbXml.Append('>', '\r', '\n');
			// Children must be written in exactly the order FromXmlInternal tests them. The parser
			// checks each name once in sequence, so a child written earlier than its turn would be
			// left unmatched.
			if(m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; their ToXml
			// takes no expected type.
			if(m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// The four children from here on are the ones declared in this class rather than
			// inherited.
			if(m_DIAGNOSTIC_DATA_ELEMENT_REF != null)
				m_DIAGNOSTIC_DATA_ELEMENT_REF.ToXml(sbXml, "DIAGNOSTIC-DATA-ELEMENT-REF", "DIAGNOSTIC-SERVICE-DATA-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF");
			if(m_MAPPED_AP_DATA_ELEMENT_IREF != null)
				m_MAPPED_AP_DATA_ELEMENT_IREF.ToXml(sbXml, "MAPPED-AP-DATA-ELEMENT-IREF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			if(m_MAPPED_DATA_ELEMENT_IREF != null)
				m_MAPPED_DATA_ELEMENT_IREF.ToXml(sbXml, "MAPPED-DATA-ELEMENT-IREF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
			if(m_PROCESS_REF != null)
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-SERVICE-DATA-MAPPINGPROCESS-REF");
			sbXml.EndElement(sTag);
		}
		/// <summary>
		/// Parses a whole text whose root is expected to be DIAGNOSTIC-SERVICE-DATA-MAPPING. The
		/// using block disposes the scanner whether parsing returns or throws.
		/// </summary>
		public static DIAGNOSTIC_SERVICE_DATA_MAPPING FromXml(string sXml)
		{
			ASLL_Library.IsAvailable();
			using (XmlStreamScanner xmlScanner = new XmlStreamScanner(sXml, "DIAGNOSTIC-SERVICE-DATA-MAPPING", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not used at this level; only the populated object is
				// returned.
				return FromXmlInternal(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit inside the start tag, just past the element name. bScanEndTag
		/// tells the caller whether the element had content and so whether the caller must still
		/// match its closing tag. This is the same contract this method relies on for each child's
		/// flag below.
		/// </summary>
		internal unsafe static DIAGNOSTIC_SERVICE_DATA_MAPPING FromXmlInternal(XmlStreamScanner xmlScanner, out bool bScanEndTag)
		{
			// The object is created before scanning, so each attribute and child is stored as soon
			// as it is read.
			DIAGNOSTIC_SERVICE_DATA_MAPPING _DIAGNOSTIC_SERVICE_DATA_MAPPING = new DIAGNOSTIC_SERVICE_DATA_MAPPING();
			// One flag per attribute lets S, T and UUID arrive in any order while a repeat is
			// rejected. For example, S="a" S="b" throws USE_CLAUSE_ONLY_ONCE when the second S is
			// reached.
			bool bGotS = false;
			bool bGotT = false;
			bool bGotUUID = false;
			// Repeats over the attributes of the start tag. The only exits are the break on '>' or
			// '/>' and the duplicate-attribute exceptions.
			while(true)
			{
				xmlScanner.SkipWhiteAndRemarks();
				// Five characters is the longest look-ahead in this loop. The UUID test reads four
				// characters as a long and then the fifth as a ushort.
				xmlScanner.EnsureAdditionalCapacity(5);
				// sCurrentSyntax names the attribute being tested at each step and is reset to
				// null once the loop ends.
				xmlScanner.sCurrentSyntax = "S";
				// Offsets into pBuf count characters, so a uint compares two characters and a long
				// compares four. The same units are used for every iScanTextPos advance.
				if(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == (((((uint)((ushort)83) | ((uint)((ushort)61) << 16))) | 3997696))) // "S="
				{
					// Moving two characters leaves the scanner just past the equals sign, where
					// ScanAttributeValue starts reading the value.
					xmlScanner.iScanTextPos += 2;
					if(bGotS)
						throw new XmlScanException(Error.USE_CLAUSE_ONLY_ONCE, "S", xmlScanner.sFile);
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_S = xmlScanner.ScanAttributeValue();
					bGotS = true;
				}
				else
				{
					xmlScanner.sCurrentSyntax = "T";
					if(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == (((((uint)((ushort)84) | ((uint)((ushort)61) << 16))) | 3931904))) // "T="
					{
						xmlScanner.iScanTextPos += 2;
						if(bGotT)
							throw new XmlScanException(Error.USE_CLAUSE_ONLY_ONCE, "T", xmlScanner.sFile);
						_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_T = xmlScanner.ScanAttributeValue();
						bGotT = true;
					}
					else
					{
						xmlScanner.sCurrentSyntax = "UUID";
						// The one-character 'U' test rejects most text before the four-character
						// compare runs. The equals sign is expected at offset four, which is why
						// the advance below is five.
						if((*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)85))))) // "U"
							&& (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x0044004900550055L) // "UUID"
							&& (*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 4) == ((((ushort)((ushort)61)))))) // "="
						{
							xmlScanner.iScanTextPos += 5;
							if(bGotUUID)
								throw new XmlScanException(Error.USE_CLAUSE_ONLY_ONCE, "UUID", xmlScanner.sFile);
							_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_UUID = xmlScanner.ScanAttributeValue();
							bGotUUID = true;
						}
						else
						{
							// None of S, T or UUID matched at this position. A '>', or a '/'
							// followed by '>', ends the attribute list; any other text is handed
							// to SetSCPos and the loop continues.
							if((*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) || (((*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)47))))) && ((*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == ((((ushort)((ushort)62)))))))))
								break;
							xmlScanner.SetSCPos();
						}
					}
				}
			}
			// After the loop, the scanner points either at '>' or at the '/' of '/>'.
			xmlScanner.sCurrentSyntax = null;
			bScanEndTag = true;
			// A plain '>' is consumed and content is expected to follow. Otherwise
			// CheckEmptyElementTag supplies the flag, and a false result skips all child parsing,
			// leaving every child field null without a missing-child error.
			if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
				xmlScanner.iScanTextPos++;
			else
				bScanEndTag = xmlScanner.CheckEmptyElementTag();
			// Children are tested once each, in this order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
			// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
			// DIAGNOSTIC-DATA-ELEMENT-REF, MAPPED-AP-DATA-ELEMENT-IREF, MAPPED-DATA-ELEMENT-IREF,
			// PROCESS-REF. A child appearing out of this order is not consumed here and stays at
			// the scan position for the caller.
			if(bScanEndTag)
			{
				xmlScanner.SkipWhiteAndRemarks();
				// Each child block pushes its tag name by incrementing iCurrentTag and filling
				// that sActiveTags slot, then pops it afterwards by decrementing. While a child is
				// being scanned, that slot names it.
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "SHORT-NAME";
				// Twelve characters cover the eleven of '<SHORT-NAME' plus the character at offset
				// eleven, which is handed to StartsWithEndAngle.
				xmlScanner.EnsureAdditionalCapacity(12);
					// SHORT-NAME-FRAGMENTS has the same first eleven characters, so the
					// StartsWithEndAngle(11) call is the only part of this test that can tell the
					// two children apart.
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0052004F00480053L && // "SHOR"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x0041004E002D0054L && // "T-NA"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x0045004Du && // "ME"
					 xmlScanner.StartsWithEndAngle(11)))
				{
					// Advancing eleven leaves the scanner just past the child's name, inside its
					// start tag, which is where IDENTIFIER.FromXmlInternal begins.
					xmlScanner.iScanTextPos += 11;
					bool bIdentifier_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(xmlScanner, out bIdentifier_getted);
					// True means the child had content and its closing tag must follow here. False
					// means the child ended within its own start tag, and nothing more is read for
					// it.
					if(bIdentifier_getted)
					{
						// Thirteen characters cover '</SHORT-NAME' (twelve) plus the following
						// character, which is tested for '>'.
						xmlScanner.EnsureAdditionalCapacity(13);
						// A closing tag with any other name is reported through ThrowEndError,
						// which receives the expected name.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</SHORT-NAME"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0052004F00480053L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x0041004E002D0054L &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x0045004Du))
								xmlScanner.ThrowEndError("SHORT-NAME");
						xmlScanner.iScanTextPos += 12;
						// The closing tag must end immediately after its name. Anything else
						// there, including whitespace before '>', goes to NotEndAngle.
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				else
					throw new XmlScanException(Error.MISSING_CHILD_CLAUSE, "SHORT-NAME", xmlScanner.sFile);
				// Execution reaches this point only when SHORT-NAME was found, because its absence
				// throws MISSING_CHILD_CLAUSE. Every later child is optional, and its field stays
				// null when the child is missing.
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two characters cover '<SHORT-NAME-FRAGMENTS' (twenty-one) plus the
				// character inspected by StartsWithEndAngle(21).
				xmlScanner.EnsureAdditionalCapacity(22);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0052004F00480053L && // "SHOR"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x0041004E002D0054L && // "T-NA"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x0046002D0045004DL && // "ME-F"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 13) == 0x004D004700410052L && // "RAGM"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 17) == 0x00530054004E0045L && // "ENTS"
					 xmlScanner.StartsWithEndAngle(21)))
				{
					xmlScanner.iScanTextPos += 21;
					bool bMultilanguageParagraph_getted;
					// The returned object is stored whether or not the child reports content; the
					// flag only controls the closing-tag check.
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInternal(xmlScanner, out bMultilanguageParagraph_getted);
					if(bMultilanguageParagraph_getted)
					{
						// '</SHORT-NAME-FRAGMENTS' is twenty-two characters; the twenty-third is
						// the position where '>' must follow.
						xmlScanner.EnsureAdditionalCapacity(23);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</SHORT-NAME-FRAGMENTS"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0052004F00480053L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x0041004E002D0054L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x0046002D0045004DL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 14) == 0x004D004700410052L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 18) == 0x00530054004E0045L))
								xmlScanner.ThrowEndError("SHORT-NAME-FRAGMENTS");
						xmlScanner.iScanTextPos += 22;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "LONG-NAME";
				// Eleven characters: ten for '<LONG-NAME' and one more at offset ten for
				// StartsWithEndAngle.
				xmlScanner.EnsureAdditionalCapacity(11);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0047004E004F004CL && // "LONG"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x004D0041004E002DL && // "-NAM"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == ((((ushort)((ushort)69)))) && // "E"
					 xmlScanner.StartsWithEndAngle(10)))
				{
					xmlScanner.iScanTextPos += 10;
					bool bMultilanguageLongName_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(xmlScanner, out bMultilanguageLongName_getted);
					if(bMultilanguageLongName_getted)
					{
						// Twelve characters cover '</LONG-NAME' (eleven) plus the character tested
						// for '>'.
						xmlScanner.EnsureAdditionalCapacity(12);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</LONG-NAME"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0047004E004F004CL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x004D0041004E002DL &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == ((((ushort)((ushort)69))))))
								xmlScanner.ThrowEndError("LONG-NAME");
						xmlScanner.iScanTextPos += 11;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "DESC";
				// '<DESC' is five characters, and offset five is handed to StartsWithEndAngle, so
				// six are made available.
				xmlScanner.EnsureAdditionalCapacity(6);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0043005300450044L && // "DESC"
					 xmlScanner.StartsWithEndAngle(5)))
				{
					xmlScanner.iScanTextPos += 5;
					bool bMultilanguageParagraph_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(xmlScanner, out bMultilanguageParagraph_getted);
					if(bMultilanguageParagraph_getted)
					{
						// '</DESC' is six characters, so seven are made available before it is
						// compared and the following '>' is tested.
						xmlScanner.EnsureAdditionalCapacity(7);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</DESC"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0043005300450044L))
								xmlScanner.ThrowEndError("DESC");
						xmlScanner.iScanTextPos += 6;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "CATEGORY";
				// Ten characters: nine for '<CATEGORY' plus the one at offset nine.
				xmlScanner.EnsureAdditionalCapacity(10);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0045005400410043L && // "CATE"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x00590052004F0047L && // "GORY"
					 xmlScanner.StartsWithEndAngle(9)))
				{
					xmlScanner.iScanTextPos += 9;
					bool bCategory_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(xmlScanner, out bCategory_getted);
					if(bCategory_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(11);
						// Like every closing check here, this one compares the name without the
						// '>', which is tested separately after the advance.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</CATEGORY"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0045005400410043L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x00590052004F0047L))
								xmlScanner.ThrowEndError("CATEGORY");
						xmlScanner.iScanTextPos += 10;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "ADMIN-DATA";
				// Twelve characters: eleven for '<ADMIN-DATA' plus the one at offset eleven.
				xmlScanner.EnsureAdditionalCapacity(12);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0049004D00440041L && // "ADMI"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x00410044002D004EL && // "N-DA"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x00410054u && // "TA"
					 xmlScanner.StartsWithEndAngle(11)))
				{
					xmlScanner.iScanTextPos += 11;
					bool bADMIN_DATA_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(xmlScanner, out bADMIN_DATA_getted);
					if(bADMIN_DATA_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(13);
						// '</ADMIN-DATA' is twelve characters; thirteen were made available so the
						// character after it can be tested for '>'.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</ADMIN-DATA"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0049004D00440041L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x00410044002D004EL &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x00410054u))
								xmlScanner.ThrowEndError("ADMIN-DATA");
						xmlScanner.iScanTextPos += 12;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "INTRODUCTION";
				// Fourteen characters: thirteen for '<INTRODUCTION' plus the one at offset
				// thirteen.
				xmlScanner.EnsureAdditionalCapacity(14);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x00520054004E0049L && // "INTR"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x004300550044004FL && // "ODUC"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x004E004F00490054L && // "TION"
					 xmlScanner.StartsWithEndAngle(13)))
				{
					xmlScanner.iScanTextPos += 13;
					bool bDOCUMENTATION_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(xmlScanner, out bDOCUMENTATION_getted);
					if(bDOCUMENTATION_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(15);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</INTRODUCTION"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x00520054004E0049L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x004300550044004FL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x004E004F00490054L))
								xmlScanner.ThrowEndError("INTRODUCTION");
						xmlScanner.iScanTextPos += 14;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "ANNOTATIONS";
				// Thirteen characters: twelve for '<ANNOTATIONS' plus the one at offset twelve.
				xmlScanner.EnsureAdditionalCapacity(13);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x004F004E004E0041L && // "ANNO"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x0049005400410054L && // "TATI"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x004E004Fu && // "ON"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 11) == ((((ushort)((ushort)83)))) // "S"
					 && xmlScanner.StartsWithEndAngle(12)))
				{
					xmlScanner.iScanTextPos += 12;
					bool bANNOTATIONS_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(xmlScanner, out bANNOTATIONS_getted);
					if(bANNOTATIONS_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(14);
						// '</ANNOTATIONS' is thirteen characters, matching the advance of thirteen
						// below.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</ANNOTATIONS"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x004F004E004E0041L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x0049005400410054L &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x004E004Fu &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 12) == ((((ushort)((ushort)83))))))
								xmlScanner.ThrowEndError("ANNOTATIONS");
						xmlScanner.iScanTextPos += 13;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "VARIATION-POINT";
				// Seventeen characters: sixteen for '<VARIATION-POINT' plus the one at offset
				// sixteen.
				xmlScanner.EnsureAdditionalCapacity(17);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0049005200410056L && // "VARI"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x004F004900540041L && // "ATIO"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x004F0050002D004EL && // "N-PO"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 13) == 0x004E0049u && // "IN"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 15) == ((((ushort)((ushort)84)))) // "T"
					 && xmlScanner.StartsWithEndAngle(16)))
				{
					xmlScanner.iScanTextPos += 16;
					bool bVARIATION_POINT_getted;
					// From here on, parsed children are stored in the fields declared in this
					// class rather than in inherited ones.
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(xmlScanner, out bVARIATION_POINT_getted);
					if(bVARIATION_POINT_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(18);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</VARIATION-POINT"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0049005200410056L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x004F004900540041L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x004F0050002D004EL &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 14) == 0x004E0049u &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 16) == ((((ushort)((ushort)84))))))
								xmlScanner.ThrowEndError("VARIATION-POINT");
						xmlScanner.iScanTextPos += 17;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "DIAGNOSTIC-DATA-ELEMENT-REF";
				// '<DIAGNOSTIC-DATA-ELEMENT-REF' is twenty-eight characters, and offset
				// twenty-eight goes to StartsWithEndAngle, hence twenty-nine.
				xmlScanner.EnsureAdditionalCapacity(29);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0047004100490044L && // "DIAG"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x00540053004F004EL && // "NOST"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x0044002D00430049L && // "IC-D"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 13) == 0x002D004100540041L && // "ATA-"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 17) == 0x004D0045004C0045L && // "ELEM"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 21) == 0x002D0054004E0045L && // "ENT-"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 25) == 0x00450052u && // "RE"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 27) == ((((ushort)((ushort)70)))) // "F"
					 && xmlScanner.StartsWithEndAngle(28)))
				{
					xmlScanner.iScanTextPos += 28;
					bool bDIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_DIAGNOSTIC_DATA_ELEMENT_REF = DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF.FromXmlInternal(xmlScanner, out bDIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF_getted);
					if(bDIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(30);
						// The closing name is compared at offsets shifted by one from the opening
						// test, because '</' is two characters where '<' was one.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</DIAGNOSTIC-DATA-ELEMENT-REF"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0047004100490044L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x00540053004F004EL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x0044002D00430049L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 14) == 0x002D004100540041L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 18) == 0x004D0045004C0045L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 22) == 0x002D0054004E0045L &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 26) == 0x00450052u &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 28) == ((((ushort)((ushort)70))))))
								xmlScanner.ThrowEndError("DIAGNOSTIC-DATA-ELEMENT-REF");
						xmlScanner.iScanTextPos += 29;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "MAPPED-AP-DATA-ELEMENT-IREF";
				// '<MAPPED-AP-DATA-ELEMENT-IREF' is also twenty-eight characters, so the same
				// twenty-nine are made available as for the previous child.
				xmlScanner.EnsureAdditionalCapacity(29);
					// This name and MAPPED-DATA-ELEMENT-IREF share their first seven characters.
					// The second long compare, 'ED-A' against 'ED-D', is where the two tests
					// diverge.
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x005000500041004DL && // "MAPP"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x0041002D00440045L && // "ED-A"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x00410044002D0050L && // "P-DA"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 13) == 0x0045002D00410054L && // "TA-E"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 17) == 0x0045004D0045004CL && // "LEME"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 21) == 0x0049002D0054004EL && // "NT-I"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 25) == 0x00450052u && // "RE"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 27) == ((((ushort)((ushort)70)))) // "F"
					 && xmlScanner.StartsWithEndAngle(28)))
				{
					xmlScanner.iScanTextPos += 28;
					bool bDATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_MAPPED_AP_DATA_ELEMENT_IREF = DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXmlInternal(xmlScanner, out bDATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF_getted);
					if(bDATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(30);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</MAPPED-AP-DATA-ELEMENT-IREF"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x005000500041004DL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x0041002D00440045L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x00410044002D0050L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 14) == 0x0045002D00410054L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 18) == 0x0045004D0045004CL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 22) == 0x0049002D0054004EL &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 26) == 0x00450052u &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 28) == ((((ushort)((ushort)70))))))
								xmlScanner.ThrowEndError("MAPPED-AP-DATA-ELEMENT-IREF");
						xmlScanner.iScanTextPos += 29;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "MAPPED-DATA-ELEMENT-IREF";
				// Twenty-six characters: twenty-five for '<MAPPED-DATA-ELEMENT-IREF' plus the one
				// at offset twenty-five.
				xmlScanner.EnsureAdditionalCapacity(26);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x005000500041004DL && // "MAPP"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x0044002D00440045L && // "ED-D"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x002D004100540041L && // "ATA-"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 13) == 0x004D0045004C0045L && // "ELEM"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 17) == 0x002D0054004E0045L && // "ENT-"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 21) == 0x0046004500520049L && // "IREF"
					 xmlScanner.StartsWithEndAngle(25)))
				{
					xmlScanner.iScanTextPos += 25;
					bool bDATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_MAPPED_DATA_ELEMENT_IREF = DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXmlInternal(xmlScanner, out bDATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_getted);
					if(bDATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(27);
						// '</MAPPED-DATA-ELEMENT-IREF' is twenty-six characters, matching the
						// advance of twenty-six below.
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</MAPPED-DATA-ELEMENT-IREF"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x005000500041004DL &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x0044002D00440045L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x002D004100540041L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 14) == 0x004D0045004C0045L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 18) == 0x002D0054004E0045L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 22) == 0x0046004500520049L))
								xmlScanner.ThrowEndError("MAPPED-DATA-ELEMENT-IREF");
						xmlScanner.iScanTextPos += 26;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
				xmlScanner.iCurrentTag++;
				xmlScanner.sActiveTags[xmlScanner.iCurrentTag] = "PROCESS-REF";
				// Thirteen characters: twelve for '<PROCESS-REF' plus the one at offset twelve.
				xmlScanner.EnsureAdditionalCapacity(13);
					if(*(ushort*)(xmlScanner.pBuf +
					 xmlScanner.iScanTextPos) == ((((ushort)((ushort)60))))
					 &&
					 (*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 1) == 0x0043004F00520050L && // "PROC"
					 *(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 5) == 0x002D005300530045L && // "ESS-"
					 *(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 9) == 0x00450052u && // "RE"
					 *(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 11) == ((((ushort)((ushort)70)))) // "F"
					 && xmlScanner.StartsWithEndAngle(12)))
				{
					xmlScanner.iScanTextPos += 12;
					bool bDIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF_getted;
					_DIAGNOSTIC_SERVICE_DATA_MAPPING.m_PROCESS_REF = DIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF.FromXmlInternal(xmlScanner, out bDIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF_getted);
					if(bDIAGNOSTIC_SERVICE_DATA_MAPPINGPROCESS_REF_getted)
					{
						xmlScanner.EnsureAdditionalCapacity(14);
						if(!(*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == 0x002F003C && // "</PROCESS-REF"
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 2) == 0x0043004F00520050L &&
							*(long*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 6) == 0x002D005300530045L &&
							*(uint*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 10) == 0x00450052u &&
							*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos + 12) == ((((ushort)((ushort)70))))))
								xmlScanner.ThrowEndError("PROCESS-REF");
						xmlScanner.iScanTextPos += 13;
						if(*(ushort*)(xmlScanner.pBuf + xmlScanner.iScanTextPos) == ((((ushort)((ushort)62))))) // ">"
							xmlScanner.iScanTextPos++;
						else
							xmlScanner.NotEndAngle();
					}
				}
				// Pops the last child's tag. After PROCESS-REF nothing more is tested, so the
				// scanner is left at this element's closing tag or at whatever unmatched content
				// remains.
				xmlScanner.iCurrentTag--;
				xmlScanner.SkipWhiteAndRemarks();
			}
			else
				xmlScanner.SkipWhiteAndRemarks();
			// The object carries whatever was found. Matching this element's own closing tag is
			// left to the caller, as signalled through bScanEndTag.
			return _DIAGNOSTIC_SERVICE_DATA_MAPPING;
		}
	}
}
