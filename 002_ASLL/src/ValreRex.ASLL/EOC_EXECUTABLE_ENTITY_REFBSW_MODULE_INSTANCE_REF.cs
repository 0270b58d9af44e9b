/*
 * Reads and writes one XML element that holds a referenced path as text, with a required DEST
 * attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml wraps the
 * internal writer and adds a CR LF pair after the element. The writer first hands the writer
 * object a computed size, then emits the start tag, the attributes in a fixed order, the text and
 * the closing tag. FromXml builds a scanner over a string for the tag "BSW-MODULE-INSTANCE-REF"
 * and passes it to ScanXml. ScanXml matches raw UTF-16 characters at the scanner position to find
 * each attribute, rejects repeats, requires DEST and reads the text into Value when the scanner
 * reports content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF;
using System;


using d.h;
using ValreRex.Xml.Helper;
using System.Collections.Concurrent;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The reference points to a BSW module instance.
	/// </summary>
	public partial class EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF : ARRefBase
	{
		/// <summary>Destination type of the reference</summary>
		protected BSW_IMPLEMENTATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Referenced path
		/// </summary>
		protected string m_Value;
		/// <summary>Property access for: DEST</summary>
		public BSW_IMPLEMENTATION__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		/// <summary>Property access for: Value</summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
		/// <summary>Serialization/SchXml with parameter sTag and sType</summary>
		/// <param name="sbXml">A XmlStreamWriter instance</param>
		/// <param name="sTag">XML tag for serialization</param>
		/// <param name="sType">XML type for ExClasses (or empty)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The d.h.oop call runs before any output. The newline is written only after the
			// helper has closed the element, so code that calls the helper directly gets no line
			// break.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>Serialization/SchXml</summary>
		/// <param name="sbXml">A XmlStreamWriter instance</param>
		/// <param name="sTag">XML tag for serialization</param>
		/// <param name="sType">XML type for ExClasses (or empty)</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked sum with every optional string null and sTag "BSW-MODULE-INSTANCE-REF" (23
			// chars): 5+23+8+18+5+5+8+19+9+48+12 = 160, and each non-null optional string adds
			// eight times its length. Several constants match literals written below: 8 is `
			// DEST="` plus its closing quote, 19 is ` BLUEPRINT-VALUE="` plus its quote, and 48+12
			// is the 48-character type name plus ` xsi:type="` and its quote.
			int __nLen = 5 + sTag.Length + 8 + 18 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 48 + 12;
			// The total goes to the writer as a uint before the first character is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)__nLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Any sType other than the exact type name, including an empty one, adds the xsi:type
			// attribute. Passing the type name leaves it out.
			if (sType != "EOC-EXECUTABLE-ENTITY-REFBSW-MODULE-INSTANCE-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REFBSW-MODULE-INSTANCE-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The enum value is used as an index only when below 1. A DEST of 1 or more is written
			// as an empty DEST="".
			if (this.m_DEST < (BSW_IMPLEMENTATION__SUBTYPES_ENUM)1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ds[(int)this.m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its string is non-null, in the order S,
			// T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with
			// empty quotes.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value gives a start tag followed directly by the closing tag, not a
			// self-closing tag.
			if (this.m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			// The closing tag reuses sTag, so both ends carry the caller's element name rather
			// than the type name.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>Executes FromXml</summary>
		/// <param name="sXml">String with XML</param>
		/// <returns>New Instance</returns>
		public static EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner whether ScanXml returns or throws. The end-tag
			// flag from ScanXml is discarded here.
			using (global::Native.XmlStreamScanner s = new __n6045912dfca806d1449910ff(sXml, "BSW-MODULE-INSTANCE-REF", false))
				return ScanXml(s, out bool bScanEndTag);
		}
		/// <summary>
		/// Import Service for EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF
		/// </summary>
		/// <remarks>
		/// EOC-EXECUTABLE-ENTITY-REFBSW-MODULE-INSTANCE-REF
		/// </remarks>
		/// <returns>
		/// New instance of class EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF
		/// </returns>
		internal static unsafe EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			// Optional strings that are absent from the XML stay null on the new instance.
			EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF r = new EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF();
			// Flags for attributes:
			global::System.Boolean s_DEST = false;
			global::System.Boolean s_S = false;
			global::System.Boolean s_T = false;
			global::System.Boolean s_BASE = false;
			global::System.Boolean s_BLUEPRINT_VALUE = false;
			global::System.Boolean s_INDEX = false;
			while (true)
			{
				// Each pass calls these two scanner methods, the second with 16. It then tries the
				// known names in turn at the current buffer position.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The name is stored on the scanner before each test, so the scanner holds the
				// name of the attribute currently being tried.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Each char is 16 bits, so one long covers four characters. The long minus the
				// packed "DEST" value is zero only on an exact match. OR-ing in the fifth
				// character minus '=' keeps the result zero only when '=' follows directly. The &&
				// check on the second character runs first and skips the wide read whenever that
				// character is not 'E'.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'E' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0054005300450044L/* "DEST" */ | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4u] - '=') == 0)
				{
					// All five characters of "DEST=" are consumed, so reading resumes right after
					// the equals sign.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					// A second DEST on the same element throws XmlAttrRepeated instead of
					// overwriting the first value.
					if (s_DEST)
						throw new XmlScanException(Error.XmlAttrRepeated, "DEST", s.__nc56c8504fd170a4b9af90909);
					// The same c.e.ds argument is indexed by the writer when DEST is serialized.
					r.m_DEST = (BSW_IMPLEMENTATION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ds);
					s_DEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// "S=" is two characters and fits in one uint, so a single compare matches it with
				// no guard character.
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053u/* "S=" */)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (s_S)
						throw new XmlScanException(Error.XmlAttrRepeated, "S", s.__nc56c8504fd170a4b9af90909);
					r.m_S = s.__n895a7a184db74916e849a5ff();
					s_S = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0054u/* "T=" */)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (s_T)
						throw new XmlScanException(Error.XmlAttrRepeated, "T", s.__nc56c8504fd170a4b9af90909);
					r.m_T = s.__n895a7a184db74916e849a5ff();
					s_T = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				// This uses the same four-plus-one test as DEST, guarded by 'A' in second place.
				// Example: "BASE=" matches, but "BASE =" fails because the fifth character is a
				// space.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'A' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0045005300410042L/* "BASE" */ | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4u] - '=') == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (s_BASE)
						throw new XmlScanException(Error.XmlAttrRepeated, "BASE", s.__nc56c8504fd170a4b9af90909);
					r.m_BASE = s.__n895a7a184db74916e849a5ff();
					s_BASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// All sixteen characters of "BLUEPRINT-VALUE=" are read as four longs and their
				// differences are OR-ed together. One mismatching character anywhere makes the
				// result non-zero.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'L' && (
				(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x00450055004C0042L/* "BLUE" */ |
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x004E004900520050L/* "PRIN" */ |
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 0x00410056002D0054L/* "T-VA" */ |
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 0x003D00450055004CL/* "LUE=" */) == 0))
				{
					// The advance equals the sixteen matched characters and leaves the position
					// just after "=".
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (s_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.XmlAttrRepeated, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					s_BLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// "INDEX=" is six characters. One long covers "INDE" and one uint covers "X=",
				// with 'N' as the second-character guard.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'N' && (
				(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x00450044004E0049L/* "INDE" */ |
				*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x003D0058u/* "X=" */) == 0))
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (s_INDEX)
						throw new XmlScanException(Error.XmlAttrRepeated, "INDEX", s.__nc56c8504fd170a4b9af90909);
					r.m_INDEX = s.__n895a7a184db74916e849a5ff();
					s_INDEX = true;
					continue;
				}
				//-- UNKNOWN Attribute
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1u) == '>')
					break;
				// Input that matches none of the names above and is not '>' or "/>" goes to this
				// scanner call, and then the loop tries again.
				s.__n81a45d805e05f83160c284ff();
			}//while
			// The name field is cleared once the start tag is finished, so it no longer names the
			// last attribute tried.
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only attribute that must be present. Its absence is detected only after
			// the whole start tag has been read, and the error names the element type.
			if (!s_DEST)
				throw new XmlScanException(Error.XmlRequireAttrMissed, "EOC-EXECUTABLE-ENTITY-REFBSW-MODULE-INSTANCE-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// On '>' the position steps past it and content follows. Otherwise the loop stopped at
			// "/>", and this scanner call sets the flag.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
				++s.__nfbf985a0b409cfd823ca7453;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			// When the flag is true, Value is the two scanner results concatenated in order. Both
			// branches end with the same scanner call, so the position moves on either way.
			if (bScanEndTag)
			{
				r.m_Value = s.__n07a82d4871b7af9b64a27f37() + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();//<-- Next
			}
			else
				s.__n5e747b5623309ecb8547ce49();//<-- Next
			// Callers learn from bScanEndTag whether content was read for this element.
			return r;
		}
	}//class EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF
}//namespace
