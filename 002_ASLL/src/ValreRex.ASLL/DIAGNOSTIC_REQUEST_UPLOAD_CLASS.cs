/*
 * Writes a DIAGNOSTIC-REQUEST-UPLOAD-CLASS element as XML text and reads one back with a
 * pointer-based scanner. ToXml wraps ToXmlElement, which writes the S, T and UUID attributes and
 * then each non-null child in a fixed order. FromXml(string) opens a scanner and passes it to the
 * internal FromXml, which reads the attributes in a loop and then tries each child tag in that
 * same order, so output from ToXmlElement reads back in sequence. The scanner's cursor IpI and its
 * NestedElementCount/NestedElementNames stack are state shared by every step, and each step must
 * leave the cursor just past what it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_REQUEST_UPLOAD_CLASS : ARIdentifiable
	{
		protected DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		public DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
		}

		/// <summary>
		/// Delegates the whole element to ToXmlElement and then appends a line break, so each
		/// element written this way ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlElement(sbXml, sTag, sType);
			sbXml.NS('\r', '\n');
		}

		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output length before writing: fixed amounts for markup plus the tag
			// length plus eight per character of each non-null attribute. For example, with sTag
			// of 31 characters, S and T null and a 36-character UUID, the estimate is
			// 5+31+5+0+5+0+8+288+31+12 = 385, which is passed to MakeSpaceFor.
			int size = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 31 + 12;
			sbXml.MakeSpaceFor((uint)size);
			sbXml.NS('<');
			sbXml.NS(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name, so an element under a tag already typed as this class
			// carries no type attribute.
			if (sType != "DIAGNOSTIC-REQUEST-UPLOAD-CLASS")
			{
				sbXml.NS(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOAD-CLASS\"");
			}
			// Each attribute is written only when its value is non-null. Its text goes through NT,
			// while fixed markup goes through NS.
			if (m_S != null)
			{
				sbXml.NS(" S=\"");
				sbXml.NT(m_S);
				sbXml.NS('"');
			}
			if (m_T != null)
			{
				sbXml.NS(" T=\"");
				sbXml.NT(m_T);
				sbXml.NS('"');
			}
			if (m_UUID != null)
			{
				sbXml.NS(" UUID=\"");
				sbXml.NT(m_UUID);
				sbXml.NS('"');
			}
			// The start tag is always closed and followed by a line break, and an end tag is
			// always written. An element with no children therefore still has separate start and
			// end tags.
			sbXml.NS('>', '\r', '\n');
			// Children are written in the same order in which FromXml tests for them. Reordering
			// these blocks would make the output fail to read back, because the parser tries each
			// tag only once at its own position.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-UPLOAD-CLASSACCESS-PERMISSION-REF");
			}
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			// UT is passed the same sTag used for the start tag, so the end tag matches whatever
			// tag name the caller chose.
			sbXml.UT(sTag);
		}

		/// <summary>
		/// The scanner is built over the whole string with this element's name, and disposed by the
		/// using block once parsing returns. The end-tag flag is not needed at the top level and is
		/// discarded.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_UPLOAD_CLASS FromXml(string sXml)
		{
			using (XmlStreamReader sxr = new XmlStreamReader(sXml, "DIAGNOSTIC-REQUEST-UPLOAD-CLASS", false))
			{
				bool bScanEndTag;
				return FromXml(sxr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a new instance from the scanner's current position, which must sit just after the
		/// element's tag name. bScanEndTag reports whether the element has content and an end tag
		/// (true) or closed without children (false).
		/// </summary>
		internal unsafe static DIAGNOSTIC_REQUEST_UPLOAD_CLASS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_UPLOAD_CLASS result = new DIAGNOSTIC_REQUEST_UPLOAD_CLASS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			char* ipStr;
			uint ipI;
			// Attribute loop. Each pass skips whitespace with SV and then tests the cursor for S,
			// T and UUID in turn. A match consumes the name, reads the value and starts the next
			// pass. The loop leaves only when the start tag ends.
			while (true)
			{
				s.SV();
				s.MakeSpaceFor(5u);
				// MemberName is set before each test, apparently so that errors raised while
				// reading can name the attribute. It is cleared after the loop.
				s.MemberName = "S";
				ipStr = s.ipStr;
				ipI = s.IpI;
				// Reads the characters at the cursor as one raw integer and compares it with a
				// fixed constant, avoiding a string comparison. On a match the cursor moves two
				// characters and StringValue reads the quoted value.
				if (*(uint*)(ipStr + ipI) == 3997779)
				{
					s.IpI += 2u;
					// A second occurrence of the same attribute throws DoubleAttribute instead of
					// overwriting the first value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DoubleAttribute, "S", s.LineNoStr);
					}
					result.m_S = s.StringValue();
					bHasS = true;
					continue;
				}
				s.MemberName = "T";
				ipStr = s.ipStr;
				ipI = s.IpI;
				if (*(uint*)(ipStr + ipI) == 3997780)
				{
					s.IpI += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DoubleAttribute, "T", s.LineNoStr);
					}
					result.m_T = s.StringValue();
					bHasT = true;
					continue;
				}
				s.MemberName = "UUID";
				ipStr = s.ipStr;
				ipI = s.IpI;
				// UUID is matched with three comparisons on overlapping reads at the cursor. On
				// success the cursor moves five characters before the value is read.
				if (*(ushort*)(ipStr + ipI) == 85 && *(long*)(ipStr + ipI) - 19140611954507861L == 0L && *(ushort*)(ipStr + (ipI + 4)) == 61)
				{
					s.IpI += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DoubleAttribute, "UUID", s.LineNoStr);
					}
					result.m_UUID = s.StringValue();
					bHasUUID = true;
					continue;
				}
				ipStr = s.ipStr;
				ipI = s.IpI;
				// These two checks detect the end of the start tag. One form means content
				// follows, the other means a self-closing element.
				if (*(ushort*)(ipStr + ipI) == 62 || (*(ushort*)(ipStr + ipI) == 47 && *(ushort*)(ipStr + (ipI + 1)) == 62))
				{
					break;
				}
				// Any other text at the cursor goes to UnknownAttrib, and the loop then tests
				// again from wherever that call leaves the cursor.
				s.UnknownAttrib();
			}
			s.MemberName = null;
			// bScanEndTag defaults to true. It stays true when the first check below matches,
			// which consumes one character; otherwise ScanEndTag decides it.
			bScanEndTag = true;
			ipStr = s.ipStr;
			ipI = s.IpI;
			if (*(ushort*)(ipStr + ipI) == 62)
			{
				s.IpI++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// When ScanEndTag reports no content, the element ends here and the result carries
			// only its attributes.
			if (!bScanEndTag)
			{
				s.SV();
				return result;
			}
			s.SV();
			// Every child uses the same pattern. Push its name onto NestedElementNames, ensure
			// enough characters are available, compare the opening tag, let the child's FromXml
			// parse its content, verify the closing tag, then pop the name.
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "SHORT-NAME";
			s.MakeSpaceFor(12u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// SHORT-NAME is recognised by raw comparisons plus InternalTagIsNext(11). The 11
			// characters consumed are one leading character followed by the ten-character name.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 83 && *(long*)(ipStr + (ipI + 1)) - 23081287397408851L == 0L && *(long*)(ipStr + (ipI + 5)) - 18296208496590932L == 0L && *(uint*)(ipStr + (ipI + 9)) - 4522061L == 0L && s.InternalTagIsNext(11u))
			{
				s.IpI += 11u;
				bool bChildEndTag;
				result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
				// bChildEndTag is true only when the child had content. Only then does a closing
				// tag have to be consumed here.
				if (bChildEndTag)
				{
					s.MakeSpaceFor(13u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					// If the fast comparison of the closing tag fails, CheckCloseTag receives the
					// expected name and handles the mismatch.
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 23081287397408851L != 0L || *(long*)(ipStr + (ipI + 6)) - 18296208496590932L != 0L || *(uint*)(ipStr + (ipI + 10)) - 4522061L != 0L)
					{
						s.CheckCloseTag("SHORT-NAME");
					}
					// The closing tag consumes 12 characters, one more than the 11 of the opening
					// tag. The next character is consumed directly when it matches the fast case;
					// otherwise CheckEndTag deals with it.
					s.IpI += 12u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			else
			{
				// SHORT-NAME is the one required child. If it is absent at this position, parsing
				// stops with MissingTag, even though ToXmlElement writes it only when non-null.
				throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.LineNoStr);
			}
			// Pops SHORT-NAME from the nested-name stack, so the depth is the same before and
			// after each child block.
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "SHORT-NAME-FRAGMENTS";
			s.MakeSpaceFor(22u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// SHORT-NAME-FRAGMENTS is optional. When the test fails, the cursor is left unmoved
			// and parsing moves on to the next candidate tag. The opening tag consumes 21
			// characters, one more than its 20-character name.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 83 && *(long*)(ipStr + (ipI + 1)) - 23081287397408851L == 0L && *(long*)(ipStr + (ipI + 5)) - 18296208496590932L == 0L && *(long*)(ipStr + (ipI + 9)) - 19703441647796301L == 0L && *(long*)(ipStr + (ipI + 13)) - 21673878153658450L == 0L && *(long*)(ipStr + (ipI + 17)) - 23362783849349189L == 0L && s.InternalTagIsNext(21u))
			{
				s.IpI += 21u;
				bool bChildEndTag;
				result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(23u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 23081287397408851L != 0L || *(long*)(ipStr + (ipI + 6)) - 18296208496590932L != 0L || *(long*)(ipStr + (ipI + 10)) - 19703441647796301L != 0L || *(long*)(ipStr + (ipI + 14)) - 21673878153658450L != 0L || *(long*)(ipStr + (ipI + 18)) - 23362783849349189L != 0L)
					{
						s.CheckCloseTag("SHORT-NAME-FRAGMENTS");
					}
					s.IpI += 22u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "LONG-NAME";
			s.MakeSpaceFor(11u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// LONG-NAME is optional and is read as MULTILANGUAGE_LONG_NAME. The opening tag
			// consumes 10 characters, one more than the nine-character name.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 76 && *(long*)(ipStr + (ipI + 1)) - 19985058359083084L == 0L && *(long*)(ipStr + (ipI + 5)) - 21673852384706605L == 0L && *(ushort*)(ipStr + (ipI + 9)) == 69 && s.InternalTagIsNext(10u))
			{
				s.IpI += 10u;
				bool bChildEndTag;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(12u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 19985058359083084L != 0L || *(long*)(ipStr + (ipI + 6)) - 21673852384706605L != 0L || *(ushort*)(ipStr + (ipI + 10)) - 69L != 0L)
					{
						s.CheckCloseTag("LONG-NAME");
					}
					s.IpI += 11u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "DESC";
			s.MakeSpaceFor(6u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// DESC is optional. The opening tag consumes 5 characters and the closing tag consumes
			// 6.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 68 && *(long*)(ipStr + (ipI + 1)) - 18859179926421572L == 0L && s.InternalTagIsNext(5u))
			{
				s.IpI += 5u;
				bool bChildEndTag;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(7u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 18859179926421572L != 0L)
					{
						s.CheckCloseTag("DESC");
					}
					s.IpI += 6u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "CATEGORY";
			s.MakeSpaceFor(10u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// CATEGORY is optional and is parsed by CATEGORY_STRING.FromXml.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 67 && *(long*)(ipStr + (ipI + 1)) - 19422134174548035L == 0L && *(long*)(ipStr + (ipI + 5)) - 25051625119744071L == 0L && s.InternalTagIsNext(9u))
			{
				s.IpI += 9u;
				bool bChildEndTag;
				result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(11u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 19422134174548035L != 0L || *(long*)(ipStr + (ipI + 6)) - 25051625119744071L != 0L)
					{
						s.CheckCloseTag("CATEGORY");
					}
					s.IpI += 10u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "ADMIN-DATA";
			s.MakeSpaceFor(12u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// ADMIN-DATA is optional. Its lengths match SHORT-NAME's, 11 characters to open and 12
			// to close, but the compared constants differ.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 65 && *(long*)(ipStr + (ipI + 1)) - 20548004016816193L == 0L && *(long*)(ipStr + (ipI + 5)) - 18296165546917966L == 0L && *(uint*)(ipStr + (ipI + 9)) - 4259924L == 0L && s.InternalTagIsNext(11u))
			{
				s.IpI += 11u;
				bool bChildEndTag;
				result.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(13u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 20548004016816193L != 0L || *(long*)(ipStr + (ipI + 6)) - 18296165546917966L != 0L || *(uint*)(ipStr + (ipI + 10)) - 4259924L != 0L)
					{
						s.CheckCloseTag("ADMIN-DATA");
					}
					s.IpI += 12u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "INTRODUCTION";
			s.MakeSpaceFor(14u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// INTRODUCTION is optional and is read as a DOCUMENTATION_BLOCK.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 73 && *(long*)(ipStr + (ipI + 1)) - 23081308872638537L == 0L && *(long*)(ipStr + (ipI + 5)) - 18859188516290639L == 0L && *(long*)(ipStr + (ipI + 9)) - 21955387490631764L == 0L && s.InternalTagIsNext(13u))
			{
				s.IpI += 13u;
				bool bChildEndTag;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(15u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 23081308872638537L != 0L || *(long*)(ipStr + (ipI + 6)) - 18859188516290639L != 0L || *(long*)(ipStr + (ipI + 10)) - 21955387490631764L != 0L)
					{
						s.CheckCloseTag("INTRODUCTION");
					}
					s.IpI += 14u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "ANNOTATIONS";
			s.MakeSpaceFor(13u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// ANNOTATIONS is optional. The opening tag consumes 12 characters, one more than the
			// eleven-character name.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 65 && *(long*)(ipStr + (ipI + 1)) - 22236858172702785L == 0L && *(long*)(ipStr + (ipI + 5)) - 20548034081390676L == 0L && *(uint*)(ipStr + (ipI + 9)) - 5111887L == 0L && *(ushort*)(ipStr + (ipI + 11)) - 83L == 0L && s.InternalTagIsNext(12u))
			{
				s.IpI += 12u;
				bool bChildEndTag;
				result.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(14u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 22236858172702785L != 0L || *(long*)(ipStr + (ipI + 6)) - 20548034081390676L != 0L || *(uint*)(ipStr + (ipI + 10)) - 5111887L != 0L || *(ushort*)(ipStr + (ipI + 12)) - 83L != 0L)
					{
						s.CheckCloseTag("ANNOTATIONS");
					}
					s.IpI += 13u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "VARIATION-POINT";
			s.MakeSpaceFor(17u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// VARIATION-POINT is optional and fills the field declared in this class.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 86 && *(long*)(ipStr + (ipI + 1)) - 20548025491456086L == 0L && *(long*)(ipStr + (ipI + 5)) - 22236836698259521L == 0L && *(long*)(ipStr + (ipI + 9)) - 22236866760474702L == 0L && *(uint*)(ipStr + (ipI + 13)) - 5111881L == 0L && *(ushort*)(ipStr + (ipI + 15)) - 84L == 0L && s.InternalTagIsNext(16u))
			{
				s.IpI += 16u;
				bool bChildEndTag;
				result.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(18u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 20548025491456086L != 0L || *(long*)(ipStr + (ipI + 6)) - 22236836698259521L != 0L || *(long*)(ipStr + (ipI + 10)) - 22236866760474702L != 0L || *(uint*)(ipStr + (ipI + 14)) - 5111881L != 0L || *(ushort*)(ipStr + (ipI + 16)) - 84L != 0L)
					{
						s.CheckCloseTag("VARIATION-POINT");
					}
					s.IpI += 17u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "ACCESS-PERMISSION-REF";
			s.MakeSpaceFor(23u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// ACCESS-PERMISSION-REF is optional. The opening tag consumes 22 characters, one more
			// than its 21-character name, and the closing tag consumes 23.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 65 && *(long*)(ipStr + (ipI + 1)) - 19422061160235073L == 0L && *(long*)(ipStr + (ipI + 5)) - 22518191415820371L == 0L && *(long*)(ipStr + (ipI + 9)) - 20548004017733701L == 0L && *(long*)(ipStr + (ipI + 13)) - 22236836698194003L == 0L && *(long*)(ipStr + (ipI + 17)) - 19422125583302734L == 0L && *(ushort*)(ipStr + (ipI + 21)) == 70 && s.InternalTagIsNext(22u))
			{
				s.IpI += 22u;
				bool bChildEndTag;
				result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(24u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 19422061160235073L != 0L || *(long*)(ipStr + (ipI + 6)) - 22518191415820371L != 0L || *(long*)(ipStr + (ipI + 10)) - 20548004017733701L != 0L || *(long*)(ipStr + (ipI + 14)) - 22236836698194003L != 0L || *(long*)(ipStr + (ipI + 18)) - 19422125583302734L != 0L || *(ushort*)(ipStr + (ipI + 22)) - 70L != 0L)
					{
						s.CheckCloseTag("ACCESS-PERMISSION-REF");
					}
					s.IpI += 23u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			s.SV();
			s.NestedElementCount++;
			s.NestedElementNames[s.NestedElementCount] = "ACCESS-PERMISSION-VALIDITY";
			s.MakeSpaceFor(28u);
			ipStr = s.ipStr;
			ipI = s.IpI;
			// ACCESS-PERMISSION-VALIDITY is the last child tried. Its opening tag consumes 27
			// characters, one more than the 26-character name.
			if (*(ushort*)(ipStr + ipI) == 60 && *(ushort*)(ipStr + (ipI + 1)) == 65 && *(long*)(ipStr + (ipI + 1)) - 19422061160235073L == 0L && *(long*)(ipStr + (ipI + 5)) - 22518191415820371L == 0L && *(long*)(ipStr + (ipI + 9)) - 20548004017733701L == 0L && *(long*)(ipStr + (ipI + 13)) - 22236836698194003L == 0L && *(long*)(ipStr + (ipI + 17)) - 18296242856329294L == 0L && *(long*)(ipStr + (ipI + 21)) - 20547965362438220L == 0L && *(uint*)(ipStr + (ipI + 25)) - 5832788L == 0L && s.InternalTagIsNext(27u))
			{
				s.IpI += 27u;
				bool bChildEndTag;
				result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.MakeSpaceFor(29u);
					ipStr = s.ipStr;
					ipI = s.IpI;
					if (*(uint*)(ipStr + ipI) - 3080252L != 0L || *(long*)(ipStr + (ipI + 2)) - 19422061160235073L != 0L || *(long*)(ipStr + (ipI + 6)) - 22518191415820371L != 0L || *(long*)(ipStr + (ipI + 10)) - 20548004017733701L != 0L || *(long*)(ipStr + (ipI + 14)) - 22236836698194003L != 0L || *(long*)(ipStr + (ipI + 18)) - 18296242856329294L != 0L || *(long*)(ipStr + (ipI + 22)) - 20547965362438220L != 0L || *(uint*)(ipStr + (ipI + 26)) - 5832788L != 0L)
					{
						s.CheckCloseTag("ACCESS-PERMISSION-VALIDITY");
					}
					s.IpI += 28u;
					if (*(ushort*)(s.ipStr + s.IpI) == 62)
					{
						s.IpI++;
					}
					else
					{
						s.CheckEndTag();
					}
				}
			}
			s.NestedElementCount--;
			// After the last optional child, trailing whitespace is skipped and the instance is
			// returned. The element's own end tag is left at the cursor for the caller to consume,
			// as the child blocks above do for each child they parse.
			s.SV();
			return result;
		}
	}
}
