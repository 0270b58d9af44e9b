/*
 * Reads and writes four XML container elements, each holding a list of same-named child elements
 * whose own types do the per-child work. Writing runs from ToXml into ToXml_1, which emits the
 * start tag, then each non-null child, then the end tag. Parsing runs from FromXml, which builds a
 * scanner over the whole string, into FromXml_1, which a parent parser can also call with its own
 * shared scanner. Every parser shares the scanner's document pointer doc, read position i and tag
 * stack tags indexed by j: it pushes the child name before reading children and pops it
 * afterwards. Both public entry points call XmlRuntime.Init before any other work.
 */
using SXmlParserState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WELTEVIK_Generated;
#pragma warning disable 0168, 1591, 8602, 8603
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class CAN_TP_CONFIGTP_CHANNELS {
	/// <summary>
	/// Stays null until a child is parsed or the property is set; ToXml_1 skips it when null.
	/// </summary>
	protected System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CHANNEL> m_CAN_TP_CHANNEL;
	public System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CHANNEL> CAN_TP_CHANNEL { get { return m_CAN_TP_CHANNEL; } set { m_CAN_TP_CHANNEL = value; } }
	//---------------------------------------------------------------------
	public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	XmlRuntime.Init();
		ToXml_1( sbXml , sTag );
		// Adds one more CR LF after the element; nested writers call ToXml_1 directly and do not
		// get it.
		sbXml.Write('\r' , '\n');
	}

	internal void ToXml_1( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	unchecked
		{	int iSpaceNeeded = 5 + sTag.Length;
			// Reserves 5 plus the tag length before writing the start tag, so a tag of 11
			// characters reserves 16; sTag must not be null since its Length is read.
			sbXml.EnsureSpace( (uint)iSpaceNeeded );
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>' , '\r' , '\n');
			// Children are written under a fixed element name passed twice, whatever sTag is; null
			// entries are skipped, so they are lost on a round trip.
			if( m_CAN_TP_CHANNEL != null )
			{	foreach( var o in m_CAN_TP_CHANNEL )
				{	if( o != null )
						o.ToXml( sbXml , "CAN-TP-CHANNEL" , "CAN-TP-CHANNEL");
				}
			}
			sbXml.WriteEndTagWithCRLF(sTag);
		}
	}
	public static CAN_TP_CONFIGTP_CHANNELS FromXml(string sXml)
	{	XmlRuntime.Init();
		// The scanner is given the expected root name and is disposed when parsing ends; the
		// end-tag flag from FromXml_1 is not needed here and is dropped.
		using( SXmlParserState s = new SXmlParserState(sXml , "TP-CHANNELS" , false) ) 
		{	bool bScanEndTag;	return FromXml_1( s , out bScanEndTag );
	} }
	/// <summary>
	/// Expects s.i just past the element name, on '&gt;' or on the rest of the start tag.
	/// bScanEndTag tells the caller whether to read and check a closing tag after this returns;
	/// when false the child loop is skipped and an object with a null list is returned.
	/// </summary>
	internal static unsafe CAN_TP_CONFIGTP_CHANNELS FromXml_1( SXmlParserState s , out bool bScanEndTag )
	{
		CAN_TP_CONFIGTP_CHANNELS o = new CAN_TP_CONFIGTP_CHANNELS();
		bScanEndTag = true;
		unchecked
		{	if( ((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
				s.i++;
			else
				bScanEndTag = s.ScanStartTagEndWith_Gt_or_GtGt();

			if( bScanEndTag )
			{
				s.j++;
				// Pushes the child name on the scanner's tag stack while children are read; the
				// s.j-- after the loop pops it.
				s.tags[s.j] = "CAN-TP-CHANNEL";
				while (true){
					s.SkipSpaceTab();
					// Makes 16 units readable before the unchecked pointer reads below, which
					// reach s.i+14 and the unit after it.
					s.EnsureSpace( 16 );
					// Tests the first two units, then compares the following units with packed
					// constants, a long covering four UTF-16 units and a uint two; IsAvailable(15)
					// is checked last. Any other content, such as the parent's end tag, ends the
					// loop.
					if( ((ushort*)s.doc)[s.i] == 60 /*'<'*/
					&& ((ushort*)s.doc)[s.i+1] == 67 /*'C'*/ && 
					*((long*)(((ushort*)s.doc)+s.i+1))		== ((45L << 48 | 78L << 32 | 65L << 16 | 67L)) &&
					*((long*)(((ushort*)s.doc)+s.i+5))		== ((67L << 48 | 45L << 32 | 80L << 16 | 84L)) &&
					*((long*)(((ushort*)s.doc)+s.i+9))		== ((78L << 48 | 78L << 32 | 65L << 16 | 72L)) &&
					*((uint*)(((ushort*)s.doc)+s.i+13))	== ((76u << 16 | 69u))
					&& s.IsAvailable(15) )
					{
						// Consumes '<' and the 14 characters of "CAN-TP-CHANNEL", 15 units,
						// leaving s.i where the child parser expects it.
						s.i+=15;
						// The list is created on the first match only, so an element with no
						// children keeps a null list rather than an empty one.
						if( o.m_CAN_TP_CHANNEL == null ) o.m_CAN_TP_CHANNEL = new System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CHANNEL>();
						bool bScannedEndTag;
						// The child parser advances s.i through the child's content and reports
						// whether its closing tag still has to be read.
						o.m_CAN_TP_CHANNEL.Add( ValreRex.ASLL.CAN_TP_CHANNEL.FromXml_1( s , out bScannedEndTag ) );
						if (bScannedEndTag)
						{	s.EnsureSpace(17);
							// Compares '</' and the 14 name characters, 16 units, after reserving
							// 17 to cover a closing '>'; a mismatch goes to MissingRequiredEndTag,
							// and afterwards s.i still advances by 16.
							if (   *((uint*)(((ushort*)s.doc)+s.i))	!= ((47u << 16 | 60u))
							    || *((long*)(((ushort*)s.doc)+s.i+2))		!= ((45L << 48 | 78L << 32 | 65L << 16 | 67L))
							    || *((long*)(((ushort*)s.doc)+s.i+6))		!= ((67L << 48 | 45L << 32 | 80L << 16 | 84L))
							    || *((long*)(((ushort*)s.doc)+s.i+10))		!= ((78L << 48 | 78L << 32 | 65L << 16 | 72L))
							    || *((uint*)(((ushort*)s.doc)+s.i+14))		!= ((76u << 16 | 69u))
							   )
							{	s.MissingRequiredEndTag("CAN-TP-CHANNEL");
							}
							s.i+=16;
							// A '>' right after the name is consumed directly; otherwise the
							// scanner finishes the end tag.
							if (((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
								s.i++;
							else
							    s.ScanEndTagEndWith_Gt_or_GtGt();
						}
						// Goes back to skip spaces and look for another child start tag.
						continue;
					}
					else
					    break;
				}
				// Drops spare list capacity once every matching child has been read.
				if( o.m_CAN_TP_CHANNEL != null ) o.m_CAN_TP_CHANNEL.TrimExcess();
				// Pops the child name pushed before the loop, then skips spaces so the caller
				// starts on the next markup.
				s.j--;
				s.SkipSpaceTab();
			}
			else
				s.SkipSpaceTab();
		} // unchecked
		return o;
	}
}// CAN_TP_CONFIGTP_CHANNELS
} // namespace ValreRex.ASLL

namespace ValreRex.ASLL {

public partial class CAN_TP_CONFIGTP_CONNECTIONS {
	/// <summary>
	/// Filled by FromXml_1 on the first matching child; null entries are skipped when writing.
	/// </summary>
	protected System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CONNECTION> m_CAN_TP_CONNECTION;
	public System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CONNECTION> CAN_TP_CONNECTION { get { return m_CAN_TP_CONNECTION; } set { m_CAN_TP_CONNECTION = value; } }
	//---------------------------------------------------------------------
	public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	XmlRuntime.Init();
		ToXml_1( sbXml , sTag );
		sbXml.Write('\r' , '\n');
	}

	internal void ToXml_1( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	unchecked
		{	int iSpaceNeeded = 5 + sTag.Length;
			sbXml.EnsureSpace( (uint)iSpaceNeeded );
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>' , '\r' , '\n');
			if( m_CAN_TP_CONNECTION != null )
			{	foreach( var o in m_CAN_TP_CONNECTION )
				{	if( o != null )
						o.ToXml( sbXml , "CAN-TP-CONNECTION" , "CAN-TP-CONNECTION");
				}
			}
			sbXml.WriteEndTagWithCRLF(sTag);
		}
	}
	public static CAN_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
	{	XmlRuntime.Init();
		// Same flow as the other collections, with the root name "TP-CONNECTIONS".
		using( SXmlParserState s = new SXmlParserState(sXml , "TP-CONNECTIONS" , false) ) 
		{	bool bScanEndTag;	return FromXml_1( s , out bScanEndTag );
	} }
	internal static unsafe CAN_TP_CONFIGTP_CONNECTIONS FromXml_1( SXmlParserState s , out bool bScanEndTag )
	{
		CAN_TP_CONFIGTP_CONNECTIONS o = new CAN_TP_CONFIGTP_CONNECTIONS();
		bScanEndTag = true;
		unchecked
		{	if( ((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
				s.i++;
			else
				bScanEndTag = s.ScanStartTagEndWith_Gt_or_GtGt();

			if( bScanEndTag )
			{
				s.j++;
				s.tags[s.j] = "CAN-TP-CONNECTION";
				while (true){
					s.SkipSpaceTab();
					// The child name has 17 characters, so matching reads up to s.i+17 and 19
					// units are reserved.
					s.EnsureSpace( 19 );
					// The packed constants are read at s.i+1, s.i+5, s.i+9 and s.i+13, and the
					// last unit at s.i+17 is compared on its own.
					if( ((ushort*)s.doc)[s.i] == 60 /*'<'*/
					&& ((ushort*)s.doc)[s.i+1] == 67 /*'C'*/ && 
					*((long*)(((ushort*)s.doc)+s.i+1))		== ((45L << 48 | 78L << 32 | 65L << 16 | 67L)) &&
					*((long*)(((ushort*)s.doc)+s.i+5))		== ((67L << 48 | 45L << 32 | 80L << 16 | 84L)) &&
					*((long*)(((ushort*)s.doc)+s.i+9))		== ((69L << 48 | 78L << 32 | 78L << 16 | 79L)) &&
					*((long*)(((ushort*)s.doc)+s.i+13))	== ((79L << 48 | 73L << 32 | 84L << 16 | 67L)) &&
					((ushort*)s.doc)[s.i+17] == 78 /*'N'*/
					&& s.IsAvailable(18) )
					{
						// Skips '<' plus 17 name characters, 18 units.
						s.i+=18;
						if( o.m_CAN_TP_CONNECTION == null ) o.m_CAN_TP_CONNECTION = new System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_CONNECTION>();
						bool bScannedEndTag;
						o.m_CAN_TP_CONNECTION.Add( ValreRex.ASLL.CAN_TP_CONNECTION.FromXml_1( s , out bScannedEndTag ) );
						if (bScannedEndTag)
						{	s.EnsureSpace(20);
							// The end tag is '</' plus 17 characters, 19 units; 20 are reserved so
							// the unit after it can be read as '>'.
							if (   *((uint*)(((ushort*)s.doc)+s.i))	!= ((47u << 16 | 60u))
							    || *((long*)(((ushort*)s.doc)+s.i+2))		!= ((45L << 48 | 78L << 32 | 65L << 16 | 67L))
							    || *((long*)(((ushort*)s.doc)+s.i+6))		!= ((67L << 48 | 45L << 32 | 80L << 16 | 84L))
							    || *((long*)(((ushort*)s.doc)+s.i+10))		!= ((69L << 48 | 78L << 32 | 78L << 16 | 79L))
							    || *((long*)(((ushort*)s.doc)+s.i+14))		!= ((79L << 48 | 73L << 32 | 84L << 16 | 67L))
							    || ((ushort*)s.doc)[s.i+18]		!= 78 /*'N'*/
							   )
							{	s.MissingRequiredEndTag("CAN-TP-CONNECTION");
							}
							s.i+=19;
							if (((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
								s.i++;
							else
							    s.ScanEndTagEndWith_Gt_or_GtGt();
						}
						continue;
					}
					else
					    break;
				}
				// Lists with no matching child stay null and are not trimmed.
				if( o.m_CAN_TP_CONNECTION != null ) o.m_CAN_TP_CONNECTION.TrimExcess();
				// Pops the child name pushed before the loop.
				s.j--;
				s.SkipSpaceTab();
			}
			else
				s.SkipSpaceTab();
		} // unchecked
		return o;
	}
}// CAN_TP_CONFIGTP_CONNECTIONS
} // namespace ValreRex.ASLL

namespace ValreRex.ASLL {

public partial class CAN_TP_CONFIGTP_ECUS {
	protected System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_ECU> m_CAN_TP_ECU;
	public System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_ECU> CAN_TP_ECU { get { return m_CAN_TP_ECU; } set { m_CAN_TP_ECU = value; } }
	//---------------------------------------------------------------------
	public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	XmlRuntime.Init();
		ToXml_1( sbXml , sTag );
		sbXml.Write('\r' , '\n');
	}

	internal void ToXml_1( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	unchecked
		{	int iSpaceNeeded = 5 + sTag.Length;
			sbXml.EnsureSpace( (uint)iSpaceNeeded );
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>' , '\r' , '\n');
			if( m_CAN_TP_ECU != null )
			{	foreach( var o in m_CAN_TP_ECU )
				{	if( o != null )
						o.ToXml( sbXml , "CAN-TP-ECU" , "CAN-TP-ECU");
				}
			}
			sbXml.WriteEndTagWithCRLF(sTag);
		}
	}
	public static CAN_TP_CONFIGTP_ECUS FromXml(string sXml)
	{	XmlRuntime.Init();
		// Same flow as the other collections, with the root name "TP-ECUS".
		using( SXmlParserState s = new SXmlParserState(sXml , "TP-ECUS" , false) ) 
		{	bool bScanEndTag;	return FromXml_1( s , out bScanEndTag );
	} }
	internal static unsafe CAN_TP_CONFIGTP_ECUS FromXml_1( SXmlParserState s , out bool bScanEndTag )
	{
		CAN_TP_CONFIGTP_ECUS o = new CAN_TP_CONFIGTP_ECUS();
		bScanEndTag = true;
		unchecked
		{	if( ((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
				s.i++;
			else
				bScanEndTag = s.ScanStartTagEndWith_Gt_or_GtGt();

			if( bScanEndTag )
			{
				s.j++;
				s.tags[s.j] = "CAN-TP-ECU";
				while (true){
					s.SkipSpaceTab();
					// "CAN-TP-ECU" has 10 characters, so '<' plus the name needs 11 units and 12
					// are reserved.
					s.EnsureSpace( 12 );
					if( ((ushort*)s.doc)[s.i] == 60 /*'<'*/
					&& ((ushort*)s.doc)[s.i+1] == 67 /*'C'*/ && 
					*((long*)(((ushort*)s.doc)+s.i+1))		== ((45L << 48 | 78L << 32 | 65L << 16 | 67L)) &&
					*((long*)(((ushort*)s.doc)+s.i+5))		== ((69L << 48 | 45L << 32 | 80L << 16 | 84L)) &&
					*((uint*)(((ushort*)s.doc)+s.i+9))		== ((85u << 16 | 67u))
					&& s.IsAvailable(11) )
					{
						// Skips '<' plus 10 name characters, 11 units.
						s.i+=11;
						if( o.m_CAN_TP_ECU == null ) o.m_CAN_TP_ECU = new System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_ECU>();
						bool bScannedEndTag;
						o.m_CAN_TP_ECU.Add( ValreRex.ASLL.CAN_TP_ECU.FromXml_1( s , out bScannedEndTag ) );
						if (bScannedEndTag)
						{	s.EnsureSpace(13);
							// Checks '</' plus 10 characters, 12 units, with 13 reserved for the
							// closing '>'.
							if (   *((uint*)(((ushort*)s.doc)+s.i))	!= ((47u << 16 | 60u))
							    || *((long*)(((ushort*)s.doc)+s.i+2))		!= ((45L << 48 | 78L << 32 | 65L << 16 | 67L))
							    || *((long*)(((ushort*)s.doc)+s.i+6))		!= ((69L << 48 | 45L << 32 | 80L << 16 | 84L))
							    || *((uint*)(((ushort*)s.doc)+s.i+10))		!= ((85u << 16 | 67u))
							   )
							{	s.MissingRequiredEndTag("CAN-TP-ECU");
							}
							// Moves past '</' and the name; the '>' test follows.
							s.i+=12;
							if (((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
								s.i++;
							else
							    s.ScanEndTagEndWith_Gt_or_GtGt();
						}
						continue;
					}
					else
					    break;
				}
				// Drops spare list capacity after the last matching child.
				if( o.m_CAN_TP_ECU != null ) o.m_CAN_TP_ECU.TrimExcess();
				s.j--;
				s.SkipSpaceTab();
			}
			else
				s.SkipSpaceTab();
		} // unchecked
		return o;
	}
}// CAN_TP_CONFIGTP_ECUS
} // namespace ValreRex.ASLL

namespace ValreRex.ASLL {

public partial class CAN_TP_CONFIGTP_NODES {
	protected System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_NODE> m_CAN_TP_NODE;
	public System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_NODE> CAN_TP_NODE { get { return m_CAN_TP_NODE; } set { m_CAN_TP_NODE = value; } }
	//---------------------------------------------------------------------
	public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	XmlRuntime.Init();
		ToXml_1( sbXml , sTag );
		sbXml.Write('\r' , '\n');
	}

	internal void ToXml_1( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
	{	unchecked
		{	int iSpaceNeeded = 5 + sTag.Length;
			sbXml.EnsureSpace( (uint)iSpaceNeeded );
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>' , '\r' , '\n');
			if( m_CAN_TP_NODE != null )
			{	foreach( var o in m_CAN_TP_NODE )
				{	if( o != null )
						o.ToXml( sbXml , "CAN-TP-NODE" , "CAN-TP-NODE");
				}
			}
			sbXml.WriteEndTagWithCRLF(sTag);
		}
	}
	public static CAN_TP_CONFIGTP_NODES FromXml(string sXml)
	{	XmlRuntime.Init();
		// Same flow as the other collections, with the root name "TP-NODES".
		using( SXmlParserState s = new SXmlParserState(sXml , "TP-NODES" , false) ) 
		{	bool bScanEndTag;	return FromXml_1( s , out bScanEndTag );
	} }
	internal static unsafe CAN_TP_CONFIGTP_NODES FromXml_1( SXmlParserState s , out bool bScanEndTag )
	{
		CAN_TP_CONFIGTP_NODES o = new CAN_TP_CONFIGTP_NODES();
		bScanEndTag = true;
		unchecked
		{	if( ((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
				s.i++;
			else
				bScanEndTag = s.ScanStartTagEndWith_Gt_or_GtGt();

			if( bScanEndTag )
			{
				s.j++;
				s.tags[s.j] = "CAN-TP-NODE";
				while (true){
					s.SkipSpaceTab();
					// "CAN-TP-NODE" has 11 characters, so '<' plus the name needs 12 units and 13
					// are reserved.
					s.EnsureSpace( 13 );
					// An odd name length leaves a single unit at s.i+11, compared on its own after
					// the long and uint reads.
					if( ((ushort*)s.doc)[s.i] == 60 /*'<'*/
					&& ((ushort*)s.doc)[s.i+1] == 67 /*'C'*/ && 
					*((long*)(((ushort*)s.doc)+s.i+1))		== ((45L << 48 | 78L << 32 | 65L << 16 | 67L)) &&
					*((long*)(((ushort*)s.doc)+s.i+5))		== ((78L << 48 | 45L << 32 | 80L << 16 | 84L)) &&
					*((uint*)(((ushort*)s.doc)+s.i+9))		== ((68u << 16 | 79u)) &&
					((ushort*)s.doc)[s.i+11] == 69 /*'E'*/
					&& s.IsAvailable(12) )
					{
						// Skips '<' plus 11 name characters, 12 units.
						s.i+=12;
						if( o.m_CAN_TP_NODE == null ) o.m_CAN_TP_NODE = new System.Collections.Generic.List<ValreRex.ASLL.CAN_TP_NODE>();
						bool bScannedEndTag;
						o.m_CAN_TP_NODE.Add( ValreRex.ASLL.CAN_TP_NODE.FromXml_1( s , out bScannedEndTag ) );
						if (bScannedEndTag)
						{	s.EnsureSpace(14);
							// Checks '</' plus 11 characters, 13 units, with 14 reserved for the
							// closing '>'.
							if (   *((uint*)(((ushort*)s.doc)+s.i))	!= ((47u << 16 | 60u))
							    || *((long*)(((ushort*)s.doc)+s.i+2))		!= ((45L << 48 | 78L << 32 | 65L << 16 | 67L))
							    || *((long*)(((ushort*)s.doc)+s.i+6))		!= ((78L << 48 | 45L << 32 | 80L << 16 | 84L))
							    || *((uint*)(((ushort*)s.doc)+s.i+10))		!= ((68u << 16 | 79u))
							    || ((ushort*)s.doc)[s.i+12]		!= 69 /*'E'*/
							   )
							{	s.MissingRequiredEndTag("CAN-TP-NODE");
							}
							s.i+=13;
							if (((ushort*)s.doc)[s.i] == 62 /*'>'*/ )
								s.i++;
							else
							    s.ScanEndTagEndWith_Gt_or_GtGt();
						}
						continue;
					}
					else
					    break;
				}
				// A null list here means the element had no matching children.
				if( o.m_CAN_TP_NODE != null ) o.m_CAN_TP_NODE.TrimExcess();
				s.j--;
				s.SkipSpaceTab();
			}
			else
				s.SkipSpaceTab();
		} // unchecked
		// Returns the filled object with s.i past trailing spaces and tabs.
		return o;
	}
}// CAN_TP_CONFIGTP_NODES
} // namespace ValreRex.ASLL
#pragma warning restore 0168, 1591, 8602, 8603
