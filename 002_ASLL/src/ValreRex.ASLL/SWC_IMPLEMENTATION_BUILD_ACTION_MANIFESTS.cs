/*
 * Converts a BUILD-ACTION-MANIFESTS container to and from XML text, keeping its
 * BUILD-ACTION-MANIFEST-REF-CONDITIONAL children in one list. Writing emits the start tag, each
 * non-null child through the child's own ToXml, and then the end tag. Reading uses a shared
 * scanner. FromXml_internal starts just past the container's tag name, matches each child start
 * tag by comparing UTF-16 characters in place, and passes the scanner to the child's
 * FromXml_internal. When the child reports a separate closing tag, this code consumes that tag
 * itself. The scanner's nesting level is raised before the child loop and lowered after it, so the
 * two steps must stay paired.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_BUILD_ACTION_MANIFESTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
	{
// xml sub items
		protected System.Collections.Generic.List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL> m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL;
		/// <summary>
		/// The list stays null until a child is parsed or a list is assigned. The setter stores the
		/// given reference as it is.
		/// </summary>
		public System.Collections.Generic.List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL> BUILD_ACTION_MANIFEST_REF_CONDITIONAL
		{
			get
			{
				return m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL;
			}
			set
			{
				m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL = value;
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
			// Reserves the tag length plus five characters for the brackets and the CR LF pair.
			// For sTag "BUILD-ACTION-MANIFESTS" (22 characters) that is 27.
			uint uLength = (uint) ( 5 + sTag.Length );			
			sbXml.EnsureCapacityForAnXmlElement( (uint) uLength );
			sbXml.AppendString( '<' );
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );

				// A null list writes only the start and end tags. Null entries are skipped, and
				// every child is written under the fixed name
				// BUILD-ACTION-MANIFEST-REF-CONDITIONAL.
				if (m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL != null)
				{
					
					foreach( BUILD_ACTION_MANIFEST_REF_CONDITIONAL o in m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL )
					{
						if( o != null )
						{
							o.ToXml( sbXml, "BUILD-ACTION-MANIFEST-REF-CONDITIONAL", @"BUILD-ACTION-MANIFEST-REF-CONDITIONAL");
						}
					}	
				}
			sbXml.AppendString( '<' , '/' ); 
			sbXml.AppendString( sTag ); 
			sbXml.AppendString( '>' , '\r' , '\n' );
		}
		public static SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS FromXml(string sXml)
		{
			DevTools.Debug.mAssertValid(); 

			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, @"BUILD-ACTION-MANIFESTS", false ))
			{
				return FromXml_internal( xmlStreamReader, out bool bScanEndTag);
			}
		}
	
		internal static unsafe SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS FromXml_internal( XmlStreamReader xmlStreamReader, out bool bScanEndTag) //Контейнер конфигурации процессов.
		{
			SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS  objTempResult = new SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS();
			// Tells the caller whether a separate closing tag follows. It is true when the start
			// tag ends at once with '>', and otherwise it is whatever ScanForClosingCharacter
			// returns. When it is false, no children are read and the list stays null.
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
				// Records the child name at the new depth on the shared scanner. The decrement
				// after the loop must undo this increment.
				xmlStreamReader.uArrayTagNestedSet[xmlStreamReader.uArrayTagNestedLevel] = @"BUILD-ACTION-MANIFEST-REF-CONDITIONAL"; //Контейнер конфигурации процессов сборки под определенный набор условий.
				for( ; ; )
				{
					xmlStreamReader.ScanForOpeningCharacter();
					// Reserves 39 characters: '<' plus the 37-character child name is 38, plus one
					// more.
					xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 39);	
					// The character index is shifted left by one because each character is two
					// bytes. Each ulong read covers four characters, and the differences are ORed,
					// so the result is zero only when every block matches. Any other tag,
					// including the container's own end tag, leaves the loop.
					if (!
						(
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition ) << 1)) == 60 && //<
						*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) == 66 &
						(
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 1 ) << 1)) - 0x004C004900550042L) | 	//BUIL
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 5 ) << 1)) - 0x00430041002D0044L) | 	//D-AC
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 9 ) << 1)) - 0x004E004F00490054L) | 	//TION
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 13 ) << 1)) - 0x004E0041004D002DL) | 	//-MAN
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 17 ) << 1)) - 0x0053004500460049L) | 	//IFES
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 21 ) << 1)) - 0x00450052002D0054L) | 	//T-RE
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 25 ) << 1)) - 0x004F0043002D0046L) | 	//F-CO
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 29 ) << 1)) - 0x005400490044004EL) | 	//NDIT
						((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 33 ) << 1)) - 0x0041004E004F0049L) | 	//IONA
						((ulong)(uint)(*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 37 ) << 1)) - 0x004CU)) 	//L
						) == 0 && 
						xmlStreamReader.CheckEnoughSpaceForReading(38))
						)
					{
						 break; 

					}
					// Skips '<' and the 37-character name (38 characters) and leaves the position
					// on what follows the name, where the child's parser begins.
					xmlStreamReader.uCurrentPosition += 38; 
					BUILD_ACTION_MANIFEST_REF_CONDITIONAL objTemp = ValreRex.ASLL.BUILD_ACTION_MANIFEST_REF_CONDITIONAL.FromXml_internal( xmlStreamReader , out bool bScanEndElementTag);
// если массив еще не инициализирован, создаем его.
					if( objTempResult.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL == null ) //[NOT-USED ATTR] [PARENT-ELEMENT] BUILD-ACTION-MANIFESTS  
						objTempResult.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL = new List<BUILD_ACTION_MANIFEST_REF_CONDITIONAL>();

					objTempResult.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL.Add( objTemp );
					// Only a child that reports a separate closing tag has that tag consumed here.
					// Otherwise the loop goes straight to the next scan.
					if (bScanEndElementTag)
					{
						// "</" (2 characters) plus the name (37) is 39, and the 40th character is
						// the one checked for '>'.
						xmlStreamReader.EnsureCapacityForUnsafedAlternativelyForwardLookings( 40 );
						// Checks "</" with one 32-bit read, then XORs the name blocks. Any
						// mismatch goes to ThrowInvalidTagException with the child name.
						if (
							!(
							*(uint* )((byte*) xmlStreamReader.pchXmlPointer + ((xmlStreamReader.uCurrentPosition ) << 1) ) == 0x002F003CU && //</
							(
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 2 ) << 1)) ^ 0x004C004900550042L) | 	//BUIL
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 6 ) << 1)) ^ 0x00430041002D0044L) | 	//D-AC
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 10 ) << 1)) ^ 0x004E004F00490054L) | 	//TION
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 14 ) << 1)) ^ 0x004E0041004D002DL) | 	//-MAN
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 18 ) << 1)) ^ 0x0053004500460049L) | 	//IFES
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 22 ) << 1)) ^ 0x00450052002D0054L) | 	//T-RE
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 26 ) << 1)) ^ 0x004F0043002D0046L) | 	//F-CO
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 30 ) << 1)) ^ 0x005400490044004EL) | 	//NDIT
							((ulong)*(ulong* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 34 ) << 1)) ^ 0x0041004E004F0049L) | 	//IONA
							(((ulong)*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition + 38 ) << 1))) ^ 0x004C))//L
							==0)
							)
						{
							xmlStreamReader.ThrowInvalidTagException( @"BUILD-ACTION-MANIFEST-REF-CONDITIONAL" );
						}
						xmlStreamReader.uCurrentPosition += 39; 
						if (*(ushort* )((byte*) xmlStreamReader.pchXmlPointer + (( xmlStreamReader.uCurrentPosition) << 1)) == '>')
						{
							xmlStreamReader.uCurrentPosition++;
	

						}
						else
						{
							// Any character other than '>' after the name is handled by the
							// scanner's routine for a malformed closing tag.
							xmlStreamReader.ScanForClosingCharacter_InCaseOfXmlClosingTagViolation();
						}
					}
				}
// сокращаем массив до минимума.
				if( objTempResult.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL != null )
					objTempResult.m_BUILD_ACTION_MANIFEST_REF_CONDITIONAL.TrimExcess();
				// Restores the depth raised before the loop, then moves to the next '<'. The
				// container's own end tag is left for the caller.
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
