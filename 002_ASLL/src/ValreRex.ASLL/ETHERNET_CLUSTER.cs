/*
 * Maps an ETHERNET-CLUSTER XML element to and from an object that extends ARIdentifiable with
 * three more child fields. ToXml reserves buffer space, writes the start tag with the S, T and
 * UUID attributes, then writes each non-null child in a fixed sequence before the end tag. FromXml
 * walks the same sequence on a shared XmlScanner, moving its position iScanner, its character
 * buffer s_s and its tag path in place. It reads the attributes first, then tries each child
 * element once in that order. Writer and reader must keep the same element sequence, because the
 * reader looks for each element only at its own slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Fields used below but not declared here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the
	/// rest) come from ARIdentifiable; this type adds the fragments, variation point and variants
	/// children.
	/// </summary>
	public class ETHERNET_CLUSTER: ARIdentifiable
	{
		/// <summary>
		/// Null means the element is absent: ToXmlInternal writes nothing for a null child, and
		/// FromXml leaves the field null when the element is not found at its slot.
		/// </summary>
		protected ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		public ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
 
		protected VARIATION_POINT m_VARIATION_POINT = null;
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
 
		protected ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS m_ETHERNET_CLUSTER_VARIANTS = null;
		public ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS ETHERNET_CLUSTER_VARIANTS
		{
			get
			{
				return m_ETHERNET_CLUSTER_VARIANTS;
			}
			set
			{
				m_ETHERNET_CLUSTER_VARIANTS = value;
			}
		}
 
		/// <summary>
		/// Writes the element through ToXmlInternal, then a CRLF line break after its end tag.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			RuntimeGuard.Check();

			ToXmlInternal( sbXml, sTag, sType );
			sbXml.Append('\r','\n');
		}
		internal unsafe void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimate of the start tag's length, reserved in one call before the appends. Each
			// attribute value counts 8 characters per source character, leaving room for
			// AppendEscaped output; an S of 3 characters reserves 5 + 24 = 29, and the type
			// attribute reserves 16 + 12 = 28, which is the 16-character type name plus the 12
			// characters of ` xsi:type=""`.
			int iSizeToGrow =
				( 5 + sTag.Length ) // <>
				+ ( 5 + ( m_S != null ? m_S.Length * 8 : 0 ) ) // S=""
				+ ( 5 + ( m_T != null ? m_T.Length * 8 : 0 ) ) // T=""
				+ ( 8 + ( m_UUID != null ? m_UUID.Length * 8 : 0 ) ) // UUID=""
				+ "ETHERNET-CLUSTER".Length + 12 // xsi:type=""
				;
			sbXml.GrowBufferIfNeeded( (uint)iSizeToGrow );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the declared type passed by the caller
			// differs; passing "ETHERNET-CLUSTER" leaves it out.
			if( sType != "ETHERNET-CLUSTER" )
			{
				sbXml.Append( " xsi:type=\"ETHERNET-CLUSTER\"" );
			}
			// Each attribute is optional and a null value writes nothing; values go through
			// AppendEscaped, while the fixed names and quotes are appended as they are.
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
			sbXml.Append( '>', '\r', '\n' );
 
			// Children are written in the same sequence that FromXml checks them. Reordering here
			// without changing the parser would give documents this class cannot read back,
			// because the parser tries each element only once, at its own position.
			if( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			}
			if( m_SHORT_NAME_FRAGMENTS != null )
			{
				// Children called with a tag alone take no type argument; the others also receive
				// a declared type name, as this method's sType does.
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			}
			if( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			}
			if( m_DESC != null )
			{
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			}
			if( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			}
			if( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			}
			if( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			}
			if( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			if( m_ETHERNET_CLUSTER_VARIANTS != null )
			{
				m_ETHERNET_CLUSTER_VARIANTS.ToXml( sbXml, "ETHERNET-CLUSTER-VARIANTS" );
			}
 
			sbXml.AppendEndTag( sTag );
		}
 
		/// <summary>
		/// Parses a standalone string with a scanner bound to the root name ETHERNET-CLUSTER, which
		/// the using block disposes; the end-tag flag is not used here.
		/// </summary>
		public static ETHERNET_CLUSTER FromXml( string sXml )
 		{
			RuntimeGuard.Check();
			using( XmlScanner x = new XmlScanner( sXml, "ETHERNET-CLUSTER", false ) )
			{
				bool b;
				return FromXml( x, out b );
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name inside the start tag, as this method
		/// itself leaves it before calling each child's FromXml. On return, bScanEndTag tells the
		/// caller whether the element has a body, so the caller must still check and consume the
		/// end tag, as this method does for each child with its b flag.
		/// </summary>
		internal static unsafe ETHERNET_CLUSTER FromXml( XmlScanner x, out bool bScanEndTag )
		{
			ETHERNET_CLUSTER xt = new ETHERNET_CLUSTER();

			// Packed words for the attribute-name prefixes, compared against raw 16-bit characters
			// read through pointers; a uint covers two characters and a ulong covers four.
			const uint ul_S = 0x003D0053u;

			const uint ul_T = 0x003D0054u;

			const ulong ul_UUID = 0x0044004900550055ul;

			// These flags turn a repeated attribute into an Error.Duplicate exception instead of a
			// silent overwrite.
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_UUID = false;

			// Reads attributes in any order until '>' or '/>'. Each pass matches at most one known
			// attribute and continues; any other attribute is passed over by
			// EnsureAttributeSkipped.
			while( true )
			{
				x.SkipWhiteSpace();

				// Five characters cover the widest read below, the UUID test on offsets 0 to 4.
				x.StreamCheckBound( 5 );
				x.s_sTag = "S";
				if( ( *(uint*)&x.s_s[x.iScanner] ) == ul_S )
				{
					// Skips the two matched characters before GetAttributeValue reads the value.
					x.iScanner += 2;
					if( bFound_S ) throw new XmlScanException( Error.Duplicate, "S", x.sSource );
					xt.m_S = x.GetAttributeValue();
					bFound_S = true;
					continue;
				}

				x.s_sTag = "T";
				if( ( *(uint*)&x.s_s[x.iScanner] ) == ul_T )
				{
					x.iScanner += 2;
					if( bFound_T ) throw new XmlScanException( Error.Duplicate, "T", x.sSource );
					xt.m_T = x.GetAttributeValue();
					bFound_T = true;
					continue;
				}

				x.s_sTag = "UUID";
				// The single-character test on 'U' comes before the wider read. The four
				// characters at offsets 0 to 3 are XORed with ul_UUID and the one at offset 4 with
				// '='; OR-ing the results gives zero only when all five match, after which 5
				// characters are skipped.
				if( ( x.s_s[x.iScanner] == 'U' )
					&& ( ( ( *(ulong*)&x.s_s[x.iScanner] ) ^ ul_UUID ) | ( (ulong)x.s_s[x.iScanner + 4] ^ '=' ) ) == 0ul )
				{
					x.iScanner += 5;
					if( bFound_UUID ) throw new XmlScanException( Error.Duplicate, "UUID", x.sSource );
					xt.m_UUID = x.GetAttributeValue();
					bFound_UUID = true;
					continue;
				}

				// '>' means children follow and '/>' ends an empty element; both are left
				// unconsumed for the code after the loop.
				if( ( x.s_s[x.iScanner] == '>' ) || ( ( x.s_s[x.iScanner] == '/' ) && ( x.s_s[x.iScanner + 1] == '>' ) ) ) break;

				x.EnsureAttributeSkipped();
			}

			x.s_sTag = null;

			// A plain '>' is consumed here and the children are scanned; otherwise
			// ScanAttributesEnd handles the rest of the tag, and its result decides whether
			// children and an end tag follow.
			bScanEndTag = true;
			if( x.s_s[x.iScanner] == '>' )
				x.iScanner += 1;
			else
				bScanEndTag = x.ScanAttributesEnd();

			// bScanEndTag does not change after this point, so either every child block below runs
			// or none does. Each block pushes its element name onto aTagPath and pops it at the
			// end, whether or not the element was found.
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "SHORT-NAME";
			x.StreamCheckBound( 12 );
 
			// Each ulong read compares four characters at once: XOR with the expected word is zero
			// only on a match, and OR-ing all the differences lets one test cover the whole name.
			// The first-character check runs before the wide reads.
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'S' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0052004F00480053ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x0041004E002D0054ul )
					| ( *(uint*)&x.s_s[x.iScanner + 9] ^ 0x0045004Du ) ) == 0ul )
				&& x.StreamCheckEnoughChars(11) )
			{
				// 11 is '<' plus the ten characters of SHORT-NAME, which leaves the scanner inside
				// the child's start tag for its attribute scan.
				x.iScanner += 11;
				bool b;
 
				xt.m_SHORT_NAME = IDENTIFIER.FromXml( x, out b );
				// b is true when the child has a body, so '</' and the name must follow, and a
				// mismatch goes to NodeError. After skipping 12 characters ('</' plus 10), a '>'
				// is consumed, or else the rest of the tag is checked.
				if( b )
				{
					x.StreamCheckBound( 13 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0052004F00480053ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x0041004E002D0054ul )
						| ( *(uint*)&x.s_s[x.iScanner + 10] ^ 0x0045004Du ) ) != 0ul
					) x.NodeError("SHORT-NAME");
					x.iScanner += 12;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws Error.Missing;
				// every other child below stays null when not found.
				throw new XmlScanException( Error.Missing, "SHORT-NAME", x.sSource );
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "SHORT-NAME-FRAGMENTS";
			// 22 is '<', the 20 characters of SHORT-NAME-FRAGMENTS and one more, enough for the
			// reads up to offset 20.
			x.StreamCheckBound( 22 );
 
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'S' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0052004F00480053ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x0041004E002D0054ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 9] ^ 0x0046002D0045004Dul )
					| ( *(ulong*)&x.s_s[x.iScanner + 13] ^ 0x004D004700410052ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 17] ^ 0x00530054004E0045ul ) ) == 0ul )
				&& x.StreamCheckEnoughChars(21) )
			{
				x.iScanner += 21;
				bool b;
 
				xt.m_SHORT_NAME_FRAGMENTS = ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 23 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0052004F00480053ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x0041004E002D0054ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 10] ^ 0x0046002D0045004Dul )
						| ( *(ulong*)&x.s_s[x.iScanner + 14] ^ 0x004D004700410052ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 18] ^ 0x00530054004E0045ul ) ) != 0ul
					) x.NodeError("SHORT-NAME-FRAGMENTS");
					x.iScanner += 22;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "LONG-NAME";
			x.StreamCheckBound( 11 );
 
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'L' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0047004E004F004Cul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x004D0041004E002Dul )
					| ( (ulong)x.s_s[x.iScanner + 9] ^ 'E' ) ) == 0ul )
				&& x.StreamCheckEnoughChars(10) )
			{
				x.iScanner += 10;
				bool b;
 
				xt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 12 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0047004E004F004Cul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x004D0041004E002Dul )
						| ( (ulong)x.s_s[x.iScanner + 10] ^ 'E' ) ) != 0ul
					) x.NodeError("LONG-NAME");
					x.iScanner += 11;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "DESC";
			x.StreamCheckBound( 6 );
 
			// DESC fits in one ulong read, so a single equality replaces the XOR-OR chain.
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'D' )
				&& ( *(ulong*)&x.s_s[x.iScanner + 1] == 0x0043005300450044ul )
				&& x.StreamCheckEnoughChars(5) )
			{
				x.iScanner += 5;
				bool b;
 
				xt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 7 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0043005300450044ul ) ) != 0ul
					) x.NodeError("DESC");
					x.iScanner += 6;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "CATEGORY";
			x.StreamCheckBound( 10 );
 
			// CATEGORY is eight characters, exactly two ulong reads after '<', so the advance is
			// 9.
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'C' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0045005400410043ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x00590052004F0047ul ) ) == 0ul )
				&& x.StreamCheckEnoughChars(9) )
			{
				x.iScanner += 9;
				bool b;
 
				xt.m_CATEGORY = CATEGORY_STRING.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 11 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0045005400410043ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x00590052004F0047ul ) ) != 0ul
					) x.NodeError("CATEGORY");
					x.iScanner += 10;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "ADMIN-DATA";
			x.StreamCheckBound( 12 );
 
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'A' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0049004D00440041ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x00410044002D004Eul )
					| ( *(uint*)&x.s_s[x.iScanner + 9] ^ 0x00410054u ) ) == 0ul )
				&& x.StreamCheckEnoughChars(11) )
			{
				x.iScanner += 11;
				bool b;
 
				xt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 13 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0049004D00440041ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x00410044002D004Eul )
						| ( *(uint*)&x.s_s[x.iScanner + 10] ^ 0x00410054u ) ) != 0ul
					) x.NodeError("ADMIN-DATA");
					x.iScanner += 12;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "INTRODUCTION";
			x.StreamCheckBound( 14 );
 
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'I' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x00520054004E0049ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x004300550044004Ful )
					| ( *(ulong*)&x.s_s[x.iScanner + 9] ^ 0x004E004F00490054ul ) ) == 0ul )
				&& x.StreamCheckEnoughChars(13) )
			{
				x.iScanner += 13;
				bool b;
 
				xt.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 15 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x00520054004E0049ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x004300550044004Ful )
						| ( *(ulong*)&x.s_s[x.iScanner + 10] ^ 0x004E004F00490054ul ) ) != 0ul
					) x.NodeError("INTRODUCTION");
					x.iScanner += 14;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "ANNOTATIONS";
			x.StreamCheckBound( 13 );
 
			// ADMIN-DATA and ANNOTATIONS share the first-character test on 'A'; the wide reads
			// tell them apart.
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'A' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x004F004E004E0041ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x0049005400410054ul )
					| ( *(uint*)&x.s_s[x.iScanner + 9] ^ 0x004E004Fu )
					| ( (ulong)x.s_s[x.iScanner + 11] ^ 'S' ) ) == 0ul )
				&& x.StreamCheckEnoughChars(12) )
			{
				x.iScanner += 12;
				bool b;
 
				xt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 14 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x004F004E004E0041ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x0049005400410054ul )
						| ( *(uint*)&x.s_s[x.iScanner + 10] ^ 0x004E004Fu )
						| ( (ulong)x.s_s[x.iScanner + 12] ^ 'S' ) ) != 0ul
					) x.NodeError("ANNOTATIONS");
					x.iScanner += 13;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "VARIATION-POINT";
			x.StreamCheckBound( 17 );
 
			// VARIATION-POINT is 15 characters: three ulong reads, a uint and one char cover
			// offsets 1 to 15, and the advance of 16 includes '<'.
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'V' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0049005200410056ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x004F004900540041ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 9] ^ 0x004F0050002D004Eul )
					| ( *(uint*)&x.s_s[x.iScanner + 13] ^ 0x004E0049u )
					| ( (ulong)x.s_s[x.iScanner + 15] ^ 'T' ) ) == 0ul )
				&& x.StreamCheckEnoughChars(16) )
			{
				x.iScanner += 16;
				bool b;
 
				xt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 18 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0049005200410056ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x004F004900540041ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 10] ^ 0x004F0050002D004Eul )
						| ( *(uint*)&x.s_s[x.iScanner + 14] ^ 0x004E0049u )
						| ( (ulong)x.s_s[x.iScanner + 16] ^ 'T' ) ) != 0ul
					) x.NodeError("VARIATION-POINT");
					x.iScanner += 17;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			x.iTagPath++;
			x.aTagPath[x.iTagPath] = "ETHERNET-CLUSTER-VARIANTS";
			// 27 is '<', the 25 characters of ETHERNET-CLUSTER-VARIANTS and one more; the advance
			// of 26 below skips '<' and the name.
			x.StreamCheckBound( 27 );
 
			if( ( x.s_s[x.iScanner] == '<' ) && ( x.s_s[x.iScanner + 1] == 'E' )
				&& ( ( ( *(ulong*)&x.s_s[x.iScanner + 1] ^ 0x0045004800540045ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 5] ^ 0x00540045004E0052ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 9] ^ 0x0055004C0043002Dul )
					| ( *(ulong*)&x.s_s[x.iScanner + 13] ^ 0x0052004500540053ul )
					| ( *(ulong*)&x.s_s[x.iScanner + 17] ^ 0x005200410056002Dul )
					| ( *(ulong*)&x.s_s[x.iScanner + 21] ^ 0x0054004E00410049ul )
					| ( (ulong)x.s_s[x.iScanner + 25] ^ 'S' ) ) == 0ul )
				&& x.StreamCheckEnoughChars(26) )
			{
				x.iScanner += 26;
				bool b;
 
				xt.m_ETHERNET_CLUSTER_VARIANTS = ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS.FromXml( x, out b );
				if( b )
				{
					x.StreamCheckBound( 28 );
					if( ( ( *(uint*)&x.s_s[x.iScanner] ^ 0x002F003Cu )
						| ( *(ulong*)&x.s_s[x.iScanner + 2] ^ 0x0045004800540045ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 6] ^ 0x00540045004E0052ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 10] ^ 0x0055004C0043002Dul )
						| ( *(ulong*)&x.s_s[x.iScanner + 14] ^ 0x0052004500540053ul )
						| ( *(ulong*)&x.s_s[x.iScanner + 18] ^ 0x005200410056002Dul )
						| ( *(ulong*)&x.s_s[x.iScanner + 22] ^ 0x0054004E00410049ul )
						| ( (ulong)x.s_s[x.iScanner + 26] ^ 'S' ) ) != 0ul
					) x.NodeError("ETHERNET-CLUSTER-VARIANTS");
					x.iScanner += 27;
					if( x.s_s[x.iScanner] == '>' ) x.iScanner++; else x.ScanAttributesEndCheckForEmptyTags();
				}
			}
			x.iTagPath--;
			}
			// Whitespace after the last child is skipped, so the caller starts its own end-tag or
			// sibling check at markup.
			if( bScanEndTag )
			{
			x.SkipWhiteSpace();
			}
			else
			{
			x.SkipWhiteSpace();
			}
			// Only the fields whose attributes or elements were present are set; the rest keep
			// their null defaults.
			return xt;
		}
	}

}
