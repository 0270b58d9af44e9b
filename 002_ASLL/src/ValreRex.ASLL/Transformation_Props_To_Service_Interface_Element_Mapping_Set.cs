/*
 * Reads and writes one XML element for a mapping set from transformer properties to service
 * interface element properties. The class extends ARIdentifiable, and most of the fields it writes
 * come from that base: m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
 * m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS. ToXml writes a start tag with the optional S, T
 * and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps
 * the text in a scanner and passes it to nep. nep builds a new object from the attributes, then
 * from child elements expected in the same order ToXml writes them.
 */
using ValreRex.Xml.Dialects.File_Transformation_Props_To_Service_Interface_Element_Mapping_Set;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.ASLL;
	using ValreRex.Xml.Helper;
	using Error = ValreRex.Xml.Helper.Error;
using XmlScanReader = global::Native.XmlStreamScanner;

	/**
	 * This meta-class represents the concept of mapping set from transformer properties to service interface element properties.
	 */
	public class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET : ARIdentifiable
	{
		/**
		 * This role defines how the SHORT-NAME for this object is build.
		 */
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Written and read as the VARIATION-POINT child, placed after ANNOTATIONS and before
		/// MAPPINGS. A null value leaves the element out on write, and an element absent on read
		/// leaves it null.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/**
		 * This role represents the set of mappings for transformer properties to service interface element properties.
		 */
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS m_MAPPINGS;
		/**
		 * This role defines how the SHORT-NAME for this object is build.
		 */
		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}
		/**
		 * This role represents the set of mappings for transformer properties to service interface element properties.
		 */
		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS MAPPINGS
		{
			get => m_MAPPINGS;
			set => m_MAPPINGS = value;
		}
		/// <summary>
		/// Writes the full element through the internal helper, then a carriage return and line
		/// feed after the end tag that the helper emits.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A size estimate handed to the writer before anything is appended. Attribute values
			// count 8 per character, and child elements are not counted. Example: a tag of 10
			// characters, S and T null and a 36-character UUID give 15+5+0+5+0+8+288+61+12 = 394.
			int TotalStringCapacity = (5 + sTag.Length) + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) + 61 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)TotalStringCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller passes a type name other than
			// this element's own. Writing under the element's own type name leaves the attribute
			// out.
			if (sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET\"");
			}
			// Each attribute is written only when its value is non-null. The value goes through a
			// different writer method than the fixed markup around it.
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
			// The start tag is closed and followed by a line break even when no child follows, so
			// this method does not produce a self-closed element.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the same order that nep reads them. nep tests for each child
			// only once, at its fixed place, so reordering here without changing nep would break
			// reading.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS, ANNOTATIONS and MAPPINGS are written through an overload
				// that takes only a tag, with no type name.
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
			if (m_MAPPINGS != null)
			{
				m_MAPPINGS.ToXml(sbXml, "MAPPINGS");
			}
			// The end tag reuses the caller's tag, so the start and end names match even when the
			// tag is not this type's own name.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root is expected to carry this element's name. The
		/// scanner is disposed on return, and the end-tag flag from nep is discarded.
		/// </summary>
		public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using var __s = new XmlScanReader(sXml, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET", false);
			return nep(__s, out bool __);
		}
		#region INTERNAL
		/// <summary>
		/// Parses one element from the scanner's current position. Every read takes the reader's
		/// base address field plus twice its position field, because each UTF-16 code unit is 2
		/// bytes. Names are matched by reading 2-, 4- or 8-byte chunks and comparing them to
		/// constants. The differences are ORed together, so a test succeeds only when every chunk
		/// matches. The out flag reports whether the element has a body whose end tag this method
		/// consumed.
		/// </summary>
		internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET nep(XmlScanReader __r, out bool __bScanEndTag)
		{
			TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET __o = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET();
			// One flag per attribute, so a second S, T or UUID in the same start tag throws
			// ATTRIBUTE_DUPLICATE instead of silently replacing the first value.
			bool f_S = false;
			bool f_T = false;
			bool f_UUID = false;
			// Each pass tries S, T and UUID in turn and continues after a match. Otherwise it
			// checks for the end of the start tag, and failing that calls another reader method
			// before the next pass.
			for (; ; )
			{
				__r.__n5e747b5623309ecb8547ce49();
				// Five covers the longest test in this loop: the UUID check reads code units 0
				// through 4.
				__r.__n25847212264bcb4a2fbc2383(5);
				// This reader field is set to the name of the attribute being tried before each
				// test, and is cleared to null once the loop ends.
				__r.__n24ab43d3dfc57203cd8291af = "S";
				// The S test reads two code units as one uint, and a match advances the position
				// by those two units.
				if (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779U)
				{
					__r.__nfbf985a0b409cfd823ca7453 += 2;
					if (f_S)
					{
						// The exception carries the attribute name and a value taken from the
						// reader.
						throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "S", __r.__nc56c8504fd170a4b9af90909);
					}
					// The value is read by the reader after the position has passed the matched
					// units.
					__o.m_S = __r.__n895a7a184db74916e849a5ff();
					f_S = true;
					continue;
				}
				__r.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780U)
				{
					__r.__nfbf985a0b409cfd823ca7453 += 2;
					if (f_T)
					{
						throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "T", __r.__nc56c8504fd170a4b9af90909);
					}
					__o.m_T = __r.__n895a7a184db74916e849a5ff();
					f_T = true;
					continue;
				}
				__r.__n24ab43d3dfc57203cd8291af = "UUID";
				// A single code unit is compared first, so most non-matches fail before the wider
				// reads. The 8-byte read over units 0 to 3 and the unit at offset 4 must then both
				// match, and the position moves 5.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 85 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 19140611954507861L | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
				{
					__r.__nfbf985a0b409cfd823ca7453 += 5;
					if (f_UUID)
					{
						throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "UUID", __r.__nc56c8504fd170a4b9af90909);
					}
					__o.m_UUID = __r.__n895a7a184db74916e849a5ff();
					f_UUID = true;
					continue;
				}
				// The loop ends on either a one-code-unit form or a two-code-unit form of the
				// start tag's end. Other input stays in the loop.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62)
				{
					break;
				}
				__r.__n81a45d805e05f83160c284ff();
			}
			__r.__n24ab43d3dfc57203cd8291af = null;
			__bScanEndTag = true;
			// For the one-unit form, the position steps past it and children are expected. For the
			// two-unit form, a reader method decides the flag. When the flag is false, no children
			// are read and the object holds only its attributes.
			if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				__r.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				__bScanEndTag = __r.__nfe493f531edc16447b242354();
			}
			if (__bScanEndTag)
			{
				__r.__n5e747b5623309ecb8547ce49();
				// The depth field goes up by one and the expected child name is stored in the
				// reader's array at that depth. After each child attempt the depth goes back down,
				// and before the next attempt it goes up again, so one slot holds the name of the
				// child currently being tried.
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				__r.__n25847212264bcb4a2fbc2383(12);
				// Checks 11 code units: the first unit, then the 10 letters of SHORT-NAME, read in
				// 8-byte chunks at offsets 1 and 5 plus a uint at offset 9. The 11 is also passed
				// to a further reader check, and the earlier call with 12 equals those units plus
				// one.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 83 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4522061)) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(11U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 11;
					bool __bScanEndTag1;
					// The child parser returns the object and its own flag. When that flag is
					// true, this method must consume the child's closing tag itself.
					__o.m_SHORT_NAME = IDENTIFIER.aed(__r, out __bScanEndTag1);
					if (__bScanEndTag1)
					{
						__r.__n25847212264bcb4a2fbc2383(13);
						// The closing test covers 12 units: two leading units plus the 10 name
						// letters. A mismatch calls a reader method with the expected name, and
						// the position then advances 12 either way.
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L | *(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 4522061) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 12;
						// After the closing name, one matching code unit is stepped over.
						// Otherwise a different reader method is called at that spot.
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws ELEMENT_MISSING. Every
					// later child has no else branch, so a missing one stays null.
					throw new XmlScanException(Error.ELEMENT_MISSING, "SHORT-NAME", __r.__nc56c8504fd170a4b9af90909);
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// Worked sizes for the 20-letter SHORT-NAME-FRAGMENTS: 21 units are matched (1 +
				// 20) and the position advances 21. The closing test matches 22 units (2 + 20) and
				// advances 22, and each number passed beforehand is one more than the units
				// matched.
				__r.__n25847212264bcb4a2fbc2383(22);
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 83 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19703441647796301L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 21673878153658450L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 23362783849349189L) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(21U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 21;
					bool __bScanEndTag2;
					// Parsed by the nested fragments type, which is also what ToXml writes for
					// this child.
					__o.m_SHORT_NAME_FRAGMENTS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS.nem(__r, out __bScanEndTag2);
					if (__bScanEndTag2)
					{
						__r.__n25847212264bcb4a2fbc2383(23);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19703441647796301L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 21673878153658450L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 23362783849349189L) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "LONG-NAME";
				__r.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME has 9 letters: two 8-byte chunks at offsets 1 and 5 and one unit at
				// offset 9 give 10 units, so the position advances 10 here and 11 past the closing
				// name.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19985058359083084L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 21673852384706605L | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 69)) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(10U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 10;
					bool __bScanEndTag3;
					__o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(__r, out __bScanEndTag3);
					if (__bScanEndTag3)
					{
						__r.__n25847212264bcb4a2fbc2383(12);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19985058359083084L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 21673852384706605L | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 69)) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "DESC";
				__r.__n25847212264bcb4a2fbc2383(6);
				// DESC has 4 letters, so its name fits in the single 8-byte read at offset 1. Five
				// units are matched on open and six on close.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 68 && *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18859179926421572L == 0L && __r.__nc8d19c0233e2ff22d8e08c18(5U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 5;
					bool __bScanEndTag4;
					__o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(__r, out __bScanEndTag4);
					if (__bScanEndTag4)
					{
						__r.__n25847212264bcb4a2fbc2383(7);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18859179926421572L) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("DESC");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 6;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "CATEGORY";
				__r.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY has 8 letters, covered by 8-byte chunks at offsets 1 and 5, for 9 units
				// on open and 10 on close.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 67 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19422134174548035L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 25051625119744071L) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(9U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 9;
					bool __bScanEndTag5;
					__o.m_CATEGORY = CATEGORY_STRING.afb(__r, out __bScanEndTag5);
					if (__bScanEndTag5)
					{
						__r.__n25847212264bcb4a2fbc2383(11);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19422134174548035L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 25051625119744071L) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				__r.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA has 10 letters and follows the same layout as SHORT-NAME: chunks at 1
				// and 5 plus a uint at 9, for 11 units.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 20548004016816193L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296165546917966L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4259924)) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(11U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 11;
					bool __bScanEndTag6;
					// The type name is fully qualified because the inherited field and the child
					// type share the name ADMIN_DATA.
					__o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(__r, out __bScanEndTag6);
					if (__bScanEndTag6)
					{
						__r.__n25847212264bcb4a2fbc2383(13);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 20548004016816193L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296165546917966L | *(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 4259924) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				__r.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION has 12 letters, so three 8-byte chunks at offsets 1, 5 and 9 give
				// 13 units on open and 14 on close.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 73 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081308872638537L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18859188516290639L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 21955387490631764L) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(13U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 13;
					bool __bScanEndTag7;
					__o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(__r, out __bScanEndTag7);
					if (__bScanEndTag7)
					{
						__r.__n25847212264bcb4a2fbc2383(15);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081308872638537L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18859188516290639L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 21955387490631764L) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				__r.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS has 11 letters: chunks at 1 and 5, a uint at 9 and a single unit at
				// 11, for 12 units on open and 13 on close.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 22236858172702785L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 20548034081390676L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 5111887) | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 11) * 2)) - 83)) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(12U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 12;
					bool __bScanEndTag8;
					__o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(__r, out __bScanEndTag8);
					if (__bScanEndTag8)
					{
						__r.__n25847212264bcb4a2fbc2383(14);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 22236858172702785L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 20548034081390676L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 5111887) | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 83)) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				__r.__n25847212264bcb4a2fbc2383(17);
				// VARIATION-POINT has 15 letters: three 8-byte chunks, a uint at 13 and a unit at
				// 15, for 16 units on open and 17 on close.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 86 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 20548025491456086L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 22236836698259521L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 22236866760474702L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 5111881) | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 84)) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(16U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 16;
					bool __bScanEndTag9;
					__o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(__r, out __bScanEndTag9);
					if (__bScanEndTag9)
					{
						__r.__n25847212264bcb4a2fbc2383(18);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 20548025491456086L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 22236836698259521L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 22236866760474702L | (*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 5111881) | (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 84)) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
				__r.__n422bc3492ff34cb974613531 += 1;
				__r.__n47583fe7b7ca5a7c666238e6[__r.__n422bc3492ff34cb974613531] = "MAPPINGS";
				__r.__n25847212264bcb4a2fbc2383(10);
				// MAPPINGS has 8 letters, matched like CATEGORY with 9 units on open and 10 on
				// close. It is the last child tried, so anything after it is left for the calls
				// that follow.
				if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 77 && (*(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 22518341738496077L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 23362728014774345L) == 0L && __r.__nc8d19c0233e2ff22d8e08c18(9U))
				{
					__r.__nfbf985a0b409cfd823ca7453 += 9;
					bool __bScanEndTag10;
					// Parsed by the nested mappings type, matching the overload ToXml uses for
					// this child.
					__o.m_MAPPINGS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS.neo(__r, out __bScanEndTag10);
					if (__bScanEndTag10)
					{
						__r.__n25847212264bcb4a2fbc2383(11);
						if ((*(uint*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 22518341738496077L | *(long*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)((__r.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 23362728014774345L) != 0L)
						{
							__r.__ne0e72642323c3b9944a1ee93("MAPPINGS");
						}
						__r.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(ushort*)((nint)__r.__nc02178d24f5ed778c06f45b1 + (nint)(__r.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							__r.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							__r.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The depth returns to the level it had before the children, and the reader method
				// used between children runs once more. The path with no body calls the same
				// method once.
				__r.__n422bc3492ff34cb974613531 -= 1;
				__r.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				__r.__n5e747b5623309ecb8547ce49();
			}
			// Attributes and optional children that were not found stay null in the returned
			// object.
			return __o;
		}
		#endregion
	}
}
