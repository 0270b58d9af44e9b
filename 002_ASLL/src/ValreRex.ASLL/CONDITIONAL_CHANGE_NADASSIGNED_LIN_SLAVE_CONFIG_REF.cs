/*
 * Writes and reads one XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and escaped text content held in Value.
 * ToXml and ToXmlRef write the element, and FromXml builds a scanner over a string and hands it to
 * FromXmlStream. FromXmlStream reads the attributes in any order through IsAt, then reads the text
 * content, and reports through bScanEndTag whether content was read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF : ARRefBase
	{
		protected LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM DEST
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
			DevTools.Check();
			// ToXmlRef writes no line break, so the element can be embedded in other output, and
			// this wrapper adds CRLF after it.
			ToXmlRef(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlRef(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space up front: fixed counts for the tag, markup and attribute
			// names, plus eight per character of each present attribute string; Value is not
			// counted.
			int iCapacity = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 51 + 12;
			sbXml.EnsureCapacity((uint)iCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "CONDITIONAL-CHANGE-NADASSIGNED-LIN-SLAVE-CONFIG-REF")
			{
				sbXml.Write(" xsi:type=\"CONDITIONAL-CHANGE-NADASSIGNED-LIN-SLAVE-CONFIG-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(EnumTables.LinSlaveConfigIdentSubtypes[(int)m_DEST]);
			}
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
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndElem(sTag);
		}

		public static CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF FromXml(string sXml)
		{
			DevTools.Check();
			using (XmlStreamReader s = new XmlStreamReader(sXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", false))
			{
				return FromXmlStream(s, out var _);
			}
		}

		/// <summary>
		/// Compares the token character by character at the current scan position without a bounds
		/// check, so callers must first ensure enough buffered input.
		/// </summary>
		private static unsafe bool IsAt(XmlStreamReader s, string sToken)
		{
			char* p = (char*)s.m_pBuf + s.m_iScan;
			for (int i = 0; i < sToken.Length; i++)
			{
				if (p[i] != sToken[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF FromXmlStream(XmlStreamReader s, out bool bScanEndTag)
		{
			CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF result = new CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen covers the longest token tested below, "BLUEPRINT-VALUE=", which is 16
				// characters long.
				s.EnsureRemaining(16u);
				// Records in the reader which attribute is being tried before each match attempt;
				// it is cleared once the loop ends.
				s.m_sAtt = "DEST";
				if (IsAt(s, "DEST="))
				{
					// Skips past the matched "DEST=" token, so the enum value is read starting at
					// the opening quote.
					s.m_iScan += 5u;
					if (bHasDEST)
					{
						// A repeated attribute throws instead of replacing the earlier value; each
						// attribute below follows the same rule.
						throw new XmlScanException(Error.errExistsAlready, "DEST", s.m_sSource);
					}
					result.m_DEST = (LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM)s.m_Enum(EnumTables.LinSlaveConfigIdentSubtypes);
					bHasDEST = true;
					continue;
				}
				s.m_sAtt = "S";
				if (IsAt(s, "S="))
				{
					s.m_iScan += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.errExistsAlready, "S", s.m_sSource);
					}
					result.m_S = s.m_AttString();
					bHasS = true;
					continue;
				}
				s.m_sAtt = "T";
				if (IsAt(s, "T="))
				{
					s.m_iScan += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.errExistsAlready, "T", s.m_sSource);
					}
					result.m_T = s.m_AttString();
					bHasT = true;
					continue;
				}
				s.m_sAtt = "BASE";
				if (IsAt(s, "BASE="))
				{
					s.m_iScan += 5u;
					if (bHasBASE)
					{
						throw new XmlScanException(Error.errExistsAlready, "BASE", s.m_sSource);
					}
					result.m_BASE = s.m_AttString();
					bHasBASE = true;
					continue;
				}
				s.m_sAtt = "BLUEPRINT-VALUE";
				if (IsAt(s, "BLUEPRINT-VALUE="))
				{
					s.m_iScan += 16u;
					if (bHasBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.errExistsAlready, "BLUEPRINT-VALUE", s.m_sSource);
					}
					result.m_BLUEPRINT_VALUE = s.m_AttString();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sAtt = "INDEX";
				if (IsAt(s, "INDEX="))
				{
					s.m_iScan += 6u;
					if (bHasINDEX)
					{
						throw new XmlScanException(Error.errExistsAlready, "INDEX", s.m_sSource);
					}
					result.m_INDEX = s.m_AttString();
					bHasINDEX = true;
				}
				else
				{
					// The scan stops at ">" or "/>" without consuming either, so the code after
					// the loop can tell them apart.
					if (IsAt(s, ">"))
					{
						break;
					}
					if (IsAt(s, "/>"))
					{
						break;
					}
					// Unrecognised attributes are skipped, not rejected.
					s.m_XmlScan__SkipAtt();
				}
			}
			s.m_sAtt = null;
			// DEST is required, and missing it is reported with the start-tag error and this
			// element's name.
			if (!bHasDEST)
			{
				throw new XmlScanException(Error.errStartTagNotFound, "CONDITIONAL-CHANGE-NADASSIGNED-LIN-SLAVE-CONFIG-REF", s.m_sSource);
			}
			bScanEndTag = true;
			// For ">" the scanner consumes the character and reads content; any other stop is
			// handed to m_XmlScan__NextTagIsEndTag to decide.
			if (IsAt(s, ">"))
			{
				s.m_iScan++;
			}
			else
			{
				bScanEndTag = s.m_XmlScan__NextTagIsEndTag();
			}
			if (bScanEndTag)
			{
				string sData = s.m_NextDataString();
				// Value joins the first data string with the rest of the data that m_ReadData
				// returns.
				result.m_Value = sData + s.m_ReadData();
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
