/*
 * Serializes a PNC_GATEWAY_TYPE_ENUM__SIMPLE value as an XML element with optional S and T
 * attributes and parses it back. ToXml guards the tag, calls AssureValid and delegates to
 * ToXmlWithoutHeader; FromXml wraps a string in a scanner and hands it to the scanner overload,
 * which collects attributes and then reads the enum text with the same EnumTables array used for
 * writing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PNC_GATEWAY_TYPE_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class PNC_GATEWAY_TYPE_ENUM : ARObjectBase
{
	/// <summary>
	/// Type of PNC-Gateway
	/// </summary>
	protected PNC_GATEWAY_TYPE_ENUM__SIMPLE m_Value;

	public PNC_GATEWAY_TYPE_ENUM__SIMPLE Value
	{
		get { return m_Value; }
	
		set { m_Value = value; }
	} 

	/// <param name="sTag">XML Tag name</param>
	/// <param name="sType">XSI Type if not PNC-GATEWAY-TYPE-ENUM</param>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		Preconditions.CheckNotNullOrEmpty(sTag, "sTag");
		AssureValid();

		ToXmlWithoutHeader(sbXml, sTag, sType);

		sbXml.Append("\r\n"); // Header only: new line for readability
	}

	internal void ToXmlWithoutHeader(
		ValreRex.Xml.Helper.XmlStreamWriter sbXml,
		string sTag, string sType)
	{
		// 21 matches the length of "PNC-GATEWAY-TYPE-ENUM"; an empty S adds nothing, since 0
		// characters times 8 is 0.
		var iMx =
			5+sTag.Length+5+((m_S!=null) ? m_S.Length*8:0)+
			5+((m_T!=null) ? m_T.Length*8:0)+
			21
			+12; // "<tag></tag>" -> 12

		sbXml.Retire((uint)iMx);

		// Floskelsammlung:
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "PNC-GATEWAY-TYPE-ENUM") sbXml.Append(" xsi:type=\"PNC-GATEWAY-TYPE-ENUM\"");
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.WriteMaskedString(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.WriteMaskedString(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');

		// The bound here is 3, so values 0 to 2 are written as literals and anything higher leaves
		// the element text empty.
		if ((int)m_Value<3)
		{
			sbXml.AppendLiteral(EnumTables.PNC_GATEWAY_TYPE_ENUM__SIMPLE_Xml[(int)m_Value]);
		} 

		// Floskelsammlung:
		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append(">"); 
	} 

	/// <summary>
	/// Construction of type out of an XML string
	/// </summary>
	public static PNC_GATEWAY_TYPE_ENUM FromXml(string sXml)
	{
		Preconditions.CheckNotNullOrEmpty(sXml, "sXml");
		// The scanner is created for this type name and disposed by the using block once the
		// element has been parsed.
		using (var s=new XmlScanner(
				sXml, "PNC-GATEWAY-TYPE-ENUM", false))
		{
			return FromXml(s, out bool bDummy);
		}
	}

	internal static PNC_GATEWAY_TYPE_ENUM FromXml(XmlScanner s, 
		out bool bScanEndTag)
	{
		var o = new PNC_GATEWAY_TYPE_ENUM();
		var bAttribute_S=false;var bAttribute_T=false;
		while (true)
		{ 
			s.KeepSpace();
			s.Retire(2);
			s.MarkPoi("S");
			if (s.SameEnc("S=")) 
			{
				s.SkipEnc(2);
				// Meeting S a second time throws before the old value is overwritten, so the first
				// S is the one kept until the exception.
				if (bAttribute_S) throw new 
					XmlScanException(Error.DUP_ATTR, "S", s.GetPoi());
				o.m_S = s.getStringAttribute(); bAttribute_S = true;
				continue;
			} 
			s.MarkPoi("T");
			if (s.SameEnc("T=")) 
			{
				s.SkipEnc(2);
				if (bAttribute_T) throw new 
					XmlScanException(Error.DUP_ATTR, "T", s.GetPoi());
				o.m_T = s.getStringAttribute(); bAttribute_T = true;
				continue;
			} 
			if (s.SameEnc(62) ||
				(s.SameEnc(47) && s.SameEnc(62, 1))) break;
			s.GarbageEnc(); 
		} 
		s.MarkPoi(null);
		bScanEndTag=true;
		// A false result from ScanEqTagEnd skips the value and returns an object holding only the
		// attributes already read.
		if (s.SameEnc(62)) s.SkipEnc(1); else bScanEndTag = s.ScanEqTagEnd(); 
		if (bScanEndTag)
		{ 
			s.KeepSpace();
			// Reads the element text as an index into the shared EnumTables array and casts it to
			// the enum.
			o.m_Value = (PNC_GATEWAY_TYPE_ENUM__SIMPLE)s.GetEnumItem(EnumTables.PNC_GATEWAY_TYPE_ENUM__SIMPLE_Xml); 
			s.KeepSpace();
		} 
		else s.KeepSpace();
		return o;
	} 
} 
