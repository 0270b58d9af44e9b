/*
 * Reads and writes one XML element with optional S and T attributes and up to three optional child
 * elements: SHORT-LABEL, IS-DEFAULT and INTERPOLATION-ROUTINE-REF. The writer emits the start tag,
 * the attributes, the children and then the end tag. The reader does the same in reverse on a
 * shared XmlStreamScanner: hss first loops over the attributes, then tries each child once, in the
 * same fixed order the writer uses. Children are handed to IDENTIFIER.aed, BOOLEAN.nvw and
 * INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF.hsr, which continue reading from the same scanner
 * position. If you reorder the children in one direction, reorder them in the other as well, or
 * round-tripped documents will lose those children.
 */
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	// Base: ARObjectBase
	public class INTERPOLATION_ROUTINE : ARObjectBase
	{
		/// <summary>
		/// Null means the SHORT-LABEL child is left out when writing. hss sets it only when that
		/// child is found in its slot.
		/// </summary>
		protected IDENTIFIER m_SHORT_LABEL;
		public IDENTIFIER SHORT_LABEL
		{
			get { return m_SHORT_LABEL; }
			set { m_SHORT_LABEL = value; }
		}

		protected BOOLEAN m_IS_DEFAULT;
		public BOOLEAN IS_DEFAULT
		{
			get { return m_IS_DEFAULT; }
			set { m_IS_DEFAULT = value; }
		}

		/// <summary>
		/// Null means no INTERPOLATION-ROUTINE-REF child is written. When it is set, it is written
		/// last, after IS-DEFAULT.
		/// </summary>
		protected INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF m_INTERPOLATION_ROUTINE_REF;
		public INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF INTERPOLATION_ROUTINE_REF
		{
			get { return m_INTERPOLATION_ROUTINE_REF; }
			set { m_INTERPOLATION_ROUTINE_REF = value; }
		}

		/// <summary>
		/// After the element is written, CR LF is appended, so each sibling that follows starts on
		/// its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');}
		/// <summary>
		/// Writes the element without a trailing line break. A caller that embeds this element can
		/// call this directly and handle separators itself.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSize;
			// The size is an estimate built from the tag length, eight per character of S and T,
			// and fixed overheads. For example, with tag INTERPOLATION-ROUTINE (21 characters) and
			// both S and T null, it is 5+21+5+5+21+12 = 69.
			iSize =
				5 + sTag.Length +
				5 + (m_S == null ? 0 : m_S.Length * 8) +
				5 + (m_T == null ? 0 : m_T.Length * 8) +
				21  /* size of prefix/postfix */ +
				12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "INTERPOLATION-ROUTINE")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INTERPOLATION-ROUTINE\"");
			}

			// S and T are declared outside this class. Each one is written only when it is
			// non-null, with its value passed through the same writer call used for every
			// attribute value.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			// A line break follows the '>' here because child elements come next. This differs
			// from the reference element, which keeps its text on the same line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			if (m_SHORT_LABEL != null)
			{
				m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
			}

			if (m_IS_DEFAULT != null)
			{
				m_IS_DEFAULT.ToXml(sbXml, "IS-DEFAULT", "BOOLEAN");
			}

			if (m_INTERPOLATION_ROUTINE_REF != null)
			{
				m_INTERPOLATION_ROUTINE_REF.ToXml(sbXml, "INTERPOLATION-ROUTINE-REF", "INTERPOLATION-ROUTINEINTERPOLATION-ROUTINE-REF");
			}

			// The end tag is written with the same sTag the caller supplied, so the start and end
			// names always match.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		/// The scanner is created for the INTERPOLATION-ROUTINE root and disposed by the using
		/// block, even if parsing throws. The end-tag flag from hss is not needed here and is
		/// dropped.
		/// </summary>
		public static INTERPOLATION_ROUTINE FromXml(string sXml){d.h.oop.__n27e57941036901c1dd22e0d4();

			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INTERPOLATION-ROUTINE", false)) {
				bool bScanEndTag;
				return hss(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Returns a new instance filled from the scanner. Any attribute or child that is absent
		/// stays null.
		/// </summary>
		internal unsafe static INTERPOLATION_ROUTINE hss(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			INTERPOLATION_ROUTINE INTERPOLATION_ROUTINE = new INTERPOLATION_ROUTINE();

			// These flags turn a repeated S or T attribute into an exception instead of letting
			// the second value silently overwrite the first.
			bool b_S_was_set_ = false;
			bool b_T_was_set_ = false;

			// Each pass tests S, then T. Before each test, the name being tried is stored in
			// __n24ab43d3dfc57203cd8291af. If neither matches and the tag is not closing,
			// __n81a45d805e05f83160c284ff is called and the loop runs again.
			while (true) {
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(2);
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// The position counts 16-bit characters, so it is doubled to get a byte offset.
				// Two characters are compared at once as one uint against a constant, and a match
				// advances the position by 2.
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					// A second S attribute throws conAttributeAlreadyThere, passing
					// __nc56c8504fd170a4b9af90909 from the scanner along with it.
					if (b_S_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "S", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE.m_S = scanner.__n895a7a184db74916e849a5ff();
					b_S_was_set_ = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					if (b_T_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "T", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE.m_T = scanner.__n895a7a184db74916e849a5ff();
					b_T_was_set_ = true;
					continue;
				}
				// The loop ends only at '>' or at '/' directly followed by '>'. The position is
				// left on that character, not past it.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>' || *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'/' && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'>') break;

				scanner.__n81a45d805e05f83160c284ff();
			}
			// Clears the stored attribute name once attribute scanning is over.
			scanner.__n24ab43d3dfc57203cd8291af = null;

			// On '>', the position steps past it and children are read. Otherwise the tag ended
			// with '/>', and the flag comes from __nfe493f531edc16447b242354.
			bScanEndTag = true;
			if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>') {
				scanner.__nfbf985a0b409cfd823ca7453 ++;
			}
			else {
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag) {

				scanner.__n5e747b5623309ecb8547ce49();

				// The counter is raised and the expected child name is stored at that index. It is
				// lowered again after the child slot is handled, whether or not the child was
				// present.
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-LABEL";
				// 13 is one more than the 12 characters of "<SHORT-LABEL" that the match below
				// checks.
				scanner.__n25847212264bcb4a2fbc2383(13);

				// Matches the start tag by checking '<', a single character at offset 2, and wide
				// reads at offsets 1, 5, 9 and 11. __nc8d19c0233e2ff22d8e08c18(12) makes the final
				// check. On success, the position skips the 12 characters and IDENTIFIER.aed
				// continues from there.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'<' && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (ushort)'H' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2))[0] == 23081287397408851 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2))[0] == 18296199906656340 && *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) == 4522050 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11) * 2) == (ushort)'L' && scanner.__nc8d19c0233e2ff22d8e08c18(12)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 12;
					bool bShortLabelEndTag;
					INTERPOLATION_ROUTINE.m_SHORT_LABEL = IDENTIFIER.aed(scanner, out bShortLabelEndTag);

					// Mirrors the outer logic: the closing tag is checked only if the child did
					// not end with '/>'.
					if (bShortLabelEndTag) {
						scanner.__n25847212264bcb4a2fbc2383(14);
						// XOR-ing each read with its constant and OR-ing the results gives zero
						// only when every part matches. Any difference calls
						// __ne0e72642323c3b9944a1ee93 with the child's name. The position then
						// skips the 13 characters of "</SHORT-LABEL", which is why 14 was
						// requested.
						if ((
							*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2))[0] ^ 23081287397408851 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2))[0] ^ 18296199906656340 | *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 4522050 | *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ 76
							) != 0)
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-LABEL");
						scanner.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>') {
							scanner.__nfbf985a0b409cfd823ca7453 ++;
						}
						else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}

				}

				// Before the next slot is tried, __n5e747b5623309ecb8547ce49 is called again. A
				// child that appears out of order is not matched in a later slot.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();

				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "IS-DEFAULT";
				scanner.__n25847212264bcb4a2fbc2383(12);

				// This is the same pattern as SHORT-LABEL. "<IS-DEFAULT" is 11 characters, so 12
				// is requested and the position advances by 11.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'<' && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (ushort)'S' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2))[0] == 19140491695292489 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2))[0] == 23925652197867589 && *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) == 5505100 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 11;
					bool bIsDefaultEndTag;
					INTERPOLATION_ROUTINE.m_IS_DEFAULT = BOOLEAN.nvw(scanner, out bIsDefaultEndTag);

					if (bIsDefaultEndTag) {
						scanner.__n25847212264bcb4a2fbc2383(13);
						// The closing "</IS-DEFAULT" is 12 characters, so 13 was requested and the
						// position advances by 12.
						if ((
							*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2))[0] ^ 19140491695292489 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2))[0] ^ 23925652197867589 | *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 5505100
							) != 0)
							scanner.__ne0e72642323c3b9944a1ee93("IS-DEFAULT");
						scanner.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>') {
							scanner.__nfbf985a0b409cfd823ca7453 ++;
						}
						else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}

				}

				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();

				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTERPOLATION-ROUTINE-REF";
				scanner.__n25847212264bcb4a2fbc2383(27);

				// For the reference child, the open tag "<INTERPOLATION-ROUTINE-REF" is 26
				// characters. So 27 is requested, the match checks up to offset 25, and the
				// position advances by 26.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'<' && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (ushort)'N' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2))[0] == 19422134175400009 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2))[0] == 21392437537669202 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2))[0] == 22236836698259521 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2))[0] == 22236875350409294 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17) * 2))[0] == 21955361721548885 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 21) * 2))[0] == 19422125583302725 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 25) * 2) == (ushort)'F' && scanner.__nc8d19c0233e2ff22d8e08c18(26)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 26;
					bool bRefEndTag;
					INTERPOLATION_ROUTINE.m_INTERPOLATION_ROUTINE_REF = INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF.hsr(scanner, out bRefEndTag);
					if (bRefEndTag) {
						scanner.__n25847212264bcb4a2fbc2383(28);
						// The closing tag is 27 characters, so 28 was requested and the position
						// advances by 27 after the comparison.
						if ((
							*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2))[0] ^ 19422134175400009 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2))[0] ^ 21392437537669202 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2))[0] ^ 22236836698259521 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2))[0] ^ 22236875350409294 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18) * 2))[0] ^ 21955361721548885 | ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 22) * 2))[0] ^ 19422125583302725 | *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 26) * 2) ^ 70
							) != 0)
							scanner.__ne0e72642323c3b9944a1ee93("INTERPOLATION-ROUTINE-REF");
						scanner.__nfbf985a0b409cfd823ca7453 += 27;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>') {
							scanner.__nfbf985a0b409cfd823ca7453 ++;
						}
						else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}

				}

				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();

			} // End of: "if (bScanEndTag) ..."
			else {
				// With no content, no child slots are tried, so all three child fields stay null.
				scanner.__n5e747b5623309ecb8547ce49();

			} // End of: "if (bScanEndTag) ... else"


			return INTERPOLATION_ROUTINE;
		}
	}
}
