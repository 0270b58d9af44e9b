/*
 * Reads and writes an XML element holding a repeated list of a single child element type. Each
 * child handles its own content through SHORT_NAME_FRAGMENT's ToXml and ReadXmlElement. Writing
 * skips null entries. Reading matches the child start tag by comparing the scanner's buffer in
 * place and stops at the first position that does not match. The child tag is pushed on the
 * scanner's tag stack once for the whole loop.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS
{
#region members

/// <summary>
/// Stays null until the reader finds the first child, so an element without children leaves it
/// null.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
{
get { return m_SHORT_NAME_FRAGMENT; }
set { m_SHORT_NAME_FRAGMENT = value; }
}
#endregion // members
#region XML serialization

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
// Null entries are skipped, so fewer elements can be written than the list holds.
if (m_SHORT_NAME_FRAGMENT != null)
foreach (var vISHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
if (vISHORT_NAME_FRAGMENT != null)
vISHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
sbXml.WriteEndTag(sTag);
}

public static unsafe SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
RuntimeGuard.Check();
// The scanner is disposed when the using block ends, and the end-tag flag is discarded.
using (var scanner = new XmlStreamParser(sXml, "SHORT-NAME-FRAGMENTS", false))
{bool scanEndTag;
return ReadXmlElement(scanner, out scanEndTag);}
}

internal static unsafe SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS ReadXmlElement(XmlStreamParser scanner, out bool bScanEndTag)
{
var value = new SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS();

bScanEndTag = true;
if (*((char*)scanner.m_pszXml + scanner.ipszCursor) == '>') scanner.ipszCursor += 1;
else bScanEndTag = scanner.ScanStartTagEnd();
if (!bScanEndTag) { scanner.SkipWhite(); }
else
{
// The tag is pushed once before the loop and popped after it, rather than once per child.
scanner.ipszStack++;
scanner.szTagStack[scanner.ipszStack] = "SHORT-NAME-FRAGMENT";
for (; ; )
{
scanner.SkipWhite();
scanner.AssureAvailable(21);
// Compares the characters at the cursor using single-char, four-char long and two-char uint reads.
// Any mismatch, such as the parent's end tag, breaks out of the loop.
if (*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) == '<' &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) == 'S' &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 1) * 2) - 0x0052004F00480053L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 5) * 2) - 0x0041004E002D0054L == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 9) * 2) - 0x0046002D0045004DL == 0 &&
*(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 13) * 2) - 0x004D004700410052L == 0 &&
*(uint*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 17) * 2) - 0x004E0045u == 0 &&
*(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 19) * 2) - 0x54 == 0 &&
scanner.assureReadable(20))
scanner.ipszCursor += 20;
else break;
if (value.m_SHORT_NAME_FRAGMENT == null) { value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                // The child result is added without a null check. The child reads its content
                // starting just after the matched start tag.
                value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlElement(scanner, out bool bItemScanEndTag));
                // If an end tag remains, the next 21 characters must match exactly, otherwise
                // ThrowEndTagMismatchException is raised. Then a direct '>' is consumed or
                // ScanEndTag handles the rest.
                if (bItemScanEndTag)
                {
                    scanner.AssureAvailable(22);
                    if (!(*(uint*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 0) * 2) - 0x002F003Cu == 0 &&
                        *(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 2) * 2) - 0x0052004F00480053L == 0 &&
                        *(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 6) * 2) - 0x0041004E002D0054L == 0 &&
                        *(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 10) * 2) - 0x0046002D0045004DL == 0 &&
                        *(long*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 14) * 2) - 0x004D004700410052L == 0 &&
                        *(uint*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 18) * 2) - 0x004E0045u == 0 &&
                        *(char*)((byte*)(scanner.m_pszXml) + (scanner.ipszCursor + 20) * 2) - 0x54 == 0))
                        scanner.ThrowEndTagMismatchException("SHORT-NAME-FRAGMENT");
                    scanner.ipszCursor += 21;
                    if (*((char*)scanner.m_pszXml + (scanner.ipszCursor)) == '>') scanner.ipszCursor += 1;
                    else scanner.ScanEndTag();
                }
}

// Spare capacity is trimmed and the tag stack is restored before trailing whitespace is skipped.
// The parent's end tag is left for the caller.
if (value.m_SHORT_NAME_FRAGMENT != null) value.m_SHORT_NAME_FRAGMENT.TrimExcess();
scanner.ipszStack--;
scanner.SkipWhite();
}
return value;
}
#endregion // XML serialization
}
}
