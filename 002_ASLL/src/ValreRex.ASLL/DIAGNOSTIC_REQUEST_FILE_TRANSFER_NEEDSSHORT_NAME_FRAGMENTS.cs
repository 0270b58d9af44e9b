/*
 * Reads and writes an XML element whose children are repeated SHORT-NAME-FRAGMENT elements,
 * collected in a single list. ToXml emits the opening tag, has each non-null fragment write itself
 * under that name, and closes the tag. FromXml builds a scanner over the text and calls the static
 * Impl. That Impl walks the children by comparing raw chars in place, delegates each child's body
 * to the fragment type's Impl, and then consumes the child's closing tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS
    {
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}


		public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			Helpers.AssertPrecondition();
			Impl( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void Impl( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			// Capacity hint: '<', the name, '>' and CRLF need the name length plus 4, so
			// "SHORT-NAME-FRAGMENTS" (20 chars) gives 25.
			int nEstLength = 5 + sTag.Length;
			sbXml.PreInsert( (uint)nEstLength );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_SHORT_NAME_FRAGMENT != null )
				{
				foreach ( SHORT_NAME_FRAGMENT shortnamefragment in m_SHORT_NAME_FRAGMENT )
				{
					if ( shortnamefragment != null )
					{
						shortnamefragment.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}

			sbXml.CloseTag( sTag );
		}

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			Helpers.AssertPrecondition();
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return Impl( s, out bScanEndTag );
			}
		}

		internal unsafe static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS Impl( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
		{
			DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS self = new DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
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
				// Pushes the child name for the nested parse. The matching nTop-- after the loop
				// restores the stack, so both must stay paired.
				scanner.nTop++;
				scanner.tagStack[ scanner.nTop ] = "SHORT-NAME-FRAGMENT";
				while ( true )
				{
					scanner._ScanPastEmpties();
					scanner.EST( 10 + 11 );

					// Compares "<SHORT-NAME-FRAGMENT" in packed pieces: four longs of four UTF-16
					// chars each, one uint for "EN" and a final 'T', 20 chars in all. That count
					// is why the offset then moves by 20.
					if ( !( scanner.pchSrc[ scanner.nOffset ] == '<' && scanner.pchSrc[ scanner.nOffset + 1 ] == 'S'
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 1 ] ==
							( (long)'S' | ( (long)'H' << 16 ) | ( (long)'O' << 32 ) | ( (long)'R' << 48 ) )
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 5 ] ==
							( (long)'T' | ( (long)'-' << 16 ) | ( (long)'N' << 32 ) | ( (long)'A' << 48 ) )
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 9 ] ==
							( (long)'M' | ( (long)'E' << 16 ) | ( (long)'-' << 32 ) | ( (long)'F' << 48 ) )
						&& *(long*)&scanner.pchSrc[ scanner.nOffset + 13 ] ==
							( (long)'R' | ( (long)'A' << 16 ) | ( (long)'G' << 32 ) | ( (long)'M' << 48 ) )
						&& *(uint*)&scanner.pchSrc[ scanner.nOffset + 17 ] ==
							( (uint)'E' | ( (uint)'N' << 16 ) )
						&& scanner.pchSrc[ scanner.nOffset + 19 ] == 'T'
						&& scanner.FAVAIL( 20 ) ) )
						{
							break;
						}

					scanner.nOffset += 20;

					// The list is created only on the first matched child, so an element with no
					// matching child leaves the property null rather than empty.
					if ( self.m_SHORT_NAME_FRAGMENT == null )
					{
						self.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool _recs;
					// Fully qualified because inside this class the bare name SHORT_NAME_FRAGMENT
					// binds to the property, not the type.
					self.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.Impl( scanner, out _recs ) );
					if ( _recs )
					{
						scanner.EST( 22 );
						// The same packed check is applied to the 21-char "</SHORT-NAME-FRAGMENT".
						// When that tag is absent, _SkipOver runs before the offset moves past the
						// name and the closing '>'.
						if ( !( *(uint*)&scanner.pchSrc[ scanner.nOffset ] ==
									( (uint)'<' | ( (uint)'/' << 16 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 2 ] ==
									( (long)'S' | ( (long)'H' << 16 ) | ( (long)'O' << 32 ) | ( (long)'R' << 48 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 6 ] ==
									( (long)'T' | ( (long)'-' << 16 ) | ( (long)'N' << 32 ) | ( (long)'A' << 48 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 10 ] ==
									( (long)'M' | ( (long)'E' << 16 ) | ( (long)'-' << 32 ) | ( (long)'F' << 48 ) ) &&
								*(long*)&scanner.pchSrc[ scanner.nOffset + 14 ] ==
									( (long)'R' | ( (long)'A' << 16 ) | ( (long)'G' << 32 ) | ( (long)'M' << 48 ) ) &&
								*(uint*)&scanner.pchSrc[ scanner.nOffset + 18 ] ==
									( (uint)'E' | ( (uint)'N' << 16 ) ) &&
								scanner.pchSrc[ scanner.nOffset + 20 ] == 'T' ) )
						{
							scanner._SkipOver( "SHORT-NAME-FRAGMENT" );
						}

						scanner.nOffset += 21;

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

				// TrimExcess drops spare list capacity once this element has been fully parsed.
				if ( self.m_SHORT_NAME_FRAGMENT != null )
				{
					self.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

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
