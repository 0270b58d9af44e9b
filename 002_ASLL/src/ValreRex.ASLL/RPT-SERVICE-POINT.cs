/*
 * Reads and writes one XML element for a measurement-point record: the identity attributes S, T
 * and UUID, a required SHORT-NAME child, and optional children ending with SERVICE-ID, SYMBOL and
 * VARIATION-POINT. ToXml writes the start tag with whichever attributes are set, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in an XmlScanner and
 * hands it to koo. koo moves a shared character cursor through the start tag's attributes and then
 * through the children in that same order, matching tag names by comparing packed UTF-16
 * characters in place. Each child parser reports through an out flag whether a closing tag is
 * still to be checked, and koo reports the same to its own caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_SERVICE_POINT;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Type for a measurement point
	/// </summary>
	public class RPT_SERVICE_POINT: ARIdentifiable
	{
		#region Fields

		/// <summary>
		/// The name fragments for the base name in the short name, which is auto-generated from the fragments
		/// </summary>
		protected RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// associated service id
		/// </summary>
		protected POSITIVE_INTEGER m_SERVICE_ID;
		/// <summary>
		/// symbol of the measurement point
		/// </summary>
		protected C_IDENTIFIER m_SYMBOL;
		/// <summary>
		/// a variation point regarding the service point
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		#endregion //Fields
		#region Properties
		/// <summary>
		/// short name fragments of measurement point
		/// </summary>
		public RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Returns the stored reference as it is; a null value makes ToXml skip
			// SHORT-NAME-FRAGMENTS.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>
		/// associated service id
		/// </summary>
		public POSITIVE_INTEGER SERVICE_ID
		{
			// A null value leaves SERVICE-ID out of the output; koo leaves it null when the
			// element has no SERVICE-ID child.
			get { return m_SERVICE_ID; }
			set { m_SERVICE_ID = value; }
		}
		/// <summary>
		/// symbol of the measurement point
		/// </summary>
		public C_IDENTIFIER SYMBOL
		{
			// A null value leaves SYMBOL out of the output, just as for SERVICE-ID.
			get { return m_SYMBOL; }
			set { m_SYMBOL = value; }
		}
		/// <summary>
		/// a variation point regarding the service point
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			// A null value leaves VARIATION-POINT out of the output.
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		#endregion //Properties

		#region methods

		/// <summary>
		/// Write this class as an xml stream to sbXml
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // Writes the whole element, including every child, before the trailing line break is
            // added.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// Only this public entry adds the line break after the element; a direct call to
			// __n2db1beb22c24b1d2b270bcc3 ends right after its final write.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, then the attributes that are set, then each non-null child, and
		/// finally hands sTag to __n6d83278b37037cb5896dce68 to finish the element. sTag must not
		/// be null, because its Length is read on the first line.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimate for the start tag: fixed amounts around the tag name, plus eight characters
			// for each character of S, T and UUID. Example: sTag "RPT-SERVICE-POINT" (17
			// characters) with all three attributes null gives 5+17+5+5+8+17+12 = 69. An S of
			// length 3 adds 24, giving 93.
			int len = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 17 + 12;
			// The estimate is passed, cast to uint, before the first character is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)len);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			// The element name comes from sTag, not from sType, so a caller can write this record
			// under any tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when sType differs. String != compares by
			// value, so a null sType also gets the attribute.
			if ( sType != "RPT-SERVICE-POINT" )
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RPT-SERVICE-POINT\"");
			// Each attribute is written only when it is set, in the order S, T, UUID: the name
			// with an opening quote, then the value through __n3a49d911419a67196df561c9, then the
			// closing quote.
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
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// Closes the start tag and breaks the line before the children, each of which writes
			// its own element.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// koo requires SHORT-NAME whenever the element has content, so set it before writing
			// output that will be read back.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// The child order here must match the order koo tests them in. koo tries each child
			// only once, in sequence, so reordering these lines produces output it won't match.
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			// ANNOTATIONS, like SHORT-NAME-FRAGMENTS, is given only a tag and no type name.
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_SERVICE_ID != null) m_SERVICE_ID.ToXml(sbXml, "SERVICE-ID", "POSITIVE-INTEGER");
			if (m_SYMBOL != null) m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// Called after the last child, with the same sTag that opened the element.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		#endregion //methods

		/// <summary>
		/// Parses a complete XML string with a scanner built from sXml and the name
		/// "RPT-SERVICE-POINT". The scanner is disposed whether parsing returns or throws, and the
		/// end-tag flag that koo reports is discarded.
		/// </summary>
		public static RPT_SERVICE_POINT FromXml(string sXml)
		{
			using ( XmlScanner s = new XmlScanner(sXml, "RPT-SERVICE-POINT", false) )
                 return RPT_SERVICE_POINT.koo(s,out _);
		}
		/// <summary>
		/// Parses one element, starting with the cursor just past its tag name. It reads the
		/// attributes up to '&gt;' or '/&gt;', then, if content follows, the children in fixed
		/// order. bScanEndTag tells the caller whether it must still match the closing tag; koo
		/// relies on the same contract from each child parser it calls.
		/// </summary>
		internal static unsafe RPT_SERVICE_POINT koo(XmlScanner s, out bool bScanEndTag)
		{
			// A fresh object for each call; attributes and children are filled in as they are
			// matched.
			RPT_SERVICE_POINT rt = new RPT_SERVICE_POINT(  );
			// One flag per attribute, so a second S, T or UUID in the same start tag raises
			// EvDupField instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass tests for one attribute. The loop exits only at '>' or '/>', so every
			// other branch has to move the cursor forward.
			while ( true )
			{
				// Runs at the start of every pass, before any test reads the cursor.
				s.__n5e747b5623309ecb8547ce49();

				// The 5 covers the widest read in the tests below: the UUID test reads five
				// characters from the cursor.
				s.__n25847212264bcb4a2fbc2383(5);
				// Records the attribute name being probed. Each later probe overwrites it, and it
				// is cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Reads two UTF-16 characters at the cursor as one 32-bit value, with the first
				// character in the low half, so one compare checks the name and the '='. No space
				// is allowed between them.
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3D0053 /* S= */)
				{
					// Steps past the two matched characters; __n895a7a184db74916e849a5ff then
					// reads the value from that position.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS)
					{
						// A repeated S throws with the field name and the scanner's
						// __nc56c8504fd170a4b9af90909 value, before the second value is read.
						throw new XmlScanException(ValreRex.Xml.Helper.Error.EvDupField, "S", s.__nc56c8504fd170a4b9af90909);
					}
					rt.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{
					// Reached only when the S test has failed; each test sets
					// __n24ab43d3dfc57203cd8291af to its own name first.
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3D0054 /* T= */)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bT)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.EvDupField, "T", s.__nc56c8504fd170a4b9af90909);
						}
						rt.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// The UUID test uses a 16-bit compare on the first character, a 64-bit
						// compare on four characters, and a 16-bit compare on the fifth character
						// for the '='.
						if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x55 /*U*/
						   && *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) - 0x0044004900550055 == 0
						   && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x3D /*=*/)
						{
							// Skips five characters: four for the name and one for '='.
							s.__nfbf985a0b409cfd823ca7453 += 5;
							if (bUUID)
							{
								throw new XmlScanException(ValreRex.Xml.Helper.Error.EvDupField, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							rt.m_UUID = s.__n895a7a184db74916e849a5ff();
							bUUID = true;
						}
						else if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */
						    || *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x2F  /* / */ && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) == 0x3E )
						{
							// Taken on '>', or on '/' followed by '>'; a '/' followed by anything
							// else does not end the loop. Any other input goes to
							// __n81a45d805e05f83160c284ff, which must advance the cursor or the
							// loop repeats at the same place.
							break;
						}
						else s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			// Clears the recorded attribute name now that the start tag's attributes are done.
			s.__n24ab43d3dfc57203cd8291af = null;
			// Starts as true, the outcome for a plain '>', which means content and a closing tag
			// follow.
			bScanEndTag = true;
			// For '>' the cursor simply steps over it. Otherwise the tag ended in '/>' and
			// __nfe493f531edc16447b242354 sets the flag. When it returns false, koo skips every
			// child test and returns the object with only its attributes.
			if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
				s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nfe493f531edc16447b242354( );
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Raises the depth index and stores the expected child name in that slot; the
				// matching decrement follows this child's block.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// 12 is one more than the 11 characters ('<' plus the 10-character name) that the
				// comparisons read. The extra character covers the offset handed to
				// __nc8d19c0233e2ff22d8e08c18(11).
				s.__n25847212264bcb4a2fbc2383(12);
				// The tag name is matched in place: '<', one character checked alone at offset 4,
				// then 64-bit and 32-bit reads of packed characters. The packed constants at
				// offsets 1, 5 and 9 reappear at the start of the SHORT-NAME-FRAGMENTS test, so
				// these eleven characters also fit that longer tag. The final call is the only
				// part of this test given the position past them.
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x52 /*R*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0052004F00480053 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x0041004E002D0054 == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) == 0x0045004D
				    &&  s.__nc8d19c0233e2ff22d8e08c18(11) )
				{
					// Skips '<' and the name, so the child parser starts right after the tag name,
					// as koo itself does.
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bChildEndTag;
					// The out flag says whether the child's closing tag is still to be matched
					// here, the same contract as koo's own bScanEndTag.
					rt.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
					if (bChildEndTag)
					{
						// 13 covers '</', the 10-character name, and the character tested after
						// the cursor moves 12.
						s.__n25847212264bcb4a2fbc2383(13);
						// A mismatched closing tag is passed by name to
						// __ne0e72642323c3b9944a1ee93; the cursor still moves 12 afterwards.
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0052004F00480053 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x0041004E002D0054 != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) != 0x0045004D)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// A '>' directly after the name is consumed; anything else goes to
						// __nf4a8642634f5dd9ed1159f35.
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When content follows the start tag
					// but SHORT-NAME is not the first child, parsing stops with EvFieldReq.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.EvFieldReq, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Lowering and then raising the depth returns it to the parent's level between
				// children, so every child uses the same slot, one above the parent.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// 22 covers '<', the 20-character name, and the offset 21 given to the final call.
				s.__n25847212264bcb4a2fbc2383(22);
				// Optional child: if the test fails nothing is consumed, and the next test runs at
				// the same position. An element that appears out of sequence therefore matches
				// none of the later tests and stays at the cursor.
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x52 /*R*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0052004F00480053 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x0041004E002D0054 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) - 0x0046002D0045004D == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+13) * sizeof(Char))) - 0x004D004700410052 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+17) * sizeof(Char))) - 0x00530054004E0045 == 0
				    &&  s.__nc8d19c0233e2ff22d8e08c18(21) )
				{
					// Moves past '<' and the 20-character name to where the child's own attributes
					// begin.
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bChildEndTag;
					rt.m_SHORT_NAME_FRAGMENTS = RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS.kon(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0052004F00480053 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x0041004E002D0054 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) - 0x0046002D0045004D != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+14) * sizeof(Char))) - 0x004D004700410052 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+18) * sizeof(Char))) - 0x00530054004E0045 != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						// Moves past '</' and the 20 name characters to the '>' test.
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				// LONG-NAME has 9 characters, so 11 covers '<', the name, and the offset passed as
				// 10.
				s.__n25847212264bcb4a2fbc2383(11);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x47 /*G*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0047004E004F004C == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x004D0041004E002D == 0
				    &&  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) == 0x45 /*E*/
				    &&  s.__nc8d19c0233e2ff22d8e08c18(10) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bChildEndTag;
					rt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0047004E004F004C != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x004D0041004E002D != 0
						    ||  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) != 0x45)
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						// 11 is '</' plus the 9-character name.
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// The same pattern for the 4-character DESC: one 64-bit read, offset 5, count 6.
				s.__n25847212264bcb4a2fbc2383(6);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x43 /*C*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0043005300450044 == 0
				    &&  s.__nc8d19c0233e2ff22d8e08c18(5) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					bool bChildEndTag;
					rt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						if ( *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0043005300450044 != 0 )
							s.__ne0e72642323c3b9944a1ee93("DESC");
						// Moves past the six characters of '</DESC' to the '>' test.
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// The same pattern for the 8-character CATEGORY: count 10, offset 9, and 11 for
				// the closing tag.
				s.__n25847212264bcb4a2fbc2383(10);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x45 /*E*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0045005400410043 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x00590052004F0047 == 0
				    &&  s.__nc8d19c0233e2ff22d8e08c18(9) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					bool bChildEndTag;
					rt.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0045005400410043 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x00590052004F0047 != 0)
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				// ADMIN-DATA has 10 characters: '<' plus the name is 11, with one more character
				// for the final offset.
				s.__n25847212264bcb4a2fbc2383(12);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x49 /*I*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0049004D00440041 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x00410044002D004E == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) == 0x00410054
				    &&  s.__nc8d19c0233e2ff22d8e08c18(11) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bChildEndTag;
					rt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0049004D00440041 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x00410044002D004E != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) != 0x00410054)
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				// INTRODUCTION has 12 characters, so the test reads 13 and the count is 14.
				s.__n25847212264bcb4a2fbc2383(14);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x52 /*R*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x00520054004E0049 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x004300550044004F == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) - 0x004E004F00490054 == 0
				    &&  s.__nc8d19c0233e2ff22d8e08c18(13) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bChildEndTag;
					rt.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x00520054004E0049 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x004300550044004F != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) - 0x004E004F00490054 != 0)
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				// ANNOTATIONS has 11 characters, so the count is 13 and the final offset is 12.
				s.__n25847212264bcb4a2fbc2383(13);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x4F /*O*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x004F004E004E0041 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x0049005400410054 == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) == 0x004E004F
				    &&  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+11) * sizeof(Char))) == 0x53 /*S*/
				    &&  s.__nc8d19c0233e2ff22d8e08c18(12) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bChildEndTag;
					rt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x004F004E004E0041 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x0049005400410054 != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) != 0x004E004F
						    ||  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+12) * sizeof(Char))) != 0x53)
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-ID";
				// SERVICE-ID has 10 characters and uses the same counts as ADMIN-DATA.
				s.__n25847212264bcb4a2fbc2383(12);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x56 /*V*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0056005200450053 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x002D004500430049 == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) == 0x00440049
				    &&  s.__nc8d19c0233e2ff22d8e08c18(11) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bChildEndTag;
					// This child is optional, so m_SERVICE_ID stays null when the element has no
					// SERVICE-ID.
					rt.m_SERVICE_ID = POSITIVE_INTEGER.odk(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0056005200450053 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x002D004500430049 != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) != 0x00440049)
							s.__ne0e72642323c3b9944a1ee93("SERVICE-ID");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL";
				// SYMBOL has 6 characters: the test reads 7 and the count is 8.
				s.__n25847212264bcb4a2fbc2383(8);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x42 /*B*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0042004D00590053 == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) == 0x004C004F
				    &&  s.__nc8d19c0233e2ff22d8e08c18(7) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 7;
					bool bChildEndTag;
					rt.m_SYMBOL = C_IDENTIFIER.bum(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(9);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0042004D00590053 != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) != 0x004C004F)
							s.__ne0e72642323c3b9944a1ee93("SYMBOL");
						s.__nfbf985a0b409cfd823ca7453 += 8;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				// VARIATION-POINT has 15 characters: the test reads 16 and the count is 17.
				s.__n25847212264bcb4a2fbc2383(17);
				if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3C /*<*/
				    && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+4) * sizeof(Char))) == 0x49 /*I*/
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+1) * sizeof(Char))) - 0x0049005200410056 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+5) * sizeof(Char))) - 0x004F004900540041 == 0
				    &&  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+9) * sizeof(Char))) - 0x004F0050002D004E == 0
				    &&  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+13) * sizeof(Char))) == 0x004E0049
				    &&  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+15) * sizeof(Char))) == 0x54 /*T*/
				    &&  s.__nc8d19c0233e2ff22d8e08c18(16) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bChildEndTag;
					// The type name is written out with its namespace because inside this class
					// VARIATION_POINT refers to the property of that name.
					rt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) != 0x002F003C
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+2) * sizeof(Char))) - 0x0049005200410056 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+6) * sizeof(Char))) - 0x004F004900540041 != 0
						    ||  *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+10) * sizeof(Char))) - 0x004F0050002D004E != 0
						    ||  *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+14) * sizeof(Char))) != 0x004E0049
						    ||  *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453+16) * sizeof(Char))) != 0x54)
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if ( *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * sizeof(Char))) == 0x3E /* > */ )
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// The final decrement returns the depth to the parent's level, balancing the
				// increment before the SHORT-NAME test.
				s.__n422bc3492ff34cb974613531--;
				// The no-content branch below also ends with this call, so both paths finish the
				// same way.
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			// Fields declared in this class keep null when no matching child was found, since they
			// have no initializers.
			return rt;
		}
	} //class RPT_SERVICE_POINT
} //namespace
