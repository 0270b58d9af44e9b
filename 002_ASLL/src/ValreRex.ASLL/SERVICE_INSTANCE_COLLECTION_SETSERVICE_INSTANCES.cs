/*
 * Reads and writes an XML element whose children are a mixed sequence of two element types, kept
 * in one ARIdentifiable list in document order. Writing walks the list and lets each recognized
 * item write itself. Reading works directly on the shared scanner's character buffer. On each pass
 * it tries the first child tag, then the second, and stops at the first position where neither
 * matches. Both directions hand each child's content to that child class's own ToXml or
 * ReadXmlElement.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES
{
#region members

/// <summary>
/// Stays null when no recognized child was read, because the reader creates the list only on the
/// first match.
/// </summary>
protected List<ARIdentifiable> m_Choice;
public List<ARIdentifiable> Choice
{
get { return m_Choice; }
set { m_Choice = value; }
}
#endregion // members
#region XML serialization

/// <summary>
/// Runs the runtime guard, writes the whole element, then ends it with a line break.
/// </summary>
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
RuntimeGuard.Check();
WriteXmlElement(sbXml, sTag);
sbXml.Write('\r', '\n');
}

internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
{
// Reserves buffer room sized from the tag name before the start tag and its line break are
// written.
var cb = 5 + sTag.Length;
sbXml.Reserve((uint)cb);


sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write('>', '\r', '\n');
// A null list produces only the start and end tags. Each entry is tested against both types, so a
// null entry or one of any other type writes nothing.
if (m_Choice != null)
foreach (var vIChoice in m_Choice)
{
var vCONSUMED_SERVICE_INSTANCE = vIChoice as CONSUMED_SERVICE_INSTANCE;
if (vCONSUMED_SERVICE_INSTANCE != null)
vCONSUMED_SERVICE_INSTANCE.ToXml(sbXml, "CONSUMED-SERVICE-INSTANCE", "CONSUMED-SERVICE-INSTANCE");
var vPROVIDED_SERVICE_INSTANCE = vIChoice as PROVIDED_SERVICE_INSTANCE;
if (vPROVIDED_SERVICE_INSTANCE != null)
vPROVIDED_SERVICE_INSTANCE.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE", "PROVIDED-SERVICE-INSTANCE");
}
sbXml.WriteEndTag(sTag);
}

/// <summary>
/// Wraps the string in a scanner for the root tag and disposes it when done; the end-tag flag from
/// ReadXmlElement is discarded here.
/// </summary>
public static unsafe SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES FromXml(string sXml)
{
RuntimeGuard.Check();
using (var scanner = new XmlStreamParser(sXml, "SERVICE-INSTANCES", false))
{bool scanEndTag;
return ReadXmlElement(scanner, out scanEndTag);}
}

/// <summary>
/// The out flag reports whether the start tag closed with '&gt;' directly or what ScanStartTagEnd
/// returned, so the caller knows whether an end tag must still be read. This method never consumes
/// its own end tag.
/// </summary>
internal static unsafe SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES ReadXmlElement(XmlStreamParser scanner, out bool bScanEndTag)
{
var value = new SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES();
ARIdentifiable item;
bScanEndTag = true;
if (*((char*)scanner.m_pszXml + scanner.ipszCursor) == '>') scanner.ipszCursor += 1;
else bScanEndTag = scanner.ScanStartTagEnd();
// With a false flag no children are read, so Choice comes back null.
if (!bScanEndTag) { scanner.SkipWhite(); }
else
{
for (; ; )
{
scanner.SkipWhite();
item = null;
// Each attempt pushes its tag name on the scanner's tag stack and pops it afterwards, so the stack
// depth is unchanged whether or not the tag matched.
scanner.ipszStack++;
scanner.szTagStack[scanner.ipszStack] = "CONSUMED-SERVICE-INSTANCE";
scanner.AssureAvailable(27);
// Compares the characters at the cursor with fixed values, one char at a time or four UTF-16 chars
// per long read (offsets are doubled because each char is 2 bytes). assureReadable is evaluated
// last, only after the pattern has matched.
if (*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) == '<' &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) == 'C' &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) - 0x0053004E004F0043L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 5) * 2) - 0x00440045004D0055L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 9) * 2) - 0x005200450053002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 13) * 2) - 0x0045004300490056L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 17) * 2) - 0x0053004E0049002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 21) * 2) - 0x0043004E00410054L == 0 &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 25) * 2) - 0x45 == 0 &&
scanner.assureReadable(26))
{
scanner.ipszCursor += 26;
if (item != null) throw new XmlScanException(Error.ValueAlreadyAssigned, "CONSUMED-SERVICE-INSTANCE", scanner.m_iszXmlLength);
item = CONSUMED_SERVICE_INSTANCE.ReadXmlElement(scanner, out bool bItemScanEndTag);
// If the child left an end tag to read, the next 27 characters must match exactly, otherwise
// ThrowEndTagMismatchException is raised. After them, a direct '>' is consumed or ScanEndTag
// handles the rest.
if (bItemScanEndTag)
{
scanner.AssureAvailable(28);
if (!(*(uint*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) - 0x002F003Cu == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 2) * 2) - 0x0053004E004F0043L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 6) * 2) - 0x00440045004D0055L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 10) * 2) - 0x005200450053002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 14) * 2) - 0x0045004300490056L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 18) * 2) - 0x0053004E0049002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 22) * 2) - 0x0043004E00410054L == 0 &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 26) * 2) - 0x45 == 0))
scanner.ThrowEndTagMismatchException("CONSUMED-SERVICE-INSTANCE");
scanner.ipszCursor += 27;
if (*((char*)scanner.m_pszXml + (scanner.ipszCursor)) == '>') scanner.ipszCursor += 1;
else scanner.ScanEndTag();
}
}
scanner.ipszStack--;
// The second child type is tried only when the first did not match at this position.
if (item == null)
{
scanner.ipszStack++;
scanner.szTagStack[scanner.ipszStack] = "PROVIDED-SERVICE-INSTANCE";
scanner.AssureAvailable(27);
if (*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) == '<' &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) == 'P' &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) - 0x0056004F00520050L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 5) * 2) - 0x0044004500440049L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 9) * 2) - 0x005200450053002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 13) * 2) - 0x0045004300490056L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 17) * 2) - 0x0053004E0049002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 21) * 2) - 0x0043004E00410054L == 0 &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 25) * 2) - 0x45 == 0 &&
scanner.assureReadable(26))
{
scanner.ipszCursor += 26;
if (item != null) throw new XmlScanException(Error.ValueAlreadyAssigned, "PROVIDED-SERVICE-INSTANCE", scanner.m_iszXmlLength);
item = PROVIDED_SERVICE_INSTANCE.ReadXmlElement(scanner, out bool bItemScanEndTag);
if (bItemScanEndTag)
{
scanner.AssureAvailable(28);
if (!(*(uint*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) - 0x002F003Cu == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 2) * 2) - 0x0056004F00520050L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 6) * 2) - 0x0044004500440049L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 10) * 2) - 0x005200450053002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 14) * 2) - 0x0045004300490056L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 18) * 2) - 0x0053004E0049002DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 22) * 2) - 0x0043004E00410054L == 0 &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 26) * 2) - 0x45 == 0))
scanner.ThrowEndTagMismatchException("PROVIDED-SERVICE-INSTANCE");
scanner.ipszCursor += 27;
if (*((char*)scanner.m_pszXml + (scanner.ipszCursor)) == '>') scanner.ipszCursor += 1;
else scanner.ScanEndTag();
}
}
scanner.ipszStack--;
}
// When neither tag matches, for example at the parent's end tag where '/' fails the
// second-character test, the loop ends. One child followed by the parent's end tag gives a
// one-item list after two passes.
if (item == null) { break; }
if (value.m_Choice == null) { value.m_Choice = new List<ARIdentifiable>(); }
value.m_Choice.Add(item);
}
// Spare list capacity is trimmed and whitespace is skipped, but the parent's end tag is left for
// the caller.
if (value.m_Choice != null) value.m_Choice.TrimExcess();
scanner.SkipWhite();
}
return value;
}
#endregion // XML serialization
}
}
