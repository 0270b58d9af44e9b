/*
 * Serializes and parses an XML element whose children are a list of SYMBOL_PROPS entries. ToXml
 * writes the element through ToXmlImpl and then a line break, and each child writes itself through
 * its own ToXml. FromXml wraps the string in a scanner, and FromXmlImpl reads from the scanner's
 * current position, reading raw UTF-16 characters through pointers and handing each SYMBOL-PROPS
 * child to SYMBOL_PROPS.FromXmlImpl on the same scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES
        {

		#region Class Member Variables

		//***************************************
		// Class member variables
		//***************************************
		protected List< SYMBOL_PROPS > m_SYMBOL_PROPS;

		#endregion	// Class Member Variables

		//***************************************
		// Properties
		//***************************************
		#region Properties


		public List< SYMBOL_PROPS > SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
			set { m_SYMBOL_PROPS = value; }
		}


		#endregion	// Properties
		#region ToXml
		//************************************
		// ToXml
		//************************************
		public void ToXml(XmlStreamWriter sbXml, string sTag )
		{
			//-----------------------------------
			// ToXml()
			//-----------------------------------
			ToXmlImpl( sbXml, sTag );

			//-----------------------------------
			// Generate correct line ending
			//-----------------------------------
			sbXml.Append( "\r\n" ) ;
		}

		#endregion	// ToXml
		#region ToXml impl.
		//************************************
		// ToXml impl.
		//************************************
		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag )
		{
			//-----------------------------------
			// Open tag
			//-----------------------------------
			int iTagLength = 5 + sTag.Length;
			// The length is reserved before the pieces are appended; for a tag "NAMESPACES" (10
			// characters) it is 15.
			sbXml.AddStringLength( ( uint )iTagLength );
			sbXml.Append( "<" );
			sbXml.Append( sTag );
			sbXml.Append( ">\r\n" );

			//-----------------------------------
			// Property SYMBOL-PROPS
			//-----------------------------------
			if ( m_SYMBOL_PROPS != null )
			{
				// A null list writes no children, and null entries inside the list are skipped, so
				// the element can come out empty.
				foreach ( SYMBOL_PROPS _item in m_SYMBOL_PROPS )
				{
					if ( _item != null )
					{
						_item.ToXml( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" ) ;
					}
				}
			}

			//-----------------------------------
			// Close tag
			//-----------------------------------
			sbXml.AddEndTagName( sTag );
		}

		#endregion	// ToXml impl.
		#region FromXml
		//************************************
		// FromXml
		//************************************
		// Used to deserialize class from an Xml string, by the user.
		public static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES FromXml( string sXml )
		{
			// The scanner is disposed when parsing ends, and the end-tag flag from FromXmlImpl is
			// not used here.
			using ( XmlScanner s = new XmlScanner( sXml, "NAMESPACES", false ) )
			{
				bool bScanEnd;
				DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES_Var = FromXmlImpl( s, out bScanEnd );
				return DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES_Var;
			}
		}

		#endregion	// FromXml
		#region FromXmlImpl
		//************************************
		// FromXmlImpl
		//************************************
		// Used to deserialize class from an Xml string
		internal static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES FromXmlImpl( XmlScanner s, out bool bScanEndTag )
		{
			//-----------------------------------
			// Looking for pointer arithmetics ?
			//-----------------------------------
			// All pointer arithmetics are done using unsigned longs
			// This is needed since the checked operator does not
			// seem to work correctly with signed types.
			unsafe
			{
				DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar = new DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES( );

				//-----------------------------------
				// Code to scan opening tag
				//-----------------------------------

				bScanEndTag = true;
				// A '>' right at the position means the opening tag is already finished. Otherwise
				// FindTagEnd decides, and its result controls whether child elements are scanned
				// at all.
				if ( *((char*)s.m_pc + s.m_uElementStartPosition) == '>' )
				{
					s.m_uElementStartPosition += 1;
				}
				else
				{
					bScanEndTag = s.FindTagEnd( );
				}

				if (bScanEndTag)
				{ 
					// Pushes the expected child name onto the scanner's tag stack; the matching
					// decrement after the loop keeps the stack balanced.
					s.m_iTagCounter++;
					s.tagArray[ s.m_iTagCounter ] = "SYMBOL-PROPS";
					while ( true )
					{
						s.SkipWhitespace();
						s.advanceCheck(14);
						// Checks for '<' and 'S', then ORs three 8-byte differences against fixed
						// constants, where any nonzero result is a mismatch, and checks the word
						// boundary after 13 characters. Any failure ends the child loop, leaving
						// the position at the non-matching content.
						if ( ( *((char*)s.m_pc + (s.m_uElementStartPosition)) != '<' || *((char*)s.m_pc + (s.m_uElementStartPosition + 1)) != 'S' || ( *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 1) * 2)))) - 18577679181217875 | *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 5) * 2)))) - 22518191415361615 | *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 9) * 2)))) - 23362766669545554 ) != 0  || !s.verifyTagWordBoundary( 13 ) ) )
						{
							break;
						}
						// Steps past "<SYMBOL-PROPS", so the child parser starts at its attributes
						// or '>'.
						s.m_uElementStartPosition += 13;

						// Create list if needed
						if ( s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar.m_SYMBOL_PROPS == null )
						{
							// The list is created only when the first child appears, so an element
							// without children leaves it null.
							s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar.m_SYMBOL_PROPS = new List< SYMBOL_PROPS >();
						}

						bool XbScanEnd;
						// The child's out flag reports whether its opening tag ended with content,
						// which means a separate closing tag must follow.
						s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar.m_SYMBOL_PROPS.Add( ValreRex.ASLL.SYMBOL_PROPS.FromXmlImpl( s, out XbScanEnd ) );
	
						if ( XbScanEnd == true ) // Element was not empty -> scan closing tag
						{
							s.advanceCheck(15);
							// A 4-byte read at the start plus the same three 8-byte constants,
							// shifted two characters further, must all match. Otherwise a mismatch
							// exception names the expected tag.
							if ( ( (long)( *((uint*)((byte*)s.m_pc + (s.m_uElementStartPosition)* 2)) - 3080252u ) | *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 2) * 2)))) - 18577679181217875 | *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 6) * 2)))) - 22518191415361615 | *((long*)(((byte*)s.m_pc + ((s.m_uElementStartPosition + 10) * 2)))) - 23362766669545554) != 0 )
							{
								s.throwMismatchException( "SYMBOL-PROPS" );
							}
				
							// Advances 14 characters, past "</SYMBOL-PROPS", then accepts either
							// '>' at once or whitespace before it.
							s.m_uElementStartPosition += 15 - 1;
							if ( *((char*)s.m_pc + s.m_uElementStartPosition) == '>' ) 
							{
								s.m_uElementStartPosition += 1;
							}
							else
							{
								s.skipWhitespaceAndTagEnd( );
							}  
						}
					}

					//-----------------------------------
					// Shrinking list to minimum size, to save memory
					//-----------------------------------
					if ( s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar.m_SYMBOL_PROPS != null )
					{
						// Runs only when at least one child was read.
						s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar.m_SYMBOL_PROPS.TrimExcess( );
					}
					s.m_iTagCounter--;
					s.SkipWhitespace();
				}
				else
				{
					// User is responsible for throwing exception here if this is required.
					s.SkipWhitespace();
				}

				// The object is returned even when the opening tag ended without content; then its
				// list stays null.
				return s_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACESVar;
			}
		}

		#endregion	// FromXmlImpl
        }
}
