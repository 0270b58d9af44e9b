/*
 * Writes and parses an XML element that wraps at most one of two reference children, held in the
 * single Choice field. ToXml writes the opening tag, hands Choice to its own type's writer and
 * then closes the tag. FromXml builds a scanner over a string, and FromXml_0 walks it by raw
 * character offsets. It tries each child tag in a fixed order, and a second child after one has
 * been read raises a duplicate error.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
	public partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT
	{
		protected ARObjectBase m_Choice;
		public ARObjectBase Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		public void ToXml( XmlStreamWriter sbXml, String sTag )
		{
			RuntimeGuard.Check();
			ToXml_0( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
		}
		internal void ToXml_0( XmlStreamWriter sbXml, String sTag )
		{
			int capacity = 5 + sTag.Length;
			sbXml.EnsureCapacity( ( uint )capacity );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			// A null Choice, or one of neither reference type, produces an element with no
			// children.
			if( m_Choice is DATA_PROTOTYPE_IN_PORT_INTERFACE_REF )
			{
				(( DATA_PROTOTYPE_IN_PORT_INTERFACE_REF )m_Choice).ToXml( sbXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF" );
			}
			if( m_Choice is IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF )
			{
				(( IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF )m_Choice).ToXml( sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF" );
			}
			sbXml.AddClosingTag( sTag );
		}
		public static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT FromXml( string sXml )
		{
			RuntimeGuard.Check();
			using( XmlScanner xscan = new XmlScanner( sXml, "ELEMENT", false ) )
			{
				bool bScanEndTag;
				return FromXml_0( xscan, out bScanEndTag );
			}
		}
		static unsafe bool MatchesAt( XmlScanner s, uint uiOffset, string sText )
		{
			// The buffer holds two-byte characters, so the position is scaled by 2 to get a byte
			// offset; for example, position 10 with offset 0 reads from byte 20. Callers call
			// EnsureCapacity with at least the text length first.
			char* pch = ( char* )( ( byte* )s.m_pchFrom + ( s.m_uiPos + uiOffset ) * 2 );
			for( int i = 0; i < sText.Length; i++ )
			{
				if( pch[i] != sText[i] )
				{
					return false;
				}
			}
			return true;
		}
		internal static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT FromXml_0( XmlScanner s, out bool bScanEndTag )
		{
			unsafe
			{
				SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT root  = new SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT();
				bScanEndTag = true;
				// A '>' here means the start tag is finished and content follows. Otherwise
				// CloseTag handles the rest of the start tag, and a false result means there is no
				// content or end tag to scan.
				if( *( ushort* )( ( byte* )s.m_pchFrom + s.m_uiPos * 2 ) == '>' )
				{
					s.m_uiPos++;
				}
				else
				{
					bScanEndTag = s.CloseTag();
				}
				if( bScanEndTag == true )
				{
					s.IgnoreComment();
					ARObjectBase Choice = null;
					s.m_uiLevel++;
					// Records the candidate child tag one nesting level deeper; the level is
					// restored after each attempt.
					s.m_psstrTagFrom[ s.m_uiLevel ] = "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
					s.EnsureCapacity( 38 );
					// 37 is '<' plus the 36-character name. IsTagNameEnd stops a longer tag name
					// that shares this prefix from matching.
					if( MatchesAt( s, 0, "<DATA-PROTOTYPE-IN-PORT-INTERFACE-REF" ) && s.IsTagNameEnd( 37U ) )
					{
						s.m_uiPos += 37;
						if( Choice != null )
						{
							throw new XmlScanException( Error.DUPLICATED_ROOTTAG, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", s.m_sXml );
						}
						bool bScanEndTag1;
						Choice = DATA_PROTOTYPE_IN_PORT_INTERFACE_REF.FromXml_0( s, out bScanEndTag1 );
						// The end tag is expected only when the child reports one: "</" plus the
						// name is 38 characters, and then a '>' must follow.
						if( bScanEndTag1 )
						{
							s.EnsureCapacity( 39 );
							if( !MatchesAt( s, 0, "</DATA-PROTOTYPE-IN-PORT-INTERFACE-REF" ) )
							{
								s.ThrowExpectedEndTagXMLScanException( "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF" );
							}
							s.m_uiPos += 38;
							if( *( ushort* )( ( byte* )s.m_pchFrom + s.m_uiPos * 2 ) == '>' )
							{
								s.m_uiPos++;
							}
							else
							{
								s.ThrowExpectedCloseBracketTagXMLScanException();
							}
						}
					}
					s.m_uiLevel--;
					s.m_uiLevel++;
					s.m_psstrTagFrom[ s.m_uiLevel ] = "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF";
					s.EnsureCapacity( 56 );
					// 55 is '<' plus the 54-character name. Reading the first alternative earlier
					// makes this branch throw a duplicate error.
					if( MatchesAt( s, 0, "<IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF" ) && s.IsTagNameEnd( 55U ) )
					{
						s.m_uiPos += 55;
						if( Choice != null )
						{
							throw new XmlScanException( Error.DUPLICATED_ROOTTAG, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", s.m_sXml );
						}
						bool bScanEndTag1;
						Choice = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF.FromXml_0( s, out bScanEndTag1 );
						if( bScanEndTag1 )
						{
							s.EnsureCapacity( 57 );
							if( !MatchesAt( s, 0, "</IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF" ) )
							{
								s.ThrowExpectedEndTagXMLScanException( "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF" );
							}
							s.m_uiPos += 56;
							if( *( ushort* )( ( byte* )s.m_pchFrom + s.m_uiPos * 2 ) == '>' )
							{
								s.m_uiPos++;
							}
							else
							{
								s.ThrowExpectedCloseBracketTagXMLScanException();
							}
						}
					}
					s.m_uiLevel--;
					// If neither tag matched, Choice stays null.
					root.m_Choice = Choice;
					s.IgnoreComment();
				}
				else
				{
					s.IgnoreComment();
				}
				// The element is returned even when it had no content.
				return root;
			}
		}
	}
}
