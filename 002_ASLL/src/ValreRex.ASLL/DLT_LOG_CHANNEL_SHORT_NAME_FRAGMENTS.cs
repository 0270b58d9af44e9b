/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML.
 * ToXmlDo writes a bare start tag, each non-null list entry through that entry's own ToXml, and
 * the end tag; ToXml adds a CRLF afterwards. The scanner-based FromXml first reads the end of the
 * start tag. If the element has a body, it repeatedly parses <SHORT-NAME-FRAGMENT> children with
 * SHORT_NAME_FRAGMENT.FromXml and checks each child's closing tag. The list is created only when a
 * first child is found, so an element with no children leaves it null.
 */
using XMLScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS
	{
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
			unsafe
			{
				ToXmlDo( sbXml, sTag );
				sbXml.Append( '\r' );
				sbXml.Append( '\n' );
			}
		}

		internal void ToXmlDo( XmlStreamWriter sbXml, string sTag )
		{
			unsafe
			{
				int iMem;

				// Only the start tag is counted; for the tag SHORT-NAME-FRAGMENTS this is 5 + 20 =
				// 25.
				iMem = 5
				+ sTag.Length
				;

				sbXml.ReserveMem( (uint)iMem );

				sbXml.Append( '<' );
				sbXml.Append( sTag );
				sbXml.Append( '>' );
				sbXml.Append( '\r' );
				sbXml.Append( '\n' );
				
                

				// A null list and null entries are skipped, which yields an element with no
				// children.
				if( m_SHORT_NAME_FRAGMENT != null )
				{
					for( int _ = 0;
						_ <  m_SHORT_NAME_FRAGMENT.Count;
						_++ )
					{
						if( m_SHORT_NAME_FRAGMENT[ _ ] != null )
						{
							m_SHORT_NAME_FRAGMENT[ _ ].ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
						}					
					}
				}

				sbXml.EndTag( sTag );

			}

		}


		public static DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS
			FromXml( string sXml )
		{
			unsafe
			{
				using( XMLScan s = new XMLScan( sXml, "SHORT-NAME-FRAGMENTS", false ))
				{	
					bool bScanEndTag;
					return FromXml( s, out bScanEndTag );
				}
			}
		}


		internal static unsafe 
        DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS
		FromXml( XMLScan s, out bool bScanEndTag )
		{
			DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS = new DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS(  );
			bScanEndTag = true;



			// A '>' means the element has a body; otherwise ScanEndDo decides, and a false result
			// skips straight to the next tag.
			if( s.pExt[ s.i ] == '>' )
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanEndDo();
			}




			if( bScanEndTag )
			{
				// Pushes the expected child name onto the scanner's tag stack while the child loop
				// runs; it is popped after the loop.
				s.iTag++;
				s.tagStack[ s.iTag ] = "SHORT-NAME-FRAGMENT";

				while( true )
				{
					s.ScanTag();

					// A match needs '<', the 19-letter name and one more character tested through
					// s.cmp1, which makes 21 in all.
					s.Reserve( 20 + 1 );
					if( s.pExt[ s.i   ] == '<'
						&& s.pExt[ s.i+1 ] == 'S'
						&& s.pExt[ s.i+2 ] == 'H'
						&& s.pExt[ s.i+3 ] == 'O'
						&& s.pExt[ s.i+4 ] == 'R'
						&& s.pExt[ s.i+5 ] == 'T'
						&& s.pExt[ s.i+6 ] == '-'
						&& s.pExt[ s.i+7 ] == 'N'
						&& s.pExt[ s.i+8 ] == 'A'
						&& s.pExt[ s.i+9 ] == 'M'
						&& s.pExt[ s.i+10 ] == 'E'
						&& s.pExt[ s.i+11 ] == '-'
						&& s.pExt[ s.i+12 ] == 'F'
						&& s.pExt[ s.i+13 ] == 'R'
						&& s.pExt[ s.i+14 ] == 'A'
						&& s.pExt[ s.i+15 ] == 'G'
						&& s.pExt[ s.i+16 ] == 'M'
						&& s.pExt[ s.i+17 ] == 'E'
						&& s.pExt[ s.i+18 ] == 'N'
						&& s.pExt[ s.i+19 ] == 'T'
						&& s.cmp1[ s.i+20 ]
					)
					{
						// Moves past '<' and the name only, so the child's attributes are read by
						// SHORT_NAME_FRAGMENT.FromXml.
						s.i += 20;

						if( DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT == null )
						{
							DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag2;
						DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bScanEndTag2 ) );

						// When the child had a body, its closing tag must be
						// </SHORT-NAME-FRAGMENT, and any other name goes to ScanEndErrorTag. After
						// that the 21 characters and the final '>' are consumed.
						if( bScanEndTag2 )
						{
							s.Reserve( 21 + 1 );

							if( s.pExt[ s.i   ] != '<'
								|| s.pExt[ s.i+1 ] != '/'
								|| s.pExt[ s.i+2 ] != 'S'
								|| s.pExt[ s.i+3 ] != 'H'
								|| s.pExt[ s.i+4 ] != 'O'
								|| s.pExt[ s.i+5 ] != 'R'
								|| s.pExt[ s.i+6 ] != 'T'
								|| s.pExt[ s.i+7 ] != '-'
								|| s.pExt[ s.i+8 ] != 'N'
								|| s.pExt[ s.i+9 ] != 'A'
								|| s.pExt[ s.i+10 ] != 'M'
								|| s.pExt[ s.i+11 ] != 'E'
								|| s.pExt[ s.i+12 ] != '-'
								|| s.pExt[ s.i+13 ] != 'F'
								|| s.pExt[ s.i+14 ] != 'R'
								|| s.pExt[ s.i+15 ] != 'A'
								|| s.pExt[ s.i+16 ] != 'G'
								|| s.pExt[ s.i+17 ] != 'M'
								|| s.pExt[ s.i+18 ] != 'E'
								|| s.pExt[ s.i+19 ] != 'N'
								|| s.pExt[ s.i+20 ] != 'T'
							)
							{
								s.ScanEndErrorTag( "SHORT-NAME-FRAGMENT" );
							}
				
							s.i += 21;

							if( s.pExt[ s.i ] == '>' )
							{
								s.i++;
							}
							else
							{
								s.ScanEnd();
							}
						}
					}
					else 
					{
						// The first tag that is not a SHORT-NAME-FRAGMENT start tag ends the child
						// list.
						break;
					}
				}
 
				if( DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT != null )
				{
					// Shrinks the list's capacity to its count once no more children will be
					// added.
					DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.iTag--;


				s.ScanTag();
			}
			else
			{
				s.ScanTag();
			}




			return DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS;
		}

	}

}
