/*
 * Writes and reads one NV-DATA-PORT-ANNOTATION element with two optional attributes, S and T, and
 * up to four optional child elements kept in this class's fields. ToXml writes the start tag and
 * its attributes, then each non-null child in the fixed order LABEL, ANNOTATION-ORIGIN,
 * ANNOTATION-TEXT, VARIABLE-REF, then the end tag. The public FromXml wraps the text in an
 * XmlHelper scanner and passes it to the internal FromXml. That method reads the attributes, then
 * tests for each child's start tag once, in the same order, and hands each match to the child
 * type's own FromXml. Tag tests compare raw UTF-16 chars through pointers at m_iPos, so every
 * child parser shares the scanner's position and tag stack.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_DATA_PORT_ANNOTATION;
using System;
using ValreRex.Xml.Helper;


using ValreRex.ASLL;



namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;


	using ValreRex.ASLL;
	
	public partial class NV_DATA_PORT_ANNOTATION : ARObjectBase
	{
	/// <summary>
	/// Each child field stays null when its element is absent. _ToXml writes only the non-null
	/// ones, and FromXml sets one only when its start tag is found.
	/// </summary>
	protected MULTILANGUAGE_LONG_NAME	m_LABEL = null;
	protected STRING	m_ANNOTATION_ORIGIN = null;
	protected DOCUMENTATION_BLOCK	m_ANNOTATION_TEXT = null;
	protected NV_DATA_PORT_ANNOTATIONVARIABLE_REF	m_VARIABLE_REF = null;
	
		
		public MULTILANGUAGE_LONG_NAME LABEL
		{
			get {return m_LABEL;}
			set {m_LABEL = value;}
		}

		public STRING ANNOTATION_ORIGIN
		{
			get {return m_ANNOTATION_ORIGIN;}
			set {m_ANNOTATION_ORIGIN = value;}
		}

		public DOCUMENTATION_BLOCK ANNOTATION_TEXT
		{
			get {return m_ANNOTATION_TEXT;}
			set {m_ANNOTATION_TEXT = value;}
		}

		public NV_DATA_PORT_ANNOTATIONVARIABLE_REF VARIABLE_REF
		{
			get {return m_VARIABLE_REF;}
			set {m_VARIABLE_REF = value;}
		}




		/// <summary>
		/// Calls GenericObject.AddAttr, then writes the element and ends it with a CRLF, so each
		/// element written this way ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			GenericObject.AddAttr();
			_ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// Writes the element with no trailing line break. sTag is the element name to write, and
		/// sType is the type the caller expects, which decides whether an xsi:type attribute is
		/// needed.
		/// </summary>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // Capacity estimate for the start tag: 5 plus the tag length, then 5 plus 8 per char
            // for each attribute, then fixed room for xsi:type and line ends. For a 10-char tag
            // with S null and a 3-char T, this gives 15 + 5 + 29 + 23 + 12 = 84.
            int  iSizeBegin =	
				(5 + (int)sTag.Length) +	// <	tag	>
				(5 + ((m_S != null ? (int)m_S.Length : 0 )) * (8)) +	// attr S = "value"
				(5 + ((m_T != null ? (int)m_T.Length : 0 )) * (8)) +	// attr T = "value"
				(23) +	// attr xsi:type="NV-DATA-PORT-ANNOTATION
				(12)		//	EOL
			;

		sbXml.SetCapacity((uint)iSizeBegin);
			
		// Output opening Tag
			sbXml.Add('<');
			sbXml.Add(sTag);


		// xsi:type is written only when the caller's expected type differs, so an element written
		// under its own type name carries no xsi:type.
		if (sType != "NV-DATA-PORT-ANNOTATION")
			sbXml.Add(" xsi:type=\"NV-DATA-PORT-ANNOTATION\"");

			
			// S and T are written only when set, and their values go through xhAdd rather than the
			// plain Add used for fixed text.
			if (m_S != null) {
				sbXml.Add(" S=\"");
				sbXml.xhAdd(m_S);
				sbXml.Add('\"');

			}
			
			if (m_T != null) {
				sbXml.Add(" T=\"");
				sbXml.xhAdd(m_T);
				sbXml.Add('\"');

			}
			
			sbXml.Add('>', '\r','\n');

		// Level 1

		// LABEL (MULTILANGUAGE-LONG-NAME)
		// complex data type output:
		if (m_LABEL != null) {
			// Children are written in the same order FromXml tests for them. A child placed ahead
			// of one that precedes it in this order would not be read back.
			m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
		}

		// Level 1

		// ANNOTATION-ORIGIN (STRING)
		// complex data type output:
		if (m_ANNOTATION_ORIGIN != null) {
			m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
		}

		// Level 1

		// ANNOTATION-TEXT (DOCUMENTATION-BLOCK)
		// complex data type output:
		if (m_ANNOTATION_TEXT != null) {
			m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
		}

		// Level 1

		// VARIABLE-REF (NV-DATA-PORT-ANNOTATIONVARIABLE-REF)
		// complex data type output:
		if (m_VARIABLE_REF != null) {
			m_VARIABLE_REF.ToXml(sbXml, "VARIABLE-REF", "NV-DATA-PORT-ANNOTATIONVARIABLE-REF");
		}

            // AddEndTag closes the element with the same sTag used for the start tag.
            sbXml.AddEndTag(sTag);
		
		}
		
		/// <summary>
		/// Parses a whole string whose element is expected to be NV-DATA-PORT-ANNOTATION. The using
		/// block disposes the scanner once parsing returns, and the end-tag flag from the internal
		/// parser is discarded.
		/// </summary>
		public static NV_DATA_PORT_ANNOTATION FromXml(string sXml)
		{
			GenericObject.AddAttr();

			using (XmlHelper s = new XmlHelper(sXml,"NV-DATA-PORT-ANNOTATION", false))
			{
				bool bScanEndTag;

				return FromXml(s,out bScanEndTag);
			}

		}

		/// <summary>
		/// Expects the scanner to sit right after the element name, which is where this method
		/// itself leaves it before calling each child's FromXml. It does not consume its own end
		/// tag; bScanEndTag tells the caller whether that end tag is still to be matched.
		/// </summary>
		internal unsafe static NV_DATA_PORT_ANNOTATION FromXml(XmlHelper s, out bool bScanEndTag)
		{
			NV_DATA_PORT_ANNOTATION result = new NV_DATA_PORT_ANNOTATION();

			// These flags make a repeated S or T throw instead of overwriting the first value.
			bool bHasS = false;
			bool bHasT = false;

			// Each pass tries S, then T, then the end of the start tag. Anything else is skipped,
			// so the loop runs until '>' or '/>' is reached.
			while (true)
			{
				s.ScanOTag();
				
				// scan Attribute "S" - Optional
				s.ScanLen(2);
				s.iStr = "S";
				// Reads two UTF-16 chars as one uint. On a little-endian machine the char at
				// m_iPos fills the low 16 bits, so this matches "S=" in one comparison. An
				// attribute such as "SX" fails here, because the second char must be '='.
				if ((	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == (('S') | ((uint)('=') << (8 * sizeof(char))))) {

					s.m_iPos += 2;
					
					
					// A second S in the same start tag throws BadComplexData with the current line
					// number.
					if (bHasS) throw new XmlScanException(Error.BadComplexData, "S", s.m_iLine);

	result.m_S = s._sScanQuotedString();

		bHasS = true;

				} // point if attr S
				else
				{
				// scan Attribute "T" - Optional
				
				s.iStr = "T";
				// The same two-char test, this time for "T=".
				if ((	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == (('T') | ((uint)('=') << (8 * sizeof(char))))) {

					s.m_iPos += 2;
					
					
					if (bHasT) throw new XmlScanException(Error.BadComplexData, "T", s.m_iLine);

	result.m_T = s._sScanQuotedString();

		bHasT = true;

				} // point if attr T
				else
				{
				// Either '>' alone, or '/' followed by '>', ends the attribute list. Both cases
				// leave m_iPos on the first of these chars.
				if (	(	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ((int)'>')	 ||
					(	((*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('/')) &&
						(	*(ushort*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	) == ((int)'>'))
					)
					{
						break;
					}
		
				// Any other attribute goes to _SkipBadAttribute, and the loop tries again at
				// whatever follows.
				s._SkipBadAttribute();
				}
				}

			}// Done parsing while loop
			
			// iStr held the name of the attribute being tried; it is cleared once the attribute
			// list is done.
			s.iStr = null;

			// True means the element has a body and an end tag that the caller must still match. A
			// bare '>' keeps it true; for any other ending, such as '/>', _ScanRestOfTag decides.
			bScanEndTag = true;
			
			if ((	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('>'))
			{
				s.m_iPos ++;
			}
			else
			{
				bScanEndTag = s._ScanRestOfTag();
			}


			// Children are read only when the start tag left a body open. Otherwise only the scan
			// to the next tag runs.
			if (bScanEndTag)
			{

			s.ScanOTag();
			// Each child's name goes on the scanner's tag stack before its test and comes off
			// after, whether or not it matched, so the stack depth is the same after every child
			// block.
			s.m_tagStackIndex++;
			s.m_tagStack[s.m_tagStackIndex] = "LABEL";

			s.ScanLen(7);
			// Tests for '<LABEL' by reading '<', then the chars L, A, B, E as one long starting
			// after '<', then the last 'L'. FCheckEnough gets 6, the length of '<LABEL', and
			// ScanLen asked for 7, one more.
			if ( (*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('<') &&
				(*(ushort*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	) == ('L') &&
				(*(long*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	)
				== ( ((long)'L') | ((long)'A' << (1 * 16))	 | ((long)'B' << (2 * 16)) | ((long)'E' << (3 * 16)))
			&& (*(ushort*)(s.m_pCur + ((s.m_iPos + 5)	 * (sizeof(char))))	) == ('L')
				&&
				s.FCheckEnough(6)	)
			{

			// Moves past '<LABEL' so the child parser starts at its attributes, just as this
			// method expects for itself.
			s.m_iPos = s.m_iPos + 6;

			bool bTagEmpty;

			// If no LABEL start tag is at this position, the field stays null and m_iPos is
			// unchanged, so the next test looks at the same tag. A child that appears out of this
			// order is therefore not read.
			result.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXml(s,out bTagEmpty);
			// The out flag is true when the child still has an end tag to consume. The ScanLen(8)
			// below is the 7 chars of '</LABEL' plus one.
			if (bTagEmpty)
			{
				// scan forward for matching end tag
				// Length of endTag = 8
				
				
				s.ScanLen(8);
				// A uint checks '</', a long checks LABE and a ushort checks the final L. Any
				// mismatch goes to ScanBadEndTag with the expected name.
				if ( (	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) != (('<') | (((uint)('/') << 16)))
					|| (	*(long*)(s.m_pCur + ((s.m_iPos + 2)	 * (sizeof(char))))	) !=
					(('L') | 
					(((long)('A') << (1 * 16))) | 
					(((long)('B') << (2 * 16))) | 
					(((long)('E') << (3 * 16))) )
					|| (	*(ushort*)(s.m_pCur + ((s.m_iPos + 6)	 * (sizeof(char))))	) != ('L')
				)
				{
					// tag not OK
					s.ScanBadEndTag("LABEL");
				}

					// Skips the 7 chars of '</LABEL'. A '>' that follows is taken directly;
					// otherwise the rest of the end tag goes to _ScanRestOfEndTag.
					s.m_iPos = s.m_iPos + 7;


				// quick check for close tag 
				if ((	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('>'))
				{
				s.m_iPos++;
				}
				else
				{
				s._ScanRestOfEndTag();
				}
				// end of scan 
				
			} // point if child end tag pending - LABEL
				
				
				
				} // if MULTILANGUAGE-LONG-NAME LABEL 
			
			// Pops LABEL whether or not the child was present.
			s.m_tagStackIndex--;

			s.ScanOTag();
			s.m_tagStackIndex++;
			s.m_tagStack[s.m_tagStackIndex] = "ANNOTATION-ORIGIN";

			s.ScanLen(19);
			// '<ANNOTATION-ORIGIN' is 18 chars, checked as '<', then four longs at offsets 1, 5, 9
			// and 13, then the final 'N' at offset 17. The offsets step by 4 because each long
			// holds four UTF-16 chars.
			if ( (*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('<') &&
				(*(ushort*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	) == ('A') &&
				(*(long*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	)
				== ( ((long)'A') | ((long)'N') << (1 * 16)	 | ((long)'N') << (2 * 16) | ((long)'O') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 5)	 * (sizeof(char))))	)
				== ( ((long)'T') | ((long)'A') << (1 * 16)	 | ((long)'T') << (2 * 16) | ((long)'I') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 9)	 * (sizeof(char))))	)
				== ( ((long)'O') | ((long)'N') << (1 * 16)	 | ((long)'-') << (2 * 16) | ((long)'O') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 13)	 * (sizeof(char))))	)
				== ( ((long)'R') | ((long)'I') << (1 * 16)	 | ((long)'G') << (2 * 16) | ((long)'I') << (3 * 16))
			&& (*(ushort*)(s.m_pCur + ((s.m_iPos + 17)	 * (sizeof(char))))	) == ('N')
				&&
				s.FCheckEnough(18)	)
			{

			s.m_iPos = s.m_iPos + 18;

			bool bTagEmpty;

			result.m_ANNOTATION_ORIGIN = STRING.FromXml(s,out bTagEmpty);
			if (bTagEmpty)
			{
				// scan forward for matching end tag
				// Length of endTag = 20
				
				
				s.ScanLen(20);
				// The end tag is checked as '</', then longs at offsets 2, 6, 10 and 14, then 'N'
				// at 18. That is 19 chars in all, which is the step taken after it.
				if ( (	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) != (('<') | (((uint)('/') << 16)))
					|| (	*(long*)(s.m_pCur + ((s.m_iPos + 2)	 * (sizeof(char))))	) !=
					(('A') | 
					(((long)('N') << (1 * 16))) | 
					(((long)('N') << (2 * 16))) | 
					(((long)('O') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 6)	 * (sizeof(char))))	) !=
					(('T') | 
					(((long)('A') << (1 * 16))) | 
					(((long)('T') << (2 * 16))) | 
					(((long)('I') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 10)	 * (sizeof(char))))	) !=
					(('O') | 
					(((long)('N') << (1 * 16))) | 
					(((long)('-') << (2 * 16))) | 
					(((long)('O') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 14)	 * (sizeof(char))))	) !=
					(('R') | 
					(((long)('I') << (1 * 16))) | 
					(((long)('G') << (2 * 16))) | 
					(((long)('I') << (3 * 16))) )
					 ||
					(	*(ushort*)(s.m_pCur + ((s.m_iPos + 18)	 * (sizeof(char))))	) != ('N')
				)

				{
					// tag not OK
					s.ScanBadEndTag("ANNOTATION-ORIGIN");
				}

					s.m_iPos = s.m_iPos + 19;


				// quick check for close tag 
				if ((	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('>'))
				{
				s.m_iPos++;
				}
				else
				{
				s._ScanRestOfEndTag();
				}
				// end of scan 
				
			} // point if child end tag pending - ANNOTATION-ORIGIN
				
				
				
				} // if STRING ANNOTATION-ORIGIN 
			
			s.m_tagStackIndex--;

			s.ScanOTag();
			s.m_tagStackIndex++;
			s.m_tagStack[s.m_tagStackIndex] = "ANNOTATION-TEXT";

			s.ScanLen(17);
			// '<ANNOTATION-TEXT' is 16 chars: '<', longs at offsets 1, 5 and 9, a uint for "EX" at
			// 13, and 'T' at 15.
			if ( (*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('<') &&
				(*(ushort*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	) == ('A') &&
				(*(long*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	)
				== ( ((long)'A') | ((long)'N') << (1 * 16)	 | ((long)'N') << (2 * 16) | ((long)'O') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 5)	 * (sizeof(char))))	)
				== ( ((long)'T') | ((long)'A') << (1 * 16)	 | ((long)'T') << (2 * 16) | ((long)'I') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 9)	 * (sizeof(char))))	)
				== ( ((long)'O') | ((long)'N') << (1 * 16)	 | ((long)'-') << (2 * 16) | ((long)'T') << (3 * 16))
			&& (*(uint*)(s.m_pCur + ((s.m_iPos + 13)	 * (sizeof(char))))	)
				== ( ((uint)'E') | ((uint)'X') << (1 * 16)	)
			&& (*(ushort*)(s.m_pCur + ((s.m_iPos + 15)	 * (sizeof(char))))	) == ('T')
				&&
				s.FCheckEnough(16)	)
			{

			s.m_iPos = s.m_iPos + 16;

			bool bTagEmpty;

			result.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.FromXml(s,out bTagEmpty);
			if (bTagEmpty)
			{
				// scan forward for matching end tag
				// Length of endTag = 18
				
				
				s.ScanLen(18);
				if ( (	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) != (('<') | (((uint)('/') << 16)))
					|| (	*(long*)(s.m_pCur + ((s.m_iPos + 2)	 * (sizeof(char))))	) !=
					(('A') | 
					(((long)('N') << (1 * 16))) | 
					(((long)('N') << (2 * 16))) | 
					(((long)('O') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 6)	 * (sizeof(char))))	) !=
					(('T') | 
					(((long)('A') << (1 * 16))) | 
					(((long)('T') << (2 * 16))) | 
					(((long)('I') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 10)	 * (sizeof(char))))	) !=
					(('O') | 
					(((long)('N') << (1 * 16))) | 
					(((long)('-') << (2 * 16))) | 
					(((long)('T') << (3 * 16))) )
					 ||
					(	*(uint*)(s.m_pCur + ((s.m_iPos + 14)	 * (sizeof(char))))	) !=
					(('E') | 
						(((uint)('X') << (1 * 16))) )
					 ||
					(	*(ushort*)(s.m_pCur + ((s.m_iPos + 16)	 * (sizeof(char))))	) != ('T')
				)

				{
					// tag not OK
					s.ScanBadEndTag("ANNOTATION-TEXT");
				}

					s.m_iPos = s.m_iPos + 17;


				// quick check for close tag 
				if ((	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('>'))
				{
				s.m_iPos++;
				}
				else
				{
				s._ScanRestOfEndTag();
				}
				// end of scan 
				
			} // point if child end tag pending - ANNOTATION-TEXT
				
				
				
				} // if DOCUMENTATION-BLOCK ANNOTATION-TEXT 
			
			s.m_tagStackIndex--;

			s.ScanOTag();
			s.m_tagStackIndex++;
			s.m_tagStack[s.m_tagStackIndex] = "VARIABLE-REF";

			s.ScanLen(14);
			// '<VARIABLE-REF' is 13 chars, exactly '<' plus three longs at offsets 1, 5 and 9, so
			// no trailing shorter read is needed.
			if ( (*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('<') &&
				(*(ushort*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	) == ('V') &&
				(*(long*)(s.m_pCur + ((s.m_iPos + 1)	 * (sizeof(char))))	)
				== ( ((long)'V') | ((long)'A') << (1 * 16)	 | ((long)'R') << (2 * 16) | ((long)'I') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 5)	 * (sizeof(char))))	)
				== ( ((long)'A') | ((long)'B') << (1 * 16)	 | ((long)'L') << (2 * 16) | ((long)'E') << (3 * 16))
			&& (*(long*)(s.m_pCur + ((s.m_iPos + 9)	 * (sizeof(char))))	)
				== ( ((long)'-') | ((long)'R') << (1 * 16)	 | ((long)'E') << (2 * 16) | ((long)'F') << (3 * 16))
				&&
				s.FCheckEnough(13)	)
			{

			s.m_iPos = s.m_iPos + 13;

			bool bTagEmpty;

			result.m_VARIABLE_REF = NV_DATA_PORT_ANNOTATIONVARIABLE_REF.FromXml(s,out bTagEmpty);
			if (bTagEmpty)
			{
				// scan forward for matching end tag
				// Length of endTag = 15
				
				
				s.ScanLen(15);
				// Likewise, the 14-char '</VARIABLE-REF' is '</' plus three longs at offsets 2, 6
				// and 10.
				if ( (	*(uint*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) != (('<') | (((uint)('/') << 16)))
					|| (	*(long*)(s.m_pCur + ((s.m_iPos + 2)	 * (sizeof(char))))	) !=
					(('V') | 
					(((long)('A') << (1 * 16))) | 
					(((long)('R') << (2 * 16))) | 
					(((long)('I') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 6)	 * (sizeof(char))))	) !=
					(('A') | 
					(((long)('B') << (1 * 16))) | 
					(((long)('L') << (2 * 16))) | 
					(((long)('E') << (3 * 16))) )
					 ||
					(	*(long*)(s.m_pCur + ((s.m_iPos + 10)	 * (sizeof(char))))	) !=
					(('-') | 
					(((long)('R') << (1 * 16))) | 
					(((long)('E') << (2 * 16))) | 
					(((long)('F') << (3 * 16))) )

				)

				{
					// tag not OK
					s.ScanBadEndTag("VARIABLE-REF");
				}

					s.m_iPos = s.m_iPos + 14;


				// quick check for close tag 
				if ((	*(ushort*)(s.m_pCur + ((s.m_iPos)	 * (sizeof(char))))	) == ('>'))
				{
				s.m_iPos++;
				}
				else
				{
				s._ScanRestOfEndTag();
				}
				// end of scan 
				
			} // point if child end tag pending - VARIABLE-REF
				
				
				
				} // if NV-DATA-PORT-ANNOTATIONVARIABLE-REF VARIABLE-REF 
			
			// Pops the last child, which returns the tag stack to its depth before the first child
			// test.
			s.m_tagStackIndex--;



			// scan End Tag
			s.ScanOTag();	// scan forward to start of next endTag
			}
			else
			{
				// With no body, the scanner still moves to the next tag before returning, as on
				// the other branch.
				s.ScanOTag();	// scan forward to start of end tag
			}


		 
		 
		// The result holds only what was found. A missing attribute or child leaves its field
		// null.
		return result;
		}


	
	} // End of XML Class


} // End of namespace ValreRex.ASLL
