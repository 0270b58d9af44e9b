/*
 * Reads and writes the LOGIC-ADDRESS element of an XML dialect as a LOGIC_ADDRESS object.
 * WriteElement emits the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order. ToXml adds a line break after the element. FromXml wraps a string in a
 * scanner and calls Scan, which reads attributes by comparing packed UTF-16 code units at the
 * scanner position, then tries each child in the same order WriteElement writes them. Each child
 * type's own Scan reports through an out flag whether this method must still match that child's
 * end tag.
 */
using XmlScannerCS2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOGIC_ADDRESS;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class LOGIC_ADDRESS : ARIdentifiable
	{
		/// <summary>
		/// Optional child, written and scanned between SHORT-NAME and LONG-NAME; null means the
		/// element is absent.
		/// </summary>
		protected LOGIC_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Optional ADDRESS child, held as an INTEGER object rather than a number; null omits it.
		/// </summary>
		protected INTEGER m_ADDRESS;
		/// <summary>
		/// Optional last child in both writing and scanning order.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public LOGIC_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public INTEGER ADDRESS
		{
			get
			{
				return m_ADDRESS;
			}
			set
			{
				m_ADDRESS = value;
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AntiDebug.CheckSiteInitialization();
			WriteElement(sbXml, sTag, sType);
			// WriteElement stops right after the end tag, so ToXml appends CR LF itself.
			sbXml.Write('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves an estimate for the start tag, with each attribute's length counted
			// eightfold. For example, a tag of length 13, S and T null and a 36-character UUID
			// gives 5+13+5+5+8+288+13+12 = 349.
			int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 13 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is added only when the caller's expected type name differs; passing
			// "LOGIC-ADDRESS" leaves it out.
			if (sType != "LOGIC-ADDRESS")
			{
				sbXml.Write(" xsi:type=\"LOGIC-ADDRESS\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// Children begin on a new line. Each null field is skipped, and this order must match
			// the order Scan tries them in, because Scan never looks back for an earlier child.
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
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
			if (m_ADDRESS != null)
			{
				m_ADDRESS.ToXml(sbXml, "ADDRESS", "INTEGER");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// The end tag reuses sTag, so it matches whatever element name the caller chose.
			sbXml.WriteEndTag(sTag);
		}

		public static LOGIC_ADDRESS FromXml(string sXml)
		{
			AntiDebug.CheckSiteInitialization();
			// The scanner is disposed when the using block ends, after Scan has built the whole
			// object.
			using (XmlScannerCS2 scannerCS = new XmlScannerCS2(sXml, "LOGIC-ADDRESS", false))
			{
				bool bScanEndTag;
				return Scan(scannerCS, out bScanEndTag);
			}
		}

		internal static unsafe LOGIC_ADDRESS Scan(XmlScannerCS2 s, out bool bScanEndTag)
		{
			// At16, At32 and At64 read 2, 4 or 8 bytes starting at code unit Position+offset, so
			// At32 spans two units and At64 spans four. They do no bounds check, so every use sits
			// within the count passed to the preceding EnsureAvailable.
			ushort At16(uint offset) => *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
			uint At32(uint offset) => *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
			long At64(uint offset) => *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);

			LOGIC_ADDRESS address = new LOGIC_ADDRESS();
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Attribute loop: each pass consumes one attribute or stops at the end of the start
			// tag.
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				// Tests units 0–1 in one read against the pattern for S. On a match, Position
				// skips both units so ReadAttributeValue starts at the value.
				if (At32(0) == 3997779u)
				{
					s.Position += 2u;
					// A repeated S, T or UUID attribute throws instead of overwriting the earlier
					// value.
					if (hasS)
					{
						throw new XmlScanException(Error.StartTagAlreadyScanned, "S", s.Location);
					}
					address.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (At32(0) == 3997780u)
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.StartTagAlreadyScanned, "T", s.Location);
					}
					address.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// At16(0) is an early exit before the 8-byte read over units 0–3, and At16(4)
				// checks unit 4. All five units were ensured above, and Position then advances by
				// 5.
				if (At16(0) == 85 && At64(0) == 19140611954507861L && At16(4) == 61)
				{
					s.Position += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.StartTagAlreadyScanned, "UUID", s.Location);
					}
					address.m_UUID = s.ReadAttributeValue();
					hasUuid = true;
					continue;
				}
				// Either terminating pattern ends the loop. Any other attribute is skipped unread,
				// so unknown attributes are tolerated.
				if (At16(0) == 62 || (At16(0) == 47 && At16(1) == 62))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// The single-unit close leaves content to follow, so bScanEndTag stays true. Otherwise
			// ScanStartTagClose decides, and the caller learns through bScanEndTag whether it must
			// match this element's end tag.
			if (At16(0) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagClose();
			}
			// Children are scanned only when the element was left open; otherwise every child
			// field stays null.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth++;
				// While a child is tried, its name is recorded at the next depth. Depth is
				// restored afterwards whether or not the child matched.
				s.ElementNames[s.Depth] = "SHORT-NAME";
				s.EnsureAvailable(12);
				// Twelve ensured units cover the 11-unit tag prefix plus the unit IsNameTerminated
				// inspects, which rejects longer names sharing this prefix. At16(1) repeats the
				// first unit of At64(1) as an early exit.
				if (At16(0) == 60 && At16(1) == 83 && At64(1) == 23081287397408851L && At64(5) == 18296208496590932L && At32(9) == 4522061u && s.IsNameTerminated(11u))
				{
					s.Position += 11u;
					bool bScanEndTag2;
					address.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureAvailable(13);
						// The end tag is one unit longer than the start prefix: units 0–11 are
						// compared, and unit 12 is left for the terminator check below, which is
						// why 13 units were ensured.
						if (At32(0) != 3080252u || At64(2) != 23081287397408851L || At64(6) != 18296208496590932L || At32(10) != 4522061u)
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Position += 12u;
						// Extra content after the end-tag name is passed over by SkipToTagEnd.
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child, so a missing one throws, even when a
					// later child is present.
					throw new XmlScanException(Error.MandatoryChildElementNotFound, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureAvailable(22);
				// Optional child: with no else branch, a non-matching element is left unconsumed
				// and the next candidate is tried at the same position.
				if (At16(0) == 60 && At16(1) == 83 && At64(1) == 23081287397408851L && At64(5) == 18296208496590932L && At64(9) == 19703441647796301L && At64(13) == 21673878153658450L && At64(17) == 23362783849349189L && s.IsNameTerminated(21u))
				{
					s.Position += 21u;
					bool bScanEndTag3;
					address.m_SHORT_NAME_FRAGMENTS = LOGIC_ADDRESSSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						s.EnsureAvailable(23);
						if (At32(0) != 3080252u || At64(2) != 23081287397408851L || At64(6) != 18296208496590932L || At64(10) != 19703441647796301L || At64(14) != 21673878153658450L || At64(18) != 23362783849349189L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "LONG-NAME";
				s.EnsureAvailable(11);
				// Same pattern for LONG-NAME: 10 name units plus one terminator unit ensured, and
				// 11 end-tag units followed by the close check.
				if (At16(0) == 60 && At16(1) == 76 && At64(1) == 19985058359083084L && At64(5) == 21673852384706605L && At16(9) == 69 && s.IsNameTerminated(10u))
				{
					s.Position += 10u;
					bool bScanEndTag4;
					address.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						s.EnsureAvailable(12);
						if (At32(0) != 3080252u || At64(2) != 19985058359083084L || At64(6) != 21673852384706605L || At16(10) != 69)
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "DESC";
				s.EnsureAvailable(6);
				// The shortest child check: units 0–4 form the prefix, and unit 5 must end the
				// name.
				if (At16(0) == 60 && At16(1) == 68 && At64(1) == 18859179926421572L && s.IsNameTerminated(5u))
				{
					s.Position += 5u;
					bool bScanEndTag5;
					address.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag5);
					if (bScanEndTag5)
					{
						s.EnsureAvailable(7);
						if (At32(0) != 3080252u || At64(2) != 18859179926421572L)
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "CATEGORY";
				s.EnsureAvailable(10);
				if (At16(0) == 60 && At16(1) == 67 && At64(1) == 19422134174548035L && At64(5) == 25051625119744071L && s.IsNameTerminated(9u))
				{
					s.Position += 9u;
					bool bScanEndTag6;
					// The child type's Scan receives the scanner already past the element name, so
					// it starts at that element's attributes.
					address.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTag6);
					if (bScanEndTag6)
					{
						s.EnsureAvailable(11);
						if (At32(0) != 3080252u || At64(2) != 19422134174548035L || At64(6) != 25051625119744071L)
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "ADMIN-DATA";
				s.EnsureAvailable(12);
				if (At16(0) == 60 && At16(1) == 65 && At64(1) == 20548004016816193L && At64(5) == 18296165546917966L && At32(9) == 4259924u && s.IsNameTerminated(11u))
				{
					s.Position += 11u;
					bool bScanEndTag7;
					address.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag7);
					if (bScanEndTag7)
					{
						s.EnsureAvailable(13);
						if (At32(0) != 3080252u || At64(2) != 20548004016816193L || At64(6) != 18296165546917966L || At32(10) != 4259924u)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "INTRODUCTION";
				s.EnsureAvailable(14);
				if (At16(0) == 60 && At16(1) == 73 && At64(1) == 23081308872638537L && At64(5) == 18859188516290639L && At64(9) == 21955387490631764L && s.IsNameTerminated(13u))
				{
					s.Position += 13u;
					bool bScanEndTag8;
					address.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag8);
					if (bScanEndTag8)
					{
						s.EnsureAvailable(15);
						if (At32(0) != 3080252u || At64(2) != 23081308872638537L || At64(6) != 18859188516290639L || At64(10) != 21955387490631764L)
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "ANNOTATIONS";
				s.EnsureAvailable(13);
				// ANNOTATIONS mixes 8-, 4- and 2-byte reads to cover exactly 12 units before the
				// terminator check.
				if (At16(0) == 60 && At16(1) == 65 && At64(1) == 22236858172702785L && At64(5) == 20548034081390676L && At32(9) == 5111887u && At16(11) == 83 && s.IsNameTerminated(12u))
				{
					s.Position += 12u;
					bool bScanEndTag9;
					address.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag9);
					if (bScanEndTag9)
					{
						s.EnsureAvailable(14);
						if (At32(0) != 3080252u || At64(2) != 22236858172702785L || At64(6) != 20548034081390676L || At32(10) != 5111887u || At16(12) != 83)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "ADDRESS";
				s.EnsureAvailable(9);
				if (At16(0) == 60 && At16(1) == 65 && At64(1) == 23081240152506433L && At32(5) == 5439557u && At16(7) == 83 && s.IsNameTerminated(8u))
				{
					s.Position += 8u;
					bool bScanEndTag10;
					// The ADDRESS value is parsed by INTEGER.Scan; this method only matches the
					// surrounding tags.
					address.m_ADDRESS = INTEGER.Scan(s, out bScanEndTag10);
					if (bScanEndTag10)
					{
						s.EnsureAvailable(10);
						if (At32(0) != 3080252u || At64(2) != 23081240152506433L || At32(6) != 5439557u || At16(8) != 83)
						{
							s.ThrowEndTagMismatch("ADDRESS");
						}
						s.Position += 9u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementNames[s.Depth] = "VARIATION-POINT";
				s.EnsureAvailable(17);
				// Last candidate child. An element that appears out of order or is unknown is not
				// consumed here, so Scan returns with Position still on it.
				if (At16(0) == 60 && At16(1) == 86 && At64(1) == 20548025491456086L && At64(5) == 22236836698259521L && At64(9) == 22236866760474702L && At32(13) == 5111881u && At16(15) == 84 && s.IsNameTerminated(16u))
				{
					s.Position += 16u;
					bool bScanEndTag11;
					address.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag11);
					if (bScanEndTag11)
					{
						s.EnsureAvailable(18);
						if (At32(0) != 3080252u || At64(2) != 20548025491456086L || At64(6) != 22236836698259521L || At64(10) != 22236866760474702L || At32(14) != 5111881u || At16(16) != 84)
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17u;
						if (At16(0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// Trailing whitespace before this element's own end tag is skipped, so the caller
				// can compare that end tag at Position.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// A self-closed element has no children, so only following whitespace is skipped.
				s.SkipWhitespace();
			}
			// Returned with whichever fields were found; S, T, UUID and every child except
			// SHORT-NAME may still be null.
			return address;
		}
	}
}
