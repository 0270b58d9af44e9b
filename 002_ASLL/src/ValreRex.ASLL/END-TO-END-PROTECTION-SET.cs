/*
 * Converts one element type to and from XML. ToXml writes a start tag with optional S, T and UUID
 * attributes, then each child that is set, in a fixed order. FromXml reads the same layout back
 * from the scanner's UTF-16 buffer. It first loops over the attributes, then checks for each child
 * tag in that same order by comparing raw code units, hands the child's body to the child type's
 * FromXml, and finally checks the child's closing tag. The scanner's position iPos and its tag
 * stack (iTag with asXmlTags) are shared state that every step moves forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_SET;
using ValreRex.Xml.Helper;
using System;using System.Collections.Generic;
namespace ValreRex.ASLL{public class END_TO_END_PROTECTION_SET:ARIdentifiable{protected END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;public
END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{get{return m_SHORT_NAME_FRAGMENTS
;}set{m_SHORT_NAME_FRAGMENTS=value;}}protected VARIATION_POINT m_VARIATION_POINT;public VARIATION_POINT
VARIATION_POINT{get{return m_VARIATION_POINT;}set{m_VARIATION_POINT=value;}}
protected END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS m_END_TO_END_PROTECTIONS;public END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS
END_TO_END_PROTECTIONS{get{return m_END_TO_END_PROTECTIONS;}set{m_END_TO_END_PROTECTIONS=value;}}public
override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){MemoryHints.NoLimitManagedAllocationBlockHint();
// ToXml adds a line break after the element. ToXml_ first reserves room from a size estimate:
// fixed overhead, plus the tag length, plus eight units per attribute character. For the
// 25-character tag END-TO-END-PROTECTION-SET with no attributes, that is 5+25+5+5+8+37 = 85. The
// xsi:type attribute is written only when the type name the caller expects differs from this
// element's own.
ToXml_(sbXml,sTag,sType);sbXml.Append('\r','\n');}internal void ToXml_(XmlStreamWriter
sbXml,string sTag,string sType){int loc=((5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T
!=null?m_T.Length*8:0))+8+(m_UUID!=null?m_UUID.Length*8:0)+(25+12));sbXml.EnsureCapacity((uint)(loc
));sbXml.Append('<');sbXml.Append(sTag);if(sType!="END-TO-END-PROTECTION-SET")sbXml.Append(" xsi:type=\"END-TO-END-PROTECTION-SET\"");
// Attributes are written only when non-null, and each child only when set. Children go out in the
// same order FromXml checks for them, so written output parses back in sequence.
if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendAttributeValue(m_S);sbXml.Append('\"');}if(m_T!=null){sbXml.Append(
" T=\"");sbXml.AppendAttributeValue(m_T);sbXml.Append('\"');}if(m_UUID!=null){sbXml.Append(" UUID=\"");sbXml.AppendAttributeValue(
m_UUID);sbXml.Append('\"');}sbXml.Append('>','\r','\n');if(m_SHORT_NAME!=null){m_SHORT_NAME.ToXml(sbXml,
"SHORT-NAME","IDENTIFIER");}if(m_SHORT_NAME_FRAGMENTS!=null){m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
}if(m_LONG_NAME!=null){m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");}if(m_DESC!=
null){m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}if(m_CATEGORY!=null){m_CATEGORY.ToXml(
sbXml,"CATEGORY","CATEGORY-STRING");}if(m_ADMIN_DATA!=null){m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA",
"ADMIN-DATA");}if(m_INTRODUCTION!=null){m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
}if(m_ANNOTATIONS!=null){m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");}if(m_VARIATION_POINT!=null){m_VARIATION_POINT
.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");}if(m_END_TO_END_PROTECTIONS!=null){m_END_TO_END_PROTECTIONS.ToXml(
sbXml,"END-TO-END-PROTECTIONS");}sbXml.FinishXmlTag(sTag);}public
static END_TO_END_PROTECTION_SET FromXml(string sXml){MemoryHints.NoLimitManagedAllocationBlockHint();using(
XmlScanner s=new XmlScanner(sXml,
"END-TO-END-PROTECTION-SET",false)){bool u;return FromXml(s,out u);}}
/// <summary>
/// Starts just after the element name and returns bScanEndTag so the caller knows whether a body
/// and closing tag follow.
/// </summary>
internal static unsafe END_TO_END_PROTECTION_SET FromXml(XmlScanner
s,out bool bScanEndTag){
// These helpers read 16, 32 or 64 bits at UTF-16 offset i from iPos, two bytes per unit, with no
// bounds check. Every read below therefore comes after an EnsureCapacity call sized to cover it.
ushort Char16At(uint i){return *(ushort*)((byte*)s.pBuffer+(s.iPos+i)*2ul);}
uint UInt32At(uint i){return *(uint*)((byte*)s.pBuffer+(s.iPos+i)*2ul);}
long Int64At(uint i){return *(long*)((byte*)s.pBuffer+(s.iPos+i)*2ul);}
// Each flag records that its attribute has already been read, so a repeat can be rejected.
END_TO_END_PROTECTION_SET loc=new END_TO_END_PROTECTION_SET();bool S_Set=false;
// Each pass skips whitespace, then tries S, T and UUID in turn. A name seen twice throws
// DUPLICATE_XML_ATTRIBUTE. Anything that is neither a known name nor the end of the start tag goes
// to ScanUnknownXmlAttribute, so attributes may appear in any order. For S and T, one 32-bit read
// compares the name together with the unit after it, which is why iPos moves by 2.
bool T_Set=false;bool UUID_Set=false;while(true){s.SkipWhiteSpace();s.EnsureCapacity(5);s.sTokenForErrorHandling
="S";if(UInt32At(0)==0x3D0053u){s.iPos+=2;if(S_Set){throw new XmlScanException
(Error.DUPLICATE_XML_ATTRIBUTE,"S",s.sXml);}loc.m_S=s.qML_FROM_XML_ATTRIBUTE();S_Set=true;
}else{s.sTokenForErrorHandling="T";if(UInt32At(0)==0x3D0054u){s.iPos
+=2;if(T_Set){throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE,"T",s.sXml);}
// The UUID test compares four units in one 64-bit read plus a fifth unit. The differences are ORed
// together, so the result is zero only when every part matches, and iPos then skips those five
// units.
loc.m_T=s.qML_FROM_XML_ATTRIBUTE();T_Set=true;}else{s.sTokenForErrorHandling="UUID";if(Char16At(0)==0x55&&(Int64At(0)-0x0044004900550055L|(long)(uint)(Char16At(4)-0x3D))==0L){s.iPos+=5;if(UUID_Set){throw new XmlScanException(Error
.DUPLICATE_XML_ATTRIBUTE,"UUID",s.sXml);}loc.m_UUID=s.qML_FROM_XML_ATTRIBUTE();UUID_Set=
true;}else{if(Char16At(0)==0x3E||(Char16At(0)==0x2F&&Char16At(1)==0x3E)){break;}else{s.ScanUnknownXmlAttribute
();}}}}}s.sTokenForErrorHandling=null;bScanEndTag=true;if(Char16At(0)
==0x3E){s.iPos++;}else{bScanEndTag=s.SkipToGreaterEqual();}if(bScanEndTag==true){s.SkipWhiteSpace();
// Children are read only when bScanEndTag came out true. Each child pushes its name onto asXmlTags
// before the match is tried and pops it afterwards, so iTag stays balanced whether or not the
// child is present.
s.iTag++;s.asXmlTags[s.iTag]="SHORT-NAME";s.EnsureCapacity(12);
// Worked sizes: the opening bracket plus the ten-character SHORT-NAME is 11 units. Twelve are
// ensured so that IsTagNameEnd(11) can check the unit after the name, which rejects a longer tag
// that starts with this name. The closing form is 12 units, hence EnsureCapacity(13).
if(Char16At(0)==0x3C&&Char16At(1)==0x53&&(Int64At(1)-0x0052004F00480053L|Int64At(5)-0x0041004E002D0054L|(long)(UInt32At(9)-0x0045004Du))==0L&&s.IsTagNameEnd(11u)){s.iPos+=11;bool bScanStartTag;loc.m_SHORT_NAME
=IDENTIFIER.FromXml(s,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(13);
// The closing tag is checked only when the child reports bScanStartTag. If it does not match
// exactly, it goes to ScanUnexpectedTag. After the closing name, one terminator unit is either
// consumed or checked by VerifyTagEndPresence.
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0052004F00480053L|Int64At(6)-0x0041004E002D0054L|(long)(UInt32At(10)-0x0045004Du))!=0L){s.ScanUnexpectedTag(
"SHORT-NAME");}s.iPos+=12;if(Char16At(0)==0x3E){s.iPos++;}else{
// SHORT-NAME is required: if the body does not start with it, TAG_EXPECTED is thrown rather than
// leaving the field null.
s.VerifyTagEndPresence();}}}else{throw new XmlScanException(Error.TAG_EXPECTED,"SHORT-NAME",s.sXml);
}s.iTag--;s.SkipWhiteSpace();
// Every child from here on is optional. A mismatch leaves its field null and matching moves to the
// next name, so a child that appears out of this order is not picked up by these checks.
s.iTag++;s.asXmlTags[s.iTag]="SHORT-NAME-FRAGMENTS";s.EnsureCapacity(22);
// The bracket plus the twenty-character name is 21 units, compared as one leading unit and five
// 64-bit reads, and 22 units are ensured for the name-end check.
if(Char16At(0)==0x3C&&Char16At(1)==0x53&&(Int64At(1)-0x0052004F00480053L|Int64At(5)-0x0041004E002D0054L|Int64At(9)-0x0046002D0045004DL|Int64At(13)-0x004D004700410052L|Int64At(17)-0x00530054004E0045L)==0L&&s.IsTagNameEnd(21u)){s.iPos+=21;
bool bScanStartTag;loc.m_SHORT_NAME_FRAGMENTS=END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS.FromXml(
s,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(23);
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0052004F00480053L|Int64At(6)-0x0041004E002D0054L|Int64At(10)-0x0046002D0045004DL|Int64At(14)-0x004D004700410052L|Int64At(18)-0x00530054004E0045L)!=0L){s.ScanUnexpectedTag
("SHORT-NAME-FRAGMENTS");}s.iPos+=22;if(Char16At(0)==0x3E){s.iPos
++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="LONG-NAME";s.EnsureCapacity(11);
// Reads of 64, 32 and 16 bits are mixed so that the comparison covers exactly the name's length
// without reading past the ensured span.
if(Char16At(0)==0x3C&&Char16At(1)==0x4C&&(Int64At(1)-0x0047004E004F004CL|Int64At(5)-0x004D0041004E002DL|(long)(uint)(Char16At(9)-0x45))==0L&&s.IsTagNameEnd(10u)){s.iPos+=10;bool bScanStartTag;loc.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out bScanStartTag
);if(bScanStartTag==true){s.EnsureCapacity(12);
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0047004E004F004CL|Int64At(6)-0x004D0041004E002DL|(long)(uint)(Char16At(10)-0x45))!=0L){s.ScanUnexpectedTag("LONG-NAME");}s.iPos
+=11;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();
}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="DESC";s.EnsureCapacity(6);
// DESC fits in one 64-bit read after the leading unit, so the opening form is 5 units and the
// closing form 6.
if(Char16At(0)==0x3C&&Char16At(1)==0x44&&Int64At(1)-0x0043005300450044L==0L&&s.IsTagNameEnd(5u)){s.iPos+=5;bool bScanStartTag;loc.m_DESC
=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(
7);if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0043005300450044L)!=0L){s.ScanUnexpectedTag("DESC");}s.iPos+=6;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="CATEGORY";s.EnsureCapacity(10);
if(Char16At(0)==0x3C&&Char16At(1)==0x43&&(Int64At(1)-0x0045005400410043L|Int64At(5)-0x00590052004F0047L)==0L&&s.IsTagNameEnd(9u)){s.iPos+=9;bool bScanStartTag;loc.m_CATEGORY=CATEGORY_STRING.FromXml(s,out bScanStartTag);if(bScanStartTag
==true){s.EnsureCapacity(11);if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0045005400410043L|Int64At(6)-0x00590052004F0047L)!=0L){s.ScanUnexpectedTag("CATEGORY");}s.iPos+=10;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="ADMIN-DATA";s.EnsureCapacity(12);
if(Char16At(0)==0x3C&&Char16At(1)==0x41&&(Int64At(1)-0x0049004D00440041L|Int64At(5)-0x00410044002D004EL|(long)(UInt32At(9)-0x00410054u))==0L&&s.IsTagNameEnd(11u)){s.iPos+=11;bool bScanStartTag;loc.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bScanStartTag);if(bScanStartTag
==true){s.EnsureCapacity(13);if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0049004D00440041L|Int64At(6)-0x00410044002D004EL|(long)(UInt32At(10)-0x00410054u))!=0L){s.ScanUnexpectedTag(
"ADMIN-DATA");}s.iPos+=12;if(Char16At(0)==0x3E){s.iPos++;}else{
s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="INTRODUCTION";s.EnsureCapacity(14);
if(Char16At(0)==0x3C&&Char16At(1)==0x49&&(Int64At(1)-0x00520054004E0049L|Int64At(5)-0x004300550044004FL|Int64At(9)-0x004E004F00490054L)==0L&&s.IsTagNameEnd(13u)){s.iPos+=13;bool bScanStartTag;
// As with every optional child, the field is set from the child parser even when the closing-tag
// check follows.
loc.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(15);
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x00520054004E0049L|Int64At(6)-0x004300550044004FL|Int64At(10)-0x004E004F00490054L)!=0L){s.ScanUnexpectedTag("INTRODUCTION");}s.iPos+=14;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="ANNOTATIONS";s.EnsureCapacity(13);
if(Char16At(0)==0x3C&&Char16At(1)==0x41&&(Int64At(1)-0x004F004E004E0041L|Int64At(5)-0x0049005400410054L|(long)(UInt32At(9)-0x004E004Fu)|(long)(uint)(Char16At(11)-0x53))==0L&&s.IsTagNameEnd(12u)){
s.iPos+=12;bool bScanStartTag;loc.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bScanStartTag
);if(bScanStartTag==true){s.EnsureCapacity(14);if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x004F004E004E0041L|Int64At(6)-0x0049005400410054L|(long)(UInt32At(10)-0x004E004Fu)|(long)(uint)(Char16At(12)-0x53))!=0L){s.ScanUnexpectedTag("ANNOTATIONS");}s.iPos+=13;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="VARIATION-POINT";s.EnsureCapacity(17);
// VARIATION-POINT is read after ANNOTATIONS and before the protections list, the same order ToXml
// uses.
if(Char16At(0)==0x3C&&Char16At(1)==0x56&&(Int64At(1)-0x0049005200410056L|Int64At(5)-0x004F004900540041L|Int64At(9)-0x004F0050002D004EL|(long)(UInt32At(13)-0x004E0049u)|(long)(uint)(Char16At(15)-0x54))==0L&&s.IsTagNameEnd(16u)){s.iPos+=16;bool bScanStartTag;loc.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s
,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(18);
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x0049005200410056L|Int64At(6)-0x004F004900540041L|Int64At(10)-0x004F0050002D004EL|(long)(UInt32At(14)-0x004E0049u)|(long)(uint)(Char16At(16)-0x54))!=0L){s.ScanUnexpectedTag("VARIATION-POINT");}s.iPos
+=17;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence
();}}}s.iTag--;s.SkipWhiteSpace();
s.iTag++;s.asXmlTags[s.iTag]="END-TO-END-PROTECTIONS";s.EnsureCapacity(24);
// END-TO-END-PROTECTIONS is the last child checked. Its 22-character name makes a 23-unit opening
// form and a 24-unit closing form.
if(Char16At(0)==0x3C&&Char16At(1)==0x45&&(Int64At(1)-0x002D0044004E0045L|Int64At(5)-0x0045002D004F0054L|Int64At(9)-0x0050002D0044004EL|Int64At(13)-0x00450054004F0052L|Int64At(17)-0x004F004900540043L|(long)(UInt32At(21)-0x0053004Eu))==0L&&s.IsTagNameEnd(23u)){s.iPos+=23;bool bScanStartTag;loc.m_END_TO_END_PROTECTIONS=END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS
.FromXml(s,out bScanStartTag);if(bScanStartTag==true){s.EnsureCapacity(25);
// When the start tag has no body, only the attributes are set and every child field stays null. In
// either case, trailing whitespace is skipped before returning.
if(((long)(UInt32At(0)-0x002F003Cu)|Int64At(2)-0x002D0044004E0045L|Int64At(6)-0x0045002D004F0054L|Int64At(10)-0x0050002D0044004EL|Int64At(14)-0x00450054004F0052L|Int64At(18)-0x004F004900540043L|(long)(UInt32At(22)-0x0053004Eu))!=0L){s.ScanUnexpectedTag("END-TO-END-PROTECTIONS");}s.iPos+=24;if(Char16At(0)==0x3E){s.iPos++;}else{s.VerifyTagEndPresence();}}}s.iTag--;s.SkipWhiteSpace();}else{s.SkipWhiteSpace();
}return loc;}}}
