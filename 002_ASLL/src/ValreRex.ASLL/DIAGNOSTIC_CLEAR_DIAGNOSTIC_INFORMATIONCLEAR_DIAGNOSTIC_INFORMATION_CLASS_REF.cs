/*
 * Serializes and parses one XML element of the CLEAR-DIAGNOSTIC-INFORMATION class reference: a
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text
 * content. ToXml and WriteXml write the element into an XmlStreamWriter after reserving space for
 * it. FromXml wraps a string in a scanner and hands it to __FromXml, which reads attributes in any
 * order through unsafe pointer reads over the scanner's character buffer. It then reads any text
 * content.
 */
using UnicodeStringHandle = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF : ARRefBase
	{
		protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS__SUBTYPES_ENUM m_DEST;
		protected string m_Value = null;

		public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);

			// WriteXml leaves the element without a line break, and ToXml adds CR LF after it.
			sbXml.Append('\r');
			sbXml.Append('\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worst-case size estimate: fixed markup counts plus 8 per character of each present
			// attribute string. For example, a 10-character tag with a 3-character S and no other
			// strings gives 5+10+8+45+5+24+5+8+19+9+77+12 = 227.
			int iLength =
					5 + sTag.Length + 8 + 45 + 5 + (m_S != null ? m_S.Length * 8 : 0) +
					5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
					19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
			sbXml.CheckSize((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONCLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONCLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF\"");
			}

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.Append(DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS__SUBTYPES_ENUM_MAP.__m_aNames[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Null attributes are omitted, and present ones are escaped before being written.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}

			// m_Value is written as escaped text between the start tag and the end tag from
			// AppendEndTag.
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when parsing ends, and the end-tag flag from __FromXml is
			// not used here.
			using (UnicodeStringHandle s = new UnicodeStringHandle(sXml, "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF", false))
			{
				bool scanFinished;
				return __FromXml(s, out scanFinished);
			}
		}

		internal static unsafe DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF __FromXml(UnicodeStringHandle s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF obj = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF();
			// Each Found flag lets a repeated attribute raise DuplicateAttribute instead of
			// silently overwriting the earlier value.
			bool DESTFound = false;
			bool SFound = false;
			bool TFound = false;
			bool BASEFound = false;
			bool BLUEPRINT_VALUEFound = false;
			bool INDEXFound = false;


			while (true)
			{
				s.SkipWhitespace();
				// Guarantees 16 characters past the scan position before the raw reads below; the
				// widest test reads a ulong at offset 12, covering characters 12 to 15.
				s.CheckSize(16);
				// m_sCurTag is set before each candidate test so the scanner has the current
				// attribute name while reading, and it is cleared after the loop.
				s.m_sCurTag = "DEST";
				// A single character at offset 1 is checked first as a cheap filter. The wider
				// packed comparison then confirms the whole name together with its '='. On a
				// match, the scan position moves past exactly those characters.
				if ((*((ushort*)(s.m_psStart + (s.m_uiScanPos + 1))) == 'E') && ((((*(((ulong*)(s.m_psStart + s.m_uiScanPos))) ^ 23644254530502724) |
					((uint)(*((ushort*)(s.m_psStart + (s.m_uiScanPos + 4)))) ^ '=')) == 0)))
				{
					s.m_uiScanPos += 5;
					if (DESTFound) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_sLineNumbers);
					// The enum value is read through the name map and cast to the enum type.
					obj.m_DEST = (DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS__SUBTYPES_ENUM)s.ReadEnumStr(DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS__SUBTYPES_ENUM_MAP.MAP);
					DESTFound = true;
					continue;
				}

				s.m_sCurTag = "S";
				if (*((uint*)(s.m_psStart + s.m_uiScanPos)) == 3997779u)
				{
					s.m_uiScanPos += 2;
					if (SFound) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sLineNumbers);
					obj.m_S = s.ReadAttributeString();
					SFound = true;
					continue;
				}

				s.m_sCurTag = "T";
				if (*((uint*)(s.m_psStart + s.m_uiScanPos)) == 3997780u)
				{
					s.m_uiScanPos += 2;
					if (TFound) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sLineNumbers);
					obj.m_T = s.ReadAttributeString();
					TFound = true;
					continue;
				}

				s.m_sCurTag = "BASE";
				if ((*((ushort*)(s.m_psStart + (s.m_uiScanPos + 1))) == 'A') && ((((*(((ulong*)(s.m_psStart + s.m_uiScanPos))) ^ 19422129879580738) |
					((uint)(*((ushort*)(s.m_psStart + (s.m_uiScanPos + 4)))) ^ '=')) == 0)))
				{
					s.m_uiScanPos += 5;
					if (BASEFound) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_sLineNumbers);
					obj.m_BASE = s.ReadAttributeString();
					BASEFound = true;
					continue;
				}

				s.m_sCurTag = "BLUEPRINT-VALUE";
				if ((*((ushort*)(s.m_psStart + (s.m_uiScanPos + 1))) == 'L') && ((((*(((ulong*)(s.m_psStart + s.m_uiScanPos))) ^ 19422138470236226) |
					(*(((ulong*)(s.m_psStart + (s.m_uiScanPos + 4)))) ^ 21955361721417808) |
					(*(((ulong*)(s.m_psStart + (s.m_uiScanPos + 8)))) ^ 18296242856329300) |
					(*(((ulong*)(s.m_psStart + (s.m_uiScanPos + 12)))) ^ 17170269937664076)) == 0)))
				{
					s.m_uiScanPos += 16;
					if (BLUEPRINT_VALUEFound) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_sLineNumbers);
					obj.m_BLUEPRINT_VALUE = s.ReadAttributeString();
					BLUEPRINT_VALUEFound = true;
					continue;
				}

				s.m_sCurTag = "INDEX";
				if ((*((ushort*)(s.m_psStart + (s.m_uiScanPos + 1))) == 'N') && ((((*(((ulong*)(s.m_psStart + s.m_uiScanPos))) ^ 19422065455923273) |
					((uint)(*((uint*)(s.m_psStart + (s.m_uiScanPos + 4)))) ^ 3997784u)) == 0)))
				{
					s.m_uiScanPos += 6;
					if (INDEXFound) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_sLineNumbers);
					obj.m_INDEX = s.ReadAttributeString();
					INDEXFound = true;
					continue;
				}


				// Attributes end at '>' or '/>'. Anything else unrecognized is skipped, so unknown
				// attributes do not stop parsing.
				if ((*((ushort*)(s.m_psStart + s.m_uiScanPos)) == '>') || ((*((ushort*)(s.m_psStart + s.m_uiScanPos)) == '/') && (*((ushort*)(s.m_psStart + (s.m_uiScanPos + 1))) == '>')))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}

			s.m_sCurTag = null;
			// DEST is the only required attribute; the others stay null when absent.
			if (!DESTFound) throw new XmlScanException(Error.RequiredAttributeMissing, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONCLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF", s.m_sLineNumbers);

			bScanEndTag = true;
			// A plain '>' is consumed here and means content follows. Otherwise ScanBeginTagEnd
			// decides whether content is to be read.
			if (*((ushort*)(s.m_psStart + s.m_uiScanPos)) == '>')
			{
				s.m_uiScanPos++;
			}
			else
			{
				bScanEndTag = s.ScanBeginTagEnd();
			}

			// bScanEndTag is passed back so the caller knows whether content was read after the
			// start tag.
			if (bScanEndTag)
			{
				// Content is the PCDATA followed by any CDATA, joined into one string. When no
				// content is scanned, m_Value keeps its null default.
				String sValue = s.ReadPcData();
				sValue += s.ReadCData();
				obj.m_Value = sValue;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return obj;
		}
	}

}
