/*
 * Converts a MACHINE-REF reference between XML text and an object. The object holds a required
 * DEST subtype, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in inherited
 * fields, and the element text as Value. ToXml checks its arguments and hands off to ToXmlInner,
 * which reserves buffer space once and then writes the start tag, attributes, text and end tag.
 * Parsing runs the other way: the string overload opens a scanner and calls the scanner overload.
 * That overload loops over the attributes, rejects repeats, requires DEST and then reads any
 * content into Value.
 */
using XmlParseString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGMACHINE_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
/// <summary>
/// Provide class PROCESS_TO_MACHINE_MAPPINGMACHINE_REF for attribute MACHINE-REF within element PROCESS-TO-MACHINE-MAPPING. 
/// </summary>
public class PROCESS_TO_MACHINE_MAPPINGMACHINE_REF : ARRefBase {
	/// <summary>
	/// MACHINE__SUBTYPES_ENUM
	/// </summary>
	protected MACHINE__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Element text. When it is null, no content is written. After parsing an element with content,
	/// it holds the peeked inner XML followed by the code block.
	/// </summary>
	protected string m_Value;
	/// <summary>
	/// Get/Set the value for XML attribute DEST.
	/// </summary>
	public MACHINE__SUBTYPES_ENUM DEST {
		get { return m_DEST; }
		set { m_DEST = value; }
	} //DEST

	/// <summary>
	/// Get/Set the value.
	/// </summary>
	public string Value {
		get { return m_Value; }
		set { m_Value = value; }
	} //Value

	/// <summary>
	/// Writes one complete element followed by a CR LF pair. A null writer or tag throws before
	/// anything is written, but sType may be null, in which case the xsi:type attribute is always
	/// written.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		if (sbXml == null) throw new System.ArgumentNullException("sbXml");
		if (sTag == null) throw new System.ArgumentNullException("sTag");
		ToXmlInner(sbXml, sTag, sType);
		sbXml.Output('\r', '\n');
	} //void ToXml()

#pragma warning disable 1591 // ignore "missing XML comment", these are internal functions!!
	/// <summary>
	/// Same output as ToXml but without argument checks and without the trailing line break.
	/// </summary>
	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
		// Character count reserved in a single VerifyBuffer call before any Output call. Each
		// optional string counts as eight times its length, and the fixed numbers cover the
		// literal markup. With tag MACHINE-REF (11 characters) and every optional attribute null,
		// the sum is 126.
		uint iLen = (uint)(5 + sTag.Length + 8 + 7 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 37 + 12);
		sbXml.VerifyBuffer(iLen);
		sbXml.Output('<');
		sbXml.Output(sTag);
		// xsi:type is added only when the caller's expected type differs from this class's XML
		// type name, so passing that exact name gives a plain element.
		if (sType != "PROCESS-TO-MACHINE-MAPPINGMACHINE-REF") {
			sbXml.Output(@" xsi:type=""PROCESS-TO-MACHINE-MAPPINGMACHINE-REF""");
		} //if(sType != "PROCESS-TO-MACHINE-MAPPINGMACHINE-REF")
		sbXml.Output(@" DEST=""");
		// A DEST value below 1 is written as the name at that index in SCAN.MACHINE__SUBTYPES. Any
		// other value is written as its integer, so a value of 3 appears as DEST="3".
		if (m_DEST < (MACHINE__SUBTYPES_ENUM)1) {
			sbXml.Output(SCAN.MACHINE__SUBTYPES[(int)m_DEST]);
		} else {
			sbXml.Output((int)m_DEST);
		} //if(m_DEST < MACHINE__SUBTYPES_ENUM.MACHINE__SUBTYPES__UPPER_ENUM_BOUND)else
		sbXml.Output('"');
		// Each optional attribute is written only when its field is non-null. An empty string
		// still produces the attribute with an empty value.
		if (m_S != null) { sbXml.Output(@" S="""); sbXml.OutputStringX(m_S); sbXml.Output('"'); }
		if (m_T != null) { sbXml.Output(@" T="""); sbXml.OutputStringX(m_T); sbXml.Output('"'); }
		if (m_BASE != null) { sbXml.Output(@" BASE="""); sbXml.OutputStringX(m_BASE); sbXml.Output('"'); }
		if (m_BLUEPRINT_VALUE != null) { sbXml.Output(@" BLUEPRINT-VALUE="""); sbXml.OutputStringX(m_BLUEPRINT_VALUE); sbXml.Output('"'); }
		if (m_INDEX != null) { sbXml.Output(@" INDEX="""); sbXml.OutputStringX(m_INDEX); sbXml.Output('"'); }
		sbXml.Output('>');
		// A null Value leaves the body empty, but an explicit end tag is still written rather than
		// a self-closing tag.
		if (m_Value != null) { sbXml.OutputStringX(m_Value); }
		sbXml.OutputEndTag(sTag);
	} //void ToXmlInner()

	/// <summary>
	/// Parses a standalone XML string. The scanner is disposed whether parsing returns or throws,
	/// and the flag saying whether content was read is discarded.
	/// </summary>
	public static PROCESS_TO_MACHINE_MAPPINGMACHINE_REF FromXml(string sXml) {
		if (sXml == null) throw new System.ArgumentNullException("sXml");
		using (XmlParseString scan = new XmlParseString(sXml, "MACHINE-REF", false)) {
			bool bScanEndTag;
			return FromXml(scan, out bScanEndTag);
		}
	} //PROCESS_TO_MACHINE_MAPPINGMACHINE_REF FromXml()

	/// <summary>
	/// Reads the attributes from the scanner's current position and builds a new instance.
	/// bScanEndTag reports whether the branch that reads content into Value ran.
	/// </summary>
	internal static unsafe PROCESS_TO_MACHINE_MAPPINGMACHINE_REF FromXml(XmlParseString scan, out bool bScanEndTag) {
		PROCESS_TO_MACHINE_MAPPINGMACHINE_REF msg = new PROCESS_TO_MACHINE_MAPPINGMACHINE_REF();
		// One flag per attribute turns a second occurrence into DUPLICATE_ATTRIBUTE. The DEST flag
		// also enforces that DEST is present.
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;
		while (true) {
			scan.SkipWS();
			// Ensures lookahead is available at iNext before the wide pointer reads below. The
			// longest match, BLUEPRINT-VALUE, consumes 16 positions.
			scan.VerifyBuffer(16);
			scan.sTag = "DEST";
			// A single character is checked first, so the wide read runs only when it matches. The
			// wide read subtracts fixed constants and ORs the differences, so one comparison with
			// zero confirms every position at once. On a match, iNext skips the matched
			// characters.
			if ((scan.achTag[scan.iNext + 1] == 0x45) && (
				((*(long*)(scan.achTag + scan.iNext + 0) - 23644254530502724L
				| ((long)scan.achTag[scan.iNext + 4] - 61L))
				== 0)))
			{
				scan.iNext += 5;
				if (bDEST) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", scan.iNumLine); }
				// GetSubtype receives SCAN.MACHINE__SUBTYPES, the same table ToXmlInner indexes
				// when writing DEST.
				msg.m_DEST = (MACHINE__SUBTYPES_ENUM)scan.GetSubtype(SCAN.MACHINE__SUBTYPES);
				bDEST = true;
				continue;
			} //if((scan.achTag[scan.iNext + 1] == 0x45 && ...
			scan.sTag = "S";
			// One 32-bit read tests two positions at once. On a match, iNext advances by 2 before
			// the string value is read.
			if (*(uint*)(scan.achTag + scan.iNext) == 0x003D0053) {
				scan.iNext += 2;
				if (bS) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", scan.iNumLine); }
				msg.m_S = scan.GetString();
				bS = true;
				continue;
			} //if(*(uint*)(scan.achTag + scan.iNext) == 0x003D0053)
			scan.sTag = "T";
			if (*(uint*)(scan.achTag + scan.iNext) == 0x003D0054) {
				scan.iNext += 2;
				if (bT) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", scan.iNumLine); }
				msg.m_T = scan.GetString();
				bT = true;
				continue;
			} //if(*(uint*)(scan.achTag + scan.iNext) == 0x003D0054)
			scan.sTag = "BASE";
			if ((scan.achTag[scan.iNext + 1] == 0x41) && (
				((*(long*)(scan.achTag + scan.iNext + 0) - 19422129879580738L
				| ((long)scan.achTag[scan.iNext + 4] - 61L))
				== 0)))
			{
				scan.iNext += 5;
				if (bBASE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", scan.iNumLine); }
				msg.m_BASE = scan.GetString();
				bBASE = true;
				continue;
			} //if((scan.achTag[scan.iNext + 1] == 0x41 && ...
			scan.sTag = "BLUEPRINT-VALUE";
			// Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 are combined into one zero
			// test, and a match advances iNext by 16.
			if ((scan.achTag[scan.iNext + 1] == 0x4C) && (
				((*(long*)(scan.achTag + scan.iNext + 0) - 19422138470236226L
				| (*(long*)(scan.achTag + scan.iNext + 4) - 21955361721417808L
				| (*(long*)(scan.achTag + scan.iNext + 8) - 18296242856329300L
				| (*(long*)(scan.achTag + scan.iNext + 12) - 17170269937664076L))))
				== 0)))
			{
				scan.iNext += 16;
				if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", scan.iNumLine); }
				msg.m_BLUEPRINT_VALUE = scan.GetString();
				bBLUEPRINT_VALUE = true;
				continue;
			} //if((scan.achTag[scan.iNext + 1] == 0x4C && ...
			scan.sTag = "INDEX";
			if ((scan.achTag[scan.iNext + 1] == 0x4E) && (
				((*(long*)(scan.achTag + scan.iNext + 0) - 19422065455923273L
				| ((long)*(uint*)(scan.achTag + scan.iNext + 4) - 0x003D0058))
				== 0)))
			{
				scan.iNext += 6;
				if (bINDEX) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", scan.iNumLine); }
				msg.m_INDEX = scan.GetString();
				bINDEX = true;
				continue;
			} //if((scan.achTag[scan.iNext + 1] == 0x4E && ...
			// The attribute loop stops at '>' or '/>'. Neither is consumed here.
			if (scan.achTag[scan.iNext] == '>' || (scan.achTag[scan.iNext] == '/' && scan.achTag[scan.iNext + 1] == '>')) {
				break;
			}
			// Text matching none of the attributes above is handed to SkipQQA, and the loop starts
			// again.
			scan.SkipQQA();
		} //for(;;)
		scan.sTag = null;
		// A missing DEST is reported as MISSING_ATTRIBUTE under the element type name rather than
		// the attribute name.
		if (!bDEST) { throw new XmlScanException(Error.MISSING_ATTRIBUTE, "PROCESS-TO-MACHINE-MAPPINGMACHINE-REF", scan.iNumLine); }
		bScanEndTag = true;
		// After '>' the content branch always runs. Otherwise the result of SkipEOTag decides
		// whether it runs.
		if (scan.achTag[scan.iNext] == '>') {
			scan.iNext++;
		} //if(scan.achTag[scan.iNext] == '>')
		else {
			bScanEndTag = scan.SkipEOTag();
		} //if(scan.achTag[scan.iNext] == '>')else
		// Value becomes the peeked inner XML joined with GetCodeBlock's result. When this branch
		// is skipped, Value stays null.
		if (bScanEndTag) {
			string sPeekXml = scan.PeekInnerXml();
			msg.m_Value = sPeekXml + scan.GetCodeBlock();
			scan.SkipWS();
		} //if(bScanEndTag)
		else {
			scan.SkipWS();
		} //if(bScanEndTag)else
		return msg;
	} //PROCESS_TO_MACHINE_MAPPINGMACHINE_REF FromXml()
#pragma warning restore 1591
}
//class PROCESS_TO_MACHINE_MAPPINGMACHINE_REF
}
