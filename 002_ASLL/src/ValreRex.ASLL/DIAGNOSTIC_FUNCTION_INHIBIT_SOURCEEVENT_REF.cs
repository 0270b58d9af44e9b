/*
 * Serializes and parses one reference element. ToXml writes an opening tag with an optional
 * xsi:type, a DEST attribute, five optional string attributes and the Value text, then the closing
 * tag and a newline. FromXml wraps a string in a scanner and hands it to efv. efv reads attributes
 * in any order until the tag ends, rejects repeats, requires DEST, and then reads text content
 * into Value. Both entry points call VToolbox.INSTANCE.require() before any other work, and the
 * parser recognizes the same attribute names the serializer writes.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF;
using System;

namespace ValreRex.ASLL {
	/// <summary>
	/// Autosar DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF element
	/// </summary>
	public partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF : ARRefBase
	{
		/// <summary>
		/// DEST is the only attribute efv requires, and parsing fails without it; on a new instance
		/// it holds the enum's zero value.
		/// </summary>
		protected DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// XML DEST
		/// </summary>
		public DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST=value; }
		}
		protected string m_Value;
		/// <summary>
		/// Element text content. It is written between the tags only when non-null, and efv fills
		/// it only when the start tag is followed by content.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value= value; }
		}
		/// <summary>
		/// Serialize to XML
		/// </summary>
		/// <param name="sbXml">XML stream</param>
		/// <param name="sTag">Tag to serialize</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This runs before any output, so nothing is written if it throws.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The newline follows the closing tag; the inner method leaves it out.
			sbXml.__n34ba19e9bfdbd1b774bd8080(Environment.NewLine);
		}
		
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This estimate adds fixed amounts plus eight per character of each non-null attribute
			// string. For example, a one-character tag with every attribute null gives 141, and an
			// m_S of length 3 raises it to 165.
			int __v = 5
			+ sTag.Length
			+ 8
			+ 26
			+ 5 + (m_S!=null?m_S.Length * 8:0)
			+ 5 + (m_T!=null?m_T.Length * 8:0)
			+ 8 + (m_BASE!=null?m_BASE.Length * 8:0)
			+ 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length * 8:0)
			+ 9 + (m_INDEX!=null?m_INDEX.Length * 8:0)
			+ 43 + 12;

			sbXml.__n25847212264bcb4a2fbc2383((uint)__v);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When sType already names this element, xsi:type is omitted; any other sType,
			// including null, adds it.
			if (sType != "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-REF") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum values below 1 produce text here; other values leave DEST empty, though
			// the quotes are written in either case.
			if ((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.jk[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is emitted only when non-null, so an empty string still
			// yields the attribute with empty quotes.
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
			if (m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			// The closing tag is written even when Value is null, so the element is never
			// self-closed.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Create a new element from an XML string
		/// </summary>
		/// <param name="sXml">Valid XML fragment</param>
		/// <returns>DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF element</returns>
		public static new DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when the using block ends, after efv has built the result;
			// this caller does not use the end-tag flag.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false))
			{
				bool bScanEndTag;
				return efv(s, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF efv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Flags b0 to b5 record which attributes were seen, so a repeated attribute throws and
			// a missing DEST is caught after the loop.
			DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF __result= new DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF();
			bool b0 = false; //DEST
			bool b1 = false; //S
			bool b2 = false; //T
			bool b3 = false; //BASE
			bool b4 = false; //BLUEPRINT_VALUE
			bool b5 = false; //INDEX

			while (true) {
				// Each pass makes two scanner calls before testing the current position against
				// the known names in a fixed order.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The scanner's name field is set to the attribute being tried before each test
				// and cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af="DEST";
				// A single-character check rejects most positions cheaply. The wider test ORs the
				// differences of the packed units, which is zero only when every unit matches, and
				// the cursor then skips five units.
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==(uint)'E' && ((((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[0]-0x54005300450044L)|(long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-'='))==0L) {
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (b0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "DEST", s.__nc56c8504fd170a4b9af90909);
					__result.m_DEST = (DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.jk);
					b0 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="S";
				// One 32-bit read compares two units at once, and on a match the cursor skips
				// both.
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x3D0053u) {
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (b1) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "S", s.__nc56c8504fd170a4b9af90909);
					__result.m_S=s.__n895a7a184db74916e849a5ff();
					b1 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="T";
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==0x3D0054u) {
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (b2) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "T", s.__nc56c8504fd170a4b9af90909);
					__result.m_T=s.__n895a7a184db74916e849a5ff();
					b2 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BASE";
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==(uint)'A' && ((((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[0]-0x45005300410042L)|(long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-'='))==0L) {
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (b3) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "BASE", s.__nc56c8504fd170a4b9af90909);
					__result.m_BASE=s.__n895a7a184db74916e849a5ff();
					b3 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
				// This name needs four 64-bit reads, and the cursor advances sixteen units only
				// when all of them match.
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==(uint)'L' && ((((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[0]-0x450055004C0042L)|(((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[1]-0x4E004900520050L)|(((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[2]-0x410056002D0054L)|(((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[3]-0x3D00450055004CL))==0L) {
					s.__nfbf985a0b409cfd823ca7453+=16;
					if (b4) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					__result.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
					b4 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="INDEX";
				// A 64-bit read combined with a 32-bit one covers six units, which are skipped on
				// a match.
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==(uint)'N' && ((((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))[0]-0x450044004E0049L)|(long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+4)-0x3D0058u))==0L) {
					s.__nfbf985a0b409cfd823ca7453+=6;
					if (b5) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n2b759373642271199a36f1793beb401, "INDEX", s.__nc56c8504fd170a4b9af90909);
					__result.m_INDEX=s.__n895a7a184db74916e849a5ff();
					b5 = true;
					continue;
				}
				// The loop ends only at '>' or '/>'; any other text reaches the scanner's fallback
				// call and the loop repeats.
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])=='>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]=='>')) break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af=null;
			// Duplicates were rejected inside the loop; a missing DEST is rejected here, and the
			// error names the element.
			if (!(b0)) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e0n751b813d87a96990dbd6c23, "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// A plain '>' means content follows, so it is consumed and the text is read; for '/>'
			// the scanner's result decides whether text is read.
			if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453])=='>') {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nfe493f531edc16447b242354();

			}
			if (bScanEndTag) {
				string s0 = s.__n07a82d4871b7af9b64a27f37();
				// Value joins two scanner reads, and the scanner call after it runs on both
				// branches.
				__result.m_Value = s0+s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();

			return __result;
		}
	}
}
