/*
 * Holds three optional NUMERICAL_VALUE children named MIN, TYP and MAX, and converts them to and
 * from XML on top of ARObjectBase, whose m_S and m_T fields travel as the S and T attributes.
 * ToXml writes the start tag with any S and T attributes, then each non-null child through
 * NUMERICAL_VALUE.ToXml, then closes with the call that receives the tag name. FromXml wraps a
 * string in a scanner and hands it to Parse. Parse reads attributes in a loop and then, only if
 * the element has content, tries MIN, TYP and MAX in that fixed order through NUMERICAL_VALUE.ocw.
 * Output can be read back because the writer's child order matches the order Parse expects.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_MIN_TYP_MAX;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	using static __ne1bf3cb5cc3d292e69c859c8;
	
	
	public class PRM_CHAR_MIN_TYP_MAX: ARObjectBase {
		
		/// <summary>
		/// Each of these three fields stays null when its element is absent from the parsed input,
		/// and the writer skips a null field.
		/// </summary>
		protected NUMERICAL_VALUE m_MIN;
		
		protected NUMERICAL_VALUE m_TYP;
		
		protected NUMERICAL_VALUE m_MAX;
		
		public NUMERICAL_VALUE MIN {
			get {
				return this.m_MIN;
				}
			set {
				m_MIN = value;
				}
			}
		
		public NUMERICAL_VALUE TYP {
			get {
				return this.m_TYP;
				}
			set {
				m_TYP = value;
				}
			}
		
		public NUMERICAL_VALUE MAX {
			get {
				return this.m_MAX;
				}
			set {
				m_MAX = value;
				}
			}
		
		/// <summary>
		/// Writes the element through the internal method below and then appends the CR LF pair as
		/// a separate step, so the internal method itself stops right after the closing call.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			}
		
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
			// This figure is handed to the writer before anything else: fixed allowances, plus the
			// tag length, plus eight per character of S and T. With tag "MIN" and no S or T it is
			// 5+3+5+0+5+0+20+12 = 50, and an S of 4 characters adds 32.
			int __n =  5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 20 + 12;
			
			sbXml.__n25847212264bcb4a2fbc2383((uint)__n);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name, so a slot declared as this type gets a plain tag.
			if (sType != "PRM-CHAR-MIN-TYP-MAX") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PRM-CHAR-MIN-TYP-MAX\"");
				}
			// S and T are emitted only when non-null. Their values go through a different writer
			// call than the literal attribute text around them, and each value is closed with a
			// double-quote character.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\u0022');
				}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\u0022');
				}
			// The start tag is closed, followed by a CR LF pair, even when no child follows.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children go out in MIN, TYP, MAX order, each under its own tag with NUMERICAL-VALUE
			// as the declared type. Parse accepts them only in this order.
			if (m_MIN != null) {
				this.m_MIN.ToXml(sbXml, "MIN", "NUMERICAL-VALUE");
				}
			if (m_TYP != null) {
				this.m_TYP.ToXml(sbXml, "TYP", "NUMERICAL-VALUE");
				}
			if (m_MAX != null) {
				this.m_MAX.ToXml(sbXml, "MAX", "NUMERICAL-VALUE");
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			}
		
		/// <summary>
		/// Builds a scanner over the whole string with PRM-CHAR-MIN-TYP-MAX as the expected name.
		/// The using block disposes the scanner whether Parse returns or throws.
		/// </summary>
		public static PRM_CHAR_MIN_TYP_MAX FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "PRM-CHAR-MIN-TYP-MAX", false)) {
				bool bScanEndTag;
				return Parse(s, out bScanEndTag);
				}
			}
		
		/// <summary>
		/// As the child calls below show, this is entered after the element name has been consumed.
		/// bScanEndTag tells the caller whether content followed the start tag; when it is true the
		/// caller still has to match the end tag, as this method does after each
		/// NUMERICAL_VALUE.ocw call.
		/// </summary>
		internal static unsafe PRM_CHAR_MIN_TYP_MAX Parse(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			PRM_CHAR_MIN_TYP_MAX o = new PRM_CHAR_MIN_TYP_MAX();
			
			// bS and bT record which attributes have been seen, so a second S or T raises
			// AttributeRepetition instead of overwriting the first value.
			bool bS = false, bT = false;
			// Each pass handles one attribute. S and T are matched by comparing the next
			// characters against the constants the trailing comments name, and the position moves
			// past the name and equals sign before the value is read.
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779) { // "S="
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
					if (bS) {
						throw new XmlScanException(Error.AttributeRepetition, "S", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780) { // "T="
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
					if (bT) {
						throw new XmlScanException(Error.AttributeRepetition, "T", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				// The loop ends at either of the two terminator patterns tested here. Anything
				// else goes to the scanner call below before the next pass.
				if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) || ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 62))) {
					break;
				}
				s.__n81a45d805e05f83160c284ff();
				continue;
			}
			// Clears the attribute name that was stored on the scanner before each test.
			s.__n24ab43d3dfc57203cd8291af = null;
			
			// If the single-code terminator is found, the position steps past it and content is
			// expected. Otherwise the scanner call sets the flag, and when that flag is false the
			// children are skipped.
			bScanEndTag = true;
			if (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
				}
			else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
				}
			if (bScanEndTag) {
				s.__n5e747b5623309ecb8547ce49();
				// The scanner's depth index is raised and the expected child name stored at that
				// slot before each child test, then lowered afterwards. The slot therefore names
				// the current child only while that child is being read.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN";
				s.__n25847212264bcb4a2fbc2383(5);
				// A child is matched only when the opening characters fit the pattern the comment
				// names and the scanner check on length 4 passes. Otherwise this child stays null
				// and parsing moves to the next slot.
				if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 73) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 4784205) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 78)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
					// "<MIN"
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
					bool bScanEndTag1;
					o.m_MIN = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
					if (bScanEndTag1) {
						s.__n25847212264bcb4a2fbc2383(6); // "</MIN"
						// After the child's content, the next six characters must match the end
						// tag the trailing comment names. A mismatch goes to the scanner call
						// given the child name, and the position then moves five past it.
						if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 4784205)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 78)) != 0) {
							s.__ne0e72642323c3b9944a1ee93("MIN");
							}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
						// The terminator right after the end-tag name is consumed directly;
						// otherwise the scanner call below runs instead.
						if (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
							s.__nfbf985a0b409cfd823ca7453++;
							}
						else {
							s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TYP";
				s.__n25847212264bcb4a2fbc2383(5);
				// TYP is tried only after MIN, so a TYP that appears before MIN is not taken at
				// this point.
				if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 89) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 5832788) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 80)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
					// "<TYP"
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
					bool bScanEndTag1;
					o.m_TYP = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
					if (bScanEndTag1) {
						s.__n25847212264bcb4a2fbc2383(6); // "</TYP"
						if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 5832788)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 80)) != 0) {
							s.__ne0e72642323c3b9944a1ee93("TYP");
							}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
						if (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
							s.__nfbf985a0b409cfd823ca7453++;
							}
						else {
							s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX";
				s.__n25847212264bcb4a2fbc2383(5);
				// MAX is the last slot. After it the position is left for the caller, which
				// matches this element's end tag when bScanEndTag is true.
				if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 65) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 4259917) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 88)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
					// "<MAX"
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
					bool bScanEndTag1;
					o.m_MAX = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
					if (bScanEndTag1) {
						s.__n25847212264bcb4a2fbc2383(6); // "</MAX"
						if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 4259917)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 88)) != 0) {
							s.__ne0e72642323c3b9944a1ee93("MAX");
							}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
						if (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) {
							s.__nfbf985a0b409cfd823ca7453++;
							}
						else {
							s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				}
			else {
				// When no content follows, only this scanner call runs, and the new object returns
				// with MIN, TYP and MAX all null.
				s.__n5e747b5623309ecb8547ce49();
				}
			return o;
			}
		}
	}
