/*
 * Serializes and parses one reference element whose required DEST attribute uses the
 * DATA_PROTOTYPE subtype enum, alongside the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * strings and text content in Value. Writing goes through ToXml_Inner after a single capacity
 * reservation. Reading goes through FromXml_Inner, either from a fresh scanner built by FromXml or
 * from a caller's scanner positioned at the element. Parsing advances the scanner's m_nPos and
 * leaves it past the element's content.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Set by the parser on every successful read, since DEST is required there. A new object
		/// keeps the enum's default value.
		/// </summary>
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// The escaped text between the tags. When null, nothing is written between them.
		/// </summary>
		protected string m_Value;

		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Writes the element and then a CRLF. ToXml_Inner alone omits that line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DesignTimeCheck.FromXml();
			ToXml_Inner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The fixed part here is 74 rather than 75, matching the shorter type name. With sTag
			// "X" and all strings null, the estimate is 190, and each non-null string adds 8 per
			// character.
			int num = 5 + sTag.Length + 8 + 44 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 74 + 12;
			sbXml.EnsureRemainingCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is added only when sType names a different type than this one.
			if (sType != "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values 0 to 10 index the op-map entries. Any other value leaves DEST with empty
			// quotes.
			if ((int)m_DEST < 11)
			{
				sbXml.AppendOpMapEntry(OpMap_DATA_PROTOTYPE__SUBTYPES_ENUM_WithXsdValue.Entries[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Null strings are left out entirely, while empty strings still produce an empty
			// attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlStringEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlStringEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlStringEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlStringEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlStringEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendXmlStringEscaped(m_Value);
			}
			sbXml.AppendCloseTag(sTag);
		}

		public static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			DesignTimeCheck.FromXml();
			// The scanner is created for this element's name and disposed after parsing, and the
			// end-tag flag is dropped.
			using (XmlStreamScan s = new XmlStreamScan(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return FromXml_Inner(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Mirrors the CONTEXT reader attribute by attribute. The only difference in the loop is
		/// the enum type and op-map that DEST is parsed with.
		/// </summary>
		internal static unsafe APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml_Inner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF result = new APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// The 16-element reservation covers the widest comparison below. m_sExpecting
				// tracks the name under test and is cleared after the loop.
				s.EnsureRemainingCapacity(16u);
				s.m_sExpecting = "DEST";
				if (s.m_pBuffer[s.m_nPos + 1] == 69 && ((*(long*)(s.m_pBuffer + s.m_nPos) - 23644254530502724L) | (int)(s.m_pBuffer[s.m_nPos + 4] - 61)) == 0L)
				{
					s.m_nPos += 5u;
					if (bDEST)
					{
						throw new XmlScanException(Error.AttributeTwice, "DEST", s.m_pErrorPointer);
					}
					// DEST goes through ParseAttributeValue with the same entries ToXml uses,
					// unlike the other attributes, which are read as plain strings.
					result.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.ParseAttributeValue(OpMap_DATA_PROTOTYPE__SUBTYPES_ENUM_WithXsdValue.Entries);
					bDEST = true;
					continue;
				}
				s.m_sExpecting = "S";
				// The short names are matched with one 4-byte-wide compare and advance 2.
				if (*(int*)(s.m_pBuffer + s.m_nPos) == 3997779)
				{
					s.m_nPos += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.AttributeTwice, "S", s.m_pErrorPointer);
					}
					result.m_S = s.ParseXmlString();
					bS = true;
					continue;
				}
				s.m_sExpecting = "T";
				if (*(int*)(s.m_pBuffer + s.m_nPos) == 3997780)
				{
					s.m_nPos += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.AttributeTwice, "T", s.m_pErrorPointer);
					}
					result.m_T = s.ParseXmlString();
					bT = true;
					continue;
				}
				s.m_sExpecting = "BASE";
				if (s.m_pBuffer[s.m_nPos + 1] == 65 && (((*(long*)(s.m_pBuffer + s.m_nPos) - 19422129879580738L) | (int)(s.m_pBuffer[s.m_nPos + 4] - 61)) == 0L))
				{
					s.m_nPos += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.AttributeTwice, "BASE", s.m_pErrorPointer);
					}
					result.m_BASE = s.ParseXmlString();
					bBASE = true;
					continue;
				}
				s.m_sExpecting = "BLUEPRINT-VALUE";
				if (s.m_pBuffer[s.m_nPos + 1] == 76 && (((*(long*)(s.m_pBuffer + s.m_nPos) - 19422138470236226L) | (*(long*)(s.m_pBuffer + s.m_nPos + 4) - 21955361721417808L) | (*(long*)(s.m_pBuffer + s.m_nPos + 8) - 18296242856329300L) | (*(long*)(s.m_pBuffer + s.m_nPos + 12) - 17170269937664076L)) == 0L))
				{
					s.m_nPos += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.AttributeTwice, "BLUEPRINT-VALUE", s.m_pErrorPointer);
					}
					result.m_BLUEPRINT_VALUE = s.ParseXmlString();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sExpecting = "INDEX";
				// The wide read at the start and the narrower read at offset 4 must both match; a
				// match then advances 6.
				if (s.m_pBuffer[s.m_nPos + 1] == 78 && (((*(long*)(s.m_pBuffer + s.m_nPos) - 19422065455923273L) | (*(int*)(s.m_pBuffer + s.m_nPos + 4) - 3997784)) == 0L))
				{
					s.m_nPos += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.AttributeTwice, "INDEX", s.m_pErrorPointer);
					}
					result.m_INDEX = s.ParseXmlString();
					bINDEX = true;
					continue;
				}
				if (s.m_pBuffer[s.m_nPos] == 62 || (s.m_pBuffer[s.m_nPos] == 47 && s.m_pBuffer[s.m_nPos + 1] == 62))
				{
					break;
				}
				// Skipping unknown attributes keeps the loop moving without raising an error.
				s.SkipUnknownAttributeValue();
			}
			s.m_sExpecting = null;
			// Checked only after every attribute has been read, so DEST may appear anywhere in the
			// tag.
			if (!bDEST)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.m_pErrorPointer);
			}
			bScanEndTag = true;
			if (s.m_pBuffer[s.m_nPos] == 62)
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.TestEndTag();
			}
			// Content is parsed only when bScanEndTag is true. Whitespace is skipped in both
			// branches, so the position ends up the same way for the caller.
			if (bScanEndTag)
			{
				string text = s.ParseWsContainer();
				// Value is the leading whitespace joined to the parsed content.
				result.m_Value = text + s.ParseXmlContent();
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
