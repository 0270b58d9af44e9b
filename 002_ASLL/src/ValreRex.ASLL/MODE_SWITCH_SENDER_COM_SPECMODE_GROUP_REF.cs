/*
 * Converts a mode-group reference to and from XML: a required enum DEST, optional attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml and FromXml are the public entry
 * points, and they hand off to __ToXml and __FromXml, which work on a writer or scanner passed in
 * by the caller. Writing reserves an estimated buffer size and then emits the attributes in a
 * fixed order. Reading walks the attributes in a loop, rejects duplicates, requires DEST, and then
 * reads the text up to the end tag.
 */
using XmlDataParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF;
namespace ValreRex.ASLL
{

	using ValreRex.Xml.Helper;
	
	public partial class MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF : ARRefBase
	{
		#region private fields

		/// <summary>
		/// Enum value whose integer indexes the DEST string table, both when writing and when
		/// parsing.
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; null means no text is written.
		/// </summary>
		protected string m_Value;
		#endregion

		#region public properties

		public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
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
		
		#endregion

		#region to XML

		/// <summary>
		/// Writes the element and then a CR LF pair, so consecutive elements each end on their own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.InvariantAssert();

			__ToXml(sbXml, sTag, sType);
			
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size: fixed overhead per attribute plus 8 per character of each
			// non-null string. For example, with tag "MODE-GROUP-REF" (14 characters) and all
			// strings null, the sum is 158.
			int iToXmlLength = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null? m_S.Length * 8 : 0) + 5 + (m_T != null? m_T.Length * 8 : 0) + 8 + (m_BASE != null? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null? m_INDEX.Length * 8 : 0) + 41 + 12;
			
			sbXml.AddCapacity((uint)iToXmlLength);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			// The xsi:type attribute is added only when the caller expects a different type name
			// than this element's own.
			if (sType != "MODE-SWITCH-SENDER-COM-SPECMODE-GROUP-REF")
			{
				sbXml.Append(" xsi:type=\"MODE-SWITCH-SENDER-COM-SPECMODE-GROUP-REF\"");
			}
			sbXml.Append(" DEST=\"");
			
			// An out-of-table enum value leaves DEST as an empty string rather than indexing past
			// the table.
			if ((int)m_DEST < EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM__STR.Length)
			{
				sbXml.AppendRaw(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM__STR[(int)m_DEST]);
			}
			sbXml.Append('"');
			
			// Each optional attribute is written only when set, and its value is escaped.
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
			
			// A null Value gives an empty element body between the start and end tags.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region from XML

		/// <summary>
		/// Creates a scanner over the whole string and disposes it when done; the end-tag flag from
		/// __FromXml is discarded.
		/// </summary>
		public static ValreRex.ASLL.MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF FromXml(string sXml)
		{
			RuntimeGuard.InvariantAssert();

			using (XmlDataParser Scan = new XmlDataParser(sXml, "MODE-GROUP-REF", false))
				return __FromXml(Scan, out var bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner to sit just after the tag name. It returns with the scanner past the
		/// element, or past the start tag's end when bScanEndTag is false.
		/// </summary>
		internal static ValreRex.ASLL.MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF __FromXml(XmlDataParser Scan, out bool bScanEndTag)
		{
			ValreRex.ASLL.MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF ret = new ValreRex.ASLL.MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF();
			// Per-attribute flags record whether the attribute has been seen, so a repeated
			// attribute throws AttrAlreadyFound.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
												
			unsafe
			{
				while (true)
				{
					Scan.SkipWhiteSpaces();

					// Ensures enough characters are readable for the widest comparison below, so
					// the wide reads stay inside the buffer.
					Scan.ForwardAssert(16);

					// The attribute name is set before each test, so the scanner knows which
					// attribute it is reading.
					Scan.m_strAttrName = "DEST";

					// A single character is checked first as a cheap filter. The wide reads then
					// compare several characters at once, and a zero OR of the differences means
					// every compared word matched.
					if (*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 1) == 'E' && (*((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0)) - 0x0054005300450044L | (long)(*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 4) - '=')) == 0)
					{
						// Advances past the name and '=': four characters plus one gives 5.
						Scan.m_iParserIndex += 5;
						
						if (DEST)
							throw new XmlScanException(Error.AttrAlreadyFound, "DEST", Scan.m_sXml);
						
						ret.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)Scan.GetEnumAsInt(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM__STR);
						DEST = true;
					}
					else
					{
						Scan.m_strAttrName = "S";
						
						if (*(uint*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0) == 0x003D0053U)
						{
							Scan.m_iParserIndex += 2;
							
							if (S)
								throw new XmlScanException(Error.AttrAlreadyFound, "S", Scan.m_sXml);
							
							ret.m_S = Scan.ScanAttributeValue();
							S = true;
						}
						else
						{
							Scan.m_strAttrName = "T";
							
							if (*(uint*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0) == 0x003D0054U)
							{
								Scan.m_iParserIndex += 2;
								
								if (T)
									throw new XmlScanException(Error.AttrAlreadyFound, "T", Scan.m_sXml);
								
								ret.m_T = Scan.ScanAttributeValue();
								T = true;
							}
							else
							{
								Scan.m_strAttrName = "BASE";
								
								if (*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 1) == 'A' && (*((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0)) - 0x0045005300410042L | (long)(*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 4) - '=')) == 0)
								{
									Scan.m_iParserIndex += 5;
									
									if (BASE)
										throw new XmlScanException(Error.AttrAlreadyFound, "BASE", Scan.m_sXml);
									
									ret.m_BASE = Scan.ScanAttributeValue();
									BASE = true;
								}
								else
								{
									Scan.m_strAttrName = "BLUEPRINT-VALUE";
									
									if (*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 1) == 'L' && (*((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0)) - 0x00450055004C0042L | *((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 4)) - 0x004E004900520050L | *((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 8)) - 0x00410056002D0054L | *((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 12)) - 0x003D00450055004CL) == 0)
									{
										// Moves past the fifteen-character name and '=', 16 in
										// all.
										Scan.m_iParserIndex += 16;
										
										if (BLUEPRINT_VALUE)
											throw new XmlScanException(Error.AttrAlreadyFound, "BLUEPRINT-VALUE", Scan.m_sXml);
										
										ret.m_BLUEPRINT_VALUE = Scan.ScanAttributeValue();
										BLUEPRINT_VALUE = true;
									}
									else
									{
										Scan.m_strAttrName = "INDEX";
										
										if (*((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 1) == 'N' && (*((long*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0)) - 0x00450044004E0049L | (long)(*(uint*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 4) - 0x003D0058U)) == 0)
										{
											Scan.m_iParserIndex += 6;
											
											if (INDEX)
												throw new XmlScanException(Error.AttrAlreadyFound, "INDEX", Scan.m_sXml);
											
											ret.m_INDEX = Scan.ScanAttributeValue();
											INDEX = true;
										}
										else
										{
											// Anything that matches no known attribute ends the
											// loop at '>' or '/>'. Otherwise it is skipped as an
											// unknown token and scanning continues.
											if (*(ushort*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0) == '>' || (*(ushort*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0) == '/' && *(ushort*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 1) == '>'))
												break;
											else
												Scan.SkipNextToken();
										}
									}
								}
							}
						}
					}
				}

				Scan.m_strAttrName = null;
				
				// DEST is the only attribute that must be present.
				if (!DEST)
					throw new XmlScanException(Error.MissingRequiredAttr, "MODE-SWITCH-SENDER-COM-SPECMODE-GROUP-REF", Scan.m_sXml);
				
				bScanEndTag = true;
				
				// On '>' the element has content to read. Otherwise SkipTokenAndEndTag handles a
				// self-closing or other ending and reports whether text follows.
				if (*(ushort*)((ushort*)Scan.m_pszParse + Scan.m_iParserIndex + 0) == '>')
					Scan.m_iParserIndex++;
				else
					bScanEndTag = Scan.SkipTokenAndEndTag();
				
				if (bScanEndTag)
				{
					string sVal = Scan.GetText();
					// The value is the text read before the end token joined to what FindEndToken
					// returns.
					ret.m_Value = sVal + Scan.FindEndToken();
					Scan.SkipWhiteSpaces();
				}
				else
					Scan.SkipWhiteSpaces();
				
				return ret;
			}
		}
		#endregion
	}
}
