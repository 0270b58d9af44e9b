/*
 * Writes and reads one XML element that has a required DEST enumeration attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml calls WriteXml
 * and then adds a line break. WriteXml reserves buffer space, writes the start tag with its
 * attributes and the escaped text, and then writes the opening of the end tag. FromXml(string)
 * wraps the text in a scanner and passes it to the scanner overload. That overload starts directly
 * at the attributes, reads them in any order, rejects repeats, requires DEST and then reads the
 * element text.
 */
using ValreRex.Xml.Dialects.File_VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF;
using System.ComponentModel;


namespace ValreRex.ASLL
{
	// <PROXYOPT:CAS>
	// <ROOT>VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF</ROOT>         <!-- XML root tag                         -->
	// <CLASSNAME>VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF</CLASSNAME>     <!-- Class name in C#                     -->
	// <SPACE>new</SPACE>                                     <!-- Class member visibility - new or override -->
	// <NAMESPACENAME></NAMESPACENAME>                      <!-- Namespace for class                  -->
	// <INHERITANCECLASSNAME>ARRefBase</INHERITANCECLASSNAME>     <!-- Inheritance class name in C#         -->
	// <INHERITANCENAMESPACENAME></INHERITANCENAMESPACENAME>   <!-- Inheritance namespace for class      -->
	// <ENCODING>0.0.1</ENCODING>                               <!-- Semantic version or GUID             -->
	// <UTF8>0</UTF8>                                         <!-- 0, 1, 2 or 3                         -->
	// <USINGS></USINGS>                                      <!-- Additional C# using at file start    -->
	// </PROXYOPT>
	
	#region VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF value class methods
	
	public unsafe class VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF : ARRefBase
	{
	/// <summary>
	/// DEST is required when reading, because FromXml throws when the attribute is absent. When
	/// writing, values of 1 or more are written as their integer, and lower values as the text at
	/// that index of _XmlParser.rc.
	/// </summary>
	protected POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Element text. When it is null, nothing is written between the start tag and the end tag.
	/// When reading, it is the content text joined with what ScanEndTagAndCData returns.
	/// </summary>
	protected string m_Value;
	public POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	public string Value { get { return m_Value; } set { m_Value = value; } }
	/// <summary>
	/// Write the content of the 'VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF' class to the stream buffer
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		WriteXml(sbXml,sTag,sType);
		sbXml.Append('\r','\n');
	}

	internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		// The estimate is fixed sizes plus 8 per character of each non-null string attribute. For
		// example, with sTag "X" and every string null it is 5+1+8+28+5+5+8+19+9+48+12 = 148, and
		// a 3-character S adds 24.
		int nCap = 5+sTag.Length+8+(28)+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+
			(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)+48+12;
		sbXml.IncreaseCapacity((uint)nCap);
		sbXml.Append('<'); sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's type name differs from this
		// element's own name, so a caller passing the matching name gets a plain start tag.
		if(sType!="VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF")
		sbXml.Append(" xsi:type=\"VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF\"");
		sbXml.Append(" DEST=\"");
		if(m_DEST>= (POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM)1) sbXml.Append(((int)m_DEST).ToString()); else sbXml.Append(_XmlParser.rc[(int)m_DEST]);
		sbXml.Append('"');
		// Each optional attribute is written only when it is non-null, and its value is escaped.
		// Null and empty therefore differ: an empty S still writes S="".
		if(m_S!=null) {sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');}
		if(m_T!=null) {sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');}
		if(m_BASE!=null) {sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');}
		if(m_BLUEPRINT_VALUE!=null) {sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');}
		if(m_INDEX!=null) {sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');}
		sbXml.Append('>');
		if(m_Value!=null) sbXml.AppendEscaped(m_Value);
		sbXml.Append("</",sTag); //if subvalues or text
	}
	/// <summary>
	/// Read the content of the 'VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF' class from string
	/// </summary>
	/// <exception cref="ValreRex.Xml.Helper.XmlScanException">XML parsing error</exception>
	public static VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF FromXml(string sXml)
	{
		// The using block disposes the scanner even when parsing throws an XmlScanException.
		using(var s = new global::Native.XmlStreamScanner(sXml,"POST-BUILD-VALUE-ACCESS-REF",false))
		{
			bool b0;
			// The open-or-self-closed flag is discarded here, and only the parsed object is
			// returned.
			return FromXml(s,out b0);
		}
	}

	internal static VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
	{
		VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF p = new VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF();
		// There is one flag per attribute, so a second occurrence of a name throws DUPLICITTAG
		// instead of overwriting the first value.
		bool bDEST = false; bool bS = false; bool bT = false; bool bBASE = false; bool bBLUEPRINT_VALUE = false; bool bINDEX = false;
		for(;;)
		{
			s.ScanWs();
			// Sixteen characters is the longest prefix tested below, "BLUEPRINT-VALUE=" at indices
			// 0 to 15, so the comparisons stay within the available characters.
			s.IncreaseCapacity(16);
			// sTag holds the attribute currently being tried so that errors thrown while it is
			// handled can name it. It is cleared to null after the loop.
			s.sTag="DEST";
			// The name and '=' must be adjacent. Text such as "DEST =" matches no branch here and
			// ends up in the final else.
			if(
				s.CharBuffer[s.p+0]=='D' && s.CharBuffer[s.p+1]=='E' && s.CharBuffer[s.p+2]=='S' && s.CharBuffer[s.p+3]=='T' && s.CharBuffer[s.p+4]=='=')
			{
				s.p+= 5;
				if(bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
				// ScanEnum looks the value up against _XmlParser.rc, and the number it returns is
				// cast to the enumeration.
				p.m_DEST=(POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM)s.ScanEnum(_XmlParser.rc);
				bDEST=true;
			}
			else 
			{//m_S                 string	ValreRex.ASLL.POST-BUILD-VALUE-ACCESS-REF.S
				s.sTag="S";
				if(
					s.CharBuffer[s.p+0]=='S' && s.CharBuffer[s.p+1]=='=')
				{
					s.p+= 2;
					if(bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
					p.m_S=s.ScanString();
					bS=true;
				}
				else 
				{//m_T                 string	ValreRex.ASLL.POST-BUILD-VALUE-ACCESS-REF.T
					s.sTag="T";
					if(
						s.CharBuffer[s.p+0]=='T' && s.CharBuffer[s.p+1]=='=')
					{
						s.p+= 2;
						if(bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
						p.m_T=s.ScanString();
						bT=true;
					}
					else 
					{//m_BASE              string	ValreRex.ASLL.POST-BUILD-VALUE-ACCESS-REF.BASE
						// "BASE=" is tested before "BLUEPRINT-VALUE=". They share only the leading
						// 'B' and differ at the second character, so the order does not change
						// which branch matches.
						s.sTag="BASE";
						if(
							s.CharBuffer[s.p+0]=='B' && s.CharBuffer[s.p+1]=='A' && s.CharBuffer[s.p+2]=='S' && s.CharBuffer[s.p+3]=='E' && s.CharBuffer[s.p+4]=='=')
						{
							s.p+= 5;
							if(bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
							p.m_BASE=s.ScanString();
							bBASE=true;
						}
						else 
						{//m_BLUEPRINT_VALUE   string	ValreRex.ASLL.POST-BUILD-VALUE-ACCESS-REF.BLUEPRINT-VALUE
							s.sTag="BLUEPRINT-VALUE";
							if(
								s.CharBuffer[s.p+0]=='B' && s.CharBuffer[s.p+1]=='L' && s.CharBuffer[s.p+2]=='U' && s.CharBuffer[s.p+3]=='E' && s.CharBuffer[s.p+4]=='P' && s.CharBuffer[s.p+5]=='R' && s.CharBuffer[s.p+6]=='I' && s.CharBuffer[s.p+7]=='N' && s.CharBuffer[s.p+8]=='T' && s.CharBuffer[s.p+9]=='-' && s.CharBuffer[s.p+10]=='V' && s.CharBuffer[s.p+11]=='A' && s.CharBuffer[s.p+12]=='L' && s.CharBuffer[s.p+13]=='U' && s.CharBuffer[s.p+14]=='E' && s.CharBuffer[s.p+15]=='=')
							{
								s.p+= 16;
								if(bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
								p.m_BLUEPRINT_VALUE=s.ScanString();
								bBLUEPRINT_VALUE=true;
							}
							else 
							{//m_INDEX             string	ValreRex.ASLL.POST-BUILD-VALUE-ACCESS-REF.INDEX
								s.sTag="INDEX";
								if(
									s.CharBuffer[s.p+0]=='I' && s.CharBuffer[s.p+1]=='N' && s.CharBuffer[s.p+2]=='D' && s.CharBuffer[s.p+3]=='E' && s.CharBuffer[s.p+4]=='X' && s.CharBuffer[s.p+5]=='=')
								{
									s.p+= 6;
									if(bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICITTAG,s.sTag,s.LineNumber);
									p.m_INDEX=s.ScanString();
									bINDEX=true;
								}
								else 
								{
									// The loop ends at '>' or '/>'. Any other unrecognised text is
									// passed to SkipAnyContent, and the loop tries again.
									if((s.CharBuffer[s.p]=='>')||(s.CharBuffer[s.p]=='/' && s.CharBuffer[s.p+1]=='>')) break;
									s.SkipAnyContent();
								}
							}
						}
					}
				}
			}	
		}
		s.sTag=null;
		// DEST is checked only after every attribute has been read, because it may appear anywhere
		// among them.
		if(bDEST==false) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INSIDETAG,"VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF",s.LineNumber);
		bScanEndTag=true;
		// bScanEndTag stays true when the start tag ends in '>'. Otherwise ScanClose decides it,
		// which lets a caller tell an element with content from a self-closed one.
		if(s.CharBuffer[s.p]=='>') s.p++; else bScanEndTag=s.ScanClose(); // Close XML tag
		if(bScanEndTag)
		{//read content
			string s0=s.ScanContent();
			// The value is the scanned content followed by the result of ScanEndTagAndCData. A
			// self-closed element leaves m_Value null.
			p.m_Value=s0+s.ScanEndTagAndCData();
			s.ScanWs();
		}
		else s.ScanWs(); // Skip '/>'
		return p;
	}
		

	#endregion VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF value class methods
	}
} // namespace ValreRex.ASLL
