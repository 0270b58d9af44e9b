/*
 * Writes and parses one SD-CLIENT-CONFIG XML element that holds the S and T attributes and six
 * optional child values. ToXml and WriteElement write the start tag, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in an XmlStreamScanner and passes it to
 * Scan. Scan reads the attributes, then tries each child once in that same order: it hands the
 * child's content to that type's Scan and checks the child's end tag itself. The CharAt, PairAt
 * and QuadAt helpers read raw UTF-16 units at the scanner's current position.
 */
using ValreRex.Xml.Dialects.File_SD_CLIENT_CONFIG;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SD_CLIENT_CONFIG : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when its element is absent from parsed input, and
		/// WriteElement leaves null fields out.
		/// </summary>
		protected SD_CLIENT_CONFIGCAPABILITY_RECORDS m_CAPABILITY_RECORDS;

		protected POSITIVE_INTEGER m_CLIENT_SERVICE_MAJOR_VERSION;

		protected POSITIVE_INTEGER m_CLIENT_SERVICE_MINOR_VERSION;

		protected INITIAL_SD_DELAY_CONFIG m_INITIAL_FIND_BEHAVIOR;

		protected REQUEST_RESPONSE_DELAY m_REQUEST_RESPONSE_DELAY;

		protected POSITIVE_INTEGER m_TTL;

		public SD_CLIENT_CONFIGCAPABILITY_RECORDS CAPABILITY_RECORDS
		{
			get
			{
				return m_CAPABILITY_RECORDS;
			}
			set
			{
				m_CAPABILITY_RECORDS = value;
			}
		}

		public POSITIVE_INTEGER CLIENT_SERVICE_MAJOR_VERSION
		{
			get
			{
				return m_CLIENT_SERVICE_MAJOR_VERSION;
			}
			set
			{
				m_CLIENT_SERVICE_MAJOR_VERSION = value;
			}
		}

		public POSITIVE_INTEGER CLIENT_SERVICE_MINOR_VERSION
		{
			get
			{
				return m_CLIENT_SERVICE_MINOR_VERSION;
			}
			set
			{
				m_CLIENT_SERVICE_MINOR_VERSION = value;
			}
		}

		public INITIAL_SD_DELAY_CONFIG INITIAL_FIND_BEHAVIOR
		{
			get
			{
				return m_INITIAL_FIND_BEHAVIOR;
			}
			set
			{
				m_INITIAL_FIND_BEHAVIOR = value;
			}
		}

		public REQUEST_RESPONSE_DELAY REQUEST_RESPONSE_DELAY
		{
			get
			{
				return m_REQUEST_RESPONSE_DELAY;
			}
			set
			{
				m_REQUEST_RESPONSE_DELAY = value;
			}
		}

		public POSITIVE_INTEGER TTL
		{
			get
			{
				return m_TTL;
			}
			set
			{
				m_TTL = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Ensure();
			WriteElement(sbXml, sTag, sType);
			// The CRLF after the element is added here; WriteElement does not append one after
			// AppendEndTag.
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Buffer space is reserved up front from the tag length and eight units per attribute
			// character, e.g. tag length 1 with no S or T gives 5+1+5+5+16+8+2+2 = 44, and an S of
			// length 3 adds 24 for 68.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 16 + 8 + 2 + 2;
			sbXml.Ensure((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SD-CLIENT-CONFIG")
			{
				sbXml.Append(" xsi:type=\"SD-CLIENT-CONFIG\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through AppendEscaped, so the S and T strings are stored
				// unescaped.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that Scan expects them, so output from
			// WriteElement can be read back by Scan.
			if (m_CAPABILITY_RECORDS != null)
			{
				m_CAPABILITY_RECORDS.ToXml(sbXml, "CAPABILITY-RECORDS");
			}
			if (m_CLIENT_SERVICE_MAJOR_VERSION != null)
			{
				m_CLIENT_SERVICE_MAJOR_VERSION.ToXml(sbXml, "CLIENT-SERVICE-MAJOR-VERSION", "POSITIVE-INTEGER");
			}
			if (m_CLIENT_SERVICE_MINOR_VERSION != null)
			{
				m_CLIENT_SERVICE_MINOR_VERSION.ToXml(sbXml, "CLIENT-SERVICE-MINOR-VERSION", "POSITIVE-INTEGER");
			}
			if (m_INITIAL_FIND_BEHAVIOR != null)
			{
				m_INITIAL_FIND_BEHAVIOR.ToXml(sbXml, "INITIAL-FIND-BEHAVIOR", "INITIAL-SD-DELAY-CONFIG");
			}
			if (m_REQUEST_RESPONSE_DELAY != null)
			{
				m_REQUEST_RESPONSE_DELAY.ToXml(sbXml, "REQUEST-RESPONSE-DELAY", "REQUEST-RESPONSE-DELAY");
			}
			if (m_TTL != null)
			{
				m_TTL.ToXml(sbXml, "TTL", "POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SD_CLIENT_CONFIG FromXml(string sXml)
		{
			LibraryGuard.Ensure();
			// The scanner is disposed when parsing finishes, and the end-tag flag from Scan is not
			// used at this level.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SD-CLIENT-CONFIG", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}

		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			// The offset counts 16-bit units, so Position 10 with offset 3 reads the byte at 26;
			// PairAt and QuadAt read two and four consecutive units from the same address.
			return *(ushort*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
		}

		private static unsafe uint PairAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
		}

		private static unsafe long QuadAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
		}

		/// <summary>
		/// FinishEndTag moves past a verified end-tag name, consumes the close code if it follows
		/// at once, and otherwise lets SkipToTagEnd advance past whatever remains up to the tag
		/// end.
		/// </summary>
		private static void FinishEndTag(global::Native.XmlStreamScanner s, uint tagLength)
		{
			s.Position += tagLength;
			if (CharAt(s, 0) == 62)
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		internal static SD_CLIENT_CONFIG Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SD_CLIENT_CONFIG config = new SD_CLIENT_CONFIG();
			bool bHasS = false;
			bool bHasT = false;
			// The attribute loop recognises S and T by a fixed two-unit comparison, skips any
			// other attribute, and stops at the close of the start tag.
			while (true)
			{
				s.SkipWhitespace();
				s.Ensure(2u);
				// AttributeName holds the name of the attribute being checked while its value is
				// read, and it is cleared after the loop.
				s.AttributeName = "S";
				if (PairAt(s, 0) == 3997779u)
				{
					s.Position += 2u;
					if (bHasS)
					{
						// A repeated S or T attribute fails with the scanner's current line rather
						// than overwriting the first value.
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line);
					}
					config.m_S = s.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				s.AttributeName = "T";
				if (PairAt(s, 0) == 3997780u)
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line);
					}
					config.m_T = s.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				if (CharAt(s, 0) == 62 || (CharAt(s, 0) == 47 && CharAt(s, 1) == 62))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.AttributeName = null;
			// When the start tag closes directly, child content follows. Otherwise CloseStartTag
			// decides whether there are children and an end tag to read.
			bScanEndTag = true;
			if (CharAt(s, 0) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child attempt pushes its name onto TagStack at the next Depth. The matching
				// Depth-- pops it again whether or not the child was present.
				s.Depth++;
				s.TagStack[s.Depth] = "CAPABILITY-RECORDS";
				// Ensure(20) covers the start-tag comparisons plus the unit at offset 19 that
				// IsTagEnd checks.
				s.Ensure(20u);
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 65 && QuadAt(s, 1) == 18296217087836227L && QuadAt(s, 5) == 20547999722176578L && QuadAt(s, 9) == 23081141369634900L && QuadAt(s, 13) == 23081287397081157L && PairAt(s, 17) == 5439556u && s.IsTagEnd(19u))
				{
					s.Position += 19u;
					bool bRecordsEnd;
					// The child's Scan reports whether its own end tag still has to be matched
					// here.
					config.m_CAPABILITY_RECORDS = SD_CLIENT_CONFIGCAPABILITY_RECORDS.Scan(s, out bRecordsEnd);
					if (bRecordsEnd)
					{
						// The end tag is one unit longer than the start tag, so 21 units are
						// ensured. FinishEndTag then moves 20 units and reads the unit at index
						// 20.
						s.Ensure(21u);
						if (PairAt(s, 0) != 3080252u || QuadAt(s, 2) != 18296217087836227L || QuadAt(s, 6) != 20547999722176578L || QuadAt(s, 10) != 23081141369634900L || QuadAt(s, 14) != 23081287397081157L || PairAt(s, 18) != 5439556u)
						{
							// A different closing name at this point throws instead of being
							// skipped.
							s.ThrowEndTagMismatch("CAPABILITY-RECORDS");
						}
						FinishEndTag(s, 20u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "CLIENT-SERVICE-MAJOR-VERSION";
				s.Ensure(30u);
				// The major and minor version checks differ only in the comparison at offset 17
				// for the start tag and offset 18 for the end tag. The remaining units are shared.
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 76 && QuadAt(s, 1) == 19422086930628675L && QuadAt(s, 5) == 23362616346017870L && QuadAt(s, 9) == 20548042672439365L && QuadAt(s, 13) == 21673766484770883L && QuadAt(s, 17) == 23081287397539905L && QuadAt(s, 21) == 23081244448653357L && QuadAt(s, 25) == 21955387490631763L && s.IsTagEnd(29u))
				{
					s.Position += 29u;
					bool bMajorEnd;
					config.m_CLIENT_SERVICE_MAJOR_VERSION = POSITIVE_INTEGER.Scan(s, out bMajorEnd);
					if (bMajorEnd)
					{
						s.Ensure(31u);
						if (PairAt(s, 0) != 3080252u || QuadAt(s, 2) != 19422086930628675L || QuadAt(s, 6) != 23362616346017870L || QuadAt(s, 10) != 20548042672439365L || QuadAt(s, 14) != 21673766484770883L || QuadAt(s, 18) != 23081287397539905L || QuadAt(s, 22) != 23081244448653357L || QuadAt(s, 26) != 21955387490631763L)
						{
							s.ThrowEndTagMismatch("CLIENT-SERVICE-MAJOR-VERSION");
						}
						FinishEndTag(s, 30u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "CLIENT-SERVICE-MINOR-VERSION";
				s.Ensure(30u);
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 76 && QuadAt(s, 1) == 19422086930628675L && QuadAt(s, 5) == 23362616346017870L && QuadAt(s, 9) == 20548042672439365L && QuadAt(s, 13) == 21673766484770883L && QuadAt(s, 17) == 23081287397802057L && QuadAt(s, 21) == 23081244448653357L && QuadAt(s, 25) == 21955387490631763L && s.IsTagEnd(29u))
				{
					s.Position += 29u;
					bool bMinorEnd;
					config.m_CLIENT_SERVICE_MINOR_VERSION = POSITIVE_INTEGER.Scan(s, out bMinorEnd);
					if (bMinorEnd)
					{
						s.Ensure(31u);
						if (PairAt(s, 0) != 3080252u || QuadAt(s, 2) != 19422086930628675L || QuadAt(s, 6) != 23362616346017870L || QuadAt(s, 10) != 20548042672439365L || QuadAt(s, 14) != 21673766484770883L || QuadAt(s, 18) != 23081287397802057L || QuadAt(s, 22) != 23081244448653357L || QuadAt(s, 26) != 21955387490631763L)
						{
							s.ThrowEndTagMismatch("CLIENT-SERVICE-MINOR-VERSION");
						}
						FinishEndTag(s, 30u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "INITIAL-FIND-BEHAVIOR";
				s.Ensure(23u);
				// This tag length is odd, so the final unit is compared with CharAt after the
				// QuadAt runs.
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 78 && QuadAt(s, 1) == 23644211581419593L && QuadAt(s, 5) == 12666700373753929L && QuadAt(s, 9) == 19140633428557894L && QuadAt(s, 13) == 20266494680236077L && QuadAt(s, 17) == 22236836698390593L && CharAt(s, 21) == 82 && s.IsTagEnd(22u))
				{
					s.Position += 22u;
					bool bFindEnd;
					config.m_INITIAL_FIND_BEHAVIOR = INITIAL_SD_DELAY_CONFIG.Scan(s, out bFindEnd);
					if (bFindEnd)
					{
						s.Ensure(24u);
						if (PairAt(s, 0) != 3080252u || QuadAt(s, 2) != 23644211581419593L || QuadAt(s, 6) != 12666700373753929L || QuadAt(s, 10) != 19140633428557894L || QuadAt(s, 14) != 20266494680236077L || QuadAt(s, 18) != 22236836698390593L || CharAt(s, 22) != 82)
						{
							s.ThrowEndTagMismatch("INITIAL-FIND-BEHAVIOR");
						}
						FinishEndTag(s, 23u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "REQUEST-RESPONSE-DELAY";
				s.Ensure(24u);
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 69 && QuadAt(s, 1) == 23925720917278802L && QuadAt(s, 5) == 12666734734671941L && QuadAt(s, 9) == 22518354623660114L && QuadAt(s, 13) == 19422129880432719L && QuadAt(s, 17) == 21392394587209773L && PairAt(s, 21) == 5832769u && s.IsTagEnd(23u))
				{
					s.Position += 23u;
					bool bDelayEnd;
					config.m_REQUEST_RESPONSE_DELAY = ValreRex.ASLL.REQUEST_RESPONSE_DELAY.Scan(s, out bDelayEnd);
					if (bDelayEnd)
					{
						s.Ensure(25u);
						if (PairAt(s, 0) != 3080252u || QuadAt(s, 2) != 23925720917278802L || QuadAt(s, 6) != 12666734734671941L || QuadAt(s, 10) != 22518354623660114L || QuadAt(s, 14) != 19422129880432719L || QuadAt(s, 18) != 21392394587209773L || PairAt(s, 22) != 5832769u)
						{
							s.ThrowEndTagMismatch("REQUEST-RESPONSE-DELAY");
						}
						FinishEndTag(s, 24u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "TTL";
				s.Ensure(5u);
				// TTL is the shortest child tag, needing only five units for the start-tag test
				// and six for the end-tag test.
				if (CharAt(s, 0) == 60 && CharAt(s, 2) == 84 && PairAt(s, 1) == 5505108u && CharAt(s, 3) == 76 && s.IsTagEnd(4u))
				{
					s.Position += 4u;
					bool bTtlEnd;
					config.m_TTL = POSITIVE_INTEGER.Scan(s, out bTtlEnd);
					if (bTtlEnd)
					{
						s.Ensure(6u);
						if (PairAt(s, 0) != 3080252u || PairAt(s, 2) != 5505108u || CharAt(s, 4) != 76)
						{
							s.ThrowEndTagMismatch("TTL");
						}
						FinishEndTag(s, 5u);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// An element whose children are all absent or out of order still returns a config
			// object. Any unmatched child element is left unconsumed in the scanner.
			return config;
		}
	}
}
