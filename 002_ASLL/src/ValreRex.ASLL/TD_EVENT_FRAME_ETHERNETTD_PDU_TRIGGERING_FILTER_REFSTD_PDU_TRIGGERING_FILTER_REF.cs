/*
 * Represents one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes from ARRefBase, and a text value. The writer emits
 * the start tag with those attributes in a fixed order, then the text, then the end tag. ScanXml
 * accepts the attributes in any order until the start tag ends, then reads the text. DEST passes
 * through c.e.gm in both directions. The container class in this namespace calls ScanXml for each
 * child and relies on bScanEndTag to know whether the child's closing tag still needs checking.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF;
namespace ValreRex.ASLL {
	using ValreRex.Xml.Helper;

	public class TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF : ARRefBase {

		/// <summary>
		/// Required on input: ScanXml throws E_MISSING_ATTRIBUTE when it is absent.
		/// </summary>
		protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
		public PDU_TRIGGERING__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		/// <summary>
		/// The text stays null when the scanner reports no end tag, and the writer then emits
		/// nothing between start tag and end-tag call.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Fixed parts are summed with 8 added per character of each non-null attribute. For
			// the 28-character tag TD-PDU-TRIGGERING-FILTER-REF with every optional attribute null
			// the count is 193, and an S of 3 characters raises it to 217.
			int l = 5 + sTag.Length + 8 + 14 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 80 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)l);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute is added only when the caller's sType differs from this class's
			// name; the container passes exactly that name, so its entries carry none.
			if (sType != "TD-EVENT-FRAME-ETHERNETTD-PDU-TRIGGERING-FILTER-REFSTD-PDU-TRIGGERING-FILTER-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-FRAME-ETHERNETTD-PDU-TRIGGERING-FILTER-REFSTD-PDU-TRIGGERING-FILTER-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum values below 1 are looked up in c.e.gm and written; any other value gives
			// an empty DEST attribute.
			if ((int)this.m_DEST < 1) {
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gm[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when it is non-null, through
			// __n3a49d911419a67196df561c9 rather than the literal writer, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX.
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

		public static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "TD-PDU-TRIGGERING-FILTER-REF", false)) {
				bool dummy;
				return ScanXml(helper, out dummy);
			}
		}

		internal unsafe static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF result = new TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF();
			// One flag per attribute catches repeats, and a second occurrence throws
			// E_DUPLICATE_ATTRIBUTE; after the loop only bHasDEST is required.
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				// The value 16 equals the longest advance below, the 16 units consumed for
				// BLUEPRINT-VALUE.
				s.__n25847212264bcb4a2fbc2383(16u);
				// The name is set before each candidate's test, so __n24ab43d3dfc57203cd8291af
				// holds the last name tried; it is reset to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Each test compares units at the cursor with constants and, on a match, moves the
				// cursor one past the name's length: 5 for DEST, 2 for S and T, 5 for BASE, 16 for
				// BLUEPRINT-VALUE and 6 for INDEX.
				if (*(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 69u && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L) | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61L) == 0L) {
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasDEST) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// __n94e3eb4631c0de35e1c1c7c6 receives the same c.e.gm used when writing, and
					// its result is cast to PDU_TRIGGERING__SUBTYPES_ENUM.
					result.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gm);
					bHasDEST = true;
				} else {
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779) {
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bHasS) {
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bHasS = true;
					} else {
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780) {
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bHasT) {
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							bHasT = true;
						} else {
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 65u && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L) | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61L) == 0L) {
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bHasBASE) {
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								bHasBASE = true;
							} else {
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (*(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76u && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L == 0L && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 21955361721417808L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) - 18296242856329300L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 17170269937664076L) == 0L) {
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bHasBLUEPRINT_VALUE) {
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bHasBLUEPRINT_VALUE = true;
								} else {
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 78u && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L) | *(int*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997784) == 0L) {
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bHasINDEX) {
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bHasINDEX = true;
									} else {
										// With no known name matched, the loop ends if the cursor
										// is at 62 or at 47 followed by 62. Otherwise
										// __n81a45d805e05f83160c284ff is called and the loop
										// repeats, with __n24ab43d3dfc57203cd8291af still holding
										// INDEX.
										if ((*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62u || (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 47u && *(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62u) {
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
			if (!bHasDEST) {
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_MISSING_ATTRIBUTE, "TD-EVENT-FRAME-ETHERNETTD-PDU-TRIGGERING-FILTER-REFSTD-PDU-TRIGGERING-FILTER-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A unit equal to 62 is consumed and bScanEndTag stays true; otherwise
			// __nfe493f531edc16447b242354 decides it, and false leaves m_Value null.
			if ((*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62u) {
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			} else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag) {
				string text = s.__n07a82d4871b7af9b64a27f37();
				// C# string concatenation treats a null part as empty, so m_Value is non-null on
				// this path even when both calls return null.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				// __n5e747b5623309ecb8547ce49 runs on both branches before returning; the caller
				// checks the closing tag only when bScanEndTag is true.
				s.__n5e747b5623309ecb8547ce49();
			} else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
