using ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCEType;
namespace ValreRex.MDXLL
{
using System;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;

public class SW_CLASS_INSTANCEType
{
	protected String m_F_ID_CLASS = "SW-CLASS-INSTANCE";
	
	protected String m_ID ;
	protected String m_S ;
	protected String m_SI ;
	protected String m_T ;
	protected String m_VIEW ;
	
	protected SHORT_NAMEType m_SHORT_NAME ;
	protected LONG_NAMEType m_LONG_NAME ;
	protected DESCType m_DESC ;
	protected CATEGORYType m_CATEGORY ;
	protected ADMIN_DATAType m_ADMIN_DATA ;
	protected SW_ARRAYSIZEType m_SW_ARRAYSIZE ;
	protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS ;
	protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS ;
	protected SW_CLASS_ATTR_INSTANCE_IMPLType m_SW_CLASS_ATTR_INSTANCE_IMPL ;
	
	public String F_ID_CLASS
	{
		get
		{
			return m_F_ID_CLASS;
		}
		
		set
		{
			m_F_ID_CLASS = value;
		}
		
	}
	public String ID
	{
		get
		{
			return m_ID;
		}
		
		set
		{
			m_ID = value;
		}
		
	}
	public String S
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
	public String SI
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
	public String T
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
	public String VIEW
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
	public SHORT_NAMEType SHORT_NAME
	{
		get
		{
			return m_SHORT_NAME;
		}
		
		set
		{
			m_SHORT_NAME = value;
		}
		
	}
	public LONG_NAMEType LONG_NAME
	{
		get
		{
			return m_LONG_NAME;
		}
		
		set
		{
			m_LONG_NAME = value;
		}
		
	}
	public DESCType DESC
	{
		get
		{
			return m_DESC;
		}
		
		set
		{
			m_DESC = value;
		}
		
	}
	public CATEGORYType CATEGORY
	{
		get
		{
			return m_CATEGORY;
		}
		
		set
		{
			m_CATEGORY = value;
		}
		
	}
	public ADMIN_DATAType ADMIN_DATA
	{
		get
		{
			return m_ADMIN_DATA;
		}
		
		set
		{
			m_ADMIN_DATA = value;
		}
		
	}
	public SW_ARRAYSIZEType SW_ARRAYSIZE
	{
		get
		{
			return m_SW_ARRAYSIZE;
		}
		
		set
		{
			m_SW_ARRAYSIZE = value;
		}
		
	}
	public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
	{
		get
		{
			return m_SW_DATA_DEF_PROPS;
		}
		
		set
		{
			m_SW_DATA_DEF_PROPS = value;
		}
		
	}
	public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
	{
		get
		{
			return m_SW_DATA_DEF_PROPS_SYSCONDS;
		}
		
		set
		{
			m_SW_DATA_DEF_PROPS_SYSCONDS = value;
		}
		
	}
	public SW_CLASS_ATTR_INSTANCE_IMPLType SW_CLASS_ATTR_INSTANCE_IMPL
	{
		get
		{
			return m_SW_CLASS_ATTR_INSTANCE_IMPL;
		}
		
		set
		{
			m_SW_CLASS_ATTR_INSTANCE_IMPL = value;
		}
		
	}
	
	public void ToXml(XmlStreamWriter sbXml, String sTag)
	{
		LicenseCheck.Verify();
		WriteXml(sbXml, sTag);

		sbXml.Append('\r', '\n');
		return;

	}
	
	internal void WriteXml(XmlStreamWriter sbXml, String sTag)
	{	
		
		int __n_tag = 5+sTag.Length;
		int __n_F_ID_CLASS = (m_F_ID_CLASS == null ? 0 : m_F_ID_CLASS.Length*8);
		int __n_ID = (m_ID == null ? 0 : m_ID.Length*8);
		int __n_S = (m_S == null ? 0 : m_S.Length*8);
		int __n_SI = (m_SI == null ? 0 : m_SI.Length*8);
		int __n_T = (m_T == null ? 0 : m_T.Length*8);
		int __n_VIEW = (m_VIEW == null ? 0 : m_VIEW.Length*8);
		
		int __n = __n_tag +14+__n_F_ID_CLASS+6+__n_ID+5+__n_S+6+__n_SI+5+__n_T+8+__n_VIEW;
		sbXml.Reserve((uint)__n);

		sbXml.Append('<');
		sbXml.Append(sTag);

		if (m_F_ID_CLASS != null)
		{
			sbXml.Append(" F-ID-CLASS=" + '"');
			sbXml.AppendEscaped(m_F_ID_CLASS);
			sbXml.Append('"');
		}
		if (m_ID != null)
		{
			sbXml.Append(" ID=" + '"');
			sbXml.AppendEscaped(m_ID);
			sbXml.Append('"');
		}
		if (m_S != null)
		{
			sbXml.Append(" S=" + '"');
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=" + '"');
			sbXml.AppendEscaped(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=" + '"');
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=" + '"');
			sbXml.AppendEscaped(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append('>', '\r', '\n');


		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
		}
		if (m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
		}
		if (m_DESC != null)
		{
			m_DESC.ToXml(sbXml, "DESC");
		}
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
		}
		if (m_SW_ARRAYSIZE != null)
		{
			m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE");
		}
		if (m_SW_DATA_DEF_PROPS != null)
		{
			m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
		}
		if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
		{
			m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
		}
		if (m_SW_CLASS_ATTR_INSTANCE_IMPL != null)
		{
			m_SW_CLASS_ATTR_INSTANCE_IMPL.ToXml(sbXml, "SW-CLASS-ATTR-INSTANCE-IMPL");
		}
		sbXml.AppendEndTag(sTag);

		return;
		
	}

	static public SW_CLASS_INSTANCEType FromXml(String sXml)
	{
		LicenseCheck.Verify();
		using (var s = new global::Native.XmlStreamScanner(sXml, "SW-CLASS-INSTANCEType", false))
		{
			return FromXml(s, out _);
		}
	}

	static private unsafe bool IsAt(char* pBuffer, uint nPos, String sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (pBuffer[nPos + i] != sText[i])
			{
				return false;
			}
		}
		return true;
	}

	static internal unsafe SW_CLASS_INSTANCEType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		SW_CLASS_INSTANCEType o = new SW_CLASS_INSTANCEType();
		bool bGot_F_ID_CLASS = false;
		bool bGot_ID = false;
		bool bGot_S = false;
		bool bGot_SI = false;
		bool bGot_T = false;
		bool bGot_VIEW = false;
		for (;;)
		{
			s.SkipWhiteSpace();
			
			const uint F_ID_CLASSLen = 11;
			s.Reserve(F_ID_CLASSLen);
			s.__ErrorTag = "F-ID-CLASS";
			if (IsAt(s.Buffer, s.Pos, "F-ID-CLASS="))
			{
				s.Pos += F_ID_CLASSLen;
				if (bGot_F_ID_CLASS)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "F-ID-CLASS", s.Filename);
				}
				o.m_F_ID_CLASS = s.String();
				bGot_F_ID_CLASS = true;
				continue;
			}
			
			const uint IDLen = 3;
			s.__ErrorTag = "ID";
			if (IsAt(s.Buffer, s.Pos, "ID="))
			{
				s.Pos += IDLen;
				if (bGot_ID)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "ID", s.Filename);
				}
				o.m_ID = s.String();
				bGot_ID = true;
				continue;
			}
			
			const uint SLen = 2;
			s.__ErrorTag = "S";
			if (IsAt(s.Buffer, s.Pos, "S="))
			{
				s.Pos += SLen;
				if (bGot_S)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "S", s.Filename);
				}
				o.m_S = s.String();
				bGot_S = true;
				continue;
			}
			
			const uint SILen = 3;
			s.__ErrorTag = "SI";
			if (IsAt(s.Buffer, s.Pos, "SI="))
			{
				s.Pos += SILen;
				if (bGot_SI)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "SI", s.Filename);
				}
				o.m_SI = s.String();
				bGot_SI = true;
				continue;
			}
			
			const uint TLen = 2;
			s.__ErrorTag = "T";
			if (IsAt(s.Buffer, s.Pos, "T="))
			{
				s.Pos += TLen;
				if (bGot_T)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "T", s.Filename);
				}
				o.m_T = s.String();
				bGot_T = true;
				continue;
			}
			
			const uint VIEWLen = 5;
			s.__ErrorTag = "VIEW";
			if (IsAt(s.Buffer, s.Pos, "VIEW="))
			{
				s.Pos += VIEWLen;
				if (bGot_VIEW)
				{
					throw new XmlScanException(
						Error.DuplicateAttribute, "VIEW", s.Filename);
				}
				o.m_VIEW = s.String();
				bGot_VIEW = true;
				continue;
			}
			if ('>' == s.Buffer[s.Pos] || ('/' == s.Buffer[s.Pos] && '>' == s.Buffer[s.Pos+1]))
			{
				break;
			}
			s.Skip();
		}
		s.__ErrorTag = null;
		bScanEndTag = true;
		if ('>' == s.Buffer[s.Pos])
		{
			s.Pos++;
		}
		else
		{
			bScanEndTag = s.IsEndTag();
		}
		if (bScanEndTag)
		{
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "SHORT-NAME";
			const uint SHORT_NAMELen = 12;
			s.Reserve(SHORT_NAMELen);
			if (IsAt(s.Buffer, s.Pos, "<SHORT-NAME") && s.TryNextWhiteSpace(SHORT_NAMELen-1))
			{
				s.Pos += SHORT_NAMELen-1;
				bool bSHORT_NAME_ScanEndTag;
				o.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out bSHORT_NAME_ScanEndTag);
				if (bSHORT_NAME_ScanEndTag)
				{
					s.Reserve(SHORT_NAMELen+1);
					if (!IsAt(s.Buffer, s.Pos, "</SHORT-NAME"))
					{
						s.ShowPreferedEndTag("SHORT-NAME");
					}
					s.Pos += SHORT_NAMELen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			else
			{
				throw new XmlScanException(
					Error.ElementMissing, "SHORT-NAME", s.Filename);
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "LONG-NAME";
			const uint LONG_NAMELen = 11;
			s.Reserve(LONG_NAMELen);
			if (IsAt(s.Buffer, s.Pos, "<LONG-NAME") && s.TryNextWhiteSpace(LONG_NAMELen-1))
			{
				s.Pos += LONG_NAMELen-1;
				bool bLONG_NAME_ScanEndTag;
				o.m_LONG_NAME = LONG_NAMEType.FromXml(s, out bLONG_NAME_ScanEndTag);
				if (bLONG_NAME_ScanEndTag)
				{
					s.Reserve(LONG_NAMELen+1);
					if (!IsAt(s.Buffer, s.Pos, "</LONG-NAME"))
					{
						s.ShowPreferedEndTag("LONG-NAME");
					}
					s.Pos += LONG_NAMELen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "DESC";
			const uint DESCLen = 6;
			s.Reserve(DESCLen);
			if (IsAt(s.Buffer, s.Pos, "<DESC") && s.TryNextWhiteSpace(DESCLen-1))
			{
				s.Pos += DESCLen-1;
				bool bDESC_ScanEndTag;
				o.m_DESC = DESCType.FromXml(s, out bDESC_ScanEndTag);
				if (bDESC_ScanEndTag)
				{
					s.Reserve(DESCLen+1);
					if (!IsAt(s.Buffer, s.Pos, "</DESC"))
					{
						s.ShowPreferedEndTag("DESC");
					}
					s.Pos += DESCLen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "CATEGORY";
			const uint CATEGORYLen = 10;
			s.Reserve(CATEGORYLen);
			if (IsAt(s.Buffer, s.Pos, "<CATEGORY") && s.TryNextWhiteSpace(CATEGORYLen-1))
			{
				s.Pos += CATEGORYLen-1;
				bool bCATEGORY_ScanEndTag;
				o.m_CATEGORY = CATEGORYType.FromXml(s, out bCATEGORY_ScanEndTag);
				if (bCATEGORY_ScanEndTag)
				{
					s.Reserve(CATEGORYLen+1);
					if (!IsAt(s.Buffer, s.Pos, "</CATEGORY"))
					{
						s.ShowPreferedEndTag("CATEGORY");
					}
					s.Pos += CATEGORYLen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "ADMIN-DATA";
			const uint ADMIN_DATALen = 12;
			s.Reserve(ADMIN_DATALen);
			if (IsAt(s.Buffer, s.Pos, "<ADMIN-DATA") && s.TryNextWhiteSpace(ADMIN_DATALen-1))
			{
				s.Pos += ADMIN_DATALen-1;
				bool bADMIN_DATA_ScanEndTag;
				o.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bADMIN_DATA_ScanEndTag);
				if (bADMIN_DATA_ScanEndTag)
				{
					s.Reserve(ADMIN_DATALen+1);
					if (!IsAt(s.Buffer, s.Pos, "</ADMIN-DATA"))
					{
						s.ShowPreferedEndTag("ADMIN-DATA");
					}
					s.Pos += ADMIN_DATALen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "SW-ARRAYSIZE";
			const uint SW_ARRAYSIZELen = 14;
			s.Reserve(SW_ARRAYSIZELen);
			if (IsAt(s.Buffer, s.Pos, "<SW-ARRAYSIZE") && s.TryNextWhiteSpace(SW_ARRAYSIZELen-1))
			{
				s.Pos += SW_ARRAYSIZELen-1;
				bool bSW_ARRAYSIZE_ScanEndTag;
				o.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.FromXml(s, out bSW_ARRAYSIZE_ScanEndTag);
				if (bSW_ARRAYSIZE_ScanEndTag)
				{
					s.Reserve(SW_ARRAYSIZELen+1);
					if (!IsAt(s.Buffer, s.Pos, "</SW-ARRAYSIZE"))
					{
						s.ShowPreferedEndTag("SW-ARRAYSIZE");
					}
					s.Pos += SW_ARRAYSIZELen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "SW-DATA-DEF-PROPS";
			const uint SW_DATA_DEF_PROPSLen = 19;
			s.Reserve(SW_DATA_DEF_PROPSLen);
			if (IsAt(s.Buffer, s.Pos, "<SW-DATA-DEF-PROPS") && s.TryNextWhiteSpace(SW_DATA_DEF_PROPSLen-1))
			{
				s.Pos += SW_DATA_DEF_PROPSLen-1;
				bool bSW_DATA_DEF_PROPS_ScanEndTag;
				o.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXml(s, out bSW_DATA_DEF_PROPS_ScanEndTag);
				if (bSW_DATA_DEF_PROPS_ScanEndTag)
				{
					s.Reserve(SW_DATA_DEF_PROPSLen+1);
					if (!IsAt(s.Buffer, s.Pos, "</SW-DATA-DEF-PROPS"))
					{
						s.ShowPreferedEndTag("SW-DATA-DEF-PROPS");
					}
					s.Pos += SW_DATA_DEF_PROPSLen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "SW-DATA-DEF-PROPS-SYSCONDS";
			const uint SW_DATA_DEF_PROPS_SYSCONDSLen = 28;
			s.Reserve(SW_DATA_DEF_PROPS_SYSCONDSLen);
			if (IsAt(s.Buffer, s.Pos, "<SW-DATA-DEF-PROPS-SYSCONDS") && s.TryNextWhiteSpace(SW_DATA_DEF_PROPS_SYSCONDSLen-1))
			{
				s.Pos += SW_DATA_DEF_PROPS_SYSCONDSLen-1;
				bool bSW_DATA_DEF_PROPS_SYSCONDS_ScanEndTag;
				o.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXml(s, out bSW_DATA_DEF_PROPS_SYSCONDS_ScanEndTag);
				if (bSW_DATA_DEF_PROPS_SYSCONDS_ScanEndTag)
				{
					s.Reserve(SW_DATA_DEF_PROPS_SYSCONDSLen+1);
					if (!IsAt(s.Buffer, s.Pos, "</SW-DATA-DEF-PROPS-SYSCONDS"))
					{
						s.ShowPreferedEndTag("SW-DATA-DEF-PROPS-SYSCONDS");
					}
					s.Pos += SW_DATA_DEF_PROPS_SYSCONDSLen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
			s.Level++;
			s.Names[s.Level] = "SW-CLASS-ATTR-INSTANCE-IMPL";
			const uint SW_CLASS_ATTR_INSTANCE_IMPLLen = 29;
			s.Reserve(SW_CLASS_ATTR_INSTANCE_IMPLLen);
			if (IsAt(s.Buffer, s.Pos, "<SW-CLASS-ATTR-INSTANCE-IMPL") && s.TryNextWhiteSpace(SW_CLASS_ATTR_INSTANCE_IMPLLen-1))
			{
				s.Pos += SW_CLASS_ATTR_INSTANCE_IMPLLen-1;
				bool bSW_CLASS_ATTR_INSTANCE_IMPL_ScanEndTag;
				o.m_SW_CLASS_ATTR_INSTANCE_IMPL = SW_CLASS_ATTR_INSTANCE_IMPLType.FromXml(s, out bSW_CLASS_ATTR_INSTANCE_IMPL_ScanEndTag);
				if (bSW_CLASS_ATTR_INSTANCE_IMPL_ScanEndTag)
				{
					s.Reserve(SW_CLASS_ATTR_INSTANCE_IMPLLen+1);
					if (!IsAt(s.Buffer, s.Pos, "</SW-CLASS-ATTR-INSTANCE-IMPL"))
					{
						s.ShowPreferedEndTag("SW-CLASS-ATTR-INSTANCE-IMPL");
					}
					s.Pos += SW_CLASS_ATTR_INSTANCE_IMPLLen;
					if ('>' == s.Buffer[s.Pos])
					{
						s.Pos++;
					}
					else
					{
						s.ScanNextEndTag();
					}
				}
			}
			s.Level--;
			s.SkipWhiteSpace();
		}
		else
		{
			s.SkipWhiteSpace();
		}
		return o;
	}
}

}
