/*
 * Reads and writes a TD-EVENT-SERVICE-INSTANCE-METHOD XML element for a partial class that extends
 * ARIdentifiable. The class holds six child values of its own and also handles the identifiable
 * fields such as SHORT-NAME, DESC and ADMIN-DATA. ToXml writes a start tag with optional S, T and
 * UUID attributes, then each non-null child in a fixed sequence, then the end tag. FromXml wraps a
 * string in an XmlStreamScanner and passes it to FromStream, which reads the attributes in any
 * order and then the children in that same sequence, handing each child to its type's own
 * FromStream. The scanner's position m_iS and its element stack m_iE and m_arXmlElems are shared
 * between FromStream and the child parsers it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHOD;
using System;

using ValreRex;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	/// <summary>
	/// TD-EVENT-SERVICE-INSTANCE-METHOD
	/// </summary>
	public partial class TD_EVENT_SERVICE_INSTANCE_METHOD : ARIdentifiable
	{
				/// <summary>
		/// Corresponds to the GENERIC attribute: SHORT-NAME-FRAGMENTS
		/// </summary>
		protected TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		/// <summary>
		/// Corresponds to the GENERIC attribute: VARIATION-POINT
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		
		/// <summary>
		/// Corresponds to the GENERIC attribute: OCCURRENCE-EXPRESSION
		/// </summary>
		protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
		
		/// <summary>
		/// Corresponds to the GENERIC attribute: SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF
		/// </summary>
		protected TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
		
		/// <summary>
		/// Corresponds to the GENERIC attribute: METHOD-REF
		/// </summary>
		protected TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF m_METHOD_REF;
		
		/// <summary>
		/// Corresponds to the GENERIC attribute: TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE
		/// </summary>
		protected TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE;
		
		/// <summary>
		/// Gets the SHORT-NAME-FRAGMENTS
		/// </summary>
		public TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{
			// The six properties pass straight through to their fields without checks. A null
			// value is allowed and makes ToXmlBody skip that child element, and FromStream leaves
			// a field null when its element is absent.
			get {return m_SHORT_NAME_FRAGMENTS;}
			set {m_SHORT_NAME_FRAGMENTS = value;}
		}
		
		/// <summary>
		/// Gets the VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT{
			get {return m_VARIATION_POINT;}
			set {m_VARIATION_POINT = value;}
		}
		
		/// <summary>
		/// Gets the OCCURRENCE-EXPRESSION
		/// </summary>
		public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION{
			get {return m_OCCURRENCE_EXPRESSION;}
			set {m_OCCURRENCE_EXPRESSION = value;}
		}
		
		/// <summary>
		/// Gets the SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF
		/// </summary>
		public TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF{
			get {return m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;}
			set {m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = value;}
		}
		
		/// <summary>
		/// Gets the METHOD-REF
		/// </summary>
		public TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF METHOD_REF{
			get {return m_METHOD_REF;}
			set {m_METHOD_REF = value;}
		}
		
		/// <summary>
		/// Gets the TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE
		/// </summary>
		public TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE{
			get {return m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE;}
			set {m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE = value;}
		}

		/// <summary>
		/// Serializes a TD_EVENT_SERVICE_INSTANCE_METHOD object  
		/// as a XML stream
		/// </summary>
		/// <param name="sbXml">The XML stream to write to</param>
		/// <param name="sTag">An alternative tag</param>
		/// <param name="sType">An overriding type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Called at both public entry points, here and in FromXml, before any XML is handled.
			Handlers.CreateInstancePointsMEX();
			// ToXmlBody writes everything up to and including the end tag. The trailing line break
			// is added only here, so code that calls ToXmlBody directly decides what follows the
			// element.
			ToXmlBody(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element with its attributes and children, without the trailing line break
		/// </summary>
		/// <param name="sbXml">The XML stream to write to</param>
		/// <param name="sTag">An alternative tag</param>
		/// <param name="sType">An overriding type</param>
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The capacity estimate is fixed overheads plus the tag length plus 8 units per
			// character of each non-null attribute. With a 32-character tag and no attributes it
			// is 5+32+5+5+8+32+12 = 99, and a 4-character S adds 32 more. sTag must not be null,
			// because its Length is read before anything is written.
			int iAvailableSize = 5+sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 32 + 12;
			sbXml.EnsureCapacity((UInt32)iAvailableSize);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when sType differs from this element's own
			// type name, using C#'s ordinal, case-sensitive string comparison. Passing the type
			// name itself produces a start tag without the attribute.
			if(sType != "TD-EVENT-SERVICE-INSTANCE-METHOD")
				sbXml.Append(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-METHOD\"");
			// Each attribute is emitted only when its field is set, and its value goes through
			// AppendEscaped before being placed inside the quotes.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed with a line break even when no child follows. An element
			// with no children therefore comes out as a start tag and end tag pair, never as a
			// self-closing tag.
			sbXml.Append(">\r\n");
			// FromStream recognizes each child only at its own position in this sequence, so this
			// order and the order of the slots in FromStream must stay aligned. Each child is
			// skipped when null. The third argument passes the child's type name down as its
			// sType.
			if(m_SHORT_NAME != null)
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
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
			if(m_OCCURRENCE_EXPRESSION != null)
			m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
			if(m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF != null)
			m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.ToXml(sbXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", "TD-EVENT-SERVICE-INSTANCE-METHODSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
			if(m_METHOD_REF != null)
			m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "TD-EVENT-SERVICE-INSTANCE-METHODMETHOD-REF");
			if(m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE != null)
			m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE", "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE-ENUM");
			
			// The end tag uses the same sTag that opened the element, so an alternative tag name
			// appears at both ends.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Creates a TD_EVENT_SERVICE_INSTANCE_METHOD object from a XML stream
		/// </summary>
		/// <param name="sXml">The XML string to load from</param>
		public static TD_EVENT_SERVICE_INSTANCE_METHOD FromXml(string sXml)
		{
			Handlers.CreateInstancePointsMEX();
			// The scanner is built over the whole string together with the expected root name and
			// is disposed when the using block ends, even if FromStream throws. The end-tag flag
			// that FromStream returns is not used at this top level.
			using(var s = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", false))
			{
				return FromStream(s, out bool bIsEndTag);
			}
		}

		/// <summary>
		/// When a parent calls this, m_iS has already been moved past this element's tag name. The
		/// method returns the filled object and sets bScanEndTag to tell the caller whether it must
		/// still check this element's closing tag. The child parsers called below follow the same
		/// contract, which is why each child block tests _bScan1.
		/// </summary>
		internal static TD_EVENT_SERVICE_INSTANCE_METHOD FromStream(XmlScanner s, out bool bScanEndTag)
		{
			var _o = new TD_EVENT_SERVICE_INSTANCE_METHOD();
			// There is one flag per attribute, so a second S, T or UUID throws XML_INVALID_ATTR
			// instead of replacing the first value.
			Boolean _fS = false;
			Boolean _fT = false;
			Boolean _fUUID = false;

			// Each pass of this loop recognizes one attribute, or skips an unknown one, until the
			// start tag's terminator is reached. Attribute order does not matter.
			while(true)
			{
				s.GetNextToken();
				// Five positions are buffered because the longest test in the loop, the UUID test,
				// reads up to offset m_iS + 4.
				s.EnsureBufferContent(5);
				// m_iLastOp names the attribute currently being tested and is set to null once the
				// loop ends.
				s.m_iLastOp = "S";
				// S and T are each matched by comparing one 32-bit word at m_iS with a constant.
				// On a match, m_iS moves 2 positions before ReadAttributeValueMEX reads the value.
				if(s.Get32BitWordMEX(s.m_iS) == 3997779u)
				{
					s.m_iS += 2;
					if(_fS == true)
						throw new XmlScanException(Error.XML_INVALID_ATTR, "S", s.m_sXmlPart);
					_o.m_S = s.ReadAttributeValueMEX();
					_fS = true;
				}else{
					s.m_iLastOp = "T";
					if(s.Get32BitWordMEX(s.m_iS) == 3997780u)
					{
						s.m_iS += 2;
						if(_fT == true)
							throw new XmlScanException(Error.XML_INVALID_ATTR, "T", s.m_sXmlPart);
						_o.m_T = s.ReadAttributeValueMEX();
						_fT = true;
					}else{
						s.m_iLastOp = "UUID";
						// UUID is matched by a single-position test, then a 64-bit word and the
						// 16-bit word at offset 4. The two differences are OR-ed together, and the
						// result is zero only when both words equal their constants. On success
						// m_iS moves 5 positions.
						if(s.Get16BitWordMEX(s.m_iS) == 85 && ((s.Get64BitWordMEX(s.m_iS) - 19140611954507861) | (s.Get16BitWordMEX(s.m_iS + 4) - 61)) == 0)
						{
							s.m_iS += 5;
							if(_fUUID == true)
								throw new XmlScanException(Error.XML_INVALID_ATTR, "UUID", s.m_sXmlPart);
							_o.m_UUID = s.ReadAttributeValueMEX();
							_fUUID = true;
						}else{
							// No known attribute matched at this point. If a one-position or
							// two-position terminator is here, the loop stops without consuming
							// it. Otherwise ReadPastUnknOrIgnAttr skips the unknown attribute and
							// the loop continues.
							if(s.Get16BitWordMEX(s.m_iS) == 62 || (s.Get16BitWordMEX(s.m_iS) == 47 && s.Get16BitWordMEX(s.m_iS + 1) == 62))
								break;
							s.ReadPastUnknOrIgnAttr();
						}
					}
				}
			}
			s.m_iLastOp = null;

			// The one-position terminator is consumed and bScanEndTag stays true, so the children
			// are parsed. For the two-position form the terminator is left in place, and
			// IsNextEndTag decides whether content parsing and the caller's end-tag check take
			// place.
			bScanEndTag = true;
			if(s.Get16BitWordMEX(s.m_iS)==62)
			{
				s.m_iS += 1;
			}
			else
			{
				bScanEndTag = s.IsNextEndTag();
			}
			// Each child slot is tried once, in the same order ToXmlBody writes them. For every
			// slot m_iE is raised and the slot's name stored in m_arXmlElems, then m_iE is lowered
			// after the slot. The stack depth is therefore the same before and after each slot,
			// whether or not the child was present.
			if(bScanEndTag)
			{
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "SHORT-NAME";
				s.EnsureBufferContent(12);
				// The opening tag is matched by two single-position tests and then packed word
				// comparisons whose differences are OR-ed, so any differing word makes the result
				// nonzero. ensureDataAvailability(11) must also succeed. m_iS then skips 11
				// positions: one for the opening character plus the 10 characters of SHORT-NAME.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 83 && ((s.Get64BitWordMEX(s.m_iS + 1) - 23081287397408851) | (s.Get64BitWordMEX(s.m_iS + 5) - 18296208496590932) | (s.Get32BitWordMEX(s.m_iS + 9) - 4522061)) == 0 && s.ensureDataAvailability(11))
				{
					s.m_iS += 11;
					// When _bScan1 comes back true, IDENTIFIER.FromStream has read the content and
					// left the closing tag for this method to check.
					_o.m_SHORT_NAME = IDENTIFIER.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(13);
						// The closing tag is compared as a 32-bit word followed by the name words
						// starting at offset 2. A mismatch goes to ReadTrailingGarbage. m_iS still
						// advances 12 positions, two plus the 10-character name, and the last
						// terminator is either consumed or handed to ReadPastError.
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 23081287397408851 | s.Get64BitWordMEX(s.m_iS + 6) - 18296208496590932 | s.Get32BitWordMEX(s.m_iS + 10) - 4522061) != 0)
							s.ReadTrailingGarbage("SHORT-NAME");
						s.m_iS += 12;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				else
				{
					// SHORT-NAME is the only slot that throws when absent, with XML_INVALID_NODE.
					// Every later slot is optional and leaves its field null when its tag does not
					// match.
					throw new XmlScanException(Error.XML_INVALID_NODE, "SHORT-NAME", s.m_sXmlPart);
				}
				// Each slot ends by lowering the stack and fetching the next token, so the next
				// slot starts on a fresh token whether or not this one matched.
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "SHORT-NAME-FRAGMENTS";
				s.EnsureBufferContent(22);
				// The pattern is the same for SHORT-NAME-FRAGMENTS. Its name is 20 characters, so
				// the opening skip is 21 and the closing skip is 22.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 83 && ((s.Get64BitWordMEX(s.m_iS + 1) - 23081287397408851) | (s.Get64BitWordMEX(s.m_iS + 5) - 18296208496590932) | (s.Get64BitWordMEX(s.m_iS + 9) - 19703441647796301) | (s.Get64BitWordMEX(s.m_iS + 13) - 21673878153658450) | (s.Get64BitWordMEX(s.m_iS + 17) - 23362783849349189)) == 0 && s.ensureDataAvailability(21))
				{
					s.m_iS += 21;
					_o.m_SHORT_NAME_FRAGMENTS = TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(23);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 23081287397408851 | s.Get64BitWordMEX(s.m_iS + 6) - 18296208496590932 | s.Get64BitWordMEX(s.m_iS + 10) - 19703441647796301 | s.Get64BitWordMEX(s.m_iS + 14) - 21673878153658450 | s.Get64BitWordMEX(s.m_iS + 18) - 23362783849349189) != 0)
							s.ReadTrailingGarbage("SHORT-NAME-FRAGMENTS");
						s.m_iS += 22;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "LONG-NAME";
				s.EnsureBufferContent(11);
				// LONG-NAME has 9 characters, giving an opening skip of 10 and a closing skip of
				// 11. Every slot follows this rule: name length plus one to open, plus two to
				// close, with EnsureBufferContent sized one beyond each skip.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 76 && ((s.Get64BitWordMEX(s.m_iS + 1) - 19985058359083084) | (s.Get64BitWordMEX(s.m_iS + 5) - 21673852384706605) | (s.Get16BitWordMEX(s.m_iS + 9) - 69)) == 0 && s.ensureDataAvailability(10))
				{
					s.m_iS += 10;
					_o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(12);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 19985058359083084 | s.Get64BitWordMEX(s.m_iS + 6) - 21673852384706605 | s.Get16BitWordMEX(s.m_iS + 10) - 69) != 0)
							s.ReadTrailingGarbage("LONG-NAME");
						s.m_iS += 11;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "DESC";
				s.EnsureBufferContent(6);
				// DESC has 4 characters, so after the two single-position tests one 64-bit word
				// starting at m_iS + 1 covers the name.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 68 && ((s.Get64BitWordMEX(s.m_iS + 1) - 18859179926421572)) == 0 && s.ensureDataAvailability(5))
				{
					s.m_iS += 5;
					_o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(7);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 18859179926421572) != 0)
							s.ReadTrailingGarbage("DESC");
						s.m_iS += 6;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "CATEGORY";
				s.EnsureBufferContent(10);
				// CATEGORY has 8 characters, giving skips of 9 and 10.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 67 && ((s.Get64BitWordMEX(s.m_iS + 1) - 19422134174548035) | (s.Get64BitWordMEX(s.m_iS + 5) - 25051625119744071)) == 0 && s.ensureDataAvailability(9))
				{
					s.m_iS += 9;
					_o.m_CATEGORY = CATEGORY_STRING.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(11);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 19422134174548035 | s.Get64BitWordMEX(s.m_iS + 6) - 25051625119744071) != 0)
							s.ReadTrailingGarbage("CATEGORY");
						s.m_iS += 10;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "ADMIN-DATA";
				s.EnsureBufferContent(12);
				// ADMIN-DATA has 10 characters, giving skips of 11 and 12. The parser is named
				// with its full namespace.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 65 && ((s.Get64BitWordMEX(s.m_iS + 1) - 20548004016816193) | (s.Get64BitWordMEX(s.m_iS + 5) - 18296165546917966) | (s.Get32BitWordMEX(s.m_iS + 9) - 4259924)) == 0 && s.ensureDataAvailability(11))
				{
					s.m_iS += 11;
					_o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(13);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 20548004016816193 | s.Get64BitWordMEX(s.m_iS + 6) - 18296165546917966 | s.Get32BitWordMEX(s.m_iS + 10) - 4259924) != 0)
							s.ReadTrailingGarbage("ADMIN-DATA");
						s.m_iS += 12;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "INTRODUCTION";
				s.EnsureBufferContent(14);
				// INTRODUCTION has 12 characters, giving skips of 13 and 14.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 73 && ((s.Get64BitWordMEX(s.m_iS + 1) - 23081308872638537) | (s.Get64BitWordMEX(s.m_iS + 5) - 18859188516290639) | (s.Get64BitWordMEX(s.m_iS + 9) - 21955387490631764)) == 0 && s.ensureDataAvailability(13))
				{
					s.m_iS += 13;
					_o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(15);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 23081308872638537 | s.Get64BitWordMEX(s.m_iS + 6) - 18859188516290639 | s.Get64BitWordMEX(s.m_iS + 10) - 21955387490631764) != 0)
							s.ReadTrailingGarbage("INTRODUCTION");
						s.m_iS += 14;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "ANNOTATIONS";
				s.EnsureBufferContent(13);
				// ANNOTATIONS has 11 characters, giving skips of 12 and 13. It is also called with
				// its namespace-qualified type name.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 65 && ((s.Get64BitWordMEX(s.m_iS + 1) - 22236858172702785) | (s.Get64BitWordMEX(s.m_iS + 5) - 20548034081390676) | (s.Get32BitWordMEX(s.m_iS + 9) - 5111887) | (s.Get16BitWordMEX(s.m_iS + 11) - 83)) == 0 && s.ensureDataAvailability(12))
				{
					s.m_iS += 12;
					_o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(14);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 22236858172702785 | s.Get64BitWordMEX(s.m_iS + 6) - 20548034081390676 | s.Get32BitWordMEX(s.m_iS + 10) - 5111887 | s.Get16BitWordMEX(s.m_iS + 12) - 83) != 0)
							s.ReadTrailingGarbage("ANNOTATIONS");
						s.m_iS += 13;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "VARIATION-POINT";
				s.EnsureBufferContent(17);
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 86 && ((s.Get64BitWordMEX(s.m_iS + 1) - 20548025491456086) | (s.Get64BitWordMEX(s.m_iS + 5) - 22236836698259521) | (s.Get64BitWordMEX(s.m_iS + 9) - 22236866760474702) | (s.Get32BitWordMEX(s.m_iS + 13) - 5111881) | (s.Get16BitWordMEX(s.m_iS + 15) - 84)) == 0 && s.ensureDataAvailability(16))
				{
					s.m_iS += 16;
					// VARIATION_POINT names both a property of this class and a type. Here C#
					// resolves it to the type's static FromStream.
					_o.m_VARIATION_POINT = VARIATION_POINT.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(18);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 20548025491456086 | s.Get64BitWordMEX(s.m_iS + 6) - 22236836698259521 | s.Get64BitWordMEX(s.m_iS + 10) - 22236866760474702 | s.Get32BitWordMEX(s.m_iS + 14) - 5111881 | s.Get16BitWordMEX(s.m_iS + 16) - 84) != 0)
							s.ReadTrailingGarbage("VARIATION-POINT");
						s.m_iS += 17;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "OCCURRENCE-EXPRESSION";
				s.EnsureBufferContent(23);
				// OCCURRENCE-EXPRESSION has 21 characters, giving skips of 22 and 23.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 79 && ((s.Get64BitWordMEX(s.m_iS + 1) - 23925660787605583) | (s.Get64BitWordMEX(s.m_iS + 5) - 21955344541548626) | (s.Get64BitWordMEX(s.m_iS + 9) - 19421966671085635) | (s.Get64BitWordMEX(s.m_iS + 13) - 19422125585596504) | (s.Get64BitWordMEX(s.m_iS + 17) - 22236836698194003) | (s.Get16BitWordMEX(s.m_iS + 21) - 78)) == 0 && s.ensureDataAvailability(22))
				{
					s.m_iS += 22;
					_o.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(24);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 23925660787605583 | s.Get64BitWordMEX(s.m_iS + 6) - 21955344541548626 | s.Get64BitWordMEX(s.m_iS + 10) - 19421966671085635 | s.Get64BitWordMEX(s.m_iS + 14) - 19422125585596504 | s.Get64BitWordMEX(s.m_iS + 18) - 22236836698194003 | s.Get16BitWordMEX(s.m_iS + 22) - 78) != 0)
							s.ReadTrailingGarbage("OCCURRENCE-EXPRESSION");
						s.m_iS += 23;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF";
				s.EnsureBufferContent(48);
				// This is the longest tag, at 46 characters. The opening comparison reaches offset
				// m_iS + 45 within the 48 buffered positions, and m_iS skips 47.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 83 && ((s.Get64BitWordMEX(s.m_iS + 1) - 24207200188956755) | (s.Get64BitWordMEX(s.m_iS + 5) - 12666670309113929) | (s.Get64BitWordMEX(s.m_iS + 9) - 23644254531092553) | (s.Get64BitWordMEX(s.m_iS + 13) - 19422061160955969) | (s.Get64BitWordMEX(s.m_iS + 17) - 12666713259900973) | (s.Get64BitWordMEX(s.m_iS + 21) - 23644250236190800) | (s.Get64BitWordMEX(s.m_iS + 25) - 22236875352703021) | (s.Get64BitWordMEX(s.m_iS + 29) - 25051633709678676) | (s.Get64BitWordMEX(s.m_iS + 33) - 21673766484770896) | (s.Get64BitWordMEX(s.m_iS + 37) - 20548016902504513) | (s.Get64BitWordMEX(s.m_iS + 41) - 23081141368455246) | (s.Get32BitWordMEX(s.m_iS + 45) - 4587589)) == 0 && s.ensureDataAvailability(47))
				{
					s.m_iS += 47;
					_o.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(49);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 24207200188956755 | s.Get64BitWordMEX(s.m_iS + 6) - 12666670309113929 | s.Get64BitWordMEX(s.m_iS + 10) - 23644254531092553 | s.Get64BitWordMEX(s.m_iS + 14) - 19422061160955969 | s.Get64BitWordMEX(s.m_iS + 18) - 12666713259900973 | s.Get64BitWordMEX(s.m_iS + 22) - 23644250236190800 | s.Get64BitWordMEX(s.m_iS + 26) - 22236875352703021 | s.Get64BitWordMEX(s.m_iS + 30) - 25051633709678676 | s.Get64BitWordMEX(s.m_iS + 34) - 21673766484770896 | s.Get64BitWordMEX(s.m_iS + 38) - 20548016902504513 | s.Get64BitWordMEX(s.m_iS + 42) - 23081141368455246 | s.Get32BitWordMEX(s.m_iS + 46) - 4587589) != 0)
							s.ReadTrailingGarbage("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
						s.m_iS += 48;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "METHOD-REF";
				s.EnsureBufferContent(12);
				// METHOD-REF has 10 characters, giving skips of 11 and 12.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 77 && ((s.Get64BitWordMEX(s.m_iS + 1) - 20266559104942157) | (s.Get64BitWordMEX(s.m_iS + 5) - 23081141368258639) | (s.Get32BitWordMEX(s.m_iS + 9) - 4587589)) == 0 && s.ensureDataAvailability(11))
				{
					s.m_iS += 11;
					_o.m_METHOD_REF = TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(13);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 20266559104942157 | s.Get64BitWordMEX(s.m_iS + 6) - 23081141368258639 | s.Get32BitWordMEX(s.m_iS + 10) - 4587589) != 0)
							s.ReadTrailingGarbage("METHOD-REF");
						s.m_iS += 12;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				s.m_iE -= 1;
				s.GetNextToken();
				s.m_iE += 1;
				s.m_arXmlElems[s.m_iE] = "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE";
				s.EnsureBufferContent(39);
				// TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE has 37 characters, giving an opening skip
				// of 38 and a closing skip of 39.
				if(s.Get16BitWordMEX(s.m_iS) == 60 && s.Get16BitWordMEX(s.m_iS + 1) == 84 && ((s.Get64BitWordMEX(s.m_iS + 1) - 19421966671020116) | (s.Get64BitWordMEX(s.m_iS + 5) - 23644233055666262) | (s.Get64BitWordMEX(s.m_iS + 9) - 23081244448456749) | (s.Get64BitWordMEX(s.m_iS + 13) - 19422061160628310) | (s.Get64BitWordMEX(s.m_iS + 17) - 23362758079217709) | (s.Get64BitWordMEX(s.m_iS + 21) - 18859158451322964) | (s.Get64BitWordMEX(s.m_iS + 25) - 19422104108466245) | (s.Get64BitWordMEX(s.m_iS + 29) - 19140637723459668) | (s.Get64BitWordMEX(s.m_iS + 33) - 22518380394446893) | (s.Get16BitWordMEX(s.m_iS + 37) - 69)) == 0 && s.ensureDataAvailability(38))
				{
					s.m_iS += 38;
					_o.m_TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE = TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM.FromStream(s, out bool _bScan1);
					if(_bScan1)
					{
						s.EnsureBufferContent(40);
						if((s.Get32BitWordMEX(s.m_iS) - 3080252 | s.Get64BitWordMEX(s.m_iS + 2) - 19421966671020116 | s.Get64BitWordMEX(s.m_iS + 6) - 23644233055666262 | s.Get64BitWordMEX(s.m_iS + 10) - 23081244448456749 | s.Get64BitWordMEX(s.m_iS + 14) - 19422061160628310 | s.Get64BitWordMEX(s.m_iS + 18) - 23362758079217709 | s.Get64BitWordMEX(s.m_iS + 22) - 18859158451322964 | s.Get64BitWordMEX(s.m_iS + 26) - 19422104108466245 | s.Get64BitWordMEX(s.m_iS + 30) - 19140637723459668 | s.Get64BitWordMEX(s.m_iS + 34) - 22518380394446893 | s.Get16BitWordMEX(s.m_iS + 38) - 69) != 0)
							s.ReadTrailingGarbage("TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE");
						s.m_iS += 39;
						if(s.Get16BitWordMEX(s.m_iS)==62)
						s.m_iS += 1;
						else
						s.ReadPastError();
					}
				}
				// After the last slot the stack is lowered and the next token fetched. This
				// element's own closing tag is not checked here; it is left to the caller, which
				// bScanEndTag being true tells it to do.
				s.m_iE -= 1;
				s.GetNextToken();
			}
			else
			{
							// No content is parsed on this path. Only the attributes are kept, and
							// every child field stays null, including SHORT-NAME.
							s.GetNextToken();
			}
			// Within this method the only throws are for a repeated attribute and for a missing
			// SHORT-NAME in the content branch. The scanner and child parsers can raise their own
			// errors.
			return _o;
		}
	}
}
