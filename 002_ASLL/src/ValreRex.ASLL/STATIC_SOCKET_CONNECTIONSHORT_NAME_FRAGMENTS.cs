/*
 * Writes and reads a container element holding a list of SHORT_NAME_FRAGMENT items. ToXml writes
 * the opening tag, lets each non-null item write itself, then closes the tag. FromXml opens a
 * scanner on a string, and FromXmlInternal loops over child elements, handing each one to
 * SHORT_NAME_FRAGMENT.FromXmlInternal on the same scanner position, until the text at the cursor
 * no longer matches the expected child tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null when no child was parsed or assigned; ToXmlInternal then writes only the
		/// empty container.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag ) {
			Il2CppSupport.Initialize();
			ToXmlInternal( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag ) {
			// Sized as the tag length plus five characters of markup, e.g. 6 for a one-letter tag.
			int iLength = 5 + sTag.Length;

			sbXml.SetCapacity( (uint) iLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_SHORT_NAME_FRAGMENT != null ) {
				foreach ( SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT ) {
					// Null entries are skipped rather than written as empty elements.
					if ( item != null ) {
						item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}

			sbXml.EndTag( sTag );
		}

		public static STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS FromXml( string sXml ) {
			Il2CppSupport.Initialize();
			using ( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) ) {
				return FromXmlInternal( s, out _ );
			}
		}

		internal static unsafe STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS FromXmlInternal( XmlScanner s, out bool bScanEndTag ) {
			STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS _result = new STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' at the cursor means the start tag has no attributes; otherwise the result of
			// SkipAttributesUntilTagEnd decides whether children are scanned.
			if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
			else bScanEndTag = s.SkipAttributesUntilTagEnd();

			if ( bScanEndTag ) {
				// Pushes the expected child name onto the scanner's tag stack; the level is
				// dropped again after the loop.
				s.iLevel++;
				s.aTagStack[ s.iLevel ] = "SHORT-NAME-FRAGMENT";

				for ( ;; ) {
					s.SkipWhiteSpace();

					s.SetCapacity( 21 );
					// XORs wide reads at the cursor against a fixed character sequence and ORs the
					// results, so any nonzero bit is a mismatch that ends the loop, as does a
					// failed MatchTag.
					if ( *(ushort*) ( s.pChars + s.iPos ) != 0x3Cu
						|| *(ushort*) ( s.pChars + s.iPos + 1 ) != 0x53u
						|| ( ( ( *(long*) ( s.pChars + s.iPos + 1 ) ) ^ 0x0052004F00480053L )
							| ( ( *(long*) ( s.pChars + s.iPos + 5 ) ) ^ 0x0041004E002D0054L )
							| ( ( *(long*) ( s.pChars + s.iPos + 9 ) ) ^ 0x0046002D0045004DL )
							| ( ( *(long*) ( s.pChars + s.iPos + 13 ) ) ^ 0x004D004700410052L )
							| ( ( *(uint*) ( s.pChars + s.iPos + 17 ) ) ^ 0x4E0045u )
							| ( ( *(ushort*) ( s.pChars + s.iPos + 19 ) ) ^ 0x54 ) ) != 0 ) break;
					if ( !s.MatchTag( 20 ) ) break;

					s.iPos += 20;
					if ( _result.m_SHORT_NAME_FRAGMENT == null ) _result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanChildTag;
					// The child parser moves the shared cursor; its out flag says whether a
					// closing tag must be consumed here.
					_result.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal( s, out bScanChildTag ) );

					if ( bScanChildTag ) {

						s.SetCapacity( 22 );
						// A mismatch with the expected closing sequence is passed to s.EndTag, and
						// the cursor then still moves past 21 characters.
						if ( ( ( ( *(uint*) ( s.pChars + s.iPos ) ) ^ 0x2F003Cu )
							| ( ( *(long*) ( s.pChars + s.iPos + 2 ) ) ^ 0x0052004F00480053L )
							| ( ( *(long*) ( s.pChars + s.iPos + 6 ) ) ^ 0x0041004E002D0054L )
							| ( ( *(long*) ( s.pChars + s.iPos + 10 ) ) ^ 0x0046002D0045004DL )
							| ( ( *(long*) ( s.pChars + s.iPos + 14 ) ) ^ 0x004D004700410052L )
							| ( ( *(uint*) ( s.pChars + s.iPos + 18 ) ) ^ 0x4E0045u )
							| ( ( *(ushort*) ( s.pChars + s.iPos + 20 ) ) ^ 0x54 ) ) != 0 ) {

							s.EndTag( "SHORT-NAME-FRAGMENT" );
						}
						s.iPos += 21;

						if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
						else s.SkipText();
					}
				}
				// Drops spare list capacity once no more children follow.
				if ( _result.m_SHORT_NAME_FRAGMENT != null ) _result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iLevel--;

				s.SkipWhiteSpace();
			} else s.SkipWhiteSpace();
			return _result;
		}
	}
}
