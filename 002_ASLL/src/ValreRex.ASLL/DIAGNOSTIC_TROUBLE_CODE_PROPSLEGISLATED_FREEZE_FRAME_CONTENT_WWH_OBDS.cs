/*
 * Writes this element and its list of DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL children to
 * an XmlStreamWriter, and reads them back from an XmlScanner. ToXml wraps WriteXmlContent, which
 * writes the start tag, asks each child to write itself, and closes the tag. FromXml builds a
 * scanner over a string and hands it to Parse. Parse consumes the child elements one after
 * another, handing each to the child type's own Parse, and stops at the first tag that is not such
 * a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	// 
	// Gorf-XML-Methods for ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS
	// 
	public class DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS
	{
		// member variables
		protected List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL> m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL;

		// attributes and children

        public List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL> DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL
		{
			get
			{
				return m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL;
			}
			set
			{
				m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL = value;
			}
		}

		// xml serialization
        public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			Gorf.Breathe();

            WriteXmlContent(sbXml, sTag);
            // The trailing carriage return and line feed come only from ToXml, so output written
            // through WriteXmlContent directly ends right after the end tag.
            sbXml.WriteData( (char)13, (char)10 );
		}

        internal void WriteXmlContent( XmlStreamWriter sbXml, string sTag )
		{
			uint   uiLen;
	

			// The size hint is the tag length plus five, so a 10-character tag gives 15; it is
			// passed on before anything is written.
			uiLen =  5 + (uint)sTag.Length;

			sbXml.SetLengthByWrittenDataIfLargerThan( uiLen );

			sbXml.WriteData( '<' );
            sbXml.WriteData( sTag );
			sbXml.WriteData( '>', (char)13, (char)10 );
			
			// A null list and null entries are both skipped, so an element with no children is
			// written as only its start and end tags.
			if ( m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL != null )
			{
				foreach ( DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL ad in m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL )
				{
					if ( ad != null )
					{
						// The child element name is passed as both the tag and the type argument.
						ad.ToXml( sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL", "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL" );
					}
				}
			}
			
			sbXml.WriteEndTag(sTag);
		}

		// xml deserialization
		public static DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS FromXml( string sXml )
		{
			Gorf.Breathe();

			using ( XmlScanner scan = new XmlScanner( sXml, "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS", false ) )
			{
				bool bDummy;
				// Whether the root element had content is not needed here, so Parse's out flag is
				// discarded.
				return Parse( scan, out bDummy );
			}
		}

		unsafe internal static DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS Parse( XmlScanner data, out bool bScanEndTag )
		{
			DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS result = new DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS();
			
			// bScanEndTag stays true when the start tag closes with '>', and otherwise takes
			// CheckEmptyElement's answer; callers use it to decide whether a closing tag must
			// follow.
			bScanEndTag = true;

			if ( data.pText[data.iPos] == '>' )
			{
				++data.iPos;
			}
			else
			{
				bScanEndTag = data.CheckEmptyElement();
			}

			if ( bScanEndTag )
			{
				// children
				++data.iCurrentBookmarkCount;
				// The child name is pushed onto the scanner's bookmark stack for the duration of
				// the child loop and popped again after it.
				data.apsBookmarks[data.iCurrentBookmarkCount] = "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL";
				
				while ( true )
				{
					data.SkipWhitespace();
					// 48 characters are made available before the packed comparison reads up to 48
					// characters from the current position.
					data.EnsureBufferLength(48);

					// Any mismatch in the '<', the 'D', the packed 8-byte words, or a name not
					// ending after 47 characters ends the loop, so the first other tag or text
					// stops child parsing.
					if ( data.pText[data.iPos + 0] != '<' ||
						data.pText[data.iPos + 1] != 'D' ||
						( *((ulong*)(data.pText + (data.iPos + 1))) - (ulong)19985002524115012 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 4)) - (ulong)23644254531158094 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 8)) - (ulong)19140491694243913 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 12)) - (ulong)12666653130358849 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 16)) - (ulong)21955344540631113 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 20)) - (ulong)20547973952372820 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 24)) - (ulong)23362616345886789 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 28)) - (ulong)23081141369307205 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 32)) - (ulong)18859016717729861 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 36)) - (ulong)20547965362765903 |
						*((ulong*)((data.pText + (data.iPos + 1)) + 40)) - (ulong)21955387490631764 |
						(ulong)(*((uint*)((data.pText + (data.iPos + 1)) + 44)) - (uint)4980801) ) != 0 || !data.IsNameTerminated(47) )
					{
						break;
					}
					
					// Skips '<' and the child name, leaving the position at the child's attributes
					// or its '>'.
					data.iPos += 47;
					
					// The list is created only when the first child is found, so an element
					// without children keeps a null list.
					if ( result.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL == null )
					{
						result.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL = new List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL>();
					}

					{
						bool bXmlEndTag;
						result.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.Add( ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.Parse( data, out bXmlEndTag ) );

						// Only a child with content needs its closing tag checked here; an empty
						// child has already been fully consumed.
						if ( bXmlEndTag )
						{
							data.EnsureBufferLength(49);

							if ( ( (ulong)(*((uint*)(data.pText + data.iPos)) - (uint)3080252) |
								*((ulong*)((data.pText + data.iPos) + 2)) - (ulong)19985002524115012 |
								*((ulong*)((data.pText + data.iPos) + 6)) - (ulong)23644254531158094 |
								*((ulong*)((data.pText + data.iPos) + 10)) - (ulong)19140491694243913 |
								*((ulong*)((data.pText + data.iPos) + 14)) - (ulong)12666653130358849 |
								*((ulong*)((data.pText + data.iPos) + 18)) - (ulong)21955344540631113 |
								*((ulong*)((data.pText + data.iPos) + 22)) - (ulong)20547973952372820 |
								*((ulong*)((data.pText + data.iPos) + 26)) - (ulong)23362616345886789 |
								*((ulong*)((data.pText + data.iPos) + 30)) - (ulong)23081141369307205 |
								*((ulong*)((data.pText + data.iPos) + 34)) - (ulong)18859016717729861 |
								*((ulong*)((data.pText + data.iPos) + 38)) - (ulong)20547965362765903 |
								*((ulong*)((data.pText + data.iPos) + 42)) - (ulong)21955387490631764 |
								(ulong)(*((uint*)((data.pText + data.iPos) + 46)) - (uint)4980801) ) != 0 )
							{
								// A different closing tag at this point throws, naming the
								// expected child element.
								data.ThrowUnexpectedEndTag( "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL" );
							}
							
							// Moves past the closing tag's name; a '>' right there is consumed
							// directly, anything else is skipped up to the tag's close.
							data.iPos += 48;

							if ( data.pText[data.iPos] == '>' )
							{
								++data.iPos;
							}
							else
							{
								data.SkipToTagClose();
							}
						}
					}
				}

				if ( result.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL != null )
				{
					// The finished list is trimmed to its element count.
					result.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.TrimExcess();
				}
				
				--data.iCurrentBookmarkCount;
				data.SkipWhitespace();
			}
			else
			{
				data.SkipWhitespace();
			}
			
			return result;
		} // Parse
	}
}
