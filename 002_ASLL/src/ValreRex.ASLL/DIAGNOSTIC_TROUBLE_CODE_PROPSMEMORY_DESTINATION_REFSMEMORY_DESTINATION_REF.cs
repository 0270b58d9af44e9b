/*
 * Maps a MEMORY-DESTINATION-REF element to and from XML: a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's text. WriteXmlContent
 * writes the start tag with those attributes, the escaped text and the end tag, and ToXml adds a
 * line break after it. Parse runs in two steps on one scanner: first a loop that reads attributes
 * in any order until '>' or '/>', then the text content if the element is not empty. FromXml is
 * the string entry point into Parse.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	// 
	// Gorf-XML-Methods for ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF
	// 
	public partial class DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF : ARRefBase
	{
		// member variables
		protected DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Holds the element's text; Parse leaves it null for an empty element, and WriteXmlContent
		/// then writes no text.
		/// </summary>
		protected string m_Value;

		// attributes and children
        public DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM DEST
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

		// xml serialization
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Gorf.Breathe();

			WriteXmlContent( sbXml, sTag, sType );
			sbXml.WriteData( (char)13, (char)10 );
		}

		internal void WriteXmlContent( XmlStreamWriter sbXml, string sTag, string sType )
		{
			uint   uiLen;

			// The size hint adds fixed counts for the tag, the xsi:type and DEST parts and each
			// attribute name, plus eight per character of every non-null string attribute; with
			// only S set to 3 characters, a 20-character tag gives 25 + 50 + 5 + 24 + 5 + 8 + 19 +
			// 9 + 86 = 231.
			uiLen =  5 + (uint)sTag.Length + /* xsi:type */ 8 + 42 + /* DEST */ 5 + (uint)((m_S == null) ? (0) : (m_S.Length<<3)) + /* S */ 5 + (uint)((m_T == null) ? (0) : (m_T.Length<<3)) + /* T */ 8 + (uint)((m_BASE == null) ? (0) : (m_BASE.Length<<3)) + /* BASE */ 19 + (uint)((m_BLUEPRINT_VALUE == null) ? (0) : (m_BLUEPRINT_VALUE.Length<<3)) + /* BLUEPRINT_VALUE */ 9 + (uint)((m_INDEX == null) ? (0) : (m_INDEX.Length<<3)) + /* INDEX */ 74 + 12;


			sbXml.SetLengthByWrittenDataIfLargerThan( uiLen );


			sbXml.WriteData( '<' );
			sbXml.WriteData( sTag );

			// xsi:type is written only when the caller's type name differs from this class's own
			// name.
			if ( sType != "DIAGNOSTIC-TROUBLE-CODE-PROPSMEMORY-DESTINATION-REFSMEMORY-DESTINATION-REF" )
			{
				sbXml.WriteData( " xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-PROPSMEMORY-DESTINATION-REFSMEMORY-DESTINATION-REF\"" );
			}

			sbXml.WriteData( " DEST=\"" );


			// Only enum values below 4 index the mapping table; any other value leaves DEST=""
			// empty.
			if ( (int)m_DEST < 4 )
			{
				sbXml.WriteRaw( MappingInformation.m_saDIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM_39[(int)m_DEST] );
			}

			sbXml.WriteData( (char)'"' );

			// Each optional attribute appears only when its value is not null, and its value is
			// escaped before writing.
			if ( m_S != null )
			{
				sbXml.WriteData( " S=\"" );

				sbXml.WriteEscaped(m_S);
				sbXml.WriteData( (char)'"' );
			}

			if ( m_T != null )
			{
				sbXml.WriteData( " T=\"" );

				sbXml.WriteEscaped(m_T);
				sbXml.WriteData( (char)'"' );
			}

			if ( m_BASE != null )
			{
				sbXml.WriteData( " BASE=\"" );

				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteData( (char)'"' );
			}

			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.WriteData( " BLUEPRINT-VALUE=\"" );

				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteData( (char)'"' );
			}

			if ( m_INDEX != null )
			{
				sbXml.WriteData( " INDEX=\"" );

				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteData( (char)'"' );
			}

			sbXml.WriteData( (char)'>' );

			if ( m_Value != null )
			{
				sbXml.WriteEscaped(m_Value);
			}
			
			sbXml.WriteEndTag(sTag);
		}

		// xml deserialization
		public static DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF FromXml( string sXml )
		{
			Gorf.Breathe();

			using ( XmlScanner scan = new XmlScanner( sXml, "MEMORY-DESTINATION-REF", false ) )
			{
				bool bDummy;
				return Parse( scan, out bDummy );
			}
		}

		unsafe internal static DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF Parse( XmlScanner data, out bool bScanEndTag )
		{
			DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF result = new DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF();
			// One flag per attribute detects repeats and, for DEST, its absence after the loop.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			
			// attributes
			while ( true )
			{
				data.SkipWhitespace();
				data.EnsureBufferLength(16);
				// CurrentName is set to each attribute before it is tried and cleared to null once
				// the attribute loop ends.
				data.CurrentName = 
					"DEST";
				// A single character is checked first, before the wider packed comparison of the
				// name and its '='.
				if ( data.pText[data.iPos+1] == 'E' &&
					( *((ulong*)(data.pText + (data.iPos+0))) - (ulong)23644254530502724 |
					 (ulong)(uint)( *((ushort*)(data.pText + (data.iPos+4))) - 61 ) ) == 0 )
				{
					// Each match advances past the name plus one for the '='; DEST gives 5,
					// BLUEPRINT-VALUE gives 16 and INDEX gives 6.
					data.iPos += 5;
					
					if ( bDEST )
					{
						// A repeated attribute throws right away, before its value is read.
						throw new XmlScanException( Error.DuplicateAttribute, "DEST", data.iCurrentLine );
					}
					// ReadEnumAttribute looks the value up in the same mapping table the writer
					// uses, and its result is cast to the enum.
					result.m_DEST = (DIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM)(data.ReadEnumAttribute( MappingInformation.m_saDIAGNOSTIC_MEMORY_DESTINATION__SUBTYPES_ENUM_39 ));
					bDEST = true;
				}
				else
				{
					data.CurrentName = 
						"S";
					if ( *((uint*)(data.pText + data.iPos)) == 3997779 ) // S=
					{
						data.iPos += 2;
						
						if ( bS )
						{
							throw new XmlScanException( Error.DuplicateAttribute, "S", data.iCurrentLine );
						}
						
						result.m_S = data.ReadAttributeValue();
						bS = true;
					}
					else
					{
						data.CurrentName = 
							"T";
						if ( *((uint*)(data.pText + data.iPos)) == 3997780 ) // T=
						{
							data.iPos += 2;
							
							if ( bT )
							{
								throw new XmlScanException( Error.DuplicateAttribute, "T", data.iCurrentLine );
							}
							
							result.m_T = data.ReadAttributeValue();
							bT = true;
						}
						else
						{
							data.CurrentName = 
								"BASE";
							if ( data.pText[data.iPos+1] == 'A' &&
								( *((ulong*)(data.pText + (data.iPos+0))) - (ulong)19422129879580738 |
								 (ulong)(uint)( *((ushort*)(data.pText + (data.iPos+4))) - 61 ) ) == 0 )
							{
								data.iPos += 5;

								if ( bBASE )
								{
									throw new XmlScanException( Error.DuplicateAttribute, "BASE", data.iCurrentLine );
								}
								
								result.m_BASE = data.ReadAttributeValue();
								bBASE = true;
							}
							else
							{
								data.CurrentName = 
									"BLUEPRINT-VALUE";
								if ( data.pText[data.iPos+1] == 'L' &&
									(( *((ulong*)(data.pText + (data.iPos+0))) - (ulong)19422138470236226 |
									*((ulong*)((data.pText + (data.iPos+0)) + 4)) - (ulong)21955361721417808 |
									*((ulong*)((data.pText + (data.iPos+0)) + 8)) - (ulong)18296242856329300 |
									*((ulong*)((data.pText + (data.iPos+0)) + 12)) - (ulong)17170269937664076 ) == 0 ) )
								{
									data.iPos += 16;

									if ( bBLUEPRINT_VALUE )
									{
										throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", data.iCurrentLine );
									}
									
									result.m_BLUEPRINT_VALUE = data.ReadAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									data.CurrentName = 
										"INDEX";
									if ( data.pText[data.iPos+1] == 'N' &&
										(( *((ulong*)(data.pText + (data.iPos+0))) - (ulong)19422065455923273 |
										 (ulong)( *((uint*)(data.pText + (data.iPos+4))) - (uint)3997784 ) ) ) == 0 )
									{
										data.iPos += 6;

										if ( bINDEX )
										{
											throw new XmlScanException( Error.DuplicateAttribute, "INDEX", data.iCurrentLine );
										}
										
										result.m_INDEX = data.ReadAttributeValue();
										bINDEX = true;
									}
									else if (data.pText[data.iPos] != '>' && 
											((data.pText[data.iPos] != '/') || (data.pText[data.iPos + 1] != '>') ) )
									{
										data.SkipUnknownAttribute();
									}
									else
									{
										break;
									}
								}
							}
						}
					}
				}
			}

			data.CurrentName = null;

			// DEST is the one required attribute; without it Parse throws, naming this element
			// type.
			if ( !bDEST )
			{
				throw new XmlScanException( Error.MissingAttribute, "DIAGNOSTIC-TROUBLE-CODE-PROPSMEMORY-DESTINATION-REFSMEMORY-DESTINATION-REF", data.iCurrentLine );
			}
			
			bScanEndTag = true;

			// A '>' is consumed directly; otherwise CheckEmptyElementAfterAttributes decides
			// whether text may follow.
			if ( data.pText[data.iPos] == '>' )
			{
				++data.iPos;
			}
			else
			{
				bScanEndTag = data.CheckEmptyElementAfterAttributes();
			}

			if ( bScanEndTag )
			{
				// text
				string sTmp;
				
				sTmp = data.ReadLeadingText();
				// The leading and remaining text are concatenated into Value, so an element with
				// content gets a non-null Value.
				result.m_Value = sTmp + data.ReadRemainingText();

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
