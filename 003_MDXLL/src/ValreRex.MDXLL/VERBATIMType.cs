using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VERBATIMType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class VERBATIMType
	{
	protected string m_ALLOW_BREAK  = "1";
	protected FLOAT  m_FLOAT;
	protected bool   m_FLOATSpecified;
	protected string m_HELP_ENTRY;
	protected KEEP_WITH_PREVIOUS  m_KEEP_WITH_PREVIOUS;
	protected bool   m_KEEP_WITH_PREVIOUSSpecified;
	protected PGWIDE  m_PGWIDE;
	protected bool   m_PGWIDESpecified;
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected string m_xml_space;
	protected List<object> m_Choice;
	public string ALLOW_BREAK
		{
		get{return m_ALLOW_BREAK;}
		set{m_ALLOW_BREAK=value;}
		}
	public FLOAT FLOAT
		{
		get{return m_FLOAT;}
		set{m_FLOAT=value;m_FLOATSpecified=true;}
		}
	public bool FLOATSpecified
		{
		get{return m_FLOATSpecified;}
		set{m_FLOATSpecified=value;}
		}
	public string HELP_ENTRY
		{
		get{return m_HELP_ENTRY;}
		set{m_HELP_ENTRY=value;}
		}
	public KEEP_WITH_PREVIOUS KEEP_WITH_PREVIOUS
		{
		get{return m_KEEP_WITH_PREVIOUS;}
		set{m_KEEP_WITH_PREVIOUS=value;m_KEEP_WITH_PREVIOUSSpecified=true;}
		}
	public bool KEEP_WITH_PREVIOUSSpecified
		{
		get{return m_KEEP_WITH_PREVIOUSSpecified;}
		set{m_KEEP_WITH_PREVIOUSSpecified=value;}
		}
	public PGWIDE PGWIDE
		{
		get{return m_PGWIDE;}
		set{m_PGWIDE=value;m_PGWIDESpecified=true;}
		}
	public bool PGWIDESpecified
		{
		get{return m_PGWIDESpecified;}
		set{m_PGWIDESpecified=value;}
		}
	public string S
		{
		get{return m_S;}
		set{m_S=value;}
		}
	public string SI
		{
		get{return m_SI;}
		set{m_SI=value;}
		}
	public string T
		{
		get{return m_T;}
		set{m_T=value;}
		}
	public string VIEW
		{
		get{return m_VIEW;}
		set{m_VIEW=value;}
		}
	public string xml_space
		{
		get{return m_xml_space;}
		set{m_xml_space=value;}
		}
	public List<object> Choice
		{
		get{return m_Choice;}
		set{m_Choice=value;}
		}
public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
	XmlRuntime.Check();
	WriteXml(sbXml,sTag);
	sbXml.Append((char)(0x0d),(char)(0x0a));
	}
internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
	int nLen=5+sTag.Length
	+15+((m_ALLOW_BREAK!=null)?m_ALLOW_BREAK.Length*8:0)
	+9+8
	+14+((HELP_ENTRY!=null)?HELP_ENTRY.Length*8:0)
	+22
	+7
	+10
	+9
	+5+((S!=null)?S.Length*8:0)
	+6+((SI!=null)?SI.Length*8:0)
	+5+((T!=null)?T.Length*8:0)
	+8+((VIEW!=null)?VIEW.Length*8:0)
	+13+((xml_space!=null)?xml_space.Length*8:0)
 ;
	sbXml.Reserve((uint)nLen);
	sbXml.Append((char)(0x3c));
	sbXml.Append(sTag);
	if(m_ALLOW_BREAK!=null)
		{
		sbXml.Append(" ALLOW-BREAK=\"");
		sbXml.AppendEscaped(m_ALLOW_BREAK);
		sbXml.Append((char)(0x22));
		}
	if(FLOATSpecified)
		{
		sbXml.Append(" FLOAT=\"");
		if((int)(FLOAT)<2)
			sbXml.AppendToken(EnumNames.Float[(int)(FLOAT)]);	sbXml.Append((char)(0x22));
		}
	if(HELP_ENTRY!=null)
		{
		sbXml.Append(" HELP-ENTRY=\"");
		sbXml.AppendEscaped(HELP_ENTRY);
		sbXml.Append((char)(0x22));
		}
	if(KEEP_WITH_PREVIOUSSpecified)
		{
		sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
		if((int)(KEEP_WITH_PREVIOUS)<2)
			sbXml.AppendToken(EnumNames.KeepWithPrevious[(int)(KEEP_WITH_PREVIOUS)]);	sbXml.Append((char)(0x22));
		}
	if(PGWIDESpecified)
		{
		sbXml.Append(" PGWIDE=\"");
		if((int)(PGWIDE)<2)
			sbXml.AppendToken(EnumNames.PgWide[(int)(PGWIDE)]);	sbXml.Append((char)(0x22));
		}
	if(S!=null)
		{
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(S);
		sbXml.Append((char)(0x22));
		}
	if(SI!=null)
		{
		sbXml.Append(" SI=\"");
		sbXml.AppendEscaped(SI);
		sbXml.Append((char)(0x22));
		}
	if(T!=null)
		{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(T);
		sbXml.Append((char)(0x22));
		}
	if(VIEW!=null)
		{
		sbXml.Append(" VIEW=\"");
		sbXml.AppendEscaped(VIEW);
		sbXml.Append((char)(0x22));
		}
	if(xml_space!=null)
		{
		sbXml.Append(" xml:space=\"");
		sbXml.AppendEscaped(xml_space);
		sbXml.Append((char)(0x22));
		}
	sbXml.Append((char)(0x3e));
	if(Choice!=null)
	foreach(object _ChoiceItem in Choice)
		{
		BRType _BR=_ChoiceItem as BRType;
		if(_BR!=null)
			{
			_BR.WriteXml(sbXml,"BR");
			}
		if(_ChoiceItem is XString)
			{
			XString _XString__XString=(XString)_ChoiceItem;
			sbXml.AppendEscaped(_XString__XString);
			}
		}
	sbXml.AppendEndTag(sTag);
	}
public static VERBATIMType FromXml(string sXml)
	{
	XmlRuntime.Check();
	using(XmlScanner _Scan=new XmlScanner(sXml,"VERBATIMType",false))
		{
		bool _dummy;
		return ReadXml(_Scan,/*out*/ out _dummy);
		}
	}
internal static unsafe VERBATIMType ReadXml(XmlScanner _Scan,/*out*/ out bool bScanEndTag)
	{
	VERBATIMType _Object=new VERBATIMType();
	bool __ALLOW_BREAK=false;
	bool __FLOAT=false;
	bool __HELP_ENTRY=false;
	bool __KEEP_WITH_PREVIOUS=false;
	bool __PGWIDE=false;
	bool __S=false;
	bool __SI=false;
	bool __T=false;
	bool __VIEW=false;
	bool __xml_space=false;
	for(;;)
		{
		_Scan.SkipWhitespace();
		_Scan.Reserve(19);
		_Scan.CurrentAttribute="ALLOW-BREAK";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==65
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x004F004C004C0041ul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x00520042002D0057ul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +8) *2)) -0x003D004B00410045ul))==0)
			{
			_Scan.Position+=12;
			if(__ALLOW_BREAK)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "ALLOW-BREAK", _Scan.Location);
				}
			_Object.m_ALLOW_BREAK=_Scan.ReadAttributeValue();
			__ALLOW_BREAK=true;
			continue;
			}
		_Scan.CurrentAttribute="FLOAT";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==70
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x0041004F004C0046ul)
		|  (ulong)(*(uint*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x003D0054u))==0)
			{
			_Scan.Position+=6;
			if(__FLOAT)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "FLOAT", _Scan.Location);
				}
			_Object.FLOAT=(FLOAT)_Scan.ReadEnumValue(EnumNames.Float);
			_Object.FLOATSpecified=true;
			__FLOAT=true;
			continue;
			}
		_Scan.CurrentAttribute="HELP-ENTRY";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==72
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x0050004C00450048ul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x0054004E0045002Dul)
		|  (ulong)(*(uint*)((byte*)_Scan.Buffer+((_Scan.Position +8) *2)) -0x00590052u)
		|  (ulong)(uint)(*(ushort*)((byte*)_Scan.Buffer+((_Scan.Position +10) *2)) -0x3d))==0)
			{
			_Scan.Position+=11;
			if(__HELP_ENTRY)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "HELP-ENTRY", _Scan.Location);
				}
			_Object.HELP_ENTRY=_Scan.ReadAttributeValue();
			__HELP_ENTRY=true;
			continue;
			}
		_Scan.CurrentAttribute="KEEP-WITH-PREVIOUS";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==75
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x005000450045004Bul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x005400490057002Dul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +8) *2)) -0x00520050002D0048ul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +12) *2)) -0x004F004900560045ul)
		|  (ulong)(*(uint*)((byte*)_Scan.Buffer+((_Scan.Position +16) *2)) -0x00530055u)
		|  (ulong)(uint)(*(ushort*)((byte*)_Scan.Buffer+((_Scan.Position +18) *2)) -0x3d))==0)
			{
			_Scan.Position+=19;
			if(__KEEP_WITH_PREVIOUS)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "KEEP-WITH-PREVIOUS", _Scan.Location);
				}
			_Object.KEEP_WITH_PREVIOUS=(KEEP_WITH_PREVIOUS)_Scan.ReadEnumValue(EnumNames.KeepWithPrevious);
			_Object.KEEP_WITH_PREVIOUSSpecified=true;
			__KEEP_WITH_PREVIOUS=true;
			continue;
			}
		_Scan.CurrentAttribute="PGWIDE";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==80
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x0049005700470050ul)
		|  (ulong)(*(uint*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x00450044u)
		|  (ulong)(uint)(*(ushort*)((byte*)_Scan.Buffer+((_Scan.Position +6) *2)) -0x3d))==0)
			{
			_Scan.Position+=7;
			if(__PGWIDE)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "PGWIDE", _Scan.Location);
				}
			_Object.PGWIDE=(PGWIDE)_Scan.ReadEnumValue(EnumNames.PgWide);
			_Object.PGWIDESpecified=true;
			__PGWIDE=true;
			continue;
			}
		_Scan.CurrentAttribute="S";
		if(*(uint*)((byte*)_Scan.Buffer+(_Scan.Position *2))==0x003D0053)
			{
			_Scan.Position+=2;
			if(__S)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "S", _Scan.Location);
				}
			_Object.S=_Scan.ReadAttributeValue();
			__S=true;
			continue;
			}
		_Scan.CurrentAttribute="SI";
		if(*(uint*)((byte*)_Scan.Buffer+(_Scan.Position *2))==0x00490053
		&& *(char*)((byte*)_Scan.Buffer+((_Scan.Position+2) *2))==0x3d)
			{
			_Scan.Position+=3;
			if(__SI)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "SI", _Scan.Location);
				}
			_Object.SI=_Scan.ReadAttributeValue();
			__SI=true;
			continue;
			}
		_Scan.CurrentAttribute="T";
		if(*(uint*)((byte*)_Scan.Buffer+(_Scan.Position *2))==0x003D0054)
			{
			_Scan.Position+=2;
			if(__T)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "T", _Scan.Location);
				}
			_Object.T=_Scan.ReadAttributeValue();
			__T=true;
			continue;
			}
		_Scan.CurrentAttribute="VIEW";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==86
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x0057004500490056ul)
		|  (ulong)(uint)(*(ushort*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x3d))==0)
			{
			_Scan.Position+=5;
			if(__VIEW)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "VIEW", _Scan.Location);
				}
			_Object.VIEW=_Scan.ReadAttributeValue();
			__VIEW=true;
			continue;
			}
		_Scan.CurrentAttribute="xml:space";
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==120
		&& ((*(ulong*)((byte*)_Scan.Buffer+(_Scan.Position *2)) -0x003A006C006D0078ul)
		|  (*(ulong*)((byte*)_Scan.Buffer+((_Scan.Position +4) *2)) -0x0063006100700073ul)
		|  (ulong)(*(uint*)((byte*)_Scan.Buffer+((_Scan.Position +8) *2)) -0x003D0065u))==0)
			{
			_Scan.Position+=10;
			if(__xml_space)
				{
				throw new XmlScanException(Error.DuplicateAttribute, "xml:space", _Scan.Location);
				}
			_Object.xml_space=_Scan.ReadAttributeValue();
			__xml_space=true;
			continue;
			}
		if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==62
		|| *(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==47 && *(char*)((byte*)_Scan.Buffer+((_Scan.Position+1) *2))==62)
			break;
		_Scan.SkipAttribute();
		}
	_Scan.CurrentAttribute=null;
	bScanEndTag=true;
	if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==62) /* '>' */
		{
		_Scan.Position++;
		}
	else
		bScanEndTag=_Scan.ScanStartTagEnd();
	if(bScanEndTag)
		{
		for(;;)
			{
			string _XString=_Scan.ReadLeadingText();
			object _Choice=null;
			_Scan.Depth++;
			_Scan.ElementStack[_Scan.Depth]="BR";
			_Scan.Reserve(4);
			if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==60 /* '<' */
			&& *(uint*)((byte*)_Scan.Buffer+((_Scan.Position+1) *2))==0x00520042)
				if(_Scan.MatchesNameEnd((uint)3))
					{
					_Scan.Position+=3;
					if(_Choice!=null)
						{
						throw new XmlScanException(Error.DuplicateChoice, "BR", _Scan.Location);
						}
					bool _BR_ScanEndTag;
					_Choice=BRType.ReadXml(_Scan,/*out*/ out _BR_ScanEndTag);
					if(_BR_ScanEndTag)
						{
						_Scan.Reserve(5);
						if(*(uint*)((byte*)_Scan.Buffer+(_Scan.Position *2))!=0x002F003C
						|| *(uint*)((byte*)_Scan.Buffer+((_Scan.Position+2) *2))!=0x00520042)
							_Scan.ThrowEndTagMismatch("BR");
						_Scan.Position+=4;
						if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))==62) /* '>' */
							{
							_Scan.Position++;
							}
						else
							_Scan.SkipToTagEnd();
						}
					}
			_Scan.Depth--;
			if(_Choice==null)
				{
				_Scan.Depth++;
				_Scan.ElementStack[_Scan.Depth]="XString";
				_Scan.Reserve(1);
				if(*(char*)((byte*)_Scan.Buffer+(_Scan.Position *2))!=60 /* '<' */)
					{
					if(_Choice!=null)
						{
						throw new XmlScanException(Error.DuplicateChoice, "", _Scan.Location);
						}
					if(_XString!=null)
						{
						XString _XString_ScanEndTag=_Scan.ReadText();
						_XString_ScanEndTag.Text=_XString+_XString_ScanEndTag.Text;
						_Choice=_XString_ScanEndTag;
						}
					else
						_Choice=_Scan.ReadText();
					}
				_Scan.Depth--;
				}
			if(_Choice==null)
				break;
			if(_Object.Choice==null)
				_Object.Choice=new List<object>();
			_Object.Choice.Add(_Choice);
			}
		if(_Object.Choice!=null)
			_Object.Choice.TrimExcess();
		_Scan.SkipWhitespace();
		}
	else
		_Scan.SkipWhitespace();
	return _Object;
	}
 }
}
