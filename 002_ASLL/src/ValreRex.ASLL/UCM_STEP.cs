/*
 * Reads and writes one UCM-STEP XML element. WriteElement emits the start tag with the optional S,
 * T and UUID attributes, then each non-null child in a fixed order. ScanUCM_STEP parses the same
 * layout from a scanner positioned just after the element name. FromXml wraps a scanner around a
 * string, and ToXml writes the element and then a line break. The scanner's pos, nWsLevel and
 * saTag are shared with the nested child scanners, so each step here advances or restores them
 * before the next child is read.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_STEP;
using ValreRex.Xml.Helper;
namespace  ValreRex.ASLL
{
	///<summary>
	/// Represents a UCM-STEP element.
	///</summary>
	public partial class UCM_STEP: ARIdentifiable
	{

		///<summary>
		/// arxmltool attribute.
		///</summary>
		protected UCM_STEPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		///<summary>
		/// arxmltool attribute.
		///</summary>
		protected UCM_STEPSOFTWARE_PACKAGE_STEPS m_SOFTWARE_PACKAGE_STEPS;
		///<summary>
		/// arxmltool attribute.
		///</summary>
		protected UCM_STEPUCM_REF m_UCM_REF;
	///<summary>
	/// arxmltool attribute.
	///</summary>
		public UCM_STEPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				// No check is made on the new value; null removes the child, and WriteElement then
				// writes nothing for it.
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
	///<summary>
	/// arxmltool attribute.
	///</summary>
		public UCM_STEPSOFTWARE_PACKAGE_STEPS SOFTWARE_PACKAGE_STEPS
		{
			get
			{
				return m_SOFTWARE_PACKAGE_STEPS;
			}
			set
			{
				m_SOFTWARE_PACKAGE_STEPS = value;
			}
		}
	///<summary>
	/// arxmltool attribute.
	///</summary>
		public UCM_STEPUCM_REF UCM_REF
		{
			get
			{
				return m_UCM_REF;
			}
			set
			{
				m_UCM_REF = value;
			}
		}
		///<summary>
		/// Write this instance to an XML stream writer.
		///</summary>
		///<param name="sbXml" type="XmlStreamWriter"> The XML text as XmlStreamWriter.</param>
		///<param name="sTag" type="string"> The name of the starting tag for this instance.</param>
		///<param name="sType" type="string"> The base type name.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			// The CRLF is added here, after WriteElement returns, so callers that use WriteElement
			// directly get no trailing line break from it.
			sbXml.Append('\r', '\n');
		} //ToXml

		internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates room for the start tag only: fixed overheads plus eight slots per
			// attribute character. For example, with tag "UCM-STEP" (8 chars), S and T null and a
			// 36-character UUID: 5+8+5+0+5+0+8+288+8+12 = 339.
			int __nTagLen = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 8 + 12;
			sbXml.EnsureCapacity((uint)(__nTagLen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from UCM-STEP, so the concrete type stays visible in the output.
			if (sType != "UCM-STEP") sbXml.Append(" xsi:type=\"UCM-STEP\"");
			// Each attribute is written only when its field is non-null; an empty string still
			// produces an attribute with an empty value.
			if (m_S != null) 
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} // if
			if (m_T != null) 
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} // if
			if (m_UUID != null) 
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			} // if
			// The start tag is closed before any child is written.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order in which ScanUCM_STEP looks for them. The
			// scanner tests each child once, in sequence, so a change in this order would make
			// written output fail to read back.
			if (m_SHORT_NAME != null) 
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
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
			if (m_SOFTWARE_PACKAGE_STEPS != null) 
				m_SOFTWARE_PACKAGE_STEPS.ToXml(sbXml, "SOFTWARE-PACKAGE-STEPS");
			if (m_UCM_REF != null) 
				m_UCM_REF.ToXml(sbXml, "UCM-REF", "UCM-STEPUCM-REF");
			sbXml.EndTag(sTag);
		} // WriteElement

		///<summary>
		/// Initialize a new INSTANCE from an XML string.
		///</summary>
		///<param name="sXml" type="string"> An XML string</param>
		///<returns type="UCM_STEP"> An initialized, "live" instance instantiated by the XML string</returns>
		public static UCM_STEP FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even when scanning throws.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "UCM-STEP", false))
			{
				bool __bScanEndTag2;
				// The end-tag flag is not used here; the parsed instance is returned as it is.
				return ScanUCM_STEP(reader, out __bScanEndTag2);
			} // using
		} // FromXml

		/// <summary>
		/// Expects the scanner to be just past the element name and always returns a new instance.
		/// bScanEndTag reports whether children were read. Callers in this file check for a child's
		/// closing tag only when that child's flag is true.
		/// </summary>
		internal static unsafe UCM_STEP ScanUCM_STEP(XmlStringReader s, out bool bScanEndTag)
		{
			UCM_STEP self = new  UCM_STEP();
			// One flag per known attribute. A second occurrence of S, T or UUID throws
			// DuplicateAttribute instead of overwriting the first value.
			bool ___bFlag1 = false, ___bFlag2 = false, ___bFlag3 = false;
			while(true)
			{
				s.SkipWhiteSpace();
				// Five characters must be present because the longest attribute test below reads a
				// 64-bit word (four UTF-16 characters) plus one more character.
				s.EnsureAvailable(5);
				// sMember names the attribute being tested; it is reset to null once the attribute
				// loop ends.
				s.sMember = "S";
				// The buffer holds UTF-16 text, so pos is scaled by 2 to get a byte offset. Two
				// characters are compared at once as a 32-bit word, and on a match pos skips both
				// before the value is read.
				if (*(uint*)((byte*)s.pBuf + s.pos * 2) == 0x003D0053U) 
				{
					s.pos += 2;
					if (___bFlag1) throw new Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", s.ThrowLen);
					self.m_S = s.ScanAttributeValueString();
					___bFlag1 = true;
				} // if
				else
				{
					s.sMember = "T";
					if (*(uint*)((byte*)s.pBuf + s.pos * 2) == 0x003D0054U) 
					{
						s.pos += 2;
						if (___bFlag2) throw new Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", s.ThrowLen);
						self.m_T = s.ScanAttributeValueString();
						___bFlag2 = true;
					} // if
					else
					{
						s.sMember = "UUID";
						// A single-character test filters first, then a 64-bit compare checks four
						// characters and an indexed read checks the fifth, so a match consumes
						// five characters.
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x0055U && *(long*)((byte*)s.pBuf + s.pos * 2) - 19140611954507861 == 0L && s.pBuf[s.pos + 4] == '=') 
						{
							s.pos += 5;
							if (___bFlag3) throw new Xml.Helper.XmlScanException(Error.DuplicateAttribute, "UUID", s.ThrowLen);
							self.m_UUID = s.ScanAttributeValueString();
							___bFlag3 = true;
						} // if
						else
						{
							// The loop ends when one of the two stop tests matches at pos. Any
							// other attribute goes to Scan_The_Attributes, and the loop then
							// starts again with the next attribute.
							if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003EU || *(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x002FU && *(ushort*)((byte*)s.pBuf + (s.pos + 1) * 2) == 0x003EU)  break;
							s.Scan_The_Attributes();
						} // if
					} // if
				} // if
			} // while
			s.sMember = null;
			// The flag starts true and is kept when the single-character test matches, which also
			// consumes that character. Otherwise ScanEndTagAngle4 decides it, and when it returns
			// false no children are read.
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
				s.pos += 1;
			else
				bScanEndTag = s.ScanEndTagAngle4();
			if (bScanEndTag) 
			{
				s.SkipWhiteSpace();
				// Each child raises nWsLevel and records its tag name in saTag at that depth, then
				// lowers it afterwards. The pairs must stay balanced so the depth on return equals
				// the depth on entry.
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "SHORT-NAME";

				// Twelve characters cover the 11 compared below plus the position passed to
				// ScanFollowStringMatchMask4.
				s.EnsureAvailable(12);
				// The first and fifth characters act as a cheap filter. Then each 64-bit or 32-bit
				// word has its constant subtracted, and the differences are ORed together, so the
				// result is zero only when every word matches. On a match pos moves past the 11
				// compared characters.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0052 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 23081287397408851L|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 18296208496590932L|*(uint*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 4522061U) == 0L && s.ScanFollowStringMatchMask4(11U)) 
				{
					s.pos += 11;
					bool ___bScanEndTag4;
					self.m_SHORT_NAME = IDENTIFIER.ScanIDENTIFIER(s, out ___bScanEndTag4);
					if (___bScanEndTag4) 
					{
						s.EnsureAvailable(13);
						// The closing-tag check reads one 32-bit word for its first two characters
						// and then the name words at offsets shifted by one (2, 6, 10 instead of
						// 1, 5, 9). A mismatch throws through ThrowExpectedTag.
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 23081287397408851L|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 18296208496590932L|*(uint*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 4522061U) != 0L)
							s.ThrowExpectedTag("SHORT-NAME");
						// After the 12 closing characters, the next character is consumed directly
						// when the single-character test matches; otherwise ScanOptionalEndTag
						// handles what follows.
						s.pos += 12;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// simply left null when missing.
					throw new Xml.Helper.XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.ThrowLen);
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "SHORT-NAME-FRAGMENTS";

				s.EnsureAvailable(22);
				// When this child is absent, pos is unchanged and the next child is tried at the
				// same place.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0052 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 23081287397408851L|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 18296208496590932L|*(long*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 19703441647796301L|*(long*)((byte*)s.pBuf + (s.pos + 13U) * 2) - 21673878153658450L|*(long*)((byte*)s.pBuf + (s.pos + 17U) * 2) - 23362783849349189L) == 0L && s.ScanFollowStringMatchMask4(21U)) 
				{
					s.pos += 21;
					bool ___bScanEndTag8;
					self.m_SHORT_NAME_FRAGMENTS = UCM_STEPSHORT_NAME_FRAGMENTS.ScanUCM_STEPSHORT_NAME_FRAGMENTS(s, out ___bScanEndTag8);
					if (___bScanEndTag8) 
					{
						s.EnsureAvailable(23);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 23081287397408851L|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 18296208496590932L|*(long*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 19703441647796301L|*(long*)((byte*)s.pBuf + (s.pos + 14U) * 2) - 21673878153658450L|*(long*)((byte*)s.pBuf + (s.pos + 18U) * 2) - 23362783849349189L) != 0L)
							s.ThrowExpectedTag("SHORT-NAME-FRAGMENTS");
						s.pos += 22;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "LONG-NAME";

				s.EnsureAvailable(11);
				// Two 64-bit words cover characters 1 to 8 and character 9 is tested on its own,
				// giving 10 characters; the closing check reads one more because of its leading
				// pair.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0047 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 19985058359083084L|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 21673852384706605L)==0L && s.pBuf[s.pos + 9U] == 'E' && s.ScanFollowStringMatchMask4(10U)) 
				{
					s.pos += 10;
					bool ___bScanEndTag12;
					self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out ___bScanEndTag12);
					if (___bScanEndTag12) 
					{
						s.EnsureAvailable(12);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 19985058359083084L|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 21673852384706605L)!=0L || s.pBuf[s.pos + 10U] != 'E')
							s.ThrowExpectedTag("LONG-NAME");
						s.pos += 11;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "DESC";

				s.EnsureAvailable(6);
				// A single 64-bit word covers characters 1 to 4 of this short name, so the opening
				// match consumes 5 characters.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0043 && *(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 18859179926421572 == 0L && s.ScanFollowStringMatchMask4(5U)) 
				{
					s.pos += 5;
					bool ___bScanEndTag16;
					self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out ___bScanEndTag16);
					if (___bScanEndTag16) 
					{
						s.EnsureAvailable(7);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 18859179926421572)!=0L)
							s.ThrowExpectedTag("DESC");
						s.pos += 6;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "CATEGORY";

				s.EnsureAvailable(10);
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0045 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 19422134174548035|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 25051625119744071)==0L && s.ScanFollowStringMatchMask4(9U)) 
				{
					s.pos += 9;
					bool ___bScanEndTag20;
					self.m_CATEGORY = CATEGORY_STRING.ScanCATEGORY_STRING(s, out ___bScanEndTag20);
					if (___bScanEndTag20) 
					{
						s.EnsureAvailable(11);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 19422134174548035|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 25051625119744071)!=0L)
							s.ThrowExpectedTag("CATEGORY");
						s.pos += 10;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "ADMIN-DATA";

				s.EnsureAvailable(12);
				// The last two characters of the name are compared as one 32-bit word after the
				// two 64-bit words, for 11 characters in total.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0049 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 20548004016816193|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 18296165546917966|*(uint*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 4259924U)==0L && s.ScanFollowStringMatchMask4(11U)) 
				{
					s.pos += 11;
					bool ___bScanEndTag24;
					self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA(s, out ___bScanEndTag24);
					if (___bScanEndTag24) 
					{
						s.EnsureAvailable(13);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 20548004016816193|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 18296165546917966|*(uint*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 4259924U)!=0L)
							s.ThrowExpectedTag("ADMIN-DATA");
						s.pos += 12;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "INTRODUCTION";

				s.EnsureAvailable(14);
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0052 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 23081308872638537|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 18859188516290639|*(long*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 21955387490631764)==0L && s.ScanFollowStringMatchMask4(13U)) 
				{
					s.pos += 13;
					bool ___bScanEndTag28;
					self.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out ___bScanEndTag28);
					if (___bScanEndTag28) 
					{
						s.EnsureAvailable(15);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 23081308872638537|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 18859188516290639|*(long*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 21955387490631764)!=0L)
							s.ThrowExpectedTag("INTRODUCTION");
						s.pos += 14;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "ANNOTATIONS";

				s.EnsureAvailable(13);
				// Three words cover characters 1 to 10, and character 11 is tested separately, so
				// the opening match is 12 characters and the closing one 13.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x004F && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 22236858172702785|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 20548034081390676|*(uint*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 5111887U)==0L && s.pBuf[s.pos + 11U] == 'S' && s.ScanFollowStringMatchMask4(12U)) 
				{
					s.pos += 12;
					bool ___bScanEndTag32;
					self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out ___bScanEndTag32);
					if (___bScanEndTag32) 
					{
						s.EnsureAvailable(14);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 22236858172702785|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 20548034081390676|*(uint*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 5111887U)!=0L || s.pBuf[s.pos + 12U] != 'S')
							s.ThrowExpectedTag("ANNOTATIONS");
						s.pos += 13;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "SOFTWARE-PACKAGE-STEPS";

				s.EnsureAvailable(24);
				// Words at offsets 1, 5, 9, 13 and 17, plus a 32-bit word at 21, cover characters
				// 0 to 22. That is 23 characters, so 24 must be available for the follow check at
				// 23; the closing check needs 25 and consumes 24.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x0054 && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 23644198696583251|*(long*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 19422125584613463|*(long*)((byte*)s.pBuf + (s.pos + 9U) * 2) - 18859102617731117|*(long*)((byte*)s.pBuf + (s.pos + 13U) * 2) - 19422078339973195|*(long*)((byte*)s.pBuf + (s.pos + 17U) * 2) - 19422134175727661|*(uint*)((byte*)s.pBuf + (s.pos + 21U) * 2) - 5439568U) == 0L && s.ScanFollowStringMatchMask4(23U)) 
				{
					s.pos += 23;
					bool ___bScanEndTag36;
					self.m_SOFTWARE_PACKAGE_STEPS = UCM_STEPSOFTWARE_PACKAGE_STEPS.ScanUCM_STEPSOFTWARE_PACKAGE_STEPS(s, out ___bScanEndTag36);
					if (___bScanEndTag36) 
					{
						s.EnsureAvailable(25);
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 23644198696583251|*(long*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 19422125584613463|*(long*)((byte*)s.pBuf + (s.pos + 10U) * 2) - 18859102617731117|*(long*)((byte*)s.pBuf + (s.pos + 14U) * 2) - 19422078339973195|*(long*)((byte*)s.pBuf + (s.pos + 18U) * 2) - 19422134175727661|*(uint*)((byte*)s.pBuf + (s.pos + 22U) * 2) - 5439568U) != 0L)
							s.ThrowExpectedTag("SOFTWARE-PACKAGE-STEPS");
						s.pos += 24;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				--s.nWsLevel;
				s.SkipWhiteSpace();
				++s.nWsLevel;
				s.saTag[s.nWsLevel] = "UCM-REF";

				s.EnsureAvailable(9);
				// The 64-bit word covers characters 1 to 4, the 32-bit word covers 5 and 6, and
				// character 7 is tested alone, so pos advances by 8 and 9 characters must be
				// available.
				if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003C && *(ushort*)((byte*)s.pBuf + (s.pos + 4) * 2) == 0x002D && (*(long*)((byte*)s.pBuf + (s.pos + 1U) * 2) - 12666704668852309|*(uint*)((byte*)s.pBuf + (s.pos + 5U) * 2) - 4522066U) == 0L && s.pBuf[s.pos + 7U] == 'F' && s.ScanFollowStringMatchMask4(8U)) 
				{
					s.pos += 8;
					bool ___bScanEndTag40;
					self.m_UCM_REF = UCM_STEPUCM_REF.ScanUCM_STEPUCM_REF(s, out ___bScanEndTag40);
					if (___bScanEndTag40) 
					{
						s.EnsureAvailable(10);
						// The closing check spans characters 0 to 8 (a 32-bit word, a 64-bit word
						// at 2, a 32-bit word at 6 and character 8), so pos advances by 9.
						if ((*(uint*)((byte*)s.pBuf + s.pos * 2) - 0x002F003CU|*(long*)((byte*)s.pBuf + (s.pos + 2U) * 2) - 12666704668852309|*(uint*)((byte*)s.pBuf + (s.pos + 6U) * 2) - 4522066U) != 0L || s.pBuf[s.pos + 8U] != 'F')
							s.ThrowExpectedTag("UCM-REF");
						s.pos += 9;
						// scanOptionalEndTag
						if (*(ushort*)((byte*)s.pBuf + s.pos * 2) == 0x003E) 
						{
							s.pos += 1;
						} // if
						else
							s.ScanOptionalEndTag();
					} // if
				} // if
				// This final decrement brings nWsLevel back to its value on entry. The following
				// whitespace skip leaves pos at the caller's closing-tag check.
				--s.nWsLevel;
				s.SkipWhiteSpace();
			} // if
			else
				s.SkipWhiteSpace();
			// The instance is returned even when every optional child is missing; absent children
			// stay null, and WriteElement skips null children.
			return self;
		} // ScanUCM_STEP

	} // UCM_STEP
} // ValreRex.ASLL
