/*
 * Serializes and parses one XML reference element that carries a DEST enumeration attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml
 * reserves writer space, emits the start tag with whichever attributes are set, then the content
 * and end tag, and finishes with CRLF. FromXml opens a scanner over a string, and __FromXml reads
 * attributes in any order until the tag closes. It rejects repeats and a missing DEST, then reads
 * the text content when the element is not self-closed.
 */
#define NET
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

#pragma warning disable IDE1006

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF : ARRefBase
	{
		/// <summary>
		/// Required on parsing; FromXml throws when the DEST attribute is absent.
		/// </summary>
		protected DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM	m_DEST;
		protected string									m_Value;
		public DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )			
		{
			// ToXml delegates the element body to __ToXml and only adds the trailing line break
			// itself.
			h.oop.NoTick();
			__ToXml( sbXml, sTag, sType );
			sbXml.AddChars( (char) 0x0D, (char) 0x0A );
		}
		internal void __ToXml( XmlStreamWriter sbXml, string sTag, string sType )			
		{
			// Upper bound on characters written: fixed overhead per attribute, plus eight per
			// character of each present string attribute; for example m_S = "abc" contributes 5 +
			// 24 = 29.
			int nNeeded = 5 +
						sTag.Length + 
						8 + 25 +
						5 + ( ( m_S == null ) ? 0 : ( m_S.Length * 8 ) ) +
						5 + ( ( m_T == null ) ? 0 : ( m_T.Length * 8 ) ) +
						8 + ( ( m_BASE == null ) ? 0 : ( m_BASE.Length * 8 ) ) +
						19 + ( ( m_BLUEPRINT_VALUE == null ) ? 0 : ( m_BLUEPRINT_VALUE.Length * 8 ) ) +
						9 + ( ( m_INDEX == null ) ? 0 : ( m_INDEX.Length * 8 ) ) +
						56 + 12;
			sbXml.AssureBufferSize( (uint) nNeeded );
			sbXml.AddChars( (char) 0x3C );			// <
			sbXml.AddChars( sTag );

			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if ( sType != "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGSECURITY-LEVEL-REF" )
				sbXml.AddChars( (char) 0x20, 'x', 's', 'i', ':', 't', 'y', 'p', 'e', (char) 0x3D, (char) 0x22, 'D', 'I', 'A', 'G', 'N', 'O', 'S', 'T', 'I', 'C', '-', 'S', 'E', 'C', 'U', 'R', 'I', 'T', 'Y', '-', 'L', 'E', 'V', 'E', 'L', '-', 'P', 'O', 'R', 'T', '-', 'M', 'A', 'P', 'P', 'I', 'N', 'G', 'S', 'E', 'C', 'U', 'R', 'I', 'T', 'Y', '-', 'L', 'E', 'V', 'E', 'L', '-', 'R', 'E', 'F', (char) 0x22 );				//  xsi:type="DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGSECURITY-LEVEL-REF"
			sbXml.AddChars( (char) 0x20, 'D', 'E', 'S', 'T', (char) 0x3D, (char) 0x22 );			//  DEST="
			// Only DEST values below 1 are looked up in the string table; for any other value the
			// quotes close on an empty value.
			if ( (int) m_DEST < 1 )
				sbXml.AddString( EnumMap.DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM_Strings[ (int) m_DEST ] );
			sbXml.AddChars( (char) 0x22 );

			if ( m_S != null )
			{
				sbXml.AddChars( (char) 0x20, 'S', (char) 0x3D, (char) 0x22 );				//  S="
				sbXml.TextToXml( m_S );
				sbXml.AddChars( (char) 0x22 );
			}

			if ( m_T != null )
			{
				sbXml.AddChars( (char) 0x20, 'T', (char) 0x3D, (char) 0x22 );				//  T="
				sbXml.TextToXml( m_T );
				sbXml.AddChars( (char) 0x22 );
			}

			if ( m_BASE != null )
			{
				sbXml.AddChars( (char) 0x20, 'B', 'A', 'S', 'E', (char) 0x3D, (char) 0x22 );				//  BASE="
				sbXml.TextToXml( m_BASE );
				sbXml.AddChars( (char) 0x22 );
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.AddChars( (char) 0x20, 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', (char) 0x3D, (char) 0x22 );				//  BLUEPRINT-VALUE="
				sbXml.TextToXml( m_BLUEPRINT_VALUE );
				sbXml.AddChars( (char) 0x22 );
			}

			if ( m_INDEX != null )
			{
				sbXml.AddChars( (char) 0x20, 'I', 'N', 'D', 'E', 'X', (char) 0x3D, (char) 0x22 );				//  INDEX="
				sbXml.TextToXml( m_INDEX );
				sbXml.AddChars( (char) 0x22 );
			}

			sbXml.AddChars( (char) 0x3E );		//  >

			// The end tag is always written, so the element is never self-closed even when m_Value
			// is null.
			if ( m_Value != null )
			sbXml.TextToXml( m_Value );

			sbXml.AddEndTag( sTag );
		}
		public static DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF FromXml( string sXml )
		{
			h.oop.NoTick();
			// The scanner is disposed after parsing; whether an end tag was scanned is discarded
			// here.
			using ( XmlScanner s = new XmlScanner( sXml, "SECURITY-LEVEL-REF", false ) )
				return __FromXml( s, out bool bEndScan );
		}
		internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF __FromXml( XmlScanner s, out bool bScanEndTag )
		{
			var u = new DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF();
			bool bDESTfound = false;
			bool bSfound = false;
			bool bTfound = false;
			bool bBASEfound = false;
			bool bBLUEPRINT_VALUEfound = false;
			bool bINDEXfound = false;
			while ( true )
			{
				// At least 16 characters are buffered so the widest test below, BLUEPRINT-VALUE
				// plus '=', can read four longs without running past the data.
				s.SkipWhiteSpace();
				s.AssureBufferSize( 16 );
				// fnName is set before each test so a duplicate-attribute exception reports the
				// attribute being checked.
				s.fnName = "DEST";
				// The second character is tested first as a cheap filter. The long then compares
				// four UTF-16 characters at once and the fifth must be '='; the OR is zero only
				// when every part matches, so no whitespace may precede '='.
				if ( s.pBuf[ (int) ( s.n + 1 ) ] == 0x45 && ( ( *(long *) ( s.pBuf + s.n ) ^ 0x0054005300450044L ) | (uint) ( s.pBuf[ (int) ( s.n + 4 ) ] - 0x3D ) ) == 0 )		// "DEST" =
				{
					// Skips the four name characters and the '='.
					s.n += 5;
					if ( bDESTfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_DEST = (DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM) s.ToEnumValue( EnumMap.DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM_Strings );
					bDESTfound = true;
					continue;		
				}
				s.fnName = "S";
				// A uint spans two UTF-16 characters, with 'S' in the low half and '=' in the high
				// half.
				if ( *(uint *) ( s.pBuf + s.n ) == 0x3D0053 /* 'S' '=' */ )
				{
					s.n += 2;
					if ( bSfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_S = s.FindAttrString();
					bSfound = true;
					continue;		
				}
				s.fnName = "T";
				if ( *(uint *) ( s.pBuf + s.n ) == 0x3D0054 /* 'T' '=' */ )
				{
					s.n += 2;
					if ( bTfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_T = s.FindAttrString();
					bTfound = true;
					continue;		
				}
				s.fnName = "BASE";
				if ( s.pBuf[ (int) ( s.n + 1 ) ] == 0x41 && ( ( *(long *) ( s.pBuf + s.n ) ^ 0x0045005300410042L ) | (uint) ( s.pBuf[ (int) ( s.n + 4 ) ] - 0x3D ) ) == 0 )		// "BASE" =
				{
					s.n += 5;
					if ( bBASEfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_BASE = s.FindAttrString();
					bBASEfound = true;
					continue;		
				}
				s.fnName = "BLUEPRINT-VALUE";
				// Four overlapping-free longs cover sixteen characters: the fifteen of the name
				// followed by '='.
				if ( s.pBuf[ (int) ( s.n + 1 ) ] == 0x4C && ( ( *(long *) ( s.pBuf + s.n ) ^ 0x00450055004C0042L ) | ( *(long *) ( s.pBuf + s.n + 4 ) ^ 0x004E004900520050L ) | ( *(long *) ( s.pBuf + s.n + 8 ) ^ 0x00410056002D0054L ) | ( *(long *) ( s.pBuf + s.n + 12 ) ^ 0x003D00450055004CL ) ) == 0 )		// "BLUEPRINT-VALUE" =
				{
					s.n += 16;
					if ( bBLUEPRINT_VALUEfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_BLUEPRINT_VALUE = s.FindAttrString();
					bBLUEPRINT_VALUEfound = true;
					continue;		
				}
				s.fnName = "INDEX";
				// A long covers "INDE" and a uint covers 'X' and '=', six characters in all.
				if ( s.pBuf[ (int) ( s.n + 1 ) ] == 0x4E && ( ( *(long *) ( s.pBuf + s.n ) ^ 0x00450044004E0049L ) | ( *(uint *) ( s.pBuf + s.n + 4 ) ^ 0x3D0058U ) ) == 0 )		// "INDEX" =
				{
					s.n += 6;
					if ( bINDEXfound )
						throw new XmlScanException( Error.SameAttributeTwice, s.fnName, s.nLineNo );
					u.m_INDEX = s.FindAttrString();
					bINDEXfound = true;
					continue;		
				}
				// Parsing of attributes stops at '>' or '/>'; any unrecognized attribute is
				// skipped so the loop can continue.
				if  ( s.pBuf[ s.n ] == 0x3E || ( s.pBuf[ s.n ] == 0x2F && s.pBuf[ (int) ( s.n + 1 ) ] == 0x3E ) )
					break;
				s.SkipAttribute();
			}
			s.fnName = null;
			// DEST is the only mandatory attribute; all others may stay null.
			if ( ( ! bDESTfound ) )
				throw new XmlScanException( Error.MissingMandatoryAttribute, "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPINGSECURITY-LEVEL-REF", s.nLineNo );
			bScanEndTag = true;
			// A plain '>' means text content follows; otherwise ScanEndTag handles the '/>' form
			// and its result decides whether content is read.
			if ( s.pBuf[ s.n ] == 0x3E )
			{
				s.n++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if ( bScanEndTag )
			{
				var sValue = s.ScanStringUntilLt();
				// Text up to the next '<' is combined with whatever ScanEndTagPureAssumed returns
				// while consuming the closing tag.
				u.m_Value = sValue + s.ScanEndTagPureAssumed();
				s.SkipWhiteSpace();
			}
			else
			{
				// A self-closed element leaves m_Value null.
				s.SkipWhiteSpace();
			}
			return u;
		}
	} // DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF class
} // namespace
