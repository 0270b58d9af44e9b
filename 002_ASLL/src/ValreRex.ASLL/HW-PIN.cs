/*
 * Serializes and parses the HW-PIN element. ToXml and __ToXml write the start tag with optional S,
 * T and UUID attributes, then each non-null child in a fixed sequence. FromXml wraps a string in a
 * scanner and passes it to hho, which reads the attributes in any order and then the children in
 * that same fixed sequence. Each child is written or read by its own type, while this class
 * supplies the tag and type names and checks the tags around each child. The scanner's buffer,
 * position __i and path stack are shared state that every step advances, so children must appear
 * in sequence; SHORT-NAME is required and the rest are optional.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN;
#pragma warning disable 1591
using System;
using ValreRex;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	// HW-PIN
	public partial class HW_PIN : ARIdentifiable
	{
		/// <summary>
		/// Child values of this element. A field left null is omitted by __ToXml, and hho sets a
		/// field only when its tag appears in its place in the sequence.
		/// </summary>
		protected HW_PINSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected HW_PINHW_TYPE_REF m_HW_TYPE_REF;
		protected HW_PINHW_CATEGORY_REFS m_HW_CATEGORY_REFS;
		protected HW_PINHW_ATTRIBUTE_VALUES m_HW_ATTRIBUTE_VALUES;
		protected INTEGER m_PIN_NUMBER;
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// The properties below read and write the fields directly with no checks, so setting null
		/// removes that child from the output.
		/// </summary>
		public HW_PINSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		
		public HW_PINHW_TYPE_REF HW_TYPE_REF
		{
			get
			{
				return m_HW_TYPE_REF;
			}
			set
			{
				m_HW_TYPE_REF = value;
			}
		}
		
		public HW_PINHW_CATEGORY_REFS HW_CATEGORY_REFS
		{
			get
			{
				return m_HW_CATEGORY_REFS;
			}
			set
			{
				m_HW_CATEGORY_REFS = value;
			}
		}
		
		public HW_PINHW_ATTRIBUTE_VALUES HW_ATTRIBUTE_VALUES
		{
			get
			{
				return m_HW_ATTRIBUTE_VALUES;
			}
			set
			{
				m_HW_ATTRIBUTE_VALUES = value;
			}
		}
		
		public INTEGER PIN_NUMBER
		{
			get
			{
				return m_PIN_NUMBER;
			}
			set
			{
				m_PIN_NUMBER = value;
			}
		}
		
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
		/// Writes the whole element and then a CR LF line break; __ToXml is the same output without
		/// that trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			Predefined.YOPTIMIZE();
			__ToXml(sbXml, sTag, sType);
			sbXml.__Write
				('\r',
				 '\n');
		}
		/// <summary>
		/// sTag is the element name to write, and sType is the type name the caller expects at that
		/// position; the children are written between the start and end tags.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Estimates the start tag's size, counting 8 per attribute character to leave room for
			// escaping. For sTag "HW-PIN" with no attributes it is 5+6+5+5+8+6+12 = 47; an S of 3
			// characters adds 24, giving 71.
			int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 6 + 12;
			sbXml.__AddCapacity((uint) capacity);
			sbXml.__Write('<');
			sbXml.__Write(sTag);
			// xsi:type is written only when the expected type differs from HW-PIN, so an element
			// read in a base-type position still records its actual type.
			if( sType != "HW-PIN" ) sbXml.__Write(" xsi:type=\"HW-PIN\"");
			// Each attribute is written only when its field is non-null, so an empty string still
			// produces an empty attribute. Values go through __WriteEscaped.
			if( m_S != null ) { sbXml.__Write(" S=\""); sbXml.__WriteEscaped(m_S); sbXml.__Write('"'); }
			if( m_T != null ) { sbXml.__Write(" T=\""); sbXml.__WriteEscaped(m_T); sbXml.__Write('"'); }
			if( m_UUID != null ) { sbXml.__Write(" UUID=\""); sbXml.__WriteEscaped(m_UUID); sbXml.__Write('"'); }
			// The start tag is always closed with '>' and an end tag follows, even when every
			// child is null; no self-closing form is written.
			sbXml.__Write
				('>',
				 '\r',
				 '\n');
			
			// Children are written in the sequence hho reads them. A child written out of that
			// sequence would not be picked up by hho.
			if( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			// The second argument is the type name that acts as sType for the child's own ToXml.
			if( m_LONG_NAME != null )
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if( m_DESC != null )
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if( m_CATEGORY != null )
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if( m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if( m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			// ANNOTATIONS, SHORT-NAME-FRAGMENTS, HW-CATEGORY-REFS and HW-ATTRIBUTE-VALUES are
			// written with only a tag name and no type name.
			if( m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// The type name passed for HW-TYPE-REF is HW-PINHW-TYPE-REF, which matches the class
			// that parses it.
			if( m_HW_TYPE_REF != null )
				m_HW_TYPE_REF.ToXml(sbXml, "HW-TYPE-REF", "HW-PINHW-TYPE-REF");
			if( m_HW_CATEGORY_REFS != null )
				m_HW_CATEGORY_REFS.ToXml(sbXml, "HW-CATEGORY-REFS");
			if( m_HW_ATTRIBUTE_VALUES != null )
				m_HW_ATTRIBUTE_VALUES.ToXml(sbXml, "HW-ATTRIBUTE-VALUES");
			if( m_PIN_NUMBER != null )
				m_PIN_NUMBER.ToXml(sbXml, "PIN-NUMBER", "INTEGER");
			if( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// Closes the element with the same sTag that opened it.
			sbXml.__WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete HW-PIN held in sXml. The using block disposes the reader whether hho
		/// returns or throws, and the end-tag flag from hho is discarded.
		/// </summary>
		public static HW_PIN FromXml(string sXml)
		{
			Predefined.YOPTIMIZE();
			
			using(var s = new XmlStreamReader(sXml, "HW-PIN", false))
				return hho(s, out var bScanEndTag);
		}
		
		/// <summary>
		/// Reads one HW-PIN starting from its attributes: first the attributes, then the children.
		/// bScanEndTag tells the caller whether content, and therefore an end tag, follows. hho
		/// never consumes its own end tag; callers such as the child blocks below do that.
		/// </summary>
		internal static unsafe HW_PIN hho(XmlStreamReader s, out bool bScanEndTag)
		{
			// These flags record which attributes have been seen. A repeated S, T or UUID throws
			// ElementInvalid rather than overwriting the first value.
			HW_PIN o = new HW_PIN();
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUUID = false;
			
			// Each pass reads one known attribute, skips one unknown attribute, or stops at the
			// end of the start tag, so attributes may come in any order.
			for(;;)
			{
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				
				s.__AddCapacity(5);	// "S=\"\""
				// __ExpectedElement names the attribute being tested and is reset to null after
				// the loop.
				s.__ExpectedElement = "S";
				// Reads two characters at once as a uint at character index __i. Each UTF-16
				// character is two bytes, which is why the offset is multiplied by 2.
				if(*(uint*)(s.__Buf + s.__i * 2) == 3997779)
				{
					// Moves past the matched characters so __ReadAttrValue starts right after
					// them.
					s.__i += 2;
					
					if(bHaveS) throw new XmlScanException(Error.ElementInvalid, "S", s.__File);
					o.m_S = s.__ReadAttrValue();
					bHaveS = true;
					continue;
				}
				s.__ExpectedElement = "T";
				if(*(uint*)(s.__Buf + s.__i * 2) == 3997780)
				{
					s.__i += 2;
					
					if(bHaveT) throw new XmlScanException(Error.ElementInvalid, "T", s.__File);
					o.m_T = s.__ReadAttrValue();
					bHaveT = true;
					continue;
				}
				s.__ExpectedElement = "UUID";
				// UUID needs five characters, so the match tests one character first. It then
				// reads a long, which covers four characters, plus one ushort. The differences are
				// OR-ed together, and the result is zero only when every part matches.
				if(*(ushort*)(s.__Buf + s.__i * 2) == 85 &&
				   (*(long*)(s.__Buf + s.__i * 2) - 19140611954507861 |
				    *(ushort*)(s.__Buf + (s.__i + 4) * 2) - 61) == 0)
				{
					s.__i += 5;
					
					if(bHaveUUID) throw new XmlScanException(Error.ElementInvalid, "UUID", s.__File);
					o.m_UUID = s.__ReadAttrValue();
					bHaveUUID = true;
					continue;
				}
				// Only the end of the start tag stops the loop, either as a plain close or as a
				// self-closing '/>'.
				if(*(ushort*)(s.__Buf + s.__i * 2) == 62) break;	// end of all attributes
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '/' && *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) '>') break;	// with trailing '/'
				
				// Unrecognized attributes are skipped without error.
				s.__SkipUnknownAttribute();				
			}
			// Cleared so that no attribute name remains set while the children are scanned.
			s.__ExpectedElement = null;
			
			
			// SHORT-NAME?
			bScanEndTag = true;
			// A plain close is consumed here, and children may follow. Otherwise
			// __SkipWhiteSpaceAndCharQ sets bScanEndTag; when it is false, no children are read
			// and the object holds only its attributes.
			if(*(ushort*)(s.__Buf + s.__i * 2) == '>')
				s.__i++;
			else
				bScanEndTag = s.__SkipWhiteSpaceAndCharQ();
				
			// Every child follows one pattern. Skip white space, push the tag name on __Path,
			// match the start tag, and advance past it. The child type then parses its own
			// content, and the child's end tag is checked and consumed only when the child reports
			// one.
			if(bScanEndTag)
			{
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				// Each push is paired with the decrement after its block, so __nPath is back at
				// this element's depth before the next child.
				s.__nPath++;
				s.__Path[s.__nPath] = "SHORT-NAME";
				s.__AddCapacity(12);	// "<SHORT-NAME/>"
				// SHORT-NAME is the only required child; if its start tag does not match, the else
				// branch throws ElementMissing. The leading '<' and first letter are tested first.
				// The long at __i+1 then covers characters __i+1 to __i+4, overlapping that
				// letter.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'S' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 23081287397408851L |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 18296208496590932L |
				    *(uint*)(s.__Buf + (s.__i + 9) * 2) - 4522061) == 0 &&
				   s.__HaveMoreChars(11))
				{
					// Advances 11 characters: '<' plus the 10-letter name SHORT-NAME.
					s.__i += 11;
					
					bool bScanEndTag2;
					
					// IDENTIFIER.aed reads the value and reports through bScanEndTag2 whether an
					// end tag follows.
					o.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(13);	// "</SHORT-NAME>"
						// The end tag has one extra leading character, so the same constants as
						// the start tag are read one character later. The uint at __i covers the
						// two opening characters of the end tag. A mismatch goes to
						// __ExpectedEndTag.
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 23081287397408851 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 18296208496590932 |
						   *(uint*)(s.__Buf + (s.__i + 10) * 2) - 4522061) != 0) s.__ExpectedEndTag("SHORT-NAME");
						// Advances 12 characters: '</' plus the 10-letter name.
						s.__i += 12;
						
						// Consumes the closing character directly when it matches the code tested
						// at the end of the attribute loop; otherwise __SkipEndTag handles the
						// rest of the tag.
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				else
					throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.__File);
				
				// Pops SHORT-NAME so the next child is pushed at the same depth.
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "SHORT-NAME-FRAGMENTS";
				s.__AddCapacity(22);	// "<SHORT-NAME-FRAGMENTS/>"
				// The first two longs match SHORT-NAME's because the two tags share a prefix; the
				// three further longs tell them apart. Five longs cover the 20-character name
				// after '<'.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'S' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 23081287397408851 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 18296208496590932 |
				    *(long*)(s.__Buf + (s.__i + 9) * 2) - 19703441647796301 |
				    *(long*)(s.__Buf + (s.__i + 13) * 2) - 21673878153658450 |
				    *(long*)(s.__Buf + (s.__i + 17) * 2) - 23362783849349189) == 0 &&
				   s.__HaveMoreChars(21))
				{
					// Advances 21 characters: '<' plus the 20-letter name.
					s.__i += 21;
					
					bool bScanEndTag2;
					
					// If this tag is absent, the block is skipped and the field stays null, with
					// no error.
					o.m_SHORT_NAME_FRAGMENTS = HW_PINSHORT_NAME_FRAGMENTS.hhh(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(23);	// "</SHORT-NAME-FRAGMENTS>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 23081287397408851 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 18296208496590932 |
						   *(long*)(s.__Buf + (s.__i + 10) * 2) - 19703441647796301 |
						   *(long*)(s.__Buf + (s.__i + 14) * 2) - 21673878153658450 |
						   *(long*)(s.__Buf + (s.__i + 18) * 2) - 23362783849349189) != 0) s.__ExpectedEndTag("SHORT-NAME-FRAGMENTS");
						// Advances 22 characters: '</' plus the 20-letter name.
						s.__i += 22;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "LONG-NAME";
				s.__AddCapacity(11);	// "<LONG-NAME/>"
				// The 9-letter name LONG-NAME is covered by two longs and one ushort, so a match
				// advances 10.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'L' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 19985058359083084 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 21673852384706605 |
				    *(ushort*)(s.__Buf + (s.__i + 9) * 2) - 69) == 0 &&
				   s.__HaveMoreChars(10))
				{
					s.__i += 10;
					
					bool bScanEndTag2;
					
					// MULTILANGUAGE_LONG_NAME.aeo reads the value. __ToXml writes it back with the
					// type name MULTILANGUAGE-LONG-NAME.
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(12);	// "</LONG-NAME>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 19985058359083084 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 21673852384706605 |
						   *(ushort*)(s.__Buf + (s.__i + 10) * 2) - 69) != 0) s.__ExpectedEndTag("LONG-NAME");
						s.__i += 11;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "DESC";
				s.__AddCapacity(6);	// "<DESC/>"
				// The 4-letter name DESC fits in a single long, so one compare is enough and a
				// match advances 5.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'D' &&
				   *(long*)(s.__Buf + (s.__i + 1) * 2) - 18859179926421572 == 0 &&
				   s.__HaveMoreChars(5))
				{
					s.__i += 5;
					
					bool bScanEndTag2;
					
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(7);	// "</DESC>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 18859179926421572) != 0) s.__ExpectedEndTag("DESC");
						// Advances 6 characters: '</' plus the 4-letter name.
						s.__i += 6;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "CATEGORY";
				s.__AddCapacity(10);	// "<CATEGORY/>"
				// The 8-letter name CATEGORY fits exactly in two longs, so a match advances 9.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'C' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 19422134174548035 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 25051625119744071) == 0 &&
				   s.__HaveMoreChars(9))
				{
					s.__i += 9;
					
					bool bScanEndTag2;
					
					o.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(11);	// "</CATEGORY>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 19422134174548035 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 25051625119744071) != 0) s.__ExpectedEndTag("CATEGORY");
						s.__i += 10;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "ADMIN-DATA";
				s.__AddCapacity(12);	// "<ADMIN-DATA/>"
				// The 10-letter name ADMIN-DATA needs two longs and a uint, so a match advances
				// 11.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'A' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 20548004016816193 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 18296165546917966 |
				    *(uint*)(s.__Buf + (s.__i + 9) * 2) - 4259924) == 0 &&
				   s.__HaveMoreChars(11))
				{
					s.__i += 11;
					
					bool bScanEndTag2;
					
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(13);	// "</ADMIN-DATA>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 20548004016816193 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 18296165546917966 |
						   *(uint*)(s.__Buf + (s.__i + 10) * 2) - 4259924) != 0) s.__ExpectedEndTag("ADMIN-DATA");
						s.__i += 12;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "INTRODUCTION";
				s.__AddCapacity(14);	// "<INTRODUCTION/>"
				// The 12-letter name INTRODUCTION fills three longs, so a match advances 13.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'I' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 23081308872638537 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 18859188516290639 |
				    *(long*)(s.__Buf + (s.__i + 9) * 2) - 21955387490631764) == 0 &&
				   s.__HaveMoreChars(13))
				{
					s.__i += 13;
					
					bool bScanEndTag2;
					
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(15);	// "</INTRODUCTION>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 23081308872638537 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 18859188516290639 |
						   *(long*)(s.__Buf + (s.__i + 10) * 2) - 21955387490631764) != 0) s.__ExpectedEndTag("INTRODUCTION");
						s.__i += 14;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "ANNOTATIONS";
				s.__AddCapacity(13);	// "<ANNOTATIONS/>"
				// The 11-letter name ANNOTATIONS needs two longs, a uint and a ushort, so a match
				// advances 12.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'A' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 22236858172702785 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 20548034081390676 |
				    *(uint*)(s.__Buf + (s.__i + 9) * 2) - 5111887 |
				    *(ushort*)(s.__Buf + (s.__i + 11) * 2) - 83) == 0 &&
				   s.__HaveMoreChars(12))
				{
					s.__i += 12;
					
					bool bScanEndTag2;
					
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(14);	// "</ANNOTATIONS>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 22236858172702785 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 20548034081390676 |
						   *(uint*)(s.__Buf + (s.__i + 10) * 2) - 5111887 |
						   *(ushort*)(s.__Buf + (s.__i + 12) * 2) - 83) != 0) s.__ExpectedEndTag("ANNOTATIONS");
						s.__i += 13;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "HW-TYPE-REF";
				s.__AddCapacity(13);	// "<HW-TYPE-REF/>"
				// The 11-letter name HW-TYPE-REF uses the same long, long, uint and ushort layout
				// as ANNOTATIONS, and a match advances 12.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'H' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 23644091322925128 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 12666670309965913 |
				    *(uint*)(s.__Buf + (s.__i + 9) * 2) - 4522066 |
				    *(ushort*)(s.__Buf + (s.__i + 11) * 2) - 70) == 0 &&
				   s.__HaveMoreChars(12))
				{
					s.__i += 12;
					
					bool bScanEndTag2;
					
					// HW_PINHW_TYPE_REF.hhi parses the reference and sets bScanEndTag2 as the
					// other child parsers do.
					o.m_HW_TYPE_REF = HW_PINHW_TYPE_REF.hhi(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(14);	// "</HW-TYPE-REF>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 23644091322925128 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 12666670309965913 |
						   *(uint*)(s.__Buf + (s.__i + 10) * 2) - 4522066 |
						   *(ushort*)(s.__Buf + (s.__i + 12) * 2) - 70) != 0) s.__ExpectedEndTag("HW-TYPE-REF");
						s.__i += 13;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "HW-CATEGORY-REFS";
				s.__AddCapacity(18);	// "<HW-CATEGORY-REFS/>"
				// The 16-letter name HW-CATEGORY-REFS fills four longs, so a match advances 17.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'H' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 18859016718843976 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 19985019704705089 |
				    *(long*)(s.__Buf + (s.__i + 9) * 2) - 12666756209442895 |
				    *(long*)(s.__Buf + (s.__i + 13) * 2) - 23362723719217234) == 0 &&
				   s.__HaveMoreChars(17))
				{
					s.__i += 17;
					
					bool bScanEndTag2;
					
					o.m_HW_CATEGORY_REFS = HW_PINHW_CATEGORY_REFS.hhl(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(19);	// "</HW-CATEGORY-REFS>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 18859016718843976 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 19985019704705089 |
						   *(long*)(s.__Buf + (s.__i + 10) * 2) - 12666756209442895 |
						   *(long*)(s.__Buf + (s.__i + 14) * 2) - 23362723719217234) != 0) s.__ExpectedEndTag("HW-CATEGORY-REFS");
						s.__i += 18;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "HW-ATTRIBUTE-VALUES";
				s.__AddCapacity(21);	// "<HW-ATTRIBUTE-VALUES/>"
				// The 19-letter name HW-ATTRIBUTE-VALUES needs four longs, a uint and a ushort, so
				// a match advances 20.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'H' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 18296066765422664 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 20548025492701268 |
				    *(long*)(s.__Buf + (s.__i + 9) * 2) - 19422134175858754 |
				    *(long*)(s.__Buf + (s.__i + 13) * 2) - 21392377408520237 |
				    *(uint*)(s.__Buf + (s.__i + 17) * 2) - 4522069 |
				    *(ushort*)(s.__Buf + (s.__i + 19) * 2) - 83) == 0 &&
				   s.__HaveMoreChars(20))
				{
					s.__i += 20;
					
					bool bScanEndTag2;
					
					o.m_HW_ATTRIBUTE_VALUES = HW_PINHW_ATTRIBUTE_VALUES.hhn(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(22);	// "</HW-ATTRIBUTE-VALUES>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 18296066765422664 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 20548025492701268 |
						   *(long*)(s.__Buf + (s.__i + 10) * 2) - 19422134175858754 |
						   *(long*)(s.__Buf + (s.__i + 14) * 2) - 21392377408520237 |
						   *(uint*)(s.__Buf + (s.__i + 18) * 2) - 4522069 |
						   *(ushort*)(s.__Buf + (s.__i + 20) * 2) - 83) != 0) s.__ExpectedEndTag("HW-ATTRIBUTE-VALUES");
						// Advances 21 characters: '</' plus the 19-letter name.
						s.__i += 21;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "PIN-NUMBER";
				s.__AddCapacity(12);	// "<PIN-NUMBER/>"
				// The 10-letter name PIN-NUMBER needs two longs and a uint, so a match advances
				// 11.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'P' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 12666708964212816 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 18577679180955726 |
				    *(uint*)(s.__Buf + (s.__i + 9) * 2) - 5374021) == 0 &&
				   s.__HaveMoreChars(11))
				{
					s.__i += 11;
					
					bool bScanEndTag2;
					
					// INTEGER.obl reads the pin number. __ToXml writes it back with the type name
					// INTEGER.
					o.m_PIN_NUMBER = INTEGER.obl(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(13);	// "</PIN-NUMBER>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 12666708964212816 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 18577679180955726 |
						   *(uint*)(s.__Buf + (s.__i + 10) * 2) - 5374021) != 0) s.__ExpectedEndTag("PIN-NUMBER");
						s.__i += 12;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				s.__nPath--;
				
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
				s.__nPath++;
				s.__Path[s.__nPath] = "VARIATION-POINT";
				s.__AddCapacity(17);	// "<VARIATION-POINT/>"
				// The 15-letter name VARIATION-POINT needs three longs, a uint and a ushort, so a
				// match advances 16.
				if(*(ushort*)(s.__Buf + s.__i * 2) == (ushort) '<' &&
				   *(ushort*)(s.__Buf + (s.__i + 1) * 2) == (ushort) 'V' &&
				   (*(long*)(s.__Buf + (s.__i + 1) * 2) - 20548025491456086 |
				    *(long*)(s.__Buf + (s.__i + 5) * 2) - 22236836698259521 |
				    *(long*)(s.__Buf + (s.__i + 9) * 2) - 22236866760474702 |
				    *(uint*)(s.__Buf + (s.__i + 13) * 2) - 5111881 |
				    *(ushort*)(s.__Buf + (s.__i + 15) * 2) - 84) == 0 &&
				   s.__HaveMoreChars(16))
				{
					s.__i += 16;
					
					bool bScanEndTag2;
					
					// Written with its namespace because, inside this class, VARIATION_POINT also
					// names the property declared above.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTag2);
					
					if(bScanEndTag2)
					{
						s.__AddCapacity(18);	// "</VARIATION-POINT>"
						if((*(uint*)(s.__Buf + s.__i * 2) - 3080252 |
						   *(long*)(s.__Buf + (s.__i + 2) * 2) - 20548025491456086 |
						   *(long*)(s.__Buf + (s.__i + 6) * 2) - 22236836698259521 |
						   *(long*)(s.__Buf + (s.__i + 10) * 2) - 22236866760474702 |
						   *(uint*)(s.__Buf + (s.__i + 14) * 2) - 5111881 |
						   *(ushort*)(s.__Buf + (s.__i + 16) * 2) - 84) != 0) s.__ExpectedEndTag("VARIATION-POINT");
						s.__i += 17;
						
						if(*(ushort*)(s.__Buf + s.__i * 2) == 62) s.__i++; else s.__SkipEndTag();
					}
				}
				
				// Last child. Any following element that is not one of these children in their
				// sequence is still unread here and is left for the caller.
				s.__nPath--;
				
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
			}
			else
			{
				// skip white space, CDATA and comments
				s.__SkipWhiteSpaceEx();
			}
			// Returns the object with only the found attributes and children set. Absent optional
			// children stay null.
			return o;
		}
	}
}
#pragma warning restore 1591
