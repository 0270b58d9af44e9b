/*
 * Reads and writes one XML reference element whose required DEST attribute holds an
 * activation-reason enum, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes
 * and the element's text in Value. ToXml_Direct writes the start tag, attributes, text and end tag
 * into a shared XmlStreamWriter. FromXml_Direct is entered with the scanner just past the tag name
 * and returns with it past the element. The out flag bScanEndTag tells the caller whether a
 * closing tag was consumed.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF: ARRefBase
	{
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml_Direct(sbXml, sTag, sType);
			sbXml.JustAppend('\r', '\n');
		}


		internal void ToXml_Direct(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The buffer is sized from fixed amounts plus 8 per character of each optional
			// attribute present; the Value text is not counted. For a one-character tag with no
			// optional attributes this is 5+1+8+35+5+5+8+19+9+55+12 = 162.
			int iReserveSize = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
			sbXml.Reserve((uint)iReserveSize);
			sbXml.JustAppend('<');
			sbXml.JustAppend(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if (sType != "DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
				sbXml.JustAppend(" xsi:type=\"DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
			sbXml.JustAppend(" DEST=\"");
			// Only an enum value whose integer is below 1 is written as text; for any other value
			// DEST is written as an empty attribute.
			if ((int)(m_DEST) < 1)
				sbXml.JustAppendAscii(EnumStrings.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM[(int)(m_DEST)]);
			sbXml.JustAppend('"');
			if (m_S != null)
			{
				sbXml.JustAppend(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.JustAppend('"');
			}
			if (m_T != null)
			{
				sbXml.JustAppend(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.JustAppend('"');
			}
			if (m_BASE != null)
			{
				sbXml.JustAppend(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.JustAppend('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.JustAppend(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.JustAppend('"');
			}
			if (m_INDEX != null)
			{
				sbXml.JustAppend(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.JustAppend('"');
			}
			sbXml.JustAppend('>');
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.ReserveEndTag(sTag);
		}

		public static DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner once parsing ends, even if an XmlScanException
			// is thrown.
			using (var ScanState = new XmlScanState(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
				return FromXml_Direct(ScanState, out _);
		}
		internal static unsafe DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml_Direct(XmlScanState s, out bool bScanEndTag)
		{
			var Result = new DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			var bDEST = false;
			var bS = false;
			var bT = false;
			var bBASE = false;
			var bBLUEPRINT_VALUE = false;
			var bINDEX = false;
			// Each pass matches one attribute name at the current position, reads its value, and
			// loops; any character that matches no name is skipped one at a time until '>' or "/>"
			// ends the start tag. A repeated attribute throws AttributeAlreadyScanned.
			while (true)
			{
				s.SkipSpace();
				// 16 is the length of the longest pattern tested, "BLUEPRINT-VALUE=", so every
				// MatchAt below reads only reserved characters.
				s.Reserve(16);
				s.AtName = "DEST";
				if (MatchAt(s.pSource + s.Pos, "DEST="))
				{
					s.Pos = s.Pos + 5;
					if (bDEST)
						throw new XmlScanException(Error.AttributeAlreadyScanned, "DEST", s.SourcePos);
					Result.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ReadPrefixedEnumString(EnumStrings.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM);
					bDEST = true;
				}
				else
				{
					s.AtName = "S";
					if (MatchAt(s.pSource + s.Pos, "S="))
					{
						s.Pos = s.Pos + 2;
						if (bS)
							throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.SourcePos);
						Result.m_S = s.ReadAttributeString();
						bS = true;
					}
					else
					{
						s.AtName = "T";
						if (MatchAt(s.pSource + s.Pos, "T="))
						{
							s.Pos = s.Pos + 2;
							if (bT)
								throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.SourcePos);
							Result.m_T = s.ReadAttributeString();
							bT = true;
						}
						else
						{
							s.AtName = "BASE";
							if (MatchAt(s.pSource + s.Pos, "BASE="))
							{
								s.Pos = s.Pos + 5;
								if (bBASE)
									throw new XmlScanException(Error.AttributeAlreadyScanned, "BASE", s.SourcePos);
								Result.m_BASE = s.ReadAttributeString();
								bBASE = true;
							}
							else
							{
								s.AtName = "BLUEPRINT-VALUE";
								if (MatchAt(s.pSource + s.Pos, "BLUEPRINT-VALUE="))
								{
									// Advances past the 16 characters of "BLUEPRINT-VALUE=" so the
									// value reader starts at the opening quote.
									s.Pos = s.Pos + 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", s.SourcePos);
									Result.m_BLUEPRINT_VALUE = s.ReadAttributeString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.AtName = "INDEX";
									if (MatchAt(s.pSource + s.Pos, "INDEX="))
									{
										s.Pos = s.Pos + 6;
										if (bINDEX)
											throw new XmlScanException(Error.AttributeAlreadyScanned, "INDEX", s.SourcePos);
										Result.m_INDEX = s.ReadAttributeString();
										bINDEX = true;
									}
									else if ((s.pSource[s.Pos] == '>') || MatchAt(s.pSource + s.Pos, "/>"))
										break;
									else
										s.ScanSkip1();
								}
							}
						}
					}
				}
			}
			s.AtName = null;
			// The required-DEST check runs only after the whole start tag has been scanned, so the
			// error position is the end of the tag.
			if (!bDEST)
				throw new XmlScanException(Error.MandatoryAttributeMissing, "DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.SourcePos);
			// When '>' closes the start tag, content and a closing tag follow, so the flag stays
			// true; otherwise ScanSpaceGreatOrEmptyElement decides.
			bScanEndTag = true;
			if (s.pSource[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.ScanSpaceGreatOrEmptyElement();
			if (bScanEndTag)
			{
				var sText = s.ScanText() ;
				// Value joins the text read by ScanText with whatever ReadToEndTag returns.
				Result.m_Value  = sText + s.ReadToEndTag() ;
				s.SkipSpace();
			}
			else
				s.SkipSpace();
			return Result;
		}

		/// <summary>
		/// Compares sText.Length characters at pText with no bounds check, so each call site
		/// reserves at least that many characters first.
		/// </summary>
		private static unsafe bool MatchAt(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
					return false;
			}
			return true;
		}
	}
}
