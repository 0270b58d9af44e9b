/*
 * Models one DATA-TYPE-MAPPING-REF reference: a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes held in base-class fields, and the element's text
 * value. ToXml reserves buffer space, writes the attributes that are set and the escaped text,
 * then the end tag. __FromXml loops over attributes in any order, rejects repeats, requires DEST,
 * then reads the text. It reports through bScanEndTag whether the caller must still match a
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>element DATA-TYPE-MAPPING-REF in group BSW-INTERNAL-BEHAVIOR</summary>
	public class BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF : ARRefBase
	{
		
		/// <summary>
		/// Holds enum value 0 on a new instance; __FromXml either sets it or throws.
		/// </summary>
		protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
		
		protected string m_Value;
		
		public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		
		/// <summary>
		/// Overrides the base method. sType is the type name the caller expects, and it decides
		/// whether xsi:type is written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Verify();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to 8 per character of each set attribute. For example, a
			// 21-character tag, an S of 2 characters and the rest null give
			// 5+21+8+21+5+16+5+8+19+9+64+12 = 193.
			uint num = (uint)(5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? m_S.Length : 0) * 8 + 5 + ((m_T != null) ? m_T.Length : 0) * 8 + 8 + ((m_BASE != null) ? m_BASE.Length : 0) * 8 + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + ((m_INDEX != null) ? m_INDEX.Length : 0) * 8 + 64 + 12);
			sbXml.EnsureAdditionalSpace(num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Names the concrete type only when the caller expects a different one; the list
			// parent passes this same name.
			if (sType != "BSW-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF")
			{
				sbXml.Append(" xsi:type=\"BSW-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the string table. Any other value leaves the
			// attribute as DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM_Strings[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is escaped and written only when non-null, always in this
			// order: S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
			// A null value gives an empty element body.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(string sXml)
		{
			LibraryGuard.Verify();
			using (XmlScanner xscan = new XmlScanner(sXml, "DATA-TYPE-MAPPING-REF", false))
			{
				bool bScanEndTag;
				return BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.__FromXml(xscan, out bScanEndTag);
			}
		}
		
		internal static BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF __FromXml(XmlScanner xscan, out bool bScanEndTag)
		{
			BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF result = new BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF();
			// One flag per attribute: a second occurrence throws DUPLICATE_ATTRIBUTE, and DEST's
			// flag is checked again after the loop.
			bool m_DEST_available = false;
			bool m_S_available = false;
			bool m_T_available = false;
			bool m_BASE_available = false;
			bool m_BLUEPRINT_VALUE_available = false;
			bool m_INDEX_available = false;
			for (; ; )
			{
				xscan.ScanSTag();
				unsafe
				{
					// 16 is the length of "BLUEPRINT-VALUE=", the longest pattern tested, so every
					// comparison in this pass stays inside the span.
					xscan.EnsureAdditionalReadSpan(16);
					xscan.AttrNames = "DEST";
					// Each pattern includes '=', so a longer name such as "SX=" does not match
					// "S=".
					if (MatchesAt(xscan, "DEST="))
					{
						// Skips the name and '=' so ScanEnum starts at the value.
						xscan.NextTag += 5;
						if (m_DEST_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", xscan.Line);
						}
						result.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM)xscan.ScanEnum(EnumStrings.DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM_Strings);
						m_DEST_available = true;
						// Goes straight to the next pass without calling ScanAfterAttr.
						continue;
					}
					xscan.AttrNames = "S";
					if (MatchesAt(xscan, "S="))
					{
						xscan.NextTag += 2;
						if (m_S_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", xscan.Line);
						}
						result.m_S = xscan.ScanString();
						m_S_available = true;
						continue;
					}
					xscan.AttrNames = "T";
					if (MatchesAt(xscan, "T="))
					{
						xscan.NextTag += 2;
						if (m_T_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", xscan.Line);
						}
						result.m_T = xscan.ScanString();
						m_T_available = true;
						continue;
					}
					xscan.AttrNames = "BASE";
					if (MatchesAt(xscan, "BASE="))
					{
						xscan.NextTag += 5;
						if (m_BASE_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", xscan.Line);
						}
						result.m_BASE = xscan.ScanString();
						m_BASE_available = true;
						continue;
					}
					xscan.AttrNames = "BLUEPRINT-VALUE";
					if (MatchesAt(xscan, "BLUEPRINT-VALUE="))
					{
						xscan.NextTag += 16;
						if (m_BLUEPRINT_VALUE_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", xscan.Line);
						}
						result.m_BLUEPRINT_VALUE = xscan.ScanString();
						m_BLUEPRINT_VALUE_available = true;
						continue;
					}
					xscan.AttrNames = "INDEX";
					if (MatchesAt(xscan, "INDEX="))
					{
						xscan.NextTag += 6;
						if (m_INDEX_available)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", xscan.Line);
						}
						result.m_INDEX = xscan.ScanString();
						m_INDEX_available = true;
						continue;
					}
				}
				// No known attribute matched here. '>' or '/>' ends the attribute loop; any other
				// position is passed to ScanAfterAttr before the next pass.
				if (CharAt(xscan, 0) == '>' || (CharAt(xscan, 0) == '/' && CharAt(xscan, 1) == '>'))
				{
					break;
				}
				xscan.ScanAfterAttr();
			}
			xscan.AttrNames = null;
			// DEST is required. The error names the element type, not the attribute.
			if (!m_DEST_available)
			{
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "BSW-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF", xscan.Line);
			}
			// True when '>' comes next; otherwise ScanTagEnd's result is used. When false, m_Value
			// stays null and the caller matches no closing tag.
			bScanEndTag = true;
			unsafe
			{
				if (CharAt(xscan, 0) == '>')
				{
					xscan.NextTag++;
				}
				else
				{
					bScanEndTag = xscan.ScanTagEnd();
				}
				if (bScanEndTag)
				{
					string sTempValue = xscan.GetValueText();
					result.m_Value = string.Concat(sTempValue, xscan.GetEndTag());
					xscan.ScanSTag();
				}
				else
				{
					xscan.ScanSTag();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same arithmetic as in the container classes: character index NextTag + offset, two bytes
		/// per character.
		/// </summary>
		private static unsafe char CharAt(XmlScanner xscan, uint offset)
		{
			return *(char*)((long)xscan.Buffer + (long)(xscan.NextTag + offset) * 2L);
		}
		
		private static bool MatchesAt(XmlScanner xscan, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(xscan, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>Constructor for BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF</summary>
		public BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF()
		{
		}
	}
}
