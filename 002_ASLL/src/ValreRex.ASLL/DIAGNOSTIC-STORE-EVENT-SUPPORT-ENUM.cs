/*
 * Wraps one enumeration value plus optional S and T attribute strings, and reads and writes it as
 * a single XML element. The write path builds the start tag and attributes, then the table string
 * for m_Value. The read path goes from FromXml into FromXmlBase, which loops over attributes until
 * the start tag ends and then parses the content through the same __EnumStrings table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM : ARObjectBase
	{
		protected DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE m_Value;

		public DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlBase(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound reserved in one call: 8 per attribute character plus 35 for the content.
			// Example: a 6-character tag with S and T of 2 characters each gives
			// 5+6+5+16+5+16+35+12 = 100.
			int iLen = 5 + sTag.Length
					 + 5 + (m_S == null ? 0 : m_S.Length * 8)
					 + 5 + (m_T == null ? 0 : m_T.Length * 8)
					 + 35 // Length of m_Value
					 + 12;
			
			sbXml.Reserve((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is emitted only when sType differs from this element's own name.
			if (sType != "DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Values 0 to 2 are written from the table; 3 or more writes an empty element.
			if ((int)m_Value < 3)
				sbXml.Append(__EnumStrings.ms_DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE[(int)m_Value]);
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM", false))
				return FromXmlBase(xmlScanner, out _);
		}

		/// <summary>
		/// Parses attributes and content of one element. bScanEndTag is true unless SkipTag
		/// returned false.
		/// </summary>
		internal static unsafe DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM FromXmlBase(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM rObj = new DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM();
			bool foundS = false;
			bool foundT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Reserve precedes the two-character reads done through the pointer casts below.
				s.Reserve(2);
				s.sCurrTag = "S";
				if (*(uint * )&s.pchBuf[s.iPos] == 0x003D0053u)
				{
					s.iPos += 2;
					if (foundS) throw new XmlScanException(Error.MultipleElements, "S", s.sXml);
					rObj.m_S = s.GetString();
					foundS = true;
				}
				else
				{
					s.sCurrTag = "T";
					if (*(uint * )&s.pchBuf[s.iPos] == 0x003D0054u)
					{
						s.iPos += 2;
						// A second T attribute raises Error.MultipleElements.
						if (foundT) throw new XmlScanException(Error.MultipleElements, "T", s.sXml);
						rObj.m_T = s.GetString();
						foundT = true;
					}
					else if ((*(ushort * )&s.pchBuf[s.iPos]) == 0x3E || (*(uint * )&s.pchBuf[s.iPos]) == 0x003E002Fu)
						break;
					else 
						s.SkipUnknownSubtag();
				}
			}
			s.sCurrTag = null;
			bScanEndTag = true;
			// The scanner sits at the end of the start tag here; the one-character case consumes
			// it directly.
			if (*(ushort * )&s.pchBuf[s.iPos] == 0x3E)
				s.iPos++; 
			else
				bScanEndTag = s.SkipTag();
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// The text is matched against the same string table used when writing, with
				// whitespace skipped on both sides.
				rObj.m_Value = (DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE)s.FromEnumString(__EnumStrings.ms_DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE);
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return rObj;
		}
	}
}
