/*
 * Converts a container element that holds an ordered mix of nine kinds of parameter definitions to
 * and from XML text. Writing wraps each list entry, chosen by its runtime type, in an opening and
 * closing tag of the given name. Reading walks a shared scanner over a raw character buffer: each
 * round tries the nine child start tags in a fixed order, hands a match to that type's reader,
 * checks the matching end tag and appends the result. The children may repeat and appear in any
 * order, and reading stops at the first position where none of the nine tags starts.
 */
using XmlInt = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// C-String: DEFPARAMETERS "PARAMETERS"
	/// </summary>
	public partial class ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS
	{
		#region Variables

		/// <summary>
		/// Array with choices.
		///
		/// C-Type Contents: Choice(#1, #0, #u, *Opt)
		///
		/// Tag cloud: ECUC-ADD-INFO-PARAM-DEF, ECUC-BOOLEAN-PARAM-DEF,
		/// ECUC-ENUMERATION-PARAM-DEF, ECUC-FLOAT-PARAM-DEF, ECUC-FUNCTION-NAME-DEF,
		/// ECUC-INTEGER-PARAM-DEF, ECUC-LINKER-SYMBOL-DEF, ECUC-MULTILINE-STRING-PARAM-DEF,
		/// ECUC-STRING-PARAM-DEF
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		/// <summary>
		/// List with choices.
		///
		/// XPath: not defined.
		///
		/// C-Type: Choice(#0, #0, #u, *Opt) (Depth: 0)
		/// </summary>
		public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }

		#endregion (Variables)
		#region Serialize

		/// <summary>
		/// Serialize into a C#-String.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The body and closing tag come from _ToXml0; ToXml only adds one more line break
			// after the closing tag's own "\r\n".
			_ToXml0(sbXml, sTag);
			sbXml.Append("\r\n", true);
		} // ToXml

		internal void _ToXml0(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "PARAMETERS" (10 characters) this reserves 15 before the opening tag is
			// written.
			int iBaseSize = 5 + sTag.Length;
			sbXml.AddCapacity((uint)iBaseSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n", true);

			// A null list writes an empty element with only the opening and closing tags.
			if (m_Choice != null)
			{
				foreach (var t_Choice in m_Choice)
				{
					// Each entry is tested against all nine types with "as". An entry that matches
					// none of them, including a null entry, writes nothing and is skipped without
					// an error.
					ECUC_ADD_INFO_PARAM_DEF vt_Choice_a = t_Choice as ECUC_ADD_INFO_PARAM_DEF;

					if (vt_Choice_a != null)
					{
						vt_Choice_a.ToXml(sbXml, "ECUC-ADD-INFO-PARAM-DEF", "ECUC-ADD-INFO-PARAM-DEF");
					} // if

					ECUC_BOOLEAN_PARAM_DEF vt_Choice_b = t_Choice as ECUC_BOOLEAN_PARAM_DEF;

					if (vt_Choice_b != null)
					{
						vt_Choice_b.ToXml(sbXml, "ECUC-BOOLEAN-PARAM-DEF", "ECUC-BOOLEAN-PARAM-DEF");
					} // if

					ECUC_ENUMERATION_PARAM_DEF vt_Choice_c = t_Choice as ECUC_ENUMERATION_PARAM_DEF;

					if (vt_Choice_c != null)
					{
						vt_Choice_c.ToXml(sbXml, "ECUC-ENUMERATION-PARAM-DEF", "ECUC-ENUMERATION-PARAM-DEF");
					} // if

					ECUC_FLOAT_PARAM_DEF vt_Choice_d = t_Choice as ECUC_FLOAT_PARAM_DEF;

					if (vt_Choice_d != null)
					{
						vt_Choice_d.ToXml(sbXml, "ECUC-FLOAT-PARAM-DEF", "ECUC-FLOAT-PARAM-DEF");
					} // if

					ECUC_FUNCTION_NAME_DEF vt_Choice_e = t_Choice as ECUC_FUNCTION_NAME_DEF;

					if (vt_Choice_e != null)
					{
						vt_Choice_e.ToXml(sbXml, "ECUC-FUNCTION-NAME-DEF", "ECUC-FUNCTION-NAME-DEF");
					} // if

					ECUC_INTEGER_PARAM_DEF vt_Choice_f = t_Choice as ECUC_INTEGER_PARAM_DEF;

					if (vt_Choice_f != null)
					{
						vt_Choice_f.ToXml(sbXml, "ECUC-INTEGER-PARAM-DEF", "ECUC-INTEGER-PARAM-DEF");
					} // if

					ECUC_LINKER_SYMBOL_DEF vt_Choice_g = t_Choice as ECUC_LINKER_SYMBOL_DEF;

					if (vt_Choice_g != null)
					{
						vt_Choice_g.ToXml(sbXml, "ECUC-LINKER-SYMBOL-DEF", "ECUC-LINKER-SYMBOL-DEF");
					} // if

					ECUC_MULTILINE_STRING_PARAM_DEF vt_Choice_h = t_Choice as ECUC_MULTILINE_STRING_PARAM_DEF;

					if (vt_Choice_h != null)
					{
						vt_Choice_h.ToXml(sbXml, "ECUC-MULTILINE-STRING-PARAM-DEF", "ECUC-MULTILINE-STRING-PARAM-DEF");
					} // if

					ECUC_STRING_PARAM_DEF vt_Choice_i = t_Choice as ECUC_STRING_PARAM_DEF;

					if (vt_Choice_i != null)
					{
						vt_Choice_i.ToXml(sbXml, "ECUC-STRING-PARAM-DEF", "ECUC-STRING-PARAM-DEF");
					} // if
				}
			} // if

			// The closing tag is built from the same sTag as the opening tag, so the two always
			// pair up.
			sbXml.Append("</", true);
			sbXml.Append(sTag, true);
			sbXml.Append(">\r\n", true);
		}  // _ToXml0

		#endregion // Serialize

		#region Deserialize




		/// <summary>
		/// Deserialize from a C#-XmlString.
		/// </summary>
		public static ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS FromXml(string sXml)
		{
			// The scanner is disposed by the using block when reading finishes or throws.
			using (XmlInt s = new XmlInt(sXml, "PARAMETERS", false))
			{
				bool bScanEndTag;

				// The end-tag flag is not used here; only nested callers need it to decide whether
				// to check a closing tag.
				return _FromXml1(s, out bScanEndTag);
			}
		} // FromXml

		/// <summary>
		/// Expects the scanner to stand just after this element's start-tag name. It returns the
		/// new object and sets bScanEndTag to tell the caller whether a body and end tag follow, as
		/// the child calls below also show.
		/// </summary>
		internal static unsafe ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS _FromXml1(XmlInt s, out bool bScanEndTag)
		{
			ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS q = new ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS();

			// Stays true when the start tag is closed by a plain '>'; otherwise the scanner call
			// below decides.
			bScanEndTag = true;

			// If the next character is '>', it is consumed and children follow; any other
			// character is handled by _SkipCharsAndSpace.
			if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { bScanEndTag = s._SkipCharsAndSpace(); }
			// When the flag is false, no children are read and the object is returned with a null
			// Choice list.
			if (bScanEndTag)
			{
				// Each pass reads at most one child; the loop ends only through the break when no
				// known tag matches.
				while (true)
				{
					// This runs before every round, so all tag tests below start from the position
					// it leaves.
					s._ScanNonTags();

					// Stays null unless one of the nine tests matches; it picks the branch that
					// runs and decides whether the loop ends.
					ARIdentifiable tChoose = null;

					// The expected tag name is pushed on the scanner's tag stack while this child
					// is tried, and popped again whether or not it matched.
					s.uiTagPos += 1;
					s.sTags[s.uiTagPos] = "ECUC-ADD-INFO-PARAM-DEF";
					// Called with one more than the 24 positions the start-tag test reads.
					s.AssertBufferSize(25);

					// A single character at offset 9 is checked first, so most mismatches fail
					// before the wide reads. Each wide read has a constant subtracted and the
					// results are ORed, so the sum is zero only if every read equals its constant.
					// _Assert runs only after a textual match.
					if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == '-') &&
						((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
						 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004400440041002DL) |
						 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x0046004E0049002DL) |
						 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x00410050002D004FL) |
						 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x002D004D00410052L) |
						 (*(uint*)(s.ptrXml + s.uiPos + 21) - 0x00450044U) |
						 (*(ushort*)(s.ptrXml + s.uiPos + 23) - 0x46U)) == 0 && s._Assert(24))
					{
						// The test covered the '<' at offset 0 and reads ending at offset 23, so
						// 24 positions are skipped and the child's reader starts right after the
						// name.
						s.uiPos += 24;

						if (tChoose != null)
						{
							throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-ADD-INFO-PARAM-DEF", s.uiLine);
						}

						bool bScanEndTag_tChoose;

						// The child reader continues from the same scanner position and reports,
						// through its own flag, whether its end tag still has to be checked.
						tChoose = ECUC_ADD_INFO_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
						// When the child says no end tag follows, none is checked and the scanner
						// stays where the child left it.
						if (bScanEndTag_tChoose)
						{
							s.AssertBufferSize(26);

							// Reads at offsets 0 to 24 span 25 positions, which is the step taken
							// below. Any mismatch is passed to _Unclosed with the expected tag
							// name.
							if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
								(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
								(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004400440041002DL) |
								(*(long*)(s.ptrXml + s.uiPos + 10) - 0x0046004E0049002DL) |
								(*(long*)(s.ptrXml + s.uiPos + 14) - 0x00410050002D004FL) |
								(*(long*)(s.ptrXml + s.uiPos + 18) - 0x002D004D00410052L) |
								(*(uint*)(s.ptrXml + s.uiPos + 22) - 0x00450044U) |
								(*(ushort*)(s.ptrXml + s.uiPos + 24) - 0x46U)) != 0)
							{
								s._Unclosed("ECUC-ADD-INFO-PARAM-DEF");
							} // if

							// Moves past the 25 checked positions, so a '>' right after the name
							// can be consumed directly.
							s.uiPos += 25;

							// A character other than '>' after the end-tag name is handled by
							// _ScanEndTag.
							if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
						} // if
					} // if

					// Pops the name pushed before the test, on both the match and no-match paths,
					// so the stack depth is the same after each attempt.
					s.uiTagPos -= 1;

					#region // if (tChoose == null)

					// Each later block runs only if no earlier block matched, so exactly one child
					// type is taken per pass, in this fixed order.
					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-BOOLEAN-PARAM-DEF";
						s.AssertBufferSize(24);

						// The same pattern, with a different pre-check character and shorter reads
						// for this 23-position start tag.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'L') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004F004F0042002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x004E00410045004CL) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x005200410050002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x0044002D004D0041L) |
							 (*(uint*)(s.ptrXml + s.uiPos + 21) - 0x00460045U)) == 0 && s._Assert(23))
						{
							// 23 positions: the '<' plus the reads up to offset 22.
							s.uiPos += 23;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-BOOLEAN-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_BOOLEAN_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(25);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004F004F0042002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x004E00410045004CL) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x005200410050002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x0044002D004D0041L) |
									(*(uint*)(s.ptrXml + s.uiPos + 22) - 0x00460045U)) != 0)
								{
									s._Unclosed("ECUC-BOOLEAN-PARAM-DEF");
								} // if

								// 24 positions, matching the end-tag test above, which reads
								// through offset 23.
								s.uiPos += 24;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-ENUMERATION-PARAM-DEF";
						s.AssertBufferSize(28);

						// This tag is the longest of the nine after the multiline one, so 27
						// positions are read and AssertBufferSize is called with 28.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'M') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x0055004E0045002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x004100520045004DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x004E004F00490054L) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x005200410050002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 21) - 0x0044002D004D0041L) |
							 (*(uint*)(s.ptrXml + s.uiPos + 25) - 0x00460045U)) == 0 && s._Assert(27))
						{
							// Skips the '<' and the 26 positions covered by the reads up to offset
							// 26.
							s.uiPos += 27;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-ENUMERATION-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_ENUMERATION_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(29);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x0055004E0045002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x004100520045004DL) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x004E004F00490054L) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x005200410050002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 22) - 0x0044002D004D0041L) |
									(*(uint*)(s.ptrXml + s.uiPos + 26) - 0x00460045U)) != 0)
								{
									s._Unclosed("ECUC-ENUMERATION-PARAM-DEF");
								} // if

								// End-tag test length: the 2 positions of the uint read at offset
								// 0 plus the reads through offset 27 give 28.
								s.uiPos += 28;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-FLOAT-PARAM-DEF";
						s.AssertBufferSize(22);

						// There is no trailing uint or ushort read here; the last long at offset
						// 17 ends the test at offset 20.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'A') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004F004C0046002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x0050002D00540041L) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x004D004100520041L) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x004600450044002DL)) == 0 && s._Assert(21))
						{
							// 21 positions, from the '<' through offset 20.
							s.uiPos += 21;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-FLOAT-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_FLOAT_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(23);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004F004C0046002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x0050002D00540041L) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x004D004100520041L) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x004600450044002DL)) != 0)
								{
									s._Unclosed("ECUC-FLOAT-PARAM-DEF");
								} // if

								// The end-tag reads stop at offset 21, so 22 positions are
								// skipped.
								s.uiPos += 22;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-FUNCTION-NAME-DEF";
						s.AssertBufferSize(24);

						// The pre-check character differs per tag, so a wrong candidate is usually
						// rejected after two character compares.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'C') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004E00550046002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x004F004900540043L) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x0041004E002D004EL) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x0044002D0045004DL) |
							 (*(uint*)(s.ptrXml + s.uiPos + 21) - 0x00460045U)) == 0 && s._Assert(23))
						{
							s.uiPos += 23;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-FUNCTION-NAME-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_FUNCTION_NAME_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(25);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004E00550046002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x004F004900540043L) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x0041004E002D004EL) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x0044002D0045004DL) |
									(*(uint*)(s.ptrXml + s.uiPos + 22) - 0x00460045U)) != 0)
								{
									s._Unclosed("ECUC-FUNCTION-NAME-DEF");
								} // if

								s.uiPos += 24;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-INTEGER-PARAM-DEF";
						s.AssertBufferSize(24);

						// Same layout as the function-name test: reads through offset 22 and a
						// 23-position skip.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'E') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x0054004E0049002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x0052004500470045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x005200410050002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x0044002D004D0041L) |
							 (*(uint*)(s.ptrXml + s.uiPos + 21) - 0x00460045U)) == 0 && s._Assert(23))
						{
							s.uiPos += 23;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-INTEGER-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_INTEGER_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(25);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x0054004E0049002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x0052004500470045L) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x005200410050002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x0044002D004D0041L) |
									(*(uint*)(s.ptrXml + s.uiPos + 22) - 0x00460045U)) != 0)
								{
									s._Unclosed("ECUC-INTEGER-PARAM-DEF");
								} // if

								s.uiPos += 24;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-LINKER-SYMBOL-DEF";
						s.AssertBufferSize(24);

						// Same layout and lengths as the two blocks above; only the constants and
						// the pre-check character differ.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'K') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004E0049004C002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x002D00520045004BL) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x0042004D00590053L) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x0044002D004C004FL) |
							 (*(uint*)(s.ptrXml + s.uiPos + 21) - 0x00460045U)) == 0 && s._Assert(23))
						{
							s.uiPos += 23;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-LINKER-SYMBOL-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_LINKER_SYMBOL_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(25);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004E0049004C002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x002D00520045004BL) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x0042004D00590053L) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x0044002D004C004FL) |
									(*(uint*)(s.ptrXml + s.uiPos + 22) - 0x00460045U)) != 0)
								{
									s._Unclosed("ECUC-LINKER-SYMBOL-DEF");
								} // if

								s.uiPos += 24;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-MULTILINE-STRING-PARAM-DEF";
						s.AssertBufferSize(33);

						// The longest test, with seven long reads plus a uint and a ushort,
						// reaching offset 31; the buffer check is 33.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'T') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x004C0055004D002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x0049004C00490054L) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x0053002D0045004EL) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x004E004900520054L) |
							 (*(long*)(s.ptrXml + s.uiPos + 21) - 0x00410050002D0047L) |
							 (*(long*)(s.ptrXml + s.uiPos + 25) - 0x002D004D00410052L) |
							 (*(uint*)(s.ptrXml + s.uiPos + 29) - 0x00450044U) |
							 (*(ushort*)(s.ptrXml + s.uiPos + 31) - 0x46U)) == 0 && s._Assert(32))
						{
							// Skips 32 positions: the '<' plus offsets 1 to 31.
							s.uiPos += 32;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-MULTILINE-STRING-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_MULTILINE_STRING_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(34);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x004C0055004D002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x0049004C00490054L) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x0053002D0045004EL) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x004E004900520054L) |
									(*(long*)(s.ptrXml + s.uiPos + 22) - 0x00410050002D0047L) |
									(*(long*)(s.ptrXml + s.uiPos + 26) - 0x002D004D00410052L) |
									(*(uint*)(s.ptrXml + s.uiPos + 30) - 0x00450044U) |
									(*(ushort*)(s.ptrXml + s.uiPos + 32) - 0x46U)) != 0)
								{
									s._Unclosed("ECUC-MULTILINE-STRING-PARAM-DEF");
								} // if

								// End tag: 2 + 31 = 33 positions, the last read being the ushort
								// at offset 32.
								s.uiPos += 33;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					#region // if (tChoose == null)

					if (tChoose == null)
					{
						s.uiTagPos += 1;
						s.sTags[s.uiTagPos] = "ECUC-STRING-PARAM-DEF";
						s.AssertBufferSize(23);

						// This test ends with a ushort read at offset 21 and no uint read, giving
						// 22 positions.
						if ((s.ptrXml[s.uiPos ] == '<') && (s.ptrXml[s.uiPos + 9] == 'I') &&
							((*(long*)(s.ptrXml + s.uiPos + 1) - 0x0043005500430045L) |
							 (*(long*)(s.ptrXml + s.uiPos + 5) - 0x005200540053002DL) |
							 (*(long*)(s.ptrXml + s.uiPos + 9) - 0x002D0047004E0049L) |
							 (*(long*)(s.ptrXml + s.uiPos + 13) - 0x0041005200410050L) |
							 (*(long*)(s.ptrXml + s.uiPos + 17) - 0x00450044002D004DL) |
							 (*(ushort*)(s.ptrXml + s.uiPos + 21) - 0x46U)) == 0 && s._Assert(22))
						{
							// Skips the 22 positions covered by the test, after which the child
							// reader takes over.
							s.uiPos += 22;

							if (tChoose != null)
							{
								throw new XmlScanException(Error.E0027_CHOOSE_TWICE, "ECUC-STRING-PARAM-DEF", s.uiLine);
							}

							bool bScanEndTag_tChoose;

							tChoose = ECUC_STRING_PARAM_DEF._FromXml1(s, out bScanEndTag_tChoose);
							if (bScanEndTag_tChoose)
							{
								s.AssertBufferSize(24);

								if (((*(uint*)(s.ptrXml + s.uiPos) - 0x002F003CU) |
									(*(long*)(s.ptrXml + s.uiPos + 2) - 0x0043005500430045L) |
									(*(long*)(s.ptrXml + s.uiPos + 6) - 0x005200540053002DL) |
									(*(long*)(s.ptrXml + s.uiPos + 10) - 0x002D0047004E0049L) |
									(*(long*)(s.ptrXml + s.uiPos + 14) - 0x0041005200410050L) |
									(*(long*)(s.ptrXml + s.uiPos + 18) - 0x00450044002D004DL) |
									(*(ushort*)(s.ptrXml + s.uiPos + 22) - 0x46U)) != 0)
								{
									s._Unclosed("ECUC-STRING-PARAM-DEF");
								} // if

								// Closing test reads through offset 22, so 23 positions are
								// skipped.
								s.uiPos += 23;

								if (s.ptrXml[s.uiPos ] == '>') { s.uiPos += 1; } else { s._ScanEndTag(); }
							} // if
						} // if

						s.uiTagPos -= 1;
					} // if

					#endregion // if (tChoose == null)

					// No tag matched at the current position, so that position belongs to whatever
					// follows the last child, usually this element's own end tag.
					if (tChoose == null)
					{
						break;
					}

					// The list is created only when the first child is found, so an element
					// without children keeps Choice null rather than empty.
					if (q.m_Choice == null)
					{
						q.m_Choice = new List<ARIdentifiable>();
					}

					q.m_Choice.Add(tChoose);
				} // while

				// Trims the spare capacity left by List growth once the final count is known.
				if (q.m_Choice != null)
				{
					q.m_Choice.TrimExcess();
				}

				// Runs again after the loop, so the caller's end-tag check starts from the
				// position it leaves.
				s._ScanNonTags();
			} 
			else
			{
				// The same call on the no-body path, so callers see the same scanner state on both
				// paths.
				s._ScanNonTags();
			} // if

			// The caller receives the object along with the bScanEndTag value set above.
			return (q);
		} // _FromXml1
		#endregion // Deserialize
	}
}
