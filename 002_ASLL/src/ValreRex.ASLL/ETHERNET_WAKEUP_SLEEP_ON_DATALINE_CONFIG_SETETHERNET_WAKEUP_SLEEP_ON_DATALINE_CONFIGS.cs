/*
 * Holds a list of ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG items and converts it to and from an
 * XML element whose children are ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG elements. Writing emits
 * the start tag, then each non-null item through its own ToXml, then the end tag. Reading runs on
 * a scanner: the string overload opens one and calls the scanner overload. That overload matches
 * each child start tag by comparing raw characters and hands the child to the item type's FromXml.
 * It then consumes the child's end tag when that call reports one is due. The list stays null when
 * nothing is read or set.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS
	{

		#region class properties

		/// <summary>
		/// Null until it is set or until at least one child is parsed; writing treats null as no
		/// children.
		/// </summary>
		protected List< ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG > m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG = null;
		public List< ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG > ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG
		{
			get { return m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG; }
			set { m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG = value; }
		}

		#endregion


		#region constructors

		#endregion


		#region public methods

		/// <summary>
		/// Runs ToolboxInit.Prepare first and, unlike XmlWrite, appends CR LF after the element.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			ToolboxInit.Prepare();
			XmlWrite( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void XmlWrite( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room up front for the start tag and its line break; the items grow the
			// buffer themselves afterwards.
			uint uiTrailingSpaces = (uint)5 + (uint)sTag.Length;
			sbXml.EnsureCapacity( uiTrailingSpaces );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			// A null list still produces an empty start/end pair, and null entries are skipped
			// rather than written.
			if ( m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG != null )
			foreach ( ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG v in m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG )
			{
				if ( v != null )
				v.ToXml( sbXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG", "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG" );
			}
			sbXml.AppendEndTag( sTag );
		}

		#endregion

		#region static methods

		public static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS FromXml( string sXml )
		{
			ToolboxInit.Prepare();
			// The scanner is disposed on return; the out flag is dropped, so this path does not
			// look for a closing tag after the content.
			using ( Scanner s = new Scanner( sXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS", false ) )
			{
				bool bScanEndTag = false;
				return FromXml( s, out bScanEndTag );
			}
		}

		internal static unsafe ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS FromXml( Scanner s, out bool bScanEndTag )
		{
			ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS v = new ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS();
			bScanEndTag = true;
			// A '>' right at the position means there are no attributes and content follows;
			// otherwise ScanAttributes reads them and its result decides. A true flag tells the
			// caller it must still consume this element's end tag.
			if ( s.m_pBuffer[ s.m_uiPos ] == '>' )
			s.m_uiPos++;
			else
			bScanEndTag = s.ScanAttributes();
			if ( bScanEndTag )
			{
				s.m_iTagLevel++;
				// Pushes the expected child name for the nested level; it is popped again after
				// the loop.
				s.m_asTagStack[ s.m_iTagLevel ] = "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG";
				for ( ; ; )
				{
					s.SkipWhitespace();
					// Ensures 42 readable characters: '<', the 40-character name, and the
					// character IsTagNameEnd reads at offset 41.
					s.EnsureCapacity( 42 );
					// A fast reject on the first two characters comes first. Then each ulong
					// covers four 16-bit characters, and its difference from a fixed pattern is
					// OR-ed in, so any mismatch leaves a nonzero result. A longer name with the
					// same start fails IsTagNameEnd. Any other element or text ends the loop and
					// stays at the position for the caller.
					if ( s.m_pBuffer[ s.m_uiPos ] != '<' || s.m_pBuffer[ s.m_uiPos + 1 ] != 'E' || ( ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 1 ) - 0x0045004800540045UL ) |
					( *(ulong*)( s.m_pBuffer + s.m_uiPos + 5 ) - 0x00540045004E0052UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 9 ) - 0x004B00410057002DUL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 13 ) - 0x002D005000550045UL ) |
					( *(ulong*)( s.m_pBuffer + s.m_uiPos + 17 ) - 0x00450045004C0053UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 21 ) - 0x004E004F002D0050UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 25 ) - 0x005400410044002DUL ) |
					( *(ulong*)( s.m_pBuffer + s.m_uiPos + 29 ) - 0x004E0049004C0041UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 33 ) - 0x004F0043002D0045UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 37 ) - 0x004700490046004EUL ) ) != 0UL || !s.IsTagNameEnd( 41 ) )
					break;
					// Skips '<' plus the 40-character name, so the item parser starts at
					// attributes or '>'.
					s.m_uiPos += 41;
					if ( v.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG == null )
					v.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG = new List< ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG >();
					bool bTmp0;
					v.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG.Add( ValreRex.ASLL.ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG.FromXml( s, out bTmp0 ) );
					if ( bTmp0 )
					{
						s.EnsureCapacity( 43 );
						// Same test for '</' followed by the name: 2 + 40 = 42 characters, with 43
						// ensured so the following character can be read too.
						if ( ( (ulong)( *(uint*)( s.m_pBuffer + s.m_uiPos ) - 0x002F003CU ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 2 ) - 0x0045004800540045UL ) |
						( *(ulong*)( s.m_pBuffer + s.m_uiPos + 6 ) - 0x00540045004E0052UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 10 ) - 0x004B00410057002DUL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 14 ) - 0x002D005000550045UL ) |
						( *(ulong*)( s.m_pBuffer + s.m_uiPos + 18 ) - 0x00450045004C0053UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 22 ) - 0x004E004F002D0050UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 26 ) - 0x005400410044002DUL ) |
						( *(ulong*)( s.m_pBuffer + s.m_uiPos + 30 ) - 0x004E0049004C0041UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 34 ) - 0x004F0043002D0045UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 38 ) - 0x004700490046004EUL ) ) != 0UL )
						s.ThrowMissingEndTag( "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG" );
						s.m_uiPos += 42;
						// Anything between the end tag name and '>' is skipped.
						if ( s.m_pBuffer[ s.m_uiPos ] == '>' )
						s.m_uiPos++;
						else
						s.SkipToTagEnd();
					}
				}
				// Drops spare list capacity once all children are read.
				if ( v.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG != null )
				v.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG.TrimExcess();
				s.m_iTagLevel--;
				s.SkipWhitespace();
			}
			else
			s.SkipWhitespace();
			return v;
		}

		#endregion

	}
}
