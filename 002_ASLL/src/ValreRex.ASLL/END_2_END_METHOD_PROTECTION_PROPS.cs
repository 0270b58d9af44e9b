/*
 * Converts one XML element, with optional S and T attributes and eight optional child elements, to
 * and from an object. Writing goes from ToXml to InitAndToXml, which emits the start tag, then
 * each non-null child in a fixed order, then the end tag. Reading goes from FromXml to
 * FromXmlPriv, which scans the attributes and then tries each child in that same order. The reader
 * works on one Scanner whose position s.i and level stack are advanced in place. Nested values
 * hand off to their own ToXml or FromXmlPriv, passing the same writer or scanner along, and an
 * absent child stays null.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing the END-2-END-METHOD-PROTECTION-PROPS element
	/// </summary>
	public partial class END_2_END_METHOD_PROTECTION_PROPS : ARObjectBase
	{
		/// <summary>
		/// Gets or sets the DATA-IDS element
		/// </summary>
		public END_2_END_METHOD_PROTECTION_PROPSDATA_IDS DATA_IDS
		{
			get
			{
				return m_DATA_IDS;
			}
			set
			{
				m_DATA_IDS = value;
			}
		}

		/// <summary>
		/// Gets or sets the DATA-LENGTH element
		/// </summary>
		public POSITIVE_INTEGER DATA_LENGTH
		{
			get
			{
				return m_DATA_LENGTH;
			}
			set
			{
				m_DATA_LENGTH = value;
			}
		}

		/// <summary>
		/// Gets or sets the DATA-UPDATE-PERIOD element
		/// </summary>
		public TIME_VALUE DATA_UPDATE_PERIOD
		{
			get
			{
				return m_DATA_UPDATE_PERIOD;
			}
			set
			{
				m_DATA_UPDATE_PERIOD = value;
			}
		}

		/// <summary>
		/// Gets or sets the E-2-E-PROFILE-CONFIGURATION-REF element
		/// </summary>
		public END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF E_2_E_PROFILE_CONFIGURATION_REF
		{
			get
			{
				return m_E_2_E_PROFILE_CONFIGURATION_REF;
			}
			set
			{
				m_E_2_E_PROFILE_CONFIGURATION_REF = value;
			}
		}

		/// <summary>
		/// Gets or sets the MAX-DATA-LENGTH element
		/// </summary>
		public POSITIVE_INTEGER MAX_DATA_LENGTH
		{
			get
			{
				return m_MAX_DATA_LENGTH;
			}
			set
			{
				m_MAX_DATA_LENGTH = value;
			}
		}

		/// <summary>
		/// Gets or sets the METHOD-REF element
		/// </summary>
		public END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF METHOD_REF
		{
			get
			{
				return m_METHOD_REF;
			}
			set
			{
				m_METHOD_REF = value;
			}
		}

		/// <summary>
		/// Gets or sets the MIN-DATA-LENGTH element
		/// </summary>
		public POSITIVE_INTEGER MIN_DATA_LENGTH
		{
			get
			{
				return m_MIN_DATA_LENGTH;
			}
			set
			{
				m_MIN_DATA_LENGTH = value;
			}
		}

		/// <summary>
		/// Gets or sets the SOURCE-ID element
		/// </summary>
		public POSITIVE_INTEGER SOURCE_ID
		{
			get
			{
				return m_SOURCE_ID;
			}
			set
			{
				m_SOURCE_ID = value;
			}
		}

		/// <summary>
		/// Backing fields for the properties. The parser assigns them directly on the new instance
		/// and the writer reads them directly. Null means the child element is absent, and it is
		/// then not written.
		/// </summary>
		protected END_2_END_METHOD_PROTECTION_PROPSDATA_IDS m_DATA_IDS;
		protected POSITIVE_INTEGER m_DATA_LENGTH;
		protected TIME_VALUE m_DATA_UPDATE_PERIOD;
		protected END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF m_E_2_E_PROFILE_CONFIGURATION_REF;
		protected POSITIVE_INTEGER m_MAX_DATA_LENGTH;
		protected END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF m_METHOD_REF;
		protected POSITIVE_INTEGER m_MIN_DATA_LENGTH;
		protected POSITIVE_INTEGER m_SOURCE_ID;

		/// <summary>
		/// Serializes object to a XmlStreamWriter adding tags of name <paramref name="sTag"/>
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter receiving xml</param>
		/// <param name="sTag">Xml tag associated with object added to stream</param>
		/// <param name="sType">Xml type indicated by xsi:type in tag</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Writes the whole element followed by a CR LF pair, so each following sibling starts
			// on its own line. InitAndToXml on its own ends right after the closing tag.
			InitAndToXml(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}

		/// <summary>
		/// Emits the element without the trailing line break; ToXml adds that break after this call
		/// returns.
		/// </summary>
		internal void InitAndToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the room needed for the start tag: a fixed overhead, plus the tag name,
			// plus eight units per character of S and T. For a tag of length 8 with both
			// attributes null, the sum is 5+8+5+0+5+0+33+12 = 68. Child elements and the end tag
			// are appended afterwards and are not counted here.
			int iStringLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 33 + 12;
			sbXml.CheckBuffer((uint)iStringLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name, so a plain element of this type gets no xsi:type.
			if (sType != "END-2-END-METHOD-PROTECTION-PROPS")
			{
				sbXml.Append(" xsi:type=\"END-2-END-METHOD-PROTECTION-PROPS\"");
			}
			// S and T appear only when set, and their text is appended directly between quotes.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			// The start tag is closed and followed by a line break before any child is written.
			sbXml.Append('>','\r','\n');

			// Children are written in the same fixed order that FromXmlPriv tries them. Reordering
			// them here would produce children that FromXmlPriv does not pick up. Each null child
			// is skipped.
			if (m_DATA_IDS != null)
			{
				// DATA-IDS is written through a two-argument call with no type name, unlike the
				// other children.
				m_DATA_IDS.ToXml(sbXml, "DATA-IDS");
			}
			if (m_DATA_LENGTH != null)
			{
				m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_DATA_UPDATE_PERIOD != null)
			{
				m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
			}
			if (m_E_2_E_PROFILE_CONFIGURATION_REF != null)
			{
				m_E_2_E_PROFILE_CONFIGURATION_REF.ToXml(sbXml, "E-2-E-PROFILE-CONFIGURATION-REF", "END-2-END-METHOD-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF");
			}
			if (m_MAX_DATA_LENGTH != null)
			{
				m_MAX_DATA_LENGTH.ToXml(sbXml, "MAX-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_METHOD_REF != null)
			{
				m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF");
			}
			if (m_MIN_DATA_LENGTH != null)
			{
				m_MIN_DATA_LENGTH.ToXml(sbXml, "MIN-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_SOURCE_ID != null)
			{
				m_SOURCE_ID.ToXml(sbXml, "SOURCE-ID", "POSITIVE-INTEGER");
			}
			// The end tag repeats sTag exactly; the trailing line break is left to ToXml.
			sbXml.Append("</",sTag,">");
		}

		/// <summary>
		/// Instantiates object from xml text
		/// </summary>
		/// <param name="sXml">Xml input</param>
		/// <returns>Instantiated object</returns>
		public static END_2_END_METHOD_PROTECTION_PROPS FromXml(string sXml)
		{
			// Wraps the string in a Scanner for this element and disposes of it once parsing
			// returns. The end-tag flag is not used at this top level and is discarded.
			using (Scanner s = new Scanner(sXml,"END-2-END-METHOD-PROTECTION-PROPS", false))
			{
				bool bScanEndTag;
				return FromXmlPriv(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag, where a
		/// caller that matched the name leaves it. Returns a new instance. bScanEndTag tells the
		/// caller whether a separate closing tag follows, which the caller must then check.
		/// </summary>
		internal static unsafe END_2_END_METHOD_PROTECTION_PROPS FromXmlPriv(Scanner s, out bool bScanEndTag)
		{
			END_2_END_METHOD_PROTECTION_PROPS v = new END_2_END_METHOD_PROTECTION_PROPS();
			// bS and bT record whether each attribute has been seen, so a second occurrence throws
			// instead of overwriting the first value.
			bool bS = false, bT = false;

			do
			{
				s.SkipToLt();

				// Two bytes are reserved because each test reads the current byte and the next
				// one.
				s.CheckBuffer(2);
				// sModeBegTag names the attribute currently being tested and is cleared once the
				// loop has left the start tag.
				s.sModeBegTag="S";
				// Matches attribute S together with its equals sign. s.i then skips those two
				// bytes so that ScanAttrValueString starts at the value.
				if ((s.aBuffer[s.i] == 0x53U) && (s.aBuffer[s.i+1] == 0x3dU))
				{
					s.i+=2;
					// The duplicate check runs before the value is scanned, and the error reports
					// the line of the current start tag.
					if (bS) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.iLastStartTagLine); }
					v.m_S = s.ScanAttrValueString();
					bS = true;
				}
				else
				{
					s.sModeBegTag="T";
					if ((s.aBuffer[s.i] == 0x54U) && (s.aBuffer[s.i+1] == 0x3dU))
					{
						s.i+=2;
						if (bT) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.iLastStartTagLine); }
						v.m_T = s.ScanAttrValueString();
						bT = true;
					}
					else
					{
						// The loop ends at either form of start-tag end. Any attribute other than
						// S and T goes to ScanAttrValue, and its value is not stored.
						if ((s.aBuffer[s.i] == 0x3eU) || ((s.aBuffer[s.i] == 0x2fU) && (s.aBuffer[s.i+1] == 0x3eU))) { break; }
						s.ScanAttrValue();
					}
				}
			}
			while (true);
			s.sModeBegTag=null;
			// Assumes a separate closing tag by default. For the other start-tag ending, BegLast
			// decides, and a false result means there is no child content to read.
			bScanEndTag = true;

			// A plain start-tag end is consumed here so that the child scan begins inside the
			// content.
			if (s.aBuffer[s.i] == 0x3eU)
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.BegLast();
			}
			// Each child is tried once, in one fixed order. A child that does not match at the
			// current position is left null, and the scanner stays at that tag for the next test.
			if (bScanEndTag)
			{
				s.SkipToLt();
				// AddLevel and RemoveLevel bracket every child attempt, whether it matched or not,
				// so the level stack is balanced when the method returns.
				s.AddLevel("DATA-IDS");
				// Ten bytes cover the nine start-tag bytes compared here plus one more.
				// SkipPeekE_n(9) must also succeed for the match to count as this child.
				s.CheckBuffer(10);
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x44U) && (s.aBuffer[s.i+2] == 0x41U) && (s.aBuffer[s.i+3] == 0x54U) && (s.aBuffer[s.i+4] == 0x41U) && (s.aBuffer[s.i+5] == 0x2dU) && (s.aBuffer[s.i+6] == 0x49U) && (s.aBuffer[s.i+7] == 0x44U) && (s.aBuffer[s.i+8] == 0x53U) && (s.SkipPeekE_n(9)))
				{
					// s.i moves past the name only, which leaves the child's attributes for the
					// child's own FromXmlPriv.
					s.i+=9;
					bool bScanETag;
					v.m_DATA_IDS = END_2_END_METHOD_PROTECTION_PROPSDATA_IDS.FromXmlPriv(s, out bScanETag);
					// The closing tag is checked here only when the child reports that one
					// follows.
					if (bScanETag)
					{
						// Eleven bytes are reserved: ten for the closing-tag bytes compared, and
						// one more read at s.i after it advances by ten.
						s.CheckBuffer(11);
						// Any mismatched byte goes to IllegalCloseTag with the expected name.
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x44U) || (s.aBuffer[s.i+3] != 0x41U) || (s.aBuffer[s.i+4] != 0x54U) || (s.aBuffer[s.i+5] != 0x41U) || (s.aBuffer[s.i+6] != 0x2dU) || (s.aBuffer[s.i+7] != 0x49U) || (s.aBuffer[s.i+8] != 0x44U) || (s.aBuffer[s.i+9] != 0x53U)) { s.IllegalCloseTag("DATA-IDS"); }
						s.i+=10;
						// If the byte right after the name ends the closing tag, it is consumed
						// directly; otherwise SkipE_n handles what lies between the name and that
						// end.
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("DATA-LENGTH");
				s.CheckBuffer(13);
				// Same pattern as DATA-IDS with a 12-byte start prefix. CheckBuffer(13) covers it
				// plus one byte, and CheckBuffer(14) later covers the 13-byte closing prefix plus
				// the byte read after it.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x44U) && (s.aBuffer[s.i+2] == 0x41U) && (s.aBuffer[s.i+3] == 0x54U) && (s.aBuffer[s.i+4] == 0x41U) && (s.aBuffer[s.i+5] == 0x2dU) && (s.aBuffer[s.i+6] == 0x4cU) && (s.aBuffer[s.i+7] == 0x45U) && (s.aBuffer[s.i+8] == 0x4eU) && (s.aBuffer[s.i+9] == 0x47U) && (s.aBuffer[s.i+10] == 0x54U) && (s.aBuffer[s.i+11] == 0x48U) && (s.SkipPeekE_n(12)))
				{
					s.i+=12;
					bool bScanETag;
					v.m_DATA_LENGTH = POSITIVE_INTEGER.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(14);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x44U) || (s.aBuffer[s.i+3] != 0x41U) || (s.aBuffer[s.i+4] != 0x54U) || (s.aBuffer[s.i+5] != 0x41U) || (s.aBuffer[s.i+6] != 0x2dU) || (s.aBuffer[s.i+7] != 0x4cU) || (s.aBuffer[s.i+8] != 0x45U) || (s.aBuffer[s.i+9] != 0x4eU) || (s.aBuffer[s.i+10] != 0x47U) || (s.aBuffer[s.i+11] != 0x54U) || (s.aBuffer[s.i+12] != 0x48U)) { s.IllegalCloseTag("DATA-LENGTH"); }
						s.i+=13;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("DATA-UPDATE-PERIOD");
				s.CheckBuffer(20);
				// Start prefix of 19 bytes with 20 reserved, and closing prefix of 20 bytes with
				// 21 reserved. The value is parsed by TIME_VALUE.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x44U) && (s.aBuffer[s.i+2] == 0x41U) && (s.aBuffer[s.i+3] == 0x54U) && (s.aBuffer[s.i+4] == 0x41U) && (s.aBuffer[s.i+5] == 0x2dU) && (s.aBuffer[s.i+6] == 0x55U) && (s.aBuffer[s.i+7] == 0x50U) && (s.aBuffer[s.i+8] == 0x44U) && (s.aBuffer[s.i+9] == 0x41U) && (s.aBuffer[s.i+10] == 0x54U) && (s.aBuffer[s.i+11] == 0x45U) && (s.aBuffer[s.i+12] == 0x2dU) && (s.aBuffer[s.i+13] == 0x50U) && (s.aBuffer[s.i+14] == 0x45U) && (s.aBuffer[s.i+15] == 0x52U) && (s.aBuffer[s.i+16] == 0x49U) && (s.aBuffer[s.i+17] == 0x4fU) && (s.aBuffer[s.i+18] == 0x44U) && (s.SkipPeekE_n(19)))
				{
					s.i+=19;
					bool bScanETag;
					v.m_DATA_UPDATE_PERIOD = TIME_VALUE.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(21);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x44U) || (s.aBuffer[s.i+3] != 0x41U) || (s.aBuffer[s.i+4] != 0x54U) || (s.aBuffer[s.i+5] != 0x41U) || (s.aBuffer[s.i+6] != 0x2dU) || (s.aBuffer[s.i+7] != 0x55U) || (s.aBuffer[s.i+8] != 0x50U) || (s.aBuffer[s.i+9] != 0x44U) || (s.aBuffer[s.i+10] != 0x41U) || (s.aBuffer[s.i+11] != 0x54U) || (s.aBuffer[s.i+12] != 0x45U) || (s.aBuffer[s.i+13] != 0x2dU) || (s.aBuffer[s.i+14] != 0x50U) || (s.aBuffer[s.i+15] != 0x45U) || (s.aBuffer[s.i+16] != 0x52U) || (s.aBuffer[s.i+17] != 0x49U) || (s.aBuffer[s.i+18] != 0x4fU) || (s.aBuffer[s.i+19] != 0x44U)) { s.IllegalCloseTag("DATA-UPDATE-PERIOD"); }
						s.i+=20;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("E-2-E-PROFILE-CONFIGURATION-REF");
				s.CheckBuffer(33);
				// This is the longest child name: a 32-byte start prefix with 33 reserved, and a
				// 33-byte closing prefix with 34 reserved.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x45U) && (s.aBuffer[s.i+2] == 0x2dU) && (s.aBuffer[s.i+3] == 0x32U) && (s.aBuffer[s.i+4] == 0x2dU) && (s.aBuffer[s.i+5] == 0x45U) && (s.aBuffer[s.i+6] == 0x2dU) && (s.aBuffer[s.i+7] == 0x50U) && (s.aBuffer[s.i+8] == 0x52U) && (s.aBuffer[s.i+9] == 0x4fU) && (s.aBuffer[s.i+10] == 0x46U) && (s.aBuffer[s.i+11] == 0x49U) && (s.aBuffer[s.i+12] == 0x4cU) && (s.aBuffer[s.i+13] == 0x45U) && (s.aBuffer[s.i+14] == 0x2dU) && (s.aBuffer[s.i+15] == 0x43U) && (s.aBuffer[s.i+16] == 0x4fU) && (s.aBuffer[s.i+17] == 0x4eU) && (s.aBuffer[s.i+18] == 0x46U) && (s.aBuffer[s.i+19] == 0x49U) && (s.aBuffer[s.i+20] == 0x47U) && (s.aBuffer[s.i+21] == 0x55U) && (s.aBuffer[s.i+22] == 0x52U) && (s.aBuffer[s.i+23] == 0x41U) && (s.aBuffer[s.i+24] == 0x54U) && (s.aBuffer[s.i+25] == 0x49U) && (s.aBuffer[s.i+26] == 0x4fU) && (s.aBuffer[s.i+27] == 0x4eU) && (s.aBuffer[s.i+28] == 0x2dU) && (s.aBuffer[s.i+29] == 0x52U) && (s.aBuffer[s.i+30] == 0x45U) && (s.aBuffer[s.i+31] == 0x46U) && (s.SkipPeekE_n(32)))
				{
					s.i+=32;
					bool bScanETag;
					v.m_E_2_E_PROFILE_CONFIGURATION_REF = END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(34);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x45U) || (s.aBuffer[s.i+3] != 0x2dU) || (s.aBuffer[s.i+4] != 0x32U) || (s.aBuffer[s.i+5] != 0x2dU) || (s.aBuffer[s.i+6] != 0x45U) || (s.aBuffer[s.i+7] != 0x2dU) || (s.aBuffer[s.i+8] != 0x50U) || (s.aBuffer[s.i+9] != 0x52U) || (s.aBuffer[s.i+10] != 0x4fU) || (s.aBuffer[s.i+11] != 0x46U) || (s.aBuffer[s.i+12] != 0x49U) || (s.aBuffer[s.i+13] != 0x4cU) || (s.aBuffer[s.i+14] != 0x45U) || (s.aBuffer[s.i+15] != 0x2dU) || (s.aBuffer[s.i+16] != 0x43U) || (s.aBuffer[s.i+17] != 0x4fU) || (s.aBuffer[s.i+18] != 0x4eU) || (s.aBuffer[s.i+19] != 0x46U) || (s.aBuffer[s.i+20] != 0x49U) || (s.aBuffer[s.i+21] != 0x47U) || (s.aBuffer[s.i+22] != 0x55U) || (s.aBuffer[s.i+23] != 0x52U) || (s.aBuffer[s.i+24] != 0x41U) || (s.aBuffer[s.i+25] != 0x54U) || (s.aBuffer[s.i+26] != 0x49U) || (s.aBuffer[s.i+27] != 0x4fU) || (s.aBuffer[s.i+28] != 0x4eU) || (s.aBuffer[s.i+29] != 0x2dU) || (s.aBuffer[s.i+30] != 0x52U) || (s.aBuffer[s.i+31] != 0x45U) || (s.aBuffer[s.i+32] != 0x46U)) { s.IllegalCloseTag("E-2-E-PROFILE-CONFIGURATION-REF"); }
						s.i+=33;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("MAX-DATA-LENGTH");
				s.CheckBuffer(17);
				// MAX-DATA-LENGTH, MIN-DATA-LENGTH, DATA-LENGTH and SOURCE-ID all go through
				// POSITIVE_INTEGER.FromXmlPriv. Only the matched tag name decides which field
				// receives the value.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x4dU) && (s.aBuffer[s.i+2] == 0x41U) && (s.aBuffer[s.i+3] == 0x58U) && (s.aBuffer[s.i+4] == 0x2dU) && (s.aBuffer[s.i+5] == 0x44U) && (s.aBuffer[s.i+6] == 0x41U) && (s.aBuffer[s.i+7] == 0x54U) && (s.aBuffer[s.i+8] == 0x41U) && (s.aBuffer[s.i+9] == 0x2dU) && (s.aBuffer[s.i+10] == 0x4cU) && (s.aBuffer[s.i+11] == 0x45U) && (s.aBuffer[s.i+12] == 0x4eU) && (s.aBuffer[s.i+13] == 0x47U) && (s.aBuffer[s.i+14] == 0x54U) && (s.aBuffer[s.i+15] == 0x48U) && (s.SkipPeekE_n(16)))
				{
					s.i+=16;
					bool bScanETag;
					v.m_MAX_DATA_LENGTH = POSITIVE_INTEGER.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(18);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x4dU) || (s.aBuffer[s.i+3] != 0x41U) || (s.aBuffer[s.i+4] != 0x58U) || (s.aBuffer[s.i+5] != 0x2dU) || (s.aBuffer[s.i+6] != 0x44U) || (s.aBuffer[s.i+7] != 0x41U) || (s.aBuffer[s.i+8] != 0x54U) || (s.aBuffer[s.i+9] != 0x41U) || (s.aBuffer[s.i+10] != 0x2dU) || (s.aBuffer[s.i+11] != 0x4cU) || (s.aBuffer[s.i+12] != 0x45U) || (s.aBuffer[s.i+13] != 0x4eU) || (s.aBuffer[s.i+14] != 0x47U) || (s.aBuffer[s.i+15] != 0x54U) || (s.aBuffer[s.i+16] != 0x48U)) { s.IllegalCloseTag("MAX-DATA-LENGTH"); }
						s.i+=17;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("METHOD-REF");
				s.CheckBuffer(12);
				// Start prefix of 11 bytes with 12 reserved, and closing prefix of 12 bytes with
				// 13 reserved.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x4dU) && (s.aBuffer[s.i+2] == 0x45U) && (s.aBuffer[s.i+3] == 0x54U) && (s.aBuffer[s.i+4] == 0x48U) && (s.aBuffer[s.i+5] == 0x4fU) && (s.aBuffer[s.i+6] == 0x44U) && (s.aBuffer[s.i+7] == 0x2dU) && (s.aBuffer[s.i+8] == 0x52U) && (s.aBuffer[s.i+9] == 0x45U) && (s.aBuffer[s.i+10] == 0x46U) && (s.SkipPeekE_n(11)))
				{
					s.i+=11;
					bool bScanETag;
					v.m_METHOD_REF = END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(13);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x4dU) || (s.aBuffer[s.i+3] != 0x45U) || (s.aBuffer[s.i+4] != 0x54U) || (s.aBuffer[s.i+5] != 0x48U) || (s.aBuffer[s.i+6] != 0x4fU) || (s.aBuffer[s.i+7] != 0x44U) || (s.aBuffer[s.i+8] != 0x2dU) || (s.aBuffer[s.i+9] != 0x52U) || (s.aBuffer[s.i+10] != 0x45U) || (s.aBuffer[s.i+11] != 0x46U)) { s.IllegalCloseTag("METHOD-REF"); }
						s.i+=12;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("MIN-DATA-LENGTH");
				s.CheckBuffer(17);
				// The same byte counts as MAX-DATA-LENGTH: 16 start bytes with 17 reserved, and 17
				// closing bytes with 18 reserved.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x4dU) && (s.aBuffer[s.i+2] == 0x49U) && (s.aBuffer[s.i+3] == 0x4eU) && (s.aBuffer[s.i+4] == 0x2dU) && (s.aBuffer[s.i+5] == 0x44U) && (s.aBuffer[s.i+6] == 0x41U) && (s.aBuffer[s.i+7] == 0x54U) && (s.aBuffer[s.i+8] == 0x41U) && (s.aBuffer[s.i+9] == 0x2dU) && (s.aBuffer[s.i+10] == 0x4cU) && (s.aBuffer[s.i+11] == 0x45U) && (s.aBuffer[s.i+12] == 0x4eU) && (s.aBuffer[s.i+13] == 0x47U) && (s.aBuffer[s.i+14] == 0x54U) && (s.aBuffer[s.i+15] == 0x48U) && (s.SkipPeekE_n(16)))
				{
					s.i+=16;
					bool bScanETag;
					v.m_MIN_DATA_LENGTH = POSITIVE_INTEGER.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(18);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x4dU) || (s.aBuffer[s.i+3] != 0x49U) || (s.aBuffer[s.i+4] != 0x4eU) || (s.aBuffer[s.i+5] != 0x2dU) || (s.aBuffer[s.i+6] != 0x44U) || (s.aBuffer[s.i+7] != 0x41U) || (s.aBuffer[s.i+8] != 0x54U) || (s.aBuffer[s.i+9] != 0x41U) || (s.aBuffer[s.i+10] != 0x2dU) || (s.aBuffer[s.i+11] != 0x4cU) || (s.aBuffer[s.i+12] != 0x45U) || (s.aBuffer[s.i+13] != 0x4eU) || (s.aBuffer[s.i+14] != 0x47U) || (s.aBuffer[s.i+15] != 0x54U) || (s.aBuffer[s.i+16] != 0x48U)) { s.IllegalCloseTag("MIN-DATA-LENGTH"); }
						s.i+=17;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				s.SkipToLt();
				s.AddLevel("SOURCE-ID");
				s.CheckBuffer(11);
				// Start prefix of 10 bytes with 11 reserved, and closing prefix of 11 bytes with
				// 12 reserved.
				if ((s.aBuffer[s.i+0] == 0x3cU) && (s.aBuffer[s.i+1] == 0x53U) && (s.aBuffer[s.i+2] == 0x4fU) && (s.aBuffer[s.i+3] == 0x55U) && (s.aBuffer[s.i+4] == 0x52U) && (s.aBuffer[s.i+5] == 0x43U) && (s.aBuffer[s.i+6] == 0x45U) && (s.aBuffer[s.i+7] == 0x2dU) && (s.aBuffer[s.i+8] == 0x49U) && (s.aBuffer[s.i+9] == 0x44U) && (s.SkipPeekE_n(10)))
				{
					s.i+=10;
					bool bScanETag;
					v.m_SOURCE_ID = POSITIVE_INTEGER.FromXmlPriv(s, out bScanETag);
					if (bScanETag)
					{
						s.CheckBuffer(12);
						if ((s.aBuffer[s.i+0] != 0x3cU) || (s.aBuffer[s.i+1] != 0x2fU) || (s.aBuffer[s.i+2] != 0x53U) || (s.aBuffer[s.i+3] != 0x4fU) || (s.aBuffer[s.i+4] != 0x55U) || (s.aBuffer[s.i+5] != 0x52U) || (s.aBuffer[s.i+6] != 0x43U) || (s.aBuffer[s.i+7] != 0x45U) || (s.aBuffer[s.i+8] != 0x2dU) || (s.aBuffer[s.i+9] != 0x49U) || (s.aBuffer[s.i+10] != 0x44U)) { s.IllegalCloseTag("SOURCE-ID"); }
						s.i+=11;
						if (s.aBuffer[s.i] == 0x3eU)
						{
							s.i++;
						}
						else
						{
							s.SkipE_n();
						}
					}
				}
				s.RemoveLevel();
				// After the last child, the scanner is left at the next tag. When bScanEndTag is
				// true, the caller checks that tag as this element's closing tag.
				s.SkipToLt();
			}
			else
			{
				// With no content to read, the scanner is still moved to the next tag, so the
				// caller resumes at the same kind of position.
				s.SkipToLt();
			}
			// Fields for children that were not found remain null.
			return v;
		}
	}
}
