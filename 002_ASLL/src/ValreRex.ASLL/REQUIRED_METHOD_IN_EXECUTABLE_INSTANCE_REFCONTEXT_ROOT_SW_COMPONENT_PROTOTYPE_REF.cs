/*
 * Writes and reads one XML reference element whose text is kept in Value and whose DEST attribute
 * holds a ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM value. ToXml emits the start tag, then
 * xsi:type when the caller's type name differs, then DEST, then any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, then the text and the closing tag. FromXml opens a disposable
 * XmlStreamScanner over the string and passes it to kem. kem accepts the attributes in any order,
 * throws on a repeated attribute or an absent DEST, and then collects the content.
 * DefinesDefs._init_ runs in both directions before its ROOT EnumSig table is read for DEST.
 */
using ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
#pragma warning disable IDE0017, IDE0057, CS7022
namespace ValreRex.ASLL {
public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
{
/// <summary>
/// DEST must be present when parsing, and it is written on every serialisation.
/// </summary>
protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
/// <summary>
/// Text between the tags. When null, nothing is written there, and parsing leaves it null if no
/// content is scanned.
/// </summary>
protected string m_Value;

public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
{
get { return m_DEST; }
set { m_DEST=value; }
}

public string Value
{
get { return m_Value; }
set { m_Value=value; }
}

/// <summary>
/// Calls the inner writer and then appends a carriage return and line feed after the end tag.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
{
ValreRex.ASLL.DefinesDefs._init_(); this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType); sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
}

/// <summary>
/// Produces the element alone, with no line break. DEST always follows the optional xsi:type. The
/// optional string attributes follow in the order S, T, BASE, BLUEPRINT-VALUE, INDEX, and a null
/// string is omitted while an empty one writes an empty attribute.
/// </summary>
internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
{
// The fixed parts here are 27 and 81 where the shorter sibling element uses 22 and 73, and each
// non-null optional string adds 8 per character. Example: sTag "X" with no optional strings gives
// 5+1+8+27+5+5+8+19+9+81+12 = 180, and m_INDEX = "7" raises it to 188.
int c_size =
5+sTag.Length+8/*<tagname*/+27/*" xsi:type="*/+5+(@m_S!=null?(@m_S.Length*8):0)/*" DEST="*/+5+(@m_T!=null?(@m_T.Length*8):0)/*" T="*/+8+(@m_BASE!=null?(@m_BASE.Length*8):0)/*" BASE="*/+19+(@m_BLUEPRINT_VALUE!=null?(@m_BLUEPRINT_VALUE.Length*8):0)/*" BLUEPRINT-VALUE="*/+9+(@m_INDEX!=null?(@m_INDEX.Length*8):0)/*" INDEX="*/+81/*">*/+12;
// The writer receives this estimate before any output.
sbXml.__n25847212264bcb4a2fbc2383((uint)c_size);
/*<*/sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
// No xsi:type is written when sType already equals this element's full type name.
if(sType!="REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF") {
sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF\"");
}
/*DEST*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
// The enum's integer value indexes g_aROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_EnumSig. The
// surrounding quotes are written whether or not this branch runs.
if((int)@m_DEST<1) {
sbXml.__nb34cdb7d35bdf9c33b336216(DefinesDefs.g_aROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_EnumSig[(int)@m_DEST]);
}
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
//PS prop DEST END

if(@m_S!=null) {/*S*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(@m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}//PS prop S END
if(@m_T!=null) {/*T*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(@m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}//PS prop T END
if(@m_BASE!=null) {/*BASE*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(@m_BASE);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}//PS prop BASE END
if(@m_BLUEPRINT_VALUE!=null) {/*BLUEPRINT-VALUE*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(@m_BLUEPRINT_VALUE);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}//PS prop BLUEPRINT-VALUE END
if(@m_INDEX!=null) {/*INDEX*/
sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(@m_INDEX);sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}//PS prop INDEX END
// The start tag is always closed, so the output is a start and end pair even for a null Value.
sbXml.__n34ba19e9bfdbd1b774bd8080('>');
if(@m_Value!=null) {
sbXml.__n3a49d911419a67196df561c9(@m_Value);
}//string prop Value END
// The closing tag is built from the same sTag.
sbXml.__n6d83278b37037cb5896dce68(sTag);/*</tagname>*/
}

#region From XML.
/// <summary>
///Conversion from XML text to an instance of type REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
/// </summary>
/// <param name="sXml">The content of the XML text to be converted.</param>
/// <returns>Created instance of type REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.</returns>
public static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
{
// The using block disposes of the scanner whether kem returns or throws, and kem's end-tag flag is
// ignored here.
ValreRex.ASLL.DefinesDefs._init_();
using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", false))
{
bool bScanEndTag_NA; return REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.kem(s,out bScanEndTag_NA);
}
}//Conversion of XML text to a class instance END

///<summary>Conversion from XML text to an instance of type REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF</summary>
internal static unsafe REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF kem(global::Native.XmlStreamScanner s,out bool bScanEndTag)
{
// Parsed attributes are written straight into this instance, which is returned only when the whole
// scan succeeds.
ValreRex.ASLL.REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF z=new ValreRex.ASLL.REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF();
unsafe
{
//property flags
bool bFlag_DEST = false;
// The flags detect a repeated attribute during the loop, and the DEST flag also drives the
// mandatory check afterwards.
bool bFlag_S = false;
bool bFlag_T = false;
bool bFlag_BASE = false;
bool bFlag_BLUEPRINT_VALUE = false;
bool bFlag_INDEX = false;
// Attribute names are tried one after another at the current position. A hit reads the value and
// restarts with the next attribute, so the source order does not matter.
while(true)
{
/*Attributes*/s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(16);
// The scanner holds the name under test while matching and is set back to null after the loop.
s.__n24ab43d3dfc57203cd8291af="DEST";
// The index is doubled to a byte offset because each unit is 16 bits wide. After a one-unit
// pre-check, a four-unit 64-bit read and a one-unit read are compared by subtraction; the
// differences are OR-ed, so the result is zero only when all of them match.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==(ushort)69
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))-0x0054005300450044L)|(long)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+4)<<1))-61))==0)
{
// Moves past the five units just compared.
s.__nfbf985a0b409cfd823ca7453+=5;
if(bFlag_DEST) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"DEST",s.__nc56c8504fd170a4b9af90909);}
// The attribute text is turned into the enum through the same ROOT EnumSig table that the writer
// uses.
z.@m_DEST=(ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(DefinesDefs.g_aROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_EnumSig);
bFlag_DEST=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="S";
// This compares two units in one 32-bit read, and a match advances the position by 2.
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))==0x003D0053u)
{
s.__nfbf985a0b409cfd823ca7453+=2;
if(bFlag_S) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"S",s.__nc56c8504fd170a4b9af90909);}
z.@m_S=s.__n895a7a184db74916e849a5ff();
bFlag_S=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="T";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))==0x003D0054u)
{
s.__nfbf985a0b409cfd823ca7453+=2;
if(bFlag_T) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"T",s.__nc56c8504fd170a4b9af90909);}
z.@m_T=s.__n895a7a184db74916e849a5ff();
bFlag_T=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="BASE";
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==(ushort)65
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))-0x0045005300410042L)|(long)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+4)<<1))-61))==0)
{
s.__nfbf985a0b409cfd823ca7453+=5;
if(bFlag_BASE) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"BASE",s.__nc56c8504fd170a4b9af90909);}
z.@m_BASE=s.__n895a7a184db74916e849a5ff();
bFlag_BASE=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
// Sixteen units are compared in four 64-bit reads, matching the advance of 16 below.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==(ushort)76
&&
((*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))-0x00450055004C0042L)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+4)<<1))-0x004E004900520050L)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+8)<<1))-0x00410056002D0054L)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+12)<<1))-0x003D00450055004CL))==0)
{
s.__nfbf985a0b409cfd823ca7453+=16;
if(bFlag_BLUEPRINT_VALUE) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);}
z.@m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
bFlag_BLUEPRINT_VALUE=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="INDEX";
// Six units are compared by a 64-bit read and a 32-bit read, matching the advance of 6.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==(ushort)78
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))-0x00450044004E0049L)
|(long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+4)<<1))-0x003D0058u))==0)
{
s.__nfbf985a0b409cfd823ca7453+=6;
if(bFlag_INDEX) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MoreThanOneAttributeDefinition,"INDEX",s.__nc56c8504fd170a4b9af90909);}
z.@m_INDEX=s.__n895a7a184db74916e849a5ff();
bFlag_INDEX=true;
continue;
}
// Exits when the current unit, or the pair starting at it, equals the fixed end values. Otherwise
// __n81a45d805e05f83160c284ff is called and the names are tried again.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))==(ushort)62||*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))==(ushort)47&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453+1)<<1))==(ushort)62) break;
s.__n81a45d805e05f83160c284ff();
}/*Attributes END*/
s.__n24ab43d3dfc57203cd8291af=null;
// A missing DEST aborts the parse. The error names the whole element type, not the attribute.
if(!bFlag_DEST) {throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryAttribute,"REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF",s.__nc56c8504fd170a4b9af90909);}
}
{//Mixed content
// If the current unit is 0x3E, it is consumed and the flag stays true; otherwise
// __nfe493f531edc16447b242354 sets it.
bScanEndTag=true;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((uint)(s.__nfbf985a0b409cfd823ca7453)<<1))==0x3E)
{s.__nfbf985a0b409cfd823ca7453+=1;}
else
{bScanEndTag=s.__nfe493f531edc16447b242354();}
if(bScanEndTag)
{
// When the flag is true, Value joins the results of two scanner reads; when it is false, Value
// keeps its null default.
string s__sTemp=s.__n07a82d4871b7af9b64a27f37();
z.@m_Value=s__sTemp+s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49();
}
else
{
s.__n5e747b5623309ecb8547ce49();
}
}
// kem reports through bScanEndTag whether content was read.
return z;
}//Conversion from XML text to an instance of type REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF END
#endregion

}//class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF END
}//namespace END
#pragma warning restore IDE0011, IDE0017, IDE0057, CS7022
