/*
 * Converts a CODE-DESCRIPTORS container and its list of CODE children to and from XML. It follows
 * the same write and read pattern as the other containers. Only the tag names and the character
 * counts used for matching differ.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_CODE_DESCRIPTORS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SWC_IMPLEMENTATIONCODE_DESCRIPTORS
	{
// xml sub items
		protected System.Collections.Generic.List<CODE> m_CODE;
		/// <summary>
		/// Null until at least one CODE child is parsed or a list is assigned, so callers must
		/// check for null.
		/// </summary>
		public System.Collections.Generic.List<CODE> CODE
		{
			get
			{
				return m_CODE;
			}
			set
			{
				m_CODE = value;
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
			// With sTag "CODE-DESCRIPTORS" (16 characters), this reserves 21 characters for the
			// start tag and its line break.
			uint uLength = (uint) ( 5 + sTag.Length );			
			sbXml.EnsureCapacityForAnXmlElement( (uint) uLength );
			sbXml.AppendString( '<' );
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );

				// Each non-null entry is written as a CODE element. A null list produces an empty
				// container.
				if (m_CODE != null)
				{
					
					foreach( CODE o in m_CODE )
					{
						if( o != null )
						{
							o.ToXml( sbXml, "CODE", @"CODE");
						}
					}	
				}
			sbXml.AppendString( '<' , '/' ); 
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );
		}
		public static SWC_IMPLEMENTATIONCODE_DESCRIPTORS FromXml(string sXml)
		{
			DevTools.Debug.mAssertValid(); 

			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, @"CODE-DESCRIPTORS", false ))
			{
				return FromXml_internal( xmlStreamReader, out bool bScanEndTag);
			}
		}
	
		internal static unsafe SWC_IMPLEMENTATIONCODE_DESCRIPTORS FromXml_internal( XmlStreamReader xmlStreamReader, out bool bScanEndTag) //Контейнер описаний программных файлов и элементов внедрения кода.
		{
			SWC_IMPLEMENTATIONCODE_DESCRIPTORS  objTempResult = new SWC_IMPLEMENTATIONCODE_DESCRIPTORS();
			// The caller reads this flag to decide whether to consume the container's closing tag.
			// The same rule applies to each child below through bScanEndElementTag.
			bScanEndTag = true;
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
				// Sets the expected child name for this depth. It is paired with the decrement
				// after the loop.
				xmlStreamReader.uArrayTagNestedSet[xmlStreamReader.uArrayTagNestedLevel] = @"CODE"; //Программные файлы и элементы внедрения кода.
				for( ; ; )
				{
					xmlStreamReader.ScanForOpeningCharacter();
					xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 6);	
					// "CODE" fits in one ulong read of four characters at offset 1, right after
					// '<'. A zero difference plus the space check for 5 characters means a child
					// start tag. Anything else ends the loop.
					if (!
						(
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition ) << 1)) == 60 && //<
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) == 67 &
						(
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) - 0x00450044004F0043L)	//CODE
						) == 0 && 
						xmlStreamReader.CheckEnoughSpaceForReading(5))
						)
					{
						 break; 

					}
					// Advances past '<' and the four-letter name (5 characters).
					xmlStreamReader.uCurrentPosition += 5; 
					CODE objTemp = ValreRex.ASLL.CODE.FromXml_internal( xmlStreamReader , out bool bScanEndElementTag);
// если массив еще не инициализирован, создаем его.
					if( objTempResult.m_CODE == null ) //[NOT-USED ATTR] [PARENT-ELEMENT] CODE-DESCRIPTORS  
						objTempResult.m_CODE = new List<CODE>();

					objTempResult.m_CODE.Add( objTemp );
					if (bScanEndElementTag)
					{
						// Reserves 7 characters: "</" plus "CODE" is 6, plus the following
						// character.
						xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 7 );
						if (
							!(
							*(uint* )((byte*) xmlStreamReader.pchXmlPointer + ((xmlStreamReader.uCurrentPosition ) << 1) ) == 0x002F003CU && //</
							(
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 2 ) << 1)) ^ 0x00450044004F0043L))	//CODE
							==0)
							)
						{
							xmlStreamReader.ThrowInvalidTagException( @"CODE" );
						}
						// Moves past "</CODE" (6 characters) to the character expected to be '>'.
						xmlStreamReader.uCurrentPosition += 6; 
						if (*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition) << 1)) == '>')
						{
							xmlStreamReader.uCurrentPosition++;
	

						}
						else
						{
							xmlStreamReader.ScanForClosingCharacter_InCaseOfXmlClosingTagViolation();
						}
					}
				}
// сокращаем массив до минимума.
				if( objTempResult.m_CODE != null )
					objTempResult.m_CODE.TrimExcess();
				// Closes the depth opened for CODE children and advances to the next '<' for the
				// caller.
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
