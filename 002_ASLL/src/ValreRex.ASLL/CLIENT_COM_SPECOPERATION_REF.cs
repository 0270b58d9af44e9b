/*
 * Writes and reads one XML element that has a required enum-valued DEST attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes taken from inherited fields, and text content in
 * Value. On output, ToXml calls InternalToXml and then adds a line break; InternalToXml sizes the
 * buffer and then appends the tag, the attributes, the text and the end tag in order. On input,
 * the string overload builds and disposes a scanner, and the scanner overload matches attribute
 * names, records which have already been seen, requires DEST, and reads any content.
 */
using ScannerString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_COM_SPECOPERATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class CLIENT_COM_SPECOPERATION_REF: ARRefBase { 
		/// <summary>
		/// Converted to and from attribute text through EnumStrings.sFieldSpecoperationRefDest in
		/// both directions.
		/// </summary>
		protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element and ends it with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			Guard.Check();

			InternalToXml(sbXml, sTag, sType);

			sbXml.Append((char)13, (char)10);
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the output length from fixed overheads plus 8 per character of each
			// non-null optional string, and passes it to EnsureCapacity before any append.
			int iXmlLen = 5 + sTag.Length + 8
								+ 23 + 5 + (m_S == null ? 0 : m_S.Length * 8)
								+ 5 + (m_T == null ? 0 : m_T.Length * 8)
								+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
								+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
								+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
								+ 28 + 4 * 3;
			sbXml.EnsureCapacity((uint)iXmlLen);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// Adds xsi:type with this element's type name whenever the expected type sType is a
			// different name.
			if(sType != "CLIENT-COM-SPECOPERATION-REF") {
				sbXml.Append(" xsi:type=\""
								+ "CLIENT-COM-SPECOPERATION-REF"
								+ "\"");
			}

			sbXml.Append(" DEST=\"");
			// A table lookup is done only for enum values below 1; any other value leaves the DEST
			// value empty between its quotes.
			if((int)m_DEST < 1)
				sbXml.AppendEncoded(EnumStrings.sFieldSpecoperationRefDest[(int)m_DEST]);
			sbXml.Append('"');
			// Each non-null optional attribute is emitted with its value escaped; null fields are
			// left out entirely.
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');  
      
			if(m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string by creating a scanner for it and returning the parsed object; the
		/// end-tag flag is not used.
		/// </summary>
		public static CLIENT_COM_SPECOPERATION_REF FromXml(string sXml) {
			Guard.Check();
			using(var scanner = new ScannerString(sXml, "OPERATION-REF", false)) {
				return FromXml(scanner, out var scanEndTag);
			}
		}


		/// <summary>
		/// Builds a new instance from the attributes at the scanner's position. A repeated
		/// attribute or a missing DEST throws XmlScanException, and unknown attributes are skipped.
		/// </summary>
		static internal unsafe CLIENT_COM_SPECOPERATION_REF FromXml(ScannerString s, out bool bScanEndTag) {

			CLIENT_COM_SPECOPERATION_REF x = new CLIENT_COM_SPECOPERATION_REF();
			bool bRequired_DEST = false;
			bool bDone_S = false;
			bool bDone_T = false;
			bool bDone_BASE = false;
			bool bDone_BLUEPRINT_VALUE = false;
			bool bDone_INDEX = false;


			for(;;) {
				// The 16-character lookahead keeps every raw read below inside the buffer, since
				// the widest test reads iPos through iPos+15.
				s.ws(); s.EnsureLookahead(16);

				s.sFieldPerspective = "DEST";
				// A cheap test on one character guards a packed 64-bit compare, where an XOR
				// result of zero means all four characters match, and then a check for '='.
				if(s.char_[s.iPos + 1] == 'E'
					&& (*(long*)(s.char_ + s.iPos) ^ (long)0x0054005300450044) == 0
					&& (s.char_[s.iPos + 4] ^ (int)'=') == 0) {
					s.iPos += 5;
					if(bRequired_DEST)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"DEST",s.sSource);

					// The quoted value is turned into the enum through the string table that
					// InternalToXml writes from.
					x.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.AttributeValueEncoded(EnumStrings.sFieldSpecoperationRefDest);
					bRequired_DEST = true;
					continue;
				}
				s.sFieldPerspective = "S";
				// A single 32-bit read checks two characters, and a match moves iPos by 2.
				if((*(uint*)(s.char_ + s.iPos) ^ (uint)0x003d0053) == 0) {
					s.iPos += 2;
					if(bDone_S)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"S",s.sSource);
					x.m_S = s.AttributeValue();
					bDone_S = true;
					continue;
				}
				s.sFieldPerspective = "T";
				if((*(uint*)(s.char_ + s.iPos) ^ (uint)0x003d0054) == 0) {
					s.iPos += 2;
					if(bDone_T)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"T",s.sSource);
					x.m_T = s.AttributeValue();
					bDone_T = true;
					continue;
				}
				s.sFieldPerspective = "BASE";
				if(s.char_[s.iPos + 1] == 'A'
					&& (*(long*)(s.char_ + s.iPos) ^ (long)0x0045005300410042) == 0
					&& (s.char_[s.iPos + 4] ^ (int)'=') == 0) {
					s.iPos += 5;
					if(bDone_BASE)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"BASE",s.sSource);
					x.m_BASE = s.AttributeValue();
					bDone_BASE = true;
					continue;
				}
				s.sFieldPerspective = "BLUEPRINT-VALUE";
				if(s.char_[s.iPos + 1] == 'L'
					&& (*(long*)(s.char_ + s.iPos) ^ (long)0x00450055004c0042) == 0
					&& (*(long*)(s.char_ + s.iPos + 4) ^ (long)0x004e004900520050) == 0
					&& (*(long*)(s.char_ + s.iPos + 8) ^ (long)0x00410056002d0054) == 0
					&& (*(long*)(s.char_ + s.iPos + 12) ^ (long)0x003d00450055004c) == 0) {
					// All four 64-bit reads matched, so 16 characters are consumed.
					s.iPos += 16;
					if(bDone_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "BLUEPRINT-VALUE", s.sSource);
					x.m_BLUEPRINT_VALUE = s.AttributeValue();
					bDone_BLUEPRINT_VALUE = true;
					continue;
				}
				s.sFieldPerspective = "INDEX";
				if(s.char_[s.iPos + 1] == 'N'
					&& (*(long*)(s.char_ + s.iPos) ^ (long)0x00450044004e0049) == 0
					&& (*(uint*)(s.char_ + s.iPos + 4) ^ (uint)0x003d0058) == 0) {
					s.iPos += 6;
					if(bDone_INDEX)
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "INDEX", s.sSource);
					x.m_INDEX = s.AttributeValue();
					bDone_INDEX = true;
					continue;
				}

				// Parsing stops at '>' or '/>'. Text that matches no attribute is passed to Skip
				// and the loop continues.
				if(s.char_[s.iPos] == '>'
					|| ((s.char_[s.iPos] == '/') && (s.char_[s.iPos + 1] == '>')))
					break;

				s.Skip(); // Skip unknown extension
			}

			s.sFieldPerspective = null;
			// Fails with ATTRIBUTE_REQ_MISSING when DEST never appeared.
			if(!bRequired_DEST) throw new XmlScanException(Error.ATTRIBUTE_REQ_MISSING, "CLIENT-COM-SPECOPERATION-REF", s.sSource);

			bScanEndTag = true;
			// '>' is consumed and content is read; otherwise DeadEnd decides bScanEndTag.
			if(s.char_[s.iPos] == '>') {
				s.iPos++;
			}
			else {
				bScanEndTag = s.DeadEnd();
			}

			if(bScanEndTag) {
				// Value gets the EndTag result followed by the unescaped text; whitespace after
				// the element is skipped either way.
				string sXmlTag = s.EndTag();
				x.m_Value = sXmlTag + s.UnescapeText();
				s.ws();
			} else {
				s.ws();
			}
			return x;
		}


	}
}
