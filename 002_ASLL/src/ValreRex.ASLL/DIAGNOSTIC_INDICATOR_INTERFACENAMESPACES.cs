/*
 * Writes and parses an element whose body holds a list of SYMBOL-PROPS children. ToXml_Content
 * writes the opening tag, then each non-null child through its own ToXml, then the end tag.
 * FromXml_Content reads children through SYMBOL_PROPS.FromXml_Content until the next tag no longer
 * matches. The scanner's nIndex and tag-depth stack are shared with the child parsers, so each one
 * reads on from where the last stopped.
 */
using XmlRead = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES;
using ValreRex.Xml.Helper; using System.Collections.Generic; namespace ValreRex.ASLL { public partial class DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES { 
 protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
public List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }

public void ToXml(XmlStreamWriter sbXml, string sTag) {
	DevTools.NotImplemented();
	ToXml_Content(sbXml, sTag);
	sbXml.Append('\r', '\n');
}

internal void ToXml_Content(XmlStreamWriter sbXml, string sTag) {
	// Reserves room for '<', the tag, '>' and CR LF; a 10-character tag reserves 15.
	int nCapacity = 5 + sTag.Length; sbXml.Grow((uint)nCapacity); 
sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n'); 
// A null list writes an empty element, and null entries are skipped.
if (m_SYMBOL_PROPS != null) { // SYMBOL-PROPS
foreach (SYMBOL_PROPS Values_SYMBOL_PROPS in m_SYMBOL_PROPS) {
 if (Values_SYMBOL_PROPS != null) { Values_SYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS"); }
} } sbXml.Append_End(sTag); }
public static DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES FromXml(string sXml) {
	DevTools.NotImplemented();
using (XmlRead s = new XmlRead(sXml, "NAMESPACES", false)) {
	bool bScanEndTag;
	return FromXml_Content(s, out bScanEndTag);
}}

internal unsafe static DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES FromXml_Content(XmlRead s, out bool bScanEndTag) {
	DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES Items = new DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES(); 
// A '>' here ends a start tag with no attributes; otherwise ScanTagCompleteEnd finishes the tag,
// and its result decides whether children are read.
if (*(s.sPointer + s.nIndex) == '>') { s.nIndex++; bScanEndTag = true; }
else { bScanEndTag = s.ScanTagCompleteEnd(); }
if (bScanEndTag) {
s.nTagIndex++; s.TagDepths[s.nTagIndex] = "SYMBOL-PROPS";
while (true) {
s.ReadXmlComments(); s.Grow(14);
// Breaks at any tag that is not a SYMBOL-PROPS start tag, such as the parent's end tag.
if (*(ushort*)(s.sPointer + s.nIndex) != '<'
 || *(ushort*)(s.sPointer + s.nIndex + 1) != 'S' || (*(long*)(s.sPointer + s.nIndex + 1) 
^ 0x0042004D00590053 | *(long*)(s.sPointer + s.nIndex + 5) ^ 0x0050002D004C004F | *(long*)(s.sPointer + s.nIndex + 9)
 ^ 0x00530050004F0052) != 0
 || !s.ScanIsEqualOrTerminatorSameInstance(13)) {
 break;
}
s.nIndex += 13;
// The list is created only on the first child, so an element with no children leaves it null.
if (Items.m_SYMBOL_PROPS == null) { Items.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>(); }
bool ScanEndTag;
Items.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml_Content(s, out ScanEndTag));

if (ScanEndTag) { 
s.Grow(15);
// Throws on a mismatched closing tag, then skips the 14 characters of '</SYMBOL-PROPS'.
if (((*(uint*)(s.sPointer + s.nIndex) ^ 0x2F003C) | *(long*)(s.sPointer + s.nIndex + 2) ^ 0x0042004D00590053 | *(long*)(s.sPointer + s.nIndex + 6) ^ 0x0050002D004C004F | *(long*)(s.sPointer + s.nIndex + 10) ^ 0x00530050004F0052) != 0) { s.NameTagMismatch("SYMBOL-PROPS"); } s.nIndex += 14;
if (*(ushort*)(s.sPointer + s.nIndex) == '>') { s.nIndex++; }
else { s.TagEndComplete(); }
}}
if (Items.m_SYMBOL_PROPS != null) { Items.m_SYMBOL_PROPS.TrimExcess(); }
// Pops the child name pushed before the loop.
s.nTagIndex--;
s.ReadXmlComments();
}
else {
s.ReadXmlComments();
}
return Items;
} } }
