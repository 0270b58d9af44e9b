/*
 * Converts a MODE-INTERFACE-MAPPING element to XML text and builds one back from XML text. ToXml
 * hands off to an internal writer. That writer emits the opening tag with optional xsi:type, S, T
 * and UUID attributes, then every non-null child in a fixed order, then the closing tag. FromXml
 * opens a scanner over the string and passes it to iqb. iqb reads the attributes in a loop, then
 * tries each child slot exactly once in that same fixed order, moving a shared character offset
 * forward through the scanner's buffer. The writer's child order and the reader's slot order must
 * stay aligned, and SHORT-NAME is the only child the reader insists on.
 */
using ValreRex.Xml.Dialects.File_MODE_INTERFACE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScan = global::Native.XmlStreamScanner;

	/// <summary>
	/// Defines the MODE-INTERFACE-MAPPING element together with its XML writing and reading.
	/// </summary>
	public partial class MODE_INTERFACE_MAPPING : ARATPBluePrint {
		#region Public SHORT_NAME_FRAGMENTS
		/// <summary>
		/// Optional child element. When it is null, the writer emits no SHORT-NAME-FRAGMENTS
		/// element, and the reader leaves it null if the element is absent.
		/// </summary>
		public MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		#endregion

		#region Public BLUEPRINT_POLICYS
		/// <summary>
		/// Optional child; a null value means the BLUEPRINT-POLICYS element is neither written nor
		/// was one found on read.
		/// </summary>
		public MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		#endregion

		#region Public VARIATION_POINT
		/// <summary>
		/// Optional child, written and read as the VARIATION-POINT element; null means it is
		/// absent.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		#endregion

		#region Public MODE_MAPPING
		/// <summary>
		/// Optional child stored under the tag MODE-MAPPING, with the type name
		/// MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING passed on write; null means it is absent.
		/// </summary>
		public MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING MODE_MAPPING
		{
			get { return m_MODE_MAPPING; }
			set { m_MODE_MAPPING = value; }
		}
		#endregion



		#region Protected Variables
		/// <summary>
		/// All four fields start as null, so a fresh instance writes only the inherited parts. On
		/// read, a field that stays null means that element did not appear.
		/// </summary>
		protected MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING m_MODE_MAPPING = null;
		#endregion
		#region Public ToXmlFunction
		/// <summary>
		/// Writes the whole element and then sends a '\r','\n' pair. The internal writer does not
		/// add that trailing pair itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Emits tag, attributes and children. sTag must not be null, because its Length is read
		/// before anything is written.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each non-null attribute contributes eight times its length (shift by 3) on top of
			// fixed amounts. Example: sTag "MODE-INTERFACE-MAPPING" (22 chars), S and T null, UUID
			// of 36 chars gives 5+22+5+0+5+0+8+288+22+12 = 367.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length << 3 : 0) + 5 + ((m_T != null) ? m_T.Length << 3 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length << 3 : 0) + 22 + 12;
			// The computed sum goes to the writer as a uint before the first character of the
			// element is sent.
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's type name differs. Passing
			// sType "MODE-INTERFACE-MAPPING" writes no xsi:type, while any other string adds it.
			if (sType != "MODE-INTERFACE-MAPPING")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(' ');
				sbXml.__n34ba19e9bfdbd1b774bd8080("xsi:type=\"MODE-INTERFACE-MAPPING\"");
			}
			// Each attribute is written only when its value is non-null. The value goes through a
			// separate writer call from the fixed markup around it.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The opening tag is closed with '>' and a line break even when no child follows, so
			// this writer never emits a self-closing tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in this sequence: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME,
			// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, BLUEPRINT-POLICYS,
			// SHORT-NAME-PATTERN, VARIATION-POINT, MODE-MAPPING. iqb tries them in the same order.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_MODE_MAPPING != null)
			{
				m_MODE_MAPPING.ToXml(sbXml, "MODE-MAPPING", "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING");
			}
			// The closing tag uses the caller's sTag, matching whatever name opened the element.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#endregion
		#region Public FromXml
		/// <summary>
		/// Parses one element from a string. The end flag produced by iqb is discarded here,
		/// because the scanner is disposed straight afterwards.
		/// </summary>
		public static MODE_INTERFACE_MAPPING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner whether iqb returns or throws.
			using (XmlScan s = new XmlScan(sXml, "MODE-INTERFACE-MAPPING", false))
			{
				bool bScanEndTag;
				return iqb(s, out bScanEndTag);
			}
		}
		#endregion
		#region Private FromXmlFunction
		/// <summary>
		/// Reads attributes and children starting at the scanner's current offset. bScanEndTag
		/// reports whether a separate closing tag was consumed, so callers know if the element had
		/// a body.
		/// </summary>
		unsafe internal static MODE_INTERFACE_MAPPING iqb(XmlScan s, out bool bScanEndTag)
		{
			// Fields the input does not mention stay null on the returned object.
			MODE_INTERFACE_MAPPING obj = new MODE_INTERFACE_MAPPING();
			// These flags let a second S, T or UUID attribute be rejected instead of silently
			// overwriting the first.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			char* p;
			for (; ; )
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// The scanner field holds the name of the attribute currently being tested. It is
				// reassigned before each comparison and cleared once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// p must be recomputed from base plus offset after every change to the offset,
				// since all comparisons read through it.
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// Reading a uint at p compares two characters at once; a match requires both to be
				// equal.
				if (*(uint*)p == 0x003D0053U) // S=
				{
					// The offset moves past the two matched characters before the value is read.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A repeated attribute raises XmlScanException with e0000001d and the
					// scanner's position data.
					if (bHasS) throw new XmlScanException(Error.e0000001d, "S", s.__nc56c8504fd170a4b9af90909);
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)p == 0x003D0054U) // T=
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bHasT) throw new XmlScanException(Error.e0000001d, "T", s.__nc56c8504fd170a4b9af90909);
						obj.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// The single-character test on 'U' avoids the wider read in most cases. A
						// long at p covers four characters and p[4] must equal '='. The OR of the
						// XOR results is zero only when every part matches.
						if (*p == 'U' && ((*(long*)p ^ 0x0044004900550055L) | (long)(p[4] ^ '=')) == 0L) // UUID=
						{
							// The advance of 5 covers the four characters read as a long plus the
							// '='.
							s.__nfbf985a0b409cfd823ca7453 += 5;
							if (bHasUUID) throw new XmlScanException(Error.e0000001d, "UUID", s.__nc56c8504fd170a4b9af90909);
							obj.m_UUID = s.__n895a7a184db74916e849a5ff();
							bHasUUID = true;
						}
						else
						{
							// The loop stops at '>' or "/>" without consuming it. Any other text
							// is passed to the scanner call below and the loop continues.
							if (*p == '>' || (*p == '/' && p[1] == '>'))
							{
								break;
							}
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// The flag defaults to true. For a plain '>', the character is consumed and the body
			// is read; for anything else, the scanner call decides.
			bScanEndTag = true;
			p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
			if (*p == '>')
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			// When the flag is false, no child is read and the object carries only its attributes.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The counter and array act as a stack of element names. The name is pushed before
				// a slot is tried and the counter is decremented after, so depth is restored
				// whether or not the child matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The number passed before a comparison is one more than the advance that follows
				// a match: 12 here against an advance of 11.
				s.__n25847212264bcb4a2fbc2383(12);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// The opening-tag test checks '<' and the first letter directly, then XORs wide
				// reads against constants. The scanner call with the same length must also succeed
				// for the slot to count as matched.
				if (*p == '<' && p[1] == 'S' && ((*(long*)(p + 1) ^ 0x0052004F00480053L) | (*(long*)(p + 5) ^ 0x0041004E002D0054L) | (*(uint*)(p + 9) ^ 0x0045004DU)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bShortNameEnd;
					// The child parser reads the content and reports whether a separate closing
					// tag still follows.
					obj.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEnd);
					if (bShortNameEnd)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						// A mismatching closing tag is handed to the scanner call together with
						// the expected name.
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0052004F00480053L) | (*(long*)(p + 6) ^ 0x0041004E002D0054L) | (*(uint*)(p + 10) ^ 0x0045004DU)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						// After the closing name, a '>' is consumed directly; anything else goes
						// to the scanner call instead.
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					throw new XmlScanException(Error.e00000009, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				// Depth is restored before the next slot is pushed.
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// Unlike SHORT-NAME, this slot has no else branch, so an absent element simply
				// leaves the field null. Its match spans 21 characters including '<'.
				if (*p == '<' && p[1] == 'S' && ((*(long*)(p + 1) ^ 0x0052004F00480053L) | (*(long*)(p + 5) ^ 0x0041004E002D0054L) | (*(long*)(p + 9) ^ 0x0046002D0045004DL) | (*(long*)(p + 13) ^ 0x004D004700410052L) | (*(long*)(p + 17) ^ 0x00530054004E0045L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bShortNameFragmentsEnd;
					// The nested type's reader fills the list and reports whether its closing tag
					// must be matched here.
					obj.m_SHORT_NAME_FRAGMENTS = MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.ipy(s, out bShortNameFragmentsEnd);
					if (bShortNameFragmentsEnd)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						// The closing comparison starts with a uint read covering the two leading
						// characters, then continues the same constants as the opening test
						// shifted by one position.
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0052004F00480053L) | (*(long*)(p + 6) ^ 0x0041004E002D0054L) | (*(long*)(p + 10) ^ 0x0046002D0045004DL) | (*(long*)(p + 14) ^ 0x004D004700410052L) | (*(long*)(p + 18) ^ 0x00530054004E0045L)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						s.__nfbf985a0b409cfd823ca7453 += 22;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// LONG-NAME is optional. Its last character is checked separately via p[9] because
				// the 10-character match does not fill another long.
				if (*p == '<' && p[1] == 'L' && ((*(long*)(p + 1) ^ 0x0047004E004F004CL) | (*(long*)(p + 5) ^ 0x004D0041004E002DL) | (long)(p[9] ^ 'E')) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bLongNameEnd;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);
					if (bLongNameEnd)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0047004E004F004CL) | (*(long*)(p + 6) ^ 0x004D0041004E002DL) | (long)(p[10] ^ 'E')) != 0L) s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 11;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// DESC needs only one long after the first two characters, so the whole opening
				// test is an advance of 5.
				if (*p == '<' && p[1] == 'D' && (*(long*)(p + 1) ^ 0x0043005300450044L) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					bool bDescEnd;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);
					if (bDescEnd)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0043005300450044L)) != 0L) s.__ne0e72642323c3b9944a1ee93("DESC");
						s.__nfbf985a0b409cfd823ca7453 += 6;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// CATEGORY is optional and spans 9 characters including '<'.
				if (*p == '<' && p[1] == 'C' && ((*(long*)(p + 1) ^ 0x0045005400410043L) | (*(long*)(p + 5) ^ 0x00590052004F0047L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					bool bCategoryEnd;
					obj.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEnd);
					if (bCategoryEnd)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0045005400410043L) | (*(long*)(p + 6) ^ 0x00590052004F0047L)) != 0L) s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// ADMIN-DATA is optional and parsed by that type's own reader. The fully qualified
				// name refers to the type rather than this class's property.
				if (*p == '<' && p[1] == 'A' && ((*(long*)(p + 1) ^ 0x0049004D00440041L) | (*(long*)(p + 5) ^ 0x00410044002D004EL) | (*(uint*)(p + 9) ^ 0x00410054U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bAdminDataEnd;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);
					if (bAdminDataEnd)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0049004D00440041L) | (*(long*)(p + 6) ^ 0x00410044002D004EL) | (*(uint*)(p + 10) ^ 0x00410054U)) != 0L) s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// INTRODUCTION is optional and read as a documentation block spanning 13
				// characters with '<'.
				if (*p == '<' && p[1] == 'I' && ((*(long*)(p + 1) ^ 0x00520054004E0049L) | (*(long*)(p + 5) ^ 0x004300550044004FL) | (*(long*)(p + 9) ^ 0x004E004F00490054L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bIntroductionEnd;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);
					if (bIntroductionEnd)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x00520054004E0049L) | (*(long*)(p + 6) ^ 0x004300550044004FL) | (*(long*)(p + 10) ^ 0x004E004F00490054L)) != 0L) s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// ANNOTATIONS is optional. The trailing p[11] check covers the final character
				// left over after two longs and a uint.
				if (*p == '<' && p[1] == 'A' && ((*(long*)(p + 1) ^ 0x004F004E004E0041L) | (*(long*)(p + 5) ^ 0x0049005400410054L) | (*(uint*)(p + 9) ^ 0x004E004FU) | (long)(p[11] ^ 'S')) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bAnnotationsEnd;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x004F004E004E0041L) | (*(long*)(p + 6) ^ 0x0049005400410054L) | (*(uint*)(p + 10) ^ 0x004E004FU) | (long)(p[12] ^ 'S')) != 0L) s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
				s.__n25847212264bcb4a2fbc2383(19);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// BLUEPRINT-POLICYS is optional and read by the nested list type.
				if (*p == '<' && p[1] == 'B' && ((*(long*)(p + 1) ^ 0x00450055004C0042L) | (*(long*)(p + 5) ^ 0x004E004900520050L) | (*(long*)(p + 9) ^ 0x004F0050002D0054L) | (*(long*)(p + 13) ^ 0x005900430049004CL) | (long)(p[17] ^ 'S')) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)18))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18;
					bool bBlueprintPolicysEnd;
					obj.m_BLUEPRINT_POLICYS = MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS.iqa(s, out bBlueprintPolicysEnd);
					if (bBlueprintPolicysEnd)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x00450055004C0042L) | (*(long*)(p + 6) ^ 0x004E004900520050L) | (*(long*)(p + 10) ^ 0x004F0050002D0054L) | (*(long*)(p + 14) ^ 0x005900430049004CL) | (long)(p[18] ^ 'S')) != 0L) s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
						s.__nfbf985a0b409cfd823ca7453 += 19;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
				s.__n25847212264bcb4a2fbc2383(20);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// SHORT-NAME-PATTERN is optional. It shares its leading characters with the two
				// earlier SHORT-NAME slots but is compared over its full 19-character span.
				if (*p == '<' && p[1] == 'S' && ((*(long*)(p + 1) ^ 0x0052004F00480053L) | (*(long*)(p + 5) ^ 0x0041004E002D0054L) | (*(long*)(p + 9) ^ 0x0050002D0045004DL) | (*(long*)(p + 13) ^ 0x0045005400540041L) | (*(uint*)(p + 17) ^ 0x004E0052U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)19))
				{
					s.__nfbf985a0b409cfd823ca7453 += 19;
					bool bShortNamePatternEnd;
					obj.m_SHORT_NAME_PATTERN = STRING.aee(s, out bShortNamePatternEnd);
					if (bShortNamePatternEnd)
					{
						s.__n25847212264bcb4a2fbc2383(21);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0052004F00480053L) | (*(long*)(p + 6) ^ 0x0041004E002D0054L) | (*(long*)(p + 10) ^ 0x0050002D0045004DL) | (*(long*)(p + 14) ^ 0x0045005400540041L) | (*(uint*)(p + 18) ^ 0x004E0052U)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
						s.__nfbf985a0b409cfd823ca7453 += 20;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// VARIATION-POINT is optional and parsed by that type's reader.
				if (*p == '<' && p[1] == 'V' && ((*(long*)(p + 1) ^ 0x0049005200410056L) | (*(long*)(p + 5) ^ 0x004F004900540041L) | (*(long*)(p + 9) ^ 0x004F0050002D004EL) | (*(uint*)(p + 13) ^ 0x004E0049U) | (long)(p[15] ^ 'T')) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bVariationPointEnd;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEnd);
					if (bVariationPointEnd)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x0049005200410056L) | (*(long*)(p + 6) ^ 0x004F004900540041L) | (*(long*)(p + 10) ^ 0x004F0050002D004EL) | (*(uint*)(p + 14) ^ 0x004E0049U) | (long)(p[16] ^ 'T')) != 0L) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MODE-MAPPING";
				s.__n25847212264bcb4a2fbc2383(14);
				p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// MODE-MAPPING is the last slot. Once it is passed, no later child of this element
				// is looked for.
				if (*p == '<' && p[1] == 'M' && ((*(long*)(p + 1) ^ 0x00450044004F004DL) | (*(long*)(p + 5) ^ 0x00500041004D002DL) | (*(long*)(p + 9) ^ 0x0047004E00490050L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18((uint)13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bModeMappingEnd;
					obj.m_MODE_MAPPING = MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING.ion(s, out bModeMappingEnd);
					if (bModeMappingEnd)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (((*(uint*)p ^ 0x002F003CU) | (*(long*)(p + 2) ^ 0x00450044004F004DL) | (*(long*)(p + 6) ^ 0x00500041004D002DL) | (*(long*)(p + 10) ^ 0x0047004E00490050L)) != 0L) s.__ne0e72642323c3b9944a1ee93("MODE-MAPPING");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						p = s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*p == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				// After all slots, the scanner is called once more before returning, the same call
				// the false-flag branch makes.
				s.__n5e747b5623309ecb8547ce49();

			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// Only the fields whose elements or attributes were matched are filled; every other
			// field keeps its null default.
			return obj;
		}
		#endregion
	}
}
