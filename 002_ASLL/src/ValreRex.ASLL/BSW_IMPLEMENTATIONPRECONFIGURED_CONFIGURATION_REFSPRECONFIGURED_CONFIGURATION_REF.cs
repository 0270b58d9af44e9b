/*
 * Holds one reference element with three parts: a mandatory DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes stored in fields from ARRefBase, and a text value.
 * _FromXml accepts the attributes in any order, rejects duplicates and a missing DEST, then reads
 * the element content into Value. _ToXml writes the attributes in a fixed order and the value
 * between the start and end tags. The containing REFS class calls both internal methods for each
 * list item.
 */
using ParseContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF;
using ValreRex.Xml.Helper;

#pragma warning disable SA1313
#pragma warning disable SA1625
#pragma warning disable SA1633

namespace ValreRex.ASLL
{
	public class BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF : ARRefBase
	{
		protected ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM DEST
		{
			set { m_DEST = value; }
			get { return m_DEST; }
		}

		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This size estimate is passed to sbXml.Length. It adds a fixed overhead per attribute
			// plus 8 per character of each string attribute that is set. For example, S="abc" adds
			// 5 + 3*8 = 29, while an unset S adds only 5.
			int nLen =
				5 + sTag.Length + // <tag
				8 + 32 + //  xsi:type="..."
				5 + (m_S != null ? m_S.Length * 8 : 0) + //  S="value"
				5 + (m_T != null ? m_T.Length * 8 : 0) + //  T="value"
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + //  BASE="value"
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + //  BLUEPRINT-VALUE="value"
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + //  INDEX="value"
				81 + //  DEST="value"
				12; // closing tag
			sbXml.Length((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The REFS container passes exactly this name as sType, so its items omit xsi:type.
			// Any other sType causes the attribute to be written.
			if (sType != "BSW-IMPLEMENTATIONPRECONFIGURED-CONFIGURATION-REFSPRECONFIGURED-CONFIGURATION-REF")  // Don't write base type because it derived
				sbXml.Write(" xsi:type=\"BSW-IMPLEMENTATIONPRECONFIGURED-CONFIGURATION-REFSPRECONFIGURED-CONFIGURATION-REF\"");
			sbXml.Write(" DEST=\"");
			// The DEST attribute is always written. Its text comes from the enum table only when
			// the numeric value is below 1; for example, 0 writes table entry 0.
			if ((int)m_DEST < 1)
				sbXml.WriteRaw(EnumText.stEnumToText_ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteInvalidChars(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteInvalidChars(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteInvalidChars(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteInvalidChars(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteInvalidChars(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null) sbXml.WriteInvalidChars(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var s = new ParseContext(sXml, "PRECONFIGURED-CONFIGURATION-REF", false))
				return _FromXml(s, out _);
		}

		internal unsafe static BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF _FromXml(ParseContext s, out bool bScanEndTag)
		{
			// Attributes
			bool bAttrDEST = false;
			bool bAttrS = false;
			bool bAttrT = false;
			bool bAttrBASE = false;
			bool bAttrBLUEPRINT_VALUE = false;
			bool bAttrINDEX = false;
			var P = new BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF();
			// Each pass skips whitespace and tries the known names in turn, setting slAttrName to
			// the name being tried before each test.
			for (; ; ) // Read attributes
			{
				s.SkipWhiteSpace();
				s.Length(16);
				s.slAttrName = "DEST";
				// The 64-bit read covers the four letters, and the subtraction checks the fifth
				// character. DEST must therefore be followed directly by '=', as the branch
				// comment shows, and s.i += 5 skips the name and the '='.
				if (*(ushort*)(s.p + s.i + 1) == 69 && ((*(long*)(s.p + s.i + 0) ^ 0x0054005300450044L/* 'DEST' */) | (uint)(*(ushort*)(s.p + s.i + 4) - 61)) == 0)
				{ // DEST="
					s.i += 5;
					// A second DEST throws DuplicateAttribute. Every attribute below uses its own
					// flag in the same way.
					if (bAttrDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.slStack);
					P.m_DEST = (ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM)s._ScanEnum(EnumText.stEnumToText_ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM);
					bAttrDEST = true;
				}
				else
				{
					s.slAttrName = "S";
					if (*(uint*)(s.p + s.i + 0) == 3997779) // 'S='
					{ // S="
						s.i += 2;
						if (bAttrS)
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.slStack);
						P.m_S = s._ScanAttributeValue();
						bAttrS = true;
					}
					else
					{
						s.slAttrName = "T";
						if (*(uint*)(s.p + s.i + 0) == 3997780) // 'T='
						{ // T="
							s.i += 2;
							if (bAttrT)
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.slStack);
							P.m_T = s._ScanAttributeValue();
							bAttrT = true;
						}
						else
						{
							s.slAttrName = "BASE";
							if (*(ushort*)(s.p + s.i + 1) == 65 && ((*(long*)(s.p + s.i + 0) ^ 0x0045005300410042L/* 'BASE' */) | (uint)(*(ushort*)(s.p + s.i + 4) - 61)) == 0)
							{ // BASE="
								s.i += 5;
								if (bAttrBASE)
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.slStack);
								P.m_BASE = s._ScanAttributeValue();
								bAttrBASE = true;
							}
							else
							{
								s.slAttrName = "BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE plus '=' is 16 characters, read as four 64-bit
								// chunks, and s.i advances by the same 16.
								if (*(ushort*)(s.p + s.i + 1) == 76 && ((*(long*)(s.p + s.i + 0) ^ 0x00450055004C0042L/* 'BLUE' */) |
									(*(long*)(s.p + s.i + 4) ^ 0x004E004900520050L/* 'PRIN' */) |
									(*(long*)(s.p + s.i + 8) ^ 0x00410056002D0054L/* 'T-VA' */) |
									(*(long*)(s.p + s.i + 12) ^ 0x003D00450055004CL) // 'LUE='
									) == 0)
								{ // BLUEPRINT-VALUE="
									s.i += 16;
									if (bAttrBLUEPRINT_VALUE)
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.slStack);
									P.m_BLUEPRINT_VALUE = s._ScanAttributeValue();
									bAttrBLUEPRINT_VALUE = true;
								}
								else
								{
									s.slAttrName = "INDEX";
									if (*(ushort*)(s.p + s.i + 1) == 78 && ((*(long*)(s.p + s.i + 0) ^ 0x00450044004E0049L/* 'INDE' */) | (uint)(*(uint*)(s.p + s.i + 4) - 3997784)) == 0)
									{ // INDEX="
										s.i += 6;
										if (bAttrINDEX)
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.slStack);
										P.m_INDEX = s._ScanAttributeValue();
										bAttrINDEX = true;
									}
									else
									{
										// When no known name matches, '>' or '/>' ends the
										// attribute list. Anything else is handed to
										// _ScanUnknownAttribute.
										if (*(ushort*)(s.p + s.i + 0) == 62 || (*(ushort*)(s.p + s.i + 0) == 47 && *(ushort*)(s.p + s.i + 1) == 62))
											break;
										s._ScanUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Cleared once the attributes are done. Only DEST is then required; the other
			// attributes may be absent.
			s.slAttrName = null;
			if (!bAttrDEST)
				throw new XmlScanException(Error.MandatoryAttributeIsMissing, "BSW-IMPLEMENTATIONPRECONFIGURED-CONFIGURATION-REFSPRECONFIGURED-CONFIGURATION-REF", s.slStack);

			// Read start tag   
			bScanEndTag = true;
			// The attribute loop stops at '>' or '/>'. A '>' is consumed here; otherwise
			// _FindClosingAngleOfValue decides whether content follows.
			if (*(ushort*)(s.p + s.i + 0) == 62)
				s.i++;
			else
				bScanEndTag = s._FindClosingAngleOfValue();
			if (bScanEndTag)
			{ // Primitive type read value 

				// Read value
				string sValue = s._ScanContent();
				// Value is the _ScanContent text followed by the string that _ScanValueEndTag
				// returns. When no content is scanned, Value stays null.
				P.m_Value = sValue + s._ScanValueEndTag();
				s.SkipWhiteSpace(); // Consume white space
			}
			else
				s.SkipWhiteSpace(); // Consume white space

			return P;
		}
	}
}
