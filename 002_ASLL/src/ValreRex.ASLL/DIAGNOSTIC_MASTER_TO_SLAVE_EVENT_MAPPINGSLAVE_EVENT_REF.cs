/*
 * Serializes and parses one SLAVE-EVENT-REF element: an enum DEST attribute, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml and FromXml are the
 * public entry points. Each calls CheckMainWorkerThread and then hands off to WriteXml or ScanXml,
 * which are internal and skip that check. WriteXml writes the attributes in a fixed order and
 * leaves out null ones. ScanXml accepts attributes in any order, rejects duplicates, skips unknown
 * ones and requires DEST.
 */
using AutoXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF;
using System.Runtime.ConstrainedExecution;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Written as the EnumStrings entry at the enum's int value and read back through
		/// ScanEnumAttribute with the same table.
		/// </summary>
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// When null, no text is written, but the start and end tags are still emitted.
		/// </summary>
		protected string m_Value;

		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLLSchemaSerializerImplementor.CheckMainWorkerThread();
			this.WriteXml(sbXml, sTag, sType);
			// The line break is added only here, so elements written by WriteXml inside a larger
			// document get no trailing CRLF.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed markup lengths plus eight per character of each non-null
			// optional attribute, with m_Value not counted. Example: tag "SLAVE-EVENT-REF" (15
			// chars) with all optional attributes null gives 5+15+8+16+5+5+8+19+9+55+6+6 = 157.
			int chrLen = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 55 + 6 + 6;
			sbXml.EnsureCapacity((uint)chrLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPINGSLAVE-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPINGSLAVE-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.DIAGNOSTIC_EVENT__SUBTYPES_ENUM[(int)m_DEST]);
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

		public static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF FromXml(string sXml)
		{
			ASLLSchemaSerializerImplementor.CheckMainWorkerThread();
			using (AutoXmlScanner xs = new AutoXmlScanner(sXml, "SLAVE-EVENT-REF", false))
			{
				// The flag saying whether content and an end tag followed is not needed for a
				// standalone parse, so it is discarded.
				return ScanXml(xs, out var _);
			}
		}

		internal unsafe static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF ScanXml(AutoXmlScanner s, out bool bScanEndTag)
		{
			// One flag per attribute records whether it was already seen, so a repeat can be
			// rejected and a missing DEST detected.
			DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF result = new DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Requested before the checks below, which read up to 16 characters past m_iIndex
				// (the BLUEPRINT-VALUE test reads a 64-bit word at offset 12).
				s.EnsureCapacity(16);
				s.m_sScanKey = "DEST";
				// Each test reads the characters at m_iIndex as 16-, 32- or 64-bit words and ORs
				// their differences from fixed constants, so a single zero comparison matches the
				// whole name. On a match, the index moves past the matched text and the value is
				// scanned.
				if (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 1) * 2u) == 69 && (*(long*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) - 23644254530502724L | (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 4) * 2u) - 61)) == 0L)
				{
					s.m_iIndex += 5u;
					if (bDEST)
					{
						// A second occurrence of the same attribute throws instead of overwriting
						// the first value.
						throw new XmlScanException(Error.Error_DuplicateAttribute, "DEST", s.m_sDocument);
					}
					result.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.DIAGNOSTIC_EVENT__SUBTYPES_ENUM);
					bDEST = true;
					continue;
				}
				s.m_sScanKey = "S";
				if (*(uint*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) == 3997779)
				{
					s.m_iIndex += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.Error_DuplicateAttribute, "S", s.m_sDocument);
					}
					result.m_S = s.ScanAttributeValue();
					bS = true;
					continue;
				}
				s.m_sScanKey = "T";
				if (*(uint*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) == 3997780)
				{
					s.m_iIndex += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.Error_DuplicateAttribute, "T", s.m_sDocument);
					}
					result.m_T = s.ScanAttributeValue();
					bT = true;
					continue;
				}
				s.m_sScanKey = "BASE";
				if (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 1) * 2u) == 65 && (*(long*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) - 19422129879580738L | (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 4) * 2u) - 61)) == 0L)
				{
					s.m_iIndex += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.Error_DuplicateAttribute, "BASE", s.m_sDocument);
					}
					result.m_BASE = s.ScanAttributeValue();
					bBASE = true;
					continue;
				}
				s.m_sScanKey = "BLUEPRINT-VALUE";
				if (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 1) * 2u) == 76 && (*(long*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) - 19422138470236226L | *(long*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 4) * 2u) - 21955361721417808L | *(long*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 8) * 2u) - 18296242856329300L | *(long*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 12) * 2u) - 17170269937664076L) == 0L)
				{
					s.m_iIndex += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.Error_DuplicateAttribute, "BLUEPRINT-VALUE", s.m_sDocument);
					}
					result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sScanKey = "INDEX";
				if (*(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 1) * 2u) == 78 && (*(long*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) - 19422065455923273L | (*(uint*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 4) * 2u) - 3997784)) == 0L)
				{
					s.m_iIndex += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.Error_DuplicateAttribute, "INDEX", s.m_sDocument);
					}
					result.m_INDEX = s.ScanAttributeValue();
					bINDEX = true;
				}
				else
				{
					// If no known name matched, the loop ends at '>' or "/>". Anything else is
					// treated as an unknown attribute and skipped, and the loop tries again.
					if (*(ushort*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) == 62 || (*(ushort*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) == 47 && *(ushort*)((byte*)(void*)s.m_pchrDocument + (uint)(s.m_iIndex + 1) * 2u) == 62))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
			}
			s.m_sScanKey = null;
			// DEST is the one required attribute; parsing fails if the start tag closes without
			// it.
			if (!bDEST)
			{
				throw new XmlScanException(Error.Error_UnexpectedEndOfElement, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPINGSLAVE-EVENT-REF", s.m_sDocument);
			}
			bScanEndTag = true;
			// A plain '>' is consumed here, and text content is then expected. Any other ending is
			// left to ScanStartTagEnd, whose result decides whether content and an end tag are
			// scanned.
			if (*(ushort*)((byte*)(void*)s.m_pchrDocument + s.m_iIndex * 2u) == 62)
			{
				s.m_iIndex++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
                // The text value is assembled from the value scan followed by its tail.
                string s2 = s.ScanValue();
				result.Value = s2 + s.ScanValueTail();
				s.SkipWhitespace();
			}
			else
			{
				// Without content, only trailing whitespace is skipped and Value stays null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
