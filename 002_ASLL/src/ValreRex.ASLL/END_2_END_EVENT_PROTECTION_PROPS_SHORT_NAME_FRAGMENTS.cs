/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper that takes no attributes and holds a list of
 * SHORT-NAME-FRAGMENT children. ToXml and FromXml call ModuleInit.Check before delegating to
 * _ToXml and _FromXml, which parents call on a shared writer or scanner. Parsing consumes
 * consecutive SHORT-NAME-FRAGMENT elements, adds each parsed fragment to a lazily created list,
 * and matches each closing tag only when the child reports content. A list that was never filled
 * stays null, and writing skips null entries.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_EVENT_PROTECTION_PROPS_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS
	{
		#region Members
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#endregion
		#region Xml Serializing
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			// Start.
			ModuleInit.Check();
			// Write data.
			_ToXml( sbXml, sTag );
			sbXml.AddDataNoCheck( '\r', '\n' );
		}
		internal void _ToXml( XmlStreamWriter sbXml, string sTag )
		{
			// Only the start tag is reserved. For SHORT-NAME-FRAGMENTS (20 characters), 5+20 = 25
			// covers '<', the name, '>' and CRLF.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureLength( (uint) iLen );
			sbXml.AddDataNoCheck( '<' );
			sbXml.AddDataNoCheck( sTag );
			sbXml.AddDataNoCheck( '>', '\r', '\n' );
			if ( null != m_SHORT_NAME_FRAGMENT )
			{
				foreach ( var i_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT )
				{
					// Tag and expected type are both SHORT-NAME-FRAGMENT, so the child is written
					// under that name. Null entries are skipped.
					if ( null != i_SHORT_NAME_FRAGMENT ) i_SHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}
			sbXml.AddEndTag( sTag );
		}
		public static END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			// Start.
			ModuleInit.Check();
			// Scan.
			using ( XmlScan s = new XmlScan( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				return _FromXml( s, out _ );
			}
		}
		unsafe internal static END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS _FromXml( XmlScan s, out bool bScanEndTag )
		{
			END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS obj = new END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS();
			// Scan '>' terminating the start tag.
			bScanEndTag = true;
			if ( *(ushort*)( s._pdata + s._iptr ) == '>' )
			{
				s._iptr++;
			}
			else
			{
				// No attributes are allowed. A false result means there is no content, so no
				// children are read and no end tag is scanned.
				bScanEndTag = s.ScanTagCloseNoAttributes();
			}
			// Scan child elements.
			if ( bScanEndTag )
			{
				s._ilvl++;
				s._as[s._ilvl] = "SHORT-NAME-FRAGMENT";
				while ( true )
				{
					s.SkipWhitespace();
					s.EnsureData( 21 );
					// The loop ends at the first element that is not a SHORT-NAME-FRAGMENT. The
					// packed comparisons are OR'd so that one zero test decides the match. The
					// skip of 20 is '<' plus the 19-character name.
					if ( *(ushort*)( s._pdata + s._iptr ) != 60 || *(ushort*)( s._pdata + s._iptr + 1 ) != 83 || ( *(long*)( s._pdata + s._iptr + 1 ) - 0x0052004F00480053L
					| *(long*)( s._pdata + s._iptr + 5 ) - 0x0041004E002D0054L | *(long*)( s._pdata + s._iptr + 9 ) - 0x0046002D0045004DL
					| *(long*)( s._pdata + s._iptr + 13 ) - 0x004D004700410052L | (long)( *(uint*)( s._pdata + s._iptr + 17 ) - 5111877u )
					| (uint)( *(ushort*)( s._pdata + s._iptr + 19 ) - 84 ) ) != 0 || !s.HasData( 20 ) )
					{
						break;
					}
					s._iptr += 20;
					// The list is created lazily, so it stays null when the wrapper has no
					// children.
					if ( null == obj.m_SHORT_NAME_FRAGMENT )
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bfm0;
					obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml( s, out bfm0 ) );
					if ( bfm0 )
					{
						// 22 characters are needed for '</', the 19-character name and '>'. The
						// skip of 21 stops at the '>', which is then required.
						s.EnsureData( 22 );
						if ( ( (long)( *(uint*)( s._pdata + s._iptr ) - 3080252u )
						| *(long*)( s._pdata + s._iptr + 2 ) - 0x0052004F00480053L | *(long*)( s._pdata + s._iptr + 6 ) - 0x0041004E002D0054L
						| *(long*)( s._pdata + s._iptr + 10 ) - 0x0046002D0045004DL | *(long*)( s._pdata + s._iptr + 14 ) - 0x004D004700410052L
						| (long)( *(uint*)( s._pdata + s._iptr + 18 ) - 5111877u ) | (uint)( *(ushort*)( s._pdata + s._iptr + 20 ) - 84 ) ) != 0 )
						{
							s.ThrowScanEndTag( "SHORT-NAME-FRAGMENT" );
						}
						s._iptr += 21;
						if ( *(ushort*)( s._pdata + s._iptr ) == '>' )
						{
							s._iptr++;
						}
						else
						{
							s.ThrowExpectGT();
						}
					}
				}
				if ( null != obj.m_SHORT_NAME_FRAGMENT )
				{
					// TrimExcess drops the spare capacity left from growing the list during the
					// scan.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// The depth pushed for the child name is popped before the trailing whitespace is
				// skipped, so the scanner returns to the parent's level.
				s._ilvl--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// Exit.
			return obj;
		}
		#endregion
	}
}
