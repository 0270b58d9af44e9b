/*
 * Represents one event reference: an enum DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and a text value. WriteXml reserves buffer space from the attribute lengths,
 * then writes the tag, the attributes that are set, the escaped value and the end tag. FromXml
 * loops over attributes at the scan position, matching each name by packed comparisons, rejecting
 * duplicates and handing unknown names to UnknownAttributeExit. After the loop DEST must have been
 * seen; the element body is then read as text followed by CDATA when the scanner reports content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Written through ABSTRACT_EVENT__SUBTYPES_ENUM_helper.strs and parsed back through the
		/// same table.
		/// </summary>
		protected ABSTRACT_EVENT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public ABSTRACT_EVENT__SUBTYPES_ENUM DEST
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
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed amounts cover names and markup, plus eight characters per character of each
			// set attribute value; e.g. a 16-character tag with only S = "ab" set gives
			// 5+16+8+42+5+16+5+8+19+9+65+12 = 210.
			int num = 5 + sTag.Length + 8 + 42 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 65 + 12;
			sbXml.EnsureAvailable((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Callers passing this class's own type name, as the list owner does, get no xsi:type
			// attribute.
			if (sType != "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EVENT-REFSSOURCE-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EVENT-REFSSOURCE-EVENT-REF");
				sbXml.Append('"');
			}
			sbXml.Append(" DEST=\"");
			// Only values below 31 are looked up in the table; any other value leaves the DEST
			// attribute empty.
			if ((int)m_DEST < 31)
			{
				sbXml.AppendLiteral(ABSTRACT_EVENT__SUBTYPES_ENUM_helper.strs[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when not null.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Ampersands(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Ampersands(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Ampersands(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Ampersands(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Ampersands(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an empty element body.
			if (m_Value != null)
			{
				sbXml.Ampersands(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SOURCE-EVENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF = new SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a
			// second occurrence of any of them throws DuplicateAttribute.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			ushort* ptr;
			while (true)
			{
				xmlScanner.IgnoreWhitespaces();
				// The longest name test below reads 16 characters from StreamPos.
				xmlScanner.EnsureAvailable(16u);
				ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
				// Holds the name of the attribute currently being tested and is cleared after the
				// loop.
				xmlScanner.InprogressAttribute = "DEST";
				// Each test matches the name and the character after it in one packed comparison,
				// then skips exactly that many characters: 5 for DEST, 2 for S and T, 5 for BASE,
				// 16 for BLUEPRINT-VALUE and 6 for INDEX.
				if (ptr[1] == 69 && (*(long*)ptr - 23644254530502724L | (long)(uint)(ptr[4] - 61)) == 0L)
				{
					xmlScanner.StreamPos += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_DEST = (ABSTRACT_EVENT__SUBTYPES_ENUM)xmlScanner.ScanAttEnumValue(ABSTRACT_EVENT__SUBTYPES_ENUM_helper.strs);
					flag = true;
					continue;
				}
				xmlScanner.InprogressAttribute = "S";
				if (*(uint*)ptr == 3997779u)
				{
					xmlScanner.StreamPos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_S = xmlScanner.ScanAttValue();
					flag2 = true;
					continue;
				}
				xmlScanner.InprogressAttribute = "T";
				if (*(uint*)ptr == 3997780u)
				{
					xmlScanner.StreamPos += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_T = xmlScanner.ScanAttValue();
					flag3 = true;
					continue;
				}
				xmlScanner.InprogressAttribute = "BASE";
				if (ptr[1] == 65 && (*(long*)ptr - 19422129879580738L | (long)(uint)(ptr[4] - 61)) == 0L)
				{
					xmlScanner.StreamPos += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_BASE = xmlScanner.ScanAttValue();
					flag4 = true;
					continue;
				}
				xmlScanner.InprogressAttribute = "BLUEPRINT-VALUE";
				if (ptr[1] == 76 && (*(long*)ptr - 19422138470236226L | *(long*)(ptr + 4) - 21955361721417808L | *(long*)(ptr + 8) - 18296242856329300L | *(long*)(ptr + 12) - 17170269937664076L) == 0L)
				{
					xmlScanner.StreamPos += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_BLUEPRINT_VALUE = xmlScanner.ScanAttValue();
					flag5 = true;
					continue;
				}
				xmlScanner.InprogressAttribute = "INDEX";
				if (ptr[1] == 78 && (*(long*)ptr - 19422065455923273L | (long)(*(uint*)(ptr + 4) - 3997784u)) == 0L)
				{
					xmlScanner.StreamPos += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xmlScanner.LineNumber);
					}
					sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_INDEX = xmlScanner.ScanAttValue();
					flag6 = true;
					continue;
				}
				// The loop ends at either of the two tested closing forms; any other text goes to
				// UnknownAttributeExit.
				if (*ptr == 62 || (*ptr == 47 && ptr[1] == 62))
				{
					break;
				}
				xmlScanner.UnknownAttributeExit();
			}
			xmlScanner.InprogressAttribute = null;
			// DEST is the only mandatory attribute; missing optional ones stay null, and WriteXml
			// then omits them.
			if (!flag)
			{
				throw new XmlScanException(Error.MandatoryAttributeMissing, "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EVENT-REFSSOURCE-EVENT-REF", xmlScanner.LineNumber);
			}
			bScanEndTag = true;
			ptr = (ushort*)xmlScanner.PointerData + xmlScanner.StreamPos;
			// A body is read only when the direct check matches or ScanIsEndTag returns true;
			// otherwise Value stays null.
			if (*ptr == 62)
			{
				xmlScanner.StreamPos++;
			}
			else
			{
				bScanEndTag = xmlScanner.ScanIsEndTag();
			}
			if (bScanEndTag)
			{
				string text = xmlScanner.ScanText();
				// Value is the plain text followed by the CDATA read after it; e.g. text "a" and
				// CDATA "b" give "ab".
				sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF.m_Value = text + xmlScanner.ScanCData();
				xmlScanner.IgnoreWhitespaces();
			}
			else
			{
				xmlScanner.IgnoreWhitespaces();
			}
			return sYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFSSOURCE_EVENT_REF;
		}
	}
}
