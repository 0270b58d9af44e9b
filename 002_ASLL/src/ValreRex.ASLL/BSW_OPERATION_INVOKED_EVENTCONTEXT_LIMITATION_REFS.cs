/*
 * Serializes and parses a list element whose children are all CONTEXT-LIMITATION-REF entries, each
 * stored as a BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF. ToXml
 * writes the wrapper tag and asks each non-null child to write itself. FromXml works on a shared
 * XmlScanner: it reads child after child with raw character compares until the next tag is
 * something else. The child parser consumes the child's attributes and content, and this parser
 * then checks the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS;
using System ;
using System.Collections.Generic ;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS
	{
		/// <summary>
		/// Stays null until a child is parsed, so an element with no children reads back with a
		/// null list, not an empty one.
		/// </summary>
		protected List < BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF > m_CONTEXT_LIMITATION_REF;
		public List < BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF > CONTEXT_LIMITATION_REF
		{
			get
			{
				return m_CONTEXT_LIMITATION_REF;
			}
			set
			{
				m_CONTEXT_LIMITATION_REF = value;
			}
		}


		/// <summary>
		/// Public entry point that writes the element and then a trailing CRLF. ToXml2 leaves out
		/// the CRLF so it can be nested inside other output.
		/// </summary>
		public void ToXml ( XmlStreamWriter sbXml , string sTag)
		{
			Protection.Check ( ) ;
			ToXml2 ( sbXml , sTag) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}



		internal void ToXml2 ( XmlStreamWriter sbXml , string sTag)
		{
			// Reserves room only for the wrapper's own markup. Each child calls EnsureCapacity for
			// itself.
			int iLen =
				5 + sTag.Length;


			sbXml.EnsureCapacity ((uint) iLen ) ;



			sbXml.Append ( '<' ) ;
			sbXml.Append ( sTag ) ;
			sbXml.Append ( '>' , '\r' , '\n' ) ;

			if (m_CONTEXT_LIMITATION_REF != null)
			{
				foreach (BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF i in m_CONTEXT_LIMITATION_REF)
				{
					// Null entries are skipped, so they do not survive a write and re-read.
					if (i != null)
					{
						i.ToXml (sbXml , "CONTEXT-LIMITATION-REF" , "BSW-OPERATION-INVOKED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") ;
					}
				}
			}
			sbXml.AppendEndTag ( sTag ) ;
		}

		public static BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
		{
			Protection.Check ( ) ;
			// The scanner is disposed when parsing ends, including when an exception is thrown.
			using (XmlScanner s = new XmlScanner (sXml , "CONTEXT-LIMITATION-REFS" , false) )
			{
				bool bScanEndTag;
				return FromXml (s , out bScanEndTag) ;
			}
		}

		internal static unsafe BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS o =
				new BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS ( ) ;

			bScanEndTag = true;
			// A '>' here means the start tag closed and children follow. Otherwise ScanListEndTag
			// decides, and a false result leaves the list null.
			if (s.Buffer [s.Index] == '>') s.Index ++;
			else bScanEndTag = s.ScanListEndTag();
			if (bScanEndTag)
			{
				// Records the expected child tag at a deeper level. Level is decremented again
				// after the loop, so calls stay balanced.
				s . Level ++ ;
				string [ ] aTags =  s . Tags;
				aTags [ s . Level ] = "CONTEXT-LIMITATION-REF" ;
				while ( true )
				{
					s.Skip ( ) ;
					// Buffers enough characters for the compares below, which read up to Index+23.
					s.EnsureCapacity ( 24 ) ;
					// Each block is subtracted from its constant and the results are ORed
					// together. The total is zero only when every block matches, and IsNameEnd(23)
					// rejects a longer name that starts the same way.
					if ( s.Buffer [ s.Index ] == '<' && s.Buffer [ s.Index + 1 ] == 'C'
						&& ( ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 1u ) << 1 )) - 23644233056321603L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 5u ) << 1 )) - 12666734734999621L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 9u ) << 1 )) - 20548004017143884L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 13u ) << 1 )) - 20548034081390676L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 17u ) << 1 )) - 23081141368913999L )
						   | (long) ( * (uint *) ((byte *)s.Buffer + ( ( s.Index + 21u ) << 1 )) - 4587589u ) ) == 0
						&& s . IsNameEnd ( 23u ) )
					{
						// 23 characters, '<' plus the 22-character tag name, are consumed, so the
						// child parser starts at its attributes.
						s.Index += 23u;
						if (o.m_CONTEXT_LIMITATION_REF == null)
						{
							o.m_CONTEXT_LIMITATION_REF = new List < BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF > ( ) ;
						}
						bool bTagFound_8;
						// bTagFound_8 comes back true when the child had content, which means a
						// separate closing tag must now be checked.
						o.m_CONTEXT_LIMITATION_REF . Add (  BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF . FromXml (s , out bTagFound_8 ));
						if (bTagFound_8)
						{
							s.EnsureCapacity(25);
							// Compares the 24 characters at Index as one two-character block, five
							// four-character blocks and one more two-character block. Any mismatch
							// reports the expected close tag.
							if ( ( (long) ( * (uint *) ((byte *)s.Buffer + ( s.Index << 1 )) - 3080252u )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 2u ) << 1 )) - 23644233056321603L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 6u ) << 1 )) - 12666734734999621L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 10u ) << 1 )) - 20548004017143884L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 14u ) << 1 )) - 20548034081390676L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 18u ) << 1 )) - 23081141368913999L )
							   | (long) ( * (uint *) ((byte *)s.Buffer + ( ( s.Index + 22u ) << 1 )) - 4587589u ) ) != 0 )
								s.Expected_Empty_Close_Tag("CONTEXT-LIMITATION-REF");
							s.Index += 24u;
							// The closing tag must end right after the name. Any other character
							// is reported through Error_Line_Too_Long.
							if (s.Buffer [s.Index] == '>') s.Index ++;
							else s.Error_Line_Too_Long();
						}
					}
					else break;
				}
				// Trimming releases the spare capacity left by repeated Add calls.
				if (o.m_CONTEXT_LIMITATION_REF != null)
				{
					o.m_CONTEXT_LIMITATION_REF . TrimExcess ( ) ;
				}
				s . Level -- ;
				s.Skip ( ) ;
			}
			else
			s.Skip ( ) ;
			return o;
		}

	}
}
