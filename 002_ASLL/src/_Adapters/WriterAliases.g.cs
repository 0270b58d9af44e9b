// generated alias layer: writer method names used by callers, forwarding to the one real implementation
#pragma warning disable
namespace ValreRex.Xml.Helper.WriterAliases {
internal static class XmlStreamWriterAliases {
 internal static XmlStreamWriter A(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter A(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter A(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter A(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter A(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ADD(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ADD(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ADD(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ADD_CR_LF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter ADD_ESC(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ASSERT(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ASSURE(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ATag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AX(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AavEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AbschaetzungVergroessern(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Accommodate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AccommodateLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AccountData(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdaptLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Add(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, int a1, int a2) { w.Append(a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, int a0) { w.Append((char)a0); return w; }  // RAW (a character code)
 internal static XmlStreamWriter Add(this XmlStreamWriter w, int a0, int a1) { w.Append((char)a0); w.Append((char)a1); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Add(this XmlStreamWriter w, int a0, int a1, int a2) { w.Append((char)a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Add(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddA(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddAllocationSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddAmp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAmplEnco(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAndEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAndEncodeAsXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAndMask(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddArrayIfNecessary(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddAsEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAsText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddAsXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddAtt(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttVal(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttributeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttributeText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddAttributeWithEC(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddBinaryBlock(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddBlock(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddBlockEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddBlockNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AddBufferReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddByteChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddByteChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddByteChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddByteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddByteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddC(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddChainEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddChainEx(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddChainEx(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddChainEx(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddChainEx(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddChar2(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddChar2(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddCharacterCountHint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddCharacters(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddCharacters(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddCharacters(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddCharacters(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddCharacters(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddCharactersByLenRaw(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); return w; }  // RAW
 internal static XmlStreamWriter AddChars(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17, char a18, char a19, char a20, char a21, char a22, char a23, char a24, char a25, char a26, char a27, char a28, char a29, char a30, char a31, char a32, char a33, char a34, char a35, char a36, char a37, char a38, char a39, char a40, char a41, char a42, char a43, char a44, char a45, char a46, char a47, char a48, char a49, char a50, char a51, char a52, char a53, char a54, char a55, char a56, char a57, char a58, char a59, char a60, char a61, char a62, char a63, char a64, char a65, char a66, char a67) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); w.Append(a18); w.Append(a19); w.Append(a20); w.Append(a21); w.Append(a22); w.Append(a23); w.Append(a24); w.Append(a25); w.Append(a26); w.Append(a27); w.Append(a28); w.Append(a29); w.Append(a30); w.Append(a31); w.Append(a32); w.Append(a33); w.Append(a34); w.Append(a35); w.Append(a36); w.Append(a37); w.Append(a38); w.Append(a39); w.Append(a40); w.Append(a41); w.Append(a42); w.Append(a43); w.Append(a44); w.Append(a45); w.Append(a46); w.Append(a47); w.Append(a48); w.Append(a49); w.Append(a50); w.Append(a51); w.Append(a52); w.Append(a53); w.Append(a54); w.Append(a55); w.Append(a56); w.Append(a57); w.Append(a58); w.Append(a59); w.Append(a60); w.Append(a61); w.Append(a62); w.Append(a63); w.Append(a64); w.Append(a65); w.Append(a66); w.Append(a67); return w; }  // RAW
 internal static XmlStreamWriter AddCharsCheckSpecialChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddCharsEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddCharsFast(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddCharsFast(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddCheckSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddCheckedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddConst(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddConvertOut(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AddCurrentOffset(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddDataNoCheck(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddDataNoCheck(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddDataNoCheck(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddDataNoCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddDelimiter(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddDelimiter(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddDescape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddDirectly(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddE(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEncodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndRaw(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndTagLength(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndTagName(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEndTagWithIndent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEnding(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddEnumName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddEnumText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapeAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapeXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapedL(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapedText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapedXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscaped_(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddExactCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddExpandBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddFooter(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddIndentDecrement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddIndentIncrement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddLast(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddLast(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddLast(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddLast(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddLength(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddLevel(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AddLineEnd(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AddLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddLtSlashTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddMasked(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddMinimumCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddMocToData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddMocToData(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddMocToData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddMocToData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddNoConvert(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddNoEscape(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddNumColumns(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddOverflowSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddOverhead(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddQuote(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddRef(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddRequiredLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddSafe(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddSetupSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddShortXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddSizeToExpand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddSized(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddSpareCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddString(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddString(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddStringAttributeAmperChar(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddStringFast(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddStringNoCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddStringNoEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringOwerFlowCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddStringQ(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddStringSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddStringWitEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddStringWithEscapes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddString_AmpEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddTab(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddTagLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddTail(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddTail(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddTail(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddTail(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddTailCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddToBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddToCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddToLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddToReq_(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddToStream(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddToStream(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddToStream(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddToStream(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddToStreamWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddToTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddToken(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddUnicode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddUnicodeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddUtf8(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddUtf8(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddUtf8(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddUtf8(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddUtf8Escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddValue(this XmlStreamWriter w, uint a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddWithEntity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddWithExtendedXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddWithXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddWrapLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AddXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXMLConform(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXMLEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXml(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddXml(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddXml(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AddXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddXmlAttr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddXmlAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlContentString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddXmlEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AddXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlEscapedATTValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlName(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlStringValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlTagLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddXmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlU(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlUnsafe(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_Directly(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_Encoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Add_EnumKey(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Add_EnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Add_EscapeXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_S(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_Size_NL(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Add_UnifiedEnoughXmlString_ThrowEx(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Addlength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustArrayContent_Setsize_CondAt16Byte(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustBuilder(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustCapacityExact(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustCurrentDataOffset(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdjustSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Advance(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdvanceAllocationTo(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdvanceBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdvanceCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdvanceCapasity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdvanceLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AdviseWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Align(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Align(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AlignForIndex(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AlignIncrementalToIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AlignIndentation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AlignSrc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Alloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocAddXXX(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocBuf(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocCharacters(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocHint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocSizeDirect(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocWs(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocXmlBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Allocate(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Allocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateAdditionalMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateAndReset(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateAtLeast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateForWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocatePartial(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ampersands(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AnticipateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ApendEndElementFast(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppString_Internal(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, int a1) { w.Append(a0); return w; }  // RAW (a1: the length of a0)
 internal static XmlStreamWriter Append(this XmlStreamWriter w, byte a0, byte a1) { w.Append((char)a0); w.Append((char)a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, byte a0, byte a1, byte a2) { w.Append((char)a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17, char a18, char a19, char a20, char a21, char a22, char a23, char a24, char a25, char a26, char a27, char a28, char a29, char a30, char a31, char a32, char a33, char a34, char a35, char a36, char a37, char a38, char a39, char a40, char a41, char a42, char a43, char a44, char a45, char a46, char a47, char a48, char a49, char a50, char a51, char a52, char a53, char a54, char a55, char a56, char a57, char a58, char a59, char a60, char a61, char a62, char a63, char a64, char a65, char a66, char a67, char a68, char a69, char a70, char a71, char a72, char a73, char a74, char a75, char a76, char a77, char a78, char a79, char a80, char a81, char a82, char a83, char a84, char a85, char a86, char a87, char a88) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); w.Append(a18); w.Append(a19); w.Append(a20); w.Append(a21); w.Append(a22); w.Append(a23); w.Append(a24); w.Append(a25); w.Append(a26); w.Append(a27); w.Append(a28); w.Append(a29); w.Append(a30); w.Append(a31); w.Append(a32); w.Append(a33); w.Append(a34); w.Append(a35); w.Append(a36); w.Append(a37); w.Append(a38); w.Append(a39); w.Append(a40); w.Append(a41); w.Append(a42); w.Append(a43); w.Append(a44); w.Append(a45); w.Append(a46); w.Append(a47); w.Append(a48); w.Append(a49); w.Append(a50); w.Append(a51); w.Append(a52); w.Append(a53); w.Append(a54); w.Append(a55); w.Append(a56); w.Append(a57); w.Append(a58); w.Append(a59); w.Append(a60); w.Append(a61); w.Append(a62); w.Append(a63); w.Append(a64); w.Append(a65); w.Append(a66); w.Append(a67); w.Append(a68); w.Append(a69); w.Append(a70); w.Append(a71); w.Append(a72); w.Append(a73); w.Append(a74); w.Append(a75); w.Append(a76); w.Append(a77); w.Append(a78); w.Append(a79); w.Append(a80); w.Append(a81); w.Append(a82); w.Append(a83); w.Append(a84); w.Append(a85); w.Append(a86); w.Append(a87); w.Append(a88); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, int a1, int a2) { w.Append(a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, bool a1) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, string a2, int a3, int a4) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append((char)a3); w.Append((char)a4); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, string a2, string a3, string a4) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, uint a1) { w.Append(a0); return w; }  // RAW (a1: the length of a0)
 internal static XmlStreamWriter Append0(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append0(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append0(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append0(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append1(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append2(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append2(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG: Append2(sTag) closes the element (ASLL/SEC_OC_DEPLOYMENT.cs)
 internal static XmlStreamWriter Append2(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); w.Append('>'); return w; }  // ENDTAG: Append2("</", sTag) closes the element
 internal static XmlStreamWriter Append3(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append3_2A(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendA(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendASCII(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendASCIIEncoded(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendASCIIEncoded(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendASCIIEncoded(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendASCIIEncoded(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendASXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAlways(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAndConvert(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAndEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAsIs(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAsString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendAscii(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendAscii(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendAscii(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendAsciiString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendAtributeV2(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttrString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttrValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttr_(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttributeEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttributeEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttributeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendB(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendBinaryString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendBuffer(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendBufferSz(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendByte(this XmlStreamWriter w, byte a0) { w.Append((char)a0); return w; }  // ESC
 internal static XmlStreamWriter AppendC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendC(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendC(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendC(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCR(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendCRLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCapacityEstimate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendChar(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCharChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendCharCharChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendCharCrLf(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendCharData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendCharEol(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCharLen(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendCharPointerIn(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCharSequence(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCharStatic(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCharStatic(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendCharString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChar_UnSafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChar_lt_slash(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendCharacterDataElement(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsNewLine(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); return w; }  // RAW
 internal static XmlStreamWriter AppendCharsParam(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17, char a18, char a19, char a20, char a21, char a22, char a23, char a24, char a25, char a26, char a27, char a28, char a29, char a30, char a31, char a32, char a33, char a34, char a35, char a36, char a37, char a38, char a39, char a40, char a41, char a42, char a43, char a44, char a45, char a46, char a47, char a48, char a49, char a50, char a51, char a52, char a53, char a54, char a55, char a56, char a57, char a58, char a59, char a60, char a61, char a62, char a63, char a64, char a65, char a66, char a67, char a68, char a69, char a70, char a71, char a72, char a73, char a74, char a75, char a76, char a77, char a78, char a79, char a80, char a81, char a82, char a83, char a84) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); w.Append(a18); w.Append(a19); w.Append(a20); w.Append(a21); w.Append(a22); w.Append(a23); w.Append(a24); w.Append(a25); w.Append(a26); w.Append(a27); w.Append(a28); w.Append(a29); w.Append(a30); w.Append(a31); w.Append(a32); w.Append(a33); w.Append(a34); w.Append(a35); w.Append(a36); w.Append(a37); w.Append(a38); w.Append(a39); w.Append(a40); w.Append(a41); w.Append(a42); w.Append(a43); w.Append(a44); w.Append(a45); w.Append(a46); w.Append(a47); w.Append(a48); w.Append(a49); w.Append(a50); w.Append(a51); w.Append(a52); w.Append(a53); w.Append(a54); w.Append(a55); w.Append(a56); w.Append(a57); w.Append(a58); w.Append(a59); w.Append(a60); w.Append(a61); w.Append(a62); w.Append(a63); w.Append(a64); w.Append(a65); w.Append(a66); w.Append(a67); w.Append(a68); w.Append(a69); w.Append(a70); w.Append(a71); w.Append(a72); w.Append(a73); w.Append(a74); w.Append(a75); w.Append(a76); w.Append(a77); w.Append(a78); w.Append(a79); w.Append(a80); w.Append(a81); w.Append(a82); w.Append(a83); w.Append(a84); return w; }  // RAW
 internal static XmlStreamWriter AppendCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCheckCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCheckLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCheckParse(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendChecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCleanUp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendClose(this XmlStreamWriter w) { w.Append('>'); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendCloseBalise(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendClosingElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendClosingTagChecked(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendClosure(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendCnt(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendCoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendCommonUnicode(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCommonUnicode(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCommonUnicodeXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendCompleteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendConst(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendConstant(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendConstantText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendContentSimple(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendContinuity(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendContinuity(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendContinuity(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendContinuity(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendConv(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendConverted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendCore(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCore(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCore(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendCore(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendCoreXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendCrLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter AppendCrLf(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendData(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendDataSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendETag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEmpty(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendEmptyElemWithEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncAmp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodeForAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncoded(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodedAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodedContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodedForXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodedUtf16(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndNode(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndOfLine(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendEndOfTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndT(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTag0(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTag1(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagAndMoveCurrent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagAssumeCapacity(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagCompressed(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagFormat(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagLf(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagName(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagNoReset(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagOptimized(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagUnchecked(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTagWithCrLf(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTag_(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndXml(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndtag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendEntireOrCorrespondingEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumKey(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumTag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumTokenAssumeCapacity(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEnumXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEol(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeAttributeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeEnt(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeForInline(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeHtml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscaped(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedCharacter(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedQuotEntity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedQuotes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscaping(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEtag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEx(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEx(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEx(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // ESC
 internal static XmlStreamWriter AppendEx(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // ESC
 internal static XmlStreamWriter AppendExact(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendExact(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendExp(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendFast(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendFast(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendFastBoundCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendFastly(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendFastly(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendFastly(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendFastly(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendField(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendFinishTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendForXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendFromStringUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendGeaendert(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendGeaendert(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendGeaendert(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendGeaendert(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendGetBuffer(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendGetBuffer(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendGetBuffer(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendGetBuffer(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendGtLtCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendHandlingEntityRefs(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendHelper(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendHelperFast(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendHelperFast(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendHtml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendHtmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendIdentifier(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendIdxTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendIf(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendIf(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendIf(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendIf(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendIndentEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendInlStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendInline(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInlineString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendInternal(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInternal(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInternal(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendInternalCopy(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendInvariant(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariant(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariant(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariant(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariantAsciiChars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariantAsciiChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendInvariantAsciiChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendItemVal(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendKeyValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendKeyword(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendKonstant(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendLESS_SLASH(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendLTSlash(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendLabel(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendLimited(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter AppendLine(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendLine(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendLineBreak(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendLiteral(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendLiteral(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendLiteral(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendLiteralC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendLt(this XmlStreamWriter w) { w.Append('<'); return w; }  // RAW
 internal static XmlStreamWriter AppendMarkup(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendMasked(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendMasked(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendMasked(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendMasked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendMaskiert(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendMaxLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendMeta(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendMinLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendNCR(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendNeededCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendNeutralChar(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendNewLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendNextLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendNoBoundsCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNoCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNoCheck(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNoCheck(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendNoCheck(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendNoCheckAmplof(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendNoEscape(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendNoGrow(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendNoReset(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNoReset(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendNoReset(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendNoReset(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNoTags(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendNonEncodedText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNonEncodedText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendNonEncodedText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendNonEncodedText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendNormalized(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendNotEmpty(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendOpMapEntry(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendOptimized(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendOptimized(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendOptimized(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendOptimized(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendParseEndTagFAST(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendPreEscaped(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendPredefinedXmlStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendPropertyValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendPtr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendQE(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuote(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuoteString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuotedXmlEscapeConv(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendQuotedXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRK(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendRawAsXmlCharData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRawAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendRawChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendRawChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendRawEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendRawStringQuotMarkUnReplaced(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRawUnicodeString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendRaw_0(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendRaw_1(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendRaw_5(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendReplaceLT(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendReplacedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendReplacedUnsafe(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendReplacingEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRule(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendS(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendSPC(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSTRING(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendSafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendSafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendSafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendSafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendSafeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendSave(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendScanEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendScanSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSequence(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendSequence(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendSequence(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendSimulate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSizeAndNull(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendSpaceAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendString(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendString(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendString13x10(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter AppendString13x10(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringAndLen(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringDirect(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringEx(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendStringLen(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendStringNoBounds(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendStringNoCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendStringSimple(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringStatic(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendStringUtf16(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringUtf32(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringUtf32(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendStringUtf32(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendStringUtf32(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringUtf32(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendStringWithAttribEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringWithEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringWithLength(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendStringWithoutNullCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendStringXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendStringXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendString_UnSafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendStringsNewLine(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendT(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendTableEntry(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendTagClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendTagLit(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTagLit(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendTagLit(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTagWithEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendTags(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendTextRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTextRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendTextRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendTextRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTextRef(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendTextSave(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendTextUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendTextValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendTextWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendTextXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendToken(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendTokenAssumeCapacity(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTokenAssumeCapacity(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendTokenAssumeCapacity(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendTokenAssumeCapacity(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTransputableString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendUInt(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendUInt8Or16LE(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUInt8Or16LE(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendUInt8Or16LE(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendUInt8Or16LE(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUTF16_BSwapped(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUTF8_noCap(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUnChecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnChecked(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnchecked(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnchecked(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendUnchecked(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendUnescape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendUnescaped(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUnformatted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendUnicode(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendUnsafeName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUtf16Escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendUtf8(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUtf8(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendUtf8(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUtf8Unsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendV(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValidCharacter(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendValidSAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValidXmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValueAssumeCapacity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValueEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendValueXml(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendValueXml(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendValueXml(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendValueXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendVariableLengthEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendVariantEnumName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendVertical0(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendW(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendWOEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWhiteSpaceIfLengthGtZero(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendWithEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEntityCheck(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEntityRef(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEntityRefs(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithMask(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithMinSuffSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendWithQuotReplace(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithQuotationMarks(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendWithSpecialForXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithXMLConversion(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithXmlEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithXmlSpecialCharEncoding(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithXmlSpecialCharEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWork(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendWorkHigh(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendWorkHigh(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendWorkHighEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendWorkValidXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWrapLine(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXCoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXMLEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXMLEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXMLEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXMLString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXml(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXml(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendXml(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttrQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttribValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttributeEncoded_(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttributeValue(this XmlStreamWriter w, string a0, string a1) { w.WriteEscaped(a0); w.WriteEscaped(a1); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttributesNoTags(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlCData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlCString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEL(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlETag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEmptyEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEncodeAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEncodedFromConverted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEndBracket(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEndElementTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendXmlEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEscapeConv(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEscapedAttrString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEscapedEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlInline(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlLowerThanSlash(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlQuotedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendXmlSigned(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlStag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStart(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStart(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStart(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStart(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlString(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendXmlStringEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlValue(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlValueEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append_ASCII_Encoded_UTF8(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_AppendXmlEscapedAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_AppendXmlEscapedDecimalString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_AttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_CRLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Append_Ch(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Char(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Char(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_Char(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append_Chars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_Const(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_CrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Append_DM(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_E(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_E(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_E(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_Encode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_EncodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_End(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_EndTagWithoutCheck(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_EndTag_NewLine(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_Enum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_Esc_qD(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_Escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_EscapeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_EscapeText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_EscapeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_Escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_FmtEndOfTag_Tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_HeadString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_NmToken(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_NoAttributes(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_NoAttributes(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_NoAttributes(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append_NoAttributes(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Raw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_ScanAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_Str(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_String(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_Text(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Unsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Unsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_Unsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append_Unsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_Unsafe_Tag_End(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_WithEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_XML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_XMLCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_XMLEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_Xml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_XmlCharData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_XmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_embedded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_embedded_close(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Append_embedded_unsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_embedded_unsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append_embedded_unsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append_embedded_unsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Append_enum_value(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_escaped_markup(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_quoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_raw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Append_special_chars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_toEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Appendi16(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Appendi16(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Appendi16(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Appendi16(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Appendxml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ApplyNewline(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter ApppendConstCharU8(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ApppendConstCharU8(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ApppendConstCharU8(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ApppendConstCharU8(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ApppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ArTag_0(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ArwGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AsXmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AssertAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertCapacityMinimum(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssertValid(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssumeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Assure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureFree(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureFreeBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureFreeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureIncEspace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureSizeInChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AssureThisManyBytesCanBeWritten(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AttrText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Attribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Attribute0(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AutoExpand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AutoGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BackboneEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter BackwardDangerous(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Bc(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Bc(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Bc(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Bc(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter BcEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter BeClosedXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Begin(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Begin(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Begin(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Begin(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Begin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginAppendText(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginElement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginElementText(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter BeginLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginObject(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginXmlInsert(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginXmlText(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BgnLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BlockCopy(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter BlockCopy(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter BlockCopy(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter BlockCopy(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter BlockCopyEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter BlockCopyValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter BlockWriteCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BookWriteLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BrCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Buffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferAdmission(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferEnlarge(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferFit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferNeed(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferSizeEx(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BuildBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BuildCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ButaAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ButeAdd(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ButeAdd(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ButeAdd(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ButeAdd(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ByteCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter C(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter C(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter C(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter C(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter C(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CHECK(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CLOSE_TAG(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CR(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter CRLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Cache(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CacheEnsure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Calibrate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Cap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Capacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Capacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityAdjust(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityEnsure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityForLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityFree(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityGrowThreshold(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityInc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityNextChunk(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Cat(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Cat(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Cat(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Cat(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CatEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CatEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter CatTag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Char(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Char(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Char(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter CharAdd(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CharAdd(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter CharAdd(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter CharAdd(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CharUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Chars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CharsWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Check(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckAndAdjustBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckAndApendLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckAppendCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckArray(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckArrayBound(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBeforeAppending(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBlockSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBuf(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufAndResize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufLenPlus(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferAdvance(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferOverflow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacity(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacityExact(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacityFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCapacityPlus(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckDataSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFlush(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckForInsertion(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckForRealloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFree(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFreeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFreeCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFreeLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckFreeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckIn(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckIncrement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckLengthEx(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckLengthOfStringBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckMaxChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckMemSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckMinBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckRemain(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckRemainCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckRemainingBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSizeLimit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSpaceCumulate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSpaceInStack(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSpaceLeft(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckStreamSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckStreamSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckTag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CheckUnusedCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckVirtBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckXmlStreamLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Check_Buffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Checked(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckedAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CheckedAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter CheckedAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CheckedAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CheckedClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Checklen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Checkzize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ChkMaxLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ChkStreamBufSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Chr(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ChrLF(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Close(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseAppendXmlIENT(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseElem(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseSimpleTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTagDelimiter(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTagNoCrLf(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTagUtf8(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTagWithId(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseTagWithNewLine(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CloseXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Closing(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Closing_Tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Commit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Complete(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CompleteTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Concat(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Concat(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Concat(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Concat(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ConsiderBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Constant(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Constant(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Constant(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Constant(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ConvertAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ConvertStrShortAndAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ConvertToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ConvertXMLString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter CopyData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CopyData(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter CopyData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter CopyData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter CopyEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter CopyEscapedData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter CopyEscapedRaw(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter CopyValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter CouldAddThreashold(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CountSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CountedWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Create(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Create(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Create(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Cubage(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DirectAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter DirectAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter DirectAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter DirectAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter DirectEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DirectWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter DivisionReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DoCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DoPopIfEqual(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter DstInc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DummyAdjust(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter E(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ETAG(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EmbedTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Emit(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Emit(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Emit(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Emit(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter EmitEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EmitEndTagElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EmitEndl(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter EmitEndl(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter EmitEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EmitEscapedBody(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EnLarge(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnableBufferCheck(this XmlStreamWriter w, bool a0) { return w; }  // the writer checks its capacity on every Append
 internal static XmlStreamWriter EnableWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Enc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncForceSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EncXmlAtt(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Encode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAddXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAndAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAndWriteString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAttribute(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EncodeEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter End(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndAddTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndAnXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndAppend(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndAppendText(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndCreateTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EndElement(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // ENDTAG
 internal static XmlStreamWriter EndElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndElementTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndIndent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndIndentXml(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndMarker(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndNode(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndNodeTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndObj(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndObject(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndOpenXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndSection(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndStartTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndSubTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndT(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagAdd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagSPer(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagToString(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagUnsafe(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagWithErrorCheck(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagWithLinefeed(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndToTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndToXml(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndWrite(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndWriteBlock(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndXml(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndXmlInsert(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndXmlText(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter End_Element(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter End_open_element(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Endtag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EnforceCharCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnforceLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Enlarge(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnlargeBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnlargeBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnlargeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnlargeIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnlargeMemeoryBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnoughRemainderCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ensure(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ensure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAbsolute(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAddCharsCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdditionalSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAdvanceSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAfterwardsCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAllocatedBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAppendCap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAppendableBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvail(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailableBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailableSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailableSpaceBeforeWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBuffText(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferContainsSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferLimit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBufferSpaceFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBurstLevel(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureByteCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBytesAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBytesLeft(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBytesLeftToWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCanWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapa(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapaXml(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityAdditionally(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityFast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityForAnXmlElement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityForInsert(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityInline(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityMoreThan(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityOrExpandAtomically(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityPlus(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityUnchecked(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EnsureCapacityUnchecked(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityXml(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacity_Strict(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapasity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCharacters(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCharsAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCharsLeft(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureContiguousMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureDataSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureEncoder(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureEnoughCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureEnoughCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureEnoughCharsForWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtendBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtra(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtraBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtraCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtraCharBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtraSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureExtralen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFlush(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFree(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeMemoryLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreePos(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSize(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSpace(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSpaceInBuffer(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeSpaceLeft(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureHere(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureIncrCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureIntermediateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureLeft(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMaximumCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMemoryAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMinCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMore(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMoreCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMoreSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureNChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureNewCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureNewElements(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureOptimalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRWSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemaining(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingBufferLocation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingCharSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingCharacters(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureReservation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRoom(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRoomFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSB(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSafeAccess(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpace(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpaceBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpaceInBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpooling(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureStreamCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureStreamSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSufficient(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureToAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureTotalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureTotalLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureUnread(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureUnsafeBufferCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureUnusedCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureWritable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureWriteBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureWriteCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureWriteSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureXmlBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureXmlText(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ensure_(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ensure_Add_Size(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ensure_Length(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsuresAdditionalFragment(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnterStringScope(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnumToString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Epilog(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ErrorIfArrayOverByVarMaxAppendString(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Esc(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeAmpersandAndLtSigns(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeAndWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeApos(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeSend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeXML1(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapeXmlInline(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapedAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EstLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateNN(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimateXmlLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EstimatedChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExactAppendChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Exdent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Expand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandAndInitIfNecessary(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandBlock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandCapacityTo(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandContent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandCurrentClassNodeIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandDataByAndPositionAtEnd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ExpandFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandIfAppendWouldExceedMax(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandStream(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandToFit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpandToSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Expect(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpectAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpectCapacityBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExpendAllocation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ExtWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ExtWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ExtWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ExtWriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Extend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendBufferAsNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendBufferIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendByRaw(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendMaxLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ExtendSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter F(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FAST_APPEND_CHARS(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter FAST_APPEND_CHARS(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter FAST_APPEND_CHARS(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter FAST_APPEND_CHARS(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter FastAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter FastAppendEncodeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter FastArrayGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FastCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FastConvert(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter FastEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FastPrepare(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FillAndDecreaseIndentBufferIfFull(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FillClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FillXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Final(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinalizeElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinalizeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinalizeSpooling(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishElementTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishTagWithCR(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishToken(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FinishedWriteObject(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FixBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FixedLengthEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Fixup(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Flush(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FlushAndEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FlushBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FlushCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FlushIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Format(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FreeTo(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FtAppend(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FuncEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FuncInit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GarantSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GarantizeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GenPrt(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter GetBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GetChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GetSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GetSizeOfNextWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GetSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GoHead(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Greater(this XmlStreamWriter w) { w.Append('>'); return w; }  // RAW
 internal static XmlStreamWriter Grow(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter Grow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowBufferIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowBufferToContain(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowForWriting(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowIfNecessary(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowMax(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowSizeIfRequired(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowToCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Guarantee(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GuaranteeBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GuaranteeCap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GuaranteeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HasChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HaveFreeCacheChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Hint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HintBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HintCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HintSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Hold(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Hold(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter HtmlEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter I(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter IP(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IdentCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Improve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Inc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncA(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncInitCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncPosBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Inc_uDataCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncraseBufferOnDemand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Increase(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferSizeBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferSizeTo(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBufferSpaceIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseBuilderLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacityBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacityCore(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacityFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacityIfNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCapacityToFit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseCurrentXmlSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseDataCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseEstimate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseEstimatedNeededBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseFreeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseIfRequired(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseLengthAndCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseLengthTo(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseLogicalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseMinBufferLevel(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseRange(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseResevse(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseSB(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseSizeBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseSizeTo(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncreaseUnsafe(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Increment(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementAndCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementDepth(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementLength(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter IncrementLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementStepSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementTextLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementalPosition(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Indent(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter Indent(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Indent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IndentAndAssureCapacity(this XmlStreamWriter w, uint a0, int a1) { w.EnsureCapacity((uint)a1); return w; }  // ENSURE
 internal static XmlStreamWriter IndentCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IndentXml(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter IndentXml(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter IndentXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter IndentXmlEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter IndentXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Ini(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitCacheWithMinSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitRemainingBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitXmlLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Initialize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitializeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter InitializeRequiredBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InitializeStartTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Insert(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Insert(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Insert(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Insert(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter InsertAttributeEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter InsertCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InsertChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter InsertChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter InsertCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter InsertEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter InsertLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InsertNextChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertNextChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter InsertNextChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter InsertNextChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter InsertRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter InsertRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertRawChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter InsertSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InsertString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter InsertXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter InsufficientMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter InsureFreeBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IonAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter IonAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter IonAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter IonAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter IonAppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter IonAppendMapValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter IonWriteCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IonWriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Is(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter JustAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter JustAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter JustAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter JustAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter JustAppendAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter K(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter L(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Last64(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LenDM(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LengthCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LengthPreTest(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Length_Append(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Less(this XmlStreamWriter w) { w.Append('<'); return w; }  // RAW
 internal static XmlStreamWriter Limit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LineOfLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LlClosing(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter LlContinue(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Ln(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter Lob(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter LreserveSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MAppendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter MAppendEscapeEnityString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter MAppendLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter MAppendString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter MEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MagicAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Make(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Make8K(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter MakeLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter MakeRoom(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeRoomFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeSpaceAtEnd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeSpaceFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeSureBufferContains(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeXmlRoom(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MarkEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter MarkEstimate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static int MaxByteCount(this XmlStreamWriter w, string a0) => a0 == null ? 0 : a0.Length * 8;  // SIZE: room a value takes in a capacity estimate (ValreRex.ASLL/DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF.cs)
 internal static XmlStreamWriter MaxForwardSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MaxLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MaxLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MaybeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter MemAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MemMargin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MinCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MinLength(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MinLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MinSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Minimum(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MoveBackTagUnsafe(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter MoveCurrToEnd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NS(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter NS(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter NS(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter NS(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter NT(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Need(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedAtOnceLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedChar(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NewBuf(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NewCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NewLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NewLengthIncrement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter NewLineEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter NewNode(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NoCapacityCheck_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter NodeEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter NormalizedAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter NoteGrowth(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NotifyExpectedLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NotifyFollowingBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NotifyLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter OneChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OneChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter OneEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter OneInt32HexFixedValue(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter OneLtSlashTagGt(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter OneString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OneXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Open(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter OpenHugeElement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter OpenXmlTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Out(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Out(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Out(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Out(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OutChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OutChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter OutChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter OutEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter OutEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter OutString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OutString(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter OutString(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter OutString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OutStringEncodedByEncodingType(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter OutStringEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter OutStringXmlConv(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter OutValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Out_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Output(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Output(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Output(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Output(this XmlStreamWriter w, int a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter OutputEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter OutputStringX(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter OverwriteLastCloseTagChar(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter P(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Pad(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ParameterMap(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ParameterMap(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ParameterMap(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ParameterMap(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PatchCapacityForNextLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PlaceUnchecked(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PlaceUnchecked(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter PlaceUnchecked(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PlaceUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PlaceUnchecked(this XmlStreamWriter w, string a0, int a1, string a2) { w.Append(a0); w.Append(a2); return w; }  // RAW (a1: the byte length of a0)
 internal static XmlStreamWriter PlainText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PlainText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PlainText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PlanToWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Pop(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PopAppendClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PopAssertSame(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PopTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PopTop(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PosOut(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PostWrite(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Postfix(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PreAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAllocChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAllocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAppendChecked(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreCheckCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreCheckToXml(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreCommit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreEnlargeBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreEstimate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreExpandSizeAdviceWH(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreInsert(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreSizeCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreWriteSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Prealloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Preallocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreallocateBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrefetchData(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrefetchPage(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Preflight(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Prehashed(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Prepare(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareBlock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareCapacityToAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareData(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareDirectWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareForAdditionalData(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareForAppendingChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareForBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareInsert(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareXmlUtf16(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Preserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreserveAppendBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreserveSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreserveStorage(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Preset(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Print(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Print(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Print(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Print(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PrintEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Prolog(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Protect(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Prt(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PtrCompare(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PubCarriageReturn(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter PubEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PubGT_LF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Push(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Push(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Push(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Push(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Push(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PushBack(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PushBack(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter PushBack(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PushBack(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PushBackChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PushBackChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter PushBackChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PushBackEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PushBackEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PushBackEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PushBackString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PushBlock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PushEndTag(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PushEndTagString(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PushEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PushPull(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PushXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Put(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Put(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Put(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Put(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Put1(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PutChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter PutChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PutChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PutClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutCopy(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutCopy(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter PutCopy(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter PutCopy(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutCopyTrim(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter PutEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutEndTag4(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PutEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PutRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter PutSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PutStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutXmlEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter PutXmlEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Putc(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Puts(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutsEndtag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutsX(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter QuickCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Quote(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter QuotedValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter RawData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter RawData(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter RawData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter RawData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter RawDataMapped(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Rd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReSize(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Realloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reallocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Rebid(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReceiveSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReduceIndentAndAppendIndent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Remove(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter RemoveBackwardsIfRubbish(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter RepairCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReplaceInvalidCharcters(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Req(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Request(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestBuff(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestBufferEndTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestLetterCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestQueue(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestStreamCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Require(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequireAdditionalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequireBufferCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequireCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Require_CharAtLeast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Required_length(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Requires(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reserve(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reserve(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAdditionalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAdditionalCharacterCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAdditionalChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveChar(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveCharCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveCharacters(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveEncode(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ReserveExtra(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveFree(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveLengthInclCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveLength_(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMem(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMemoryAtEnd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMinBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMinimum(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveMore(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveNextWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveNotNull(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReservePixel(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveSpaceInUnicodeChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveStreamLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveStringLength(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveStringLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveWithLFConv(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveWithoutScopeExit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveXChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reset(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Resize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeAdd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeCurrent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeForAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeMin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeMoreCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeToAddIfNecessary(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResizeToFit(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ResolveCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Resrv(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RestoreStack(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Retire(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Rewind(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter RoomAvail(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RowAdd(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Rsv(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter S(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter S(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter S(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter S(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter S(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SA(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SBAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SBAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter SBAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter SBAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SBAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SBAppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SBAppendNoEscape(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter SBEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SC(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter SEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SInclude(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SInclude(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter SInclude(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter SInclude(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SafeAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SafeAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter SafeAppendMax(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SafeCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SafeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SafeWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SafeXmlLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SaveClosingTags(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SaveXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Scan(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Scan(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Scan(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ScanAndAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ScanAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ScanEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ScanRef(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ScanSpace_(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ScanText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Secure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SecureAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SecureSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Separator(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Separator(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter SequenceDescriptor2(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SequenceEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SerializeTo(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Set(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Set(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Set(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Set(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Set(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Set4GBCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetAddedCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetAdditionalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SetAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SetBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetBufferOffsetIndex(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetBytesToFalseSoRemaningCharactersAreProtected(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCacheSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacity2Write(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacityAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacityByContent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacityFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacityForNextFragment(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacityOrThrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SetChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter SetCharCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCountOfCharactersToCopy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCurrentDataSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SetEstimatedCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetEstimatedCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetEstimatedLength(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SetEstimatedLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetEstimatedSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetExtend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetFlags(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetGrow_(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetIndentSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetInsertionPoint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLengthAndBorder(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLengthByWrittenDataIfLargerThan(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLengthWithAllocation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMaxSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinFreeSizeInChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinFreeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinNewBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinReserveCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinimalNextLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinimumCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinimumCapacityWithLengthAdjust(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinimumLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetMinimumSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNeedLe(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNextAppendLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNextAvailableBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNextChunkLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNextSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetNextStringCount(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetPosition(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetPuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetQuoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SetRequestedAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetRequiredCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetRequiredSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetScanLengthRel(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetSieve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetStreamCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetTotalBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetValue(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SetValue(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter SetValue(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter SetValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter SetValue(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter SetWatermark(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetXmlSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetXmlSizeInElements(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ShouldIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SingleLineTagApply(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Size(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SizeFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SizeToWrite(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SizeUpdateIncrease(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Slack(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SlashAndTagAdd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SlashedEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SpaceExact(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SpaceRequired(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SperAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SqlAppendSafeFormat(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter StandardEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Start(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StartBlock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StartElement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StartEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter StartOpeningTagUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StartOpeningTagUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter StartOpeningTagUnsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter StartOpeningTagUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StartWriteBlock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StdEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Str(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Str(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Str(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Str(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StrEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter StrEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter StrKey(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter StrQ(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Stream(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StreamAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StreamAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter StreamAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter StreamAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StreamAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter StreamAppendValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter StreamAppendXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter StreamWriteCheckSizeOfBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StreamWriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter StreamWriteEnumStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter StreamWriteStr(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StreamWriteStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StreamWriterPreAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter String(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter StringBufferIncreaseMaxSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StringToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter StringUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Strings400(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SufficientCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Sure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SwEndElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SwReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SwWriteAttributeKnown(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter SxEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter SxmlEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TagClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TagClosed(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TagPop(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TaggedNoString(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TakeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TerminateTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Test(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TestCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Text(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Text(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Text(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Text(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter TextToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ThrowIfTooBig(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ToEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ToXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ToXml(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ToXml(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ToXml(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ToXmlAttrValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlCRLFBlankReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ToXmlCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ToXmlCloser(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlContent(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ToXmlEncodeAttrValue(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlEncodeAttrValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlEndTagCRLF(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlEnd_(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlFooter(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ToXmlStreamAddStrEscape(this XmlStreamWriter w, string a0, uint a1) { w.WriteEscaped(a0); return w; }  // ESC (a1: the length of a0)
 internal static XmlStreamWriter ToXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ToXmlWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ToXmlWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ToXmlWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ToXmlWriteEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ToXmlWriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ToXmlWriteRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ToXmlfinalize(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter TryAllocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TryChangeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TryChangeSwitchSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter TryEnsurePadding(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter U16c(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter U16c(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter U16c(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UNSAFE_AddEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter UNSAFE_AddMarkup(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UNSAFE_AddMarkup(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter UNSAFE_AddMarkup(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UNSAFE_AddString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter UT(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter UnMapArdObject(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Unchecked_Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter UnescapedString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter UnsafeAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter UnsafeAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter UnsafeAppendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter UnsafeAppendEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter UnsafeAppendRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter UnsafeAppendString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeReserveWriteItems(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UnsafeW(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter UnsafeWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWriteChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWriteCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter UnsafeWriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter UnsafeWriteName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter UnsafeWriteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter UnsafeWriteStringEx(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter UnwindTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter UpdateBufferMaxLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UpdateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UpdateFilling(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UpdateFirstLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UpdateSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter UpdateStreamLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Utf16Add(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter V(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter VAppendCopy(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter VAppendCopy(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter VAppendCopy(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter VAppendCopy(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter VAppendCopyEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter VAppendCopyEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter VAppendLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter VChangeLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Valid(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ValidateBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ValidateCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ValreRexWriteAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Value(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ValueToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter VarChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter VerifyAndIncreaseBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifyBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifyCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifyCursor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifyLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifySize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VerifyWriteable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter VisualXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter W(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter W(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter W(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter W(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter W1(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter W1(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter W1(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter W2(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WE(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WEscapedStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WR(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WS(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WU(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WX(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WillAppend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Wnd(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Write1(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write1(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Write1(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Write1(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write2(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write2EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write3(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write4Attr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write4Enum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteA(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteASCII(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteASCII(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteASCII(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteASCII(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteASCII_(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteATag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAfter(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteAlloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteAmbiguous(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAmp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAmpAposLtQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAmpersandLessThanGreaterThan(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAndEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteAsAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAsRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAsRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteAsRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteAsRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAsRawChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteAsUTF16(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAsXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAscii(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAscii(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteAscii(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteAscii(this XmlStreamWriter w, string a0, int a1) { w.Append(a0); return w; }  // RAW (a1: the length of a0)
 internal static XmlStreamWriter WriteAsciiChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAsciiChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteAsciiEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteAsciiStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteAsciiString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteAsciiWithoutTest(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteAtLeast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteAtom(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteAtt(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttrQ(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttrVal(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttrValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttrib(this XmlStreamWriter w, string a0, string a1) { w.WriteEscaped(a0); w.WriteEscaped(a1); return w; }  // ESC
 internal static XmlStreamWriter WriteAttribEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttribValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeEncodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeStringLiteral(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeText__AR_imp_Token(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeValueAndEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeValueData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeValueString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteBegin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteBeginning(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteBin(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteBlockStart(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteBreakLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteBufferAsLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteBufferEE(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteBufferNE(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteBufferNE(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteBufferNE(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteBufferNE(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteByte(this XmlStreamWriter w, byte a0) { w.Append((char)a0); return w; }  // RAW
 internal static XmlStreamWriter WriteByte(this XmlStreamWriter w, byte a0, byte a1) { w.Append((char)a0); w.Append((char)a1); return w; }  // RAW
 internal static XmlStreamWriter WriteByte(this XmlStreamWriter w, byte a0, byte a1, byte a2) { w.Append((char)a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW
 internal static XmlStreamWriter WriteByte(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteByte(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteByte__(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteByte__(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteByte__(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, byte a0, int a1, int a2) { w.Append((char)a0); w.Append((char)a1); w.Append((char)a2); return w; }  // RAW (character codes)
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteBytesClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteC(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteC(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteC14n(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCHAR(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCHAR(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCHAR(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCHAR(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCR(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteCString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteCachedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharC(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharCharRN(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharDirect(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharDirect(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharDirect(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharInline(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharQ(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCharRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharX(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChar_NL(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacter(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacter(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacter(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacters(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacters(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacters(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharacters(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharsNoChecks(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteCharsReplace(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCharsUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharsUnsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCharsX(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteCheckAmpLtGtQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteChecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChkCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteChoiceNoChk(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteCloseTagPart(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteClosedXMLTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteClosing(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteClosingElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteClosingTagOpt(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteCode(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteCodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteConst(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteConst(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteConst(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteConst(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteConstValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteConstant(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCooked(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteCorr(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCorr(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCorr(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteCorr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteData(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteDirect(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteDynamicEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEND(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEOL(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteETag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteElementEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncode(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeEntitySpecialChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeXmlAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeXmlAttrValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeXmlAttrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodedText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndElem(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndElementNoCheck(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndFlush(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndMarker(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndOfLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteEndOfPartDelimiter(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteEndOfTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagAndBufferFlush(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagFor(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagLine(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagMinimal(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagNoChk(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagRawLen(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagSlow(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagSpecial(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagUnsafe(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagUpper(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagVerbatim(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagWithCRLF(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagWithoutIndent(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndtag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEntityString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEnum(this XmlStreamWriter w, int a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // NAME
 internal static XmlStreamWriter WriteEnumName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEnumText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEnum_4(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapeAmp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapeStringValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedNoChk(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedXmlChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscaping(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapingQuotes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEx(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteFast(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteFast(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteFast(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteFast(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteFastEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteFastEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteFastStringRawInternal(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteFei(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteFei(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteFei(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteFei(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteFei(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteFinishTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteFixEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteFormatEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteGrowth(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteGrowth(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteGtNoCheck(this XmlStreamWriter w) { w.Append('>'); return w; }  // RAW
 internal static XmlStreamWriter WriteHTML(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteHTML(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteHTML(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteHTML(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteHTMLinAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteHeadNoAttr(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteIL(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteImpliedLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteInUtf8(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteIndentEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteIndention(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteInt32EList(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteIntend(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteInternal(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteInvalidChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteInvariant(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteItem(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteKey(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteKeyString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteLString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteLastEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteLastEndlinedTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteLenClampString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteLengthExact(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter WriteLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteLiteral(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteLiteral(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteLong(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteLongClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteMakeValid(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteMapValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteMaskedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteMetaTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteMinLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteMore(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteN(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteN(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteN(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteNegative(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteNewBlockSB(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteNext(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNextChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNextChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteNextChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteNoCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoCheck(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoCheck(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteNoCheck(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteNoChk(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoChk(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteNoChk(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteNoChk(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteNoEscape(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoEscape(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoEscape(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteNoEscape(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteNoIndentChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoIndentChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteNoIndentChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteNoIndentEnumString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteNoIndentString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteNoIndentStringEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteNonUnicode(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteOneChar(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteOpenTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WritePlainString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WritePrefixedEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteProtected(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteQueryName(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteQuotAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteQuoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteQuotedSecure(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteQuotedSecure(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char[] a0) { w.Append(new string(a0)); return w; }  // RAW
 internal static XmlStreamWriter WriteRawAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteRawBytes(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawBytes(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRawBytes(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawBytes(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawC(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawData(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawData(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawData(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteRawKeepCap(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawKeepCap(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRawKeepCap(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawKeepCap(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawLineBreak(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteRawName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawTag(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawTag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteS(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSGML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteSZ(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteSafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteSafeEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteSanitized(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteSanitizedAttributeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteSaveNoCheck(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteScreened(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteShortCode(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteShortCode(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteShortCode(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteShortCode(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteShortString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSimple(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSimple(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteSimple(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteSimple(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteStandardEscapes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStartIndentationNextIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteStartTag(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStrInLine(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteString(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteString(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteStringCoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringContent_XmlEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringConvert(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringDirect(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStringESCAPE(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteStringEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscapeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscaped1(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscaping(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEx(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStringRawLen(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStringRefEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteStringUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStringWithEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringWithEntity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringWithEntityRefs(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringWithEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringWithoutAddCapacity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringWithoutCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteStringXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringXmlEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteString_Esc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteString_Rare_WithEncoding(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteString_XML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringaEvol(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteSymbol(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteTAB(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTAB(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteTAB(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteTAB(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTAB(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteTag(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTag(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTag(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteTag(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteTagEndOrSC(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteTagStart(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTail(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteTerminating(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteThreeChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteToAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteToXmlFile(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteToXmlFilePackReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteToken(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteTrusted(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteTwoChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteU(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteU8(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteUE(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteUEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUInt16(this XmlStreamWriter w, int a0, int a1) { w.Append((char)a0); w.Append((char)a1); return w; }  // RAW (character codes)
 internal static XmlStreamWriter WriteUInt32(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteULtr(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteULtr(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteULtr(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteULtr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUTF16(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUTF8(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteUWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteUWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUnchecked(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUnchecked(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteUnchecked(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteUnchecked(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUnencoded(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteUnescaped(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteUnicode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUnicodeChar(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUnicodeToUTF8ConvertEscChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteUnsafeAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUnsafeChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUnsafeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteUnsafeString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16Char(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16Char(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16Char(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16String(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteUtf16XmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteValXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteValue(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteValueEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteVeryLongText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteVoidTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteWinLineEnd(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteWithAmpersands(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithAttrEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithAttributeEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithControlCharsAndXMLMasking_Aaltf(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithCrypterKeepCap(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteWithEntitys(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithEscapes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithPad(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithStringEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithXMLEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithXmlEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithXmlQuote(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithoutCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteWithoutTest(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteWords(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteX(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXMLString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttributeEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttributeValueWithoutWhiteSpace(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteXmlCharacters(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteXmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlParm(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlPcData(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlStringFromString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlString_(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteXmlTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteXmlTagWithoutAttributes(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteXmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlUTF16QuotationMark(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXml_NoExpand(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Write_(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write_(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Write_(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Write_(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write_Att(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_Attribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_C79EscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_CR_LF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter Write_CharValue(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write_CharValue(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Write_CharValue(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Write_CloseBlock(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write_CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write_Closing_Tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write_Enum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Write_EnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Write_Escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_Escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_EscapedValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_NameValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Write_Noclone(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Write_PreEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_Str(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_StringValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write_XML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_XmlEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_xml_attr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Writeln(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter Wrt(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Wrt(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Wrt(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Wrt(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WrtEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WrtName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WstrCrlf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter X(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter X(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter X(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter X(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XMLAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter XWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter XWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XWriteAscii(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter XWriteAttribute(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XWriteAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XWriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAppendAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAppendAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAppendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlAppendChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter XmlAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlAppendEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAppendRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter XmlAppendSafe(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlAppendString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAttribEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAttributeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlAttributeEncodeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlByteText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlCheckMemory(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlCheckStackSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlEnc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEncodeAndAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEncodeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEncodeWite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlEnsureChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlEnter(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter XmlEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlEscapedWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter XmlLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter XmlPutEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlPutS(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlQuote(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlReserve(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlReserveSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter XmlSafeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlStreamWriteEndHelper(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlStreamWriteHelper(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlStreamWriteStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlTagClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter XmlText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter XmlText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlTextEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlTextEncodeWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlTextRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter XmlTxtAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlUnScanE(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlValAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter XmlWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter XmlWriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlWriteEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlWriteString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlXmlAccordingtoXmlEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlizeAndWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlizeWriteAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlwriteCH(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlwriteCRLF(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter XmlwriteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlwriteTagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlwriteTagStartOpen(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter XmlwriteValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ZBS_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter _AddEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _AddLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _AddMemoryNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _AddSecure(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _Allcote_Needbyte(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter _Append2(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _AppendCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _AppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _AppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _AppendReplacedStringEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _AppendUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _AppendUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _AppendUnsafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter _AppendUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _AppendXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _End(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _EnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _EnsureXmlStream(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _IncreaseBufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _Reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _Size(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _WriteChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _WriteChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _WriteChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter _WriteEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _WriteOuterXmlNeu(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _WriteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _WriteStringA(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter _WriteStringAndQuotes6Escapes(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _Write_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter _Write_EscString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _Write_I1(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _Write_I2(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _Write_I3(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter _Write_RawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter _Write_String(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Add(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Add(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __Add(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __Add(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __AddCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __AddEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __AddEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __AddXml(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __Append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __AppendCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __AppendElementEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __AppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __AppendEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __AppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __AssertLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __CheckSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __EnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __EscapeString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __Escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __Extend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __MarkElementEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __PrepareWriteStream(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __Require(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __Reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __ResizeForSX(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __SetAtLeast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __SetCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __SetMaxLenght(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __SetRawCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __SetTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __ToChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __ToChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __ToEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __ToString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __ToStringAmp(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __ToStringEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __ToXml_ValreRex_Xml_Helper_XString(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __ToXml_ValreRex_Xml_Helper_XString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __Write(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __Write(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __Write(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __Write(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __WriteCheck(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __WriteEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __WriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __WriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __WriteLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __WriteRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __WriteRawResourceX(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __WriteRawResourceX(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __WriteXEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __WriteXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __XmlEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __XmlWritePool(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __XmlWritePoola(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ___sbXml_Append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ___sbXml_Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ___sbXml_Append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ___sbXml_Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ___sbXml_AppendRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ___sbXml_Append_CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ___sbXml_Reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ___sbXml_SafeCopy(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __allocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __appendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __appendEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __append_end_tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __append_xml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __assert_capacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __end(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __ensureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __m_Append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __m_Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __m_Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __m_AppendSimpleXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __m_AppendTagName(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __m_AppendXmlString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __m_CheckBorder(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __n25847212264bcb4a2fbc2383(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1, char a2, char a3, char a4, char a5, char a6, char a7, char a8, char a9, char a10, char a11, char a12, char a13, char a14, char a15, char a16, char a17) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); w.Append(a5); w.Append(a6); w.Append(a7); w.Append(a8); w.Append(a9); w.Append(a10); w.Append(a11); w.Append(a12); w.Append(a13); w.Append(a14); w.Append(a15); w.Append(a16); w.Append(a17); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __n3a49d911419a67196df561c9(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __n3a49d911419a67196df561c9(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __n6d83278b37037cb5896dce68(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __nb34cdb7d35bdf9c33b336216(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter __nec442327ca45f6ef019f6314(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter _end(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter aa_escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter add(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter add(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter add(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter add(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter addAsciiString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter addAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter addChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter addEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter addLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter addRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter addStr(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter addStrChar(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter addStrChar(this XmlStreamWriter w, char a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter addStrQA(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter addString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter align(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter anpsEW(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter append(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, char a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter append(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter appendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter appendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter appendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter appendLiteral(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter appendRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter appendStaticString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter appendString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter appendXmlEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter appendXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter append_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter append_NoBuffCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter append_XmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter append_close_compound(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter append_slashOpenTag_nl(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter bAssureChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter bGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter begin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter cAdd(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cAdd(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cAddL(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter cAddL(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter cUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter cUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cWriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter camel2dash(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter cap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter capacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter cd(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cd(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter cd(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter cd(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter chars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter chars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter chars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter chars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter check(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter checkBufferSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter checkFlushsizeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter checkLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter cl(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter close_Tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter copyCEString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter copyChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter copyChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter copyChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter copyEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter copyString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter cv(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter encodeXmlStr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter end(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter endElem(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter endTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter endXml(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ensure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ensureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ensureRemainingCharCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ensureTotalSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter escAttributeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter escTextAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter escape_cdata_sax(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter estlen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter etw_CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter expand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter extend(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter fAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter fAppendSafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter fAppendSafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter fAppendSafe(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter fAppendSafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter fEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter grow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter guardCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter inc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter incrementStreamLengthBy(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ipeAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ipeAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter ipeAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter ipeAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ipeAppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter ipeBreakIfOverflow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ipeCloseNode(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter lenIncr(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter length_AppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_AllocNoRealloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_Append(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter m_AppendChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_AppendChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter m_AppendChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter m_AppendClose(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_AppendNoChecks(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_Append_endTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_CheckLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_EnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_IncrementStringBuilderSizeForBigEnties(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_Prepare(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_ReserveBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_WriteEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_cap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter m_cat(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_cat(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter m_cat(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter m_cat(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_catEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_charAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_charAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter m_charAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter m_charAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_charStartEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_csd_refDecode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter m_s(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_s(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter m_s(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter m_s(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_w(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_w(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter m_w(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter m_writeTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter m_writeTagIndent(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter moreLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter nAssureBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter nEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter nGrowIfRequired(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter need(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter newElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter nl(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter put(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter put(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter put(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter put(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter putChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter putChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter put_end_tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter put_escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter qAppend0(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter require(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter requireSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter reserveAdditional(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter reserveRoom(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter resize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter salloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter sbAppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter sbW(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbW(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter sbW(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter sbW(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbXmlAppendWithoutCheck(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbXmlAppendWithoutCheck(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter sbXmlAppendWithoutCheck(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter sbXmlAppendWithoutCheck(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbXmlEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter se(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter startNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter strChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter strCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter strEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter strText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter stw_Break(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // RAW
 internal static XmlStreamWriter stw_Char(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter stw_EscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter stw_String(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter swEscapingXml_Attrib(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter tRawAdd(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter tStringAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter tc(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter tn(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter to(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter to(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter to(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter to(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter unsafeWrite(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter unsafeWrite(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter unsafeWrite(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter unsafeWrite(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter unsafe_Write(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter unsafe_Write(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter unsafe_Write(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter unsafe_WriteConst(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter unsafe_WriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter vAllocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter vCheckSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter vWriteEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter validateChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter wEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter wXmlAttributeEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter wXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter wrEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter write(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter write(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter write(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter write(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter writeChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter writeChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter writeChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter writeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter writeEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter writeExactChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter writeExactString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter writeString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter write_end_tag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter write_escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter write_surely(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter writeblockbegin(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter writeblockend(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter writeenum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter writeescaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter wrt(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter wrt(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter wrtUtf8(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter xWriteAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter xhAdd(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter xmlEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
}}
