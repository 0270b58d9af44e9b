/*
 * Converts a DIAGNOSTIC-EVENT-REF-CONDITIONAL XML element to an object with two optional children,
 * and back. ToXml writes the opening tag with optional S and T attributes, has each non-null child
 * write itself through its own ToXml, then writes the closing tag. FromXml wraps a string in an
 * XmlStreamScanner, and FromXmlStream reads the attributes in any order, then the children in a
 * fixed order, DIAGNOSTIC-EVENT-REF before VARIATION-POINT. Serializing and parsing both call
 * Configuration.SetCodepageUTF16 first. While parsing, the current child name is tracked through
 * the scanner's shared _tagsStack and _scanTagCounter.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_REF_CONDITIONAL : ARObjectBase
	{
		// Member variables.

		protected DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		// Properties.

		public ValreRex.ASLL.DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
		{
			get { return this.m_DIAGNOSTIC_EVENT_REF; }
			set { this.m_DIAGNOSTIC_EVENT_REF = value;}
		}

		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value;}
		}

		// Methods.

		public override void ToXml(
			ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Called at every public entry point, serializing and parsing alike, before the stream
			// is touched.
			Configuration.SetCodepageUTF16();

			this.objXmlWithAttributes(
				sbXml,
				sTag,
				sType);
			
			// Ends the element's line. Children are written through their ToXml, so each nested
			// element also ends with this line break.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the whole element: the opening tag, each non-null child, then the closing tag.
		/// When both children are null, the opening tag is followed directly by the closing tag.
		/// </summary>
		internal void objXmlWithAttributes(
			ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Opening tag.

			int iPointerTotalLength =
				5 + sTag.Length +
				5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
				5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
				32 + 12;

			// Reserves an upper-bound length in one step: fixed slack per part plus 8 per
			// character of each string value. For example, a 10-character tag with a 3-character S
			// and a null T gives 5+10+5+24+5+0+32+12 = 93.
			sbXml.ExtendBufferAsNeeded((uint)iPointerTotalLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when sType differs from this class's own type name.
			if (sType !=
				"DIAGNOSTIC-EVENT-REF-CONDITIONAL")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-REF-CONDITIONAL\"");
			}

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				// Attribute values go through WriteEscapedString, while the tag name and fixed
				// text are written as they are.
				sbXml.WriteEscapedString(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.Write('"');
			}
			// Children go on the lines after the opening tag rather than on the same line.
			sbXml.Write('>', '\r', '\n');

			// Nested tags.

			if (m_DIAGNOSTIC_EVENT_REF != null)
			{
				// The expected type passed here equals the type name that the child class compares
				// against, so the child writes no xsi:type.
				m_DIAGNOSTIC_EVENT_REF.ToXml(
					sbXml,
					"DIAGNOSTIC-EVENT-REF",
					"DIAGNOSTIC-EVENT-REF-CONDITIONALDIAGNOSTIC-EVENT-REF");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(
					sbXml,
					"VARIATION-POINT",
					"VARIATION-POINT");
			}

			// Closing tag.

			sbXml.WriteXmlTagWithoutAttributes(sTag);
		}

		/// <summary>
		/// Parses a string whose root is this element. The scanner is disposed when parsing ends,
		/// and the end-tag flag is discarded.
		/// </summary>
		public static DIAGNOSTIC_EVENT_REF_CONDITIONAL FromXml(
			string sXml)
		{
			Configuration.SetCodepageUTF16();

			using (var scan =
				new global::Native.XmlStreamScanner(
					sXml,
					"DIAGNOSTIC-EVENT-REF-CONDITIONAL",
					false))
			{
				bool bScanEndTag;
				return
					DIAGNOSTIC_EVENT_REF_CONDITIONAL.FromXmlStream(
						scan,
						out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name in the opening tag. The element's own
		/// closing tag is left for the caller, which checks it when bScanEndTag is true, as this
		/// method does for its children below.
		/// </summary>
		internal static unsafe DIAGNOSTIC_EVENT_REF_CONDITIONAL FromXmlStream(
			global::Native.XmlStreamScanner scan,
			out bool bScanEndTag)
		{
			var data =
				new ValreRex.ASLL.DIAGNOSTIC_EVENT_REF_CONDITIONAL();

			// Attributes.

			bool bS = false;
			bool bT = false;

			// zero or more attributes
			while (true)
			{
				// Each pass tries the known attributes and continues after a match, so attributes
				// may appear in any order. A repeated one throws DuplicateEntityAttribute, and an
				// unknown one is skipped.
				scan.SkipCommentsAndWhitespace();

				// Ensures enough characters after the cursor for the 32-bit reads that follow.
				scan.ExtendBufferAsNeeded(2);
				scan.sAttribute = "S";
				// Reads two characters at once as one uint and compares them with a constant. On a
				// match the cursor skips both characters and ScanString reads the value.
				if (*(uint*)(scan.pStream + scan.i) ==
					3997779u)
				{
					scan.i += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"S",
							scan.sDebugInfo);
					}
					data.m_S = scan.ScanString();
					bS = true;
					continue;
				}

				scan.sAttribute = "T";
				if (*(uint*)(scan.pStream + scan.i) ==
					3997780u)
				{
					scan.i += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
							ValreRex.Xml.Helper.Error.DuplicateEntityAttribute,
							"T",
							scan.sDebugInfo);
					}
					data.m_T = scan.ScanString();
					bT = true;
					continue;
				}

				// End of the opening tag, otherwise skip the unknown attribute.

				if (scan.pStream[scan.i] == '>' ||
					scan.pStream[scan.i] == '/' &&
					scan.pStream[scan.i + 1] == '>')
				{
					break;
				}
				scan.SkipAttribute();
			}

			// Cleared once attribute scanning is over.
			scan.sAttribute = null;

			// Opening tag closing symbol or self closing tag.

			bScanEndTag = true;
			// '>' means content follows and the cursor moves past it. Otherwise ScanUpToCloseTag
			// handles the rest of the tag, and its result decides whether children are read.
			if (scan.pStream[scan.i] == '>')
			{
				scan.i++;
			}
			else
			{
				bScanEndTag = scan.ScanUpToCloseTag();
			}

			if (bScanEndTag)
			{
				// Nested tags.

				scan.SkipCommentsAndWhitespace();
				// Pushes the expected child name for the duration of the attempt. The counter is
				// decremented afterwards whether or not the child was found.
				scan._scanTagCounter++;
				scan._tagsStack[scan._scanTagCounter] = "DIAGNOSTIC-EVENT-REF";
				scan.ExtendBufferAsNeeded(22);
				// Matches '<' and the first letter, then compares five overlapping 64-bit reads
				// with constants. Any difference makes the OR non-zero, so an absent child leaves
				// the stream untouched and the field stays null.
				if (scan.pStream[scan.i] == '<' &&
					scan.pStream[scan.i + 1] == 'D' &&
					((*(long*)(scan.pStream + scan.i + 1) -
					19985002524115012L) |
					(*(long*)(scan.pStream + scan.i + 5) -
					23644254531158094L) |
					(*(long*)(scan.pStream + scan.i + 9) -
					19421966670954569L) |
					(*(long*)(scan.pStream + scan.i + 13) -
					23644233055666262L) |
					(*(long*)(scan.pStream + scan.i + 17) -
					19703544727863341L)) == 0L &&
					scan.ExtendBufferIfNeeded(21u))
				{
					// Skips '<' and the name, so the child's FromXmlStream starts at its
					// attributes.
					scan.i += 21;
					bool bScanEndTagTemp;
					data.m_DIAGNOSTIC_EVENT_REF =
						ValreRex.ASLL.DIAGNOSTIC_EVENT_REF_CONDITIONALDIAGNOSTIC_EVENT_REF.FromXmlStream(
							scan,
							out bScanEndTagTemp);
					// The child left its closing tag unread, so it is checked here. One uint
					// compare covers the first two characters, and the same five comparisons
					// follow, shifted by one. Any mismatch ends in ThrowCloseTagMismatch.
					if (bScanEndTagTemp)
					{
						scan.ExtendBufferAsNeeded(23);
						if (((long)(*(uint*)(scan.pStream + scan.i) -
							3080252u) |
							(*(long*)(scan.pStream + scan.i + 2) -
							19985002524115012L) |
							(*(long*)(scan.pStream + scan.i + 6) -
							23644254531158094L) |
							(*(long*)(scan.pStream + scan.i + 10) -
							19421966670954569L) |
							(*(long*)(scan.pStream + scan.i + 14) -
							23644233055666262L) |
							(*(long*)(scan.pStream + scan.i + 18) -
							19703544727863341L)) != 0L)
						{
							scan.ThrowCloseTagMismatch(
								"DIAGNOSTIC-EVENT-REF");
						}
						// Skips the closing-tag prefix and name. A '>' right after is consumed;
						// otherwise ScanCloseTagEnd handles the rest of the tag.
						scan.i += 22;
						if (scan.pStream[scan.i] == '>')
						{
							scan.i++;
						}
						else
						{
							scan.ScanCloseTagEnd();
						}
					}
				}
				scan._scanTagCounter--;
				scan.SkipCommentsAndWhitespace();

				scan._scanTagCounter++;
				scan._tagsStack[scan._scanTagCounter] = "VARIATION-POINT";
				scan.ExtendBufferAsNeeded(17);
				// Same pattern for VARIATION-POINT, with three 64-bit reads, one 32-bit read and a
				// final single character.
				if (scan.pStream[scan.i] == '<' &&
					scan.pStream[scan.i + 1] == 'V' &&
					((*(long*)(scan.pStream + scan.i + 1) -
					20548025491456086L) |
					(*(long*)(scan.pStream + scan.i + 5) -
					22236836698259521L) |
					(*(long*)(scan.pStream + scan.i + 9) -
					22236866760474702L) |
					(long)(*(uint*)(scan.pStream + scan.i + 13) -
					5111881u) |
					(long)(uint)(scan.pStream[scan.i + 15] - 'T')) == 0L &&
					scan.ExtendBufferIfNeeded(16u))
				{
					scan.i += 16;
					bool bScanEndTagTemp;
					data.m_VARIATION_POINT =
						ValreRex.ASLL.VARIATION_POINT.FromXmlStream(
							scan,
							out bScanEndTagTemp);
					if (bScanEndTagTemp)
					{
						scan.ExtendBufferAsNeeded(18);
						if (((long)(*(uint*)(scan.pStream + scan.i) -
							3080252u) |
							(*(long*)(scan.pStream + scan.i + 2) -
							20548025491456086L) |
							(*(long*)(scan.pStream + scan.i + 6) -
							22236836698259521L) |
							(*(long*)(scan.pStream + scan.i + 10) -
							22236866760474702L) |
							(long)(*(uint*)(scan.pStream + scan.i + 14) -
							5111881u) |
							(long)(uint)(scan.pStream[scan.i + 16] - 'T')) != 0L)
						{
							scan.ThrowCloseTagMismatch(
								"VARIATION-POINT");
						}
						scan.i += 17;
						if (scan.pStream[scan.i] == '>')
						{
							scan.i++;
						}
						else
						{
							scan.ScanCloseTagEnd();
						}
					}
				}
				scan._scanTagCounter--;
				scan.SkipCommentsAndWhitespace();
			}
			else
			{
				// If self closing tag, skip whatever whitespace there is after '/>'.
				scan.SkipCommentsAndWhitespace();
			}

			// Any child missing from the stream leaves its field null.
			return data;
		}
	}
}
