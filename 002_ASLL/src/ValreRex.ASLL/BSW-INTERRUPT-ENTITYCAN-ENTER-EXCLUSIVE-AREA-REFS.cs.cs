using XmlPointer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS_cs;
using System;
using System.Text;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
///	Class for Autosar object BSW-INTERRUPT-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFS
/// <para />
/// ATP.Editor: BSW-INTERRUPT-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFS
/// </summary>
public partial class BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
	{
	#region member variables

	protected
	List<BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF>
		m_CAN_ENTER_EXCLUSIVE_AREA_REF;


	#endregion // member variables

	#region properties

	/// <summary>
	/// Optional sub object: CAN-ENTER-EXCLUSIVE-AREA-REF
	/// </summary>
	public List<BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> CAN_ENTER_EXCLUSIVE_AREA_REF
		{
		get
			{
			return m_CAN_ENTER_EXCLUSIVE_AREA_REF;
			}
		set
			{
			m_CAN_ENTER_EXCLUSIVE_AREA_REF = value;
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
	/// <param name="sTag">
	/// Start and end tag
	/// </param>
	public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		__ToXml( sbXml, sTag );
		sbXml.Write( '\r', '\n' );

		} // ToXml();


/// <summary>
/// Create XML from this object and all its children
/// </summary>
/// <param name="sbXml">
/// StringBuilder that will receive the XML
/// </param>
/// <param name="sTag">
/// Start and end tag
/// </param>
internal void __ToXml( XmlStreamWriter sbXml, string sTag )
	{
	// Beginnend Start tag, optional type attribute, attributes
	int
		iRet =	5						// <, >, <\, /> and space for type attribute
				+ sTag.Length			// Lg of Start and end tag
				;

	// Reserviere Speicherplatz für alle oben berechneten Zeichen und den XML Node Text
	sbXml.Reserve( (uint)iRet );

	sbXml.Write( '<' );
	sbXml.Write( sTag );

	sbXml.Write( '>', '\r', '\n' );

	// Object references in sequence CAN-ENTER-EXCLUSIVE-AREA-REF:
	// Call ToXml() for all instances of object reference CAN-ENTER-EXCLUSIVE-AREA-REF
	if ( m_CAN_ENTER_EXCLUSIVE_AREA_REF != null )
		{
		foreach ( BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF
				o in m_CAN_ENTER_EXCLUSIVE_AREA_REF )
			{
			if ( o != null )
				{
				o.ToXml( sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", "BSW-INTERRUPT-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF" );
				}
			} // foreach object reference
		} // Möglicher Verweis

	sbXml.WriteEndTag( sTag );

	} // __ToXml() Type variant


#endregion ToXml

#region FromXml

/// <summary>
/// Create object and all its children from XML
/// </summary>
/// <param name="sXml">
/// XML String that contains object BSW-INTERRUPT-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFS
/// </param>
public static BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
FromXml( string sXml )
	{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

	using ( XmlPointer s = new XmlPointer( sXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS", false ) )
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
/// 
/// Downward compatibility:
/// - Elements CAN-ENTER-EXCLUSIVE-AREA-REF can occur anywhere instead of its first occurrence only
/// </summary>
internal static unsafe BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
FromXml( XmlPointer s, out bool bScanEndTag )
	{
	// XML element: BSW-INTERRUPT-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFS
	BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS o =
		new BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS();

	// '>' reached
	bScanEndTag = true;

	// Already scanned '>' of start tag?
	if ( *(s.p + s.i) == '>' )
		{
		s.i += 1;
		}
	else
		{
		// Break if empty; no '<' or sub-element?
		bScanEndTag = s.Start();
		}

	// Non-empty element?
	if ( bScanEndTag )
		{
		// Push name of expected child element for error messages
		s.iDepth++;
		s.asChildCurrent[ s.iDepth ] = "CAN-ENTER-EXCLUSIVE-AREA-REF";

		while ( true )
			{
			// Skip whitespace
			s.Ws();

			s.Peek( 30 );

			// Start tag <CAN-ENTER-EXCLUSIVE-AREA-REF
			if	(	*(s.p + s.i) == '<'
				&&	*(s.p + s.i + 1) == 'C'
				&&	*(ulong *)(s.p + s.i +  1 ) == 0x002D004E00410043UL	//	CAN-
				&&	*(ulong *)(s.p + s.i +  5 ) == 0x00450054004E0045UL	//	ENTE
				&&	*(ulong *)(s.p + s.i +  9 ) == 0x00580045002D0052UL	//	R-EX
				&&	*(ulong *)(s.p + s.i + 13 ) == 0x00530055004C0043UL	//	CLUS
				&&	*(ulong *)(s.p + s.i + 17 ) == 0x002D004500560049UL	//	IVE-
				&&	*(ulong *)(s.p + s.i + 21 ) == 0x0041004500520041UL	//	AREA
				&&	*(ulong *)(s.p + s.i + 25 ) == 0x004600450052002DUL	//	-REF
				&&	s.KnownOpen( 29 )
				)
				{
				s.i += 29;

				// If additional indexed occurrence, create new array
				if ( o.m_CAN_ENTER_EXCLUSIVE_AREA_REF == null )
					{
					o.m_CAN_ENTER_EXCLUSIVE_AREA_REF = new List<BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF>();
					}

//***			Next element CAN-ENTER-EXCLUSIVE-AREA-REF
				o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.Add(
					BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF.FromXml(
						s, out bool bScanEndTag2 ) );

				// Scanned '>' here, expected end tag?
				if ( bScanEndTag2 )
					{
					s.Peek( 31 );

					// Must be end tag </CAN-ENTER-EXCLUSIVE-AREA-REF
					if	(	*(uint *) (s.p + s.i      ) != 0x002F003C				//	</
						||	*(ulong *)(s.p + s.i +  2 ) != 0x002D004E00410043UL	//	CAN-
						||	*(ulong *)(s.p + s.i +  6 ) != 0x00450054004E0045UL	//	ENTE
						||	*(ulong *)(s.p + s.i + 10 ) != 0x00580045002D0052UL	//	R-EX
						||	*(ulong *)(s.p + s.i + 14 ) != 0x00530055004C0043UL	//	CLUS
						||	*(ulong *)(s.p + s.i + 18 ) != 0x002D004500560049UL	//	IVE-
						||	*(ulong *)(s.p + s.i + 22 ) != 0x0041004500520041UL	//	AREA
						||	*(ulong *)(s.p + s.i + 26 ) != 0x004600450052002DUL	//	-REF
						)
						{
						s.ReportNexpectedEnd( "CAN-ENTER-EXCLUSIVE-AREA-REF" );
						}

					s.i += 30;

					// Closing '>' of end tag
					if ( *(s.p + s.i) == '>' )
						{
						s.i += 1;
						}
					else
						{
						s.End();
						}
					} // Scanned '>' after element here

				} // if ( KnownOpen( "CAN-ENTER-EXCLUSIVE-AREA-REF" ) )
			else
				{
				break;
				}
			} // while

		// Optional exact array size
		if ( o.m_CAN_ENTER_EXCLUSIVE_AREA_REF != null )
			{
			o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.TrimExcess();
			}

		// Leaving element
		s.iDepth--;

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

} // Class BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
} // Namespace ValreRex.ASLL
