/*
 * Serializes and parses two reference elements, each with a required enumerated DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. WriteXml
 * reserves buffer space, then writes the start tag, the attributes and the text, and closes the
 * tag. ToXml wraps WriteXml and adds a CRLF after it. Scan reads attributes in any order until the
 * start tag ends. It rejects repeated or missing required attributes, then reads the element text
 * into Value. The second class follows the first one step for step; only the enum type, the name
 * table and the element names differ.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Enum value for the DEST attribute. Scan throws RequAttrMiss if the attribute is absent,
		/// so a parsed instance always had DEST in its source.
		/// </summary>
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content. It stays null when Scan finds no body to read, and WriteXml then
		/// writes nothing between the tags.
		/// </summary>
		protected string m_Value;

		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Calls require before any output, then writes the element and appends CRLF. WriteXml
		/// leaves out that trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate built from fixed overheads plus eight times the length of each
			// non-null attribute string. For example, with sTag "DIAGNOSTIC-EVENT-REF" (20 chars)
			// and every optional string null, the sum is 5+20+8+16+5+5+8+19+9+49+12 = 156.
			int nCapacity = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 49 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's own type name.
			if (sType != "DIAGNOSTIC-EVENT-PORT-MAPPINGDIAGNOSTIC-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-PORT-MAPPINGDIAGNOSTIC-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendUnescaped(EnumNames.DiagnosticEventSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when its field is non-null, and its value is
			// escaped. An empty string still produces the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			// AppendEndTag closes the element with the same sTag used for the start tag, so the
			// open and close names always match.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root element is DIAGNOSTIC-EVENT-REF. The scanner is
		/// disposed by the using block. The end-tag flag from Scan is discarded because nothing
		/// follows the element.
		/// </summary>
		public static DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-REF", false))
			{
				return Scan(s, out bool _);
			}
		}

		/// <summary>
		/// Reads attributes from the scanner's current position inside a start tag and builds a new
		/// instance. bScanEndTag reports whether an element body was read, as opposed to a
		/// self-closed tag. One bool per attribute tracks which have already been seen.
		/// </summary>
		internal unsafe static DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF result = new DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF();
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen characters of lookahead cover the longest comparison below, which reads
				// a long at Position+12 and so reaches Position+15.
				s.EnsureLookahead(16);
				// CurrentAttribute names the attribute being tested and is reset to null once the
				// loop ends.
				s.CurrentAttribute = "DEST";
				// Each name test compares characters at Position as packed integers. On a match,
				// Position moves past the matched prefix and the value is read from there.
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 69 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 23644254530502724L | ((long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 61))) == 0L)
				{
					s.Position += 5u;
					// A repeated attribute throws DuplAttr with the scanner's location rather than
					// overwriting the earlier value.
					if (bDest)
					{
						throw new XmlScanException(Error.DuplAttr, "DEST", s.Location);
					}
					result.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.DiagnosticEventSubtypes);
					bDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)((long)s.Buffer + (long)s.Position * 2L) == 3997779)
				{
					s.Position += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplAttr, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((long)s.Buffer + (long)s.Position * 2L) == 3997780)
				{
					s.Position += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplAttr, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 65 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422129879580738L | ((long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 61))) == 0L)
				{
					s.Position += 5u;
					if (bBase)
					{
						throw new XmlScanException(Error.DuplAttr, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					bBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 76 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422138470236226L | *(long*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 21955361721417808L | *(long*)((long)s.Buffer + (long)(s.Position + 8) * 2L) - 18296242856329300L | *(long*)((long)s.Buffer + (long)(s.Position + 12) * 2L) - 17170269937664076L) == 0L)
				{
					s.Position += 16u;
					if (bBlueprintValue)
					{
						throw new XmlScanException(Error.DuplAttr, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 78 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422065455923273L | ((long)(ulong)(*(uint*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 3997784))) == 0L)
				{
					s.Position += 6u;
					if (bIndex)
					{
						throw new XmlScanException(Error.DuplAttr, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					bIndex = true;
					continue;
				}
				else if (*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 62 || ((*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 47) && *(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 62))
				{
					break;
				}
				// Unknown attributes are skipped, not rejected, and the loop goes on to the next
				// one.
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is checked only after all attributes have been read. The error names the
			// element rather than the attribute.
			if (!bDest)
			{
				throw new XmlScanException(Error.RequAttrMiss, "DIAGNOSTIC-EVENT-PORT-MAPPINGDIAGNOSTIC-EVENT-REF", s.Location);
			}
			bScanEndTag = true;
			// On the first branch, Position steps over a single character and a body is assumed.
			// Otherwise ScanStartTagEnd decides whether there is a body to read.
			if (*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// ReadText and ReadTextToEndTag are concatenated into the value. The trailing
				// SkipWhitespace leaves Position at the next content.
				string sText = s.ReadText();
				result.m_Value = sText + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				// Without a body, m_Value stays null and only the whitespace after the tag is
				// consumed.
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF : ARRefBase
	{
		/// <summary>
		/// Required DEST value here is a PROCESS_DESIGN__SUBTYPES_ENUM, read and written through
		/// EnumNames.ProcessDesignSubtypes.
		/// </summary>
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public PROCESS_DESIGN__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same estimate as the first class, with overheads of 14 and 40 in place of 16 and 49.
			int nCapacity = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 40 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when sType differs from this class's type
			// name.
			if (sType != "DIAGNOSTIC-EVENT-PORT-MAPPINGPROCESS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-PORT-MAPPINGPROCESS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendUnescaped(EnumNames.ProcessDesignSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The standalone parse expects the root element PROCESS-REF.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-REF", false))
			{
				return Scan(s, out bool _);
			}
		}

		internal unsafe static DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF result = new DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF();
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// Same sixteen-character lookahead, for the same BLUEPRINT-VALUE comparison.
				s.EnsureLookahead(16);
				s.CurrentAttribute = "DEST";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 69 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 23644254530502724L | ((long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 61))) == 0L)
				{
					s.Position += 5u;
					if (bDest)
					{
						throw new XmlScanException(Error.DuplAttr, "DEST", s.Location);
					}
					// Reads the DEST value against the process-design name table and casts it to
					// this class's enum.
					result.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.ProcessDesignSubtypes);
					bDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)((long)s.Buffer + (long)s.Position * 2L) == 3997779)
				{
					s.Position += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplAttr, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((long)s.Buffer + (long)s.Position * 2L) == 3997780)
				{
					s.Position += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplAttr, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 65 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422129879580738L | ((long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 61))) == 0L)
				{
					s.Position += 5u;
					if (bBase)
					{
						throw new XmlScanException(Error.DuplAttr, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					bBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 76 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422138470236226L | *(long*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 21955361721417808L | *(long*)((long)s.Buffer + (long)(s.Position + 8) * 2L) - 18296242856329300L | *(long*)((long)s.Buffer + (long)(s.Position + 12) * 2L) - 17170269937664076L) == 0L)
				{
					s.Position += 16u;
					if (bBlueprintValue)
					{
						throw new XmlScanException(Error.DuplAttr, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 78 && (*(long*)((long)s.Buffer + (long)s.Position * 2L) - 19422065455923273L | ((long)(ulong)(*(uint*)((long)s.Buffer + (long)(s.Position + 4) * 2L) - 3997784))) == 0L)
				{
					s.Position += 6u;
					if (bIndex)
					{
						throw new XmlScanException(Error.DuplAttr, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					bIndex = true;
					continue;
				}
				else if (*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 62 || ((*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 47) && *(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2L) == 62))
				{
					break;
				}
				// Unknown attributes are skipped, as in the first class.
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			if (!bDest)
			{
				// A missing DEST throws with this class's element name.
				throw new XmlScanException(Error.RequAttrMiss, "DIAGNOSTIC-EVENT-PORT-MAPPINGPROCESS-REF", s.Location);
			}
			bScanEndTag = true;
			if (*(ushort*)((long)s.Buffer + (long)s.Position * 2L) == 62)
			{
				s.Position++;
			}
			else
			{
				// ScanStartTagEnd decides whether a body follows, which in turn decides whether
				// Value is read.
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string sText = s.ReadText();
				result.m_Value = sText + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
