/*
 * Converts two element types to and from XML text: a wrapper holding a list of SHORT_NAME_FRAGMENT
 * children, and a reference with a required DEST attribute, five optional string attributes and
 * text content. Writing goes from public ToXml to an internal writer (lzt or
 * __n2db1beb22c24b1d2b270bcc3), which emits the start tag, attributes and content into an
 * XmlStreamWriter; ToXml then appends CRLF. Reading goes from FromXml to a scanner built over the
 * string, then to the internal static readers lzu and lzv. These readers walk the scanner's UTF-16
 * buffer by pointer, compare names against fixed constants, and move the scanner's shared position
 * field forward. They can also take a scanner from a caller, and they set bScanEndTag from how the
 * start tag ended.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS;
using d.h;
using System.Collections.Generic;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
#pragma warning disable 1591
namespace ValreRex.ASLL
{
	public partial class SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child element was read, and lzt then writes the element with nothing
		/// between its start and end.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT; }
			set{ m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Calls oop.__n27e57941036901c1dd22e0d4() first, writes the element through lzt, then adds
		/// CRLF so following output starts on a new line.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			oop.__n27e57941036901c1dd22e0d4();
			lzt( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}
		internal void lzt( XmlStreamWriter sbXml, string sTag )
		{
			// Size figure handed to the writer before any output: five fixed characters plus the
			// tag length. For example, tag "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
			// Children are not included in this figure.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383( ( uint )num );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
			// A null list and null entries are both skipped, so neither case throws. With no
			// children, the output is the start tag, CRLF and the closing call.
			if( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach( SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT )
				{
					if( item != null )
					{
						// Children are written in list order, each given the same fixed name as
						// both tag and type argument.
						item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			// Receives the same sTag that opened the element.
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		/// <summary>
		/// The scanner is built over the whole sXml with a fixed name and false, and the using
		/// block disposes it once lzu returns. The end-tag flag from lzu is not used here.
		/// </summary>
		public static SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			oop.__n27e57941036901c1dd22e0d4();
			using( __n6045912dfca806d1449910ff __n6045912dfca806d1449910ff2 = new __n6045912dfca806d1449910ff( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return lzu( __n6045912dfca806d1449910ff2, out bScanEndTag );
			}
		}
		/// <summary>
		/// Reads the rest of the wrapper's start tag and then loops over child elements, matching
		/// each child name character by character. The position field advances only past text it
		/// has matched or passed to the scanner.
		/// </summary>
		internal static unsafe SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS lzu( __n6045912dfca806d1449910ff s, out bool bScanEndTag )
		{
			SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS = new SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Characters are two bytes wide, so the character at position p starts at byte p*2.
			// The checked multiplication throws instead of wrapping on overflow.
			if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 62 )
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			// When false, no child loop runs, only __n5e747b5623309ecb8547ce49() is called, and
			// the list stays null.
			if( bScanEndTag )
			{
				// Pushes the child name one level deeper on the scanner's name array. The loop
				// leaves only by break, which always reaches the matching decrement after the
				// loop, keeping depth balanced.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENT";
				while( true )
				{
					// Each pass passes 21 to __n25847212264bcb4a2fbc2383, one more than the 20
					// characters compared below.
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383( 21u );
					// Two single-character tests reject a non-matching tag cheaply before the long
					// comparison. Any mismatch ends the child loop.
					if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) != 60 )
					{
						break;
					}
					if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) != 83 )
					{
						break;
					}
					// Compares the 19 characters after the first one. Four 8-byte reads cover
					// offsets 1–16, a 4-byte read covers 17–18 and a 2-byte read covers 19. Each
					// difference is zero only on an exact match, so OR-ing them is zero only when
					// all six parts match, which takes one branch instead of six. With the first
					// character, that makes the 20 characters skipped below.
					if( ( *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) - 23081287397408851L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 5 ) * 2 ) ) ) - 18296208496590932L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 9 ) * 2 ) ) ) - 19703441647796301L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 13 ) * 2 ) ) ) - 21673878153658450L | ( long )( ulong )( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 17 ) * 2 ) ) ) - 5111877 ) | ( long )( ulong )( uint )( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 19 ) * 2 ) ) ) - 84 ) ) != 0L )
					{
						break;
					}
					// Even after the characters match, a false result from
					// __nc8d19c0233e2ff22d8e08c18(20u) ends the loop.
					if( !s.__nc8d19c0233e2ff22d8e08c18( 20u ) )
					{
						break;
					}
					// Moves past the matched name, so aef starts reading right after it.
					s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 20u );
					// The list is created on the first child only, which keeps an element without
					// children at null.
					if( sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
					{
						sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out bScanEndTag2 ) );
					// The child's bScanEndTag2 decides whether a closing name is matched here.
					if( bScanEndTag2 )
					{
						// Passes 22, one more than the 21 characters compared next.
						s.__n25847212264bcb4a2fbc2383( 22u );
						// Matches 21 characters from the position. A 4-byte read covers offsets
						// 0–1, then the same constants the start test used at offsets 1–19 are
						// applied at offsets 2–20. So the closing name must repeat the opening's
						// 19 characters after its first one, behind a two-character prefix.
						if( ( ( long )( ulong )( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) - 3080252 ) | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 2 ) * 2 ) ) ) - 23081287397408851L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 6 ) * 2 ) ) ) - 18296208496590932L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 10 ) * 2 ) ) ) - 19703441647796301L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 14 ) * 2 ) ) ) - 21673878153658450L | ( long )( ulong )( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 18 ) * 2 ) ) ) - 5111877 ) | ( long )( ulong )( uint )( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 20 ) * 2 ) ) ) - 84 ) ) != 0L )
						{
							// A mismatch is passed to this call with the expected name.
							s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENT" );
						}
						s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 21u );
						// After the name, either the single character at the position is consumed
						// directly, or __nf4a8642634f5dd9ed1159f35() is called instead.
						if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 62 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Drops spare capacity left by growth. For example, three children in a list that
				// grew to capacity four end with capacity three.
				if( sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null )
				{
					sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return sUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS;
		}
	}
	public partial class SUPERVISION_CHECKPOINTPROCESS_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: lzv throws if it is absent. ToXml always writes the attribute.
		/// </summary>
		protected PROCESS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element. Null writes no text; on reading, it is built from two
		/// scanner calls.
		/// </summary>
		protected string m_Value;
		public PROCESS__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST; }
			set{ m_DEST = value; }
		}
		public string Value
		{
			get{ return m_Value; }
			set{ m_Value = value; }
		}
		/// <summary>
		/// Follows the same sequence as the wrapper: the oop call, then the internal writer, then
		/// CRLF.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Sums fixed parts plus 8 per character of each non-null optional attribute. With tag
			// "PROCESS-REF" (11 characters) and all optional attributes null:
			// 5+11+20+5+8+19+9+33+12 = 122. A three-character m_S adds 24, giving 146.
			int num = 5 + sTag.Length + checked( ( int )unchecked( 8uL + 7uL + 5uL ) + ( ( m_S != null ) ? ( m_S.Length * 8 ) : 0 ) ) + checked( ( int )unchecked( 5uL + (ulong)( ( m_T != null ) ? ( m_T.Length * 8 ) : 0 ) ) ) + checked( ( int )unchecked( 8uL + (ulong)( ( m_BASE != null ) ? ( m_BASE.Length * 8 ) : 0 ) ) ) + checked( ( int )unchecked( 19uL + (ulong)( ( m_BLUEPRINT_VALUE != null ) ? ( m_BLUEPRINT_VALUE.Length * 8 ) : 0 ) ) ) + checked( ( int )unchecked( 9uL + (ulong)( ( m_INDEX != null ) ? ( m_INDEX.Length * 8 ) : 0 ) ) ) + 33 + 12;
			sbXml.__n25847212264bcb4a2fbc2383( ( uint )num );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// xsi:type is written only when the caller's type differs from this class's own name.
			if( sType != "SUPERVISION-CHECKPOINTPROCESS-REF" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"SUPERVISION-CHECKPOINTPROCESS-REF\"" );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( " DEST=\"" );
			// The DEST text is looked up in c.e.hd by the enum's integer value, and only for
			// values below 1. Other values leave the attribute empty, as DEST="".
			if( ( int )m_DEST < 1 )
			{
				sbXml.__nb34cdb7d35bdf9c33b336216( c.e.hd[ ( int )m_DEST ] );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			// Each optional attribute is written only when non-null. An empty string still
			// produces the attribute with an empty value.
			if( m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_S );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_T );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_BASE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_BASE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if( m_INDEX != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_INDEX );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );
			// Content is written only when non-null. The element is closed with sTag either way.
			if( m_Value != null )
			{
				sbXml.__n3a49d911419a67196df561c9( m_Value );
			}
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		public static SUPERVISION_CHECKPOINTPROCESS_REF FromXml( string sXml )
		{
			oop.__n27e57941036901c1dd22e0d4();
			// Same pattern as the wrapper's FromXml, but with a different fixed name passed to the
			// scanner.
			using( __n6045912dfca806d1449910ff __n6045912dfca806d1449910ff2 = new __n6045912dfca806d1449910ff( sXml, "PROCESS-REF", false ) )
			{
				bool bScanEndTag;
				return lzv( __n6045912dfca806d1449910ff2, out bScanEndTag );
			}
		}
		/// <summary>
		/// Reads attributes in any order until the start tag ends, then checks that DEST was
		/// present and reads text content.
		/// </summary>
		internal static unsafe SUPERVISION_CHECKPOINTPROCESS_REF lzv( __n6045912dfca806d1449910ff s, out bool bScanEndTag )
		{
			SUPERVISION_CHECKPOINTPROCESS_REF sUPERVISION_CHECKPOINTPROCESS_REF = new SUPERVISION_CHECKPOINTPROCESS_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
			// second occurrence of any of them throws XmlScanException with Error.c3 and the
			// attribute name.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while( true )
			{
				s.__n5e747b5623309ecb8547ce49();
				// Passes 16, the longest name length compared in this loop (BLUEPRINT-VALUE).
				s.__n25847212264bcb4a2fbc2383( 16u );
				// Stores the current attribute name in the scanner field before each test, so
				// calls made while that attribute is handled see its name. The field is reset to
				// null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The character one past the position is tested first as a cheap filter. Only then
				// are all five characters compared: four in one 8-byte read and the fifth in a
				// 2-byte read.
				if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) == 69 )
				{
					if( ( *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) - 23644254530502724L | ( long )( ulong )( uint )( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 4 ) * 2 ) ) ) - 61 ) ) == 0L )
					{
						s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 5u );
						if( flag )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "DEST", s.__nc56c8504fd170a4b9af90909 );
						}
						sUPERVISION_CHECKPOINTPROCESS_REF.m_DEST = ( PROCESS__SUBTYPES_ENUM )s.__n94e3eb4631c0de35e1c1c7c6( c.e.hd );
						flag = true;
						continue;
					}
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 4-byte read compares two characters at once. On a match, the position
				// moves past both.
				if( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 3997779 )
				{
					s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 2u );
					if( flag2 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "S", s.__nc56c8504fd170a4b9af90909 );
					}
					// __n895a7a184db74916e849a5ff() supplies the value, and the loop continues
					// from wherever it leaves the position.
					sUPERVISION_CHECKPOINTPROCESS_REF.m_S = s.__n895a7a184db74916e849a5ff();
					flag2 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 3997780 )
				{
					s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 2u );
					if( flag3 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "T", s.__nc56c8504fd170a4b9af90909 );
					}
					sUPERVISION_CHECKPOINTPROCESS_REF.m_T = s.__n895a7a184db74916e849a5ff();
					flag3 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) == 65 )
				{
					if( ( *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) - 19422129879580738L | ( long )( ulong )( uint )( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 4 ) * 2 ) ) ) - 61 ) ) == 0L )
					{
						s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 5u );
						if( flag4 )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "BASE", s.__nc56c8504fd170a4b9af90909 );
						}
						sUPERVISION_CHECKPOINTPROCESS_REF.m_BASE = s.__n895a7a184db74916e849a5ff();
						flag4 = true;
						continue;
					}
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) == 76 )
				{
					// Four 8-byte reads cover 16 characters, which is the amount skipped on a
					// match.
					if( ( *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) - 19422138470236226L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 4 ) * 2 ) ) ) - 21955361721417808L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 8 ) * 2 ) ) ) - 18296242856329300L | *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 12 ) * 2 ) ) ) - 17170269937664076L ) == 0L )
					{
						s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 16u );
						if( flag5 )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
						}
						sUPERVISION_CHECKPOINTPROCESS_REF.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
						flag5 = true;
						continue;
					}
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) == 78 )
				{
					// An 8-byte read covers four characters and a 4-byte read covers two, six in
					// all.
					if( ( *( long* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) - 19422065455923273L | ( long )( ulong )( *( uint* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 4 ) * 2 ) ) ) - 3997784 ) ) == 0L )
					{
						s.__nfbf985a0b409cfd823ca7453 = checked( s.__nfbf985a0b409cfd823ca7453 + 6u );
						if( flag6 )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( Error.c3, "INDEX", s.__nc56c8504fd170a4b9af90909 );
						}
						sUPERVISION_CHECKPOINTPROCESS_REF.m_INDEX = s.__n895a7a184db74916e849a5ff();
						flag6 = true;
						continue;
					}
				}
				// No name matched. Unless the position is at the single end character or the
				// two-character pair, __n81a45d805e05f83160c284ff() is called and the loop tries
				// again. Either ending breaks out with the position still on it.
				if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) != 62 )
				{
					if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) != 47 || *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( ( uint )( ( checked( ( int )s.__nfbf985a0b409cfd823ca7453 ) + 1 ) * 2 ) ) ) != 62 )
					{
						s.__n81a45d805e05f83160c284ff();
						continue;
					}
				}
				break;
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after every attribute has been read. If missing, this throws
			// Error.c8 naming the element type.
			if( !flag )
			{
				throw new ValreRex.Xml.Helper.XmlScanException( Error.c8, "SUPERVISION-CHECKPOINTPROCESS-REF", s.__nc56c8504fd170a4b9af90909 );
			}
			bScanEndTag = true;
			// Mirrors lzu: the single character is consumed directly, otherwise
			// __nfe493f531edc16447b242354() decides.
			if( *( ushort* )( ( byte* )s.__nc02178d24f5ed778c06f45b1 + checked( s.__nfbf985a0b409cfd823ca7453 * 2u ) ) == 62 )
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if( bScanEndTag )
			{
				// left is read first, so __n07a82d4871b7af9b64a27f37 runs before
				// __n2b556f842dd784d15915e97c, and their results are joined in that order.
				string left = s.__n07a82d4871b7af9b64a27f37();
				sUPERVISION_CHECKPOINTPROCESS_REF.m_Value = left + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return sUPERVISION_CHECKPOINTPROCESS_REF;
		}
	}
}
