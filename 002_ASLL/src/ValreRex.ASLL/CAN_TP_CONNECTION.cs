/*
 * Reads and writes one CAN-TP-CONNECTION XML element as an object with nineteen optional child
 * values plus the S and T attributes. ToXml and ToXmlInner walk the fields in a fixed order and
 * write each non-null one as a child element. FromXml wraps a string in a scanner, and
 * StaticFromXml parses the attributes and then tries each child name once, in that same order. The
 * scanner carries all parse state: its Buffer, Position, Depth and ElementPath are advanced here
 * and by the StaticFromXml of each child type called. A missing child leaves its field null, and a
 * null field is left out on output.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONNECTION;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CAN_TP_CONNECTION : ARObjectBase
	{
		/// <summary>
		/// Each field holds one child element. A null field means the element was absent on read
		/// and is skipped on write. StaticFromXml assigns a field only after matching that child's
		/// start tag.
		/// </summary>
		protected TP_CONNECTION_IDENT m_IDENT;	// 01..1
		protected CAN_TP_ADDRESSING_FORMAT_TYPE m_ADDRESSING_FORMAT;	// 01..1
		protected CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF m_CAN_TP_CHANNEL_REF;	// 01..1
		protected BOOLEAN m_CANCELLATION;	// 01..1
		protected CAN_TP_CONNECTIONDATA_PDU_REF m_DATA_PDU_REF;	// 01..1
		protected CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF m_FLOW_CONTROL_PDU_REF;	// 01..1
		protected INTEGER m_MAX_BLOCK_SIZE;	// 01..1
		protected CAN_TP_CONNECTIONMULTICAST_REF m_MULTICAST_REF;	// 01..1
		protected BOOLEAN m_PADDING_ACTIVATION;	// 01..1
		protected CAN_TP_CONNECTIONRECEIVER_REFS m_RECEIVER_REFS;	// 01..1
		protected NETWORK_TARGET_ADDRESS_TYPE m_TA_TYPE;	// 01..1
		protected TIME_VALUE m_TIMEOUT_BR;	// 01..1
		protected TIME_VALUE m_TIMEOUT_BS;	// 01..1
		protected TIME_VALUE m_TIMEOUT_CR;	// 01..1
		protected TIME_VALUE m_TIMEOUT_CS;	// 01..1
		protected CAN_TP_CONNECTIONTP_SDU_REF m_TP_SDU_REF;	// 01..1
		protected BOOLEAN m_TRANSMIT_CANCELLATION;	// 01..1
		protected CAN_TP_CONNECTIONTRANSMITTER_REF m_TRANSMITTER_REF;	// 01..1
		protected VARIATION_POINT m_VARIATION_POINT;	// 01..1

		/// <summary>
		/// The properties get and set the fields with no checks, so assigning null removes that
		/// child from the next ToXml output.
		/// </summary>
		public TP_CONNECTION_IDENT IDENT
		{
			get	{ return m_IDENT;  }
			set	{ m_IDENT = value; }
		}

		public CAN_TP_ADDRESSING_FORMAT_TYPE ADDRESSING_FORMAT
		{
			get	{ return m_ADDRESSING_FORMAT;  }
			set	{ m_ADDRESSING_FORMAT = value; }
		}

		public CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF CAN_TP_CHANNEL_REF
		{
			get	{ return m_CAN_TP_CHANNEL_REF;  }
			set	{ m_CAN_TP_CHANNEL_REF = value; }
		}

		public BOOLEAN CANCELLATION
		{
			get	{ return m_CANCELLATION;  }
			set	{ m_CANCELLATION = value; }
		}

		public CAN_TP_CONNECTIONDATA_PDU_REF DATA_PDU_REF
		{
			get	{ return m_DATA_PDU_REF;  }
			set	{ m_DATA_PDU_REF = value; }
		}

		public CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF FLOW_CONTROL_PDU_REF
		{
			get	{ return m_FLOW_CONTROL_PDU_REF;  }
			set	{ m_FLOW_CONTROL_PDU_REF = value; }
		}

		public INTEGER MAX_BLOCK_SIZE
		{
			get	{ return m_MAX_BLOCK_SIZE;  }
			set	{ m_MAX_BLOCK_SIZE = value; }
		}

		public CAN_TP_CONNECTIONMULTICAST_REF MULTICAST_REF
		{
			get	{ return m_MULTICAST_REF;  }
			set	{ m_MULTICAST_REF = value; }
		}

		public BOOLEAN PADDING_ACTIVATION
		{
			get	{ return m_PADDING_ACTIVATION;  }
			set	{ m_PADDING_ACTIVATION = value; }
		}

		public CAN_TP_CONNECTIONRECEIVER_REFS RECEIVER_REFS
		{
			get	{ return m_RECEIVER_REFS;  }
			set	{ m_RECEIVER_REFS = value; }
		}

		public NETWORK_TARGET_ADDRESS_TYPE TA_TYPE
		{
			get	{ return m_TA_TYPE;  }
			set	{ m_TA_TYPE = value; }
		}

		public TIME_VALUE TIMEOUT_BR
		{
			get	{ return m_TIMEOUT_BR;  }
			set	{ m_TIMEOUT_BR = value; }
		}

		public TIME_VALUE TIMEOUT_BS
		{
			get	{ return m_TIMEOUT_BS;  }
			set	{ m_TIMEOUT_BS = value; }
		}

		public TIME_VALUE TIMEOUT_CR
		{
			get	{ return m_TIMEOUT_CR;  }
			set	{ m_TIMEOUT_CR = value; }
		}

		public TIME_VALUE TIMEOUT_CS
		{
			get	{ return m_TIMEOUT_CS;  }
			set	{ m_TIMEOUT_CS = value; }
		}

		public CAN_TP_CONNECTIONTP_SDU_REF TP_SDU_REF
		{
			get	{ return m_TP_SDU_REF;  }
			set	{ m_TP_SDU_REF = value; }
		}

		public BOOLEAN TRANSMIT_CANCELLATION
		{
			get	{ return m_TRANSMIT_CANCELLATION;  }
			set	{ m_TRANSMIT_CANCELLATION = value; }
		}

		public CAN_TP_CONNECTIONTRANSMITTER_REF TRANSMITTER_REF
		{
			get	{ return m_TRANSMITTER_REF;  }
			set	{ m_TRANSMITTER_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get	{ return m_VARIATION_POINT;  }
			set	{ m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the element through ToXmlInner, then ends the line with a carriage return and
		/// line feed. ToXmlInner alone leaves the line open after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Check();
			this.ToXmlInner(sbXml, sTag, sType); sbXml.Append('\r', '\n'); 
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child through that child's
		/// ToXml, then the end tag named by sTag.
		/// </summary>
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
			// Capacity estimate for the start tag: fixed allowances around the tag name, eight
			// units per attribute character since those values are written escaped, and room for
			// the xsi:type text. For example, sTag "CAN-TP-CONNECTION" (17), m_S "ab" and m_T null
			// give 5+17+5+16+5+0+17+12 = 77.
			int c = 5 + sTag.Length + 5
				+ (m_S != null ? m_S.Length * 8 : 0) + 5
				+ (m_T != null ? m_T.Length * 8 : 0)
				+ 17
				+ 12;
			
			// The estimate is at least 5+0+5+5+17+12 = 44 even for an empty tag with both
			// attributes null, so the uint cast receives a positive count.
			sbXml.Expand((uint)c);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from CAN-TP-CONNECTION, so a parent that declares this exact type gets a bare tag.
			if (sType != "CAN-TP-CONNECTION")
				sbXml.Append(" xsi:type=\"CAN-TP-CONNECTION\"");
			// S and T are written only when set, each value passed through AppendEscaped inside
			// double quotes. S always precedes T.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag is closed with '>' and a line break even when every child is null, so
			// an empty object yields a start tag and an end tag rather than a self-closing tag.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same fixed order that StaticFromXml tries them.
			// Reordering these lines without reordering the parse steps gives output that the
			// parser no longer reads back into every field.
			if (m_IDENT != null){ m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT"); }

			if (m_ADDRESSING_FORMAT != null){ m_ADDRESSING_FORMAT.ToXml(sbXml, "ADDRESSING-FORMAT", "CAN-TP-ADDRESSING-FORMAT-TYPE"); }

			if (m_CAN_TP_CHANNEL_REF != null){ m_CAN_TP_CHANNEL_REF.ToXml(sbXml, "CAN-TP-CHANNEL-REF", "CAN-TP-CONNECTIONCAN-TP-CHANNEL-REF"); }

			if (m_CANCELLATION != null){ m_CANCELLATION.ToXml(sbXml, "CANCELLATION", "BOOLEAN"); }

			if (m_DATA_PDU_REF != null){ m_DATA_PDU_REF.ToXml(sbXml, "DATA-PDU-REF", "CAN-TP-CONNECTIONDATA-PDU-REF"); }

			if (m_FLOW_CONTROL_PDU_REF != null){ m_FLOW_CONTROL_PDU_REF.ToXml(sbXml, "FLOW-CONTROL-PDU-REF", "CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF"); }

			if (m_MAX_BLOCK_SIZE != null){ m_MAX_BLOCK_SIZE.ToXml(sbXml, "MAX-BLOCK-SIZE", "INTEGER"); }

			if (m_MULTICAST_REF != null){ m_MULTICAST_REF.ToXml(sbXml, "MULTICAST-REF", "CAN-TP-CONNECTIONMULTICAST-REF"); }

			if (m_PADDING_ACTIVATION != null){ m_PADDING_ACTIVATION.ToXml(sbXml, "PADDING-ACTIVATION", "BOOLEAN"); }

			// RECEIVER-REFS is written with a tag name only and no type name, unlike the other
			// eighteen children here.
			if (m_RECEIVER_REFS != null){ m_RECEIVER_REFS.ToXml(sbXml, "RECEIVER-REFS"); }

			if (m_TA_TYPE != null){ m_TA_TYPE.ToXml(sbXml, "TA-TYPE", "NETWORK-TARGET-ADDRESS-TYPE"); }

			if (m_TIMEOUT_BR != null){ m_TIMEOUT_BR.ToXml(sbXml, "TIMEOUT-BR", "TIME-VALUE"); }

			if (m_TIMEOUT_BS != null){ m_TIMEOUT_BS.ToXml(sbXml, "TIMEOUT-BS", "TIME-VALUE"); }

			if (m_TIMEOUT_CR != null){ m_TIMEOUT_CR.ToXml(sbXml, "TIMEOUT-CR", "TIME-VALUE"); }

			if (m_TIMEOUT_CS != null){ m_TIMEOUT_CS.ToXml(sbXml, "TIMEOUT-CS", "TIME-VALUE"); }

			if (m_TP_SDU_REF != null){ m_TP_SDU_REF.ToXml(sbXml, "TP-SDU-REF", "CAN-TP-CONNECTIONTP-SDU-REF"); }

			if (m_TRANSMIT_CANCELLATION != null){ m_TRANSMIT_CANCELLATION.ToXml(sbXml, "TRANSMIT-CANCELLATION", "BOOLEAN"); }

			if (m_TRANSMITTER_REF != null){ m_TRANSMITTER_REF.ToXml(sbXml, "TRANSMITTER-REF", "CAN-TP-CONNECTIONTRANSMITTER-REF"); }

			if (m_VARIATION_POINT != null){ m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }

			// AppendEndTag closes the element named by sTag, so the start and end tags carry the
			// same name.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string, passing the root name CAN-TP-CONNECTION to the scanner. The using
		/// block disposes the scanner whether parsing returns or throws, and the end-tag flag from
		/// StaticFromXml is discarded in bDummy.
		/// </summary>
		public static CAN_TP_CONNECTION FromXml(string sXml) {
			RuntimeGuard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "CAN-TP-CONNECTION", false)) {
				bool bDummy;
				return StaticFromXml(scanner, out bDummy);
			}
		}


		/// <summary>
		/// Parses from the scanner's current Position, which must lie just after this element's
		/// name in its start tag; the parent blocks below leave their children in exactly that
		/// state. The method reads S and T, then the close of the start tag, then each child in a
		/// fixed order, and returns with Position at whatever follows the last matched child.
		/// bScanEndTag tells the caller whether the element had content, in which case the caller
		/// checks the end tag, as this method does for its own children.
		/// </summary>
		internal unsafe static CAN_TP_CONNECTION StaticFromXml(XmlScanner scanner, out bool bScanEndTag) {
			CAN_TP_CONNECTION s = new CAN_TP_CONNECTION();
			// be and bf record whether S and T were already seen, so a repeated attribute is
			// rejected instead of overwriting the first value.
			bool be = false;
			bool bf = false;
			char* pchar;
			// Each pass handles one attribute or the end of the start tag. Only '>' or a '/'
			// followed by '>' leaves the loop.
			while (true) {
				scanner.SkipWhitespace();
				// Two characters are ensured because the tests below read two UTF-16 characters at
				// once as a uint, or read the character after '/'.
				scanner.EnsureAvailable(2);
				// pchar is reloaded from scanner.Buffer after EnsureAvailable on every pass, so
				// the reads below use the buffer as it stands after that call.
				pchar = (char*)scanner.Buffer;
				scanner.CurrentAttribute = "S";
				// The two characters at Position are read as one 32-bit value, so a single compare
				// tests the attribute name and its equals sign together. The name must therefore
				// be followed directly by '=' with no space in between, or this test fails.
				if (*(uint*)(pchar + scanner.Position) == 3997779U)							// S=
					{ scanner.Position += 2;
					// A second S attribute throws XmlScanException with
					// ATTRIBUTE_OCCURS_MORE_THEN_ONCE and the scanner's Location, after Position
					// has moved past the name.
					if (be) throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THEN_ONCE, "S", scanner.Location);
					s.m_S = scanner.ReadAttributeValue();
					be = true;
					continue;
				}
				scanner.CurrentAttribute = "T";
				// T follows the same rule as S with its own flag bf. Attribute order in the input
				// does not matter, since each pass tests both names.
				if (*(uint*)(pchar + scanner.Position) == 3997780U)							// T=
					{ scanner.Position += 2;
					if (bf) throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THEN_ONCE, "T", scanner.Location);
					s.m_T = scanner.ReadAttributeValue();
					bf = true;
					continue;
				}
				// '>' alone means content follows, while '/' then '>' is the self-closing form.
				// The '/' case reads Position+1, which the EnsureAvailable(2) at the top of the
				// pass covers.
				if (*(pchar + scanner.Position) == '>'
					|| (*(pchar + scanner.Position) == '/'
						&& *(pchar + scanner.Position + 1) == '>'
					)) { 
						break;	// while
					}
				// Any other attribute is passed over by SkipAttribute and not stored, so an
				// unknown attribute does not end the parse here.
				scanner.SkipAttribute();
			}
			scanner.CurrentAttribute = null;
			// The flag starts true for the '>' case, where that character is consumed directly. In
			// the '/' case, ReadTagClose consumes the close and its result becomes the flag.
			bScanEndTag = true;
			if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else {
				bScanEndTag = scanner.ReadTagClose();
			}

			// Children are read only when the element has content. Otherwise whitespace is skipped
			// and the object is returned with only its attributes set.
			if (bScanEndTag) {
				scanner.SkipWhitespace();
				// Each child attempt raises Depth and writes the expected child name into
				// ElementPath at that depth. Every ++ here is paired with a -- after the attempt,
				// whether or not the child matched.
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "IDENT";
				// Seven characters are ensured: the six that a match consumes ('<' and the
				// five-character name), plus the character that IsNameEnd(6) examines.
				scanner.EnsureAvailable(7);
				pchar = (char*)scanner.Buffer;
				// The start tag is tested by '<', then one single character, then a 64-bit read of
				// four characters compared against a constant by subtraction. A failed test skips
				// the whole step, leaving Position unchanged and the field null.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'E'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x004E004500440049UL == 0
					&& *(pchar + scanner.Position + 5) - 'T' == 0
					&& scanner.IsNameEnd(6)) {
					// Position moves past '<' and the name, so the child parser starts at its
					// attributes, just as this method does.
					scanner.Position += 6;
					bool bScanEndTagIDENT;
					// The child parser reports through its own flag whether it had content. Only
					// then is an end tag expected here.
					s.m_IDENT = TP_CONNECTION_IDENT.StaticFromXml(scanner, out bScanEndTagIDENT);
					if (bScanEndTagIDENT) {
						scanner.EnsureAvailable(8);
						pchar = (char*)scanner.Buffer;
						// The end tag is checked by subtracting each expected constant from the
						// value read and OR-ing the differences. The result is zero only when
						// every part matches, so one comparison decides it. The first uint
						// difference wraps before it is widened to ulong, so any nonzero
						// difference stays nonzero.
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x004E004500440049UL)
						| (uint)(*(pchar + scanner.Position + 6) - 'T')) != 0 ) { scanner.ReportEndTagMismatch("IDENT"); }
						// Seven characters cover the two-character end-tag prefix and the name.
						// The next character must be '>', which the EnsureAvailable(8) above made
						// readable; otherwise ReportUnclosedTag is called without advancing.
						scanner.Position +=  7;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				// The steps run once each, in sequence, so input children must follow this order.
				// A child that appears before an earlier sibling is never tried again and is left
				// unconsumed at Position when this method returns.
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "ADDRESSING-FORMAT";
				// Nineteen characters: 18 consumed for '<' and the 17-character name, plus the one
				// that IsNameEnd(18) looks at. The same count of consumed plus one sets every
				// EnsureAvailable before a start-tag test below.
				scanner.EnsureAvailable(19);
				pchar = (char*)scanner.Buffer;
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'D'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0052004400440041UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0049005300530045UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x0046002D0047004EUL == 0
					&& *(ulong*)(pchar + scanner.Position + 13) - 0x0041004D0052004FUL == 0
					&& *(pchar + scanner.Position + 17) - 'T' == 0
					&& scanner.IsNameEnd(18)) {
					scanner.Position += 18;
					bool bScanEndTagADDRESSING_FORMAT;
					// On a match, the child parser receives Position just after the name and
					// returns the parsed object, which is stored even when it has no content.
					s.m_ADDRESSING_FORMAT =  CAN_TP_ADDRESSING_FORMAT_TYPE.StaticFromXml(scanner, out bScanEndTagADDRESSING_FORMAT);
					if (bScanEndTagADDRESSING_FORMAT) {
						// The end-tag check needs 20 characters: 19 for the prefix and name and
						// one for '>'. In every step, this count is one more than the start-tag
						// count, because the end-tag prefix is one character longer than '<'.
						scanner.EnsureAvailable(20);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0052004400440041UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0049005300530045UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x0046002D0047004EUL)
						| (*(ulong*)(pchar + scanner.Position + 14) - 0x0041004D0052004FUL)
						| (uint)(*(pchar + scanner.Position + 18) - 'T')) != 0 ) { scanner.ReportEndTagMismatch("ADDRESSING-FORMAT"); }
						scanner.Position +=  19;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "CAN-TP-CHANNEL-REF";
				scanner.EnsureAvailable(20);
				pchar = (char*)scanner.Buffer;
				// The name has 18 characters, so the last two are read together as a uint at
				// offset 17 and IsNameEnd checks offset 19. The end-tag compare shifts each offset
				// by one for the longer prefix.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'N'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x002D004E00410043UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0043002D00500054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004E004E00410048UL == 0
					&& *(ulong*)(pchar + scanner.Position + 13) - 0x0052002D004C0045UL == 0
					&& *(uint*)(pchar + scanner.Position + 17) - 0x00460045U == 0
					&& scanner.IsNameEnd(19)) {
					// Position moves past 19 characters ('<' plus the name), leaving the child
					// parser at its attributes.
					scanner.Position += 19;
					bool bScanEndTagCAN_TP_CHANNEL_REF;
					s.m_CAN_TP_CHANNEL_REF =  CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF.StaticFromXml(scanner, out bScanEndTagCAN_TP_CHANNEL_REF);
					if (bScanEndTagCAN_TP_CHANNEL_REF) {
						scanner.EnsureAvailable(21);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x002D004E00410043UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0043002D00500054UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004E004E00410048UL)
						| (*(ulong*)(pchar + scanner.Position + 14) - 0x0052002D004C0045UL)
						| (*(uint*)(pchar + scanner.Position + 18) - 0x00460045U)) != 0 ) { scanner.ReportEndTagMismatch("CAN-TP-CHANNEL-REF"); }
						scanner.Position +=  20;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "CANCELLATION";
				scanner.EnsureAvailable(14);
				pchar = (char*)scanner.Buffer;
				// Three 64-bit reads at offsets 1, 5 and 9 cover all twelve name characters, so no
				// trailing uint or single-character test is needed before IsNameEnd(13).
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'N'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0043004E00410043UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0041004C004C0045UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004E004F00490054UL == 0
					&& scanner.IsNameEnd(13)) {
					scanner.Position += 13;
					bool bScanEndTagCANCELLATION;
					// CANCELLATION, PADDING-ACTIVATION and TRANSMIT-CANCELLATION are all parsed by
					// BOOLEAN.StaticFromXml. Which field gets the value is decided only by which
					// start-tag test matched.
					s.m_CANCELLATION =  BOOLEAN.StaticFromXml(scanner, out bScanEndTagCANCELLATION);
					if (bScanEndTagCANCELLATION) {
						scanner.EnsureAvailable(15);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0043004E00410043UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0041004C004C0045UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004E004F00490054UL)) != 0 ) { scanner.ReportEndTagMismatch("CANCELLATION"); }
						scanner.Position +=  14;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "DATA-PDU-REF";
				scanner.EnsureAvailable(14);
				pchar = (char*)scanner.Buffer;
				// Same shape as the CANCELLATION step: three 64-bit reads cover the twelve
				// characters, and both start and end checks use 13-plus-one counts.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'T'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0041005400410044UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x005500440050002DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004600450052002DUL == 0
					&& scanner.IsNameEnd(13)) {
					scanner.Position += 13;
					bool bScanEndTagDATA_PDU_REF;
					s.m_DATA_PDU_REF =  CAN_TP_CONNECTIONDATA_PDU_REF.StaticFromXml(scanner, out bScanEndTagDATA_PDU_REF);
					if (bScanEndTagDATA_PDU_REF) {
						scanner.EnsureAvailable(15);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0041005400410044UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x005500440050002DUL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004600450052002DUL)) != 0 ) { scanner.ReportEndTagMismatch("DATA-PDU-REF"); }
						scanner.Position +=  14;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "FLOW-CONTROL-PDU-REF";
				scanner.EnsureAvailable(22);
				pchar = (char*)scanner.Buffer;
				// Five 64-bit reads cover the 20-character name exactly. This is the
				// second-longest name tried here, after TRANSMIT-CANCELLATION.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'O'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0057004F004C0046UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x004E004F0043002DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004C004F00520054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 13) - 0x005500440050002DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 17) - 0x004600450052002DUL == 0
					&& scanner.IsNameEnd(21)) {
					scanner.Position += 21;
					bool bScanEndTagFLOW_CONTROL_PDU_REF;
					s.m_FLOW_CONTROL_PDU_REF =  CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF.StaticFromXml(scanner, out bScanEndTagFLOW_CONTROL_PDU_REF);
					if (bScanEndTagFLOW_CONTROL_PDU_REF) {
						scanner.EnsureAvailable(23);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0057004F004C0046UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x004E004F0043002DUL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004C004F00520054UL)
						| (*(ulong*)(pchar + scanner.Position + 14) - 0x005500440050002DUL)
						| (*(ulong*)(pchar + scanner.Position + 18) - 0x004600450052002DUL)) != 0 ) { scanner.ReportEndTagMismatch("FLOW-CONTROL-PDU-REF"); }
						scanner.Position +=  22;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "MAX-BLOCK-SIZE";
				scanner.EnsureAvailable(16);
				pchar = (char*)scanner.Buffer;
				// The 14-character name is covered by three 64-bit reads and a uint at offset 13,
				// then IsNameEnd(15).
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'X'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x002D00580041004DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0043004F004C0042UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x00490053002D004BUL == 0
					&& *(uint*)(pchar + scanner.Position + 13) - 0x0045005AU == 0
					&& scanner.IsNameEnd(15)) {
					scanner.Position += 15;
					bool bScanEndTagMAX_BLOCK_SIZE;
					// The value is parsed by INTEGER.StaticFromXml and stored as returned.
					s.m_MAX_BLOCK_SIZE =  INTEGER.StaticFromXml(scanner, out bScanEndTagMAX_BLOCK_SIZE);
					if (bScanEndTagMAX_BLOCK_SIZE) {
						scanner.EnsureAvailable(17);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x002D00580041004DUL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0043004F004C0042UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x00490053002D004BUL)
						| (*(uint*)(pchar + scanner.Position + 14) - 0x0045005AU)) != 0 ) { scanner.ReportEndTagMismatch("MAX-BLOCK-SIZE"); }
						scanner.Position +=  16;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "MULTICAST-REF";
				scanner.EnsureAvailable(15);
				pchar = (char*)scanner.Buffer;
				// The 13-character name ends with a single-character test at offset 13 after three
				// 64-bit reads.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'L'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0054004C0055004DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0053004100430049UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x00450052002D0054UL == 0
					&& *(pchar + scanner.Position + 13) - 'F' == 0
					&& scanner.IsNameEnd(14)) {
					scanner.Position += 14;
					bool bScanEndTagMULTICAST_REF;
					s.m_MULTICAST_REF =  CAN_TP_CONNECTIONMULTICAST_REF.StaticFromXml(scanner, out bScanEndTagMULTICAST_REF);
					if (bScanEndTagMULTICAST_REF) {
						scanner.EnsureAvailable(16);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0054004C0055004DUL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0053004100430049UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x00450052002D0054UL)
						| (uint)(*(pchar + scanner.Position + 14) - 'F')) != 0 ) { scanner.ReportEndTagMismatch("MULTICAST-REF"); }
						scanner.Position +=  15;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "PADDING-ACTIVATION";
				scanner.EnsureAvailable(20);
				pchar = (char*)scanner.Buffer;
				// Four 64-bit reads and a uint at offset 17 cover the 18-character name, the same
				// layout as CAN-TP-CHANNEL-REF but with different constants.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'D'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0044004400410050UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x002D0047004E0049UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x0049005400430041UL == 0
					&& *(ulong*)(pchar + scanner.Position + 13) - 0x0049005400410056UL == 0
					&& *(uint*)(pchar + scanner.Position + 17) - 0x004E004FU == 0
					&& scanner.IsNameEnd(19)) {
					scanner.Position += 19;
					bool bScanEndTagPADDING_ACTIVATION;
					s.m_PADDING_ACTIVATION =  BOOLEAN.StaticFromXml(scanner, out bScanEndTagPADDING_ACTIVATION);
					if (bScanEndTagPADDING_ACTIVATION) {
						scanner.EnsureAvailable(21);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0044004400410050UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x002D0047004E0049UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x0049005400430041UL)
						| (*(ulong*)(pchar + scanner.Position + 14) - 0x0049005400410056UL)
						| (*(uint*)(pchar + scanner.Position + 18) - 0x004E004FU)) != 0 ) { scanner.ReportEndTagMismatch("PADDING-ACTIVATION"); }
						scanner.Position +=  20;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "RECEIVER-REFS";
				scanner.EnsureAvailable(15);
				pchar = (char*)scanner.Buffer;
				// RECEIVER-REFS is parsed by its own collection type, whose StaticFromXml returns
				// the same end-tag flag as the single-value children. The end tag is therefore
				// checked the same way.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'C'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0045004300450052UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0052004500560049UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004600450052002DUL == 0
					&& *(pchar + scanner.Position + 13) - 'S' == 0
					&& scanner.IsNameEnd(14)) {
					scanner.Position += 14;
					bool bScanEndTagRECEIVER_REFS;
					s.m_RECEIVER_REFS =  CAN_TP_CONNECTIONRECEIVER_REFS.StaticFromXml(scanner, out bScanEndTagRECEIVER_REFS);
					if (bScanEndTagRECEIVER_REFS) {
						scanner.EnsureAvailable(16);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0045004300450052UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0052004500560049UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004600450052002DUL)
						| (uint)(*(pchar + scanner.Position + 14) - 'S')) != 0 ) { scanner.ReportEndTagMismatch("RECEIVER-REFS"); }
						scanner.Position +=  15;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TA-TYPE";
				scanner.EnsureAvailable(9);
				pchar = (char*)scanner.Buffer;
				// This is the shortest name here, at seven characters: one 64-bit read, one uint
				// and one single character cover it, so only nine characters are ensured.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == '-'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0054002D00410054UL == 0
					&& *(uint*)(pchar + scanner.Position + 5) - 0x00500059U == 0
					&& *(pchar + scanner.Position + 7) - 'E' == 0
					&& scanner.IsNameEnd(8)) {
					scanner.Position += 8;
					bool bScanEndTagTA_TYPE;
					s.m_TA_TYPE =  NETWORK_TARGET_ADDRESS_TYPE.StaticFromXml(scanner, out bScanEndTagTA_TYPE);
					if (bScanEndTagTA_TYPE) {
						scanner.EnsureAvailable(10);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0054002D00410054UL)
						| (*(uint*)(pchar + scanner.Position + 6) - 0x00500059U)
						| (uint)(*(pchar + scanner.Position + 8) - 'E')) != 0 ) { scanner.ReportEndTagMismatch("TA-TYPE"); }
						scanner.Position +=  9;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TIMEOUT-BR";
				scanner.EnsureAvailable(12);
				pchar = (char*)scanner.Buffer;
				// The four TIMEOUT steps share every compare except the last uint at offset 9. An
				// element for one timeout therefore fails only at that last test in the others'
				// steps. They must still appear in the order BR, BS, CR, CS for all four to be
				// read.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'M'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0045004D00490054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x002D00540055004FUL == 0
					&& *(uint*)(pchar + scanner.Position + 9) - 0x00520042U == 0
					&& scanner.IsNameEnd(11)) {
					scanner.Position += 11;
					bool bScanEndTagTIMEOUT_BR;
					// All four timeouts are parsed by TIME_VALUE.StaticFromXml. The field filled
					// is fixed by which step matched.
					s.m_TIMEOUT_BR =  TIME_VALUE.StaticFromXml(scanner, out bScanEndTagTIMEOUT_BR);
					if (bScanEndTagTIMEOUT_BR) {
						scanner.EnsureAvailable(13);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0045004D00490054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x002D00540055004FUL)
						| (*(uint*)(pchar + scanner.Position + 10) - 0x00520042U)) != 0 ) { scanner.ReportEndTagMismatch("TIMEOUT-BR"); }
						scanner.Position +=  12;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TIMEOUT-BS";
				scanner.EnsureAvailable(12);
				pchar = (char*)scanner.Buffer;
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'M'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0045004D00490054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x002D00540055004FUL == 0
					&& *(uint*)(pchar + scanner.Position + 9) - 0x00530042U == 0
					&& scanner.IsNameEnd(11)) {
					scanner.Position += 11;
					bool bScanEndTagTIMEOUT_BS;
					s.m_TIMEOUT_BS =  TIME_VALUE.StaticFromXml(scanner, out bScanEndTagTIMEOUT_BS);
					if (bScanEndTagTIMEOUT_BS) {
						scanner.EnsureAvailable(13);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0045004D00490054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x002D00540055004FUL)
						| (*(uint*)(pchar + scanner.Position + 10) - 0x00530042U)) != 0 ) { scanner.ReportEndTagMismatch("TIMEOUT-BS"); }
						scanner.Position +=  12;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TIMEOUT-CR";
				scanner.EnsureAvailable(12);
				pchar = (char*)scanner.Buffer;
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'M'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0045004D00490054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x002D00540055004FUL == 0
					&& *(uint*)(pchar + scanner.Position + 9) - 0x00520043U == 0
					&& scanner.IsNameEnd(11)) {
					scanner.Position += 11;
					bool bScanEndTagTIMEOUT_CR;
					s.m_TIMEOUT_CR =  TIME_VALUE.StaticFromXml(scanner, out bScanEndTagTIMEOUT_CR);
					if (bScanEndTagTIMEOUT_CR) {
						scanner.EnsureAvailable(13);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0045004D00490054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x002D00540055004FUL)
						| (*(uint*)(pchar + scanner.Position + 10) - 0x00520043U)) != 0 ) { scanner.ReportEndTagMismatch("TIMEOUT-CR"); }
						scanner.Position +=  12;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TIMEOUT-CS";
				scanner.EnsureAvailable(12);
				pchar = (char*)scanner.Buffer;
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'M'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0045004D00490054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x002D00540055004FUL == 0
					&& *(uint*)(pchar + scanner.Position + 9) - 0x00530043U == 0
					&& scanner.IsNameEnd(11)) {
					scanner.Position += 11;
					bool bScanEndTagTIMEOUT_CS;
					s.m_TIMEOUT_CS =  TIME_VALUE.StaticFromXml(scanner, out bScanEndTagTIMEOUT_CS);
					if (bScanEndTagTIMEOUT_CS) {
						scanner.EnsureAvailable(13);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0045004D00490054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x002D00540055004FUL)
						| (*(uint*)(pchar + scanner.Position + 10) - 0x00530043U)) != 0 ) { scanner.ReportEndTagMismatch("TIMEOUT-CS"); }
						scanner.Position +=  12;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TP-SDU-REF";
				scanner.EnsureAvailable(12);
				pchar = (char*)scanner.Buffer;
				// The ten-character name is covered by two 64-bit reads and a uint at offset 9,
				// then IsNameEnd(11).
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == '-'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0053002D00500054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x0052002D00550044UL == 0
					&& *(uint*)(pchar + scanner.Position + 9) - 0x00460045U == 0
					&& scanner.IsNameEnd(11)) {
					scanner.Position += 11;
					bool bScanEndTagTP_SDU_REF;
					s.m_TP_SDU_REF =  CAN_TP_CONNECTIONTP_SDU_REF.StaticFromXml(scanner, out bScanEndTagTP_SDU_REF);
					if (bScanEndTagTP_SDU_REF) {
						scanner.EnsureAvailable(13);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0053002D00500054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x0052002D00550044UL)
						| (*(uint*)(pchar + scanner.Position + 10) - 0x00460045U)) != 0 ) { scanner.ReportEndTagMismatch("TP-SDU-REF"); }
						scanner.Position +=  12;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TRANSMIT-CANCELLATION";
				scanner.EnsureAvailable(23);
				pchar = (char*)scanner.Buffer;
				// TRANSMIT-CANCELLATION and TRANSMITTER-REF share their first two 64-bit compares.
				// A TRANSMITTER-REF element reaching this step fails at the third read, at offset
				// 9, and is then tried by the next step.
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'A'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x004E004100520054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x00540049004D0053UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004E00410043002DUL == 0
					&& *(ulong*)(pchar + scanner.Position + 13) - 0x004C004C00450043UL == 0
					&& *(ulong*)(pchar + scanner.Position + 17) - 0x004F004900540041UL == 0
					&& *(pchar + scanner.Position + 21) - 'N' == 0
					&& scanner.IsNameEnd(22)) {
					scanner.Position += 22;
					bool bScanEndTagTRANSMIT_CANCELLATION;
					s.m_TRANSMIT_CANCELLATION =  BOOLEAN.StaticFromXml(scanner, out bScanEndTagTRANSMIT_CANCELLATION);
					if (bScanEndTagTRANSMIT_CANCELLATION) {
						scanner.EnsureAvailable(24);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x004E004100520054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x00540049004D0053UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004E00410043002DUL)
						| (*(ulong*)(pchar + scanner.Position + 14) - 0x004C004C00450043UL)
						| (*(ulong*)(pchar + scanner.Position + 18) - 0x004F004900540041UL)
						| (uint)(*(pchar + scanner.Position + 22) - 'N')) != 0 ) { scanner.ReportEndTagMismatch("TRANSMIT-CANCELLATION"); }
						scanner.Position +=  23;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "TRANSMITTER-REF";
				scanner.EnsureAvailable(17);
				pchar = (char*)scanner.Buffer;
				// The 15-character name ends with a uint at offset 13 and a single character at
				// offset 15, then IsNameEnd(16).
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'A'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x004E004100520054UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x00540049004D0053UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x002D005200450054UL == 0
					&& *(uint*)(pchar + scanner.Position + 13) - 0x00450052U == 0
					&& *(pchar + scanner.Position + 15) - 'F' == 0
					&& scanner.IsNameEnd(16)) {
					scanner.Position += 16;
					bool bScanEndTagTRANSMITTER_REF;
					s.m_TRANSMITTER_REF =  CAN_TP_CONNECTIONTRANSMITTER_REF.StaticFromXml(scanner, out bScanEndTagTRANSMITTER_REF);
					if (bScanEndTagTRANSMITTER_REF) {
						scanner.EnsureAvailable(18);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x004E004100520054UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x00540049004D0053UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x002D005200450054UL)
						| (*(uint*)(pchar + scanner.Position + 14) - 0x00450052U)
						| (uint)(*(pchar + scanner.Position + 16) - 'F')) != 0 ) { scanner.ReportEndTagMismatch("TRANSMITTER-REF"); }
						scanner.Position +=  17;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				scanner.Depth--;
				scanner.SkipWhitespace();
				scanner.Depth++;
				scanner.ElementPath[scanner.Depth] = "VARIATION-POINT";
				scanner.EnsureAvailable(17);
				pchar = (char*)scanner.Buffer;
				if (*(pchar + scanner.Position) == '<'
					&& *(pchar + scanner.Position + 3) == 'R'
					&& *(ulong*)(pchar + scanner.Position + 1) - 0x0049005200410056UL == 0
					&& *(ulong*)(pchar + scanner.Position + 5) - 0x004F004900540041UL == 0
					&& *(ulong*)(pchar + scanner.Position + 9) - 0x004F0050002D004EUL == 0
					&& *(uint*)(pchar + scanner.Position + 13) - 0x004E0049U == 0
					&& *(pchar + scanner.Position + 15) - 'T' == 0
					&& scanner.IsNameEnd(16)) {
					scanner.Position += 16;
					bool bScanEndTagVARIATION_POINT;
					// The type name is written in full here, while the other steps use the short
					// form.
					s.m_VARIATION_POINT =  ValreRex.ASLL.VARIATION_POINT.StaticFromXml(scanner, out bScanEndTagVARIATION_POINT);
					if (bScanEndTagVARIATION_POINT) {
						scanner.EnsureAvailable(18);
						pchar = (char*)scanner.Buffer;
						if (((ulong)(*(uint*)(pchar + scanner.Position) - 3080252U) | (*(ulong*)(pchar + scanner.Position + 2) - 0x0049005200410056UL)
						| (*(ulong*)(pchar + scanner.Position + 6) - 0x004F004900540041UL)
						| (*(ulong*)(pchar + scanner.Position + 10) - 0x004F0050002D004EUL)
						| (*(uint*)(pchar + scanner.Position + 14) - 0x004E0049U)
						| (uint)(*(pchar + scanner.Position + 16) - 'T')) != 0 ) { scanner.ReportEndTagMismatch("VARIATION-POINT"); }
						scanner.Position +=  17;
						if (*(pchar + scanner.Position) == '>') { scanner.Position++; } else { scanner.ReportUnclosedTag(); }
					}
				}
				// After the last child, Depth is back to its value before the child steps, and
				// trailing whitespace is skipped. Position then rests on whatever follows, which
				// the caller checks as this element's end tag.
				scanner.Depth--;
				scanner.SkipWhitespace();
			} else { scanner.SkipWhitespace(); }
			// The object is returned even when no child matched. Fields whose start tags were not
			// found stay null.
			return s;
		}


	} // class


} // ns
