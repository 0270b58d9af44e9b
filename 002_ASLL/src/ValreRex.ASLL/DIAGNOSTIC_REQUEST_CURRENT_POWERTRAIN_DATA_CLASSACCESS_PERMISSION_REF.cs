/*
 * Maps an access-permission reference element to and from XML: a required DEST enum attribute,
 * five optional string attributes, and element text held in Value. ToXml_internal writes the start
 * tag, the attributes, the escaped text and the end tag, and ToXml adds a CRLF after it. FromXml
 * opens a scanner on the string and passes it to the TScan method. TScan reads attributes one at a
 * time by matching characters at the scanner cursor, rejects duplicates and unknown names,
 * requires DEST, and then reads the text content. The cursor s.nLeftRight is shared state: every
 * matching branch advances it past the name, so the next parse call starts at the value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;
// using c = ValreRex.ASLL.Constant;  (c.e.hy is the DEST table in the global c)

namespace ValreRex.ASLL
{
public unsafe partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF : ARRefBase
{
	protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }				
		set { m_DEST = value; }				
	}							
	public string Value
	{
		get { return m_Value; }				
		set { m_Value = value; }				
	}							
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXml_internal(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The buffer estimate adds fixed sizes for the tag and the attribute names to an allowance
		// per character of each optional attribute, so Reserve can size the buffer once. For
		// example, tag "X" with every optional attribute null gives 5+1+8+28+5+5+8+19+9+69+12 =
		// 169.
		int nReserve = 5 + sTag.Length																														   					+ 8 + 28 																															   					+ 5 + (m_S != null ? m_S.Length * 8 : 0) 																											   					+ 5 + (m_T != null ? m_T.Length * 8 : 0) 																											   					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) 																										   					+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) 																				   					+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)																									   					+ 69																																						   					+ 12;
		sbXml.Reserve((uint)nReserve);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when sType differs from this element's type name,
		// so passing that same name leaves it out.
		if (sType != "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASSACCESS-PERMISSION-REF")										   					{
		    sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASSACCESS-PERMISSION-REF\"");					  							}
		sbXml.Append(" DEST=\"");
		if ((int)(m_DEST) < 1)
		{
		    sbXml.Append(c.e.hy[(int)m_DEST]);
		}
		sbXml.Append('"');
		// Each optional attribute is written only when it is non-null. An empty string still
		// produces the attribute with an empty value.
		if (m_S != null)
		{
		    sbXml.Append(" S=\"");
		    sbXml.AppendEscapedChars(m_S);
		    sbXml.Append('"');
		}
		if (m_T != null)
		{
		    sbXml.Append(" T=\"");
		    sbXml.AppendEscapedChars(m_T);
		    sbXml.Append('"');
		}
		if (m_BASE != null)
		{
		    sbXml.Append(" BASE=\"");
		    sbXml.AppendEscapedChars(m_BASE);
		    sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
		    sbXml.Append(" BLUEPRINT-VALUE=\"");
		    sbXml.AppendEscapedChars(m_BLUEPRINT_VALUE);
		    sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
		    sbXml.Append(" INDEX=\"");
		    sbXml.AppendEscapedChars(m_INDEX);
		    sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value leaves nothing between the start and end tags; the element is still written
		// in open-and-close form.
		if (m_Value != null)
		{
		    sbXml.AppendEscapedChars(m_Value);
		}		

		sbXml.AppendEndTag(sTag);
	}
	public static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
	{
	    using (XmlScan s = new XmlScan(sXml, "ACCESS-PERMISSION-REF", false))
	    {
	        bool bScanEndTag;
	        return DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF_TScan(s, out bScanEndTag);
	    }
	}
	internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF_TScan(XmlScan s, out bool bScanEndTag)
	{
		DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF res = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF();
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;

		// Each pass consumes at most one attribute, and every branch that matches continues the
		// loop. The loop ends only at '>' or '/>'; any other input goes to ErrorUnknownAttribute.
		while (true)
		{
		    s.SkipWhitespace();
		    // The longest comparison, for BLUEPRINT-VALUE, reads 16 characters from the cursor, so
		    // that many are reserved before any test.
		    s.Reserve(16);
		    s.sCurrentAttribute = "DEST";
		    // The single-character test rejects most other names cheaply. The wide reads are then
		    // subtracted from fixed patterns and OR-ed, so one zero test confirms every part. The
		    // matched span includes the character after the name, which is why the cursor advances
		    // by 5.
		    if ((s.sXml[s.nLeftRight + 1] == 'E')
		        && ((((ulong)s.Memory64(s.nLeftRight) - 23644254530502724)
		           | ((ulong)s.Memory16(s.nLeftRight + 4) - 61)) == 0))
		    {
		        s.nLeftRight += 5;
		        // A repeated attribute throws EAttributeDouble at the current string index instead
		        // of overwriting the earlier value.
		        if (bDEST)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "DEST", s.nXmlStringIdx);
		        }
		        // ParseValueOfType returns a position in the table, and that position is cast
		        // straight to the enum.
		        res.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ParseValueOfType(c.e.hy);

		        bDEST = true;
		        continue;
		    }
		    s.sCurrentAttribute = "S";
		    // S and T are checked with a single 32-bit read of two characters, so the cursor
		    // advances by 2.
		    if (s.Memory32(s.nLeftRight) == 3997779)
		    {
		        s.nLeftRight += 2;
		        if (bS)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "S", s.nXmlStringIdx);
		        }
		        res.m_S = s.ParseAttributeValueWithEscapedChars();

		        bS = true;
		        continue;
		    }
		    s.sCurrentAttribute = "T";
		    if (s.Memory32(s.nLeftRight) == 3997780)
		    {
		        s.nLeftRight += 2;
		        if (bT)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "T", s.nXmlStringIdx);
		        }
		        res.m_T = s.ParseAttributeValueWithEscapedChars();

		        bT = true;
		        continue;
		    }
		    s.sCurrentAttribute = "BASE";
		    if ((s.sXml[s.nLeftRight + 1] == 'A')
		        && ((((ulong)s.Memory64(s.nLeftRight) - 19422129879580738)
		           | ((ulong)s.Memory16(s.nLeftRight + 4) - 61)) == 0))
		    {
		        s.nLeftRight += 5;
		        if (bBASE)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "BASE", s.nXmlStringIdx);
		        }
		        res.m_BASE = s.ParseAttributeValueWithEscapedChars();

		        bBASE = true;
		        continue;
		    }
		    s.sCurrentAttribute = "BLUEPRINT-VALUE";
		    if ((s.sXml[s.nLeftRight + 1] == 'L')
		        && ((((ulong)s.Memory64(s.nLeftRight) - 19422138470236226)
		           | ((ulong)s.Memory64(s.nLeftRight + 4) - 21955361721417808)
		           | ((ulong)s.Memory64(s.nLeftRight + 8) - 18296242856329300)
		           | ((ulong)s.Memory64(s.nLeftRight + 12) - 17170269937664076)) == 0))
		    {
		        s.nLeftRight += 16;
		        if (bBLUEPRINT_VALUE)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "BLUEPRINT-VALUE", s.nXmlStringIdx);
		        }
		        res.m_BLUEPRINT_VALUE = s.ParseAttributeValueWithEscapedChars();

		        bBLUEPRINT_VALUE = true;
		        continue;
		    }
		    s.sCurrentAttribute = "INDEX";
		    if ((s.sXml[s.nLeftRight + 1] == 'N')
		        && ((((ulong)s.Memory64(s.nLeftRight) - 19422065455923273)
		           | ((ulong)s.Memory32(s.nLeftRight + 4) - 3997784)) == 0))
		    {
		        s.nLeftRight += 6;
		        if (bINDEX)
		        {
		            throw new XmlScanException(Error.EAttributeDouble, "INDEX", s.nXmlStringIdx);
		        }
		        res.m_INDEX = s.ParseAttributeValueWithEscapedChars();

		        bINDEX = true;
		        continue;
		    }
			// The cursor stays on '>' or '/' here, so the code after the loop can tell an open
			// body from an empty element.
			if ((s.sXml[s.nLeftRight] == '>')
			    || ((s.sXml[s.nLeftRight] == '/') && (s.sXml[s.nLeftRight + 1] == '>')))
			{
		        break;
		    }
		    s.ErrorUnknownAttribute();
		}
		s.sCurrentAttribute = null;
		// DEST is the only required attribute. Without it, an EMissingMandatoryAttribute exception
		// naming the element is thrown.
		if (bDEST == false)
		{
		    throw new XmlScanException(Error.EMissingMandatoryAttribute, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASSACCESS-PERMISSION-REF", s.nXmlStringIdx);
		}

		// When the tag ends with '>', the cursor moves past it and text is read. Otherwise
		// TryEmptyElement decides. bScanEndTag tells the caller whether it must still consume the
		// closing tag itself.
		bScanEndTag = true;
		if (s.sXml[s.nLeftRight] == '>')								
		{
		    s.nLeftRight++;
		}
		else
		{
		    bScanEndTag = s.TryEmptyElement();
		}
		if (bScanEndTag)
		{
		    string sText = s.ParseElementTextWithOptEscapedChars();
		    res.m_Value = string.Concat(sText, s.ParseElementTextWithOptEscapedChars());
		    s.SkipWhitespace();
		}
		else
		{			
		    s.SkipWhitespace();
		}
		return res;
	}
}
}
