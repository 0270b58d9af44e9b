/*
 * Reads and writes a list of child objects as XML. On output, fkn writes an opening tag, lets each
 * non-null child write itself under its own element name, then makes a closing writer call with
 * the caller's tag. On input, FromXml builds a scanner over the string and calls fko. fko
 * repeatedly checks the characters at the cursor for the next child start tag, parses that child
 * with SHORT_NAME_FRAGMENT.aef, and then checks for the child's closing tag when aef asks for it.
 */
using ValreRex.Xml.Dialects.File_DOCUMENTATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DOCUMENTATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null means no children; fkn writes just the surrounding tags in that case, and fko
		/// leaves it null when no child matches.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			fkn( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}
		internal void fkn( XmlStreamWriter sbXml, string sTag )
		{
			// With the root tag used by FromXml, which has 20 characters, this gives 25.
			var nTagLen = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383( (uint)nTagLen );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
			if ( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach ( var o in m_SHORT_NAME_FRAGMENT )
				{
					// Each child gets the same name for both of its tag arguments.
					if ( o != null ) o.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		public static DOCUMENTATIONSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner once fko returns, so the returned object must
			// not depend on it afterwards.
			using ( var s = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool t;
				return fko( s, out t );
			}
		}
		/// <summary>
		/// bScanEndTag tells the caller whether the content path was taken; when the tag is closed
		/// at once, the loop is skipped and an empty object is returned.
		/// </summary>
		internal unsafe static DOCUMENTATIONSHORT_NAME_FRAGMENTS fko( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			var obj = new DOCUMENTATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The character is read at byte offset cursor × 2, for example byte 14 for cursor 7.
			if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == '>' ) s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			if ( bScanEndTag )
			{
				// This depth slot must be lowered at the end so that enclosing parsers see their
				// own entry again.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENT";
				while ( true )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383( 21 );
					// The characters checked are '<' at offset 0, four-character reads at 1, 5, 9
					// and 13, two characters at 17, and one at 19, which makes 20 characters in
					// total. This matches the advance of 20 below.
					if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) != '<' || *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2 ) != 'S' || ( 23081287397408851L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2 ) || 18296208496590932L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5u ) * 2 ) || 19703441647796301L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9u ) * 2 ) || 21673878153658450L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 13u ) * 2 ) || 5111877u != *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 17u ) * 2 ) || '\x0054' != *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 19u ) * 2 ) ) || !s.__nc8d19c0233e2ff22d8e08c18( 20u ) )
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if ( obj.m_SHORT_NAME_FRAGMENT == null ) obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool t;
					// aef continues from the cursor just past the matched name and sets t when a
					// closing tag still follows.
					var obj2 = ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out t );
					obj.m_SHORT_NAME_FRAGMENT.Add( obj2 );
					if ( t )
					{
						s.__n25847212264bcb4a2fbc2383( 22 );
						// The closing check spans 21 characters: a uint at 0, longs at 2, 6, 10
						// and 14, a uint at 18, and a single character at 20. On a mismatch the
						// scanner method gets the element name.
						if ( 3080252u != *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) || 23081287397408851L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2 ) || 18296208496590932L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6u ) * 2 ) || 19703441647796301L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10u ) * 2 ) || 21673878153658450L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 14u ) * 2 ) || 5111877u != *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 18u ) * 2 ) || '\x0054' != *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 20u ) * 2 ) ) s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENT" );
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						// If a '>' (code 62) follows, the cursor steps over it; otherwise another
						// scanner method handles the remaining text.
						if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Only a list that exists is trimmed; an object without children keeps a null
				// list.
				if ( obj.m_SHORT_NAME_FRAGMENT != null ) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return obj;
		}
	}
}
