/*
 * Converts one ANALYZED-EXECUTION-TIME XML element to an object and back. The object holds one
 * child object per child element, plus attribute and naming fields inherited through
 * ARIdentifiable; a null field means that child is absent. ToXml writes the start tag with any S,
 * T and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps the text in a scanner and hands it to alh, which takes attributes in any order and then
 * tests for each child once, in the same order the writer uses. When the element has content,
 * SHORT-NAME must come first or the read throws; every other child is optional.
 */
using ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIME;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Besides the eleven fields declared below, the code reads and writes m_S, m_T, m_UUID,
	/// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
	/// m_ANNOTATIONS. The class is not partial, so these come through the ARIdentifiable base.
	/// Writing and reading of all of them, inherited or not, happens in this class.
	/// </summary>
	public class ANALYZED_EXECUTION_TIME: ARIdentifiable
		{
		/// <summary>
		/// Each child field keeps the object exactly as set or parsed, with null meaning absent.
		/// SHORT_NAME_FRAGMENTS, INCLUDED_LIBRARY_REFS and MEMORY_SECTION_LOCATIONS are written
		/// with a tag only. The other children are written with both a tag and a type name.
		/// </summary>
		protected ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		protected ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
		
		protected ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;
		
		/// <summary>
		/// HARDWARE_CONFIGURATION, SOFTWARE_CONTEXT and VARIATION_POINT use general types rather
		/// than ones named after this class. The writer passes the same text as both tag and type
		/// for each of them.
		/// </summary>
		protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
		
		protected ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF m_HW_ELEMENT_REF;
		
		protected ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS m_INCLUDED_LIBRARY_REFS;
		
		protected ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS m_MEMORY_SECTION_LOCATIONS;
		
		protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		/// <summary>
		/// Best and worst case share the MULTIDIMENSIONAL_TIME type and are parsed by the same
		/// MULTIDIMENSIONAL_TIME.irs call. Only the tag name decides which field a parsed value
		/// lands in. The best-case element has to come first in the input to be read.
		/// </summary>
		protected MULTIDIMENSIONAL_TIME m_BEST_CASE_EXECUTION_TIME;
		
		protected MULTIDIMENSIONAL_TIME m_WORST_CASE_EXECUTION_TIME;
		/// <summary>
		/// Every property reads and writes its backing field directly, with no checks or copies.
		/// Assigning null removes that child from the next ToXml output. FromXml leaves a property
		/// null when its element was missing or out of order.
		/// </summary>
		public ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}
		public ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF
		{
			get => m_EXCLUSIVE_AREA_REF;
			set => m_EXCLUSIVE_AREA_REF = value;
		}
		public ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF
		{
			get => m_EXECUTABLE_ENTITY_REF;
			set => m_EXECUTABLE_ENTITY_REF = value;
		}
		public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
		{
			get => m_HARDWARE_CONFIGURATION;
			set => m_HARDWARE_CONFIGURATION = value;
		}
		public ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF HW_ELEMENT_REF
		{
			get => m_HW_ELEMENT_REF;
			set => m_HW_ELEMENT_REF = value;
		}
		public ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS INCLUDED_LIBRARY_REFS
		{
			get => m_INCLUDED_LIBRARY_REFS;
			set => m_INCLUDED_LIBRARY_REFS = value;
		}
		public ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS MEMORY_SECTION_LOCATIONS
		{
			get => m_MEMORY_SECTION_LOCATIONS;
			set => m_MEMORY_SECTION_LOCATIONS = value;
		}
		public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
		{
			get => m_SOFTWARE_CONTEXT;
			set => m_SOFTWARE_CONTEXT = value;
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}
		public MULTIDIMENSIONAL_TIME BEST_CASE_EXECUTION_TIME
		{
			get => m_BEST_CASE_EXECUTION_TIME;
			set => m_BEST_CASE_EXECUTION_TIME = value;
		}
		public MULTIDIMENSIONAL_TIME WORST_CASE_EXECUTION_TIME
		{
			get => m_WORST_CASE_EXECUTION_TIME;
			set => m_WORST_CASE_EXECUTION_TIME = value;
		}
		/// <summary>
		/// sTag is the element name to emit and sType is the type name expected at that position.
		/// After the d.h.oop call, the element goes through the internal writer, and a carriage
		/// return and line feed follow. Each element written this way therefore ends its own line,
		/// which the internal writer alone does not do.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the whole element, from start tag to end tag, with no trailing line break. It
		/// shares the ToXml signature, so a caller holding the same three arguments can use it
		/// wherever the extra line break is unwanted.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each attribute value adds eight per character, and fixed amounts of 5, 5, 5, 8, 23
			// and 12 are added whether or not the attributes exist. For example, with sTag
			// "ANALYZED-EXECUTION-TIME" (23 characters), a 4-character S, and T and UUID null:
			// 5+23+5+32+5+0+8+0+23+12 = 113. A null sTag throws here on Length before anything is
			// written.
			int n = 5+sTag.Length + 5+(null!=m_S?m_S.Length*8:0)+5+(null!=m_T?m_T.Length*8:0)+8+(null!=m_UUID?m_UUID.Length*8:0)+23+12;
			// The total is handed over as a uint before any character is written, so the length
			// terms above have to cover everything written up to the start tag's close.
			sbXml.__n25847212264bcb4a2fbc2383((uint)n);
				sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The xsi:type attribute appears only when the caller's sType differs from this class's
		// type name. An element placed where another type is declared therefore names its real
		// type. The test uses ordinal string inequality, so even a case difference adds the
		// attribute.
		if (sType!="ANALYZED-EXECUTION-TIME") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ANALYZED-EXECUTION-TIME\"");
		// S, T and UUID are each written only when non-null, in this fixed order. The attribute
		// names and quotes go through __n34ba19e9bfdbd1b774bd8080, and the values go through the
		// separate __n3a49d911419a67196df561c9 call.
		if (null != m_S) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}		
		if (null != m_T) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}		
		if (null != m_UUID) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");sbXml.__n3a49d911419a67196df561c9(m_UUID);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}		
// The start tag is closed and followed by a line break even when every child is null. The output
// therefore always has a separate end tag and never a self-closing one, and alh reads that as an
// element with content.
sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

			// Children are written in exactly the order alh tests for them. alh tries each name
			// once, in sequence, so reordering these lines without reordering the reader would
			// leave later children unread. When the element has content, alh throws if SHORT-NAME
			// is not first. Text meant for FromXml therefore needs m_SHORT_NAME to be non-null.
			if (null != m_SHORT_NAME) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// The collection-like children (SHORT-NAME-FRAGMENTS here, ANNOTATIONS,
			// INCLUDED-LIBRARY-REFS and MEMORY-SECTION-LOCATIONS below) use the two-argument ToXml
			// and carry no type name.
			if (null != m_SHORT_NAME_FRAGMENTS) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (null != m_LONG_NAME) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (null != m_DESC) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (null != m_CATEGORY) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (null != m_ADMIN_DATA) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (null != m_INTRODUCTION) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (null != m_ANNOTATIONS) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// The three reference children pass a type name made of this class's type name
			// directly followed by the child tag. For example, EXCLUSIVE-AREA-REF gets
			// ANALYZED-EXECUTION-TIMEEXCLUSIVE-AREA-REF, which mirrors their C# class names.
			if (null != m_EXCLUSIVE_AREA_REF) m_EXCLUSIVE_AREA_REF.ToXml(sbXml, "EXCLUSIVE-AREA-REF", "ANALYZED-EXECUTION-TIMEEXCLUSIVE-AREA-REF");
			if (null != m_EXECUTABLE_ENTITY_REF) m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "ANALYZED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF");
			if (null != m_HARDWARE_CONFIGURATION) m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
			if (null != m_HW_ELEMENT_REF) m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "ANALYZED-EXECUTION-TIMEHW-ELEMENT-REF");
			if (null != m_INCLUDED_LIBRARY_REFS) m_INCLUDED_LIBRARY_REFS.ToXml(sbXml, "INCLUDED-LIBRARY-REFS");
			if (null != m_MEMORY_SECTION_LOCATIONS) m_MEMORY_SECTION_LOCATIONS.ToXml(sbXml, "MEMORY-SECTION-LOCATIONS");
			if (null != m_SOFTWARE_CONTEXT) m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
			if (null != m_VARIATION_POINT) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// Both times pass the same MULTIDIMENSIONAL-TIME type name, so only the tag tells them
			// apart when read back.
			if (null != m_BEST_CASE_EXECUTION_TIME) m_BEST_CASE_EXECUTION_TIME.ToXml(sbXml, "BEST-CASE-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
			if (null != m_WORST_CASE_EXECUTION_TIME) m_WORST_CASE_EXECUTION_TIME.ToXml(sbXml, "WORST-CASE-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
			

		// The end tag uses sTag as given, so it always matches the name written in the start tag.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root is expected to be ANALYZED-EXECUTION-TIME. The using
		/// block disposes the scanner even when alh throws. alh's end-tag flag is discarded, so
		/// FromXml does no end-tag comparison of its own, and anything after the returned element
		/// is not examined here.
		/// </summary>
		public static ANALYZED_EXECUTION_TIME FromXml(string sXml)
		{d.h.oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ANALYZED-EXECUTION-TIME", false)) { bool __bScanEndTag; return alh(s,out __bScanEndTag); }}
		/// <summary>
		/// Reads one element from the scanner position just past its name and returns a new object
		/// built from it. The out flag tells the caller whether the element had content and so an
		/// end tag to match. The child blocks below use each child's flag the same way and compare
		/// an end tag only when it is true. All reads are raw pointer loads of two-byte characters
		/// at base plus index times two. A 32-bit load covers two characters and a 64-bit load
		/// covers four.
		/// </summary>
		internal static unsafe ANALYZED_EXECUTION_TIME alh(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new ANALYZED_EXECUTION_TIME();
			// One flag per attribute means a second S, T or UUID in the same start tag throws
			// UNEXPECTED_ATTRIBUTE instead of overwriting the first value.
			bool __B_S=false,__B_T=false,__B_UUID=false;
		// Each pass handles one attribute, in any order. The loop ends only on the break below or
		// by an exception.
		while(true) {
		s.__n5e747b5623309ecb8547ce49();
		// The count 5 matches the widest read in a pass: the UUID test reads five characters,
		// while the S, T and end tests read two each.
		s.__n25847212264bcb4a2fbc2383(5);
// The name of the attribute under test is stored in __n24ab43d3dfc57203cd8291af before each test
// and cleared after the loop, so it holds "S", "T" or "UUID" in turn.
s.__n24ab43d3dfc57203cd8291af = "S";
        // A single 32-bit load compares two characters against one constant. On a match, the index
        // moves past both characters before the duplicate check and the value read.
        if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 3997779) { s.__nfbf985a0b409cfd823ca7453 += 2;
        if (__B_S) throw new XmlScanException(Error.UNEXPECTED_ATTRIBUTE,"S",s.__nc56c8504fd170a4b9af90909);
        // The value returned by __n895a7a184db74916e849a5ff is stored in the inherited m_S. The
        // same call reads the T and UUID values.
        o.m_S = s.__n895a7a184db74916e849a5ff();
        __B_S = true; } else {
s.__n24ab43d3dfc57203cd8291af = "T";
        // Same two-character, one-load test as S, with its own constant. It is reached only when
        // the S test fails, so the tests are tried in the order S, T, UUID within each pass.
        if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 3997780) { s.__nfbf985a0b409cfd823ca7453 += 2;
        if (__B_T) throw new XmlScanException(Error.UNEXPECTED_ATTRIBUTE,"T",s.__nc56c8504fd170a4b9af90909);
        o.m_T = s.__n895a7a184db74916e849a5ff();
        __B_T = true; } else {
s.__n24ab43d3dfc57203cd8291af = "UUID";
        // The UUID test first checks the first character on its own. It then subtracts constants
        // from a 64-bit load of characters 0 to 3 and a 16-bit load of character 4, and ORs the
        // two differences, so the test holds only when both are zero. On a match the index moves
        // five characters.
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 85 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-19140611954507861|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+4)*2)))-61))==0) { s.__nfbf985a0b409cfd823ca7453 += 5;
        if (__B_UUID) throw new XmlScanException(Error.UNEXPECTED_ATTRIBUTE,"UUID",s.__nc56c8504fd170a4b9af90909);
        o.m_UUID = s.__n895a7a184db74916e849a5ff();
        __B_UUID = true; } else {
			// The start tag ends on either of two fixed patterns at the index: a two-character one
			// or a single character. The single-character one is the code 62 that the step after
			// the loop tests. Anything that matched neither an attribute nor an end pattern goes
			// to __n81a45d805e05f83160c284ff, and the loop starts a new pass.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 62) break;
			s.__n81a45d805e05f83160c284ff();
		}}}
		}
// Cleared here so no attribute name stays recorded while children are read.
s.__n24ab43d3dfc57203cd8291af = null;
		// If the character at the index is 62, the start tag is open: the index steps over it and
		// bScanEndTag stays true, so children and an end tag follow. Otherwise the two-character
		// pattern ended the loop, and __nfe493f531edc16447b242354 sets the flag. When it returns
		// false, no child is tested.
		bScanEndTag=true; if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1; else bScanEndTag=s.__nfe493f531edc16447b242354();
		// Children are tracked with a depth index and a name array. The depth is raised once here,
		// and the slot at that depth is rewritten with the name of each child before that child is
		// tested. Between children the depth is stepped down, __n5e747b5623309ecb8547ce49 runs,
		// and the depth is stepped back up. Through the whole child sequence the depth therefore
		// stays one above its entry value.
		if (bScanEndTag) {s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
		// Every child block sets its counts from the name length L. The open test reads L+1
		// characters and gets count L+2, and on a match the index moves L+1. The end test gets
		// count L+3 and the index moves L+2. For SHORT-NAME, L is 10, so the counts are 12 and 13
		// and the moves are 11 and 12.
		s.__n25847212264bcb4a2fbc2383(12);
				// The first two characters are compared singly, then a 64-bit load at offset 1,
				// another at offset 5 and a 32-bit load at offset 9 cover offsets 1 to 10. The
				// match also needs __nc8d19c0233e2ff22d8e08c18(11) to hold. IDENTIFIER.aed then
				// returns the value stored in m_SHORT_NAME along with that child's own end flag.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23081287397408851|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18296208496590932|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-4522061))==0 && s.__nc8d19c0233e2ff22d8e08c18(11)) {s.__nfbf985a0b409cfd823ca7453 += 11;bool bEnd;o.m_SHORT_NAME= IDENTIFIER.aed(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(13);
				// The end tag is compared only when aed's flag is true. A two-character prefix is
				// read as one 32-bit value, followed by the same three name constants as the open
				// test, each shifted one character later. On a mismatch,
				// __ne0e72642323c3b9944a1ee93 receives the expected name.
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23081287397408851|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18296208496590932|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-4522061)) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
				// After the end tag, the index steps one character if it finds 62; otherwise
				// __nf4a8642634f5dd9ed1159f35 is called. If no SHORT-NAME start is found at all,
				// REQUIRED_SUBELEMENT_MISSING is thrown. This is the only child whose absence
				// throws.
				s.__nfbf985a0b409cfd823ca7453 += 12;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}} else throw new XmlScanException(Error.REQUIRED_SUBELEMENT_MISSING,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
				// Each child is tested exactly once and in this order. A repeated child, or one
				// placed earlier than its turn, is not consumed by these blocks and is still at
				// the index when alh returns.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
		s.__n25847212264bcb4a2fbc2383(22);
				// SHORT-NAME-FRAGMENTS (L = 20) reads offsets 0 to 20 with five wide loads and
				// needs __nc8d19c0233e2ff22d8e08c18(21). The first two wide constants are the same
				// as in the SHORT-NAME test. When the name does not match, the block is skipped
				// and m_SHORT_NAME_FRAGMENTS stays null.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23081287397408851|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18296208496590932|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-19703441647796301|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-21673878153658450|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-23362783849349189)==0 && s.__nc8d19c0233e2ff22d8e08c18(21)) {s.__nfbf985a0b409cfd823ca7453 += 21;bool bEnd;o.m_SHORT_NAME_FRAGMENTS= ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.aky(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(23);
				// The end test uses a 32-bit prefix plus the same five constants, each one
				// character later. That is 22 characters compared, and a 23rd is checked after the
				// index moves 22.
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23081287397408851|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18296208496590932|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-19703441647796301|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-21673878153658450|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-23362783849349189) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
				s.__nfbf985a0b409cfd823ca7453 += 22;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// LONG-NAME has L = 9, so its counts are 11 and 13's pattern minus one: the open
				// test gets 11, the end test gets 12, and the moves are 10 and 11. Its value comes
				// from MULTILANGUAGE_LONG_NAME.aeo and goes into the inherited m_LONG_NAME.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
		s.__n25847212264bcb4a2fbc2383(11);
				// Two 64-bit loads cover offsets 1 to 8, and a 16-bit load covers offset 9. The
				// three differences are ORed into one value, so a single mismatched character
				// anywhere makes it non-zero.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 76 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-19985058359083084|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-21673852384706605|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-69))==0 && s.__nc8d19c0233e2ff22d8e08c18(10)) {s.__nfbf985a0b409cfd823ca7453 += 10;bool bEnd;o.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.aeo(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(12);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-19985058359083084|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-21673852384706605|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-69)) != 0) s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
				s.__nfbf985a0b409cfd823ca7453 += 11;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// DESC has L = 4, the shortest name here: counts 6 and 7, moves 5 and 6. A single
				// 64-bit load at offset 1 covers the whole name, and
				// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa supplies m_DESC.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
		s.__n25847212264bcb4a2fbc2383(6);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 68 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-18859179926421572)==0 && s.__nc8d19c0233e2ff22d8e08c18(5)) {s.__nfbf985a0b409cfd823ca7453 += 5;bool bEnd;o.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(7);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-18859179926421572) != 0) s.__ne0e72642323c3b9944a1ee93("DESC");
				s.__nfbf985a0b409cfd823ca7453 += 6;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// CATEGORY has L = 8: counts 10 and 11, moves 9 and 10. Two 64-bit loads cover
				// offsets 1 to 8 exactly, with no narrower tail read. CATEGORY_STRING.afb supplies
				// m_CATEGORY.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
		s.__n25847212264bcb4a2fbc2383(10);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 67 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-19422134174548035|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-25051625119744071)==0 && s.__nc8d19c0233e2ff22d8e08c18(9)) {s.__nfbf985a0b409cfd823ca7453 += 9;bool bEnd;o.m_CATEGORY= CATEGORY_STRING.afb(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(11);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-19422134174548035|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-25051625119744071) != 0) s.__ne0e72642323c3b9944a1ee93("CATEGORY");
				s.__nfbf985a0b409cfd823ca7453 += 10;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// ADMIN-DATA has L = 10: counts 12 and 13, moves 11 and 12. The layout is the same
				// as SHORT-NAME: two 64-bit loads and a 32-bit tail at offset 9. The
				// namespace-qualified ADMIN_DATA.agd supplies m_ADMIN_DATA.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
		s.__n25847212264bcb4a2fbc2383(12);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-20548004016816193|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18296165546917966|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-4259924))==0 && s.__nc8d19c0233e2ff22d8e08c18(11)) {s.__nfbf985a0b409cfd823ca7453 += 11;bool bEnd;o.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.agd(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(13);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-20548004016816193|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18296165546917966|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-4259924)) != 0) s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
				s.__nfbf985a0b409cfd823ca7453 += 12;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// INTRODUCTION has L = 12: counts 14 and 15, moves 13 and 14. Three 64-bit loads
				// cover offsets 1 to 12, and DOCUMENTATION_BLOCK.afx supplies m_INTRODUCTION.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
		s.__n25847212264bcb4a2fbc2383(14);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 73 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23081308872638537|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18859188516290639|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-21955387490631764)==0 && s.__nc8d19c0233e2ff22d8e08c18(13)) {s.__nfbf985a0b409cfd823ca7453 += 13;bool bEnd;o.m_INTRODUCTION= DOCUMENTATION_BLOCK.afx(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(15);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23081308872638537|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18859188516290639|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-21955387490631764) != 0) s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
				s.__nfbf985a0b409cfd823ca7453 += 14;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// ANNOTATIONS has L = 11: counts 13 and 14, moves 12 and 13. ANNOTATIONS.ohw
				// supplies m_ANNOTATIONS.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
		s.__n25847212264bcb4a2fbc2383(13);
				// The three-character tail at offsets 9 to 11 is tested as a 32-bit and a 16-bit
				// difference ORed inside one cast. It is still a zero test like the other blocks.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-22236858172702785|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-20548034081390676|(long)(((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-5111887)|((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+11)*2)))-83)))==0 && s.__nc8d19c0233e2ff22d8e08c18(12)) {s.__nfbf985a0b409cfd823ca7453 += 12;bool bEnd;o.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.ohw(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(14);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-22236858172702785|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-20548034081390676|(long)(((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-5111887)|((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+12)*2)))-83))) != 0) s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
				s.__nfbf985a0b409cfd823ca7453 += 13;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// EXCLUSIVE-AREA-REF has L = 18: counts 20 and 21, moves 19 and 20. Four 64-bit
				// loads and a 32-bit tail at offset 17 cover the name.
				// ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.akz supplies m_EXCLUSIVE_AREA_REF.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXCLUSIVE-AREA-REF";
		s.__n25847212264bcb4a2fbc2383(20);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 69 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-21392385998585925|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-24207161535168597|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-23081227266097221|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23081141368062021|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-4587589))==0 && s.__nc8d19c0233e2ff22d8e08c18(19)) {s.__nfbf985a0b409cfd823ca7453 += 19;bool bEnd;o.m_EXCLUSIVE_AREA_REF= ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.akz(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(21);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-21392385998585925|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-24207161535168597|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-23081227266097221|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23081141368062021|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-4587589)) != 0) s.__ne0e72642323c3b9944a1ee93("EXCLUSIVE-AREA-REF");
				s.__nfbf985a0b409cfd823ca7453 += 20;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// EXECUTABLE-ENTITY-REF has L = 21: counts 23 and 24, moves 22 and 23. Five 64-bit
				// loads and a 16-bit tail at offset 21 are used, and
				// ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.ala supplies the value.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXECUTABLE-ENTITY-REF";
		s.__n25847212264bcb4a2fbc2383(23);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 69 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-18859119798124613|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18577627641282645|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-19421966671085644|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23644211581812814|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-19422125583302745|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-70))==0 && s.__nc8d19c0233e2ff22d8e08c18(22)) {s.__nfbf985a0b409cfd823ca7453 += 22;bool bEnd;o.m_EXECUTABLE_ENTITY_REF= ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.ala(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(24);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-18859119798124613|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18577627641282645|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-19421966671085644|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23644211581812814|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-19422125583302745|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-70)) != 0) s.__ne0e72642323c3b9944a1ee93("EXECUTABLE-ENTITY-REF");
				s.__nfbf985a0b409cfd823ca7453 += 23;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// HARDWARE-CONFIGURATION has L = 22: counts 24 and 25, moves 23 and 24. The
				// qualified HARDWARE_CONFIGURATION.hez supplies m_HARDWARE_CONFIGURATION.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HARDWARE-CONFIGURATION";
		s.__n25847212264bcb4a2fbc2383(24);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 72 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-19140650607902792|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-19422125584613463|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-21955387490238509|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23925677967867974|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-20548034081390674|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-5111887))==0 && s.__nc8d19c0233e2ff22d8e08c18(23)) {s.__nfbf985a0b409cfd823ca7453 += 23;bool bEnd;o.m_HARDWARE_CONFIGURATION= ValreRex.ASLL.HARDWARE_CONFIGURATION.hez(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(25);
				// Here the 32-bit tail difference is ORed without the long cast used in the open
				// test. The subtraction is then unsigned, but it is still zero only when the two
				// characters match, so the end test behaves the same way.
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-19140650607902792|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-19422125584613463|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-21955387490238509|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23925677967867974|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-20548034081390674|(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-5111887) != 0) s.__ne0e72642323c3b9944a1ee93("HARDWARE-CONFIGURATION");
				s.__nfbf985a0b409cfd823ca7453 += 24;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// HW-ELEMENT-REF has L = 14: counts 16 and 17, moves 15 and 16.
				// ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF.alb supplies m_HW_ELEMENT_REF.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HW-ELEMENT-REF";
		s.__n25847212264bcb4a2fbc2383(16);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 72 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-19421966672265288|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-19422104110039116|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-23081141369307214|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-4587589))==0 && s.__nc8d19c0233e2ff22d8e08c18(15)) {s.__nfbf985a0b409cfd823ca7453 += 15;bool bEnd;o.m_HW_ELEMENT_REF= ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF.alb(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(17);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-19421966672265288|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-19422104110039116|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-23081141369307214|(long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-4587589)) != 0) s.__ne0e72642323c3b9944a1ee93("HW-ELEMENT-REF");
				s.__nfbf985a0b409cfd823ca7453 += 16;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// INCLUDED-LIBRARY-REFS has L = 21, the same length as EXECUTABLE-ENTITY-REF:
				// counts 23 and 24, moves 22 and 23.
				// ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.ale supplies the value.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INCLUDED-LIBRARY-REFS";
		s.__n25847212264bcb4a2fbc2383(23);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 73 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-21392385997930569|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-19140594773524565|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-18577662000496685|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-25051625118826578|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-19703544727863341|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-83))==0 && s.__nc8d19c0233e2ff22d8e08c18(22)) {s.__nfbf985a0b409cfd823ca7453 += 22;bool bEnd;o.m_INCLUDED_LIBRARY_REFS= ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.ale(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(24);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-21392385997930569|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-19140594773524565|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-18577662000496685|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-25051625118826578|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-19703544727863341|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-83)) != 0) s.__ne0e72642323c3b9944a1ee93("INCLUDED-LIBRARY-REFS");
				s.__nfbf985a0b409cfd823ca7453 += 23;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// MEMORY-SECTION-LOCATIONS has L = 24: counts 26 and 27, moves 25 and 26. Six
				// 64-bit loads cover offsets 1 to 24 with no tail.
				// ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.alg supplies the value.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MEMORY-SECTION-LOCATIONS";
		s.__n25847212264bcb4a2fbc2383(26);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 77 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-22236853877145677|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-23362616346345554|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-20548034081521733|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-21392291508650063|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-23644177220960335|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-23362758079610953)==0 && s.__nc8d19c0233e2ff22d8e08c18(25)) {s.__nfbf985a0b409cfd823ca7453 += 25;bool bEnd;o.m_MEMORY_SECTION_LOCATIONS= ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.alg(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(27);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-22236853877145677|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-23362616346345554|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-20548034081521733|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-21392291508650063|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-23644177220960335|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-23362758079610953) != 0) s.__ne0e72642323c3b9944a1ee93("MEMORY-SECTION-LOCATIONS");
				s.__nfbf985a0b409cfd823ca7453 += 26;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// SOFTWARE-CONTEXT has L = 16: counts 18 and 19, moves 17 and 18. Four 64-bit
				// loads cover the name. The second and third use the same constants as the
				// HARDWARE-CONFIGURATION test. SOFTWARE_CONTEXT.lqi supplies m_SOFTWARE_CONTEXT.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SOFTWARE-CONTEXT";
		s.__n25847212264bcb4a2fbc2383(18);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23644198696583251|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-19422125584613463|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-21955387490238509|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23644276005339220)==0 && s.__nc8d19c0233e2ff22d8e08c18(17)) {s.__nfbf985a0b409cfd823ca7453 += 17;bool bEnd;o.m_SOFTWARE_CONTEXT= ValreRex.ASLL.SOFTWARE_CONTEXT.lqi(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(19);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23644198696583251|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-19422125584613463|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-21955387490238509|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23644276005339220) != 0) s.__ne0e72642323c3b9944a1ee93("SOFTWARE-CONTEXT");
				s.__nfbf985a0b409cfd823ca7453 += 18;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// VARIATION-POINT has L = 15: counts 17 and 18, moves 16 and 17. Its
				// three-character tail is tested the same combined way as in ANNOTATIONS, and
				// VARIATION_POINT.afy supplies m_VARIATION_POINT.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
		s.__n25847212264bcb4a2fbc2383(17);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 86 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-20548025491456086|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-22236836698259521|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-22236866760474702|(long)(((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-5111881)|((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+15)*2)))-84)))==0 && s.__nc8d19c0233e2ff22d8e08c18(16)) {s.__nfbf985a0b409cfd823ca7453 += 16;bool bEnd;o.m_VARIATION_POINT= ValreRex.ASLL.VARIATION_POINT.afy(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(18);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-20548025491456086|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-22236836698259521|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-22236866760474702|(long)(((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-5111881)|((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+16)*2)))-84))) != 0) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
				s.__nfbf985a0b409cfd823ca7453 += 17;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// BEST-CASE-EXECUTION-TIME has L = 24: counts 26 and 27, moves 25 and 26.
				// MULTIDIMENSIONAL_TIME.irs fills m_BEST_CASE_EXECUTION_TIME, and the same call is
				// used for the worst case next.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BEST-CASE-EXECUTION-TIME";
		s.__n25847212264bcb4a2fbc2383(26);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 66 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23644254530502722|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-23362702244249645|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-24770094306230341|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23644263120306245|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-12666708964606025|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-19422104110301268)==0 && s.__nc8d19c0233e2ff22d8e08c18(25)) {s.__nfbf985a0b409cfd823ca7453 += 25;bool bEnd;o.m_BEST_CASE_EXECUTION_TIME= MULTIDIMENSIONAL_TIME.irs(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(27);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23644254530502722|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-23362702244249645|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-24770094306230341|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23644263120306245|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-12666708964606025|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-19422104110301268) != 0) s.__ne0e72642323c3b9944a1ee93("BEST-CASE-EXECUTION-TIME");
				s.__nfbf985a0b409cfd823ca7453 += 26;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
				// WORST-CASE-EXECUTION-TIME has L = 25, the longest name: counts 27 and 28, moves
				// 26 and 27. Six 64-bit loads and a 16-bit tail at offset 25 cover it. Because it
				// is tested last, a worst-case element placed before the best case is not read.
				s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531 += 1;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WORST-CASE-EXECUTION-TIME";
		s.__n25847212264bcb4a2fbc2383(27);
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 87 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+1)*2)))-23362775259480151|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+5)*2)))-18296161251950676|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+9)*2)))-19421966671085651|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+13)*2)))-23925660787736664|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+17)*2)))-21955387490631764|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+21)*2)))-21673886744838189|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+25)*2)))-69))==0 && s.__nc8d19c0233e2ff22d8e08c18(26)) {s.__nfbf985a0b409cfd823ca7453 += 26;bool bEnd;o.m_WORST_CASE_EXECUTION_TIME= MULTIDIMENSIONAL_TIME.irs(s,out bEnd); if(bEnd) {
				s.__n25847212264bcb4a2fbc2383(28);
				if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2)))-3080252)|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+2)*2)))-23362775259480151|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+6)*2)))-18296161251950676|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+10)*2)))-19421966671085651|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+14)*2)))-23925660787736664|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+18)*2)))-21955387490631764|(*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+22)*2)))-21673886744838189|(long)((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453+26)*2)))-69)) != 0) s.__ne0e72642323c3b9944a1ee93("WORST-CASE-EXECUTION-TIME");
				s.__nfbf985a0b409cfd823ca7453 += 27;if ( *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453*2))==62) s.__nfbf985a0b409cfd823ca7453 += 1;else s.__nf4a8642634f5dd9ed1159f35();}}
		// The final step down returns the depth to its entry value, then
		// __n5e747b5623309ecb8547ce49 runs. An element without content skips all child tests and
		// only makes that call.
		s.__n422bc3492ff34cb974613531 -= 1;s.__n5e747b5623309ecb8547ce49();} else s.__n5e747b5623309ecb8547ce49();
			// The returned object has attribute fields only for the attributes present and child
			// fields only for the children matched. The caller's own end-tag handling starts from
			// the index left here.
			return o;
		}

	}
}
