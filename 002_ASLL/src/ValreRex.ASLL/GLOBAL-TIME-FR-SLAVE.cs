/*
 * Maps a GLOBAL-TIME-FR-SLAVE XML element to an object and back, holding each optional child
 * element in a nullable field. To write, ToXml runs XmlRuntime.ToXmlInit and hands off to
 * ToXmlInner, which emits the start tag with the S, T and UUID attributes, then each non-null
 * child in a fixed order, then the close tag. To read, FromXml wraps the string in an XmlScanner
 * and calls FromXmlInner. FromXmlInner loops over the attributes and then tries each child tag
 * once, in that same fixed order, moving the scanner's shared position and path state forward as
 * it goes. The element order in ToXmlInner and FromXmlInner must stay in step, or written output
 * will no longer parse back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_SLAVE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class GLOBAL_TIME_FR_SLAVE : ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent: ToXmlInner skips it when writing, and
		/// FromXmlInner leaves it null when the tag is not found at its expected place.
		/// </summary>
		protected GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF = null;
		protected TIME_VALUE m_FOLLOW_UP_TIMEOUT_VALUE = null;
		protected TIME_VALUE m_TIME_LEAP_FUTURE_THRESHOLD = null;
		protected POSITIVE_INTEGER m_TIME_LEAP_HEALING_COUNTER = null;
		protected TIME_VALUE m_TIME_LEAP_PAST_THRESHOLD = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected GLOBAL_TIME_CRC_VALIDATION_ENUM m_CRC_VALIDATED = null;
		protected POSITIVE_INTEGER m_SEQUENCE_COUNTER_JUMP_WIDTH = null;

		public GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
		{
			get
			{
				return m_COMMUNICATION_CONNECTOR_REF;
			}
			set
			{
				m_COMMUNICATION_CONNECTOR_REF = value;
			}
		}

		public TIME_VALUE FOLLOW_UP_TIMEOUT_VALUE
		{
			get
			{
				return m_FOLLOW_UP_TIMEOUT_VALUE;
			}
			set
			{
				m_FOLLOW_UP_TIMEOUT_VALUE = value;
			}
		}

		public TIME_VALUE TIME_LEAP_FUTURE_THRESHOLD
		{
			get
			{
				return m_TIME_LEAP_FUTURE_THRESHOLD;
			}
			set
			{
				m_TIME_LEAP_FUTURE_THRESHOLD = value;
			}
		}

		public POSITIVE_INTEGER TIME_LEAP_HEALING_COUNTER
		{
			get
			{
				return m_TIME_LEAP_HEALING_COUNTER;
			}
			set
			{
				m_TIME_LEAP_HEALING_COUNTER = value;
			}
		}

		public TIME_VALUE TIME_LEAP_PAST_THRESHOLD
		{
			get
			{
				return m_TIME_LEAP_PAST_THRESHOLD;
			}
			set
			{
				m_TIME_LEAP_PAST_THRESHOLD = value;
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

		public GLOBAL_TIME_CRC_VALIDATION_ENUM CRC_VALIDATED
		{
			get
			{
				return m_CRC_VALIDATED;
			}
			set
			{
				m_CRC_VALIDATED = value;
			}
		}

		public POSITIVE_INTEGER SEQUENCE_COUNTER_JUMP_WIDTH
		{
			get
			{
				return m_SEQUENCE_COUNTER_JUMP_WIDTH;
			}
			set
			{
				m_SEQUENCE_COUNTER_JUMP_WIDTH = value;
			}
		}


		/// <summary>
		/// Entry point for writing this element as a root. It runs XmlRuntime.ToXmlInit before any
		/// output and adds a trailing CR LF after the close tag, which ToXmlInner leaves out when
		/// called for nested elements.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.ToXmlInit(); 
			this.ToXmlInner(sbXml,sTag,sType);
			sbXml.Append((char)13,(char)10);
		}

		/// <summary>
		/// Writes only this element. sType is the type name the caller expects for the tag; nested
		/// children are written by calling their own ToXml with their tag and type names.
		/// </summary>
		internal void ToXmlInner(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Size hint for Reserve: fixed overheads plus 8 per character of each present
			// attribute value. With sTag "GLOBAL-TIME-FR-SLAVE" (20 chars), S and T null and a
			// 36-character UUID, the sum is 5+20+5+5+8+288+20+12 = 363.
			int size = 5+sTag.Length+5+(this.m_S != null ? this.m_S.Length*8 : 0)+5+(this.m_T != null ? this.m_T.Length*8 : 0)+8+(this.m_UUID != null ? this.m_UUID.Length*8 : 0)+20+12;
			sbXml.Reserve((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs. A call with sType
			// "GLOBAL-TIME-FR-SLAVE" writes no xsi:type, and any other sType adds it.
			if (sType != "GLOBAL-TIME-FR-SLAVE")
			{
				sbXml.Append(" xsi:type=\"GLOBAL-TIME-FR-SLAVE\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through AppendEscape, while the tag and attribute names are
				// appended as they stand.
				sbXml.AppendEscape(this.m_S);
				sbXml.Append('\"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(this.m_T);
				sbXml.Append('\"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscape(this.m_UUID);
				sbXml.Append('\"');
			}
			// Closes the start tag with '>' followed by CR LF, because child elements always
			// follow on new lines.
			sbXml.Append((char)62,(char)13,(char)10);

			// Children are emitted in exactly the sequence FromXmlInner probes for them, starting
			// with the identity-related elements and ending with SEQUENCE-COUNTER-JUMP-WIDTH.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml with no type name,
				// unlike the other children.
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if (this.m_COMMUNICATION_CONNECTOR_REF != null)
			{
				this.m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml,"COMMUNICATION-CONNECTOR-REF","GLOBAL-TIME-FR-SLAVECOMMUNICATION-CONNECTOR-REF");
			}
			if (this.m_FOLLOW_UP_TIMEOUT_VALUE != null)
			{
				this.m_FOLLOW_UP_TIMEOUT_VALUE.ToXml(sbXml,"FOLLOW-UP-TIMEOUT-VALUE","TIME-VALUE");
			}
			if (this.m_TIME_LEAP_FUTURE_THRESHOLD != null)
			{
				this.m_TIME_LEAP_FUTURE_THRESHOLD.ToXml(sbXml,"TIME-LEAP-FUTURE-THRESHOLD","TIME-VALUE");
			}
			if (this.m_TIME_LEAP_HEALING_COUNTER != null)
			{
				this.m_TIME_LEAP_HEALING_COUNTER.ToXml(sbXml,"TIME-LEAP-HEALING-COUNTER","POSITIVE-INTEGER");
			}
			if (this.m_TIME_LEAP_PAST_THRESHOLD != null)
			{
				this.m_TIME_LEAP_PAST_THRESHOLD.ToXml(sbXml,"TIME-LEAP-PAST-THRESHOLD","TIME-VALUE");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			if (this.m_CRC_VALIDATED != null)
			{
				this.m_CRC_VALIDATED.ToXml(sbXml,"CRC-VALIDATED","GLOBAL-TIME-CRC-VALIDATION-ENUM");
			}
			if (this.m_SEQUENCE_COUNTER_JUMP_WIDTH != null)
			{
				this.m_SEQUENCE_COUNTER_JUMP_WIDTH.ToXml(sbXml,"SEQUENCE-COUNTER-JUMP-WIDTH","POSITIVE-INTEGER");
			}
			// Always writes a close tag, even when every child is null, so this method never
			// produces a self-closing element.
			sbXml.AppendCloseTag(sTag);
		}
		
		/// <summary>
		/// Parses a complete XML string whose root is GLOBAL-TIME-FR-SLAVE. The scanner is disposed
		/// by the using block, and the end-tag flag from FromXmlInner is discarded.
		/// </summary>
		public static GLOBAL_TIME_FR_SLAVE FromXml(string sXml)
		{
			XmlRuntime.ToXmlInit();
			using (XmlScanner s = new XmlScanner(sXml,"GLOBAL-TIME-FR-SLAVE",false))
			{
				bool __bScanEndTag;
				return FromXmlInner(s, out __bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag. bScanEndTag
		/// tells the caller whether a matching close tag still has to be consumed after this method
		/// returns.
		/// </summary>
		internal static GLOBAL_TIME_FR_SLAVE FromXmlInner(XmlScanner s, out bool bScanEndTag)
		{
			GLOBAL_TIME_FR_SLAVE _v_ = new GLOBAL_TIME_FR_SLAVE();
			bool S_found = false;
			bool T_found = false;
			bool UUID_found = false;
			// Each pass consumes one attribute and continues. The loop exits only at '>' or '/>'.
			for (;;) {
				s.SkipWsAndComments();
				s.ResizePathname(5);
				// CurrAttrName is set before each comparison, so an error raised while reading
				// that attribute can name it.
				s.CurrAttrName = "S";
				if (s.Compare4Byte(0,3997779u))
				{
					// The position steps past the attribute name and its '=': 2 for S here and 5
					// for UUID below.
					s.CurrBasePos += 2;
					// A second occurrence of S, T or UUID throws DuplicateAttribute instead of
					// overwriting the first value.
					if (S_found) {
						throw new XmlScanException(Error.DuplicateAttribute,"S",s.XmlString);
					}
					_v_.m_S = s.ReadAttrValue();
					S_found = true;
					continue;
				}
				s.CurrAttrName = "T";
				if (s.Compare4Byte(0,3997780u))
				{
					s.CurrBasePos += 2;
					if (T_found) {
						throw new XmlScanException(Error.DuplicateAttribute,"T",s.XmlString);
					}
					_v_.m_T = s.ReadAttrValue();
					T_found = true;
					continue;
				}
				s.CurrAttrName = "UUID";
				if (s.CompareChar(0,(char)85) && s.CompareCharSeq(0,"UUID") && s.CompareChar(4,(char)61))
				{
					s.CurrBasePos += 5;
					if (UUID_found) {
						throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.XmlString);
					}
					_v_.m_UUID = s.ReadAttrValue();
					UUID_found = true;
					continue;
				}
				// '>' ends the start tag with content to follow. "/>" ends an empty element.
				if (s.CompareChar(0,(char)62) || s.CompareTwoChars(0,(char)47,(char)62)) {
					break;
				}
				// Any attribute other than S, T and UUID is passed to ScanAttrCommon.
				s.ScanAttrCommon();
			}
			// Cleared so that errors raised while scanning the children are not attributed to the
			// last attribute.
			s.CurrAttrName = null;
			bScanEndTag = true;
			// After a plain '>', children and a close tag follow, so bScanEndTag stays true.
			// Otherwise ScanRestOfGRoupTag's result decides whether content is expected.
			if (s.CompareChar(0,(char)62))
			{
				s.CurrBasePos += 1;
			}
			else
			{
				bScanEndTag = s.ScanRestOfGRoupTag();
			}
			if (bScanEndTag)
			{
				s.SkipWsAndComments();
				// Each child probe pushes its tag name onto PathArray at the next depth and pops
				// it afterwards, so the path tracks the element being parsed.
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "SHORT-NAME";
				s.ResizePathname(12);
				// Cheap checks run first: '<' at offset 0, then the name's fourth letter at offset
				// 4 ('R' in "<SHOR"), before the full name is compared from offset 1. Advancing 11
				// (1 for '<' plus the 10 letters) leaves the child's parser at its attributes.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)82) && s.CompareCharSeq(1,"SHORT-NAME") && s.Compare2ndTryRequiresMinLeft(11))
				{
					s.CurrBasePos += 11;
					bool SHORT_NAME_endTagScanned;
					_v_.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlInner(s,out SHORT_NAME_endTagScanned);
					// The end tag is checked only when the child parser reports it was not
					// self-closed. "</SHORT-NAME" is 12 characters, hence the advance of 12. A
					// mismatch is reported through XmlCompareFailure.
					if (SHORT_NAME_endTagScanned)
					{
						s.ResizePathname(13);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"SHORT-NAME"))
						{
							s.XmlCompareFailure("SHORT-NAME");
						}
						s.CurrBasePos += 12;
						// A '>' directly after the name is stepped over. Anything else, such as
						// whitespace before '>', is handled by ScanGRoupTag.
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child here. If it is missing or out of
					// place, parsing stops with UnexpectedElement.
					throw new XmlScanException(Error.UnexpectedElement,"SHORT-NAME",s.XmlString);
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "SHORT-NAME-FRAGMENTS";
				s.ResizePathname(22);
				// From here on every child is optional. A failed match leaves the position
				// unchanged, so the same text is then tried against the next expected tag. A tag
				// that appears earlier than its slot in the sequence is therefore never matched
				// here.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)82) && s.CompareCharSeq(1,"SHORT-NAME-FRAGMENTS") && s.Compare2ndTryRequiresMinLeft(21))
				{
					s.CurrBasePos += 21;
					bool SHORT_NAME_FRAGMENTS_endTagScanned;
					_v_.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS.FromXmlInner(s,out SHORT_NAME_FRAGMENTS_endTagScanned);
					if (SHORT_NAME_FRAGMENTS_endTagScanned)
					{
						s.ResizePathname(23);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"SHORT-NAME-FRAGMENTS"))
						{
							s.XmlCompareFailure("SHORT-NAME-FRAGMENTS");
						}
						s.CurrBasePos += 22;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "LONG-NAME";
				s.ResizePathname(11);
				// Same pattern as SHORT-NAME, with 'G' as the quick check at offset 4 of "<LONG".
				// The advance of 10 covers '<' plus the 9 letters, and the end tag adds 2 for
				// "</", giving 11.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)71) && s.CompareCharSeq(1,"LONG-NAME") && s.Compare2ndTryRequiresMinLeft(10))
				{
					s.CurrBasePos += 10;
					bool LONG_NAME_endTagScanned;
					_v_.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlInner(s,out LONG_NAME_endTagScanned);
					if (LONG_NAME_endTagScanned)
					{
						s.ResizePathname(12);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"LONG-NAME"))
						{
							s.XmlCompareFailure("LONG-NAME");
						}
						s.CurrBasePos += 11;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "DESC";
				s.ResizePathname(6);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)67) && s.CompareCharSeq(1,"DESC") && s.Compare2ndTryRequiresMinLeft(5))
				{
					s.CurrBasePos += 5;
					bool DESC_endTagScanned;
					_v_.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInner(s,out DESC_endTagScanned);
					if (DESC_endTagScanned)
					{
						s.ResizePathname(7);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"DESC"))
						{
							s.XmlCompareFailure("DESC");
						}
						s.CurrBasePos += 6;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "CATEGORY";
				s.ResizePathname(10);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)69) && s.CompareCharSeq(1,"CATEGORY") && s.Compare2ndTryRequiresMinLeft(9))
				{
					s.CurrBasePos += 9;
					bool CATEGORY_endTagScanned;
					_v_.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlInner(s,out CATEGORY_endTagScanned);
					if (CATEGORY_endTagScanned)
					{
						s.ResizePathname(11);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"CATEGORY"))
						{
							s.XmlCompareFailure("CATEGORY");
						}
						s.CurrBasePos += 10;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "ADMIN-DATA";
				s.ResizePathname(12);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)73) && s.CompareCharSeq(1,"ADMIN-DATA") && s.Compare2ndTryRequiresMinLeft(11))
				{
					s.CurrBasePos += 11;
					bool ADMIN_DATA_endTagScanned;
					_v_.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInner(s,out ADMIN_DATA_endTagScanned);
					if (ADMIN_DATA_endTagScanned)
					{
						s.ResizePathname(13);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"ADMIN-DATA"))
						{
							s.XmlCompareFailure("ADMIN-DATA");
						}
						s.CurrBasePos += 12;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "INTRODUCTION";
				s.ResizePathname(14);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)82) && s.CompareCharSeq(1,"INTRODUCTION") && s.Compare2ndTryRequiresMinLeft(13))
				{
					s.CurrBasePos += 13;
					bool INTRODUCTION_endTagScanned;
					_v_.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInner(s,out INTRODUCTION_endTagScanned);
					if (INTRODUCTION_endTagScanned)
					{
						s.ResizePathname(15);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"INTRODUCTION"))
						{
							s.XmlCompareFailure("INTRODUCTION");
						}
						s.CurrBasePos += 14;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "ANNOTATIONS";
				s.ResizePathname(13);
				// ANNOTATIONS additionally checks its final 'S' at offset 11, and the end-tag test
				// checks it at offset 12.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)79) && s.CompareCharSeq(1,"ANNOTATIONS") && s.CompareChar(11,(char)83) && s.Compare2ndTryRequiresMinLeft(12))
				{
					s.CurrBasePos += 12;
					bool ANNOTATIONS_endTagScanned;
					_v_.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInner(s,out ANNOTATIONS_endTagScanned);
					if (ANNOTATIONS_endTagScanned)
					{
						s.ResizePathname(14);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"ANNOTATIONS")||!s.CompareChar(12,(char)83))
						{
							s.XmlCompareFailure("ANNOTATIONS");
						}
						s.CurrBasePos += 13;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "COMMUNICATION-CONNECTOR-REF";
				s.ResizePathname(29);
				// The type name for this reference,
				// GLOBAL-TIME-FR-SLAVECOMMUNICATION-CONNECTOR-REF, appears only in ToXmlInner.
				// Parsing dispatches by the tag name alone, to the matching nested class.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)77) && s.CompareCharSeq(1,"COMMUNICATION-CONNECTOR-REF") && s.Compare2ndTryRequiresMinLeft(28))
				{
					s.CurrBasePos += 28;
					bool COMMUNICATION_CONNECTOR_REF_endTagScanned;
					_v_.m_COMMUNICATION_CONNECTOR_REF = ValreRex.ASLL.GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF.FromXmlInner(s,out COMMUNICATION_CONNECTOR_REF_endTagScanned);
					if (COMMUNICATION_CONNECTOR_REF_endTagScanned)
					{
						s.ResizePathname(30);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"COMMUNICATION-CONNECTOR-REF"))
						{
							s.XmlCompareFailure("COMMUNICATION-CONNECTOR-REF");
						}
						s.CurrBasePos += 29;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "FOLLOW-UP-TIMEOUT-VALUE";
				s.ResizePathname(25);
				// FOLLOW-UP-TIMEOUT-VALUE and both time-leap thresholds all parse through
				// TIME_VALUE.FromXmlInner. They are told apart only by tag name and position in
				// the sequence.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)76) && s.CompareCharSeq(1,"FOLLOW-UP-TIMEOUT-VALUE") && s.Compare2ndTryRequiresMinLeft(24))
				{
					s.CurrBasePos += 24;
					bool FOLLOW_UP_TIMEOUT_VALUE_endTagScanned;
					_v_.m_FOLLOW_UP_TIMEOUT_VALUE = ValreRex.ASLL.TIME_VALUE.FromXmlInner(s,out FOLLOW_UP_TIMEOUT_VALUE_endTagScanned);
					if (FOLLOW_UP_TIMEOUT_VALUE_endTagScanned)
					{
						s.ResizePathname(26);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"FOLLOW-UP-TIMEOUT-VALUE"))
						{
							s.XmlCompareFailure("FOLLOW-UP-TIMEOUT-VALUE");
						}
						s.CurrBasePos += 25;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "TIME-LEAP-FUTURE-THRESHOLD";
				s.ResizePathname(28);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)69) && s.CompareCharSeq(1,"TIME-LEAP-FUTURE-THRESHOLD") && s.Compare2ndTryRequiresMinLeft(27))
				{
					s.CurrBasePos += 27;
					bool TIME_LEAP_FUTURE_THRESHOLD_endTagScanned;
					_v_.m_TIME_LEAP_FUTURE_THRESHOLD = ValreRex.ASLL.TIME_VALUE.FromXmlInner(s,out TIME_LEAP_FUTURE_THRESHOLD_endTagScanned);
					if (TIME_LEAP_FUTURE_THRESHOLD_endTagScanned)
					{
						s.ResizePathname(29);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"TIME-LEAP-FUTURE-THRESHOLD"))
						{
							s.XmlCompareFailure("TIME-LEAP-FUTURE-THRESHOLD");
						}
						s.CurrBasePos += 28;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "TIME-LEAP-HEALING-COUNTER";
				s.ResizePathname(27);
				// TIME-LEAP-HEALING-COUNTER and SEQUENCE-COUNTER-JUMP-WIDTH are both read by
				// POSITIVE_INTEGER.FromXmlInner.
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)69) && s.CompareCharSeq(1,"TIME-LEAP-HEALING-COUNTER") && s.Compare2ndTryRequiresMinLeft(26))
				{
					s.CurrBasePos += 26;
					bool TIME_LEAP_HEALING_COUNTER_endTagScanned;
					_v_.m_TIME_LEAP_HEALING_COUNTER = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInner(s,out TIME_LEAP_HEALING_COUNTER_endTagScanned);
					if (TIME_LEAP_HEALING_COUNTER_endTagScanned)
					{
						s.ResizePathname(28);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"TIME-LEAP-HEALING-COUNTER"))
						{
							s.XmlCompareFailure("TIME-LEAP-HEALING-COUNTER");
						}
						s.CurrBasePos += 27;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "TIME-LEAP-PAST-THRESHOLD";
				s.ResizePathname(26);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)69) && s.CompareCharSeq(1,"TIME-LEAP-PAST-THRESHOLD") && s.Compare2ndTryRequiresMinLeft(25))
				{
					s.CurrBasePos += 25;
					bool TIME_LEAP_PAST_THRESHOLD_endTagScanned;
					_v_.m_TIME_LEAP_PAST_THRESHOLD = ValreRex.ASLL.TIME_VALUE.FromXmlInner(s,out TIME_LEAP_PAST_THRESHOLD_endTagScanned);
					if (TIME_LEAP_PAST_THRESHOLD_endTagScanned)
					{
						s.ResizePathname(27);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"TIME-LEAP-PAST-THRESHOLD"))
						{
							s.XmlCompareFailure("TIME-LEAP-PAST-THRESHOLD");
						}
						s.CurrBasePos += 26;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "VARIATION-POINT";
				s.ResizePathname(17);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)73) && s.CompareCharSeq(1,"VARIATION-POINT") && s.Compare2ndTryRequiresMinLeft(16))
				{
					s.CurrBasePos += 16;
					bool VARIATION_POINT_endTagScanned;
					_v_.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInner(s,out VARIATION_POINT_endTagScanned);
					if (VARIATION_POINT_endTagScanned)
					{
						s.ResizePathname(18);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"VARIATION-POINT"))
						{
							s.XmlCompareFailure("VARIATION-POINT");
						}
						s.CurrBasePos += 17;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "CRC-VALIDATED";
				s.ResizePathname(15);
				// Here the offset-4 quick check is '-', the hyphen in "<CRC-".
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)45) && s.CompareCharSeq(1,"CRC-VALIDATED") && s.Compare2ndTryRequiresMinLeft(14))
				{
					s.CurrBasePos += 14;
					bool CRC_VALIDATED_endTagScanned;
					_v_.m_CRC_VALIDATED = ValreRex.ASLL.GLOBAL_TIME_CRC_VALIDATION_ENUM.FromXmlInner(s,out CRC_VALIDATED_endTagScanned);
					if (CRC_VALIDATED_endTagScanned)
					{
						s.ResizePathname(16);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"CRC-VALIDATED"))
						{
							s.XmlCompareFailure("CRC-VALIDATED");
						}
						s.CurrBasePos += 15;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
				s.CurrPathPos += 1;
				s.PathArray[s.CurrPathPos] = "SEQUENCE-COUNTER-JUMP-WIDTH";
				s.ResizePathname(29);
				if (s.CompareChar(0,(char)60) && s.CompareChar(4,(char)85) && s.CompareCharSeq(1,"SEQUENCE-COUNTER-JUMP-WIDTH") && s.Compare2ndTryRequiresMinLeft(28))
				{
					s.CurrBasePos += 28;
					bool SEQUENCE_COUNTER_JUMP_WIDTH_endTagScanned;
					_v_.m_SEQUENCE_COUNTER_JUMP_WIDTH = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlInner(s,out SEQUENCE_COUNTER_JUMP_WIDTH_endTagScanned);
					if (SEQUENCE_COUNTER_JUMP_WIDTH_endTagScanned)
					{
						s.ResizePathname(30);
						if (!s.CompareChar(0,(char)60)||!s.CompareChar(1,(char)47)||!s.CompareCharSeq(2,"SEQUENCE-COUNTER-JUMP-WIDTH"))
						{
							s.XmlCompareFailure("SEQUENCE-COUNTER-JUMP-WIDTH");
						}
						s.CurrBasePos += 29;
						if (s.CompareChar(0,(char)62))
						{
							s.CurrBasePos += 1;
						}
						else
						{
							s.ScanGRoupTag();
						}
					}
				}
				// After the last optional child, the path is popped and whitespace skipped.
				// Whatever follows, normally this element's close tag, is left for the caller to
				// consume based on bScanEndTag.
				s.CurrPathPos -= 1;
				s.SkipWsAndComments();
			}
			else
			{
				// With no content expected, only trailing whitespace and comments are skipped.
				s.SkipWsAndComments();
			}
			// The object is returned with only the fields whose tags were found. All others stay
			// null.
			return _v_;
		}

	}
	
}
