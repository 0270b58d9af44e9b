/*
 * Converts a list of child objects to and from XML text. ToXml writes an opening tag with the
 * caller's tag, then each non-null child through the child's own ToXml, then a final writer call
 * given the same tag, and ends with CR LF. FromXml wraps the input string in a scanner and passes
 * it to fkq. fkq matches repeated child elements by comparing raw UTF-16 characters at the
 * scanner's cursor and hands each child's body to DOCUMENTATION_CONTEXT.fkv.
 */
using ValreRex.Xml.Dialects.File_DOCUMENTATIONCONTEXTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DOCUMENTATIONCONTEXTS
	{
		/// <summary>
		/// Stays null until fkq meets a first child or a caller sets it; fkp and fkq both treat
		/// null as having no children.
		/// </summary>
		protected List<DOCUMENTATION_CONTEXT> m_DOCUMENTATION_CONTEXT;
		public List<DOCUMENTATION_CONTEXT> DOCUMENTATION_CONTEXT
		{
			get
			{
				return m_DOCUMENTATION_CONTEXT;
			}
			set
			{
				m_DOCUMENTATION_CONTEXT = value;
			}
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			fkp( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}
		internal void fkp( XmlStreamWriter sbXml, string sTag )
		{
			// For a tag of length 8 this gives 13.
			var nTagLen = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383( (uint)nTagLen );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
			if ( m_DOCUMENTATION_CONTEXT != null )
			{
				foreach ( var o in m_DOCUMENTATION_CONTEXT )
				{
					// Null entries are skipped, so they are left out of the output.
					if ( o != null ) o.ToXml( sbXml, "DOCUMENTATION-CONTEXT", "DOCUMENTATION-CONTEXT" );
				}
			}
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		public static DOCUMENTATIONCONTEXTS FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using ( var s = new global::Native.XmlStreamScanner( sXml, "CONTEXTS", false ) )
			{
				bool t;
				return fkq( s, out t );
			}
		}
		/// <summary>
		/// An object is returned even when no child element is found, and in that case its list
		/// stays null.
		/// </summary>
		internal unsafe static DOCUMENTATIONCONTEXTS fkq( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			var obj = new DOCUMENTATIONCONTEXTS();
			bScanEndTag = true;
			// The cursor counts characters, so it is doubled to get a byte offset into the UTF-16
			// buffer; cursor 10 reads bytes 20 and 21.
			if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == '>' ) s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			if ( bScanEndTag )
			{
				// The depth is raised and the child name stored at that depth before any child is
				// read, and the depth is lowered again after the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "DOCUMENTATION-CONTEXT";
				while ( true )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383( 23 );
					// The '<' check plus four-character reads at offsets 1, 5, 9, 13 and 17 and a
					// single character at 21 cover exactly 22 characters, which is why a match
					// moves the cursor by 22. Any mismatch, or a false result from the scanner
					// call, ends the loop.
					if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) != '<' || *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2 ) != 'D' || ( 23925660788392004L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1u ) * 2 ) || 23644233055666253L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5u ) * 2 ) || 22236836698259521L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9u ) * 2 ) || 22236810925899854L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 13u ) * 2 ) || 24770094308786254L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 17u ) * 2 ) || '\x0054' != *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 21u ) * 2 ) ) || !s.__nc8d19c0233e2ff22d8e08c18( 22u ) )
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					// The list is created lazily, so an element with no children leaves it null.
					if ( obj.m_DOCUMENTATION_CONTEXT == null ) obj.m_DOCUMENTATION_CONTEXT = new List<DOCUMENTATION_CONTEXT>();
					bool t;
					// The result is added even if it is null; t tells whether a separate closing
					// tag still has to be read.
					var obj2 = ValreRex.ASLL.DOCUMENTATION_CONTEXT.fkv( s, out t );
					obj.m_DOCUMENTATION_CONTEXT.Add( obj2 );
					if ( t )
					{
						s.__n25847212264bcb4a2fbc2383( 24 );
						// This check covers 23 characters: two from the uint at offset 0, twenty
						// from longs at offsets 2 to 18, and one at 22. On any mismatch the
						// scanner method is called with the element name.
						if ( 3080252u != *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) || 23925660788392004L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2u ) * 2 ) || 23644233055666253L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6u ) * 2 ) || 22236836698259521L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10u ) * 2 ) || 22236810925899854L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 14u ) * 2 ) || 24770094308786254L != *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 18u ) * 2 ) || '\x0054' != *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 22u ) * 2 ) ) s.__ne0e72642323c3b9944a1ee93( "DOCUMENTATION-CONTEXT" );
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						// 62 is the character code of '>'.
						if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Reached only after the loop breaks; it releases the list's spare capacity.
				if ( obj.m_DOCUMENTATION_CONTEXT != null ) obj.m_DOCUMENTATION_CONTEXT.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return obj;
		}
	}
}
