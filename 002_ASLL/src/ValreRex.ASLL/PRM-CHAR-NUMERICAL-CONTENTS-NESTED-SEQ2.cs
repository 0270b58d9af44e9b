/*
 * Holds optional MIN, TYP and MAX NUMERICAL_VALUE children that sit directly inside an enclosing
 * element, without a wrapper tag. WriteElements emits the non-null ones in MIN, TYP, MAX order,
 * and Parse reads them back in that order, each through NUMERICAL_VALUE.ocw followed by a check of
 * the matching end tag. Parse returns null when none of the three is found, and it never reports
 * an end tag for the group itself. The child handling matches PRM_CHAR_MIN_TYP_MAX.Parse, which
 * adds a tag, attributes and the S and T values around it.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	using static __ne1bf3cb5cc3d292e69c859c8;
	
	
	public partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2 {
		
		/// <summary>
		/// Null means the element was absent on input and is not written on output. The same holds
		/// for m_TYP and m_MAX.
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
		/// Writes the present children and then a CR LF pair. With all three null, only the line
		/// break goes out.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteElements(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			}
		
		/// <summary>
		/// The order here must stay MIN, TYP, MAX, because Parse tries the slots in exactly that
		/// order and never goes back to an earlier slot.
		/// </summary>
		internal void WriteElements(XmlStreamWriter sbXml, string sTag) {
			if (m_MIN != null) {
				this.m_MIN.ToXml(sbXml, "MIN", "NUMERICAL-VALUE");
				}
			if (m_TYP != null) {
				this.m_TYP.ToXml(sbXml, "TYP", "NUMERICAL-VALUE");
				}
			if (m_MAX != null) {
				this.m_MAX.ToXml(sbXml, "MAX", "NUMERICAL-VALUE");
				}
			}
		
		internal static unsafe PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2 Parse(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2 o = new PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2();
			
			// The group has no end tag, so bScanEndTag is always false for it.
			bScanEndTag = false;
			// Any matched child sets this, and one present value is enough for a non-null result.
			// For example, input with only MAX fails the MIN and TYP tests but still returns an
			// object, with MIN and TYP null.
			bool bSuccess = false;
			s.__n5e747b5623309ecb8547ce49();
			// Before each child test, the scanner's depth index goes up and the expected name is
			// stored at that slot. The index comes back down once the child has been read or found
			// absent.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN";
			s.__n25847212264bcb4a2fbc2383(5);
			// A match needs the characters the comment names plus the scanner check on length 4.
			// On a match, the position skips those four before NUMERICAL_VALUE.ocw reads the
			// child's attributes and content.
			if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 73) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 4784205) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 78)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
				// "<MIN"
				s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
				bSuccess = true;
				bool bScanEndTag1;
				o.m_MIN = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
				if (bScanEndTag1) {
					// When ocw reports content, the six characters after it must match the end tag
					// named in the comment. A mismatch goes to the scanner call with the child
					// name, and the position then moves five past it.
					s.__n25847212264bcb4a2fbc2383(6); // "</MIN"
					if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 4784205)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 78)) != 0) {
						s.__ne0e72642323c3b9944a1ee93("MIN");
						}
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
					// The terminator right after the end-tag name is consumed directly; otherwise
					// the scanner call below runs instead.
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
			// TYP is tested only after the MIN slot has been handled, so its result does not
			// depend on whether MIN was present.
			if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 89) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 5832788) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 80)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
				// "<TYP"
				s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
				bSuccess = true;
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
			// MAX is the final slot. Whatever follows it is left at the current position for the
			// caller.
			if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 65) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 4259917) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 88)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
				// "<MAX"
				s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
				bSuccess = true;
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
			// No child matched, so null signals that the group is absent at this position.
			if (!bSuccess) {
				return null;
				}
			return o;
			}
		}
	}
