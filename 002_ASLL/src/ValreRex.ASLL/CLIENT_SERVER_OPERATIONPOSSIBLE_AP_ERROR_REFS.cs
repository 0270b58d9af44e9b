/*
 * Converts a POSSIBLE-AP-ERROR-REFS element to and from XML text, keeping its repeated
 * POSSIBLE-AP-ERROR-REF children as a list of item objects. Writing emits the wrapper tag and
 * passes each non-null item to the item's own ToXml. Reading starts from a scanner that has
 * already consumed the wrapper's name, reads matching child elements one at a time through the
 * item's FromXml, and checks each child's closing tag. The public string overloads create and
 * dispose their own scanner, while the internal FromXml shares the scanner's position and
 * element-stack level with an enclosing parser.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS
/// </summary>
public class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS
{
	#pragma warning disable 169

	/// <summary>
	/// Stays null when no child element was read, so a null list and an empty list are different
	/// states; writing skips a null list.
	/// </summary>
	protected	List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF>	m_POSSIBLE_AP_ERROR_REF				;

	#pragma warning restore 169

	/// <summary>
	/// JOC Property POSSIBLE_AP_ERROR_REF
	/// </summary>
	public List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF>			POSSIBLE_AP_ERROR_REF				{ get { return m_POSSIBLE_AP_ERROR_REF; } set { m_POSSIBLE_AP_ERROR_REF = value; }}

	/// <summary>
	/// JOC Method: Serialize this instance to text using sTag as Element
	/// </summary>
	public void ToXml				( XmlStreamWriter	sbXml		
          , string		sTag		 )
	{
		AssemblyGuard.Check();
		ToXmlInner( sbXml	
		          , sTag		 );
		sbXml					.Append( '\r', '\n'			)	;
	}
	internal void ToXmlInner		( XmlStreamWriter	      sbXml
          , string		             sTag					)
	{
		// Reserves room only for the opening tag: '<', the tag, '>' and CRLF. Each child reserves
		// its own space.
		var siLenTotal = 5+sTag.Length;
		sbXml			.EnsureCapacity((uint)siLenTotal)			;
		sbXml			.Append		( '<'						);
		sbXml			.Append		( sTag						);
		sbXml			.Append		( '>', '\r', '\n'			)	;
		if	(	m_POSSIBLE_AP_ERROR_REF!=null					)
		foreach(CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF	k
		     in m_POSSIBLE_AP_ERROR_REF											)
		if	(	k!=null											)
		{
			// Every item is written under the fixed element name, whatever its position in the
			// list.
			k			.ToXml  ( sbXml					
					          , "POSSIBLE-AP-ERROR-REF"					
					          , "CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-REFSPOSSIBLE-AP-ERROR-REF")	;
		}
		sbXml					.AppendEndTag( sTag				)	;
	}

	/// <summary>
	/// JOC Method: Deserialize this instance from Xml
	/// </summary>
	public static CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS FromXml			( string			sXml	)
	{
		AssemblyGuard.Check();
		// The scanner is given the expected wrapper name. The end-tag flag is ignored because the
		// scanner is disposed straight after.
		using ( var s = new StreamScanner(	sXml			
		                                  , "POSSIBLE-AP-ERROR-REFS"			
		                                  ,false				))
		{
			return FromXml ( s		
			               , out var bScanEndTag		 );
		}
	}
	internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS FromXml	( StreamScanner		s
                            , out bool			bScanEndTag			)
	{
		var m = new CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS()	;
		bScanEndTag				= true							;
		// Entered just after the wrapper's name. A bare '>' means content follows. Otherwise
		// ScanEndOfEmptyElement decides, and when it returns false the child loop is skipped and
		// the list stays null.
		if	(	s.pData[s.iScan]	== '>'						)
		{
			s.iScan++											;
		}
		else
		{
			bScanEndTag = s.ScanEndOfEmptyElement()				;
		}
		if					(	bScanEndTag						)
        {
        // Pushes the expected child name for the length of the loop; the iLevel-- after the loop
        // pops it.
        s.ElementStack[++s.iLevel]	= "POSSIBLE-AP-ERROR-REF"	;
        while					(	true						)
        {
			s.ScanWhitespace		()							;
			// Reserves 23 characters: '<', the 21-character name, and one more for IsNameEnd. Each
			// long compares four UTF-16 characters at once, and OR-ing the differences gives zero
			// only when all of them match. Any other element or text ends the loop and is left for
			// the caller.
			s.CheckAvailable	( 23							);
			var p = s.pData + s.iScan								;
			if	(	p[0]		!=	'<'
			     ||	p[1]		!=	'P'
			     ||	(  *(long*)(p+ 1)	- 23362779554447440L		// POSS
			        |  *(long*)(p+ 5)	- 19422099814875209L		// IBLE
			        |  *(long*)(p+ 9)	- 12666717553623085L		// -AP-
			        |  *(long*)(p+13)	- 22236875352834117L		// ERRO
			        |  *(long*)(p+17)	- 19422125583302738L		// R-RE
			        |  (long)p[21]		- 'F'					)	!= 0L
			     ||	!s.IsNameEnd( 22 )
			    )	break								;
			// Skips '<' and the name so that the item's FromXml starts at its attributes.
			s.iScan	+= 22										;
			if	(	m.m_POSSIBLE_AP_ERROR_REF==null				)
				m.m_POSSIBLE_AP_ERROR_REF= new List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF>();
			m.m_POSSIBLE_AP_ERROR_REF.Add( CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF.FromXml(s,out var bScanEndTagTemp_)	)	;
			if	(bScanEndTagTemp_)								{
				// The closing tag is checked only when the item reported content. '</', the
				// 21-character name and '>' make 24 characters.
				s.CheckAvailable		( 24					);
				p = s.pData + s.iScan									;
				if	(	(  (long)*(uint*)p	- 3080252L				// </
				        |  *(long*)(p+ 2)	- 23362779554447440L		// POSS
				        |  *(long*)(p+ 6)	- 19422099814875209L		// IBLE
				        |  *(long*)(p+10)	- 12666717553623085L		// -AP-
				        |  *(long*)(p+14)	- 22236875352834117L		// ERRO
				        |  *(long*)(p+18)	- 19422125583302738L		// R-RE
				        |  (long)p[22]		- 'F'					)	!= 0L
                     )															{
					s.ReportWrongInnerElement( "POSSIBLE-AP-ERROR-REF");			}
				s.iScan	+= 23													;
				if	(s.pData[s.iScan]	== '>'	)
				{	s.iScan++												;
				}
				else	
				{	s.ReportXsdEnd()	;	}
			}
		}

		if	(	m.m_POSSIBLE_AP_ERROR_REF!=null	)
			m.m_POSSIBLE_AP_ERROR_REF.TrimExcess()						;
		s.iLevel--															;
		s.ScanWhitespace()													;
		}
		else
		{
		s.ScanWhitespace()													;
		}
		return m																;
	}

}/*JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS*/
}
