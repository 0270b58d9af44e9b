/*
 * Maps one IDSM-MODULE-INSTANTIATION XML element to an object and back. ToXmlCore writes the start
 * tag with the optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, then the end tag. FromXml wraps a string in an XmlStreamScanner and hands it to SXml.
 * SXml reads the attributes in any order, then tries each child element once, in the same order
 * the writer uses, and lets the child type's own SXml read that element's body. Every nested SXml
 * shares the one scanner, so each step moves the same s.uPos cursor and the same s.uScop name
 * stack.
 */
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATION;
namespace ValreRex.ASLL;

using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

public partial class IDSM_MODULE_INSTANTIATION : ARIdentifiable
{
	/// <summary>
	/// The four child elements added at this level. A null field means ToXmlCore does not write
	/// that element, or SXml did not find it. Their declaration order matches the tail of the
	/// element sequence that both ToXmlCore and SXml follow.
	/// </summary>
	protected IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF m_NETWORK_INTERFACE_REF;
	protected IDSM_MODULE_INSTANTIATIONTIME_BASES m_TIME_BASES;
	protected IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS m_REPORTABLE_SECURITY_EVENT_REFS;

	/// <summary>
	/// These accessors are plain, with no checks. Assigning null drops the element from the next
	/// output of ToXmlCore.
	/// </summary>
	public IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF NETWORK_INTERFACE_REF
	{
		get
		{
			return m_NETWORK_INTERFACE_REF;
		}
		set
		{
			m_NETWORK_INTERFACE_REF = value;
		}
	}

	public IDSM_MODULE_INSTANTIATIONTIME_BASES TIME_BASES
	{
		get
		{
			return m_TIME_BASES;
		}
		set
		{
			m_TIME_BASES = value;
		}
	}

	public IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS REPORTABLE_SECURITY_EVENT_REFS
	{
		get
		{
			return m_REPORTABLE_SECURITY_EVENT_REFS;
		}
		set
		{
			m_REPORTABLE_SECURITY_EVENT_REFS = value;
		}
	}

	/// <summary>
	/// Writes the whole element and then a CR LF pair. ToXmlCore alone does not add that final line
	/// break.
	/// </summary>
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		d.h.oop.ScanCollAdd();

		ToXmlCore( sbXml, sTag, sType );
		sbXml.RowAdd( '\r', '\n' );
	}

	internal void ToXmlCore( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Size estimate for the start tag, used only as the argument to GrowAdd. Each attribute
		// character counts as 8. For example, the tag "IDSM-MODULE-INSTANTIATION" (25 characters)
		// with only a 36-character UUID gives 5+25+5+0+5+0+8+288+25+12 = 373.
		int i = 5 + sTag.Length + 5 + ( m_S == null ? 0 : (int)m_S.Length * 8 )
			+ 5 + ( m_T == null ? 0 : (int)m_T.Length * 8 )
			+ 8 + ( m_UUID == null ? 0 : (int)m_UUID.Length * 8 )
			+ 25 + 12;

		sbXml.GrowAdd( ( uint )i );
		sbXml.CharAdd( '<' );
		sbXml.Utf16Add( sTag );
		// The xsi:type attribute is added only when the caller's expected type name differs from
		// this class's own. A parent that expects a more general type therefore still records the
		// concrete type.
		if ( sType != "IDSM-MODULE-INSTANTIATION" )
			sbXml.Utf16Add( " xsi:type=\"IDSM-MODULE-INSTANTIATION\"" );
		// Each attribute is written only when it is set, so a null S, T or UUID leaves no empty
		// attribute behind. The values go through XmlValAdd, while the fixed attribute names use
		// Utf16Add.
		if ( m_S != null )
		{
			sbXml.Utf16Add( " S=\"" );
			sbXml.XmlValAdd( m_S );
			sbXml.CharAdd( '"' );
		}
		if ( m_T != null )
		{
			sbXml.Utf16Add( " T=\"" );
			sbXml.XmlValAdd( m_T );
			sbXml.CharAdd( '"' );
		}
		if ( m_UUID != null )
		{
			sbXml.Utf16Add( " UUID=\"" );
			sbXml.XmlValAdd( m_UUID );
			sbXml.CharAdd( '"' );
		}
		// The start tag always ends with '>' and a line break, even when no child follows. An
		// instance with no children is therefore written as an open tag and a close tag, not as
		// "/>".
		sbXml.CharAdd( '>', '\r', '\n' );
		// Children are written in the same order that SXml tries them. SXml tests each slot only
		// once, so moving a block here without moving its match in SXml gives output that this
		// class cannot read back in full.
		if ( m_SHORT_NAME != null )
			m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

		// Collection-style children get only the tag name. Single-value children also get the type
		// name that their reader in SXml expects.
		if ( m_SHORT_NAME_FRAGMENTS != null )
		{
			m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
		}

		if ( m_LONG_NAME != null )
			m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

		if ( m_DESC != null )
			m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

		if ( m_CATEGORY != null )
			m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

		if ( m_ADMIN_DATA != null )
			m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

		if ( m_INTRODUCTION != null )
			m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

		if ( m_ANNOTATIONS != null )
		{
			m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
		}

		if ( m_NETWORK_INTERFACE_REF != null )
		{
			// The reference child is the only one of the four added children that also gets a
			// type-name argument.
			m_NETWORK_INTERFACE_REF.ToXml( sbXml, "NETWORK-INTERFACE-REF", "IDSM-MODULE-INSTANTIATIONNETWORK-INTERFACE-REF" );
		}

		if ( m_TIME_BASES != null )
		{
			m_TIME_BASES.ToXml( sbXml, "TIME-BASES" );
		}

		if ( m_REPORTABLE_SECURITY_EVENT_REFS != null )
		{
			m_REPORTABLE_SECURITY_EVENT_REFS.ToXml( sbXml, "REPORTABLE-SECURITY-EVENT-REFS" );
		}

		// Closes the element with the same tag name the caller passed in, so the start and end
		// tags always pair up.
		sbXml.SlashAndTagAdd( sTag );
	}


	/// <summary>
	/// Load this instance from an XML string.
	/// </summary>
	/// <param name="sXml">The XML string.
	/// </param>
	public static IDSM_MODULE_INSTANTIATION FromXml( string sXml )
	{
		d.h.oop.ScanCollAdd();

		// The scanner is disposed when FromXml returns, also when SXml throws. The end-tag flag is
		// discarded because only this top element is read.
		using var s = new global::Native.XmlStreamScanner( sXml, "IDSM-MODULE-INSTANTIATION", false );
		IDSM_MODULE_INSTANTIATION v = SXml( s, out bool bScanEndTag );
		return v;
	}

	[SuppressMessage( "ReSharper", "ComplexConditionExpression" )]
	internal static unsafe IDSM_MODULE_INSTANTIATION SXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
	{
		// Starts from an empty instance. Any optional element missing from the input keeps its
		// default null.
		IDSM_MODULE_INSTANTIATION v = new();

		// have we assigned the attributes S T UUID?
		bool bAssignedS = false;
		bool bAssignedT = false;
		bool bAssignedU = false;

		// Reads attributes until the start tag ends. Each pass skips spaces and tests for S=, T=
		// and UUID= in that order. On a match it steps past the name and '=' and reads the value
		// with Attr. Anything that is neither a match nor '>' or "/>" goes to UnknownAttr, so
		// attribute order in the input does not matter.
		for ( ; ; )
		{
			s.Spaces();

			s.BytesL( 5 );
			// s.strAttr holds the name of the candidate being tested. It is reset before each test
			// and set to null once the loop ends.
			s.strAttr = "S";
			// Reads two UTF-16 characters as one uint. 'S' sits in the low 16 bits and '=' in the
			// high 16 bits, which is how two consecutive chars appear when read as one uint on a
			// little-endian machine.
			if ( *( uint* )( s.pChars + s.uPos ) == ( 'S' | ( '=' << 16 ) ) )
			{
				// "S="

				s.uPos += 2;

				// Repeats are caught by the flag, not by a null check on the field. A second S=
				// therefore throws ATTRIBUTE_DEFINED_TWICE even if the first value was empty.
				if ( bAssignedS )
					throw new XmlScanException( Error.ATTRIBUTE_DEFINED_TWICE, "S", s.pXml );
				v.m_S = s.Attr();
				bAssignedS = true;
				continue;
			}


			s.strAttr = "T";
			if ( *( uint* )( s.pChars + s.uPos ) == ( 'T' | ( '=' << 16 ) ) )
			{
				// "T="

				s.uPos += 2;

				if ( bAssignedT )
					throw new XmlScanException( Error.ATTRIBUTE_DEFINED_TWICE, "T", s.pXml );
				v.m_T = s.Attr();
				bAssignedT = true;
				continue;
			}


			s.strAttr = "UUID";
			// All three checks must pass: the first char, the constant comparison and the
			// character at offset 4. Only then are the five characters of UUID= skipped.
			if ( *( ushort* )( s.pChars + s.uPos ) == ( 'U' | ( 0 << 8 ) )
				&& ( *( long* )( s.pChars + s.uPos ) ^ 19140611954507861L ) == 0
				&& s.pChars[ s.uPos + 4 ] == 61 )
			{
				// "UUID="

				s.uPos += 5;

				if ( bAssignedU )
					throw new XmlScanException( Error.ATTRIBUTE_DEFINED_TWICE, "UUID", s.pXml );
				v.m_UUID = s.Attr();
				bAssignedU = true;
				continue;
			}


			// && binds tighter than ||, so this reads as '>' OR ('/' followed by '>'). Either one
			// ends the attribute loop.
			if ( *( ushort* )( s.pChars + s.uPos ) == '>' // '>'
				|| *( ushort* )( s.pChars + s.uPos ) == '/' && *( ushort* )( s.pChars + s.uPos + 1 ) == '>' )
				break;
			s.UnknownAttr();
		}
		s.strAttr = null;

		// The flag says whether children and an end tag follow. A plain '>' sets it to true. Any
		// other ending, such as "/>", leaves the decision to FindGT.
		bScanEndTag = true;
		if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
		{
			s.uPos++;
		}
		else
		{
			bScanEndTag = s.FindGT();
		}
		if ( bScanEndTag )
		{
			// Child elements are read in a fixed sequence. Each slot pushes its name onto
			// s._aScop, tries one match and pops the name again. Every uScop++ must stay paired
			// with the uScop-- that follows it.
			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "SHORT-NAME";

			// SHORT-NAME
			// SHORT-NAME
			// |

			s.BytesL( 12 );

			// The slot matches only when the '<', the constant comparisons and BytesU(11) all
			// hold. "<" plus the ten-character name gives the 11 characters skipped before
			// IDENTIFIER.SXml reads the rest.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 23081287397408851L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 18296208496590932L ) == 0
				&& ( *( uint* )( s.pChars + s.uPos + 9 ) ^ 4522061u ) == 0
				&& s.BytesU( 11 ) )
			{
				s.uPos += 11;

				v.m_SHORT_NAME = IDENTIFIER.SXml( s, out bool _bScanEndTag_S_SHORT_NAME );
				// A closing tag is expected only when the child left its element open. The if
				// without braces guards only the XmlScanExceptionErrorXxYy call. The 12-character
				// advance ("</" plus ten) and the '>' step below run in either case.
				if ( _bScanEndTag_S_SHORT_NAME )
				{
				s.BytesL( 13 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 23081287397408851L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 18296208496590932L ) != 0
				|| ( *( uint* )( s.pChars + s.uPos + 10 ) ^ 4522061u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "SHORT-NAME" );
					s.uPos += 12;

					// A '>' right after the end-tag name is consumed directly. Otherwise FindGT1
					// deals with the rest of the end tag.
					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}
			else
				throw new XmlScanException( Error.ELEMENT_REQUIRED, "SHORT-NAME", s.pXml );

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "SHORT-NAME-FRAGMENTS";

			// SHORT-NAME-FRAGMENTS
			// SHORT-NAME-FRAGMENTS
			// |

			s.BytesL( 22 );

			// If this optional element is absent, the field stays null and the cursor stays put
			// for the next slot. An element that appears out of order is never matched, because
			// each slot is tried only once. Here the widths are 21 to skip and 22 for the end tag.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 23081287397408851L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 18296208496590932L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 9 ) ^ 19703441647796301L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 13 ) ^ 21673878153658450L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 17 ) ^ 23362783849349189L ) == 0
				&& s.BytesU( 21 ) )
			{
				s.uPos += 21;

				v.m_SHORT_NAME_FRAGMENTS = IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.SXml( s, out bool _bScanEndTag_S_SHORT_NAME_FRAGMENTS );
				if ( _bScanEndTag_S_SHORT_NAME_FRAGMENTS )
				{
				s.BytesL( 23 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 23081287397408851L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 18296208496590932L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 10 ) ^ 19703441647796301L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 14 ) ^ 21673878153658450L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 18 ) ^ 23362783849349189L ) != 0 )
					s.XmlScanExceptionErrorXxYy( "SHORT-NAME-FRAGMENTS" );
					s.uPos += 22;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "LONG-NAME";

			// LONG-NAME
			// LONG-NAME
			// |

			s.BytesL( 11 );

			// LONG-NAME follows the same pattern with 10 characters to open and 11 to close. The
			// body is read by MULTILANGUAGE_LONG_NAME.SXml, the type that ToXmlCore names for this
			// tag.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 19985058359083084L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 21673852384706605L ) == 0
				&& ( *( ushort* )( s.pChars + s.uPos + 9 ) ^ 69u ) == 0
				&& s.BytesU( 10 ) )
			{
				s.uPos += 10;

				v.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.SXml( s, out bool _bScanEndTag_S_LONG_NAME );
				if ( _bScanEndTag_S_LONG_NAME )
				{
				s.BytesL( 12 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 19985058359083084L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 21673852384706605L ) != 0
				|| ( *( ushort* )( s.pChars + s.uPos + 10 ) ^ 69u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "LONG-NAME" );
					s.uPos += 11;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "DESC";

			// DESC
			// DESC
			// |

			s.BytesL( 6 );

			// DESC is the shortest slot: "<" plus four characters is 5, and "</" plus four is 6. A
			// single constant comparison covers the whole name.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 18859179926421572L ) == 0
				&& s.BytesU( 5 ) )
			{
				s.uPos += 5;

				v.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.SXml( s, out bool _bScanEndTag_S_DESC );
				if ( _bScanEndTag_S_DESC )
				{
				s.BytesL( 7 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 18859179926421572L ) != 0 )
					s.XmlScanExceptionErrorXxYy( "DESC" );
					s.uPos += 6;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "CATEGORY";

			// CATEGORY
			// CATEGORY
			// |

			s.BytesL( 10 );

			// CATEGORY uses 9 and 10 characters. CATEGORY_STRING.SXml reads the body, matching the
			// "CATEGORY-STRING" type that ToXmlCore writes.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 19422134174548035L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 25051625119744071L ) == 0
				&& s.BytesU( 9 ) )
			{
				s.uPos += 9;

				v.m_CATEGORY = CATEGORY_STRING.SXml( s, out bool _bScanEndTag_S_CATEGORY );
				if ( _bScanEndTag_S_CATEGORY )
				{
				s.BytesL( 11 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 19422134174548035L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 25051625119744071L ) != 0 )
					s.XmlScanExceptionErrorXxYy( "CATEGORY" );
					s.uPos += 10;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "ADMIN-DATA";

			// ADMIN-DATA
			// ADMIN-DATA
			// |

			s.BytesL( 12 );

			// The type name is fully qualified here, and for ANNOTATIONS, because the property of
			// the same name would otherwise be found first.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 20548004016816193L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 18296165546917966L ) == 0
				&& ( *( uint* )( s.pChars + s.uPos + 9 ) ^ 4259924u ) == 0
				&& s.BytesU( 11 ) )
			{
				s.uPos += 11;

				v.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.SXml( s, out bool _bScanEndTag_S_ADMIN_DATA );
				if ( _bScanEndTag_S_ADMIN_DATA )
				{
				s.BytesL( 13 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 20548004016816193L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 18296165546917966L ) != 0
				|| ( *( uint* )( s.pChars + s.uPos + 10 ) ^ 4259924u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "ADMIN-DATA" );
					s.uPos += 12;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "INTRODUCTION";

			// INTRODUCTION
			// INTRODUCTION
			// |

			s.BytesL( 14 );

			// INTRODUCTION uses 13 and 14 characters and is read by DOCUMENTATION_BLOCK.SXml.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 23081308872638537L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 18859188516290639L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 9 ) ^ 21955387490631764L ) == 0
				&& s.BytesU( 13 ) )
			{
				s.uPos += 13;

				v.m_INTRODUCTION = DOCUMENTATION_BLOCK.SXml( s, out bool _bScanEndTag_S_INTRODUCTION );
				if ( _bScanEndTag_S_INTRODUCTION )
				{
				s.BytesL( 15 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 23081308872638537L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 18859188516290639L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 10 ) ^ 21955387490631764L ) != 0 )
					s.XmlScanExceptionErrorXxYy( "INTRODUCTION" );
					s.uPos += 14;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "ANNOTATIONS";

			// ANNOTATIONS
			// ANNOTATIONS
			// |

			s.BytesL( 13 );

			// ANNOTATIONS uses 12 and 13 characters. Its odd name length is why a trailing ushort
			// check follows the uint check.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 22236858172702785L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 20548034081390676L ) == 0
				&& ( *( uint* )( s.pChars + s.uPos + 9 ) ^ 5111887u ) == 0
				&& ( *( ushort* )( s.pChars + s.uPos + 11 ) ^ 83 ) == 0
				&& s.BytesU( 12 ) )
			{
				s.uPos += 12;

				v.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.SXml( s, out bool _bScanEndTag_S_ANNOTATIONS );
				if ( _bScanEndTag_S_ANNOTATIONS )
				{
				s.BytesL( 14 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 22236858172702785L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 20548034081390676L ) != 0
				|| ( *( uint* )( s.pChars + s.uPos + 10 ) ^ 5111887u ) != 0
				|| ( *( ushort* )( s.pChars + s.uPos + 12 ) ^ 83 ) != 0 )
					s.XmlScanExceptionErrorXxYy( "ANNOTATIONS" );
					s.uPos += 13;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "NETWORK-INTERFACE-REF";

			// NETWORK-INTERFACE-REF
			// NETWORK-INTERFACE-REF
			// |

			s.BytesL( 23 );

			// This is the first of the three slots specific to this type, with widths 22 and 23.
			// Its reader is the nested reference type, which ToXmlCore also names in its type-name
			// argument.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 24488683755601998L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 12666696079900751L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 9 ) ^ 19422134175400009L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 13 ) ^ 18859102617075794L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 17 ) ^ 19422125583302725L ) == 0
				&& ( *( ushort* )( s.pChars + s.uPos + 21 ) ^ 70u ) == 0
				&& s.BytesU( 22 ) )
			{
				s.uPos += 22;

				v.m_NETWORK_INTERFACE_REF = IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF.SXml( s, out bool _bScanEndTag_S_NETWORK_INTERFACE_REF );
				if ( _bScanEndTag_S_NETWORK_INTERFACE_REF )
				{
				s.BytesL( 24 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 24488683755601998L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 12666696079900751L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 10 ) ^ 19422134175400009L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 14 ) ^ 18859102617075794L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 18 ) ^ 19422125583302725L ) != 0
				|| ( *( ushort* )( s.pChars + s.uPos + 22 ) ^ 70u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "NETWORK-INTERFACE-REF" );
					s.uPos += 23;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "TIME-BASES";

			// TIME-BASES
			// TIME-BASES
			// |

			s.BytesL( 12 );

			// TIME-BASES uses 11 and 12 characters.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 19422104110301268L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 23362702244184109L ) == 0
				&& ( *( uint* )( s.pChars + s.uPos + 9 ) ^ 5439557u ) == 0
				&& s.BytesU( 11 ) )
			{
				s.uPos += 11;

				v.m_TIME_BASES = IDSM_MODULE_INSTANTIATIONTIME_BASES.SXml( s, out bool _bScanEndTag_S_TIME_BASES );
				if ( _bScanEndTag_S_TIME_BASES )
				{
				s.BytesL( 13 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 19422104110301268L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 23362702244184109L ) != 0
				|| ( *( uint* )( s.pChars + s.uPos + 10 ) ^ 5439557u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "TIME-BASES" );
					s.uPos += 12;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			s.Spaces();

			s.uScop++;
			s._aScop[ s.uScop ] = "REPORTABLE-SECURITY-EVENT-REFS";

			// REPORTABLE-SECURITY-EVENT-REFS
			// REPORTABLE-SECURITY-EVENT-REFS
			// |

			s.BytesL( 32 );

			// The longest slot: "<" plus the thirty-character name is 31, and the end tag is 32.
			// BytesL(32) runs before the test, and BytesL(33) before the closing check.
			if ( *( ushort* )( s.pChars + s.uPos ) == '<'
				&& ( *( long* )( s.pChars + s.uPos + 1 ) ^ 22236866762047570L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 5 ) ^ 18577627641282642L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 9 ) ^ 23362616345034828L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 13 ) ^ 23081313166884933L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 17 ) ^ 12666756209573961L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 21 ) ^ 21955344541810757L ) == 0
				&& ( *( long* )( s.pChars + s.uPos + 25 ) ^ 19422125583302740L ) == 0
				&& ( *( uint* )( s.pChars + s.uPos + 29 ) ^ 5439558u ) == 0
				&& s.BytesU( 31 ) )
			{
				s.uPos += 31;

				v.m_REPORTABLE_SECURITY_EVENT_REFS = IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS.SXml( s, out bool _bScanEndTag_S_REPORTABLE_SECURITY_EVENT_REFS );
				if ( _bScanEndTag_S_REPORTABLE_SECURITY_EVENT_REFS )
				{
				s.BytesL( 33 );
				if ( ( *( uint* )( s.pChars + s.uPos ) ^ 3080252u ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 2 ) ^ 22236866762047570L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 6 ) ^ 18577627641282642L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 10 ) ^ 23362616345034828L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 14 ) ^ 23081313166884933L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 18 ) ^ 12666756209573961L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 22 ) ^ 21955344541810757L ) != 0
				|| ( *( long* )( s.pChars + s.uPos + 26 ) ^ 19422125583302740L ) != 0
				|| ( *( uint* )( s.pChars + s.uPos + 30 ) ^ 5439558u ) != 0 )
					s.XmlScanExceptionErrorXxYy( "REPORTABLE-SECURITY-EVENT-REFS" );
					s.uPos += 32;

					if ( *( ushort* )( s.pChars + s.uPos ) == '>' ) // ">"
						s.uPos++;
					else
						s.FindGT1();
				}
			}

			s.uScop--;

			// Trailing spaces are consumed so that the parent's end-tag comparison starts right at
			// "</". The parent runs that check right after this method returns.
			s.Spaces();
		}
		else
		{
			// When no children follow, the end-tag flag set above is what tells the caller not to
			// look for a closing tag.
			s.Spaces();
		}
		// Returns the filled instance. bScanEndTag has been set on every path through this method.
		return v;
	}
}
