/*
 * Converts one ECUC-VALIDATION-CONDITION element between objects and XML text. ToXml writes an
 * opening tag with optional S, T and UUID attributes, then up to ten child elements in a fixed
 * order, then the closing tag. FromXml wraps the string in a scanner and hands it to gbr. gbr
 * first reads the attributes in any order, then checks for each child element exactly once, in the
 * same order ToXml writes them. Every step shares the scanner's position field, which each
 * successful match advances, and a depth counter with a name array that is pushed and popped
 * around each child.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALIDATION_CONDITION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ECUC_VALIDATION_CONDITION : ARIdentifiable
	{
		/// <summary>
		/// Each of these three fields is null when the element has no matching child. ToXml skips
		/// null fields, and gbr leaves a field null when its child tag is not found at its slot.
		/// </summary>
		protected ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected ECUC_VALIDATION_CONDITIONECUC_QUERYS	m_ECUC_QUERYS;
		protected ECUC_CONDITION_FORMULA	m_VALIDATION_FORMULA;
		
		public ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		public ECUC_VALIDATION_CONDITIONECUC_QUERYS ECUC_QUERYS
		{
			get { return m_ECUC_QUERYS; }
			set { m_ECUC_QUERYS = value; }
		}
		
		public ECUC_CONDITION_FORMULA VALIDATION_FORMULA
		{
			get { return m_VALIDATION_FORMULA; }
			set { m_VALIDATION_FORMULA = value; }
		}
		
		/// <summary>
		/// All fields start null. gbr relies on this because it assigns only the attributes and
		/// children it actually finds.
		/// </summary>
		public ECUC_VALIDATION_CONDITION()
		{
		}
		
		/// <summary>
		/// Writes the whole element, then a CR LF pair after the closing tag. The inner writer
		/// below does not emit that pair, so nested calls add no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
		/// <summary>
		/// sTag becomes both the opening and the closing tag name. sType is compared against the
		/// element's own type name to decide whether to add xsi:type.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The length estimate adds fixed terms whether or not an attribute is present, plus
			// eight per char of each non-null attribute. For example, sTag
			// "ECUC-VALIDATION-CONDITION" (25 chars), S and T null, and a 36-char UUID give
			// 5+25+5+0+5+0+8+288+25+12 = 373.
			int nTotalLength = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length*8) + 5 + (null == m_T ? 0 : m_T.Length*8) + 8 + (null == m_UUID ? 0 : m_UUID.Length*8) + 25 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)nTotalLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			
			// The comparison is an exact string comparison. If a caller passes any other type
			// name, the element gets xsi:type naming this concrete type. Passing exactly this name
			// omits the attribute.
			if (sType != "ECUC-VALIDATION-CONDITION")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-VALIDATION-CONDITION\"");
				
			// Each attribute is written only when its value is non-null, so a null S, T or UUID
			// leaves no empty attribute behind.
			if (null != m_S)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			
			if (null != m_T)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			
			if (null != m_UUID)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			
			// The children must stay in this order. gbr looks for each tag only once and in this
			// same sequence, so a child written out of order would not be consumed at its slot
			// when read back.
			if (null != m_SHORT_NAME)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
				
			if (null != m_SHORT_NAME_FRAGMENTS)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
				
			if (null != m_LONG_NAME)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
				
			if (null != m_DESC)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
				
			if (null != m_CATEGORY)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
				
			if (null != m_ADMIN_DATA)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
				
			if (null != m_INTRODUCTION)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
				
			if (null != m_ANNOTATIONS)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
				
			if (null != m_ECUC_QUERYS)
				m_ECUC_QUERYS.ToXml(sbXml, "ECUC-QUERYS");
				
			if (null != m_VALIDATION_FORMULA)
				m_VALIDATION_FORMULA.ToXml(sbXml, "VALIDATION-FORMULA", "ECUC-CONDITION-FORMULA");
				
			// The closing tag uses sTag, the same name given to the opening tag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		/// <summary>
		/// The scanner is disposed by the using block after gbr returns. The end-tag flag from gbr
		/// is not needed here and is discarded.
		/// </summary>
		public static ECUC_VALIDATION_CONDITION FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ECUC-VALIDATION-CONDITION", false))
			{
				bool bDummy;
				return gbr(s, out bDummy);
			}
		}
		
		/// <summary>
		/// Each char occupies two bytes, so the byte address is the base pointer plus (position +
		/// nOffset) * 2. For example, position 10 and offset 3 give byte 26. ReadUInt32 compares
		/// two chars at once and ReadInt64 compares four, which is how tag names are matched in
		/// chunks.
		/// </summary>
		private static unsafe byte* CharPtr(__n6045912dfca806d1449910ff s, uint nOffset)
		{
			return (byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2UL;
		}
		
		private static unsafe UInt16 ReadChar(__n6045912dfca806d1449910ff s, uint nOffset)
		{
			return *(UInt16*)CharPtr(s, nOffset);
		}
		
		private static unsafe UInt32 ReadUInt32(__n6045912dfca806d1449910ff s, uint nOffset)
		{
			return *(UInt32*)CharPtr(s, nOffset);
		}
		
		private static unsafe Int64 ReadInt64(__n6045912dfca806d1449910ff s, uint nOffset)
		{
			return *(Int64*)CharPtr(s, nOffset);
		}
		
		internal static unsafe ECUC_VALIDATION_CONDITION gbr(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			//	Official class name : ECUC-VALIDATION-CONDITION
			ECUC_VALIDATION_CONDITION ar = new ECUC_VALIDATION_CONDITION();
			// These flags make a second occurrence of the same attribute raise
			// AttributeAlreadyScanned instead of silently overwriting the first value.
			bool bScannedS = false;
			bool bScannedT = false;
			bool bScannedUUID = false;
			while (true)
			{
				// Each pass calls __n5e747b5623309ecb8547ce49, then tries S, T and UUID against
				// the chars at the current position. The loop stops at '>' or '/>'. Any other
				// input goes to __n81a45d805e05f83160c284ff, and the loop repeats.
				s.__n5e747b5623309ecb8547ce49();
				// The argument 5 matches the widest test in this pass: the UUID check reads chars
				// 0 to 4.
				s.__n25847212264bcb4a2fbc2383(5U);
				s.__n24ab43d3dfc57203cd8291af = "S";
				
				// A match skips two chars, the attribute name and the following char, before
				// __n895a7a184db74916e849a5ff reads the value.
				if (ReadUInt32(s, 0U) == 3997779U)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2U;
					if (bScannedS) throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.__nc56c8504fd170a4b9af90909);
					
					ar.m_S = s.__n895a7a184db74916e849a5ff();
					bScannedS = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (ReadUInt32(s, 0U) == 3997780U)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2U;
					if (bScannedT) throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.__nc56c8504fd170a4b9af90909);
					
					ar.m_T = s.__n895a7a184db74916e849a5ff();
					bScannedT = true;
					continue;
				}
				
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// UUID has a four-char name, so the match checks the first char, then four chars
				// as one Int64, then '=' at offset 4, and skips five chars.
				if (ReadChar(s, 0U) == (UInt16)'U' &&
					ReadInt64(s, 0U) == 19140611954507861L &&
					ReadChar(s, 4U) == (UInt16)'=')
				{
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					if (bScannedUUID) throw new XmlScanException(Error.AttributeAlreadyScanned, "UUID", s.__nc56c8504fd170a4b9af90909);
					
					ar.m_UUID = s.__n895a7a184db74916e849a5ff();
					bScannedUUID = true;
					continue;
				}
				
				// Neither '>' nor '/>' is consumed here. The code after the loop decides how to
				// handle them.
				if (ReadChar(s, 0U) == (UInt16)'>')
					break;
				
				if (ReadChar(s, 0U) == (UInt16)'/' &&
					ReadChar(s, 1U) == (UInt16)'>')
					break;
				
				s.__n81a45d805e05f83160c284ff();
			}
			
			// The attribute name recorded on the scanner during the loop is cleared here.
			// bScanEndTag starts true and stays true when the tag ends with '>', which is then
			// consumed.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			
			if (ReadChar(s, 0U) == (UInt16)'>')
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
				
			// Every child block follows the same pattern. It pushes the tag name at the
			// incremented depth index and calls __n25847212264bcb4a2fbc2383 with the chars the
			// block reads. It then matches the opening tag and calls __nc8d19c0233e2ff22d8e08c18
			// at the char after the name. On a match it skips the tag name and runs the child's
			// parser. If that parser reports an end tag, the block checks the closing tag, calling
			// __ne0e72642323c3b9944a1ee93 on a mismatch. Finally it consumes '>' or calls
			// __nf4a8642634f5dd9ed1159f35.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				s.__n25847212264bcb4a2fbc2383(12U);
				// SHORT-NAME has 10 chars. The opening check spans 11 chars, so the call above
				// passes 12. A missing or different first child throws UnnecessaryElement, which
				// makes this the only required child.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'S' &&
					ReadInt64(s, 1U) == 23081287397408851L &&
					ReadInt64(s, 5U) == 18296208496590932L &&
					ReadUInt32(s, 9U) == 4522061U &&
					s.__nc8d19c0233e2ff22d8e08c18(11U))
				{
					//	SHORT-NAME(1,1)[IDENTIFIER]
					s.__nfbf985a0b409cfd823ca7453 += 11U;
					bool bShortNameEndTag;
					ar.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEndTag);
					if (bShortNameEndTag)
					{
						// The closing-tag check reads the name shifted by one char after a leading
						// two-char constant: 13 chars in all. The code then skips 12 of them and
						// leaves the final char for the '>' test.
						s.__n25847212264bcb4a2fbc2383(13U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 23081287397408851L ||
							ReadInt64(s, 6U) != 18296208496590932L ||
							ReadUInt32(s, 10U) != 4522061U)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
							
						s.__nfbf985a0b409cfd823ca7453 += 12U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
				{
					throw new XmlScanException(Error.UnnecessaryElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Every push needs this matching decrement, including when the optional tag is
				// absent. Otherwise the depth index would drift and later names would land in the
				// wrong slot.
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22U);
				// SHORT-NAME-FRAGMENTS is optional. If its tag does not match, nothing is consumed
				// and the next block tests the same position.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'S' &&
					ReadInt64(s, 1U) == 23081287397408851L &&
					ReadInt64(s, 5U) == 18296208496590932L &&
					ReadInt64(s, 9U) == 19703441647796301L &&
					ReadInt64(s, 13U) == 21673878153658450L &&
					ReadInt64(s, 17U) == 23362783849349189L &&
					s.__nc8d19c0233e2ff22d8e08c18(21U))
				{
					//	SHORT-NAME-FRAGMENTS(0,1)[SHORT-NAME-FRAGMENT]
					s.__nfbf985a0b409cfd823ca7453 += 21U;
					bool bFragmentsEndTag;
					ar.m_SHORT_NAME_FRAGMENTS = ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS.gbo(s, out bFragmentsEndTag);
					if (bFragmentsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 23081287397408851L ||
							ReadInt64(s, 6U) != 18296208496590932L ||
							ReadInt64(s, 10U) != 19703441647796301L ||
							ReadInt64(s, 14U) != 21673878153658450L ||
							ReadInt64(s, 18U) != 23362783849349189L)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
							
						s.__nfbf985a0b409cfd823ca7453 += 22U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11U);
				// LONG-NAME has nine chars: two Int64 chunks cover eight and a final char covers
				// the ninth, so the open check uses 10 chars and the call passes 11.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'L' &&
					ReadInt64(s, 1U) == 19985058359083084L &&
					ReadInt64(s, 5U) == 21673852384706605L &&
					ReadChar(s, 9U) == (UInt16)'E' &&
					s.__nc8d19c0233e2ff22d8e08c18(10U))
				{
					//	LONG-NAME(0,1)[MULTILANGUAGE-LONG-NAME]
					s.__nfbf985a0b409cfd823ca7453 += 10U;
					bool bLongNameEndTag;
					ar.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEndTag);
					if (bLongNameEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 19985058359083084L ||
							ReadInt64(s, 6U) != 21673852384706605L ||
							ReadChar(s, 10U) != (UInt16)'E')
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
							
						s.__nfbf985a0b409cfd823ca7453 += 11U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6U);
				// DESC has four chars, so a single Int64 at offset 1 covers the whole name. The
				// closing check needs 7 chars, and the code skips 6 of them.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'D' &&
					ReadInt64(s, 1U) == 18859179926421572L &&
					s.__nc8d19c0233e2ff22d8e08c18(5U))
				{
					//	DESC(0,1)[MULTI-LANGUAGE-OVERVIEW-PARAGRAPH]
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					bool bDescEndTag;
					ar.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
					if (bDescEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 18859179926421572L)
							s.__ne0e72642323c3b9944a1ee93("DESC");
							
						s.__nfbf985a0b409cfd823ca7453 += 6U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10U);
				// CATEGORY has eight chars, covered by two Int64 chunks at offsets 1 and 5.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'C' &&
					ReadInt64(s, 1U) == 19422134174548035L &&
					ReadInt64(s, 5U) == 25051625119744071L &&
					s.__nc8d19c0233e2ff22d8e08c18(9U))
				{
					//	CATEGORY(0,1)[CATEGORY-STRING]
					s.__nfbf985a0b409cfd823ca7453 += 9U;
					bool bCategoryEndTag;
					ar.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEndTag);
					if (bCategoryEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 19422134174548035L ||
							ReadInt64(s, 6U) != 25051625119744071L)
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
							
						s.__nfbf985a0b409cfd823ca7453 += 10U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12U);
				// ADMIN-DATA is matched the same way as SHORT-NAME: two Int64 chunks and one
				// UInt32 for ten chars.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'A' &&
					ReadInt64(s, 1U) == 20548004016816193L &&
					ReadInt64(s, 5U) == 18296165546917966L &&
					ReadUInt32(s, 9U) == 4259924U &&
					s.__nc8d19c0233e2ff22d8e08c18(11U))
				{
					//	ADMIN-DATA(0,1)[ADMIN-DATA]
					s.__nfbf985a0b409cfd823ca7453 += 11U;
					bool bAdminDataEndTag;
					ar.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEndTag);
					if (bAdminDataEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 20548004016816193L ||
							ReadInt64(s, 6U) != 18296165546917966L ||
							ReadUInt32(s, 10U) != 4259924U)
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
							
						s.__nfbf985a0b409cfd823ca7453 += 12U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14U);
				// INTRODUCTION has twelve chars, covered by three Int64 chunks. The opening check
				// therefore spans 13 chars and the closing skip is 14.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'I' &&
					ReadInt64(s, 1U) == 23081308872638537L &&
					ReadInt64(s, 5U) == 18859188516290639L &&
					ReadInt64(s, 9U) == 21955387490631764L &&
					s.__nc8d19c0233e2ff22d8e08c18(13U))
				{
					//	INTRODUCTION(0,1)[DOCUMENTATION-BLOCK]
					s.__nfbf985a0b409cfd823ca7453 += 13U;
					bool bIntroductionEndTag;
					ar.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEndTag);
					if (bIntroductionEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 23081308872638537L ||
							ReadInt64(s, 6U) != 18859188516290639L ||
							ReadInt64(s, 10U) != 21955387490631764L)
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
							
						s.__nfbf985a0b409cfd823ca7453 += 14U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13U);
				// ANNOTATIONS has eleven chars: 4 + 4 + 2 + 1, read as Int64, Int64, UInt32 and
				// one char.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'A' &&
					ReadInt64(s, 1U) == 22236858172702785L &&
					ReadInt64(s, 5U) == 20548034081390676L &&
					ReadUInt32(s, 9U) == 5111887U &&
					ReadChar(s, 11U) == (UInt16)'S' &&
					s.__nc8d19c0233e2ff22d8e08c18(12U))
				{
					//	ANNOTATIONS(0,1)[ANNOTATIONS]
					s.__nfbf985a0b409cfd823ca7453 += 12U;
					bool bAnnotationsEndTag;
					ar.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEndTag);
					if (bAnnotationsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 22236858172702785L ||
							ReadInt64(s, 6U) != 20548034081390676L ||
							ReadUInt32(s, 10U) != 5111887U ||
							ReadChar(s, 12U) != (UInt16)'S')
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
							
						s.__nfbf985a0b409cfd823ca7453 += 13U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-QUERYS";
				s.__n25847212264bcb4a2fbc2383(13U);
				// The child parser here is the one for this class's own query list. The result is
				// stored in m_ECUC_QUERYS.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'E' &&
					ReadInt64(s, 1U) == 18859188516225093L &&
					ReadInt64(s, 5U) == 19422138470563885L &&
					ReadUInt32(s, 9U) == 5832786U &&
					ReadChar(s, 11U) == (UInt16)'S' &&
					s.__nc8d19c0233e2ff22d8e08c18(12U))
				{
					//	ECUC-QUERYS(0,1)[ECUC-VALIDATION-CONDITIONECUC-QUERYS]
					s.__nfbf985a0b409cfd823ca7453 += 12U;
					bool bQuerysEndTag;
					ar.m_ECUC_QUERYS = ECUC_VALIDATION_CONDITIONECUC_QUERYS.gbq(s, out bQuerysEndTag);
					if (bQuerysEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 18859188516225093L ||
							ReadInt64(s, 6U) != 19422138470563885L ||
							ReadUInt32(s, 10U) != 5832786U ||
							ReadChar(s, 12U) != (UInt16)'S')
							s.__ne0e72642323c3b9944a1ee93("ECUC-QUERYS");
							
						s.__nfbf985a0b409cfd823ca7453 += 13U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VALIDATION-FORMULA";
				s.__n25847212264bcb4a2fbc2383(20U);
				// VALIDATION-FORMULA has eighteen chars: four Int64 chunks and one UInt32. The
				// call passes 20, the closing check reads 21 chars, and the code skips 20.
				if (ReadChar(s, 0U) == (UInt16)'<' && ReadChar(s, 1U) == (UInt16)'V' &&
					ReadInt64(s, 1U) == 20547999721652310L &&
					ReadInt64(s, 5U) == 20548034081390660L &&
					ReadInt64(s, 9U) == 19703441648386127L &&
					ReadInt64(s, 13U) == 23925703738261583L &&
					ReadUInt32(s, 17U) == 4259916U &&
					s.__nc8d19c0233e2ff22d8e08c18(19U))
				{
					//	VALIDATION-FORMULA(0,1)[ECUC-CONDITION-FORMULA]
					s.__nfbf985a0b409cfd823ca7453 += 19U;
					bool bFormulaEndTag;
					ar.m_VALIDATION_FORMULA = ECUC_CONDITION_FORMULA.fre(s, out bFormulaEndTag);
					if (bFormulaEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(21U);
						if (ReadUInt32(s, 0U) != 3080252U ||
							ReadInt64(s, 2U) != 20547999721652310L ||
							ReadInt64(s, 6U) != 20548034081390660L ||
							ReadInt64(s, 10U) != 19703441648386127L ||
							ReadInt64(s, 14U) != 23925703738261583L ||
							ReadUInt32(s, 18U) != 4259916U)
							s.__ne0e72642323c3b9944a1ee93("VALIDATION-FORMULA");
							
						s.__nfbf985a0b409cfd823ca7453 += 20U;
						if (ReadChar(s, 0U) == (UInt16)'>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				
				
				
				// After the last optional child, __n5e747b5623309ecb8547ce49 is called once more.
				// The else branch makes the same call when there were no children, so both paths
				// end the same way before returning.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// The scanner position is left wherever the last step stopped. Any tag not matched at
			// its slot is still unread for the caller.
			return ar;
		}
	}
}
