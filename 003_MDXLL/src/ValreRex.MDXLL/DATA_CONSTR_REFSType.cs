using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR_REFSType;
namespace ValreRex.MDXLL
{
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

public unsafe class DATA_CONSTR_REFSType{
	
	protected string m_S;
	
	protected string m_SI;
	
	protected string m_T;
	
	protected string m_VIEW;
	
	protected System.Collections.Generic.List<object> m_Choice;

/// <summary>
///Gets or sets the value of the 'S' attribute.
///</summary>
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

/// <summary>
///Gets or sets the value of the 'SI' attribute.
///</summary>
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

/// <summary>
///Gets or sets the value of the 'T' attribute.
///</summary>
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

/// <summary>
///Gets or sets the value of the 'VIEW' attribute.
///</summary>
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

/// <summary>
///Gets or sets the value of the 'choice' element.
///</summary>
public System.Collections.Generic.List<object> Choice
{
    get
    {
        return m_Choice;
    }
    set
    {
        m_Choice = value;
    }
}

	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
	{
	XmlBase.ValidateMemory();
	ToX(sbXml, sTag);
	sbXml.WriteRawCrLf('\r', '\n');
	}

	internal void ToX(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
	{
	int cbTotal=
	5+sTag.Length+
	5+(m_S != null ? m_S.Length*8 : 0)+
	6+(m_SI != null ? m_SI.Length*8 : 0)+
	5+(m_T != null ? m_T.Length*8 : 0)+
	8+(m_VIEW != null ? m_VIEW.Length*8 : 0);
	sbXml.EnsureLength((uint)cbTotal);
	sbXml.WriteRawChar('<');
	sbXml.WriteRaw(sTag);

        if (m_S != null) { sbXml.WriteRaw(" S=\""); sbXml.WriteVal(m_S); sbXml.WriteRawChar('"'); }

        if (m_SI != null) { sbXml.WriteRaw(" SI=\""); sbXml.WriteVal(m_SI); sbXml.WriteRawChar('"'); }

        if (m_T != null) { sbXml.WriteRaw(" T=\""); sbXml.WriteVal(m_T); sbXml.WriteRawChar('"'); }

        if (m_VIEW != null) { sbXml.WriteRaw(" VIEW=\""); sbXml.WriteVal(m_VIEW); sbXml.WriteRawChar('"'); }

	sbXml.WriteRawChar('>', '\r', '\n');

	if (m_Choice != null) { foreach(var member in m_Choice) { var ok=member as DATA_CONSTR_REFType; if (ok!=null) ok.ToXml(sbXml,"DATA-CONSTR-REF"); var okSyscond=member as DATA_CONSTR_REF_SYSCONDType; if (okSyscond!=null) okSyscond.ToXml(sbXml,"DATA-CONSTR-REF-SYSCOND"); } }
	sbXml.WriteEndElementCrLf(sTag);
	}
	public static DATA_CONSTR_REFSType FromXml(string sXml)
	{
	XmlBase.ValidateMemory();
	XmlScan s=new XmlScan(sXml,"DATA-CONSTR-REFSType",false);
	bool bScanEnd;
	try { 

	return FromX(s,out bScanEnd);

	}
finally{
s.Dispose();
}
	}

	internal static DATA_CONSTR_REFSType FromX(XmlScan s,out bool bScanEndTag)
	{
	DATA_CONSTR_REFSType obj=new DATA_CONSTR_REFSType();
	bool bDone=false;
	bool bDone_S,bDone_SI,bDone_T,bDone_VIEW;
	bDone_S=false;
	bDone_SI=false;
	bDone_T=false;
	bDone_VIEW=false;

	while(!bDone)
	{
	s.SkipSpace();
	s.EnsureLength(5);
	s.sLastName="S";
	//Attribute found
	if (s.CharBuffer[s.NameLastIndex]=='S' && s.CharBuffer[s.NameLastIndex+1]=='='){
	s.NameLastIndex+=2;
		if (bDone_S) { throw new XmlScanException(Error.AttributeRepeated,"S",s.Line); }
	obj.m_S=s.GetStringWithEntities();
	bDone_S=true;
}
else
	{
	s.sLastName="SI";
	if (s.CharBuffer[s.NameLastIndex]=='S' && s.CharBuffer[s.NameLastIndex+1]=='I' && s.CharBuffer[s.NameLastIndex+2]=='='){
	s.NameLastIndex+=3;
		if (bDone_SI) { throw new XmlScanException(Error.AttributeRepeated,"SI",s.Line); }
	obj.m_SI=s.GetStringWithEntities();
	bDone_SI=true;
}
else
	{
	s.sLastName="T";
	if (s.CharBuffer[s.NameLastIndex]=='T' && s.CharBuffer[s.NameLastIndex+1]=='='){
	s.NameLastIndex+=2;
		if (bDone_T) { throw new XmlScanException(Error.AttributeRepeated,"T",s.Line); }
	obj.m_T=s.GetStringWithEntities();
	bDone_T=true;
}
else
	{
	s.sLastName="VIEW";
	if (s.CharBuffer[s.NameLastIndex]=='V' && s.CharBuffer[s.NameLastIndex+1]=='I' && s.CharBuffer[s.NameLastIndex+2]=='E' && s.CharBuffer[s.NameLastIndex+3]=='W' && s.CharBuffer[s.NameLastIndex+4]=='='){
	s.NameLastIndex+=5;
		if (bDone_VIEW) { throw new XmlScanException(Error.AttributeRepeated,"VIEW",s.Line); }
	obj.m_VIEW=s.GetStringWithEntities();
	bDone_VIEW=true;
}
else
	if (s.CharBuffer[s.NameLastIndex]=='>' || ( s.CharBuffer[s.NameLastIndex]=='/' && s.CharBuffer[s.NameLastIndex+1]=='>' ))
	break;
	else
	//Skip unknow Attribute
	s.SkipAttribute();
	}
	}
	}
	}
	s.sLastName=null;
	//Element found or closing
	if (s.CharBuffer[s.NameLastIndex]=='>')
	{
	s.NameLastIndex++;
	bScanEndTag=true;
	}else
	bScanEndTag=s.IsEndTagCrLf();
	 
	if (bScanEndTag){
	while(true)
	{
	s.SkipSpace();
	//Scan all posible members
	object memberResult=null;
	s.m_stackName[++s.m_stackNameIdx]="DATA-CONSTR-REF";
	s.EnsureLength(17);
	if (s.CharBuffer[s.NameLastIndex]=='<' && s.CharBuffer[s.NameLastIndex+1]=='D' && s.CharBuffer[s.NameLastIndex+2]=='A' && s.CharBuffer[s.NameLastIndex+3]=='T' && s.CharBuffer[s.NameLastIndex+4]=='A' && s.CharBuffer[s.NameLastIndex+5]=='-' && s.CharBuffer[s.NameLastIndex+6]=='C' && s.CharBuffer[s.NameLastIndex+7]=='O' && s.CharBuffer[s.NameLastIndex+8]=='N' && s.CharBuffer[s.NameLastIndex+9]=='S' && s.CharBuffer[s.NameLastIndex+10]=='T' && s.CharBuffer[s.NameLastIndex+11]=='R' && s.CharBuffer[s.NameLastIndex+12]=='-' && s.CharBuffer[s.NameLastIndex+13]=='R' && s.CharBuffer[s.NameLastIndex+14]=='E' && s.CharBuffer[s.NameLastIndex+15]=='F' && s.IsMemValid(16))
	{
	s.NameLastIndex+=16;
		if (memberResult!=null) { throw new XmlScanException(Error.ElementRepeated,"DATA-CONSTR-REF",s.Line); }
	bool _b;
	memberResult= DATA_CONSTR_REFType.FromX(s,out _b);
	if (_b) 
	{
	s.EnsureLength(18);
		if (s.CharBuffer[s.NameLastIndex]!='<' || s.CharBuffer[s.NameLastIndex+1]!='/' || s.CharBuffer[s.NameLastIndex+2]!='D' || s.CharBuffer[s.NameLastIndex+3]!='A' || s.CharBuffer[s.NameLastIndex+4]!='T' || s.CharBuffer[s.NameLastIndex+5]!='A' || s.CharBuffer[s.NameLastIndex+6]!='-' || s.CharBuffer[s.NameLastIndex+7]!='C' || s.CharBuffer[s.NameLastIndex+8]!='O' || s.CharBuffer[s.NameLastIndex+9]!='N' || s.CharBuffer[s.NameLastIndex+10]!='S' || s.CharBuffer[s.NameLastIndex+11]!='T' || s.CharBuffer[s.NameLastIndex+12]!='R' || s.CharBuffer[s.NameLastIndex+13]!='-' || s.CharBuffer[s.NameLastIndex+14]!='R' || s.CharBuffer[s.NameLastIndex+15]!='E' || s.CharBuffer[s.NameLastIndex+16]!='F')
	s.ThrowBadEndTag("DATA-CONSTR-REF");
	s.NameLastIndex+=17;
	if (s.CharBuffer[s.NameLastIndex]=='>')
	s.NameLastIndex++;
	else
	s.Throw1();
}
}
	s.m_stackNameIdx--;
	if (memberResult == null) 
	{
	s.m_stackName[++s.m_stackNameIdx]="DATA-CONSTR-REF-SYSCOND";
	s.EnsureLength(25);
	if (s.CharBuffer[s.NameLastIndex]=='<' && s.CharBuffer[s.NameLastIndex+1]=='D' && s.CharBuffer[s.NameLastIndex+2]=='A' && s.CharBuffer[s.NameLastIndex+3]=='T' && s.CharBuffer[s.NameLastIndex+4]=='A' && s.CharBuffer[s.NameLastIndex+5]=='-' && s.CharBuffer[s.NameLastIndex+6]=='C' && s.CharBuffer[s.NameLastIndex+7]=='O' && s.CharBuffer[s.NameLastIndex+8]=='N' && s.CharBuffer[s.NameLastIndex+9]=='S' && s.CharBuffer[s.NameLastIndex+10]=='T' && s.CharBuffer[s.NameLastIndex+11]=='R' && s.CharBuffer[s.NameLastIndex+12]=='-' && s.CharBuffer[s.NameLastIndex+13]=='R' && s.CharBuffer[s.NameLastIndex+14]=='E' && s.CharBuffer[s.NameLastIndex+15]=='F' && s.CharBuffer[s.NameLastIndex+16]=='-' && s.CharBuffer[s.NameLastIndex+17]=='S' && s.CharBuffer[s.NameLastIndex+18]=='Y' && s.CharBuffer[s.NameLastIndex+19]=='S' && s.CharBuffer[s.NameLastIndex+20]=='C' && s.CharBuffer[s.NameLastIndex+21]=='O' && s.CharBuffer[s.NameLastIndex+22]=='N' && s.CharBuffer[s.NameLastIndex+23]=='D' && s.IsMemValid(24))
	{
	s.NameLastIndex+=24;
		if (memberResult!=null) { throw new XmlScanException(Error.ElementRepeated,"DATA-CONSTR-REF-SYSCOND",s.Line); }
	bool _b;
	memberResult= DATA_CONSTR_REF_SYSCONDType.FromX(s,out _b);
	if (_b) 
	{
	s.EnsureLength(26);
		if (s.CharBuffer[s.NameLastIndex]!='<' || s.CharBuffer[s.NameLastIndex+1]!='/' || s.CharBuffer[s.NameLastIndex+2]!='D' || s.CharBuffer[s.NameLastIndex+3]!='A' || s.CharBuffer[s.NameLastIndex+4]!='T' || s.CharBuffer[s.NameLastIndex+5]!='A' || s.CharBuffer[s.NameLastIndex+6]!='-' || s.CharBuffer[s.NameLastIndex+7]!='C' || s.CharBuffer[s.NameLastIndex+8]!='O' || s.CharBuffer[s.NameLastIndex+9]!='N' || s.CharBuffer[s.NameLastIndex+10]!='S' || s.CharBuffer[s.NameLastIndex+11]!='T' || s.CharBuffer[s.NameLastIndex+12]!='R' || s.CharBuffer[s.NameLastIndex+13]!='-' || s.CharBuffer[s.NameLastIndex+14]!='R' || s.CharBuffer[s.NameLastIndex+15]!='E' || s.CharBuffer[s.NameLastIndex+16]!='F' || s.CharBuffer[s.NameLastIndex+17]!='-' || s.CharBuffer[s.NameLastIndex+18]!='S' || s.CharBuffer[s.NameLastIndex+19]!='Y' || s.CharBuffer[s.NameLastIndex+20]!='S' || s.CharBuffer[s.NameLastIndex+21]!='C' || s.CharBuffer[s.NameLastIndex+22]!='O' || s.CharBuffer[s.NameLastIndex+23]!='N' || s.CharBuffer[s.NameLastIndex+24]!='D')
	s.ThrowBadEndTag("DATA-CONSTR-REF-SYSCOND");
	s.NameLastIndex+=25;
	if (s.CharBuffer[s.NameLastIndex]=='>')
	s.NameLastIndex++;
	else
	s.Throw1();
}
}
	s.m_stackNameIdx--;
	}
	//nothing found. exit
	if(memberResult==null)
	break;
	if (obj.m_Choice==null)
		obj.m_Choice=new System.Collections.Generic.List<object>();
	obj.m_Choice.Add(memberResult);
	}
	if (obj.m_Choice!=null)
		obj.m_Choice.TrimExcess();
	s.SkipSpace();
	}else 
	{
	s.SkipSpace();
	}

	return obj;
	}
}
}
