/*
 * Converts one client-server array element mapping reference between its in-memory form and an XML
 * element whose text content is the reference value. Writing reserves an estimated capacity, emits
 * an optional xsi:type, the DEST attribute, the optional string attributes and escaped text, then
 * closes the tag. Reading scans attributes in a loop with per-name duplicate flags, requires DEST,
 * then takes the element text as Value. Both directions share the reader or writer the caller
 * passes in, and both public entry points call LibraryGuard.Verify first.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
	{
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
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
		/// Writes the element by way of WriteXml, then ends the line with a CR LF pair.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed amounts plus eight per character of each optional
			// attribute; for example sTag "X" with all optional attributes null gives 137.
			int num = 5 + sTag.Length + 8 + 13 + 5 + ((m_S != null) ? m_S.Length : 0) * 8 + 5 + ((m_T != null) ? m_T.Length : 0) * 8 + 8 + ((m_BASE != null) ? m_BASE.Length : 0) * 8 + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + ((m_INDEX != null) ? m_INDEX.Length : 0) * 8 + 52 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type.
			if (sType != "CLIENT-SERVER-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF")
			{
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only DEST values below 1 are written through the converter table. For any other
			// value the output is an empty DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(SYSTEM_SIGNAL__SUBTYPES_ENUM_Converter.m_Values[(int)m_DEST]);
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
			// A null Value produces an empty element body rather than a self-closing tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string, starting the scanner with "SYSTEM-SIGNAL-REF" and discarding the
		/// end-tag flag.
		/// </summary>
		public static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
		{
			LibraryGuard.Verify();
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "SYSTEM-SIGNAL-REF", false))
			{
				return FromXml(xmlStreamReader, out var _);
			}
		}

		/// <summary>
		/// Attributes can appear in any order. A repeated known name throws DuplicateAttribute, and
		/// unknown names are skipped.
		/// </summary>
		internal unsafe static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXml(XmlStreamReader xsrXml, out bool bScanEndTag)
		{
			CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF result = new CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				xsrXml.SkipWhitespace();
				xsrXml.Reserve(16);
				// Each name is stored on the reader before it is tested, so the reader holds the
				// attribute currently being tried.
				xsrXml.AttributeName = "DEST";
				if (MatchAttribute(xsrXml, "DEST"))
				{
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", xsrXml.LineInfo);
					}
					result.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)xsrXml.ReadEnumAttribute(SYSTEM_SIGNAL__SUBTYPES_ENUM_Converter.m_Values);
					bDEST = true;
					continue;
				}
				xsrXml.AttributeName = "S";
				if (MatchAttribute(xsrXml, "S"))
				{
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", xsrXml.LineInfo);
					}
					result.m_S = xsrXml.ReadAttributeValue();
					bS = true;
					continue;
				}
				xsrXml.AttributeName = "T";
				if (MatchAttribute(xsrXml, "T"))
				{
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", xsrXml.LineInfo);
					}
					result.m_T = xsrXml.ReadAttributeValue();
					bT = true;
					continue;
				}
				xsrXml.AttributeName = "BASE";
				if (MatchAttribute(xsrXml, "BASE"))
				{
					if (bBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", xsrXml.LineInfo);
					}
					result.m_BASE = xsrXml.ReadAttributeValue();
					bBASE = true;
					continue;
				}
				xsrXml.AttributeName = "BLUEPRINT-VALUE";
				if (MatchAttribute(xsrXml, "BLUEPRINT-VALUE"))
				{
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xsrXml.LineInfo);
					}
					result.m_BLUEPRINT_VALUE = xsrXml.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				xsrXml.AttributeName = "INDEX";
				if (MatchAttribute(xsrXml, "INDEX"))
				{
					if (bINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xsrXml.LineInfo);
					}
					result.m_INDEX = xsrXml.ReadAttributeValue();
					bINDEX = true;
					continue;
				}
				// The loop stops at '>' or "/>", leaving Position on that character.
				if (PeekChar(xsrXml, 0) == '>' || (PeekChar(xsrXml, 0) == '/' && PeekChar(xsrXml, 1) == '>'))
				{
					break;
				}
				xsrXml.SkipAttribute();
			}
			xsrXml.AttributeName = null;
			// DEST is the only required attribute, and the error reports the element type rather
			// than the attribute name.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "CLIENT-SERVER-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF", xsrXml.LineInfo);
			}
			bScanEndTag = true;
			// A plain '>' is consumed here and marks content to follow. Otherwise the result of
			// ScanTagEnd decides whether any text is read.
			if (PeekChar(xsrXml, 0) == '>')
			{
				xsrXml.Position++;
			}
			else
			{
				bScanEndTag = xsrXml.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				string sText = xsrXml.ReadText();
				// Value joins the first text run with the text that remains before the end tag.
				result.m_Value = sText + xsrXml.ReadTextToEndTag();
			}
			xsrXml.SkipWhitespace();
			return result;
		}

		/// <summary>
		/// Reads a character at Position plus nOffset without advancing.
		/// </summary>
		private unsafe static char PeekChar(XmlStreamReader xsrXml, uint nOffset)
		{
			char* pBuffer = (char*)xsrXml.Buffer;
			return pBuffer[xsrXml.Position + nOffset];
		}

		/// <summary>
		/// Matches only when the name is followed directly by '=', so "S" does not match "SX=" and
		/// "BASE =" with a space goes to SkipAttribute. On a match, Position moves past "name=".
		/// </summary>
		private unsafe static bool MatchAttribute(XmlStreamReader xsrXml, string sName)
		{
			char* pCurrent = (char*)xsrXml.Buffer + xsrXml.Position;
			for (int i = 0; i < sName.Length; i++)
			{
				if (pCurrent[i] != sName[i])
				{
					return false;
				}
			}
			if (pCurrent[sName.Length] != '=')
			{
				return false;
			}
			xsrXml.Position += (uint)(sName.Length + 1);
			return true;
		}
	}
}
