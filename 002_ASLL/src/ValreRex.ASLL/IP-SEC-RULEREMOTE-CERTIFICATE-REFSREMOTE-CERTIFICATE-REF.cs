using ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF;
using System.Xml;
#pragma warning disable IDE0060, IDE0090
using i1 = ValreRex.Xml.Helper;
using ia = __ne1bf3cb5cc3d292e69c859c8;
namespace ValreRex.ASLL{/// <summary>
/// Dieser Typ ist für Remote-Certificate-Refs an Instanzen nutzen, die an der IP-SEC-Policy teilnehmen. (IPsec-RemoteCertificateRefsRemoteCertificateRef). 
/// </summary>
public partial class IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF:ARRefBase {/// <summary>
/// DEST
/// </summary>
protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;/// <summary>
/// DEST
/// </summary>
public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST{
get=>m_DEST;
set{
m_DEST=value;}}
/// <summary>
/// CertificateStringX: Zertifikat für IP-SEC-Verschlüselsung. Data to be supplied by CryptoService! (IPsec-RemoteCertificateRefsRemoteCertificateRef). 
/// </summary>
protected string m_Value;/// <summary>
/// CertificateStringX: Zertifikat für IP-SEC-Verschlüselsung. Data to be supplied by CryptoService! (IPsec-RemoteCertificateRefsRemoteCertificateRef). 
/// </summary>
public string Value{
get=>m_Value;
set{
m_Value=value;}}
public override void ToXml(i1.XmlStreamWriter sbXml,string sTag,string sType){d.h.oop.__n27e57941036901c1dd22e0d4();
__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n'); }
internal void __n2db1beb22c24b1d2b270bcc3(i1.XmlStreamWriter sbXml,string sTag,string sType) { int sz=
5+sTag.Length+   /* E sTag   : length */
8+26+  /* E xsi:type */
5+(m_S!=null?m_S.Length*8:0)+  /* E " S=\"" */ /* E S/m_S : length */
5+(m_T!=null?m_T.Length*8:0)+  /* E " T=\"" */ /* E T/m_T : length */
8+(m_BASE!=null?m_BASE.Length*8:0)+  /* E " BASE=\"" */ /* E BASE/m_BASE : length */
19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+  /* E " BLUEPRINT-VALUE=\"" */ /* E BLUEPRINT-VALUE/m_BLUEPRINT_VALUE : length */
9+(m_INDEX!=null?m_INDEX.Length*8:0)+  /* E " INDEX=\"" */ /* E INDEX/m_INDEX : length */
56 /* E " DEST=\"" */
 + 12;sbXml.__n25847212264bcb4a2fbc2383(
(uint)sz) ;
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
if( sType!="IP-SEC-RULEREMOTE-CERTIFICATE-REFSREMOTE-CERTIFICATE-REF") {sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IP-SEC-RULEREMOTE-CERTIFICATE-REFSREMOTE-CERTIFICATE-REF\"");}sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");if ((int)m_DEST<1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fo[(int)m_DEST]);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
if(m_S !=null) {sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9( m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
if(m_T !=null) {sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9( m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
if(m_BASE !=null) {sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");sbXml.__n3a49d911419a67196df561c9( m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
if(m_BLUEPRINT_VALUE !=null) {sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
if(m_INDEX !=null) {sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");sbXml.__n3a49d911419a67196df561c9( m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
sbXml.__n34ba19e9bfdbd1b774bd8080('>');/* E EE - Es wird ein Tag ausgegeben */
if(m_Value!=null){sbXml.__n3a49d911419a67196df561c9( m_Value); }
sbXml.__n6d83278b37037cb5896dce68(sTag);}
/// <summary>
/// convert XML
/// </summary>
public static IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF FromXml(string sXml){d.h.oop.__n27e57941036901c1dd22e0d4();
using global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml,"REMOTE-CERTIFICATE-REF",false);
return hur(scanner,out _);}
internal static unsafe IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF hur(global::Native.XmlStreamScanner s,out bool bScanEndTag){
IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF ret=new IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF();
bool hasDest=false;//DEST
bool hasS=false;//Without quotes for the tag: "S"
bool hasT=false;//Without quotes for the tag: "T"
bool hasBase=false;//Without quotes for the tag: "BASE"
bool hasBlueprintValue=false;//Without quotes for the tag: "BLUEPRINT-VALUE"
bool hasIndex=false;//Without quotes for the tag: "INDEX"
char* p;
for(;;){
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(16); /* E 16 Min Attribut-Länge */
p=(char*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2ul);
s.__n24ab43d3dfc57203cd8291af="DEST";
if(p[1]=='E'&&*(long*)p==0x0054005300450044L&&p[4]=='='){//**Tag[DEST]
s.__nfbf985a0b409cfd823ca7453+=5;
if(hasDest) throw new i1.XmlScanException(i1.Error.mk,"DEST",s.__nc56c8504fd170a4b9af90909);
ret.m_DEST=(CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fo);
hasDest=true;
}else{s.__n24ab43d3dfc57203cd8291af="S";
if(*(uint*)p==0x003D0053u){//**Tag[S]
s.__nfbf985a0b409cfd823ca7453+=2;
if(hasS) throw new i1.XmlScanException(i1.Error.mk,"S",s.__nc56c8504fd170a4b9af90909);
ret.m_S = s.__n895a7a184db74916e849a5ff();
hasS=true;
}else{s.__n24ab43d3dfc57203cd8291af="T";
if(*(uint*)p==0x003D0054u){//**Tag[T]
s.__nfbf985a0b409cfd823ca7453+=2;
if(hasT) throw new i1.XmlScanException(i1.Error.mk,"T",s.__nc56c8504fd170a4b9af90909);
ret.m_T = s.__n895a7a184db74916e849a5ff();
hasT=true;
}else{s.__n24ab43d3dfc57203cd8291af="BASE";
if(p[1]=='A'&&*(long*)p==0x0045005300410042L&&p[4]=='='){//**Tag[BASE]
s.__nfbf985a0b409cfd823ca7453+=5;
if(hasBase) throw new i1.XmlScanException(i1.Error.mk,"BASE",s.__nc56c8504fd170a4b9af90909);
ret.m_BASE = s.__n895a7a184db74916e849a5ff();
hasBase=true;
}else{s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
if(p[1]=='L'&&*(long*)p==0x00450055004C0042L&&*(long*)(p+4)==0x004E004900520050L
&&*(long*)(p+8)==0x00410056002D0054L&&*(long*)(p+12)==0x003D00450055004CL){//**Tag[BLUEPRINT-VALUE]
s.__nfbf985a0b409cfd823ca7453+=16;
if(hasBlueprintValue) throw new i1.XmlScanException(i1.Error.mk,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
ret.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
hasBlueprintValue=true;
}else{s.__n24ab43d3dfc57203cd8291af="INDEX";
if(p[1]=='N'&&*(long*)p==0x00450044004E0049L&&*(uint*)(p+4)==0x003D0058u){//**Tag[INDEX]
s.__nfbf985a0b409cfd823ca7453+=6;
if(hasIndex) throw new i1.XmlScanException(i1.Error.mk,"INDEX",s.__nc56c8504fd170a4b9af90909);
ret.m_INDEX = s.__n895a7a184db74916e849a5ff();
hasIndex=true;
}else{
if(p[0]=='>'||(p[0]=='/'
&&p[1]=='>'))break;//Ende
s.__n81a45d805e05f83160c284ff();}}}}}}}
s.__n24ab43d3dfc57203cd8291af=null;
if(!hasDest)throw new i1.XmlScanException(i1.Error.is_,"IP-SEC-RULEREMOTE-CERTIFICATE-REFSREMOTE-CERTIFICATE-REF",s.__nc56c8504fd170a4b9af90909);
bScanEndTag=true;
if(p[0]=='>')//">"
++s.__nfbf985a0b409cfd823ca7453; else bScanEndTag=s.__nfe493f531edc16447b242354();
if(bScanEndTag){
string text=s.__n07a82d4871b7af9b64a27f37();
ret.m_Value = text+s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49();
}else{
s.__n5e747b5623309ecb8547ce49();}
return ret;}}
}
