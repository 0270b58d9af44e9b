/*
 * Maps one XML element to a DIAGNOSTIC_ACCESS_PERMISSION object and back, using hand-unrolled
 * character matching over a raw pointer into the source string. ScanFromXml reads the three
 * optional attributes in any order, then the child elements in a fixed sequence, and hands each
 * child to its own type's ScanFromXml. ToXmlContent writes the same attributes and children in the
 * same order, so written output can be scanned again. The scanner object `s` carries all shared
 * state between these calls: the current position, the nesting `level`, and the `SCAN` and `CURR`
 * names.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds five child slots to the identifiable base. The attributes and the other children (m_S,
	/// m_T, m_UUID, m_SHORT_NAME and the rest) are inherited, since this non-partial class does not
	/// declare them.
	/// </summary>
	public class DIAGNOSTIC_ACCESS_PERMISSION:ARIdentifiable
	{
		/// <summary>
		/// Each slot stays null when its element is absent. Both ToXmlContent and ScanFromXml treat
		/// null as "not present".
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS m_DIAGNOSTIC_SESSION_REFS;
		protected DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF m_ENVIRONMENTAL_CONDITION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS m_SECURITY_LEVEL_REFS;

		/// <summary>
		/// The accessors do plain get and set with no validation or copying. A null assigned here
		/// makes ToXmlContent omit that element.
		/// </summary>
		public DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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


		public DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS DIAGNOSTIC_SESSION_REFS
		{
			get
			{
				return m_DIAGNOSTIC_SESSION_REFS;
			}
			set
			{
				m_DIAGNOSTIC_SESSION_REFS = value;
			}
		}


		public DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF ENVIRONMENTAL_CONDITION_REF
		{
			get
			{
				return m_ENVIRONMENTAL_CONDITION_REF;
			}
			set
			{
				m_ENVIRONMENTAL_CONDITION_REF = value;
			}
		}


		public DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS SECURITY_LEVEL_REFS
		{
			get
			{
				return m_SECURITY_LEVEL_REFS;
			}
			set
			{
				m_SECURITY_LEVEL_REFS = value;
			}
		}



		/// <summary>
		/// Writes the whole element and then a CRLF. ToXmlContent alone leaves the line open.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXmlContent( sbXml, sTag, sType );
			sbXml.Put( '\r', '\n' );
		}

		/// <summary>
		/// Writes the opening tag with its attributes, each non-null child in schema order, and
		/// then the closing tag. The caller supplies the tag name, so the same object can be
		/// written under any element name.
		/// </summary>
		internal void ToXmlContent( XmlStreamWriter sbXml, string sTag, string sType )
		{
			int iComputeLength;

			// Length hint passed to TaggedNoString. It adds fixed overheads to the tag length, and
			// 8 per character of each non-null attribute value. Example: sTag
			// "DIAGNOSTIC-ACCESS-PERMISSION" (28 chars), only a 36-char UUID set:
			// 5+28+5+5+8+288+28+12 = 379.
			iComputeLength = 5 + sTag.Length + 5 + ( m_S == null ? 0 : ( m_S.Length ) * 8 ) + 5 + ( m_T == null ? 0 : ( m_T.Length ) * 8 ) + 8 + ( m_UUID == null ? 0 : ( m_UUID.Length ) * 8 ) + 28 + 12;
			sbXml.TaggedNoString( ( uint )iComputeLength );
			sbXml.Put( '<' );
			sbXml.Put( sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name. This records the concrete type when it is written
			// under a base-typed slot.
			if (sType != "DIAGNOSTIC-ACCESS-PERMISSION")
			{
				sbXml.Put(" xsi:type=\"DIAGNOSTIC-ACCESS-PERMISSION\"");
			}
			// Each attribute is written only when non-null. The value goes through PutXmlEnc,
			// while the fixed name and quotes go through plain Put.
			if ( m_S != null )
			{
				sbXml.Put( " S=\"" );
				sbXml.PutXmlEnc( m_S );
				sbXml.Put( '\"' );
			}
			if ( m_T != null )
			{
				sbXml.Put( " T=\"" );
				sbXml.PutXmlEnc( m_T );
				sbXml.Put( '\"' );
			}
			if ( m_UUID != null )
			{
				sbXml.Put( " UUID=\"" );
				sbXml.PutXmlEnc( m_UUID );
				sbXml.Put( '\"' );
			}
			// Closes the start tag and breaks the line before the children. The start tag is
			// always written in full form, never self-closed, even if no child follows.
			sbXml.Put('>', '\r', '\n');
			// This child order matches the order ScanFromXml expects. Reordering these lines would
			// produce output that this type's own scanner rejects or partly skips.
			if ( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			if ( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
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
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			// The children from VARIATION-POINT onward are the ones this class adds. The children
			// above it come from the base.
			if ( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			if ( m_DIAGNOSTIC_SESSION_REFS != null )
				m_DIAGNOSTIC_SESSION_REFS.ToXml( sbXml, "DIAGNOSTIC-SESSION-REFS" );
			if ( m_ENVIRONMENTAL_CONDITION_REF != null )
				m_ENVIRONMENTAL_CONDITION_REF.ToXml( sbXml, "ENVIRONMENTAL-CONDITION-REF", "DIAGNOSTIC-ACCESS-PERMISSIONENVIRONMENTAL-CONDITION-REF" );
			if ( m_SECURITY_LEVEL_REFS != null )
				m_SECURITY_LEVEL_REFS.ToXml( sbXml, "SECURITY-LEVEL-REFS" );
			// Closes the element named by the same sTag used for the opening tag.
			sbXml.ETAG( sTag );
		}

		/// <summary>
		/// Parses a standalone string whose root is expected to be this element. The end-tag flag
		/// is discarded because nothing encloses the root.
		/// </summary>
		public static DIAGNOSTIC_ACCESS_PERMISSION FromXml( string sXml )
		{
			// The using block disposes the scanner even when a scan exception is thrown.
			using ( XmlScan s = new XmlScan( sXml, "DIAGNOSTIC-ACCESS-PERMISSION", false ) )
			{
				bool scanEndTag;
				return ScanFromXml( s, out scanEndTag );
			}
		}

		#region "FromXml"

		/// <summary>
		/// Reads the attributes and children at the current scan position into a new object. On
		/// return, bScanEndTag tells the caller whether the element had a content part, so the
		/// caller knows whether a closing tag must follow.
		/// </summary>
		internal unsafe static DIAGNOSTIC_ACCESS_PERMISSION ScanFromXml( XmlScan s, out bool bScanEndTag )
		{
			// All fields start null and are set only when their attribute or element is found.
			DIAGNOSTIC_ACCESS_PERMISSION e_res = new DIAGNOSTIC_ACCESS_PERMISSION();
			// These flags catch a repeated attribute. A second occurrence throws MULTIPLE_VALUES
			// instead of overwriting the first value.
			bool bScan_S = false;
			bool bScan_T = false;
			bool bScan_UUID = false;

			// Each iteration matches at most one attribute and then restarts with `continue`, so
			// attribute order does not matter. The loop ends only at the break before the end of
			// the start tag.
			while( true )
			{
				s.WSsp();
				s.chkMin( 5 );
				// CURR is set to the name of the attribute being tried before each test.
				s.CURR = "S";

				// S = optional

				if ( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) == 3997779u )
				{
					// A match covers exactly two characters and a UUID match covers five.
					// sGetXmlAttr is then called at the new position.
					s.iStrXMLScanPos += 2;
					// The duplicate check comes after advancing, so the reported ScanPosition lies
					// past the attribute name.
					if ( bScan_S )
						throw new XmlScanException( Error.MULTIPLE_VALUES, "S", s.ScanPosition );

					e_res.m_S = s.sGetXmlAttr();
					bScan_S = true;
					continue;
				}

				// T = optional

				s.CURR = "T";

				// The packed comparison checks two characters at once with a single 32-bit read.
				if ( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) == 3997780u )
				{
					s.iStrXMLScanPos += 2;
					if ( bScan_T )
						throw new XmlScanException( Error.MULTIPLE_VALUES, "T", s.ScanPosition );

					e_res.m_T = s.sGetXmlAttr();
					bScan_T = true;
					continue;
				}

				// UUID = optional

				s.CURR = "UUID";

				// A single char test comes first. Then one 64-bit read and one 16-bit read are
				// each compared by subtraction. ORing the differences gives zero only if every
				// part matched.
				if ( s.pStrXML[s.iStrXMLScanPos] == 'U' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos ) - 19140611954507861L ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+4 ) - 61 ) ) == 0L )
				{
					// The skip of five characters equals the length compared just above: four
					// chars in the 64-bit read plus one in the 16-bit read.
					s.iStrXMLScanPos += 5;
					if ( bScan_UUID )
						throw new XmlScanException( Error.MULTIPLE_VALUES, "UUID", s.ScanPosition );

					e_res.m_UUID = s.sGetXmlAttr();
					bScan_UUID = true;
					continue;
				}
				// Either form of the start tag's end stops the attribute loop. The marker itself
				// is consumed after the loop, not here.
				if ( s.pStrXML[s.iStrXMLScanPos] == '>' || ( s.pStrXML[s.iStrXMLScanPos] == '/' && s.pStrXML[s.iStrXMLScanPos+1] == '>' ) )
				break;
				// Any text that matches none of the three attributes is handed to
				// continueScanAttributes.
				s.continueScanAttributes();
			}
			// CURR is cleared so that later errors are not reported against an attribute.
			s.CURR = null;

			// A plain '>' means a content part follows, so the flag stays true. In any other case
			// the flag takes the result of scanOptionalSScSCSGT.
			bScanEndTag = true;
			if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
				s.iStrXMLScanPos ++;
			else
				bScanEndTag = s.scanOptionalSScSCSGT();

			// When there is no content part, all child parsing is skipped and only whitespace
			// handling runs. In that case even the required SHORT-NAME is not demanded.
			if ( bScanEndTag )
			{
				s.WSsp();
				// Each child attempt pushes its name onto SCAN at a new level and pops it
				// afterwards. This keeps the name stack matched to the nesting depth while the
				// child's own scanner runs.
				s.level++;s.SCAN[s.level] = "SHORT-NAME";
				// For every child, the chkMin argument is one more than the number of characters
				// skipped on an opening match; here the values are 12 and 11.
				s.chkMin( 12 );

				// SHORT_NAME = required

				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'O' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 23081287397408851L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 18296208496590932L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 4522061u ) ) == 0L && s.chkEOF( 11 ) )
				{
					// The skip stops right after the tag name, so the child's ScanFromXml reads
					// the child's attributes from there.
					s.iStrXMLScanPos += 11;
					bool bChildEndTag;
					// The child's own end-tag flag decides whether a closing tag is checked here.
					e_res.m_SHORT_NAME = IDENTIFIER.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						// The closing check reads one character more than the opening check: a
						// two-character prefix constant, then the same name constants shifted by
						// one.
						s.chkMin( 13 );
						// A nonzero OR of the differences means the closing tag name does not
						// match. exceptCloseTag reports it under the expected name.
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 23081287397408851L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 18296208496590932L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 4522061u ) ) != 0L )
						{
							s.exceptCloseTag( "SHORT-NAME" );
						}
						// If the next character is '>', it is consumed directly. Otherwise
						// scanOptionalEndTag handles the rest of the closing tag.
						s.iStrXMLScanPos += 12;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				else
					throw new XmlScanException( Error.MISSING_ELEMENT_VALUE, "SHORT-NAME", s.ScanPosition );
				// The required branch throws MISSING_ELEMENT_VALUE on no match. That throw leaves
				// this pop unreached.
				s.level--;

				// SHORT_NAME_FRAGMENTS = optional

				s.WSsp();
				// From here on, every child is optional. A failed match leaves the position
				// unchanged and moves on to the next expected name.
				s.level++;s.SCAN[s.level] = "SHORT-NAME-FRAGMENTS";
				s.chkMin( 22 );
				// The check at offset 3 and the chkEOF call both guard this match along with the
				// packed reads. Five overlapping reads cover the 21-character opening.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'O' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 23081287397408851L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 18296208496590932L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 19703441647796301L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+13 ) - 21673878153658450L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+17 ) - 23362783849349189L ) ) == 0L && s.chkEOF( 21 ) )
				{
					// The skip of 21 equals the opening length compared above, and the matching
					// closing skip below is 22.
					s.iStrXMLScanPos += 21;
					bool bChildEndTag;
					e_res.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 23 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 23081287397408851L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 18296208496590932L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 19703441647796301L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+14 ) - 21673878153658450L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+18 ) - 23362783849349189L ) ) != 0L )
						{
							s.exceptCloseTag( "SHORT-NAME-FRAGMENTS" );
						}
						s.iStrXMLScanPos += 22;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				// The pop sits outside the if, so the level is restored whether or not the
				// optional element matched.
				s.level--;

				// LONG_NAME = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "LONG-NAME";
				s.chkMin( 11 );
				// This match follows the same pattern as SHORT-NAME. Only the packed name
				// constants and lengths differ.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'N' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 19985058359083084L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 21673852384706605L ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 69 ) ) == 0L && s.chkEOF( 10 ) )
				{
					s.iStrXMLScanPos += 10;
					bool bChildEndTag;
					e_res.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 12 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 19985058359083084L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 21673852384706605L ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 69 ) ) != 0L )
						{
							s.exceptCloseTag( "LONG-NAME" );
						}
						s.iStrXMLScanPos += 11;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// DESC = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "DESC";
				s.chkMin( 6 );
				// The shortest name needs only a single 64-bit read after the '<' check.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'S' && ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 18859179926421572L ) == 0L && s.chkEOF( 5 ) )
				{
					s.iStrXMLScanPos += 5;
					bool bChildEndTag;
					e_res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 7 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 18859179926421572L ) ) != 0L )
						{
							s.exceptCloseTag( "DESC" );
						}
						s.iStrXMLScanPos += 6;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// CATEGORY = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "CATEGORY";
				s.chkMin( 10 );
				// A match here hands the content to CATEGORY_STRING.ScanFromXml.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'T' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 19422134174548035L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 25051625119744071L ) ) == 0L && s.chkEOF( 9 ) )
				{
					s.iStrXMLScanPos += 9;
					bool bChildEndTag;
					e_res.m_CATEGORY = CATEGORY_STRING.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 11 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 19422134174548035L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 25051625119744071L ) ) != 0L )
						{
							s.exceptCloseTag( "CATEGORY" );
						}
						s.iStrXMLScanPos += 10;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// ADMIN_DATA = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "ADMIN-DATA";
				s.chkMin( 12 );
				// The type name is fully qualified here and for the other same-named child types,
				// because the properties share those names.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'M' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 20548004016816193L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 18296165546917966L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 4259924u ) ) == 0L && s.chkEOF( 11 ) )
				{
					s.iStrXMLScanPos += 11;
					bool bChildEndTag;
					e_res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 13 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 20548004016816193L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 18296165546917966L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 4259924u ) ) != 0L )
						{
							s.exceptCloseTag( "ADMIN-DATA" );
						}
						s.iStrXMLScanPos += 12;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// INTRODUCTION = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "INTRODUCTION";
				s.chkMin( 14 );
				// Three 64-bit reads cover the thirteen characters checked before the skip below.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'T' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 23081308872638537L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 18859188516290639L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 21955387490631764L ) ) == 0L && s.chkEOF( 13 ) )
				{
					s.iStrXMLScanPos += 13;
					bool bChildEndTag;
					e_res.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 15 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 23081308872638537L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 18859188516290639L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 21955387490631764L ) ) != 0L )
						{
							s.exceptCloseTag( "INTRODUCTION" );
						}
						s.iStrXMLScanPos += 14;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// ANNOTATIONS = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "ANNOTATIONS";
				s.chkMin( 13 );
				// After this, the base-class children are done. The four children that follow
				// belong to this class.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'N' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 22236858172702785L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 20548034081390676L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 5111887u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+11 ) - 83 ) ) == 0L && s.chkEOF( 12 ) )
				{
					s.iStrXMLScanPos += 12;
					bool bChildEndTag;
					e_res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 14 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 22236858172702785L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 20548034081390676L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 5111887u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+12 ) - 83 ) ) != 0L )
						{
							s.exceptCloseTag( "ANNOTATIONS" );
						}
						s.iStrXMLScanPos += 13;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// VARIATION_POINT = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "VARIATION-POINT";
				s.chkMin( 17 );
				// A match stores the result in the field exposed by the VARIATION_POINT property.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'R' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 20548025491456086L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 22236836698259521L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 22236866760474702L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+13 ) - 5111881u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+15 ) - 84 ) ) == 0L && s.chkEOF( 16 ) )
				{
					s.iStrXMLScanPos += 16;
					bool bChildEndTag;
					e_res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 18 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 20548025491456086L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 22236836698259521L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 22236866760474702L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+14 ) - 5111881u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+16 ) - 84 ) ) != 0L )
						{
							s.exceptCloseTag( "VARIATION-POINT" );
						}
						s.iStrXMLScanPos += 17;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// DIAGNOSTIC_SESSION_REFS = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "DIAGNOSTIC-SESSION-REFS";
				s.chkMin( 25 );
				// The longest opening matches here: seven packed reads covering 24 characters.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'A' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 19985002524115012L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 23644254531158094L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 23362616344903753L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+13 ) - 20548029787603013L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+17 ) - 23081141368913999L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+21 ) - 4587589u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+23 ) - 83 ) ) == 0L && s.chkEOF( 24 ) )
				{
					s.iStrXMLScanPos += 24;
					bool bChildEndTag;
					e_res.m_DIAGNOSTIC_SESSION_REFS = DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 26 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 19985002524115012L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 23644254531158094L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 23362616344903753L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+14 ) - 20548029787603013L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+18 ) - 23081141368913999L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+22 ) - 4587589u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+24 ) - 83 ) ) != 0L )
						{
							s.exceptCloseTag( "DIAGNOSTIC-SESSION-REFS" );
						}
						s.iStrXMLScanPos += 25;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// ENVIRONMENTAL_CONDITION_REF = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "ENVIRONMENTAL-CONDITION-REF";
				s.chkMin( 29 );
				// The type name passed to ToXmlContent for this element differs from the type
				// parsed here. Only the element name has to match.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'V' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 20548042672177221L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 21673908219347026L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 18296234268557381L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+13 ) - 22236810925899852L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+17 ) - 23644211580764238L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+21 ) - 12666708964606025L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+25 ) - 4522066u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+27 ) - 70 ) ) == 0L && s.chkEOF( 28 ) )
				{
					s.iStrXMLScanPos += 28;
					bool bChildEndTag;
					e_res.m_ENVIRONMENTAL_CONDITION_REF = DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 30 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 20548042672177221L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 21673908219347026L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 18296234268557381L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+14 ) - 22236810925899852L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+18 ) - 23644211580764238L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+22 ) - 12666708964606025L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+26 ) - 4522066u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+28 ) - 70 ) ) != 0L )
						{
							s.exceptCloseTag( "ENVIRONMENTAL-CONDITION-REF" );
						}
						s.iStrXMLScanPos += 29;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				s.level--;

				// SECURITY_LEVEL_REFS = optional

				s.WSsp();
				s.level++;s.SCAN[s.level] = "SECURITY-LEVEL-REFS";
				s.chkMin( 21 );
				// This is the last child this method tries. Anything left after it is left to the
				// caller.
				if ( s.pStrXML[s.iStrXMLScanPos] == '<' && s.pStrXML[s.iStrXMLScanPos+3] == 'C' && ( ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+1 ) - 23925660787736659L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+5 ) - 25051633709285458L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+9 ) - 24207144354840621L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+13 ) - 23081141368782917L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+17 ) - 4587589u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+19 ) - 83 ) ) == 0L && s.chkEOF( 20 ) )
				{
					s.iStrXMLScanPos += 20;
					bool bChildEndTag;
					e_res.m_SECURITY_LEVEL_REFS = DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS.ScanFromXml( s, out bChildEndTag );
					if ( bChildEndTag )
					{
						s.chkMin( 22 );
						if ( ( ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos ) - 3080252u ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+2 ) - 23925660787736659L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+6 ) - 25051633709285458L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+10 ) - 24207144354840621L ) | ( *( Int64 * )( s.pStrXML+s.iStrXMLScanPos+14 ) - 23081141368782917L ) | ( Int64 )( *( UInt32 * )( s.pStrXML+s.iStrXMLScanPos+18 ) - 4587589u ) | ( Int64 )( UInt32 )( *( UInt16 * )( s.pStrXML+s.iStrXMLScanPos+20 ) - 83 ) ) != 0L )
						{
							s.exceptCloseTag( "SECURITY-LEVEL-REFS" );
						}
						s.iStrXMLScanPos += 21;
						if ( s.pStrXML[s.iStrXMLScanPos] == '>' )
							s.iStrXMLScanPos ++;
						else
							s.scanOptionalEndTag();
					}
				}
				// The position now lies after the last recognized child.
				s.level--;
				// Whitespace before the parent's closing tag is handled here, so the caller can
				// test for the closing tag directly.
				s.WSsp();
			}
			else
				s.WSsp();

			// The object is returned even when only SHORT-NAME was found. Absent optional parts
			// stay null.
			return e_res;
		}
		#endregion
	}
}
