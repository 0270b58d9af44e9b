/*
 * Holds one security event aggregation filter and converts it to and from XML. ToXml writes a
 * start tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, then the end tag. The FromXml pair reads the same layout back with a pointer-based
 * scanner that matches tag names by comparing raw UTF-16 characters in place. The parser expects
 * children in exactly the order the writer emits them, with SHORT-NAME required and every other
 * child optional, so both halves must be changed together. The identity fields m_S, m_T and m_UUID
 * and the naming and documentation fields are written and read together with the three fields
 * declared here.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_AGGREGATION_FILTER;
namespace ValreRex.ASLL
{
	#region "SECURITY_EVENT_AGGREGATION_FILTER"

/// <summary> SECURITY EVENT FILTER used to aggregate security event instances occurring frequently in a certain time interval.\n--------------------------------------------\n\nSpecifies filter rules to combine fragments of Security Event short-names\nconsidered to be of the same type.\n\nEnables the Security Management to detect similar events even though the Event name is\ndifferent due to \u201cdynamic\u201d attributes appended to the event name.\n\nSet of optional short-name fragments used for Security Event short-names aggregation.\n\nData source that shall be considered for the security event aggregation (out of a standardized enumeration).\n\nMinimum time interval duration between which two Security Event instances can be considered\nas belonging to the same Security Event aggregation class.\n</summary>
public partial class SECURITY_EVENT_AGGREGATION_FILTER : ARIdentifiable
{
	#region "SECURITY_EVENT_AGGREGATION_FILTER <aggregation> INTRODUCTION"

	/// <summary>
	/// shall-SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS
	/// </summary>
	protected SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Source enumeration value; when null the CONTEXT-DATA-SOURCE element is left out of the
	/// output, and it stays null after parsing if that element is absent.
	/// </summary>
	protected SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM m_CONTEXT_DATA_SOURCE;
	/// <summary>
	/// shall-TIME_VALUE
	/// </summary>
	protected TIME_VALUE m_MINIMUM_INTERVAL_LENGTH;

	/// <summary>
	/// The three properties read and write the backing fields directly with no checks; assigning
	/// null removes the matching child element from the next ToXml output.
	/// </summary>
	public SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value;}
	}
	public SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM CONTEXT_DATA_SOURCE
	{
		get { return m_CONTEXT_DATA_SOURCE; }
		set { m_CONTEXT_DATA_SOURCE = value;}
	}
	public TIME_VALUE MINIMUM_INTERVAL_LENGTH
	{
		get { return m_MINIMUM_INTERVAL_LENGTH; }
		set { m_MINIMUM_INTERVAL_LENGTH = value;}
	}

	#endregion

	#region Serialization

	/// <summary>
	/// Writes the element and then a CR LF pair, so the next sibling starts on a new line; __ToXml
	/// alone leaves the line open after the end tag.
	/// </summary>
	public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
	{
		__ToXml( sbXml, sTag, sType );
		sbXml.Append( '\r', '\n' );
	}

	/// <summary>
	/// sTag is the element name to write and sType the type name the caller expects. When sType
	/// differs from this class's own tag, an xsi:type attribute is added naming the concrete type.
	/// sTag must not be null, since its Length is read for the size estimate.
	/// </summary>
	internal void __ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
	{
		// ------ SINGLE OBJECT ( NO ARRAY ) ------ //
		// Calculate the approximate size of the start tag
		
		int inLen = 5 + sTag.Length  // Tag (Opening Tag)
			+ 5 + (m_S == null ? 0 : (m_S.Length * 8)) // attribute S
			+ 5 + (m_T == null ? 0 : (m_T.Length * 8)) // attribute T
			+ 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) // attribute UUID
			#region "OPENING TAG LENGTH"

			+ 33	// Opening Tag <> characters + xsi:type:SECURITY_EVENT_AGGREGATION_FILTER
					// declaration.

			#endregion
			+ 12	// Line breaks and indentation
			;
		// Reserves room for the estimated start tag before appending; the estimate counts the tag
		// name, a share for each attribute that is set, scaled by its value length, and fixed
		// allowances.
		sbXml.CheckSpace( (uint)inLen );

		// Write the start tag metadata
		sbXml.Append( '<' );
		sbXml.Append( sTag );
		// Example: with sType "SECURITY-EVENT-AGGREGATION-FILTER" the output is <TAG>, while any
		// other sType gives <TAG xsi:type="SECURITY-EVENT-AGGREGATION-FILTER">.
		if( sType != "SECURITY-EVENT-AGGREGATION-FILTER" )
			sbXml.Append( " xsi:type=\"SECURITY-EVENT-AGGREGATION-FILTER\"" );
		// Each attribute is written only when set, and its value goes through EncodeXmlAttribute
		// rather than being appended raw.
		if( m_S != null )
		{
			sbXml.Append( " S=\"" );
			sbXml.EncodeXmlAttribute( m_S );
			sbXml.Append( '"' );
		}
		if( m_T != null )
		{
			sbXml.Append( " T=\"" );
			sbXml.EncodeXmlAttribute( m_T );
			sbXml.Append( '"' );
		}
		if( m_UUID != null )
		{
			sbXml.Append( " UUID=\"" );
			sbXml.EncodeXmlAttribute( m_UUID );
			sbXml.Append( '"' );
		}
		
		// The start tag always ends with '>' and a line break, even with no children, so this
		// writer never emits the self-closing form.
		sbXml.Append( '>', '\r', '\n' );

		#region Serialization code

		// -------- DERIVED CLASSES ( <SHORT-NAME>, <LONG-NAME>, <DESC>, <CATEGORY>, <ADMIN-DATA>, <INTRODUCTION>, <ANNOTATIONS> ) ------ //

		if( m_SHORT_NAME != null )
		{
			// Child order here must match the order FromXml checks, from SHORT-NAME through
			// MINIMUM-INTERVAL-LENGTH; the parser only moves forward, so a child emitted out of
			// order would not be read back into its field.
			m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
		} // m_SHORT_NAME != null
		// A null field writes nothing and on reading an absent element leaves the field null; this
		// holds for every child except SHORT-NAME, whose absence FromXml rejects.
		if( m_SHORT_NAME_FRAGMENTS != null )
		{
			m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
		} // m_SHORT_NAME_FRAGMENTS != null
		if( m_LONG_NAME != null )
		{
			m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
		} // m_LONG_NAME != null
		if( m_DESC != null )
		{
			m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
		} // m_DESC != null
		if( m_CATEGORY != null )
		{
			m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
		} // m_CATEGORY != null
		if( m_ADMIN_DATA != null )
		{
			m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
		} // m_ADMIN_DATA != null
		if( m_INTRODUCTION != null )
		{
			m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
		} // m_INTRODUCTION != null
		if( m_ANNOTATIONS != null )
		{
			m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
		} // m_ANNOTATIONS != null
		if( m_CONTEXT_DATA_SOURCE != null )
		{
			m_CONTEXT_DATA_SOURCE.ToXml( sbXml, "CONTEXT-DATA-SOURCE", "SECURITY-EVENT-CONTEXT-DATA-SOURCE-ENUM" );
		} // m_CONTEXT_DATA_SOURCE != null
		if( m_MINIMUM_INTERVAL_LENGTH != null )
		{
			m_MINIMUM_INTERVAL_LENGTH.ToXml( sbXml, "MINIMUM-INTERVAL-LENGTH", "TIME-VALUE" );
		} // m_MINIMUM_INTERVAL_LENGTH != null

		#endregion

		// Write Closing-Tag
		sbXml.AppendEndTag( sTag );
	}

	#endregion

	#region "Deserialization"

	/// <summary>
	/// Parses a complete XML string whose root is expected to be SECURITY-EVENT-AGGREGATION-FILTER;
	/// the using block disposes the scanner whether parsing returns or throws, and the end-tag flag
	/// is discarded.
	/// </summary>
	public static SECURITY_EVENT_AGGREGATION_FILTER FromXml( string sXml )
	{
		using( global::Native.XmlStreamScanner xm = new global::Native.XmlStreamScanner( sXml, "SECURITY-EVENT-AGGREGATION-FILTER", false ) )
			return FromXml( xm, out _ );
	}

	/// <summary>
	/// Reads one element whose name the caller has already consumed. bScanEndTag is true when the
	/// start tag ended in '&gt;' and the caller must still match and skip the closing tag, as this
	/// method does for each child via bScan; for the '/&gt;' form it holds the result of
	/// ScanEndTag.
	/// </summary>
	internal static unsafe SECURITY_EVENT_AGGREGATION_FILTER FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
	{
		SECURITY_EVENT_AGGREGATION_FILTER o = new SECURITY_EVENT_AGGREGATION_FILTER();
		// Per-attribute flags catch repeats: a second S, T or UUID throws MULTIPLE_ATTRIBUTES
		// instead of overwriting the first value.
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		while( true )
		{
			s.SkipWhitespace();
			// Five characters are requested because the longest prefix tested, 'UUID=', is five
			// characters; all three tests read straight from the buffer through pointers.
			s.CheckSpace( 5 );
			// CurrentAttr records which attribute is being tested at each step and is cleared once
			// the attribute list ends.
			s.CurrentAttr = "S";
			// A uint read covers two UTF-16 characters, so one compare tests the name and the '='
			// together; an attribute such as 'SX=' does not match and falls through to the later
			// tests.
			if( *(uint*)&s._p[s.i] == 0x003D0053u ) // 'S='
			{
				s.i += 2;
				if( bHasS ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "S", s._inStr );
				o.m_S = s.ReadAttributeValue();
				bHasS = true;
			}
			else
			{
				s.CurrentAttr = "T";
				if( *(uint*)&s._p[s.i] == 0x003D0054u ) // 'T='
				{
					s.i += 2;
					if( bHasT ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "T", s._inStr );
					o.m_T = s.ReadAttributeValue();
					bHasT = true;
				}
				else
				{
					s.CurrentAttr = "UUID";
					// Four characters are read as one long and the fifth compared alone; each
					// difference is zero only on a match, so the OR of both is zero only when all
					// five characters match 'UUID='.
					if( s._p[s.i] == 'U' && ( ( *(long*)&s._p[s.i] - 0x0044004900550055L ) | (uint)( s._p[s.i + 4] - '=' ) ) == 0 ) // 'UUID='
					{
						s.i += 5;
						if( bHasUUID ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "UUID", s._inStr );
						o.m_UUID = s.ReadAttributeValue();
						bHasUUID = true;
					}
					else
					{
						// The loop exits only at '>' or '/>'; any other attribute, such as
						// xsi:type, is passed over by SkipAttribute and not stored.
						if( s._p[s.i] == '>' || ( s._p[s.i] == '/' && s._p[s.i + 1] == '>' ) ) // '>' or '/>'
							break;
						s.SkipAttribute();
					}
				}
			}
		}
		s.CurrentAttr = null;
		bScanEndTag = true; // normal
		// Since the loop broke on '>' or '/>', the else branch handles the self-closing form,
		// where the flag comes from ScanEndTag.
		if( s._p[s.i] == '>' ) // Only '>'
			s.i++;
		else
			bScanEndTag = s.ScanEndTag();
		// Children are parsed only when the flag is true; each is tried once in the writer's
		// order, and input that does not match the expected name is left in place for the next
		// check.
		if( bScanEndTag == true )
		{
			s.SkipWhitespace();
			// Each child pushes its expected name onto the scanner's _stack for the length of its
			// parse and pops it afterwards, keeping _depth balanced even when the child is absent.
			s._depth++;
			s._stack[s._depth] = "SHORT-NAME";
			// The space requested is one more than the text matched: '<SHORT-NAME' is 11
			// characters against 12 here, and the closing check uses 13 for the 12 characters of
			// '</SHORT-NAME'.
			s.CheckSpace( 12 );
			// After '<' the name is compared in pieces: longs at offsets 1 and 5 cover 'SHOR' and
			// 'T-NA', and a uint at offset 9 covers 'ME'.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'S' && ( ( *(long*)&s._p[s.i + 1] - 0x0052004F00480053L ) | ( *(long*)&s._p[s.i + 5] - 0x0041004E002D0054L ) | ( *(uint*)&s._p[s.i + 9] - 0x0045004Du ) ) == 0 && s.EnoughLength( 11 ) ) // '<SHORT-NAME'
			{
				s.i += 11;
				// IDENTIFIER.FromXml continues right after the name, reading its own attributes
				// and content; bScan tells whether a closing tag remains to be matched here.
				var _IDENTIFIER = IDENTIFIER.FromXml( s, out var bScan ); o.m_SHORT_NAME = _IDENTIFIER;
				if( bScan )
				{
					s.CheckSpace( 13 );
					// A wrong closing name throws through ThrowMTException; after a match s.i
					// skips the 12 characters, then either steps over '>' or lets SkipEndTag
					// consume whatever comes before it.
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0052004F00480053L ) | ( *(long*)&s._p[s.i + 6] - 0x0041004E002D0054L ) | ( *(uint*)&s._p[s.i + 10] - 0x0045004Du ) ) != 0 ) // '</SHORT-NAME'
						s.ThrowMTException( "SHORT-NAME" );

					s.i += 12;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			else
				throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MUTLIPLICITY, "SHORT-NAME", s._inStr );
			// SHORT-NAME is the one required child: without it the else branch above throws
			// MUTLIPLICITY, so this pop runs only after it was read.
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "SHORT-NAME-FRAGMENTS";
			s.CheckSpace( 22 );
			// Unlike SHORT-NAME, an absent SHORT-NAME-FRAGMENTS throws nothing; the field stays
			// null and parsing moves on to LONG-NAME.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'S' && ( ( *(long*)&s._p[s.i + 1] - 0x0052004F00480053L ) | ( *(long*)&s._p[s.i + 5] - 0x0041004E002D0054L ) | ( *(long*)&s._p[s.i + 9] - 0x0046002D0045004DL ) | ( *(long*)&s._p[s.i + 13] - 0x004D004700410052L ) | ( *(long*)&s._p[s.i + 17] - 0x00530054004E0045L ) ) == 0 && s.EnoughLength( 21 ) ) // '<SHORT-NAME-FRAGMENTS'
			{
				s.i += 21;
				var _SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS = SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS.FromXml( s, out var bScan ); o.m_SHORT_NAME_FRAGMENTS = _SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS;
				if( bScan )
				{
					s.CheckSpace( 23 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0052004F00480053L ) | ( *(long*)&s._p[s.i + 6] - 0x0041004E002D0054L ) | ( *(long*)&s._p[s.i + 10] - 0x0046002D0045004DL ) | ( *(long*)&s._p[s.i + 14] - 0x004D004700410052L ) | ( *(long*)&s._p[s.i + 18] - 0x00530054004E0045L ) ) != 0 ) // '</SHORT-NAME-FRAGMENTS'
						s.ThrowMTException( "SHORT-NAME-FRAGMENTS" );

					s.i += 22;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "LONG-NAME";
			s.CheckSpace( 11 );
			// Odd-length names end with a single char compare cast to uint so it joins the same
			// zero test: '<LONG-NAME' is two longs from offset 1 plus 'E' at offset 9.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'L' && ( ( *(long*)&s._p[s.i + 1] - 0x0047004E004F004CL ) | ( *(long*)&s._p[s.i + 5] - 0x004D0041004E002DL ) | (uint)( s._p[s.i + 9] - 'E' ) ) == 0 && s.EnoughLength( 10 ) ) // '<LONG-NAME'
			{
				s.i += 10;
				var _MULTILANGUAGE_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out var bScan ); o.m_LONG_NAME = _MULTILANGUAGE_LONG_NAME;
				if( bScan )
				{
					s.CheckSpace( 12 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0047004E004F004CL ) | ( *(long*)&s._p[s.i + 6] - 0x004D0041004E002DL ) | (uint)( s._p[s.i + 10] - 'E' ) ) != 0 ) // '</LONG-NAME'
						s.ThrowMTException( "LONG-NAME" );

					s.i += 11;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "DESC";
			s.CheckSpace( 6 );
			// 'DESC' fits in one long, so a single subtraction tests the whole name after '<'.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'D' && *(long*)&s._p[s.i + 1] - 0x0043005300450044L == 0 && s.EnoughLength( 5 ) ) // '<DESC'
			{
				s.i += 5;
				var _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out var bScan ); o.m_DESC = _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
				if( bScan )
				{
					s.CheckSpace( 7 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0043005300450044L ) ) != 0 ) // '</DESC'
						s.ThrowMTException( "DESC" );

					s.i += 6;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "CATEGORY";
			s.CheckSpace( 10 );
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'C' && ( ( *(long*)&s._p[s.i + 1] - 0x0045005400410043L ) | ( *(long*)&s._p[s.i + 5] - 0x00590052004F0047L ) ) == 0 && s.EnoughLength( 9 ) ) // '<CATEGORY'
			{
				s.i += 9;
				var _CATEGORY_STRING = CATEGORY_STRING.FromXml( s, out var bScan ); o.m_CATEGORY = _CATEGORY_STRING;
				if( bScan )
				{
					s.CheckSpace( 11 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0045005400410043L ) | ( *(long*)&s._p[s.i + 6] - 0x00590052004F0047L ) ) != 0 ) // '</CATEGORY'
						s.ThrowMTException( "CATEGORY" );

					s.i += 10;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "ADMIN-DATA";
			s.CheckSpace( 12 );
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'A' && ( ( *(long*)&s._p[s.i + 1] - 0x0049004D00440041L ) | ( *(long*)&s._p[s.i + 5] - 0x00410044002D004EL ) | ( *(uint*)&s._p[s.i + 9] - 0x00410054u ) ) == 0 && s.EnoughLength( 11 ) ) // '<ADMIN-DATA'
			{
				s.i += 11;
				var _ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out var bScan ); o.m_ADMIN_DATA = _ADMIN_DATA;
				if( bScan )
				{
					s.CheckSpace( 13 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0049004D00440041L ) | ( *(long*)&s._p[s.i + 6] - 0x00410044002D004EL ) | ( *(uint*)&s._p[s.i + 10] - 0x00410054u ) ) != 0 ) // '</ADMIN-DATA'
						s.ThrowMTException( "ADMIN-DATA" );

					s.i += 12;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "INTRODUCTION";
			s.CheckSpace( 14 );
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'I' && ( ( *(long*)&s._p[s.i + 1] - 0x00520054004E0049L ) | ( *(long*)&s._p[s.i + 5] - 0x004300550044004FL ) | ( *(long*)&s._p[s.i + 9] - 0x004E004F00490054L ) ) == 0 && s.EnoughLength( 13 ) ) // '<INTRODUCTION'
			{
				s.i += 13;
				var _DOCUMENTATION_BLOCK = DOCUMENTATION_BLOCK.FromXml( s, out var bScan ); o.m_INTRODUCTION = _DOCUMENTATION_BLOCK;
				if( bScan )
				{
					s.CheckSpace( 15 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x00520054004E0049L ) | ( *(long*)&s._p[s.i + 6] - 0x004300550044004FL ) | ( *(long*)&s._p[s.i + 10] - 0x004E004F00490054L ) ) != 0 ) // '</INTRODUCTION'
						s.ThrowMTException( "INTRODUCTION" );

					s.i += 14;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "ANNOTATIONS";
			s.CheckSpace( 13 );
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'A' && ( ( *(long*)&s._p[s.i + 1] - 0x004F004E004E0041L ) | ( *(long*)&s._p[s.i + 5] - 0x0049005400410054L ) | ( *(uint*)&s._p[s.i + 9] - 0x004E004Fu ) | (uint)( s._p[s.i + 11] - 'S' ) ) == 0 && s.EnoughLength( 12 ) ) // '<ANNOTATIONS'
			{
				s.i += 12;
				var _ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out var bScan ); o.m_ANNOTATIONS = _ANNOTATIONS;
				if( bScan )
				{
					s.CheckSpace( 14 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x004F004E004E0041L ) | ( *(long*)&s._p[s.i + 6] - 0x0049005400410054L ) | ( *(uint*)&s._p[s.i + 10] - 0x004E004Fu ) | (uint)( s._p[s.i + 12] - 'S' ) ) != 0 ) // '</ANNOTATIONS'
						s.ThrowMTException( "ANNOTATIONS" );

					s.i += 13;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "CONTEXT-DATA-SOURCE";
			s.CheckSpace( 21 );
			// CONTEXT-DATA-SOURCE and MINIMUM-INTERVAL-LENGTH come last in both reader and writer;
			// an earlier-ordered child placed after them in the input is not read.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'C' && ( ( *(long*)&s._p[s.i + 1] - 0x0054004E004F0043L ) | ( *(long*)&s._p[s.i + 5] - 0x002D005400580045L ) | ( *(long*)&s._p[s.i + 9] - 0x0041005400410044L ) | ( *(long*)&s._p[s.i + 13] - 0x0055004F0053002DL ) | ( *(uint*)&s._p[s.i + 17] - 0x00430052u ) | (uint)( s._p[s.i + 19] - 'E' ) ) == 0 && s.EnoughLength( 20 ) ) // '<CONTEXT-DATA-SOURCE'
			{
				s.i += 20;
				var _SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM = SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM.FromXml( s, out var bScan ); o.m_CONTEXT_DATA_SOURCE = _SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM;
				if( bScan )
				{
					s.CheckSpace( 22 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0054004E004F0043L ) | ( *(long*)&s._p[s.i + 6] - 0x002D005400580045L ) | ( *(long*)&s._p[s.i + 10] - 0x0041005400410044L ) | ( *(long*)&s._p[s.i + 14] - 0x0055004F0053002DL ) | ( *(uint*)&s._p[s.i + 18] - 0x00430052u ) | (uint)( s._p[s.i + 20] - 'E' ) ) != 0 ) // '</CONTEXT-DATA-SOURCE'
						s.ThrowMTException( "CONTEXT-DATA-SOURCE" );

					s.i += 21;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;

			s.SkipWhitespace();
			s._depth++;
			s._stack[s._depth] = "MINIMUM-INTERVAL-LENGTH";
			s.CheckSpace( 25 );
			// The 24-character '<MINIMUM-INTERVAL-LENGTH' is matched as five longs, a uint and a
			// final char, so all seven differences must be zero.
			if( s._p[s.i] == '<' && s._p[s.i + 1] == 'M' && ( ( *(long*)&s._p[s.i + 1] - 0x0049004E0049004DL ) | ( *(long*)&s._p[s.i + 5] - 0x002D004D0055004DL ) | ( *(long*)&s._p[s.i + 9] - 0x00450054004E0049L ) | ( *(long*)&s._p[s.i + 13] - 0x004C004100560052L ) | ( *(long*)&s._p[s.i + 17] - 0x004E0045004C002DL ) | ( *(uint*)&s._p[s.i + 21] - 0x00540047u ) | (uint)( s._p[s.i + 23] - 'H' ) ) == 0 && s.EnoughLength( 24 ) ) // '<MINIMUM-INTERVAL-LENGTH'
			{
				s.i += 24;
				// The parsed TIME_VALUE is stored whether or not a closing tag follows; bScan only
				// controls the end-tag check below.
				var _TIME_VALUE = TIME_VALUE.FromXml( s, out var bScan ); o.m_MINIMUM_INTERVAL_LENGTH = _TIME_VALUE;
				if( bScan )
				{
					s.CheckSpace( 26 );
					if( ( ( *(uint*)&s._p[s.i] - 0x002F003Cu ) | ( *(long*)&s._p[s.i + 2] - 0x0049004E0049004DL ) | ( *(long*)&s._p[s.i + 6] - 0x002D004D0055004DL ) | ( *(long*)&s._p[s.i + 10] - 0x00450054004E0049L ) | ( *(long*)&s._p[s.i + 14] - 0x004C004100560052L ) | ( *(long*)&s._p[s.i + 18] - 0x004E0045004C002DL ) | ( *(uint*)&s._p[s.i + 22] - 0x00540047u ) | (uint)( s._p[s.i + 24] - 'H' ) ) != 0 ) // '</MINIMUM-INTERVAL-LENGTH'
						s.ThrowMTException( "MINIMUM-INTERVAL-LENGTH" );

					s.i += 25;
					if( s._p[s.i] == '>' ) // '>'
						s.i++;
					else
						s.SkipEndTag();
				}
			}
			s._depth--;
			// Trailing whitespace is skipped so the caller's next read starts at a tag, normally
			// this element's closing tag.
			s.SkipWhitespace();
		}
		else
		{
			// With a false flag no children are read, so every child field keeps its default and
			// only the attributes are set.
			s.SkipWhitespace();
		}

		// Returns the filled object; anything after the last expected child is left in the scanner
		// for the caller.
		return o;
	}

	#endregion
}

#endregion
} // namespace ValreRex.ASLL
