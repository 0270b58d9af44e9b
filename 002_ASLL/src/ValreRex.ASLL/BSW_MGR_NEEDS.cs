/*
 * Converts a BSW-MGR-NEEDS element between XML text and an object of this class. ToXml writes a
 * start tag with optional S, T and UUID attributes, then up to eight child elements in a fixed
 * order. FromXml and bic read that same shape back through a scanner, matching attribute and tag
 * names by reading packed 16-bit character values through unsafe pointers at the scanner's current
 * position. Children are read in one fixed sequence and each is handed to its own type's parser;
 * only SHORT-NAME is required. Around each child, bic increments the scanner's depth counter and
 * stores the element name at that depth, then decrements the counter afterwards, and every child
 * block keeps that pairing.
 */
using ValreRex.Xml.Dialects.File_BSW_MGR_NEEDS;
/*
This is source file of the converter from XML to object structure and reverse.
*/
#pragma warning disable CS0659 //Object hashing
#pragma warning disable CS1574 //XML comment
#pragma warning disable CS1591 //XML comment
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL{

	/**<summary>Class BSW_MGR_NEEDS definition.</summary>*/
	public class BSW_MGR_NEEDS : ARIdentifiable {

		#region XML member definitions
		/**<summary>Definition of internal member m_SHORT_NAME_FRAGMENTS.</summary>*/
		protected BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/**<summary>Definition of property SHORT_NAME_FRAGMENTS.</summary>*/
		public BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{ 
			// A null value leaves SHORT-NAME-FRAGMENTS out of the ToXml output, and bic assigns it
			// only when that element directly follows SHORT-NAME.
			get{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		#endregion

		/**<summary>Conversion of object instance to xml stream.</summary>*/
		 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType = null){
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The internal writer produces the whole element, and the CR LF written afterwards
			// puts the next output on a new line.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		/**<summary>Internal conversion of object to XML stream.</summary>*/
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType){
			int nSize;
			// The sum counts fixed tag and attribute overhead plus eight per attribute character.
			// For example, with sTag "BSW-MGR-NEEDS" (13 characters), S and T null and a
			// 36-character UUID, it is 5+13+5+0+5+0+8+288+13+12 = 349.
			nSize = 5 + sTag.Length + 5 + (m_S==null?0:8*m_S.Length) + 5 + (m_T==null?0:8*m_T.Length) + 8 + (m_UUID==null?0:8*m_UUID.Length) + 13 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written whenever sType differs from this element's own
			// type name. That includes the null that ToXml passes by default, so it is left out
			// only when the caller names this exact type.
			if( sType != "BSW-MGR-NEEDS" ){ sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-MGR-NEEDS\""); }
			// Each attribute is written only when it is non-null, in S, T, UUID order. The value
			// goes through a separate call from the fixed text around it.
			if( m_S != null ){ sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
			if( m_T != null ){ sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
			if( m_UUID != null ){ sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
			// The start tag is always closed with '>' and a line break, so this writer never
			// produces a self-closing tag, even when there are no children.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			// Children are written in the same order that bic reads them, so reordering these
			// lines without also changing bic stops the output from reading back.
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are passed no type argument.
			if( m_SHORT_NAME != null ){ m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if( m_SHORT_NAME_FRAGMENTS != null ){ m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if( m_LONG_NAME != null ){ m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if( m_DESC != null ){ m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if( m_CATEGORY != null ){ m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if( m_ADMIN_DATA != null ){ m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if( m_INTRODUCTION != null ){ m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if( m_ANNOTATIONS != null ){ m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			// The element is closed with the same tag name that opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
#region Static XSD conversions between XML and object
		/**<summary>Static XML to object. Class method definition.</summary>*/
		static public BSW_MGR_NEEDS FromXml(string sXml){
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built over the whole string with the expected root name, and the
			// using block disposes it even when bic throws.
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "BSW-MGR-NEEDS"))
			{
				bool _;
				// The flag that tells whether an end tag followed is not needed at the top level,
				// so it is discarded.
				return bic(scanner, out _);
			}
		}
		/**<summary>Internal static XML to object. Class method definition.</summary>*/
		internal unsafe static BSW_MGR_NEEDS bic(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Every field starts out null, and only the attributes and children that are matched
			// get assigned.
			BSW_MGR_NEEDS result = new BSW_MGR_NEEDS();
			// One flag per attribute records whether it has already been seen, so a repeated
			// attribute is caught.
			bool bS = false, bT = false, bUUID = false;
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// Before each attribute test, this field is set to the attribute name being tried.
				// It is reset to null once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read compares two 16-bit characters against one packed constant.
				// The position is shifted left by one because each character takes two bytes in
				// the buffer.
				if( *((uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 3997779u)
				{
					// The position skips the two characters that the 32-bit compare covered.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS)
					{
						// A second S attribute throws Err29 with the attribute name, before the
						// earlier value can be overwritten.
						throw new XmlScanException(Error.Err29, "S", s.__nc56c8504fd170a4b9af90909);
					}
					// The value is read from the scanner and stored, and the loop continues
					// looking for more attributes.
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				// T is matched the same way as S, with its own packed constant.
				if( *((uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bT)
					{
						throw new XmlScanException(Error.Err29, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// UUID needs three tests: its first character alone, then a 64-bit read XORed
				// against the four packed letters, then the fifth character subtracted from '='.
				// The wider read happens only when the first character already matches.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 85u && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((long) 'U' + ((long) 'U'<<16) + ((long) 'I'<<32) + ((long) 'D'<<48))) == 0L && (UInt32)((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4)<<1))) - '='))  == 0u)
				{
					// The position advances by five, covering the four name letters and '='.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bUUID)
					{
						throw new XmlScanException(Error.Err29, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					bUUID = true;
					continue;
				}
				// The start tag ends either at '>' or at "/>". The second form checks the
				// following character as well.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == '>' || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == '/' && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == '>')
				{
					break;
				}
				// When no known attribute or tag end is at the position, this scanner call runs
				// and the loop tries again.
				s.__n81a45d805e05f83160c284ff();
			}
			// Once the attributes are done, the attribute-name field is cleared.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain '>' means content and an end tag follow, so the position steps past it and
			// bScanEndTag stays true. In the "/>" case, the scanner call decides the flag instead.
			if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are looked for only when an end tag is expected. Otherwise only the single
			// call in the else branch runs.
			if( bScanEndTag )
			{
				bool bChildEndTag;
				s.__n5e747b5623309ecb8547ce49();
				// The depth counter goes up and the child's name is stored at the new depth before
				// the match is tried. The counter goes back down after the block, whether or not
				// the child matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The number passed is the tag name length plus two. For SHORT-NAME (10 letters)
				// that gives 12, one more than the 11 characters of "<SHORT-NAME" checked next.
				s.__n25847212264bcb4a2fbc2383(12);
				// The test checks for '<' and the first letter, then compares the rest four
				// characters per 64-bit read and two per 32-bit read. The final call gets the
				// open-tag length of 11.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'S'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'S' + ((long) 'H'<<16) + ((long) 'O'<<32) + ((long) 'R'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'T' + ((long) '-'<<16) + ((long) 'N'<<32) + ((long) 'A'<<48))) == 0L
				 && (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) ^ ((UInt32) 'M' + ((UInt32) 'E'<<16))) == 0u
				 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// The position moves past "<SHORT-NAME", so the child parser starts at that
					// tag's attributes.
					s.__nfbf985a0b409cfd823ca7453 += 11;
					// The child parser reports through bChildEndTag whether a closing tag still
					// has to be consumed here.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
					if( bChildEndTag )
					{
						// Before the closing-tag check, the number passed is the name length plus
						// three: 13 for SHORT-NAME.
						s.__n25847212264bcb4a2fbc2383(13);
						// Each XOR is zero only when its characters match, and ORing them together
						// gives a single test. Any mismatch anywhere in "</SHORT-NAME" leaves a
						// nonzero result.
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'S' + ((long) 'H'<<16) + ((long) 'O'<<32) + ((long) 'R'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'T' + ((long) '-'<<16) + ((long) 'N'<<32) + ((long) 'A'<<48))) 
						  | (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ ((UInt32) 'M' + ((UInt32) 'E'<<16))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// The position skips the 12 characters of "</SHORT-NAME". It then steps
						// past a '>' found right there, or hands off to the scanner call when
						// something else is at that position.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When it is missing at this point,
					// Err09 is thrown and no later child is tried.
					throw new XmlScanException(Error.Err09, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// The depth is decremented before the next child is pushed, so every child sits at
				// the same depth.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS has 20 letters: 22 is passed here, 21 is the open-tag
				// length, and 23 and 22 are used for the closing tag.
				s.__n25847212264bcb4a2fbc2383(22);
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'S'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'S' + ((long) 'H'<<16) + ((long) 'O'<<32) + ((long) 'R'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'T' + ((long) '-'<<16) + ((long) 'N'<<32) + ((long) 'A'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) ^ ((long) 'M' + ((long) 'E'<<16) + ((long) '-'<<32) + ((long) 'F'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13)<<1))) ^ ((long) 'R' + ((long) 'A'<<16) + ((long) 'G'<<32) + ((long) 'M'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17)<<1))) ^ ((long) 'E' + ((long) 'N'<<16) + ((long) 'T'<<32) + ((long) 'S'<<48))) == 0L
				 && s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					// This child is optional. If it does not match, the field stays null and
					// scanning moves on to LONG-NAME.
					result.m_SHORT_NAME_FRAGMENTS = BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS.bib(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'S' + ((long) 'H'<<16) + ((long) 'O'<<32) + ((long) 'R'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'T' + ((long) '-'<<16) + ((long) 'N'<<32) + ((long) 'A'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ ((long) 'M' + ((long) 'E'<<16) + ((long) '-'<<32) + ((long) 'F'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14)<<1))) ^ ((long) 'R' + ((long) 'A'<<16) + ((long) 'G'<<32) + ((long) 'M'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18)<<1))) ^ ((long) 'E' + ((long) 'N'<<16) + ((long) 'T'<<32) + ((long) 'S'<<48))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME checks its ninth letter by subtracting 'E' and testing for zero, since
				// eight letters fill the two 64-bit reads.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'L'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'L' + ((long) 'O'<<16) + ((long) 'N'<<32) + ((long) 'G'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) '-' + ((long) 'N'<<16) + ((long) 'A'<<32) + ((long) 'M'<<48))) == 0L
				 && (UInt32)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) - 'E') == 0u
				 && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(12);
						// On the closing side, the single trailing 'E' is XORed as a 16-bit value
						// and ORed into the long result.
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'L' + ((long) 'O'<<16) + ((long) 'N'<<32) + ((long) 'G'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) '-' + ((long) 'N'<<16) + ((long) 'A'<<32) + ((long) 'M'<<48))) 
						  | (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ 'E')  ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// For DESC (4 letters), the same pattern gives 6 here, 5 for "<DESC", then 7 and 6
				// for "</DESC".
				s.__n25847212264bcb4a2fbc2383(6);
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'D'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'D' + ((long) 'E'<<16) + ((long) 'S'<<32) + ((long) 'C'<<48))) == 0L
				 && s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(7);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'D' + ((long) 'E'<<16) + ((long) 'S'<<32) + ((long) 'C'<<48))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY has exactly eight letters, so two 64-bit reads cover the whole name
				// after the first-letter test.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'C'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'C' + ((long) 'A'<<16) + ((long) 'T'<<32) + ((long) 'E'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'G' + ((long) 'O'<<16) + ((long) 'R'<<32) + ((long) 'Y'<<48))) == 0L
				 && s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'C' + ((long) 'A'<<16) + ((long) 'T'<<32) + ((long) 'E'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'G' + ((long) 'O'<<16) + ((long) 'R'<<32) + ((long) 'Y'<<48))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA ends with a 32-bit compare of its last two letters, the same as
				// SHORT-NAME.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'A'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'A' + ((long) 'D'<<16) + ((long) 'M'<<32) + ((long) 'I'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'N' + ((long) '-'<<16) + ((long) 'D'<<32) + ((long) 'A'<<48))) == 0L
				 && (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) ^ ((UInt32) 'T' + ((UInt32) 'A'<<16))) == 0u
				 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					result.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'A' + ((long) 'D'<<16) + ((long) 'M'<<32) + ((long) 'I'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'N' + ((long) '-'<<16) + ((long) 'D'<<32) + ((long) 'A'<<48))) 
						  | (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ ((UInt32) 'T' + ((UInt32) 'A'<<16))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION has twelve letters, which fit exactly in three 64-bit reads.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'I'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'I' + ((long) 'N'<<16) + ((long) 'T'<<32) + ((long) 'R'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'O' + ((long) 'D'<<16) + ((long) 'U'<<32) + ((long) 'C'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) ^ ((long) 'T' + ((long) 'I'<<16) + ((long) 'O'<<32) + ((long) 'N'<<48))) == 0L
				 && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'I' + ((long) 'N'<<16) + ((long) 'T'<<32) + ((long) 'R'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'O' + ((long) 'D'<<16) + ((long) 'U'<<32) + ((long) 'C'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ ((long) 'T' + ((long) 'I'<<16) + ((long) 'O'<<32) + ((long) 'N'<<48))) ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS has eleven letters: two 64-bit reads, one 32-bit read, and a 16-bit
				// compare for the final 'S'.
				if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 60u
				 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) == 'A'
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)<<1))) ^ ((long) 'A' + ((long) 'N'<<16) + ((long) 'N'<<32) + ((long) 'O'<<48))) == 0L
				 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)<<1))) ^ ((long) 'T' + ((long) 'A'<<16) + ((long) 'T'<<32) + ((long) 'I'<<48))) == 0L
				 && (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)<<1))) ^ ((UInt32) 'O' + ((UInt32) 'N'<<16))) == 0u
				 && (*((Int16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11)<<1))) ^ 'S') == 0
				 && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					// A parse result is stored only when the tag matched. An unmatched optional
					// child leaves its field null.
					result.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bChildEndTag);
					if( bChildEndTag )
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if( ((*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) ^ ((UInt32) '<' + ((UInt32) '/'<<16)))  
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<<1))) ^ ((long) 'A' + ((long) 'N'<<16) + ((long) 'N'<<32) + ((long) 'O'<<48))) 
						  | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<<1))) ^ ((long) 'T' + ((long) 'A'<<16) + ((long) 'T'<<32) + ((long) 'I'<<48))) 
						  | (*((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<<1))) ^ ((UInt32) 'O' + ((UInt32) 'N'<<16))) 
						  | (*((Int16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12)<<1))) ^ 'S') ) != 0L )
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if( *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453<<1))) == 62u ) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				// This final decrement returns the depth to its value before the child sequence
				// began.
				s.__n422bc3492ff34cb974613531--;
				// This call runs after the last child slot, whether or not ANNOTATIONS was
				// present.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When the element closed with "/>" and no end tag is expected, only this call
				// runs, and all child fields stay null.
				s.__n5e747b5623309ecb8547ce49();
			}
			// The object is returned with whatever attributes and children were matched.
			return result;
		}
#endregion
	}
}
