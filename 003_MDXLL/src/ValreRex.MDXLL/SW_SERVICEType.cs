using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICEType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL{
public class SW_SERVICEType {
protected string m_F_ID_CLASS = "SW-SERVICE";
protected string m_F_NAMESPACE = "SW-SERVICE-ARG SW-SERVICE-RETURN";
protected string m_ID;
protected string m_S;
protected string m_SI;
protected string m_T;
protected string m_VIEW;
protected SHORT_NAMEType m_SHORT_NAME;
protected LONG_NAMEType m_LONG_NAME;
protected DESCType m_DESC;
protected CATEGORYType m_CATEGORY;
protected ADMIN_DATAType m_ADMIN_DATA;
protected SW_SERVICE_RETURNType m_SW_SERVICE_RETURN;
protected SW_SERVICE_ARGSType m_SW_SERVICE_ARGS;
protected SW_SERVICE_ACCESSED_ELEMENT_SETSType m_SW_SERVICE_ACCESSED_ELEMENT_SETS;
protected SW_SERVICE_PROPSType m_SW_SERVICE_PROPS;
public String F_ID_CLASS {
get {return m_F_ID_CLASS; }
set {m_F_ID_CLASS = value;}
}
public String F_NAMESPACE {
get {return m_F_NAMESPACE; }
set {m_F_NAMESPACE = value;}
}
public String ID {
get {return m_ID; }
set {m_ID = value;}
}
public String S {
get {return m_S; }
set {m_S = value;}
}
public String SI {
get {return m_SI; }
set {m_SI = value;}
}
public String T {
get {return m_T; }
set {m_T = value;}
}
public String VIEW {
get {return m_VIEW; }
set {m_VIEW = value;}
}
public SHORT_NAMEType SHORT_NAME {
get {return m_SHORT_NAME; }
set {m_SHORT_NAME = value;}
}
public LONG_NAMEType LONG_NAME {
get {return m_LONG_NAME; }
set {m_LONG_NAME = value;}
}
public DESCType DESC {
get {return m_DESC; }
set {m_DESC = value;}
}
public CATEGORYType CATEGORY {
get {return m_CATEGORY; }
set {m_CATEGORY = value;}
}
public ADMIN_DATAType ADMIN_DATA {
get {return m_ADMIN_DATA; }
set {m_ADMIN_DATA = value;}
}
public SW_SERVICE_RETURNType SW_SERVICE_RETURN {
get {return m_SW_SERVICE_RETURN; }
set {m_SW_SERVICE_RETURN = value;}
}
public SW_SERVICE_ARGSType SW_SERVICE_ARGS {
get {return m_SW_SERVICE_ARGS; }
set {m_SW_SERVICE_ARGS = value;}
}
public SW_SERVICE_ACCESSED_ELEMENT_SETSType SW_SERVICE_ACCESSED_ELEMENT_SETS {
get {return m_SW_SERVICE_ACCESSED_ELEMENT_SETS; }
set {m_SW_SERVICE_ACCESSED_ELEMENT_SETS = value;}
}
public SW_SERVICE_PROPSType SW_SERVICE_PROPS {
get {return m_SW_SERVICE_PROPS; }
set {m_SW_SERVICE_PROPS = value;}
}
public void ToXml(XmlStreamWriter sbXml, String sTag) {
b.e.wx.__n27e57941036901c1dd22e0d4();
{
this.tr( sbXml, sTag);
{
sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
}

}
}
internal unsafe void tr(XmlStreamWriter sbXml, String sTag) {
{
int iNeeded = 5 + sTag.Length + 14 + (m_F_ID_CLASS!=null?m_F_ID_CLASS.Length * 8:0) + 15 + (m_F_NAMESPACE!=null?m_F_NAMESPACE.Length * 8:0) + 6 + (m_ID!=null?m_ID.Length * 8:0) + 5 + (m_S!=null?m_S.Length * 8:0) + 6 + (m_SI!=null?m_SI.Length * 8:0) + 5 + (m_T!=null?m_T.Length * 8:0) + 8 + (m_VIEW!=null?m_VIEW.Length * 8:0);
{
sbXml.__n25847212264bcb4a2fbc2383((uint)iNeeded);
{
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
{
sbXml.__n34ba19e9bfdbd1b774bd8080( sTag);
}

{
if( m_F_ID_CLASS != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " F-ID-CLASS=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_F_ID_CLASS);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_F_NAMESPACE != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " F-NAMESPACE=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_F_NAMESPACE);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_ID != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " ID=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_ID);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_S != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_S);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_SI != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " SI=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_SI);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_T != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_T);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}{
if( m_VIEW != null) 
{
sbXml.__n34ba19e9bfdbd1b774bd8080( " VIEW=\"");
{
sbXml.__n3a49d911419a67196df561c9( m_VIEW);
}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

}

}}

{
sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
}

{
#pragma warning disable CS0184
if(m_SHORT_NAME is Object m_SHORT_NAME1) {
#pragma warning restore CS0184
{
m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME");
}

}

}{
#pragma warning disable CS0184
if(m_LONG_NAME is Object m_LONG_NAME1) {
#pragma warning restore CS0184
{
m_LONG_NAME.ToXml( sbXml, "LONG-NAME");
}

}

}{
#pragma warning disable CS0184
if(m_DESC is Object m_DESC1) {
#pragma warning restore CS0184
{
m_DESC.ToXml( sbXml, "DESC");
}

}

}{
#pragma warning disable CS0184
if(m_CATEGORY is Object m_CATEGORY1) {
#pragma warning restore CS0184
{
m_CATEGORY.ToXml( sbXml, "CATEGORY");
}

}

}{
#pragma warning disable CS0184
if(m_ADMIN_DATA is Object m_ADMIN_DATA1) {
#pragma warning restore CS0184
{
m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA");
}

}

}{
#pragma warning disable CS0184
if(m_SW_SERVICE_RETURN is Object m_SW_SERVICE_RETURN1) {
#pragma warning restore CS0184
{
m_SW_SERVICE_RETURN.ToXml( sbXml, "SW-SERVICE-RETURN");
}

}

}{
#pragma warning disable CS0184
if(m_SW_SERVICE_ARGS is Object m_SW_SERVICE_ARGS1) {
#pragma warning restore CS0184
{
m_SW_SERVICE_ARGS.ToXml( sbXml, "SW-SERVICE-ARGS");
}

}

}{
#pragma warning disable CS0184
if(m_SW_SERVICE_ACCESSED_ELEMENT_SETS is Object m_SW_SERVICE_ACCESSED_ELEMENT_SETS1) {
#pragma warning restore CS0184
{
m_SW_SERVICE_ACCESSED_ELEMENT_SETS.ToXml( sbXml, "SW-SERVICE-ACCESSED-ELEMENT-SETS");
}

}

}{
#pragma warning disable CS0184
if(m_SW_SERVICE_PROPS is Object m_SW_SERVICE_PROPS1) {
#pragma warning restore CS0184
{
m_SW_SERVICE_PROPS.ToXml( sbXml, "SW-SERVICE-PROPS");
}

}

}{
sbXml.__n6d83278b37037cb5896dce68( sTag);
}
}
}
}

public static SW_SERVICEType FromXml(String sXml) {
b.e.wx.__n27e57941036901c1dd22e0d4();
using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "SW-SERVICEType", false)){
bool bScanEndTag;
return SW_SERVICEType.ts( s, out bScanEndTag);
}
}
internal unsafe static SW_SERVICEType ts(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
SW_SERVICEType r = new SW_SERVICEType();
bool bFIdClassRead = false;
bool bFNamespaceRead = false;
bool bIdRead = false;
bool bSRead = false;
bool bSIRead = false;
bool bTRead = false;
bool bViewRead = false;
while(true) {
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(12);
s.__n24ab43d3dfc57203cd8291af = "F-ID-CLASS";
if (CharAt(s, 2) == 73 && (LongAt(s, 0) - 19140611951886406L | LongAt(s, 4) - 18296199908098093L | (long)(UIntAt(s, 8) - 5439571u) | (long)(uint)(CharAt(s, 10) - 61)) == 0L) {
s.__nfbf985a0b409cfd823ca7453 += 11u;
if (bFIdClassRead) {
throw new XmlScanException( Error.DBLATT, "F-ID-CLASS", s.__nc56c8504fd170a4b9af90909);
}
r.m_F_ID_CLASS = s.__n895a7a184db74916e849a5ff();
bFIdClassRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "F-NAMESPACE";
if (CharAt(s, 2) == 78 && (LongAt(s, 0) - 18296208496590918L | LongAt(s, 4) - 22518354623660109L | LongAt(s, 8) - 17170269936484417L) == 0L) {
s.__nfbf985a0b409cfd823ca7453 += 12u;
if (bFNamespaceRead) {
throw new XmlScanException( Error.DBLATT, "F-NAMESPACE", s.__nc56c8504fd170a4b9af90909);
}
r.m_F_NAMESPACE = s.__n895a7a184db74916e849a5ff();
bFNamespaceRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "ID";
if (UIntAt(s, 0) == 4456521u && CharAt(s, 2) == 61) {
s.__nfbf985a0b409cfd823ca7453 += 3u;
if (bIdRead) {
throw new XmlScanException( Error.DBLATT, "ID", s.__nc56c8504fd170a4b9af90909);
}
r.m_ID = s.__n895a7a184db74916e849a5ff();
bIdRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "S";
if (UIntAt(s, 0) == 3997779u) {
s.__nfbf985a0b409cfd823ca7453 += 2u;
if (bSRead) {
throw new XmlScanException( Error.DBLATT, "S", s.__nc56c8504fd170a4b9af90909);
}
r.m_S = s.__n895a7a184db74916e849a5ff();
bSRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "SI";
if (UIntAt(s, 0) == 4784211u && CharAt(s, 2) == 61) {
s.__nfbf985a0b409cfd823ca7453 += 3u;
if (bSIRead) {
throw new XmlScanException( Error.DBLATT, "SI", s.__nc56c8504fd170a4b9af90909);
}
r.m_SI = s.__n895a7a184db74916e849a5ff();
bSIRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "T";
if (UIntAt(s, 0) == 3997780u) {
s.__nfbf985a0b409cfd823ca7453 += 2u;
if (bTRead) {
throw new XmlScanException( Error.DBLATT, "T", s.__nc56c8504fd170a4b9af90909);
}
r.m_T = s.__n895a7a184db74916e849a5ff();
bTRead = true;
}
else 
{
s.__n24ab43d3dfc57203cd8291af = "VIEW";
if (CharAt(s, 2) == 69 && (LongAt(s, 0) - 24488619331354710L | (long)(uint)(CharAt(s, 4) - 61)) == 0L) {
s.__nfbf985a0b409cfd823ca7453 += 5u;
if (bViewRead) {
throw new XmlScanException( Error.DBLATT, "VIEW", s.__nc56c8504fd170a4b9af90909);
}
r.m_VIEW = s.__n895a7a184db74916e849a5ff();
bViewRead = true;
}
else 
{
if (CharAt(s, 0) == 62 || (CharAt(s, 0) == 47 && CharAt(s, 1) == 62)) {
break;
}
s.__n81a45d805e05f83160c284ff();
}
}
}
}
}
}
}
}
s.__n24ab43d3dfc57203cd8291af = null;
bScanEndTag = true;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
bScanEndTag = s.__nfe493f531edc16447b242354();
}
if (bScanEndTag) {
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
s.__n25847212264bcb4a2fbc2383(12);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 72 && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | (long)(UIntAt(s, 9) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
s.__nfbf985a0b409cfd823ca7453 += 11u;
bool bShortNameEndTag;
r.m_SHORT_NAME = SHORT_NAMEType.r( s, out bShortNameEndTag);
if (bShortNameEndTag) {
s.__n25847212264bcb4a2fbc2383(13);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | (long)(UIntAt(s, 10) - 4522061u)) != 0L) {
s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
}
s.__nfbf985a0b409cfd823ca7453 += 12u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
else 
{
throw new XmlScanException( Error.FELT, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
s.__n25847212264bcb4a2fbc2383(11);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 79 && (LongAt(s, 1) - 19985058359083084L | LongAt(s, 5) - 21673852384706605L | (long)(uint)(CharAt(s, 9) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u)) {
s.__nfbf985a0b409cfd823ca7453 += 10u;
bool bLongNameEndTag;
r.m_LONG_NAME = LONG_NAMEType.ak( s, out bLongNameEndTag);
if (bLongNameEndTag) {
s.__n25847212264bcb4a2fbc2383(12);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 19985058359083084L | LongAt(s, 6) - 21673852384706605L | (long)(uint)(CharAt(s, 10) - 69)) != 0L) {
s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
}
s.__nfbf985a0b409cfd823ca7453 += 11u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
s.__n25847212264bcb4a2fbc2383(6);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 69 && LongAt(s, 1) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u)) {
s.__nfbf985a0b409cfd823ca7453 += 5u;
bool bDescEndTag;
r.m_DESC = DESCType.am( s, out bDescEndTag);
if (bDescEndTag) {
s.__n25847212264bcb4a2fbc2383(7);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 18859179926421572L) != 0L) {
s.__ne0e72642323c3b9944a1ee93("DESC");
}
s.__nfbf985a0b409cfd823ca7453 += 6u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
s.__n25847212264bcb4a2fbc2383(10);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 65 && (LongAt(s, 1) - 19422134174548035L | LongAt(s, 5) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u)) {
s.__nfbf985a0b409cfd823ca7453 += 9u;
bool bCategoryEndTag;
r.m_CATEGORY = CATEGORYType.u( s, out bCategoryEndTag);
if (bCategoryEndTag) {
s.__n25847212264bcb4a2fbc2383(11);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 19422134174548035L | LongAt(s, 6) - 25051625119744071L) != 0L) {
s.__ne0e72642323c3b9944a1ee93("CATEGORY");
}
s.__nfbf985a0b409cfd823ca7453 += 10u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
s.__n25847212264bcb4a2fbc2383(12);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 68 && (LongAt(s, 1) - 20548004016816193L | LongAt(s, 5) - 18296165546917966L | (long)(UIntAt(s, 9) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
s.__nfbf985a0b409cfd823ca7453 += 11u;
bool bAdminDataEndTag;
r.m_ADMIN_DATA = ADMIN_DATAType.bb( s, out bAdminDataEndTag);
if (bAdminDataEndTag) {
s.__n25847212264bcb4a2fbc2383(13);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 20548004016816193L | LongAt(s, 6) - 18296165546917966L | (long)(UIntAt(s, 10) - 4259924u)) != 0L) {
s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
}
s.__nfbf985a0b409cfd823ca7453 += 12u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SERVICE-RETURN";
s.__n25847212264bcb4a2fbc2383(19);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 87 && (LongAt(s, 1) - 23362616346214483L | LongAt(s, 5) - 20548042672439365L | LongAt(s, 9) - 23081141368324163L | LongAt(s, 13) - 23081313167999045L | (long)(uint)(CharAt(s, 17) - 78)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18u)) {
s.__nfbf985a0b409cfd823ca7453 += 18u;
bool bReturnEndTag;
r.m_SW_SERVICE_RETURN = SW_SERVICE_RETURNType.uq( s, out bReturnEndTag);
if (bReturnEndTag) {
s.__n25847212264bcb4a2fbc2383(20);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23362616346214483L | LongAt(s, 6) - 20548042672439365L | LongAt(s, 10) - 23081141368324163L | LongAt(s, 14) - 23081313167999045L | (long)(uint)(CharAt(s, 18) - 78)) != 0L) {
s.__ne0e72642323c3b9944a1ee93("SW-SERVICE-RETURN");
}
s.__nfbf985a0b409cfd823ca7453 += 19u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SERVICE-ARGS";
s.__n25847212264bcb4a2fbc2383(17);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 87 && (LongAt(s, 1) - 23362616346214483L | LongAt(s, 5) - 20548042672439365L | LongAt(s, 9) - 18296066764243011L | (long)(UIntAt(s, 13) - 4653138u) | (long)(uint)(CharAt(s, 15) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u)) {
s.__nfbf985a0b409cfd823ca7453 += 16u;
bool bArgsEndTag;
r.m_SW_SERVICE_ARGS = SW_SERVICE_ARGSType.ua( s, out bArgsEndTag);
if (bArgsEndTag) {
s.__n25847212264bcb4a2fbc2383(18);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23362616346214483L | LongAt(s, 6) - 20548042672439365L | LongAt(s, 10) - 18296066764243011L | (long)(UIntAt(s, 14) - 4653138u) | (long)(uint)(CharAt(s, 16) - 83)) != 0L) {
s.__ne0e72642323c3b9944a1ee93("SW-SERVICE-ARGS");
}
s.__nfbf985a0b409cfd823ca7453 += 17u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SERVICE-ACCESSED-ELEMENT-SETS";
s.__n25847212264bcb4a2fbc2383(34);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 87 && (LongAt(s, 1) - 23362616346214483L | LongAt(s, 5) - 20548042672439365L | LongAt(s, 9) - 18296066764243011L | LongAt(s, 13) - 23362719424118851L | LongAt(s, 17) - 12666666014277715L | LongAt(s, 21) - 21673869564444741L | LongAt(s, 25) - 12666734734344261L | LongAt(s, 29) - 23362783848759379L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(33u)) {
s.__nfbf985a0b409cfd823ca7453 += 33u;
bool bAccessedSetsEndTag;
r.m_SW_SERVICE_ACCESSED_ELEMENT_SETS = SW_SERVICE_ACCESSED_ELEMENT_SETSType.tw( s, out bAccessedSetsEndTag);
if (bAccessedSetsEndTag) {
s.__n25847212264bcb4a2fbc2383(35);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23362616346214483L | LongAt(s, 6) - 20548042672439365L | LongAt(s, 10) - 18296066764243011L | LongAt(s, 14) - 23362719424118851L | LongAt(s, 18) - 12666666014277715L | LongAt(s, 22) - 21673869564444741L | LongAt(s, 26) - 12666734734344261L | LongAt(s, 30) - 23362783848759379L) != 0L) {
s.__ne0e72642323c3b9944a1ee93("SW-SERVICE-ACCESSED-ELEMENT-SETS");
}
s.__nfbf985a0b409cfd823ca7453 += 34u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SERVICE-PROPS";
s.__n25847212264bcb4a2fbc2383(18);
if (CharAt(s, 0) == 60 && CharAt(s, 2) == 87 && (LongAt(s, 1) - 23362616346214483L | LongAt(s, 5) - 20548042672439365L | LongAt(s, 9) - 22518191414902851L | LongAt(s, 13) - 23362766669545554L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u)) {
s.__nfbf985a0b409cfd823ca7453 += 17u;
bool bPropsEndTag;
r.m_SW_SERVICE_PROPS = SW_SERVICE_PROPSType.ug( s, out bPropsEndTag);
if (bPropsEndTag) {
s.__n25847212264bcb4a2fbc2383(19);
if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23362616346214483L | LongAt(s, 6) - 20548042672439365L | LongAt(s, 10) - 22518191414902851L | LongAt(s, 14) - 23362766669545554L) != 0L) {
s.__ne0e72642323c3b9944a1ee93("SW-SERVICE-PROPS");
}
s.__nfbf985a0b409cfd823ca7453 += 18u;
if (CharAt(s, 0) == 62) {
s.__nfbf985a0b409cfd823ca7453++;
}
else 
{
s.__nf4a8642634f5dd9ed1159f35();
}
}
}
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
}
else 
{
s.__n5e747b5623309ecb8547ce49();
}
return r;
}
private static unsafe ushort CharAt(__n6045912dfca806d1449910ff s, uint offset) {
return *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
}
private static unsafe uint UIntAt(__n6045912dfca806d1449910ff s, uint offset) {
return *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
}
private static unsafe long LongAt(__n6045912dfca806d1449910ff s, uint offset) {
return *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
}
}
}
