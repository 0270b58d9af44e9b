/*
 * Reads and writes one reference element whose DEST attribute holds a
 * DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM value and whose text content is kept in
 * Value. ToXml_0 builds the start tag from xsi:type, DEST and the non-null optional string
 * attributes, then writes the text and the end tag; ToXml adds a line break after it. FromXml
 * scans a string with an internal parser. The parser accepts the known attributes in any order,
 * rejects repeats, requires DEST and then reads any text content.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF : ARRefBase
	{
		/// <summary>
		/// Used as an index into
		/// SE.s_res_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM_elements, and only the
		/// value 0 passes the guard in ToXml_0.
		/// </summary>
		protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM DEST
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
		/// Element text, which stays unwritten while it is null.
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
		/// Writes the element and then CR LF, so that each element written this way ends its own
		/// line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = null)
		{
			ToXml_0(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml_0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = null)
		{
			// The estimate is fixed markup counts plus 8 per character of each non-null optional
			// string. For a one-character tag with every optional string null:
			// 5+1+8+41+5+5+8+19+9+54+12 = 167.
			int _initialBufferSize = 5 + sTag.Length + 8 + (41) + 5 + (null == this.m_S ? 0 : this.m_S.Length * 8) + 5 + (null == this.m_T ? 0 : this.m_T.Length * 8) + 8 + (null == this.m_BASE ? 0 : this.m_BASE.Length * 8) + 19 + (null == this.m_BLUEPRINT_VALUE ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == this.m_INDEX ? 0 : this.m_INDEX.Length * 8) + 54 + 12;
			sbXml.Reserve((uint)_initialBufferSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is omitted only when sType equals this exact name, so the default null
			// always writes it.
			if (sType != "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDREAD-DATA-CLASS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDREAD-DATA-CLASS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Any value other than 0 (including negatives? no — only values below 1 pass) prints
			// no name, leaving an empty DEST="" attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendEnumValue(SE.s_res_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM_elements[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when its field is non-null; an empty string
			// still gives an empty attribute.
			if (null != this.m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(this.m_S);
				sbXml.Append('"');
			}
			if (null != this.m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(this.m_T);
				sbXml.Append('"');
			}
			if (null != this.m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttributeValue(this.m_BASE);
				sbXml.Append('"');
			}
			if (null != this.m_BLUEPRINT_VALUE)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttributeValue(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (null != this.m_INDEX)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttributeValue(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// The text uses the same AppendAttributeValue call as the attributes.
			if (null != this.m_Value)
			{
				sbXml.AppendAttributeValue(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// The scanner lives only for this call and is disposed even when parsing throws. The
		/// end-tag flag is dropped.
		/// </summary>
		public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "READ-DATA-CLASS-REF", false))
			{
				bool b;
				return FromXml_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF_0080e09d(s, out b);
			}
		}
		/// <summary>
		/// Fills a new instance from the attributes at the scanner's position, then reads any text.
		/// A known name may occur once and unknown names are skipped. bScanEndTag reports whether
		/// content is read after the start tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF FromXml_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF_0080e09d(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF c = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF();
			bool bool_Set;
			bool bBASESet;
			bool bBLUEPRINT_VALUESet;
			bool bINDEXSet;
			bool bS_1Set;
			bool bTSet;
			// Each recognized attribute has one flag, used to detect a second occurrence of that
			// name.
			bool_Set = bBASESet = bBLUEPRINT_VALUESet = bINDEXSet = bS_1Set = bTSet = false;
			while (true)
			{
				s.GetNextAttributeValueStart();
				// This comes before the name tests, the longest of which compares 16 characters.
				s.PeekChars(16);
				// The name set here is what a duplicate exception reports.
				s.PseudoScannedName = "DEST";
				// Offset 1 is checked first as a quick filter. One 64-bit read then compares four
				// characters, and '=' must follow at offset 4, so the cursor advances 5.
				if (s.m_pBegin[1 + s.m_iPos] == 'E' && 0 == (((*(long*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) ^ 23644254530502724L) | (uint)(s.m_pBegin[4 + s.m_iPos] ^ '=')))
				{
					s.m_iPos += 5;
					if (bool_Set)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_DEST = (DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM)s.GetEnumAttributeValue(SE.s_res_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS__SUBTYPES_ENUM_elements);
					bool_Set = true;
					continue;
				}
				s.PseudoScannedName = "S";
				// One 32-bit read compares two characters, and the cursor skips both on a match.
				if ((*(UInt32*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) == 3997779)
				{
					s.m_iPos += 2;
					if (bS_1Set)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_S = s.GetStringAttributeValue();
					bS_1Set = true;
					continue;
				}
				s.PseudoScannedName = "T";
				if ((*(UInt32*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) == 3997780)
				{
					s.m_iPos += 2;
					if (bTSet)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_T = s.GetStringAttributeValue();
					bTSet = true;
					continue;
				}
				s.PseudoScannedName = "BASE";
				if (s.m_pBegin[1 + s.m_iPos] == 'A' && 0 == (((*(long*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) ^ 19422129879580738L) | (uint)(s.m_pBegin[4 + s.m_iPos] ^ '=')))
				{
					s.m_iPos += 5;
					if (bBASESet)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_BASE = s.GetStringAttributeValue();
					bBASESet = true;
					continue;
				}
				s.PseudoScannedName = "BLUEPRINT-VALUE";
				// Four 64-bit reads span 16 characters, and the OR of the XOR differences is zero
				// only on a full match.
				if (s.m_pBegin[1 + s.m_iPos] == 'L' && 0 == ((((*(long*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) ^ 19422138470236226L) | ((*(long*)(((byte*)s.m_pBegin) + 2 * (4 + s.m_iPos))) ^ 21955361721417808L) | ((*(long*)(((byte*)s.m_pBegin) + 2 * (8 + s.m_iPos))) ^ 18296242856329300L) | ((*(long*)(((byte*)s.m_pBegin) + 2 * (12 + s.m_iPos))) ^ 17170269937664076L))))
				{
					s.m_iPos += 16;
					if (bBLUEPRINT_VALUESet)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_BLUEPRINT_VALUE = s.GetStringAttributeValue();
					bBLUEPRINT_VALUESet = true;
					continue;
				}
				s.PseudoScannedName = "INDEX";
				// Six characters are matched in total, four by the 64-bit read and two by the
				// 32-bit difference.
				if (s.m_pBegin[1 + s.m_iPos] == 'N' && 0 == ((((*(long*)(((byte*)s.m_pBegin) + 2 * (0 + s.m_iPos))) ^ 19422065455923273L) | (uint)((*(UInt32*)(((byte*)s.m_pBegin) + 2 * (4 + s.m_iPos))) - 3997784))))
				{
					s.m_iPos += 6;
					if (bINDEXSet)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE_NAME, s.PseudoScannedName, s.m_ScannedToken);
					}
					c.m_INDEX = s.GetStringAttributeValue();
					bINDEXSet = true;
					continue;
				}
				// Only '>' or '/>' ends the loop; anything else at the cursor is skipped as an
				// unrecognized attribute.
				if (s.m_pBegin[0 + s.m_iPos] == '>' || (s.m_pBegin[0 + s.m_iPos] == '/' && s.m_pBegin[1 + s.m_iPos] == '>'))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.PseudoScannedName = null;
			// Only DEST is required; a missing optional attribute leaves its field null.
			if (!bool_Set)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDREAD-DATA-CLASS-REF", s.m_ScannedToken);
			}
			bScanEndTag = true;
			// A plain '>' is stepped over and content is read. After '/>', EnterContent's result
			// decides instead.
			if (s.m_pBegin[0 + s.m_iPos] == '>')
			{
				s.m_iPos++;
			}
			else
			{
				bScanEndTag = s.EnterContent();
			}
			if (bScanEndTag)
			{
				string sCharData;
				sCharData = s.GetCharDataValue();
				// Value is the char data followed by the string returned by ProcessCharData.
				c.m_Value = sCharData + (s.ProcessCharData());
				s.GetNextAttributeValueStart();
			}
			else
			{
				s.GetNextAttributeValueStart();
			}
			return c;
		}
		public DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF()
		{
		}
	}
}
