/*
 * Reads and writes one XML element with optional attributes S and T and up to ten optional child
 * elements, kept in protected fields and exposed through plain properties. ToXml writes the start
 * tag, then each non-null child in a fixed order, then the end tag. FromXml reads attributes
 * first, then probes for each child exactly once, in that same order, by comparing raw UTF-16 code
 * units at the scanner's position. Because each probe runs once and never goes back, a child that
 * appears out of order or twice is not read here, so the write order and the read order must stay
 * in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SENDER_RECEIVER_TO_SIGNAL_MAPPING : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null unless a setter or FromXml fills it; ToXml skips null
		/// children, and FromXml leaves a field null when its element is not found at that child's
		/// turn.
		/// </summary>
		protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
		protected SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS m_EVENT_GROUP_REFS;
		protected SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS m_EVENT_HANDLER_REFS;
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_DATA_ELEMENT_IREF;
		protected TEXT_TABLE_MAPPING m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;
		protected TEXT_TABLE_MAPPING m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;
		protected SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
		/// <summary>
		/// The properties only pass values to and from the fields, with no checks; setting null
		/// means the child is left out on the next write.
		/// </summary>
		public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
		{
			get
			{
				return m_COMMUNICATION_DIRECTION;
			}
			set
			{
				m_COMMUNICATION_DIRECTION = value;
			}
		}
		public SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS
		{
			get
			{
				return m_EVENT_GROUP_REFS;
			}
			set
			{
				m_EVENT_GROUP_REFS = value;
			}
		}
		public SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS
		{
			get
			{
				return m_EVENT_HANDLER_REFS;
			}
			set
			{
				m_EVENT_HANDLER_REFS = value;
			}
		}
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}
			set
			{
				m_INTRODUCTION = value;
			}
		}
		public SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
		{
			get
			{
				return m_SERVICE_INSTANCE_REFS;
			}
			set
			{
				m_SERVICE_INSTANCE_REFS = value;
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
		public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF DATA_ELEMENT_IREF
		{
			get
			{
				return m_DATA_ELEMENT_IREF;
			}
			set
			{
				m_DATA_ELEMENT_IREF = value;
			}
		}
		/// <summary>
		/// This field and the next one share the TEXT_TABLE_MAPPING type; only the element name
		/// tells them apart, both when writing and when reading.
		/// </summary>
		public TEXT_TABLE_MAPPING SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING
		{
			get
			{
				return m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;
			}
			set
			{
				m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = value;
			}
		}
		public TEXT_TABLE_MAPPING SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING
		{
			get
			{
				return m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;
			}
			set
			{
				m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = value;
			}
		}
		public SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
		{
			get
			{
				return m_SYSTEM_SIGNAL_REF;
			}
			set
			{
				m_SYSTEM_SIGNAL_REF = value;
			}
		}
		/// <summary>
		/// Adds a trailing line break after the element; ToXmlInternal writes the same element
		/// without it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		/// <summary>
		/// Writes the start tag, the attributes S and T, each non-null child on its own, and the
		/// end tag. The closing tag is not followed by a line break.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Capacity: 5 + tag length + 5 + 8 per character of m_S + 5 +
			// 8 per character of m_T + 33 + 12. For an 18-character sTag with m_S of length 3 and
			// m_T null, that is 5+18+5+24+5+0+33+12 = 102. Child output is not counted.
			int i = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 33 + 12;
			sbXml.Capacity((uint)i);
			sbXml.Append("<");
			sbXml.Append(sTag);
			// xsi:type is written only when the sType the caller passes differs from this
			// element's own type name. When they are equal, the attribute is omitted.
			if (sType != "SENDER-RECEIVER-TO-SIGNAL-MAPPING")
			{
				sbXml.Append(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-MAPPING\"");
			}
			// Attribute values go through AppendEscape, while tag names and fixed attribute text
			// are appended as they are.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			// Children are written in the same order that FromXml probes for them; reordering
			// these blocks without changing FromXml would make written output that FromXml does
			// not read back in full.
			sbXml.Append(">\r\n");
			if (m_COMMUNICATION_DIRECTION != null)
			{
				m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
			}
			if (m_EVENT_GROUP_REFS != null)
			{
				m_EVENT_GROUP_REFS.ToXml(sbXml, "EVENT-GROUP-REFS");
			}
			if (m_EVENT_HANDLER_REFS != null)
			{
				m_EVENT_HANDLER_REFS.ToXml(sbXml, "EVENT-HANDLER-REFS");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_SERVICE_INSTANCE_REFS != null)
			{
				m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_DATA_ELEMENT_IREF != null)
			{
				m_DATA_ELEMENT_IREF.ToXml(sbXml, "DATA-ELEMENT-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
			}
			if (m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING != null)
			{
				m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING.ToXml(sbXml, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
			}
			if (m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING != null)
			{
				m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING.ToXml(sbXml, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
			}
			if (m_SYSTEM_SIGNAL_REF != null)
			{
				m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF");
			}
			// The closing tag reuses sTag, so it always matches the start tag written above.
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}
		/// <summary>
		/// Wraps the string in a scanner with a using block, so the scanner is disposed even when
		/// parsing throws. The end-tag flag from the inner FromXml is discarded.
		/// </summary>
		public static SENDER_RECEIVER_TO_SIGNAL_MAPPING FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SENDER-RECEIVER-TO-SIGNAL-MAPPING", false))
			{
				bool bScanEndTag;
				return SENDER_RECEIVER_TO_SIGNAL_MAPPING.FromXml(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses from the scanner's current position, which s.i counts in 2-byte code units from
		/// s.pDocCurrent. It reads attributes until the end of the start tag, then probes for each
		/// child in write order. The out flag tells the caller whether to check for a closing tag,
		/// as this method does with each child's flag. Throws XmlScanException when S or T is
		/// repeated, and ThrowException runs when a child's closing tag does not match.
		/// </summary>
		internal static unsafe SENDER_RECEIVER_TO_SIGNAL_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
		{
			SENDER_RECEIVER_TO_SIGNAL_MAPPING result = new SENDER_RECEIVER_TO_SIGNAL_MAPPING();
			// These flags let the loop reject a second S or T instead of silently overwriting the
			// first value.
			bool hasS = false;
			bool hasT = false;
			while (true)
			{
				// Each pass either reads one known attribute, stops at the end of the start tag,
				// or hands over to FindNextAttribute.
				s.SkipWhiteSpaces();
				// QuickCheckText(2) comes before the 4-byte read below, which spans two code
				// units.
				s.QuickCheckText(2);
				s.CURRENT_TAG = "S";
				// Reads two code units at once as an int and compares them with a single constant;
				// a match leaves s.i at the start of those two units.
				if (*(int*)((byte*)s.pDocCurrent + s.i * 2) == 3997779)
				{
					// s.i moves past the two matched units before the duplicate check, so the
					// exception reports the position after the attribute name.
					s.i += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.STR_AttributeMultiple, "S", s.i_Debug);
					}
					// GetAttribute supplies the value stored in m_S; only its return value is used
					// here.
					result.m_S = s.GetAttribute();
					hasS = true;
				}
				else
				{
					s.CURRENT_TAG = "T";
					if (*(int*)((byte*)s.pDocCurrent + s.i * 2) == 3997780)
					{
						s.i += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.STR_AttributeMultiple, "T", s.i_Debug);
						}
						result.m_T = s.GetAttribute();
						hasT = true;
					}
					else
					{
						// Stops when the current unit is 62, or is 47 followed by 62. The loop
						// also ends on those values when no attribute matched at all.
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62 || (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 47 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) == 62))
						{
							break;
						}
						// Any other position is passed to FindNextAttribute and the loop tries
						// again.
						s.FindNextAttribute();
					}
				}
			}
			// CURRENT_TAG is cleared once attribute reading ends, so later errors are not reported
			// against S or T.
			s.CURRENT_TAG = null;
			bScanEndTag = true;
			// When the current unit is 62, the scanner steps over it and children follow.
			// Otherwise FindEndOfStartTag decides whether there are children to read.
			if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
			{
				s.i += 1u;
			}
			else
			{
				bScanEndTag = s.FindEndOfStartTag();
			}
			// Children are read only when the start tag leaves content to read; otherwise only
			// whitespace is skipped and the result holds just S and T.
			if (bScanEndTag)
			{
				// Each child probe follows the same pattern: skip whitespace, go one level deeper,
				// record the child name in s.path at that depth, try to match, then restore the
				// depth. This returns s.depth to its entry value whether or not the child was
				// present.
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "COMMUNICATION-DIRECTION";
				// The count passed to QuickCheckText is at least the number of code units the
				// comparison below reads; here the reads reach offset 23 and the count is 25.
				s.QuickCheckText(25);
				// The single unit at offset 6 is tested first, so most mismatches skip the longer
				// check. The remaining chunks are subtracted from constants and ORed, and the
				// result is zero only if every chunk equals its constant. DotNetEquals(24) must
				// also return true.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 78 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 21673903924379715L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 18859136977338453L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 22236836698259521L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 20547965360603214L | *(long*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 23644185811026002L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 21u) * 2) - 5177417) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 23u) * 2) - 78u))) == 0L && s.DotNetEquals(24u))
				{
					// s.i moves by the 24 units the match covered, so the child's FromXml starts
					// right after the child's name.
					s.i += 24u;
					bool bScanEndTag2;
					// The child parser sets its own end-tag flag the same way this method sets
					// bScanEndTag.
					result.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.FromXml(s, out bScanEndTag2);
					// When the child reports false, no closing tag is read here and scanning goes
					// on with the next probe.
					if (bScanEndTag2)
					{
						s.QuickCheckText(26);
						// The closing-tag check starts with a two-unit prefix read as one int, so
						// it spans one unit more than the opening match: 25 units here against 24.
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 21673903924379715L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 18859136977338453L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 22236836698259521L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 20547965360603214L | *(long*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 23644185811026002L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 22u) * 2) - 5177417) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 24u) * 2) - 78u))) != 0L)
						{
							// A mismatch here means the content after the child is not the
							// expected closing tag, and ThrowException is called with the child's
							// name.
							s.ThrowException("COMMUNICATION-DIRECTION");
						}
						s.i += 25u;
						// After the closing name, the scanner steps over a unit equal to 62
						// directly; anything else, such as whitespace, is left to FindEndOfEndTag.
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				// This depth is restored on both paths, so a missing child leaves s.depth and the
				// position as they were before the probe, apart from skipped whitespace.
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "EVENT-GROUP-REFS";
				s.QuickCheckText(18);
				// Same pattern for the second child. The opening match covers 17 units and the
				// closing check 18, and QuickCheckText is called with 18 and then 19, one more
				// than the span each time.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 45 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 21955344541810757L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 23081253035901012L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 12666717554933839L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 23362723719217234L) == 0L && s.DotNetEquals(17u))
				{
					s.i += 17u;
					bool bScanEndTag2;
					result.m_EVENT_GROUP_REFS = SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(19);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 21955344541810757L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 23081253035901012L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 12666717554933839L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 23362723719217234L) != 0L)
						{
							s.ThrowException("EVENT-GROUP-REFS");
						}
						s.i += 18u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "EVENT-HANDLER-REFS";
				s.QuickCheckText(20);
				// The opening match covers 19 units; its final chunk is an int read at offset 17,
				// covering units 17 and 18.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 45 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 21955344541810757L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 18296182726787156L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 19422099815006286L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 19422125583302738L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 5439558))) == 0L && s.DotNetEquals(19u))
				{
					s.i += 19u;
					bool bScanEndTag2;
					result.m_EVENT_HANDLER_REFS = SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(21);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 21955344541810757L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 18296182726787156L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 19422099815006286L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 19422125583302738L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 5439558))) != 0L)
						{
							s.ThrowException("EVENT-HANDLER-REFS");
						}
						s.i += 20u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "INTRODUCTION";
				s.QuickCheckText(14);
				// Shortest name in this method: the opening match covers 13 units and the closing
				// check 14. The parsed block fills m_INTRODUCTION.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 68 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 23081308872638537L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 18859188516290639L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 21955387490631764L) == 0L && s.DotNetEquals(13u))
				{
					s.i += 13u;
					bool bScanEndTag2;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(15);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 23081308872638537L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 18859188516290639L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 21955387490631764L) != 0L)
						{
							s.ThrowException("INTRODUCTION");
						}
						s.i += 14u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "SERVICE-INSTANCE-REFS";
				s.QuickCheckText(23);
				// The opening match covers 22 units, ending with one code unit at offset 21; the
				// closing check covers 23.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 67 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 24207200188956755L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 12666670309113929L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 23644254531092553L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 19422061160955969L | *(long*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 19703544727863341L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 21u) * 2) - 83u))) == 0L && s.DotNetEquals(22u))
				{
					s.i += 22u;
					bool bScanEndTag2;
					result.m_SERVICE_INSTANCE_REFS = SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(24);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 24207200188956755L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 12666670309113929L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 23644254531092553L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 19422061160955969L | *(long*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 19703544727863341L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 22u) * 2) - 83u))) != 0L)
						{
							s.ThrowException("SERVICE-INSTANCE-REFS");
						}
						s.i += 23u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "VARIATION-POINT";
				s.QuickCheckText(17);
				// The opening match covers 16 units. The closing check repeats the same constants
				// shifted by one unit, after its two-unit prefix.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 84 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 20548025491456086L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 22236836698259521L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 22236866760474702L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 5111881) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 15u) * 2) - 84u))) == 0L && s.DotNetEquals(16u))
				{
					s.i += 16u;
					bool bScanEndTag2;
					result.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(18);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 20548025491456086L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 22236836698259521L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 22236866760474702L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 5111881) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 16u) * 2) - 84u))) != 0L)
						{
							s.ThrowException("VARIATION-POINT");
						}
						s.i += 17u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "DATA-ELEMENT-IREF";
				s.QuickCheckText(19);
				// The opening match covers 18 units and the closing check 19. The parsed value
				// fills m_DATA_ELEMENT_IREF.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 69 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 18296234267705412L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 19422099815071789L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 23644233055666253L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 19422125585137709L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 70u))) == 0L && s.DotNetEquals(18u))
				{
					s.i += 18u;
					bool bScanEndTag2;
					result.m_DATA_ELEMENT_IREF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(20);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 18296234267705412L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 19422099815071789L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 23644233055666253L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 19422125585137709L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 70u))) != 0L)
						{
							s.ThrowException("DATA-ELEMENT-IREF");
						}
						s.i += 19u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING";
				s.QuickCheckText(37);
				// Longest opening match in this method, at 36 units over eight long reads plus an
				// int and a ushort. QuickCheckText(37) comes first.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 82 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 19140633428295763L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 23644091322597445L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 20548029785112655L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 21392377407995975L | *(long*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 24770094308786221L | *(long*)((byte*)s.pDocCurrent + (s.i + 21u) * 2) - 18296234266394708L | *(long*)((byte*)s.pDocCurrent + (s.i + 25u) * 2) - 12666670309703746L | *(long*)((byte*)s.pDocCurrent + (s.i + 29u) * 2) - 22518341738496077L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 33u) * 2) - 5111881) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 35u) * 2) - 71u))) == 0L && s.DotNetEquals(36u))
				{
					s.i += 36u;
					bool bScanEndTag2;
					// The same TEXT_TABLE_MAPPING parser serves this child and the next; the
					// element name matched here decides which field it fills.
					result.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = TEXT_TABLE_MAPPING.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(38);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 19140633428295763L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 23644091322597445L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 20548029785112655L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 21392377407995975L | *(long*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 24770094308786221L | *(long*)((byte*)s.pDocCurrent + (s.i + 22u) * 2) - 18296234266394708L | *(long*)((byte*)s.pDocCurrent + (s.i + 26u) * 2) - 12666670309703746L | *(long*)((byte*)s.pDocCurrent + (s.i + 30u) * 2) - 22518341738496077L | (long)((ulong)(*(int*)((byte*)s.pDocCurrent + (s.i + 34u) * 2) - 5111881) | (ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 36u) * 2) - 71u))) != 0L)
						{
							s.ThrowException("SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING");
						}
						s.i += 37u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING";
				s.QuickCheckText(39);
				// The opening match covers 38 units; the closing check covers 39, with
				// QuickCheckText(40) before it.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 76 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 21955353130893395L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 23644091322204225L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 19422125583302735L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 24207161534251075L | *(long*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 23644091322597445L | *(long*)((byte*)s.pDocCurrent + (s.i + 21u) * 2) - 12666734734999621L | *(long*)((byte*)s.pDocCurrent + (s.i + 25u) * 2) - 21392381702111316L | *(long*)((byte*)s.pDocCurrent + (s.i + 29u) * 2) - 18296204201623621L | *(long*)((byte*)s.pDocCurrent + (s.i + 33u) * 2) - 21955361721286736L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 37u) * 2) - 71u))) == 0L && s.DotNetEquals(38u))
				{
					s.i += 38u;
					bool bScanEndTag2;
					// Fills the second TEXT_TABLE_MAPPING field, so a document with only this
					// child leaves m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING null.
					result.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = TEXT_TABLE_MAPPING.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(40);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 21955353130893395L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 23644091322204225L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 19422125583302735L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 24207161534251075L | *(long*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 23644091322597445L | *(long*)((byte*)s.pDocCurrent + (s.i + 22u) * 2) - 12666734734999621L | *(long*)((byte*)s.pDocCurrent + (s.i + 26u) * 2) - 21392381702111316L | *(long*)((byte*)s.pDocCurrent + (s.i + 30u) * 2) - 18296204201623621L | *(long*)((byte*)s.pDocCurrent + (s.i + 34u) * 2) - 21955361721286736L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 38u) * 2) - 71u))) != 0L)
						{
							s.ThrowException("SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING");
						}
						s.i += 39u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpaces();
				s.depth++;
				s.path[s.depth] = "SYSTEM-SIGNAL-REF";
				s.QuickCheckText(19);
				// Last child probe: the opening match covers 18 units and the closing check 19.
				if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 60 && *(ushort*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) == 77 && (*(long*)((byte*)s.pDocCurrent + (s.i + 1u) * 2) - 23644254531813459L | *(long*)((byte*)s.pDocCurrent + (s.i + 5u) * 2) - 23362616345559109L | *(long*)((byte*)s.pDocCurrent + (s.i + 9u) * 2) - 18296208498294857L | *(long*)((byte*)s.pDocCurrent + (s.i + 13u) * 2) - 19422125583302732L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 17u) * 2) - 70u))) == 0L && s.DotNetEquals(18u))
				{
					s.i += 18u;
					bool bScanEndTag2;
					result.m_SYSTEM_SIGNAL_REF = SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.QuickCheckText(20);
						if ((*(int*)((byte*)s.pDocCurrent + s.i * 2) - 3080252 | *(long*)((byte*)s.pDocCurrent + (s.i + 2u) * 2) - 23644254531813459L | *(long*)((byte*)s.pDocCurrent + (s.i + 6u) * 2) - 23362616345559109L | *(long*)((byte*)s.pDocCurrent + (s.i + 10u) * 2) - 18296208498294857L | *(long*)((byte*)s.pDocCurrent + (s.i + 14u) * 2) - 19422125583302732L | (long)((ulong)(*(ushort*)((byte*)s.pDocCurrent + (s.i + 18u) * 2) - 70u))) != 0L)
						{
							s.ThrowException("SYSTEM-SIGNAL-REF");
						}
						s.i += 19u;
						if (*(ushort*)((byte*)s.pDocCurrent + s.i * 2) == 62)
						{
							s.i += 1u;
						}
						else
						{
							s.FindEndOfEndTag();
						}
					}
				}
				// After the last probe the depth is back at its entry value and trailing
				// whitespace is skipped. Whatever follows is left at s.i for the caller.
				s.depth--;
				s.SkipWhiteSpaces();
			}
			else
			{
				// When the start tag has no content to read, only whitespace is skipped, and all
				// child fields stay null.
				s.SkipWhiteSpaces();
			}
			// The result may hold any subset of the attributes and children, including none.
			// Absent ones stay null rather than raising an error.
			return result;
		}
	}
}
