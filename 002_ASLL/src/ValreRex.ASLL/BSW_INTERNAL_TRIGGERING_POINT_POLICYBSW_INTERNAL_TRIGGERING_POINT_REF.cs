/*
 * Writes and reads one XML element for a reference whose required DEST attribute holds an
 * enumeration value, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text
 * body. ToXml emits the start tag, its attributes, the body and a closing tag through ToXmlHelper.
 * FromXml wraps a string in a scanner and hands it to FromXmlHelper. FromXmlHelper loops over
 * attributes, rejects duplicates, requires DEST and then reads the body.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
/// <summary>
/// Classe per la gestione del dato 'BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF' (AUTOSAR-SLL/1.0.0)
/// </summary>
public partial class BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF : ARRefBase {

protected BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM m_DEST;

protected string m_Value;

public BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM DEST {
get { return m_DEST; }
set { m_DEST = value; }
}

public string Value {
get { return m_Value; }
set { m_Value = value; }
}

/// <summary>
/// Serializzazione/conversione XML dell'oggetto 'BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF'
/// </summary>
/// <param name="sbXml">Stringa in cui accodare il risultato</param>
/// <param name="sTag">Nome del tag (elemento XML)</param>
/// <param name="sType">Tipo XML oggetto</param>
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
// The call here runs before any output is written, and FromXml makes the same call before
// scanning.
d.h.oop.__n27e57941036901c1dd22e0d4();
ToXmlHelper(sbXml,sTag,sType);
// A CR LF pair follows the element only at this top level, so nested calls to ToXmlHelper add no
// line break.
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}

internal void ToXmlHelper(XmlStreamWriter sbXml,string sTag,string sType) {
int numXmlBytes;
// The count adds fixed amounts for the tag and attribute names to eight times the length of each
// present optional attribute; for example, tag "REF" with only S="ab" gives
// 5+3+8+29+5+16+5+8+19+9+69+12 = 188.
numXmlBytes=
5+sTag.Length+

8+29+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_BASE!=null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)

+69
+12;
// The count is passed to the writer before the first character is written.
sbXml.__n25847212264bcb4a2fbc2383((uint)numXmlBytes);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
// An explicit xsi:type is emitted only when the caller's declared type name differs from this
// element's own type name.
if(sType!="BSW-INTERNAL-TRIGGERING-POINT-POLICYBSW-INTERNAL-TRIGGERING-POINT-REF") {
sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERNAL-TRIGGERING-POINT-POLICYBSW-INTERNAL-TRIGGERING-POINT-REF\"");
}

sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
// The DEST text is written only when the enum's integer value is below 1; otherwise the attribute
// is written empty as DEST="".
if((int)m_DEST<1) {
sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ea[(int)m_DEST]);
}
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
// Each optional attribute is left out entirely when its field is null, so absent and empty values
// stay distinct on output.
if(m_S!=null) {
sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

if(m_T!=null) {
sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

if(m_BASE!=null) {
sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

if(m_BLUEPRINT_VALUE!=null) {
sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}

if(m_INDEX!=null) {
sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
sbXml.__n34ba19e9bfdbd1b774bd8080('>');
// A null body gives an element with no text before its closing tag.
if(m_Value!=null) {
sbXml.__n3a49d911419a67196df561c9(m_Value);
}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}

/// <summary>
/// Deserializzazione di una stringa XML nell'oggetto 'BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF'
/// </summary>
/// <param name="sXml">Stringa XML</param>
/// <returns>Istanza oggetto</returns>
public static BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF FromXml(string sXml) {
d.h.oop.__n27e57941036901c1dd22e0d4();
// The scanner is created for the element name given here and is disposed by the using block. The
// end-tag flag from the helper is not used.
using(global::Native.XmlStreamScanner sr=new global::Native.XmlStreamScanner(sXml,"BSW-INTERNAL-TRIGGERING-POINT-REF",false)) {
bool bScanEndTag;
return FromXmlHelper(sr,out bScanEndTag);
}
}

/// <summary>
/// Helper deserializzazione stringa XML nell'oggetto 'BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF'
/// </summary>
/// <param name="s">Scanner stringa XML</param>
/// <param name="bScanEndTag">Segnalatore di corretta terminazione del tag, se false occorre continuare la scansione del tag XML all'esterno</param>
/// <returns>Istanza oggetto</returns>
/// <exception cref="XmlScanException">In presenza di errori</exception>
internal static unsafe BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF FromXmlHelper(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF ret=new BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF();
bool bDEST=false;
bool bS=false;
bool bT=false;
bool bBASE=false;
bool bBLUEPRINT_VALUE=false;
bool bINDEX=false;
// Each pass tries the known attribute names in a fixed order, and a match ends with continue. The
// single character check at offset 1 rejects most other names before the wider comparison runs.
for(;;) {
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383((uint)(4*4));
// The scanner field is set to the name under test before each comparison and is cleared after the
// loop.
s.__n24ab43d3dfc57203cd8291af="DEST";
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]=='E'&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-23644254530502724L|(long)(ulong)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-'='))==0L) {
s.__nfbf985a0b409cfd823ca7453+=5;
// A second occurrence of any attribute throws DuplicateAttribute instead of overwriting the first
// value.
if(bDEST) {
throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.__nc56c8504fd170a4b9af90909);

}
// DEST is converted to the enum through the same table that ToXmlHelper uses for writing.
ret.m_DEST=(BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ea);
bDEST=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="S";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997779u) {
s.__nfbf985a0b409cfd823ca7453+=2;
if(bS) {
throw new XmlScanException(Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);

}
ret.m_S=s.__n895a7a184db74916e849a5ff();
bS=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="T";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997780u) {
s.__nfbf985a0b409cfd823ca7453+=2;
if(bT) {
throw new XmlScanException(Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);

}
ret.m_T=s.__n895a7a184db74916e849a5ff();
bT=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="BASE";
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]=='A'&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422129879580738L|(long)(ulong)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-'='))==0L) {
s.__nfbf985a0b409cfd823ca7453+=5;
if(bBASE) {
throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.__nc56c8504fd170a4b9af90909);

}
ret.m_BASE=s.__n895a7a184db74916e849a5ff();
bBASE=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]=='L'&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422138470236226L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-21955361721417808L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+8)-18296242856329300L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+12)-17170269937664076L)==0L) {
s.__nfbf985a0b409cfd823ca7453+=16;
if(bBLUEPRINT_VALUE) {
throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);

}
ret.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
bBLUEPRINT_VALUE=true;
continue;
}
s.__n24ab43d3dfc57203cd8291af="INDEX";
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]=='N'&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422065455923273L|(long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-3997784u))==0L) {
s.__nfbf985a0b409cfd823ca7453+=6;
if(bINDEX) {
throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909);

}
ret.m_INDEX=s.__n895a7a184db74916e849a5ff();
bINDEX=true;
continue;
}
// When no name matches, the loop stops at '>' or '/>'. Otherwise it calls the scanner again and
// keeps looping.
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>' || ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='/' && s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+1]=='>')) break;
s.__n81a45d805e05f83160c284ff();
}
s.__n24ab43d3dfc57203cd8291af=null;
// Only DEST is required. The error reports the element's type name, not the attribute name.
if(!bDEST) {
throw new XmlScanException(Error.RequiredAttributeMissing,"BSW-INTERNAL-TRIGGERING-POINT-POLICYBSW-INTERNAL-TRIGGERING-POINT-REF",s.__nc56c8504fd170a4b9af90909);
}
bScanEndTag=true;
// After '>' the cursor moves past it and the body is read. In any other case the end-tag flag
// comes from the scanner call.
if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>'){s.__nfbf985a0b409cfd823ca7453++;}
else bScanEndTag=s.__nfe493f531edc16447b242354();
if(bScanEndTag) {
// The body is the concatenation of two scanner reads. When the flag is false, m_Value stays null.
string sBodyString=s.__n07a82d4871b7af9b64a27f37();
ret.m_Value=sBodyString+s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49();
}
else s.__n5e747b5623309ecb8547ce49();
return ret;
}

}

}
