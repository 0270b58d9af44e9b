using ValreRex.Xml.Dialects.File_DATEType;
using ValreRex.Xml.Helper;using System.Collections.Generic; // Generated code for DATEType.
namespace ValreRex.MDXLL{public class DATEType{protected string m_S;protected string m_SI;protected string m_T;protected string m_VIEW;protected string m_Value;public string S{get{return m_S;}set{m_S=value;}}public string SI{get{return m_SI;}set{m_SI=value;}}public string T{get{return m_T;}set{m_T=value;}}public string VIEW{get{return m_VIEW;}set{m_VIEW=value;}}public string Value{get{return m_Value;}set{m_Value=value;}}public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){RuntimeGuard.Check();ad(sbXml,sTag);sbXml.Append('\r','\n');}
internal void ad(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){int nLength=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+6+(m_SI!=null?m_SI.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_VIEW!=null?m_VIEW.Length*8:0);sbXml.EnsureSpace((uint)nLength);sbXml.Append('<');sbXml.Append(sTag);if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('\"');}
if(m_SI!=null){sbXml.Append(" SI=\"");sbXml.AppendEscaped(m_SI);sbXml.Append('\"');}
if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('\"');}
if(m_VIEW!=null){sbXml.Append(" VIEW=\"");sbXml.AppendEscaped(m_VIEW);sbXml.Append('\"');}
sbXml.Append('>');if(m_Value!=null){sbXml.AppendEscaped(m_Value);}
sbXml.AppendEndTag(sTag);}
public static DATEType FromXml(string sXml){RuntimeGuard.Check();using(global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"DATEType",false)){bool bScanEndTag;return ae(scanner,out bScanEndTag);}}
internal static unsafe DATEType ae(global::Native.XmlStreamScanner scanner,out bool bScanEndTag){DATEType temp=new DATEType();bool m_S_found=false;bool m_SI_found=false;bool m_T_found=false;bool m_VIEW_found=false;while(true){scanner.SkipSpacesAndComments();scanner.EnsureSpace(5);scanner.m_sExpectedTag="S";if(*(uint*)(scanner.m_pChar+scanner.m_nCharIndex)==3997779){scanner.m_nCharIndex+=2;if(m_S_found){throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute,"S",scanner.m_sXml);}
temp.m_S=scanner.ScanAttribute();m_S_found=true;continue;}
scanner.m_sExpectedTag="SI";if(*(uint*)(scanner.m_pChar+scanner.m_nCharIndex)==4784211&&*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex+2)=='='){scanner.m_nCharIndex+=3;if(m_SI_found){throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute,"SI",scanner.m_sXml);}
temp.m_SI=scanner.ScanAttribute();m_SI_found=true;continue;}
scanner.m_sExpectedTag="T";if(*(uint*)(scanner.m_pChar+scanner.m_nCharIndex)==3997780){scanner.m_nCharIndex+=2;if(m_T_found){throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute,"T",scanner.m_sXml);}
temp.m_T=scanner.ScanAttribute();m_T_found=true;continue;}
scanner.m_sExpectedTag="VIEW";if(*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex)=='V'&&(*(long*)(scanner.m_pChar+scanner.m_nCharIndex)-24488619331354710L|*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex+4)-'=')==0){scanner.m_nCharIndex+=5;if(m_VIEW_found){throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute,"VIEW",scanner.m_sXml);}
temp.m_VIEW=scanner.ScanAttribute();m_VIEW_found=true;continue;}
if(*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex)=='>' || (*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex)=='/' && *(ushort*)(scanner.m_pChar+scanner.m_nCharIndex+1)=='>')){
break;}
scanner.SkipAttribute();}scanner.m_sExpectedTag=null;bScanEndTag=true;if(*(ushort*)(scanner.m_pChar+scanner.m_nCharIndex)=='>'){scanner.m_nCharIndex+=1;}else{bScanEndTag=scanner.ScanToEndOfStartTag_InContent();}if(bScanEndTag){string text=scanner.ReadUntilStartTag();temp.m_Value=text+scanner.ScanEndTag();scanner.SkipSpacesAndComments();}else{scanner.SkipSpacesAndComments();}return temp;}}}
