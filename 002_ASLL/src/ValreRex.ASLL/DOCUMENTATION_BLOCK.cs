/*
 * Serialises a DOCUMENTATION_BLOCK to XML text and parses it back with a hand-written character
 * scanner. ToXml writes a start tag with optional xsi:type, S and T attributes, then writes each
 * Choice item through that item's own ToXml under a fixed element name, then the end tag. FromXml
 * wraps a scanner around a string and calls FromXmlInternal, which reads the S and T attributes.
 * It then tries eleven child element names in a fixed order, hands each match to that type's
 * FromXmlInternal and checks its closing tag. Both directions share the Choice list: parsing
 * appends items in document order and writing emits them in list order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENTATION_BLOCK;
using System.Collections.Generic;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DOCUMENTATION_BLOCK : ARObjectBase
    {
        /// <summary>
        /// Holds the mixed child items in document order; stays null until parsing finds a first
        /// child, and a null or empty list produces no child elements on output.
        /// </summary>
        protected List<object>  m_Choice;
        /// <summary>
        /// Hands out and replaces the list reference itself, so changes a caller makes to the
        /// returned list show up in the next ToXml call; items of types not tested in ToXmlInternal
        /// stay in the list but are not written.
        /// </summary>
        public List<object> Choice 
		{ 
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Writes the element through ToXmlInternal and then a CRLF, so an element written this way
		/// ends its own line; children in the Choice list are written through their public ToXml
		/// and get the same line ending.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Both public entry points, this one and FromXml, make this call before any other
			// work; the internal methods do not and rely on their caller having done it.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break; sTag is the element name and sType the
		/// type name the caller expects, which decides whether xsi:type is written.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the buffer: fixed parts, eight characters per character of S and T,
			// and 19+12 = 31 for the 31-character xsi:type text. With sTag "DOCUMENTATION-BLOCK"
			// (19 characters), S "ab" and T null: 5+19+5+16+5+0+19+12 = 81.
			int iChars = 5+sTag.Length+5+(null!=m_S ? m_S.Length*8 : 0)+5+(null!=m_T ? m_T.Length*8 : 0)+19+12;

			sbXml.ExtendBuffer((uint)iChars);
			sbXml.Write('<');
			sbXml.Write(sTag);

			// C# compares these strings by value; xsi:type is added only when the caller's
			// expected type name differs, as when this block is written into a place declared with
			// another type.
			if ("DOCUMENTATION-BLOCK" != sType)
					sbXml.Write(" xsi:type=\"DOCUMENTATION-BLOCK\"");


			// A null attribute is left out entirely, while an empty string is still written, as
			// S="".
			if (null != m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}

			// Same rule as for S: T appears only when non-null, and always after S.
			if (null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}

			// The start tag is closed with CRLF even when no children follow, so an element
			// without children still spans two lines.
			sbXml.Write('>','\r','\n');

			// Each item is tested against all eleven types with separate as-casts rather than an
			// else chain. For several types the element name differs from the type name, e.g.
			// MULTI_LANGUAGE_PARAGRAPH goes out as P and ML_FIGURE as FIGURE, and these names must
			// match the ones FromXmlInternal looks for.
			if (null != m_Choice)
			{
				// An item that is null or of none of the eleven types yields null from every cast
				// and writes nothing.
				foreach (object Object in m_Choice)
				{
					MSR_QUERY_P_2 Type0 = Object as MSR_QUERY_P_2;
					if (null != Type0)
						Type0.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");

					MULTI_LANGUAGE_PARAGRAPH Type1 = Object as MULTI_LANGUAGE_PARAGRAPH;
					if (null != Type1)
						Type1.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");

					MULTI_LANGUAGE_VERBATIM Type2 = Object as MULTI_LANGUAGE_VERBATIM;
					if (null != Type2)
						Type2.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");

					LIST Type3 = Object as LIST;
					if (null != Type3)
						Type3.ToXml(sbXml, "LIST", "LIST");

					DEF_LIST Type4 = Object as DEF_LIST;
					if (null != Type4)
						Type4.ToXml(sbXml, "DEF-LIST", "DEF-LIST");

					LABELED_LIST Type5 = Object as LABELED_LIST;
					if (null != Type5)
						Type5.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");

					ML_FORMULA Type6 = Object as ML_FORMULA;
					if (null != Type6)
						Type6.ToXml(sbXml, "FORMULA", "ML-FORMULA");

					ML_FIGURE Type7 = Object as ML_FIGURE;
					if (null != Type7)
						Type7.ToXml(sbXml, "FIGURE", "ML-FIGURE");

					NOTE Type8 = Object as NOTE;
					if (null != Type8)
						Type8.ToXml(sbXml, "NOTE", "NOTE");

					TRACEABLE_TEXT Type9 = Object as TRACEABLE_TEXT;
					if (null != Type9)
						Type9.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");

					STRUCTURED_REQ Type10 = Object as STRUCTURED_REQ;
					if (null != Type10)
						Type10.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
				}
			}

			// The end tag is written without a line break; ToXml adds one.
			sbXml.WriteEndTag(sTag);
		}

        /// <summary>
        /// Parses a complete element from a string; the scanner is created for the root name
        /// DOCUMENTATION-BLOCK and is disposed when parsing ends, even when parsing throws.
        /// </summary>
        public static DOCUMENTATION_BLOCK FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (XmlScanner xmlScanner = new XmlScanner(sXml, "DOCUMENTATION-BLOCK", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded here, so this method does not check a closing tag
				// after the content itself.
				return DOCUMENTATION_BLOCK.FromXmlInternal(xmlScanner, out bScanEndTag);
			}
       	}

        /// <summary>
        /// Expects the scanner to stand just past the opening "&lt;NAME", where the callers in this
        /// file leave it after MoveForward. It reads attributes, then child content, and returns
        /// with the scanner on whatever follows the last child, usually this element's own closing
        /// tag. bScanEndTag is true when the caller must still read that closing tag.
        /// </summary>
        internal static DOCUMENTATION_BLOCK FromXmlInternal(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            DOCUMENTATION_BLOCK Data = new DOCUMENTATION_BLOCK();

			// These flags make a repeated S or T attribute raise ATTRIB_SCANNED_TWICE instead of
			// overwriting the first value.
			bool bScannedS = false;
			bool bScannedT = false;

			// One attribute per pass; the loop ends only at '>' or "/>", and unknown attributes
			// are skipped so each pass moves the scanner forward.
			for (;;)
			{
				xmlScanner.SkipSpace();

				// Two characters are made available so CharAt(0) and CharAt(1) can be read for the
				// name-and-equals test below.
				xmlScanner.ExtendBuffer(2);
				// CurrentAttribute names the attribute being tried and is reset to null once all
				// attributes are read.
				xmlScanner.CurrentAttribute = "S";
				// The test is literal: "S=" with no space before the equals sign; "S =" or a
				// longer name such as "SX=" falls through to SkipAttribute.
				if (xmlScanner.CharAt(0) == 'S' && xmlScanner.CharAt(1) == '=')
				{
					xmlScanner.MoveForward(2);
					if (bScannedS)
						throw new XmlScanException(Error.ATTRIB_SCANNED_TWICE, "S", xmlScanner.LastOffset);
					Data.m_S = xmlScanner.ScanString();
					bScannedS = true;
					continue;
				}

				xmlScanner.CurrentAttribute = "T";
				// T uses the same literal "T=" test; after it is read the pass ends through the
				// else chain rather than a continue, with the same effect.
				if (xmlScanner.CharAt(0) == 'T' && xmlScanner.CharAt(1) == '=')
				{
					xmlScanner.MoveForward(2);
					if (bScannedT)
						throw new XmlScanException(Error.ATTRIB_SCANNED_TWICE, "T", xmlScanner.LastOffset);
					Data.m_T = xmlScanner.ScanString();
					bScannedT = true;
				}
				else if (
					   (xmlScanner.CharAt(0) == '>')
					|| (xmlScanner.CharAt(0) == '/' && xmlScanner.CharAt(1) == '>'))				
				{
					// Leaves the scanner on '>' or '/' so the code below can tell the two tag
					// endings apart.
					break;
				}
				else
				{
					// Skip unknown attribute
					xmlScanner.SkipAttribute();
				}
			}
			xmlScanner.CurrentAttribute = null;

			// A plain '>' means content may follow and the caller must read the closing tag; for
			// "/>" the result of ScanEmptyTagEnd decides.
			bScanEndTag = true;
			if ('>' == xmlScanner.CharAt(0))
			{
				xmlScanner.MoveForward();
			}
			else
			{
				bScanEndTag = xmlScanner.ScanEmptyTagEnd();
			}


			// When bScanEndTag is false nothing more is read, and the returned object keeps a null
			// Choice list.
			if (bScanEndTag)
			{
				// Each pass reads at most one child; the eleven names are tried in fixed order and
				// the first match is taken, so the loop ends at the first position where none of
				// them starts, such as a closing tag.
				for (;;)
				{
					xmlScanner.SkipSpace();

					// oChoice stays null until a name matches, and each later block runs its own
					// test only while it is still null.
					object oChoice = null;

					// Every attempt is bracketed by ElementStackPush and ElementStackPop whether
					// or not the name matches, so the scanner's element stack is back at its
					// earlier depth after each try.
					xmlScanner.ElementStackPush("MSR-QUERY-P-2");
					// The counts come from the name: MSR-QUERY-P-2 has 13 characters, so 15 are
					// buffered for the test, 14 skip "<MSR-QUERY-P-2", 16 are buffered and 15
					// compared for "</MSR-QUERY-P-2", and 15 are skipped before the '>'. Every
					// block below follows the same pattern.
					xmlScanner.ExtendBuffer(15);
					// With short-circuit evaluation, Compare runs only when the first letter
					// already matches.
					if (    xmlScanner.CharAt(0) == '<'
						&& xmlScanner.CharAt(1) == 'M'
						&& xmlScanner.Compare(1, "MSR-QUERY-P-2", -1)
        	            && xmlScanner.SourceRemaining(14))
                    {
						xmlScanner.MoveForward(14);
                        if (null != oChoice)
							throw new XmlScanException(Error.DOUBLE_CHOICE, "MSR-QUERY-P-2", xmlScanner.LastOffset);

						bool bScanEndTagInternal;
                        // The child parser reads its own attributes and content;
                        // bScanEndTagInternal decides whether its closing tag is checked here.
                        oChoice = MSR_QUERY_P_2.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
						if (bScanEndTagInternal)
						{
							xmlScanner.ExtendBuffer(16);
							// Any character mismatch in "</MSR-QUERY-P-2" goes to MismatchEndError
							// with the expected name.
							if (    xmlScanner.CharAt(0) != '<'
								 || xmlScanner.CharAt(1) != '/'
								 || xmlScanner.CharAt(2) != 'M'
								 || xmlScanner.CharAt(3) != 'S'
								 || xmlScanner.CharAt(4) != 'R'
								 || xmlScanner.CharAt(5) != '-'
								 || xmlScanner.CharAt(6) != 'Q'
								 || xmlScanner.CharAt(7) != 'U'
								 || xmlScanner.CharAt(8) != 'E'
								 || xmlScanner.CharAt(9) != 'R'
								 || xmlScanner.CharAt(10) != 'Y'
								 || xmlScanner.CharAt(11) != '-'
								 || xmlScanner.CharAt(12) != 'P'
								 || xmlScanner.CharAt(13) != '-'
								 || xmlScanner.CharAt(14) != '2')
							{
								xmlScanner.MismatchEndError("MSR-QUERY-P-2");
							}

							xmlScanner.MoveForward(15);
							// After the name, a '>' is consumed directly; anything else is left to
							// ScanElementEnd.
							if ('>' == xmlScanner.CharAt(0))
							{
								xmlScanner.MoveForward();
							}
							else
							{
								xmlScanner.ScanElementEnd();
							}
						}
					}
					xmlScanner.ElementStackPop();

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("P");
						xmlScanner.ExtendBuffer(3);
						// P is recognised by "<P" alone, so two characters are checked and
						// skipped; the end-tag check likewise compares only "</P" before the tag
						// end is read.
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'P'
        		            && xmlScanner.SourceRemaining(2))
	                    {
							xmlScanner.MoveForward(2);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "P", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = MULTI_LANGUAGE_PARAGRAPH.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(4);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'P')
								{
									xmlScanner.MismatchEndError("P");
								}

								xmlScanner.MoveForward(3);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("VERBATIM");
						xmlScanner.ExtendBuffer(10);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'V'
							&& xmlScanner.Compare(1, "VERBATIM", -1)
        		            && xmlScanner.SourceRemaining(9))
	                    {
							xmlScanner.MoveForward(9);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "VERBATIM", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = MULTI_LANGUAGE_VERBATIM.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(11);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'V'
									 || xmlScanner.CharAt(3) != 'E'
									 || xmlScanner.CharAt(4) != 'R'
									 || xmlScanner.CharAt(5) != 'B'
									 || xmlScanner.CharAt(6) != 'A'
									 || xmlScanner.CharAt(7) != 'T'
									 || xmlScanner.CharAt(8) != 'I'
									 || xmlScanner.CharAt(9) != 'M')
								{
									xmlScanner.MismatchEndError("VERBATIM");
								}

								xmlScanner.MoveForward(10);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("LIST");
						xmlScanner.ExtendBuffer(6);
						// LIST is tried before LABELED-LIST and both pass the first-letter test on
						// 'L', so only Compare tells them apart.
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'L'
							&& xmlScanner.Compare(1, "LIST", -1)
        		            && xmlScanner.SourceRemaining(5))
	                    {
							xmlScanner.MoveForward(5);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "LIST", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = LIST.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(7);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'L'
									 || xmlScanner.CharAt(3) != 'I'
									 || xmlScanner.CharAt(4) != 'S'
									 || xmlScanner.CharAt(5) != 'T')
								{
									xmlScanner.MismatchEndError("LIST");
								}

								xmlScanner.MoveForward(6);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("DEF-LIST");
						xmlScanner.ExtendBuffer(10);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'D'
							&& xmlScanner.Compare(1, "DEF-LIST", -1)
        		            && xmlScanner.SourceRemaining(9))
	                    {
							xmlScanner.MoveForward(9);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "DEF-LIST", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = DEF_LIST.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(11);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'D'
									 || xmlScanner.CharAt(3) != 'E'
									 || xmlScanner.CharAt(4) != 'F'
									 || xmlScanner.CharAt(5) != '-'
									 || xmlScanner.CharAt(6) != 'L'
									 || xmlScanner.CharAt(7) != 'I'
									 || xmlScanner.CharAt(8) != 'S'
									 || xmlScanner.CharAt(9) != 'T')
								{
									xmlScanner.MismatchEndError("DEF-LIST");
								}

								xmlScanner.MoveForward(10);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("LABELED-LIST");
						xmlScanner.ExtendBuffer(14);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'L'
							&& xmlScanner.Compare(1, "LABELED-LIST", -1)
        		            && xmlScanner.SourceRemaining(13))
	                    {
							xmlScanner.MoveForward(13);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "LABELED-LIST", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = LABELED_LIST.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(15);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'L'
									 || xmlScanner.CharAt(3) != 'A'
									 || xmlScanner.CharAt(4) != 'B'
									 || xmlScanner.CharAt(5) != 'E'
									 || xmlScanner.CharAt(6) != 'L'
									 || xmlScanner.CharAt(7) != 'E'
									 || xmlScanner.CharAt(8) != 'D'
									 || xmlScanner.CharAt(9) != '-'
									 || xmlScanner.CharAt(10) != 'L'
									 || xmlScanner.CharAt(11) != 'I'
									 || xmlScanner.CharAt(12) != 'S'
									 || xmlScanner.CharAt(13) != 'T')
								{
									xmlScanner.MismatchEndError("LABELED-LIST");
								}

								xmlScanner.MoveForward(14);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("FORMULA");
						xmlScanner.ExtendBuffer(9);
						// FORMULA and FIGURE both pass the 'F' test; Compare decides between them.
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'F'
							&& xmlScanner.Compare(1, "FORMULA", -1)
        		            && xmlScanner.SourceRemaining(8))
	                    {
							xmlScanner.MoveForward(8);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "FORMULA", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = ML_FORMULA.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(10);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'F'
									 || xmlScanner.CharAt(3) != 'O'
									 || xmlScanner.CharAt(4) != 'R'
									 || xmlScanner.CharAt(5) != 'M'
									 || xmlScanner.CharAt(6) != 'U'
									 || xmlScanner.CharAt(7) != 'L'
									 || xmlScanner.CharAt(8) != 'A')
								{
									xmlScanner.MismatchEndError("FORMULA");
								}

								xmlScanner.MoveForward(9);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("FIGURE");
						xmlScanner.ExtendBuffer(8);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'F'
							&& xmlScanner.Compare(1, "FIGURE", -1)
        		            && xmlScanner.SourceRemaining(7))
	                    {
							xmlScanner.MoveForward(7);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "FIGURE", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = ML_FIGURE.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(9);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'F'
									 || xmlScanner.CharAt(3) != 'I'
									 || xmlScanner.CharAt(4) != 'G'
									 || xmlScanner.CharAt(5) != 'U'
									 || xmlScanner.CharAt(6) != 'R'
									 || xmlScanner.CharAt(7) != 'E')
								{
									xmlScanner.MismatchEndError("FIGURE");
								}

								xmlScanner.MoveForward(8);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("NOTE");
						xmlScanner.ExtendBuffer(6);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'N'
							&& xmlScanner.Compare(1, "NOTE", -1)
        		            && xmlScanner.SourceRemaining(5))
	                    {
							xmlScanner.MoveForward(5);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "NOTE", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = NOTE.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(7);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'N'
									 || xmlScanner.CharAt(3) != 'O'
									 || xmlScanner.CharAt(4) != 'T'
									 || xmlScanner.CharAt(5) != 'E')
								{
									xmlScanner.MismatchEndError("NOTE");
								}

								xmlScanner.MoveForward(6);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("TRACE");
						xmlScanner.ExtendBuffer(7);
						// The element name TRACE maps to TRACEABLE_TEXT, the same pairing
						// ToXmlInternal writes for that type.
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'T'
							&& xmlScanner.Compare(1, "TRACE", -1)
        		            && xmlScanner.SourceRemaining(6))
	                    {
							xmlScanner.MoveForward(6);
							if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "TRACE", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = TRACEABLE_TEXT.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(8);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'T'
									 || xmlScanner.CharAt(3) != 'R'
									 || xmlScanner.CharAt(4) != 'A'
									 || xmlScanner.CharAt(5) != 'C'
	                                 || xmlScanner.CharAt(6) != 'E')
								{
									xmlScanner.MismatchEndError("TRACE");
								}

								xmlScanner.MoveForward(7);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					if (null == oChoice)
					{
						xmlScanner.ElementStackPush("STRUCTURED-REQ");
						xmlScanner.ExtendBuffer(16);
						if (    xmlScanner.CharAt(0) == '<'
							&& xmlScanner.CharAt(1) == 'S'
							&& xmlScanner.Compare(1, "STRUCTURED-REQ", -1)
        		            && xmlScanner.SourceRemaining(15))
	                    {
							xmlScanner.MoveForward(15);
	                        if (null != oChoice)
								throw new XmlScanException(Error.DOUBLE_CHOICE, "STRUCTURED-REQ", xmlScanner.LastOffset);

							bool bScanEndTagInternal;
	                        oChoice = STRUCTURED_REQ.FromXmlInternal(xmlScanner, out bScanEndTagInternal);
							if (bScanEndTagInternal)
							{
								xmlScanner.ExtendBuffer(17);
								if (    xmlScanner.CharAt(0) != '<'
									 || xmlScanner.CharAt(1) != '/'
									 || xmlScanner.CharAt(2) != 'S'
									 || xmlScanner.CharAt(3) != 'T'
									 || xmlScanner.CharAt(4) != 'R'
									 || xmlScanner.CharAt(5) != 'U'
									 || xmlScanner.CharAt(6) != 'C'
									 || xmlScanner.CharAt(7) != 'T'
									 || xmlScanner.CharAt(8) != 'U'
									 || xmlScanner.CharAt(9) != 'R'
									 || xmlScanner.CharAt(10) != 'E'
									 || xmlScanner.CharAt(11) != 'D'
									 || xmlScanner.CharAt(12) != '-'
									 || xmlScanner.CharAt(13) != 'R'
									 || xmlScanner.CharAt(14) != 'E'
	                                 || xmlScanner.CharAt(15) != 'Q')
								{
									xmlScanner.MismatchEndError("STRUCTURED-REQ");
								}

								xmlScanner.MoveForward(16);
								if ('>' == xmlScanner.CharAt(0))
								{
									xmlScanner.MoveForward();
								}
								else
								{
									xmlScanner.ScanElementEnd();
								}
							}
						}
						xmlScanner.ElementStackPop();
					}

					
					// No name matched at this position, so content parsing ends and the scanner
					// stays there for the caller.
					if (null == oChoice)
                        break;

					// The list is created lazily, so an element with no recognised children
					// returns a null Choice rather than an empty list.
					if(null == Data.m_Choice)
						Data.m_Choice = new List<object>();

					Data.m_Choice.Add(oChoice);
				}

				// TrimExcess drops spare capacity once the final count is known.
				if (null != Data.m_Choice)
					Data.m_Choice.TrimExcess();

				// Whitespace after the content is skipped, as in the branch below, so the caller
				// finds the scanner on the next markup.
				xmlScanner.SkipSpace();
				
			}
			else
			{
				xmlScanner.SkipSpace();
			}

            // Data holds S, T and the children read; attributes absent from the input stay null.
            return Data;
        }
    }
}
