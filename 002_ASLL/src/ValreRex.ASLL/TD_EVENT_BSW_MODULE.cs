/*
 * Converts a TD_EVENT_BSW_MODULE object to and from XML text. ToXml writes the start tag with
 * optional S, T and UUID attributes, then each non-null child in a fixed order, and each child
 * writes itself through its own ToXml. FromXml wraps a string in an UnsafeXmlScanner and passes it
 * to FromXml3. FromXml3 accepts the attributes in any order, then visits each child element once,
 * in the same order the writer uses, by comparing raw 16-bit units at the scanner's cursor, and
 * hands each child's body to a static method of the child's type. When reading, only SHORT-NAME is
 * mandatory: every other child stays null when absent, and both entry points call
 * VToolbox.INSTANCE.require() first.
 */
using UnsafeXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODULE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TD_EVENT_BSW_MODULE : ARIdentifiable
    {
	/// <summary>
	/// Holds the SHORT-NAME-FRAGMENTS child; null means the child is neither written nor was found
	/// when reading.
	/// </summary>
	protected TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
	/// <summary>
	/// Two reference children of this class; ToXml2 and FromXml3 handle both as optional.
	/// </summary>
	protected TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF m_BSW_MODULE_DESCRIPTION_REF;
	protected TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF m_BSW_MODULE_ENTRY_REF;
	/// <summary>
	/// Last child in both write and read order; its type is named as an enum but is checked for
	/// null like the others.
	/// </summary>
	protected TD_EVENT_BSW_MODULE_TYPE_ENUM m_TD_EVENT_BSW_MODULE_TYPE;

	/// <summary>
	/// Plain accessors without validation; assigning null makes ToXml2 skip that child on the next
	/// write.
	/// </summary>
	public TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
	public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
	public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION { get { return m_OCCURRENCE_EXPRESSION; } set { m_OCCURRENCE_EXPRESSION = value; } }
	public TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF BSW_MODULE_DESCRIPTION_REF { get { return m_BSW_MODULE_DESCRIPTION_REF; } set { m_BSW_MODULE_DESCRIPTION_REF = value; } }
	public TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF BSW_MODULE_ENTRY_REF { get { return m_BSW_MODULE_ENTRY_REF; } set { m_BSW_MODULE_ENTRY_REF = value; } }
	public TD_EVENT_BSW_MODULE_TYPE_ENUM TD_EVENT_BSW_MODULE_TYPE { get { return m_TD_EVENT_BSW_MODULE_TYPE; } set { m_TD_EVENT_BSW_MODULE_TYPE = value; } }

	/// <summary>
	/// Public writing entry: require() runs, then ToXml2 writes the element, then a carriage return
	/// and line feed are appended. ToXml2 appends no such pair itself, so only output produced
	/// through this method ends with it.
	/// </summary>
	public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Runs before any text reaches sbXml, so if it throws, nothing has been written.
	    global::ValreRex.ASLL.VToolbox.INSTANCE.require ();
	    ToXml2 (sbXml, sTag, sType);
	    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	internal void ToXml2 (XmlStreamWriter sbXml, string sTag, string sType)
	{   
	    int nTagLength = sTag.Length;
	    // Adds fixed amounts, the tag length and eight units per attribute character, counting 0
	    // for each null attribute. Example: a 19-character tag with a 3-character m_S and null m_T
	    // and m_UUID gives 5+19+5+24+5+0+8+0+19+12 = 97.
	    int nTotalLength = 5 + nTagLength + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 19 + 12;
	    // The sum is passed to sbXml before any text; no child field enters it, so child output is
	    // not counted in this number.
	    sbXml.__n25847212264bcb4a2fbc2383((uint)nTotalLength);
	    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
	    // The xsi:type attribute is written only when the expected type name from the caller
	    // differs from this element's own. When they match, no attribute is added.
	    if (sType != "TD-EVENT-BSW-MODULE") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-BSW-MODULE\""); };
	    // Each attribute appears only when its value is non-null. The value goes through
	    // __n3a49d911419a67196df561c9, while the fixed name and quote text go through
	    // __n34ba19e9bfdbd1b774bd8080.
	    if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); };
	    if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); };
	    if (m_UUID != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); };
	    // Ends the start tag and adds a line break whatever the child fields hold, so even a start
	    // tag with no children is followed by the break.
	    sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
	    // Children are written in the same order FromXml3 reads them. Because the reader tests
	    // each element only once, at its own slot, reordering these lines would write children
	    // that the reader does not pick up at their slots.
	    if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
	    // SHORT-NAME-FRAGMENTS and ANNOTATIONS receive only a tag name, without the type-name
	    // argument the other children get.
	    if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
	    if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
	    if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
	    if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
	    if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
	    if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
	    if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
	    if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
	    if (m_OCCURRENCE_EXPRESSION != null) { m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION"); }
	    // The type strings for the two reference children join the owner and field names with no
	    // hyphen between MODULE and BSW, in the same way as their C# type names.
	    if (m_BSW_MODULE_DESCRIPTION_REF != null) { m_BSW_MODULE_DESCRIPTION_REF.ToXml(sbXml, "BSW-MODULE-DESCRIPTION-REF", "TD-EVENT-BSW-MODULEBSW-MODULE-DESCRIPTION-REF"); }
	    if (m_BSW_MODULE_ENTRY_REF != null) { m_BSW_MODULE_ENTRY_REF.ToXml(sbXml, "BSW-MODULE-ENTRY-REF", "TD-EVENT-BSW-MODULEBSW-MODULE-ENTRY-REF"); }
	    // Compared with null like every other child, so this last child is left out when the field
	    // is unset.
	    if (m_TD_EVENT_BSW_MODULE_TYPE != null) { m_TD_EVENT_BSW_MODULE_TYPE.ToXml(sbXml, "TD-EVENT-BSW-MODULE-TYPE", "TD-EVENT-BSW-MODULE-TYPE-ENUM"); }
	    // Called once with sTag after the last child; no line break follows it here, because ToXml
	    // adds that.
	    sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// Parses a whole string whose root is expected to be TD-EVENT-BSW-MODULE. The using block
	/// disposes the scanner on every exit, including when FromXml3 throws an XmlScanException.
	/// </summary>
	public static TD_EVENT_BSW_MODULE FromXml (string sXml)
	{   
	    global::ValreRex.ASLL.VToolbox.INSTANCE.require ();
	    using (UnsafeXmlScanner s = new UnsafeXmlScanner(sXml, "TD-EVENT-BSW-MODULE", false)) 
	    {
	        // The bScanEndTag result is declared inline and discarded, so callers of FromXml get
	        // only the object.
	        return FromXml3(s, out bool bScanEndTag);
	    }
	}

	/// <summary>
	/// Builds an object from the scanner's cursor inside this element's start tag: attributes
	/// first, then children. bScanEndTag comes out true when the start tag ended with the single
	/// unit 62, or when __nfe493f531edc16447b242354 returned true; only then are children read.
	/// </summary>
	internal static unsafe TD_EVENT_BSW_MODULE FromXml3 (UnsafeXmlScanner s, out bool bScanEndTag)
	{   TD_EVENT_BSW_MODULE s2 = new TD_EVENT_BSW_MODULE ();

	    // One flag per attribute makes each acceptable once. A second S, T or UUID throws instead
	    // of overwriting the first value.
	    bool bHaveS = false;
	    bool bHaveT = false;
	    bool bHaveUUID = false;

	    // Has no counter; only the break at the end of the attribute list or an exception leaves
	    // it.
	    for (;;) { 

	        // Called at the start of every pass before any comparison, so each attribute test
	        // reads from the position this call leaves.
	        s.__n5e747b5623309ecb8547ce49();
	        // The scanner field __n24ab43d3dfc57203cd8291af is set to the name under test before
	        // each comparison and cleared after the loop. While an attribute is handled, it
	        // therefore holds that attribute's name.
	        s.__n25847212264bcb4a2fbc2383(5); s.__n24ab43d3dfc57203cd8291af = "S";
	        // Reads two 16-bit units as one uint at the buffer address __nc02178d24f5ed778c06f45b1
	        // plus twice the position __nfbf985a0b409cfd823ca7453. On a match the cursor moves
	        // past both units before the value is read.
	        if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==3997779) { s.__nfbf985a0b409cfd823ca7453 += 2;
	            // The duplicate check runs after the cursor has moved; the exception receives
	            // __nc56c8504fd170a4b9af90909 from the scanner as its third argument.
	            if (bHaveS) { throw new XmlScanException(Error.XEX_InvalidXmlExtraAttribute, "S", s.__nc56c8504fd170a4b9af90909); }
	            // The string from __n895a7a184db74916e849a5ff is stored directly on the new
	            // object, and the flag is set so a repeat will throw.
	            s2.m_S = s.__n895a7a184db74916e849a5ff(); bHaveS = true;
	        }
	        else
	        {   s.__n24ab43d3dfc57203cd8291af = "T";
	        // Same two-unit test as for S, with its own constant. The tests run in the order S, T,
	        // UUID, and at most one branch runs per pass.
	        if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==3997780) { s.__nfbf985a0b409cfd823ca7453 += 2;
	            if (bHaveT) { throw new XmlScanException(Error.XEX_InvalidXmlExtraAttribute, "T", s.__nc56c8504fd170a4b9af90909); }
	            s2.m_T = s.__n895a7a184db74916e849a5ff(); bHaveT = true;
	        }
	        else
	        {   s.__n24ab43d3dfc57203cd8291af = "UUID";
	        // UUID needs a longer match. One unit is checked alone as a quick reject, then eight
	        // bytes from the same start, then the unit at offset 4, for five units in all, which
	        // is also the advance.
	        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-19140611954507861)== 0 && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+4)*2)) -       61)== 0) { s.__nfbf985a0b409cfd823ca7453 += 5;
	            if (bHaveUUID) { throw new XmlScanException(Error.XEX_InvalidXmlExtraAttribute, "UUID", s.__nc56c8504fd170a4b9af90909); }
	            s2.m_UUID = s.__n895a7a184db74916e849a5ff(); bHaveUUID = true;
	        }
	        else
	        {   if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62
	                || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       47
	                && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       62))) { break; }
	            // Reached when the cursor matches no known attribute and not the end test above.
	            // __n81a45d805e05f83160c284ff is called and the loop repeats, so this method
	            // raises nothing itself for other attributes.
	            s.__n81a45d805e05f83160c284ff();
	        } } } }
	    // Cleared once the attributes are done, so the child section runs with no attribute name
	    // recorded.
	    s.__n24ab43d3dfc57203cd8291af = null;

	    // Defaults to true. A single unit 62 right after the attributes is consumed here, and any
	    // other ending is decided by the return value of __nfe493f531edc16447b242354.
	    bScanEndTag = true;
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62) { s.__nfbf985a0b409cfd823ca7453 += 1; }else bScanEndTag = s.__nfe493f531edc16447b242354();
	    // Children are parsed only when bScanEndTag is true. Otherwise the trailing else makes one
	    // __n5e747b5623309ecb8547ce49 call, and the object is returned with attributes only.
	    if (bScanEndTag) { s.__n5e747b5623309ecb8547ce49();
	    // Shared out flag for every child below. Each child parse must assign it, and a false
	    // value skips that child's closing-tag check and cursor advance.
	    bool bScanEndTag2;
	    // <SHORT-NAME>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
	    // The argument is the tag name length plus two, 10 + 2 = 12 for SHORT-NAME; every later
	    // block follows the same rule.
	    s.__n25847212264bcb4a2fbc2383(12);
	    // Tests one unit alone as a quick reject, then wide reads that overlap it from offset 1,
	    // then calls __nc8d19c0233e2ff22d8e08c18 with 11, the same count the cursor then moves by.
	    // The && chain short-circuits, so the helper runs only after every comparison matched.
	    // SHORT-NAME is the only child whose absence throws XEX_MissingXmlElement.
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       83
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-23081287397408851)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-18296208496590932)== 0
	        && (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))- 4522061        )== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(11)) { s.__nfbf985a0b409cfd823ca7453 += 11;

	        // IDENTIFIER.aed parses from the cursor left by the advance and sets bScanEndTag2.
	        // When it is false, the closing-tag check below is skipped.
	        s2.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag2);
	        // 13 is the name length plus three, one more than for the opening tag, because the
	        // closing match starts with a two-unit read before the name.
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(13);
	        // The closing test is the opening one shifted by one unit: a fixed uint at offset 0
	        // covers two units, then the same name constants follow from offset 2. Any mismatch
	        // calls __ne0e72642323c3b9944a1ee93 with the element name.
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-23081287397408851)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-18296208496590932)!= 0
	            || (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))- 4522061        )!= 0) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME"); }
	        // Moves past the closing name by 12 units, then steps over a single unit 62 or, for
	        // any other unit, calls __nf4a8642634f5dd9ed1159f35.
	        s.__nfbf985a0b409cfd823ca7453 += 12; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }} else throw new XmlScanException(Error.XEX_MissingXmlElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
	    // Pops the name pushed before this block: the counter __n422bc3492ff34cb974613531 was
	    // incremented and the name was stored at that index in __n47583fe7b7ca5a7c666238e6.
	    // Between push and pop, the array holds the path of the element being parsed. An
	    // unbalanced edit would shift every later name.
	    s.__n422bc3492ff34cb974613531--;
	    // Called between child blocks, before the next opening match, so each test starts from the
	    // position this call leaves.
	    s.__n5e747b5623309ecb8547ce49();
	    // <SHORT-NAME-FRAGMENTS>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
	    // SHORT-NAME-FRAGMENTS has 20 characters: 22 here, 21 for the opening advance, then 23 and
	    // 22 for the closing tag. Unlike SHORT-NAME, its absence leaves the field null without an
	    // exception.
	    s.__n25847212264bcb4a2fbc2383(22);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       83
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-23081287397408851)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-18296208496590932)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-19703441647796301)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))-21673878153658450)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+17) * 2))-23362783849349189)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(21)) { s.__nfbf985a0b409cfd823ca7453 += 21;

	        // The field changes from null only when the opening match succeeded and mta returned.
	        s2.m_SHORT_NAME_FRAGMENTS = TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS.mta (s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(23);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-23081287397408851)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-18296208496590932)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-19703441647796301)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))-21673878153658450)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+18) * 2))-23362783849349189)!= 0) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS"); }
	        s.__nfbf985a0b409cfd823ca7453 += 22; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <LONG-NAME>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
	    // LONG-NAME has 9 characters, read as 4+4+1 units: 11 here, 10 to step past the opening
	    // name, then 12 and 11 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(11);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       76
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-19985058359083084)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-21673852384706605)== 0
	        && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-       69)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(10)) { s.__nfbf985a0b409cfd823ca7453 += 10;

	        // MULTILANGUAGE_LONG_NAME.aeo parses the body; its bScanEndTag2 decides whether the
	        // closing LONG-NAME match runs.
	        s2.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(12);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-19985058359083084)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-21673852384706605)!= 0
	            || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-       69)!= 0) { s.__ne0e72642323c3b9944a1ee93("LONG-NAME"); }
	        s.__nfbf985a0b409cfd823ca7453 += 11; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <DESC>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
	    // DESC is the shortest name, at 4 characters, so one eight-byte read covers it: 6 here, 5
	    // to advance, then 7 and 6 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(6);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       68
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-18859179926421572)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(5)) { s.__nfbf985a0b409cfd823ca7453 += 5;

	        // Stores a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type name ToXml2 passes when writing
	        // DESC.
	        s2.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(7);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-18859179926421572)!= 0) { s.__ne0e72642323c3b9944a1ee93("DESC"); }
	        s.__nfbf985a0b409cfd823ca7453 += 6; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <CATEGORY>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
	    // CATEGORY has 8 characters, two wide reads: 10 here, 9 to advance, then 11 and 10 for the
	    // closing tag.
	    s.__n25847212264bcb4a2fbc2383(10);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       67
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-19422134174548035)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-25051625119744071)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(9)) { s.__nfbf985a0b409cfd823ca7453 += 9;

	        // When CATEGORY is absent, the field keeps its default null and ToXml2 leaves it out
	        // on the next write.
	        s2.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(11);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-19422134174548035)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-25051625119744071)!= 0) { s.__ne0e72642323c3b9944a1ee93("CATEGORY"); }
	        s.__nfbf985a0b409cfd823ca7453 += 10; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <ADMIN-DATA>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
	    // ADMIN-DATA has 10 characters, read as 4+4+2 units: 12 here, 11 to advance, then 13 and
	    // 12 for the closing tag, the same counts as SHORT-NAME.
	    s.__n25847212264bcb4a2fbc2383(12);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       65
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-20548004016816193)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-18296165546917966)== 0
	        && (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))- 4259924        )== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(11)) { s.__nfbf985a0b409cfd823ca7453 += 11;

	        // The ADMIN_DATA type is called through its fully qualified name.
	        s2.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd (s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(13);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-20548004016816193)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-18296165546917966)!= 0
	            || (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))- 4259924        )!= 0) { s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA"); }
	        s.__nfbf985a0b409cfd823ca7453 += 12; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <INTRODUCTION>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
	    // INTRODUCTION has 12 characters, read as three eight-byte values: 14 here, 13 to advance,
	    // then 15 and 14 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(14);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       73
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-23081308872638537)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-18859188516290639)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-21955387490631764)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(13)) { s.__nfbf985a0b409cfd823ca7453 += 13;

	        // DOCUMENTATION_BLOCK.afx parses the INTRODUCTION body; DOCUMENTATION-BLOCK is also
	        // the type name used when writing it.
	        s2.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(15);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-23081308872638537)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-18859188516290639)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-21955387490631764)!= 0) { s.__ne0e72642323c3b9944a1ee93("INTRODUCTION"); }
	        s.__nfbf985a0b409cfd823ca7453 += 14; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <ANNOTATIONS>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
	    // ANNOTATIONS has 11 characters, read as 4+4+2+1 units: 13 here, 12 to advance, then 14
	    // and 13 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(13);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       65
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-22236858172702785)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-20548034081390676)== 0
	        && (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))- 5111887        )== 0
	        && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+11) * 2))-      83)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(12)) { s.__nfbf985a0b409cfd823ca7453 += 12;

	        // ohw is called on the fully qualified ANNOTATIONS type; when writing, ToXml2 passes
	        // this child only a tag name.
	        s2.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw (s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(14);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-22236858172702785)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-20548034081390676)!= 0
	            || (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))- 5111887        )!= 0
	            || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+12) * 2))-      83)!= 0) { s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS"); }
	        s.__nfbf985a0b409cfd823ca7453 += 13; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <VARIATION-POINT>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
	    // VARIATION-POINT has 15 characters, read as 4+4+4+2+1 units: 17 here, 16 to advance, then
	    // 18 and 17 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(17);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       86
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-20548025491456086)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-22236836698259521)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-22236866760474702)== 0
	        && (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))- 5111881        )== 0
	        && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+15) * 2))-      84)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(16)) { s.__nfbf985a0b409cfd823ca7453 += 16;

	        // From this child on, the fields filled are the ones declared at the top of this
	        // class.
	        s2.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(18);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-20548025491456086)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-22236836698259521)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-22236866760474702)!= 0
	            || (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))- 5111881        )!= 0
	            || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+16) * 2))-      84)!= 0) { s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT"); }
	        s.__nfbf985a0b409cfd823ca7453 += 17; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <OCCURRENCE-EXPRESSION>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OCCURRENCE-EXPRESSION";
	    // OCCURRENCE-EXPRESSION has 21 characters, five longs and a ushort: 23 here, 22 to
	    // advance, then 24 and 23 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(23);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       79
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-23925660787605583)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-21955344541548626)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-19421966671085635)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))-19422125585596504)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+17) * 2))-22236836698194003)== 0
	        && (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+21) * 2))-      78)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(22)) { s.__nfbf985a0b409cfd823ca7453 += 22;

	        // TD_EVENT_OCCURRENCE_EXPRESSION.mvd parses the body into m_OCCURRENCE_EXPRESSION.
	        s2.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.mvd(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(24);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-23925660787605583)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-21955344541548626)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-19421966671085635)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))-19422125585596504)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+18) * 2))-22236836698194003)!= 0
	            || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+22) * 2))-      78)!= 0) { s.__ne0e72642323c3b9944a1ee93("OCCURRENCE-EXPRESSION"); }
	        s.__nfbf985a0b409cfd823ca7453 += 23; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <BSW-MODULE-DESCRIPTION-REF>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-MODULE-DESCRIPTION-REF";
	    // BSW-MODULE-DESCRIPTION-REF is the longest name, at 26 characters, read as six longs and
	    // a uint: 28 here, 27 to advance, then 29 and 28 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(28);
	    // This block and the BSW-MODULE-ENTRY-REF block share the quick-reject unit and the first
	    // two wide constants, so the third wide read is the first one that tells them apart.
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       66
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-12666747619573826)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-23925665083359309)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-19140491694374988)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))-23081235858522181)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+17) * 2))-20548034082373705)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+21) * 2))-23081141368913999)== 0
	        && (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+25) * 2))- 4587589        )== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(27)) { s.__nfbf985a0b409cfd823ca7453 += 27;

	        // mtb parses the body into m_BSW_MODULE_DESCRIPTION_REF; this method stores the
	        // returned object and does nothing more with it.
	        s2.m_BSW_MODULE_DESCRIPTION_REF = TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF.mtb(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(29);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-12666747619573826)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-23925665083359309)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-19140491694374988)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))-23081235858522181)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+18) * 2))-20548034082373705)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+22) * 2))-23081141368913999)!= 0
	            || (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+26) * 2))- 4587589        )!= 0) { s.__ne0e72642323c3b9944a1ee93("BSW-MODULE-DESCRIPTION-REF"); }
	        s.__nfbf985a0b409cfd823ca7453 += 28; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <BSW-MODULE-ENTRY-REF>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-MODULE-ENTRY-REF";
	    // BSW-MODULE-ENTRY-REF has 20 characters, five longs: 22 here, 21 to advance, then 23 and
	    // 22 for the closing tag.
	    s.__n25847212264bcb4a2fbc2383(22);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       66
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-12666747619573826)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-23925665083359309)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-19421966671085644)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))-25051625120071758)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+17) * 2))-19703544727863341)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(21)) { s.__nfbf985a0b409cfd823ca7453 += 21;

	        // Because this block comes after the description reference, an entry reference that
	        // comes first in the input is not matched at this slot.
	        s2.m_BSW_MODULE_ENTRY_REF = TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF.mtc (s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(23);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-12666747619573826)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-23925665083359309)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-19421966671085644)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))-25051625120071758)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+18) * 2))-19703544727863341)!= 0) { s.__ne0e72642323c3b9944a1ee93("BSW-MODULE-ENTRY-REF"); }
	        s.__nfbf985a0b409cfd823ca7453 += 22; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // <TD-EVENT-BSW-MODULE-TYPE>
	    s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TD-EVENT-BSW-MODULE-TYPE";
	    // TD-EVENT-BSW-MODULE-TYPE has 24 characters, six longs: 26 here, 25 to advance, then 27
	    // and 26 for the closing tag. It is the last child slot.
	    s.__n25847212264bcb4a2fbc2383(26);
	    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       60
	        && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))==       84
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1) * 2))-19421966671020116)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+5) * 2))-23644233055666262)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+9) * 2))-24488679460438061)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+13) * 2))-19140637723787309)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+17) * 2))-12666670309703765)== 0
	        && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+21) * 2))-19422116996251732)== 0
	        && s.__nc8d19c0233e2ff22d8e08c18(25)) { s.__nfbf985a0b409cfd823ca7453 += 25;

	        // ogj returns the value stored in m_TD_EVENT_BSW_MODULE_TYPE, which ToXml2 writes
	        // last.
	        s2.m_TD_EVENT_BSW_MODULE_TYPE = TD_EVENT_BSW_MODULE_TYPE_ENUM.ogj(s, out bScanEndTag2);
	        if (bScanEndTag2) { s.__n25847212264bcb4a2fbc2383(27);
	        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))-      3080252)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+2) * 2))-19421966671020116)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+6) * 2))-23644233055666262)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+10) * 2))-24488679460438061)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+14) * 2))-19140637723787309)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+18) * 2))-12666670309703765)!= 0
	            || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+22) * 2))-19422116996251732)!= 0) { s.__ne0e72642323c3b9944a1ee93("TD-EVENT-BSW-MODULE-TYPE"); }
	        s.__nfbf985a0b409cfd823ca7453 += 26; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))==       62      ) { s.__nfbf985a0b409cfd823ca7453++; } else s.__nf4a8642634f5dd9ed1159f35();

	        }}
	    // After this final pop the depth counter is back at its value on entry, because every
	    // child block increments and decrements it exactly once.
	    s.__n422bc3492ff34cb974613531--;
	    s.__n5e747b5623309ecb8547ce49();
	    // </TD-EVENT-BSW-MODULE>
	    } else s.__n5e747b5623309ecb8547ce49();

	    // Returns the new object with every unmatched optional child left null. This method makes
	    // no match for the element's own closing tag and leaves that to the caller through
	    // bScanEndTag.
	    return s2;

	}

    }
}
