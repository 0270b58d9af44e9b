/*
 * Reads and writes a PARAMETER-REF element that carries text content in Value and a mandatory DEST
 * attribute stored as a PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM. DEST is mapped to and from text
 * through EnumNames.sDEST. WriteXml writes DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX when
 * they are set, then the encoded text and end tag on the same line. FromXml accepts these
 * attributes in any order and rejects duplicates, then reads the text content. It leaves its close
 * tag for the caller to match.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPECPARAMETER_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public class PARAMETER_REQUIRE_COM_SPECPARAMETER_REF : ARRefBase
	{
		/// <summary>
		/// DEST must be present on read. On write, its numeric value indexes EnumNames.sDEST.
		/// </summary>
		protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the text between the tags. It stays null when no content is scanned, and nothing
		/// is written for it when it is null.
		/// </summary>
		protected string m_Value;

		public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TrialGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This capacity estimate adds 8 per character of each non-null attribute. With the tag
			// "PARAMETER-REF" (13 chars) and every attribute null, it is
			// 5+13+8+24+5+5+8+19+9+39+12 = 147.
			int il = 5 + sTag.Length + 8 + 24
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 39 + 12;
			sbXml.Reserve((uint)il);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "PARAMETER-REQUIRE-COM-SPECPARAMETER-REF")
				sbXml.Append(" xsi:type=\"PARAMETER-REQUIRE-COM-SPECPARAMETER-REF\"");
			sbXml.Append(" DEST=\"");
			// DEST is always written, but a value above PARAMETER_DATA_PROTOTYPE writes no name,
			// which leaves DEST="" in the output.
			if (m_DEST <= PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM.PARAMETER_DATA_PROTOTYPE) sbXml.AppendRaw(EnumNames.sDEST[(int)m_DEST]); 
			sbXml.Append('"');
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncode(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncode(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncode(m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows '>', so the encoded text sits directly between the start and
			// end tags.
			sbXml.Append('>');
			if (m_Value != null) sbXml.AppendEncode(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static PARAMETER_REQUIRE_COM_SPECPARAMETER_REF FromXml(string sXml)
		{
			TrialGuard.Check();
			using (XmlStringScanner scanner = new XmlStringScanner(sXml, "PARAMETER-REF", false))
			{
				bool bScanEndTag;
				return FromXml(scanner, out bScanEndTag);
			}
		}

		internal static PARAMETER_REQUIRE_COM_SPECPARAMETER_REF FromXml(XmlStringScanner scanner, out bool bScanEndTag)
		{
			PARAMETER_REQUIRE_COM_SPECPARAMETER_REF obj = new PARAMETER_REQUIRE_COM_SPECPARAMETER_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			for (;;)
			{
				scanner.SkipWhiteSpace();
				// The reserve size of 16 equals the length of "BLUEPRINT-VALUE=", the longest
				// prefix compared below with At.
				scanner.Reserve(16);

				scanner.Error = "DEST";
				if ( scanner.Current == 'D' && scanner.At(1) == 'E' && scanner.At(2) == 'S' && scanner.At(3) == 'T' && scanner.At(4) == '=' )
				{
					scanner.Index += 5;
					if (bDEST) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					// ScanMatch's result is cast straight to the enum, and WriteXml indexes the
					// same array by that value. Reading and writing therefore agree only while
					// EnumNames.sDEST follows the enum's order.
					obj.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)scanner.ScanMatch(EnumNames.sDEST);
					bDEST = true;
					continue;
				}

				scanner.Error = "S";
				if ( scanner.Current == 'S' && scanner.At(1) == '=' )
				{
					scanner.Index += 2;
					if (bS) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_S = scanner.ScanString();
					bS = true;
					continue;
				}

				scanner.Error = "T";
				if ( scanner.Current == 'T' && scanner.At(1) == '=' )
				{
					scanner.Index += 2;
					if (bT) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_T = scanner.ScanString();
					bT = true;
					continue;
				}

				scanner.Error = "BASE";
				// BASE and BLUEPRINT-VALUE share the letter B, and the second character tells them
				// apart, so neither test can match the other's name.
				if ( scanner.Current == 'B' && scanner.At(1) == 'A' && scanner.At(2) == 'S' && scanner.At(3) == 'E' && scanner.At(4) == '=' )
				{
					scanner.Index += 5;
					if (bBASE) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_BASE = scanner.ScanString();
					bBASE = true;
					continue;
				}

				scanner.Error = "BLUEPRINT-VALUE";
				if ( scanner.Current == 'B' && scanner.At(1) == 'L' && scanner.At(2) == 'U' && scanner.At(3) == 'E' && scanner.At(4) == 'P' && scanner.At(5) == 'R' && scanner.At(6) == 'I' && scanner.At(7) == 'N' && scanner.At(8) == 'T' && scanner.At(9) == '-' && scanner.At(10) == 'V' && scanner.At(11) == 'A' && scanner.At(12) == 'L' && scanner.At(13) == 'U' && scanner.At(14) == 'E' && scanner.At(15) == '=' )
				{
					scanner.Index += 16;
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_BLUEPRINT_VALUE = scanner.ScanString();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				scanner.Error = "INDEX";
				if ( scanner.Current == 'I' && scanner.At(1) == 'N' && scanner.At(2) == 'D' && scanner.At(3) == 'E' && scanner.At(4) == 'X' && scanner.At(5) == '=' )
				{
					scanner.Index += 6;
					if (bINDEX) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_INDEX = scanner.ScanString();
					bINDEX = true;
					continue;
				}

				// End of start tag
				if (scanner.Current == '>' || (scanner.Current == '/' && scanner.At(1) == '>'))
					break;

				// error / attribute not found
				scanner.SkipUnknownAttribute();
			}
			scanner.Error = null;
			// DEST is checked only after every attribute has been read, so it may appear anywhere
			// in the start tag. If it is missing, MandatoryErr is thrown with this type's name.
			if (!bDEST) throw new XmlScanException(Error.MandatoryErr, "PARAMETER-REQUIRE-COM-SPECPARAMETER-REF", scanner.Current);
			bScanEndTag = true;
			// End tag present?
			if (scanner.Current == '>')
				scanner.Index++;
			else
				bScanEndTag = scanner.ScanTagEnd();
			// When ScanTagEnd reports false, no content is read and Value stays null.
			if (bScanEndTag)
			{
				// Scan content value
				string sTemp = scanner.ScanContentValue();
				// Value is built by concatenating the run returned by ScanContentValue with
				// whatever ScanContentValueEscape returns after it.
				obj.m_Value = sTemp + scanner.ScanContentValueEscape();
				scanner.SkipWhiteSpace();
			}
			else
				scanner.SkipWhiteSpace();

			return obj;
		}
	}
}
