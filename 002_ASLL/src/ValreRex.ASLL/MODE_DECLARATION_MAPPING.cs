/*
 * Reads and writes one MODE-DECLARATION-MAPPING XML element, with its three own members plus the
 * identity members m_S, m_T, m_UUID, m_SHORT_NAME and the rest. ToXml goes through
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag, the optional xsi:type and S, T and UUID
 * attributes, and then each non-null child in a fixed order. FromXml wraps a string in a
 * Native.XmlStreamScanner and passes it to iow, which scans the attributes and then the children
 * in that same order. iow moves the scanner's cursor forward and raises and lowers a depth counter
 * around each child.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPING;
using System;


using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	/// <summary>
	///
	/// ArXML data model or datatype class 'MODE_DECLARATION_MAPPING'
	///
	/// </summary>
	public partial class MODE_DECLARATION_MAPPING : ARIdentifiable
	{
		/// <summary>
		///
		/// Storage for property SHORT_NAME_FRAGMENTS
		///
		/// </summary>
		protected MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		///
		/// Storage for property FIRST_MODE_REFS
		///
		/// </summary>
		protected MODE_DECLARATION_MAPPINGFIRST_MODE_REFS m_FIRST_MODE_REFS;

		/// <summary>
		///
		/// Storage for property SECOND_MODE_REF
		///
		/// </summary>
		protected MODE_DECLARATION_MAPPINGSECOND_MODE_REF m_SECOND_MODE_REF;

		/// <summary>
		///
		/// Get or Set the value of the property.
		///
		/// Optional
		///
		/// </summary>
		public MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Written under the tag SHORT-NAME-FRAGMENTS by ToXml when non-null, and set by iow
			// only when that element appears right after SHORT-NAME; otherwise it stays null.
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		///
		/// Get or Set the value of the property.
		///
		/// </summary>
		public MODE_DECLARATION_MAPPINGFIRST_MODE_REFS FIRST_MODE_REFS
		{
			// Not marked Optional, yet both directions treat it as optional: ToXml skips it when
			// null, and iow accepts its absence without an error, leaving the field null.
			get
			{
				return m_FIRST_MODE_REFS;
			}
			set
			{
				m_FIRST_MODE_REFS = value;
			}
		}

		/// <summary>
		///
		/// Get or Set the value of the property.
		///
		/// Optional
		///
		/// </summary>
		public MODE_DECLARATION_MAPPINGSECOND_MODE_REF SECOND_MODE_REF
		{
			get
			{
				return m_SECOND_MODE_REF;
			}
			set
			{
				m_SECOND_MODE_REF = value;
			}
		}

		/// <summary>
		///
		/// Generate subelement or element containing the XML tags according to
		/// the corresponding representation.
		///
		/// </summary>
		/// <param name="sbXml">String builder to receive XML string</param>
		/// <param name="sTag">Output tag/element/subelement name</param>
		/// <param name="sType">Output type or supertype name (if any)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The element body comes from the internal writer, which ends with the call on sTag;
			// the carriage return and line feed after it are added only on this public path.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}

		/// <summary>
		///
		/// Generate subelement or element containing the XML tags according to
		/// the corresponding representation.
		///
		/// </summary>
		/// <param name="sbXml">String builder to receive XML string</param>
		/// <param name="sTag">Output tag/element/subelement name</param>
		/// <param name="sType">Output type or supertype name (if any)</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iXmlLength;

			// Size figure from fixed overheads plus eight units per character of each present
			// attribute value. Example: sTag "MODE-DECLARATION-MAPPING" (24 characters), S and T
			// null, UUID of 36 characters gives 5+24+5+0+5+0+8+288+24+12 = 371; with all three
			// null it is 83.
			iXmlLength = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 2 * 4 : 0) + 5 + (null != m_T ? m_T.Length * 2 * 4 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 2 * 4 : 0) + 24 + 12;
			// The computed size is handed to the writer before any text is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlLength);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Both operands are strings, so != compares values, not references. Called with sType
			// "MODE-DECLARATION-MAPPING" no xsi:type is written; with any other name, including a
			// supertype name, the attribute names this concrete type.
			if ("MODE-DECLARATION-MAPPING" != sType)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MODE-DECLARATION-MAPPING\"");
			}
			// Each attribute is written only when its member is non-null, so an empty string still
			// produces an attribute with an empty value. Values go through
			// __n3a49d911419a67196df561c9, while fixed text goes through
			// __n34ba19e9bfdbd1b774bd8080.
			if (null != m_S)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_T)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_UUID)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is always closed with '>' and a line break, even when no child is
			// present, so the output never uses the one-tag form.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');

			// Children follow the order iow reads them in: SHORT-NAME, SHORT-NAME-FRAGMENTS,
			// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, FIRST-MODE-REFS,
			// SECOND-MODE-REF. Reordering these calls would write documents that iow cannot read
			// back, because it only looks for each child in its own slot.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and FIRST-MODE-REFS use the two-argument ToXml
			// with no type name; the other children pass both a tag and a type name.
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_FIRST_MODE_REFS)
			{
				m_FIRST_MODE_REFS.ToXml(sbXml, "FIRST-MODE-REFS");
			}
			if (null != m_SECOND_MODE_REF)
			{
				m_SECOND_MODE_REF.ToXml(sbXml, "SECOND-MODE-REF", "MODE-DECLARATION-MAPPINGSECOND-MODE-REF");
			}

			// Called with the same sTag used for the start tag, after the last child.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		///
		/// Read element according to the corresponding representation.
		///
		/// </summary>
		/// <param name="sXml">String containing the XML document in textual representation</param>
		/// <returns>Class instance with property values from XML node</returns>
		public static MODE_DECLARATION_MAPPING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created over the whole string with the expected root name and false,
			// and the using block disposes it once iow returns. The out flag is not needed here,
			// since no enclosing element remains to finish.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-MAPPING", false))
			{
				bool bScanEndTag;
				return iow(s, out bScanEndTag);
			}
		}

		/// <summary>
		///
		/// Read element according to the corresponding representation.
		///
		/// </summary>
		/// <param name="s">XML scanner arguments</param>
		/// <param name="bScanEndTag">XML end tag not scanned yet if TRUE, tag already handled if FALSE</param>
		internal unsafe static MODE_DECLARATION_MAPPING iow(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_DECLARATION_MAPPING MODE_DECLARATION_MAPPINGCheck;

			// The instance is filled field by field as attributes and children are matched;
			// members that never match keep their default null.
			MODE_DECLARATION_MAPPINGCheck = new MODE_DECLARATION_MAPPING();

			// Each flag records that its attribute was already read, so a second occurrence throws
			// instead of silently overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// Each pass tries S, then T, then UUID at the cursor, and otherwise either stops at
			// the end of the start tag or hands the unmatched attribute on.
			while (true)
			{
				// Scan successive attribute names until closing angle bracket

				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// The candidate attribute name is stored on the scanner before each test and
				// cleared once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The buffer holds two bytes per character, which is why the character index is
				// doubled to reach the byte offset. This reads two characters as one uint and
				// compares them in a single step.
				if (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
					// The cursor moves past the two matched characters before the duplicate check,
					// so the exception is raised with the cursor already moved forward.
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						// The error carries the attribute name and the scanner's
						// __nc56c8504fd170a4b9af90909 value.
						throw new XmlScanException(Error.attdouble, "S", s.__nc56c8504fd170a4b9af90909);
					}
					// The value comes from __n895a7a184db74916e849a5ff, which runs with the cursor
					// just past the matched characters.
					MODE_DECLARATION_MAPPINGCheck.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bT)
						{
							throw new XmlScanException(Error.attdouble, "T", s.__nc56c8504fd170a4b9af90909);
						}
						MODE_DECLARATION_MAPPINGCheck.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// Two-stage test: a cheap single-character check first, then a long
						// covering four characters and a ushort for the fifth. Each is compared by
						// subtraction and the results are ORed, so the total is zero only when
						// every part matches, and the cursor then advances five characters.
						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x55U
							&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x44004900550055) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 0x3D)) == 0)
						{
							s.__nfbf985a0b409cfd823ca7453 += 5u;
							if (bUUID)
							{
								throw new XmlScanException(Error.attdouble, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							MODE_DECLARATION_MAPPINGCheck.m_UUID = s.__n895a7a184db74916e849a5ff();
							bUUID = true;
						}
						else
						{
							// The loop ends when the cursor sits on 0x3E (the character consumed
							// under the // > comments) or on a two-character pair whose second
							// character is 0x3E. The cursor is left on that character or pair for
							// the code below.
							if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU
								|| (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x2FU
								    && *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x3EU))
							{
								break;
							}
							/* else */
							{
								// Any other attribute goes to __n81a45d805e05f83160c284ff, and the
								// loop tries again from the new cursor position.
								s.__n81a45d805e05f83160c284ff();
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// Defaults to true so that the 0x3E case goes on to scan children. The other case
			// takes its value from __nfe493f531edc16447b242354; when that is false the child
			// sequence is skipped and the caller learns the end tag was already handled.
			bScanEndTag = true;
			if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
			{
				s.__nfbf985a0b409cfd823ca7453++; // >
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				// Scan subelements in sequence

				s.__n5e747b5623309ecb8547ce49();
				// Every child block raises the depth counter and records its element name at the
				// new depth, then lowers the counter afterwards. This keeps the name array in step
				// with the current nesting while the child's reader runs.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

				// <<SHORT-NAME>>

				s.__n25847212264bcb4a2fbc2383(12);
				// The argument passed to __n25847212264bcb4a2fbc2383 is one more than the number
				// of characters the following test reads: 12 for the 11 of the opening tag name
				// here. The test checks two single characters, then ORs packed differences, and
				// finally asks __nc8d19c0233e2ff22d8e08c18 about the position just past the name.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x53
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x52004F00480053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x41004E002D0054) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x45004DU)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// The opening tag name with its leading character is 11 characters long, so
					// the cursor lands just after the name, where the child's reader expects to
					// start.
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool SHORT_NAME;
					// The child reader reports through its out flag whether its end tag still has
					// to be matched here; when it comes back false, the closing checks below are
					// skipped entirely.
					MODE_DECLARATION_MAPPINGCheck.m_SHORT_NAME = IDENTIFIER.aed(s, out SHORT_NAME);
					// <</SHORT-NAME>>
					if (SHORT_NAME)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// The closing tag is one character longer than the opening name (13
						// requested, 12 read), and is tested with the same subtract-and-OR scheme
						// starting with a uint for its first two characters.
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x52004F00480053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x41004E002D0054) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x45004DU)) != 0)
						{
							// On a mismatch __ne0e72642323c3b9944a1ee93 gets the expected element
							// name, and the cursor is still advanced by the closing tag's length
							// afterwards.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						// A 0x3E right after the closing name is consumed directly; anything else,
						// such as whitespace before it, is left to __nf4a8642634f5dd9ed1159f35.
						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child: if it is not found at this position,
					// reading stops with a nomatch error naming it.
					throw new XmlScanException(Error.nomatch, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Lowered on the success path only; the throw above leaves the counter raised, but
				// it ends the whole read anyway.
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

				// <<SHORT-NAME-FRAGMENTS>>

				s.__n25847212264bcb4a2fbc2383(22);
				// Optional child: with no else branch, a non-match just leaves the member null and
				// moves on to the next slot. This pattern holds for every child after SHORT-NAME.
				// The opening name is 21 characters (argument 22) and is tested as five packed
				// longs after the first two characters.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x53 && ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x52004F00480053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x41004E002D0054) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x46002D0045004D) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x4D004700410052) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x530054004E0045)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					bool SHORT_NAME_FRAGMENTS;
					MODE_DECLARATION_MAPPINGCheck.m_SHORT_NAME_FRAGMENTS = MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS.ior(s, out SHORT_NAME_FRAGMENTS);
					// <</SHORT-NAME-FRAGMENTS>>
					if (SHORT_NAME_FRAGMENTS)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						// The closing tag of 22 characters is read as one uint and five longs, and
						// the cursor then advances 22.
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x52004F00480053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x41004E002D0054) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x46002D0045004D) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x4D004700410052) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x530054004E0045)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

				// <<LONG-NAME>>

				s.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME: 10 characters with its leading character, so 11 is requested and the
				// odd last character is tested with a single ushort.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x4C
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x47004E004F004C) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4D0041004E002D) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x45)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					bool LONG_NAME;
					// Content is read by MULTILANGUAGE_LONG_NAME.aeo, matching the type name ToXml
					// passes for this child.
					MODE_DECLARATION_MAPPINGCheck.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out LONG_NAME);
					// <</LONG-NAME>>
					if (LONG_NAME)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x47004E004F004C) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4D0041004E002D) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x45)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

				// <<DESC>>

				s.__n25847212264bcb4a2fbc2383(6);
				// DESC is short enough that, after the two single-character checks, one long
				// covering characters 1 to 4 finishes the test; the cursor then advances 5.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x44
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x43005300450044) == 0)
					&& s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					bool DESC;
					MODE_DECLARATION_MAPPINGCheck.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out DESC);
					// <</DESC>>
					if (DESC)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x43005300450044)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

				// <<CATEGORY>>

				s.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY: 9 characters, tested as two longs after the first two characters, and
				// read by CATEGORY_STRING.afb.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x43
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x45005400410043) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x590052004F0047)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					bool CATEGORY;
					MODE_DECLARATION_MAPPINGCheck.m_CATEGORY = CATEGORY_STRING.afb(s, out CATEGORY);
					// <</CATEGORY>>
					if (CATEGORY)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x45005400410043) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x590052004F0047)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

				// <<ADMIN-DATA>>

				s.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA has the same length as SHORT-NAME, 11 with its leading character, and
				// uses the same long, long, uint layout.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x49004D00440041) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x410044002D004E) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x410054U)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool ADMIN_DATA;
					// The type is fully qualified because the local bool ADMIN_DATA declared just
					// above would otherwise capture the simple name.
					MODE_DECLARATION_MAPPINGCheck.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out ADMIN_DATA);
					// <</ADMIN-DATA>>
					if (ADMIN_DATA)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x49004D00440041) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x410044002D004E) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x410054U)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

				// <<INTRODUCTION>>

				s.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION: 13 characters, an exact fit for three longs after the first two
				// characters, so no trailing uint or ushort is needed.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x49
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x520054004E0049) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4300550044004F) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x4E004F00490054)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					bool INTRODUCTION;
					MODE_DECLARATION_MAPPINGCheck.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out INTRODUCTION);
					// <</INTRODUCTION>>
					if (INTRODUCTION)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x520054004E0049) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4300550044004F) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x4E004F00490054)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

				// <<ANNOTATIONS>>

				s.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS: 12 characters, tested as two longs, a uint and a ushort for the
				// last character.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x4F004E004E0041) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x49005400410054) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x4E004FU) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) - 0x53)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool ANNOTATIONS;
					// Fully qualified for the same reason as ADMIN_DATA: the local bool
					// ANNOTATIONS shares the type's simple name.
					MODE_DECLARATION_MAPPINGCheck.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out ANNOTATIONS);
					// <</ANNOTATIONS>>
					if (ANNOTATIONS)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x4F004E004E0041) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x49005400410054) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x4E004FU) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 0x53)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FIRST-MODE-REFS";

				// <<FIRST-MODE-REFS>>

				s.__n25847212264bcb4a2fbc2383(17);
				// FIRST-MODE-REFS: 16 characters with its leading character, tested as three
				// longs, a uint and a ushort; the closing tag is 17.
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x46
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x53005200490046) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4F004D002D0054) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x52002D00450044) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x460045U) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 0x53)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool FIRST_MODE_REFS;
					// The reader for this member is MODE_DECLARATION_MAPPINGFIRST_MODE_REFS.iou,
					// the same type ToXml writes it from.
					MODE_DECLARATION_MAPPINGCheck.m_FIRST_MODE_REFS = MODE_DECLARATION_MAPPINGFIRST_MODE_REFS.iou(s, out FIRST_MODE_REFS);
					// <</FIRST-MODE-REFS>>
					if (FIRST_MODE_REFS)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x53005200490046) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4F004D002D0054) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x52002D00450044) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x460045U) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 0x53)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("FIRST-MODE-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECOND-MODE-REF";

				// <<SECOND-MODE-REF>>

				s.__n25847212264bcb4a2fbc2383(17);
				// SECOND-MODE-REF has the same 16-character length as FIRST-MODE-REFS, and the
				// same packing and advance values (16 in, 17 for the closing tag).
				if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3C
					&& *((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x53
					&& ((*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x4F004300450053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4D002D0044004E) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x2D00450044004F) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x450052U) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 0x46)) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool SECOND_MODE_REF;
					// Read by MODE_DECLARATION_MAPPINGSECOND_MODE_REF.iov; ToXml writes this
					// member with the type name MODE-DECLARATION-MAPPINGSECOND-MODE-REF.
					MODE_DECLARATION_MAPPINGCheck.m_SECOND_MODE_REF = MODE_DECLARATION_MAPPINGSECOND_MODE_REF.iov(s, out SECOND_MODE_REF);
					// <</SECOND-MODE-REF>>
					if (SECOND_MODE_REF)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x4F004300450053) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4D002D0044004E) | (*((long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x2D00450044004F) | (*((uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x450052U) | (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 0x46)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SECOND-MODE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;

						if (*((ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3EU)
						{
							s.__nfbf985a0b409cfd823ca7453++; // >
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				// After the last child slot, __n5e747b5623309ecb8547ce49 runs once more before
				// returning, and the branch below makes the same call when the child sequence was
				// skipped.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

			// The instance is returned with whatever matched; optional members that were absent
			// stay null, and bScanEndTag tells the caller whether its end tag still needs
			// matching.
			return MODE_DECLARATION_MAPPINGCheck;
		}
	}
}
