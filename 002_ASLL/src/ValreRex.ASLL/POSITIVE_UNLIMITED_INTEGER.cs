/*
 * Moves a string value between an XML element and an object, with optional S and T attributes on
 * the element. Writing runs ToXml, which checks the tag and calls AssureValid before
 * ToXmlWithoutHeader, then a line break; reading runs the string FromXml, which creates a scanner
 * for this type and passes it to the scanner overload that reads attributes first and the text
 * second.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POSITIVE_UNLIMITED_INTEGER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class POSITIVE_UNLIMITED_INTEGER : ARObjectBase
{
	protected string m_Value;

	public string Value
	{
		get { return m_Value; }
	
		set { m_Value = value; }
	} 

	/// <param name="sTag">XML Tag name</param>
	/// <param name="sType">XSI Type if not POSITIVE-UNLIMITED-INTEGER</param>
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
		// 26 equals the length of "POSITIVE-UNLIMITED-INTEGER"; with tag "V", S "ab" and T "c" the
		// estimate is 5+1+5+16+5+8+26+12 = 78.
		var iMx =
			5+sTag.Length+5+((m_S!=null) ? m_S.Length*8:0)+
			5+((m_T!=null) ? m_T.Length*8:0)+
			26
			+12; // "<tag></tag>" -> 12

		sbXml.Retire((uint)iMx);

		// Floskelsammlung:
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "POSITIVE-UNLIMITED-INTEGER") sbXml.Append(" xsi:type=\"POSITIVE-UNLIMITED-INTEGER\"");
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

		// With m_Value null nothing is written between the tags, so the result is <V></V> for tag
		// "V".
		if (m_Value!=null)
		{
			sbXml.WriteMaskedString(m_Value);
		} 

		// Floskelsammlung:
		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append(">"); 
	} 

	/// <summary>
	/// Construction of type out of an XML string
	/// </summary>
	public static POSITIVE_UNLIMITED_INTEGER FromXml(string sXml)
	{
			Preconditions.CheckNotNullOrEmpty(sXml, "sXml");
		using (var s=new XmlScanner(
				sXml, "POSITIVE-UNLIMITED-INTEGER", false))
		{
			return FromXml(s, out bool bDummy);
		}
	}

	/// <summary>
	/// The object starts empty; each attribute and the text are filled in as they are found, and
	/// fields never found stay null.
	/// </summary>
	internal static POSITIVE_UNLIMITED_INTEGER FromXml(XmlScanner s, 
		out bool bScanEndTag)
	{
		var o = new POSITIVE_UNLIMITED_INTEGER();
		var bAttribute_S=false;var bAttribute_T=false;
		while (true)
		{ 
			s.KeepSpace();
			s.Retire(2);
			s.MarkPoi("S");
			if (s.SameEnc("S=")) 
			{
				s.SkipEnc(2);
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
			// Any code other than the end markers checked here is handed to GarbageEnc, so each
			// pass of the loop moves on.
			if (s.SameEnc(62) ||
				(s.SameEnc(47) && s.SameEnc(62, 1))) break;
			s.GarbageEnc(); 
		} 
		s.MarkPoi(null);
		bScanEndTag=true;
		if (s.SameEnc(62)) s.SkipEnc(1); else bScanEndTag = s.ScanEqTagEnd(); 
		if (bScanEndTag)
		{ 
			// getString and getStringEnd are called in this order and their results joined into
			// the single value.
			string s0 = s.getString(); 
			o.m_Value = s0+s.getStringEnd(); 
			s.KeepSpace();
		} 
		else s.KeepSpace();
		return o;
	} 
} 
