/*
 * Holds one APPLICATION-SW-COMPONENT-TYPE element and converts it to and from XML text. WriteXml
 * writes the S, T and UUID attributes, then each non-null child element in one fixed order,
 * inherited ones first, and closes the tag; ToXml adds a line break after that. FromXml works on a
 * shared XmlStreamScanner and reads characters through its m_pString pointer at its m_ii cursor.
 * Attributes may come in any order, and a repeated one is rejected; child elements are then tried
 * one by one in the same order the writer uses. This FromXml stops before its own end tag, and
 * each child parser is treated the same way: the code here matches and consumes every child's end
 * tag, so both sides must agree on who advances m_ii.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds ten child elements to those handled through ARATPBluePrint. The m_S, m_T, m_UUID,
	/// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS
	/// and m_SHORT_NAME_PATTERN fields used below are not declared here, so they come from the base
	/// class.
	/// </summary>
	public class APPLICATION_SW_COMPONENT_TYPE : ARATPBluePrint
	{
		/// <summary>
		/// A null field means the element is absent: WriteXml skips it, and FromXml leaves it null
		/// when the element is not found at its slot. Fields of the plural wrapper types are
		/// written with a tag name only, and the others with a tag name and an XML type name.
		/// </summary>
		protected APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
		protected APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
		protected APPLICATION_SW_COMPONENT_TYPEPORTS m_PORTS;
		protected APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
		protected APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
		protected APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
		protected SYMBOL_PROPS m_SYMBOL_PROPS;

		/// <summary>
		/// Like the other properties, this only reads or stores the field reference, with no check.
		/// Setting null removes the element from the next WriteXml output.
		/// </summary>
		public APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
		{
			get { return m_SW_COMPONENT_DOCUMENTATIONS; }
			set { m_SW_COMPONENT_DOCUMENTATIONS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
		{
			get { return m_CONSISTENCY_NEEDSS; }
			set { m_CONSISTENCY_NEEDSS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPEPORTS PORTS
		{
			get { return m_PORTS; }
			set { m_PORTS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
		{
			get { return m_PORT_GROUPS; }
			set { m_PORT_GROUPS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
		{
			get { return m_UNIT_GROUP_REFS; }
			set { m_UNIT_GROUP_REFS = value; }
		}

		public APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
		{
			get { return m_INTERNAL_BEHAVIORS; }
			set { m_INTERNAL_BEHAVIORS = value; }
		}

		public SYMBOL_PROPS SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
			set { m_SYMBOL_PROPS = value; }
		}

		/// <summary>
		/// Public entry for writing this element under the tag sTag. sType is the type name the
		/// surrounding schema expects at that position.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			WriteXml( sbXml, sTag, sType );
			// The line break follows the end tag, so consecutive siblings each start on a new
			// line.
			sbXml.Write( '\r', '\n' );
		}

		/// <summary>
		/// sTag must not be null, because sTag.Length is read before anything is written. The
		/// method writes the start tag, attributes, children and end tag, and adds no trailing line
		/// break.
		/// </summary>
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Each attribute value is budgeted at eight units per character, on top of fixed
			// amounts for the tag and the attribute names. For example, a 9-character tag with
			// only a 3-character S gives 5+9+5+24+5+0+8+0+29+12 = 97.
			int iSize = 5 + sTag.Length + 5 + ( m_S == null? 0: m_S.Length * 8 ) + 5 + ( m_T == null? 0: m_T.Length * 8 ) + 8 + ( m_UUID == null? 0: m_UUID.Length * 8 ) + 29 + 12;
			// The size hint is passed to Expand before any Write call for this start tag.
			sbXml.Expand( (uint)iSize );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			// The type is marked only when the caller expects some other type name at this tag,
			// for example when a base type is declared there. A null sType also differs from the
			// literal, so it gets the marker as well.
			if ( sType != "APPLICATION-SW-COMPONENT-TYPE" )
			{
				sbXml.Write( " xsi:type=\"APPLICATION-SW-COMPONENT-TYPE\"" );
			}
			// An attribute is written only when its field is non-null, so an empty string still
			// produces S="". Values go through WriteEscape, and the fixed attribute text goes
			// through plain Write.
			if ( m_S != null )
			{
				sbXml.Write( " S=\"" );
				sbXml.WriteEscape( m_S );
				sbXml.Write( '"' );
			}
			if ( m_T != null )
			{
				sbXml.Write( " T=\"" );
				sbXml.WriteEscape( m_T );
				sbXml.Write( '"' );
			}
			if ( m_UUID != null )
			{
				sbXml.Write( " UUID=\"" );
				sbXml.WriteEscape( m_UUID );
				sbXml.Write( '"' );
			}
			// The start tag is always closed with '>' and the element is always closed with
			// EndTag, even when no child is set, so this writer never produces the self-closing
			// form.
			sbXml.Write( '>', '\r', '\n' );
			// This order must match the order of the slots in FromXml. The reader tries each
			// element once, in sequence, so output written in another order would not be read back
			// into the same fields.
			if ( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			}
			if ( m_SHORT_NAME_FRAGMENTS != null )
			{
				// The plural wrapper types take only a tag name and write their own list of
				// entries.
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			}
			if ( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			}
			if ( m_DESC != null )
			{
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if ( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			}
			if ( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			}
			if ( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			}
			if ( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			}
			if ( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			if ( m_BLUEPRINT_POLICYS != null )
			{
				m_BLUEPRINT_POLICYS.ToXml( sbXml, "BLUEPRINT-POLICYS" );
			}
			if ( m_SHORT_NAME_PATTERN != null )
			{
				m_SHORT_NAME_PATTERN.ToXml( sbXml, "SHORT-NAME-PATTERN", "STRING" );
			}
			if ( m_SW_COMPONENT_DOCUMENTATIONS != null )
			{
				m_SW_COMPONENT_DOCUMENTATIONS.ToXml( sbXml, "SW-COMPONENT-DOCUMENTATIONS" );
			}
			if ( m_CONSISTENCY_NEEDSS != null )
			{
				m_CONSISTENCY_NEEDSS.ToXml( sbXml, "CONSISTENCY-NEEDSS" );
			}
			if ( m_PORTS != null )
			{
				m_PORTS.ToXml( sbXml, "PORTS" );
			}
			if ( m_PORT_GROUPS != null )
			{
				m_PORT_GROUPS.ToXml( sbXml, "PORT-GROUPS" );
			}
			if ( m_UNIT_GROUP_REFS != null )
			{
				m_UNIT_GROUP_REFS.ToXml( sbXml, "UNIT-GROUP-REFS" );
			}
			if ( m_INTERNAL_BEHAVIORS != null )
			{
				m_INTERNAL_BEHAVIORS.ToXml( sbXml, "INTERNAL-BEHAVIORS" );
			}
			if ( m_SYMBOL_PROPS != null )
			{
				m_SYMBOL_PROPS.ToXml( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" );
			}
			// The end tag uses the same sTag given for the start tag, not the fixed element name.
			sbXml.EndTag( sTag );
		}

		/// <summary>
		/// Parses a whole string whose root element is expected to be
		/// APPLICATION-SW-COMPONENT-TYPE. The using block disposes the scanner even when parsing
		/// throws.
		/// </summary>
		public static APPLICATION_SW_COMPONENT_TYPE FromXml( string sXml )
		{
			using ( XmlScanner s = new XmlScanner( sXml, "APPLICATION-SW-COMPONENT-TYPE", false ) )
			{
				bool bScanEndTag;
				// The end-tag flag is discarded, so this overload does not itself match the root's
				// closing tag.
				return FromXml( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name, at the attribute list. It returns with
		/// the cursor after the whitespace that follows the last child it recognised. bScanEndTag
		/// tells the caller whether a closing tag still has to be matched; it is false for the
		/// self-closed form.
		/// </summary>
		internal static unsafe APPLICATION_SW_COMPONENT_TYPE FromXml( XmlScanner s, out bool bScanEndTag )
		{
			APPLICATION_SW_COMPONENT_TYPE obj = new APPLICATION_SW_COMPONENT_TYPE();
			// These flags allow each attribute once; a second occurrence throws instead of
			// overwriting the value.
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundUUID = false;
			for ( ;; )
			{
				s.SkipWhiteSpace();
				// Assert is given a count at least as large as the number of characters the
				// following comparisons read. Here it is 5, the widest attribute test.
				s.Assert( 5 );
				// m_sAttribute is set before each attribute test and reset to null once the
				// attribute list ends.
				s.m_sAttribute = "S";
				// A uint read covers two characters at the cursor, so one integer compare tests
				// two characters at once. Offsets on m_pString count characters.
				if ( ( *(uint*)( s.m_pString + s.m_ii ) ) == 3997779u )
				{
					// Skips the two matched characters; ReadStringLiteralQuote then reads the
					// quoted value that follows.
					s.m_ii += 2;
					if ( bFoundS )
					{
						// The exception carries the attribute name and the scanner's file name.
						throw new XmlScanException( Error.AttributeWasSpecifiedMoreThanOnce, "S", s.m_sFileName );
					}
					obj.m_S = s.ReadStringLiteralQuote();
					bFoundS = true;
				}
				else
				{
					s.m_sAttribute = "T";
					if ( ( *(uint*)( s.m_pString + s.m_ii ) ) == 3997780u )
					{
						s.m_ii += 2;
						if ( bFoundT )
						{
							throw new XmlScanException( Error.AttributeWasSpecifiedMoreThanOnce, "T", s.m_sFileName );
						}
						obj.m_T = s.ReadStringLiteralQuote();
						bFoundT = true;
					}
					else
					{
						s.m_sAttribute = "UUID";
						// The cheap one-character test runs first, so the four-character long read
						// and the final character test only run when the first character already
						// fits.
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '\x0055' && *(long*)( s.m_pString + s.m_ii ) - 19140611954507861L == 0L && ( long )*(ushort*)( s.m_pString + s.m_ii + 4 ) - '\x003D' == 0 )
						{
							// The UUID match spans five characters, so five are skipped before the
							// quoted value is read.
							s.m_ii += 5;
							if ( bFoundUUID )
							{
								throw new XmlScanException( Error.AttributeWasSpecifiedMoreThanOnce, "UUID", s.m_sFileName );
							}
							obj.m_UUID = s.ReadStringLiteralQuote();
							bFoundUUID = true;
						}
						else
						{
							// Because && binds tighter than ||, this accepts either '>' alone, or
							// '/' followed by '>'. Both end the attribute list without consuming
							// anything.
							if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' || ( *(ushort*)( s.m_pString + s.m_ii ) ) == '/' && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == '>' )
							{
								break;
							}
							// Any other text here goes to ErrorHandler, and then the loop tries
							// again.
							s.ErrorHandler();
						}
					}
				}
			}
			s.m_sAttribute = null;
			// Defaults to true for the plain '>' case, which has content and a closing tag to
			// come.
			bScanEndTag = true;
			if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
			{
				s.m_ii++;
			}
			else
			{
				// For the "/>" form, ScanCompleteTag consumes the rest of the tag and its result
				// decides whether children and an end tag follow.
				bScanEndTag = s.ScanCompleteTag();
			}
			// Children are parsed only when the element has content; otherwise only whitespace is
			// skipped and every child field stays null.
			if ( bScanEndTag )
			{
				s.SkipWhiteSpace();
				// The expected name is pushed before the match and popped after it, whether or not
				// the element was found, so the stack depth is the same after every slot.
				s.m_sTagStack[++s.m_iTagStack] = "SHORT-NAME";
				// The count is the 10-character name plus 2, enough for the '<' and the wider
				// reads of the test below.
				s.Assert( 12 );
				// The packed compares check '<' plus the name; a one-character test comes before
				// each wider read. The SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN tests use the
				// same leading constants, so the compares alone would also accept those longer
				// names; CheckLength(11) is the remaining part of this match.
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 83 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23081287397408851L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 18296208496590932L == 0L && *(uint*)( s.m_pString + s.m_ii + 9 ) == 4522061u && s.CheckLength( 11 ) )
				{
					// Skips the '<' and the 10 name characters (11 in all), leaving the cursor at
					// the child's attribute list.
					s.m_ii += 11;
					bool bScanEnd;
					// bScanEnd true means the child had content and stopped before its closing
					// tag, which is matched here.
					obj.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 13 );
						// The constant 3080252u leads every end-tag test in this method and covers
						// the first two characters. The rest repeats the start-tag constants one
						// character later. Any difference throws a start/end tag mismatch.
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23081287397408851L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 18296208496590932L != 0L || *(uint*)( s.m_pString + s.m_ii + 10 ) != 4522061u )
						{
							s.ThrowStartEndTagMismatch( "SHORT-NAME" );
						}
						// Skips the two leading characters plus the 10 name characters, for 12 in
						// all.
						s.m_ii += 12;
						// A '>' right after the name is consumed directly; any other text before
						// the '>' is left to ScanCompleteEndTag.
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child: if it is missing, parsing stops here,
					// while every later slot simply falls through.
					throw new XmlScanException( Error.ExpectedStartOfTag, "SHORT-NAME", s.m_sFileName );
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An optional slot: when the element is not found, the field stays null and only
				// whitespace has been consumed.
				s.m_sTagStack[++s.m_iTagStack] = "SHORT-NAME-FRAGMENTS";
				s.Assert( 22 );
				// The name is 20 characters, so the start match covers 21 characters (Assert 22),
				// and the end match later covers 22 (Assert 23).
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 83 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23081287397408851L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 18296208496590932L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 19703441647796301L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 21673878153658450L == 0L && *(long*)( s.m_pString + s.m_ii + 17 ) - 23362783849349189L == 0L && s.CheckLength( 21 ) )
				{
					s.m_ii += 21;
					bool bScanEnd;
					obj.m_SHORT_NAME_FRAGMENTS = APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 23 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23081287397408851L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 18296208496590932L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 19703441647796301L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 21673878153658450L != 0L || *(long*)( s.m_pString + s.m_ii + 18 ) - 23362783849349189L != 0L )
						{
							s.ThrowStartEndTagMismatch( "SHORT-NAME-FRAGMENTS" );
						}
						s.m_ii += 22;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 9-character name: the start match covers 10 characters (Assert 11), and the
				// end match covers 11 (Assert 12).
				s.m_sTagStack[++s.m_iTagStack] = "LONG-NAME";
				s.Assert( 11 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 76 && *(long*)( s.m_pString + s.m_ii + 1 ) - 19985058359083084L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 21673852384706605L == 0L && *(ushort*)( s.m_pString + s.m_ii + 9 ) == 69 && s.CheckLength( 10 ) )
				{
					s.m_ii += 10;
					bool bScanEnd;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 12 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 19985058359083084L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 21673852384706605L != 0L || *(ushort*)( s.m_pString + s.m_ii + 10 ) != 69 )
						{
							s.ThrowStartEndTagMismatch( "LONG-NAME" );
						}
						s.m_ii += 11;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 4-character name: the start match covers 5 characters and the end match 6. The
				// single long read at offset 1 covers the whole name.
				s.m_sTagStack[++s.m_iTagStack] = "DESC";
				s.Assert( 6 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 68 && *(long*)( s.m_pString + s.m_ii + 1 ) - 18859179926421572L == 0L && s.CheckLength( 5 ) )
				{
					s.m_ii += 5;
					bool bScanEnd;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 7 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 18859179926421572L != 0L )
						{
							s.ThrowStartEndTagMismatch( "DESC" );
						}
						s.m_ii += 6;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An 8-character name: two long reads cover it, the start match advances 9 and the
				// end match 10.
				s.m_sTagStack[++s.m_iTagStack] = "CATEGORY";
				s.Assert( 10 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 67 && *(long*)( s.m_pString + s.m_ii + 1 ) - 19422134174548035L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 25051625119744071L == 0L && s.CheckLength( 9 ) )
				{
					s.m_ii += 9;
					bool bScanEnd;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 11 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 19422134174548035L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 25051625119744071L != 0L )
						{
							s.ThrowStartEndTagMismatch( "CATEGORY" );
						}
						s.m_ii += 10;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 10-character name: the start match advances 11 and the end match 12. The
				// parser is named with its full namespace, ValreRex.ASLL.ADMIN_DATA.
				s.m_sTagStack[++s.m_iTagStack] = "ADMIN-DATA";
				s.Assert( 12 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 65 && *(long*)( s.m_pString + s.m_ii + 1 ) - 20548004016816193L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 18296165546917966L == 0L && *(uint*)( s.m_pString + s.m_ii + 9 ) == 4259924u && s.CheckLength( 11 ) )
				{
					s.m_ii += 11;
					bool bScanEnd;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 13 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 20548004016816193L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 18296165546917966L != 0L || *(uint*)( s.m_pString + s.m_ii + 10 ) != 4259924u )
						{
							s.ThrowStartEndTagMismatch( "ADMIN-DATA" );
						}
						s.m_ii += 12;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 12-character name read with three long compares: the start match advances 13
				// and the end match 14.
				s.m_sTagStack[++s.m_iTagStack] = "INTRODUCTION";
				s.Assert( 14 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 73 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23081308872638537L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 18859188516290639L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 21955387490631764L == 0L && s.CheckLength( 13 ) )
				{
					s.m_ii += 13;
					bool bScanEnd;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 15 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23081308872638537L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 18859188516290639L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 21955387490631764L != 0L )
						{
							s.ThrowStartEndTagMismatch( "INTRODUCTION" );
						}
						s.m_ii += 14;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An 11-character name: the start match advances 12 and the end match 13, with a
				// final one-character compare after the uint.
				s.m_sTagStack[++s.m_iTagStack] = "ANNOTATIONS";
				s.Assert( 13 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 65 && *(long*)( s.m_pString + s.m_ii + 1 ) - 22236858172702785L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 20548034081390676L == 0L && *(uint*)( s.m_pString + s.m_ii + 9 ) == 5111887u && *(ushort*)( s.m_pString + s.m_ii + 11 ) == 83 && s.CheckLength( 12 ) )
				{
					s.m_ii += 12;
					bool bScanEnd;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 14 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 22236858172702785L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 20548034081390676L != 0L || *(uint*)( s.m_pString + s.m_ii + 10 ) != 5111887u || *(ushort*)( s.m_pString + s.m_ii + 12 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "ANNOTATIONS" );
						}
						s.m_ii += 13;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 15-character name: the start match advances 16 and the end match 17.
				s.m_sTagStack[++s.m_iTagStack] = "VARIATION-POINT";
				s.Assert( 17 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 86 && *(long*)( s.m_pString + s.m_ii + 1 ) - 20548025491456086L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 22236836698259521L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 22236866760474702L == 0L && *(uint*)( s.m_pString + s.m_ii + 13 ) == 5111881u && *(ushort*)( s.m_pString + s.m_ii + 15 ) == 84 && s.CheckLength( 16 ) )
				{
					s.m_ii += 16;
					bool bScanEnd;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 18 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 20548025491456086L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 22236836698259521L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 22236866760474702L != 0L || *(uint*)( s.m_pString + s.m_ii + 14 ) != 5111881u || *(ushort*)( s.m_pString + s.m_ii + 16 ) != 84 )
						{
							s.ThrowStartEndTagMismatch( "VARIATION-POINT" );
						}
						s.m_ii += 17;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 17-character name: the start match advances 18 and the end match 19.
				s.m_sTagStack[++s.m_iTagStack] = "BLUEPRINT-POLICYS";
				s.Assert( 19 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 66 && *(long*)( s.m_pString + s.m_ii + 1 ) - 19422138470236226L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 21955361721417808L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 22236866760474708L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 25051560694841420L == 0L && *(ushort*)( s.m_pString + s.m_ii + 17 ) == 83 && s.CheckLength( 18 ) )
				{
					s.m_ii += 18;
					bool bScanEnd;
					obj.m_BLUEPRINT_POLICYS = APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 20 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 19422138470236226L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 21955361721417808L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 22236866760474708L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 25051560694841420L != 0L || *(ushort*)( s.m_pString + s.m_ii + 18 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "BLUEPRINT-POLICYS" );
						}
						s.m_ii += 19;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// Shares its leading constants with SHORT-NAME, but SHORT-NAME has already been
				// consumed in its own slot. This slot comes after BLUEPRINT-POLICYS, so a pattern
				// written earlier than that is not read here.
				s.m_sTagStack[++s.m_iTagStack] = "SHORT-NAME-PATTERN";
				s.Assert( 20 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 83 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23081287397408851L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 18296208496590932L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 22518191414902861L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 19422134175793217L == 0L && *(uint*)( s.m_pString + s.m_ii + 17 ) == 5111890u && s.CheckLength( 19 ) )
				{
					s.m_ii += 19;
					bool bScanEnd;
					obj.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 21 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23081287397408851L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 18296208496590932L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 22518191414902861L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 19422134175793217L != 0L || *(uint*)( s.m_pString + s.m_ii + 18 ) != 5111890u )
						{
							s.ThrowStartEndTagMismatch( "SHORT-NAME-PATTERN" );
						}
						s.m_ii += 20;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// The longest name here, 27 characters: the start match advances 28 (Assert 29),
				// and the end match advances 29 (Assert 30).
				s.m_sTagStack[++s.m_iTagStack] = "SW-COMPONENT-DOCUMENTATIONS";
				s.Assert( 29 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 83 && *(long*)( s.m_pString + s.m_ii + 1 ) - 18859016718843987L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 22236866762571855L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 23644233055666254L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 18859162746486829L == 0L && *(long*)( s.m_pString + s.m_ii + 17 ) - 21955344541220949L == 0L && *(long*)( s.m_pString + s.m_ii + 21 ) - 20548034081390676L == 0L && *(uint*)( s.m_pString + s.m_ii + 25 ) == 5111887u && *(ushort*)( s.m_pString + s.m_ii + 27 ) == 83 && s.CheckLength( 28 ) )
				{
					s.m_ii += 28;
					bool bScanEnd;
					obj.m_SW_COMPONENT_DOCUMENTATIONS = APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 30 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 18859016718843987L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 22236866762571855L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 23644233055666254L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 18859162746486829L != 0L || *(long*)( s.m_pString + s.m_ii + 18 ) - 21955344541220949L != 0L || *(long*)( s.m_pString + s.m_ii + 22 ) - 20548034081390676L != 0L || *(uint*)( s.m_pString + s.m_ii + 26 ) != 5111887u || *(ushort*)( s.m_pString + s.m_ii + 28 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "SW-COMPONENT-DOCUMENTATIONS" );
						}
						s.m_ii += 29;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An 18-character name: the start match advances 19 and the end match 20.
				s.m_sTagStack[++s.m_iTagStack] = "CONSISTENCY-NEEDSS";
				s.Assert( 20 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 67 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23362758079610947L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 19422134175727689L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 12666756208459854L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 19140594773590094L == 0L && *(uint*)( s.m_pString + s.m_ii + 17 ) == 5439571u && s.CheckLength( 19 ) )
				{
					s.m_ii += 19;
					bool bScanEnd;
					obj.m_CONSISTENCY_NEEDSS = APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 21 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23362758079610947L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 19422134175727689L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 12666756208459854L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 19140594773590094L != 0L || *(uint*)( s.m_pString + s.m_ii + 18 ) != 5439571u )
						{
							s.ThrowStartEndTagMismatch( "CONSISTENCY-NEEDSS" );
						}
						s.m_ii += 20;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// PORT-GROUPS uses the same constant at offset 1, so only the character test at
				// offset 5 and CheckLength(6) separate the two names. Because PORTS is tried
				// first, PORTS elements must come before PORT-GROUPS.
				s.m_sTagStack[++s.m_iTagStack] = "PORTS";
				s.Assert( 7 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 80 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23644250236190800L == 0L && *(ushort*)( s.m_pString + s.m_ii + 5 ) == 83 && s.CheckLength( 6 ) )
				{
					s.m_ii += 6;
					bool bScanEnd;
					obj.m_PORTS = APPLICATION_SW_COMPONENT_TYPEPORTS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 8 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23644250236190800L != 0L || *(ushort*)( s.m_pString + s.m_ii + 6 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "PORTS" );
						}
						s.m_ii += 7;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An 11-character name: the start match advances 12 and the end match 13.
				s.m_sTagStack[++s.m_iTagStack] = "PORT-GROUPS";
				s.Assert( 13 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 80 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23644250236190800L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 22236875352113197L == 0L && *(uint*)( s.m_pString + s.m_ii + 9 ) == 5242965u && *(ushort*)( s.m_pString + s.m_ii + 11 ) == 83 && s.CheckLength( 12 ) )
				{
					s.m_ii += 12;
					bool bScanEnd;
					obj.m_PORT_GROUPS = APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 14 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23644250236190800L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 22236875352113197L != 0L || *(uint*)( s.m_pString + s.m_ii + 10 ) != 5242965u || *(ushort*)( s.m_pString + s.m_ii + 12 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "PORT-GROUPS" );
						}
						s.m_ii += 13;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// A 15-character name: the start match advances 16 and the end match 17.
				s.m_sTagStack[++s.m_iTagStack] = "UNIT-GROUP-REFS";
				s.Assert( 17 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 85 && *(long*)( s.m_pString + s.m_ii + 1 ) - 23644211581419605L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 22236875352113197L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 23081141369045077L == 0L && *(uint*)( s.m_pString + s.m_ii + 13 ) == 4587589u && *(ushort*)( s.m_pString + s.m_ii + 15 ) == 83 && s.CheckLength( 16 ) )
				{
					s.m_ii += 16;
					bool bScanEnd;
					obj.m_UNIT_GROUP_REFS = APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 18 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 23644211581419605L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 22236875352113197L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 23081141369045077L != 0L || *(uint*)( s.m_pString + s.m_ii + 14 ) != 4587589u || *(ushort*)( s.m_pString + s.m_ii + 16 ) != 83 )
						{
							s.ThrowStartEndTagMismatch( "UNIT-GROUP-REFS" );
						}
						s.m_ii += 17;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// An 18-character name: the start match advances 19 and the end match 20.
				s.m_sTagStack[++s.m_iTagStack] = "INTERNAL-BEHAVIORS";
				s.Assert( 20 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 73 && *(long*)( s.m_pString + s.m_ii + 1 ) - 19422134175400009L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 21392377407995986L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 20266494680236077L == 0L && *(long*)( s.m_pString + s.m_ii + 13 ) - 22236836698390593L == 0L && *(uint*)( s.m_pString + s.m_ii + 17 ) == 5439570u && s.CheckLength( 19 ) )
				{
					s.m_ii += 19;
					bool bScanEnd;
					obj.m_INTERNAL_BEHAVIORS = APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 21 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 19422134175400009L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 21392377407995986L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 20266494680236077L != 0L || *(long*)( s.m_pString + s.m_ii + 14 ) - 22236836698390593L != 0L || *(uint*)( s.m_pString + s.m_ii + 18 ) != 5439570u )
						{
							s.ThrowStartEndTagMismatch( "INTERNAL-BEHAVIORS" );
						}
						s.m_ii += 20;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				s.SkipWhiteSpace();
				// The last slot. Any element left after it is not consumed by this method.
				s.m_sTagStack[++s.m_iTagStack] = "SYMBOL-PROPS";
				s.Assert( 14 );
				if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == 60 && ( *(ushort*)( s.m_pString + s.m_ii + 1 ) ) == 83 && *(long*)( s.m_pString + s.m_ii + 1 ) - 18577679181217875L == 0L && *(long*)( s.m_pString + s.m_ii + 5 ) - 22518191415361615L == 0L && *(long*)( s.m_pString + s.m_ii + 9 ) - 23362766669545554L == 0L && s.CheckLength( 13 ) )
				{
					s.m_ii += 13;
					bool bScanEnd;
					obj.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.FromXml( s, out bScanEnd );
					if ( bScanEnd )
					{
						s.Assert( 15 );
						if ( *(uint*)( s.m_pString + s.m_ii ) != 3080252u || *(long*)( s.m_pString + s.m_ii + 2 ) - 18577679181217875L != 0L || *(long*)( s.m_pString + s.m_ii + 6 ) - 22518191415361615L != 0L || *(long*)( s.m_pString + s.m_ii + 10 ) - 23362766669545554L != 0L )
						{
							s.ThrowStartEndTagMismatch( "SYMBOL-PROPS" );
						}
						s.m_ii += 14;
						if ( ( *(ushort*)( s.m_pString + s.m_ii ) ) == '>' )
						{
							s.m_ii++;
						}
						else
						{
							s.ScanCompleteEndTag();
						}
					}
				}
				s.m_iTagStack--;
				// The cursor is left at the next markup, normally this element's own closing tag,
				// which the caller matches.
				s.SkipWhiteSpace();
			}
			else
			{
				// Self-closed element: there are no children, and only whitespace is skipped.
				s.SkipWhiteSpace();
			}
			// The object is returned with only the attributes and children that were found; all
			// other fields stay null.
			return obj;
		}
	}
}
