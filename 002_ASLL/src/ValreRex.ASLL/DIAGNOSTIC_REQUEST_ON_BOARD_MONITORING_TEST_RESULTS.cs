/*
 * Writes one diagnostic-request element, with optional S, T and UUID attributes and up to thirteen
 * child elements, to an XmlStreamWriter, and rebuilds the object from XML text through the aliased
 * scanner type. ToXml hands the writing to __n2db1beb22c24b1d2b270bcc3, which emits the opening
 * tag, then each non-null child in a fixed order, then the closing call. FromXml opens a scanner
 * on a string and calls esm. esm loops over attributes first; when the opening tag ends in '>', it
 * matches the children one after another in the order ToXml writes them, and each child type scans
 * its own content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS;
namespace ValreRex.ASLL {
	using ValreRex.Xml.Helper;
	using System;
	using static __ne1bf3cb5cc3d292e69c859c8;
using d.h;

	/// <summary>
	/// Diagnostic request for on-board monitoring test results.
	/// </summary>
	public class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS: 
	ValreRex.ASLL.ARIdentifiable {
		/// <summary>
		/// Child objects of this element, each null until set. A null field is skipped by the
		/// writer. When a child is absent from the input, esm also leaves its field null. These
		/// fields are declared here; the other children the writer emits (m_SHORT_NAME, m_LONG_NAME
		/// and so on) are declared elsewhere in the type's hierarchy.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		
		/// <summary>
		/// Written under the VARIATION-POINT tag. esm fills it from
		/// ValreRex.ASLL.VARIATION_POINT.afy.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;

		/// <summary>
		/// Holds the ACCESS-PERMISSION-REF child. Its type is nested under this class's name, and
		/// that same concatenated name is passed as the xsi type when it is written.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;

		/// <summary>
		/// Holds the DIAGNOSTIC-TEST-RESULT-REFS child. It is written through the two-argument
		/// ToXml overload, so no type name is passed for it.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS m_DIAGNOSTIC_TEST_RESULT_REFS = null;

		/// <summary>
		/// Holds the child with the longest tag in this element, 50 characters. Scanning its
		/// opening tag takes twelve 8-byte reads and one 4-byte read.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSREQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF = null;

		/// <summary>
		/// Holds the TEST-RESULT-REF child, which is the last element esm tries to match before it
		/// finishes the body.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSTEST_RESULT_REF m_TEST_RESULT_REF = null;


		/// <summary>
		/// These properties read and assign the backing fields with no check. Setting one to null
		/// removes that child from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}		
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}		
		public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
			get { return m_ACCESS_PERMISSION_REF; }
			set { m_ACCESS_PERMISSION_REF = value; }
		}		
		public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS DIAGNOSTIC_TEST_RESULT_REFS {
			get { return m_DIAGNOSTIC_TEST_RESULT_REFS; }
			set { m_DIAGNOSTIC_TEST_RESULT_REFS = value; }
		}		
		public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSREQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF {
			get { return m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF; }
			set { m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF = value; }
		}		
		public DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSTEST_RESULT_REF TEST_RESULT_REF {
			get { return m_TEST_RESULT_REF; }
			set { m_TEST_RESULT_REF = value; }
		}


		/// <summary>
		/// Serialisation into XML data stream.
		/// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
d.h.oop.__n27e57941036901c1dd22e0d4();
	        // All markup for the element comes from this helper. This method adds nothing but the
	        // trailing CR and LF on the next line.
	        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break is passed after the element has been written, so an element produced
            // through __n2db1beb22c24b1d2b270bcc3 directly ends without it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); 
        }

		/// <summary>
		/// Partial serialisation into XML data stream.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
	        // Sums fixed and variable character counts for the opening tag. 5 per S and T
	        // attribute matches the four characters before the value plus the closing quote, and 8
	        // does the same for UUID. The 51 + 12 covers the xsi:type attribute: 51 is the length
	        // of the type name and 12 the surrounding text. Each value character counts as 8.
	        // Fixed parts are counted even when an attribute or xsi:type is skipped. Example: a
	        // tag of 51 characters, S and T null, and a 36-character UUID gives 5+51+5+5+8+288+63
	        // = 425.
	        int iLength = 5 + sTag.Length
	        	+ 5 + (m_S != null ? m_S.Length * 8 : 0)
	        	+ 5 + (m_T != null ? m_T.Length * 8 : 0)
	        	+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
	        	+ 51 + 12;
			// The estimate goes to the writer as UInt32 before any markup is written. A negative
			// int here would wrap when cast.
			sbXml.__n25847212264bcb4a2fbc2383((UInt32) iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	        // The tag comes from the caller, so the same object can be written under whatever
	        // element name its parent uses.
	        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this class's own type name. When a parent passes exactly this name, the attribute is
            // left out.
            if (sType != "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS")
            {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS""");
            }
	        // The attributes are emitted in the order S, T, UUID, each only when its field is
	        // non-null. A null field adds nothing; an empty string still writes an attribute with
	        // an empty value.
	        if (m_S != null) {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
	            // The attribute value goes through __n3a49d911419a67196df561c9, while literal
	            // markup and quotes go through __n34ba19e9bfdbd1b774bd8080.
	            sbXml.__n3a49d911419a67196df561c9(m_S);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
	        }
	        if (m_T != null) {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
	            sbXml.__n3a49d911419a67196df561c9(m_T);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
	        }
	        if (m_UUID != null) {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(@" UUID=""");
	            sbXml.__n3a49d911419a67196df561c9(m_UUID);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
	        }
            // The '>' and line break are written whether or not any child follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n'); 
			// This order has to stay the same as the order in esm. esm matches each child only at
			// its own place in the sequence, so a reordered child would not be matched there when
			// read back. esm also throws ELEMENT_MANDATORY when SHORT-NAME is missing, so output
			// meant to be read back needs m_SHORT_NAME set.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and DIAGNOSTIC-TEST-RESULT-REFS use the
			// two-argument ToXml, which takes no type name. The other children pass one.
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// For the child types nested under this class, the type argument is this class's tag
			// name joined directly to the child's tag name.
			if (m_ACCESS_PERMISSION_REF != null) m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSACCESS-PERMISSION-REF");
			if (m_DIAGNOSTIC_TEST_RESULT_REFS != null) m_DIAGNOSTIC_TEST_RESULT_REFS.ToXml(sbXml, "DIAGNOSTIC-TEST-RESULT-REFS");
			if (m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF != null) m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF.ToXml(sbXml, "REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSREQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF");
			if (m_TEST_RESULT_REF != null) m_TEST_RESULT_REF.ToXml(sbXml, "TEST-RESULT-REF", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSTEST-RESULT-REF");
			
	        // Given the same tag as the opening, this call comes after every child.
	        sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
       		
		/// <summary>
		/// Deserialization from XML with the default state machine.
		/// </summary>
		public unsafe static new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS FromXml(string sXml) {
d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built over the whole string with this element's tag name and false.
			// The using block disposes it once esm returns. The bScanEndTag result is dropped
			// here, because nothing outside this root element is read. Because of the `new`
			// modifier, this method hides an inherited static FromXml rather than overriding it.
			// The class a call names decides which of the two runs.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS", false))
				return esm(s, out bool bScanEndTag);
        }


		/// <summary>
		/// Reads one element whose opening tag has already been consumed up to the attributes. On
		/// return, the scanner's offset is past this element's content but not past its own closing
		/// tag. bScanEndTag tells the caller whether it still has a closing tag to match, which is
		/// how this file treats the flags returned by child scanners.
		/// </summary>
		internal unsafe static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS esm(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			var obj = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS();
			// Each flag records whether an attribute has already been read, so that a second
			// occurrence raises SET_TWICE.
			bool bSet_S = false, bSet_T = false, bSet_UUID = false;
	
			// Each pass either consumes one recognised attribute and continues, breaks at the end
			// of the opening tag, or hands the position to __n81a45d805e05f83160c284ff.
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				// 5 matches the widest probe in this loop, the UUID test, which reads five
				// characters from the offset.
				s.__n25847212264bcb4a2fbc2383(5);
				// The attribute name is stored on the scanner before each comparison and reset to
				// null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The buffer at __nc02178d24f5ed778c06f45b1 is read as UTF-16. The offset
				// __nfbf985a0b409cfd823ca7453 is a char index into it, scaled by sizeof(char). A
				// UInt32 read compares two characters at once.
				if (*(UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == 3997779)
				{
					// The offset moves by the two characters just compared.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A repeated attribute throws at once. It does not replace the first value.
					if (bSet_S) throw new XmlScanException(Error.SET_TWICE, "S", s.__nc56c8504fd170a4b9af90909);
					// __n895a7a184db74916e849a5ff supplies the value. After it returns, control
					// loops back to probe the next attribute.
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bSet_S = true; continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bSet_T) throw new XmlScanException(Error.SET_TWICE, "T", s.__nc56c8504fd170a4b9af90909);
					obj.m_T = s.__n895a7a184db74916e849a5ff();
					bSet_T = true; continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// A cheap single-character test runs first. Then an 8-byte read covering
				// characters 0 to 3 and a 2-byte read of character 4 are XORed with constants and
				// ORed. Because ^ binds tighter than |, the result is zero only when both parts
				// match. The five characters compared are why the offset then advances by 5.
				if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == 'U'
					&& (*(UInt64*)  (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) ^ 19140611954507861
						| ((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[4] ^ 61u) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bSet_UUID) throw new XmlScanException(Error.SET_TWICE, "UUID", s.__nc56c8504fd170a4b9af90909);
					obj.m_UUID = s.__n895a7a184db74916e849a5ff();
					bSet_UUID = true; continue;
				}
				// && binds tighter than ||, so the loop ends on a lone '>' or on '/' followed by
				// '>'.
				if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>'
					|| *(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '/'
					&& *(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == '>') break;
				// Anything not matched above and not closing the tag goes to
				// __n81a45d805e05f83160c284ff before the next pass.
				s.__n81a45d805e05f83160c284ff();
			}
			// The attribute name is cleared so that it no longer refers to an attribute once child
			// scanning starts.
			s.__n24ab43d3dfc57203cd8291af = null;
			// When the tag ends in '>', the element has a body, so the flag stays true and the
			// offset steps past '>'. Otherwise the flag takes the result of
			// __nfe493f531edc16447b242354.
			bScanEndTag = true;
			if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>') s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nfe493f531edc16447b242354();
			
			// The body is scanned only when an opening tag with content was found. The other
			// branch just calls __n5e747b5623309ecb8547ce49 and returns the object with its
			// attributes only.
			if (bScanEndTag) {
				// Scan the element <SHORT-NAME>.
				s.__n5e747b5623309ecb8547ce49();
				// The counter __n422bc3492ff34cb974613531 and the array
				// __n47583fe7b7ca5a7c666238e6 form a stack of tag names: the counter is
				// incremented before the name is stored and decremented after the block. Every
				// child block below pushes and pops the same way, whether or not its element is
				// present.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The count covers the characters compared plus the one checked after them.
				// "<SHORT-NAME" is 11 characters, and __nc8d19c0233e2ff22d8e08c18 is given 11, so
				// the total is 12.
				s.__n25847212264bcb4a2fbc2383(12);
				// The first two characters are tested alone before the wide reads. Each wide read
				// is XORed with its constant, and the results are ORed, so the sum is zero only if
				// every chunk matches. This is the only child whose absence throws
				// ELEMENT_MANDATORY.
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'S'
					// <SHORT-NAME
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 23081287397408851
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 18296208496590932
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))))[0] ^ 4522061) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
					// 11 is the length of the opening tag name with its '<'. Attributes and '>'
					// are left for IDENTIFIER.aed.
					s.__nfbf985a0b409cfd823ca7453 += 11;
					// The out flag plays the same role as this method's bScanEndTag. When it is
					// true, a closing tag follows and is matched below. When it is false, nothing
					// more is consumed for this child.
					obj.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bSet_SHORT_NAME);
					if (bSet_SHORT_NAME) {
						// 13 covers the 12 characters of "</SHORT-NAME" and the following
						// character checked for '>'.
						s.__n25847212264bcb4a2fbc2383(13);
						// </SHORT-NAME
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 23081287397408851
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 18296208496590932
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))))[0] ^ 4522061) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						// On a mismatch, __ne0e72642323c3b9944a1ee93 is called with the tag name.
						// The offset is still moved by the full closing-tag length.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// A '>' right after the name is skipped directly. Anything else, such as
						// whitespace before '>', is left to __nf4a8642634f5dd9ed1159f35.
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} else
					throw new XmlScanException(Error.ELEMENT_MANDATORY, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				// This pop balances the push above. Every later block repeats the same push,
				// match, child call, close-tag check and pop.
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <SHORT-NAME-FRAGMENTS>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// "<SHORT-NAME-FRAGMENTS" is 21 characters, read as five 8-byte chunks from offset
				// 1, so the count is 21 + 1 = 22. The first two constants equal those of the
				// SHORT-NAME test because the two tags start with the same eight characters. The
				// check on the following character is what keeps SHORT-NAME from matching here or
				// this tag from matching there.
				s.__n25847212264bcb4a2fbc2383(22);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'S'
					// <SHORT-NAME-FRAGMENTS
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 23081287397408851
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 18296208496590932
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 19703441647796301
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))) ^ 21673878153658450
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(char))) ^ 23362783849349189) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(21)) {
					s.__nfbf985a0b409cfd823ca7453 += 21;
					// Unlike SHORT-NAME, a missing element here leaves the field null without
					// error.
					obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS.esf(s, out bool bSet_SHORT_NAME_FRAGMENTS);
					if (bSet_SHORT_NAME_FRAGMENTS) {
						s.__n25847212264bcb4a2fbc2383(23);
						// </SHORT-NAME-FRAGMENTS
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 23081287397408851
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 18296208496590932
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 19703441647796301
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))) ^ 21673878153658450
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char))) ^ 23362783849349189) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						// 22 is the length of the closing tag with "</".
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <SHORT-NAME-FRAGMENTS>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <LONG-NAME>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				// "<LONG-NAME" is 10 characters: two 8-byte reads and one 2-byte read from offset
				// 1, plus the following character, make 11.
				s.__n25847212264bcb4a2fbc2383(11);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'L'
					// <LONG-NAME
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 19985058359083084
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 21673852384706605
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))))[0] ^ 69u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(10)) {
					s.__nfbf985a0b409cfd823ca7453 += 10;
					// MULTILANGUAGE_LONG_NAME.aeo consumes the content. Its out flag decides
					// whether "</LONG-NAME" is matched.
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bSet_LONG_NAME);
					if (bSet_LONG_NAME) {
						s.__n25847212264bcb4a2fbc2383(12);
						// </LONG-NAME
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 19985058359083084
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 21673852384706605
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))))[0] ^ 69u) != 0)
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <LONG-NAME>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <DESC>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// "<DESC" fits in one 8-byte read from offset 1 after the two single-character
				// tests. The count is 5 + 1 = 6, and the closing "</DESC" needs a 4-byte read and
				// one 8-byte read.
				s.__n25847212264bcb4a2fbc2383(6);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'D'
					// <DESC
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 18859179926421572) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(5)) {
					s.__nfbf985a0b409cfd823ca7453 += 5;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bSet_DESC);
					if (bSet_DESC) {
						s.__n25847212264bcb4a2fbc2383(7);
						// </DESC
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 18859179926421572) != 0)
							s.__ne0e72642323c3b9944a1ee93("DESC");
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <DESC>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <CATEGORY>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// The count for "<CATEGORY" (9 characters, two 8-byte reads from offset 1) is 9 +
				// 1 = 10.
				s.__n25847212264bcb4a2fbc2383(10);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'C'
					// <CATEGORY
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 19422134174548035
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 25051625119744071) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(9)) {
					s.__nfbf985a0b409cfd823ca7453 += 9;
					// The content goes to CATEGORY_STRING.afb. After a matching "</CATEGORY", the
					// offset moves by 10.
					obj.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bSet_CATEGORY);
					if (bSet_CATEGORY) {
						s.__n25847212264bcb4a2fbc2383(11);
						// </CATEGORY
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 19422134174548035
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 25051625119744071) != 0)
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <CATEGORY>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <ADMIN-DATA>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				// "<ADMIN-DATA" is 11 characters, so the count is 12: two 8-byte reads and a
				// trailing 4-byte read.
				s.__n25847212264bcb4a2fbc2383(12);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'A'
					// <ADMIN-DATA
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 20548004016816193
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 18296165546917966
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))))[0] ^ 4259924) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
					s.__nfbf985a0b409cfd823ca7453 += 11;
					// The type is fully qualified here. ADMIN_DATA.agd reads the child's content.
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bSet_ADMIN_DATA);
					if (bSet_ADMIN_DATA) {
						s.__n25847212264bcb4a2fbc2383(13);
						// </ADMIN-DATA
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 20548004016816193
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 18296165546917966
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))))[0] ^ 4259924) != 0)
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <ADMIN-DATA>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <INTRODUCTION>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				// "<INTRODUCTION" is 13 characters, covered by three 8-byte reads from offset 1,
				// so the count is 14.
				s.__n25847212264bcb4a2fbc2383(14);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'I'
					// <INTRODUCTION
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 23081308872638537
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 18859188516290639
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 21955387490631764) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(13)) {
					s.__nfbf985a0b409cfd823ca7453 += 13;
					// DOCUMENTATION_BLOCK.afx parses this child.
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bSet_INTRODUCTION);
					if (bSet_INTRODUCTION) {
						s.__n25847212264bcb4a2fbc2383(15);
						// </INTRODUCTION
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 23081308872638537
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 18859188516290639
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 21955387490631764) != 0)
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <INTRODUCTION>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <ANNOTATIONS>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				// "<ANNOTATIONS" is 12 characters: two 8-byte reads, one 4-byte read and one
				// 2-byte read from offset 1, plus one more for the following character, make 13.
				s.__n25847212264bcb4a2fbc2383(13);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'A'
					// <ANNOTATIONS
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 22236858172702785
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 20548034081390676
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))))[0] ^ 5111887
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11) * sizeof(char))))[0] ^ 83u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(12)) {
					s.__nfbf985a0b409cfd823ca7453 += 12;
					// ANNOTATIONS.ohw reads this child. In ToXml it is written without a type
					// name.
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bSet_ANNOTATIONS);
					if (bSet_ANNOTATIONS) {
						s.__n25847212264bcb4a2fbc2383(14);
						// </ANNOTATIONS
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 22236858172702785
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 20548034081390676
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))))[0] ^ 5111887
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * sizeof(char))))[0] ^ 83u) != 0)
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <ANNOTATIONS>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <VARIATION-POINT>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				// "<VARIATION-POINT" is 16 characters: three 8-byte reads, one 4-byte read and one
				// 2-byte read, plus the following character, make 17.
				s.__n25847212264bcb4a2fbc2383(17);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'V'
					// <VARIATION-POINT
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 20548025491456086
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 22236836698259521
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 22236866760474702
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))))[0] ^ 5111881
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) * sizeof(char))))[0] ^ 84u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(16)) {
					s.__nfbf985a0b409cfd823ca7453 += 16;
					// The result becomes m_VARIATION_POINT, the backing field of the
					// VARIATION_POINT property.
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bSet_VARIATION_POINT);
					if (bSet_VARIATION_POINT) {
						s.__n25847212264bcb4a2fbc2383(18);
						// </VARIATION-POINT
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 20548025491456086
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 22236836698259521
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 22236866760474702
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))))[0] ^ 5111881
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) * sizeof(char))))[0] ^ 84u) != 0)
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <VARIATION-POINT>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <ACCESS-PERMISSION-REF>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";
				// "<ACCESS-PERMISSION-REF" is 22 characters: five 8-byte reads and a 2-byte read
				// at offset 21, plus one, make 23.
				s.__n25847212264bcb4a2fbc2383(23);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'A'
					// <ACCESS-PERMISSION-REF
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 19422061160235073
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 22518191415820371
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 20548004017733701
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))) ^ 22236836698194003
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(char))) ^ 19422125583302734
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) * sizeof(char))))[0] ^ 70u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(22)) {
					s.__nfbf985a0b409cfd823ca7453 += 22;
					// esg belongs to the nested reference type, which also supplies the type name
					// passed when ToXml writes this child.
					obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF.esg(s, out bool bSet_ACCESS_PERMISSION_REF);
					if (bSet_ACCESS_PERMISSION_REF) {
						s.__n25847212264bcb4a2fbc2383(24);
						// </ACCESS-PERMISSION-REF
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 19422061160235073
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 22518191415820371
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 20548004017733701
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))) ^ 22236836698194003
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char))) ^ 19422125583302734
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22) * sizeof(char))))[0] ^ 70u) != 0)
							s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");
						s.__nfbf985a0b409cfd823ca7453 += 23;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <ACCESS-PERMISSION-REF>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <DIAGNOSTIC-TEST-RESULT-REFS>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DIAGNOSTIC-TEST-RESULT-REFS";
				// "<DIAGNOSTIC-TEST-RESULT-REFS" is 28 characters: six 8-byte reads, one 4-byte
				// read and one 2-byte read, plus one, make 29.
				s.__n25847212264bcb4a2fbc2383(29);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'D'
					// <DIAGNOSTIC-TEST-RESULT-REFS
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 19985002524115012
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 23644254531158094
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 23644091321614409
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))) ^ 12666734734671941
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(char))) ^ 23925729507213394
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) * sizeof(char))) ^ 23081141369307212
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25) * sizeof(char))))[0] ^ 4587589
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 27) * sizeof(char))))[0] ^ 83u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(28)) {
					s.__nfbf985a0b409cfd823ca7453 += 28;
					// esj reads the reference list. In ToXml this child is written through the
					// two-argument overload.
					obj.m_DIAGNOSTIC_TEST_RESULT_REFS = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.esj(s, out bool bSet_DIAGNOSTIC_TEST_RESULT_REFS);
					if (bSet_DIAGNOSTIC_TEST_RESULT_REFS) {
						s.__n25847212264bcb4a2fbc2383(30);
						// </DIAGNOSTIC-TEST-RESULT-REFS
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 19985002524115012
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 23644254531158094
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 23644091321614409
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))) ^ 12666734734671941
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char))) ^ 23925729507213394
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22) * sizeof(char))) ^ 23081141369307212
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26) * sizeof(char))))[0] ^ 4587589
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 28) * sizeof(char))))[0] ^ 83u) != 0)
							s.__ne0e72642323c3b9944a1ee93("DIAGNOSTIC-TEST-RESULT-REFS");
						s.__nfbf985a0b409cfd823ca7453 += 29;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <DIAGNOSTIC-TEST-RESULT-REFS>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF";
				// This is the longest tag compared:
				// "<REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF" is 51 characters, read as
				// twelve 8-byte chunks from offset 1 and a 4-byte chunk at offset 49. With the
				// following character, the count is 52.
				s.__n25847212264bcb4a2fbc2383(52);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'R'
					// <REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 23925720917278802
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 12666734734671941
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 18577541741543503
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))) ^ 19140650607902799
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(char))) ^ 21955387490893869
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) * sizeof(char))) ^ 23081287398195273
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25) * sizeof(char))) ^ 12666678899769417
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 29) * sizeof(char))) ^ 23644254530502740
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 33) * sizeof(char))) ^ 23362719425101869
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 37) * sizeof(char))) ^ 23362783849218133
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 41) * sizeof(char))) ^ 18296199908098093
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 45) * sizeof(char))) ^ 23081141369241683
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 49) * sizeof(char))))[0] ^ 4587589) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(51)) {
					// Advances past the 51-character opening tag, leaving any attributes and '>'
					// to esk.
					s.__nfbf985a0b409cfd823ca7453 += 51;
					obj.m_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSREQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF.esk(s, out bool bSet_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF);
					if (bSet_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS_REF) {
						s.__n25847212264bcb4a2fbc2383(53);
						// </REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 23925720917278802
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 12666734734671941
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 18577541741543503
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))) ^ 19140650607902799
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char))) ^ 21955387490893869
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22) * sizeof(char))) ^ 23081287398195273
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26) * sizeof(char))) ^ 12666678899769417
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 30) * sizeof(char))) ^ 23644254530502740
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 34) * sizeof(char))) ^ 23362719425101869
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 38) * sizeof(char))) ^ 23362783849218133
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 42) * sizeof(char))) ^ 18296199908098093
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 46) * sizeof(char))) ^ 23081141369241683
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 50) * sizeof(char))))[0] ^ 4587589) != 0)
							s.__ne0e72642323c3b9944a1ee93("REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF");
						// 52 is the closing tag's length with its "</", matching the thirteen
						// chunks checked above.
						s.__nfbf985a0b409cfd823ca7453 += 52;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF>
				s.__n422bc3492ff34cb974613531--;
				// Scan the element <TEST-RESULT-REF>.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TEST-RESULT-REF";
				// "<TEST-RESULT-REF" is 16 characters. Its first 8-byte constant equals one used
				// in the REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF test, because both
				// compare the same four characters.
				s.__n25847212264bcb4a2fbc2383(17);
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '<'
					&& *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) == 'T'
					// <TEST-RESULT-REF
					&& (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))) ^ 23644254530502740
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(char))) ^ 23362719425101869
						| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(char))) ^ 12666734734213205
						| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(char))))[0] ^ 4522066
						| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) * sizeof(char))))[0] ^ 70u) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(16)) {
					s.__nfbf985a0b409cfd823ca7453 += 16;
					// This is the last child scanned. Its out flag decides whether
					// "</TEST-RESULT-REF" must follow.
					obj.m_TEST_RESULT_REF = DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSTEST_RESULT_REF.esl(s, out bool bSet_TEST_RESULT_REF);
					if (bSet_TEST_RESULT_REF) {
						s.__n25847212264bcb4a2fbc2383(18);
						// </TEST-RESULT-REF
						if ((((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))))[0] ^ 3080252
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char))) ^ 23644254530502740
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char))) ^ 23362719425101869
							| *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char))) ^ 12666734734213205
							| ((UInt32*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char))))[0] ^ 4522066
							| ((UInt16*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) * sizeof(char))))[0] ^ 70u) != 0)
							s.__ne0e72642323c3b9944a1ee93("TEST-RESULT-REF");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char))) == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				} // else optional <TEST-RESULT-REF>
				// After this pop, the stack counter is back at the value it had before the body
				// was scanned.
				s.__n422bc3492ff34cb974613531--;
				// __n5e747b5623309ecb8547ce49 is called once more after the last child, the same
				// call that precedes each child test. This element's own closing tag is not
				// matched here; the caller matches it, as this method does for its children.
				s.__n5e747b5623309ecb8547ce49();
			} else
				s.__n5e747b5623309ecb8547ce49();
			 // The object holds whatever attributes and children were found. Fields for absent
			 // optional parts stay null.
			 return obj; 
		}
    }
}
