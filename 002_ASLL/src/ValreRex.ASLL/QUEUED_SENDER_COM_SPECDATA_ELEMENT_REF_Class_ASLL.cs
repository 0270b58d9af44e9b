/*
 * Holds a reference element whose text is the reference value, together with a mandatory DEST
 * attribute and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in base-class
 * fields. WriteXml writes the attributes that are set, then the escaped text, then the end tag.
 * The scanner overload of FromXml walks the attributes by matching raw characters, rejects any
 * attribute that appears twice, requires DEST, and then reads the text content.
 */
using XmlClassScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF_Class_ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{	public class QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Written through XmlEnumConv's table, so only values whose int form is below 6 produce
		/// text on output.
		/// </summary>
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content; null writes an empty element.
		/// </summary>
		protected string m_Value;
		
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		// ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Overrides the base-class writer and adds a line break after the element.
			WriteXml(sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}
		
		// WriteXml
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the space for the tag and its attributes in one step, allowing eight
			// characters for each character of every optional attribute string.
			int nNoChars = 5 + sTag.Length + 8 + 24 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 38 + 12;
			sbXml.Expand((uint)nNoChars);
			sbXml.AppendChar('<');
			sbXml.AppendText(sTag);
			// xsi:type is written only when the caller's expected type differs from this one. For
			// example, sType "QUEUED-SENDER-COM-SPECDATA-ELEMENT-REF" writes no xsi:type.
			if (sType != "QUEUED-SENDER-COM-SPECDATA-ELEMENT-REF")
				sbXml.AppendText(" xsi:type=\"QUEUED-SENDER-COM-SPECDATA-ELEMENT-REF\"");
			sbXml.AppendText(" DEST=\"");
			// A value of 6 or more writes an empty DEST value.
			if ((int)m_DEST < 6)
				sbXml.AppendText(XmlEnumConv.enum_AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.AppendChar('"');
			if (m_S != null)
			{
				sbXml.AppendText(" S=\"");
				sbXml.AppendXmlString(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T != null)
			{
				sbXml.AppendText(" T=\"");
				sbXml.AppendXmlString(m_T);
				sbXml.AppendChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.AppendText(" BASE=\"");
				sbXml.AppendXmlString(m_BASE);
				sbXml.AppendChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendText(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlString(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AppendText(" INDEX=\"");
				sbXml.AppendXmlString(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');
			if (m_Value != null)
				sbXml.AppendXmlString(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		// FromXml
		public static QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
		{
			using (XmlClassScanner sc = new XmlClassScanner(sXml, "DATA-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(sc, out bScanEndTag);
			}
		}

		// FromXml
		internal static unsafe QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXml(XmlClassScanner s, out bool bScanEndTag)
		{
			QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF oThis = new QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF();



            // One flag per attribute, so a second occurrence throws DUPLICATE_ATTRIBUTE instead of
            // overwriting the first.
            bool __bDEST = false;
            bool __bS = false;
            bool __bT = false;
            bool __bBASE = false;
            bool __bBLUEPRINT_VALUE = false;
            bool __bINDEX = false;
            for (;;){
                s.SkipWhiteSpaces();
				// 16 characters covers the longest match, "BLUEPRINT-VALUE=".
				s.CheckLength(16);
				s.m_attrName = "DEST";
				// The test for '=' at offset 4 keeps a longer name that begins with DEST from
				// matching.
				if (s.m_pszXml[s.m_nIndex + 1] == 'E'
					&& *(long *)(s.m_pszXml + s.m_nIndex) == 0x0054005300450044L      // D E S T
					&& s.m_pszXml[s.m_nIndex + 4] == '=')
				{
					s.m_nIndex += 5;
					if (__bDEST)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.m_oXml);
					}
					// Text is mapped back through the same table that WriteXml uses, so reading
					// and writing agree.
					oThis.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.GetAttrValueEnumNoCheck(XmlEnumConv.enum_AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM);
					__bDEST = true;
					continue;
				}

				s.m_attrName = "S";
				// Reads two characters as one uint: the name followed by '='.
				if (*(uint *)(s.m_pszXml + s.m_nIndex) == 3997779U)                     // S=
				{
					s.m_nIndex += 2;
					if (__bS)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.m_oXml);
					}
					oThis.m_S = s.GetAttrValue();
					__bS = true;
					continue;
				}

				s.m_attrName = "T";
				if (*(uint *)(s.m_pszXml + s.m_nIndex) == 3997780U)                     // T=
				{
					s.m_nIndex += 2;
					if (__bT)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.m_oXml);
					}
					oThis.m_T = s.GetAttrValue();
					__bT = true;
					continue;
				}

				s.m_attrName = "BASE";
				if (s.m_pszXml[s.m_nIndex + 1] == 'A'
					&& *(long *)(s.m_pszXml + s.m_nIndex) == 0x0045005300410042L      // B A S E
					&& s.m_pszXml[s.m_nIndex + 4] == '=')
				{
					s.m_nIndex += 5;
					if (__bBASE)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.m_oXml);
					}
					oThis.m_BASE = s.GetAttrValue();
					__bBASE = true;
					continue;
				}

				s.m_attrName = "BLUEPRINT-VALUE";
				if (s.m_pszXml[s.m_nIndex + 1] == 'L'
					&& *(long *)(s.m_pszXml + s.m_nIndex) == 0x00450055004C0042L          // B L U E
					&& *(long *)(s.m_pszXml + s.m_nIndex + 4) == 0x004E004900520050L      // P R I N
					&& *(long *)(s.m_pszXml + s.m_nIndex + 8) == 0x00410056002D0054L      // T - V A
					&& *(long *)(s.m_pszXml + s.m_nIndex + 12) == 0x003D00450055004CL)    // L U E =
				{
					s.m_nIndex += 16;
					if (__bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.m_oXml);
					}
					oThis.m_BLUEPRINT_VALUE = s.GetAttrValue();
					__bBLUEPRINT_VALUE = true;
					continue;
				}

				s.m_attrName = "INDEX";
				if (s.m_pszXml[s.m_nIndex + 1] == 'N'
					&& *(long *)(s.m_pszXml + s.m_nIndex) == 0x00450044004E0049L      // I N D E
					&& *(uint *)(s.m_pszXml + s.m_nIndex + 4) == 3997784U)            // X =
				{
					s.m_nIndex += 6;
					if (__bINDEX)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.m_oXml);
					}
					oThis.m_INDEX = s.GetAttrValue();
					__bINDEX = true;
					continue;
				}
                // '>' or "/>" ends the attribute list. Anything else is an attribute this class
                // does not recognise; it goes to ScanToEqual and the loop tries again.
                if (s.m_pszXml[s.m_nIndex] == '>' ||  // ">"
                                (s.m_pszXml[s.m_nIndex] == '/' // "/>"
                                && s.m_pszXml[s.m_nIndex + 1] == '>')
                                )
                    break;
                s.ScanToEqual();
            }
            // Cleared once the attribute scan is finished.
            s.m_attrName = null;
            // DEST is checked only after every attribute has been read, so its position in the tag
            // does not matter.
            if (!__bDEST)
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING, "QUEUED-SENDER-COM-SPECDATA-ELEMENT-REF", s.m_oXml);

            // Scan for '>'
            bScanEndTag = true;
            // The same end-of-opening-tag handling as the wrapper class: a false ScanToEndTag
            // result means no text or closing tag follows.
            if (s.m_pszXml[s.m_nIndex] == '>')
            {
                s.m_nIndex++;
			}
			else
			{
				if (!s.ScanToEndTag())
				{
					bScanEndTag = false;
				}
			}
			// Read data
			if (bScanEndTag)
			{
				string sData = s.GetDataBlock();
				// Value is the concatenation of two consecutive data blocks read from the scanner.
				oThis.m_Value = sData + s.GetDataBlock();
				s.SkipWhiteSpaces();
			}
			else
			{
				s.SkipWhiteSpaces();
			}
			// Value stays null when no text was read.
			return oThis;
		}
	}
}
