/*
 * Converts one DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS XML element to and from an object.
 * ToXml writes a start tag with the inherited S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the end tag. FromXml moves a scanner cursor over UTF-16 text. It
 * accepts attributes in any order, but it accepts child elements only in that same fixed order,
 * passing each one to its own type's FromXml and then checking that child's closing tag. If the
 * order changes on one side only, later children are no longer read back.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Declares four child values of its own. SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
	/// INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes are held in inherited fields,
	/// because this class does not declare them.
	/// </summary>
	public class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS : ARIdentifiable
	{
		/// <summary>
		/// Optional. When null, ToXml does not write the element; after parsing, null means the
		/// element was not found in its expected position.
		/// </summary>
		protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Written with a type hint that names this class's own ref type rather than a shared one.
		/// </summary>
		protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		/// <summary>
		/// Plain accessors with no checks. Assigning null removes that element from the next ToXml
		/// output.
		/// </summary>
		public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get { return m_ACCESS_PERMISSION_REF; } set { m_ACCESS_PERMISSION_REF = value; } }
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY { get { return m_ACCESS_PERMISSION_VALIDITY; } set { m_ACCESS_PERMISSION_VALIDITY = value; } }

		/// <summary>Serialize to XML.</summary>
		/// <param name="sbXml">Output XML.</param>
		/// <param name="sTag">Tag for object.</param>
		/// <param name="sType">Serialization type hint for MIXED content, derived class name, "SubClass" for
		/// nested XXXTypes, or NULL.</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Called before any output is written, in the same way FromXml(string) calls it before
			// parsing.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this_ToXml( sbXml, sTag, sType );
			// The trailing CRLF is added only here, so a direct call to this_ToXml leaves the
			// element without a final line break.
			sbXml.Append( '\r', '\n' );
		}
		
		/// <summary>Serialize to XML.</summary>
		/// <param name="sbXml">Output XML.</param>
		/// <param name="sTag">Tag for object.</param>
		/// <param name="sType">Serialization type hint for MIXED content, derived class name, "SubClass" for
		/// nested XXXTypes, or NULL.</param>
		internal void this_ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Compute maximum possible content length.
			int nMaxLen = 5+sTag.Length                                                                         // '<' sTag   
			              +5+(m_S==null?0:m_S.Length*8)                                                         // ' S="' S '"' 
			              +5+(m_T==null?0:m_T.Length*8)                                                         // ' T="' T '"' 
			              +8+(m_UUID==null?0:m_UUID.Length*8)                                                   // ' UUID="' UUID '"' 
			              +48                                                                                   // xsi:type attribute
			              +12;                                                                                  // end of tag
			// Reserves space for the worst case before the start tag is written. Each attribute
			// character is budgeted at eight output characters. Example: tag length 10, S and T
			// null, UUID length 36 gives 5+10+5+5+8+288+48+12 = 381.
			sbXml.EnsureAvailable( (uint)nMaxLen );

			// Tag and attributes.
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// xsi:type is written only when the caller's hint differs from this element's type
			// name. A null hint or "SubClass" therefore always produces the attribute.
			if( sType != "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS" )
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS\"" );
			// An attribute is written only when its field is non-null. A value of length zero
			// still produces the attribute, and its text goes through AppendEscaped.
			if( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}
			if( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}
			if( m_UUID != null )
			{
				sbXml.Append( " UUID=\"" );
				sbXml.AppendEscaped( m_UUID );
				sbXml.Append( '"' );
			}

			// TaggedValues.
			sbXml.Append( '>', '\r', '\n' );
			// Children are written in the order FromXml reads them. SHORT-NAME is the only child
			// that FromXml requires.
			if( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type hint, unlike the
			// other children.
			if( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			if( m_LONG_NAME != null )
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			if( m_DESC != null )
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			if( m_CATEGORY != null )
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			if( m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			if( m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			if( m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			if( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			if( m_ACCESS_PERMISSION_REF != null )
				m_ACCESS_PERMISSION_REF.ToXml( sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF" );
			if( m_ACCESS_PERMISSION_VALIDITY != null )
				m_ACCESS_PERMISSION_VALIDITY.ToXml( sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM" );
			// Closes with the same sTag that opened the element, so the start and end tags always
			// agree.
			sbXml.EndTag( sTag );
		}

		/// <summary>Deserialize from XML.</summary>
		/// <param name="sXml">Input XML.</param>
		public static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS FromXml( string sXml )
		{
			// The scanner is given the expected root name. The using block disposes it on return
			// or on a throw, and the end-tag flag is discarded.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( XmlScan s = new XmlScan( sXml, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS", false ) )
				return FromXml( s, out bool bEndScanned );
		}

		/// <summary>
		/// The cursor must sit just after the element name inside the start tag, which is where
		/// this method leaves it for each child. bScanEndTag tells the caller whether a closing tag
		/// still has to be matched, as this method does for each child with bSubscanned.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS FromXml( XmlScan s, out bool bScanEndTag )
		{
			// Every field starts null, and a child that is not matched stays null.
			DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS o = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS();

			// One flag per attribute: 1 is S, 2 is T, 3 is UUID. A second occurrence of the same
			// attribute throws ATTR_SECOND.
			bool bFound2 = false;
			bool bFound3 = false;
			bool bFound1 = false;
			// Each pass consumes one attribute, hands unknown text to SkipUnknownAttributes, or
			// leaves at the end of the start tag.
			for( ;; )
			{
				// Scan attribute or end of tag '>' or '/>'.
				s.SkipWhitespace();
				// Five readable characters cover the widest test below, the five-character UUID
				// check. The two-character S and T tests also fit.
				s.EnsureAvailable( 5 );
				// sPrevAttr holds the candidate name while it is tested and is cleared to null
				// after the loop.
				s.sPrevAttr = "S";
				// pbStart is a byte pointer, so the character offset is doubled. One 32-bit read
				// compares two UTF-16 characters at once: the one-letter name and the character
				// after it. On a match the cursor skips both, and sGetAttrValue reads the value.
				if( *(uint*)((byte*)s.pbStart+s.nCharOffset*2) == 0x003D0053 )
				{
					// Found attribute S
					s.nCharOffset+=2;
					if( bFound1 )
						throw new XmlScanException( Error.ATTR_SECOND,"S",s.sFullTag );
					o.m_S = s.sGetAttrValue();
					bFound1 = true;
				}
				else
				{
					s.sPrevAttr = "T";
					// Reached only when the S test fails. The test has the same shape, and a match
					// also skips two characters.
					if( *(uint*)((byte*)s.pbStart+s.nCharOffset*2) == 0x003D0054 )
					{
						// Found attribute T
						s.nCharOffset+=2;
						if( bFound2 )
							throw new XmlScanException( Error.ATTR_SECOND,"T",s.sFullTag );
						o.m_T = s.sGetAttrValue();
						bFound2 = true;
					}
					else
					{
						s.sPrevAttr = "UUID";
						// A cheap one-character test comes first. After it, a 64-bit read covers
						// four characters and a 16-bit read covers the fifth. Each part is
						// subtracted from its constant and the differences are OR-ed, so the
						// result is zero only when all five characters match.
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == 0x55 && ((*(long*)((byte*)s.pbStart+s.nCharOffset*2)-0x0044004900550055) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+4)*2)-0x3D)) == 0 )
						{
							// Found attribute UUID
							s.nCharOffset+=5;
							if( bFound3 )
								throw new XmlScanException( Error.ATTR_SECOND,"UUID",s.sFullTag );
							o.m_UUID = s.sGetAttrValue();
							bFound3 = true;
						}
						else
						{
							// && binds tighter than ||, so the loop ends on '>' or on the pair '/'
							// '>'. The cursor stays on that first character.
							if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' || *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '/' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == '>' )
								break;
							// Any other text goes to SkipUnknownAttributes, and the loop then
							// tests again from the new position.
							s.SkipUnknownAttributes();
						}
					}
				}
			}
			s.sPrevAttr = null;

			// Defaults to true, meaning content and a closing tag follow. That holds when the tag
			// ended with a plain '>'.
			bScanEndTag = true;
			// For '>' the cursor just steps over it. In the '/' case, ScanStartTagEnd sets the
			// flag, and a false result skips all child parsing.
			if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
			{
				s.nCharOffset += 1;
			}
			else
				bScanEndTag = s.ScanStartTagEnd();

			// Handle tags found in start tag.
			if( bScanEndTag )
			{
				//--------------------------------------------------------------------------------
				// TaggedValue "SHORT-NAME"
				// Occurrence: 1
				s.SkipWhitespace();
				// Each child block pushes its name onto aPriorNames before matching and pops it
				// afterwards. The depth is therefore balanced after every child that does not
				// throw.
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "SHORT-NAME";
				// The length check covers '<' plus the 10 characters of SHORT-NAME, which is 11,
				// plus one more character of lookahead, giving 12.
				s.EnsureAvailable( 12 );
				// Checks '<' and the first letter first. Then two 64-bit reads at +1 and +5 cover
				// eight characters and a 32-bit read at +9 covers the last two. ScanTag(11) runs
				// only when all of those match. If there is no match, TAG_MISSING is thrown with
				// the enclosing tag.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'S' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0052004F00480053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x0041004E002D0054) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x0045004Du)) == 0 && s.ScanTag( 11 ) )
				{
					// Skips '<' and the name, so IDENTIFIER.FromXml starts on the child's
					// attributes, as this method does.
					s.nCharOffset += 11;
					bool bSubscanned;
					o.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bSubscanned );
					// A closing tag is checked only when the child reports that it had content. A
					// child that closed itself leaves nothing to match.
					if( bSubscanned )
					{
						// The closing tag is '</' plus 10 characters, which is 12 compared. The
						// 13th character is available for the '>' test that follows.
						s.EnsureAvailable( 13 );
						// '<' and '/' are compared as one 32-bit value, then the name is compared
						// as in the start-tag test. Any nonzero difference calls ThrowBadEndTag.
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0052004F00480053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x0041004E002D0054) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x0045004Du)) != 0 )
							s.ThrowBadEndTag( "SHORT-NAME" );
						s.nCharOffset += 12;
						// Fast path when '>' follows the name directly. Otherwise ScanEndTagEnd
						// finishes the closing tag.
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				else
					throw new XmlScanException( Error.TAG_MISSING,"SHORT-NAME",s.sFullTag );
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "SHORT-NAME-FRAGMENTS"
				// Occurrence: 0, 1
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS has 20 characters: '<' plus 20 is 21, plus one character of
				// lookahead is 22.
				s.EnsureAvailable( 22 );
				// Optional. If there is no match, the cursor stays where it was, the field stays
				// null, and the next block tests its own name at the same spot.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'S' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0052004F00480053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x0041004E002D0054) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x0046002D0045004D) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+13)*2) - 0x004D004700410052) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+17)*2) - 0x00530054004E0045)) == 0 && s.ScanTag( 21 ) )
				{
					s.nCharOffset += 21;
					bool bSubscanned;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						// The closing tag is '</' plus 20 characters, which is 22 compared. The
						// 23rd character is for the '>' test.
						s.EnsureAvailable( 23 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0052004F00480053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x0041004E002D0054) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x0046002D0045004D) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+14)*2) - 0x004D004700410052) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+18)*2) - 0x00530054004E0045)) != 0 )
							s.ThrowBadEndTag( "SHORT-NAME-FRAGMENTS" );
						s.nCharOffset += 22;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "LONG-NAME"
				// Occurrence: 0, 1
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "LONG-NAME";
				s.EnsureAvailable( 11 );
				// LONG-NAME has nine characters: two 64-bit reads plus one 16-bit read at +9.
				// ScanTag(10) covers '<' plus the name.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'L' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0047004E004F004C) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x004D0041004E002D) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x45)) == 0 && s.ScanTag( 10 ) )
				{
					s.nCharOffset += 10;
					bool bSubscanned;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 12 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0047004E004F004C) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x004D0041004E002D) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x45)) != 0 )
							s.ThrowBadEndTag( "LONG-NAME" );
						s.nCharOffset += 11;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "DESC"
				// Occurrence: 0, 1
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "DESC";
				s.EnsureAvailable( 6 );
				// DESC has four characters, so a single 64-bit read at +1 covers the whole name
				// after the first-letter test.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'D' && (*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0043005300450044) == 0 && s.ScanTag( 5 ) )
				{
					s.nCharOffset += 5;
					bool bSubscanned;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 7 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0043005300450044)) != 0 )
							s.ThrowBadEndTag( "DESC" );
						s.nCharOffset += 6;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "CATEGORY"
				// Types: CATEGORY-STRING
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "CATEGORY";
				s.EnsureAvailable( 10 );
				// CATEGORY has eight characters, so two 64-bit reads cover it exactly.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'C' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0045005400410043) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x00590052004F0047)) == 0 && s.ScanTag( 9 ) )
				{
					s.nCharOffset += 9;
					bool bSubscanned;
					o.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 11 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0045005400410043) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x00590052004F0047)) != 0 )
							s.ThrowBadEndTag( "CATEGORY" );
						s.nCharOffset += 10;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "ADMIN-DATA"
				// Types: ADMIN-DATA
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "ADMIN-DATA";
				s.EnsureAvailable( 12 );
				// ADMIN-DATA has ten characters: two 64-bit reads and one 32-bit read, the same
				// layout as SHORT-NAME.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'A' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0049004D00440041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x00410044002D004E) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x00410054u)) == 0 && s.ScanTag( 11 ) )
				{
					s.nCharOffset += 11;
					bool bSubscanned;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 13 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0049004D00440041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x00410044002D004E) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x00410054u)) != 0 )
							s.ThrowBadEndTag( "ADMIN-DATA" );
						s.nCharOffset += 12;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "INTRODUCTION"
				// Types: DOCUMENTATION-BLOCK
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "INTRODUCTION";
				s.EnsureAvailable( 14 );
				// INTRODUCTION has twelve characters, so three 64-bit reads cover it.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'I' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x00520054004E0049) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x004300550044004F) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x004E004F00490054)) == 0 && s.ScanTag( 13 ) )
				{
					s.nCharOffset += 13;
					bool bSubscanned;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 15 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x00520054004E0049) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x004300550044004F) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x004E004F00490054)) != 0 )
							s.ThrowBadEndTag( "INTRODUCTION" );
						s.nCharOffset += 14;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "ANNOTATIONS"
				// Occurrence: 0, 1
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "ANNOTATIONS";
				s.EnsureAvailable( 13 );
				// ANNOTATIONS has eleven characters: two 64-bit reads, a 32-bit read at +9 and a
				// 16-bit read at +11.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'A' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x004F004E004E0041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x0049005400410054) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x004E004Fu) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+11)*2) - 0x53)) == 0 && s.ScanTag( 12 ) )
				{
					s.nCharOffset += 12;
					bool bSubscanned;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 14 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x004F004E004E0041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x0049005400410054) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x004E004Fu) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+12)*2) - 0x53)) != 0 )
							s.ThrowBadEndTag( "ANNOTATIONS" );
						s.nCharOffset += 13;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "VARIATION-POINT"
				// Types: VARIATION-POINT
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "VARIATION-POINT";
				s.EnsureAvailable( 17 );
				// VARIATION-POINT has fifteen characters: three 64-bit reads, a 32-bit read at +13
				// and a 16-bit read at +15.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'V' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0049005200410056) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x004F004900540041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x004F0050002D004E) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+13)*2) - 0x004E0049u) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+15)*2) - 0x54)) == 0 && s.ScanTag( 16 ) )
				{
					s.nCharOffset += 16;
					bool bSubscanned;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 18 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0049005200410056) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x004F004900540041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x004F0050002D004E) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+14)*2) - 0x004E0049u) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+16)*2) - 0x54)) != 0 )
							s.ThrowBadEndTag( "VARIATION-POINT" );
						s.nCharOffset += 17;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "ACCESS-PERMISSION-REF"
				// Types: DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS/ACCESS-PERMISSION-REF
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "ACCESS-PERMISSION-REF";
				s.EnsureAvailable( 23 );
				// ACCESS-PERMISSION-REF has 21 characters: five 64-bit reads and a 16-bit read at
				// +21. ScanTag(22) covers '<' plus the name.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'A' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0045004300430041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x0050002D00530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x0049004D00520045) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+13)*2) - 0x004F004900530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+17)*2) - 0x00450052002D004E) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+21)*2) - 0x46)) == 0 && s.ScanTag( 22 ) )
				{
					s.nCharOffset += 22;
					bool bSubscanned;
					// Each child type's FromXml gets the same scanner and starts on that child's
					// attributes.
					o.m_ACCESS_PERMISSION_REF = ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 24 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0045004300430041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x0050002D00530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x0049004D00520045) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+14)*2) - 0x004F004900530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+18)*2) - 0x00450052002D004E) | (*(ushort*)((byte*)s.pbStart+(s.nCharOffset+22)*2) - 0x46)) != 0 )
							s.ThrowBadEndTag( "ACCESS-PERMISSION-REF" );
						s.nCharOffset += 23;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				//--------------------------------------------------------------------------------
				// TaggedValue "ACCESS-PERMISSION-VALIDITY"
				// Types: DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM
				s.SkipWhitespace();
				s.nPriorNames++;
				s.aPriorNames[s.nPriorNames] = "ACCESS-PERMISSION-VALIDITY";
				s.EnsureAvailable( 28 );
				// The first four 64-bit reads use the same constants as the ACCESS-PERMISSION-REF
				// test. The two names are told apart only from the fifth read onwards. This check
				// runs only after the REF block has had its turn at the same position.
				if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '<' && *(ushort*)((byte*)s.pbStart+(s.nCharOffset+1)*2) == 'A' && ((*(long*)((byte*)s.pbStart+(s.nCharOffset+1)*2) - 0x0045004300430041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+5)*2) - 0x0050002D00530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+9)*2) - 0x0049004D00520045) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+13)*2) - 0x004F004900530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+17)*2) - 0x00410056002D004E) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+21)*2) - 0x004900440049004C) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+25)*2) - 0x00590054u)) == 0 && s.ScanTag( 27 ) )
				{
					s.nCharOffset += 27;
					bool bSubscanned;
					o.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml( s, out bSubscanned );
					if( bSubscanned )
					{
						s.EnsureAvailable( 29 );
						if( ((*(uint*)((byte*)s.pbStart+s.nCharOffset*2) - 0x002F003Cu) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+2)*2) - 0x0045004300430041) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+6)*2) - 0x0050002D00530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+10)*2) - 0x0049004D00520045) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+14)*2) - 0x004F004900530053) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+18)*2) - 0x00410056002D004E) | (*(long*)((byte*)s.pbStart+(s.nCharOffset+22)*2) - 0x004900440049004C) | (*(uint*)((byte*)s.pbStart+(s.nCharOffset+26)*2) - 0x00590054u)) != 0 )
							s.ThrowBadEndTag( "ACCESS-PERMISSION-VALIDITY" );
						// Moves past '</' and the 26-character name, 28 in all, then handles '>'
						// as in the other blocks.
						s.nCharOffset += 28;
						if( *(ushort*)((byte*)s.pbStart+s.nCharOffset*2) == '>' )
						{
							s.nCharOffset++;
						}
						else
							s.ScanEndTagEnd();
					}
				}
				s.nPriorNames--;

				// Whitespace is skipped in both branches, so the cursor is left on the next markup
				// for the caller.
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// Returns the object even when only SHORT-NAME matched. Children that were not found
			// remain null.
			return o;
		}
	}
}
