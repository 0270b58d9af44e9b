using BufferXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_IMPLType;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL {
public class SW_CLASS_IMPLType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected SW_CLASS_PROTOTYPE_REFType m_SW_CLASS_PROTOTYPE_REF;
	protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
	protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
	public string S { get { return m_S; } set { m_S = value; } }
	public string SI { get { return m_SI; } set { m_SI = value; } }
	public string T { get { return m_T; } set { m_T = value; } }
	public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
	public SW_CLASS_PROTOTYPE_REFType SW_CLASS_PROTOTYPE_REF { get { return m_SW_CLASS_PROTOTYPE_REF; } set { m_SW_CLASS_PROTOTYPE_REF = value; } }
	public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS { get { return m_SW_DATA_DEF_PROPS; } set { m_SW_DATA_DEF_PROPS = value; } }
	public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS { get { return m_SW_DATA_DEF_PROPS_SYSCONDS; } set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlMain(sbXml, sTag);
		sbXml.Append("\r\n");
	}

	internal void ToXmlMain(XmlStreamWriter sbXml, string sTag)
	{
		int n = 5+sTag.Length+5+(m_S==null ? 0:m_S.Length*8)+6+(m_SI==null ? 0:m_SI.Length*8)+5+(m_T==null ? 0:m_T.Length*8)+8+(m_VIEW==null ? 0:m_VIEW.Length*8);
		sbXml.Reserve((uint)n);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEncode(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendEncode(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEncode(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendEncode(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append(">\r\n");
		if (SW_CLASS_PROTOTYPE_REF != null)
		{
			m_SW_CLASS_PROTOTYPE_REF.ToXml(sbXml, "SW-CLASS-PROTOTYPE-REF");
		}
		if (SW_DATA_DEF_PROPS != null)
		{
			m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
		}
		if (SW_DATA_DEF_PROPS_SYSCONDS != null)
		{
			m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SW_CLASS_IMPLType FromXml(string sXml)
	{
		bool bScanEndTag;
		SW_CLASS_IMPLType x;

		using (BufferXmlScan s = new BufferXmlScan(sXml, "SW-CLASS-IMPLType", false))
		{
			x = FromXmlMain(s, out bScanEndTag);
		}
		return x;
	}

	internal unsafe static SW_CLASS_IMPLType FromXmlMain(BufferXmlScan s, out bool bScanEndTag)
	{
		SW_CLASS_IMPLType x = new SW_CLASS_IMPLType();

		bool bS = false;
		bool bSI = false;
		bool bT = false;
		bool bVIEW = false;
		for (;;)
		{
			s.ScanWhite();
			s.Reserve(5);
			s.aPropTag = "S";
			if (*(uint*)(&s.s[s.i]) == 0x3D0053u)
			{
				s.i += 2;
				if (bS)
				{
					throw new XmlScanException(Error.Prop, "S", s.bufferName);
				}
				x.S = s.ScanString();
				bS = true;
				continue;
			}
			s.aPropTag = "SI";
			if ((*(uint*)(&s.s[s.i]) == 0x490053u) & (*(ushort*)(&s.s[s.i+2]) == '='))
			{
				s.i += 3;
				if (bSI)
				{
					throw new XmlScanException(Error.Prop, "SI", s.bufferName);
				}
				x.SI = s.ScanString();
				bSI = true;
				continue;
			}
			s.aPropTag = "T";
			if (*(uint*)(&s.s[s.i]) == 0x3D0054u)
			{
				s.i += 2;
				if (bT)
				{
					throw new XmlScanException(Error.Prop, "T", s.bufferName);
				}
				x.T = s.ScanString();
				bT = true;
				continue;
			}
			s.aPropTag = "VIEW";
			if ((*(ushort*)(&s.s[s.i]) == 'V') & (*(long*)(&s.s[s.i]) - 24488619331354710L == 0L) & (*(ushort*)(&s.s[s.i+4]) == '='))
			{
				s.i += 5;
				if (bVIEW)
				{
					throw new XmlScanException(Error.Prop, "VIEW", s.bufferName);
				}
				x.VIEW = s.ScanString();
				bVIEW = true;
				continue;
			}
			if (*(ushort*)(&s.s[s.i]) == '>' | (((*(ushort*)(&s.s[s.i]) == '/') & (*(ushort*)(&s.s[s.i+1])) == '>')))
			{
				break;
			}
			s.ScanPropUnknown();
		}

		s.aPropTag = null;
		bScanEndTag = true;
		if (*(ushort*)(&s.s[s.i]) == '>')
		{
			s.i += 1;
		}
		else
		{
			bScanEndTag = s.GoEndTag();
		}
		if (bScanEndTag)
		{
			s.ScanWhite();
			s.roof += 1;
			s.stack[s.roof] = "SW-CLASS-PROTOTYPE-REF";
			s.Reserve(24);
			if ((*(ushort*)(&s.s[s.i]) == '<') & (*(ushort*)(&s.s[s.i+4]) == 'C') & (*(long*)(&s.s[s.i+1]) - 18859016718843987L == 0L) & (*(long*)(&s.s[s.i+5]) - 23362779553529932L == 0L) & (*(long*)(&s.s[s.i+9]) - 22236875352703021L == 0L) & (*(long*)(&s.s[s.i+13]) - 25051633709678676L == 0L) & (*(long*)(&s.s[s.i+17]) - 23081141368324176L == 0L) & (*(uint*)(&s.s[s.i+21])) == 4587589u && s.Avail(23))
			{
				s.i += 23;
				bool bScanEndTagSW_CLASS_PROTOTYPE_REF;
				x.SW_CLASS_PROTOTYPE_REF = SW_CLASS_PROTOTYPE_REFType.FromXmlMain(s, out bScanEndTagSW_CLASS_PROTOTYPE_REF);
				if (bScanEndTagSW_CLASS_PROTOTYPE_REF)
				{
					s.Reserve(25);
					if ((*(uint*)(&s.s[s.i]) - 3080252u | *(long*)(&s.s[s.i+2]) - 18859016718843987L | *(long*)(&s.s[s.i+6]) - 23362779553529932L | *(long*)(&s.s[s.i+10]) - 22236875352703021L | *(long*)(&s.s[s.i+14]) - 25051633709678676L | *(long*)(&s.s[s.i+18]) - 23081141368324176L | *(uint*)(&s.s[s.i+22]) - 4587589u) != 0L)
					{
						s.ScanTagEnd("SW-CLASS-PROTOTYPE-REF");
					}
					s.i += 24;
					if (*(ushort*)(&s.s[s.i]) == '>')
					{
						s.i += 1;
					}
					else
					{
						s.SkipTagEnd();
					}
				}
			}
			else
			{
				throw new XmlScanException(Error.Stray, "SW-CLASS-PROTOTYPE-REF", s.bufferName);
			}
			s.roof -= 1;
			s.ScanWhite();
			s.roof += 1;
			s.stack[s.roof] = "SW-DATA-DEF-PROPS";
			s.Reserve(19);
			if ((*(ushort*)(&s.s[s.i]) == '<') & (*(ushort*)(&s.s[s.i+4])) == 'D' & (*(long*)(&s.s[s.i+1]) - 19140491695554643L == 0L) & (*(long*)(&s.s[s.i+5]) - 12666653130358849L == 0L) & (*(long*)(&s.s[s.i+9]) - 12666674604212292L == 0L) & (*(long*)(&s.s[s.i+13]) - 22518337444642896L == 0L) & (*(ushort*)(&s.s[s.i+17]) == 'S') && s.Avail(18))
			{
				s.i += 18;
				bool bScanEndTagSW_DATA_DEF_PROPS;
				x.SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXmlMain(s, out bScanEndTagSW_DATA_DEF_PROPS);
				if (bScanEndTagSW_DATA_DEF_PROPS)
				{
					s.Reserve(20);
					if ((*(uint*)(&s.s[s.i]) - 3080252u | *(long*)(&s.s[s.i+2]) - 19140491695554643L | *(long*)(&s.s[s.i+6]) - 12666653130358849L | *(long*)(&s.s[s.i+10]) - 12666674604212292L | *(long*)(&s.s[s.i+14]) - 22518337444642896L | *(ushort*)(&s.s[s.i+18]) - 'S') != 0L)
					{
						s.ScanTagEnd("SW-DATA-DEF-PROPS");
					}
					s.i += 19;
					if (*(ushort*)(&s.s[s.i]) == '>')
					{
						s.i += 1;
					}
					else
					{
						s.SkipTagEnd();
					}
				}
			}
			s.roof -= 1;
			s.ScanWhite();
			s.roof += 1;
			s.stack[s.roof] = "SW-DATA-DEF-PROPS-SYSCONDS";
			s.Reserve(28);
			if ((*(ushort*)(&s.s[s.i]) == '<') & (*(ushort*)(&s.s[s.i+4])) == 'D' & (*(long*)(&s.s[s.i+1]) - 19140491695554643L == 0L) & (*(long*)(&s.s[s.i+5]) - 12666653130358849L == 0L) & (*(long*)(&s.s[s.i+9]) - 12666674604212292L == 0L) & (*(long*)(&s.s[s.i+13]) - 22518337444642896L == 0L) & (*(long*)(&s.s[s.i+17]) - 25051629412483155L == 0L) & (*(long*)(&s.s[s.i+21]) - 21955387490238547L == 0L) & (*(uint*)(&s.s[s.i+25])) == 5439556u && s.Avail(27))
			{
				s.i += 27;
				bool bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS;
				x.SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXmlMain(s, out bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS);
				if (bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS)
				{
					s.Reserve(29);
					if ((*(uint*)(&s.s[s.i]) - 3080252u | *(long*)(&s.s[s.i+2]) - 19140491695554643L | *(long*)(&s.s[s.i+6]) - 12666653130358849L | *(long*)(&s.s[s.i+10]) - 12666674604212292L | *(long*)(&s.s[s.i+14]) - 22518337444642896L | *(long*)(&s.s[s.i+18]) - 25051629412483155L | *(long*)(&s.s[s.i+22]) - 21955387490238547L | *(uint*)(&s.s[s.i+26]) - 5439556u) != 0L)
					{
						s.ScanTagEnd("SW-DATA-DEF-PROPS-SYSCONDS");
					}
					s.i += 28;
					if (*(ushort*)(&s.s[s.i]) == '>')
					{
						s.i += 1;
					}
					else
					{
						s.SkipTagEnd();
					}
				}
			}
			s.roof -= 1;
			s.ScanWhite();
		}
		else
		{
			s.ScanWhite();
		}
		return x;
	}
}

}
