/*
 * Writes and reads two nested XML elements: a conditional trigger-reference wrapper and the
 * reference element it holds. Each type's ToXml passes the start tag, attributes and content to an
 * XmlStreamWriter, and each static FromXml opens a scanner on a string and hands it to an internal
 * parser that reads the scanner's character buffer directly. TRIGGER_REF_CONDITIONAL's writer and
 * parser pass the same writer or scanner down to TRIGGER_REF_CONDITIONALTRIGGER_REF for the
 * TRIGGER-REF child and to VARIATION_POINT for the VARIATION-POINT child. The children are written
 * and tried in the same order, TRIGGER-REF first, and the parser depends on that order.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_REF_CONDITIONAL;
using System;
using System.Xml;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference element whose DEST attribute is required when parsed and whose text content is
	/// kept in Value; the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it writes and reads are not
	/// declared here, so they come from ARRefBase.
	/// </summary>
	public class TRIGGER_REF_CONDITIONALTRIGGER_REF : ARRefBase
	{
		#region Fields
		/// <summary>
		/// When parsed, set by casting the result of the scanner call that is given the
		/// XmlEnums.sm_saTRIGGER__SUBTYPES_ENUM table; when written, only values below 1 produce
		/// text.
		/// </summary>
		protected TRIGGER__SUBTYPES_ENUM m_DEST;
		#endregion
		#region Fields
		/// <summary>
		/// Element text. After parsing it is non-null exactly when the parser took the content
		/// branch, because string concatenation in C# turns null operands into empty strings.
		/// </summary>
		protected String m_Value = null;
		#endregion

		#region Public Properties
		/// <summary>
		/// Get/set DEST
		/// </summary>
		public TRIGGER__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }

		/// <summary>
		/// Get/set Value
		/// </summary>
		public String Value { get { return this.m_Value; } set { this.m_Value = value; } }
		#endregion

		#region ToXML
		/// <exclude/>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); // write CR LF chars
		}

		/// <summary>
		/// Passes to the writer, in this fixed order: the start tag, an optional xsi:type, DEST,
		/// then S, T, BASE, BLUEPRINT-VALUE and INDEX, then the text and the end tag. DEST is
		/// written on every call; each other attribute only when its field is non-null.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			{
				// Worked example with sTag "TRIGGER-REF" (11 characters) and every string field
				// null: 5+11+8+7+5+5+8+19+9+34+12 = 123. Each non-null field adds 8 per character,
				// so an S of length 3 adds 24.
				Int32 iLen =
						5 + sTag.Length + 8 + 7 + 
						5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 
						5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 
						8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 
						19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 
						9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 
						34 + 12;

				sbXml.__n25847212264bcb4a2fbc2383((UInt32)iLen);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's expected type name differs from this type's
			// own name. TRIGGER_REF_CONDITIONAL passes exactly this name, so in that path no
			// xsi:type is written.
			if (sType != "TRIGGER-REF-CONDITIONALTRIGGER-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRIGGER-REF-CONDITIONALTRIGGER-REF\"");
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 1 are looked up in the name table. For any other value nothing is
			// placed between the quotes, which gives DEST="" in the output.
			if ((Int32)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(XmlEnums.sm_saTRIGGER__SUBTYPES_ENUM[(Int32)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');

			// A null field leaves the attribute out entirely, matching the parser, which leaves
			// the field null when the attribute is absent. An empty string still produces the
			// attribute with nothing between the quotes.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');

			// With no text, the start tag is still closed on its own and followed directly by the
			// call that takes sTag again.
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>Create a new TRIGGER_REF_CONDITIONALTRIGGER_REF object from its XML.</summary>
		/// <param name="sXml">XML that represents an object of this type.</param>
		public static TRIGGER_REF_CONDITIONALTRIGGER_REF FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner both on normal return and when the parser
			// throws XmlScanException.
			using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "TRIGGER-REF", false))
			{
				Boolean bScanEndTag;
				// bScanEndTag is only needed by callers that go on to match a closing tag
				// themselves, so it is dropped here.
				TRIGGER_REF_CONDITIONALTRIGGER_REF a = FromXml_TRIGGER_REF_CONDITIONALTRIGGER_REF(s, out bScanEndTag);
				return a;
			}
		}

		/// <summary>
		/// Reads the attributes from the scanner's current position, then the text. It leaves the
		/// end tag for the caller: the out flag says whether one follows, and
		/// TRIGGER_REF_CONDITIONAL matches it after this returns.
		/// </summary>
		internal unsafe static TRIGGER_REF_CONDITIONALTRIGGER_REF FromXml_TRIGGER_REF_CONDITIONALTRIGGER_REF(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			TRIGGER_REF_CONDITIONALTRIGGER_REF a=new TRIGGER_REF_CONDITIONALTRIGGER_REF();

			// One flag per attribute records whether that attribute has been seen, so a repeat
			// throws instead of overwriting the first value.
			Boolean bDEST = false;
			Boolean bS = false;
			Boolean bT = false;
			Boolean bBASE = false;
			Boolean bBLUEPRINT_VALUE = false;
			Boolean bINDEX = false;
			// Each pass consumes one attribute or stops at the end of the start tag. Every match
			// ends in continue, so the next pass starts again from DEST and the attributes may
			// come in any order.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);

				// match a required attribute
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The position counts 2-byte characters, hence the scaling by 2. A
				// single-character test at offset 1 rejects most other names cheaply. Each wide
				// read minus its constant is zero only on a match, so OR-ing the differences gives
				// zero only when every piece matches.
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x0045 &&
				    (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (Int64)0x0054005300450044 |
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (UInt16)0x003D) == 0)
				{
					// Skips the 4 characters of DEST and the one character after them, leaving the
					// position at the value.
					s.__nfbf985a0b409cfd823ca7453 += 5;

					// bad if attribute if required and occurs here for the second time 
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_DEST = (TRIGGER__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(XmlEnums.sm_saTRIGGER__SUBTYPES_ENUM));
					bDEST = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "S";
				// For a one-character name, a single 32-bit read covers the name and the character
				// after it; the advance of 2 below skips both.
				if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt32)0x003D0053)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;

					// bad if attribute if required and occurs here for the second time 
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "S", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt32)0x003D0054)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;

					// bad if attribute if required and occurs here for the second time 
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "T", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				// BASE and BLUEPRINT-VALUE share a first character, so the test at offset 1 is
				// what first separates them.
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x0041 &&
				    (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (Int64)0x0045005300410042 |
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (UInt16)0x003D) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;

					// bad if attribute if required and occurs here for the second time 
					if (bBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 characters: the 15 of BLUEPRINT-VALUE plus the one
				// after them. This matches the advance of 16 below.
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x004C &&
				    (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (Int64)0x00450055004C0042 |
				     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x04) * 2) - (Int64)0x004E004900520050 |
				     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x08) * 2) - (Int64)0x00410056002D0054 |
				     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x0c) * 2) - (Int64)0x003D00450055004C) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;

					// bad if attribute if required and occurs here for the second time 
					if (bBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// A 64-bit read covers the first 4 characters and a 32-bit read covers the fifth
				// character plus the next one, 6 characters in all.
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x004E &&
				    (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (Int64)0x00450044004E0049 |
				     *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (UInt32)0x003D0058) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;

					// bad if attribute if required and occurs here for the second time 
					if (bINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}

				// match over possible unmatched (unknown and optional) attributes
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E ||
				    (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x002F &&
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x003E))
				{
					// Leaves the loop when the position reaches one of the two start-tag endings
					// tested above. Any other text counts as an unknown attribute and is handed to
					// __n81a45d805e05f83160c284ff, so an unknown attribute does not stop parsing.
					break;
				}

				// if there actually is an attribute here, simply skip it

				s.__n81a45d805e05f83160c284ff();
			}

			// Reset once the loop ends, since it was set to each candidate attribute name in turn
			// before that name's test.
			s.__n24ab43d3dfc57203cd8291af = null;

			// if required attributes are missing, fail
			if ((bDEST == false))
			{
				// DEST is the only required attribute. When it is missing, the exception names the
				// element type rather than the attribute.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_NOT_FOUND, "TRIGGER-REF-CONDITIONALTRIGGER-REF", s.__nc56c8504fd170a4b9af90909);
			}

			// parse 'empty' element close
			bScanEndTag = true;
			// When the single character matches, it is stepped over and bScanEndTag stays true.
			// Otherwise the result of __nfe493f531edc16447b242354 decides whether text and a
			// separate end tag follow.
			if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				// parse content of element
				string sValue = s.__n07a82d4871b7af9b64a27f37();
				// The text is formed by concatenating the results of two scanner calls. When
				// bScanEndTag is false, Value stays null.
				a.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same scanner call before returning.
				s.__n5e747b5623309ecb8547ce49();
			}

			// The end tag is not consumed here; the caller matches it when bScanEndTag is true.
			return a;
		}
		#endregion
	} // TRIGGER_REF_CONDITIONALTRIGGER_REF

	public partial class TRIGGER_REF_CONDITIONAL : ARObjectBase
	{
		#region Fields
		/// <summary>
		/// Null means the TRIGGER-REF child is left out on output, or its start tag did not match
		/// on input.
		/// </summary>
		protected TRIGGER_REF_CONDITIONALTRIGGER_REF m_TRIGGER_REF = null;
		#endregion
		#region Fields
		/// <summary>
		/// Same null meaning as TRIGGER_REF, for the VARIATION-POINT child, which is written and
		/// tried after TRIGGER-REF.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
		#endregion

		#region Public Properties
		/// <summary>
		/// Get/set TRIGGER_REF
		/// </summary>
		public TRIGGER_REF_CONDITIONALTRIGGER_REF TRIGGER_REF { get { return this.m_TRIGGER_REF; } set { this.m_TRIGGER_REF = value; } }

		/// <summary>
		/// Get/set VARIATION_POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { get { return this.m_VARIATION_POINT; } set { this.m_VARIATION_POINT = value; } }
		#endregion

		#region ToXML
		/// <exclude/>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); // write CR LF chars
		}

		/// <summary>
		/// Unlike the reference type, this element always gets a closed start tag followed by CR LF
		/// and then the end tag, even when both children are null. The TRIGGER-REF child's ToXml
		/// adds its own trailing CR LF.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			{
				// Worked example with sTag "TRIGGER-REF-CONDITIONAL" (23 characters), S of length
				// 2 and T null: 5+23+5+16+5+0+23+12 = 89. The children's sizes are not part of
				// this sum; each child's ToXml computes its own.
				Int32 iLen =
						5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 23 + 12;
				sbXml.__n25847212264bcb4a2fbc2383((UInt32)iLen);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Same xsi:type rule as the reference type, compared against this element's own type
			// name.
			if (sType != "TRIGGER-REF-CONDITIONAL")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRIGGER-REF-CONDITIONAL\"");
			}

			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			{
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
					if (this.m_TRIGGER_REF != null)
					{
						// The expected type passed here equals the child's own type name, so the
						// child writes no xsi:type.
						m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "TRIGGER-REF-CONDITIONALTRIGGER-REF");
					}
					if (this.m_VARIATION_POINT != null)
					{
						// The parser tries TRIGGER-REF once and then VARIATION-POINT once, so
						// these two calls must stay in this order.
						m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
					}
					sbXml.__n6d83278b37037cb5896dce68(sTag);
				}
			}
		}
		#endregion

		#region FromXml
		public static TRIGGER_REF_CONDITIONAL FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "TRIGGER-REF-CONDITIONAL", false))
			{
				Boolean bScanEndTag;
				TRIGGER_REF_CONDITIONAL a = FromXml_TRIGGER_REF_CONDITIONAL(s, out bScanEndTag);
				return a;
			}
		}

		/// <summary>
		/// Uses the same attribute loop as the reference type, but recognizes only S and T and
		/// requires neither. The body may then hold at most one TRIGGER-REF followed by at most one
		/// VARIATION-POINT, and each is tried exactly once.
		/// </summary>
		internal unsafe static TRIGGER_REF_CONDITIONAL FromXml_TRIGGER_REF_CONDITIONAL(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			TRIGGER_REF_CONDITIONAL a=new TRIGGER_REF_CONDITIONAL();

			Boolean bS = false;
			Boolean bT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt32)0x003D0053)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;

					// bad if attribute if required and occurs here for the second time 
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "S", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}

				// match an optional attribute
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt32)0x003D0054)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;

					// bad if attribute if required and occurs here for the second time 
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_PARSE_ATTR_VALUE, "T", s.__nc56c8504fd170a4b9af90909);
					}
					a.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}

				// match over possible unmatched (unknown and optional) attributes
				if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E ||
				    (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x002F &&
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x003E))
				{
					break;
				}

				// if there actually is an attribute here, simply skip it

				s.__n81a45d805e05f83160c284ff();
			}

			s.__n24ab43d3dfc57203cd8291af = null;

			// parse 'empty' element close
			bScanEndTag = true;
			// Same two outcomes as in the reference parser: step over the single matching
			// character, or let __nfe493f531edc16447b242354 decide whether a body follows.
			if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// With no body, no children are looked for, and both child fields stay null.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();

				// match a required nested element
				s.__n422bc3492ff34cb974613531++;
				// The depth counter is raised and the expected child name is stored at that depth
				// before the match. It is lowered afterwards whether or not the child was found,
				// so it stays balanced on every path that does not throw.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRIGGER-REF";
				s.__n25847212264bcb4a2fbc2383(13);
				// The first two characters are tested singly, then wide reads compare the name
				// starting at offset 1, and __nc8d19c0233e2ff22d8e08c18(12) must also return true.
				// If any part fails, m_TRIGGER_REF stays null and parsing moves on to
				// VARIATION-POINT without an error.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003C &&
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x0054 &&
				     (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - (Int64)0x0047004900520054 |
				      *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x05) * 2) - (Int64)0x002D005200450047 |
				      *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x09) * 2) - (UInt32)0x00450052 |
				      *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - (UInt16)0x0046) == 0 &&
				     s.__nc8d19c0233e2ff22d8e08c18(12)))
				{
					// 12 is one more than the 11 characters of TRIGGER-REF, which puts the nested
					// parser at the child's attributes.
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bTRIGGER_REF;
					// The nested parser shares this scanner and moves its position forward. Its
					// out flag decides whether a separate end tag is matched below.
					a.m_TRIGGER_REF = TRIGGER_REF_CONDITIONALTRIGGER_REF.FromXml_TRIGGER_REF_CONDITIONALTRIGGER_REF(s, out bTRIGGER_REF);
					if (bTRIGGER_REF)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// This end-tag test spans 13 characters, two more than the name. A
						// mismatch is passed to __ne0e72642323c3b9944a1ee93 together with the
						// expected name.
						if (((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (UInt32)0x002F003C) |
						     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - (Int64)0x0047004900520054 |
						     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x06) * 2) - (Int64)0x002D005200450047 |
						     *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - (UInt32)0x00450052 |
						     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - (UInt16)0x0046) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("TRIGGER-REF");
						}
						// Steps over the 13 characters just compared.
						s.__nfbf985a0b409cfd823ca7453 += 13;
						// After the end-tag name, a single matching character is stepped over
						// directly; anything else is handed to __nf4a8642634f5dd9ed1159f35.
						if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				// match a required nested element
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				// Same pattern as TRIGGER-REF, scaled to the 15 characters of VARIATION-POINT:
				// advance 16 to reach the attributes, then 17 over the end-tag name.
				if ((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003C &&
				     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (UInt16)0x0056 &&
				     (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - (Int64)0x0049005200410056 |
				      *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x05) * 2) - (Int64)0x004F004900540041 |
				      *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x09) * 2) - (Int64)0x004F0050002D004E |
				      *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - (UInt32)0x004E0049 |
				      *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - (UInt16)0x0054) == 0 &&
				     s.__nc8d19c0233e2ff22d8e08c18(16)))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bVARIATION_POINT;
					// VARIATION_POINT's own parser continues on this same scanner and reports
					// through its out flag whether an end tag must be matched.
					a.m_VARIATION_POINT = VARIATION_POINT.FromXml_VARIATION_POINT(s, out bVARIATION_POINT);
					if (bVARIATION_POINT)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (UInt32)0x002F003C) |
						     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - (Int64)0x0049005200410056 |
						     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0x06) * 2) - (Int64)0x004F004900540041 |
						     *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - (Int64)0x004F0050002D004E |
						     *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - (UInt32)0x004E0049 |
						     *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - (UInt16)0x0054) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (UInt16)0x003E)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

			// Either child may still be null here, since a missing child does not throw.
			return a;
		}
		#endregion
	} // TRIGGER_REF_CONDITIONAL

} // namespace ValreRex.ASLL
