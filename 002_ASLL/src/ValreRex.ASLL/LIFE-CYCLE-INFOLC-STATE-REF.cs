/*
 * Serializes and parses an XML element that has a required DEST attribute of type
 * LIFE_CYCLE_STATE__SUBTYPES_ENUM, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, and text content held in Value. ToXml checks VToolbox, has ToXmlCore emit the
 * element into an XmlStreamWriter, and ends with a part delimiter. FromXml wraps a string in an
 * XmlStreamScanner for the core parser. That parser matches attribute names in any order against
 * raw buffer characters before reading the element text.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFOLC_STATE_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
	public partial class LIFE_CYCLE_INFOLC_STATE_REF : ARRefBase
	{
		/// <summary>
		/// Serialized as DEST by its index into
		/// SchemaTables.LIFE_CYCLE_STATE__SUBTYPES_ENUM_String, and restored from the same table on
		/// parse.
		/// </summary>
		protected LIFE_CYCLE_STATE__SUBTYPES_ENUM m_DEST;
		public LIFE_CYCLE_STATE__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Text between the tags; on parse it is the scanned whitespace joined to the next token.
		/// </summary>
		protected string m_Value;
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
		/// require() runs before any output. Only this path appends the CR LF delimiter after the
		/// element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.WriteEndOfPartDelimiter('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer once: fixed counts plus 8 per character of each non-null string
			// attribute. With sTag "Y" and only INDEX = "7", the sum is
			// 5+1+8+16+5+5+8+19+9+8+27+12 = 123.
			int nCapacity = 5+sTag.Length+/*>*/ 8+16+5+(m_S==null ? 0 : m_S.Length*8)+5+(m_T==null ? 0 : m_T.Length*8)+8+(m_BASE==null ? 0 : m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null ? 0 : m_INDEX.Length*8)+27+12;
			sbXml.PreCheckCapacity((uint)nCapacity);
			
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			
			// The type is named explicitly only when the caller expects a different type name.
			if (sType!="LIFE-CYCLE-INFOLC-STATE-REF")
				sbXml.WriteString(" xsi:type=\"LIFE-CYCLE-INFOLC-STATE-REF\"");
				
			sbXml.WriteString(" DEST=\"");
			// Only the value 0 passes this test; any other value writes an empty DEST="".
			if ((int)m_DEST < 1) sbXml.WriteAsciiString(SchemaTables.LIFE_CYCLE_STATE__SUBTYPES_ENUM_String[(int)m_DEST]);
			sbXml.WriteChar('"');
			
			// Null attributes are omitted, while an empty string is still written with empty
			// quotes.
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteCachedString(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteCachedString(m_T);
				sbXml.WriteChar('"');
			}
			
			if (m_BASE != null)
			{
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteCachedString(m_BASE);
				sbXml.WriteChar('"');
			}
			
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
				sbXml.WriteCachedString(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			
			if (m_INDEX != null)
			{
				sbXml.WriteString(" INDEX=\"");
				sbXml.WriteCachedString(m_INDEX);
				sbXml.WriteChar('"');
			}

			sbXml.WriteChar('>');
			
			// With Value null the element is written with nothing between its tags.
			if (m_Value != null)
				sbXml.WriteCachedString(m_Value);
				
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// The end-tag flag is discarded, and the using block disposes the scanner after parsing.
		/// </summary>
		public static LIFE_CYCLE_INFOLC_STATE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			using(XmlStreamScan scan = new XmlStreamScan(sXml, "LC-STATE-REF", false))
			{
				bool bEndTag=false;
				return LIFE_CYCLE_INFOLC_STATE_REF_FromXmlCore(scan, out bEndTag);
			}
		}
		
		/// <summary>
		/// Loops over attributes: whitespace is skipped, pc marks the next character, and each
		/// known name is compared. On a match the index moves past name and '=', a second
		/// occurrence throws XS_REPEATED_ATTRIBUTE, and the value is stored.
		/// </summary>
		internal static unsafe LIFE_CYCLE_INFOLC_STATE_REF LIFE_CYCLE_INFOLC_STATE_REF_FromXmlCore(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			LIFE_CYCLE_INFOLC_STATE_REF xme = new LIFE_CYCLE_INFOLC_STATE_REF();
			
			// bASE_ID_Found records whether DEST was seen; it is checked after the loop.
			bool bASE_ID_Found=false;
			bool bS_Found=false;
			bool bT_Found=false;
			bool bBASE_Found=false;
			bool bBLUEPRINT_VALUE_Found=false;
			bool bINDEX_Found=false;
			
			while(true)
			{
				scan.SkipWhitespace();
				scan.PreCheckDataBytes(16);
				char* pc = (char*)scan.rgulData + scan.nScanIndex;

				scan.sCurrentSubElement = "DEST";
				// The pc[1] test avoids the wide compare for most names. The XOR of four
				// characters ORed with the fifth is zero only for an exact match.
				if ((pc[1]=='E') && ((((*(ulong*)pc)^0x0054005300450044) | (ulong)(pc[4]^'='))==0)) // 'DEST='
				{
					scan.nScanIndex+= 5;
					if (bASE_ID_Found)
						throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "DEST", scan.nCurrentLine);
					
					xme.m_DEST = (LIFE_CYCLE_STATE__SUBTYPES_ENUM)scan.ScanEnumVal(SchemaTables.LIFE_CYCLE_STATE__SUBTYPES_ENUM_String);
					
					bASE_ID_Found = true;
					continue;
				}

				scan.sCurrentSubElement = "S";
				// S= and T= fit in one 32-bit word each.
				if ((*(uint*)pc)==0x003D0053) // 'S='
				{
					scan.nScanIndex+= 2;
					if (bS_Found)
						throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "S", scan.nCurrentLine);
					
					xme.m_S=scan.ScanStringAttribute();
					
					bS_Found = true;
					continue;
				}
				scan.sCurrentSubElement = "T";
				if ((*(uint*)pc)==0x003D0054) // 'T='
				{
					scan.nScanIndex+= 2;
					if (bT_Found)
						throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "T", scan.nCurrentLine);
					
					xme.m_T=scan.ScanStringAttribute();
					
					bT_Found = true;
					continue;
				}
				scan.sCurrentSubElement = "BASE";
				if ((pc[1]=='A') && ((((*(ulong*)pc)^0x0045005300410042) | (ulong)(pc[4]^'='))==0)) // 'BASE='
				{
					scan.nScanIndex+= 5;
					if (bBASE_Found)
						throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "BASE", scan.nCurrentLine);
					
					xme.m_BASE=scan.ScanStringAttribute();
					
					bBASE_Found = true;
					continue;
				}
				scan.sCurrentSubElement = "BLUEPRINT-VALUE";
				// The sixteen characters are checked as four 64-bit words whose XORs must OR to
				// zero.
				if (pc[1]=='L')
				{
					ulong ul = (*(ulong*)pc)^0x00450055004C0042;
					ulong ul4 = (*(ulong*)(pc+4))^0x004E004900520050;
					ulong ul8 = (*(ulong*)(pc+8))^0x00410056002D0054;
					ulong ul12 = (*(ulong*)(pc+12))^0x003D00450055004C;
					if ((ul|ul4|ul8|ul12)==0) // 'BLUEPRINT-VALUE='
					{
						scan.nScanIndex+= 16;
						if (bBLUEPRINT_VALUE_Found)
							throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "BLUEPRINT-VALUE", scan.nCurrentLine);
						
						xme.m_BLUEPRINT_VALUE=scan.ScanStringAttribute();
						
						bBLUEPRINT_VALUE_Found = true;
						continue;
					}
				}

				scan.sCurrentSubElement = "INDEX";
				// Four characters are checked by a 64-bit XOR and two by a 32-bit XOR.
				if ((pc[1]=='N') && ((((*(ulong*)pc)^0x00450044004E0049) | (ulong)((*(uint*)(pc+4))^0x003D0058))==0)) // 'INDEX='
				{
					scan.nScanIndex+= 6;
					if (bINDEX_Found)
						throw new XmlScanException(Error.XS_REPEATED_ATTRIBUTE, "INDEX", scan.nCurrentLine);
					
					xme.m_INDEX=scan.ScanStringAttribute();
					
					bINDEX_Found = true;
					continue;
				}
				// The loop ends on '>' or '/>' without consuming them. Other unrecognized input
				// goes to SkipUnknownAttribute.
				if (pc[0]=='>') 
					break;
				if ((pc[0]=='/') && (pc[1]=='>')) 
					break;
				scan.SkipUnknownAttribute();
			}
			scan.sCurrentSubElement = null;
			// Parsing fails with XS_MISSING_ATTRIBUTE when DEST never appeared.
			if (!bASE_ID_Found)
				throw new XmlScanException(Error.XS_MISSING_ATTRIBUTE, "LIFE-CYCLE-INFOLC-STATE-REF", scan.nCurrentLine);
			
			// end of subelement...
			bScanEndTag = true;
			// '>' is consumed and the flag stays true; otherwise IsEmptyEnd decides. Value is only
			// filled while the flag is true.
			if (*((char*)scan.rgulData + scan.nScanIndex)=='>')
			{
				scan.nScanIndex+= 1;
			}
			else
			{
				bScanEndTag = scan.IsEmptyEnd();
			}
			if (bScanEndTag)
			{
				// string value available...		
				string sVacancy = scan.ScanVacancy();
				// Prefixing the ScanVacancy result keeps leading whitespace in Value.
				xme.m_Value = sVacancy + scan.ScanNextToken();

				scan.SkipWhitespace();
			}
			else
				scan.SkipWhitespace();
			
			return xme;
		}
	}
}
