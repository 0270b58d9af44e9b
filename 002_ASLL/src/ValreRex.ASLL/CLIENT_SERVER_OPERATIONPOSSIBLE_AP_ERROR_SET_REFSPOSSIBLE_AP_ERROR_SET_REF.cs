/*
 * Maps the POSSIBLE-AP-ERROR-SET-REF element and its POSSIBLE-AP-ERROR-SET-REFS wrapper to objects
 * and back. The item class holds a required DEST enum attribute and the element's text as Value.
 * It also holds optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, which are fields
 * it inherits from ARRefBase. The wrapper writes each non-null item through the item's ToXml. It
 * reads items by matching each child's opening name, hands attributes and text to the item's
 * internal FromXml, and then checks the closing tag. The internal FromXml overloads continue from
 * a shared scanner, so the caller must already have consumed '<' and the element name.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF
/// </summary>
public class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF : ARRefBase
{
	#pragma warning disable 169

	/// <summary>
	/// Required when reading. When writing, its enum text is emitted only for numeric values below
	/// 1; any other value produces DEST="".
	/// </summary>
	protected	AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM	m_DEST		;
	/// <summary>
	/// Stays null when the element was read without content.
	/// </summary>
	protected	string									m_Value	;

	#pragma warning restore 169

	/// <summary>
	/// JOC Property DEST
	/// </summary>
	public AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM											DEST								{ get { return m_DEST								; } set { m_DEST								= value; }}
	/// <summary>
	/// JOC Property Value
	/// </summary>
	public string																			Value								{ get { return m_Value								; } set { m_Value								= value; }}

	/// <summary>
	/// JOC Method: Serialize this instance to text using sTag as Element
	/// </summary>
	public override void ToXml		( XmlStreamWriter	sbXml		
          , string		sTag		
          , string		sType		 )
	{
		AssemblyGuard.Check();
		ToXmlInner( sbXml	
		          , sTag	
		          , sType	 );
		sbXml					.Append( '\r', '\n'			)	;
	}
	internal void ToXmlInner	( XmlStreamWriter	sbXml
          , string		sTag				
          , string		sType		)
	{
		// A single capacity estimate. It covers the tag and the fixed attribute text, and counts
		// each present optional string at eight characters per character. For example, with tag
		// "X" and S="ab" as the only optional string set, the total is
		// 5+1+8+24+5+16+5+8+19+9+74+12 = 186.
		var siLenTotal = 5+sTag.Length+8+24+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+74+12;
		sbXml			.EnsureCapacity((uint)siLenTotal			)	;
		sbXml			.Append		( '<'						)	;
		sbXml			.Append		( sTag						)	;
		// The collection passes exactly this type name, so items written from a list get no
		// xsi:type attribute. Any other sType marks the element with this concrete type.
		if	(	sType!="CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-SET-REFSPOSSIBLE-AP-ERROR-SET-REF"	)
		{
		sbXml			.Append		( " xsi:type=\"CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-SET-REFSPOSSIBLE-AP-ERROR-SET-REF\""	)	;
		}
		sbXml			.Append		( " DEST=\""				)	;
		// For a value of 0 this writes EnumTexts.AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM[0]. For
		// any value of 1 or above, nothing is written between the quotes.
		if	((int)m_DEST<1	)
		{	sbXml.AppendName( EnumTexts.AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM[(int)m_DEST]	)	;	}
		sbXml			.Append		( '\"'						)	;
		// Each optional attribute is omitted entirely when its string is null, and it is escaped
		// when present.
		if	(	m_S!=null											)
		{
		sbXml			.Append		( " S=\""					)	;
		sbXml			.AppendEscaped( m_S						)	;
		sbXml			.Append		( '\"'						)	;
		}
		if	(	m_T!=null											)
		{
		sbXml			.Append		( " T=\""					)	;
		sbXml			.AppendEscaped( m_T						)	;
		sbXml			.Append		( '\"'						)	;
		}
		if	(	m_BASE!=null										)
		{
		sbXml			.Append		( " BASE=\""			         )	;
		sbXml			.AppendEscaped( m_BASE					)	;
		sbXml			.Append		( '\"'						)	;
		}
		if	(	m_BLUEPRINT_VALUE	!=null							)
		{
		sbXml			.Append		( " BLUEPRINT-VALUE=\"") 	;
		sbXml			.AppendEscaped( m_BLUEPRINT_VALUE		)	;
		sbXml			.Append		( '\"'						)	;
		}
		if	(	m_INDEX!=null										)
		{
		sbXml			.Append		( " INDEX=\""				)	;
		sbXml			.AppendEscaped( m_INDEX					)	;
		sbXml			.Append		( '\"'						)	;
		}
		sbXml			.Append		( '>'						)	;
		if	(	m_Value!=null										)
			sbXml		.AppendEscaped( m_Value					)	;
		sbXml			.AppendEndTag( sTag					)	;
	}

	/// <summary>
	/// JOC Method: Deserialize this instance from Xml
	/// </summary>
	public static CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF FromXml			( string			sXml	)
	{
		AssemblyGuard.Check();
		// The scanner is disposed on return or on a thrown scan exception; the end-tag flag is not
		// used here.
		using ( var s = new StreamScanner(	sXml			
		                                  , "POSSIBLE-AP-ERROR-SET-REF"			
		                                  ,false				))
		{
			return FromXml ( s		
			               , out var bScanEndTag		 );
		}
	}
	internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF FromXml		( StreamScanner		s
                                , out			bool 		bScanEndTag			)
	{
		var m	= new CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF()	;
		// One flag per attribute. The flags catch a repeated attribute, and the DEST flag also
		// enforces that DEST is present.
		var	bAvailDEST		= false															;
		var	bAvailS			= false															;
		var	bAvailT			= false															;
		var	bAvailBASE		= false															;
		var	bAvailBLUEPRINT_VALUE	= false														;
		var	bAvailINDEX		= false															;
		while					(	true				)
		{
		s.ScanWhitespace		()							;
		// Sixteen is the length of the longest prefix, "BLUEPRINT-VALUE=", so every comparison
		// below stays inside the checked range.
		s.CheckAvailable		( 16						);
		var p = s.pData + s.iScan								;
		// sName is set to each candidate before its test and cleared to null once the loop ends.
		s.sName				= "DEST"						;
		// The cheap p[1] check rejects most other attributes before the 64-bit compare. The '=' at
		// p[4] keeps a longer name that starts with the same four letters from matching.
		if	(	p[1]	== 'E'	&&	(  *(long*)p	- 23644254530502724L		// DEST
							        |  (long)p[4]	- '='					)	== 0L	)
		{															s.iScan+= 5	;
			if	(	bAvailDEST										)	throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.Location );
			// Accepts either an entry of the enum text table or a number, which is cast to the
			// enum without a range check here.
			m.m_DEST			= (AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM)s.GetEnumOrNumber( EnumTexts.AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM );
			bAvailDEST					= true					;
		}
		else
		{
		s.sName				= "S"						;
		// Two UTF-16 characters, the name and '=', are compared as one 32-bit read.
		if	(	*(uint*)p	==  3997779u							)			// S=
		{															s.iScan+= 2	;
			if	(	bAvailS										)		throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
			m.m_S				= s.ScanAttributeValue			();
			bAvailS						= true					;
		}
		else
		{
		s.sName				= "T"						;
		if	(	*(uint*)p	==  3997780u							)			// T=
		{															s.iScan+= 2	;
			if	(	bAvailT										)		throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );
			m.m_T				= s.ScanAttributeValue			();
			bAvailT						= true					;
		}
		else
		{
		s.sName				= "BASE"						;
		if	(	p[1]	== 'A'	&&	(  *(long*)p	- 19422129879580738L		// BASE
							        |  (long)p[4]	- '='					)	== 0L	)
		{															s.iScan+= 5	;
			if	(	bAvailBASE									)		throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.Location );
			m.m_BASE			= s.ScanAttributeValue			();
			bAvailBASE					= true					;
		}
		else
		{
		s.sName				= "BLUEPRINT-VALUE"						;
		// Four longs cover all 16 characters, including the trailing '=', so no separate '=' check
		// is needed.
		if	(	p[1]	== 'L'	&&	(  *(long*)p		- 19422138470236226L	// BLUE
							        |  *(long*)(p+ 4)	- 21955361721417808L	// PRIN
							        |  *(long*)(p+ 8)	- 18296242856329300L	// T-VA
							        |  *(long*)(p+12)	- 17170269937664076L	)	== 0L	)	// LUE=
		{															s.iScan+= 16	;
			if	(	bAvailBLUEPRINT_VALUE									)	throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location );
			m.m_BLUEPRINT_VALUE	= s.ScanAttributeValue			();
			bAvailBLUEPRINT_VALUE		= true					;
		}
		else
		{
		s.sName				= "INDEX"						;
		// A long for the first four letters plus a 32-bit read for "X=" gives a 6-character
		// prefix.
		if	(	p[1]	== 'N'	&&	(  *(long*)p		- 19422065455923273L	// INDE
							        |  (long)*(uint*)(p+4)	- 3997784L		)	== 0L	)	// X=
		{															s.iScan+= 6	;
			if	(	bAvailINDEX									)		throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.Location );
			m.m_INDEX			= s.ScanAttributeValue			();
			bAvailINDEX					= true					;
		}
		else
		{
			// The attribute loop stops at '>' or "/>" without consuming them. Anything else
			// unrecognised is skipped, so unknown attributes are tolerated.
			if	(	p[0] == '>' || p[0] == '/' && p[1] == '>'		)
				break																;
			s.SkipUnknownAttribute()												;
		}
		}
		}
		}
		}
		}
		}
		s.sName				= null														;
		// Only DEST is mandatory. Its absence raises an error naming the type, after all
		// attributes have been scanned.
		if	(	!bAvailDEST										)	throw new XmlScanException( Error.MissingAttribute, "CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-SET-REFSPOSSIBLE-AP-ERROR-SET-REF", s.Location );
		bScanEndTag				= true							;
		// A bare '>' means text content follows. Otherwise ScanEndOfValueElement decides, and a
		// false result leaves Value null.
		if	(	s.pData[s.iScan]	== '>'						)
		{
			s.iScan++											;
		}
		else
		{
			bScanEndTag = s.ScanEndOfValueElement()				;
		}
		if	(	bScanEndTag										)
		{
        var sValue = s.ScanElementValue		();
        // The text is assembled from the first scanned part and the remainder the scanner returns.
        m.m_Value  = (sValue+s.ScanElementValueRemainder())		;
        s.ScanWhitespace()										;
		}
		else															
		{
        s.ScanWhitespace()										;
		}
		return m																;
	}

}/*JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF*/

/// <summary>
/// JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS
/// </summary>
public class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS
{
	#pragma warning disable 169

	/// <summary>
	/// Created on the first matching child while reading, so a wrapper with no children keeps this
	/// null.
	/// </summary>
	protected	List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF>	m_POSSIBLE_AP_ERROR_SET_REF				;

	#pragma warning restore 169

	/// <summary>
	/// JOC Property POSSIBLE_AP_ERROR_SET_REF
	/// </summary>
	public List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF>				POSSIBLE_AP_ERROR_SET_REF			{ get { return m_POSSIBLE_AP_ERROR_SET_REF; } set { m_POSSIBLE_AP_ERROR_SET_REF = value; }}

	/// <summary>
	/// JOC Method: Serialize this instance to text using sTag as Element
	/// </summary>
	public void ToXml				( XmlStreamWriter	sbXml		
          , string		sTag		 )
	{
		AssemblyGuard.Check();
		ToXmlInner( sbXml	
		          , sTag		 );
		sbXml					.Append	( '\r', '\n'		)	;
	}
	internal void ToXmlInner		( XmlStreamWriter	      sbXml
          , string		             sTag					)
	{
		var siLenTotal = 5+sTag.Length;
		sbXml			.EnsureCapacity((uint)siLenTotal)			;
		sbXml			.Append		( '<'						);
		sbXml			.Append		( sTag						);
		sbXml			.Append		( '>', '\r', '\n'			)	;
		if	(	m_POSSIBLE_AP_ERROR_SET_REF!=null				)
		foreach(CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF	k
		     in m_POSSIBLE_AP_ERROR_SET_REF										)
		if	(	k!=null											)
		{
			// Passing the item's own type name means items written here never get an xsi:type
			// attribute.
			k			.ToXml  ( sbXml
					          , "POSSIBLE-AP-ERROR-SET-REF"
					          , "CLIENT-SERVER-OPERATIONPOSSIBLE-AP-ERROR-SET-REFSPOSSIBLE-AP-ERROR-SET-REF")	;
		}
		sbXml					.AppendEndTag( sTag				)	;
	}

	/// <summary>
	/// JOC Method: Deserialize this instance from Xml
	/// </summary>
	public static CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS FromXml			( string			sXml	)
	{
		AssemblyGuard.Check();
		using ( var s = new StreamScanner(	sXml			
		                                  , "POSSIBLE-AP-ERROR-SET-REFS"			
		                                  ,false				))
		{
			return FromXml ( s		
			               , out var bScanEndTag		 );
		}
	}
	internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS FromXml	( StreamScanner		s
                            , out bool			bScanEndTag			)
	{
		var m	= new CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS()	;
		bScanEndTag				= true							;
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
        // Pushes the child name while the loop runs; the iLevel-- after the loop pops it.
        s.ElementStack[++s.iLevel]	= "POSSIBLE-AP-ERROR-SET-REF";
        while					(	true						)
        {
			s.ScanWhitespace		()							;
			// Reserves 27 characters: '<', the 25-character name, and one for IsNameEnd. Any
			// non-matching element or text ends the loop.
			s.CheckAvailable	( 27							);
			var p = s.pData + s.iScan								;
			if	(	p[0]		!=	'<'
			     ||	p[1]		!=	'P'
			     ||	(  *(long*)(p+ 1)	- 23362779554447440L		// POSS
			        |  *(long*)(p+ 5)	- 19422099814875209L		// IBLE
			        |  *(long*)(p+ 9)	- 12666717553623085L		// -AP-
			        |  *(long*)(p+13)	- 22236875352834117L		// ERRO
			        |  *(long*)(p+17)	- 19422129878270034L		// R-SE
			        |  *(long*)(p+21)	- 19422125583302740L		// T-RE
			        |  (long)p[25]		- 'F'					)	!= 0L
			     ||	!s.IsNameEnd( 26 )
			    )	break								;
			// Skips '<' and the name so that the item's attribute loop starts at the right place.
			s.iScan	+= 26										;
			if	(	m.m_POSSIBLE_AP_ERROR_SET_REF==null			)
				m.m_POSSIBLE_AP_ERROR_SET_REF= new List<CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF>();
			m.m_POSSIBLE_AP_ERROR_SET_REF.Add( CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF.FromXml(s,out var bScanEndTagTemp_)	)	;
			if	(bScanEndTagTemp_)								{
				// The closing tag is checked only after an item with content: '</', 25 name
				// characters and '>' make 28.
				s.CheckAvailable		( 28					);
				p = s.pData + s.iScan									;
				if	(	(  (long)*(uint*)p	- 3080252L				// </
				        |  *(long*)(p+ 2)	- 23362779554447440L		// POSS
				        |  *(long*)(p+ 6)	- 19422099814875209L		// IBLE
				        |  *(long*)(p+10)	- 12666717553623085L		// -AP-
				        |  *(long*)(p+14)	- 22236875352834117L		// ERRO
				        |  *(long*)(p+18)	- 19422129878270034L		// R-SE
				        |  *(long*)(p+22)	- 19422125583302740L		// T-RE
				        |  (long)p[26]		- 'F'					)	!= 0L
                     )															{
					s.ReportWrongInnerElement( "POSSIBLE-AP-ERROR-SET-REF");			}
				s.iScan	+= 27													;
				if	(s.pData[s.iScan]	== '>'	)
				{	s.iScan++												;
				}
				else	
				{	s.ReportXsdEnd()	;	}
			}
		}

		// Trimming happens only once the list exists, after all items have been added.
		if	(	m.m_POSSIBLE_AP_ERROR_SET_REF!=null	)
			m.m_POSSIBLE_AP_ERROR_SET_REF.TrimExcess()					;
		s.iLevel--															;
		s.ScanWhitespace()													;
		}
		else
		{
		s.ScanWhitespace()													;
		}
		return m																;
	}

}/*JOC Class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS*/
}
