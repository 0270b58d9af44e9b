/*
 * Reads and writes one XML element with optional S, T and UUID attributes and up to thirteen child
 * elements in a fixed order. ToXml hands off to the internal writer, which prints the start tag
 * and attributes and then lets each non-null child write itself. FromXml builds a scanner from a
 * string, loops over attributes until the start tag ends, then tries each child slot once, in the
 * same order the writer uses, and calls that child type's static reader. All matching compares raw
 * 16-bit units read through pointers, so every step must advance the scanner's index field by
 * exactly the width it compared.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DATA_ELEMENT : ARIdentifiable
	{

		// Properties

		#region SHORT_NAME_FRAGMENTS

		protected DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child. Null means the child is absent, so ToXml skips it.
		/// FromXml leaves it null unless that child appears in its slot, right after SHORT-NAME.
		/// </summary>
		public DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		#endregion

		#region ARRAY_SIZE_SEMANTICS

		protected ARRAY_SIZE_SEMANTICS_ENUM m_ARRAY_SIZE_SEMANTICS = null;

		/// <summary>
		/// Null means absent: ToXml writes no ARRAY-SIZE-SEMANTICS child, and FromXml fills it only
		/// when slot 9 matches.
		/// </summary>
		public ARRAY_SIZE_SEMANTICS_ENUM ARRAY_SIZE_SEMANTICS
		{
			get
			{
				return m_ARRAY_SIZE_SEMANTICS;
			}
			set
			{
				m_ARRAY_SIZE_SEMANTICS = value;
			}
		}

		#endregion

		#region MAX_NUMBER_OF_ELEMENTS

		protected POSITIVE_INTEGER m_MAX_NUMBER_OF_ELEMENTS = null;

		/// <summary>
		/// Shares the POSITIVE_INTEGER type and reader (odk) with SCALING_INFO_SIZE. Only the tag
		/// matched in FromXml decides which of the two fields gets the value.
		/// </summary>
		public POSITIVE_INTEGER MAX_NUMBER_OF_ELEMENTS
		{
			get
			{
				return m_MAX_NUMBER_OF_ELEMENTS;
			}
			set
			{
				m_MAX_NUMBER_OF_ELEMENTS = value;
			}
		}

		#endregion

		#region SCALING_INFO_SIZE

		protected POSITIVE_INTEGER m_SCALING_INFO_SIZE = null;

		/// <summary>
		/// Filled by the same POSITIVE_INTEGER.odk call as MAX_NUMBER_OF_ELEMENTS, but from the
		/// SCALING-INFO-SIZE slot. Null means the child is not written.
		/// </summary>
		public POSITIVE_INTEGER SCALING_INFO_SIZE
		{
			get
			{
				return m_SCALING_INFO_SIZE;
			}
			set
			{
				m_SCALING_INFO_SIZE = value;
			}
		}

		#endregion

		#region SW_DATA_DEF_PROPS

		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS = null;

		/// <summary>
		/// Null means absent. When set, it is written and read under the tag SW-DATA-DEF-PROPS,
		/// with that same text as its type name.
		/// </summary>
		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get
			{
				return m_SW_DATA_DEF_PROPS;
			}
			set
			{
				m_SW_DATA_DEF_PROPS = value;
			}
		}

		#endregion

		#region VARIATION_POINT

		protected VARIATION_POINT m_VARIATION_POINT = null;

		/// <summary>
		/// The last child in both the write and the read order. A VARIATION-POINT that appears
		/// before any earlier child is not picked up by its slot.
		/// </summary>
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

		#endregion

		
		// Methods

		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Called first, before any output, as FromXml(string) also does before building its
			// scanner.
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// Writes the whole element, from start tag through children to the closing call,
			// through the internal writer.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			// Adds a CR LF pair after the element. The internal writer ends the start tag with the
			// same method, passing '>' '\r' '\n', so the output stays line-oriented.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name printed in both the start tag and the closing call. sType is
		/// the type name the caller passes, and it is compared only to decide on an xsi:type
		/// attribute. The order of the children written here must match the slot order in FromXml,
		/// or the output will not read back.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int n;

			// Size estimate: fixed counts plus eight per character of each non-null attribute, and
			// one per character of sTag. Example: sTag "ELEM" (4), S of 3 characters, T and UUID
			// null gives 5+4+5+24+5+0+8+0+23+12 = 86. A null sTag throws NullReferenceException
			// here, before anything is written.
			n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_UUID != null ? m_UUID.Length << 3 : 0) + 23 + 12;
			// The estimate is cast to UInt32 and passed on before the first character is written.
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)n);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is written only when sType differs from this element's own type name. A
			// caller that passes "DIAGNOSTIC-DATA-ELEMENT" gets no extra attribute.
			if (sType != "DIAGNOSTIC-DATA-ELEMENT")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-DATA-ELEMENT\"");

			// Each attribute is written only when its field is non-null: literal name and opening
			// quote, the value through __n3a49d911419a67196df561c9, then the closing quote. An
			// empty string is not null, so it still produces an attribute with an empty value.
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

			// The start tag is closed with '>' and a line break whether or not any child follows.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Each child is skipped when null. FromXml requires SHORT-NAME whenever its child
			// section is scanned, and this writer always ends the start tag with '>', which leads
			// into that section. So an object with a null m_SHORT_NAME written here is rejected
			// with ErrExpectedElement when read back through FromXml.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			// SHORT-NAME-FRAGMENTS and ANNOTATIONS use the ToXml overload with a tag and no type
			// name. Every other child passes both.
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

			if (m_ARRAY_SIZE_SEMANTICS != null)
			{
				m_ARRAY_SIZE_SEMANTICS.ToXml(sbXml, "ARRAY-SIZE-SEMANTICS", "ARRAY-SIZE-SEMANTICS-ENUM");
			}

			// MAX-NUMBER-OF-ELEMENTS and SCALING-INFO-SIZE both carry the type name
			// POSITIVE-INTEGER, so only the tag tells them apart in the output.
			if (m_MAX_NUMBER_OF_ELEMENTS != null)
			{
				m_MAX_NUMBER_OF_ELEMENTS.ToXml(sbXml, "MAX-NUMBER-OF-ELEMENTS", "POSITIVE-INTEGER");
			}

			if (m_SCALING_INFO_SIZE != null)
			{
				m_SCALING_INFO_SIZE.ToXml(sbXml, "SCALING-INFO-SIZE", "POSITIVE-INTEGER");
			}

			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// Finishes the element with the same sTag used in the start tag, so the closing name
			// follows whatever tag the caller chose.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a whole XML string. The scanner is built with the element name
		/// "DIAGNOSTIC-DATA-ELEMENT" and false, and the using block disposes it whether the inner
		/// reader returns or throws. The inner reader's end-tag flag is thrown away.
		/// </summary>
		public new static unsafe DIAGNOSTIC_DATA_ELEMENT FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			using (XmlStream aStream = new XmlStream(sXml, "DIAGNOSTIC-DATA-ELEMENT", false))
			{
				return FromXml(aStream, out _);
			}
		}

		/// <summary>
		/// Reads attributes, then the child section if there is one. bScanEndTag is true when a
		/// plain 62 closes the start tag; otherwise it takes the value __nfe493f531edc16447b242354
		/// returns. Children are read only when it is true. A duplicate S, T or UUID throws
		/// XmlScanException, and so does a missing SHORT-NAME when children are scanned.
		/// </summary>
		internal static unsafe DIAGNOSTIC_DATA_ELEMENT FromXml(XmlStream s, out bool bScanEndTag)
		{
			// Starts with every field null, so any attribute or child that is not found stays null
			// in the result.
			DIAGNOSTIC_DATA_ELEMENT o = new DIAGNOSTIC_DATA_ELEMENT();

			// These flags make a second S, T or UUID attribute throw ErrDuplicateAttribute instead
			// of overwriting the first value.
			Boolean bFoundS = false;
			Boolean bFoundT = false;
			Boolean bFoundUUID = false;

			// One pass per attribute. The only ways out are the break at the start-tag end or an
			// exception. A pass that matches none of S, T or UUID, and is not at the tag end,
			// calls __n81a45d805e05f83160c284ff and loops again.
			for (; ; )
			{
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(5);
				// sAttrName is set before each test, so it names the attribute currently being
				// tried.
				s.sAttrName = "S";

				// The base pointer plus the index shifted left by one gives the address of the
				// current 16-bit unit. A UInt32 read there covers two units, and on a match the
				// index advances by exactly those 2.
				if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779 /* S    */))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;

					if (bFoundS)
					{
						throw new XmlScanException(Error.ErrDuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}

					o.m_S = s.__n895a7a184db74916e849a5ff();
					bFoundS = true;
				}
				else
				{
					s.sAttrName = "T";
					// Same two-unit compare as S, against its own constant, with the same advance
					// of 2.
					if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780 /* T    */))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;

						if (bFoundT)
						{
							throw new XmlScanException(Error.ErrDuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
						}

						o.m_T = s.__n895a7a184db74916e849a5ff();
						bFoundT = true;
					}
					else
					{
						s.sAttrName = "UUID";
						// The UInt16 test on unit 0 short-circuits most names before the wide
						// read. The differences from each constant are ORed, and the result is
						// zero only when the Int64 over units 0 to 3 and the UInt16 at unit 4 both
						// match. That is five units, hence the advance of 5.
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 85 /* U    */) &&
							((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19140611954507861 |
							(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1))) - 61)) == 0)
							)
						{
							s.__nfbf985a0b409cfd823ca7453 += 5;

							if (bFoundUUID)
							{
								throw new XmlScanException(Error.ErrDuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
							}

							o.m_UUID = s.__n895a7a184db74916e849a5ff();
							bFoundUUID = true;
						}
						else
						{
							// Breaks on a unit equal to 62, or on 47 immediately followed by 62.
							// The index is not moved here, so the check after the loop sees the
							// same first unit.
							if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */) ||
								(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 47 /* /    */
							    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 62 /* >    */))
							{
								break;
							}

							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			// Cleared once attributes are done, so it no longer names the last attribute tried
			// while children are read.
			s.sAttrName = null;

			bScanEndTag = true;
			// The loop only exits at 62 or at 47 followed by 62. A 62 here is stepped over and
			// children are scanned. In the else branch the tag ended with 47 62, and the returned
			// value decides whether children are scanned anyway.
			if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// Is scanning
			if (bScanEndTag)
			{
				// Called before each slot, and once more after the last, around every child match.
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #1
				// ---
				s.__n422bc3492ff34cb974613531++;
				// Each slot pushes its element name: the depth field is incremented and the name
				// stored at that depth in __n47583fe7b7ca5a7c666238e6. After the slot it is
				// decremented again, whether or not the child was found.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

				// The argument is one more than the width of the opening compare (12 against 11
				// here). The same holds in every slot and for every closing compare, for example
				// 22 against 21 for SHORT-NAME-FRAGMENTS.
				s.__n25847212264bcb4a2fbc2383(12);
				// Units 0 and 4 are tested alone first, so most other tags fail before the 64-bit
				// reads. Then the Int64 over units 1-4, the Int64 over 5-8 and the UInt32 over
				// 9-10 are each subtracted from a constant and ORed, which is zero only if all
				// match. The span is units 0 to 10, so 11 is passed to __nc8d19c0233e2ff22d8e08c18
				// and the index advances by 11.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 82 /* R    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081287397408851 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296208496590932 |
						(Int64)((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 4522061)) == 0) /* OST-NAME> */
					&& s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					// The child reader sets bF. The closing compare and advance below run only
					// when it is true; otherwise the index stays where that reader left it.
					o.m_SHORT_NAME = IDENTIFIER.aed(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// The closing compare covers 12 units: a UInt32 at 0-1, Int64 reads at 2-5
						// and 6-9, and a UInt32 at 10-11. A nonzero OR means the name differs, and
						// "SHORT-NAME" is passed to __ne0e72642323c3b9944a1ee93.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /SHORT */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081287397408851 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296208496590932 |
							((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 4522061)) != 0 /* -NAME>   */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}

						// This advance also runs after __ne0e72642323c3b9944a1ee93 if that call
						// returns.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// A following 62 is stepped over by one unit. Any other unit goes to
						// __nf4a8642634f5dd9ed1159f35 instead.
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child in this reader. The twelve later slots
					// have no else branch and leave their field null when they do not match.
					throw new XmlScanException(Error.ErrExpectedElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}

				// Pops the slot name before the next slot pushes its own, so the depth field
				// returns to its value from before the slot.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #2
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

				s.__n25847212264bcb4a2fbc2383(22);
				// Int64 reads at units 1, 5, 9, 13 and 17 cover units 1 to 20. Together with unit
				// 0 the span is 21, matching the advance and the argument to
				// __nc8d19c0233e2ff22d8e08c18.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 82 /* R    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081287397408851 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296208496590932 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 19703441647796301 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 21673878153658450 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 23362783849349189) == 0) /* OST-NAME-FRAGMENTS> */
					&& s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS.dtu(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						// The closing compare is a UInt32 at 0-1 plus five Int64 reads from unit 2
						// to unit 21, 22 units in all.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /SHORT */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081287397408851 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296208496590932 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 19703441647796301 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 21673878153658450 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 23362783849349189) != 0 /* -NAME-FRAGMENTS> */
						)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 22;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #3
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

				s.__n25847212264bcb4a2fbc2383(11);
				// The span is 10 units: unit 0, Int64 reads over 1-4 and 5-8, and a UInt16 at unit
				// 9.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 71 /* G    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19985058359083084 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 21673852384706605 |
						(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 69)) == 0)
					&& s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						// Eleven units: a UInt32 over 0-1, two Int64 reads over 2-9 and a UInt16
						// at unit 10, matching the advance of 11.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /LONG */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19985058359083084 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 21673852384706605 |
							((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 69)) != 0 /* -NAME> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}

						s.__nfbf985a0b409cfd823ca7453 += 11;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #4
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

				s.__n25847212264bcb4a2fbc2383(6);
				// The shortest slot: one Int64 over units 1-4 plus unit 0 gives a five-unit span.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 67 /* C    */
					&& *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 18859179926421572 == 0) /* ESC>  */
					&& s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						// The closing span is 6 units, a UInt32 over 0-1 and an Int64 over 2-5.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /DESC */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 18859179926421572) != 0 /* >     */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}

						s.__nfbf985a0b409cfd823ca7453 += 6;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #5
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

				s.__n25847212264bcb4a2fbc2383(10);
				// Nine units: unit 0 and Int64 reads over 1-4 and 5-8. Unit 4 is also tested alone
				// first as a quick reject.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 69 /* E    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19422134174548035 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 25051625119744071) == 0) /* GORY>  */
					&& s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					o.m_CATEGORY = CATEGORY_STRING.afb(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /CATE */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19422134174548035 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 25051625119744071) != 0 /* GORY> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}

						s.__nfbf985a0b409cfd823ca7453 += 10;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #6
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

				s.__n25847212264bcb4a2fbc2383(12);
				// Eleven units: two Int64 reads over 1-8 and a UInt32 over 9-10, plus unit 0.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 73 /* I    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 20548004016816193 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296165546917966 |
						(Int64)((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))- 4259924)) == 0) /* NADMIN-DATA> */
					&& s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /ADMIN */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 20548004016816193 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296165546917966 |
							((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 4259924)) != 0 /* -DATA> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}

						s.__nfbf985a0b409cfd823ca7453 += 12;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #7
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

				s.__n25847212264bcb4a2fbc2383(14);
				// Thirteen units: Int64 reads at 1, 5 and 9 reach unit 12.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 82 /* R    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081308872638537 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18859188516290639 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 21955387490631764) == 0) /* ODUCTION> */
					&& s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /INTR */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081308872638537 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18859188516290639 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 21955387490631764) != 0 /* ODUCTION> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}

						s.__nfbf985a0b409cfd823ca7453 += 14;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #8
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

				s.__n25847212264bcb4a2fbc2383(13);
				// Twelve units: Int64 reads over 1-8, a UInt32 over 9-10 and a UInt16 at unit 11.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 79 /* O    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 22236858172702785 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 20548034081390676 |
						(Int64)((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))- 5111887) |
						(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1))) - 83)) == 0) /* NNOTATIONS> */
					&& s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// The closing span is 13 units, ending with the UInt16 at unit 12, so the
						// index advances by 13.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /ANNO */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 22236858172702785 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 20548034081390676 |
							((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 5111887) |
							((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1))) - 83)) != 0 /* TATIONS> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 13;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #9
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ARRAY-SIZE-SEMANTICS";

				s.__n25847212264bcb4a2fbc2383(22);
				// Twenty-one units: five Int64 reads starting at units 1, 5, 9, 13 and 17.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 65 /* A    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 18296225678884929 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 20548029785112665 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 23362616345034842 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 21955327361351749 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 23362710834577492) == 0) /* RRAY-SIZE-SEMANTICS> */
					&& s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					o.m_ARRAY_SIZE_SEMANTICS = ARRAY_SIZE_SEMANTICS_ENUM.nvq(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /ARRA */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 18296225678884929 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 20548029785112665 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 23362616345034842 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 21955327361351749 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 23362710834577492) != 0 /* Y-SIZE-SEMANTICS> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("ARRAY-SIZE-SEMANTICS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 22;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #10
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-NUMBER-OF-ELEMENTS";

				s.__n25847212264bcb4a2fbc2383(24);
				// Twenty-three units, the widest slot: five Int64 reads over units 1-20, a UInt32
				// over 21-22, plus unit 0.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 45 /* -    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 12666751913361485 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18577679180955726 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 22236716439044165 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 21392394585702470 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 21955344541220933 |
						(Int64)((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) << 1)))- 5439572)) == 0) /* NUMBER-OF-ELEMENTS> */
					&& s.__nc8d19c0233e2ff22d8e08c18(23))
				{
					s.__nfbf985a0b409cfd823ca7453 += 23;
					// The same reader fills SCALING-INFO-SIZE below. Only this slot's tag compare
					// routes the value into m_MAX_NUMBER_OF_ELEMENTS.
					o.m_MAX_NUMBER_OF_ELEMENTS = POSITIVE_INTEGER.odk(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(25);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /MAX- */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 12666751913361485 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18577679180955726 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 22236716439044165 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 21392394585702470 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 21955344541220933 |
							((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22) << 1))) - 5439572)) != 0 /* NUMBER-OF-ELEMENTS> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("MAX-NUMBER-OF-ELEMENTS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 24;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #11
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SCALING-INFO-SIZE";

				s.__n25847212264bcb4a2fbc2383(19);
				// Eighteen units: Int64 reads over units 1-16 and a UInt16 at unit 17.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 76 /* L    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 21392377407275091 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 12666678899769417 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 22236823812964425 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 25333061442011181 |
						(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1))) - 69)) == 0) /* ING-INFO-SIZE> */
					&& s.__nc8d19c0233e2ff22d8e08c18(18))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18;
					o.m_SCALING_INFO_SIZE = POSITIVE_INTEGER.odk(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /SCAL */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 21392377407275091 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 12666678899769417 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 22236823812964425 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 25333061442011181 |
							((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1))) - 69)) != 0 /* ING-INFO-SIZE> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("SCALING-INFO-SIZE");
						}

						s.__nfbf985a0b409cfd823ca7453 += 19;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #12
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-DATA-DEF-PROPS";

				s.__n25847212264bcb4a2fbc2383(19);
				// Eighteen units, the same layout as the SCALING-INFO-SIZE slot but against
				// different constants.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 68 /* D    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19140491695554643 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 12666653130358849 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 12666674604212292 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 22518337444642896 |
						(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1))) - 83)) == 0) /* EF-DATA-DEF-PROPS> */
					&& s.__nc8d19c0233e2ff22d8e08c18(18))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18;
					o.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.mbz(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /SW-D */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19140491695554643 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 12666653130358849 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 12666674604212292 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 22518337444642896 |
							((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1))) - 83)) != 0 /* ATA-DEF-PROPS> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("SW-DATA-DEF-PROPS");
						}

						s.__nfbf985a0b409cfd823ca7453 += 19;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				
				
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				// ---
				// #13
				// ---
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

				s.__n25847212264bcb4a2fbc2383(17);
				// Sixteen units: Int64 reads over 1-12, a UInt32 over 13-14 and a UInt16 at unit
				// 15.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 /* <    */
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) == 73 /* I    */
					&& (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 20548025491456086 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 22236836698259521 |
						*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 22236866760474702 |
						(Int64)((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)))- 5111881) |
						(Int64)((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) << 1))) - 84)) == 0) /* NVARIATION-POINT> */
					&& s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out Boolean bF);
					if (bF)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						// Seventeen units from the UInt32 at 0-1 through the UInt16 at unit 16,
						// matching the advance of 17.
						if (((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252 | /* /VARI */
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 20548025491456086 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 22236836698259521 |
							*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 22236866760474702 |
							((UInt32)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)))- 5111881) |
							((UInt16)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) << 1))) - 84)) != 0 /* ATION-POINT> */
							)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}

						s.__nfbf985a0b409cfd823ca7453 += 17;
						if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 /* >    */))
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// Last pop. The depth field is back to its value from before the first slot.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{

				// No child section was scanned. Every child field stays null, and SHORT-NAME is
				// not required on this path.
				s.__n5e747b5623309ecb8547ce49();

			} // Is Not scanning

			

			// The object is returned whether or not children were read. bScanEndTag carries that
			// distinction out to the caller.
			return o;
		}



	} // DIAGNOSTIC_DATA_ELEMENT


}
