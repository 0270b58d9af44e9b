/*
 * Represents one reference element with a required DEST attribute holding a
 * COLLECTABLE_ELEMENT__SUBTYPES_ENUM value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes inherited from ARRefBase, and body text in Value. ToXml writes the start tag with its
 * attributes, then the body, then the end tag. __FromXmlElement reads attributes in any order,
 * rejects duplicates and a missing DEST, and then reads the body. It never consumes the closing
 * tag: it reports through bScanEndTag that one remains, and the caller, such as the
 * EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS parser, matches it.
 */
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Holds the enum's zero value until set. Parsing sets it every time, because it throws
		/// when DEST is absent.
		/// </summary>
		protected COLLECTABLE_ELEMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Stays null when the element had no body to read.
		/// </summary>
		protected string m_Value;
		public COLLECTABLE_ELEMENT__SUBTYPES_ENUM DEST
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
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			____ToXmlElement(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		
		internal void ____ToXmlElement (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a reserve for the start tag: each fixed number covers an attribute's text,
			// such as ' S="' plus the closing quote (5), and each present string adds eight per
			// character. Example: tag EVALUATED-ELEMENT-REF (21 characters) with only S = "ab"
			// gives 5+21+79+(5+16)+5+8+19+9+64+12 = 243.
			int len = 5 + sTag.Length
					+ 8 + 71
					+ 5 + (m_S != null ? m_S.Length * 8 : 0)
					+ 5 + (m_T != null ? m_T.Length * 8 : 0)
					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
					+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
					+ 64
					+ 12;
			sbXml.EnsureFree((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The list wrapper passes exactly this name, so xsi:type is only written when some
			// other expected type is named.
			if (sType != "EVALUATED-VARIANT-SETEVALUATED-ELEMENT-REFSEVALUATED-ELEMENT-REF")
				sbXml.Append(" xsi:type=\"EVALUATED-VARIANT-SETEVALUATED-ELEMENT-REFSEVALUATED-ELEMENT-REF\"");
			sbXml.Append(" DEST=\"");
			// For enum values of 545 or more no string is written, which gives DEST="".
			if ((int)m_DEST < 545)
				sbXml.Append(EnumValueStrings.COLLECTABLE_ELEMENT__SUBTYPES_ENUM__Values[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendValue(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			
			// Serialize the value
			if (m_Value != null)
			{
				// The body goes between '>' and the end tag. A null Value gives an empty body.
				sbXml.AppendValue(m_Value);
			}

			sbXml.EndTag(sTag);
		}
		
		
		public static EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF FromXml(string sXml)
		{
			// The scanner is disposed after parsing. The flag saying whether a closing tag remains
			// is discarded here.
			using(global::Native.XmlStreamScanner sm = new global::Native.XmlStreamScanner(sXml, "EVALUATED-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return __FromXmlElement(sm, out bScanEndTag);
			}
		}
		
		unsafe internal static EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF __FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF me = new EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF();
			// One flag per attribute, used to reject a repeated attribute and, for DEST, to
			// require it.
			bool bDESTScanned = false;
			bool bSScanned = false;
			bool bTScanned = false;
			bool bBASEScanned = false;
			bool bBLUEPRINT_VALUEScanned = false;
			bool bINDEXScanned = false;
			for (;;)
			{
				s.ScanWhitespace();
				// Sixteen is the length of the longest pattern compared below, 'BLUEPRINT-VALUE='.
				s.EnsureRead(16);
				s.sAttributeName = "DEST";
				// Each name is compared together with its '=', so no space is accepted before '='
				// and a longer name such as DESTX= does not match. The single-character check
				// rejects most mismatches before the wide compare.
				if (s.p[s.pos + 1] == 'E'
				 && (*(long*)(s.p + s.pos) ^ 0x0054005300450044L /* DEST */ |
				     *(ushort*)(s.p + s.pos + 4) ^ '='
				    ) == 0)
				{
					// Skips 'DEST='. ScanEnumValue gets the same string table that ToXml writes
					// from.
					s.pos += 5;
					
					if (bDESTScanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "DEST", s.Location);
					me.m_DEST = (global::ValreRex.ASLL.COLLECTABLE_ELEMENT__SUBTYPES_ENUM)s.ScanEnumValue(EnumValueStrings.COLLECTABLE_ELEMENT__SUBTYPES_ENUM__Values);
					bDESTScanned = true;
								} // if ASCII compare DEST
				else
				{
					s.sAttributeName = "S";
					if (*(uint*)(s.p + s.pos) == 0x003d0053/*S=*/)
					{
						s.pos += 2;
						
						if (bSScanned)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.Location);
						me.m_S = s.ScanAttributeValue();
						bSScanned = true;
					} // if ASCII compare S
					else
					{
						s.sAttributeName = "T";
						if (*(uint*)(s.p + s.pos) == 0x003d0054/*T=*/)
						{
							s.pos += 2;
							
							if (bTScanned)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.Location);
							me.m_T = s.ScanAttributeValue();
							bTScanned = true;
						} // if ASCII compare T
						else
						{
							s.sAttributeName = "BASE";
							if (s.p[s.pos + 1] == 'A'
							 && (*(long*)(s.p + s.pos) ^ 0x0045005300410042L /* BASE */ |
							     *(ushort*)(s.p + s.pos + 4) ^ '='
							    ) == 0)
							{
								s.pos += 5;
								
								if (bBASEScanned)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BASE", s.Location);
								me.m_BASE = s.ScanAttributeValue();
								bBASEScanned = true;
							} // if ASCII compare BASE
							else
							{
								s.sAttributeName = "BLUEPRINT-VALUE";
								if (s.p[s.pos + 1] == 'L'
								 && (*(long*)(s.p + s.pos) ^ 0x00450055004c0042L /* BLUE */ |
								     *(long*)(s.p + s.pos + 4) ^ 0x004e004900520050L /* PRIN */ |
								     *(long*)(s.p + s.pos + 8) ^ 0x00410056002d0054L /* T-VA */ |
								     *(long*)(s.p + s.pos + 12) ^ 0x003d00450055004cL /* LUE= */
								    ) == 0)
								{
									s.pos += 16;
									
									if (bBLUEPRINT_VALUEScanned)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.Location);
									me.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bBLUEPRINT_VALUEScanned = true;
								} // if ASCII compare BLUEPRINT-VALUE
								else
								{
									s.sAttributeName = "INDEX";
									if (s.p[s.pos + 1] == 'N'
									 && (*(long*)(s.p + s.pos) ^ 0x00450044004e0049L /* INDE */ |
									     *(uint*)(s.p + s.pos + 4) ^ 0x003d0058 /* X= */
									    ) == 0)
									{
										s.pos += 6;
										
										if (bINDEXScanned)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "INDEX", s.Location);
										me.m_INDEX = s.ScanAttributeValue();
										bINDEXScanned = true;
									} // if ASCII compare INDEX
									else
									{
										// Nothing known matched here. '>' or '/>' ends the
										// attribute list; otherwise ScanAttributeDummyValue skips
										// the unknown attribute rather than failing.
										if (s.p[s.pos] == '>'
										 || s.p[s.pos] == '/' && s.p[s.pos + 1] == '>')
											break; // exit, all attributes done
										s.ScanAttributeDummyValue();
									} // else (attribute is not known, check '>')
								} // else (attribute name is not INDEX)
							} // else (attribute name is not BLUEPRINT-VALUE)
						} // else (attribute name is not BASE)
					} // else (attribute name is not T)
				} // else (attribute name is not S)
			} // attribute scan loop
			s.sAttributeName = null;
			// Checked only after every attribute has been read, since DEST may come in any
			// position.
			if (!bDESTScanned)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "EVALUATED-VARIANT-SETEVALUATED-ELEMENT-REFSEVALUATED-ELEMENT-REF", s.Location);
			
			bScanEndTag = true;
			// '>' means a body follows. Otherwise ____ScanEndTagRest decides, and when it returns
			// false Value stays null.
			if (s.p[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.____ScanEndTagRest();
			
			if (bScanEndTag)
			{
				// Value is the string from ScanElementValue followed by what GetElementValue
				// returns. The closing tag is left for the caller.
				string s_Value = s.ScanElementValue();
				me.m_Value = s_Value + s.GetElementValue();
			
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			return me;
		}
	}
}
