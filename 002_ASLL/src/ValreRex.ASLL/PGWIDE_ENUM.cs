/*
 * Maps a PGWIDE_ENUM__SIMPLE value to and from an XML element that may carry S and T attributes.
 * ToXml validates, then ToXmlWithoutHeader writes start tag, attributes, the EnumTables literal
 * and end tag, and adds a line break. FromXml reads attributes in any order, then reads the text
 * as an enum item through the same table, so a written value reads back to itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PGWIDE_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public class PGWIDE_ENUM : ARObjectBase
{
	/// <summary>
	/// Pseudo enum
	/// </summary>
	protected PGWIDE_ENUM__SIMPLE m_Value;

	public PGWIDE_ENUM__SIMPLE Value
	{
		get { return m_Value; }
	
		set { m_Value = value; }
	} 

	/// <param name="sTag">XML Tag name</param>
	/// <param name="sType">XSI Type if not PGWIDE-ENUM</param>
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
		// 11 is the length of "PGWIDE-ENUM"; with tag "Ab", S "xy" and no T the estimate is
		// 5+2+5+16+5+0+11+12 = 56.
		var iMx =
			5+sTag.Length+5+((m_S!=null) ? m_S.Length*8:0)+
			5+((m_T!=null) ? m_T.Length*8:0)+
			11
			+12; // "<tag></tag>" -> 12

		sbXml.Retire((uint)iMx);

		// Floskelsammlung:
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "PGWIDE-ENUM") sbXml.Append(" xsi:type=\"PGWIDE-ENUM\"");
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

		// Values 0 and 1 get their table literal; a larger value yields an empty element such as
		// <Ab></Ab>.
		if ((int)m_Value<2)
		{
			sbXml.AppendLiteral(EnumTables.PGWIDE_ENUM__SIMPLE_Xml[(int)m_Value]);
		} 

		// Floskelsammlung:
		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append(">"); 
	} 

	/// <summary>
	/// Construction of type out of an XML string
	/// </summary>
	public static PGWIDE_ENUM FromXml(string sXml)
	{
		Preconditions.CheckNotNullOrEmpty(sXml, "sXml");
		using (var s=new XmlScanner(
				sXml, "PGWIDE-ENUM", false))
		{
			// The out flag is not needed here because the scanner is disposed right after the
			// single element is read.
			return FromXml(s, out bool bDummy);
		}
	}

	/// <summary>
	/// bScanEndTag tells the caller whether the element text was read, letting an enclosing reader
	/// decide how to continue after this element.
	/// </summary>
	internal static PGWIDE_ENUM FromXml(XmlScanner s, 
		out bool bScanEndTag)
	{
		var o = new PGWIDE_ENUM();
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
			if (s.SameEnc(62) ||
				(s.SameEnc(47) && s.SameEnc(62, 1))) break;
			s.GarbageEnc(); 
		} 
		s.MarkPoi(null);
		bScanEndTag=true;
		// After the attribute loop, bScanEndTag is true only when the code 62 was skipped or
		// ScanEqTagEnd returned true.
		if (s.SameEnc(62)) s.SkipEnc(1); else bScanEndTag = s.ScanEqTagEnd(); 
		if (bScanEndTag)
		{ 
			s.KeepSpace();
			// GetEnumItem uses the array that ToXmlWithoutHeader indexes, which keeps the written
			// literal and the parsed value in step.
			o.m_Value = (PGWIDE_ENUM__SIMPLE)s.GetEnumItem(EnumTables.PGWIDE_ENUM__SIMPLE_Xml); 
			s.KeepSpace();
		} 
		else s.KeepSpace();
		return o;
	} 
} 
