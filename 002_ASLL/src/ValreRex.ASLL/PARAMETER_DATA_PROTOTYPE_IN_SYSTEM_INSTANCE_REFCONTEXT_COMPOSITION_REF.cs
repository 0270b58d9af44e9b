/*
 * Handles one reference element in both directions: its required DEST attribute carries a
 * ROOT_SW_COMPOSITION_PROTOTYPE subtype token, and its text content lives in Value. ToXml calls
 * __ToXml, which sizes the writer buffer and writes the start tag, DEST, and any non-null S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, then the escaped text and end tag, before adding
 * CRLF. FromXml(string) builds a scanner for the text and delegates to the scanner overload. That
 * overload walks the attributes, refuses duplicates and a missing DEST, and collects the content
 * into Value.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF;
namespace ValreRex.ASLL
{ 
using System.Xml;
using ValreRex.Xml.Helper; 


/// <summary>
/// Represents the compound type 
/// "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF". 
/// 
/// This class is used in the reading and writing of XML. 
/// </summary>
public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF : ARRefBase 
{ 
    /// <summary>
    /// Subtype token index written as DEST; parsing throws when this attribute is missing.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST; 

    /// <summary>
    /// Element text; left null after parsing when ScanAttributesEnd says no content follows.
    /// </summary>
    protected string m_Value; 

    public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST { 
	get { 
	    return m_DEST; 
	} 
	set { 
	    m_DEST = value; 
	} 
    } 

    public string Value { 
	get { 
	    return m_Value; 
	} 
	set { 
	    m_Value = value; 
	} 
    } 

    /// <summary>
    /// Serialize this instance to <paramref name="sbXml"/>.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) { 
	ToXmlTreeBuilding.WriteMethodHeading(); 
	__ToXml(sbXml, sTag, sType); 
	// CRLF is appended only in ToXml; __ToXml alone ends right after the end tag.
	sbXml.WriteCharCharRN('\r', '\n');
    } 

    internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) { 
	// Buffer estimate made before writing: constant room for tag, names and quotes, plus eight
	// chars for every char of each non-null string to leave room for escaped output. For sTag
	// "CONTEXT-COMPOSITION-REF" (23 chars) with no optional strings this gives
	// 5+23+8+29+5+5+8+19+9+70+12 = 193.
	int nLen =
	    5 + sTag.Length + /* < */
	    8 + 29 + /* DEST attribute */
	    5 + (m_S != null ? m_S.Length * 8 : 0) + /* S attribute */
	    5 + (m_T != null ? m_T.Length * 8 : 0) + /* T attribute */
	    8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + /* BASE attribute */
	    19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + /* BLUEPRINT-VALUE attribute */
	    9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + /* INDEX attribute */
	    70 + /* xsi:type attribute */
	    12; 
	sbXml.Need((uint)nLen);
	sbXml.WriteCharRaw('<'); 
	sbXml.WriteStringRaw(sTag); 
	// The explicit type attribute is written only when sType names some other type than this one.
	if (sType != "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF") { 
	    sbXml.WriteStringRaw(" xsi:type=\"PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\""); 
	}
	sbXml.WriteStringRaw(" DEST=\"");
	// The token table is consulted only for an index below 1; other DEST values produce DEST="".
	if ((int)m_DEST < 1) {
	    sbXml.WriteStringUnchecked(MetaEnums.ROOT_SW_COMPOSITION_PROTOTYPE.m_TokenName[(int)m_DEST]);
	}
	sbXml.WriteCharRaw('\"');
	// Attribute order is fixed; a null string omits the attribute, while an empty string writes it
	// with an empty value.
	if (m_S != null) {
	    sbXml.WriteStringRaw(" S=\"");
	    sbXml.__EscapeString(m_S); 
	    sbXml.WriteCharRaw('\"');
	}
	if (m_T != null) {
	    sbXml.WriteStringRaw(" T=\"");
	    sbXml.__EscapeString(m_T); 
	    sbXml.WriteCharRaw('\"');
	}
	if (m_BASE != null) {
	    sbXml.WriteStringRaw(" BASE=\"");
	    sbXml.__EscapeString(m_BASE); 
	    sbXml.WriteCharRaw('\"');
	}
	if (m_BLUEPRINT_VALUE != null) {
	    sbXml.WriteStringRaw(" BLUEPRINT-VALUE=\"");
	    sbXml.__EscapeString(m_BLUEPRINT_VALUE); 
	    sbXml.WriteCharRaw('\"');
	}
	if (m_INDEX != null) {
	    sbXml.WriteStringRaw(" INDEX=\"");
	    sbXml.__EscapeString(m_INDEX); 
	    sbXml.WriteCharRaw('\"');
	}
	sbXml.WriteCharRaw('>'); 
	if (m_Value != null) { 
	    sbXml.__EscapeString(m_Value);
	}
	sbXml.WriteEndTag(sTag);
    } 

    public static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(string sXml)
    {
	ToXmlTreeBuilding.WriteMethodHeading(); 
	// The using block disposes the scanner, and the end-tag flag is dropped for string callers.
	using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-COMPOSITION-REF", false)) {
	    bool bScanEndTag;
	    return FromXml(s, out bScanEndTag);
	}
    }

    internal static unsafe PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
	PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF _this =
	    new PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();
	// Seen-flags make a repeated attribute throw P_rXSM rather than replace the earlier value.
	bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

	do { 
	    s.ScanNoWhiteSpace();
	    // Sixteen chars must be available because the longest match below reads four chars at
	    // offsets 0, 4, 8 and 12.
	    s.Need(16); 
	    s.DebugThisXsdElemName = "DEST"; 
	    // Testing the char at offset 1 first avoids the wider compare for most names; '=' at
	    // offset 4 keeps a longer name with the same four-char start from matching.
	    if (
		s.pCurrentPosition[(s.nCurrentChar + 1)] == 'E' && 
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar) == 0x0054005300450044UL) &&
		s.pCurrentPosition[(s.nCurrentChar + 4)] == '=') {
		// Move past the four name chars and '=' so the token scan begins at the value.
		s.nCurrentChar += 5; 
		if (bDEST)
		    throw new XmlScanException(Error.P_rXSM, "DEST", s.pInputBegin); 
		// The token is turned into its index in the table that __ToXml reads when writing.
		_this.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.ScanTokenValue(MetaEnums.ROOT_SW_COMPOSITION_PROTOTYPE.m_TokenName);
		bDEST = true;
		continue; 
	    }
	    s.DebugThisXsdElemName = "S"; 
	    // A single 4-byte read matches the one-letter name together with '='.
	    if (*(uint*)(s.pCurrentPosition+s.nCurrentChar) == 0x003D0053u) {
		s.nCurrentChar += 2; 
		if (bS)
		    throw new XmlScanException(Error.P_rXSM, "S", s.pInputBegin); 
		_this.m_S = s.ScanAttributeValue();
		bS = true;
		continue; 
	    }
	    s.DebugThisXsdElemName = "T"; 
	    if (*(uint*)(s.pCurrentPosition+s.nCurrentChar) == 0x003D0054u) {
		s.nCurrentChar += 2; 
		if (bT)
		    throw new XmlScanException(Error.P_rXSM, "T", s.pInputBegin); 
		_this.m_T = s.ScanAttributeValue();
		bT = true;
		continue; 
	    }
	    s.DebugThisXsdElemName = "BASE"; 
	    if (
		s.pCurrentPosition[(s.nCurrentChar + 1)] == 'A' && 
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar) == 0x0045005300410042UL) &&
		s.pCurrentPosition[(s.nCurrentChar + 4)] == '=') {
		s.nCurrentChar += 5; 
		if (bBASE)
		    throw new XmlScanException(Error.P_rXSM, "BASE", s.pInputBegin); 
		_this.m_BASE = s.ScanAttributeValue();
		bBASE = true;
		continue; 
	    }
	    s.DebugThisXsdElemName = "BLUEPRINT-VALUE"; 
	    if (
		s.pCurrentPosition[(s.nCurrentChar + 1)] == 'L' && 
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar) == 0x00450055004C0042UL) &&
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar + 4) == 0x004E004900520050UL) &&
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar + 8) == 0x00410056002D0054UL) &&
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar + 12) == 0x003D00450055004CUL)) {
		// All 16 compared chars are consumed, the name plus its '='.
		s.nCurrentChar += 16; 
		if (bBLUEPRINT_VALUE)
		    throw new XmlScanException(Error.P_rXSM, "BLUEPRINT-VALUE", s.pInputBegin); 
		_this.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
		bBLUEPRINT_VALUE = true;
		continue; 
	    }
	    s.DebugThisXsdElemName = "INDEX"; 
	    if (
		s.pCurrentPosition[(s.nCurrentChar + 1)] == 'N' && 
		(*(ulong*)(s.pCurrentPosition + s.nCurrentChar) == 0x00450044004E0049UL) &&
		(*(uint*)(s.pCurrentPosition + s.nCurrentChar + 4) == 0x003D0058u)) {
		// Six chars in total, four from the 8-byte read and two from the 4-byte read, cover the
		// name and '='.
		s.nCurrentChar += 6; 
		if (bINDEX)
		    throw new XmlScanException(Error.P_rXSM, "INDEX", s.pInputBegin); 
		_this.m_INDEX = s.ScanAttributeValue();
		bINDEX = true;
		continue; 
	    }
            // Because && binds before ||, only '>' or the pair '/>' ends the loop.
            if (s.pCurrentPosition[s.nCurrentChar] == '>' || s.pCurrentPosition[s.nCurrentChar] == '/' && s.pCurrentPosition[s.nCurrentChar + 1] == '>')
		break; 
	    // Anything not matched above is skipped as an unknown attribute and the loop goes on.
	    s.ScanUnknownAttributeValue();
	} while (true);
	s.DebugThisXsdElemName = null; 
	// The required DEST check happens after the loop; its absence throws M_rXRM.
	if (!bDEST)
	    throw new XmlScanException(Error.M_rXRM, "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF", s.pInputBegin); 
	bScanEndTag = true;
	// A plain '>' is stepped over directly; any other tag end goes to ScanAttributesEnd, whose
	// result decides whether content is read.
	if (s.pCurrentPosition[s.nCurrentChar] != '>')
	    bScanEndTag = s.ScanAttributesEnd();
	else
	    s.nCurrentChar += 1; 
	if (bScanEndTag) {
	    string sv1 = s.ScanTag();  
	    // The first scanned piece is joined with the ScanTagList result to form Value, and
	    // following whitespace is skipped.
	    _this.m_Value = sv1 + s.ScanTagList();
	    s.ScanNoWhiteSpace(); 
	}
	else
	    s.ScanNoWhiteSpace(); 
	return _this; 
    } 

} 


} 
