/*
 * Writes and reads one reference element: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and optional text content. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3, which appends the start tag, attributes, text and end tag, and then
 * adds a line break. FromXml wraps the input string in a scanner and passes it to cwb, which
 * parses the attributes in a loop and then the content. Every parsing step reads the scanner's
 * character buffer at its cursor and advances that cursor, so the steps must run in the order
 * shown.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF : ARRefBase {
		/// <summary>
		/// cwb fills this from the scanner and throws when it is absent, so a parsed object always
		/// has it set.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text between the tags; it stays null when the parsed element has no content, and ToXml
		/// writes nothing for it when it is null.
		/// </summary>
		protected string m_Value;

		public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST {
			get {
				return this.m_DEST;
			}
			set {
				this.m_DEST = value;
			}
		}

		public string Value {
			get {
				return this.m_Value;
			}
			set {
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Ends with a CR LF pair, so consecutive elements land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate handed to the writer before anything is appended: fixed widths for the
			// markup, plus eight per char of each non-null attribute string. With a one-char tag
			// and every optional field null it is 160; a three-char S adds 24, giving 184.
			int length = 5 + sTag.Length + 8 + 19 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 69 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// own.
			if (sType != "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTORCP-SOFTWARE-CLUSTER-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTORCP-SOFTWARE-CLUSTER-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST text is written only when the enum's integer value is below 1; for any
			// other value the attribute is written with empty quotes.
			if ((int)this.m_DEST < 1) {
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gw[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its string is non-null, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces the
			// attribute.
			if (this.m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n6045912dfca806d1449910ff scanner;
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF result;
			using (scanner = new __n6045912dfca806d1449910ff(sXml, "CP-SOFTWARE-CLUSTER-REF", false)) {
				bool scanEndTag;
				result = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF.cwb(scanner, out scanEndTag);
			}
			return result;
		}

		/// <summary>
		/// Expects a scanner positioned inside the start tag. The buffer is read as 2-byte chars at
		/// base plus cursor times two, and each match moves the cursor forward by exactly the
		/// number of chars it compared.
		/// </summary>
		internal unsafe static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF cwb(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF result = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;) {
				s.__n5e747b5623309ecb8547ce49();
				// 16 matches the farthest lookahead below: the BLUEPRINT-VALUE test reads an
				// 8-byte word at cursor plus 12, which covers chars 12 through 15.
				s.__n25847212264bcb4a2fbc2383(16);
				// Before each test the scanner field is set to the name being tested; after the
				// loop it is set back to null.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Tests 5 chars against constants: one char, an 8-byte word and one trailing char.
				// The differences are OR-ed together, so the result is zero only if every part
				// matches.
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 69 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 23644254530502724L | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL)) - 61))) == 0L) {
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					// A repeated attribute raises E29 with its name instead of overwriting the
					// first value; every attribute below follows the same rule.
					if (hasDest) {
						throw new XmlScanException(Error.E29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gw);
					hasDest = true;
				} else {
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 4-byte read compares two chars, so the cursor advances by 2.
					if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997779u) {
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS) {
							throw new XmlScanException(Error.E29, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					} else {
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997780u) {
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT) {
								throw new XmlScanException(Error.E29, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						} else {
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 65 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422129879580738L | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL)) - 61))) == 0L) {
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase) {
									throw new XmlScanException(Error.E29, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							} else {
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 76 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422138470236226L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL)) - 21955361721417808L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 8u) * 2uL)) - 18296242856329300L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 12u) * 2uL)) - 17170269937664076L) == 0L) {
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue) {
										throw new XmlScanException(Error.E29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								} else {
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 78 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422065455923273L | (long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL)) - 3997784u))) == 0L) {
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex) {
											throw new XmlScanException(Error.E29, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									} else {
										// When no known attribute matched and neither terminator
										// test holds, the text goes to __n81a45d805e05f83160c284ff
										// and the whole chain is tried again. A terminator ends
										// the loop and leaves the cursor on it.
										if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62 || (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 47 && *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 62)) {
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; without it parsing stops with E8, naming this
			// element type.
			if (!hasDest) {
				throw new XmlScanException(Error.E8, "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTORCP-SOFTWARE-CLUSTER-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// If the single-char test matches, that char is consumed; otherwise
			// __nfe493f531edc16447b242354 decides whether content follows.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// Concatenating two strings in C# never yields null, so Value is non-null on this
				// path even when both reads are empty.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
