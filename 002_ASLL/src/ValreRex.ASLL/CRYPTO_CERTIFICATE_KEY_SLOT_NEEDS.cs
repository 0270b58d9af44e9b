/*
 * Converts an element with optional attributes S, T and UUID and up to eight child elements
 * between objects of this class and XML text. ToXml writes the start tag, then the attributes,
 * then each non-null child in a fixed order through the XmlStreamWriter, then the end tag. FromXml
 * wraps a string in an XmlStreamScanner and hands it to ReadElement. ReadElement reads attributes
 * in a loop, then looks for each child once, in the same fixed order, by comparing raw characters
 * at the scanner's cursor. Both directions share the inherited fields such as m_S, m_SHORT_NAME
 * and m_ANNOTATIONS and the m_SHORT_NAME_FRAGMENTS field declared here, and a null field means
 * that part is absent.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds only the SHORT-NAME-FRAGMENTS child to what it inherits from ARIdentifiable; the other
	/// fields that ToXml and ReadElement use are not declared in this class.
	/// </summary>
	public class CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS : ARIdentifiable
	{
		
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child. ReadElement fills it through czg when that child
		/// is present and leaves it null otherwise, and ToXml writes it second, right after
		/// SHORT-NAME.
		/// </summary>
		protected CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// A plain get and set with no checks; assigning null drops this child from the next ToXml
		/// output.
		/// </summary>
		public CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		/// sTag names the element and sType is the type the caller expects, which decides whether
		/// an xsi:type attribute is written. The element itself is produced by
		/// __n2db1beb22c24b1d2b270bcc3, and a carriage return and line feed pair then ends the
		/// line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}
		
		/// <summary>
		/// Writes the start tag, attributes, children and end tag but no trailing line break; ToXml
		/// adds that.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed amounts with the tag length and eight times the length of each non-null
			// attribute value. A null attribute adds nothing for its value, but its fixed part
			// still counts: for sTag "X" with S, T and UUID all null the total is
			// 5+1+5+5+8+33+2+10 = 69.
			int nTagLen = 5 + sTag.Length + 5 + ( m_S!=null ? m_S.Length*8 : 0 ) + 5 + ( m_T!=null ? m_T.Length*8 : 0 ) + 8 + ( m_UUID!=null ? m_UUID.Length*8 : 0 ) + 33 + 2 + 10;
			// The estimate is handed to the writer as a uint before any character of this element
			// is written.
			sbXml.__n25847212264bcb4a2fbc2383( (uint) nTagLen );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// Compares the strings by value, so ToXml(w, "X", "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS")
			// writes no xsi:type, and any other sType string makes it appear.
			if ( "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS" != sType ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS\"" ); }
			// Each attribute is written only when its field is non-null, in the order S, T, UUID.
			// The value goes through __n3a49d911419a67196df561c9 rather than the plain write call
			// used for the fixed text around it.
			if ( m_S != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" ); sbXml.__n3a49d911419a67196df561c9( m_S ); sbXml.__n34ba19e9bfdbd1b774bd8080( '"' ); }
			if ( m_T != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" ); sbXml.__n3a49d911419a67196df561c9( m_T ); sbXml.__n34ba19e9bfdbd1b774bd8080( '"' ); }
			if ( m_UUID != null ) { sbXml.__n34ba19e9bfdbd1b774bd8080( " UUID=\"" ); sbXml.__n3a49d911419a67196df561c9( m_UUID ); sbXml.__n34ba19e9bfdbd1b774bd8080( '"' ); }
			// The start tag is closed here whether or not any child follows, and a line break
			// follows it.
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
			{
				// Children are written in the order SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME,
				// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, and null ones are
				// skipped. ReadElement tests for each child only once, in this same order, so
				// writing them in another order would stop ReadElement from finding them.
				if ( m_SHORT_NAME!=null )  { m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" ); }
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS go through a two-argument ToXml that takes
				// no type name, unlike the other children.
				if ( m_SHORT_NAME_FRAGMENTS!=null )  { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" ); }
				if ( m_LONG_NAME!=null )  { m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" ); }
				if ( m_DESC!=null )  { m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); }
				if ( m_CATEGORY!=null )  { m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" ); }
				if ( m_ADMIN_DATA!=null )  { m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" ); }
				if ( m_INTRODUCTION!=null )  { m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" ); }
				if ( m_ANNOTATIONS!=null )  { m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" ); }
			}
			// The end tag uses the same sTag that was passed in, so the start and end names always
			// match.
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		
		public static CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Passes the element name CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS and false to the scanner;
			// the using block disposes the scanner once ReadElement returns or throws.
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", false ) )
			{
				bool bScanEndTag;
				// The end-tag flag from ReadElement is not needed at this top level, so it is
				// dropped.
				return ReadElement( s, out bScanEndTag );
			}
		}

#pragma warning disable CS1591

		/// <summary>
		/// Starts reading after the element name, at its attributes. It reads the attributes first,
		/// then the children only when bScanEndTag becomes true. The caller gets that flag and,
		/// when it is true, checks the end tag itself, just as this method does after each child
		/// reader. The method is unsafe because it reads the scanner buffer
		/// __nc02178d24f5ed778c06f45b1 through pointers. The character at cursor position p lies at
		/// byte offset p*2, so a ushort read covers one character, a uint two and a long four.
		/// </summary>
		internal static unsafe CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS ReadElement( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS it = new ValreRex.ASLL.CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS();
			// One flag per attribute, so that a second occurrence raises DuplicateAttribute
			// instead of replacing the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;

			// Each pass handles at most one attribute; the loop ends only through the break in the
			// final test or through an exception.
			while ( true )
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383( 5 );
				// __n24ab43d3dfc57203cd8291af is set to the name being tested before each test and
				// is cleared after the loop; nothing in this method reads it back.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two characters at the cursor are read as one uint and compared with a fixed
				// value. On a match the cursor steps over both, and __n895a7a184db74916e849a5ff
				// reads the value into m_S.
				if ( *(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 3997779U )
				{
					s.__nfbf985a0b409cfd823ca7453 ++;
					s.__nfbf985a0b409cfd823ca7453 ++;
					// The duplicate check runs after the cursor has moved past the name, and the
					// exception carries the scanner's __nc56c8504fd170a4b9af90909 value.
					if ( bHasS ) { throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909 ); }
					it.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if ( *(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 3997780U )
					{
						s.__nfbf985a0b409cfd823ca7453 ++;
						s.__nfbf985a0b409cfd823ca7453 ++;
						if ( bHasT ) { throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909 ); }
						it.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// One ushort is tested alone first. Then the differences of a
						// four-character long and one more character from their expected values
						// are OR-ed together, so the single test against zero passes only when
						// every part matches. On a match the cursor moves five characters.
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 85U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 19140611954507861L |  (long)(ulong)(uint)(*(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4)*2 ) - 61 ) ) == 0 )
						{
							s.__nfbf985a0b409cfd823ca7453 += 5;
							if ( bHasUUID ) { throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909 ); }
							it.m_UUID = s.__n895a7a184db74916e849a5ff();
							bHasUUID = true;
						}
						else
						{
							// When none of the three names matched, the loop ends if the character
							// at the cursor is 62, or is 47 followed by 62.
							if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U || *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 47U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 62U ) { break; }
							// Any other content at the cursor goes to __n81a45d805e05f83160c284ff,
							// and the loop tries the three names again.
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			
			// Clears the attribute name that was set during the loop, now that attributes are
			// done.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A 62 at the cursor is consumed and leaves bScanEndTag true, so children are read.
			// Otherwise __nfe493f531edc16447b242354 decides, and false skips every child and
			// returns an object with only its attributes set.
			if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
			else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if ( bScanEndTag )
			{
				// Before each child, the depth counter __n422bc3492ff34cb974613531 goes up and the
				// child's name is stored in __n47583fe7b7ca5a7c666238e6 at that depth. It goes
				// down again after the child, so the counter is back at its entry value when this
				// method returns normally.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME";
				// The number passed to __n25847212264bcb4a2fbc2383 is one more than the cursor
				// advance that follows a match: 12 here against 11, and 13 against 12 for the
				// closing check.
				s.__n25847212264bcb4a2fbc2383( 12 );
				// The child counts as present only when all the OR-ed differences are zero and
				// __nc8d19c0233e2ff22d8e08c18(11) returns true, and the same 11 is then added to
				// the cursor. SHORT-NAME is the only child whose absence throws MissingElement;
				// every later child is optional and leaves its field null when its test fails.
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 83U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 23081287397408851L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 18296208496590932L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 4522061U ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndTag_SHORT_NAME;
					// IDENTIFIER.aed parses the child from just after its name, and reports
					// through bScanEndTag_SHORT_NAME whether this method must still check the
					// child's end tag.
					it.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.aed( s, out bScanEndTag_SHORT_NAME );
					if ( bScanEndTag_SHORT_NAME )
					{
						s.__n25847212264bcb4a2fbc2383( 13 );
						// When the characters at the cursor differ from the expected closing
						// sequence, __ne0e72642323c3b9944a1ee93 is called with the child's name;
						// the cursor then moves 12 characters on.
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 23081287397408851L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 18296208496590932L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 4522061U ) ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME" ); }
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// After the closing name a 62 is consumed directly, and anything else is
						// passed to __nf4a8642634f5dd9ed1159f35.
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				else { throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909 ); }
				// Each child ends by lowering the depth counter and calling
				// __n5e747b5623309ecb8547ce49, and the next child raises the counter again; this
				// same pattern repeats down to ANNOTATIONS.
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383( 22 );
				// SHORT-NAME-FRAGMENTS needs five 8-byte blocks in its test and an advance of 21
				// characters.
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 83U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 23081287397408851L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 18296208496590932L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 19703441647796301L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 13)*2 ) - 21673878153658450L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 17)*2 ) - 23362783849349189L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 21) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					// czg belongs to the fragment type declared for this class and fills the field
					// behind SHORT_NAME_FRAGMENTS.
					it.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS.czg( s, out bScanEndTag_SHORT_NAME_FRAGMENTS );
					if ( bScanEndTag_SHORT_NAME_FRAGMENTS )
					{
						s.__n25847212264bcb4a2fbc2383( 23 );
						// The closing test reads one more leading character than the opening
						// match, so the advance below is 22 against 21.
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 23081287397408851L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 18296208496590932L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 19703441647796301L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 14)*2 ) - 21673878153658450L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 18)*2 ) - 23362783849349189L ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENTS" ); }
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383( 11 );
				// LONG-NAME follows the same pattern: test the name, call
				// MULTILANGUAGE_LONG_NAME.aeo, then check the end tag only when the returned flag
				// is true.
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 76U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 19985058359083084L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 21673852384706605L |  (long)(ulong)(uint)(*(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 69 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 10) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bScanEndTag_LONG_NAME;
					it.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo( s, out bScanEndTag_LONG_NAME );
					if ( bScanEndTag_LONG_NAME )
					{
						s.__n25847212264bcb4a2fbc2383( 12 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 19985058359083084L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 21673852384706605L |  (long)(ulong)(uint)(*(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 69 ) ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "LONG-NAME" ); }
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "DESC";
				s.__n25847212264bcb4a2fbc2383( 6 );
				// DESC needs only a single-character test and one 8-byte block, so the advance is
				// 5 and the value passed to __n25847212264bcb4a2fbc2383 is 6.
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 68U && *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 18859179926421572L == 0 && s.__nc8d19c0233e2ff22d8e08c18( 5) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					bool bScanEndTag_DESC;
					it.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bScanEndTag_DESC );
					if ( bScanEndTag_DESC )
					{
						s.__n25847212264bcb4a2fbc2383( 7 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 18859179926421572L ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "DESC" ); }
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383( 10 );
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 67U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 19422134174548035L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 25051625119744071L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 9) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					bool bScanEndTag_CATEGORY;
					// CATEGORY_STRING.afb reads into m_CATEGORY, which ToXml writes back with the
					// tag CATEGORY and type CATEGORY-STRING.
					it.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb( s, out bScanEndTag_CATEGORY );
					if ( bScanEndTag_CATEGORY )
					{
						s.__n25847212264bcb4a2fbc2383( 11 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 19422134174548035L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 25051625119744071L ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "CATEGORY" ); }
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383( 12 );
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 65U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 20548004016816193L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 18296165546917966L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 4259924U ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndTag_ADMIN_DATA;
					// ADMIN_DATA.agd reads into m_ADMIN_DATA, which ToXml writes with the same tag
					// and type name.
					it.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( s, out bScanEndTag_ADMIN_DATA );
					if ( bScanEndTag_ADMIN_DATA )
					{
						s.__n25847212264bcb4a2fbc2383( 13 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 20548004016816193L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 18296165546917966L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 4259924U ) ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "ADMIN-DATA" ); }
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383( 14 );
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 73U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 23081308872638537L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 18859188516290639L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 21955387490631764L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 13) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bScanEndTag_INTRODUCTION;
					// DOCUMENTATION_BLOCK.afx reads into m_INTRODUCTION, whose test uses three
					// 8-byte blocks and an advance of 13.
					it.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx( s, out bScanEndTag_INTRODUCTION );
					if ( bScanEndTag_INTRODUCTION )
					{
						s.__n25847212264bcb4a2fbc2383( 15 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 23081308872638537L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 18859188516290639L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 21955387490631764L ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "INTRODUCTION" ); }
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 ++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383( 13 );
				// The ANNOTATIONS test combines two longs, a uint and a ushort, covering the 12
				// characters the cursor then advances.
				if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 60U && *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) == 65U && ( *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1)*2 ) - 22236858172702785L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5)*2 ) - 20548034081390676L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9)*2 ) - 5111887U ) |  (long)(ulong)(uint)(*(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 11)*2 ) - 83 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 12) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bScanEndTag_ANNOTATIONS;
					it.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bScanEndTag_ANNOTATIONS );
					if ( bScanEndTag_ANNOTATIONS )
					{
						s.__n25847212264bcb4a2fbc2383( 14 );
						if ( ( (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) - 3080252U) |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2)*2 ) - 22236858172702785L |  *(long*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6)*2 ) - 20548034081390676L |  (long)(ulong)(uint)(*(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10)*2 ) - 5111887U ) |  (long)(ulong)(uint)(*(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 12)*2 ) - 83 ) ) != 0 ) { s.__ne0e72642323c3b9944a1ee93( "ANNOTATIONS" ); }
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if ( *(ushort*)((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2 ) == 62U ) { s.__nfbf985a0b409cfd823ca7453 ++; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				// This last decrement balances the increment for ANNOTATIONS.
				// __n5e747b5623309ecb8547ce49 is then called once more, as it also is in the else
				// branch when no children were read.
				s.__n422bc3492ff34cb974613531 --;
				s.__n5e747b5623309ecb8547ce49();
			}
			else { s.__n5e747b5623309ecb8547ce49(); }
			// Returns the object even when optional children were absent; their fields are still
			// null.
			return it;
		}

#pragma warning restore CS1591

		/// <summary>
		/// Sets nothing itself, so m_SHORT_NAME_FRAGMENTS starts null and ToXml on a new instance
		/// writes no SHORT-NAME-FRAGMENTS.
		/// </summary>
		public CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS()
		{
		}
	}
}
