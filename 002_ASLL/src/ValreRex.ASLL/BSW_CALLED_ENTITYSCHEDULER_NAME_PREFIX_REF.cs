/*
 * Converts a scheduler-name-prefix reference element to and from XML text. The element carries a
 * required DEST enum attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and
 * INDEX, and a text value. WriteXml emits the attributes in that fixed order, escapes each string
 * and writes an xsi:type attribute only when the caller expects a different type. ReadXml accepts
 * the attributes in any order, rejects duplicates, unknown names and a missing DEST, and then
 * reads the element text.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF : ARRefBase
	{
		/// <summary>
		/// Written as text only when its integer value is below 1, which indexes
		/// BswSchedulerNamePrefixSubtypes; other values produce an empty DEST attribute.
		/// </summary>
		protected BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM DEST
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
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.ASLL.LibraryGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves eight characters for each attribute character to leave room for escaping,
			// for example a 3-character S value reserves 24 characters beside the fixed sizes of
			// tag, names and quotes.
			int iSize = 5 + sTag.Length + 8 + 25 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 42 + 12;
			sbXml.SetBufferSize((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the slot the caller writes into is declared
			// with another type name.
			if (sType != "BSW-CALLED-ENTITYSCHEDULER-NAME-PREFIX-REF")
			{
				sbXml.Append(" xsi:type=\"BSW-CALLED-ENTITYSCHEDULER-NAME-PREFIX-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteAttributeValue(ValreRex.ASLL.EnumTexts.BswSchedulerNamePrefixSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteAttributeValueAndEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteAttributeValueAndEscape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.WriteAttributeValueAndEscape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAttributeValueAndEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.WriteAttributeValueAndEscape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null value writes no text, so the element comes out as an open tag directly
			// followed by its end tag.
			if (m_Value != null)
			{
				sbXml.WriteAttributeValueAndEscape(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		public static BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF FromXml(string sXml)
		{
			ValreRex.ASLL.LibraryGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SCHEDULER-NAME-PREFIX-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads from just after the tag name. Each loop pass matches one attribute name at the
		/// buffer position, checks it was not seen before and scans its value; the pass either
		/// continues with the next attribute or ends at the close of the open tag.
		/// </summary>
		internal static unsafe BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF obj = new BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// Sixteen characters cover the longest comparison below, for BLUEPRINT-VALUE.
				s.SetBufferSize(16);
				// AttributeName follows the name being tested and is cleared after the attribute
				// list ends.
				s.AttributeName = "DEST";
				// A cheap test of one character comes first, so the wider packed comparison runs
				// only on a likely match; on a match the position moves past the 5 compared
				// characters.
				if (s.pBuffer[s.iBufferPos + 1] == 'E' && (*(long*)(s.pBuffer + s.iBufferPos) - 23644254530502724L | (long)s.pBuffer[s.iBufferPos + 4] - 61) == 0L)
				{
					s.iBufferPos += 5;
					if (bHasDEST)
					{
						// Each attribute may appear once; a second occurrence throws
						// ATTR_DUPLICATE with the scan position.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "DEST", s.ScanPosition);
					}
					// The scanned text is mapped to its index in BswSchedulerNamePrefixSubtypes,
					// and that index becomes the enum value.
					obj.m_DEST = (ValreRex.ASLL.BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM)s.ScanAttributeValue(ValreRex.ASLL.EnumTexts.BswSchedulerNamePrefixSubtypes);
					bHasDEST = true;
					continue;
				}
				s.AttributeName = "S";
				if (*(uint*)(s.pBuffer + s.iBufferPos) == 3997779u)
				{
					s.iBufferPos += 2;
					if (bHasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "S", s.ScanPosition);
					}
					obj.m_S = s.ScanAttributeValue();
					bHasS = true;
					continue;
				}
				s.AttributeName = "T";
				if (*(uint*)(s.pBuffer + s.iBufferPos) == 3997780u)
				{
					s.iBufferPos += 2;
					if (bHasT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "T", s.ScanPosition);
					}
					obj.m_T = s.ScanAttributeValue();
					bHasT = true;
					continue;
				}
				s.AttributeName = "BASE";
				if (s.pBuffer[s.iBufferPos + 1] == 'A' && (*(long*)(s.pBuffer + s.iBufferPos) - 19422129879580738L | (long)s.pBuffer[s.iBufferPos + 4] - 61) == 0L)
				{
					s.iBufferPos += 5;
					if (bHasBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "BASE", s.ScanPosition);
					}
					obj.m_BASE = s.ScanAttributeValue();
					bHasBASE = true;
					continue;
				}
				s.AttributeName = "BLUEPRINT-VALUE";
				if (s.pBuffer[s.iBufferPos + 1] == 'L' && (*(long*)(s.pBuffer + s.iBufferPos) - 19422138470236226L | *(long*)(s.pBuffer + s.iBufferPos + 4) - 21955361721417808L | *(long*)(s.pBuffer + s.iBufferPos + 8) - 18296242856329300L | *(long*)(s.pBuffer + s.iBufferPos + 12) - 17170269937664076L) == 0L)
				{
					s.iBufferPos += 16;
					if (bHasBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "BLUEPRINT-VALUE", s.ScanPosition);
					}
					obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.AttributeName = "INDEX";
				if (s.pBuffer[s.iBufferPos + 1] == 'N' && (*(long*)(s.pBuffer + s.iBufferPos) - 19422065455923273L | (long)(*(uint*)(s.pBuffer + s.iBufferPos + 4) - 3997784u)) == 0L)
				{
					s.iBufferPos += 6;
					if (bHasINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUPLICATE, "INDEX", s.ScanPosition);
					}
					obj.m_INDEX = s.ScanAttributeValue();
					bHasINDEX = true;
					continue;
				}
				// Only '>' or '/>' may end the attribute list; any other text not matched above is
				// reported as an unknown attribute.
				if (s.pBuffer[s.iBufferPos] == '>' || (s.pBuffer[s.iBufferPos] == '/' && s.pBuffer[s.iBufferPos + 1] == '>'))
				{
					break;
				}
				s.ERR_UnknownAttribute();
			}
			s.AttributeName = null;
			// DEST is the only required attribute; the other attributes stay null when absent.
			if (!bHasDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_MISSING, "BSW-CALLED-ENTITYSCHEDULER-NAME-PREFIX-REF", s.ScanPosition);
			}
			bScanEndTag = true;
			if (s.pBuffer[s.iBufferPos] == '>')
			{
				s.iBufferPos++;
			}
			else
			{
				// When the open tag does not end with '>', the scanner reports whether content
				// follows; a self-closed element leaves Value null.
				bScanEndTag = s.ScanReplacedEndOfEmptyTag();
			}
			if (bScanEndTag)
			{
				string value = s.ScanText();
				// The text before the end tag is read in two parts that are joined, so Value holds
				// the whole text up to the end tag.
				obj.m_Value = value + s.ScanTextToEndTag();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
