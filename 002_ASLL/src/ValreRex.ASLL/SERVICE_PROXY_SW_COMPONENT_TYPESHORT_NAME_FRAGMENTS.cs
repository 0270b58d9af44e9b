/*
 * Writes and reads two XML container elements: one holds repeated SHORT-NAME-FRAGMENT children,
 * the other a repeated choice among three blueprint-policy element kinds. Writing runs ToXml into
 * ToXmlInternal, which emits the start tag, hands each child to that child's own ToXml and then
 * closes the tag. Reading runs FromXml, which wraps the string in a Native.XmlStreamScanner, into
 * FromXmlInternal. That method advances the scanner's shared position, pushes the expected child
 * name onto the scanner's element stack, calls each child type's FromXmlInternal in a loop and
 * pops the stack afterwards. A list stays null until its first child is read.
 */
using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;

#pragma warning disable 0169           // Field is never used
#pragma warning disable 0219           // Local variable is never used
#pragma warning disable 0414           // Private field is assigned but never read


namespace ValreRex.ASLL
{
public partial class SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
{
/// <summary>
/// Null until a child is read or the property is set; a null list and an empty list both serialize
/// to an open and close tag with no children.
/// </summary>
protected List<SHORT_NAME_FRAGMENT>                               m_SHORT_NAME_FRAGMENT;

public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; }}

/**************************************************************************
* W R I T E   X M L
**************************************************************************/


public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
Contract.Requires(sbXml != null);

// ToXmlInternal ends at the end tag without a line break; only this public entry point appends CR
// LF after it.
this.ToXmlInternal(sbXml, sTag);
sbXml.Write((char)0x0D, (char)0x0A);
}


internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{

// Buffer room for the start-tag line is the tag length plus five; a 17-character tag requests 22
// chars, enough for '<', the tag, '>' and the CR LF written next.
int nCharsNeeded = 5 + sTag.Length;
sbXml.SetBufferSize((uint)nCharsNeeded);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write((char)'>', (char)0x0D, (char)0x0A);

if(m_SHORT_NAME_FRAGMENT != null)
{
foreach(var elem in m_SHORT_NAME_FRAGMENT)
{
// Null entries are skipped, so they are not written and do not come back on reading.
if(elem != null)
{
elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
}
}
}

sbXml.WriteEndTag(sTag);
}

/**************************************************************************
* R E A D   X M L
**************************************************************************/

public static SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
{
Contract.Requires(sXml != null);

// The scanner is disposed when parsing returns or throws; FromXmlInternal expects the position to
// sit just after the root tag name.
using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
{
bool bScanEndTag;
// The end-tag flag is discarded here; the scanner is disposed without checking the root's closing
// tag.
return(FromXmlInternal(s, out bScanEndTag));
}
}

internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
Contract.Requires(s != null);


var obj = new SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();

// Precondition: the position is right after this element's tag name. A '>' there means the start
// tag ends at once; otherwise ScanStartTagEnd handles the rest of the tag.
bScanEndTag = true;

if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
bScanEndTag = s.ScanStartTagEnd();
}

// A false result means the element has no body, so the object comes back with a null list and the
// caller skips looking for an end tag.
if(bScanEndTag)
{
// The child name is pushed before the loop and popped after it, keeping the stack depth balanced
// for the caller.
s.nStackedElements++;
s.listOfElements[s.nStackedElements] = "SHORT-NAME-FRAGMENT";

// Read as much as available SHORT_NAME_FRAGMENT elements

for(;;)
{
// Whitespace and comments are skipped before each child test, so the test starts at a '<'.
s.ReadWSAndComment();

// Is there some space for scanning in input buffer? If not fill buffer now.

s.SetRequestedScanLength(21);

// Check current position, if it's start tag for SHORT_NAME_FRAGMENT

if(s.pstr[s.nCurrentScanPos]=='<' && 
s.pstr[s.nCurrentScanPos+1]=='S' && 
((*(long*)&s.pstr[s.nCurrentScanPos+1+0] - 23081287397408851L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+4] - 18296208496590932L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+8] - 19703441647796301L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+12] - 21673878153658450L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+1+16] - 5111877u) | 
(long)(s.pstr[s.nCurrentScanPos+1+18] - 'T')) == 0L &&
s.RequiredScanLengthOk(20)
)  
{
// The test above reads chars 1–19 as four 8-byte groups of four chars, one 4-byte pair and one
// char. It subtracts a constant from each and ORs the differences, so the result is zero only when
// every group matches. The position then moves 20, past '<' and the 19-char name, so the child
// parser starts at '>' or its attributes.
s.nCurrentScanPos += 20;

// The list is created lazily on the first match, so a container without children keeps a null
// list.
if(obj.m_SHORT_NAME_FRAGMENT == null)
{
obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); // Create new list object
}

bool bScanEndTag1;

obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag1));

// The child's end tag is looked for only when the child had a body; a child without one consumed
// its whole tag already.
if(bScanEndTag1)
{
// Check current position, if it's end tag for SHORT_NAME_FRAGMENT

s.SetRequestedScanLength(22);

// The first 4-byte read covers the two chars '<' and '/', and the name is compared from offset 2
// with the same packed constants as the start tag.
if(((long)(*(uint*)&s.pstr[s.nCurrentScanPos] - 3080252u) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+0] - 23081287397408851L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+4] - 18296208496590932L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+8] - 19703441647796301L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+12] - 21673878153658450L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+2+16] - 5111877u) | 
(long)(s.pstr[s.nCurrentScanPos+2+18] - 'T')) != 0L)
{
// A mismatch is reported with the expected element name.
s.ErrorInvalidCharEncountered("SHORT-NAME-FRAGMENT");
}

// 21 skips '</' and the 19-char name; the closing '>' must follow, and anything else goes to
// ProcessUnexpectedData.
s.nCurrentScanPos += 21;

// Scan end character

if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
s.ProcessUnexpectedData();
}
}
}
else // Found end tag or end of SHORT_NAME_FRAGMENT array elements
{
// The loop ends at the first position that does not begin this child tag, normally the container's
// end tag. That tag is left unread for the caller to check.
break;
}
}

// Shrink list object

if(obj.m_SHORT_NAME_FRAGMENT != null)
{
// Capacity is cut to the element count after the list has grown during the loop.
obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
s.nStackedElements--;



// Trailing whitespace is skipped in both branches, so the caller's end-tag check starts at '<'.
s.ReadWSAndComment();
}
else
{
s.ReadWSAndComment();
}
return(obj);
}

}

public partial class SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
{
/// <summary>
/// Holds mixed ARObjectBase items, but ToXmlInternal writes only the three blueprint-policy types;
/// items of any other type are not written.
/// </summary>
protected List<ARObjectBase>                               m_Choice;

public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; }}

/**************************************************************************
* W R I T E   X M L
**************************************************************************/


public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
Contract.Requires(sbXml != null);

this.ToXmlInternal(sbXml, sTag);
sbXml.Write((char)0x0D, (char)0x0A);
}


internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{

int nCharsNeeded = 5 + sTag.Length;
sbXml.SetBufferSize((uint)nCharsNeeded);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write((char)'>', (char)0x0D, (char)0x0A);

if(m_Choice != null)
{
// Items are written in list order, and each is tested against the three types with 'as'.
foreach(var oo in m_Choice)
{
{
var elem10009 = oo as BLUEPRINT_POLICY_LIST;
if(elem10009 != null)
{
elem10009.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
}
}
{
var elem10005 = oo as BLUEPRINT_POLICY_NOT_MODIFIABLE;
if(elem10005 != null)
{
elem10005.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
}
}
{
var elem10011 = oo as BLUEPRINT_POLICY_SINGLE;
if(elem10011 != null)
{
elem10011.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
}
}
}
}

sbXml.WriteEndTag(sTag);
}

/**************************************************************************
* R E A D   X M L
**************************************************************************/

public static SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
{
Contract.Requires(sXml != null);

using (var s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
{
bool bScanEndTag;
return(FromXmlInternal(s, out bScanEndTag));
}
}

internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
Contract.Requires(s != null);


var obj = new SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();

bScanEndTag = true;

if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
bScanEndTag = s.ScanStartTagEnd();
}

if(bScanEndTag)
{

// Each pass tries the three alternatives in a fixed order and takes the first that matches; a pass
// with no match ends the loop.
while(true) 
{
s.ReadWSAndComment();

// Check all possible subelements in CHOICE case

ARObjectBase subelem = null;
// Each alternative pushes its own name and pops it again before the next one is tried, so the
// stack depth is unchanged between attempts.
s.nStackedElements++;
s.listOfElements[s.nStackedElements] = "BLUEPRINT-POLICY-LIST";

s.SetRequestedScanLength(23);

// Check if element BLUEPRINT_POLICY_LIST present...

if(s.pstr[s.nCurrentScanPos]=='<' && s.pstr[s.nCurrentScanPos+18]=='L' &&
((*(long*)&s.pstr[s.nCurrentScanPos+1+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+16] - 23362736604577837L) | 
(long)(s.pstr[s.nCurrentScanPos+1+20] - 'T')) == 0L &&
s.RequiredScanLengthOk(22)
)  
{
// The test above first checks char 18, where the three names differ ('L', 'N', 'S'). It then
// compares chars 1–21 in packed groups, and 22 skips '<' and the 21-char name.
s.nCurrentScanPos += 22;

if(subelem != null)
// Error is QUESTIONABLE. subelem IS ALWAYS NULL AND COULD NOT GET VALUE HERE 
{ 
throw new XmlScanException(Error.ChoiceCaseNotResolved, "BLUEPRINT-POLICY-LIST", s.StrTrunc0TerminatedLastRow); 
}

bool bScanEndTag1 = true;
// When bScanEndTag1 comes back false, the element had no body and no end tag is scanned.
subelem = BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bScanEndTag1);

if(bScanEndTag1)
{
s.SetRequestedScanLength(24);

if(((long)(*(uint*)&s.pstr[s.nCurrentScanPos] - 3080252u) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+16] - 23362736604577837L) | 
(long)(s.pstr[s.nCurrentScanPos+2+20] - 'T')) != 0L)
{
s.ErrorInvalidCharEncountered("BLUEPRINT-POLICY-LIST");
}

// 23 skips '</' and the 21-char name, leaving the closing '>'.
s.nCurrentScanPos += 23;
if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
s.ProcessUnexpectedData();
}
}
}
s.nStackedElements--;

// This alternative is tried only when the first did not match at this position.
if(subelem == null)
{
s.nStackedElements++;
s.listOfElements[s.nStackedElements] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";

s.SetRequestedScanLength(33);

// Check if element BLUEPRINT_POLICY_NOT_MODIFIABLE present...

if(s.pstr[s.nCurrentScanPos]=='<' && s.pstr[s.nCurrentScanPos+18]=='N' &&
((*(long*)&s.pstr[s.nCurrentScanPos+1+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+16] - 23644237351223341L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+20] - 19140637723787309L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+24] - 18296187023392841L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+1+28] - 4980802u) | 
(long)(s.pstr[s.nCurrentScanPos+1+30] - 'E')) == 0L &&
s.RequiredScanLengthOk(32)
)  
{
// The name here spans chars 1–31, so 32 skips '<' plus the name; the end-tag branch below skips 33
// for '</' plus the name.
s.nCurrentScanPos += 32;

if(subelem != null)
// Error is QUESTIONABLE. subelem IS ALWAYS NULL AND COULD NOT GET VALUE HERE 
{ 
throw new XmlScanException(Error.ChoiceCaseNotResolved, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.StrTrunc0TerminatedLastRow); 
}

bool bScanEndTag1 = true;
subelem = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bScanEndTag1);

if(bScanEndTag1)
{
s.SetRequestedScanLength(34);

if(((long)(*(uint*)&s.pstr[s.nCurrentScanPos] - 3080252u) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+16] - 23644237351223341L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+20] - 19140637723787309L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+24] - 18296187023392841L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+2+28] - 4980802u) | 
(long)(s.pstr[s.nCurrentScanPos+2+30] - 'E')) != 0L)
{
s.ErrorInvalidCharEncountered("BLUEPRINT-POLICY-NOT-MODIFIABLE");
}

s.nCurrentScanPos += 33;
if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
s.ProcessUnexpectedData();
}
}
}
s.nStackedElements--;
}

// This is the last alternative, reached only when neither earlier one matched.
if(subelem == null)
{
s.nStackedElements++;
s.listOfElements[s.nStackedElements] = "BLUEPRINT-POLICY-SINGLE";

s.SetRequestedScanLength(25);

// Check if element BLUEPRINT_POLICY_SINGLE present...

if(s.pstr[s.nCurrentScanPos]=='<' && s.pstr[s.nCurrentScanPos+18]=='S' &&
((*(long*)&s.pstr[s.nCurrentScanPos+1+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+1+16] - 21955361721483309L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+1+20] - 4980807u) | 
(long)(s.pstr[s.nCurrentScanPos+1+22] - 'E')) == 0L &&
s.RequiredScanLengthOk(24)
)  
{
// The name spans chars 1–23, so 24 skips '<' plus the name, and the end tag below skips 25.
s.nCurrentScanPos += 24;

if(subelem != null)
// Error is QUESTIONABLE. subelem IS ALWAYS NULL AND COULD NOT GET VALUE HERE 
{ 
throw new XmlScanException(Error.ChoiceCaseNotResolved, "BLUEPRINT-POLICY-SINGLE", s.StrTrunc0TerminatedLastRow); 
}

bool bScanEndTag1 = true;
subelem = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bScanEndTag1);

if(bScanEndTag1)
{
s.SetRequestedScanLength(26);

if(((long)(*(uint*)&s.pstr[s.nCurrentScanPos] - 3080252u) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+0] - 19422138470236226L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+4] - 21955361721417808L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+8] - 22236866760474708L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+12] - 25051560694841420L) | 
(*(long*)&s.pstr[s.nCurrentScanPos+2+16] - 21955361721483309L) | 
(long)(*(uint*)&s.pstr[s.nCurrentScanPos+2+20] - 4980807u) | 
(long)(s.pstr[s.nCurrentScanPos+2+22] - 'E')) != 0L)
{
s.ErrorInvalidCharEncountered("BLUEPRINT-POLICY-SINGLE");
}

s.nCurrentScanPos += 25;
if(s.pstr[s.nCurrentScanPos] == '>') 
{
s.nCurrentScanPos++;
}
else
{
s.ProcessUnexpectedData();
}
}
}
s.nStackedElements--;
}

// A matched element is appended, and the list is created on the first match. An unrecognised
// element ends the loop without an error here and is left for the caller.
if(subelem != null)
{
if(obj.m_Choice == null)
{
obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>(); // Create new list object
}
obj.m_Choice.Add(subelem);
}
else
{
break;
}
}

// Shrink list object

if(obj.m_Choice != null)
{
// The list is trimmed once, after all children are read.
obj.m_Choice.TrimExcess();
}

s.ReadWSAndComment();
}
else
{
s.ReadWSAndComment();
}
// The object is returned with m_Choice still null when no alternative matched.
return(obj);
}

}

}
