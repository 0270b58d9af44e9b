/*
 * Writes and parses one XML reference element that carries a required enum attribute DEST,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes held in inherited fields, and a
 * text value. ToXml and WriteXml reserve buffer space first, then emit the start tag, the
 * attributes in a fixed order, the escaped text and the end tag. FromXml wraps a string in a
 * scanner and hands it to Scan. Scan reads attributes in any order straight from the scanner's
 * character buffer, rejects duplicates and a missing DEST, then reads the element text. Scan takes
 * an already open scanner, so callers rely on the cursor position it leaves: just past trailing
 * whitespace.
 */
using myScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing. When writing, only values below 1 are looked up in the name
		/// table.
		/// </summary>
		protected SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Stays null when Scan finds no content section. When null, nothing is written between the
		/// tags.
		/// </summary>
		protected string m_Value;

		public SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Same output as WriteXml, followed by a CR LF line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.SetChar('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves the whole output up front from fixed tag and attribute overheads plus eight
			// units per character of each non-null attribute string. Example: a 10-character tag
			// with all attributes null gives 5+10+8+43+5+5+8+19+9+74+4+8 = 198.
			int len = 5 + sTag.Length + 8 + 43 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 74 + 4 + 8;
			sbXml.IncreaseRange((uint)len);
			sbXml.SetChar('<');
			sbXml.AppendString(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGSERVICE-ELEMENT-SECURE-COM-CONFIG-REF")
			{
				sbXml.AppendString(" xsi:type=\"COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGSERVICE-ELEMENT-SECURE-COM-CONFIG-REF\"");
			}
			sbXml.AppendString(" DEST=\"");
			// For DEST of 1 or more the attribute is written as DEST="" with no name inside.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendPredefinedXmlStr(XmlSerializeHelper.m_sASLL_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG__SUBTYPES_ENUMString[(uint)m_DEST]);
			}
			sbXml.SetChar('"');
			// Each optional attribute is written only when non-null, always in this order, and its
			// value is escaped through AppendXmlStr.
			if (m_S != null)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendXmlStr(m_S);
				sbXml.SetChar('"');
			}
			if (m_T != null)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendXmlStr(m_T);
				sbXml.SetChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.AppendString(" BASE=\"");
				sbXml.AppendXmlStr(m_BASE);
				sbXml.SetChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendString(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlStr(m_BLUEPRINT_VALUE);
				sbXml.SetChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AppendString(" INDEX=\"");
				sbXml.AppendXmlStr(m_INDEX);
				sbXml.SetChar('"');
			}
			sbXml.SetChar('>');
			if (m_Value != null)
			{
				sbXml.AppendXmlStr(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF FromXml(string sXml)
		{
			// The scanner is disposed when the method returns. The end-tag flag from Scan is not
			// used here.
			using (myScanner myScanner = new myScanner(sXml, "SERVICE-ELEMENT-SECURE-COM-CONFIG-REF", false))
			{
				bool bScanEndTag;
				return Scan(myScanner, out bScanEndTag);
			}
		}

		internal unsafe static COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF Scan(myScanner s, out bool bScanEndTag)
		{
			COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF = new COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF();
			// Tracks which attributes have been read, in the order DEST, S, T, BASE,
			// BLUEPRINT-VALUE, INDEX. A second occurrence of any of them throws.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhiteSpace();
				s.ResetAttributeBarrier(16);
				s.m_sActAttrName = "DEST";
				// Compares several characters at the cursor at once by reading them as packed
				// integers. Unsafe reads assume the buffer extends far enough past the cursor.
				if (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 1) * 2)) == 69L && (*(long*)((nint)s.m_pScanCur + (nint)s.m_iCur * 2u) - 23644254530502724L | (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 4) * 2)) - 61)) == 0L)
				{
					// The step equals the attribute name's length plus one, for example 4+1 for
					// DEST and 15+1 for BLUEPRINT-VALUE in the later branches.
					s.m_iCur += 5u;
					// The duplicate check runs after the cursor has moved, so the reported error
					// position lies past the attribute name.
					if (flag)
					{
						int scanErrorPos = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "DEST", (uint)scanErrorPos);
					}
					// Turns the attribute text into an index into the same table WriteXml uses.
					// Writing and then reading a DEST below 1 therefore gives back the same value.
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_DEST = (SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG__SUBTYPES_ENUM)s.ScanPredefinedStr(XmlSerializeHelper.m_sASLL_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG__SUBTYPES_ENUMString);
					flag = true;
					continue;
				}
				s.m_sActAttrName = "S";
				if (*(uint*)((nint)s.m_pScanCur + (nint)(s.m_iCur * 2u)) == 3997779)
				{
					s.m_iCur += 2u;
					if (flag2)
					{
						int scanErrorPos2 = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "S", (uint)scanErrorPos2);
					}
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_S = s.ScanString();
					flag2 = true;
					continue;
				}
				s.m_sActAttrName = "T";
				if (*(uint*)((nint)s.m_pScanCur + (nint)(s.m_iCur * 2u)) == 3997780)
				{
					s.m_iCur += 2u;
					if (flag3)
					{
						int scanErrorPos3 = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "T", (uint)scanErrorPos3);
					}
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_T = s.ScanString();
					flag3 = true;
					continue;
				}
				s.m_sActAttrName = "BASE";
				if (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 1) * 2)) == 65L && (*(long*)((nint)s.m_pScanCur + (nint)s.m_iCur * 2u) - 19422129879580738L | (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 4) * 2)) - 61)) == 0L)
				{
					s.m_iCur += 5u;
					if (flag4)
					{
						int scanErrorPos4 = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "BASE", (uint)scanErrorPos4);
					}
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_BASE = s.ScanString();
					flag4 = true;
					continue;
				}
				s.m_sActAttrName = "BLUEPRINT-VALUE";
				if (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 1) * 2)) == 76L && (*(long*)((nint)s.m_pScanCur + (nint)s.m_iCur * 2u) - 19422138470236226L | (*(long*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 4) * 2)) - 21955361721417808L) | (*(long*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 8) * 2)) - 18296242856329300L) | (*(long*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 12) * 2)) - 17170269937664076L)) == 0L)
				{
					s.m_iCur += 16u;
					if (flag5)
					{
						int scanErrorPos5 = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", (uint)scanErrorPos5);
					}
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_BLUEPRINT_VALUE = s.ScanString();
					flag5 = true;
					continue;
				}
				s.m_sActAttrName = "INDEX";
				if (*(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 1) * 2)) == 78L && (*(long*)((nint)s.m_pScanCur + (nint)s.m_iCur * 2u) - 19422065455923273L | (*(uint*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 4) * 2)) - 3997784)) == 0L)
				{
					s.m_iCur += 6u;
					if (flag6)
					{
						int scanErrorPos6 = s.ScanErrorPos;
						throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_DUPLICATE, "INDEX", (uint)scanErrorPos6);
					}
					cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_INDEX = s.ScanString();
					flag6 = true;
					continue;
				}
				// Stops at the end of the start tag. Any other unmatched attribute is skipped and
				// not stored, so it is lost when the object is written again.
				if (*(ushort*)((nint)s.m_pScanCur + (nint)(s.m_iCur * 2u)) == 62 || (*(ushort*)((nint)s.m_pScanCur + (nint)(s.m_iCur * 2u)) == 47 && *(ushort*)((nint)s.m_pScanCur + (nint)((s.m_iCur + 1) * 2)) == 62))
				{
					break;
				}
				s.SkipAttributeNotKnown();
			}
			s.m_sActAttrName = null;
			// DEST is the only attribute whose absence is an error. The exception names the
			// element, not the attribute.
			if (!flag)
			{
				int scanErrorPos7 = s.ScanErrorPos;
				throw new XmlScanException(Error.ST_NAME_ATTRIBUTE_MISSED, "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGSERVICE-ELEMENT-SECURE-COM-CONFIG-REF", (uint)scanErrorPos7);
			}
			bScanEndTag = true;
			// The first branch steps past the closing character directly. Otherwise
			// MoveAfterEndOfStartTag decides whether there is content to read.
			if (*(ushort*)((nint)s.m_pScanCur + (nint)(s.m_iCur * 2u)) == 62)
			{
				s.m_iCur++;
			}
			else
			{
				bScanEndTag = s.MoveAfterEndOfStartTag();
			}
			if (bScanEndTag)
			{
				// The value is the text before the end tag plus whatever ScanNextEndTag returns.
				// When there is no content, Value stays null.
				string str = s.ScanElementText();
				cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.m_Value = str + s.ScanNextEndTag();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return cOM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF;
		}
	}
}
