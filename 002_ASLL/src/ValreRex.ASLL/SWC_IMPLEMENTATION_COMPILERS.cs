/*
 * Reads and writes a COMPILERS container whose COMPILER children are kept in one list. The writer
 * emits the start tag, each non-null child, and the end tag. The reader loops while the next tag
 * is a COMPILER start tag and hands each one to the COMPILER parser. When that parser says a
 * separate closing tag remains, the loop consumes it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_COMPILERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SWC_IMPLEMENTATIONCOMPILERS
	{
// xml sub items
		protected System.Collections.Generic.List<COMPILER> m_COMPILER;
		/// <summary>
		/// Holds the parsed children, or null when there are none. The setter replaces the list
		/// reference without copying.
		/// </summary>
		public System.Collections.Generic.List<COMPILER> COMPILER
		{
			get
			{
				return m_COMPILER;
			}
			set
			{
				m_COMPILER = value;
			}
		}
		public  void ToXml(XmlStreamWriter sbXml, string sTag )
		{
			DevTools.Debug.mAssertValid(); 
			
			

			ToXml_internal( sbXml, sTag );
			sbXml.AppendString( '\r' , '\n' );
		}
		internal void ToXml_internal(XmlStreamWriter sbXml, string sTag )
		{
			// Reserves the tag length plus five characters. For "COMPILERS" (9 characters) that is
			// 14.
			uint uLength = (uint) ( 5 + sTag.Length );			
			sbXml.EnsureCapacityForAnXmlElement( (uint) uLength );
			sbXml.AppendString( '<' );
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );

				if (m_COMPILER != null)
				{
					
					// Null entries are skipped, so they produce no element.
					foreach( COMPILER o in m_COMPILER )
					{
						if( o != null )
						{
							o.ToXml( sbXml, "COMPILER", @"COMPILER");
						}
					}	
				}
			sbXml.AppendString( '<' , '/' ); 
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );
		}
		public static SWC_IMPLEMENTATIONCOMPILERS FromXml(string sXml)
		{
			DevTools.Debug.mAssertValid(); 

			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, @"COMPILERS", false ))
			{
				return FromXml_internal( xmlStreamReader, out bool bScanEndTag);
			}
		}
	
		internal static unsafe SWC_IMPLEMENTATIONCOMPILERS FromXml_internal( XmlStreamReader xmlStreamReader, out bool bScanEndTag) //Компиляторы.
		{
			SWC_IMPLEMENTATIONCOMPILERS  objTempResult = new SWC_IMPLEMENTATIONCOMPILERS();
			bScanEndTag = true;
			// If '>' directly follows the tag name, the start tag is complete and bScanEndTag
			// stays true. Otherwise ScanForClosingCharacter decides whether any content and
			// closing tag follow.
			if ( xmlStreamReader.CharBuffer[xmlStreamReader.uCurrentPosition] == '>')
			{
				xmlStreamReader.uCurrentPosition++;
			}
			else
			{
				bScanEndTag = xmlStreamReader.ScanForClosingCharacter();
			}
			if( bScanEndTag )
			{
				xmlStreamReader.uArrayTagNestedLevel++;
				// Pushes COMPILER as the child name at the next depth of the shared scanner. The
				// matching decrement follows the loop.
				xmlStreamReader.uArrayTagNestedSet[xmlStreamReader.uArrayTagNestedLevel] = @"COMPILER"; //Информация о компиляторе.
				for( ; ; )
				{
					xmlStreamReader.ScanForOpeningCharacter();
					// Reserves 10 characters: '<' plus the 8-character name is 9, plus one.
					xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 10);	
					// "COMPILER" is compared as two four-character ulong blocks at offsets 1 and
					// 5. Their differences are ORed so a single mismatch ends the loop.
					if (!
						(
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition ) << 1)) == 60 && //<
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) == 67 &
						(
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) - 0x0050004D004F0043L) | 	//COMP
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 5 ) << 1)) - 0x00520045004C0049L)	//ILER
						) == 0 && 
						xmlStreamReader.CheckEnoughSpaceForReading(9))
						)
					{
						 break; 

					}
					// Skips '<' and the eight name characters (9 characters in all).
					xmlStreamReader.uCurrentPosition += 9; 
					COMPILER objTemp = ValreRex.ASLL.COMPILER.FromXml_internal( xmlStreamReader , out bool bScanEndElementTag);
// если массив еще не инициализирован, создаем его.
					if( objTempResult.m_COMPILER == null ) //[NOT-USED ATTR] [PARENT-ELEMENT] COMPILERS  
						objTempResult.m_COMPILER = new List<COMPILER>();

					objTempResult.m_COMPILER.Add( objTemp );
					if (bScanEndElementTag)
					{
						// Reserves 11 characters: "</" plus the name is 10, plus the character
						// after it.
						xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 11 );
						if (
							!(
							*(uint* )((byte*) xmlStreamReader.pchXmlPointer + ((xmlStreamReader.uCurrentPosition ) << 1) ) == 0x002F003CU && //</
							(
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 2 ) << 1)) ^ 0x0050004D004F0043L) | 	//COMP
							(((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 6 ) << 1))) ^ 0x00520045004C0049L))	//ILER
							==0)
							)
						{
							xmlStreamReader.ThrowInvalidTagException( @"COMPILER" );
						}
						// Skips "</COMPILER" (10 characters), so the next character should be '>'.
						xmlStreamReader.uCurrentPosition += 10; 
						if (*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition) << 1)) == '>')
						{
							xmlStreamReader.uCurrentPosition++;
	

						}
						else
						{
							// A closing tag with anything but '>' after the name is handled by the
							// scanner's recovery routine.
							xmlStreamReader.ScanForClosingCharacter_InCaseOfXmlClosingTagViolation();
						}
					}
				}
// сокращаем массив до минимума.
				if( objTempResult.m_COMPILER != null )
					objTempResult.m_COMPILER.TrimExcess();
				// Returns to the outer depth and advances to the next '<'. The COMPILERS end tag
				// is left to the caller.
				xmlStreamReader.uArrayTagNestedLevel--;
				xmlStreamReader.ScanForOpeningCharacter();
			}
			else
			{
				xmlStreamReader.ScanForOpeningCharacter();
			}
			return objTempResult;
		}
	}
}
