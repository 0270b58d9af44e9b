/*
 * Reads and writes one XML element with optional S, T and UUID attributes and up to eleven child
 * elements, each of which is optional except SHORT-NAME when parsing. ToXml delegates to
 * ToXmlInternal, which writes the start tag and attributes, then asks each non-null child to write
 * itself, then closes the tag. FromXml wraps a string in an XmlScan and hands it to
 * FromXmlInternal. FromXmlInternal moves through the scanner's UTF-16 buffer with pointer reads,
 * trying each child once in a fixed order and passing the same scanner to each child's own
 * FromXmlInternal. The scanner's position, expects counter, name stack and attrname are shared by
 * every nested call, so each block must leave them as it found them apart from the consumed text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using System.Xml;
namespace ValreRex.ASLL
{
	
	/// <summary>
	/// Adds four child-element slots of its own to what it inherits from ARIdentifiable; a slot
	/// left null means that element is absent, both in a parsed object and in what ToXmlInternal
	/// writes.
	/// </summary>
	public class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS: ARIdentifiable
	{
    
    /// <summary><c>SHORT-NAME-FRAGMENTS</c> holds a <see cref="SHORT_NAME_FRAGMENTS" />. <para>Class documentation: <see cref="DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS" /></para></summary>
    protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary><c>VARIATION-POINT</c> holds a <see cref="VARIATION_POINT" />. <para>Class documentation: <see cref="ValreRex.ASLL.VARIATION_POINT" /></para></summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary><c>ACCESS-PERMISSION-REF</c> holds a <see cref="ACCESS_PERMISSION_REF" />. <para>Class documentation: <see cref="DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF" /></para></summary>
    protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    /// <summary><c>ACCESS-PERMISSION-VALIDITY</c> holds a <see cref="ACCESS_PERMISSION_VALIDITY" />. <para>Class documentation: <see cref="DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM" /></para></summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
    /// <summary><c>SHORT-NAME-FRAGMENTS</c> holds a <see cref="SHORT_NAME_FRAGMENTS" />. <para>Class documentation: <see cref="DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS" /></para></summary>
    public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get{return m_SHORT_NAME_FRAGMENTS;}
      // Assigning null makes ToXmlInternal leave SHORT-NAME-FRAGMENTS out, and FromXmlInternal
      // leaves this null when the element is not present at its expected position.
      set{m_SHORT_NAME_FRAGMENTS=value;}
    }
    /// <summary><c>VARIATION-POINT</c> holds a <see cref="VARIATION_POINT" />. <para>Class documentation: <see cref="ValreRex.ASLL.VARIATION_POINT" /></para></summary>
    public VARIATION_POINT VARIATION_POINT
    {
      get{return m_VARIATION_POINT;}
      set{m_VARIATION_POINT=value;}
    }
    /// <summary><c>ACCESS-PERMISSION-REF</c> holds a <see cref="ACCESS_PERMISSION_REF" />. <para>Class documentation: <see cref="DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF" /></para></summary>
    public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
    {
      get{return m_ACCESS_PERMISSION_REF;}
      // ToXmlInternal writes this value with a composite type name that joins this element's type
      // name and ACCESS-PERMISSION-REF.
      set{m_ACCESS_PERMISSION_REF=value;}
    }
    /// <summary><c>ACCESS-PERMISSION-VALIDITY</c> holds a <see cref="ACCESS_PERMISSION_VALIDITY" />. <para>Class documentation: <see cref="DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM" /></para></summary>
    public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
    {
      get{return m_ACCESS_PERMISSION_VALIDITY;}
      // This value is compared with null and written through its own ToXml, so null here leaves
      // ACCESS-PERMISSION-VALIDITY out of the output.
      set{m_ACCESS_PERMISSION_VALIDITY=value;}
    }
    /// <summary>
    /// Writes the element through ToXmlInternal and then a line break; ToXmlInternal alone ends
    /// without one. VToolbox.INSTANCE.require() runs before anything is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml,sTag,sType);
      sbXml.Append(Environment.NewLine); }
    internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag, string sType)
    {			
      // Size hint only, handed to AddCapacity: fixed overheads plus the tag length plus eight
      // units per attribute character. Example: a 10-character sTag with S, T and UUID all null
      // gives 5+10+5+5+8+57+12 = 102. Child elements are not counted here.
      int nXmlLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8 ) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8 ) + 57 + 12;
      sbXml.AddCapacity((uint) nXmlLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute appears only when the caller's sType differs from this element's
      // own type name, so a caller writing it under its own type suppresses it by passing that
      // name.
      if( sType != "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS\""); }
      // An attribute is written only when its field is non-null; an empty string still yields an
      // empty attribute. Values pass through AppendEscapedXmlAttribute rather than being appended
      // raw.
      if( m_S != null ) { sbXml.Append(" S=\""); sbXml.AppendEscapedXmlAttribute( m_S); sbXml.Append('"'); }
      if( m_T != null ) { sbXml.Append(" T=\""); sbXml.AppendEscapedXmlAttribute( m_T); sbXml.Append('"'); }
      if( m_UUID != null ) { sbXml.Append(" UUID=\""); sbXml.AppendEscapedXmlAttribute( m_UUID); sbXml.Append('"'); }
      // Ends the start tag and a line break, so each child's output begins on its own line.
      sbXml.Append('>','\r','\n');
      // Children are written in the same order FromXmlInternal tries them; since the parser tries
      // each slot once and never looks back, reordering these lines without changing the parser
      // would produce output it cannot read back fully.
      if( m_SHORT_NAME != null ) m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
      // SHORT-NAME-FRAGMENTS and ANNOTATIONS receive only a tag name, while the other children
      // also receive a type name that their ToXml can compare like sType above.
      if( m_SHORT_NAME_FRAGMENTS != null ) m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS");
      if( m_LONG_NAME != null ) m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if( m_DESC != null ) m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if( m_CATEGORY != null ) m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
      if( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if( m_ANNOTATIONS != null ) m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS");
      if( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if( m_ACCESS_PERMISSION_REF != null ) m_ACCESS_PERMISSION_REF.ToXml( sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASSACCESS-PERMISSION-REF");
      if( m_ACCESS_PERMISSION_VALIDITY != null ) m_ACCESS_PERMISSION_VALIDITY.ToXml( sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
      // EndOpenXmlTag receives the same sTag used for the start tag.
      sbXml.EndOpenXmlTag( sTag);
    }
    
    /// <summary>
    /// Parses a complete string whose root is expected to be this element type. The last XmlScan
    /// argument is false, and the scanner is disposed by the using block even when parsing throws.
    /// </summary>
    public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS FromXml( string sXml)
    {  
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS", false))
      {
      // The end-tag flag from FromXmlInternal is discarded, so this entry point itself does no
      // matching of a closing tag.
      Boolean   bDummy;return FromXmlInternal(s, out bDummy);
      }
    }
    
    /// <summary>
    /// Entered with the scanner just past this element's name, at its attributes. It returns a new
    /// object whose fields stay null for absent children, and sets bScanEndTag to tell the caller
    /// whether content followed and a closing tag must still be matched. The pointer reads need the
    /// unsafe context declared here.
    /// </summary>
    internal static unsafe DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS FromXmlInternal(XmlScan s, out Boolean bScanEndTag)
    {
       DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS me = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS();
      // One flag per attribute, so a second occurrence of the same attribute throws
      // DUPLICATE_ATTRIBUTE instead of overwriting the first value.
      Boolean nbSEXISTS =  false;
      Boolean nbTEXISTS =  false;
      Boolean nbUUIDEXISTS =  false;
      while(true)
			{
				// attrname is set before each test so any error raised while reading that
				// attribute can report it. ENSURECAPACITYMIN(5) covers the widest read in the
				// loop, since the UUID test touches characters 0 through 4.
				s.ScanWhitespace(); 					s.ENSURECAPACITYMIN(5); 					s.attrname = "S";
// One uint read compares two UTF-16 characters at once against a constant; on a match the position
// moves 2 characters and ScanAttributeValue reads the value.
if( *(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 3997779 ) { s.currentchar += 2; if(nbSEXISTS) throw new XmlScanException( ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"S",s.lineinfo); me.m_S = s.ScanAttributeValue(); nbSEXISTS = true; continue;}
					s.attrname = "T";
if( *(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 3997780 ) { s.currentchar += 2; if(nbTEXISTS) throw new XmlScanException( ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"T",s.lineinfo); me.m_T = s.ScanAttributeValue(); nbTEXISTS = true; continue;}
					s.attrname = "UUID";
// The single-character check rejects most text cheaply before the wider test. In the wider test,
// each read minus its constant is zero only when equal, so OR-ing the differences is zero only
// when all five characters match; the position then moves 5.
if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 85 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 19140611954507861) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 4) *2)) - 61)) == 0 ) { s.currentchar += 5; if(nbUUIDEXISTS) throw new XmlScanException( ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"UUID",s.lineinfo); me.m_UUID = s.ScanAttributeValue(); nbUUIDEXISTS = true; continue;}
// Text that neither matches an attribute nor passes this terminator check goes to
// AttributeScanError.
if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62 ||((*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 47) && (*(ushort*)((byte*)s.xmlchar+((s.currentchar + 1) *2)) == 62)))
					break;
				s.AttributeScanError();
			}
			// attrname is cleared so later errors are not reported against the last attribute.
			// bScanEndTag defaults to true for the single-character form.
			s.attrname = null;bScanEndTag = true;
			// In the single-character form the scanner steps over it and content follows;
			// otherwise ScanEndAttributes decides. When it returns false, all children are skipped
			// and only whitespace is consumed.
			if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else bScanEndTag = s.ScanEndAttributes();
			if( bScanEndTag) {Boolean bDummy;
				// Each child block pushes its element name onto s.stack at the next expects index
				// and pops it with expects-- afterwards, so the stack depth matches the nesting
				// even when a child is absent.
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "SHORT-NAME";
// SHORT-NAME is the one mandatory child: if the opening text does not match, UNKNOWN_ELEMENT_IN is
// thrown. The match needs both the OR-of-differences test to be zero and WITHCAPACITYMIN(11) to
// hold.
s.ENSURECAPACITYMIN(12); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 83 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 23081287397408851) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 18296208496590932) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 4522061)) == 0 && s.WITHCAPACITYMIN(11)){
// Moves 11 characters, one leading character plus the 10 of SHORT-NAME. The child's
// FromXmlInternal reports through bDummy whether its content and closing tag still need matching
// here.
s.currentchar += 11; 					me.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bDummy);
					if( bDummy) {
// The closing check spans 12 characters, two leading plus the 10-character name, and a mismatch
// calls ENDELEMENTERROR for SHORT-NAME. After it, either one character is stepped over or
// ScanEndTagSlash finishes the tag.
s.ENSURECAPACITYMIN(13); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 23081287397408851) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 18296208496590932) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 4522061)) != 0) s.ENDELEMENTERROR( "SHORT-NAME"); s.currentchar += 12; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}else throw new XmlScanException(ValreRex.Xml.Helper.Error.UNKNOWN_ELEMENT_IN,"SHORT-NAME",s.lineinfo);s.expects--;
				// From here on every child is optional: if the opening text does not match, the
				// field stays null and the position is unchanged, so the next block tests the same
				// text. Each name is tried once, so a repeated element is not consumed by this
				// method.
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "SHORT-NAME-FRAGMENTS";
s.ENSURECAPACITYMIN(22); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 83 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 23081287397408851) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 18296208496590932) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 19703441647796301) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 13) *2)) - 21673878153658450) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 17) *2)) - 23362783849349189)) == 0 && s.WITHCAPACITYMIN(21)){
// Moves 21 characters, one plus the 20 of SHORT-NAME-FRAGMENTS; the closing check below spans 22.
s.currentchar += 21; 					me.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(23); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 23081287397408851) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 18296208496590932) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 19703441647796301) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 14) *2)) - 21673878153658450) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 18) *2)) - 23362783849349189)) != 0) s.ENDELEMENTERROR( "SHORT-NAME-FRAGMENTS"); s.currentchar += 22; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "LONG-NAME";
// A nine-character name: the position moves 10 on a match, and the closing check spans 11.
s.ENSURECAPACITYMIN(11); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 76 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 19985058359083084) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 21673852384706605) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 69)) == 0 && s.WITHCAPACITYMIN(10)){
s.currentchar += 10; 					me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(12); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 19985058359083084) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 21673852384706605) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 69)) != 0) s.ENDELEMENTERROR( "LONG-NAME"); s.currentchar += 11; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "DESC";
// DESC is short enough for a single ulong comparison after the one-character check; the position
// moves 5 and the closing check spans 6.
s.ENSURECAPACITYMIN(6); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 68 && (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 18859179926421572) == 0 && s.WITHCAPACITYMIN(5)){
s.currentchar += 5; 					me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(7); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 18859179926421572)) != 0) s.ENDELEMENTERROR( "DESC"); s.currentchar += 6; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "CATEGORY";
// CATEGORY has 8 characters, giving a move of 9 and a closing check of 10.
s.ENSURECAPACITYMIN(10); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 67 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 19422134174548035) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 25051625119744071)) == 0 && s.WITHCAPACITYMIN(9)){
s.currentchar += 9; 					me.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(11); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 19422134174548035) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 25051625119744071)) != 0) s.ENDELEMENTERROR( "CATEGORY"); s.currentchar += 10; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "ADMIN-DATA";
// ADMIN-DATA has 10 characters, giving a move of 11 and a closing check of 12.
s.ENSURECAPACITYMIN(12); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 65 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 20548004016816193) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 18296165546917966) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 4259924)) == 0 && s.WITHCAPACITYMIN(11)){
s.currentchar += 11; 					me.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(13); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 20548004016816193) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 18296165546917966) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 4259924)) != 0) s.ENDELEMENTERROR( "ADMIN-DATA"); s.currentchar += 12; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "INTRODUCTION";
// INTRODUCTION has 12 characters, giving a move of 13 and a closing check of 14.
s.ENSURECAPACITYMIN(14); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 73 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 23081308872638537) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 18859188516290639) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 21955387490631764)) == 0 && s.WITHCAPACITYMIN(13)){
s.currentchar += 13; 					me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(15); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 23081308872638537) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 18859188516290639) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 21955387490631764)) != 0) s.ENDELEMENTERROR( "INTRODUCTION"); s.currentchar += 14; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "ANNOTATIONS";
// ANNOTATIONS has 11 characters, giving a move of 12 and a closing check of 13.
s.ENSURECAPACITYMIN(13); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 65 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 22236858172702785) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 20548034081390676) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 5111887) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 11) *2)) - 83)) == 0 && s.WITHCAPACITYMIN(12)){
s.currentchar += 12; 					me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(14); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 22236858172702785) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 20548034081390676) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 5111887) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 12) *2)) - 83)) != 0) s.ENDELEMENTERROR( "ANNOTATIONS"); s.currentchar += 13; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "VARIATION-POINT";
// VARIATION-POINT has 15 characters, giving a move of 16 and a closing check of 17.
s.ENSURECAPACITYMIN(17); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 86 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 20548025491456086) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 22236836698259521) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 22236866760474702) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 13) *2)) - 5111881) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 15) *2)) - 84)) == 0 && s.WITHCAPACITYMIN(16)){
s.currentchar += 16; 					me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(18); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 20548025491456086) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 22236836698259521) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 22236866760474702) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 14) *2)) - 5111881) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 16) *2)) - 84)) != 0) s.ENDELEMENTERROR( "VARIATION-POINT"); s.currentchar += 17; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "ACCESS-PERMISSION-REF";
// The first four ulong constants here are the same as in the ACCESS-PERMISSION-VALIDITY test
// below; only the tail reads tell the two apart. ACCESS-PERMISSION-REF has 21 characters, giving a
// move of 22.
s.ENSURECAPACITYMIN(23); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 65 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 19422061160235073) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 22518191415820371) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 20548004017733701) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 13) *2)) - 22236836698194003) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 17) *2)) - 19422125583302734) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 21) *2)) - 70)) == 0 && s.WITHCAPACITYMIN(22)){
s.currentchar += 22; 					me.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF.FromXmlInternal(s, out bDummy);
					if( bDummy) {
// The closing check spans 23 characters; ENSURECAPACITYMIN(24) is one more than the reads touch.
s.ENSURECAPACITYMIN(24); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 19422061160235073) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 22518191415820371) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 20548004017733701) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 14) *2)) - 22236836698194003) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 18) *2)) - 19422125583302734) | (uint)(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 22) *2)) - 70)) != 0) s.ENDELEMENTERROR( "ACCESS-PERMISSION-REF"); s.currentchar += 23; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				s.ScanWhitespace(); 		s.expects++; s.stack[s.expects] = "ACCESS-PERMISSION-VALIDITY";
s.ENSURECAPACITYMIN(28); if( *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 60 && *(ushort*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) == 65 && ((*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 1) *2)) - 19422061160235073) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 5) *2)) - 22518191415820371) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 9) *2)) - 20548004017733701) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 13) *2)) - 22236836698194003) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 17) *2)) - 18296242856329294) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 21) *2)) - 20547965362438220) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 25) *2)) - 5832788)) == 0 && s.WITHCAPACITYMIN(27)){
// ACCESS-PERMISSION-VALIDITY has 26 characters, giving a move of 27 and a closing check of 28, the
// longest read in this method.
s.currentchar += 27; 					me.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXmlInternal(s, out bDummy);
					if( bDummy) {
s.ENSURECAPACITYMIN(29); if( ((*(uint*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) - 3080252) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 2) *2)) - 19422061160235073) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 6) *2)) - 22518191415820371) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 10) *2)) - 20548004017733701) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 14) *2)) - 22236836698194003) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 18) *2)) - 18296242856329294) | (*(ulong*)((byte*)s.xmlchar+((s.currentchar + 0 + 22) *2)) - 20547965362438220) | (*(uint*)((byte*)s.xmlchar+((s.currentchar + 0 + 26) *2)) - 5832788)) != 0) s.ENDELEMENTERROR( "ACCESS-PERMISSION-VALIDITY"); s.currentchar += 28; if(*(ushort*)((byte*)s.xmlchar+((s.currentchar + 0) *2)) == 62) s.currentchar++; else s.ScanEndTagSlash();
					}}s.expects--;
				// Trailing whitespace is consumed so the caller's closing-tag check starts at the
				// next markup.
				s.ScanWhitespace(); 
			} else s.ScanWhitespace(); 			return me;
		}    
	}
}
