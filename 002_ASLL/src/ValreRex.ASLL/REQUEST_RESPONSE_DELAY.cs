/*
 * Reads and writes an element with optional S and T attributes and two optional TIME_VALUE
 * children, MAX-VALUE then MIN-VALUE. Output emits the start tag and any set attributes, then each
 * non-null child through TIME_VALUE.ToXml under its own tag name, then a final writer call with
 * the tag. Input loops over the attributes until the start tag ends. Unless the element is empty,
 * it then tests each child slot once, in that order, at the scanner cursor and parses a match with
 * TIME_VALUE.___ReadXml. Before each slot the scanner's depth counter is raised and its name array
 * set, and the counter is lowered afterwards.
 */
using ValreRex.Xml.Dialects.File_REQUEST_RESPONSE_DELAY;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
public partial class REQUEST_RESPONSE_DELAY : ARObjectBase
{
#region Elements:
/// <summary>
/// Either bound may be null on its own, and a null bound is neither written nor required when
/// reading.
/// </summary>
protected TIME_VALUE m_MAX_VALUE;
public TIME_VALUE MAX_VALUE {
get { return m_MAX_VALUE; }
set { m_MAX_VALUE = value; }
}
protected TIME_VALUE m_MIN_VALUE;
public TIME_VALUE MIN_VALUE {
get { return m_MIN_VALUE; }
set { m_MIN_VALUE = value; }
}
#endregion
#region Output:
/// <summary>
/// The static oop call runs first, and a CR LF pair is appended after the element is written.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType){oop.__n27e57941036901c1dd22e0d4();__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');}
/// <summary>
/// In the size figure, 22 equals the length of "REQUEST-RESPONSE-DELAY". With S and T each holding
/// 2 characters the figure is 5+22+5+16+5+16+22+12 = 103.
/// </summary>
internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
{int iLen=5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+22+12;
sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
// The xsi:type attribute is added only when sType is not REQUEST-RESPONSE-DELAY. S and T appear
// only when non-null.
sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);if(sType!="REQUEST-RESPONSE-DELAY"){sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REQUEST-RESPONSE-DELAY\"");}if(m_S!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}if(m_T!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
// Both children use the same TIME_VALUE writer and differ only in tag name, so the output order
// MAX-VALUE then MIN-VALUE comes from the order of these two statements.
if(m_MAX_VALUE!=null){((ValreRex.ASLL.TIME_VALUE)m_MAX_VALUE).ToXml(sbXml,"MAX-VALUE","TIME-VALUE");
}if(m_MIN_VALUE!=null){((ValreRex.ASLL.TIME_VALUE)m_MIN_VALUE).ToXml(sbXml,"MIN-VALUE","TIME-VALUE");
}sbXml.__n6d83278b37037cb5896dce68(sTag);}
#endregion
#region Input:
/// <summary>
/// The scanner is created for the root name REQUEST-RESPONSE-DELAY and disposed when the using
/// block ends. The end-tag flag is dropped.
/// </summary>
public static REQUEST_RESPONSE_DELAY FromXml(string sXml){oop.__n27e57941036901c1dd22e0d4();using(global::Native.XmlStreamScanner Xml=new global::Native.XmlStreamScanner(sXml,"REQUEST-RESPONSE-DELAY",false)){bool bScanEndTag;return ___ReadXml(Xml,out bScanEndTag);}}
internal unsafe static REQUEST_RESPONSE_DELAY ___ReadXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
{REQUEST_RESPONSE_DELAY x=new REQUEST_RESPONSE_DELAY();
// A repeated S or T throws MultipleAttributesWithSameName, carrying the attribute name and the
// scanner's position field.
bool bFound_S=false;
bool bFound_T=false;
for(;;){
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(2);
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
// Only the two patterns tested here end the attribute loop. Other text is handed to the next call
// and not stored on x.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)||((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x2F)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==0x3E)))
{break;}s.__n81a45d805e05f83160c284ff();}}}s.__n24ab43d3dfc57203cd8291af=null;
// The flag stays true for a start tag that ends with the tested unit. Otherwise the scanner call's
// result decides, and false means both bounds stay null.
bScanEndTag=true;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{bScanEndTag=s.__nfe493f531edc16447b242354();
}if(bScanEndTag)
{s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531+=1;
// While this slot is parsed, the name stored at the raised depth is MAX-VALUE.
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MAX-VALUE";

// x.MAX_VALUE (TIME_VALUE)
s.__n25847212264bcb4a2fbc2383(11);
// The ORed differences are zero only if all three reads match, and the call with 10 must also
// succeed. The cursor then moves 10, one more than "MAX-VALUE".Length.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3C)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))==0x41)&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-0x002D00580041004DL)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-0x0055004C00410056L)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-0x45))==0)&&s.__nc8d19c0233e2ff22d8e08c18(10))
{s.__nfbf985a0b409cfd823ca7453+=10;bool bScanEndTag_;
x.m_MAX_VALUE=TIME_VALUE.___ReadXml(s,out bScanEndTag_);
// The end-tag check covers the prefix and name, so a match moves 11. Otherwise the call given
// "MAX-VALUE" handles the mismatch.
if(bScanEndTag_)
{s.__n25847212264bcb4a2fbc2383(12);if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-0x2F003Cu)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-0x002D00580041004DL)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-0x0055004C00410056L)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-0x45))!=0)
{s.__ne0e72642323c3b9944a1ee93("MAX-VALUE");}s.__nfbf985a0b409cfd823ca7453+=11;if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{s.__nf4a8642634f5dd9ed1159f35();
}}}
// The counter drops and rises again, so MIN-VALUE is recorded at the same depth index MAX-VALUE
// used.
s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531+=1;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MIN-VALUE";

// x.MIN_VALUE (TIME_VALUE)
s.__n25847212264bcb4a2fbc2383(11);
// This test differs from the MAX-VALUE test in its single-unit check and its first long constant,
// and shares the rest. Because each slot is tested once in order, a MIN-VALUE placed before
// MAX-VALUE is not matched.
if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3C)&&(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))==0x49)&&(((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))-0x002D004E0049004DL)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5))-0x0055004C00410056L)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9))-0x45))==0)&&s.__nc8d19c0233e2ff22d8e08c18(10))
{s.__nfbf985a0b409cfd823ca7453+=10;bool bScanEndTag_;
x.m_MIN_VALUE=TIME_VALUE.___ReadXml(s,out bScanEndTag_);
// A matching end tag moves the cursor 11, the two-unit prefix plus "MIN-VALUE".Length.
if(bScanEndTag_)
{s.__n25847212264bcb4a2fbc2383(12);if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-0x2F003Cu)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2))-0x002D004E0049004DL)|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6))-0x0055004C00410056L)|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10))-0x45))!=0)
{s.__ne0e72642323c3b9944a1ee93("MIN-VALUE");}s.__nfbf985a0b409cfd823ca7453+=11;if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}else{s.__nf4a8642634f5dd9ed1159f35();
}}}
// The counter returns to its entry value, and the same scanner call runs whether or not children
// were read.
s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
}else{s.__n5e747b5623309ecb8547ce49();
}return x;}
#endregion
}
}
