/*
 * Converts a SHORT-NAME-FRAGMENTS container to and from XML, holding its SHORT-NAME-FRAGMENT
 * children in a list. Writing wraps each non-null child, written through its own ToXml, in the
 * container's start and end tags. Reading runs on a shared scanner. It matches each child start
 * tag by comparing characters directly in the buffer and passes the scanner to the child parser.
 * When the child reports a separate closing tag, it then verifies and consumes that tag. The
 * 19-character name does not split evenly into four-character blocks, so the last three characters
 * are compared with narrower reads.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
	{
// xml sub items
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// Null until a child is read or a list is assigned. An empty container therefore yields
		/// null, not an empty list.
		/// </summary>
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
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
			// For sTag "SHORT-NAME-FRAGMENTS" (20 characters), this reserves 25 characters for the
			// start tag and line break.
			uint uLength = (uint) ( 5 + sTag.Length );			
			sbXml.EnsureCapacityForAnXmlElement( (uint) uLength );
			sbXml.AppendString( '<' );
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );

				if (m_SHORT_NAME_FRAGMENT != null)
				{
					
					// Children are written in list order, each under the fixed element name
					// SHORT-NAME-FRAGMENT. Null entries are skipped.
					foreach( SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT )
					{
						if( o != null )
						{
							o.ToXml( sbXml, "SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
						}
					}	
				}
			sbXml.AppendString( '<' , '/' ); 
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );
		}
		public static SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			DevTools.Debug.mAssertValid(); 

			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, @"SHORT-NAME-FRAGMENTS", false ))
			{
				return FromXml_internal( xmlStreamReader, out bool bScanEndTag);
			}
		}
	
		internal static unsafe SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS FromXml_internal( XmlStreamReader xmlStreamReader, out bool bScanEndTag) //Описание программных файлов, которые должны внедрять фрагмент кода.
		{
			SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS  objTempResult = new SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the name completes the start tag. Otherwise
			// ScanForClosingCharacter reports whether content and a closing tag follow. If not, no
			// children are read.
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
				// Records the child name for the new depth on the shared scanner. It must be
				// balanced by the decrement after the loop.
				xmlStreamReader.uArrayTagNestedSet[xmlStreamReader.uArrayTagNestedLevel] = @"SHORT-NAME-FRAGMENT"; //Имя программного файла, который должен внедрятся фрагмент кода.
				for( ; ; )
				{
					xmlStreamReader.ScanForOpeningCharacter();
					// Reserves 21 characters: '<' plus the 19-character name is 20, plus one more.
					xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 21);	
					// Four ulong reads check 16 characters at offsets 1, 5, 9 and 13. A uint read
					// checks the two at offset 17 and a ushort read checks the one at offset 19,
					// which together cover all 19 characters. Zero overall means a match, and
					// anything else ends the loop.
					if (!
						(
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition ) << 1)) == 60 && //<
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) == 83 &
						(
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) - 0x0052004F00480053L) | 	//SHOR
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 5 ) << 1)) - 0x0041004E002D0054L) | 	//T-NA
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 9 ) << 1)) - 0x0046002D0045004DL) | 	//ME-F
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 13 ) << 1)) - 0x004D004700410052L) | 	//RAGM
						((ulong)(uint)(( *(uint* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 17 ) << 1))) - 0x004E0045U)) |	//EN
						((ulong)(uint)(( *(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 19 ) << 1))) - 0x0054U)) 	//T
						) == 0 && 
						xmlStreamReader.CheckEnoughSpaceForReading(20))
						)
					{
						 break; 

					}
					// Advances past '<' and the 19-character name (20 characters), leaving the
					// rest of the start tag to the child parser.
					xmlStreamReader.uCurrentPosition += 20; 
					SHORT_NAME_FRAGMENT objTemp = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_internal( xmlStreamReader , out bool bScanEndElementTag);
// если массив еще не инициализирован, создаем его.
					if( objTempResult.m_SHORT_NAME_FRAGMENT == null ) //[NOT-USED ATTR] [PARENT-ELEMENT] SHORT-NAME-FRAGMENTS  
						objTempResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					objTempResult.m_SHORT_NAME_FRAGMENT.Add( objTemp );
					// Only a child that reports a separate closing tag has that tag checked here.
					// Otherwise the loop goes to the next scan.
					if (bScanEndElementTag)
					{
						// Reserves 22 characters: "</" (2) plus the name (19) is 21, plus the
						// following character.
						xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 22 );
						// Checks "</" as one 32-bit value and XORs the name in the same block
						// layout as the start-tag check. Any mismatch is reported with the child
						// name.
						if (
							!(
							*(uint* )((byte*) xmlStreamReader.pchXmlPointer + ((xmlStreamReader.uCurrentPosition ) << 1) ) == 0x002F003CU && //</
							(
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 2 ) << 1)) ^ 0x0052004F00480053L) | 	//SHOR
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 6 ) << 1)) ^ 0x0041004E002D0054L) | 	//T-NA
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 10 ) << 1)) ^ 0x0046002D0045004DL) | 	//ME-F
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 14 ) << 1)) ^ 0x004D004700410052L) | 	//RAGM
							((ulong)(uint)(((*(uint* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 18 ) << 1))) ^ 0x004E0045U))) |	//EN
							(((ulong)*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 20 ) << 1))) ^ 0x0054))//T
							==0)
							)
						{
							xmlStreamReader.ThrowInvalidTagException( @"SHORT-NAME-FRAGMENT" );
						}
						// Skips "</" and the name (21 characters), so the next character should be
						// '>'.
						xmlStreamReader.uCurrentPosition += 21; 
						if (*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition) << 1)) == '>')
						{
							xmlStreamReader.uCurrentPosition++;
	

						}
						else
						{
							// Anything other than '>' after the name is left to the scanner's
							// malformed-closing-tag handling.
							xmlStreamReader.ScanForClosingCharacter_InCaseOfXmlClosingTagViolation();
						}
					}
				}
// сокращаем массив до минимума.
				if( objTempResult.m_SHORT_NAME_FRAGMENT != null )
					objTempResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Drops back to the outer depth, then moves to the next '<', where the container's
				// end tag is left for the caller.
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
