/*
 * Maps one CP-SOFTWARE-CLUSTER-RESOURCE-POOL XML element to an object and back. ToXml writes a
 * start tag carrying the optional S, T and UUID attributes, plus an xsi:type attribute when
 * needed. It then writes each non-null child in a fixed order, and the two FromXml methods read
 * the same attributes and children back in that same order through a SnapScanner. Parsing compares
 * raw chars at the scanner's current position in its buffer and moves that position forward by
 * exactly the count it matched, so each step depends on where the step before left it. Every child
 * except SHORT-NAME is optional; a missing SHORT-NAME throws once the element is known to have
 * content.
 */
using SnapScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOL;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the children that belong only to this element. The S, T and UUID attributes, and the
	/// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS children,
	/// are read and written here through m_ fields that this class does not declare, so they come
	/// from a base class.
	/// </summary>
	public class CP_SOFTWARE_CLUSTER_RESOURCE_POOL : ARIdentifiable
	{
		#region Auxiliary XML element data fields
		/// <summary>
		/// A null field means the element is absent: ToXml skips it, and FromXml leaves it null
		/// when the child tag is not found at its expected place.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS m_ECU_SCOPE_REFS;
		protected CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES m_RESOURCES;

		#endregion

		#region Auxiliary XML element data properties
		/// <summary>
		/// These are plain accessors with no checks; setting a property to null removes that child
		/// from the next ToXml output.
		/// </summary>
		public CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}

		public CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS ECU_SCOPE_REFS
		{
			get { return this.m_ECU_SCOPE_REFS; }
			set { this.m_ECU_SCOPE_REFS = value; }
		}

		public CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES RESOURCES
		{
			get { return this.m_RESOURCES; }
			set { this.m_RESOURCES = value; }
		}

		#endregion

		/// <summary>
		/// Writes the whole element by delegating to the internal writer, then adds a CR LF pair
		/// after it. sTag must not be null, because the writer reads its Length before writing
		/// anything.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			Global.AddToCoverage ();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r','\n');
			return ;
		}

		/// <summary>
		/// Writes the start tag and its attributes, then the children, then makes the closing call
		/// with sTag. The children go out in the same order that FromXml expects to read them, so
		/// reordering these blocks would produce text that this class's own parser skips or
		/// rejects.
		/// </summary>
		internal
		void __n2db1beb22c24b1d2b270bcc3 (XmlStreamWriter sbXml,
							  string sTag, string sType)
		{
			// Adds up a char count before writing. Each attribute adds a fixed part even when it
			// is null (5 for S, 5 for T, 8 for UUID) plus eight times its value length, and 33 +
			// 12 = 45 is the length of the xsi:type text below. For example, sTag
			// CP-SOFTWARE-CLUSTER-RESOURCE-POOL (33 chars), no S or T, and a 36-char UUID gives
			// 5+33+5+5+8+288+45 = 389.
			int len = 5 + sTag.Length +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
				33 + 12;
			// The computed total is handed to the writer before the first char of the tag; the
			// same call takes small fixed counts in the parser below.
			sbXml.__n25847212264bcb4a2fbc2383((uint)len);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
			// The type attribute is added only when the caller's expected type name differs from
			// this element's own type name; a null sType also differs, so it adds the attribute
			// too.
			if (sType != "CP-SOFTWARE-CLUSTER-RESOURCE-POOL")
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"CP-SOFTWARE-CLUSTER-RESOURCE-POOL\"");
			// The attributes are written in the order S, T, UUID, each with a leading space and a
			// closing quote. The value itself goes through a different writer call from the
			// literal parts.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_S); 
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_T); 
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			if (m_UUID != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_UUID); 
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			// Closes the start tag and starts a new line before the first child, matching the CR
			// LF written after the element in ToXml.
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');

			// Each child's ToXml receives its tag name and, where the child's method takes one,
			// its expected type name. Passing a type name that matches the child's own type is
			// what keeps that child from adding its own xsi:type attribute.
			if (m_SHORT_NAME != null) {
				// SHORT-NAME is skipped here when it is null, but the parser throws ScanMissingTag
				// if an element with content lacks it. An object with a null SHORT_NAME therefore
				// writes text that FromXml rejects whenever any other child is present.
				m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ECU_SCOPE_REFS != null) {
				m_ECU_SCOPE_REFS.ToXml (sbXml, "ECU-SCOPE-REFS");
			}
			if (m_RESOURCES != null) {
				m_RESOURCES.ToXml (sbXml, "RESOURCES");
			}
			// Ends the element with a call that takes the same tag name used to open it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			return ;
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be
		/// CP-SOFTWARE-CLUSTER-RESOURCE-POOL. The scanner is created here and disposed by the using
		/// block once parsing returns or throws.
		/// </summary>
		public static CP_SOFTWARE_CLUSTER_RESOURCE_POOL FromXml (string sXml)
		{
			Global.AddToCoverage ();
			// The root element name and false are passed to the scanner's constructor. The end-tag
			// flag from the inner parser is not used at this level.
			using (SnapScanner s = new SnapScanner(sXml, "CP-SOFTWARE-CLUSTER-RESOURCE-POOL", false)) {
				bool bScanEndTag;
				return FromXml (s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element, starting from the scanner position just after the start tag's name,
		/// and returns the new object. bScanEndTag tells the caller whether it must still match a
		/// closing tag. The method is unsafe because it reads the scanner's char buffer through
		/// pointers, testing one, two or four chars at a time.
		/// </summary>
		internal
		static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_POOL FromXml (SnapScanner s, out bool bScanEndTag)
		{
			// The g flags record which attributes have already been seen, so that a repeated
			// attribute can be rejected.
			CP_SOFTWARE_CLUSTER_RESOURCE_POOL This = new CP_SOFTWARE_CLUSTER_RESOURCE_POOL ();
			bool gS = false;
			bool gT = false;
			bool gUUID = false;
			// The attribute loop. Each pass either consumes one known attribute and continues,
			// stops at > or />, or calls the scanner to deal with an attribute it does not
			// recognize, and then tries again.
			for (; ; ) {
				s.__n5e747b5623309ecb8547ce49 ();
				// 5 is the width of the widest attribute test below, the five chars of UUID=.
				s.__n25847212264bcb4a2fbc2383(5);
				// The name of the attribute under test is set on the scanner before each
				// comparison and cleared after the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A uint spans two chars, so this single compare checks that the attribute's name
				// char is followed directly by '='. Because the first char sits in the low 16
				// bits, the packed constant matches the text in order on a little-endian machine.
				if (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (83 | ('='<<16))) {
					// Skips the two chars S and =, leaving the position on the value, which the
					// scanner call below reads.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A second S attribute throws ScanAttributeDuplicate. The first value has
					// already been stored, so the duplicate is never assigned.
					if (gS)
						throw new XmlScanException(Error.ScanAttributeDuplicate,
									   "S", s.__nc56c8504fd170a4b9af90909);
					// The scanner returns the attribute value, and the loop continues with the
					// position wherever that read left it.
					This.m_S = s.__n895a7a184db74916e849a5ff();
					gS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				// Same two-char test as for S: the name char followed by '='.
				if (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (84 | ('='<<16))) {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (gT)
						throw new XmlScanException(Error.ScanAttributeDuplicate,
									   "T", s.__nc56c8504fd170a4b9af90909);
					This.m_T = s.__n895a7a184db74916e849a5ff();
					gT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// The long compares four chars, U U I D, and the last test checks for '=' at
				// offset 4. The single-char check on 'U' comes first, so most other attributes are
				// rejected before the wider reads.
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('U') &&
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]
				    - (  'U'
				       |('U' << 16)
				       |((long)'I' << 32)
				       |((long)'D' << 48)) == 0 &&
				    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] == ('=')) {
					// Moves past the five chars UUID=.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (gUUID)
						throw new XmlScanException(Error.ScanAttributeDuplicate,
									   "UUID", s.__nc56c8504fd170a4b9af90909);
					This.m_UUID = s.__n895a7a184db74916e849a5ff();
					gUUID = true;
					continue;
				}
				// The start tag ends either at > or at /. This test does not consume anything; the
				// code after the loop decides how to move past the end.
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>') ||
				    (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('/') &&
				     *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == ('>')))
					break;
				// Reached for any attribute name not matched above, including names that merely
				// begin like S, T or UUID but lack '=' directly after them.
				s.__n81a45d805e05f83160c284ff ();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// If the start tag ended with >, step past it and treat the element as having content.
			// Otherwise it ended with /, and the scanner call's return value decides whether any
			// children are read.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
				s.__nfbf985a0b409cfd823ca7453 += 1;
			} else {
				bScanEndTag = s.__nfe493f531edc16447b242354 ();
			}
			// Every child is looked for only in this branch. When it is false, the object keeps
			// only its attributes and all child fields stay null.
			if (bScanEndTag) {
			s.__n5e747b5623309ecb8547ce49 ();
			// Before each child test, the depth counter is raised and the expected child name is
			// stored in the scanner's name array at that depth. The counter is lowered again after
			// the child, so it ends where it started.
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
			// As in the attribute loop, each count handed to this call is one more than the number
			// of chars about to be consumed: 11 for <SHORT-NAME gives 12.
			s.__n25847212264bcb4a2fbc2383(12);
			// Matches <SHORT-NAME as '<', then S H O R, T - N A and M E, read from offsets 1, 5
			// and 9. The first 11 chars of <SHORT-NAME-FRAGMENTS pass these same char tests, so
			// telling the two tags apart at this point rests on the scanner call with offset 11.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (83) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'S'
					   |('H' << 16)
					   |((long)'O' << 32)
					   |((long)'R' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'T'
					   |('-' << 16)
					   |((long)'N' << 32)
					   |((long)'A' << 48)) == 0 &&
			    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
			    (	'M'
			       |('E' << 16)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(11)) {
				// Consumes exactly the 11 chars of <SHORT-NAME, leaving the position where the
				// child's own parsing begins.
				s.__nfbf985a0b409cfd823ca7453 += 11;
				bool bChildEndTag;
				// The child type's static method parses the child from the current position and
				// returns it. Only when it sets bChildEndTag does this code go on to match a
				// closing tag.
				This.m_SHORT_NAME = IDENTIFIER.aed( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(13);
				// Checks for </SHORT-NAME: '<' and '/' as one uint, then the name in pieces at
				// offsets 2, 6 and 10. On a mismatch, the scanner call is given the expected tag
				// name.
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(   'S'
					  |('H' << 16)
					  |((long)'O' << 32)
					  |((long)'R' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'T'
					   |('-' << 16)
					   |((long)'N' << 32)
					   |((long)'A' << 48)) != 0 ||
				    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
				    (	'M'
				       |('E' << 16)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("SHORT-NAME");
				// 12 is the length of </SHORT-NAME, without the final >. That char is tested next
				// so that either > or a longer tail can follow.
				s.__nfbf985a0b409cfd823ca7453 += 12;
				// A > directly after the name is consumed here; anything else, such as whitespace
				// before >, is left to the scanner call.
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			} else {
				// SHORT-NAME is the only mandatory child. Its absence throws here, before the
				// depth counter is lowered.
				throw new XmlScanException(Error.ScanMissingTag, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			}
			// The depth is popped, and the scanner call that opens every child block is made again
			// before the next optional child is tested.
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
			s.__n25847212264bcb4a2fbc2383(22);
			// Matches <SHORT-NAME-FRAGMENTS, 21 chars, with the name read from offsets 1, 5, 9, 13
			// and 17, each covering four chars. If it does not match, the child is optional, so
			// the field stays null and parsing moves on.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (83) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'S'
					   |('H' << 16)
					   |((long)'O' << 32)
					   |((long)'R' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'T'
					   |('-' << 16)
					   |((long)'N' << 32)
					   |((long)'A' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
					(	'M'
					   |('E' << 16)
					   |((long)'-' << 32)
					   |((long)'F' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+13] -
					(	'R'
					   |('A' << 16)
					   |((long)'G' << 32)
					   |((long)'M' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+17] -
					(	 'E'
					   |('N' << 16)
					   |((long)'T' << 32)
					   |((long)'S' << 48)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(21)) {
				// Moves past the 21 chars of <SHORT-NAME-FRAGMENTS.
				s.__nfbf985a0b409cfd823ca7453 += 21;
				bool bChildEndTag;
				This.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS.cxe( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(23);
				// The closing tag is 22 chars, </SHORT-NAME-FRAGMENTS, with the name pieces
				// shifted one place to offsets 2, 6, 10, 14 and 18 because of the '/'.
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(   'S'
					  |('H' << 16)
					  |((long)'O' << 32)
					  |((long)'R' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'T'
					   |('-' << 16)
					   |((long)'N' << 32)
					   |((long)'A' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
					(	'M'
					   |('E' << 16)
					   |((long)'-' << 32)
					   |((long)'F' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+14] -
					(	'R'
					   |('A' << 16)
					   |((long)'G' << 32)
					   |((long)'M' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+18] -
					(	 'E'
					   |('N' << 16)
					   |((long)'T' << 32)
					   |((long)'S' << 48)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("SHORT-NAME-FRAGMENTS");
				s.__nfbf985a0b409cfd823ca7453 += 22;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			// Pops the depth before the next optional child. Every optional child follows the same
			// push, test, parse, closing-tag and pop pattern.
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
			s.__n25847212264bcb4a2fbc2383(11);
			// <LONG-NAME is 10 chars: '<', then two four-char reads and a final single-char check
			// on E at offset 9.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (76) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'L'
					   |('O' << 16)
					   |((long)'N' << 32)
					   |((long)'G' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'-'
					   |('N' << 16)
					   |((long)'A' << 32)
					   |((long)'M' << 48)) == 0 &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] == ('E') &&
			    s.__nc8d19c0233e2ff22d8e08c18(10)) {
				s.__nfbf985a0b409cfd823ca7453 += 10;
				bool bChildEndTag;
				// LONG-NAME is parsed only when its tag appears right after SHORT-NAME-FRAGMENTS
				// or SHORT-NAME. A LONG-NAME placed earlier or later in the input is not picked up
				// here.
				This.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(12);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'L'
					   |('O' << 16)
					   |((long)'N' << 32)
					   |((long)'G' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'-'
					   |('N' << 16)
					   |((long)'A' << 32)
					   |((long)'M' << 48)) != 0 ||
				    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] != ('E'))
					s.__ne0e72642323c3b9944a1ee93 ("LONG-NAME");
				// 11 is the length of </LONG-NAME.
				s.__nfbf985a0b409cfd823ca7453 += 11;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
			s.__n25847212264bcb4a2fbc2383(6);
			// DESC is four chars, so one long read at offset 1 covers the whole name, and <DESC is
			// 5 chars in total.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (68) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'D'
					   |('E' << 16)
					   |((long)'S' << 32)
					   |((long)'C' << 48)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(5)) {
				s.__nfbf985a0b409cfd823ca7453 += 5;
				bool bChildEndTag;
				This.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(7);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'D'
					   |('E' << 16)
					   |((long)'S' << 32)
					   |((long)'C' << 48)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("DESC");
				// Moves past the 6 chars of </DESC.
				s.__nfbf985a0b409cfd823ca7453 += 6;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
			s.__n25847212264bcb4a2fbc2383(10);
			// <CATEGORY is 9 chars, checked with two longs at offsets 1 and 5.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (67) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	'C'
					   |('A' << 16)
					   |((long)'T' << 32)
					   |((long)'E' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'G'
					   |('O' << 16)
					   |((long)'R' << 32)
					   |((long)'Y' << 48)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(9)) {
				s.__nfbf985a0b409cfd823ca7453 += 9;
				bool bChildEndTag;
				This.m_CATEGORY = CATEGORY_STRING.afb( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(11);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	'C'
					   |('A' << 16)
					   |((long)'T' << 32)
					   |((long)'E' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'G'
					   |('O' << 16)
					   |((long)'R' << 32)
					   |((long)'Y' << 48)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("CATEGORY");
				// Moves past the 10 chars of </CATEGORY.
				s.__nfbf985a0b409cfd823ca7453 += 10;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
			s.__n25847212264bcb4a2fbc2383(12);
			// <ADMIN-DATA is 11 chars: two longs, then a uint for T A at offset 9.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (65) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'A'
					   |('D' << 16)
					   |((long)'M' << 32)
					   |((long)'I' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'N' 
					   |('-' << 16)
					   |((long)'D' << 32)
					   |((long)'A' << 48)) == 0 &&
			    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
			    (	'T'
			       |('A' << 16)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(11)) {
				s.__nfbf985a0b409cfd823ca7453 += 11;
				bool bChildEndTag;
				// The child type is named with its full namespace.
				This.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(13);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'A'
					   |('D' << 16)
					   |((long)'M' << 32)
					   |((long)'I' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'N'
					   |('-' << 16)
					   |((long)'D' << 32)
					   |((long)'A' << 48)) != 0 ||
				    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
				    (	'T'
				       |('A' << 16)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("ADMIN-DATA");
				// Moves past the 12 chars of </ADMIN-DATA.
				s.__nfbf985a0b409cfd823ca7453 += 12;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
			s.__n25847212264bcb4a2fbc2383(14);
			// <INTRODUCTION is 13 chars, checked with three longs at offsets 1, 5 and 9.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (73) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'I'
					   |('N' << 16)
					   |((long)'T' << 32)
					   |((long)'R' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'O'
					   |('D' << 16)
					   |((long)'U' << 32)
					   |((long)'C' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
					(	'T'
					   |('I' << 16)
					   |((long)'O' << 32)
					   |((long)'N' << 48)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(13)) {
				s.__nfbf985a0b409cfd823ca7453 += 13;
				bool bChildEndTag;
				This.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(15);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'I'
					   |('N' << 16)
					   |((long)'T' << 32)
					   |((long)'R' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'O'
					   |('D' << 16)
					   |((long)'U' << 32)
					   |((long)'C' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
					(	'T'
					   |('I' << 16)
					   |((long)'O' << 32)
					   |((long)'N' << 48)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("INTRODUCTION");
				// Moves past the 14 chars of </INTRODUCTION.
				s.__nfbf985a0b409cfd823ca7453 += 14;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
			s.__n25847212264bcb4a2fbc2383(13);
			// <ANNOTATIONS is 12 chars: two longs, a uint for O N at offset 9 and a single-char
			// check on S at offset 11.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (65) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'A'
					   |('N' << 16)
					   |((long)'N' << 32)
					   |((long)'O' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'T'
					   |('A' << 16)
					   |((long)'T' << 32)
					   |((long)'I' << 48)) == 0 &&
			    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
			    (	'O'
			       |('N' << 16)) == 0 &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+11] == ('S') &&
			    s.__nc8d19c0233e2ff22d8e08c18(12)) {
				s.__nfbf985a0b409cfd823ca7453 += 12;
				bool bChildEndTag;
				This.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(14);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'A'
					   |('N' << 16)
					   |((long)'N' << 32)
					   |((long)'O' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'T'
					   |('A' << 16)
					   |((long)'T' << 32)
					   |((long)'I' << 48)) != 0 ||
				    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
				    (	'O'
				       |('N' << 16)) != 0 ||
				    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+12] != ('S'))
					s.__ne0e72642323c3b9944a1ee93 ("ANNOTATIONS");
				// Moves past the 13 chars of </ANNOTATIONS.
				s.__nfbf985a0b409cfd823ca7453 += 13;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
			s.__n25847212264bcb4a2fbc2383(17);
			// <VARIATION-POINT is 16 chars: three longs, a uint for I N at offset 13 and a
			// single-char check on T at offset 15.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (86) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'V'
					   |('A' << 16)
					   |((long)'R' << 32)
					   |((long)'I' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'A'
					   |('T' << 16)
					   |((long)'I' << 32)
					   |((long)'O' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
					(	'N'
					   |('-' << 16)
					   |((long)'P' << 32)
					   |((long)'O' << 48)) == 0 &&
			    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+13] -
			    (	'I'
			       |('N' << 16)) == 0 &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+15] == ('T') &&
			    s.__nc8d19c0233e2ff22d8e08c18(16)) {
				s.__nfbf985a0b409cfd823ca7453 += 16;
				bool bChildEndTag;
				This.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(18);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'V'
					   |('A' << 16)
					   |((long)'R' << 32)
					   |((long)'I' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'A'
					   |('T' << 16)
					   |((long)'I' << 32)
					   |((long)'O' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
					(	'N'
					   |('-' << 16)
					   |((long)'P' << 32)
					   |((long)'O' << 48)) != 0 ||
				    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+14] -
				    (	'I'
				       |('N' << 16)) != 0 ||
				    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+16] != ('T'))
					s.__ne0e72642323c3b9944a1ee93 ("VARIATION-POINT");
				// Moves past the 17 chars of </VARIATION-POINT.
				s.__nfbf985a0b409cfd823ca7453 += 17;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECU-SCOPE-REFS";
			s.__n25847212264bcb4a2fbc2383(16);
			// <ECU-SCOPE-REFS is 15 chars: three longs and a uint for F S at offset 13.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (69) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'E'
					   |('C' << 16)
					   |((long)'U' << 32)
					   |((long)'-' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'S'
					   |('C' << 16)
					   |((long)'O' << 32)
					   |((long)'P' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] -
					(	'E'
					   |('-' << 16)
					   |((long)'R' << 32)
					   |((long)'E' << 48)) == 0 &&
			    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+13] -
			    (	'F'
			       |('S' << 16)) == 0 &&
			    s.__nc8d19c0233e2ff22d8e08c18(15)) {
				s.__nfbf985a0b409cfd823ca7453 += 15;
				bool bChildEndTag;
				This.m_ECU_SCOPE_REFS = CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS.cxh( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(17);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'E'
					   |('C' << 16)
					   |((long)'U' << 32)
					   |((long)'-' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'S'
					   |('C' << 16)
					   |((long)'O' << 32)
					   |((long)'P' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] -
					(	'E'
					   |('-' << 16)
					   |((long)'R' << 32)
					   |((long)'E' << 48)) != 0 ||
				    *(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+14] -
				    (	'F'
				       |('S' << 16)) != 0)
					s.__ne0e72642323c3b9944a1ee93 ("ECU-SCOPE-REFS");
				// Moves past the 16 chars of </ECU-SCOPE-REFS.
				s.__nfbf985a0b409cfd823ca7453 += 16;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			s.__n422bc3492ff34cb974613531 += 1;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RESOURCES";
			s.__n25847212264bcb4a2fbc2383(11);
			// RESOURCES is the last child looked for. <RESOURCES is 10 chars: two longs and a
			// single-char check on S at offset 9.
			if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (60) &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (82) &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] -
					(	 'R'
					   |('E' << 16)
					   |((long)'S' << 32)
					   |((long)'O' << 48)) == 0 &&
			    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5] -
					(	'U'
					   |('R' << 16)
					   |((long)'C' << 32)
					   |((long)'E' << 48)) == 0 &&
			    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9] == ('S') &&
			    s.__nc8d19c0233e2ff22d8e08c18(10)) {
				s.__nfbf985a0b409cfd823ca7453 += 10;
				bool bChildEndTag;
				This.m_RESOURCES = CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.cxj( s, out bChildEndTag );
				if( bChildEndTag ) {
				s.__n25847212264bcb4a2fbc2383(12);
				if ((uint)(*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (60 | ('/'<<16))) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2] -
					(	 'R'
					   |('E' << 16)
					   |((long)'S' << 32)
					   |((long)'O' << 48)) != 0 ||
				    *(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6] -
					(	'U'
					   |('R' << 16)
					   |((long)'C' << 32)
					   |((long)'E' << 48)) != 0 ||
				    *(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10] != ('S'))
					s.__ne0e72642323c3b9944a1ee93 ("RESOURCES");
				// Moves past the 11 chars of </RESOURCES.
				s.__nfbf985a0b409cfd823ca7453 += 11;
				if (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == ('>')) {
					s.__nfbf985a0b409cfd823ca7453 += 1;
				} else {
					s.__nf4a8642634f5dd9ed1159f35 ();
				} } 
			}
			// The final pop returns the depth counter to its entry value. The scanner call that
			// follows leaves the position where the caller will look for this element's own
			// closing tag.
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49 ();
			} else {
				// With no content to read, the same scanner call is made, and the object is
				// returned holding only its attributes.
				s.__n5e747b5623309ecb8547ce49 ();
			}
			// The caller uses bScanEndTag, set above, to decide whether to match the closing tag
			// of this element.
			return This;
		}
	}
}
