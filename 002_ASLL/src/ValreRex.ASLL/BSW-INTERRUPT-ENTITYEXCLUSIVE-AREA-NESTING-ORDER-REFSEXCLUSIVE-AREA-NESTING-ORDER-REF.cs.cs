using XmlPointer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF_cs;
using System;
using System.Text;
using ValreRex.Xml.Helper;
// using Data = ValreRex.Toolbox.DevTools.DestData;

namespace ValreRex.ASLL
{
/// <summary>
///	Class for Autosar object BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF
/// <para />
/// ATP.Editor: BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF
/// </summary>
public partial class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF: ARRefBase
	{
	#region member variables

	protected
	EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM
		m_DEST;

	protected
	string
		m_Value;


	#endregion // member variables

	#region properties

	/// <summary>
	/// Optional attribute: DEST
	/// </summary>
	public
	EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM DEST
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
	/// <summary>
	/// Character data of XML element "BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF"
	/// </summary>
	public
	string Value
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

	#endregion // properties

#region ToXml
/// <summary>
/// Create XML from this object and all its children
/// </summary>
/// <param name="sbXml">
/// StringBuilder that will receive the XML
/// </param>
public override
void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

	__ToXml( sbXml, sTag, sType );
	sbXml.Write( '\r', '\n' );

	} // ToXml()


/// <summary>
/// Create XML from this object and all its children
/// </summary>
/// <param name="sbXml">
/// StringBuilder that will receive the XML
/// </param>
/// <param name="sTag">
/// Start and end tag
/// </param>
/// <param name="sType">
/// Object type / subtype, e.g. ECUC-INTEGER-PARAM-DEF:IPDEF
/// </param>
internal
void __ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
	// Beginnend Start tag, optional type attribute, attributes
	int
		iRet =	5						// <, >, <\, /> and space for type attribute
				+ sTag.Length			// Lg of Start and end tag
				+ 8
				+ 28
				+ 5						// Length of attribute name with quotes " S=\""
				+ ( ( m_S == null ) ? 0 : ( m_S.Length * 8 ) )
				+ 5						// Length of attribute name with quotes " T=\""
				+ ( ( m_T == null ) ? 0 : ( m_T.Length * 8 ) )
				+ 8						// Length of attribute name with quotes " BASE=\""
				+ ( ( m_BASE == null ) ? 0 : ( m_BASE.Length * 8 ) )
				+ 19					// Length of attribute name with quotes " BLUEPRINT-VALUE=\""
				+ ( ( m_BLUEPRINT_VALUE == null ) ? 0 : ( m_BLUEPRINT_VALUE.Length * 8 ) )
				+ 9						// Length of attribute name with quotes " INDEX=\""
				+ ( ( m_INDEX == null ) ? 0 : ( m_INDEX.Length * 8 ) )
				+ 85
				+ 12
				;

	// Reserviere Speicherplatz für alle oben berechneten Zeichen und den XML Node Text
	sbXml.Reserve( (uint)iRet );

	sbXml.Write( '<' );
	sbXml.Write( sTag );

	// Give type attribute, don't write redundant ATP.Editor type
	if ( sType != "BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF" )
		{
		sbXml.Write( " xsi:type=\"BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF\"" );
		}

	sbXml.Write( " DEST=\"" );
	if ( (int)m_DEST < 1 )
		{
		sbXml.WriteName( Attributes.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUMTag[ (int)m_DEST ] );
		}
	sbXml.Write( '\"' );

	// Behind first identifier and before first attribute: must have space
	if ( m_S != null )
		{
		sbXml.Write( " S=\"" );
		sbXml.WriteEscaped( m_S );
		sbXml.Write( '\"' );
		}

	// Behind first identifier and before first attribute: must have space
	if ( m_T != null )
		{
		sbXml.Write( " T=\"" );
		sbXml.WriteEscaped( m_T );
		sbXml.Write( '\"' );
		}

	// Behind first identifier and before first attribute: must have space
	if ( m_BASE != null )
		{
		sbXml.Write( " BASE=\"" );
		sbXml.WriteEscaped( m_BASE );
		sbXml.Write( '\"' );
		}

	// Behind first identifier and before first attribute: must have space
	if ( m_BLUEPRINT_VALUE != null )
		{
		sbXml.Write( " BLUEPRINT-VALUE=\"" );
		sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
		sbXml.Write( '\"' );
		}

	// Behind first identifier and before first attribute: must have space
	if ( m_INDEX != null )
		{
		sbXml.Write( " INDEX=\"" );
		sbXml.WriteEscaped( m_INDEX );
		sbXml.Write( '\"' );
		}

	sbXml.Write( '>' );



	// Character data
	if ( m_Value != null )
		{
		sbXml.WriteEscaped( m_Value );
		}


	sbXml.WriteEndTag( sTag );

	} // __ToXml() Type variant
#endregion ToXml

#region FromXml

/// <summary>
/// Create object and all its children from XML
/// </summary>
/// <param name="sXml">
/// XML String that contains object BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF
/// </param>
public static BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
FromXml( string sXml )
	{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

	using ( XmlPointer s = new XmlPointer( sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", false ) )
		{
		return FromXml( s, out bool bScanEndTag );
		}

	} // FromXml()



/// <summary>
/// Optional former start character '&lt;' already scanned
/// 
/// Optional end tag already scanned and reported as false at 'eof'
/// 
/// Synchronize:
/// - For non-empty element: at '&lt;' of end tag ('&lt;\'  or '&lt;/'), on 'eof' after XML string
/// - For empty element: '/&gt;' or 'eof' after XML string
/// - In interaction only: optional whitespace of not yet scanned end tag
/// - Known end tag removed
/// </summary>
internal static unsafe BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
FromXml( XmlPointer s, out bool bScanEndTag )
	{
	// XML element: BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF
	BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF o =
		new BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF();

	// Search for optional DEST
	bool	bDEST = false;
	// Search for optional S
	bool	bS = false;
	// Search for optional T
	bool	bT = false;
	// Search for optional BASE
	bool	bBASE = false;
	// Search for optional BLUEPRINT-VALUE
	bool	bBLUEPRINT_VALUE = false;
	// Search for optional INDEX
	bool	bINDEX = false;

	// Scan any sort of attribute by its name that uniquely identifies it
	while ( true )
		{
		// Skip whitespace before attribute, see below
		s.Ws();
		s.Peek( 16 );


		// Variable attribute names are needed for good error messages only
		s.anr = "DEST";
		// Attribute DEST="EXCLUSIVE-AREA-NESTING-ORDER__SUBTYPES-ENUM"
		if	(	*(s.p + s.i + 1) == 'E'
			&&	*(ulong *)(s.p + s.i ) == 0x0054005300450044UL	// DEST
			&&	*(s.p + s.i + 4) == '='
			)
			{
			s.i += 5;

			if ( bDEST )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "DEST", s.FileLine );
				}

			o.m_DEST =
				(EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM)s.Decode(
					Attributes.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUMTag );
			bDEST = true;
			}
		else
			{
		// Variable attribute names are needed for good error messages only
		s.anr = "S";
		// Attribute S="xs:NMTOKEN"
		if ( *(uint*)(s.p + s.i) == 0x003D0053 )	// S=
			{
			s.i += 2;

			if ( bS )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "S", s.FileLine );
				}

			o.m_S = s.Token();
			bS = true;
			}
		else
			{
		// Variable attribute names are needed for good error messages only
		s.anr = "T";
		// Attribute T="xs:NMTOKEN"
		if ( *(uint*)(s.p + s.i) == 0x003D0054 )	// T=
			{
			s.i += 2;

			if ( bT )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "T", s.FileLine );
				}

			o.m_T = s.Token();
			bT = true;
			}
		else
			{
		// Variable attribute names are needed for good error messages only
		s.anr = "BASE";
		// Attribute BASE="ATPADMINREFERENCE"
		if	(	*(s.p + s.i + 1) == 'A'
			&&	*(ulong *)(s.p + s.i ) == 0x0045005300410042UL	// BASE
			&&	*(s.p + s.i + 4) == '='
			)
			{
			s.i += 5;

			if ( bBASE )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "BASE", s.FileLine );
				}

			o.m_BASE = s.Token();
			bBASE = true;
			}
		else
			{
		// Variable attribute names are needed for good error messages only
		s.anr = "BLUEPRINT-VALUE";
		// Attribute BLUEPRINT-VALUE="xs:int"
		if	(	*(s.p + s.i + 1) == 'L'
			&&	*(ulong *)(s.p + s.i ) == 0x00450055004C0042UL		// BLUE
			&&	*(ulong *)(s.p + s.i + 4) == 0x004E004900520050UL	// PRIN
			&&	*(ulong *)(s.p + s.i + 8) == 0x00410056002D0054UL	// T-VA
			&&	*(ulong *)(s.p + s.i + 12) == 0x003D00450055004CUL	// LUE=
			)
			{
			s.i += 16;

			if ( bBLUEPRINT_VALUE )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "BLUEPRINT-VALUE", s.FileLine );
				}

			o.m_BLUEPRINT_VALUE = s.Token();
			bBLUEPRINT_VALUE = true;
			}
		else
			{
		// Variable attribute names are needed for good error messages only
		s.anr = "INDEX";
		// Attribute INDEX="xs:NCName"
		if	(	*(s.p + s.i + 1) == 'N'
			&&	*(ulong *)(s.p + s.i ) == 0x00450044004E0049UL	// INDE
			&&	*(uint *)(s.p + s.i + 4) == 0x003D0058	// X=
			)
			{
			s.i += 6;

			if ( bINDEX )
				{
				throw new XmlScanException( Error.XmlAttributeWasSeenTwice, "INDEX", s.FileLine );
				}

			o.m_INDEX = s.Token();
			bINDEX = true;
			}
		else
			{
			if	(	*(s.p + s.i) == '>'
				||	(	*(s.p + s.i) == '/'
					&&	*(s.p + s.i + 1) == '>' )
				)
				{
				break;
				}

			s.Skip();
			} // else
			} // else
			} // else
			} // else
			} // else
			} // else
		} // while

	// Scanned value without restriction
	s.anr = null;

	// Required attribute DEST
	if ( !bDEST )
		{
		throw new XmlScanException( Error.XmlAttributeIsMissing, "BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF", s.FileLine );
		}

	// '>' reached
	bScanEndTag = true;

	// Already scanned '>' of start tag?
	if ( *(s.p + s.i) == '>' )
		{
		s.i += 1;
		}
	else
		{
		// Break if empty?
		bScanEndTag = s.StartText();
		}

	// Non-empty element?
	if ( bScanEndTag )
		{

		// Character data
		string sValue = s.Item();

		// Space behind scanned item
		o.m_Value = sValue + s.GetLastema();


		// Remove white space behind end tag
		s.Ws();
		} // if ( bScanEndTag )
	else	// Synchronize with empty element
		{
		// Remove white space behind empty element
		s.Ws();
		}

	return o;
	} // FromXml()
#endregion FromXml

} // Class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
} // Namespace ValreRex.ASLL
