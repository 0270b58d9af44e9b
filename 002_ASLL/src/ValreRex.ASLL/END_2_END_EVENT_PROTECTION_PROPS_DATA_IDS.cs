/*
 * Reads and writes a DATA-IDS wrapper that takes no attributes and holds a list of DATA-ID
 * children of type POSITIVE-INTEGER. _ToXml writes the start tag, each non-null entry in list
 * order, and then the end tag. _FromXml reads consecutive DATA-ID children until the next element
 * is something else, pushing the child name on the scanner's depth stack for the duration. A null
 * or empty list is written as an element with no children and is parsed back as a null list.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_EVENT_PROTECTION_PROPS_DATA_IDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class END_2_END_EVENT_PROTECTION_PROPSDATA_IDS
	{
		#region Members
		protected List<POSITIVE_INTEGER> m_DATA_ID;
		public List<POSITIVE_INTEGER> DATA_ID
		{
			get
			{
				return this.m_DATA_ID;
			}
			set
			{
				this.m_DATA_ID = value;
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
			// Only the start tag is reserved here. For DATA-IDS, 5+8 = 13 covers '<', the name,
			// '>' and CRLF.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureLength( (uint) iLen );
			sbXml.AddDataNoCheck( '<' );
			sbXml.AddDataNoCheck( sTag );
			sbXml.AddDataNoCheck( '>', '\r', '\n' );
			if ( null != m_DATA_ID )
			{
				foreach ( var i_DATA_ID in this.m_DATA_ID )
				{
					// Null entries are skipped, so fewer children can be written than the list's
					// Count.
					if ( null != i_DATA_ID ) i_DATA_ID.ToXml( sbXml, "DATA-ID", "POSITIVE-INTEGER" );
				}
			}
			sbXml.AddEndTag( sTag );
		}
		public static END_2_END_EVENT_PROTECTION_PROPSDATA_IDS FromXml( string sXml )
		{
			// Start.
			ModuleInit.Check();
			// Scan.
			using ( XmlScan s = new XmlScan( sXml, "DATA-IDS", false ) )
			{
				return _FromXml( s, out _ );
			}
		}
		unsafe internal static END_2_END_EVENT_PROTECTION_PROPSDATA_IDS _FromXml( XmlScan s, out bool bScanEndTag )
		{
			END_2_END_EVENT_PROTECTION_PROPSDATA_IDS obj = new END_2_END_EVENT_PROTECTION_PROPSDATA_IDS();
			// Scan '>' terminating the start tag.
			bScanEndTag = true;
			if ( *(ushort*)( s._pdata + s._iptr ) == '>' )
			{
				s._iptr++;
			}
			else
			{
				// No attributes are accepted. A false result means the element has no content, so
				// no children are read.
				bScanEndTag = s.ScanTagCloseNoAttributes();
			}
			// Scan child elements.
			if ( bScanEndTag )
			{
				s._ilvl++;
				s._as[s._ilvl] = "DATA-ID";
				while ( true )
				{
					s.SkipWhitespace();
					s.EnsureData( 9 );
					// The loop stops at the first element that is not DATA-ID. The skip of 8
					// covers '<' plus the 7-character name.
					if ( *(ushort*)( s._pdata + s._iptr ) != 60 || *(ushort*)( s._pdata + s._iptr + 1 ) != 68 || ( *(long*)( s._pdata + s._iptr + 1 ) - 0x0041005400410044L
					| (long)( *(uint*)( s._pdata + s._iptr + 5 ) - 4784173u ) | (uint)( *(ushort*)( s._pdata + s._iptr + 7 ) - 68 ) ) != 0 || !s.HasData( 8 ) )
					{
						break;
					}
					s._iptr += 8;
					// The list is created only when a first child is found, so the property stays
					// null when there are none.
					if ( null == obj.m_DATA_ID )
					{
						obj.m_DATA_ID = new List<POSITIVE_INTEGER>();
					}
					bool bfm0;
					obj.m_DATA_ID.Add( POSITIVE_INTEGER._FromXml( s, out bfm0 ) );
					if ( bfm0 )
					{
						s.EnsureData( 10 );
						// The closing tag is matched only when the child reported content. The
						// skip of 9 is '</' plus the name, and a '>' must follow it.
						if ( ( (long)( *(uint*)( s._pdata + s._iptr ) - 3080252u )
						| *(long*)( s._pdata + s._iptr + 2 ) - 0x0041005400410044L | (long)( *(uint*)( s._pdata + s._iptr + 6 ) - 4784173u )
						| (uint)( *(ushort*)( s._pdata + s._iptr + 8 ) - 68 ) ) != 0 )
						{
							s.ThrowScanEndTag( "DATA-ID" );
						}
						s._iptr += 9;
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
				if ( null != obj.m_DATA_ID )
				{
					// TrimExcess drops the spare capacity left over from growing the list during
					// the scan.
					obj.m_DATA_ID.TrimExcess();
				}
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
