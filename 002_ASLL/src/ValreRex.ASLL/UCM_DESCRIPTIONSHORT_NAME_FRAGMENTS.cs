/*
 * Serializes and parses a wrapper element that holds a list of SHORT_NAME_FRAGMENT children,
 * writing through XmlStreamWriter and reading with a pointer-based XmlStreamScanner. ToXml and
 * FromXml are public entry points that call DllAnchor.AnchorDLL and then delegate to the Inner
 * methods. Each child element is written and read through SHORT_NAME_FRAGMENT's own ToXml and
 * FromXmlInner.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
   public partial class UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS
	{
/// <summary>
/// Stays null until a child is parsed or the property is set.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;
[System.Xml.Serialization.XmlArray("SHORT-NAME-FRAGMENTS", Order = 0, IsNullable = false)]
[System.Xml.Serialization.XmlArrayItemAttribute("SHORT-NAME-FRAGMENT", typeof(SHORT_NAME_FRAGMENT), IsNullable = false)]
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
	{
get
	{
return m_SHORT_NAME_FRAGMENT;
	}
set
	{
m_SHORT_NAME_FRAGMENT = value;
	}
	}

/// <summary>
/// Unlike ToXmlInner, this adds a CR LF line break after the closing tag.
/// </summary>
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
DllAnchor.AnchorDLL();
ToXmlInner(sbXml,sTag);
sbXml.Append('\r', '\n');
}

internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
{
// Reserves room for the opening tag: '<', the tag, '>', CR and LF, which is 5 characters plus the
// tag length.
int nSize = 5 + sTag.Length;	sbXml.Grow((uint)nSize);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n');
// A null list writes only the open and close tags, and null entries are skipped.
if(m_SHORT_NAME_FRAGMENT != null)
{
foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
{if(_SHORT_NAME_FRAGMENT != null)
	_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
}}
sbXml.EndNode(sTag);
}

public static UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
DllAnchor.AnchorDLL();
using(XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
{bool bScanEndTag;
return FromXmlInner(s, out bScanEndTag);}
}

/// <summary>
/// bScanEndTag is false when no separate end tag has to be scanned, and then no children are read.
/// </summary>
internal unsafe static UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS FromXmlInner(XmlScan s, out bool bScanEndTag)
{
UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS _this = new UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS();
bScanEndTag = true;
if(*((ushort*)s.pchData + s.nI) == 62)
s.nI+=1;
else 
bScanEndTag = s.ScanEndTag();
if(bScanEndTag)
{
 // Pushes the expected child tag name for this nesting level; it is popped after the loop.
 s.nLevel++;
s.pTags[s.nLevel] = "SHORT-NAME-FRAGMENT";
for(;;)
{
s.SkipChars();
s.Grow(21);
// Matches a 20-character child start tag by comparing wide reads against packed constants;
// anything else ends the loop.
if(*((ushort*)s.pchData + s.nI) == 60 && *((long*)((ushort*)s.pchData + s.nI + 1)) == 23081287397408851 && *((long*)((ushort*)s.pchData + (s.nI + 1) + 4)) == 18296208496590932 && *((long*)((ushort*)s.pchData + (s.nI + 1) + 8)) == 19703441647796301 && *((long*)((ushort*)s.pchData + (s.nI + 1) + 12)) == 21673878153658450 && (*((uint*)((ushort*)s.pchData + (s.nI + 1) + 16)) -  5111877) == 0 && *((ushort*)((ushort*)s.pchData + (s.nI + 1) + 18)) == 84 && (int)(s.nLen - s.nI) >= 20)
{
s.nI+=20;
if(_this.m_SHORT_NAME_FRAGMENT == null) 
_this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

bool bScanningElementEndTag;
_this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(s, out bScanningElementEndTag));
if(bScanningElementEndTag)
{
s.Grow(22);
// The ORed differences are zero only when all 21 characters of the child's closing tag match.
if((*((uint*)((ushort*)s.pchData + s.nI)) - 3080252 | *((long*)((ushort*)s.pchData + (s.nI + 2))) - 23081287397408851 | *((long*)((ushort*)s.pchData + (s.nI + 2) + 4)) - 18296208496590932 | *((long*)((ushort*)s.pchData + (s.nI + 2) + 8)) - 19703441647796301 | *((long*)((ushort*)s.pchData + (s.nI + 2) + 12)) - 21673878153658450 | (*((uint*)((ushort*)s.pchData + (s.nI + 2) + 16)) -  5111877) | *((ushort*)((ushort*)s.pchData + (s.nI + 2) + 18)) - 84) != 0)
s.Missing("SHORT-NAME-FRAGMENT");
s.nI += 21;
if(*((ushort*)s.pchData + s.nI) == 62)
s.nI+=1;
else 
s.MissingEndOfTag();
}}
else
break;
}
// Shrinks capacity to the parsed count; an element with no children leaves the list null.
if(_this.m_SHORT_NAME_FRAGMENT != null)
_this.m_SHORT_NAME_FRAGMENT.TrimExcess();
s.nLevel--;
s.SkipChars();
}else
{
s.SkipChars();
}
return _this;
}
	}
}
