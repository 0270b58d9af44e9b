using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_ACCESS_IMPLType;
namespace ValreRex.MDXLL;
using ValreRex.Xml.Helper;
using b = ValreRex.Base;

public class SW_VARIABLE_ACCESS_IMPLType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected string m_Value;
	
	public string S
	{
		get
		{
			return m_S;
		}
		set
		{
			m_S = value;
		}
	}
	
	public string SI
	{
		get
		{
			return m_SI;
		}
		set
		{
			m_SI = value;
		}
	}
	
	public string T
	{
		get
		{
			return m_T;
		}
		set
		{
			m_T = value;
		}
	}
	
	public string VIEW
	{
		get
		{
			return m_VIEW;
		}
		set
		{
			m_VIEW = value;
		}
	}
	
	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}
	
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		b.Licensing.Check();
		WriteElement(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	
	internal void WriteElement(XmlStreamWriter sbXml, string sTag)
	{
		int nLengthToWrite = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
		sbXml.EnsureCapacity((uint)nLengthToWrite);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlString(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendXmlString(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlString(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendXmlString(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if (m_Value != null)
		{
			sbXml.AppendXmlString(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}
	
	public static SW_VARIABLE_ACCESS_IMPLType FromXml(string sXml)
	{
		b.Licensing.Check();
		bool fDontCare;
		using (XmlStreamScanner scan = new XmlStreamScanner(sXml, "SW-VARIABLE-ACCESS-IMPLType", false))
		{
			return FromXml(scan, out fDontCare);
		}
	}
	
	internal static unsafe SW_VARIABLE_ACCESS_IMPLType FromXml(XmlStreamScanner scan, out bool bScanEndTag)
	{
		SW_VARIABLE_ACCESS_IMPLType sw_VARIABLE_ACCESS_IMPLType = new SW_VARIABLE_ACCESS_IMPLType();
		bool fDone_S = false;
		bool fDone_SI = false;
		bool fDone_T = false;
		bool fDone_VIEW = false;
		while (true)
		{
			scan.SkipBlanks();
			scan.EnsureLength(5);
			scan.Tag = "S";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 3997779u)
			{
				scan.i += 2u;
				if (fDone_S)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "S", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPLType.m_S = scan.ReadAttributeString();
				fDone_S = true;
				continue;
			}
			scan.Tag = "SI";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 4784211u && *(ushort*)((long)scan.p + (long)(scan.i + 2) * 2L) == 61)
			{
				scan.i += 3u;
				if (fDone_SI)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "SI", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPLType.m_SI = scan.ReadAttributeString();
				fDone_SI = true;
				continue;
			}
			scan.Tag = "T";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 3997780u)
			{
				scan.i += 2u;
				if (fDone_T)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "T", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPLType.m_T = scan.ReadAttributeString();
				fDone_T = true;
				continue;
			}
			scan.Tag = "VIEW";
			if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 86 && (*(long*)((long)scan.p + (long)scan.i * 2L) - 24488619331354710L | (*(ushort*)((long)scan.p + (long)(scan.i + 4) * 2L) - 61)) == 0)
			{
				scan.i += 5u;
				if (fDone_VIEW)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "VIEW", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPLType.m_VIEW = scan.ReadAttributeString();
				fDone_VIEW = true;
				continue;
			}
			if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 62 || (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 47 && *(ushort*)((long)scan.p + (long)(scan.i + 1) * 2L) == 62))
			{
				break;
			}
			scan.ReadLiteral();
		}
		scan.Tag = null;
		bScanEndTag = true;
		if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 62)
		{
			scan.i++;
		}
		else
		{
			bScanEndTag = scan.SkipBlanksAndQuickScanNameAndBlanksAndCheckGreaterThan();
		}
		if (bScanEndTag)
		{
			string xTextBeforeEndTag = scan.ReadTextBeforeEndTag();
			sw_VARIABLE_ACCESS_IMPLType.m_Value = xTextBeforeEndTag + scan.ReadContent();
			scan.SkipBlanks();
		}
		else
		{
			scan.SkipBlanks();
		}
		return sw_VARIABLE_ACCESS_IMPLType;
	}
}

public class SW_VARIABLE_ACCESS_IMPL_POLICYType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected string m_Value;

	public string S
	{
		get
		{
			return m_S;
		}
		set
		{
			m_S = value;
		}
	}

	public string SI
	{
		get
		{
			return m_SI;
		}
		set
		{
			m_SI = value;
		}
	}

	public string T
	{
		get
		{
			return m_T;
		}
		set
		{
			m_T = value;
		}
	}

	public string VIEW
	{
		get
		{
			return m_VIEW;
		}
		set
		{
			m_VIEW = value;
		}
	}

	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		b.Licensing.Check();
		WriteElement(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag)
	{
		int nLengthToWrite = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
		sbXml.EnsureCapacity((uint)nLengthToWrite);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlString(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendXmlString(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlString(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendXmlString(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if (m_Value != null)
		{
			sbXml.AppendXmlString(m_Value);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SW_VARIABLE_ACCESS_IMPL_POLICYType FromXml(string sXml)
	{
		b.Licensing.Check();
		bool fDontCare;
		using (XmlStreamScanner scan = new XmlStreamScanner(sXml, "SW-VARIABLE-ACCESS-IMPL-POLICYType", false))
		{
			return FromXml(scan, out fDontCare);
		}
	}

	internal static unsafe SW_VARIABLE_ACCESS_IMPL_POLICYType FromXml(XmlStreamScanner scan, out bool bScanEndTag)
	{
		SW_VARIABLE_ACCESS_IMPL_POLICYType sw_VARIABLE_ACCESS_IMPL_POLICYType = new SW_VARIABLE_ACCESS_IMPL_POLICYType();
		bool fDone_S = false;
		bool fDone_SI = false;
		bool fDone_T = false;
		bool fDone_VIEW = false;
		while (true)
		{
			scan.SkipBlanks();
			scan.EnsureLength(5);
			scan.Tag = "S";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 3997779u)
			{
				scan.i += 2u;
				if (fDone_S)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "S", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPL_POLICYType.m_S = scan.ReadAttributeString();
				fDone_S = true;
				continue;
			}
			scan.Tag = "SI";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 4784211u && *(ushort*)((long)scan.p + (long)(scan.i + 2) * 2L) == 61)
			{
				scan.i += 3u;
				if (fDone_SI)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "SI", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPL_POLICYType.m_SI = scan.ReadAttributeString();
				fDone_SI = true;
				continue;
			}
			scan.Tag = "T";
			if (*(uint*)((long)scan.p + (long)scan.i * 2L) == 3997780u)
			{
				scan.i += 2u;
				if (fDone_T)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "T", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPL_POLICYType.m_T = scan.ReadAttributeString();
				fDone_T = true;
				continue;
			}
			scan.Tag = "VIEW";
			if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 86 && (*(long*)((long)scan.p + (long)scan.i * 2L) - 24488619331354710L | (*(ushort*)((long)scan.p + (long)(scan.i + 4) * 2L) - 61)) == 0)
			{
				scan.i += 5u;
				if (fDone_VIEW)
				{
					throw new XmlScanException(Error.XMLDoubleAttribute, "VIEW", scan.FileName);
				}
				sw_VARIABLE_ACCESS_IMPL_POLICYType.m_VIEW = scan.ReadAttributeString();
				fDone_VIEW = true;
				continue;
			}
			if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 62 || (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 47 && *(ushort*)((long)scan.p + (long)(scan.i + 1) * 2L) == 62))
			{
				break;
			}
			scan.ReadLiteral();
		}
		scan.Tag = null;
		bScanEndTag = true;
		if (*(ushort*)((long)scan.p + (long)scan.i * 2L) == 62)
		{
			scan.i++;
		}
		else
		{
			bScanEndTag = scan.SkipBlanksAndQuickScanNameAndBlanksAndCheckGreaterThan();
		}
		if (bScanEndTag)
		{
			string xTextBeforeEndTag = scan.ReadTextBeforeEndTag();
			sw_VARIABLE_ACCESS_IMPL_POLICYType.m_Value = xTextBeforeEndTag + scan.ReadContent();
			scan.SkipBlanks();
		}
		else
		{
			scan.SkipBlanks();
		}
		return sw_VARIABLE_ACCESS_IMPL_POLICYType;
	}
}
