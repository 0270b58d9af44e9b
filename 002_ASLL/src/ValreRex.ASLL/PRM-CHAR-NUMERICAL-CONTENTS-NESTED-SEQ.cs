/*
 * Holds an optional ABS and an optional TOL NUMERICAL_VALUE that appear as consecutive child
 * elements inside an enclosing element, with no tag of their own. WriteElements emits whichever of
 * the two is non-null, ABS first, and Parse reads them back in that same order from the scanner
 * position it is given. Parse reports absence by returning null, so a caller can tell a missing
 * group from one that matched.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	using static __ne1bf3cb5cc3d292e69c859c8;
	
	
	public partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ {
		
		/// <summary>
		/// Either field may be null. Parse fills a field only when its element is present.
		/// </summary>
		protected NUMERICAL_VALUE m_ABS;
		
		protected NUMERICAL_VALUE m_TOL;
		
		public NUMERICAL_VALUE ABS {
			get {
				return this.m_ABS;
				}
			set {
				m_ABS = value;
				}
			}
		
		public NUMERICAL_VALUE TOL {
			get {
				return this.m_TOL;
				}
			set {
				m_TOL = value;
				}
			}
		
		/// <summary>
		/// Writes both children and then a CR LF pair. Nothing is written for the group itself, and
		/// with both fields null only the line break is produced.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteElements(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			}
		
		internal void WriteElements(XmlStreamWriter sbXml, string sTag) {
			if (m_ABS != null) {
				this.m_ABS.ToXml(sbXml, "ABS", "NUMERICAL-VALUE");
				}
			if (m_TOL != null) {
				this.m_TOL.ToXml(sbXml, "TOL", "NUMERICAL-VALUE");
				}
			}
		
		internal static unsafe PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ Parse(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ o = new PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ();
			
			// The group has no end tag of its own, so bScanEndTag is always false and the caller
			// has nothing further to close for it.
			bScanEndTag = false;
			// bSuccess turns true as soon as either child is matched, and it decides between
			// returning the object and returning null.
			bool bSuccess = false;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ABS";
			s.__n25847212264bcb4a2fbc2383(5);
			// ABS is tested first. If it is absent, the depth slot is still raised and lowered,
			// and the scan goes on to TOL.
			if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 65) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 4325441) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
				// "<ABS"
				s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
				bSuccess = true;
				bool bScanEndTag1;
				o.m_ABS = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
				if (bScanEndTag1) {
					s.__n25847212264bcb4a2fbc2383(6); // "</ABS"
					if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 4325441)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 83)) != 0) {
						s.__ne0e72642323c3b9944a1ee93("ABS");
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
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TOL";
			s.__n25847212264bcb4a2fbc2383(5);
			// TOL is matched the same way but only after ABS. In input where TOL comes before ABS,
			// the ABS test fails and ABS is left unread.
			if ((*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60) && (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 84) && ((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 5177428) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 3) ^ 76)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(4)) {
				// "<TOL"
				s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 4;
				bSuccess = true;
				bool bScanEndTag1;
				o.m_TOL = NUMERICAL_VALUE.ocw(s, out bScanEndTag1);
				if (bScanEndTag1) {
					s.__n25847212264bcb4a2fbc2383(6); // "</TOL"
					if ((((*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 3080252) | (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 5177428)) | (*(short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 76)) != 0) {
						s.__ne0e72642323c3b9944a1ee93("TOL");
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
			// With neither child present, the object is discarded and null is returned, for
			// example when the next element at this position is some other tag.
			if (!bSuccess) {
				return null;
				}
			return o;
			}
		}
	}
