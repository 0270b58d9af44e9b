/*
 * Converts a reference element between an object and XML. The element has a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml
 * selects ELLMode through ABinding and calls WriteXml, which writes the attributes, the escaped
 * Value text and the end tag. FromXml makes the same mode selection, opens a scanner and calls
 * bsm; the parent element's parser also calls bsm with its own shared scanner. bsm reads
 * attributes by comparing raw characters, requires DEST, then reads the text content.
 */
using ARScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF : ARRefBase
	{
		/// <summary>
		/// Read from DEST through the EnumStrings table. bsm throws MissingAttribute when DEST is
		/// absent, so every object it returns has this field set.
		/// </summary>
		protected BUILD_ACTION_MANIFEST__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text, written escaped between the tags; it is null when the element was
		/// self-closing.
		/// </summary>
		protected string m_Value;

		//Destination type of the reference
		public BUILD_ACTION_MANIFEST__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		//Reference text
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	
		//transform self contained structure into XML document recursively
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ABinding.SelectMode(ELLMode);
			this.WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
	
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
	
			// calculate total size (assumed maximum) to use a optimal memory size depending on content
			int iLength = 5 + sTag.Length + 
				8 + 21 + 
				5 + ((m_S != null)? (m_S.Length << 3) : 0) + 
				5 + ((m_T != null)? (m_T.Length << 3) : 0) + 
				8 + ((m_BASE != null)? (m_BASE.Length << 3) : 0) + 
				19 + ((m_BLUEPRINT_VALUE != null)? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 
				9 + ((m_INDEX != null)? (m_INDEX.Length << 3) : 0) + 
				62 + 12;
			sbXml.EnsureCapacity((uint)iLength);
		
			sbXml.Append( '<' );
			sbXml.Append( sTag );
		
			// Is this object the actual type?
			if (sType != "BUILD-ACTION-MANIFEST-REF-CONDITIONALBUILD-ACTION-MANIFEST-REF")
			{
				sbXml.Append(" xsi:type=\"BUILD-ACTION-MANIFEST-REF-CONDITIONALBUILD-ACTION-MANIFEST-REF\"");
			}
		
			// add attribute DEST
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.BUILD_ACTION_MANIFEST__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append( '\"');
		
			// add attribute S
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append( '\"');
			}
		
			// add attribute T
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append( '\"');
			}
		
			// add attribute BASE
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append( '\"');
			}
		
			// add attribute BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append( '\"');
			}
		
			// add attribute INDEX
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append( '\"');
			}
		
			// No CRLF follows the '>' here, unlike in the parent, because the content is text
			// rather than child elements.
			sbXml.Append( '>' );
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
	
		// create data structure from XML string
		public static BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF FromXml(string sXml)
		{
			ABinding.SelectMode(ELLMode);
			using ( ARScanner s = new ARScanner( sXml, "BUILD-ACTION-MANIFEST-REF", false ) )
			{
				bool bScanEndTag;
				return bsm(s, out bScanEndTag);
			}
		}

		// scan structure with XMLScanner helper class
		internal static unsafe BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF bsm(ARScanner s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF o = new BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF();

			bool bhDEST = false;
			bool bhS = false;
			bool bhT = false;
			bool bhBASE = false;
			bool bhBLUEPRINT_VALUE = false;
			bool bhINDEX = false;
		
			// Attribute loop as in the parent parser, with six known names. Each test first checks
			// one single character, so most mismatches cost only one comparison.
			while (true)
			{
				s.SkipWhitespace();
				// 16 characters fit the longest candidate, 'BLUEPRINT-VALUE=', which is read as
				// four 64-bit groups.
				s.EnsureCapacity(16);

				s.m_TagNameForErrorMessages = "DEST";
				// Four characters are read as one 64-bit value and '=' is compared alone; the OR
				// of the differences is zero only on a full match.
				if (s.m_pData[s.m_iPos+1] == 'E' &&
					(((*(ulong*)(s.m_pData+s.m_iPos)) - 0x0054005300450044uL) |
					((ulong)s.m_pData[s.m_iPos+4] - '=')) == 0) // "DEST="
				{
					s.m_iPos+=5;
					if (bhDEST) throw new XmlScanException( Error.DoubleAttribute, "DEST", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					// ReadEnumAttribute turns the quoted text into a position in the EnumStrings
					// table, and that position is cast to the enum.
					o.m_DEST = (BUILD_ACTION_MANIFEST__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.BUILD_ACTION_MANIFEST__SUBTYPES_ENUM);
					bhDEST = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "S";
				if ((*(uint *)(s.m_pData+s.m_iPos)) == 0x003D0053U) // "S="
				{
					s.m_iPos+=2;
					if (bhS) throw new XmlScanException( Error.DoubleAttribute, "S", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_S = s.ReadAttribute();
					bhS = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "T";
				if ((*(uint *)(s.m_pData+s.m_iPos)) == 0x003D0054U) // "T="
				{
					s.m_iPos+=2;
					if (bhT) throw new XmlScanException( Error.DoubleAttribute, "T", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_T = s.ReadAttribute();
					bhT = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "BASE";
				if (s.m_pData[s.m_iPos+1] == 'A' &&
					(((*(ulong*)(s.m_pData+s.m_iPos)) - 0x0045005300410042uL) |
					((ulong)s.m_pData[s.m_iPos+4] - '=')) == 0) // "BASE="
				{
					s.m_iPos+=5;
					if (bhBASE) throw new XmlScanException( Error.DoubleAttribute, "BASE", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_BASE = s.ReadAttribute();
					bhBASE = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "BLUEPRINT-VALUE";
				if (s.m_pData[s.m_iPos+1] == 'L' &&
					(((*(ulong*)(s.m_pData+s.m_iPos)) - 0x00450055004C0042uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+4)) - 0x004E004900520050uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+8)) - 0x00410056002D0054uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+12)) - 0x003D00450055004CuL)) == 0) // "BLUEPRINT-VALUE="
				{
					s.m_iPos+=16;
					if (bhBLUEPRINT_VALUE) throw new XmlScanException( Error.DoubleAttribute, "BLUEPRINT-VALUE", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_BLUEPRINT_VALUE = s.ReadAttribute();
					bhBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "INDEX";
				// Six characters in all: four in a 64-bit value and two in a 32-bit value.
				if (s.m_pData[s.m_iPos+1] == 'N' &&
					(((*(ulong*)(s.m_pData+s.m_iPos)) - 0x00450044004E0049uL) |
					((ulong)(*(uint *)(s.m_pData+s.m_iPos+4)) - 0x003D0058uL)) == 0) // "INDEX="
				{
					s.m_iPos+=6;
					if (bhINDEX) throw new XmlScanException( Error.DoubleAttribute, "INDEX", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_INDEX = s.ReadAttribute();
					bhINDEX = true;
					continue;
				}
				
				if (s.m_pData[s.m_iPos]=='>' || (s.m_pData[s.m_iPos]=='/' && s.m_pData[s.m_iPos+1]=='>'))
					break;

				// unknown attribute
				s.SkipAttribute();
			}
			s.m_TagNameForErrorMessages = null;

			// required attribute DEST
			if (!bhDEST) throw new XmlScanException( Error.MissingAttribute, "BUILD-ACTION-MANIFEST-REF-CONDITIONALBUILD-ACTION-MANIFEST-REF", s.m_iErrorPos );

			//read element tag ending ifso else read content
			bScanEndTag = true;
			// '>' means text content and a closing tag follow; otherwise SkipTag is called and its
			// result decides whether content is read.
			if (s.m_pData[s.m_iPos] == '>') 
				s.m_iPos++;
			else
				bScanEndTag = s.SkipTag();

			if (bScanEndTag)
			{
				// The content is read in two parts and joined. For a self-closing tag this block
				// is skipped and Value stays null rather than empty.
				string sText = s.ReadText();
				o.m_Value = string.Concat(sText, s.ReadTextTail());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// The closing tag is left for the caller, which matches it when bScanEndTag is true.
			return o;
		}
	}	
}
