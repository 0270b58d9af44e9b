using ScannerHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF;
using c = ValreRex.ASLL.Constants;
namespace ValreRex.ASLL
{
public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF : ARRefBase
	{
	protected PROCESS__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	
	public PROCESS__SUBTYPES_ENUM DEST
		{
		get { return m_DEST; }
		set { m_DEST = value; }
		}
	public string Value
		{
		get { return m_Value; }
		set { m_Value = value; }
		}
	
	/// <summary>
	/// Write this class as XML.
	/// </summary>
	/// <param name="sbXml">Appends the generated XML to that sbXml instance.</param>
	/// <param name="sTag">Tag name for the outer level tag of the generated XML.</param>
	/// <param name="sType">A type attribute is written unless this is the XML name of this class.</param>		
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		RuntimeGuard.Enter();
		ToXmlAsNested( sbXml, sTag, sType );
		sbXml.Write( '\r', '\n' ); }
	
	// These forms of this method are "internal" as they are
	// ASLL library internal methods expected to simplify code generation.
	internal void ToXmlAsNested(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		int iLength = ( /*tag brackets/slash*/ 5 + sTag.Length +
		/*DEST*/ 8 + 7 +
		/*S*/ 5 + (m_S == null ? 0 : m_S.Length*8) +
		/*T*/ 5 + (m_T == null ? 0 : m_T.Length*8) +
		/*BASE*/ 8 + (m_BASE == null ? 0 : m_BASE.Length*8) +
		/*BLUEPRINT_VALUE*/ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) +
		/*INDEX*/ 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) +
		/*type attribute*/ 43 + 12
		);
		sbXml.Add( (uint)iLength );
		// header and type attribute
		sbXml.Write('<'); sbXml.Write(sTag);
		if( sType != "REST-HTTP-PORT-PROTOTYPE-MAPPINGPROCESS-REF" ) sbXml.Write(" xsi:type=\"REST-HTTP-PORT-PROTOTYPE-MAPPINGPROCESS-REF\"");
		// DEST
		sbXml.Write(" DEST=\"");
		if( (int)m_DEST < 1 ) sbXml.WriteName( c.hd[(int)m_DEST] );
		sbXml.Write( '"' );
		// base attributes
		// S
		if( m_S != null ) { sbXml.Write(" S=\""); sbXml.WriteEsc(m_S); sbXml.Write('"'); }
		// T
		if( m_T != null ) { sbXml.Write(" T=\""); sbXml.WriteEsc(m_T); sbXml.Write('"'); }
		// BASE
		if( m_BASE != null ) { sbXml.Write(" BASE=\""); sbXml.WriteEsc(m_BASE); sbXml.Write('"'); }
		// BLUEPRINT_VALUE
		if( m_BLUEPRINT_VALUE != null ) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEsc(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
		// INDEX
		if( m_INDEX != null ) { sbXml.Write(" INDEX=\""); sbXml.WriteEsc(m_INDEX); sbXml.Write('"'); }

		// done:
		sbXml.Write('>'); 
		if( m_Value != null ) sbXml.WriteEsc(m_Value);
		sbXml.WriteEndTag( sTag ); }


	/// <summary>
	/// Create an instance of this class from its XML form.
	/// </summary>
	/// <param name="sXml">An XML text including this object's outer level tag.</param>
	/// <returns>A decoded instance; errors are thrown as XmlScanException.</returns>
	public static REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(string sXml) { RuntimeGuard.Enter();
		using( var x = new ScannerHelper(sXml, "PROCESS-REF", false) ) { bool b; return FromXml(x, out b); } }

	// These forms of this method are "internal" as they are
	// ASLL library internal methods expected to simplify code generation.
	internal unsafe static REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(ScannerHelper s, out bool bScanEndTag) {
		REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF o = new REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF();
		const ulong DEST_NAME = 23644254530502724uL;
		const uint S_NAME = 3997779u;
		const uint T_NAME = 3997780u;
		const ulong BASE_NAME = 19422129879580738uL;
		const ulong BLUEPRINT_VALUE_NAME = 19422138470236226uL;
		const ulong BLUEPRINT_VALUE_DECODED = 21955361721417808uL;
		const ulong BLUEPRINT_VALUE_COLON_5 = 18296242856329300uL;
		const ulong BLUEPRINT_VALUE_COLON_6 = 17170269937664076uL;
		var bDEST = false; var bS = false; var bT = false; var bBASE = false; var bBLUEPRINT_VALUE = false; var bINDEX = false;
		while(true) { s.ws(); s.Add(16);
			char* p = s.pBuf + s.iPos;
			s.m_adv = "DEST"; // decode data- & basic attributes in whatever sequence
			if( p[1u] == 'E' && ( *(ulong*)p - DEST_NAME | ( (uint) p[4u] - 61u ) ) == 0 )
				{ s.iPos += 5u; if( bDEST ) throw new ValreRex.Xml.Helper.XmlScanException(
					Xml.Helper.Error.MULTIPLICITY_VIOLATED, "DEST", s.pBeg );
					o.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ScanStringListEntry( c.hd ); bDEST = true; continue; }
			s.m_adv = "S";
			if( *(uint*)p == S_NAME ) { s.iPos+=2u; if( bS ) throw new ValreRex.Xml.Helper.XmlScanException(
				Xml.Helper.Error.MULTIPLICITY_VIOLATED, "S", s.pBeg ); o.m_S = s.ScanContentString(); bS = true; continue; }
			s.m_adv = "T";
			if( *(uint*)p == T_NAME ) { s.iPos+=2u; if( bT ) throw new ValreRex.Xml.Helper.XmlScanException(
				Xml.Helper.Error.MULTIPLICITY_VIOLATED, "T", s.pBeg ); o.m_T = s.ScanContentString(); bT = true; continue; }
			s.m_adv = "BASE";
			if( p[1u] == 'A' && ( *(ulong*)p - BASE_NAME | ( (uint) p[4u] - 61u ) ) == 0 )
				{ s.iPos += 5u; if( bBASE ) throw new ValreRex.Xml.Helper.XmlScanException(
					Xml.Helper.Error.MULTIPLICITY_VIOLATED, "BASE", s.pBeg );
					o.m_BASE = s.ScanContentString(); bBASE = true; continue; }
			s.m_adv = "BLUEPRINT-VALUE";
			if( p[1u] == 'L' && ( *(ulong*)p - BLUEPRINT_VALUE_NAME | *(ulong*)(p+4) - BLUEPRINT_VALUE_DECODED
				| *(ulong*)(p+8) - BLUEPRINT_VALUE_COLON_5 | *(ulong*)(p+12) - BLUEPRINT_VALUE_COLON_6 ) == 0 )
				{ s.iPos += 16u; if( bBLUEPRINT_VALUE ) throw new ValreRex.Xml.Helper.XmlScanException(
					Xml.Helper.Error.MULTIPLICITY_VIOLATED, "BLUEPRINT-VALUE", s.pBeg );
					o.m_BLUEPRINT_VALUE = s.ScanContentString(); bBLUEPRINT_VALUE = true; continue; }
			s.m_adv = "INDEX";
			if( p[1u] == 'N' && ( *(ulong*)p - 19422065455923273uL | ( *(uint*)(p+4u) - 3997784u ) ) == 0 )
				{ s.iPos += 6u; if( bINDEX ) throw new ValreRex.Xml.Helper.XmlScanException(
					Xml.Helper.Error.MULTIPLICITY_VIOLATED, "INDEX", s.pBeg );
					o.m_INDEX = s.ScanContentString(); bINDEX = true; continue; }
			
			if( p[0u] == '>' || p[0u] == '/' && p[1u] == '>' ) break; // ">" or "/>"
			s.ScanIgnoredAttribute();
		}
		s.m_adv = null;
		if( !bDEST ) throw new ValreRex.Xml.Helper.XmlScanException(
			Xml.Helper.Error.RELEVANT_ATTRIBUTE_MISSING, "REST-HTTP-PORT-PROTOTYPE-MAPPINGPROCESS-REF", s.pBeg );
		bScanEndTag = true; if( s.pBuf[s.iPos] == '>' ) s.iPos++; else bScanEndTag = s.ScanElementEnd();
		if( bScanEndTag ) { var mc1 = s.ScanContentStringAndCDataEnd();
			o.m_Value = mc1 + s.ScanStringUntilTagStart(); s.ws(); } else s.ws();
		return o; } }
}
