/*
 * Reads and writes an XML element whose children are repeated AUDIENCE elements, each held as a
 * DIAGNOSTIC_AUDIENCE_ENUM in one list. ToXml writes the opening tag, lets each non-null list item
 * write itself, then closes the tag. FromXml wraps the text in a scanner and passes it to the
 * static Impl. That Impl pushes the child name on the scanner's tag stack, reads children while
 * the next tag matches, and pops the name again. When no child is found the list stays null rather
 * than empty.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES
    {
		protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
		public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
		{
			get { return m_AUDIENCE; }
			set { m_AUDIENCE = value; }
		}


		public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			Helpers.AssertPrecondition();
			Impl( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void Impl( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			// Capacity hint for the opening tag: '<', the name, '>' and CRLF take the name length
			// plus 4, so for example "AUDIENCES" gives 14.
			int nEstLength = 5 + sTag.Length;
			sbXml.PreInsert( (uint)nEstLength );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_AUDIENCE != null )
				{
				foreach ( DIAGNOSTIC_AUDIENCE_ENUM diagnosticaudienceenum in m_AUDIENCE )
				{
					if ( diagnosticaudienceenum != null )
					{
						diagnosticaudienceenum.ToXml( sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM" );
					}
				}
			}

			sbXml.CloseTag( sTag );
		}

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES FromXml( string sXml )
		{
			Helpers.AssertPrecondition();
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "AUDIENCES", false ) )
			{
				bool bScanEndTag;
				return Impl( s, out bScanEndTag );
			}
		}

		internal unsafe static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES Impl( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
		{
			DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES self = new DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES();
			bScanEndTag = true;
			// A '>' here means the open tag has ended. Otherwise the scanner moves past the rest
			// of the tag, and its result decides whether children are read at all.
			if ( scanner.pchSrc[ scanner.nOffset ] == '>' )
			{
				scanner.nOffset++;
			}
			else
			{
				bScanEndTag = scanner._ScanToEndOfTagOrSelfCloseTag();
			}

			if ( bScanEndTag )
			{
				scanner.nTop++;
				scanner.tagStack[ scanner.nTop ] = "AUDIENCE";
				while ( true )
				{
					scanner._ScanPastEmpties();
					scanner.EST( 10 );

					// Each long read packs four UTF-16 chars, with the first char in the low 16
					// bits on a little-endian layout, so this matches "<AUDIENCE" (9 chars). Any
					// other next tag ends the list.
					if ( !( scanner.pchSrc[ scanner.nOffset ] == '<' && scanner.pchSrc[ scanner.nOffset + 1 ] == 'A'
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 1 ] ==
							( (long)'A' | ( (long)'U' << 16 ) | ( (long)'D' << 32 ) | ( (long)'I' << 48 ) )
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 5 ] ==
							( (long)'E' | ( (long)'N' << 16 ) | ( (long)'C' << 32 ) | ( (long)'E' << 48 ) )
						&& scanner.FAVAIL( 9 ) ) )
						{
							break;
						}

					scanner.nOffset += 9;

					if ( self.m_AUDIENCE == null )
					{
						self.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
					}

					bool _recs;
					self.m_AUDIENCE.Add( DIAGNOSTIC_AUDIENCE_ENUM.Impl( scanner, out _recs ) );
					if ( _recs )
					{
						scanner.EST( 11 );
						// Matches the 10-char "</AUDIENCE" the same way. When something else comes
						// next, _SkipOver is called before the offset steps past the name and the
						// closing '>'.
						if ( !( *(uint*)&scanner.pchSrc[ scanner.nOffset ] ==
									( (uint)'<' | ( (uint)'/' << 16 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 2 ] ==
									( (long)'A' | ( (long)'U' << 16 ) | ( (long)'D' << 32 ) | ( (long)'I' << 48 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 6 ] ==
									( (long)'E' | ( (long)'N' << 16 ) | ( (long)'C' << 32 ) | ( (long)'E' << 48 ) ) ) )
						{
							scanner._SkipOver( "AUDIENCE" );
						}

						scanner.nOffset += 10;

						if ( scanner.pchSrc[ scanner.nOffset ] == '>' )
						{
							scanner.nOffset++;
						}
						else
						{
							scanner.ForwardToEndofTag();
						}
					}
				}

				if ( self.m_AUDIENCE != null )
				{
					self.m_AUDIENCE.TrimExcess();
				}

				// Pops the name pushed before the loop; the push and pop must stay paired so the
				// enclosing parser sees its own tag on top.
				scanner.nTop--;

				scanner._ScanPastEmpties();
			}
			else
			{
				scanner._ScanPastEmpties();
			}

			return self;
		}
	}    // class
}
