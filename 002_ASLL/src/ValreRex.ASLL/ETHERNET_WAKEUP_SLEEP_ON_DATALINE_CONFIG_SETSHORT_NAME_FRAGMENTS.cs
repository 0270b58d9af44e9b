/*
 * Holds a list of SHORT_NAME_FRAGMENT items and reads or writes it as an XML element containing
 * SHORT-NAME-FRAGMENT children. Writing puts each non-null item's ToXml between the start and end
 * tags. Reading uses a scanner and matches each child start tag by raw character comparison. It
 * lets SHORT_NAME_FRAGMENT.FromXml parse the child and consumes the child's end tag when that call
 * says one follows. Parsing stops at the first element that is not such a child.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS
	{

		#region class properties

		/// <summary>
		/// Stays null when no child is parsed; XmlWrite then writes an empty element.
		/// </summary>
		protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT = null;
		public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion


		#region constructors

		#endregion


		#region public methods

		/// <summary>
		/// Unlike XmlWrite, this ends with CR LF after the element.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			ToolboxInit.Prepare();
			XmlWrite( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void XmlWrite( XmlStreamWriter sbXml, string sTag )
		{
			uint uiTrailingSpaces = (uint)5 + (uint)sTag.Length;
			sbXml.EnsureCapacity( uiTrailingSpaces );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			if ( m_SHORT_NAME_FRAGMENT != null )
			foreach ( SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT )
			{
				if ( v != null )
				v.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
			}
			sbXml.AppendEndTag( sTag );
		}

		#endregion

		#region static methods

		public static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			ToolboxInit.Prepare();
			using ( Scanner s = new Scanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag = false;
				return FromXml( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag name. When bScanEndTag comes back true, the
		/// position is left before this element's own end tag.
		/// </summary>
		internal static unsafe ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS FromXml( Scanner s, out bool bScanEndTag )
		{
			ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS v = new ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if ( s.m_pBuffer[ s.m_uiPos ] == '>' )
			s.m_uiPos++;
			else
			bScanEndTag = s.ScanAttributes();
			if ( bScanEndTag )
			{
				s.m_iTagLevel++;
				s.m_asTagStack[ s.m_iTagLevel ] = "SHORT-NAME-FRAGMENT";
				for ( ; ; )
				{
					s.SkipWhitespace();
					// Ensures 21 characters: '<', the 19-character name, and the character
					// IsTagNameEnd reads at offset 20.
					s.EnsureCapacity( 21 );
					// Offsets 1 to 16 are checked four characters per ulong, 17 and 18 with a
					// uint, and 19 with a ushort. Any difference makes the OR nonzero and ends the
					// loop.
					if ( s.m_pBuffer[ s.m_uiPos ] != '<' || s.m_pBuffer[ s.m_uiPos + 1 ] != 'S' || ( ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 1 ) - 0x0052004F00480053UL ) |
					( *(ulong*)( s.m_pBuffer + s.m_uiPos + 5 ) - 0x0041004E002D0054UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 9 ) - 0x0046002D0045004DUL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 13 ) - 0x004D004700410052UL ) |
					(ulong)( *(uint*)( s.m_pBuffer + s.m_uiPos + 17 ) - 0x004E0045U ) | (ulong)(uint)( *(ushort*)( s.m_pBuffer + s.m_uiPos + 19 ) - 0x54 ) ) != 0UL || !s.IsTagNameEnd( 20 ) )
					break;
					s.m_uiPos += 20;
					if ( v.m_SHORT_NAME_FRAGMENT == null )
					v.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >();
					bool bTmp0;
					// bTmp0 reports whether the fragment has content and a closing tag still to
					// consume.
					v.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bTmp0 ) );
					if ( bTmp0 )
					{
						s.EnsureCapacity( 22 );
						// Matches '</' and the name, 21 characters, starting with a uint for the
						// first two; a missing or different end tag throws.
						if ( ( (ulong)( *(uint*)( s.m_pBuffer + s.m_uiPos ) - 0x002F003CU ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 2 ) - 0x0052004F00480053UL ) |
						( *(ulong*)( s.m_pBuffer + s.m_uiPos + 6 ) - 0x0041004E002D0054UL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 10 ) - 0x0046002D0045004DUL ) | ( *(ulong*)( s.m_pBuffer + s.m_uiPos + 14 ) - 0x004D004700410052UL ) |
						(ulong)( *(uint*)( s.m_pBuffer + s.m_uiPos + 18 ) - 0x004E0045U ) | (ulong)(uint)( *(ushort*)( s.m_pBuffer + s.m_uiPos + 20 ) - 0x54 ) ) != 0UL )
						s.ThrowMissingEndTag( "SHORT-NAME-FRAGMENT" );
						s.m_uiPos += 21;
						if ( s.m_pBuffer[ s.m_uiPos ] == '>' )
						s.m_uiPos++;
						else
						s.SkipToTagEnd();
					}
				}
				if ( v.m_SHORT_NAME_FRAGMENT != null )
				v.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the level pushed before the loop and moves past whitespace.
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
