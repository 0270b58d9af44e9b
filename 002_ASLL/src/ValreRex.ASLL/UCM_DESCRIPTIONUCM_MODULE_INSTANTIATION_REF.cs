/*
 * Reads and writes the XML form of a reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings held in inherited fields, and a text
 * body. ToXml and FromXml are the entry points. Each calls DllAnchor.AnchorDLL, then hands off to
 * an internal Inner method that works on a caller-supplied writer or scanner. DEST maps through
 * EnumTokens.UcmModuleInstantiationSubtypes in both directions.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
   public  partial class UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF : ARRefBase
{
/// <summary>
/// Required when parsing: FromXmlInner throws if no DEST attribute was read.
/// </summary>
protected UCM_MODULE_INSTANTIATION__SUBTYPES_ENUM m_DEST;
/// <summary>
/// Null means no body text is written, but the element is still opened and closed.
/// </summary>
protected string m_Value ;
[System.Xml.Serialization.XmlAttribute("DEST", DataType = "NMTOKEN")]
public UCM_MODULE_INSTANTIATION__SUBTYPES_ENUM DEST
	{
get
	{
return m_DEST;
	}
set
	{
m_DEST = value;
	}
	}
[System.Xml.Serialization.XmlText()]
public string Value
	{
	get
	{
	return m_Value;
	}
	set
	{
	m_Value = value;
	}
	}

/// <summary>
/// Appends CR LF after the element, so consecutive elements end up on separate lines.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
DllAnchor.AnchorDLL();
ToXmlInner(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves room up front: fixed counts plus 8 per character of each non-null string. With a
// 10-character tag and all strings null this is 148.
int nSize = 5 + sTag.Length + 8 + 24 + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) + 43 + 12;	sbXml.Grow((uint)nSize);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller's expected type differs from this one.
if(sType != "UCM-DESCRIPTIONUCM-MODULE-INSTANTIATION-REF")	sbXml.Append(" xsi:type=\"UCM-DESCRIPTIONUCM-MODULE-INSTANTIATION-REF\"");
sbXml.Append(" DEST=\"");
// The token text is written only when DEST's integer value is below 1; otherwise DEST is emitted
// with an empty value.
if((int)m_DEST<1 )	sbXml.Append(EnumTokens.UcmModuleInstantiationSubtypes[(int)m_DEST]);
sbXml.Append('"');
// Each optional attribute is written only when non-null; an empty string still yields the
// attribute with an empty value.
if(m_S != null)
{
	sbXml.Append(" S=\"");
	sbXml.Append(m_S);
	sbXml.Append('"');
}
if(m_T != null)
{
	sbXml.Append(" T=\"");
	sbXml.Append(m_T);
	sbXml.Append('"');
}
if(m_BASE != null)
{
	sbXml.Append(" BASE=\"");
	sbXml.Append(m_BASE);
	sbXml.Append('"');
}
if(m_BLUEPRINT_VALUE != null)
{
	sbXml.Append(" BLUEPRINT-VALUE=\"");
	sbXml.Append(m_BLUEPRINT_VALUE);
	sbXml.Append('"');
}
if(m_INDEX != null)
{
	sbXml.Append(" INDEX=\"");
	sbXml.Append(m_INDEX);
	sbXml.Append('"');
}
sbXml.Append('>');
if(m_Value != null)
{
sbXml.Append(m_Value);
}
sbXml.EndNode(sTag);
}

public static UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF FromXml(string sXml)
{
DllAnchor.AnchorDLL();
using(XmlScan s = new XmlScan(sXml, "UCM-MODULE-INSTANTIATION-REF", false))
{bool bScanEndTag;
return FromXmlInner(s, out bScanEndTag);}
}

/// <summary>
/// bScanEndTag is true when the start tag ended with character 62 or ScanEndTag2 returned true, and
/// only then is the body read.
/// </summary>
internal unsafe static UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF FromXmlInner(XmlScan s, out bool bScanEndTag)
{
UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF _this = new UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF();
// One flag per attribute, so a repeat throws DUPLICATE_ATTRIBUTE instead of overwriting.
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
for(;;)
{
s.SkipChars();
// The widest check below reads 16 characters from the cursor, the same count passed to Grow.
s.Grow(16);
s.sAttrib = "DEST";
// Each test compares characters at the cursor with fixed constants. On a match, the cursor moves
// past the matched characters (5 here) and the value is scanned.
if(*((ushort*)s.pchData + s.nI + 1) == 69 && (*((long*)((ushort*)s.pchData + (s.nI + 0))) - 23644254530502724 | *((ushort*)((ushort*)s.pchData + (s.nI + 4)))-61 ) == 0)
{
s.nI+=5;
if(bDEST)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.sTag);
 // ScanToken yields an index into the same table ToXml uses, cast back to the enum.
 _this.m_DEST = (UCM_MODULE_INSTANTIATION__SUBTYPES_ENUM)s.ScanToken(EnumTokens.UcmModuleInstantiationSubtypes);
bDEST = true;
}else

{
s.sAttrib = "S";
if(*((uint*)((ushort*)s.pchData + s.nI + 0)) == 3997779)
{
s.nI+=2;
if(bS)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sTag);
 _this.m_S = s.ScanString();
bS = true;
}else

{
s.sAttrib = "T";
if(*((uint*)((ushort*)s.pchData + s.nI + 0)) == 3997780)
{
s.nI+=2;
if(bT)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sTag);
 _this.m_T = s.ScanString();
bT = true;
}else

{
s.sAttrib = "BASE";
if(*((ushort*)s.pchData + s.nI + 1) == 65 && (*((long*)((ushort*)s.pchData + (s.nI + 0))) - 19422129879580738 | *((ushort*)((ushort*)s.pchData + (s.nI + 4)))-61 ) == 0)
{
s.nI+=5;
if(bBASE)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.sTag);
 _this.m_BASE = s.ScanString();
bBASE = true;
}else

{
s.sAttrib = "BLUEPRINT-VALUE";
if(*((ushort*)s.pchData + s.nI + 1) == 76 && (*((long*)((ushort*)s.pchData + (s.nI + 0))) - 19422138470236226 | *((long*)((ushort*)s.pchData + (s.nI + 4))) - 21955361721417808 | *((long*)((ushort*)s.pchData + (s.nI + 8))) - 18296242856329300 | *((long*)((ushort*)s.pchData + (s.nI + 12))) - 17170269937664076) == 0)
{
s.nI+=16;
if(bBLUEPRINT_VALUE)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.sTag);
 _this.m_BLUEPRINT_VALUE = s.ScanString();
bBLUEPRINT_VALUE = true;
}else

{
s.sAttrib = "INDEX";
if(*((ushort*)s.pchData + s.nI + 1) == 78 && (*((long*)((ushort*)s.pchData + (s.nI + 0))) - 19422065455923273 | *((uint*)((ushort*)s.pchData + (s.nI + 4))) - 3997784) == 0)
{
s.nI+=6;
if(bINDEX)	throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.sTag);
 _this.m_INDEX = s.ScanString();
bINDEX = true;
}else
{
// With no attribute matched, the loop stops at character 62 or at 47 followed by 62. Otherwise
// Forwards is called and the tests run again.
if(*((ushort*)s.pchData + s.nI) == 62 || *((ushort*)s.pchData + s.nI) == 47 && *((ushort*)s.pchData + s.nI + 1) == 62)	break;
s.Forwards();
}}}}}}} 
s.sAttrib = null;
// DEST is the only required attribute; the error names the type, not the attribute.
if(!bDEST)	throw new XmlScanException(Error.MISSING_ATTRUBUTE, "UCM-DESCRIPTIONUCM-MODULE-INSTANTIATION-REF", s.sTag);
bScanEndTag = true;
if(*((ushort*)s.pchData + s.nI) == 62)
s.nI+=1;
else 
bScanEndTag = s.ScanEndTag2();
if(bScanEndTag)
{
string sValue1 = s.ScanXmlText();
// The body is the text from ScanXmlText joined with whatever ScanValue returns.
_this.m_Value = sValue1 + s.ScanValue();
s.SkipChars();
}else
{
s.SkipChars();
}
return _this;
}
	}
}
