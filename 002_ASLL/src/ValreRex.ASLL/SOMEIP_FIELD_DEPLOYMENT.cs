/*
 * Converts a field deployment element between its object form and XML text, in both directions.
 * ToXml wraps ToXml_, which writes the start tag, an optional xsi:type, and the S, T and UUID
 * attributes. It then writes each non-null child element in a fixed order and closes with the end
 * tag. FromXml builds a scanner over a string and hands it to lse, which reads the attributes in
 * any order and then tries each child element once, in that same fixed order, passing each child's
 * body to that child type's own scanning method. Both directions share the m_ fields, so the write
 * order and the read order must stay in step for written output to read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_FIELD_DEPLOYMENT;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SOMEIP_FIELD_DEPLOYMENT: ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this type. Each one is null when absent: ToXml_ skips null
		/// fields, and lse leaves a field null when its element is not found at its turn.
		/// </summary>
		protected SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS?	m_SHORT_NAME_FRAGMENTS;
		protected SOMEIP_FIELD_DEPLOYMENTFIELD_REF?		m_FIELD_REF;
		protected SOMEIP_METHOD_DEPLOYMENT?			m_GET;
		protected SOMEIP_EVENT_DEPLOYMENT?			m_NOTIFIER;
		protected SOMEIP_METHOD_DEPLOYMENT?			m_SET;
	
		public SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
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
	
		public SOMEIP_FIELD_DEPLOYMENTFIELD_REF? FIELD_REF
		{
			get
			{
				return m_FIELD_REF;
			}
			set
			{
				m_FIELD_REF = value;
			}
		}
	
		public SOMEIP_METHOD_DEPLOYMENT? GET
		{
			get
			{
				return m_GET;
			}
			set
			{
				m_GET = value;
			}
		}
	
		public SOMEIP_EVENT_DEPLOYMENT? NOTIFIER
		{
			get
			{
				return m_NOTIFIER;
			}
			set
			{
				m_NOTIFIER = value;
			}
		}
	
		public SOMEIP_METHOD_DEPLOYMENT? SET
		{
			get
			{
				return m_SET;
			}
			set
			{
				m_SET = value;
			}
		}
	
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			RuntimeGuard.Check();
			ToXml_( sbXml, sTag, sType );
			// ToXml_ does not append this CRLF, so a caller that uses ToXml_ directly gets the
			// element without a trailing line break.
			sbXml.Append_( '\r', '\n' );
		}
	
		internal void ToXml_( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size estimate handed to the writer before any append; each non-null attribute adds
			// eight times its length. Example: sTag "SOMEIP-FIELD-DEPLOYMENT" (23 chars), S and T
			// null, UUID of 36 chars gives 5+23+5+0+5+0+8+288+23+12 = 369.
			int ScanSpace = 5+sTag.Length+5
				+ ( m_S is null ? 0 : m_S.Length*8 ) + 5
				+ ( m_T is null ? 0 : m_T.Length*8 ) + 8
				+ ( m_UUID is null ? 0 : m_UUID.Length*8 )
				+ 23+12;
			sbXml.ScanSpace_( (uint)ScanSpace );
			sbXml.Append_( '<' );
			sbXml.Append_( sTag );
			// xsi:type is emitted only when the caller's expected type name differs from this
			// type's own name; when they match, the tag carries no type attribute.
			if ( sType!="SOMEIP-FIELD-DEPLOYMENT" )
				sbXml.Append_( " xsi:type=\"SOMEIP-FIELD-DEPLOYMENT\"" );
			// Each attribute is written only when non-null, and its value goes through attribute
			// encoding. An empty string still produces S="".
			if ( m_S!=null )
			{
				sbXml.Append_( " S=\"" );
				sbXml.AppendXmlAttributeEncoded_( m_S );
				sbXml.Append_('"');
			}
			if ( m_T!=null )
			{
				sbXml.Append_( " T=\"" );
				sbXml.AppendXmlAttributeEncoded_( m_T );
				sbXml.Append_('"');
			}
			if ( m_UUID!=null )
			{
				sbXml.Append_( " UUID=\"" );
				sbXml.AppendXmlAttributeEncoded_( m_UUID );
				sbXml.Append_('"');
			}
			// The start tag is always closed with '>' and a CRLF, never as "/>", even when every
			// child below is null.
			sbXml.Append_( ">\r\n" );
			// This order of children is the order lse expects when reading. A child written
			// earlier than its slot in lse would not be matched there.
			if ( m_SHORT_NAME!=null )
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
		
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
			// children also receive their XML type name.
			if ( m_SHORT_NAME_FRAGMENTS!=null )
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
		
			if ( m_LONG_NAME!=null )
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
		
			if ( m_DESC!=null )
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
		
			if ( m_CATEGORY!=null )
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
		
			if ( m_ADMIN_DATA!=null )
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
		
			if ( m_INTRODUCTION!=null )
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
		
			if ( m_ANNOTATIONS!=null )
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
		
			if ( m_FIELD_REF!=null )
				m_FIELD_REF.ToXml( sbXml, "FIELD-REF", "SOMEIP-FIELD-DEPLOYMENTFIELD-REF" );
		
			if ( m_GET!=null )
				m_GET.ToXml( sbXml, "GET", "SOMEIP-METHOD-DEPLOYMENT" );
		
			if ( m_NOTIFIER!=null )
				m_NOTIFIER.ToXml( sbXml, "NOTIFIER", "SOMEIP-EVENT-DEPLOYMENT" );
		
			if ( m_SET!=null )
				m_SET.ToXml( sbXml, "SET", "SOMEIP-METHOD-DEPLOYMENT" );
		
			sbXml.ToXmlEnd_( sTag );
		
		}
	
		public static SOMEIP_FIELD_DEPLOYMENT FromXml( string sXml )
		{
			RuntimeGuard.Check();
			// The scanner starts from the root tag name and is disposed when FromXml returns,
			// after lse has finished. The end-tag flag lse reports is ignored here.
			using var s = new XmlScanner( sXml, "SOMEIP-FIELD-DEPLOYMENT", false );
			bool b;
			return lse( s, out b );
		}
	
		/// <summary>
		/// Reads from just after the element name: first the attributes, then, if the start tag
		/// ends with '&gt;', the children. It returns with bScanEndTag true when content was
		/// scanned, leaving the element's own end tag for the caller to consume, as this method
		/// itself does for each child.
		/// </summary>
		internal static unsafe SOMEIP_FIELD_DEPLOYMENT? lse( XmlScanner s, out bool bScanEndTag )
		{
			var result = new SOMEIP_FIELD_DEPLOYMENT( );
			// Flags that make a second S, T or UUID attribute throw TagContentOccursTooOftenExp
			// instead of silently overwriting the first.
			bool bS = false, bT = false, bUUID = false;
			unsafe{
				// Each pass tries S=, T= and UUID= at the current char. The loop ends only on '>'
				// or "/>". Any other attribute goes to SkipNotAttributeName_, and the loop
				// continues.
				for(;;)
				{
					s.SkipWhitespace_();
					s.ScanSpace_(5);
					s.s = "S";
					// Reads two UTF-16 chars at once. The constant packs 'S' in the low 16 bits
					// and '=' in the high 16 bits, which matches the chars' order in memory on a
					// little-endian machine.
					if ( *(uint *)(s._p+s._qp)==('S'|('='<<16)) ) // S=
					{
						s._qp += 2;
						// The position is advanced past "S=" before the duplicate check, so the
						// reported position is just after the repeated name.
						if ( bS ) throw new XmlScanException( Error.TagContentOccursTooOftenExp, "S", s.FormatPos_ );
						result.m_S = s.ScanAttributeValue_();
						bS = true;
					}
					else
					{
						s.s = "T";
						if ( *(uint *)(s._p+s._qp)==('T'|('='<<16)) ) // T=
						{
							s._qp += 2;
							if ( bT ) throw new XmlScanException( Error.TagContentOccursTooOftenExp, "T", s.FormatPos_ );
							result.m_T = s.ScanAttributeValue_();
							bT = true;
						}
						else
						{
							s.s = "UUID";
							// One long covers the four chars U, U, I, D, and the fifth char must
							// be '='. OR-ing the differences gives zero only when every difference
							// is zero, so a single compare tests all five chars.
							if ( s._p[s._qp]=='U'
							    && unchecked( ( *(long *)(s._p+s._qp) - ('U'|(long)'U'<<16|(long)'I'<<32|(long)'D'<<48) )
							                | ( s._p[s._qp+4] - '=' ) )==0
							) // UUID=
							{
								s._qp += 5;
								if ( bUUID ) throw new XmlScanException( Error.TagContentOccursTooOftenExp, "UUID", s.FormatPos_ );
								result.m_UUID = s.ScanAttributeValue_();
								bUUID = true;
							}
							else
							 { if ( s._p[s._qp]=='>' || ( s._p[s._qp]=='/' && s._p[s._qp+1]=='>') ) break; else s.SkipNotAttributeName_(); }
						}
					}
				}
			}
			// The attribute name held in s.s during the loop is cleared once the attributes are
			// done.
			s.s = null;
			bScanEndTag = true;
			// '>' means the element has content. Otherwise ScanEndChar decides, and when it
			// returns false no children are scanned and the result carries only attributes.
			if ( s._p[s._qp]=='>' ) ++s._qp;
			else bScanEndTag = s.ScanEndChar();
			if ( bScanEndTag )
			{
				s.SkipWhitespace_();
				// _qe and _t act as a stack of expected tag names: each child's name is pushed
				// here and popped after its attempt, whether or not it matched.
				s._qe++;
				s._t[s._qe] = "SHORT-NAME";
				// The requested length is the tag's char count plus one; "<SHORT-NAME" is 11
				// chars, so 12 covers the comparison and the char after it.
				s.ScanSpace_(12);
				// The prefix compare alone would also accept the first 11 chars of
				// <SHORT-NAME-FRAGMENTS>, so the trailing SkipXmlWhitespace_(11) result must tell
				// the two apart. This child is the only required one; without it the else branch
				// throws NotFoundExp.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='S' && unchecked( ( *(long *)(s._p+s._qp+1) - ('S'|(long)'H'<<16|(long)'O'<<32|(long)'R'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('T'|(long)'-'<<16|(long)'N'<<32|(long)'A'<<48) ) |
				                      ( *(uint *)(s._p+s._qp+9) - ('M'|(uint)'E'<<16) ) )==0 && s.SkipXmlWhitespace_(11)) // <SHORT-NAME>
				{
					s._qp += 11;
				
					bool bShortNameEnd;
					// The child parser reports through its out flag whether it stopped at content
					// that still needs this element's end tag consumed here.
					result.m_SHORT_NAME = IDENTIFIER.aed( s, out bShortNameEnd );
					if ( bShortNameEnd )
					{
						s.ScanSpace_(13);
						// Matches "</SHORT-NAME" (12 chars) as one uint, two longs and one uint.
						// Any nonzero difference sends the position to ScanEndTag_.
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('S'|(long)'H'<<16|(long)'O'<<32|(long)'R'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('T'|(long)'-'<<16|(long)'N'<<32|(long)'A'<<48) ) |
						    ( *(uint *)(s._p+s._qp+10) - ('M'|(uint)'E'<<16) ) ) != 0 ) s.ScanEndTag_("SHORT-NAME");
						// Steps past the 12 chars of "</SHORT-NAME". A '>' right after them is
						// consumed directly; anything else, such as whitespace, goes to
						// SkipEndTag_.
						s._qp +=  12;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				else throw new XmlScanException( Error.NotFoundExp, "SHORT-NAME", s.FormatPos_ );
				// Each ++ on _qe is paired with a -- after every child, so on a normal return the
				// stack depth equals the depth on entry.
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "SHORT-NAME-FRAGMENTS";
				s.ScanSpace_(22);
				// Optional child: when the five-part compare fails, the field stays null and
				// scanning moves to LONG-NAME without an exception.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='S' && unchecked( ( *(long *)(s._p+s._qp+1) - ('S'|(long)'H'<<16|(long)'O'<<32|(long)'R'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('T'|(long)'-'<<16|(long)'N'<<32|(long)'A'<<48) ) |
				                      ( *(long *)(s._p+s._qp+9) - ('M'|(long)'E'<<16|(long)'-'<<32|(long)'F'<<48) ) |
				                      ( *(long *)(s._p+s._qp+13) - ('R'|(long)'A'<<16|(long)'G'<<32|(long)'M'<<48) ) |
				                      ( *(long *)(s._p+s._qp+17) - ('E'|(long)'N'<<16|(long)'T'<<32|(long)'S'<<48) ) )==0 && s.SkipXmlWhitespace_(21)) // <SHORT-NAME-FRAGMENTS>
				{
					s._qp += 21;
				
					bool bFragmentsEnd;
					result.m_SHORT_NAME_FRAGMENTS = SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.lsc( s, out bFragmentsEnd );
					if ( bFragmentsEnd )
					{
						s.ScanSpace_(23);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('S'|(long)'H'<<16|(long)'O'<<32|(long)'R'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('T'|(long)'-'<<16|(long)'N'<<32|(long)'A'<<48) ) |
						    ( *(long *)(s._p+s._qp+10) - ('M'|(long)'E'<<16|(long)'-'<<32|(long)'F'<<48) ) |
						    ( *(long *)(s._p+s._qp+14) - ('R'|(long)'A'<<16|(long)'G'<<32|(long)'M'<<48) ) |
						    ( *(long *)(s._p+s._qp+18) - ('E'|(long)'N'<<16|(long)'T'<<32|(long)'S'<<48) ) ) != 0 ) s.ScanEndTag_("SHORT-NAME-FRAGMENTS");
						s._qp +=  22;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "LONG-NAME";
				s.ScanSpace_(11);
				// "<LONG-NAME" is 10 chars: the '<' and 'L' checks, two longs covering chars 1 to
				// 8, and a single-char compare for the final 'E'.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='L' && unchecked( ( *(long *)(s._p+s._qp+1) - ('L'|(long)'O'<<16|(long)'N'<<32|(long)'G'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('-'|(long)'N'<<16|(long)'A'<<32|(long)'M'<<48) ) |
				                      ( s._p[s._qp+9] - 'E' ) )==0 && s.SkipXmlWhitespace_(10)) // <LONG-NAME>
				{
					s._qp += 10;
		
					bool bLongNameEnd;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( s, out bLongNameEnd );
					if ( bLongNameEnd )
					{
						s.ScanSpace_(12);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('L'|(long)'O'<<16|(long)'N'<<32|(long)'G'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('-'|(long)'N'<<16|(long)'A'<<32|(long)'M'<<48) ) |
						    ( s._p[s._qp+10] - 'E' ) ) != 0 ) s.ScanEndTag_("LONG-NAME");
						s._qp +=  11;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "DESC";
				s.ScanSpace_(6);
				// A single long covers "DESC", so DESC needs no OR chain.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='D' && unchecked( *(long *)(s._p+s._qp+1) - ('D'|(long)'E'<<16|(long)'S'<<32|(long)'C'<<48) )==0 && s.SkipXmlWhitespace_(5)) // <DESC>
				{
					s._qp += 5;
				
					bool bDescEnd;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bDescEnd );
					if ( bDescEnd )
					{
						s.ScanSpace_(7);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('D'|(long)'E'<<16|(long)'S'<<32|(long)'C'<<48) ) ) != 0 ) s.ScanEndTag_("DESC");
						s._qp +=  6;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "CATEGORY";
				s.ScanSpace_(10);
				// Two longs cover the eight chars of CATEGORY.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='C' && unchecked( ( *(long *)(s._p+s._qp+1) - ('C'|(long)'A'<<16|(long)'T'<<32|(long)'E'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('G'|(long)'O'<<16|(long)'R'<<32|(long)'Y'<<48) ) )==0 && s.SkipXmlWhitespace_(9)) // <CATEGORY>
				{
					s._qp += 9;
				
					bool bCategoryEnd;
					result.m_CATEGORY = CATEGORY_STRING.afb( s, out bCategoryEnd );
					if ( bCategoryEnd )
					{
						s.ScanSpace_(11);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('C'|(long)'A'<<16|(long)'T'<<32|(long)'E'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('G'|(long)'O'<<16|(long)'R'<<32|(long)'Y'<<48) ) ) != 0 ) s.ScanEndTag_("CATEGORY");
						s._qp +=  10;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "ADMIN-DATA";
				s.ScanSpace_(12);
				// The ADMIN-DATA body is parsed by the fully qualified ADMIN_DATA type's scanner
				// method.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='A' && unchecked( ( *(long *)(s._p+s._qp+1) - ('A'|(long)'D'<<16|(long)'M'<<32|(long)'I'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('N'|(long)'-'<<16|(long)'D'<<32|(long)'A'<<48) ) |
				                      ( *(uint *)(s._p+s._qp+9) - ('T'|(uint)'A'<<16) ) )==0 && s.SkipXmlWhitespace_(11)) // <ADMIN-DATA>
				{
					s._qp += 11;
				
					bool bAdminDataEnd;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( s, out bAdminDataEnd );
					if ( bAdminDataEnd )
					{
						s.ScanSpace_(13);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('A'|(long)'D'<<16|(long)'M'<<32|(long)'I'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('N'|(long)'-'<<16|(long)'D'<<32|(long)'A'<<48) ) |
						    ( *(uint *)(s._p+s._qp+10) - ('T'|(uint)'A'<<16) ) ) != 0 ) s.ScanEndTag_("ADMIN-DATA");
						s._qp +=  12;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "INTRODUCTION";
				s.ScanSpace_(14);
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='I' && unchecked( ( *(long *)(s._p+s._qp+1) - ('I'|(long)'N'<<16|(long)'T'<<32|(long)'R'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('O'|(long)'D'<<16|(long)'U'<<32|(long)'C'<<48) ) |
				                      ( *(long *)(s._p+s._qp+9) - ('T'|(long)'I'<<16|(long)'O'<<32|(long)'N'<<48) ) )==0 && s.SkipXmlWhitespace_(13)) // <INTRODUCTION>
				{
					s._qp += 13;
				
					bool bIntroductionEnd;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bIntroductionEnd );
					if ( bIntroductionEnd )
					{
						s.ScanSpace_(15);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('I'|(long)'N'<<16|(long)'T'<<32|(long)'R'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('O'|(long)'D'<<16|(long)'U'<<32|(long)'C'<<48) ) |
						    ( *(long *)(s._p+s._qp+10) - ('T'|(long)'I'<<16|(long)'O'<<32|(long)'N'<<48) ) ) != 0 ) s.ScanEndTag_("INTRODUCTION");
						s._qp +=  14;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "ANNOTATIONS";
				s.ScanSpace_(13);
				// "ANNOTATIONS" is 11 chars: two longs, one uint and one char.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='A' && unchecked( ( *(long *)(s._p+s._qp+1) - ('A'|(long)'N'<<16|(long)'N'<<32|(long)'O'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('T'|(long)'A'<<16|(long)'T'<<32|(long)'I'<<48) ) |
				                      ( *(uint *)(s._p+s._qp+9) - ('O'|(uint)'N'<<16) ) |
				                      ( s._p[s._qp+11] - 'S' ) )==0 && s.SkipXmlWhitespace_(12)) // <ANNOTATIONS>
				{
					s._qp += 12;
				
					bool bAnnotationsEnd;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bAnnotationsEnd );
					if ( bAnnotationsEnd )
					{
						s.ScanSpace_(14);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('A'|(long)'N'<<16|(long)'N'<<32|(long)'O'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('T'|(long)'A'<<16|(long)'T'<<32|(long)'I'<<48) ) |
						    ( *(uint *)(s._p+s._qp+10) - ('O'|(uint)'N'<<16) ) |
						    ( s._p[s._qp+12] - 'S' ) ) != 0 ) s.ScanEndTag_("ANNOTATIONS");
						s._qp +=  13;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "FIELD-REF";
				s.ScanSpace_(11);
				// FIELD-REF content goes to this type's own nested reference class.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='F' && unchecked( ( *(long *)(s._p+s._qp+1) - ('F'|(long)'I'<<16|(long)'E'<<32|(long)'L'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('D'|(long)'-'<<16|(long)'R'<<32|(long)'E'<<48) ) |
				                      ( s._p[s._qp+9] - 'F' ) )==0 && s.SkipXmlWhitespace_(10)) // <FIELD-REF>
				{
					s._qp += 10;
				
					bool bFieldRefEnd;
					result.m_FIELD_REF = SOMEIP_FIELD_DEPLOYMENTFIELD_REF.lsd( s, out bFieldRefEnd );
					if ( bFieldRefEnd )
					{
						s.ScanSpace_(12);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('F'|(long)'I'<<16|(long)'E'<<32|(long)'L'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('D'|(long)'-'<<16|(long)'R'<<32|(long)'E'<<48) ) |
						    ( s._p[s._qp+10] - 'F' ) ) != 0 ) s.ScanEndTag_("FIELD-REF");
						s._qp +=  11;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "GET";
				s.ScanSpace_(5);
				// The char difference is cast to uint so the OR stays unsigned and zero means both
				// parts matched.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='G' && unchecked( ( *(uint *)(s._p+s._qp+1) - ('G'|(uint)'E'<<16) ) |
				                      (uint)( s._p[s._qp+3] - 'T' ) )==0 && s.SkipXmlWhitespace_(4)) // <GET>
				{
					s._qp += 4;
				
					bool bGetEnd;
					// GET and SET are both parsed by SOMEIP_METHOD_DEPLOYMENT.lsi; only the tag
					// name tells them apart.
					result.m_GET = SOMEIP_METHOD_DEPLOYMENT.lsi( s, out bGetEnd );
					if ( bGetEnd )
					{
						s.ScanSpace_(6);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						  ( *(uint *)(s._p+s._qp+2) - ('G'|(uint)'E'<<16) ) |
						  (uint)( s._p[s._qp+4] - 'T' ) ) != 0 ) s.ScanEndTag_("GET");
						s._qp +=  5;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "NOTIFIER";
				s.ScanSpace_(10);
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='N' && unchecked( ( *(long *)(s._p+s._qp+1) - ('N'|(long)'O'<<16|(long)'T'<<32|(long)'I'<<48) ) |
				                      ( *(long *)(s._p+s._qp+5) - ('F'|(long)'I'<<16|(long)'E'<<32|(long)'R'<<48) ) )==0 && s.SkipXmlWhitespace_(9)) // <NOTIFIER>
				{
					s._qp += 9;
				
					bool bNotifierEnd;
					// NOTIFIER content is parsed as an event deployment rather than a method
					// deployment.
					result.m_NOTIFIER = SOMEIP_EVENT_DEPLOYMENT.lrs( s, out bNotifierEnd );
					if ( bNotifierEnd )
					{
						s.ScanSpace_(11);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						    ( *(long *)(s._p+s._qp+2) - ('N'|(long)'O'<<16|(long)'T'<<32|(long)'I'<<48) ) |
						    ( *(long *)(s._p+s._qp+6) - ('F'|(long)'I'<<16|(long)'E'<<32|(long)'R'<<48) ) ) != 0 ) s.ScanEndTag_("NOTIFIER");
						s._qp +=  10;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				s.SkipWhitespace_();
				s._qe++;
				s._t[s._qe] = "SET";
				s.ScanSpace_(5);
				// SET shares its first two chars "<S" with SHORT-NAME and SHORT-NAME-FRAGMENTS;
				// the full compare on 'E' and 'T' keeps them apart.
				if ( s._p[s._qp]=='<' && s._p[s._qp+1]=='S' && unchecked( ( *(uint *)(s._p+s._qp+1) - ('S'|(uint)'E'<<16) ) |
				                      (uint)( s._p[s._qp+3] - 'T' ) )==0 && s.SkipXmlWhitespace_(4)) // <SET>
				{
					s._qp += 4;
				
					bool bSetEnd;
					result.m_SET = SOMEIP_METHOD_DEPLOYMENT.lsi( s, out bSetEnd );
					if ( bSetEnd )
					{
						s.ScanSpace_(6);
						if ( unchecked( ( *(uint *)(s._p+s._qp) - ('<'|(uint)'/'<<16) ) |
						  ( *(uint *)(s._p+s._qp+2) - ('S'|(uint)'E'<<16) ) |
						  (uint)( s._p[s._qp+4] - 'T' ) ) != 0 ) s.ScanEndTag_("SET");
						s._qp +=  5;
						if ( s._p[s._qp]=='>'  ) ++s._qp; else s.SkipEndTag_();
					}
				}
				s._qe--;
				// After the last child, only whitespace is skipped. The position then rests at
				// this element's end tag, which the caller checks, as seen for every child above.
				s.SkipWhitespace_();
			}
			else s.SkipWhitespace_();
			// On the "/>" path, SHORT-NAME is not required and every child field stays null.
			return result;
		}
	
	}
}
