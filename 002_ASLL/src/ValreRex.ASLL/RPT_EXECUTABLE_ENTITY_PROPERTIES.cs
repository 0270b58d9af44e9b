/*
 * Holds the four child values of an RPT-EXECUTABLE-ENTITY-PROPERTIES element and converts them to
 * and from XML. ToXml and __ToXml write the start tag with optional S and T attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in a scanner and
 * passes it to FromXmlScan, which reads the attributes and then tries each child in that same
 * order by comparing the raw UTF-16 buffer in place. Parsing shares state with the scanner:
 * getindex is the read position, and lookUpArray/lookUpTable form a stack of expected child names
 * that is pushed and popped around each child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_PROPERTIES;
using System;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	///
	///
	/// Tag name of containing element: DIAGNOSTIC-ENTITY | ECU-INSTANCE | FIBEX-ELEMENT
	///    Tag name of element: RPT-EXECUTABLE-ENTITY-PROPERTIES
	/// 
	/// 
	/// Finite Restricted
	/// </summary>
	public partial class RPT_EXECUTABLE_ENTITY_PROPERTIES : ARObjectBase
	{
		/// <summary>
		///
		///
		/// Tag name of containing element: RPT-EXECUTABLE-ENTITY-PROPERTIES
		///    Tag name of element: MAX-RPT-EVENT-ID
		/// 
		/// 
		/// EXACTLY-ONE, RESTRICTED
		/// 
		/// </summary>
		public POSITIVE_INTEGER MAX_RPT_EVENT_ID
		{
			get { return m_MAX_RPT_EVENT_ID; }
			set { m_MAX_RPT_EVENT_ID = value; }
		}

		/// <summary>
		/// Left at its default when the child is missing from parsed input; __ToXml writes the
		/// child only when this is not null, and the same holds for the other three child fields.
		/// </summary>
		protected POSITIVE_INTEGER m_MAX_RPT_EVENT_ID = default;
		/// <summary>
		///
		///
		/// Tag name of containing element: RPT-EXECUTABLE-ENTITY-PROPERTIES
		///    Tag name of element: MIN-RPT-EVENT-ID
		/// 
		/// 
		/// EXACTLY-ONE, RESTRICTED
		/// 
		/// </summary>
		public POSITIVE_INTEGER MIN_RPT_EVENT_ID
		{
			get { return m_MIN_RPT_EVENT_ID; }
			set { m_MIN_RPT_EVENT_ID = value; }
		}

		protected POSITIVE_INTEGER m_MIN_RPT_EVENT_ID = default;
		/// <summary>
		///
		///
		/// Tag name of containing element: RPT-EXECUTABLE-ENTITY-PROPERTIES
		///    Tag name of element: RPT-EXECUTION-CONTROL
		/// 
		/// 
		/// EXACTLY-ONE, RESTRICTED
		/// 
		/// </summary>
		public RPT_EXECUTION_CONTROL_ENUM RPT_EXECUTION_CONTROL
		{
			get { return m_RPT_EXECUTION_CONTROL; }
			set { m_RPT_EXECUTION_CONTROL = value; }
		}

		protected RPT_EXECUTION_CONTROL_ENUM m_RPT_EXECUTION_CONTROL = default;
		/// <summary>
		///
		///
		/// Tag name of containing element: RPT-EXECUTABLE-ENTITY-PROPERTIES
		///    Tag name of element: RPT-SERVICE-POINT
		/// 
		/// 
		/// EXACTLY-ONE, RESTRICTED
		/// 
		/// </summary>
		public RPT_SERVICE_POINT_ENUM RPT_SERVICE_POINT
		{
			get { return m_RPT_SERVICE_POINT; }
			set { m_RPT_SERVICE_POINT = value; }
		}

		protected RPT_SERVICE_POINT_ENUM m_RPT_SERVICE_POINT = default;
		/// <summary>
		/// Public entry point that adds a CRLF after the element; __ToXml writes the element alone,
		/// with no license check and no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer for the start tag only, counting each S or T character as 8. The
			// trailing 32 + 12 equals the 44 characters of the xsi:type attribute. For example,
			// with sTag "RPT-EXECUTABLE-ENTITY-PROPERTIES" (32 chars) and S and T null:
			// 5+32+5+5+44 = 91.
			int iDataLength = 5 + sTag.Length
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 32 + 12;
			sbXml.EnsureStreamSize((uint)iDataLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller expects a different type name, so
			// a plain element carries no xsi:type.
			if (sType != "RPT-EXECUTABLE-ENTITY-PROPERTIES")
			{
				sbXml.Append(" xsi:type=\"RPT-EXECUTABLE-ENTITY-PROPERTIES\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Append('"');
			}
			// Children start on a new line; each child's own ToXml writes its tag and value.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same fixed order in which FromXmlScan expects them, so
			// changing this order breaks round-tripping.
			if (m_MAX_RPT_EVENT_ID != null)
			{
				m_MAX_RPT_EVENT_ID.ToXml(sbXml, "MAX-RPT-EVENT-ID", "POSITIVE-INTEGER");
			}
			/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a MAX-RPT-EVENT-ID. */
			if (m_MIN_RPT_EVENT_ID != null)
			{
				m_MIN_RPT_EVENT_ID.ToXml(sbXml, "MIN-RPT-EVENT-ID", "POSITIVE-INTEGER");
			}
			/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a MIN-RPT-EVENT-ID. */
			if (m_RPT_EXECUTION_CONTROL != null)
			{
				m_RPT_EXECUTION_CONTROL.ToXml(sbXml, "RPT-EXECUTION-CONTROL", "RPT-EXECUTION-CONTROL-ENUM");
			}
			/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a RPT-EXECUTION-CONTROL. */
			if (m_RPT_SERVICE_POINT != null)
			{
				m_RPT_SERVICE_POINT.ToXml(sbXml, "RPT-SERVICE-POINT", "RPT-SERVICE-POINT-ENUM");
			}
			/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a RPT-SERVICE-POINT. */
			sbXml.AppendCloseTag(sTag);
		}

		public static RPT_EXECUTABLE_ENTITY_PROPERTIES FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The scanner is disposed when parsing ends; whether the element had content is not
			// needed here, so that flag is discarded.
			using (XmlScan s = new XmlScan(sXml, "RPT-EXECUTABLE-ENTITY-PROPERTIES", false))
			{
				return RPT_EXECUTABLE_ENTITY_PROPERTIES.FromXmlScan(s, out bool _);
			}
		}

		internal static unsafe RPT_EXECUTABLE_ENTITY_PROPERTIES FromXmlScan(XmlScan s, out bool bScanEndTag)
		{
			// Every field starts at its default and is set only for parts found in the input, so a
			// missing child leaves its field unset rather than raising an error.
			RPT_EXECUTABLE_ENTITY_PROPERTIES self = new RPT_EXECUTABLE_ENTITY_PROPERTIES();
			bool SFound = false;
			bool TFound = false;
			// Scans attributes one at a time until the start tag ends at '>' or "/>"; an attribute
			// other than S or T is skipped with SkipAttribute.
			while (true)
			{
				s.EnsureStreamSize();
				s.EnsureStreamSize(2);
				s.generalPurpuseString = "S";
				// Reads two UTF-16 characters as one 32-bit value: the first character sits in the
				// low half, so this matches "S=" at the read position. Skipping 2 leaves the
				// quoted value for GetStrAndScanTag.
				if (*(uint*)((nint)s.getdata + s.getindex * 2) == ((uint)'=' << 16 | 'S'))
				{
					s.getindex += 2u;
					// A second S attribute throws ElementExists instead of overwriting the first
					// value; T is handled the same way below.
					if (SFound) throw new XmlScanException(Error.ElementExists, "S", s.serverLineNumber);
					self.m_S = s.GetStrAndScanTag();
					SFound = true;
				}
				else { s.generalPurpuseString = "T";
					if (*(uint*)((nint)s.getdata + s.getindex * 2) == ((uint)'=' << 16 | 'T'))
					{
						s.getindex += 2u;
						if (TFound) throw new XmlScanException(Error.ElementExists, "T", s.serverLineNumber);
						self.m_T = s.GetStrAndScanTag();
						TFound = true;
					}
					else if (*(char*)((nint)s.getdata + s.getindex * 2) == '>'
						|| *(char*)((nint)s.getdata + s.getindex * 2) == '/' && *(char*)((nint)s.getdata + (s.getindex + 1) * 2) == '>') break;
					else s.SkipAttribute();
				}
			}
			// The attribute name was set only while testing S and T and is cleared once the start
			// tag ends.
			s.generalPurpuseString = null;

			// After '>', content follows and is read. Otherwise ScanTagClose handles the rest of
			// the tag, and its result decides whether children are read.
			bScanEndTag = true;
			if (*(char*)((nint)s.getdata + s.getindex * 2) == '>') s.getindex++;
			else bScanEndTag = s.ScanTagClose();
			// When no content is read, the object is returned with only the S and T attributes
			// set.
			if (bScanEndTag)
			{
				s.EnsureStreamSize();
				// Pushes the name of the child now expected onto the scanner's stack; the matching
				// decrement after the block pops it, so the depth stays balanced whether or not
				// the child was found.
				s.lookUpTable++;
				s.lookUpArray[s.lookUpTable] = "MAX-RPT-EVENT-ID";
				// 18 chars are needed: the name reads reach offset 16, and IsNameEnd looks at
				// offset 17.
				s.EnsureStreamSize(18);
				// Tests '<' and one name character first, then compares the name four characters
				// at a time with 64-bit reads. OR-ing the differences gives zero only if every
				// word matches, and IsNameEnd rejects a longer name that shares this prefix.
				if (*(char*)((nint)s.getdata + s.getindex * 2) == '<'
					&& *(char*)((nint)s.getdata + (s.getindex + 2) * 2) == 'A'
					&& (*(long*)((nint)s.getdata + (s.getindex + 1) * 2) - 0x002D00580041004DL
						| *(long*)((nint)s.getdata + (s.getindex + 5) * 2) - 0x002D005400500052L
						| *(long*)((nint)s.getdata + (s.getindex + 9) * 2) - 0x004E004500560045L
						| *(long*)((nint)s.getdata + (s.getindex + 13) * 2) - 0x00440049002D0054L) == 0L
					&& s.IsNameEnd(17u))
				{
					// Moves past '<' and the 16-character name, so the child parser starts at its
					// attributes or '>'.
					s.getindex += 17u;
					self.m_MAX_RPT_EVENT_ID = POSITIVE_INTEGER.FromXmlScan(s, out bool bRetVal);
					if (bRetVal)
					{
						s.EnsureStreamSize(19);
						// The end tag must match in one 32-bit read plus four 64-bit reads; 19
						// chars are ensured because the closing '>' is checked at offset 18.
						if ((*(uint*)((nint)s.getdata + s.getindex * 2) - 0x002F003Cu
							| *(long*)((nint)s.getdata + (s.getindex + 2) * 2) - 0x002D00580041004DL
							| *(long*)((nint)s.getdata + (s.getindex + 6) * 2) - 0x002D005400500052L
							| *(long*)((nint)s.getdata + (s.getindex + 10) * 2) - 0x004E004500560045L
							| *(long*)((nint)s.getdata + (s.getindex + 14) * 2) - 0x00440049002D0054L) != 0L)
						{
							s.ScanEndTagFail("MAX-RPT-EVENT-ID");
						}
						// Skips the 18-character end tag up to its '>', which must follow at once;
						// anything else, such as an attribute on an end tag, goes to
						// ScanEndAttrAndTagFail.
						s.getindex += 18u;
						if (*(char*)((nint)s.getdata + s.getindex * 2) == '>') s.getindex++;
						else s.ScanEndAttrAndTagFail();
					}
					/* else error message is generated by POSITIVE_INTEGER.FromXmlScan() */
				}
				/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a MAX-RPT-EVENT-ID. */
				s.lookUpTable--;
				s.EnsureStreamSize();
				s.lookUpTable++;
				s.lookUpArray[s.lookUpTable] = "MIN-RPT-EVENT-ID";
				// Same pattern as MAX-RPT-EVENT-ID, with the same 16-character name length and
				// offsets; only the name words differ.
				s.EnsureStreamSize(18);
				if (*(char*)((nint)s.getdata + s.getindex * 2) == '<'
					&& *(char*)((nint)s.getdata + (s.getindex + 2) * 2) == 'I'
					&& (*(long*)((nint)s.getdata + (s.getindex + 1) * 2) - 0x002D004E0049004DL
						| *(long*)((nint)s.getdata + (s.getindex + 5) * 2) - 0x002D005400500052L
						| *(long*)((nint)s.getdata + (s.getindex + 9) * 2) - 0x004E004500560045L
						| *(long*)((nint)s.getdata + (s.getindex + 13) * 2) - 0x00440049002D0054L) == 0L
					&& s.IsNameEnd(17u))
				{
					s.getindex += 17u;
					self.m_MIN_RPT_EVENT_ID = POSITIVE_INTEGER.FromXmlScan(s, out bool bRetVal);
					if (bRetVal)
					{
						s.EnsureStreamSize(19);
						if ((*(uint*)((nint)s.getdata + s.getindex * 2) - 0x002F003Cu
							| *(long*)((nint)s.getdata + (s.getindex + 2) * 2) - 0x002D004E0049004DL
							| *(long*)((nint)s.getdata + (s.getindex + 6) * 2) - 0x002D005400500052L
							| *(long*)((nint)s.getdata + (s.getindex + 10) * 2) - 0x004E004500560045L
							| *(long*)((nint)s.getdata + (s.getindex + 14) * 2) - 0x00440049002D0054L) != 0L)
						{
							s.ScanEndTagFail("MIN-RPT-EVENT-ID");
						}
						s.getindex += 18u;
						if (*(char*)((nint)s.getdata + s.getindex * 2) == '>') s.getindex++;
						else s.ScanEndAttrAndTagFail();
					}
					/* else error message is generated by POSITIVE_INTEGER.FromXmlScan() */
				}
				/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a MIN-RPT-EVENT-ID. */
				s.lookUpTable--;
				s.EnsureStreamSize();
				s.lookUpTable++;
				s.lookUpArray[s.lookUpTable] = "RPT-EXECUTION-CONTROL";
				// This name is 21 characters: the reads reach offset 21 and IsNameEnd checks
				// offset 22, hence 23.
				s.EnsureStreamSize(23);
				// The last name character is compared as a single char, because 21 characters do
				// not fill a whole number of 64-bit words.
				if (*(char*)((nint)s.getdata + s.getindex * 2) == '<'
					&& *(char*)((nint)s.getdata + (s.getindex + 2) * 2) == 'P'
					&& (*(long*)((nint)s.getdata + (s.getindex + 1) * 2) - 0x002D005400500052L
						| *(long*)((nint)s.getdata + (s.getindex + 5) * 2) - 0x0043004500580045L
						| *(long*)((nint)s.getdata + (s.getindex + 9) * 2) - 0x004F004900540055L
						| *(long*)((nint)s.getdata + (s.getindex + 13) * 2) - 0x004F0043002D004EL
						| *(long*)((nint)s.getdata + (s.getindex + 17) * 2) - 0x004F00520054004EL
						| (*(char*)((nint)s.getdata + (s.getindex + 21) * 2) - 'L')) == 0L
					&& s.IsNameEnd(22u))
				{
					s.getindex += 22u;
					self.m_RPT_EXECUTION_CONTROL = RPT_EXECUTION_CONTROL_ENUM.FromXmlScan(s, out bool bRetVal);
					if (bRetVal)
					{
						// The end tag covers offsets 0 through 22 with '>' at 23, hence 24.
						s.EnsureStreamSize(24);
						if ((*(uint*)((nint)s.getdata + s.getindex * 2) - 0x002F003Cu
							| *(long*)((nint)s.getdata + (s.getindex + 2) * 2) - 0x002D005400500052L
							| *(long*)((nint)s.getdata + (s.getindex + 6) * 2) - 0x0043004500580045L
							| *(long*)((nint)s.getdata + (s.getindex + 10) * 2) - 0x004F004900540055L
							| *(long*)((nint)s.getdata + (s.getindex + 14) * 2) - 0x004F0043002D004EL
							| *(long*)((nint)s.getdata + (s.getindex + 18) * 2) - 0x004F00520054004EL
							| (*(char*)((nint)s.getdata + (s.getindex + 22) * 2) - 'L')) != 0L)
						{
							s.ScanEndTagFail("RPT-EXECUTION-CONTROL");
						}
						s.getindex += 23u;
						if (*(char*)((nint)s.getdata + s.getindex * 2) == '>') s.getindex++;
						else s.ScanEndAttrAndTagFail();
					}
					/* else error message is generated by RPT_EXECUTION_CONTROL_ENUM.FromXmlScan() */
				}
				/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a RPT-EXECUTION-CONTROL. */
				s.lookUpTable--;
				s.EnsureStreamSize();
				s.lookUpTable++;
				s.lookUpArray[s.lookUpTable] = "RPT-SERVICE-POINT";
				// This name is 17 characters: 64-bit words cover offsets 1 to 16, a single char
				// covers 17, and IsNameEnd checks 18, hence 19.
				s.EnsureStreamSize(19);
				if (*(char*)((nint)s.getdata + s.getindex * 2) == '<'
					&& *(char*)((nint)s.getdata + (s.getindex + 2) * 2) == 'P'
					&& (*(long*)((nint)s.getdata + (s.getindex + 1) * 2) - 0x002D005400500052L
						| *(long*)((nint)s.getdata + (s.getindex + 5) * 2) - 0x0056005200450053L
						| *(long*)((nint)s.getdata + (s.getindex + 9) * 2) - 0x002D004500430049L
						| *(long*)((nint)s.getdata + (s.getindex + 13) * 2) - 0x004E0049004F0050L
						| (*(char*)((nint)s.getdata + (s.getindex + 17) * 2) - 'T')) == 0L
					&& s.IsNameEnd(18u))
				{
					s.getindex += 18u;
					self.m_RPT_SERVICE_POINT = RPT_SERVICE_POINT_ENUM.FromXmlScan(s, out bool bRetVal);
					if (bRetVal)
					{
						// The end tag covers offsets 0 through 18 with '>' at 19, hence 20.
						s.EnsureStreamSize(20);
						if ((*(uint*)((nint)s.getdata + s.getindex * 2) - 0x002F003Cu
							| *(long*)((nint)s.getdata + (s.getindex + 2) * 2) - 0x002D005400500052L
							| *(long*)((nint)s.getdata + (s.getindex + 6) * 2) - 0x0056005200450053L
							| *(long*)((nint)s.getdata + (s.getindex + 10) * 2) - 0x002D004500430049L
							| *(long*)((nint)s.getdata + (s.getindex + 14) * 2) - 0x004E0049004F0050L
							| (*(char*)((nint)s.getdata + (s.getindex + 18) * 2) - 'T')) != 0L)
						{
							s.ScanEndTagFail("RPT-SERVICE-POINT");
						}
						s.getindex += 19u;
						if (*(char*)((nint)s.getdata + s.getindex * 2) == '>') s.getindex++;
						else s.ScanEndAttrAndTagFail();
					}
					/* else error message is generated by RPT_SERVICE_POINT_ENUM.FromXmlScan() */
				}
				/* else SCHEMA-VIOLATION: EXACTLY-ONE: An instance of RPT_EXECUTABLE_ENTITY_PROPERTIES must have a RPT-SERVICE-POINT. */
				s.lookUpTable--;
				// All four children are tried exactly once, in order; the parent's end tag is left
				// at the read position.
				s.EnsureStreamSize();
			}
			else s.EnsureStreamSize();
			// Both branches call EnsureStreamSize before returning, so the buffer is refilled for
			// the caller whether or not content was read.
			return self;
		}
	}
}
