/*
 * Writes and reads a reference element that has a required DEST attribute from a four-entry value
 * table, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml
 * wraps AppendXml and adds a CR LF pair. AppendXml writes the attributes in a fixed order and
 * skips the null ones. FromXml creates a scanner for the element tag and calls Scan. Scan accepts
 * attributes in any order and rejects duplicates. It requires DEST before reading the content.
 */
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF;
using System;

using ValreRex.Xml.Helper;
using System.Diagnostics;

#pragma warning disable 162

namespace ValreRex.ASLL {
	public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF : ARRefBase {

		/// <summary>
		/// Written by table index only when below 4. Scan sets it by casting the scanner's result,
		/// which is read against the same values table.
		/// </summary>
		protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
		public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Element text. When it is null, nothing is written between the open tag and the closing
		/// call.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Writes a single reference object to an XML stream.
		/// </summary>
		/// <param name="sbXml">Output stream to append value</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// sType is not checked. A null sType differs from the fixed type name and therefore
			// adds the xsi:type attribute.
			Debug.Assert(sbXml != null, "ArgumentNullException");
			Debug.Assert(sTag?.Length > 0, "sTag must not be null or empty");
			AppendXml(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Sums fixed parts with eight times the length of each present attribute string. For a
			// 19-character tag with only S = "ab" set: 5+19+8+22+5+16+5+8+19+9+54+12 = 182.
			// m_Value's length is not part of the sum.
			int nMaxLength = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12
			;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Only a caller whose type name differs from this class's fixed name gets the type
			// attribute; passing the same name gives a bare tag.
			if (sType != "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// For values of 4 or more, DEST is written with nothing between its quotes.
			if ((int)m_DEST < 4)
				sbXml.__nb34cdb7d35bdf9c33b336216(ASLL.BSW_MODULE_ENTITY__SUBTYPES_ENUM_help.BSW_MODULE_ENTITY__SUBTYPES_ENUM_values[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is tested only against null. An empty string still produces
			// the attribute with an empty value, while null omits it.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// Content is written only when present; the closing call follows either way.
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml) {
			Debug.Assert(sXml?.Length > 0, "sXml must not be null or empty");
			// The scanner receives the element tag.
			using (global::Native.XmlStreamScanner ss = new global::Native.XmlStreamScanner(sXml, "STARTS-ON-EVENT-REF", false)) {

				// No outer element follows, so the end-tag flag is dropped.
				return Scan(ss, out _);
			}
		}

		// Operational context: Reference base with untagged Content 

		internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF _this = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF();

			// One flag per attribute marks that it was seen, so a repeat throws
			// DUPLICAT_ATTRIBUTE. bi also proves after the loop that DEST was present.
			bool bi = false;
			bool bs = false;
			bool bT = false;
			bool bA = false;
			bool bB = false;
			bool bI = false;
			// Each pass tests the cursor against the names in a fixed order and stores each
			// candidate name in a scanner field just before its test. Text matching no name, '>'
			// or '/>' goes to the unknown-attribute handler, and the loop continues.
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16); // n == 16
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Tests the second character as a quick filter, then compares five characters in
				// one long and one ushort read. A full match advances the cursor by 5.
				if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'E' &&
						((*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 23644254530502724L |
						(uint)(*((ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 61U)) == 0L)) {
					// The cursor moves before the duplicate check, so a repeated DEST throws with
					// the cursor already past the name.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bi)
						throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					_this.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ASLL.BSW_MODULE_ENTITY__SUBTYPES_ENUM_help.BSW_MODULE_ENTITY__SUBTYPES_ENUM_values);
					bi = true;
				} else {
					s.__n24ab43d3dfc57203cd8291af = "S";
					// Compares two characters in a single uint read and advances by 2 on a match.
					if (*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) == 3997779U) {
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bs)
							throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						_this.m_S = s.__n895a7a184db74916e849a5ff();
						bs = true;
					} else {
						s.__n24ab43d3dfc57203cd8291af = "T";
						// Same two-character test as S, against a different constant.
						if (*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) == 3997780U) {
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bT)
								throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							_this.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
						} else {
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// Second-character filter, then five characters in one long and one
							// ushort, then an advance of 5.
							if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'A' &&
									((*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 19422129879580738L |
									(uint)(*((ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 61U)) == 0L)) {
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bA)
									throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								_this.m_BASE = s.__n895a7a184db74916e849a5ff();
								bA = true;
							} else {
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Sixteen characters are compared as four longs after the
								// second-character filter; a match advances the cursor by 16.
								if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'L' &&
										((*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 19422138470236226L |
										*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 21955361721417808L |
										*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 8))) - 18296242856329300L |
										*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 12))) - 17170269937664076L) == 0L)) {
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bB)
										throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									_this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bB = true;
								} else {
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// Six characters are compared, as one long and one uint; a
									// match advances by 6.
									if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'N' &&
											((*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 19422065455923273L |
											 (*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 3997784U)) == 0L)) {
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bI)
											throw new XmlScanException(Error.DUPLICAT_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										_this.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bI = true;
									} else {
										// '>' or '/>' ends the attribute loop without being
										// consumed; the code after the loop decides between
										// content and an empty element.
										if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>' ||
												*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '/' && *(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>')
											break;
										s.__n81a45d805e05f83160c284ff();   // Handles unknown xml attributes
									}
								}
							}
						}
					}
				}
			} // while (true)
			// Clears the name field so that no attribute name stays recorded once content scanning
			// begins.
			s.__n24ab43d3dfc57203cd8291af = null; // Reset Scanner Xml-Attribute context, no attribute processing ahead
			// DEST is required: leaving the loop without it throws, however many other attributes
			// were read.
			if (!bi)
				throw new XmlScanException(Error.UNKNOWN_OBERON_MEMBER, "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// A '>' means content follows and is stepped over. Otherwise the scanner call sets the
			// flag that the caller receives.
			if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>')
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag) {
				// Value joins two scanner reads taken in this order. Without content, m_Value
				// stays null.
				string u = s.__n07a82d4871b7af9b64a27f37();
				_this.m_Value = u + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			} else
				s.__n5e747b5623309ecb8547ce49();

			return _this;
		}

	} //   public class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF
} // namespace ValreRex.ASLL
