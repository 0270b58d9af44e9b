/*
 * Writes and reads one reference element: a required DEST enum attribute, five optional attributes
 * (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text body. On output, ToXml runs the toolbox check,
 * lets ToXmli write the element, then ends the line. On input, FromXml wraps the string in a
 * scanner and passes it to FromXmli, which fills a new instance field by field.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF: ARRefBase
{
	/// <summary>
	/// Written as the DEST attribute text through the EnumConv.e.em table, and mapped back from
	/// that same table when scanning.
	/// </summary>
	protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
	public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}
	/// <summary>
	/// Character content between the tags; when null, nothing is written between start and end tag.
	/// </summary>
	protected string m_Value;
	public string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

/// <summary>
/// Write this element in XML and append it to <paramref name="sbXml"/>.
/// Write the tag <paramref name="sTag"/> in case it is just a regular element.
/// Write the type <paramref name="sType"/> as the xsi:type in case of inheritance.
/// </summary>
/// <param name="sbXml">Destination XmlStreamWriter to append the element to.</param>
/// <param name="sTag">Write this tag, if no inheritance has been detected.</param>
/// <param name="sType">Write this type as the substitution datatype in case of inheritance.</param>
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// ToXmli does not make this check itself, so this public entry is where it happens before
		// any output.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmli( sbXml, sTag, sType );
		// The CRLF is added only here, so an enclosing writer that calls ToXmli directly gets the
		// element without a line end.
		sbXml.Append( (char)13, (char)10 );
	}
	internal void ToXmli( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Capacity hint: fixed literal lengths plus eight per character of each set optional
		// attribute. Example: tag COMMUNICATION-CLUSTER-REF (25 chars) with all optionals null
		// gives 156; adding a 3-char S gives 180.
		int iReserveLen = 5 + sTag.Length + 8 + 21 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 39 + 12;
		sbXml.Reserve( (uint)iReserveLen );
		sbXml.Append( (char)'<' );
		sbXml.Append( sTag );
		// The xsi:type attribute marks substitution and is written only when the caller asked for
		// a type other than this element's own.
		if ( sType != "UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF" )
		{
			sbXml.Append( " xsi:type=\"UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF\"" );
		}
		sbXml.Append( " DEST=\"" );
		// DEST is always emitted, but a value outside the table's 0–8 range writes DEST="" instead
		// of indexing past the table.
		if ( (int)m_DEST < 9 )
		{
			sbXml.Append( EnumConv.e.em[(int)m_DEST] );
		}
		sbXml.Append( '"' );
		// Each optional attribute is written, escaped, only when non-null, in a fixed order
		// regardless of the order it was read in.
		if ( m_S != null )
		{
			sbXml.Append( " S=\"" );
			sbXml.AppendEscape( m_S );
			sbXml.Append( '"' );
		}
		if ( m_T != null )
		{
			sbXml.Append( " T=\"" );
			sbXml.AppendEscape( m_T );
			sbXml.Append( '"' );
		}
		if ( m_BASE != null )
		{
			sbXml.Append( " BASE=\"" );
			sbXml.AppendEscape( m_BASE );
			sbXml.Append( '"' );
		}
		if ( m_BLUEPRINT_VALUE != null )
		{
			sbXml.Append( " BLUEPRINT-VALUE=\"" );
			sbXml.AppendEscape( m_BLUEPRINT_VALUE );
			sbXml.Append( '"' );
		}
		if ( m_INDEX != null )
		{
			sbXml.Append( " INDEX=\"" );
			sbXml.AppendEscape( m_INDEX );
			sbXml.Append( '"' );
		}
		sbXml.Append( '>' );

		if ( m_Value != null )
		{
			sbXml.AppendEscape( m_Value );
		}

		sbXml.AppendEndTag( sTag );
	}

	/// <summary>
	/// <para>Scan the string <paramref name="sXml"/> for a XML UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF element.</para>
	/// <para>If successful, initialize a new instance of the UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF class using the values from the XML.</para>
	/// </summary>
	/// <param name="sXml">A XML string containing a UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF element.</param>
	/// <returns>A new instance of the UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF class if successful. null for exceptions.</returns>
	public static UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml( string sXml )
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed when the using block ends, after FromXmli has built the whole
		// object.
		using (XmlScanner sScan = new XmlScanner( sXml, "COMMUNICATION-CLUSTER-REF", false ))
		{
			bool bScanEndTag;
			// Whether an end tag followed does not matter for a standalone string, so the flag is
			// discarded.
			return UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.FromXmli( sScan, out bScanEndTag );
		}
	}
	internal static unsafe UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXmli( XmlScanner s, out bool bScanEndTag )
	{
		UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF newObj = new UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF();
		bool bDEST_SET = false;
		bool bS_SET = false;
		bool bT_SET = false;
		bool bBASE_SET = false;
		bool bBLUEPRINT_VALUE_SET = false;
		bool bINDEX_SET = false;

		// Each pass tests the cursor against the known attribute names in turn; attributes may
		// therefore appear in any order, and the loop ends only at '>' or '/>'.
		for (; ; )
		{
			s.ScanSpace();
			// Makes at least 16 characters readable at the cursor, the widest span the raw reads
			// below touch.
			s.Reserve( 16 );
			// Set to the attribute under test before each match and cleared after the loop.
			s._attribute = "DEST";
			// Text is UTF-16, so character i sits at byte offset i*2 from _xstart. A
			// single-character check filters first; then the XOR/OR of packed chunks is zero only
			// if every character of the name and its following '=' match. On a match, _xi skips
			// the name plus '='.
			if ( *(ushort*)((byte*)s._xstart + (s._xi + 1) * 2) == 69 && ( *(long*)((byte*)s._xstart + s._xi * 2) ^ 23644254530502724l | *(ushort*)((byte*)s._xstart + (s._xi+4) * 2) ^ 61 ) == 0l )
			{ // DEST
				s._xi += 5;
				// A repeated attribute is rejected rather than overwriting the earlier value.
				if ( bDEST_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "DEST", s._position );
				newObj.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.ScanEnumAttribute( EnumConv.e.em );
				bDEST_SET = true;
			}
			else
			{
				s._attribute = "S";
				if ( *(uint*)((byte*)s._xstart + s._xi * 2) == 3997779u )
				{ // S
					s._xi += 2;
					if ( bS_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "S", s._position );
					newObj.m_S = s.ScanEscapesAttribute();
					bS_SET = true;
				}
				else
				{
					s._attribute = "T";
					if ( *(uint*)((byte*)s._xstart + s._xi * 2) == 3997780u )
					{ // T
						s._xi += 2;
						if ( bT_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "T", s._position );
						newObj.m_T = s.ScanEscapesAttribute();
						bT_SET = true;
					}
					else
					{
						s._attribute = "BASE";
						if ( *(ushort*)((byte*)s._xstart + (s._xi + 1) * 2) == 65 && ( *(long*)((byte*)s._xstart + s._xi * 2) ^ 19422129879580738l | *(ushort*)((byte*)s._xstart + (s._xi+4) * 2) ^ 61 ) == 0l )
						{ // BASE
							s._xi += 5;
							if ( bBASE_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BASE", s._position );
							newObj.m_BASE = s.ScanEscapesAttribute();
							bBASE_SET = true;
						}
						else
						{
							s._attribute = "BLUEPRINT-VALUE";
							if ( *(ushort*)((byte*)s._xstart + (s._xi + 1) * 2) == 76 && ( *(long*)((byte*)s._xstart + s._xi * 2) ^ 19422138470236226l | *(long*)((byte*)s._xstart + (s._xi+4) * 2) ^ 21955361721417808l | *(long*)((byte*)s._xstart + (s._xi+8) * 2) ^ 18296242856329300l | *(long*)((byte*)s._xstart + (s._xi+12) * 2) ^ 17170269937664076l ) == 0l )
							{ // BLUEPRINT-VALUE
								s._xi += 16;
								if ( bBLUEPRINT_VALUE_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s._position );
								newObj.m_BLUEPRINT_VALUE = s.ScanEscapesAttribute();
								bBLUEPRINT_VALUE_SET = true;
							}
							else
							{
								s._attribute = "INDEX";
								if ( *(ushort*)((byte*)s._xstart + (s._xi + 1) * 2) == 78 && ( *(long*)((byte*)s._xstart + s._xi * 2) ^ 19422065455923273l | *(uint*)((byte*)s._xstart + (s._xi+4) * 2) ^ 3997784u ) == 0l )
								{ // INDEX
									s._xi += 6;
									if ( bINDEX_SET ) throw new XmlScanException( Error.ATTRIBUTE_TWICE, "INDEX", s._position );
									newObj.m_INDEX = s.ScanEscapesAttribute();
									bINDEX_SET = true;
								}
								else
								{
									// Neither '>' nor '/>' means an attribute this class does not
									// know; ScanUnknownAttribute passes over it and the loop
									// continues.
									if ( *(ushort*)((byte*)s._xstart + s._xi * 2) == (ushort)'>' ||
										( *(ushort*)((byte*)s._xstart + s._xi * 2) == (ushort)'/' && *(ushort*)((byte*)s._xstart + (s._xi+1) * 2) == (ushort)'>' ) ) break;
									s.ScanUnknownAttribute();
								}
							}
						}
					}
				}
			}
		}
		s._attribute = null;

		// DEST has no default, so an element without it fails with the element name in the error.
		if ( !bDEST_SET ) throw new XmlScanException( Error.ATTRIBUTE_NOT_FOUND, "UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", s._position );

		bScanEndTag = true;
		if ( *(ushort*)((byte*)s._xstart + s._xi * 2) == (ushort)'>' )
		{ // empty element
			++ s._xi;
		}
		else
		{
			// For any ending other than '>' the scanner decides whether content follows; a false
			// result leaves Value null.
			bScanEndTag = s.ScanTextUntilEndTag();
		}
		if ( bScanEndTag )
		{
			// Leading text is kept and prefixed, so Value is the full content up to the end tag.
			string sSpaces = s.ScanText();
			newObj.m_Value = sSpaces + s.ScanTextToEndTag();
			s.ScanSpace();
		}
		else
		{
			s.ScanSpace();
		}

		return newObj;
	}
}
}
