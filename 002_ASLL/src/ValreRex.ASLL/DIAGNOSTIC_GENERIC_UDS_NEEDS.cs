/*
 * Writes this element type as XML text and reads it back with a forward-only scanner over a
 * character buffer. ToXml and ToXmlImpl write the opening tag with optional S, T and UUID
 * attributes, then up to eleven child elements in a fixed order, skipping each one whose field is
 * null. FromXml reads attributes in any order, then tries each child once, in the same fixed
 * order, pushing the child's name on the scanner's element stack while it is read. The reader
 * never goes back, so a child that appears out of this order does not match its slot. Only
 * SHORT-NAME is reported as missing when absent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDS;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_GENERIC_UDS_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Only these four fields are declared here; S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
		/// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS come from the base class. A null
		/// field means the element is absent: ToXmlImpl writes nothing for it, and FromXml leaves
		/// it null when its tag is not found.
		/// </summary>
		protected DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES m_AUDIENCES;
		protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
		protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

		public DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES AUDIENCES { get => m_AUDIENCES; set => m_AUDIENCES = value; }
		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get => m_DIAG_REQUIREMENT; set => m_DIAG_REQUIREMENT = value; }
		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get => m_SECURITY_ACCESS_LEVEL; set => m_SECURITY_ACCESS_LEVEL = value; }

		/// <summary>
		/// Writes the element through ToXmlImpl and then appends CR LF; ToXmlImpl adds no CR LF of
		/// its own after AppendEndtag.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXmlImpl( sbXml, sTag, sType );

			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlImpl( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size estimate for the opening tag, passed to CheckVirtBuffer before anything is
			// appended. Each attribute value counts eight units per character, and an absent
			// attribute adds nothing. Example: a 10-character tag with a 4-character S and no T or
			// UUID gives 5+10+5+32+5+0+8+0+28+7+5 = 105.
			int nLength =
				5 + sTag.Length + 5 +
				( m_S != null ? m_S.Length * 8 : 0 ) +
				5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 +
				( m_UUID != null ? m_UUID.Length * 8 : 0 ) + 28 + 7 + 5;
			sbXml.CheckVirtBuffer( (uint)nLength );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the type name the caller expects differs
			// from this element's own, so a caller passing the matching name gets a plain tag.
			if ( sType != "DIAGNOSTIC-GENERIC-UDS-NEEDS" )
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-GENERIC-UDS-NEEDS\"" );
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.Append( '\"' );
			}
			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Append( '\"' );
			}
			if ( m_UUID != null )
			{
				sbXml.Append( " UUID=\"" );
				sbXml.WriteEscaped( m_UUID );
				sbXml.Append( '\"' );
			}
			// Children follow in the same order in which FromXml tries them. A child written out
			// of that order would not be picked up when this output is read back.
			sbXml.Append( '>', '\r', '\n' );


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
			if ( m_AUDIENCES != null )
				m_AUDIENCES.ToXml( sbXml, "AUDIENCES" );
			if ( m_DIAG_REQUIREMENT != null )
				m_DIAG_REQUIREMENT.ToXml( sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING" );
			if ( m_SECURITY_ACCESS_LEVEL != null )
				m_SECURITY_ACCESS_LEVEL.ToXml( sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER" );
			// AppendEndtag closes with the same sTag used for the opening tag, so a tag name
			// chosen by the caller is kept at both ends.
			sbXml.AppendEndtag( sTag );
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be DIAGNOSTIC-GENERIC-UDS-NEEDS.
		/// The using block disposes the scanner when parsing ends, and the bScanEndTag result is
		/// not passed on.
		/// </summary>
		public static DIAGNOSTIC_GENERIC_UDS_NEEDS FromXml( string sXml )
		{
			using ( XmlScanner xscan = new XmlScanner( sXml, "DIAGNOSTIC-GENERIC-UDS-NEEDS", false ) )
			{
				bool bScanEndTag;
				return FromXml( xscan, out bScanEndTag );
			}
		}

		/// <summary>
		/// The attribute loop starts immediately, so the scanner must already be past the element's
		/// tag name, as the child blocks below leave it before calling a child's FromXml.
		/// bScanEndTag reports whether content followed the opening tag, and callers use it to
		/// decide whether to check for a closing tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_GENERIC_UDS_NEEDS FromXml( XmlScanner s, out bool bScanEndTag )
		{

			// The object is created first so that attribute and child values can be stored on it
			// as they are read; fields whose tags never appear stay null.
			DIAGNOSTIC_GENERIC_UDS_NEEDS o = new DIAGNOSTIC_GENERIC_UDS_NEEDS();




			// These flags record whether an attribute was already seen, so a second S, T or UUID
			// raises XSE_AttrRepeated. If s.Error returns, the value is still read and the later
			// one replaces the earlier.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while ( true )
			{
				// Each pass skips whitespace, makes sure five characters are available for the
				// widest fixed-width test below, and tries the known attribute names in turn. On a
				// match it advances past the compared span and reads the quoted value.
				s.Skip();
				s.ExpectLetters( 5 );
				// sDataObjBeingRead names the attribute currently being tried; it is reset to null
				// once the attribute loop ends.
				s.sDataObjBeingRead = "S";
				if ( s.pszBufferPos[( s.nBufferIdx )] == 'S' && s.pszBufferPos[( s.nBufferIdx + 1 )] == '=' )
				{
					s.nBufferIdx += 2;
					if ( bHasS ) s.Error( Error.XSE_AttrRepeated, "S" );
					o.m_S = s.ReadAttribute();
					bHasS = true;
					continue;
				}

				s.sDataObjBeingRead = "T";
				if ( s.pszBufferPos[( s.nBufferIdx )] == 'T' && s.pszBufferPos[( s.nBufferIdx + 1 )] == '=' )
				{
					s.nBufferIdx += 2;
					if ( bHasT ) s.Error( Error.XSE_AttrRepeated, "T" );
					o.m_T = s.ReadAttribute();
					bHasT = true;
					continue;
				}

				s.sDataObjBeingRead = "UUID";
				// The two-byte test runs first, so the wider comparison is made only when it
				// passes. Subtracting each expected constant and OR-ing the differences gives zero
				// only when every compared word matches, and the advance of 5 then skips the whole
				// compared span.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x0055 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x0044004900550055ul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 4 ) ) - 0x003Du ) == 0 )
				{
					s.nBufferIdx += 5;
					if ( bHasUUID ) s.Error( Error.XSE_AttrRepeated, "UUID" );
					o.m_UUID = s.ReadAttribute();
					bHasUUID = true;
					continue;
				}
				// The attribute list ends at '>' or at '/' followed by '>'. Because && binds
				// tighter than ||, the '/' test counts only together with the next '>'. Anything
				// else is an attribute this class does not know, and SkipUnexpectedAttr passes
				// over it.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == '>' || *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == '/' && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) == '>' )
					break;
				s.SkipUnexpectedAttr();
			}
			s.sDataObjBeingRead = null;


			// A plain '>' means content follows, so bScanEndTag stays true; otherwise
			// ReadElemTagEnd decides. When it returns false, no children are read, the required
			// SHORT-NAME is not reported missing, and the object keeps only its attributes.
			bScanEndTag = true;
			if ( s.pszBufferPos[s.nBufferIdx] == '>' )
				s.nBufferIdx++;
			else
				bScanEndTag = s.ReadElemTagEnd();
			if ( bScanEndTag )
			{

				s.Skip();
				// Every child block follows one pattern: skip whitespace, push the child's name,
				// ensure enough characters for the opening-tag test, and compare the packed
				// constants with LookForText also required. It then advances past the opening tag
				// name and lets the child's FromXml read the rest, checks the closing tag only if
				// the child reported content, and pops the stack.
				s.strElemStack[++s.nElemStackIdx] = "SHORT-NAME";
				s.ExpectLetters( 12 );
				// SHORT-NAME is the only child whose absence is reported, through
				// XSE_ElementMissing. Every later child is optional and stays null when its test
				// fails.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0048 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0052004F00480053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x0041004E002D0054ul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x0045004Du ) == 0 && s.LookForText( 11 ) )
				{
					s.nBufferIdx += 11;
					bool bExit;
					o.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bExit );

					// When bExit is false, the child had no content to close, so no closing tag is
					// looked for here.
					if ( bExit )
					{
						s.ExpectLetters( 13 );
						// A closing tag that differs from the expected one is reported through
						// ErrGenElemMismatch, but the index still advances by the same fixed
						// amount as for a match.
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0052004F00480053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x0041004E002D0054ul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x0045004Du ) != 0 )
							s.ErrGenElemMismatch( "SHORT-NAME" );
						s.nBufferIdx += 12;
						// After the closing tag name, a direct '>' is consumed here; any other
						// character is left to ReadElemTagEnd.
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				else
					s.Error( Error.XSE_ElementMissing, "SHORT-NAME" );
				// The push happened before the test, so this pop keeps the element stack balanced
				// whether or not the child was found.
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "SHORT-NAME-FRAGMENTS";
				s.ExpectLetters( 22 );
				// Unlike SHORT-NAME, a failed test here raises no error. The index is not moved
				// apart from the next Skip, so the same position is tried as LONG-NAME.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0048 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0052004F00480053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x0041004E002D0054ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x0046002D0045004Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 13 ) ) - 0x004D004700410052ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 17 ) ) -
0x00530054004E0045ul ) == 0 && s.LookForText( 21 ) )
				{
					s.nBufferIdx += 21;
					bool bExit;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 23 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0052004F00480053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x0041004E002D0054ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x0046002D0045004Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 14 ) ) - 0x004D004700410052ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 18 ) ) - 0x00530054004E0045ul ) != 0 )
							s.ErrGenElemMismatch( "SHORT-NAME-FRAGMENTS" );
						s.nBufferIdx += 22;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "LONG-NAME";
				s.ExpectLetters( 11 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x004F && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0047004E004F004Cul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x004D0041004E002Dul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x0045u ) == 0 && s.LookForText( 10 ) )
				{
					s.nBufferIdx += 10;
					bool bExit;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 12 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0047004E004F004Cul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x004D0041004E002Dul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x0045u ) != 0 )
							s.ErrGenElemMismatch( "LONG-NAME" );
						s.nBufferIdx += 11;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "DESC";
				s.ExpectLetters( 6 );
				// This shortest child name needs only one ulong comparison after the two-byte
				// pre-check, and its closing-tag test needs one uint and one ulong.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0045 && *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0043005300450044ul == 0 && s.LookForText( 5 ) )
				{
					s.nBufferIdx += 5;
					bool bExit;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 7 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0043005300450044ul ) != 0 )
							s.ErrGenElemMismatch( "DESC" );
						s.nBufferIdx += 6;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "CATEGORY";
				s.ExpectLetters( 10 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0041 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0045005400410043ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x00590052004F0047ul ) == 0 && s.LookForText( 9 ) )
				{
					s.nBufferIdx += 9;
					bool bExit;
					o.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 11 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0045005400410043ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x00590052004F0047ul ) != 0 )
							s.ErrGenElemMismatch( "CATEGORY" );
						s.nBufferIdx += 10;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "ADMIN-DATA";
				s.ExpectLetters( 12 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0044 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0049004D00440041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x00410044002D004Eul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x00410054u ) == 0 && s.LookForText( 11 ) )
				{
					s.nBufferIdx += 11;
					bool bExit;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 13 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0049004D00440041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x00410044002D004Eul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x00410054u ) != 0 )
							s.ErrGenElemMismatch( "ADMIN-DATA" );
						s.nBufferIdx += 12;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "INTRODUCTION";
				s.ExpectLetters( 14 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x004E && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x00520054004E0049ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x004300550044004Ful | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x004E004F00490054ul ) == 0 && s.LookForText( 13 ) )
				{
					s.nBufferIdx += 13;
					bool bExit;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 15 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x00520054004E0049ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x004300550044004Ful | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x004E004F00490054ul ) != 0 )
							s.ErrGenElemMismatch( "INTRODUCTION" );
						s.nBufferIdx += 14;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "ANNOTATIONS";
				s.ExpectLetters( 13 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x004E && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x004F004E004E0041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x0049005400410054ul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x004E004Fu | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 11 ) ) - 0x0053u ) == 0 && s.LookForText( 12 ) )
				{
					s.nBufferIdx += 12;
					bool bExit;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 14 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x004F004E004E0041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x0049005400410054ul | *(uint*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x004E004Fu | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 12 ) ) - 0x0053u ) != 0 )
							s.ErrGenElemMismatch( "ANNOTATIONS" );
						s.nBufferIdx += 13;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "AUDIENCES";
				s.ExpectLetters( 11 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0055 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0049004400550041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x00450043004E0045ul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x0053u ) == 0 && s.LookForText( 10 ) )
				{
					s.nBufferIdx += 10;
					bool bExit;
					o.m_AUDIENCES = DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 12 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0049004400550041ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x00450043004E0045ul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x0053u ) != 0 )
							s.ErrGenElemMismatch( "AUDIENCES" );
						s.nBufferIdx += 11;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "DIAG-REQUIREMENT";
				s.ExpectLetters( 18 );
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0049 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0047004100490044ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x005100450052002Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x0045005200490055ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 13 ) ) - 0x0054004E0045004Dul ) == 0 && s.LookForText( 17 ) )
				{
					s.nBufferIdx += 17;
					bool bExit;
					o.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 19 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0047004100490044ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x005100450052002Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x0045005200490055ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 14 ) ) - 0x0054004E0045004Dul ) != 0 )
							s.ErrGenElemMismatch( "DIAG-REQUIREMENT" );
						s.nBufferIdx += 18;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				s.Skip();
				s.strElemStack[++s.nElemStackIdx] = "SECURITY-ACCESS-LEVEL";
				s.ExpectLetters( 23 );
				// If this last test fails, the scanner stays at that tag and nothing further is
				// tried here.
				if ( *(ushort*)( s.pszBufferPos + ( s.nBufferIdx ) ) == 0x003C && *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) == 0x0045 && ( *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 1 ) ) - 0x0055004300450053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 5 ) ) - 0x0059005400490052ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 9 ) ) - 0x004300430041002Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 13 ) ) - 0x002D005300530045ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 17 ) ) - 0x004500560045004Cul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 21 ) )
 - 0x004Cu ) == 0 && s.LookForText( 22 ) )
				{
					s.nBufferIdx += 22;
					bool bExit;
					o.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml( s, out bExit );

					if ( bExit )
					{
						s.ExpectLetters( 24 );
						if ( ( *(uint*)( s.pszBufferPos + ( s.nBufferIdx ) ) - 0x002F003Cu | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 2 ) ) - 0x0055004300450053ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 6 ) ) - 0x0059005400490052ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 10 ) ) - 0x004300430041002Dul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 14 ) ) - 0x002D005300530045ul | *(ulong*)( s.pszBufferPos + ( s.nBufferIdx + 18 ) ) - 0x004500560045004Cul | *(ushort*)( s.pszBufferPos + ( s.nBufferIdx + 22 ) ) - 0x004Cu ) != 0 )
							s.ErrGenElemMismatch( "SECURITY-ACCESS-LEVEL" );
						s.nBufferIdx += 23;
						if ( s.pszBufferPos[s.nBufferIdx] == '>' )
							s.nBufferIdx++;
						else
							s.ReadElemTagEnd();
					}
				}
				s.nElemStackIdx--;
				// This final Skip leaves the scanner at the next non-whitespace character. That
				// matches what the child blocks above expect when a child's FromXml returns with
				// bExit true: they compare the closing tag at that position immediately.
				s.Skip();

			}
			else
				s.Skip();


			// The object is returned even when errors were reported along the way, provided
			// s.Error and ErrGenElemMismatch return normally.
			return o;
		}
	}
}
