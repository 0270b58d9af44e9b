/*
 * Converts one ECUC-SYMBOLIC-NAME-REFERENCE-DEF element between an object and XML text. Each child
 * element is kept in a field that is null when the child is absent. WriteXml writes the opening
 * tag with optional S, T and UUID attributes, then each non-null child in a fixed order, then the
 * closing tag; ToXml adds a line break after it. Reading starts at FromXml(string), which opens an
 * XmlStreamScanner on the text and passes it to the scanner-based FromXml. That method reads the
 * attributes, then tries each child tag once, in the same order the writer uses, moving the
 * scanner's shared position, depth and tag stack as it goes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEF : ARIdentifiable
	{
		/// <summary>
		/// Each field below holds one optional child element; null means the child was not in the
		/// input and is left out when writing.
		/// </summary>
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
		protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
		/// <summary>
		/// LOWER_MULTIPLICITY and UPPER_MULTIPLICITY share one type and differ only in the tag name
		/// used to read and write them; no code here compares the two values.
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
		/// <summary>
		/// Kept apart from m_UPPER_MULTIPLICITY and read and written as its own element, so both
		/// can be set at once; nothing in this class ties them together.
		/// </summary>
		protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
		/// <summary>
		/// Written with the type name "ECUC-SCOPE-ENUM" and read through ECUC_SCOPE_ENUM.FromXml;
		/// this class does not check its value.
		/// </summary>
		protected ECUC_SCOPE_ENUM m_SCOPE;
		protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
		protected STRING m_ORIGIN;
		/// <summary>
		/// This field and the three other BOOLEAN fields are written with the type name "BOOLEAN"
		/// and read through BOOLEAN.FromXml, each under its own tag.
		/// </summary>
		protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
		protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
		protected BOOLEAN m_REQUIRES_INDEX;
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
		protected BOOLEAN m_REQUIRES_SYMBOLIC_NAME_VALUE;
		/// <summary>
		/// Last child in both reading and writing order; in input it must follow every other child
		/// this class reads.
		/// </summary>
		protected ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF m_DESTINATION_REF;

		/// <summary>
		/// The properties read and write the fields directly, with no checks; setting one to null
		/// removes that child from the next ToXml output.
		/// </summary>
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get {return m_SHORT_NAME_FRAGMENTS;} set {m_SHORT_NAME_FRAGMENTS = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF { get {return m_RELATED_TRACE_ITEM_REF;} set {m_RELATED_TRACE_ITEM_REF = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS { get {return m_ECUC_VALIDATION_CONDS;} set {m_ECUC_VALIDATION_CONDS = value;} }
		public ECUC_CONDITION_SPECIFICATION ECUC_COND { get {return m_ECUC_COND;} set {m_ECUC_COND = value;} }
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY { get {return m_LOWER_MULTIPLICITY;} set {m_LOWER_MULTIPLICITY = value;} }
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY { get {return m_UPPER_MULTIPLICITY;} set {m_UPPER_MULTIPLICITY = value;} }
		public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE { get {return m_UPPER_MULTIPLICITY_INFINITE;} set {m_UPPER_MULTIPLICITY_INFINITE = value;} }
		public ECUC_SCOPE_ENUM SCOPE { get {return m_SCOPE;} set {m_SCOPE = value;} }
		public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION { get {return m_CONFIGURATION_CLASS_AFFECTION;} set {m_CONFIGURATION_CLASS_AFFECTION = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES { get {return m_IMPLEMENTATION_CONFIG_CLASSES;} set {m_IMPLEMENTATION_CONFIG_CLASSES = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES { get {return m_MULTIPLICITY_CONFIG_CLASSES;} set {m_MULTIPLICITY_CONFIG_CLASSES = value;} }
		public STRING ORIGIN { get {return m_ORIGIN;} set {m_ORIGIN = value;} }
		public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY { get {return m_POST_BUILD_VARIANT_MULTIPLICITY;} set {m_POST_BUILD_VARIANT_MULTIPLICITY = value;} }
		public BOOLEAN POST_BUILD_VARIANT_VALUE { get {return m_POST_BUILD_VARIANT_VALUE;} set {m_POST_BUILD_VARIANT_VALUE = value;} }
		public BOOLEAN REQUIRES_INDEX { get {return m_REQUIRES_INDEX;} set {m_REQUIRES_INDEX = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES { get {return m_VALUE_CONFIG_CLASSES;} set {m_VALUE_CONFIG_CLASSES = value;} }
		public BOOLEAN REQUIRES_SYMBOLIC_NAME_VALUE { get {return m_REQUIRES_SYMBOLIC_NAME_VALUE;} set {m_REQUIRES_SYMBOLIC_NAME_VALUE = value;} }
		public ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF DESTINATION_REF { get {return m_DESTINATION_REF;} set {m_DESTINATION_REF = value;} }

		/// <summary>
		/// Public write entry: calls LicenseCheck.Verify first, then WriteXml, then appends CR (13)
		/// and LF (10), which WriteXml does not write after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			LicenseCheck.Verify();
			
			{WriteXml(sbXml, sTag, sType);sbXml.Append((char)13)
.Append((char)10);}
		}
		/// <summary>
		/// Writes the element without the licence call or the trailing line break; sTag is the
		/// element name to use and sType the type name the caller expects at that point.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size reserved before the opening tag is written: fixed amounts for tag and attribute
			// syntax plus eight units per character of S, T and UUID. Example: sTag "X" and no
			// attributes gives 5+1+5+5+8+32+12 = 68; an S value of 3 characters adds 24, giving
			// 92.
			int iLen = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+32+12;
			// The estimate is an int and is cast to uint; a sTag of null would throw at
			// sTag.Length before this line runs.
			sbXml.Require((uint)iLen);
			sbXml.Append('<').Append(sTag);
			// An xsi:type attribute is added only when the caller's expected type differs from
			// this class's type name. Example: sType "ECUC-SYMBOLIC-NAME-REFERENCE-DEF" writes no
			// attribute; any other string, including null, writes it.
			if (sType != "ECUC-SYMBOLIC-NAME-REFERENCE-DEF") sbXml.Append(" xsi:type=\"ECUC-SYMBOLIC-NAME-REFERENCE-DEF\"");
			// Attribute values go through AppendEscaped so that their characters fit inside double
			// quotes; each attribute is written only when its value is non-null.
			if (m_S!=null) {sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
			if (m_T!=null) {sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
			if (m_UUID!=null) {sbXml.Append(" UUID=\"");sbXml.AppendEscaped(m_UUID);sbXml.Append('"');}
			// The opening tag ends with CR LF, so the first child starts on a new line.
			sbXml.Append('>').Append((char)13)
.Append((char)10);
			// Children are written in the same order FromXml reads them; changing the order here
			// without changing it there gives output this class cannot read back completely.
			if (m_SHORT_NAME!=null) {m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}
			// List-like children such as this one take only a tag name, while single-valued
			// children also receive the type name they are written under.
			if (m_SHORT_NAME_FRAGMENTS!=null) {m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}
			if (m_LONG_NAME!=null) {m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
			if (m_DESC!=null) {m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
			if (m_CATEGORY!=null) {m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}
			if (m_ADMIN_DATA!=null) {m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}
			if (m_INTRODUCTION!=null) {m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
			if (m_ANNOTATIONS!=null) {m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}
			// The type name passed here combines this class's type name with the child's tag, the
			// same name the reference type is given in C#.
			if (m_RELATED_TRACE_ITEM_REF!=null) {m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-SYMBOLIC-NAME-REFERENCE-DEFRELATED-TRACE-ITEM-REF");}
			if (m_ECUC_VALIDATION_CONDS!=null) {m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");}
			if (m_ECUC_COND!=null) {m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");}
			if (m_LOWER_MULTIPLICITY!=null) {m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");}
			if (m_UPPER_MULTIPLICITY!=null) {m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");}
			if (m_UPPER_MULTIPLICITY_INFINITE!=null) {m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");}
			if (m_SCOPE!=null) {m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");}
			if (m_CONFIGURATION_CLASS_AFFECTION!=null) {m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");}
			if (m_IMPLEMENTATION_CONFIG_CLASSES!=null) {m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");}
			if (m_MULTIPLICITY_CONFIG_CLASSES!=null) {m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");}
			// m_ORIGIN is a STRING object written under the ORIGIN tag with type "STRING", not a
			// plain string attribute.
			if (m_ORIGIN!=null) {m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");}
			if (m_POST_BUILD_VARIANT_MULTIPLICITY!=null) {m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");}
			if (m_POST_BUILD_VARIANT_VALUE!=null) {m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");}
			if (m_REQUIRES_INDEX!=null) {m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");}
			if (m_VALUE_CONFIG_CLASSES!=null) {m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");}
			if (m_REQUIRES_SYMBOLIC_NAME_VALUE!=null) {m_REQUIRES_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "REQUIRES-SYMBOLIC-NAME-VALUE", "BOOLEAN");}
			if (m_DESTINATION_REF!=null) {m_DESTINATION_REF.ToXml(sbXml, "DESTINATION-REF", "ECUC-SYMBOLIC-NAME-REFERENCE-DEFDESTINATION-REF");}
			// The closing tag is written with no line break after it; ToXml adds that break, and
			// WriteXml callers do without it.
			sbXml.Append('<').Append('/').Append(sTag).Append('>');
		}

		/// <summary>
		/// Public read entry: calls LicenseCheck.Verify, then parses sXml, which must hold one
		/// ECUC-SYMBOLIC-NAME-REFERENCE-DEF element.
		/// </summary>
		public static ECUC_SYMBOLIC_NAME_REFERENCE_DEF FromXml(string sXml) {
			LicenseCheck.Verify();
			
			// The scanner is created with the expected root tag name and false, and the using
			// block disposes it even when parsing throws.
			using (XmlScanner s=new XmlScanner(sXml, "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", false)) {
				// The end-tag flag only matters to a parent parser, so it is thrown away here.
				bool bDummy;return FromXml(s, out bDummy);
			}
		}
		/// <summary>
		/// Parses from a scanner placed just after this element's tag name. It reads raw characters
		/// at s.m_pData + s.m_uPos through pointers, which is why it is unsafe; positions count
		/// characters. On return, bScanEndTag tells the caller whether it still has to read this
		/// element's closing tag.
		/// </summary>
		internal static unsafe ECUC_SYMBOLIC_NAME_REFERENCE_DEF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Every field of the new object starts null; only the parts found in the input are
			// filled in.
			ECUC_SYMBOLIC_NAME_REFERENCE_DEF el=new ECUC_SYMBOLIC_NAME_REFERENCE_DEF();
			// These three flags catch an attribute given twice; a repeat throws MULTI_ATTRIBUTE
			// with position s.m_uPosErr.
			bool bHaveS=false;
			bool bHaveT=false;
			bool bHaveUUID=false;
			// Attribute loop: each pass skips whitespace, then matches S, T or UUID, leaves at '>'
			// or "/>", or passes anything else to UnknownAttribute.
			while (true) {
				s.SkipWS();
				// Require(5) comes before the pointer reads because the UUID test reads up to five
				// characters from the current position; sExpectedAttribOrTag records which name is
				// being tried.
				s.Require(5);s.sExpectedAttribOrTag="S";
				// Two characters read as one uint are compared with a constant in a single test;
				// on a match the position moves 2 characters forward and GetAttributeValue reads
				// the value from there.
				if (*(uint*)(s.m_pData+s.m_uPos)==3997779) {
				s.m_uPos+=2;
				if (bHaveS) throw new XmlScanException(Error.MULTI_ATTRIBUTE, "S", s.m_uPosErr);
				el.m_S=s.GetAttributeValue();
				bHaveS=true;}
				else {s.sExpectedAttribOrTag="T";
				// Same test as for S with a different constant; the name recorded before it
				// changes to "T".
				if (*(uint*)(s.m_pData+s.m_uPos)==3997780) {
				s.m_uPos+=2;
				if (bHaveT) throw new XmlScanException(Error.MULTI_ATTRIBUTE, "T", s.m_uPosErr);
				el.m_T=s.GetAttributeValue();
				bHaveT=true;}
				else {s.sExpectedAttribOrTag="UUID";
				// The first character is tested alone, then four characters read as one ulong and
				// a fifth character are each reduced by a constant and combined with OR, so one
				// zero test checks all five; a match moves the position 5 characters.
				if (*(ushort*)(s.m_pData+s.m_uPos)==85 && (*(ulong*)(s.m_pData+s.m_uPos)-19140611954507861|(ulong)((ushort*)(s.m_pData+s.m_uPos))[4]-61)==0) {
				s.m_uPos+=5;
				if (bHaveUUID) throw new XmlScanException(Error.MULTI_ATTRIBUTE, "UUID", s.m_uPosErr);
				el.m_UUID=s.GetAttributeValue();
				bHaveUUID=true;}
				else if (*(ushort*)(s.m_pData+s.m_uPos)==('>') || (*(ushort*)(s.m_pData+s.m_uPos)=='/' && ((ushort*)(s.m_pData+s.m_uPos))[1]=='>')) break;
				else {s.UnknownAttribute();}}}
			}
			// At '>' the element has content, the position steps past it and bScanEndTag stays
			// true. At "/>" ScanEndTag decides the flag, and a false result skips all child
			// parsing below, so an element with no content yields an object with only its
			// attributes set.
			s.sExpectedAttribOrTag = null;bScanEndTag = true;if (*(ushort*)(s.m_pData+s.m_uPos)=='>') s.m_uPos++;else bScanEndTag = s.ScanEndTag();
			// Each child block below follows one pattern: raise m_uDepth and put the child's name
			// on m_sTagStack, Require the characters to look at, compare '<' and the name, call
			// the child's FromXml, then check its closing tag if the child says one follows.
			// m_uDepth is lowered after each block, so its value is the same after every child as
			// before.
			if (bScanEndTag) {
				// SHORT-NAME is 10 characters: Require(12) covers '<', the name and one more
				// character, and the position then moves 11, past '<' and the name. A name of
				// length n uses Require(n+2) and a move of n+1 throughout.
				s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="SHORT-NAME";s.Require(12);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='S' && ((*(ulong*)(s.m_pData+s.m_uPos+1) - 23081287397408851|*(ulong*)(s.m_pData+s.m_uPos+5) - 18296208496590932|(ulong)(*(uint*)(s.m_pData+s.m_uPos+9)-4522061))==0) && s.RequireFromPos(11)) {
					// The closing-tag check uses a constant shared by every child for its first
					// two characters, then the name, and calls Expected("SHORT-NAME") on a
					// mismatch. Here Require(13) and a move of 12 cover "</" and the 10-character
					// name; in general Require(n+3) and a move of n+2.
					s.m_uPos+=11;bool bScanEndTag3;el.m_SHORT_NAME=IDENTIFIER.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(13);if (*(uint*)(s.m_pData+s.m_uPos)!=3080252 || *(ulong*)(s.m_pData+s.m_uPos+2)!=23081287397408851 || *(ulong*)(s.m_pData+s.m_uPos+6)!=18296208496590932 || *(uint*)(s.m_pData+s.m_uPos+10)!=4522061) s.Expected("SHORT-NAME");
					// After the closing tag's name, the next character must be '>'; otherwise
					// WhyScanEndTagFailed is called to handle the failure.
					s.m_uPos+=12;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				} else throw new XmlScanException(Error.EXPECTED_TAG, "SHORT-NAME", s.m_uPosErr);
				// From here on each child is optional: a block with no match changes nothing but
				// whitespace and depth, and the next tag is compared with the next name in order.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="SHORT-NAME-FRAGMENTS";s.Require(22);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='S' && ((*(ulong*)(s.m_pData+s.m_uPos+1) - 23081287397408851|*(ulong*)(s.m_pData+s.m_uPos+5) - 18296208496590932|*(ulong*)(s.m_pData+s.m_uPos+9) - 19703441647796301|*(ulong*)(s.m_pData+s.m_uPos+13) - 21673878153658450|*(ulong*)(s.m_pData+s.m_uPos+17) - 23362783849349189)==0) && s.RequireFromPos(21)) {
					s.m_uPos+=21;bool bScanEndTag3;el.m_SHORT_NAME_FRAGMENTS=ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(23);if (*(uint*)(s.m_pData+s.m_uPos)!=3080252 || *(ulong*)(s.m_pData+s.m_uPos+2)!=23081287397408851 || *(ulong*)(s.m_pData+s.m_uPos+6)!=18296208496590932 || *(ulong*)(s.m_pData+s.m_uPos+10)!=19703441647796301 || *(ulong*)(s.m_pData+s.m_uPos+14)!=21673878153658450 || *(ulong*)(s.m_pData+s.m_uPos+18)!=23362783849349189) s.Expected("SHORT-NAME-FRAGMENTS");
					s.m_uPos+=22;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// LONG-NAME is 9 characters, so Require(11) and a move of 10 characters past the
				// opening name, then Require(12) and a move of 11 for the closing tag.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="LONG-NAME";s.Require(11);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='L' && ((*(ulong*)(s.m_pData+s.m_uPos+1) - 19985058359083084|*(ulong*)(s.m_pData+s.m_uPos+5) - 21673852384706605|(ulong)((ushort*)(s.m_pData+s.m_uPos+9))[0]-69)==0) && s.RequireFromPos(10)) {
					s.m_uPos+=10;bool bScanEndTag3;el.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(12);if (*(uint*)(s.m_pData+s.m_uPos)!=3080252 || *(ulong*)(s.m_pData+s.m_uPos+2)!=19985058359083084 || *(ulong*)(s.m_pData+s.m_uPos+6)!=21673852384706605 || (((ushort*)(s.m_pData+s.m_uPos))[10]-69)!=0) s.Expected("LONG-NAME");
					s.m_uPos+=11;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// DESC is 4 characters, so a single ulong read covers the whole name after the
				// first letter test; the closing check needs Require(7) and a move of 6.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="DESC";s.Require(6);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='D' && *(ulong*)(s.m_pData+s.m_uPos+1) - 18859179926421572==0 && s.RequireFromPos(5)) {
					s.m_uPos+=5;bool bScanEndTag3;el.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(7);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 18859179926421572)!=0)) s.Expected("DESC");
					s.m_uPos+=6;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="CATEGORY";s.Require(10);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='C' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19422134174548035|*(ulong*)(s.m_pData+s.m_uPos+5) - 25051625119744071)==0 && s.RequireFromPos(9)) {
					s.m_uPos+=9;bool bScanEndTag3;el.m_CATEGORY=CATEGORY_STRING.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(11);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19422134174548035|*(ulong*)(s.m_pData+s.m_uPos+6) - 25051625119744071)!=0)) s.Expected("CATEGORY");
					s.m_uPos+=10;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// The child parsers are called by full namespace name where the field and type
				// share a name, as with ADMIN_DATA here and ANNOTATIONS below.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="ADMIN-DATA";s.Require(12);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='A' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 20548004016816193|*(ulong*)(s.m_pData+s.m_uPos+5) - 18296165546917966|(ulong)(*(uint*)(s.m_pData+s.m_uPos+9)-4259924))==0 && s.RequireFromPos(11)) {
					s.m_uPos+=11;bool bScanEndTag3;el.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(13);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 20548004016816193|*(ulong*)(s.m_pData+s.m_uPos+6) - 18296165546917966|(ulong)(*(uint*)(s.m_pData+s.m_uPos+10)-4259924))!=0)) s.Expected("ADMIN-DATA");
					s.m_uPos+=12;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="INTRODUCTION";s.Require(14);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='I' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23081308872638537|*(ulong*)(s.m_pData+s.m_uPos+5) - 18859188516290639|*(ulong*)(s.m_pData+s.m_uPos+9) - 21955387490631764)==0 && s.RequireFromPos(13)) {
					s.m_uPos+=13;bool bScanEndTag3;el.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(15);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23081308872638537|*(ulong*)(s.m_pData+s.m_uPos+6) - 18859188516290639|*(ulong*)(s.m_pData+s.m_uPos+10) - 21955387490631764)!=0)) s.Expected("INTRODUCTION");
					s.m_uPos+=14;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// For each child the name is split into ulong, uint and ushort reads that together
				// cover it; e.g. ANNOTATIONS, 11 characters, is checked as 4 + 4 + 2 + 1
				// characters.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="ANNOTATIONS";s.Require(13);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='A' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 22236858172702785|*(ulong*)(s.m_pData+s.m_uPos+5) - 20548034081390676|(ulong)(*(uint*)(s.m_pData+s.m_uPos+9)-5111887)|(ulong)((ushort*)(s.m_pData+s.m_uPos+11))[0]-83)==0 && s.RequireFromPos(12)) {
					s.m_uPos+=12;bool bScanEndTag3;el.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(14);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 22236858172702785|*(ulong*)(s.m_pData+s.m_uPos+6) - 20548034081390676|(ulong)(*(uint*)(s.m_pData+s.m_uPos+10)-5111887)|(ulong)((ushort*)(s.m_pData+s.m_uPos+12))[0]-83)!=0)) s.Expected("ANNOTATIONS");
					s.m_uPos+=13;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// RELATED-TRACE-ITEM-REF is 22 characters: Require(24), a move of 23, then
				// Require(25) and a move of 24 for the closing tag.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="RELATED-TRACE-ITEM-REF";s.Require(24);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='R' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 18296199908229202|*(ulong*)(s.m_pData+s.m_uPos+5) - 12666666014277716|*(ulong*)(s.m_pData+s.m_uPos+9) - 18859102617862228|*(ulong*)(s.m_pData+s.m_uPos+13) - 23644211579256901|*(ulong*)(s.m_pData+s.m_uPos+17) - 23081141368848453|(ulong)(*(uint*)(s.m_pData+s.m_uPos+21)-4587589))==0 && s.RequireFromPos(23)) {
					s.m_uPos+=23;bool bScanEndTag3;el.m_RELATED_TRACE_ITEM_REF=ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(25);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 18296199908229202|*(ulong*)(s.m_pData+s.m_uPos+6) - 12666666014277716|*(ulong*)(s.m_pData+s.m_uPos+10) - 18859102617862228|*(ulong*)(s.m_pData+s.m_uPos+14) - 23644211579256901|*(ulong*)(s.m_pData+s.m_uPos+18) - 23081141368848453|(ulong)(*(uint*)(s.m_pData+s.m_uPos+22)-4587589))!=0)) s.Expected("RELATED-TRACE-ITEM-REF");
					s.m_uPos+=24;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// Each child is tried exactly once; a second ECUC-VALIDATION-CONDS, or any child
				// out of this order, is not read by this method and is left at the current
				// position.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="ECUC-VALIDATION-CONDS";s.Require(23);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='E' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 18859188516225093|*(ulong*)(s.m_pData+s.m_uPos+5) - 21392377408520237|*(ulong*)(s.m_pData+s.m_uPos+9) - 23644177221025865|*(ulong*)(s.m_pData+s.m_uPos+13) - 12666708964606025|*(ulong*)(s.m_pData+s.m_uPos+17) - 19140633428951107|(ulong)((ushort*)(s.m_pData+s.m_uPos+21))[0]-83)==0 && s.RequireFromPos(22)) {
					s.m_uPos+=22;bool bScanEndTag3;el.m_ECUC_VALIDATION_CONDS=ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(24);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 18859188516225093|*(ulong*)(s.m_pData+s.m_uPos+6) - 21392377408520237|*(ulong*)(s.m_pData+s.m_uPos+10) - 23644177221025865|*(ulong*)(s.m_pData+s.m_uPos+14) - 12666708964606025|*(ulong*)(s.m_pData+s.m_uPos+18) - 19140633428951107|(ulong)((ushort*)(s.m_pData+s.m_uPos+22))[0]-83)!=0)) s.Expected("ECUC-VALIDATION-CONDS");
					s.m_uPos+=23;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="ECUC-COND";s.Require(11);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='E' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 18859188516225093|*(ulong*)(s.m_pData+s.m_uPos+5) - 21955387490238509|(ulong)((ushort*)(s.m_pData+s.m_uPos+9))[0]-68)==0 && s.RequireFromPos(10)) {
					s.m_uPos+=10;bool bScanEndTag3;el.m_ECUC_COND=ECUC_CONDITION_SPECIFICATION.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(12);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 18859188516225093|*(ulong*)(s.m_pData+s.m_uPos+6) - 21955387490238509|(ulong)((ushort*)(s.m_pData+s.m_uPos+10))[0]-68)!=0)) s.Expected("ECUC-COND");
					s.m_uPos+=11;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// LOWER-MULTIPLICITY and UPPER-MULTIPLICITY below both go through
				// POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml and fill separate fields.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="LOWER-MULTIPLICITY";s.Require(20);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='L' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19422147060367436|*(ulong*)(s.m_pData+s.m_uPos+5) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+9) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+13) - 20547961067470924|(ulong)(*(uint*)(s.m_pData+s.m_uPos+17)-5832788))==0 && s.RequireFromPos(19)) {
					s.m_uPos+=19;bool bScanEndTag3;el.m_LOWER_MULTIPLICITY=POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(21);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19422147060367436|*(ulong*)(s.m_pData+s.m_uPos+6) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+10) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+14) - 20547961067470924|(ulong)(*(uint*)(s.m_pData+s.m_uPos+18)-5832788))!=0)) s.Expected("LOWER-MULTIPLICITY");
					s.m_uPos+=20;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="UPPER-MULTIPLICITY";s.Require(20);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='U' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19422116995661909|*(ulong*)(s.m_pData+s.m_uPos+5) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+9) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+13) - 20547961067470924|(ulong)(*(uint*)(s.m_pData+s.m_uPos+17)-5832788))==0 && s.RequireFromPos(19)) {
					s.m_uPos+=19;bool bScanEndTag3;el.m_UPPER_MULTIPLICITY=POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(21);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19422116995661909|*(ulong*)(s.m_pData+s.m_uPos+6) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+10) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+14) - 20547961067470924|(ulong)(*(uint*)(s.m_pData+s.m_uPos+18)-5832788))!=0)) s.Expected("UPPER-MULTIPLICITY");
					s.m_uPos+=20;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// UPPER-MULTIPLICITY-INFINITE is 27 characters, so Require(29), a move of 28, and
				// Require(30) with a move of 29 for the closing tag.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="UPPER-MULTIPLICITY-INFINITE";s.Require(29);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='U' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19422116995661909|*(ulong*)(s.m_pData+s.m_uPos+5) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+9) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+13) - 20547961067470924|*(ulong*)(s.m_pData+s.m_uPos+17) - 20547866579238996|*(ulong*)(s.m_pData+s.m_uPos+21) - 21955361720631374|(ulong)(*(uint*)(s.m_pData+s.m_uPos+25)-5505097)|(ulong)((ushort*)(s.m_pData+s.m_uPos+27))[0]-69)==0 && s.RequireFromPos(28)) {
					s.m_uPos+=28;bool bScanEndTag3;el.m_UPPER_MULTIPLICITY_INFINITE=BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(30);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19422116995661909|*(ulong*)(s.m_pData+s.m_uPos+6) - 23925703735836754|*(ulong*)(s.m_pData+s.m_uPos+10) - 22518311674970188|*(ulong*)(s.m_pData+s.m_uPos+14) - 20547961067470924|*(ulong*)(s.m_pData+s.m_uPos+18) - 20547866579238996|*(ulong*)(s.m_pData+s.m_uPos+22) - 21955361720631374|(ulong)(*(uint*)(s.m_pData+s.m_uPos+26)-5505097)|(ulong)((ushort*)(s.m_pData+s.m_uPos+28))[0]-69)!=0)) s.Expected("UPPER-MULTIPLICITY-INFINITE");
					s.m_uPos+=29;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// SCOPE is 5 characters, checked as one ulong of four characters plus one ushort.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="SCOPE";s.Require(7);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='S' && ((*(ulong*)(s.m_pData+s.m_uPos+1) - 22518337443659859|(ulong)((ushort*)(s.m_pData+s.m_uPos+5))[0]-69)==0) && s.RequireFromPos(6)) {
					s.m_uPos+=6;bool bScanEndTag3;el.m_SCOPE=ECUC_SCOPE_ENUM.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(8);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 22518337443659859|(ulong)((ushort*)(s.m_pData+s.m_uPos+6))[0]-69)!=0)) s.Expected("SCOPE");
					s.m_uPos+=7;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// CONFIGURATION-CLASS-AFFECTION and IMPLEMENTATION-CONFIG-CLASSES below are both
				// 29 characters, so both blocks use Require(31), a move of 30, Require(32) and a
				// move of 31.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="CONFIGURATION-CLASS-AFFECTION";s.Require(31);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='C' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19703583382372419|*(ulong*)(s.m_pData+s.m_uPos+5) - 23081313167147081|*(ulong*)(s.m_pData+s.m_uPos+9) - 22236836698259521|*(ulong*)(s.m_pData+s.m_uPos+13) - 21392385995767886|*(ulong*)(s.m_pData+s.m_uPos+17) - 12666730439704641|*(ulong*)(s.m_pData+s.m_uPos+21) - 19422074045333569|*(ulong*)(s.m_pData+s.m_uPos+25) - 22236836698259523|(ulong)((ushort*)(s.m_pData+s.m_uPos+29))[0]-78)==0 && s.RequireFromPos(30)) {
					s.m_uPos+=30;bool bScanEndTag3;el.m_CONFIGURATION_CLASS_AFFECTION=ECUC_CONFIGURATION_CLASS_AFFECTION.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(32);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19703583382372419|*(ulong*)(s.m_pData+s.m_uPos+6) - 23081313167147081|*(ulong*)(s.m_pData+s.m_uPos+10) - 22236836698259521|*(ulong*)(s.m_pData+s.m_uPos+14) - 21392385995767886|*(ulong*)(s.m_pData+s.m_uPos+18) - 12666730439704641|*(ulong*)(s.m_pData+s.m_uPos+22) - 19422074045333569|*(ulong*)(s.m_pData+s.m_uPos+26) - 22236836698259523|(ulong)((ushort*)(s.m_pData+s.m_uPos+30))[0]-78)!=0)) s.Expected("CONFIGURATION-CLASS-AFFECTION");
					s.m_uPos+=31;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="IMPLEMENTATION-CONFIG-CLASSES";s.Require(31);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='I' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 21392441832439881|*(ulong*)(s.m_pData+s.m_uPos+5) - 21955344541220933|*(ulong*)(s.m_pData+s.m_uPos+9) - 20548034081390676|*(ulong*)(s.m_pData+s.m_uPos+13) - 18859016718254159|*(ulong*)(s.m_pData+s.m_uPos+17) - 20547973952700495|*(ulong*)(s.m_pData+s.m_uPos+21) - 21392385995767879|*(ulong*)(s.m_pData+s.m_uPos+25) - 19422129880760385|(ulong)((ushort*)(s.m_pData+s.m_uPos+29))[0]-83)==0 && s.RequireFromPos(30)) {
					s.m_uPos+=30;bool bScanEndTag3;el.m_IMPLEMENTATION_CONFIG_CLASSES=ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(32);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 21392441832439881|*(ulong*)(s.m_pData+s.m_uPos+6) - 21955344541220933|*(ulong*)(s.m_pData+s.m_uPos+10) - 20548034081390676|*(ulong*)(s.m_pData+s.m_uPos+14) - 18859016718254159|*(ulong*)(s.m_pData+s.m_uPos+18) - 20547973952700495|*(ulong*)(s.m_pData+s.m_uPos+22) - 21392385995767879|*(ulong*)(s.m_pData+s.m_uPos+26) - 19422129880760385|(ulong)((ushort*)(s.m_pData+s.m_uPos+30))[0]-83)!=0)) s.Expected("IMPLEMENTATION-CONFIG-CLASSES");
					s.m_uPos+=31;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// The three config-class children are read in the order implementation,
				// multiplicity, then value, with other elements between multiplicity and value;
				// input must keep that order.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="MULTIPLICITY-CONFIG-CLASSES";s.Require(29);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='M' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23644224466780237|*(ulong*)(s.m_pData+s.m_uPos+5) - 20547999722635337|*(ulong*)(s.m_pData+s.m_uPos+9) - 25051633709285443|*(ulong*)(s.m_pData+s.m_uPos+13) - 21955387490238509|*(ulong*)(s.m_pData+s.m_uPos+17) - 12666678899441734|*(ulong*)(s.m_pData+s.m_uPos+21) - 23362702244839491|(ulong)(*(uint*)(s.m_pData+s.m_uPos+25)-4522067)|(ulong)((ushort*)(s.m_pData+s.m_uPos+27))[0]-83)==0 && s.RequireFromPos(28)) {
					s.m_uPos+=28;bool bScanEndTag3;el.m_MULTIPLICITY_CONFIG_CLASSES=ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(30);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23644224466780237|*(ulong*)(s.m_pData+s.m_uPos+6) - 20547999722635337|*(ulong*)(s.m_pData+s.m_uPos+10) - 25051633709285443|*(ulong*)(s.m_pData+s.m_uPos+14) - 21955387490238509|*(ulong*)(s.m_pData+s.m_uPos+18) - 12666678899441734|*(ulong*)(s.m_pData+s.m_uPos+22) - 23362702244839491|(ulong)(*(uint*)(s.m_pData+s.m_uPos+26)-4522067)|(ulong)((ushort*)(s.m_pData+s.m_uPos+28))[0]-83)!=0)) s.Expected("MULTIPLICITY-CONFIG-CLASSES");
					s.m_uPos+=29;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// ORIGIN is 6 characters: Require(8), a move of 7, then Require(9) and a move of 8
				// for the closing tag.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="ORIGIN";s.Require(8);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='O' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 19985036884443215|(ulong)(*(uint*)(s.m_pData+s.m_uPos+5)-5111881))==0 && s.RequireFromPos(7)) {
					s.m_uPos+=7;bool bScanEndTag3;el.m_ORIGIN=STRING.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(9);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 19985036884443215|(ulong)(*(uint*)(s.m_pData+s.m_uPos+6)-5111881))!=0)) s.Expected("ORIGIN");
					s.m_uPos+=8;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// POST-BUILD-VARIANT-MULTIPLICITY, at 31 characters, is the longest name checked
				// here: Require(33), a move of 32, then Require(34) and a move of 33.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="POST-BUILD-VARIANT-MULTIPLICITY";s.Require(33);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='P' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23644254531158096|*(ulong*)(s.m_pData+s.m_uPos+5) - 20548038376423469|*(ulong*)(s.m_pData+s.m_uPos+9) - 24207041275101260|*(ulong*)(s.m_pData+s.m_uPos+13) - 18296187024179265|*(ulong*)(s.m_pData+s.m_uPos+17) - 21673766485753934|*(ulong*)(s.m_pData+s.m_uPos+21) - 20548034082111573|*(ulong*)(s.m_pData+s.m_uPos+25) - 18859136977207376|(ulong)(*(uint*)(s.m_pData+s.m_uPos+29)-5505097)|(ulong)((ushort*)(s.m_pData+s.m_uPos+31))[0]-89)==0 && s.RequireFromPos(32)) {
					s.m_uPos+=32;bool bScanEndTag3;el.m_POST_BUILD_VARIANT_MULTIPLICITY=BOOLEAN.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(34);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23644254531158096|*(ulong*)(s.m_pData+s.m_uPos+6) - 20548038376423469|*(ulong*)(s.m_pData+s.m_uPos+10) - 24207041275101260|*(ulong*)(s.m_pData+s.m_uPos+14) - 18296187024179265|*(ulong*)(s.m_pData+s.m_uPos+18) - 21673766485753934|*(ulong*)(s.m_pData+s.m_uPos+22) - 20548034082111573|*(ulong*)(s.m_pData+s.m_uPos+26) - 18859136977207376|(ulong)(*(uint*)(s.m_pData+s.m_uPos+30)-5505097)|(ulong)((ushort*)(s.m_pData+s.m_uPos+32))[0]-89)!=0)) s.Expected("POST-BUILD-VARIANT-MULTIPLICITY");
					s.m_uPos+=33;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// Shares its first 18 characters with the block above, so the first reads use the
				// same constants and only the later reads tell the two tags apart.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="POST-BUILD-VARIANT-VALUE";s.Require(26);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='P' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23644254531158096|*(ulong*)(s.m_pData+s.m_uPos+5) - 20548038376423469|*(ulong*)(s.m_pData+s.m_uPos+9) - 24207041275101260|*(ulong*)(s.m_pData+s.m_uPos+13) - 18296187024179265|*(ulong*)(s.m_pData+s.m_uPos+17) - 24207041276149838|*(ulong*)(s.m_pData+s.m_uPos+21) - 19422138470236225)==0 && s.RequireFromPos(25)) {
					s.m_uPos+=25;bool bScanEndTag3;el.m_POST_BUILD_VARIANT_VALUE=BOOLEAN.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(27);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23644254531158096|*(ulong*)(s.m_pData+s.m_uPos+6) - 20548038376423469|*(ulong*)(s.m_pData+s.m_uPos+10) - 24207041275101260|*(ulong*)(s.m_pData+s.m_uPos+14) - 18296187024179265|*(ulong*)(s.m_pData+s.m_uPos+18) - 24207041276149838|*(ulong*)(s.m_pData+s.m_uPos+22) - 19422138470236225)!=0)) s.Expected("POST-BUILD-VARIANT-VALUE");
					s.m_uPos+=26;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// REQUIRES-INDEX is 14 characters: Require(16), a move of 15, then Require(17) and
				// a move of 16.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="REQUIRES-INDEX";s.Require(16);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='R' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23925720917278802|*(ulong*)(s.m_pData+s.m_uPos+5) - 23362719425101897|*(ulong*)(s.m_pData+s.m_uPos+9) - 19140633428557869|(ulong)(*(uint*)(s.m_pData+s.m_uPos+13)-5767237))==0 && s.RequireFromPos(15)) {
					s.m_uPos+=15;bool bScanEndTag3;el.m_REQUIRES_INDEX=BOOLEAN.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(17);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23925720917278802|*(ulong*)(s.m_pData+s.m_uPos+6) - 23362719425101897|*(ulong*)(s.m_pData+s.m_uPos+10) - 19140633428557869|(ulong)(*(uint*)(s.m_pData+s.m_uPos+14)-5767237))!=0)) s.Expected("REQUIRES-INDEX");
					s.m_uPos+=16;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// VALUE-CONFIG-CLASSES is 20 characters: Require(22), a move of 21, then
				// Require(23) and a move of 22.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="VALUE-CONFIG-CLASSES";s.Require(22);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='V' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23925699442180182|*(ulong*)(s.m_pData+s.m_uPos+5) - 22236810925899845|*(ulong*)(s.m_pData+s.m_uPos+9) - 19985036883656782|*(ulong*)(s.m_pData+s.m_uPos+13) - 18296199908098093|*(ulong*)(s.m_pData+s.m_uPos+17) - 23362719425167443)==0 && s.RequireFromPos(21)) {
					s.m_uPos+=21;bool bScanEndTag3;el.m_VALUE_CONFIG_CLASSES=ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(23);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23925699442180182|*(ulong*)(s.m_pData+s.m_uPos+6) - 22236810925899845|*(ulong*)(s.m_pData+s.m_uPos+10) - 19985036883656782|*(ulong*)(s.m_pData+s.m_uPos+14) - 18296199908098093|*(ulong*)(s.m_pData+s.m_uPos+18) - 23362719425167443)!=0)) s.Expected("VALUE-CONFIG-CLASSES");
					s.m_uPos+=22;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// Shares its first name characters with REQUIRES-INDEX, so the early reads reuse
				// the same constants before later ones tell the tags apart.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="REQUIRES-SYMBOLIC-NAME-VALUE";s.Require(30);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='R' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23925720917278802|*(ulong*)(s.m_pData+s.m_uPos+5) - 23362719425101897|*(ulong*)(s.m_pData+s.m_uPos+9) - 21673955464249389|*(ulong*)(s.m_pData+s.m_uPos+13) - 20547999722569794|*(ulong*)(s.m_pData+s.m_uPos+17) - 18296208496590915|*(ulong*)(s.m_pData+s.m_uPos+21) - 24207041275166797|*(ulong*)(s.m_pData+s.m_uPos+25) - 19422138470236225)==0 && s.RequireFromPos(29)) {
					s.m_uPos+=29;bool bScanEndTag3;el.m_REQUIRES_SYMBOLIC_NAME_VALUE=BOOLEAN.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(31);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23925720917278802|*(ulong*)(s.m_pData+s.m_uPos+6) - 23362719425101897|*(ulong*)(s.m_pData+s.m_uPos+10) - 21673955464249389|*(ulong*)(s.m_pData+s.m_uPos+14) - 20547999722569794|*(ulong*)(s.m_pData+s.m_uPos+18) - 18296208496590915|*(ulong*)(s.m_pData+s.m_uPos+22) - 24207041275166797|*(ulong*)(s.m_pData+s.m_uPos+26) - 19422138470236225)!=0)) s.Expected("REQUIRES-SYMBOLIC-NAME-VALUE");
					s.m_uPos+=30;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// DESTINATION-REF is 15 characters: Require(17), a move of 16, then Require(18)
				// and a move of 17 for the closing tag.
				s.m_uDepth--;s.SkipWS();s.m_uDepth++;s.m_sTagStack[s.m_uDepth]="DESTINATION-REF";s.Require(17);if (*(ushort*)(s.m_pData+s.m_uPos)=='<' && *(ushort*)(s.m_pData+s.m_uPos+1)=='D' && (*(ulong*)(s.m_pData+s.m_uPos+1) - 23644254530502724|*(ulong*)(s.m_pData+s.m_uPos+5) - 23644177221681225|*(ulong*)(s.m_pData+s.m_uPos+9) - 12666708964606025|(ulong)(*(uint*)(s.m_pData+s.m_uPos+13)-4522066)|(ulong)((ushort*)(s.m_pData+s.m_uPos+15))[0]-70)==0 && s.RequireFromPos(16)) {
					s.m_uPos+=16;bool bScanEndTag3;el.m_DESTINATION_REF=ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.FromXml(s, out bScanEndTag3);if (bScanEndTag3) {s.Require(18);if (((*(uint*)(s.m_pData+s.m_uPos)-3080252|*(ulong*)(s.m_pData+s.m_uPos+2) - 23644254530502724|*(ulong*)(s.m_pData+s.m_uPos+6) - 23644177221681225|*(ulong*)(s.m_pData+s.m_uPos+10) - 12666708964606025|(ulong)(*(uint*)(s.m_pData+s.m_uPos+14)-4522066)|(ulong)((ushort*)(s.m_pData+s.m_uPos+16))[0]-70)!=0)) s.Expected("DESTINATION-REF");
					s.m_uPos+=17;if (*(ushort*)(s.m_pData+s.m_uPos)==('>')) s.m_uPos++;else s.WhyScanEndTagFailed();}
				}
				// Lowering m_uDepth here balances the raise for this last child; the skipped
				// whitespace leaves the position on whatever follows, normally this element's
				// closing tag, which the caller reads because bScanEndTag is true.
				s.m_uDepth--;s.SkipWS();
			}else
				s.SkipWS();
			// The object is returned with whatever parts were found; fields for children not in
			// the input stay null.
			return el;
		}
	}
}
