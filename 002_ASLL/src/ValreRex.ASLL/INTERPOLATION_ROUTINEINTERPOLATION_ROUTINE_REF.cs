/*
 * Reads and writes a reference element made of a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. The writer always emits DEST and writes
 * the value inline between the tags with no line break. hsr scans the attributes in a loop,
 * rejecting any repeat, then requires that DEST was present. Only after that does it read the text
 * content. INTERPOLATION_ROUTINE.hss calls hsr once the open tag has been matched, and it then
 * checks the closing tag itself using the end-tag flag that hsr returns.
 */
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	// Base: ARRefBase
	public class INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF : ARRefBase
	{
		/// <summary>
		/// DEST is mandatory on input. hsr throws if it is missing, and ToXml always writes the
		/// attribute, even if it ends up empty.
		/// </summary>
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// The element's text content. It stays null when the element closes with '/&gt;'.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');}
		/// <summary>
		/// Attributes follow a fixed order: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. Every
		/// attribute except DEST is written only when non-null.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSize;
			// With tag INTERPOLATION-ROUTINE-REF (25 characters) and every optional string null,
			// the estimate is 5+25+8+16+5+5+8+19+9+46+12 = 158.
			iSize =
				5 + sTag.Length +
				8 +
				16 +
				5 + (m_S == null ? 0 : m_S.Length * 8) +
				5 + (m_T == null ? 0 : m_T.Length * 8) +
				8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
				19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
				9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
				46  /* size of prefix/postfix */ +
				12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "INTERPOLATION-ROUTINEINTERPOLATION-ROUTINE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INTERPOLATION-ROUTINEINTERPOLATION-ROUTINE-REF\"");
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Text is looked up in c.e.dq only when the enum's integer value is below 1. For
			// values of 1 or more, the result is DEST="".
			if ((int)m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dq[(int)m_DEST]); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');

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

			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			// No line break follows '>', so the text value sits directly against both tags.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');

			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF FromXml(string sXml){d.h.oop.__n27e57941036901c1dd22e0d4();

			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INTERPOLATION-ROUTINE-REF", false)) {
				bool bScanEndTag;
				return hsr(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// The DEST, BASE, BLUEPRINT-VALUE and INDEX tests all start with one 16-bit read at offset
		/// 1, then wider reads from the current position. Each success skips the whole attribute
		/// name, including its '='.
		/// </summary>
		internal unsafe static INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF hsr(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF INTERPOLATION_ROUTINE_REF = new INTERPOLATION_ROUTINEINTERPOLATION_ROUTINE_REF();

			bool b_DEST_was_set_ = false;
			bool b_S_was_set_ = false;
			bool b_T_was_set_ = false;
			bool b_BASE_was_set_ = false;
			bool b_BLUEPRINT_VALUE_was_set_ = false;
			bool b_INDEX_was_set_ = false;

			while (true) {
				scanner.__n5e747b5623309ecb8547ce49();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest prefix tested in the loop.
				scanner.__n25847212264bcb4a2fbc2383(16);
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// A match advances the position by 5, the length of "DEST=".
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'E' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2))[0] == 23644254530502724 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == (ushort)'=') {
					scanner.__nfbf985a0b409cfd823ca7453 += 5;
					if (b_DEST_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					// The value is read by passing c.e.dq to __n94e3eb4631c0de35e1c1c7c6, and the
					// result is cast to the enum type.
					INTERPOLATION_ROUTINE_REF.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.dq);
					b_DEST_was_set_ = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					if (b_S_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "S", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE_REF.m_S = scanner.__n895a7a184db74916e849a5ff();
					b_S_was_set_ = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2;
					if (b_T_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "T", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE_REF.m_T = scanner.__n895a7a184db74916e849a5ff();
					b_T_was_set_ = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'A' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2))[0] == 19422129879580738 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == (ushort)'=') {
					scanner.__nfbf985a0b409cfd823ca7453 += 5;
					if (b_BASE_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "BASE", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE_REF.m_BASE = scanner.__n895a7a184db74916e849a5ff();
					b_BASE_was_set_ = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'L' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2))[0] == 19422138470236226 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2))[0] == 21955361721417808 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2))[0] == 18296242856329300 && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2))[0] == 17170269937664076) {
					// Skips the 16 characters of "BLUEPRINT-VALUE=".
					scanner.__nfbf985a0b409cfd823ca7453 += 16;
					if (b_BLUEPRINT_VALUE_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE_REF.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
					b_BLUEPRINT_VALUE_was_set_ = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'N' && ((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2))[0] == 19422065455923273 && *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 3997784) {
					// Skips the 6 characters of "INDEX=".
					scanner.__nfbf985a0b409cfd823ca7453 += 6;
					if (b_INDEX_was_set_) throw new XmlScanException(Error.conAttributeAlreadyThere, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
					INTERPOLATION_ROUTINE_REF.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
					b_INDEX_was_set_ = true;
					continue;
				}
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>' || *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'/' && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'>') break;

				scanner.__n81a45d805e05f83160c284ff();
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;

			// This check runs after the whole attribute loop. An element without DEST fails here
			// even when every other attribute is valid. The error names the full type string, not
			// the tag.
			if (!b_DEST_was_set_) throw new XmlScanException(Error.conMandatoryAttributeMissing, "INTERPOLATION-ROUTINEINTERPOLATION-ROUTINE-REF", scanner.__nc56c8504fd170a4b9af90909);

			bScanEndTag = true;
			// A '>' means text content follows. The '/>' case leaves the flag to
			// __nfe493f531edc16447b242354.
			if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)'>') {
				scanner.__nfbf985a0b409cfd823ca7453 ++;
			}
			else {
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag) {
				// The value is the concatenation of two scanner reads, first
				// __n07a82d4871b7af9b64a27f37 and then __n2b556f842dd784d15915e97c. The two reads
				// must stay in this order.
				string sXmlFirstPart = scanner.__n07a82d4871b7af9b64a27f37();

				INTERPOLATION_ROUTINE_REF.m_Value = sXmlFirstPart + scanner.__n2b556f842dd784d15915e97c();

				scanner.__n5e747b5623309ecb8547ce49();

			} // End of: "if (bScanEndTag) ..."
			else {
				// Only __n5e747b5623309ecb8547ce49 is called here, so Value keeps its default of
				// null.
				scanner.__n5e747b5623309ecb8547ce49();

			} // End of: "if (bScanEndTag) ... else"


			return INTERPOLATION_ROUTINE_REF;
		}
	}
}
