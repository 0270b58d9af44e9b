/*
 * Converts the DIAGNOSTIC-FIM-EVENT-GROUP XML element to and from a DIAGNOSTIC_FIM_EVENT_GROUP
 * object. Writing goes through ToXml into __n2db1beb22c24b1d2b270bcc3, which emits the start tag,
 * the S, T and UUID attributes, and then each non-null child in a fixed order. Reading starts at
 * FromXml, which opens an XmlStreamScanner over the string and hands it to eex. eex reads the
 * attributes, then the children in that same order, passing the scanner to each child type's
 * static parser. Every step shares the scanner's position field __nfbf985a0b409cfd823ca7453, and
 * the ReadChar, ReadUInt and ReadLong helpers read raw UTF-16 units relative to that position.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_EVENT_GROUP;
using System;
using System.Xml;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Adds two child slots of its own, SHORT-NAME-FRAGMENTS and EVENT-REFS, plus VARIATION-POINT.
	/// The S, T, UUID and name, description, admin and annotation fields are not declared here, so
	/// they come from the base ARIdentifiable.
	/// </summary>
	public class DIAGNOSTIC_FIM_EVENT_GROUP : ARIdentifiable
	{
		/// <summary>
		/// Set by eex only when a SHORT-NAME-FRAGMENTS element is present, and written only when
		/// non-null, so null means the element is absent.
		/// </summary>
		protected DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		/// <summary>
		/// Null when the VARIATION-POINT child is absent; the writer skips it in that case and eex
		/// leaves it unset.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		/// <summary>
		/// Filled from the last child element that eex tries; the writer emits it last, just before
		/// the closing call.
		/// </summary>
		protected DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS m_EVENT_REFS;
		public DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS EVENT_REFS
		{
			get
			{
				return m_EVENT_REFS;
			}
			set
			{
				m_EVENT_REFS = value;
			}
		}
		/// <summary>
		/// Public entry point for writing; sType is the declared type and decides whether an
		/// xsi:type attribute is needed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			// The element body is written first, and only then the trailing CR LF pair that
			// separates it from whatever follows.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				// Size figure handed to the writer before output starts: fixed allowances plus 8
				// per character of each present attribute. For example, with sTag
				// "DIAGNOSTIC-FIM-EVENT-GROUP" (26 characters) and no S, T or UUID, it is
				// 5+26+5+5+8+26+12 = 87.
				int nSize = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 8 + (m_UUID != null ? (m_UUID.Length << 3) : 0) + 26 + 12;
				sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			}
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080('<');
				sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
				// The xsi:type attribute is added only when the caller's expected type differs
				// from this element's own type name, for instance when this object fills a slot
				// declared with a base type.
				if (sType != "DIAGNOSTIC-FIM-EVENT-GROUP")
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-FIM-EVENT-GROUP\"");
				}
				// Each attribute is written only when its field is non-null; its value goes
				// through __n3a49d911419a67196df561c9 rather than the plain string writer.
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
				// Ends the start tag and its line; every child that follows writes its own tag
				// through its own ToXml.
				sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			}
			// Children are written in the same fixed order that eex expects when reading, so
			// changing the order here breaks round-tripping. A null child is skipped without
			// writing anything.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_EVENT_REFS != null)
			{
				m_EVENT_REFS.ToXml(sbXml, "EVENT-REFS");
			}
			// Finishes the element using the same tag name that opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root is expected to be DIAGNOSTIC-FIM-EVENT-GROUP;
		/// the using block disposes the scanner on return or on a throw.
		/// </summary>
		public static DIAGNOSTIC_FIM_EVENT_GROUP FromXml(string sXml)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FIM-EVENT-GROUP", false))
			{
				bool bScanEndTag;
				// The end-tag flag from eex is not needed at top level and is dropped.
				return eex(s, out bScanEndTag)
				;
			}
		}
		/// <summary>
		/// Reads one UTF-16 unit at position + nOffset; offsets count units, and each is multiplied
		/// by 2 to get bytes. For example, position 10 with offset 3 reads byte 26 from the buffer
		/// base.
		/// </summary>
		private static unsafe ushort ReadChar(global::Native.XmlStreamScanner s, uint nOffset)
		{
			return *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
		}
		/// <summary>
		/// Same addressing as ReadChar but reads 4 bytes, so two consecutive units are compared at
		/// once.
		/// </summary>
		private static unsafe uint ReadUInt(global::Native.XmlStreamScanner s, uint nOffset)
		{
			return *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
		}
		/// <summary>
		/// Reads 8 bytes, which is four consecutive units, letting a single subtraction test four
		/// characters of a tag name.
		/// </summary>
		private static unsafe long ReadLong(global::Native.XmlStreamScanner s, uint nOffset)
		{
			return *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
		}
		/// <summary>
		/// After a closing tag's name: a '&gt;' right at the position is consumed directly, and
		/// anything else is left to __nf4a8642634f5dd9ed1159f35.
		/// </summary>
		private static void SkipTagEnd(global::Native.XmlStreamScanner s)
		{
			if (ReadChar(s, 0u) == 0x003E)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				s.__nf4a8642634f5dd9ed1159f35();
			}
		}
		/// <summary>
		/// Parses one element whose opening name has already been consumed. bScanEndTag reports
		/// whether the element had content that needed a separate closing tag, which the caller
		/// uses to decide whether to check one.
		/// </summary>
		internal static unsafe DIAGNOSTIC_FIM_EVENT_GROUP eex(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_EVENT_GROUP result = new DIAGNOSTIC_FIM_EVENT_GROUP();
			// These flags let a repeated attribute be rejected rather than silently overwriting
			// the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Attribute loop: each pass handles one attribute or stops at the end of the start
			// tag. __n24ab43d3dfc57203cd8291af is set to the name being tried before each test,
			// and cleared after the loop.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The packed comparison covers two units, one more than the name's length, which
				// is why the position then advances by 2.
				if (ReadUInt(s, 0u) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					// A second S attribute throws DoubleAttribute, with the scanner's
					// __nc56c8504fd170a4b9af90909 value passed into the exception.
					if (bHasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (ReadUInt(s, 0u) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// Five units are matched as one first unit plus a four-unit long and a fifth unit.
				// The terms are OR-ed together, so the whole value is zero only if every part
				// matches exactly.
				if (ReadChar(s, 0u) == 0x0055 && (ReadLong(s, 0u) - 19140611954507861L | (uint)(ReadChar(s, 4u) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasUUID)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// Either '>' or '/>' ends the attribute list; the pointer is not advanced here so
				// the code after the loop can tell the two apart.
				if (ReadChar(s, 0u) == 0x003E || (ReadChar(s, 0u) == 0x002F && ReadChar(s, 1u) == 0x003E))
				{
					break;
				}
				// Any other attribute text goes to __n81a45d805e05f83160c284ff, and the loop then
				// continues looking for known names.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so the closing tag must be scanned. The other
			// form's outcome comes from __nfe493f531edc16447b242354.
			if (ReadChar(s, 0u) == 0x003E)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are tried in a fixed order. Each slot increments the depth counter, records
			// the expected name in the __n47583fe7b7ca5a7c666238e6 array at that depth, and
			// decrements the counter afterwards, so the counter returns to its starting value.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				s.__n25847212264bcb4a2fbc2383(12);
				// The opening-tag test checks the first units individually, then the packed
				// constants, then __nc8d19c0233e2ff22d8e08c18 with the tag length (11 for '<' plus
				// the 10-character SHORT-NAME). The position then moves past the name before
				// IDENTIFIER.aed runs.
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0053 && (ReadLong(s, 1u) - 23081287397408851L | ReadLong(s, 5u) - 18296208496590932L | (ReadUInt(s, 9u) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScan;
					result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// The child reported content, so its closing tag is checked here. The name
						// constants are the opening ones shifted by one unit; on a mismatch
						// __ne0e72642323c3b9944a1ee93 receives the expected name.
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 23081287397408851L | ReadLong(s, 6u) - 18296208496590932L | (ReadUInt(s, 10u) - 4522061u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// The closing advance is always the name length plus 2; SHORT-NAME has 10
						// characters, so the position moves by 12 before SkipTagEnd.
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						SkipTagEnd(s);
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws (ElementExpected); every
					// later slot simply leaves its field null when its tag does not match.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// Optional slot: when it does not match, nothing is consumed, so the same position
				// is tried against LONG-NAME next. This also means an element placed out of this
				// order is not matched by any earlier slot.
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0053 && (ReadLong(s, 1u) - 23081287397408851L | ReadLong(s, 5u) - 18296208496590932L | ReadLong(s, 9u) - 19703441647796301L | ReadLong(s, 13u) - 21673878153658450L | ReadLong(s, 17u) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bScan;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS.eet(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 23081287397408851L | ReadLong(s, 6u) - 18296208496590932L | ReadLong(s, 10u) - 19703441647796301L | ReadLong(s, 14u) - 21673878153658450L | ReadLong(s, 18u) - 23362783849349189L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x004C && (ReadLong(s, 1u) - 19985058359083084L | ReadLong(s, 5u) - 21673852384706605L | (uint)(ReadChar(s, 9u) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bScan;
					result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 19985058359083084L | ReadLong(s, 6u) - 21673852384706605L | (uint)(ReadChar(s, 10u) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0044 && ReadLong(s, 1u) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bScan;
					result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 18859179926421572L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0043 && (ReadLong(s, 1u) - 19422134174548035L | ReadLong(s, 5u) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bScan;
					result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 19422134174548035L | ReadLong(s, 6u) - 25051625119744071L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0041 && (ReadLong(s, 1u) - 20548004016816193L | ReadLong(s, 5u) - 18296165546917966L | (ReadUInt(s, 9u) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScan;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 20548004016816193L | ReadLong(s, 6u) - 18296165546917966L | (ReadUInt(s, 10u) - 4259924u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0049 && (ReadLong(s, 1u) - 23081308872638537L | ReadLong(s, 5u) - 18859188516290639L | ReadLong(s, 9u) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bScan;
					result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 23081308872638537L | ReadLong(s, 6u) - 18859188516290639L | ReadLong(s, 10u) - 21955387490631764L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS has 11 characters, so the comparison combines two longs, a uint and
				// a single unit to cover units 1 to 11, and the position advances by 12.
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0041 && (ReadLong(s, 1u) - 22236858172702785L | ReadLong(s, 5u) - 20548034081390676L | (ReadUInt(s, 9u) - 5111887u) | (uint)(ReadChar(s, 11u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScan;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 22236858172702785L | ReadLong(s, 6u) - 20548034081390676L | (ReadUInt(s, 10u) - 5111887u) | (uint)(ReadChar(s, 12u) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0056 && (ReadLong(s, 1u) - 20548025491456086L | ReadLong(s, 5u) - 22236836698259521L | ReadLong(s, 9u) - 22236866760474702L | (ReadUInt(s, 13u) - 5111881u) | (uint)(ReadChar(s, 15u) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bScan;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 20548025491456086L | ReadLong(s, 6u) - 22236836698259521L | ReadLong(s, 10u) - 22236866760474702L | (ReadUInt(s, 14u) - 5111881u) | (uint)(ReadChar(s, 16u) - 84)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;
						SkipTagEnd(s);
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-REFS";
				s.__n25847212264bcb4a2fbc2383(12);
				// Last slot: EVENT-REFS, with 10 characters, uses the same 11/12 opening and
				// closing advances as SHORT-NAME, and its field is parsed by
				// DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS.eew.
				if (ReadChar(s, 0u) == 0x003C && ReadChar(s, 1u) == 0x0045 && (ReadLong(s, 1u) - 21955344541810757L | ReadLong(s, 5u) - 19422125583302740L | (ReadUInt(s, 9u) - 5439558u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScan;
					result.m_EVENT_REFS = ValreRex.ASLL.DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS.eew(s, out bScan);
					if (bScan)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((ReadUInt(s, 0u) - 3080252u | ReadLong(s, 2u) - 21955344541810757L | ReadLong(s, 6u) - 19422125583302740L | (ReadUInt(s, 10u) - 5439558u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("EVENT-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						SkipTagEnd(s);
					}
				}
				// The depth counter is back at its entry value here, so the caller's own
				// closing-tag check sees the same state it had before this element.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content the child slots are not tried at all, so every child field stays
				// null.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Returned even when optional children are missing; only a missing SHORT-NAME, a
			// repeated attribute or a failure inside a helper or child parser stops the parse.
			return result;
		}
	}
}
