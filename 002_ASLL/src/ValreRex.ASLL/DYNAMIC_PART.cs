/*
 * Reads and writes the DYNAMIC-PART XML element. Writing runs from ToXml into ToXmlBlock, which
 * emits the start tag with optional S and T attributes and an optional xsi:type marker, then each
 * non-null child in a fixed order, then the end tag. Reading runs from the string FromXml into the
 * scanner overload. That overload loops over attributes, then matches the three optional children
 * in the same fixed order. It hands the shared scanner to each child's reader, so the cursor s.i
 * advances across the whole input. A child that is absent leaves its field null, and a later write
 * skips it.
 */
using ValreRex.Xml.Dialects.File_DYNAMIC_PART;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class @DYNAMIC_PART : ARObjectBase 
	{
		/// <summary>
		/// Each child field stays null when its element was not read or not set; ToXmlBlock writes
		/// only the non-null ones.
		/// </summary>
		protected @DYNAMIC_PARTSEGMENT_POSITIONS	m_SEGMENT_POSITIONS;
		protected @DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES	m_DYNAMIC_PART_ALTERNATIVES;
		protected @VARIATION_POINT	m_VARIATION_POINT;

		public @DYNAMIC_PARTSEGMENT_POSITIONS SEGMENT_POSITIONS 
		{
			get { return m_SEGMENT_POSITIONS; } 
			set { m_SEGMENT_POSITIONS = value; }
		}
		public @DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES DYNAMIC_PART_ALTERNATIVES 
		{
			get { return m_DYNAMIC_PART_ALTERNATIVES; } 
			set { m_DYNAMIC_PART_ALTERNATIVES = value; }
		}
		public @VARIATION_POINT VARIATION_POINT 
		{
			get { return m_VARIATION_POINT; } 
			set { m_VARIATION_POINT = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            debug.trace();

            // The block is followed by a line break here, so nested callers that use ToXmlBlock
            // directly get no trailing line break.
            ToXmlBlock(sbXml, sTag, sType);

            sbXml.write('\r', '\n');
        }

		internal void ToXmlBlock(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This value is derived from the tag length and the lengths of m_S and m_T. Each of
			// those lengths counts eight times, and fixed amounts are added. For example, with
			// sTag "DYNAMIC-PART" (12 characters), m_S null and m_T of length 3, the sum is
			// 5+12+5+0+5+24+12+12 = 75.
			uint ix_1 = 
				(uint) (5
	 + sTag.Length
	 + 5
	 + (m_S != null ? m_S.Length*8 : 0)
	 + 5
	 + (m_T != null ? m_T.Length*8 : 0)
	 + 12
	 + 12
	);

			sbXml.writeblockbegin(ix_1); // begin of xml block writing ...

			sbXml.write('<'); sbXml.write(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// DYNAMIC-PART, for example when this object sits under a tag declared for another
			// type.
			if(sType != @"DYNAMIC-PART") { // is polymorpic object
				sbXml.write(@" xsi:type=""DYNAMIC-PART""");
			}

			if(m_S != null) { 
				sbXml.write(@" S="""); sbXml.writeescaped(m_S); sbXml.write('"'); 
			}
			if(m_T != null) { 
				sbXml.write(@" T="""); sbXml.writeescaped(m_T); sbXml.write('"'); 
			}

			sbXml.write('>', '\r', '\n');

			if(m_SEGMENT_POSITIONS != null) 			{
				m_SEGMENT_POSITIONS.ToXml(sbXml, "SEGMENT-POSITIONS");
			}
			if(m_DYNAMIC_PART_ALTERNATIVES != null) 			{
				m_DYNAMIC_PART_ALTERNATIVES.ToXml(sbXml, "DYNAMIC-PART-ALTERNATIVES");
			}
			if(m_VARIATION_POINT != null) 			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			sbXml.writeblockend(sTag);
		}

		public static @DYNAMIC_PART FromXml(string sXml)
		{	
			debug.trace();

			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DYNAMIC-PART", false))
			{
				// The end-tag flag is not needed at the top level, so it is dropped.
				bool bScanEndTag; return FromXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static @DYNAMIC_PART FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{	
			@DYNAMIC_PART sct = new @DYNAMIC_PART();

			// These flags make a second S or T attribute throw ErrorDuplicateXmlAttribute instead
			// of overwriting the first value.
			bool bt_S = false;
			bool bt_T = false;

			// Each pass tries S, then T, then stops at '>' or '/>'. Any other attribute is
			// skipped, so the loop ends only at the end of the start tag.
			while(true) {

				s.checknamespace();

				s.checkfreespace(2);

				//	Attribute S

				s.name = @"S";

				// The characters at s.i are compared with a fixed constant. On a match the cursor
				// moves past them and m_string reads the value.
				if(*(uint*)(s.pXml + s.i) == (uint) 3997779) { 

					s.i += 2;

					if(bt_S) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "S", s.sXml); }

					sct.m_S = s.m_string();
					bt_S = true;

				} else {

					//	Attribute T

					s.name = @"T";

					if(*(uint*)(s.pXml + s.i) == (uint) 3997780) { 

						s.i += 2;

						if(bt_T) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "T", s.sXml); }

						sct.m_T = s.m_string();
						bt_T = true;

					} else {
						if(s.pXml[s.i] == '>' || (s.pXml[s.i] == '/' && s.pXml[s.i + 1] == '>')) { 
							break;
						}
						s.skipunknownattribute();
					}
				}
			}

			// The attribute name is cleared once attribute scanning is over.
			s.name = null;

			bScanEndTag = true;

			// After '>' the element has content to read. Otherwise readssuffix decides whether an
			// end tag still follows.
			if(s.pXml[s.i] == '>') { s.i++; } else { bScanEndTag = s.readssuffix(); }

				if(bScanEndTag) {
					s.checknamespace();

					// The nesting level is raised and the expected child name is recorded before
					// the match, and lowered again afterwards. Each child is therefore checked at
					// its own level.
					s.recnestinglevel++; s.sStruct[s.recnestinglevel] = @"SEGMENT-POSITIONS";

					s.checkfreespace(19);

	// The opening tag is compared with fixed constants and checked by checkstructnameEQ. If it
	// does not match, the child is treated as absent and reading moves on to the next child. A
	// child that appears out of this order is not matched here.
	if(*(ushort*)(s.pXml + s.i) == 60 && *(ushort*)(s.pXml + s.i + 1) == 83 &&  ((*(long*)(s.pXml + s.i + 1) - 21673878153920595L) | 
        (*(long*)(s.pXml + s.i + 5) - 12666734734344261L) | 
        (*(long*)(s.pXml + s.i + 9) - 20548029787340880L) | 
        (*(long*)(s.pXml + s.i + 13) - 21955387490631764L) | 
        (long) (*(ushort*)(s.pXml + s.i + 17) - 83)) == 0L && s.checkstructnameEQ(18)) {
						s.i += 18;

						// The child reader reports through b_SEGMENT_POSITIONS whether a closing
						// tag must be consumed.
						bool b_SEGMENT_POSITIONS; sct.m_SEGMENT_POSITIONS = @DYNAMIC_PARTSEGMENT_POSITIONS.ReadElement(s, out b_SEGMENT_POSITIONS);

						if(b_SEGMENT_POSITIONS) {
							s.checkfreespace(20);

							// If the following characters differ from the expected closing tag,
							// name_end is called with the child's name.
							if(((long) (*(uint*)(s.pXml + s.i) - 3080252u) | (*(long*)(s.pXml + s.i + 2) - 21673878153920595L) | 
(*(long*)(s.pXml + s.i + 6) - 12666734734344261L) | 
(*(long*)(s.pXml + s.i + 10) - 20548029787340880L) | 
(*(long*)(s.pXml + s.i + 14) - 21955387490631764L) | 
(long) (*(ushort*)(s.pXml + s.i + 18) - 83)) != 0L) {

								s.name_end("SEGMENT-POSITIONS");
							}
							s.i += 19;

							if(*(ushort*)(s.pXml + s.i) == 62) { s.i++; } else { s.skipssuffix(); }
						}
					}

					// Each later child repeats the same pattern: lower the level, raise it for the
					// next name, match the opening tag, read, then consume the closing tag.
					s.recnestinglevel--;
					s.checknamespace();
					s.recnestinglevel++; s.sStruct[s.recnestinglevel] = @"DYNAMIC-PART-ALTERNATIVES";

					s.checkfreespace(27);

	if(*(ushort*)(s.pXml + s.i) == 60 && *(ushort*)(s.pXml + s.i + 1) == 68 &&  ((*(long*)(s.pXml + s.i + 1) - 18296208499474500L) | 
        (*(long*)(s.pXml + s.i + 5) - 12666661719572557L) | 
        (*(long*)(s.pXml + s.i + 9) - 23644250235273296L) | 
        (*(long*)(s.pXml + s.i + 13) - 23644224465469485L) | 
        (*(long*)(s.pXml + s.i + 17) - 18296208499015749L) | 
        (*(long*)(s.pXml + s.i + 21) - 19422142765006932L) | 
        (long) (*(ushort*)(s.pXml + s.i + 25) - 83)) == 0L && s.checkstructnameEQ(26)) {
						s.i += 26;

						bool b_DYNAMIC_PART_ALTERNATIVES; sct.m_DYNAMIC_PART_ALTERNATIVES = @DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES.ReadElement(s, out b_DYNAMIC_PART_ALTERNATIVES);

						if(b_DYNAMIC_PART_ALTERNATIVES) {
							s.checkfreespace(28);

							if(((long) (*(uint*)(s.pXml + s.i) - 3080252u) | (*(long*)(s.pXml + s.i + 2) - 18296208499474500L) | 
(*(long*)(s.pXml + s.i + 6) - 12666661719572557L) | 
(*(long*)(s.pXml + s.i + 10) - 23644250235273296L) | 
(*(long*)(s.pXml + s.i + 14) - 23644224465469485L) | 
(*(long*)(s.pXml + s.i + 18) - 18296208499015749L) | 
(*(long*)(s.pXml + s.i + 22) - 19422142765006932L) | 
(long) (*(ushort*)(s.pXml + s.i + 26) - 83)) != 0L) {

								s.name_end("DYNAMIC-PART-ALTERNATIVES");
							}
							s.i += 27;

							if(*(ushort*)(s.pXml + s.i) == 62) { s.i++; } else { s.skipssuffix(); }
						}
					}

					s.recnestinglevel--;
					s.checknamespace();
					s.recnestinglevel++; s.sStruct[s.recnestinglevel] = @"VARIATION-POINT";

					s.checkfreespace(17);

	if(*(ushort*)(s.pXml + s.i) == 60 && *(ushort*)(s.pXml + s.i + 1) == 86 &&  ((*(long*)(s.pXml + s.i + 1) - 20548025491456086L) | 
        (*(long*)(s.pXml + s.i + 5) - 22236836698259521L) | 
        (*(long*)(s.pXml + s.i + 9) - 22236866760474702L) | 
        (long) (*(uint*)(s.pXml + s.i + 13) - 5111881u) | 
        (long) (*(ushort*)(s.pXml + s.i + 15) - 84)) == 0L && s.checkstructnameEQ(16)) {
						s.i += 16;

						// VARIATION-POINT is read through its own FromXml overload, unlike the
						// other two children, which use ReadElement.
						bool b_VARIATION_POINT; sct.m_VARIATION_POINT = @VARIATION_POINT.FromXml(s, out b_VARIATION_POINT);

						if(b_VARIATION_POINT) {
							s.checkfreespace(18);

							if(((long) (*(uint*)(s.pXml + s.i) - 3080252u) | (*(long*)(s.pXml + s.i + 2) - 20548025491456086L) | 
(*(long*)(s.pXml + s.i + 6) - 22236836698259521L) | 
(*(long*)(s.pXml + s.i + 10) - 22236866760474702L) | 
(long) (*(uint*)(s.pXml + s.i + 14) - 5111881u) | 
(long) (*(ushort*)(s.pXml + s.i + 16) - 84)) != 0L) {

								s.name_end("VARIATION-POINT");
							}
							s.i += 17;

							if(*(ushort*)(s.pXml + s.i) == 62) { s.i++; } else { s.skipssuffix(); }
						}
					}

					s.recnestinglevel--;
					s.checknamespace();
				} else {

	s.checknamespace();
}

			// The object is returned with only the attributes and children that were found; the
			// rest stay null.
			return sct;
		}

	}
}
