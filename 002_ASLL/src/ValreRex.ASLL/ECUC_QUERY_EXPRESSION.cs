/*
 * Writes an ECUC_QUERY_EXPRESSION as XML and reads it back from a pointer-based stream scanner.
 * ToXml2 emits the start tag, an optional xsi:type, the S and T attributes, and then each Choice
 * entry in list order. Read takes the S and T attributes, then loops over mixed content. Each pass
 * tries a global reference element, then a local reference element, then text, and stops when none
 * of them matches. Each attempt pushes its tag name onto the scanner's aTagStack through nDepth
 * before matching and pops it afterwards.
 */
using XmlScannerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_QUERY_EXPRESSION;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class ECUC_QUERY_EXPRESSION : ARObjectBase
{



/// <summary>
/// Mixed content in document order. ToXml2 writes only the two reference types and XString entries,
/// so null or other entries produce no output.
/// </summary>
protected List<object> m_Choice;

public List<object> Choice{get{return m_Choice;}set{m_Choice = value;}}



/// <summary>
/// Adds CRLF after the element; the stack check runs before the recursive write.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	StackAlloc.CheckSp();
	ToXml2(sbXml, sTag, sType);
	sbXml.Append('\r', '\n');
}

internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
{
	// Sizes the reservation from the tag and attribute lengths, allowing 8 slots per attribute
	// character. For example, tag "Q", an S of 3 characters and a null T give 5+1+5+24+5+0+21+12 =
	// 73.
	int nLen = 5 + sTag.Length +
		5 + (m_S == null ? 0 : m_S.Length * 8) +
		5 + (m_T == null ? 0 : m_T.Length * 8) +
		21 + 12;
	sbXml.Reserve((uint)nLen);
	sbXml.Append('<');
	sbXml.Append(sTag);
	// The xsi:type attribute is written only when the caller expects a different type name.
	if(sType != "ECUC-QUERY-EXPRESSION")
	    sbXml.Append(" xsi:type=\"ECUC-QUERY-EXPRESSION\"");
	if(m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');
	}
	if(m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');
	}
	sbXml.Append('>');
	// A null Choice writes an element with no content between its start and end tags.
	if(m_Choice != null)
	{
		foreach(var obj in m_Choice)
		{
			var choice = obj as ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF;
			if(choice != null)
			    choice.__n2db1beb22c24b1d2b270bcc3(sbXml, "CONFIG-ELEMENT-DEF-GLOBAL-REF",
			    	"ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-GLOBAL-REF");
			var choice1 = obj as ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF;
			if(choice1 != null)
			    choice1.__n2db1beb22c24b1d2b270bcc3(sbXml, "CONFIG-ELEMENT-DEF-LOCAL-REF",
			    	"ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-LOCAL-REF");
			if(obj is XString)
				sbXml.AppendEscaped((XString)obj);
		}
	}
	sbXml.AppendEndTag(sTag);
}



/// <summary>
/// Scans a whole string as one ECUC-QUERY-EXPRESSION element; the end-tag flag from Read is
/// discarded here.
/// </summary>
public static ECUC_QUERY_EXPRESSION FromXml(string sXml)
{
	StackAlloc.CheckSp();
	using(var s = new XmlScannerBase(sXml, "ECUC-QUERY-EXPRESSION", false))
	{
	bool bScanEndTag;
	return Read(s, out bScanEndTag);
	}
}

/// <summary>
/// Starts with the scanner positioned just after the element name. bScanEndTag tells the caller
/// whether it must still consume a closing tag. It is true after a plain '&gt;'; otherwise it is
/// whatever ScanTagClose returns.
/// </summary>
internal static unsafe ECUC_QUERY_EXPRESSION Read(
                                 XmlScannerBase s, out bool bScanEndTag)
{
	var res = new ECUC_QUERY_EXPRESSION();
	// These flags make a second S or T attribute throw Error.Duplicates instead of overwriting the
	// first value.
	bool f_S = false;
	bool f_T = false;
	while(true)
	{
	s.SkipWs();
	// Guarantees two characters are readable before the raw pointer reads below.
	s.Expect(2); // max. length of attribute prefix (e.g. 'S="')
	s.ExpectedChars = "S";
	// Reads the next two UTF-16 characters as one 32-bit value and compares them with a packed
	// constant.
	if(*(uint*)(s.p + s.n) == 0x3D0053u)
	{
	s.n += 2;
	if(f_S)
		throw new XmlScanException(Error.Duplicates,
		           "S", s.pStart);
	res.m_S = s.ScanAttributeValueString();
	f_S = true;
	}
	else
	{
	s.ExpectedChars = "T";
	if(*(uint*)(s.p + s.n) == 0x3D0054u)
	{
	s.n += 2;
	if(f_T)
		throw new XmlScanException(Error.Duplicates,
		           "T", s.pStart);
	res.m_T = s.ScanAttributeValueString();
	f_T = true;
	}
	else
	{
		// Attribute scanning ends at '>' or "/>". Any other attribute goes to ScanUnknownAttribute
		// and the loop continues.
		if(*(ushort*)(s.p + s.n) == '>' ||
		   *(ushort*)(s.p + s.n) == '/' && *(ushort*)(s.p + s.n + 1) == '>')
			break;
		s.ScanUnknownAttribute();
	}}
	}
	s.ExpectedChars = null;

	if(*(ushort*)(s.p + s.n) != '>')
	{
		bScanEndTag = s.ScanTagClose();
	}
	else
	{
		s.n++;
		bScanEndTag = true;
	}

	if(bScanEndTag)
	{
	while(true)
	{
		// Whitespace scanned here is kept so it can be prefixed to the text alternative further
		// down.
		var choiceLocal_ = s.ScanStringWs();
		object choice = null;
		
		s.nDepth++;
		s.aTagStack[s.nDepth] = "CONFIG-ELEMENT-DEF-GLOBAL-REF";
		{
		s.Expect(31); // max. length of "<CONFIG-ELEMENT-DEF-GLOBAL-REF"
		// The cheap single-character test at offset 20 runs first. The remaining characters are
		// compared in 64-bit blocks, and the differences are ORed so that any mismatch makes the
		// result nonzero. ScanCI(30) must also succeed.
		if(*(ushort*)(s.p + s.n) == '<' &&
		   *(ushort*)(s.p + s.n + 20) == 'G' &&
		   ((*(long*)(s.p + s.n + 1) - 0x0046004E004F0043L) |
		    (*(long*)(s.p + s.n + 5) - 0x0045002D00470049L) |
		    (*(long*)(s.p + s.n + 9) - 0x0045004D0045004CL) |
		    (*(long*)(s.p + s.n + 13) - 0x0044002D0054004EL) |
		    (*(long*)(s.p + s.n + 17) - 0x0047002D00460045L) |
		    (*(long*)(s.p + s.n + 21) - 0x00410042004F004CL) |
		    (*(long*)(s.p + s.n + 25) - 0x00450052002D004CL) |
		    (uint)(*(ushort*)(s.p + s.n + 29) - 'F')) == 0 &&
		   s.ScanCI(30))
		{
			s.n += 30;
			if(choice != null)
				throw new XmlScanException(Error.DuplicateElement,
		                           "CONFIG-ELEMENT-DEF-GLOBAL-REF",
		                           s.pStart);
			{
			bool bScanEndTag_;
			choice = ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF.Read(s, out bScanEndTag_);
			if(bScanEndTag_)
			{
				// The closing tag is checked with the same block comparison. A mismatch is passed
				// to UnespectedCloseTagWithinClass; a match is followed by '>' or by ScanEndTag.
				s.Expect(32); // max. length of "</CONFIG-ELEMENT-DEF-GLOBAL-REF>"
				if(((long)(*(uint*)(s.p + s.n) - 0x002F003Cu) |
				   (*(long*)(s.p + s.n + 2) - 0x0046004E004F0043L) |
				   (*(long*)(s.p + s.n + 6) - 0x0045002D00470049L) |
				   (*(long*)(s.p + s.n + 10) - 0x0045004D0045004CL) |
				   (*(long*)(s.p + s.n + 14) - 0x0044002D0054004EL) |
				   (*(long*)(s.p + s.n + 18) - 0x0047002D00460045L) |
				   (*(long*)(s.p + s.n + 22) - 0x00410042004F004CL) |
				   (*(long*)(s.p + s.n + 26) - 0x00450052002D004CL) |
				   (uint)(*(ushort*)(s.p + s.n + 30) - 'F')) != 0)
				  s.UnespectedCloseTagWithinClass(
				           "CONFIG-ELEMENT-DEF-GLOBAL-REF");
				s.n += 31;
				if(*(ushort*)(s.p + s.n) == '>')
					s.n++;
				else s.ScanEndTag();
			}}
		}}
		s.nDepth--;
		
		// The local reference is tried only when the global one did not match.
		if(choice == null)
		{
		s.nDepth++;
		s.aTagStack[s.nDepth] = "CONFIG-ELEMENT-DEF-LOCAL-REF";
		s.Expect(30); // max. length of "<CONFIG-ELEMENT-DEF-LOCAL-REF"
		if(*(ushort*)(s.p + s.n) == '<' &&
		   *(ushort*)(s.p + s.n + 20) == 'L' &&
		   ((*(long*)(s.p + s.n + 1) - 0x0046004E004F0043L) |
		    (*(long*)(s.p + s.n + 5) - 0x0045002D00470049L) |
		    (*(long*)(s.p + s.n + 9) - 0x0045004D0045004CL) |
		    (*(long*)(s.p + s.n + 13) - 0x0044002D0054004EL) |
		    (*(long*)(s.p + s.n + 17) - 0x004C002D00460045L) |
		    (*(long*)(s.p + s.n + 21) - 0x004C00410043004FL) |
		    (*(long*)(s.p + s.n + 25) - 0x004600450052002DL)) == 0 &&
		   s.ScanCI(29))
		{
			s.n += 29;
			if(choice != null)
				throw new XmlScanException(Error.DuplicateElement,
		                           "CONFIG-ELEMENT-DEF-LOCAL-REF",
		                           s.pStart);
			{
			bool bScanEndTag_;
			choice = ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF.Read(s, out bScanEndTag_);
			if(bScanEndTag_)
			{
				s.Expect(31); // max. length of "</CONFIG-ELEMENT-DEF-LOCAL-REF>"
				if(((long)(*(uint*)(s.p + s.n) - 0x002F003Cu) |
				   (*(long*)(s.p + s.n + 2) - 0x0046004E004F0043L) |
				   (*(long*)(s.p + s.n + 6) - 0x0045002D00470049L) |
				   (*(long*)(s.p + s.n + 10) - 0x0045004D0045004CL) |
				   (*(long*)(s.p + s.n + 14) - 0x0044002D0054004EL) |
				   (*(long*)(s.p + s.n + 18) - 0x004C002D00460045L) |
				   (*(long*)(s.p + s.n + 22) - 0x004C00410043004FL) |
				   (*(long*)(s.p + s.n + 26) - 0x004600450052002DL)) != 0)
				  s.UnespectedCloseTagWithinClass(
				           "CONFIG-ELEMENT-DEF-LOCAL-REF");
				s.n += 30;
				if(*(ushort*)(s.p + s.n) == '>')
					s.n++;
				else s.ScanEndTag();
			}}
		}
		s.nDepth--;
		}
		
		// Text is the last alternative and is taken only when the next character is not '<'.
		if(choice == null)
		{
		s.nDepth++;
		s.aTagStack[s.nDepth] = "XString";
		s.Expect(1);
		if(*(ushort*)(s.p + s.n) != '<')
		{
			if(choice != null)
				throw new XmlScanException(Error.DuplicateElement,
		                           "", s.pStart);
			// The pending whitespace is joined to the text. For example, "  " followed by content
			// "x" yields "  x".
			if(choiceLocal_ != null)
			{
				var xs = s.ScanStringContentWs();
				xs.s = choiceLocal_ + xs.s;
				choice = xs;
			}
			else
				choice = s.ScanStringContentWs();
		}
		s.nDepth--;
		}
		// Nothing matched, such as at the parent's closing tag, so the content loop ends.
		if(choice == null)
			break;
		if(res.m_Choice == null)
			res.m_Choice = new List<object>();
		res.m_Choice.Add(choice);
	}
	// Releases spare capacity once the list is complete.
	if(res.m_Choice != null)
		res.m_Choice.TrimExcess();
	s.SkipWs();
	}
	else
		s.SkipWs();
	
	return res;
}

}
}
