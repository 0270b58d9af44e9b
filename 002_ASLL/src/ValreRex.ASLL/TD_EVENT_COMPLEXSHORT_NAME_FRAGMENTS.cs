/*
 * Serializes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * delegates to TryToXml, which writes the start tag, each non-null child through the child's own
 * ToXml, and then the end tag. FromXml(string) builds a scanner over the text and passes it to the
 * scanner-based FromXml. That method reads child elements one after another until the next
 * characters stop matching, tracking nesting through the scanner's iLevel and stackWantEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
	{
	public partial class TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS
		{
		
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{
			get{ return this.m_SHORT_NAME_FRAGMENT;}
			set{ this.m_SHORT_NAME_FRAGMENT = value;}
			}
		
		public void ToXml( XmlStreamWriter sbXml, String sTag )
			{
			TryToXml( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
			}
		
		internal void TryToXml( XmlStreamWriter sbXml, String sTag )
			{
			// Reserves room for '<', the tag, '>' and CR LF, which is 5 plus the tag length; for
			// example, a 3-character tag reserves 8.
			sbXml.EnlargeBuffer( (uint)( 5 + sTag.Length ) );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			// A null list or null entries are skipped, so the output is then an element with no
			// children.
			if( this.m_SHORT_NAME_FRAGMENT != null ) foreach( SHORT_NAME_FRAGMENT m in this.m_SHORT_NAME_FRAGMENT ) if( m != null ) m.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
			sbXml.WriteEndTagLine( sTag );
			}
		
		public static TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS FromXml( String sXml )
			{
			using( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
				{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
				}
			}
		
		unsafe internal static TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS FromXml( XmlScanner s, out bool bScanEndTag )
			{
			TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS xml = new TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A start tag that closes at once with '>' is consumed here; otherwise ScanGreater
			// decides whether a body follows, and false returns an empty object.
			if( s.pch[s.iCh] == '>' )
				s.iCh++;
			else
				bScanEndTag = s.ScanGreater();
			if( bScanEndTag )
				{
				s.iLevel++;
				s.stackWantEndTag[s.iLevel] = "SHORT-NAME-FRAGMENT";
				for( ; ; )
					{
					s.SkipTXml();
					s.EnlargeBuffer( 21 );
					// Compares the next characters in packed blocks against fixed constants; a
					// mismatch or a failed attribute scan ends the loop with the cursor left at
					// that text.
					if( s.pch[s.iCh] != '<'
					 || s.pch[s.iCh + 1] != 'S' || ( ( *(long*)&s.pch[s.iCh + 1] - 23081287397408851L ) | ( *(long*)&s.pch[s.iCh + 5] - 18296208496590932L ) | ( *(long*)&s.pch[s.iCh + 9] - 19703441647796301L ) | ( *(long*)&s.pch[s.iCh + 13] - 21673878153658450L ) | ( (long)*(uint*)&s.pch[s.iCh + 17] - 5111877L ) | ( *(ushort*)&s.pch[s.iCh + 19] - 84 ) ) != 0
					 || !s.ScanAttributes( 20 ) )
						break;
					s.iCh += 20;
					if( xml.m_SHORT_NAME_FRAGMENT == null )
						xml.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bBufferOverrun;
					xml.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bBufferOverrun ) );
					// When the child's FromXml sets bBufferOverrun, this loop consumes the closing
					// tag itself: ScanEndTag runs only if the characters differ, then 21
					// characters and the '>' are skipped.
					if( bBufferOverrun )
						{
						s.EnlargeBuffer( 22 );
						if( ( ( (long)*(uint*)&s.pch[s.iCh] - 3080252L ) | *(long*)&s.pch[s.iCh + 2] - 23081287397408851L | *(long*)&s.pch[s.iCh + 6] - 18296208496590932L | *(long*)&s.pch[s.iCh + 10] - 19703441647796301L | *(long*)&s.pch[s.iCh + 14] - 21673878153658450L | ( (long)*(uint*)&s.pch[s.iCh + 18] - 5111877L ) | ( *(ushort*)&s.pch[s.iCh + 20] - 84 ) ) != 0 )
							s.ScanEndTag( "SHORT-NAME-FRAGMENT" );
						s.iCh += 21;
						if( s.pch[s.iCh] == '>' )
							s.iCh++;
						else
							s.SkipToGreater();
						}
					}
				// The list stays null when no child was read; otherwise TrimExcess drops its spare
				// capacity.
				if( xml.m_SHORT_NAME_FRAGMENT != null )
					xml.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iLevel--;
				s.SkipTXml();
				}
			else
				s.SkipTXml();
			return xml;
			}
		}
	}
