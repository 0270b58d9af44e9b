/*
 * Writes and reads a container element whose only content is a list of
 * POST-BUILD-VARIANT-CONDITION child elements. WriteXml writes the start tag, passes each non-null
 * child to that child's ToXml, and writes the opening of the end tag. ToXml then adds a line
 * break. FromXml(string) builds a scanner for the text. The scanner overload reads no attributes:
 * it closes the start tag and collects children until the next item is not a child start tag. For
 * each child it calls the child's FromXml and then consumes the child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS;
using System.Collections.Generic;
using System.ComponentModel;


namespace ValreRex.ASLL
{
	// <PROXYOPT:CAS>
	// <ROOT>VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS</ROOT>         <!-- XML root tag                         -->
	// <CLASSNAME>VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS</CLASSNAME>     <!-- Class name in C#                     -->
	// <SPACE>new</SPACE>                                     <!-- Class member visibility - new or override -->
	// <NAMESPACENAME></NAMESPACENAME>                      <!-- Namespace for class                  -->
	// <INHERITANCECLASSNAME></INHERITANCECLASSNAME>     <!-- Inheritance class name in C#         -->
	// <INHERITANCENAMESPACENAME></INHERITANCENAMESPACENAME>   <!-- Inheritance namespace for class      -->
	// <ENCODING>0.0.1</ENCODING>                               <!-- Semantic version or GUID             -->
	// <UTF8>0</UTF8>                                         <!-- 0, 1, 2 or 3                         -->
	// <USINGS></USINGS>                                      <!-- Additional C# using at file start    -->
	// </PROXYOPT>
	
	#region VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS value class methods
	
	public class VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS
	{
	/// <summary>
	/// The list stays null when reading finds no children, because it is created only on the first
	/// child. WriteXml writes nothing between the tags for either null or empty.
	/// </summary>
	protected System.Collections.Generic.List<POST_BUILD_VARIANT_CONDITION> m_POST_BUILD_VARIANT_CONDITION;
	public System.Collections.Generic.List<POST_BUILD_VARIANT_CONDITION> POST_BUILD_VARIANT_CONDITION { get { return m_POST_BUILD_VARIANT_CONDITION; } set { m_POST_BUILD_VARIANT_CONDITION = value; } }
	/// <summary>
	/// Write the content of the 'VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS' class to the stream buffer
	/// </summary>
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
	{
		WriteXml(sbXml,sTag);
		sbXml.Append('\r','\n');
	}

	internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
	{
		// Only the start tag is reserved here, because the children append their own output
		// afterwards.
		int nCap = 5+sTag.Length; 
		sbXml.IncreaseCapacity((uint)nCap);
		sbXml.Append('<'); sbXml.Append(sTag);
		sbXml.Append('>','\r','\n');
		// Null entries are skipped, so a list of three items with one null writes two children.
		// The tag name and the type name are passed as the same string.
		if(m_POST_BUILD_VARIANT_CONDITION!=null) foreach(var p in m_POST_BUILD_VARIANT_CONDITION) if(p!=null) p.ToXml(sbXml,"POST-BUILD-VARIANT-CONDITION","POST-BUILD-VARIANT-CONDITION");
		sbXml.Append("</",sTag); //if subvalues or text
	}
	/// <summary>
	/// Read the content of the 'VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS' class from string
	/// </summary>
	/// <exception cref="ValreRex.Xml.Helper.XmlScanException">XML parsing error</exception>
	public static VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS FromXml(string sXml)
	{
		using(var s = new global::Native.XmlStreamScanner(sXml,"POST-BUILD-VARIANT-CONDITIONS",false))
		{
			bool b0;
			return FromXml(s,out b0);
		}
	}

	internal unsafe static VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
	{
		VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS p = new VARIATION_POINT_PROXYPOST_BUILD_VARIANT_CONDITIONS();
		bScanEndTag=true;
		// No attributes are read. The first character after the name decides: '>' means content
		// follows, and anything else is passed to ScanClose.
		if(s.CharBuffer[s.p]=='>') s.p++; else bScanEndTag=s.ScanClose(); // Close XML tag
		if(bScanEndTag)
		{//read content
			// The expected child name is stored at the next nesting level for the scanner's use,
			// and nLevel is lowered again after the loop.
			s.nLevel++; s.saTag[s.nLevel]="POST-BUILD-VARIANT-CONDITION";
			for(;;)
			{
				// Thirty characters covers '<', the 28-character child name and the one character
				// that IsTagNameEnd(29) inspects.
				s.ScanWs();s.IncreaseCapacity(30);
				// IsTagNameEnd(29) checks the character after the name, so a longer name that
				// begins the same way does not count as a child.
				if(s.CharBuffer[s.p]=='<' && s.CharBuffer[s.p+1]=='P' && s.CharBuffer[s.p+2]=='O' && s.CharBuffer[s.p+3]=='S' && s.CharBuffer[s.p+4]=='T' && s.CharBuffer[s.p+5]=='-' && s.CharBuffer[s.p+6]=='B' && s.CharBuffer[s.p+7]=='U' && s.CharBuffer[s.p+8]=='I' && s.CharBuffer[s.p+9]=='L' && s.CharBuffer[s.p+10]=='D' && s.CharBuffer[s.p+11]=='-' && s.CharBuffer[s.p+12]=='V' && s.CharBuffer[s.p+13]=='A' && s.CharBuffer[s.p+14]=='R' && s.CharBuffer[s.p+15]=='I' && s.CharBuffer[s.p+16]=='A' && s.CharBuffer[s.p+17]=='N' && s.CharBuffer[s.p+18]=='T' && s.CharBuffer[s.p+19]=='-' && s.CharBuffer[s.p+20]=='C' && s.CharBuffer[s.p+21]=='O' && s.CharBuffer[s.p+22]=='N' && s.CharBuffer[s.p+23]=='D' && s.CharBuffer[s.p+24]=='I' && s.CharBuffer[s.p+25]=='T' && s.CharBuffer[s.p+26]=='I' && s.CharBuffer[s.p+27]=='O' && s.CharBuffer[s.p+28]=='N' && s.IsTagNameEnd(29))
				{
					s.p+= 29;
					if(p.m_POST_BUILD_VARIANT_CONDITION==null) p.m_POST_BUILD_VARIANT_CONDITION=new System.Collections.Generic.List<POST_BUILD_VARIANT_CONDITION>();
					bool b0;
					p.m_POST_BUILD_VARIANT_CONDITION.Add(ValreRex.ASLL.POST_BUILD_VARIANT_CONDITION.FromXml(s,out b0));
					// b0 is true only when the child had content, and then a separate closing tag
					// must follow. A self-closed child needs nothing more here.
					if(b0)
					{
						s.IncreaseCapacity(31);
						// The expected text is "</POST-BUILD-VARIANT-CONDITION", which is 30
						// characters, read after reserving 31. Any mismatch is passed to
						// CheckCloseTag with the expected name.
						if(s.CharBuffer[s.p]!='<' || s.CharBuffer[s.p+1]!='/' || s.CharBuffer[s.p+2]!='P' || s.CharBuffer[s.p+3]!='O' || s.CharBuffer[s.p+4]!='S' || s.CharBuffer[s.p+5]!='T' || s.CharBuffer[s.p+6]!='-' || s.CharBuffer[s.p+7]!='B' || s.CharBuffer[s.p+8]!='U' || s.CharBuffer[s.p+9]!='I' || s.CharBuffer[s.p+10]!='L' || s.CharBuffer[s.p+11]!='D' || s.CharBuffer[s.p+12]!='-' || s.CharBuffer[s.p+13]!='V' || s.CharBuffer[s.p+14]!='A' || s.CharBuffer[s.p+15]!='R' || s.CharBuffer[s.p+16]!='I' || s.CharBuffer[s.p+17]!='A' || s.CharBuffer[s.p+18]!='N' || s.CharBuffer[s.p+19]!='T' || s.CharBuffer[s.p+20]!='-' || s.CharBuffer[s.p+21]!='C' || s.CharBuffer[s.p+22]!='O' || s.CharBuffer[s.p+23]!='N' || s.CharBuffer[s.p+24]!='D' || s.CharBuffer[s.p+25]!='I' || s.CharBuffer[s.p+26]!='T' || s.CharBuffer[s.p+27]!='I' || s.CharBuffer[s.p+28]!='O' || s.CharBuffer[s.p+29]!='N')
							s.CheckCloseTag("POST-BUILD-VARIANT-CONDITION");
						// This skips the 30 characters of the closing tag, then consumes '>'
						// directly or passes the rest to ScanClose.
						s.p+= 30;
						if(s.CharBuffer[s.p]=='>') s.p++; else s.ScanClose(); // Close XML tag
					}
				}
				else break;
			}
			// TrimExcess drops spare list capacity once no more children can be added.
			if(p.m_POST_BUILD_VARIANT_CONDITION!=null) p.m_POST_BUILD_VARIANT_CONDITION.TrimExcess(); 
			// This element's own end tag is left for the caller, just as this method consumes its
			// children's end tags itself.
			s.nLevel--; 
			s.ScanWs();
		}
		else s.ScanWs(); // Skip '/>'
		return p;
	}
		

	#endregion VARIATION-POINT-PROXYPOST-BUILD-VARIANT-CONDITIONS value class methods
	}
} // namespace ValreRex.ASLL
