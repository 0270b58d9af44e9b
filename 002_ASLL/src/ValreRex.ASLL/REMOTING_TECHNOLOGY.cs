/*
 * Reads and writes an element with optional S and T attributes and two optional children in fixed
 * order: NAME of REMOTING_TECHNOLOGY_ENUM, then VERSION of STRING. Output writes the start tag and
 * the set attributes, then each non-null child through its own ToXml, and finally passes the tag
 * to a last writer call. Input scans the attributes and then, if the element has content, tries
 * NAME and then VERSION at the cursor. Each child is matched by raw character comparison and
 * parsed by its type's ___ReadXml. Each child slot raises the scanner's depth counter, fills its
 * name array and lowers the counter again around the parse.
 */
using ValreRex.Xml.Dialects.File_REMOTING_TECHNOLOGY;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
public class REMOTING_TECHNOLOGY : ARObjectBase
{
#region Elements:
protected REMOTING_TECHNOLOGY_ENUM m_NAME;
public REMOTING_TECHNOLOGY_ENUM NAME {
get { return m_NAME; }
set { m_NAME = value; }
}
protected STRING m_VERSION;
public STRING VERSION {
get { return m_VERSION; }
set { m_VERSION = value; }
}
#endregion
#region Output:
/// <summary>
/// The static oop call runs before writing, and a CR LF pair follows the finished element.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType){oop.__n27e57941036901c1dd22e0d4();__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');}
/// <summary>
/// In the size figure, 19 equals the length of "REMOTING-TECHNOLOGY". With S holding 4 characters
/// and no T the figure is 5+19+5+32+5+0+19+12 = 97.
/// </summary>
internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
{int iLen=5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+19+12;
sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
// The xsi:type attribute appears only when sType differs from REMOTING-TECHNOLOGY. S and T are
// each skipped when null.
sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);if(sType!="REMOTING-TECHNOLOGY"){sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REMOTING-TECHNOLOGY\"");}if(m_S!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}if(m_T!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
// NAME is written before VERSION, the same order the reader tests them in, and each is skipped
// when null. VERSION is cast to STRING before its writer call.
if(m_NAME!=null){m_NAME.ToXml(sbXml,"NAME","REMOTING-TECHNOLOGY-ENUM");}if(m_VERSION!=null){((ValreRex.ASLL.STRING)m_VERSION).ToXml(sbXml,"VERSION","STRING");
}sbXml.__n6d83278b37037cb5896dce68(sTag);}
#endregion
#region Input:
/// <summary>
/// The scanner is built for the root name REMOTING-TECHNOLOGY and disposed on return. The end-tag
/// flag is ignored.
/// </summary>
public static REMOTING_TECHNOLOGY FromXml(string sXml){oop.__n27e57941036901c1dd22e0d4();using(global::Native.XmlStreamScanner Xml=new global::Native.XmlStreamScanner(sXml,"REMOTING-TECHNOLOGY",false)){bool bScanEndTag;return ___ReadXml(Xml,out bScanEndTag);}}
internal unsafe static REMOTING_TECHNOLOGY ___ReadXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
{REMOTING_TECHNOLOGY x=new REMOTING_TECHNOLOGY();
// A repeated S or T attribute throws MultipleAttributesWithSameName, so the first value is never
// silently replaced.
bool bFound_S=false;
bool bFound_T=false;
for(;;){
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(2);
// Before each attribute test, the tested name is recorded in this scanner field, and the field is
// reset to null once the loop ends.
s.__n24ab43d3dfc57203cd8291af="S";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3D0053)// S
{s.__nfbf985a0b409cfd823ca7453+=2;
if(bFound_S)
{throw new XmlScanException(Error.MultipleAttributesWithSameName,"S",s.__nc56c8504fd170a4b9af90909);}x.m_S=s.__n895a7a184db74916e849a5ff();
bFound_S=true;}else{s.__n24ab43d3dfc57203cd8291af="T";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3D0054)// T
{s.__nfbf985a0b409cfd823ca7453+=2;
if(bFound_T)
{throw new XmlScanException(Error.MultipleAttributesWithSameName,"T",s.__nc56c8504fd170a4b9af90909);}x.m_T=s.__n895a7a184db74916e849a5ff();
bFound_T=true;}else{
// The loop exits only at one of the two patterns tested here. Anything else is passed to the
// following call and leaves x unchanged.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)||((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x2F)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==0x3E)))
{break;}s.__n81a45d805e05f83160c284ff();}}}s.__n24ab43d3dfc57203cd8291af=null;
bScanEndTag=true;
// A start tag that closes with the tested unit keeps the flag true. Otherwise the scanner call
// decides, and a false result skips both children, leaving NAME and VERSION null.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{bScanEndTag=s.__nfe493f531edc16447b242354();
}if(bScanEndTag)
{s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531+=1;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="NAME";

// x.NAME (REMOTING_TECHNOLOGY_ENUM)
s.__n25847212264bcb4a2fbc2383(6);
// NAME is tried once. If the characters at the cursor differ or the call with 5 fails, the slot is
// skipped and NAME stays null. On a match the cursor moves 5, which is "NAME".Length + 1.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3C)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==0x4E)&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-0x0045004D0041004EL)==0)&&s.__nc8d19c0233e2ff22d8e08c18(5))
{s.__nfbf985a0b409cfd823ca7453+=5;bool bScanEndTag_;
x.m_NAME=REMOTING_TECHNOLOGY_ENUM.___ReadXml(s,out bScanEndTag_);
// The end-tag check covers the two-unit prefix plus the name and moves the cursor 6 on success. A
// mismatch goes to the call given "NAME".
if(bScanEndTag_)
{s.__n25847212264bcb4a2fbc2383(7);if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-0x2F003Cu)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-0x0045004D0041004EL))!=0)
{s.__ne0e72642323c3b9944a1ee93("NAME");}s.__nfbf985a0b409cfd823ca7453+=6;if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{s.__nf4a8642634f5dd9ed1159f35();
}}}
// Lowering and then raising the counter reuses one depth level for the next sibling, so VERSION is
// stored at the same index NAME used.
s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531+=1;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VERSION";

// x.VERSION (STRING)
s.__n25847212264bcb4a2fbc2383(9);
// A VERSION written before NAME is not matched, because this slot is tested only once and only
// after the NAME slot. On a match the cursor moves 8, one more than "VERSION".Length.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3C)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==0x56)&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-0x0053005200450056L)|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-0x4F0049u)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7))-0x4E))==0)&&s.__nc8d19c0233e2ff22d8e08c18(8))
{s.__nfbf985a0b409cfd823ca7453+=8;bool bScanEndTag_;
x.m_VERSION=STRING.___ReadXml(s,out bScanEndTag_);
// A match advances past the end tag by 9, the two-unit prefix plus "VERSION".Length.
if(bScanEndTag_)
{s.__n25847212264bcb4a2fbc2383(10);if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-0x2F003Cu)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-0x0053005200450056L)|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-0x4F0049u)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+8))-0x4E))!=0)
{s.__ne0e72642323c3b9944a1ee93("VERSION");}s.__nfbf985a0b409cfd823ca7453+=9;if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{s.__nf4a8642634f5dd9ed1159f35();
}}}
// After the last child the counter is back to its value on entry. The same scanner call runs on
// both branches before x is returned.
s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
}else{s.__n5e747b5623309ecb8547ce49();
}return x;}
#endregion
}
}
