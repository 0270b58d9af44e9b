/*
 * Converts one J-1939-TP-NODECONNECTOR-REF element to and from XML text. The element holds a
 * required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and a
 * text value. ToXml and WriteXml write the start tag, its attributes, the escaped value and the
 * end tag into an XmlStreamWriter. FromXml opens a scanner over a string and hands it to the parse
 * method, which reads the attributes in any order, rejects duplicates and a missing DEST, then
 * reads the text content.
 */
using ValreRex.Xml.Dialects.File_J_1939_TP_NODECONNECTOR_REF_V;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class J_1939_TP_NODECONNECTOR_REF : ARRefBase

	{
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;

		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		protected string m_Value;
		
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		/// <summary>
		/// Writes the element followed by a line break; nested writers can call WriteXml directly
		/// to leave out the break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the largest output up front, counting eight per character of each optional
			// string, so that one EnsureSize call covers every write below.
			int size = 5 + sTag.Length + 8 + 36 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 27 + 12;
			sbXml.EnsureSize((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type.
			if (sType != "J-1939-TP-NODECONNECTOR-REF")
				sbXml.Write(" xsi:type=\"J-1939-TP-NODECONNECTOR-REF\"");
			sbXml.Write(" DEST=\"");
			// Only enum values 0 to 7 have a text in the table; for any larger value the DEST
			// attribute is written empty, as DEST="".
			if ((int)m_DEST < 8)
				sbXml.WriteRaw(EnumTexts.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null value gives an element with no content but still writes the end tag.
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		public static J_1939_TP_NODECONNECTOR_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when parsing ends, whether it returns or throws.
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "CONNECTOR-REF", false))
			{
				return J_1939_TP_NODECONNECTOR_REF_parse(r, out bool _);
			}
		}
		internal static unsafe J_1939_TP_NODECONNECTOR_REF J_1939_TP_NODECONNECTOR_REF_parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			J_1939_TP_NODECONNECTOR_REF v = new J_1939_TP_NODECONNECTOR_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;



			// Each pass matches one attribute and continues, so attributes may come in any order.
			// The loop ends at the close of the start tag.
			for (; ; )
			{
				s.ScanWhiteSpace();
				// Reserves sixteen characters because the longest name check, for BLUEPRINT-VALUE,
				// reads that many from the current position.
				s.EnsureSize(16);
				s.attributeName = "DEST";
				// The single character at index + 1 is tested first as a cheap filter before the
				// wider block compare. On a match the index skips the name and its '=' sign.
				if (*((char*)s.chars + s.index + 1) == 'E' && *((ulong*)((char*)s.chars + s.index)) == 0x0054005300450044UL && *((char*)s.chars + s.index + 4) == '=')
				{
					s.index += 5;
					if (bHasDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.currentLineNumber);
					v.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ParseEnum(EnumTexts.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM);
					bHasDEST = true;
					continue;
				}
				s.attributeName = "S";
				if (*((uint*)((char*)s.chars + s.index)) == 0x003D0053U)
				{
					s.index += 2;
					if (bHasS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.currentLineNumber);
					v.m_S = s.ScanAttributeValue();
					bHasS = true;
					continue;
				}
				s.attributeName = "T";
				if (*((uint*)((char*)s.chars + s.index)) == 0x003D0054U)
				{
					s.index += 2;
					if (bHasT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.currentLineNumber);
					v.m_T = s.ScanAttributeValue();
					bHasT = true;
					continue;
				}
				s.attributeName = "BASE";
				if (*((char*)s.chars + s.index + 1) == 'A' && *((ulong*)((char*)s.chars + s.index)) == 0x0045005300410042UL && *((char*)s.chars + s.index + 4) == '=')
				{
					s.index += 5;
					if (bHasBASE)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.currentLineNumber);
					v.m_BASE = s.ScanAttributeValue();
					bHasBASE = true;
					continue;
				}
				s.attributeName = "BLUEPRINT-VALUE";
				if (*((char*)s.chars + s.index + 1) == 'L' && *((ulong*)((char*)s.chars + s.index)) == 0x00450055004C0042UL && *((ulong*)((char*)s.chars + s.index + 4)) == 0x004E004900520050UL && *((ulong*)((char*)s.chars + s.index + 8)) == 0x00410056002D0054UL && *((ulong*)((char*)s.chars + s.index + 12)) == 0x003D00450055004CUL)
				{
					s.index += 16;
					if (bHasBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.currentLineNumber);
					v.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.attributeName = "INDEX";
				if (*((char*)s.chars + s.index + 1) == 'N' && *((ulong*)((char*)s.chars + s.index)) == 0x00450044004E0049UL && *((uint*)((char*)s.chars + s.index + 4)) == 0x003D0058U)
				{
					s.index += 6;
					if (bHasINDEX)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.currentLineNumber);
					v.m_INDEX = s.ScanAttributeValue();
					bHasINDEX = true;
					continue;
				}


				if (*((char*)s.chars + s.index) == '>' || *((uint*)((char*)s.chars + s.index)) == 0x003E002FU)
				{
					break;
				}
				// Any text that matches none of the known names is passed to
				// ScanForUnknownAttribute.
				s.ScanForUnknownAttribute();
			}
			s.attributeName = null;
			// DEST is the only required attribute, so a missing DEST throws even when every other
			// attribute is present.
			if (!bHasDEST)
				throw new XmlScanException(Error.MissingRequirement_2008, "J-1939-TP-NODECONNECTOR-REF", s.currentLineNumber);
			bScanEndTag = true;
			// If the tag does not end with a plain '>', ScanEndBirthTag reads the other ending,
			// and its result says whether content and an end tag follow.
			if (*((char*)s.chars + s.index) != '>')
			{
				bScanEndTag = s.ScanEndBirthTag();
			}
			else
			{
				s.index++;
			}
			if (bScanEndTag)
			{
				// Text and any CDATA section are joined into a single value. For example, ab
				// followed by a CDATA section holding cd gives abcd.
				string sValue = s.ScanText();
				v.m_Value = sValue + s.ScanCData();
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return v;
		}
	}
}
