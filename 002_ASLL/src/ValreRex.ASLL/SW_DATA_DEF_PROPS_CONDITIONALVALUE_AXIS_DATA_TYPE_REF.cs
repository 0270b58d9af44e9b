/*
 * Serializes and parses one reference element that carries a required enum DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in
 * Value. ToXml writes a size figure, the start tag, the attributes that are not null and the
 * escaped text, then the end tag. FromXml_Internal reads attributes from a XmlScanStream cursor in
 * any order until the start tag ends, then reads the text when the scanner reports a body.
 * Attributes absent on parse stay null, so ToXml leaves them out again.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF : ARRefBase
	{
		/// <summary>
		/// Read and written through DEST; parsing fails if the attribute is absent.
		/// </summary>
		protected APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text; null means ToXml writes no content between the tags.
		/// </summary>
		protected string m_Value;

		public APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM DEST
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
			CALVARAAssert.InvariantBaseSanityCheck();
			process_ToXml(sbXml, sTag, sType);
			// The CR LF pair goes after the end tag, so each element written this way ends its own
			// line.
			sbXml.Write('\r', '\n');
		}

		internal void process_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed amounts plus 8 per character of each non-null attribute string; null adds
			// 0 and m_Value is not counted. Example: sTag of length 4 with only m_S = "ab" gives
			// 175.
			int num = 5 + sTag.Length + 8 + 31 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 53 + 12;
			sbXml.WriteBeginning((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute appears only when the caller's expected type name differs
			// from this element's own.
			if (sType != "SW-DATA-DEF-PROPS-CONDITIONALVALUE-AXIS-DATA-TYPE-REF")
			{
				sbXml.Write(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALVALUE-AXIS-DATA-TYPE-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only values below 1 are looked up in the constant table; any other DEST value leaves
			// the attribute as an empty string.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteConstant(ASTConstants.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscapedString(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscapedString(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscapedString(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscapedString(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteEscapedString(m_Value);
			}
			sbXml.WriteTagEnd(sTag);
		}

		public static SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF FromXml(string sXml)
		{
			CALVARAAssert.InvariantBaseSanityCheck();
			// The returned end-tag flag is not used by this entry point.
			using (XmlScanStream xmlScanStream = new XmlScanStream(sXml, "VALUE-AXIS-DATA-TYPE-REF", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(xmlScanStream, out bScanEndTag);
			}
		}

		internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF FromXml_Internal(XmlScanStream xmlFile, out bool bScanEndTag)
		{
			SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF rv = new SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF();
			// One flag per attribute, in order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a second
			// occurrence of any of them throws AttributeDuplicated.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				xmlFile.SkipIgnorables();
				// The widest check below reads four longs, that is 16 characters from the cursor,
				// so at least that many must be available.
				xmlFile.Ensure(16);
				xmlFile.NameReset = "DEST";
				char* ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				// Each attribute test compares the raw characters at the cursor with fixed
				// constants; on a match MyPos moves past the matched characters before the value
				// is read.
				if (*(ushort*)(ptr + 1) == 69)
				{
					long num = *(long*)ptr;
					if ((num - 23644254530502724L | (long)(*(ushort*)(ptr + 4) - 61)) == 0)
					{
						xmlFile.MyPos += 5u;
						if (flag)
						{
							throw new XmlScanException(Error.AttributeDuplicated, "DEST", xmlFile.Info);
						}
						rv.DEST = (APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM)xmlFile.GetEnumValue(ASTConstants.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM);
						flag = true;
						continue;
					}
				}
				xmlFile.NameReset = "S";
				ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				if (*(uint*)ptr == 3997779)
				{
					xmlFile.MyPos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "S", xmlFile.Info);
					}
					rv.m_S = xmlFile.GetAttribVal();
					flag2 = true;
					continue;
				}
				xmlFile.NameReset = "T";
				ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				if (*(uint*)ptr == 3997780)
				{
					xmlFile.MyPos += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "T", xmlFile.Info);
					}
					rv.m_T = xmlFile.GetAttribVal();
					flag3 = true;
					continue;
				}
				xmlFile.NameReset = "BASE";
				ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				if (*(ushort*)(ptr + 1) == 65)
				{
					long num = *(long*)ptr;
					if ((num - 19422129879580738L | (long)(*(ushort*)(ptr + 4) - 61)) == 0)
					{
						xmlFile.MyPos += 5u;
						if (flag4)
						{
							throw new XmlScanException(Error.AttributeDuplicated, "BASE", xmlFile.Info);
						}
						rv.m_BASE = xmlFile.GetAttribVal();
						flag4 = true;
						continue;
					}
				}
				xmlFile.NameReset = "BLUEPRINT-VALUE";
				ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				if (*(ushort*)(ptr + 1) == 76)
				{
					long num = *(long*)ptr;
					long num2 = *(long*)(ptr + 4);
					long num3 = *(long*)(ptr + 8);
					long num4 = *(long*)(ptr + 12);
					if ((num - 19422138470236226L | num2 - 21955361721417808L | num3 - 18296242856329300L | num4 - 17170269937664076L) == 0)
					{
						xmlFile.MyPos += 16u;
						if (flag5)
						{
							throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", xmlFile.Info);
						}
						rv.m_BLUEPRINT_VALUE = xmlFile.GetAttribVal();
						flag5 = true;
						continue;
					}
				}
				xmlFile.NameReset = "INDEX";
				ptr = (char*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2);
				if (*(ushort*)(ptr + 1) == 78 && (*(long*)ptr - 19422065455923273L | (long)(*(uint*)(ptr + 4) - 3997784u)) == 0)
				{
					xmlFile.MyPos += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "INDEX", xmlFile.Info);
					}
					rv.m_INDEX = xmlFile.GetAttribVal();
					flag6 = true;
					continue;
				}
				// Any text other than the two checked terminator patterns is handed to
				// SkipUnknown, so unrecognised attributes are skipped instead of rejected.
				if (*(ushort*)ptr != 62 && (*(ushort*)ptr != 47 || *(ushort*)((byte*)ptr + 2) != 62))
				{
					xmlFile.SkipUnknown();
					continue;
				}
				break;
			}
			xmlFile.NameReset = null;
			// DEST is the only required attribute; the error names the element, not the attribute.
			if (!flag)
			{
				throw new XmlScanException(Error.AttributeMissing, "SW-DATA-DEF-PROPS-CONDITIONALVALUE-AXIS-DATA-TYPE-REF", xmlFile.Info);
			}
			bScanEndTag = true;
			// A single matching character is consumed directly and keeps bScanEndTag true;
			// otherwise EndTagOptional decides whether a body and end tag follow.
			if (*(ushort*)((byte*)xmlFile.MyPtr + xmlFile.MyPos * 2) == 62)
			{
				xmlFile.MyPos++;
			}
			else
			{
				bScanEndTag = xmlFile.EndTagOptional();
			}
			if (bScanEndTag)
			{
				string elementText = xmlFile.GetElementText();
				// The content is the element text joined with whatever
				// ScanTextwFlagUntilAngleBracket returns.
				rv.m_Value = elementText + xmlFile.ScanTextwFlagUntilAngleBracket();
				xmlFile.SkipIgnorables();
			}
			else
			{
				xmlFile.SkipIgnorables();
			}
			return rv;
		}

		public SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF()
		{
		}
	}
}
