/*
 * Reads and writes the HW-ATTRIBUTE-VALUE XML element for this partial class. ToXml writes the S
 * and T attributes and then each non-null child in a fixed order: ANNOTATION,
 * HW-ATTRIBUTE-DEF-REF, V, VT, VARIATION-POINT. FromXml works on a shared XmlStreamScanner by
 * moving its character index (_iInstrIdx) forward through the input. It reads the attributes in a
 * loop, then tries each child once in that same order, handing each child to that type's own
 * FromXml. The path array is pushed and popped around every child.
 */
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUE;
using System;
using System.Xml;
namespace ValreRex.ASLL{
public  partial class HW_ATTRIBUTE_VALUE : ARObjectBase
{
	protected ANNOTATION m_ANNOTATION;
	public ANNOTATION ANNOTATION
	{
	    get { return this.m_ANNOTATION; }
	    set { this.m_ANNOTATION = value; }
	}

	protected HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF m_HW_ATTRIBUTE_DEF_REF;
	public HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF HW_ATTRIBUTE_DEF_REF
	{
	    get { return this.m_HW_ATTRIBUTE_DEF_REF; }
	    set { this.m_HW_ATTRIBUTE_DEF_REF = value; }
	}

	protected NUMERICAL_VALUE_VARIATION_POINT m_V;
	public NUMERICAL_VALUE_VARIATION_POINT V
	{
	    get { return this.m_V; }
	    set { this.m_V = value; }
	}

	protected VERBATIM_STRING m_VT;
	public VERBATIM_STRING VT
	{
	    get { return this.m_VT; }
	    set { this.m_VT = value; }
	}

	protected VARIATION_POINT m_VARIATION_POINT;
	public VARIATION_POINT VARIATION_POINT
	{
	    get { return this.m_VARIATION_POINT; }
	    set { this.m_VARIATION_POINT = value; }
	}

	/// <summary>
	/// Public entry point. It writes the element and then a CRLF after it, which the internal
	/// writer leaves out.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToolboxRuntime.Check();
		ToXml_XmlStreamWriter_string_string(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}
	
	internal void ToXml_XmlStreamWriter_string_string(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Only a size hint for the buffer. Each attribute character is counted as 8, with fixed
		// overhead for brackets and the xsi:type text. For example, tag "X" with S "abc" and T
		// null gives 5+1+5+24+5+0+18+12 = 70.
		Int32 iAlloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + 12;
		sbXml.Allocate((uint)iAlloc);
		sbXml.Write('<');
		sbXml.Write(sTag);
		//Type exists but is different
		if(sType != "HW-ATTRIBUTE-VALUE")
		{
			sbXml.Write(" xsi:type=\"HW-ATTRIBUTE-VALUE\"");
		}
		//Optional attribute
		if(m_S != null)
		{
			sbXml.Write(" S=\"");
			// Attribute text goes through WriteEscaped, while tag names are written raw.
			sbXml.WriteEscaped(m_S);
			sbXml.Write('"');
		}
		//Optional attribute
		if(m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('"');
		}
		sbXml.Write('>', '\r', '\n');
		//Optional type's property
		if(m_ANNOTATION != null)
		{
			// Children go out in the order that FromXml expects them. If a child is written out of
			// order, it will not be matched when the output is read back in.
			m_ANNOTATION.ToXml(sbXml, "ANNOTATION", "ANNOTATION");
		}
		//Optional type's property
		if(m_HW_ATTRIBUTE_DEF_REF != null)
		{
			m_HW_ATTRIBUTE_DEF_REF.ToXml(sbXml, "HW-ATTRIBUTE-DEF-REF", "HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF");
		}
		//Optional type's property
		if(m_V != null)
		{
			m_V.ToXml(sbXml, "V", "NUMERICAL-VALUE-VARIATION-POINT");
		}
		//Optional type's property
		if(m_VT != null)
		{
			m_VT.ToXml(sbXml, "VT", "VERBATIM-STRING");
		}
		//Optional type's property
		if(m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		// The end tag is written even when no children were written, so the element never
		// self-closes.
		sbXml.WriteEndTag(sTag);
	}
	
	// parses an Xml string
	public static HW_ATTRIBUTE_VALUE FromXml(string sXml)
	{
		ToolboxRuntime.Check();
		// The scanner is disposed when parsing ends. The bScanEndTag result is discarded because
		// the caller only needs the object.
		using(global::Native.XmlStreamScanner c = new global::Native.XmlStreamScanner(sXml, "HW-ATTRIBUTE-VALUE", false))
		{
			bool bScanEndTag;
			return HW_ATTRIBUTE_VALUE.FromXml(c, out bScanEndTag);
		}
	}
	
	// parses the element at the current scan position
	internal static unsafe HW_ATTRIBUTE_VALUE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		// The element name has already been consumed by the caller, so parsing starts at the first
		// attribute or at the tag's closing bracket.
		HW_ATTRIBUTE_VALUE c = new HW_ATTRIBUTE_VALUE();
		bool bAttrParsedTypeVersion = false;
		bool bAttrParsedTypeRestriction = false;
		while(true)
		{
			s.ResetFATLength();
			// Ensures two characters can be read, because each test below loads two UTF-16
			// characters as one uint.
			s.CheckFASize(2);
			s.CurrentSymbol = "S";
			if(*(uint*)(s._pInString + (s._iInstrIdx * 2)) == 3997779) // S=
			{
				s._iInstrIdx += 2;
				// A second S attribute on the same element throws ATTR_OCCUR instead of
				// overwriting the first.
				if(bAttrParsedTypeVersion != false)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_OCCUR, "S", s.ScanStack);
				c.m_S = s.ParseInlineString();
				bAttrParsedTypeVersion = true;
			}
			else
			{
				s.CurrentSymbol = "T";
				if(*(uint*)(s._pInString + (s._iInstrIdx * 2)) == 3997780) // T=
				{
					s._iInstrIdx += 2;
					if(bAttrParsedTypeRestriction != false)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_OCCUR, "T", s.ScanStack);
					c.m_T = s.ParseInlineString();
					bAttrParsedTypeRestriction = true;
				}
				else
				if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>' || ((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '/') && (*(ushort*)(s._pInString + (s._iInstrIdx + 1) * 2) == '>')))
					break;
				else
					s.SkipUnknownProperty();
			}
		}
		s.CurrentSymbol = null;
		// When the start tag closed with '>', bScanEndTag stays true and content follows.
		// Otherwise ParseEndTag decides, and a false result skips all child parsing.
		bScanEndTag = true;
		if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
		{
			s._iInstrIdx += 1;
		}
		else
		{
			bScanEndTag = s.ParseEndTag();
		}
		if(bScanEndTag)
		{
			s.ResetFATLength();
			// Pushes the child's name onto the scan path before the test. Every block below pops
			// it again with _iFATIdx--, so the stack depth stays balanced whether or not the child
			// matched.
			s._iFATIdx++;
			s._szScanFATPath[s._iFATIdx] = "ANNOTATION";
			s.CheckFASize(12);
			// The check on '<' and the first letter rejects most input cheaply. The XOR terms are
			// ORed together, so the result is zero only if every packed chunk matches. CanRead(11)
			// confirms that the '<' plus the ten-letter name lie within the input.
			if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '<') && (*(ushort*)(s._pInString + ((s._iInstrIdx + 1) * 2)) == 'A') && ((*(ulong*)(s._pInString + ((s._iInstrIdx + 1) * 2)) ^ (ulong )22236858172702785) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 5) * 2)) ^ (ulong )20548034081390676) | (*(uint*)(s._pInString + ((s._iInstrIdx + 9) * 2)) ^ 5111887)) == 0 && s.CanRead(11))
			{
				s._iInstrIdx += 11;
				bool bScanChildTagEnd;
				c.m_ANNOTATION = ValreRex.ASLL.ANNOTATION.FromXml(s, out bScanChildTagEnd);
				// The closing tag is checked here only when the child reports that it still has
				// one to consume. A mismatch is reported as expected ANNOTATION.
				if(bScanChildTagEnd)
				{
					s.CheckFASize(13);
					if(((*(uint*)(s._pInString + (s._iInstrIdx * 2)) ^ 3080252) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 2) * 2)) ^ (ulong )22236858172702785) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 6) * 2)) ^ (ulong )20548034081390676) | (*(uint*)(s._pInString + ((s._iInstrIdx + 10) * 2)) ^ 5111887)) != 0)
						s.ReportParsingExpected("ANNOTATION");
					// Skips "</" plus the ten-character name, 12 characters in total, and then
					// requires '>'.
					s._iInstrIdx += 12;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			s._iFATIdx--;
			s.ResetFATLength();
			s._iFATIdx++;
			s._szScanFATPath[s._iFATIdx] = "HW-ATTRIBUTE-DEF-REF";
			s.CheckFASize(22);
			// The same matching scheme applied to a 20-character name: '<' plus 20 gives the
			// 21-character advance. If this child is absent, nothing is consumed and the scan
			// falls through to the next optional child.
			if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '<') && (*(ushort*)(s._pInString + ((s._iInstrIdx + 1) * 2)) == 'H') && ((*(ulong*)(s._pInString + ((s._iInstrIdx + 1) * 2)) ^ (ulong )18296066765422664) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 5) * 2)) ^ (ulong )20548025492701268) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 9) * 2)) ^ (ulong )19422134175858754) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 13) * 2)) ^ (ulong )19703544726945837) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 17) * 2)) ^ (ulong )19703544727863341)) == 0 && s.CanRead(21))
			{
				s._iInstrIdx += 21;
				bool bScanChildTagEnd;
				c.m_HW_ATTRIBUTE_DEF_REF = HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF.FromXml(s, out bScanChildTagEnd);
				if(bScanChildTagEnd)
				{
					s.CheckFASize(23);
					if(((*(uint*)(s._pInString + (s._iInstrIdx * 2)) ^ 3080252) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 2) * 2)) ^ (ulong )18296066765422664) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 6) * 2)) ^ (ulong )20548025492701268) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 10) * 2)) ^ (ulong )19422134175858754) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 14) * 2)) ^ (ulong )19703544726945837) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 18) * 2)) ^ (ulong )19703544727863341)) != 0)
						s.ReportParsingExpected("HW-ATTRIBUTE-DEF-REF");
					s._iInstrIdx += 22;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			s._iFATIdx--;
			s.ResetFATLength();
			s._iFATIdx++;
			s._szScanFATPath[s._iFATIdx] = "V";
			s.CheckFASize(3);
			// V is a single letter, so the first-character test plus CanRead(2) is the whole name
			// check.
			if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '<') && (*(ushort*)(s._pInString + ((s._iInstrIdx + 1) * 2)) == 'V') && s.CanRead(2))
			{
				s._iInstrIdx += 2;
				bool bScanChildTagEnd;
				c.m_V = ValreRex.ASLL.NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, out bScanChildTagEnd);
				if(bScanChildTagEnd)
				{
					s.CheckFASize(4);
					// The closing tag is matched as a uint plus one ushort: two characters of
					// prefix and then the V. The advance is 3.
					if((*(uint*)(s._pInString + (s._iInstrIdx * 2)) != 3080252) || (*(ushort*)(s._pInString + ((s._iInstrIdx + 2) * 2)) != 86))
						s.ReportParsingExpected("V");
					s._iInstrIdx += 3;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			s._iFATIdx--;
			s.ResetFATLength();
			s._iFATIdx++;
			s._szScanFATPath[s._iFATIdx] = "VT";
			s.CheckFASize(4);
			// Both letters of VT are compared as one uint, after '<'. The advance is 3.
			if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '<') && (*(uint*)(s._pInString + ((s._iInstrIdx + 1) * 2)) == 5505110) && s.CanRead(3))
			{
				s._iInstrIdx += 3;
				bool bScanChildTagEnd;
				c.m_VT = VERBATIM_STRING.FromXml(s, out bScanChildTagEnd);
				if(bScanChildTagEnd)
				{
					s.CheckFASize(5);
					if((*(uint*)(s._pInString + (s._iInstrIdx * 2)) != 3080252) || (*(uint*)(s._pInString + ((s._iInstrIdx + 2) * 2)) != 5505110))
						s.ReportParsingExpected("VT");
					s._iInstrIdx += 4;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			s._iFATIdx--;
			s.ResetFATLength();
			s._iFATIdx++;
			s._szScanFATPath[s._iFATIdx] = "VARIATION-POINT";
			s.CheckFASize(17);
			// VARIATION-POINT has 15 characters, matched as three ulongs, a uint and a ushort. The
			// advance is 16 including '<'.
			if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '<') && (*(ushort*)(s._pInString + ((s._iInstrIdx + 1) * 2)) == 'V') && ((*(ulong*)(s._pInString + ((s._iInstrIdx + 1) * 2)) ^ (ulong )20548025491456086) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 5) * 2)) ^ (ulong )22236836698259521) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 9) * 2)) ^ (ulong )22236866760474702) | (*(uint*)(s._pInString + ((s._iInstrIdx + 13) * 2)) ^ 5111881) | (*(ushort*)(s._pInString + ((s._iInstrIdx + 15) * 2)) ^ 84u)) == 0 && s.CanRead(16))
			{
				s._iInstrIdx += 16;
				bool bScanChildTagEnd;
				c.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanChildTagEnd);
				if(bScanChildTagEnd)
				{
					s.CheckFASize(18);
					if(((*(uint*)(s._pInString + (s._iInstrIdx * 2)) ^ 3080252) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 2) * 2)) ^ (ulong )20548025491456086) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 6) * 2)) ^ (ulong )22236836698259521) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 10) * 2)) ^ (ulong )22236866760474702) | (*(uint*)(s._pInString + ((s._iInstrIdx + 14) * 2)) ^ 5111881) | (*(ushort*)(s._pInString + ((s._iInstrIdx + 16) * 2)) ^ 84u)) != 0)
						s.ReportParsingExpected("VARIATION-POINT");
					s._iInstrIdx += 17;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			// After the last optional child, whatever remains at _iInstrIdx is left for the
			// caller. That is the enclosing close tag, or an unmatched element.
			s._iFATIdx--;
			s.ResetFATLength();
		}
		else
		{
			s.ResetFATLength();
		}
		return c;
	}
}
}
