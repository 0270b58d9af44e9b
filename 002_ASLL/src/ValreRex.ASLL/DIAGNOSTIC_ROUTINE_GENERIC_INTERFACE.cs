/*
 * Reads and writes one DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE element as XML. Its attributes and
 * child elements are held as typed members: six are declared here and the rest are inherited from
 * ARATPBluePrint. ToXml writes the opening tag with the optional S, T and UUID attributes, then
 * each non-null child in one fixed order, and every child writes itself through its own ToXml.
 * FromXml wraps the text in an XmlScanner and passes it to evq, which reads the scanner's UTF-16
 * buffer through raw pointers. evq first loops over attributes, then runs one block per child in
 * the same order the writer uses, and hands each child's content to that child type's reader.
 * Every block moves the shared scanner position and stores its element name in a counter-indexed
 * array, incrementing the counter before and decrementing it after.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE;
namespace ValreRex.ASLL
{
	using System;
	using int8 = System.SByte;
	using uint8 = System.Byte;
	using int16 = System.Int16;
	using uint16 = System.UInt16;
	using int32 = System.Int32;
	using uint32 = System.UInt32;
	using int64 = System.Int64;

	using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

	/// <summary>
	/// Adds six child members to what ARATPBluePrint supplies. The 14 child elements, inherited
	/// ones included, are written and read in one order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
	/// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND. Any change to
	/// that order must be made in both __n2db1beb22c24b1d2b270bcc3 and evq.
	/// </summary>
	public class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE : ARATPBluePrint
	{
	
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child, the second element after SHORT-NAME. Null means
		/// the element is omitted on write, and the reader leaves it null when the element is
		/// absent.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		public DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		
		/// <summary>
		/// Holds the VARIATION-POINT child, ninth in the element order. It is written only when
		/// non-null and read only if it appears right after the ANNOTATIONS position.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}
		
		/// <summary>
		/// Holds the BLUEPRINT-POLICYS child, tenth in order. Its type has its own reader, evn,
		/// which evq calls once the opening tag has been matched.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		
		public DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return this.m_BLUEPRINT_POLICYS;
			}
			set
			{
				this.m_BLUEPRINT_POLICYS = value;
			}
		}
		
		/// <summary>
		/// Holds the IS-SERVICE child as a BOOLEAN object rather than a bool, so null can stand for
		/// "element not present". Both the writer and the reader treat it that way.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE;
		
		public BOOLEAN IS_SERVICE
		{
			get
			{
				return this.m_IS_SERVICE;
			}
			set
			{
				this.m_IS_SERVICE = value;
			}
		}
		
		/// <summary>
		/// Holds the NAMESPACES child, thirteenth in order. It is filled by the evp reader of its
		/// own type.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES m_NAMESPACES;
		
		public DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES NAMESPACES
		{
			get
			{
				return this.m_NAMESPACES;
			}
			set
			{
				this.m_NAMESPACES = value;
			}
		}
		
		/// <summary>
		/// Holds the SERVICE-KIND child, the last element in the order. It is read through
		/// SERVICE_PROVIDER_ENUM.oev and written with type name SERVICE-PROVIDER-ENUM.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		
		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get
			{
				return this.m_SERVICE_KIND;
			}
			set
			{
				this.m_SERVICE_KIND = value;
			}
		}
		

		/// <summary>
		/// Writes the whole element and then a CR LF pair after its closing part, so sibling
		/// elements written in sequence each start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The element body is written by the internal method below, which also serves callers
			// that need no trailing line break.
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the opening tag, the attributes, the child elements and the closing part. sTag is
		/// the element name to use and sType is the type name the caller expects. sTag must not be
		/// null, because its Length is read in the first statement.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed overheads, the tag length, and eight per character of each non-null
			// attribute. Example: sTag "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE" (36 characters), S
			// and T null, and a 36-character UUID give 5+36+5+0+5+0+8+288+36+12 = 395.
			int nCount = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) +
				36 + 12;

			// The figure computed above is handed to the writer before any character of this
			// element is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint32)nCount);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			
			// An xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name. When the two match, the type is implied and nothing is
			// written.
			if (sType != "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE")
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE\"");
				
			// Each attribute is written only when its string is non-null, in the order S, T, UUID.
			// Its value goes through a separate writer call rather than the plain-text one used
			// for the fixed parts.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
				
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
				
			if (this.m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
				
			
			// The start tag is closed with '>' and a line break even when every child is null. The
			// element is therefore never written in self-closing form.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children follow the fixed order evq expects. Each one receives its element name and,
			// where its ToXml takes one, its type name. Null children are skipped, so absent
			// elements simply do not appear.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
			
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); 
			
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); 
			
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); 
			
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); 
			
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); 
			
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); 
			
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); 
			
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); 
			
			if (m_BLUEPRINT_POLICYS != null)
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); 
			
			if (m_SHORT_NAME_PATTERN != null)
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); 
			
			// IS_SERVICE is a reference type, so this null check separates "not set" from a false
			// value.
			if (m_IS_SERVICE != null)
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); 
			
			if (m_NAMESPACES != null)
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); 
			
			if (m_SERVICE_KIND != null)
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); 
			
			// The final call receives the same sTag used for the opening tag, after all children
			// have been written.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be
		/// DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE. The end-tag flag evq reports is discarded, because
		/// nothing follows the root here.
		/// </summary>
		public static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE FromXml(string sXml)
		{
			DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE r;
			
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The scanner is created for this one call and disposed by the using block before the
			// result is returned. The parsed object keeps no reference to it.
			using (XmlScanner scan = new XmlScanner(sXml, "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE", false))
			{
				bool bScanEndTag;
			
				r = evq(scan, out bScanEndTag);
			}

			return r;
		}


		/// <summary>
		/// Parses one element from scanner s, which must be positioned just after the element name
		/// in its start tag. It returns a new object with the recognised attributes and children
		/// filled in. bScanEndTag tells the caller whether a closing tag still has to be matched.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE evq(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE r = new DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE();
			
			// These flags exist only to reject a repeated S, T or UUID attribute. The order in
			// which the attributes appear does not matter.
			bool bHasS, bHasT, bHasUUID, bChildEndTag;
			
			bHasUUID = false;
			bHasT = false;
			bHasS = false;
			
			// Each pass handles one attribute or the end of the start tag. The loop leaves only
			// through the two breaks on '>' or '/>', or through an exception.
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Five is the longest lookahead any test in this loop reads: the five characters
				// of "UUID=".
				s.__n25847212264bcb4a2fbc2383(5);
				
				// The name of the attribute being tested is stored on the scanner before each test
				// and reset to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One 32-bit read covers the two UTF-16 characters at the current position, so the
				// name and its '=' are compared together. A longer attribute name beginning with S
				// fails this test because its second character is not '='.
				if (*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053) // "S="
				{
					// The position moves past the name and '=' before the duplicate check. The
					// value itself is read by the scanner call below and stored as a string.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHasS)
						throw new XmlScanException(Error.AttributeTwice, "S", s.__nc56c8504fd170a4b9af90909);

					r.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0054) // "T="
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHasT)
						throw new XmlScanException(Error.AttributeTwice, "T", s.__nc56c8504fd170a4b9af90909);

					r.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// UUID= is five characters long. The first character is tested alone as a quick
				// reject. Then the difference of a 64-bit read of the first four characters is
				// ORed with the 16-bit difference of the fifth character from '=', and only an
				// exact match leaves zero.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x55 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0044004900550055) |
					(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x3D)) == 0)
				{
					// This skips all five matched characters, name plus '='.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bHasUUID)
						throw new XmlScanException(Error.AttributeTwice, "UUID", s.__nc56c8504fd170a4b9af90909);

					r.m_UUID = s.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}

				// '>' ends the attribute list of a start tag that has content. It is left
				// unconsumed here and handled after the loop.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
					break;

				// A '/' directly followed by '>' marks a self-closing tag. This also ends the loop
				// without consuming anything.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x2F && *(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x3E)
					break;

				// Any attribute other than S, T or UUID falls through to this scanner call, and
				// the loop then tests again at the new position.
				s.__n81a45d805e05f83160c284ff();
			}
			
			s.__n24ab43d3dfc57203cd8291af = null;
			// Set to true by default, which is correct for the '>' case. The self-closing case
			// replaces it with the result of a scanner call.
			bScanEndTag = true;
			if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// In the '/>' case the flag comes from this call. When it returns false, all 14
				// child blocks below are skipped, including the required SHORT-NAME check.
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			
			// Each child block runs only while bScanEndTag is true. Every block follows the same
			// steps: a scanner call, pushing the element name, a lookahead request, matching the
			// opening tag, calling the child reader, matching the closing tag, and popping the
			// name.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The counter is raised and the element name stored at the new index, so the
				// scanner can refer to the element being parsed. The matching decrement follows
				// the block.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The lookahead is one more than the length of '<' plus the element name. In every
				// block here that gives 11 + 1 = 12 for "<SHORT-NAME", and the closing check below
				// uses 12 + 1 = 13 for "</SHORT-NAME".
				s.__n25847212264bcb4a2fbc2383(12);
			
				// "<SHORT-NAME" spans offsets 0 to 10. Offsets 0 and 1 are tested singly as quick
				// rejects. 64-bit reads at offsets 1 and 5 plus a 32-bit read at 9 then cover
				// offsets 1 to 10, and their ORed differences are zero only on an exact match. The
				// final scanner call with the length 11 must also succeed.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x53 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0052004F00480053) |
					*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x0041004E002D0054 |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0045004DU)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// The whole opening tag name is consumed so that the child reader starts where
					// evq itself starts, just after the element name.
					s.__nfbf985a0b409cfd823ca7453 += 11;
					// The child reader reports through bChildEndTag whether a closing tag follows.
					// When it does not, nothing more is consumed for this element.
					r.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// The closing tag is matched in one expression. A 32-bit read takes the
						// '<' and '/' pair, and the name chunks start at offset 2, one character
						// later than in the opening check.
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0052004F00480053 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0041004E002D0054 |
							 *(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0045004DU) != 0)
						{
							// A mismatched closing tag is passed to this scanner call with the
							// expected name. No exception is raised in this method for that case.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						
						// This moves past "</" plus the ten name characters: 2 + 10 = 12.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// A '>' right after the name is consumed directly. Any other character is
						// handed to the scanner call in the else branch.
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
					// SHORT-NAME is the only child whose absence raises an exception. The other 13
					// blocks have no else branch and leave their member null.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				
				// This pops the name pushed at the start of the block. The push and pop must stay
				// paired so the counter returns to its earlier value for the next sibling block.
				s.__n422bc3492ff34cb974613531--;
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
			
				// "<SHORT-NAME-FRAGMENTS" is 21 characters. After the two single-character
				// rejects, five 64-bit reads at offsets 1, 5, 9, 13 and 17 cover offsets 1 to 20.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x53 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0052004F00480053) |
					*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x0041004E002D0054 |
					*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
					0x0046002D0045004D |
					*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
					0x004D004700410052 |
					*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) -
					0x00530054004E0045) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					// The fragments reader belongs to this element's own nested type. Only the tag
					// matching is done here.
					r.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS.evl(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0052004F00480053 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0041004E002D0054 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x0046002D0045004D |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
							 0x004D004700410052 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) -
							 0x00530054004E0045) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
			
				// "<LONG-NAME" is 10 characters: two 64-bit reads cover offsets 1 to 8, and a
				// 16-bit difference covers offset 9. The (uint16) cast limits that difference to
				// one character before it is ORed with the wider differences.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x4C &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0047004E004F004C) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x004D0041004E002D |
					(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x45)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0047004E004F004C |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x004D0041004E002D |
							(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x45)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
			
				// "<DESC" is five characters, so a single 64-bit read from offset 1 covers the
				// whole name.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x44 &&
					(*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 
					0x0043005300450044 == 0) &&
					s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						// "</DESC" is six characters: the 32-bit read for "</" plus one 64-bit
						// read at offset 2. That is why the position then moves by 6.
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0043005300450044) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
			
				// "<CATEGORY" is nine characters, covered by two 64-bit reads at offsets 1 and 5
				// after the single-character tests.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x43 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0045005400410043) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x00590052004F0047) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					r.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0045005400410043 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x00590052004F0047) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
			
				// ADMIN-DATA is read through the fully qualified ADMIN_DATA type, because the
				// simple name could also refer to the inherited member of the same name.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x41 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 
					0x0049004D00440041) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x00410044002D004E |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00410054U)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0049004D00440041 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x00410044002D004E |
							(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00410054U)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
			
				// "<INTRODUCTION" is 13 characters. Three 64-bit reads at offsets 1, 5 and 9 cover
				// offsets 1 to 12.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x49 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 
					0x00520054004E0049) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 
					0x004300550044004F |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 
					0x004E004F00490054) == 0 && 
					s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x00520054004E0049 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x004300550044004F |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x004E004F00490054) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
			
				// "<ANNOTATIONS" is 12 characters. Offsets 1 to 10 are covered by two 64-bit reads
				// and a 32-bit read, and the last character at offset 11 is tested as a separate
				// 16-bit condition.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x41 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x004F004E004E0041) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x0049005400410054 |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E004FU)) == 0 &&
					(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 0x53) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					// As with ADMIN-DATA, the type name is qualified because the inherited member
					// shares the name ANNOTATIONS.
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x004F004E004E0041 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0049005400410054 |
							 (int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E004FU) |
							 (uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x53)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
			
				// "<VARIATION-POINT" is 16 characters: three 64-bit reads, a 32-bit read at offset
				// 13 and a 16-bit difference at offset 15.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x56 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0049005200410056) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x004F004900540041 |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
					0x004F0050002D004E |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004E0049U) |
					(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 0x54)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0049005200410056 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x004F004900540041 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x004F0050002D004E |
							(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004E0049U) |
							(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 0x54)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
				s.__n25847212264bcb4a2fbc2383(19);
			
				// "<BLUEPRINT-POLICYS" is 18 characters: four 64-bit reads cover offsets 1 to 16,
				// and a 16-bit difference covers offset 17.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x42 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x00450055004C0042) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x004E004900520050 |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
					0x004F0050002D0054 |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) -
					0x005900430049004C |
					(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x53)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(18))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18;
					r.m_BLUEPRINT_POLICYS = DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS.evn(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x00450055004C0042 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x004E004900520050 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x004F0050002D0054 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
							 0x005900430049004C |
							(uint16)(*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x53)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 19;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
				s.__n25847212264bcb4a2fbc2383(20);
			
				// "<SHORT-NAME-PATTERN" shares its first 11 characters with "<SHORT-NAME". Because
				// SHORT-NAME is matched earlier and an exact match here requires all 19
				// characters, the two tags cannot be confused.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x53 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 
					0x0052004F00480053) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054 |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0050002D0045004D |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0045005400540041 |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004E0052U)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(19))
				{
					s.__nfbf985a0b409cfd823ca7453 += 19;
					// SHORT-NAME-PATTERN is parsed as a STRING, matching the type name the writer
					// passes for it.
					r.m_SHORT_NAME_PATTERN = STRING.aee(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(21);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0052004F00480053 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0041004E002D0054 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x0050002D0045004D |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) -
							 0x0045005400540041 |
							(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004E0052U)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 20;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IS-SERVICE";
				s.__n25847212264bcb4a2fbc2383(12);
			
				// "<IS-SERVICE" is 11 characters: two 64-bit reads plus a 32-bit read at offset 9.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x49 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0053002D00530049) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x0049005600520045 |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00450043U)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					r.m_IS_SERVICE = BOOLEAN.nvw(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0053002D00530049 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0049005600520045 |
							(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00450043U)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("IS-SERVICE");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAMESPACES";
				s.__n25847212264bcb4a2fbc2383(12);
			
				// "<NAMESPACES" is 11 characters and uses the same chunking as IS-SERVICE.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x4E &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0045004D0041004E) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x0043004100500053 |
					(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00530045U)) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					r.m_NAMESPACES = DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES.evp(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0045004D0041004E |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x0043004100500053 |
							(int64)(uint32)(*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00530045U)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("NAMESPACES");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-KIND";
				s.__n25847212264bcb4a2fbc2383(14);
			
				// "<SERVICE-KIND" is 13 characters: three 64-bit reads at offsets 1, 5 and 9. This
				// is the last child block.
				if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C &&
					*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x53 &&
					((*(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) -
					0x0056005200450053) |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) -
					0x002D004500430049 |
					 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) -
					0x0044004E0049004B) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					r.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out bChildEndTag);
	
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if ((*(uint32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003CU |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) -
							 0x0056005200450053 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) -
							 0x002D004500430049 |
							 *(int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) -
							 0x0044004E0049004B) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SERVICE-KIND");
						}
						
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(uint16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E) // '>'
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
			}
			
			// One more scanner call follows the last child block. It runs even when bScanEndTag is
			// false and every block was skipped.
			s.__n5e747b5623309ecb8547ce49();

			// Members whose elements were absent remain null in the returned object, and ToXml
			// treats null members as absent.
			return r;
		}
	}
}
