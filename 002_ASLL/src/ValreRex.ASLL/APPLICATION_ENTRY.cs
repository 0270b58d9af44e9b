/*
 * Maps an APPLICATION-ENTRY element to an object with four optional child elements and the S and T
 * attributes held in m_S and m_T. ToXml writes the start tag, any non-null attributes, each
 * non-null child in a fixed order, then the end tag. FromXml opens a scanner on the text, and
 * __Scan reads attributes first and then the children in that same order. Each child is accepted
 * at most once. A child that appears out of order is not consumed here. All scanning shares the
 * scanner's position s.i and its tag stack, so every push is matched by a pop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENTRY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ENTRY
		: ARObjectBase
	{
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected TIME_VALUE m_DELAY;
		protected INTEGER m_POSITION_IN_TABLE;
		protected APPLICATION_ENTRYFRAME_TRIGGERING_REF m_FRAME_TRIGGERING_REF;

		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get { return m_INTRODUCTION; }
			set { m_INTRODUCTION = value; }
		}
		public TIME_VALUE DELAY
		{
			get { return m_DELAY; }
			set { m_DELAY = value; }
		}
		public INTEGER POSITION_IN_TABLE
		{
			get { return m_POSITION_IN_TABLE; }
			set { m_POSITION_IN_TABLE = value; }
		}
		public APPLICATION_ENTRYFRAME_TRIGGERING_REF FRAME_TRIGGERING_REF
		{
			get { return m_FRAME_TRIGGERING_REF; }
			set { m_FRAME_TRIGGERING_REF = value; }
		}

		/// <summary>
		/// Writes the element followed by a CRLF; __ToXml writes the same element without the
		/// trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate covering the tag, the attributes at up to 8 chars per value char,
			// and fixed markup, e.g. a 5-char tag with no S or T gives 5+5+5+5+17+12 = 49.
			int len = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 17 + 12;
			sbXml.ReserveCapacity((uint)len);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type.
			if (sType != "APPLICATION-ENTRY")
				sbXml.Write(" xsi:type=\"APPLICATION-ENTRY\"");
			if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
			if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
			sbXml.Write('>', '\r', '\n');

			// Children are written in the order __Scan expects, and null children are omitted.
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_DELAY != null)
				m_DELAY.ToXml(sbXml, "DELAY", "TIME-VALUE");
			if (m_POSITION_IN_TABLE != null)
				m_POSITION_IN_TABLE.ToXml(sbXml, "POSITION-IN-TABLE", "INTEGER");
			if (m_FRAME_TRIGGERING_REF != null)
				m_FRAME_TRIGGERING_REF.ToXml(sbXml, "FRAME-TRIGGERING-REF", "APPLICATION-ENTRYFRAME-TRIGGERING-REF");
			sbXml.WriteEndTag(sTag);
		}
		public static APPLICATION_ENTRY FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "APPLICATION-ENTRY", false))
			{
				return __Scan(s, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Expects s.i just past the element name in the start tag. bScanEndTag stays true after a
		/// plain '&gt;'; otherwise it takes ScanTagEnd's result, and when that is false no children
		/// or end tag are read.
		/// </summary>
		internal static unsafe APPLICATION_ENTRY __Scan(XmlScanner s, out bool bScanEndTag)
		{
			APPLICATION_ENTRY x = new APPLICATION_ENTRY();
			bool bS = false;
			bool bT = false;
			// Attribute loop: S and T may each appear once, a repeat throws
			// MultipleAttributesFound, and any other attribute goes to ScanUnknownAttr.
			for (; ; )
			{
				s.SkipWhitespace();
				s.ReserveCapacity(2);
				s.stScanTag = "S";
				if (s.s[s.i + 0] == 'S' && s.s[s.i + 1] == '=') // 3997779u Attribute:S
				{
					s.i += 2;
					if (bS) throw new XmlScanException(Error.MultipleAttributesFound, "S", s.location);
					x.m_S = s.ScanAttrValue();
					bS = true;
					continue;
				}
				s.stScanTag = "T";
				if (s.s[s.i + 0] == 'T' && s.s[s.i + 1] == '=') // 3997780u Attribute:T
				{
					s.i += 2;
					if (bT) throw new XmlScanException(Error.MultipleAttributesFound, "T", s.location);
					x.m_T = s.ScanAttrValue();
					bT = true;
					continue;
				}
				// && binds tighter than ||, so this stops on either '>' or the two chars '/>'.
				if (s.s[s.i + 0] == '>' || s.s[s.i + 0] == '/' && s.s[s.i + 1] == '>')
					break;
				s.ScanUnknownAttr();
			}
			s.stScanTag = null;
			bScanEndTag = true;
			if (s.s[s.i + 0] == '>')
				s.i += 1;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// The child name is pushed only while that child is tried and is popped at the end
				// whether it matched or not.
				s.lTagStack++;
				s.asTagStack[s.lTagStack] = "INTRODUCTION";
				s.ReserveCapacity(14);
				// Each 4-char block is subtracted from a packed constant and the results are OR'd,
				// so the test is zero only when every block matches exactly; s.Next(13) must also
				// succeed.
				if (s.s[s.i + 0] == '<' && s.s[s.i + 1] == 'I'
					&&	(*(long*)(s.s + s.i + 1) - 0x0052_0054_004E_0049L
					|	*(long*)(s.s + s.i + 5) - 0x0043_0055_0044_004FL
					|	*(long*)(s.s + s.i + 9) - 0x004E_004F_0049_0054L) == 0
					&& s.Next((uint)13))
				{
					s.i += 13;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.__Scan(s, out bool b0);
					// b0 is true when the child had content, so its closing tag must follow; 14
					// skips '</' plus the 12 name chars, and a mismatch is reported and skipped.
					if (b0)
					{
						s.ReserveCapacity(15);
						// Offsets start at +2 here, one later than in the start tag, because '</'
						// is two chars where '<' was one.
						if ((*(uint*)(s.s + s.i) - 0x002F_003Cu
						| *(long*)(s.s + s.i + 2) - 0x0052_0054_004E_0049L
						| *(long*)(s.s + s.i + 6) - 0x0043_0055_0044_004FL
						| *(long*)(s.s + s.i + 10) - 0x004E_004F_0049_0054L) != 0)
							s.SkipToEndTagAndReport("INTRODUCTION");
						s.i += 14;
						if (s.s[s.i] == '>')
							s.i++;
						else
							s.SkipToEndTag();
					}
				}
				s.lTagStack--;

				s.SkipWhitespace();
				s.lTagStack++;
				s.asTagStack[s.lTagStack] = "DELAY";
				s.ReserveCapacity(7);
				// This name is shorter, so its final char is compared on its own after one 4-char
				// block.
				if (s.s[s.i + 0] == '<' && s.s[s.i + 1] == 'D'
					&&	(*(long*)(s.s + s.i + 1) - 0x0041_004C_0045_0044L
					|	(s.s[s.i + 5] - 0x59) //  U+0059	Y	LATIN CAPITAL LETTER Y
					) == 0
					&& s.Next((uint)6))
				{
					s.i += 6;
					x.m_DELAY = TIME_VALUE.__Scan(s, out bool b1);
					if (b1)
					{
						s.ReserveCapacity(8);
						if ((*(uint*)(s.s + s.i) - 0x002F_003Cu
						| *(long*)(s.s + s.i + 2) - 0x0041_004C_0045_0044L
						| (s.s[s.i + 6] - 0x59)) != 0)
							s.SkipToEndTagAndReport("DELAY");
						s.i += 7;
						if (s.s[s.i] == '>')
							s.i++;
						else
							s.SkipToEndTag();
					}
				}
				s.lTagStack--;

				s.SkipWhitespace();
				s.lTagStack++;
				s.asTagStack[s.lTagStack] = "POSITION-IN-TABLE";
				s.ReserveCapacity(19);
				if (s.s[s.i + 0] == '<' && s.s[s.i + 1] == 'P'
					&&	(*(long*)(s.s + s.i + 1) - 0x0049_0053_004F_0050L
					|	*(long*)(s.s + s.i + 5) - 0x004E_004F_0049_0054L
					|	*(long*)(s.s + s.i + 9) - 0x002D_004E_0049_002DL
					|	*(long*)(s.s + s.i + 13) - 0x004C_0042_0041_0054L
					|	(s.s[s.i + 17] - 0x45) //  U+0045	E	LATIN CAPITAL LETTER E
						) == 0
					&& s.Next((uint)18))
				{
					s.i += 18;
					x.m_POSITION_IN_TABLE = INTEGER.__Scan(s, out bool b2);
					if (b2)
					{
						s.ReserveCapacity(20);
						if ((*(uint*)(s.s + s.i) - 0x002F_003Cu
						| *(long*)(s.s + s.i + 2) - 0x0049_0053_004F_0050L
						| *(long*)(s.s + s.i + 6) - 0x004E_004F_0049_0054L
						| *(long*)(s.s + s.i + 10) - 0x002D_004E_0049_002DL
						| *(long*)(s.s + s.i + 14) - 0x004C_0042_0041_0054L
						| (s.s[s.i + 18] - 0x45)) != 0)
							s.SkipToEndTagAndReport("POSITION-IN-TABLE");
						s.i += 19;
						if (s.s[s.i] == '>')
							s.i++;
						else
							s.SkipToEndTag();
					}
				}
				s.lTagStack--;

				s.SkipWhitespace();
				s.lTagStack++;
				s.asTagStack[s.lTagStack] = "FRAME-TRIGGERING-REF";
				s.ReserveCapacity(22);
				if (s.s[s.i + 0] == '<' && s.s[s.i + 1] == 'F'
					&&	(*(long*)(s.s + s.i + 1) - 0x004D_0041_0052_0046L
					|	*(long*)(s.s + s.i + 5) - 0x0052_0054_002D_0045L
					|	*(long*)(s.s + s.i + 9) - 0x0045_0047_0047_0049L
					|	*(long*)(s.s + s.i + 13) - 0x0047_004E_0049_0052L
					|	*(long*)(s.s + s.i + 17) - 0x0046_0045_0052_002DL
					) == 0
					&& s.Next((uint)21))
				{
					s.i += 21;
					x.m_FRAME_TRIGGERING_REF = APPLICATION_ENTRYFRAME_TRIGGERING_REF.__Scan(s, out bool b3);
					if (b3)
					{
						s.ReserveCapacity(23);
						if ((*(uint*)(s.s + s.i) - 0x002F_003Cu
						| *(long*)(s.s + s.i + 2) - 0x004D_0041_0052_0046L
						| *(long*)(s.s + s.i + 6) - 0x0052_0054_002D_0045L
						| *(long*)(s.s + s.i + 10) - 0x0045_0047_0047_0049L
						| *(long*)(s.s + s.i + 14) - 0x0047_004E_0049_0052L
						| *(long*)(s.s + s.i + 18) - 0x0046_0045_0052_002DL
						) != 0)
							s.SkipToEndTagAndReport("FRAME-TRIGGERING-REF");
						s.i += 22;
						if (s.s[s.i] == '>')
							s.i++;
						else
							s.SkipToEndTag();
					}
				}
				s.lTagStack--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// Children that were absent from the input are left null.
			return x;
		}
	}
}
