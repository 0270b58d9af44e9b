/*
 * Writes a WAIT_POINTTRIGGER_REF as one XML element and reads it back from a string. __ToXml emits
 * DEST every time, adds S, T, BASE, BLUEPRINT-VALUE and INDEX only when they are non-null, and
 * writes Value as the element's text. __FromXml walks the start tag by comparing raw characters at
 * the scanner's cursor, fills the matching fields and rejects repeated attributes, then reads the
 * text content. The table g_oaRTE__EVENT__SUBTYPES_ENUM maps DEST in both directions, from enum to
 * name when writing and from name to enum when reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WAIT_POINTTRIGGER_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class WAIT_POINTTRIGGER_REF : ARRefBase
	{
		#region Properties

		/// <summary>
		/// Written out as the name at index (int)m_DEST in g_oaRTE__EVENT__SUBTYPES_ENUM, and read
		/// back through that same table.
		/// </summary>
		protected RTE_EVENT__SUBTYPES_ENUM	m_DEST;
		protected string					m_Value;
		
		#region CAPTION:'public RTE_EVENT__SUBTYPES_ENUM DEST'
		/// <summary>
		/// Indicator on which the OS Task shall react. Rationale: For marking the indicator which will be handled this information is necessary. Additionally we might have a system design which early transforms the input event into another event. Additionally this distiguishes from local triggers.
		/// </summary>
		#endregion	// PROPCAPTION
		public RTE_EVENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		
		#region CAPTION:'public String Value'
		/// <summary>
		/// Value 
		/// </summary>
		#endregion	// PROPCAPTION
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		#endregion

		#region Serialization Methods

		#region Write

		/// <summary>
		/// Writes the element and then ends the line; __ToXml alone writes the element without the
		/// line end.
		/// </summary>
		public override void ToXml( XmlStreamWriter	sbXml,
									string			sTag,
									string			sType 	)
		{
			ContractUtils.requires( this != null, SOURCEINFO.pos, "ContractFAIL");

			__ToXml( sbXml, sTag, sType );
			sbXml.AppendEol();
		}
		
		internal void __ToXml( XmlStreamWriter	sbXml,
										string			sTag,
										string			sType 	)
		{
			// This is a size estimate passed to EnsureRoom. Each attribute gets a fixed allowance
			// plus 8 times its string length when present. For sTag "TRIGGER-REF" (11 characters)
			// and every optional string null, it comes to 5+11+8+38+5+5+8+19+9+21+12 = 141.
			int	iLen	=	5 + sTag.Length
						+   8 + 38 +
						+   5 + ( ( m_S == null ) ? 0 : m_S.Length * 8 )
						+   5 + ( ( m_T == null ) ? 0 : m_T.Length * 8 )
						+   8 + ( ( m_BASE == null ) ? 0 : m_BASE.Length * 8 )
						+  19 + ( ( m_BLUEPRINT_VALUE == null ) ? 0 : m_BLUEPRINT_VALUE.Length * 8 )
						+   9 + ( ( m_INDEX == null ) ? 0 : m_INDEX.Length * 8 )
						+  21
						+						12;
			sbXml.EnsureRoom( (uint)iLen );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			
			// The type attribute is added only when the caller expects some other type name for
			// this tag.
			if ( sType != "WAIT-POINTTRIGGER-REF" )
			{
				sbXml.Append( " xsi:type=\"WAIT-POINTTRIGGER-REF\"");
			}
			
			{
				sbXml.Append( " DEST=\"");
				// DEST is always written, but a value of 17 or more gives an empty DEST="" because
				// the table is not indexed.
				if((int)m_DEST < 17)
				{
					sbXml.Append( g_oaRTE__EVENT__SUBTYPES_ENUM[(int)m_DEST]);
				}
				sbXml.Append( '\"');
			}

			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.WriteXmlValue( m_S );
				sbXml.Append( '\"' );
			}

			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.WriteXmlValue( m_T );
				sbXml.Append( '\"' );
			}

			if ( m_BASE != null )
			{
				sbXml.Append( " BASE=\"" );
				sbXml.WriteXmlValue( m_BASE );
				sbXml.Append( '\"' );
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.WriteXmlValue( m_BLUEPRINT_VALUE );
				sbXml.Append( '\"' );
			}

			if ( m_INDEX != null )
			{
				sbXml.Append( " INDEX=\"" );
				sbXml.WriteXmlValue( m_INDEX );
				sbXml.Append( '\"' );
			}
			
			// The start tag is always closed with '>' and an end tag follows, even when Value is
			// null, so the writer never produces a self-closing element.
			sbXml.Append( '>' );
			
			if ( m_Value != null )
			{
				sbXml.WriteXmlValue( m_Value );
			}

			sbXml.WriteEndElement( sTag );
		}

		#endregion Write

		#region Read

		/// <summary>
		/// The out flag from __FromXml is discarded because no caller is reading further elements
		/// from this scanner.
		/// </summary>
		public static WAIT_POINTTRIGGER_REF FromXml(String sXml)
		{
			ContractUtils.requires( sXml != null, SOURCEINFO.pos, "ContractFAIL");

			using ( XmlScanner oScanner = new XmlScanner( sXml, "TRIGGER-REF", false ) )
			{
				return __FromXml( oScanner, out bool bIgnored);
			}
		}

		internal static unsafe WAIT_POINTTRIGGER_REF __FromXml( XmlScanner oScanner, out bool bScanEndTag )
		{
			WAIT_POINTTRIGGER_REF oResult = new WAIT_POINTTRIGGER_REF();
			
			// There is one flag per attribute in matching order (DEST, S, T, BASE,
			// BLUEPRINT-VALUE, INDEX). The flags catch duplicates, and bFound0 also decides
			// whether the required DEST was seen.
			bool	bFound0	=	false;
			bool	bFound1	=	false;
			bool	bFound2	=	false;
			bool	bFound3	=	false;
			bool	bFound4	=	false;
			bool	bFound5	=	false;
			
			while ( true )
			{
				oScanner.oGetAttribNextArgStart();
				// The widest check below reads four 64-bit words, covering 16 characters from
				// uiStart, so room for 16 is requested before any comparison.
				oScanner.EnsureRoom( 16 );

				oScanner.m_sNextAttribExpected = "DEST";
				// The single-character test at +1 rejects most names cheaply before the 64-bit
				// comparison. On a match the cursor moves past the name and the '='.
				if ( oScanner.aushXml[ oScanner.uiStart+1 ] == 'E'
				  && oScanner.ullGetLongAt( oScanner.uiStart ) == 0x0054005300450044	//	"DEST"
				  && oScanner.aushXml[ oScanner.uiStart+4 ] == '=' )
				{
					oScanner.uiStart			+= 5;
					
					if ( bFound0 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "DEST", oScanner.strXmlSource );	
					}

					// uiGetEnumValue turns the quoted name back into its index in the same table
					// the writer uses.
					oResult.m_DEST = (RTE_EVENT__SUBTYPES_ENUM)oScanner.uiGetEnumValue(g_oaRTE__EVENT__SUBTYPES_ENUM);

					bFound0 = true;
				}
				else if ( oScanner.aushXml[ oScanner.uiStart + 0 ] == 'S'
					 &&   oScanner.aushXml[ oScanner.uiStart + 1 ] == '=' )
				{
					oScanner.m_sNextAttribExpected	=	"S";
					oScanner.uiStart				+= 2;

					if ( bFound1 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "S", oScanner.strXmlSource );	
					}

					// Both S and T are matched on one letter plus '='. This works only because no
					// other recognised name starts with S or T.
					oResult.m_S = oScanner.strGetWrappedValue();

					bFound1 = true;
				}
				else if ( oScanner.aushXml[ oScanner.uiStart + 0 ] == 'T'
					 &&   oScanner.aushXml[ oScanner.uiStart + 1 ] == '=' )
				{
					oScanner.m_sNextAttribExpected = "T";
					oScanner.uiStart				+= 2;
					
					if ( bFound2 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "T", oScanner.strXmlSource );	
					}

					oResult.m_T = oScanner.strGetWrappedValue();

					bFound2 = true;
				}
				else if (  oScanner.aushXml[ oScanner.uiStart + 1 ] == 'A'
					 &&    oScanner.ullGetLongAt( oScanner.uiStart + 0 ) == 0x0045005300410042	//	"BASE"
					 &&    oScanner.aushXml[ oScanner.uiStart + 4 ] == '=' )
				{
					oScanner.m_sNextAttribExpected = "BASE";
					oScanner.uiStart				+= 5;
					
					if ( bFound3 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "BASE", oScanner.strXmlSource );	
					}

					oResult.m_BASE = oScanner.strGetWrappedValue();

					bFound3 = true;
				}
				else if (  oScanner.aushXml[ oScanner.uiStart + 1 ] == 'L'
					 &&    oScanner.ullGetLongAt( oScanner.uiStart + 0 ) == 0x00450055004C0042	//	"BLUE"
					 &&    oScanner.ullGetLongAt( oScanner.uiStart + 4 ) == 0x004E004900520050	//	"PRIN"
					 &&    oScanner.ullGetLongAt( oScanner.uiStart + 8 ) == 0x00410056002D0054	//	"T-VA"
					 &&    oScanner.ullGetLongAt( oScanner.uiStart +12 ) == 0x003D00450055004C	//	"LUE="
					)
				{
					oScanner.m_sNextAttribExpected = "BLUEPRINT-VALUE";
					oScanner.uiStart				+= 16;
					
					if ( bFound4 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "BLUEPRINT-VALUE", oScanner.strXmlSource );	
					}

					oResult.m_BLUEPRINT_VALUE = oScanner.strGetWrappedValue();

					bFound4 = true;
				}
				else if (  oScanner.aushXml[ oScanner.uiStart + 1 ] == 'N'
					 &&    oScanner.ullGetLongAt( oScanner.uiStart + 0 ) == 0x00450044004E0049	//	"INDE"
					 &&    oScanner.aushXml[ oScanner.uiStart + 4 ] == 'X'
					 &&    oScanner.aushXml[ oScanner.uiStart + 5 ] == '=' )
				{
					oScanner.m_sNextAttribExpected = "INDEX";
					oScanner.uiStart				+= 6;
					
					if ( bFound5 )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( Error.DUPLICATE_ATTRIB, "INDEX", oScanner.strXmlSource );	
					}

					oResult.m_INDEX = oScanner.strGetWrappedValue();

					bFound5 = true;
				}
				else if( oScanner.aushXml[ oScanner.uiStart + 0 ] == '>' ||
						 ( oScanner.aushXml[ oScanner.uiStart + 0 ] == '/' && oScanner.aushXml[ oScanner.uiStart + 1 ] == '>' ) )
				{
					// Either '>' or '/>' ends the attribute list, leaving uiStart on that
					// character.
					break;
				}
				else
				{
					// Attributes this loop does not recognise are skipped rather than rejected.
					oScanner.m_sNextAttribExpected = "INDEX";
					oScanner.SkipAttribute();
				}
			}
			oScanner.m_sNextAttribExpected	=	null;

			// DEST is the only attribute whose absence fails parsing. The error names the element,
			// not the attribute.
			if ( ! bFound0 )						  
			{
				throw new ValreRex.Xml.Helper.XmlScanException( Error.REQUIRED_ATTRIB, "WAIT-POINTTRIGGER-REF", oScanner.strXmlSource );	
			}

			bScanEndTag = true;

			// With '>' the element has content, and stepping past it puts the cursor at the text.
			// Otherwise oScanToEndOfStart handles the '/>' form, and its return decides whether an
			// end tag is read.
			if ( oScanner.aushXml[ oScanner.uiStart ] == '>' )
			{
				oScanner.uiStart++;
			}
			else
			{
				bScanEndTag = oScanner.oScanToEndOfStart();
			}

			if( bScanEndTag )
			{
				// Value is built from the text content followed by whatever strReadEndTag returns.
				// Both branches then move the scanner on to its next argument start.
				var str = oScanner.ReadTextContent();

				oResult.m_Value = str + oScanner.strReadEndTag();
				
				oScanner.oGetAttribNextArgStart();
			}
			else
			{
				oScanner.oGetAttribNextArgStart();
			}
	
			return oResult;
		}
		#endregion Read

		#endregion Serialization Methods
	}
}
