/*
 * Reads and writes a conditional traffic-limitation reference element with optional S and T
 * attributes and up to two optional children: a reference, then a variation point. ToXml writes
 * the start tag and attributes, passes each non-null child to that child's own ToXml, and then
 * closes the tag. FromXml wraps a string in a scanner and calls FromXmlInternal. FromXmlInternal
 * reads the attributes and then the children in a fixed order, calling each child's
 * FromXmlInternal on the same scanner. That scanner's position, nesting counter and name stack are
 * shared by these calls, so each step starts where the previous one stopped.
 */
using XmlArrayScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL :ARObjectBase
{
	#region Members
	/// <summary>
	/// This stays null when no reference child was found at its expected position, and ToXml then
	/// writes no such child.
	/// </summary>
	protected IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF m_IDSM_TRAFFIC_LIMITATION_REF; 
	protected VARIATION_POINT m_VARIATION_POINT; 
	#endregion
	
	#region Properties
	public IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF IDSM_TRAFFIC_LIMITATION_REF
	{
		get {	return m_IDSM_TRAFFIC_LIMITATION_REF; }
		set { m_IDSM_TRAFFIC_LIMITATION_REF = value; }
	}
	
	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set	{  m_VARIATION_POINT = value; }
	}
	#endregion

	
	#region ToXml method
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlInternal(sbXml, sTag, sType);
		sbXml.WriteC('\r', '\n');
	}
	
	internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimate for EnsureSpace: with a 39-character tag and S and T both null, this gives
		// 5+39+5+5+39+12 = 105. An S value of 3 characters adds 24 more.
		int iSize = 5; 
		iSize = iSize + sTag.Length;
		iSize = iSize + 5; 
		if ( m_S != null ) iSize = iSize + m_S.Length * 8; 
		iSize = iSize + 5; 
		if ( m_T != null ) iSize = iSize + m_T.Length * 8; 
		iSize = iSize + 39; 
		iSize = iSize + 12; 
		sbXml.EnsureSpace((uint)iSize);
		sbXml.WriteC('<');
		sbXml.Write(sTag);
		// The caller passes the type it expects. xsi:type is written only when that differs from
		// this element's own type name.
		if(sType != "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL") 
		{
			sbXml.Write(" xsi:type=\"IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL\"");
		}
		if(m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteX(m_S); 
			sbXml.WriteC('"');
		}
		if(m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteX(m_T); 
			sbXml.WriteC('"');
		}
		sbXml.WriteC('>', '\r', '\n');
		// Children are written in the same order in which FromXmlInternal looks for them.
		if(this.m_IDSM_TRAFFIC_LIMITATION_REF != null)
		{
			m_IDSM_TRAFFIC_LIMITATION_REF.ToXml( sbXml, "IDSM-TRAFFIC-LIMITATION-REF", "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONALIDSM-TRAFFIC-LIMITATION-REF");
		}
		if(this.m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		sbXml.WriteEndTag(sTag);
	}
	#endregion ToXml

	#region FromXml method
	public static IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL FromXml(string sXml)
	{
		// The scanner is created with the expected root element name. bScanEndTag is not used at
		// this level.
		using ( XmlArrayScan s = new XmlArrayScan(sXml, "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL", false) )
		{
			bool bScanEndTag;
			return FromXmlInternal(s, out bScanEndTag);
		}
	}
	
	internal static IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL FromXmlInternal(XmlArrayScan s, out bool bScanEndTag)
	{
		IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL returnValue = new IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL();
		Boolean bFoundS = false;
		Boolean bFoundT = false;
		
		// Attribute loop: each pass either matches S or T by peeking a fixed pattern, stops at the
		// end of the start tag, or lets ScanWhiteSpaceAndParams consume anything else. Unknown
		// attributes therefore do not raise an error.
		for(;;)
		{
			s.nvIgnoreWhiteSpaceInsideTags();
			s.EnsureData(2);
			s.LAST_ATTR_NAME="S";
			if ( s.PeekUInt(0) == 3997779 )
			{
				s.Position += 2;
				// A repeated S or T throws DUPLICATEATTR after the name has been passed, so the
				// reported location is at the value.
				if (bFoundS) throw new XmlScanException(Error.DUPLICATEATTR, "S", s.LocationAsString);
				returnValue.m_S = s.ScanString();
				bFoundS = true;
				continue;
			}
			s.LAST_ATTR_NAME="T";
			if ( s.PeekUInt(0) == 3997780 )
			{
				s.Position += 2;
				if (bFoundT) throw new XmlScanException(Error.DUPLICATEATTR, "T", s.LocationAsString);
				returnValue.m_T = s.ScanString();
				bFoundT = true;
				continue;
			}
			if ( s.PeekOffset(0) == 62 || s.PeekOffset(0) == 47 && s.PeekOffset(1) == 62 ) break;
			s.ScanWhiteSpaceAndParams();
		}
		s.LAST_ATTR_NAME=null;
		// A plain tag close sets bScanEndTag to true. Otherwise ScanUptoEndOfTag's result decides
		// it, and a false result skips all child parsing.
		bScanEndTag=true;
		if ( s.PeekOffset(0) == 62 ) 
		{s.Position++;
		}
		else
		{
			bScanEndTag=s.ScanUptoEndOfTag();
		}
		
		if ( bScanEndTag )
		{
			s.nvIgnoreWhiteSpaceInsideTags();
			
			// The child's name is pushed onto the scanner's stack for the duration of its parse
			// and popped afterwards, even when the child is absent.
			s.m_nNestingCount++;
			s.arStack[s.m_nNestingCount]="IDSM-TRAFFIC-LIMITATION-REF";
			// 29 = 1 opening character + 27 name characters + 1 for the IsEndOfName test at offset
			// 28. The position then advances past the first 28.
			s.EnsureData(29);
			if ( s.PeekOffset(0) == 60 && s.PeekOffset(1) == 73 && (s.PeekLong(1)  ^ 21673929693462601L | s.PeekLong(5)  ^ 18296225679015981L | s.PeekLong(9)  ^ 18859136976814150L | s.PeekLong(13) ^ 21673886744313901L
				| s.PeekLong(17) ^ 23644177222074441L | s.PeekLong(21) ^ 12666708964606025L | s.PeekUInt(25) ^ 4522066 | s.PeekUShort(27) ^ 70) == 0 && s.IsEndOfName(28))
			{
				s.Position += 28;
				bool bFound;
				returnValue.m_IDSM_TRAFFIC_LIMITATION_REF = IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF.FromXmlInternal(s, out bFound);
				if ( bFound  )
				{
					// When the child had a body, its end tag is expected next: 2 leading
					// characters plus the 27-character name, which is 29 to skip and 30 to buffer.
					s.EnsureData(30);
					if ((s.PeekUInt(0) ^ 3080252 | s.PeekLong(2) ^ 21673929693462601L | s.PeekLong(6) ^ 18296225679015981L | s.PeekLong(10) ^ 18859136976814150L
						| s.PeekLong(14) ^ 21673886744313901L | s.PeekLong(18) ^ 23644177222074441L | s.PeekLong(22) ^ 12666708964606025L | s.PeekUInt(26) ^ 4522066 | s.PeekUShort(28) ^ 70) != 0 )
						s.ErrorMissingEndTag("IDSM-TRAFFIC-LIMITATION-REF");
						// This advance is outside the if, so it runs whether or not the end-tag
						// comparison matched.
						s.Position += 29;
					
					if ( s.PeekOffset(0) == 62 ) 
					{s.Position++;
					}
					else
					{
						s.SkipToEndOfTag();
					}
					
				}
			}
			// If the reference child did not match, nothing was consumed, and the variation-point
			// check runs at the same position.
			s.m_nNestingCount--;
			s.nvIgnoreWhiteSpaceInsideTags();
			
			s.m_nNestingCount++;
			s.arStack[s.m_nNestingCount]="VARIATION-POINT";
			// Same layout as above for the 15-character name: advance 16 and buffer 17; for the
			// end tag, advance 17 and buffer 18.
			s.EnsureData(17);
			if ( s.PeekOffset(0) == 60 && s.PeekOffset(1) == 86 && (s.PeekLong(1)  ^ 20548025491456086L | s.PeekLong(5)  ^ 22236836698259521L | s.PeekLong(9)  ^ 22236866760474702L
				| s.PeekUInt(13) ^ 5111881 | s.PeekUShort(15) ^ 84) == 0 && s.IsEndOfName(16))
			{
				s.Position += 16;
				bool bFound;
				returnValue.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out bFound);
				if ( bFound  )
				{
					s.EnsureData(18);
					if ((s.PeekUInt(0) ^ 3080252 | s.PeekLong(2) ^ 20548025491456086L | s.PeekLong(6) ^ 22236836698259521L | s.PeekLong(10) ^ 22236866760474702L
						| s.PeekUInt(14) ^ 5111881 | s.PeekUShort(16) ^ 84) != 0 )
						s.ErrorMissingEndTag("VARIATION-POINT");
						s.Position += 17;
					
					if ( s.PeekOffset(0) == 62 ) 
					{s.Position++;
					}
					else
					{
						s.SkipToEndOfTag();
					}
					
				}
			}
			s.m_nNestingCount--;
			// Content that matches neither child is left unread at this point for the caller.
			s.nvIgnoreWhiteSpaceInsideTags();
			
		}else
		{
			s.nvIgnoreWhiteSpaceInsideTags();
		}
		return returnValue;
	}
	#endregion FromXml
}
}
