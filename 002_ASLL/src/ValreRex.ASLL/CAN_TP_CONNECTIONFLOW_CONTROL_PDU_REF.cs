using ValreRex.Xml.Dialects.File_CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF;
using System;
using System.Linq;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#region CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF

/// <summary>
/// Provides a container to read and write CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF XML blocks.
/// </summary>
/// <remarks>
/// - mandatory parameter "DEST" is a enumeration.
/// </remarks>
public partial class CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF : ARRefBase
{

	/// <summary>
	/// Gets or sets DEST, of type N_PDU__SUBTYPES_ENUM.
	/// </summary>
	protected N_PDU__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// Gets or sets Value from this XML block.
	/// </summary>
	protected string m_Value;

	/// <summary>
	/// Gets or sets DEST, of type N_PDU__SUBTYPES_ENUM.
	/// </summary>
	public N_PDU__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; }}
	/// <summary>
	/// Gets or sets Value from this XML block.
	/// </summary>
	public string Value { get { return m_Value; } set { m_Value = value; }}

	/// <summary>
	/// Generate the XML string for this object.
	/// </summary>
	/// <param name="sbXml">A stream used to write the XML string to.</param>
	/// <param name="sTag">The XML tag name used to bookend the XML string.</param>
	/// <param name="sType">The type of XML element.</param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		AttachConsole.Begin();
		WriteXml(sbXml,sTag,sType);
		sbXml.Append('\r','\n');
	} // end ToXml
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int iLength;iLength=5+sTag.Length+8+5+5;iLength+=m_S!=null?m_S.Length*8:0;iLength+=5+(m_T != null ? m_T.Length * 8 : 0);iLength+=8+(m_BASE != null ? m_BASE.Length * 8 : 0);iLength+=19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);iLength+=9+(m_INDEX != null ? m_INDEX.Length * 8 : 0);iLength+=37+12;sbXml.EnsureCapacity((uint)iLength);
		sbXml.Append('<');sbXml.Append(sTag);if(sType!="CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF"){sbXml.Append(" xsi:type=\"CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF\"");} sbXml.Append(" DEST=\"");if((int)m_DEST<1){sbXml.AppendToken(EnumStrings.N_PDU__SUBTYPES_ENUM[(int)m_DEST]);}sbXml.Append('"');if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');} if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');} if(m_BASE!=null){sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');} if(m_BLUEPRINT_VALUE!=null){sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');} if(m_INDEX!=null){sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');} sbXml.Append('>');
		if(m_Value!=null){sbXml.AppendEscaped(m_Value);} sbXml.AppendEndTag(sTag);
	} // end WriteXml

	/// <summary>
	/// Generate an object from an XML string.
	/// </summary>
	/// <param name="sXml">XML string representation for this object.</param>
	public static CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF FromXml(string sXml)
	{
		AttachConsole.Begin();
		using (global::Native.XmlStreamScanner _ = new global::Native.XmlStreamScanner(sXml, "FLOW-CONTROL-PDU-REF", false)) { bool bScanEndTag;
			CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF o= ScanXml(_, out bScanEndTag);
			return o;
		}
	} // end FromXml

	/// <summary>
	/// Reads the attributes and the text of a CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF XML block.
	/// </summary>
	/// <param name="s">The scanner positioned on the attributes of the block.</param>
	/// <param name="bScanEndTag">Whether the block has text and an end tag.</param>
	internal static CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF o = new CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF();
		bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureCapacity(16);
			s.CurrentAttribute = "DEST";
			if (IsAt(s, "DEST="))
			{
				s.Position += 5;
				if (bDEST) throw new XmlScanException(Error.AttributeDuplicated, "DEST", s.Location);
				o.m_DEST = (N_PDU__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.N_PDU__SUBTYPES_ENUM);
				bDEST = true;
				continue;
			}
			s.CurrentAttribute = "S";
			if (IsAt(s, "S="))
			{
				s.Position += 2;
				if (bS) throw new XmlScanException(Error.AttributeDuplicated, "S", s.Location);
				o.m_S = s.ReadAttributeValue();
				bS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (IsAt(s, "T="))
			{
				s.Position += 2;
				if (bT) throw new XmlScanException(Error.AttributeDuplicated, "T", s.Location);
				o.m_T = s.ReadAttributeValue();
				bT = true;
				continue;
			}
			s.CurrentAttribute = "BASE";
			if (IsAt(s, "BASE="))
			{
				s.Position += 5;
				if (bBASE) throw new XmlScanException(Error.AttributeDuplicated, "BASE", s.Location);
				o.m_BASE = s.ReadAttributeValue();
				bBASE = true;
				continue;
			}
			s.CurrentAttribute = "BLUEPRINT-VALUE";
			if (IsAt(s, "BLUEPRINT-VALUE="))
			{
				s.Position += 16;
				if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.Location);
				o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
				bBLUEPRINT_VALUE = true;
				continue;
			}
			s.CurrentAttribute = "INDEX";
			if (IsAt(s, "INDEX="))
			{
				s.Position += 6;
				if (bINDEX) throw new XmlScanException(Error.AttributeDuplicated, "INDEX", s.Location);
				o.m_INDEX = s.ReadAttributeValue();
				bINDEX = true;
				continue;
			}
			if (IsAt(s, ">") || IsAt(s, "/>")) break;
			s.SkipAttribute();
		}
		s.CurrentAttribute = null;
		if (!bDEST) throw new XmlScanException(Error.MandatoryAttributeMissing, "CAN-TP-CONNECTIONFLOW-CONTROL-PDU-REF", s.Location);
		bScanEndTag = true;
		if (IsAt(s, ">")) s.Position++;
		else bScanEndTag = s.ReadTagEnd();
		if (bScanEndTag)
		{
			string sText = s.ReadText();
			o.m_Value = string.Concat(sText, s.ReadTextToEndTag());
		}
		s.SkipWhitespace();
		return o;
	} // end ScanXml

	/// <summary>
	/// Checks whether the scanner's buffer holds the given text at its current position.
	/// </summary>
	private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText)
	{
		char* p = (char*)s.Buffer + s.Position;
		for (int i = 0; i < sText.Length; i++) { if (p[i] != sText[i]) return false; }
		return true;
	} // end IsAt

} // end class CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF

#endregion 

#region CAN-TP-CONNECTIONMULTICAST-REF

/// <summary>
/// Provides a container to read and write CAN-TP-CONNECTIONMULTICAST-REF XML blocks.
/// </summary>
/// <remarks>
/// - mandatory parameter "DEST" is a enumeration.
/// </remarks>
public partial class CAN_TP_CONNECTIONMULTICAST_REF : ARRefBase
{

	/// <summary>
	/// Gets or sets DEST, of type CAN_TP_ADDRESS__SUBTYPES_ENUM.
	/// </summary>
	protected CAN_TP_ADDRESS__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// Gets or sets Value from this XML block.
	/// </summary>
	protected string m_Value;

	/// <summary>
	/// Gets or sets DEST, of type CAN_TP_ADDRESS__SUBTYPES_ENUM.
	/// </summary>
	public CAN_TP_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; }}
	/// <summary>
	/// Gets or sets Value from this XML block.
	/// </summary>
	public string Value { get { return m_Value; } set { m_Value = value; }}

	/// <summary>
	/// Generate the XML string for this object.
	/// </summary>
	/// <param name="sbXml">A stream used to write the XML string to.</param>
	/// <param name="sTag">The XML tag name used to bookend the XML string.</param>
	/// <param name="sType">The type of XML element.</param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		AttachConsole.Begin();
		WriteXml(sbXml,sTag,sType);
		sbXml.Append('\r','\n');
	} // end ToXml
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int iLength;iLength=5+sTag.Length+8+14+5;iLength+=m_S!=null?m_S.Length*8:0;iLength+=5+(m_T != null ? m_T.Length * 8 : 0);iLength+=8+(m_BASE != null ? m_BASE.Length * 8 : 0);iLength+=19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);iLength+=9+(m_INDEX != null ? m_INDEX.Length * 8 : 0);iLength+=30+12;sbXml.EnsureCapacity((uint)iLength);
		sbXml.Append('<');sbXml.Append(sTag);if(sType!="CAN-TP-CONNECTIONMULTICAST-REF"){sbXml.Append(" xsi:type=\"CAN-TP-CONNECTIONMULTICAST-REF\"");} sbXml.Append(" DEST=\"");if((int)m_DEST<1){sbXml.AppendToken(EnumStrings.CAN_TP_ADDRESS__SUBTYPES_ENUM[(int)m_DEST]);}sbXml.Append('"');if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');} if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');} if(m_BASE!=null){sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');} if(m_BLUEPRINT_VALUE!=null){sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');} if(m_INDEX!=null){sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');} sbXml.Append('>');
		if(m_Value!=null){sbXml.AppendEscaped(m_Value);} sbXml.AppendEndTag(sTag);
	} // end WriteXml

	/// <summary>
	/// Generate an object from an XML string.
	/// </summary>
	/// <param name="sXml">XML string representation for this object.</param>
	public static CAN_TP_CONNECTIONMULTICAST_REF FromXml(string sXml)
	{
		AttachConsole.Begin();
		using (global::Native.XmlStreamScanner _ = new global::Native.XmlStreamScanner(sXml, "MULTICAST-REF", false)) { bool bScanEndTag;
			CAN_TP_CONNECTIONMULTICAST_REF o= ScanXml(_, out bScanEndTag);
			return o;
		}
	} // end FromXml

	/// <summary>
	/// Reads the attributes and the text of a CAN-TP-CONNECTIONMULTICAST-REF XML block.
	/// </summary>
	/// <param name="s">The scanner positioned on the attributes of the block.</param>
	/// <param name="bScanEndTag">Whether the block has text and an end tag.</param>
	internal static CAN_TP_CONNECTIONMULTICAST_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		CAN_TP_CONNECTIONMULTICAST_REF o = new CAN_TP_CONNECTIONMULTICAST_REF();
		bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureCapacity(16);
			s.CurrentAttribute = "DEST";
			if (IsAt(s, "DEST="))
			{
				s.Position += 5;
				if (bDEST) throw new XmlScanException(Error.AttributeDuplicated, "DEST", s.Location);
				o.m_DEST = (CAN_TP_ADDRESS__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.CAN_TP_ADDRESS__SUBTYPES_ENUM);
				bDEST = true;
				continue;
			}
			s.CurrentAttribute = "S";
			if (IsAt(s, "S="))
			{
				s.Position += 2;
				if (bS) throw new XmlScanException(Error.AttributeDuplicated, "S", s.Location);
				o.m_S = s.ReadAttributeValue();
				bS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (IsAt(s, "T="))
			{
				s.Position += 2;
				if (bT) throw new XmlScanException(Error.AttributeDuplicated, "T", s.Location);
				o.m_T = s.ReadAttributeValue();
				bT = true;
				continue;
			}
			s.CurrentAttribute = "BASE";
			if (IsAt(s, "BASE="))
			{
				s.Position += 5;
				if (bBASE) throw new XmlScanException(Error.AttributeDuplicated, "BASE", s.Location);
				o.m_BASE = s.ReadAttributeValue();
				bBASE = true;
				continue;
			}
			s.CurrentAttribute = "BLUEPRINT-VALUE";
			if (IsAt(s, "BLUEPRINT-VALUE="))
			{
				s.Position += 16;
				if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.Location);
				o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
				bBLUEPRINT_VALUE = true;
				continue;
			}
			s.CurrentAttribute = "INDEX";
			if (IsAt(s, "INDEX="))
			{
				s.Position += 6;
				if (bINDEX) throw new XmlScanException(Error.AttributeDuplicated, "INDEX", s.Location);
				o.m_INDEX = s.ReadAttributeValue();
				bINDEX = true;
				continue;
			}
			if (IsAt(s, ">") || IsAt(s, "/>")) break;
			s.SkipAttribute();
		}
		s.CurrentAttribute = null;
		if (!bDEST) throw new XmlScanException(Error.MandatoryAttributeMissing, "CAN-TP-CONNECTIONMULTICAST-REF", s.Location);
		bScanEndTag = true;
		if (IsAt(s, ">")) s.Position++;
		else bScanEndTag = s.ReadTagEnd();
		if (bScanEndTag)
		{
			string sText = s.ReadText();
			o.m_Value = string.Concat(sText, s.ReadTextToEndTag());
		}
		s.SkipWhitespace();
		return o;
	} // end ScanXml

	/// <summary>
	/// Checks whether the scanner's buffer holds the given text at its current position.
	/// </summary>
	private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText)
	{
		char* p = (char*)s.Buffer + s.Position;
		for (int i = 0; i < sText.Length; i++) { if (p[i] != sText[i]) return false; }
		return true;
	} // end IsAt

} // end class CAN_TP_CONNECTIONMULTICAST_REF

#endregion 
} // end namespace ValreRex.ASLL
