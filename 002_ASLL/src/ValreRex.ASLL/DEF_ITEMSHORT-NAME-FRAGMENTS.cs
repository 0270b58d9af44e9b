/*
 * Turns a list of SHORT_NAME_FRAGMENT children into XML text and reads it back. ToXml writes the
 * opening tag, then each non-null child through the child's own ToXml, then the end tag. FromXml
 * wraps the string in a tokenizer and calls FromXmlInner. FromXmlInner reads matching child
 * elements in a loop, passes each one to SHORT_NAME_FRAGMENT.FromXmlInner and then consumes that
 * child's end tag. Both levels move the tokenizer's shared cursor (pc plus p) and its nesting
 * level.
 */
using MyStringTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEF_ITEMSHORT_NAME_FRAGMENTS;
/* This file was created automatically, do not modify.*/

using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
public partial class DEF_ITEMSHORT_NAME_FRAGMENTS
{
/* Simple Field SHORT-NAME-FRAGMENT */
protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
/// <summary>
/// A null list means there are no children: the parser leaves it null when it finds none, and ToXml
/// then writes an empty element.
/// </summary>
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{ get{ return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
/* Generate XML-Schema for this type*/
/* <xsd:element name="SHORT-NAME-FRAGMENTS" type="Def_itemSHORT_NAME_FRAGMENTS"/>*/
/* <xsd:complexType name="Def_itemSHORT_NAME_FRAGMENTS">*/
/*     <xsd:sequence>*/
/*         <xsd:element minOccurs="0" maxOccurs="unbounded" ref="SHORT-NAME-FRAGMENT"/>*/
/*     </xsd:sequence>*/
/* </xsd:complexType>*/

public void ToXml(XmlStreamWriter sbXml, string sTag) {
	XmlHelperRuntime.EnsureInitialized();
	ToXmlInner(sbXml, sTag);
	sbXml.Append('\r','\n');
}
internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
{
	int l;
	// Reserves room for the tag name plus its delimiters and line break before anything is
	// appended.
	l = 5 + sTag.Length;
	sbXml.EnsureSize((uint)l);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>','\r','\n');
	if(m_SHORT_NAME_FRAGMENT!=null)
	{
		foreach(var v in m_SHORT_NAME_FRAGMENT){
			if(v!=null){
				v.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}
		}
	}
	sbXml.AppendEndTag(sTag);
}
public static DEF_ITEMSHORT_NAME_FRAGMENTS FromXml(string sXml) {
	XmlHelperRuntime.EnsureInitialized();
	using(var sp = new MyStringTokenizer(sXml, "SHORT-NAME-FRAGMENTS", false)){
	bool bScanEndTag;
	return FromXmlInner(sp, out bScanEndTag);}
}
internal unsafe static DEF_ITEMSHORT_NAME_FRAGMENTS FromXmlInner(MyStringTokenizer s, out bool bScanEndTag)
{
	var oRet = new DEF_ITEMSHORT_NAME_FRAGMENTS();
	// The caller gets this flag back to learn whether the element has content and an end tag; when
	// it is false, no children are read and an empty object is returned.
	bScanEndTag = true;
	var iPosEndOfOpenTag = s.pc + s.p;
	if (*iPosEndOfOpenTag ==62) { s.p++;} 
	else { bScanEndTag = s.ScanOpenTagEnd();}
	if(bScanEndTag){
	s.level++;
	s.CurrentElementName[s.level] = "SHORT-NAME-FRAGMENT";
	for(;;){
	s.SkipWhitespace();
	s.EnsureSize(21);
	// The loop stops at the first element that does not match the fixed pattern, or when fewer
	// than 20 characters remain; EnsureSize runs first so the wide reads stay inside the buffer.
	if (*(s.pc + s.p)!=60 || *((s.pc + s.p)+ (uint)1)!=83 || ((*(long*)((s.pc + s.p)+ (uint)1))-23081287397408851L | (*(long*)((s.pc + s.p)+ (uint)5))-18296208496590932L | (*(long*)((s.pc + s.p)+ (uint)9))-19703441647796301L | (*(long*)((s.pc + s.p)+ (uint)13))-21673878153658450L | (*(int*)((s.pc + s.p)+ (uint)17))-5111877 | (	(*(short*)((s.pc + s.p)+ (uint)19))-84				))!=0 || !s.HasRemaining(20u) )
	{break;}
	s.p += 20u;
	if(oRet.m_SHORT_NAME_FRAGMENT==null){
	oRet.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
	bool bScanEndTag4;
	oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(s, out bScanEndTag4));
	if(bScanEndTag4)
	{
	s.EnsureSize(22);
	// When the child reports an end tag, the cursor must sit on the matching closing tag,
	// otherwise ThrowMissingEndTag aborts parsing.
	if(((*(int*)(s.pc + s.p))-3080252 | (*(long*)((s.pc + s.p)+ (uint)2))-23081287397408851L | (*(long*)((s.pc + s.p)+ (uint)6))-18296208496590932L | (*(long*)((s.pc + s.p)+ (uint)10))-19703441647796301L | (*(long*)((s.pc + s.p)+ (uint)14))-21673878153658450L | (*(int*)((s.pc + s.p)+ (uint)18))-5111877 | (	(*(short*)((s.pc + s.p)+ (uint)20))-84				))!=0)
	{s.ThrowMissingEndTag("SHORT-NAME-FRAGMENT");}
	s.p += 21u;
	if (*(iPosEndOfOpenTag=(s.pc + s.p))==62) { s.p++;}
	else {s.SkipToTagEnd();}
	}
	}
	if(oRet.m_SHORT_NAME_FRAGMENT!=null){
	oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();	}
	// Restores the level so the enclosing parser sees its own nesting depth again.
	s.level--;
	s.SkipWhitespace();
	}
	else{s.SkipWhitespace();}
	return oRet;
}
}
}
