/*
 * Two reference classes are written to and read from XML elements here. Each one writes its DEST
 * enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text Value through
 * XmlStreamWriter, and parses the same element from an XmlStreamScanner. FromXml wraps a string in
 * a scanner and passes it to Scan, which reads the attributes in any order and then the element
 * text. ToXml calls WriteElement and then ends the line. The two classes differ only in the DEST
 * enum type and its EnumTables table, the xsi:type name and the tag passed to the scanner.
 */
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory on input: Scan throws MissingMandatoryValue when no DEST attribute is found,
		/// so every parsed instance has this field set from the input.
		/// </summary>
		protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content. It stays null when the start tag is not followed by content and an
		/// end tag.
		/// </summary>
		protected string m_Value;

		public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Both public entry points call RuntimeGuard.Check first. The CR LF written after the
		/// element places each serialized element on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper-bound buffer estimate: fixed counts for the tag and attribute text plus 8 per
			// character of each optional string. For tag "CONTEXT-REF" (11 chars) with every
			// optional string null, the sum is 5+11+8+24+5+5+8+19+9+59+12 = 165.
			int num = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 59 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// class's own. A field declared with exactly this type therefore gets no type
			// attribute.
			if (sType != "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFCONTEXT-REF")
			{
				sbXml.Append(" xsi:type=\"IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFCONTEXT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only DEST values below 1 are looked up in the table. For value 0 the table entry at
			// index 0 is written; any higher value leaves the attribute as DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.ParameterDataPrototypeSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when their string is non-null, and they are
			// escaped, unlike the DEST table entry, which goes out raw.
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
			// A null Value still produces an explicit end tag with no text between the tags.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed by the using block after Scan returns. Whether an end tag was
		/// consumed is not reported to the caller.
		/// </summary>
		public static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-REF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Attributes are matched in a loop in any order. A duplicate of a known attribute throws
		/// DuplicateValue, and unknown ones are skipped with SkipAttribute. After the loop, DEST is
		/// required, then the start tag is closed and optional text is read.
		/// </summary>
		internal unsafe static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF result = new IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF();
			// One flag per known attribute, used both to reject repeats and, for DEST, to check
			// presence after the loop.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// The widest comparison below reads 32 bytes (four longs) from the cursor, which
				// is 16 two-byte characters, so the buffer must hold that many first.
				s.EnsureCapacity(16u);
				// The buffer holds two-byte characters, so the byte address is Position times 2.
				nint current = (nint)s.Buffer + (nint)(s.Position * 2ul);
				// CurrentAttribute is set before each test so a failure inside a read can be
				// reported against that attribute name. It is cleared once the loop ends.
				s.CurrentAttribute = "DEST";
				// Each test compares the characters at the cursor against fixed constants in one
				// or a few wide reads. On a match Position moves past the matched characters (5
				// for this one) before the value is read.
				if (*(ushort*)(current + 2) == 69 && ((*(long*)current - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)(current + 8) - 61)) == 0L)
				{
					s.Position += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateValue, "DEST", s.Location);
					}
					// The enum value comes from the scanner's lookup in the same table
					// WriteElement uses, so reading and writing share one mapping.
					result.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.ParameterDataPrototypeSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)current == 3997779u)
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateValue, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)current == 3997780u)
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateValue, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)(current + 2) == 65 && ((*(long*)current - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)(current + 8) - 61)) == 0L)
				{
					s.Position += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.DuplicateValue, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (*(ushort*)(current + 2) == 76 && ((*(long*)current - 19422138470236226L) | (*(long*)(current + 8) - 21955361721417808L) | (*(long*)(current + 16) - 18296242856329300L) | (*(long*)(current + 24) - 17170269937664076L)) == 0L)
				{
					s.Position += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateValue, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)(current + 2) == 78 && ((*(long*)current - 19422065455923273L) | (long)(ulong)(*(uint*)(current + 8) - 3997784u)) == 0L)
				{
					s.Position += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.DuplicateValue, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					hasIndex = true;
					continue;
				}
				// Exit test for the attribute list: anything that neither matches a known
				// attribute nor passes this test is treated as an attribute to skip.
				if (*(ushort*)current == 62 || (*(ushort*)current == 47 && *(ushort*)(current + 2) == 62))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// Checked only after all attributes are read, so DEST may appear anywhere in the
			// attribute list.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingMandatoryValue, "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFCONTEXT-REF", s.Location);
			}
			// In the one-character case Position just steps past it and content follows. Otherwise
			// ScanStartTagEnd's result decides whether content and an end tag are read.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is the leading text joined with whatever ReadToEndTag returns up to the
				// closing tag.
				result.m_Value = text + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory on input, like the other class's DEST, but mapped through
		/// ImplementationDataTypeElementSubtypes.
		/// </summary>
		protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content. It stays null when the start tag is not followed by content and an
		/// end tag.
		/// </summary>
		protected string m_Value;

		public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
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
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same estimate shape with different fixed counts. For tag "TARGET-REF" (10 chars) and
			// no optional strings: 5+10+8+32+5+5+8+19+9+58+12 = 171.
			int num = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFTARGET-REF")
			{
				sbXml.Append(" xsi:type=\"IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFTARGET-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// As in the other class, only index 0 is written from the table, and larger values
			// produce an empty DEST value.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.ImplementationDataTypeElementSubtypes[(int)m_DEST]);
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

		public static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner here is created with "TARGET-REF", where the other class uses
			// "CONTEXT-REF". Whether an end tag was consumed is not reported to the caller.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TARGET-REF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same parsing sequence as the other class's Scan. Only the DEST enum type and table and
		/// the type name in the missing-DEST error differ.
		/// </summary>
		internal unsafe static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF result = new IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// The widest comparison reads 16 two-byte characters from the cursor, so the
				// buffer must hold that many first.
				s.EnsureCapacity(16u);
				nint current = (nint)s.Buffer + (nint)(s.Position * 2ul);
				s.CurrentAttribute = "DEST";
				if (*(ushort*)(current + 2) == 69 && ((*(long*)current - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)(current + 8) - 61)) == 0L)
				{
					s.Position += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateValue, "DEST", s.Location);
					}
					result.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.ImplementationDataTypeElementSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)current == 3997779u)
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateValue, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)current == 3997780u)
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateValue, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)(current + 2) == 65 && ((*(long*)current - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)(current + 8) - 61)) == 0L)
				{
					s.Position += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.DuplicateValue, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (*(ushort*)(current + 2) == 76 && ((*(long*)current - 19422138470236226L) | (*(long*)(current + 8) - 21955361721417808L) | (*(long*)(current + 16) - 18296242856329300L) | (*(long*)(current + 24) - 17170269937664076L)) == 0L)
				{
					s.Position += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateValue, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)(current + 2) == 78 && ((*(long*)current - 19422065455923273L) | (long)(ulong)(*(uint*)(current + 8) - 3997784u)) == 0L)
				{
					s.Position += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.DuplicateValue, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					hasIndex = true;
					continue;
				}
				if (*(ushort*)current == 62 || (*(ushort*)current == 47 && *(ushort*)(current + 2) == 62))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST may appear anywhere among the attributes, but its absence throws before any
			// content is read.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingMandatoryValue, "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFTARGET-REF", s.Location);
			}
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is the leading text joined with whatever ReadToEndTag returns. The
				// trailing whitespace skip then leaves the scanner at the next node.
				result.m_Value = text + s.ReadToEndTag();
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
