/*
 * Converts one NONQUEUED-SENDER-COM-SPEC element to and from XML text. The eleven protected fields
 * hold the child elements. ToXml writes them through ToXmlImpl in a fixed order and skips every
 * null one. FromXml wraps a string in a scanner, and FromXmlImpl reads the S and T attributes,
 * then tries the same children in the same order, leaving a field null when its element is absent.
 * Each child is handled by its own type's ToXml or FromXmlImpl on the same writer or scanner, so
 * the scan position and tag depth carry across those nested calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_SENDER_COM_SPEC_Access;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class NONQUEUED_SENDER_COM_SPEC : ARObjectBase
	{
		/// <summary>
		/// Every field starts null and stays so until set through its property or filled by
		/// FromXmlImpl; ToXmlImpl writes no element for a null field.
		/// </summary>
		protected NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS m_COMPOSITE_NETWORK_REPRESENTATIONS;
		protected NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
		protected TIME_VALUE m_DATA_UPDATE_PERIOD;
		protected HANDLE_OUT_OF_RANGE_ENUM m_HANDLE_OUT_OF_RANGE;
		protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;
		protected SENDER_INTENT_ENUM m_SENDER_INTENT;
		protected TRANSMISSION_ACKNOWLEDGEMENT_REQUEST m_TRANSMISSION_ACKNOWLEDGE;
		protected TRANSMISSION_COM_SPEC_PROPS m_TRANSMISSION_PROPS;
		protected BOOLEAN_VALUE_VARIATION_POINT m_USES_END_TO_END_PROTECTION;
		protected DATA_FILTER m_DATA_FILTER;
		protected NONQUEUED_SENDER_COM_SPECINIT_VALUE m_INIT_VALUE;

		/// <summary>
		/// These properties read and write the fields with no checks, so whatever is assigned here
		/// is what ToXmlImpl later writes.
		/// </summary>
		public NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS COMPOSITE_NETWORK_REPRESENTATIONS
		{
			get { return m_COMPOSITE_NETWORK_REPRESENTATIONS; }
			set { m_COMPOSITE_NETWORK_REPRESENTATIONS = value; }
		}

		public NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF DATA_ELEMENT_REF
		{
			get { return m_DATA_ELEMENT_REF; }
			set { m_DATA_ELEMENT_REF = value; }
		}

		public TIME_VALUE DATA_UPDATE_PERIOD
		{
			get { return m_DATA_UPDATE_PERIOD; }
			set { m_DATA_UPDATE_PERIOD = value; }
		}

		public HANDLE_OUT_OF_RANGE_ENUM HANDLE_OUT_OF_RANGE
		{
			get { return m_HANDLE_OUT_OF_RANGE; }
			set { m_HANDLE_OUT_OF_RANGE = value; }
		}

		public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
		{
			get { return m_NETWORK_REPRESENTATION; }
			set { m_NETWORK_REPRESENTATION = value; }
		}

		public SENDER_INTENT_ENUM SENDER_INTENT
		{
			get { return m_SENDER_INTENT; }
			set { m_SENDER_INTENT = value; }
		}

		public TRANSMISSION_ACKNOWLEDGEMENT_REQUEST TRANSMISSION_ACKNOWLEDGE
		{
			get { return m_TRANSMISSION_ACKNOWLEDGE; }
			set { m_TRANSMISSION_ACKNOWLEDGE = value; }
		}

		public TRANSMISSION_COM_SPEC_PROPS TRANSMISSION_PROPS
		{
			get { return m_TRANSMISSION_PROPS; }
			set { m_TRANSMISSION_PROPS = value; }
		}

		public BOOLEAN_VALUE_VARIATION_POINT USES_END_TO_END_PROTECTION
		{
			get { return m_USES_END_TO_END_PROTECTION; }
			set { m_USES_END_TO_END_PROTECTION = value; }
		}

		public DATA_FILTER DATA_FILTER
		{
			get { return m_DATA_FILTER; }
			set { m_DATA_FILTER = value; }
		}

		public NONQUEUED_SENDER_COM_SPECINIT_VALUE INIT_VALUE
		{
			get { return m_INIT_VALUE; }
			set { m_INIT_VALUE = value; }
		}

		/// <summary>
		/// RuntimeCheck.Verify runs before anything is written. ToXmlImpl writes no line break
		/// after the end tag, so the trailing carriage return and line feed come only from this
		/// public entry.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate handed to Capacity: fixed allowances, plus the tag length, plus eight
			// per character of S and T, with a null value counting zero. For tag
			// NONQUEUED-SENDER-COM-SPEC (25 characters), S null and T of 2 characters:
			// 5+25+5+0+5+16+25+12 = 93.
			int iMaxXml = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 25 + 12; 
			sbXml.Capacity((uint)iMaxXml);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this type's name. An element written where this very type is expected therefore
			// carries no type attribute.
			sbXml.Write('<'); sbXml.Write(sTag); if (sType != @"NONQUEUED-SENDER-COM-SPEC") { sbXml.Write(@" xsi:type=""NONQUEUED-SENDER-COM-SPEC"""); }
			// S and T are written independently, each only when not null, and their text goes
			// through WriteEscaped rather than plain Write.
			if (this.m_S != null) { sbXml.Write(@" S="""); sbXml.WriteEscaped(this.m_S); sbXml.Write('"'); }
			if (this.m_T != null) { sbXml.Write(@" T="""); sbXml.WriteEscaped(this.m_T); sbXml.Write('"'); }
			// The start tag is never self-closed here. Even with every child null, the output is a
			// start tag, a line break and the end tag.
			sbXml.Write('>', '\r', '\n');
			
			// Children go out in the order FromXmlImpl checks for them. Each reader check runs
			// once, in sequence, so moving a line here without moving its reader block would leave
			// that element unmatched on reading.
			if (this.m_COMPOSITE_NETWORK_REPRESENTATIONS != null) { this.m_COMPOSITE_NETWORK_REPRESENTATIONS.ToXml(sbXml, @"COMPOSITE-NETWORK-REPRESENTATIONS"); }
			if (this.m_DATA_ELEMENT_REF != null) { this.m_DATA_ELEMENT_REF.ToXml(sbXml, @"DATA-ELEMENT-REF", @"NONQUEUED-SENDER-COM-SPECDATA-ELEMENT-REF"); }
			if (this.m_DATA_UPDATE_PERIOD != null) { this.m_DATA_UPDATE_PERIOD.ToXml(sbXml, @"DATA-UPDATE-PERIOD", @"TIME-VALUE"); }
			if (this.m_HANDLE_OUT_OF_RANGE != null) { this.m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, @"HANDLE-OUT-OF-RANGE", @"HANDLE-OUT-OF-RANGE-ENUM"); }
			if (this.m_NETWORK_REPRESENTATION != null) { this.m_NETWORK_REPRESENTATION.ToXml(sbXml, @"NETWORK-REPRESENTATION", @"SW-DATA-DEF-PROPS"); }
			if (this.m_SENDER_INTENT != null) { this.m_SENDER_INTENT.ToXml(sbXml, @"SENDER-INTENT", @"SENDER-INTENT-ENUM"); }
			if (this.m_TRANSMISSION_ACKNOWLEDGE != null) { this.m_TRANSMISSION_ACKNOWLEDGE.ToXml(sbXml, @"TRANSMISSION-ACKNOWLEDGE", @"TRANSMISSION-ACKNOWLEDGEMENT-REQUEST"); }
			if (this.m_TRANSMISSION_PROPS != null) { this.m_TRANSMISSION_PROPS.ToXml(sbXml, @"TRANSMISSION-PROPS", @"TRANSMISSION-COM-SPEC-PROPS"); }
			if (this.m_USES_END_TO_END_PROTECTION != null) { this.m_USES_END_TO_END_PROTECTION.ToXml(sbXml, @"USES-END-TO-END-PROTECTION", @"BOOLEAN-VALUE-VARIATION-POINT"); }
			if (this.m_DATA_FILTER != null) { this.m_DATA_FILTER.ToXml(sbXml, @"DATA-FILTER", @"DATA-FILTER"); }
			// INIT-VALUE, like COMPOSITE-NETWORK-REPRESENTATIONS above, uses a two-argument ToXml
			// that receives no expected type name.
			if (this.m_INIT_VALUE != null) { this.m_INIT_VALUE.ToXml(sbXml, @"INIT-VALUE"); }

			// The end tag uses the name the caller passed in sTag, so it always pairs with the
			// start tag written above.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// RuntimeCheck.Verify runs before scanning. The using block disposes the scanner whether
		/// parsing returns or throws. The end-tag flag from FromXmlImpl is discarded here.
		/// </summary>
		public static NONQUEUED_SENDER_COM_SPEC FromXml(string sXml)
		{
			RuntimeCheck.Verify();

			using (XmlScanner s = new XmlScanner(sXml, @"NONQUEUED-SENDER-COM-SPEC", false))
			{
				return FromXmlImpl(s, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Starts just after the element name in a start tag, as the calling blocks below arrange
		/// by skipping the name before calling a child. It reads the attributes and then, if
		/// content follows, the children. bScanEndTag tells the caller whether to match this
		/// element's end tag itself.
		/// </summary>
		internal static unsafe NONQUEUED_SENDER_COM_SPEC FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			// S_read and T_read allow each attribute once, in either order.
			var x = new NONQUEUED_SENDER_COM_SPEC();
			bool S_read = false;
			bool T_read = false;

			while(true)
			{
				// Each pass skips blanks and then tests the next two characters as a single 32-bit
				// read. On a little-endian machine the low half is the first character, so the
				// test matches S directly followed by '='. S with a blank before '=' falls through
				// to the unknown-attribute path.
				s.SkipBlancs();
				s.Capacity(2);

				// m_sPosName is set to the attribute being tried while its value is read, and is
				// cleared to null once the loop ends.
				s.m_sPosName = @"S";
				if (*((uint *)(&s.m_pszXml[s.m_iPos])) == (((uint)'S') | ((uint)'=' << 16)))
				{
					// Steps past the two matched characters so GetAttrValue starts at the value.
					s.m_iPos+=2;
					// A second S throws MoreOccurancesFound before its value is read.
					if (S_read) { throw new XmlScanException(Error.MoreOccurancesFound, @"S", s.m_sXml); }
					x.m_S = s.GetAttrValue();
					S_read = true;
				}
				else
				{
					s.m_sPosName = @"T";
					if (*((uint *)(&s.m_pszXml[s.m_iPos])) == (((uint)'T') | ((uint)'=' << 16)))
					{
						s.m_iPos+=2;
						// Same duplicate rule as for S: a second T aborts the parse with
						// MoreOccurancesFound.
						if (T_read) { throw new XmlScanException(Error.MoreOccurancesFound, @"T", s.m_sXml); }
						x.m_T = s.GetAttrValue();
						T_read = true;
					}
					else
					{
						// The loop ends only at '>' or '/>', which are left unconsumed for the
						// code after it. The character after '/' is read only when '/' was found,
						// through short-circuit evaluation.
						if (s.m_pszXml[s.m_iPos] == '>' || (s.m_pszXml[s.m_iPos] == '/' && s.m_pszXml[s.m_iPos+1] == '>'))
						{
							break;
						}
						// Any other attribute is passed to SkipUntilEndOptTag and not stored, then
						// the loop tries again.
						s.SkipUntilEndOptTag();
					}
				}
			}

			// A plain '>' means content follows, so bScanEndTag stays true and the '>' is
			// consumed. On '/>' the result of SearchEndTagOpt decides whether the children are
			// scanned.
			s.m_sPosName = null;
			bScanEndTag = true;
			if (s.m_pszXml[s.m_iPos] == '>') { s.m_iPos++; }
			else
			{
				bScanEndTag = s.SearchEndTagOpt();
			}
			// Each child is tried at most once, in fixed order. Its name is pushed onto m_asTags
			// at the next depth and compared, then the depth is popped whether or not it matched.
			// m_iTagDepth therefore ends where it was on entry.
			if (bScanEndTag)
			{
				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"COMPOSITE-NETWORK-REPRESENTATIONS";
				s.Capacity(35);
				// The cheap tests come first: '<' and the character at offset 9 must match before
				// the wide compare runs. The wide compare reads 64-bit words at offsets 1, 5, ...,
				// 29 and one character at 33, subtracts fixed constants and ORs the differences.
				// The result is zero only if every part matches. The 34 passed to
				// IsElementWithinOptTag is the count of characters checked, from '<' through
				// offset 33.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'E' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0050004D004F0043UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x005400490053004FUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x0045004E002D0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x0052004F00570054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 17])) - 0x00450052002D004BUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 21])) - 0x0053004500520050UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 25])) - 0x00410054004E0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 29])) - 0x004E004F00490054UL) | (ulong)(s.m_pszXml[s.m_iPos + 33] - 'S')) == 0 && s.IsElementWithinOptTag(34))
				{
					// Skips those 34 characters and hands the scanner to the child type's
					// FromXmlImpl, which reads the child's attributes and content and reports
					// through bScanEndTag1.
					s.m_iPos+=34;
					x.m_COMPOSITE_NETWORK_REPRESENTATIONS = NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.FromXmlImpl(s, out var bScanEndTag1); 
					// The end tag is checked only when the child asks for it. A false bScanEndTag1
					// leaves the position as the child left it.
					if (bScanEndTag1)
					{
						s.Capacity(36);
						// A leading 32-bit word plus the same words as the start check, shifted by
						// one, covers 35 characters. Any difference calls ScanEndTagFail with the
						// element name.
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0050004D004F0043UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x005400490053004FUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x0045004E002D0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x0052004F00570054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 18])) - 0x00450052002D004BUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 22])) - 0x0053004500520050UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 26])) - 0x00410054004E0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 30])) - 0x004E004F00490054UL) | (ulong)(s.m_pszXml[s.m_iPos + 34] - 'S')) != 0)
						{
							s.ScanEndTagFail(@"COMPOSITE-NETWORK-REPRESENTATIONS");
						}
						// Capacity(36) above covers reads through offset 35: the 35 compared
						// characters plus the one tested for '>'. A '>' directly after the name is
						// consumed; otherwise SearchEndTag is used to reach it.
						s.m_iPos+=35;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				// Popped on the matched and unmatched paths alike, so an absent element leaves
				// DATA_ELEMENT_REF's check to reuse the same m_asTags slot.
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"DATA-ELEMENT-REF";
				s.Capacity(18);
				// Same pattern for a 16-character name: four 64-bit words cover offsets 1 to 16,
				// 17 characters are skipped with '<', and the end check below compares 18.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'M' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x0045004C0045002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x0054004E0045004DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x004600450052002DUL)) == 0 && s.IsElementWithinOptTag(17))
				{
					s.m_iPos+=17;
					x.m_DATA_ELEMENT_REF = NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(19);
						// The first word here equals the one in the DATA-UPDATE-PERIOD and
						// DATA-FILTER checks. It is the character at offset 9 in each start check
						// that sets them apart early.
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x0045004C0045002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x0054004E0045004DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x004600450052002DUL)) != 0)
						{
							s.ScanEndTagFail(@"DATA-ELEMENT-REF");
						}
						s.m_iPos+=18;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"DATA-UPDATE-PERIOD";
				s.Capacity(20);
				// Word widths are mixed to fit the name length: four 64-bit words cover offsets 1
				// to 16 and a 32-bit read covers 17 and 18, so 19 characters are skipped.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'A' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x004400500055002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x002D004500540041UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x0049005200450050UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 17])) - 0x0044004Fu)) == 0 && s.IsElementWithinOptTag(19))
				{
					s.m_iPos+=19;
					// TIME_VALUE's own FromXmlImpl sets bScanEndTag1; when it is false, no end tag
					// is compared here.
					x.m_DATA_UPDATE_PERIOD = TIME_VALUE.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(21);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x004400500055002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x002D004500540041UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x0049005200450050UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 18])) - 0x0044004Fu)) != 0)
						{
							s.ScanEndTagFail(@"DATA-UPDATE-PERIOD");
						}
						s.m_iPos+=20;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"HANDLE-OUT-OF-RANGE";
				s.Capacity(21);
				// All three read widths are combined: four 64-bit words, one 32-bit read and one
				// single character, covering offsets 1 to 19. Capacity(21) is one more than the 20
				// characters skipped.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'U' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0044004E00410048UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x004F002D0045004CUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x004F002D00540055UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x00410052002D0046UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 17])) - 0x0047004Eu) | (ulong)(s.m_pszXml[s.m_iPos + 19] - 'E')) == 0 && s.IsElementWithinOptTag(20))
				{
					s.m_iPos+=20;
					x.m_HANDLE_OUT_OF_RANGE = HANDLE_OUT_OF_RANGE_ENUM.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(22);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0044004E00410048UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x004F002D0045004CUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x004F002D00540055UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x00410052002D0046UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 18])) - 0x0047004Eu) | (ulong)(s.m_pszXml[s.m_iPos + 20] - 'E')) != 0)
						{
							s.ScanEndTagFail(@"HANDLE-OUT-OF-RANGE");
						}
						s.m_iPos+=21;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"NETWORK-REPRESENTATION";
				s.Capacity(24);
				// Five 64-bit words cover offsets 1 to 20 and a 32-bit read covers 21 and 22, so
				// 23 characters are skipped.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'R' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x005700540045004EUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x002D004B0052004FUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x0052005000450052UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x004E004500530045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 17])) - 0x0049005400410054UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 21])) - 0x004E004Fu)) == 0 && s.IsElementWithinOptTag(23))
				{
					s.m_iPos+=23;
					x.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(25);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x005700540045004EUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x002D004B0052004FUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x0052005000450052UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x004E004500530045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 18])) - 0x0049005400410054UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 22])) - 0x004E004Fu)) != 0)
						{
							s.ScanEndTagFail(@"NETWORK-REPRESENTATION");
						}
						s.m_iPos+=24;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"SENDER-INTENT";
				s.Capacity(15);
				// Three 64-bit words and one character cover offsets 1 to 13. The single character
				// is compared by subtraction and widened to ulong so it can join the OR.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'N' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0044004E00450053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x0049002D00520045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x004E00450054004EUL) | (ulong)(s.m_pszXml[s.m_iPos + 13] - 'T')) == 0 && s.IsElementWithinOptTag(14))
				{
					s.m_iPos+=14;
					x.m_SENDER_INTENT = SENDER_INTENT_ENUM.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(16);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0044004E00450053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x0049002D00520045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x004E00450054004EUL) | (ulong)(s.m_pszXml[s.m_iPos + 14] - 'T')) != 0)
						{
							s.ScanEndTagFail(@"SENDER-INTENT");
						}
						s.m_iPos+=15;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"TRANSMISSION-ACKNOWLEDGE";
				s.Capacity(26);
				// Six 64-bit words cover offsets 1 to 24 exactly, with no trailing narrower read.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'S' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x004E004100520054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x00530049004D0053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x004E004F00490053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x004B00430041002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 17])) - 0x004C0057004F004EUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 21])) - 0x0045004700440045UL)) == 0 && s.IsElementWithinOptTag(25))
				{
					s.m_iPos+=25;
					x.m_TRANSMISSION_ACKNOWLEDGE = TRANSMISSION_ACKNOWLEDGEMENT_REQUEST.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(27);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x004E004100520054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x00530049004D0053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x004E004F00490053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x004B00430041002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 18])) - 0x004C0057004F004EUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 22])) - 0x0045004700440045UL)) != 0)
						{
							s.ScanEndTagFail(@"TRANSMISSION-ACKNOWLEDGE");
						}
						s.m_iPos+=26;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"TRANSMISSION-PROPS";
				s.Capacity(20);
				// The first three 64-bit constants and the offset-9 character are identical to
				// those in the check above, so only the fourth word and the 32-bit tail tell the
				// two names apart. An element of this name fails the earlier check and is matched
				// here.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'S' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x004E004100520054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x00530049004D0053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x004E004F00490053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x004F00520050002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 17])) - 0x00530050u)) == 0 && s.IsElementWithinOptTag(19))
				{
					s.m_iPos+=19;
					x.m_TRANSMISSION_PROPS = TRANSMISSION_COM_SPEC_PROPS.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(21);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x004E004100520054UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x00530049004D0053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x004E004F00490053UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x004F00520050002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 18])) - 0x00530050u)) != 0)
						{
							s.ScanEndTagFail(@"TRANSMISSION-PROPS");
						}
						s.m_iPos+=20;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"USES-END-TO-END-PROTECTION";
				s.Capacity(28);
				// Six 64-bit words and a 32-bit read cover offsets 1 to 26, so 27 characters are
				// skipped. Capacity(28) leaves room for one more character.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == '-' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0053004500530055UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x0044004E0045002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 9])) - 0x002D004F0054002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 13])) - 0x002D0044004E0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 17])) - 0x0054004F00520050UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 21])) - 0x0049005400430045UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 25])) - 0x004E004Fu)) == 0 && s.IsElementWithinOptTag(27))
				{
					s.m_iPos+=27;
					x.m_USES_END_TO_END_PROTECTION = BOOLEAN_VALUE_VARIATION_POINT.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(29);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0053004500530055UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x0044004E0045002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 10])) - 0x002D004F0054002DUL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 14])) - 0x002D0044004E0045UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 18])) - 0x0054004F00520050UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 22])) - 0x0049005400430045UL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 26])) - 0x004E004Fu)) != 0)
						{
							s.ScanEndTagFail(@"USES-END-TO-END-PROTECTION");
						}
						s.m_iPos+=28;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"DATA-FILTER";
				s.Capacity(13);
				// Two 64-bit words, a 32-bit read and one character cover offsets 1 to 11. This
				// check is reached only after every earlier candidate has been tried.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'T' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x004C00490046002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 9])) - 0x00450054u) | (ulong)(s.m_pszXml[s.m_iPos + 11] - 'R')) == 0 && s.IsElementWithinOptTag(12))
				{
					s.m_iPos+=12;
					x.m_DATA_FILTER = ValreRex.ASLL.DATA_FILTER.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(14);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x0041005400410044UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x004C00490046002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 10])) - 0x00450054u) | (ulong)(s.m_pszXml[s.m_iPos + 12] - 'R')) != 0)
						{
							s.ScanEndTagFail(@"DATA-FILTER");
						}
						s.m_iPos+=13;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				s.SkipBlancs();

				s.m_iTagDepth++;
				s.m_asTags[s.m_iTagDepth] = @"INIT-VALUE";
				s.Capacity(12);
				// Two 64-bit words and a 32-bit read cover offsets 1 to 10, so 11 characters are
				// skipped, and the end check compares 12.
				if(s.m_pszXml[s.m_iPos] == '<' && s.m_pszXml[s.m_iPos+9] == 'U' && ((*((ulong *)(&s.m_pszXml[s.m_iPos + 1])) - 0x00540049004E0049UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 5])) - 0x004C00410056002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 9])) - 0x00450055u)) == 0 && s.IsElementWithinOptTag(11))
				{
					s.m_iPos+=11;
					x.m_INIT_VALUE = NONQUEUED_SENDER_COM_SPECINIT_VALUE.FromXmlImpl(s, out var bScanEndTag1); 
					if (bScanEndTag1)
					{
						s.Capacity(13);
						if(((*((uint *)(&s.m_pszXml[s.m_iPos])) - 0x002F003Cu) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 2])) - 0x00540049004E0049UL) | (*((ulong *)(&s.m_pszXml[s.m_iPos + 6])) - 0x004C00410056002DUL) | (*((uint *)(&s.m_pszXml[s.m_iPos + 10])) - 0x00450055u)) != 0)
						{
							s.ScanEndTagFail(@"INIT-VALUE");
						}
						s.m_iPos+=12;
						if (s.m_pszXml[s.m_iPos] == '>') s.m_iPos++;
						else
						{
							s.SearchEndTag();
						}
					}
				}
				s.m_iTagDepth--;

				// After the last candidate, blanks are skipped and the scanner is left at whatever
				// follows. This element's own end tag is matched by the caller, guided by
				// bScanEndTag.
				s.SkipBlancs();
			}
			else
			{
				// Without content to scan, only blanks are skipped and every child field stays
				// null.
				s.SkipBlancs();
			}
			// The result carries only what was found: S, T and the matched children, with every
			// other field left null.
			return x;
		}
	}
}
