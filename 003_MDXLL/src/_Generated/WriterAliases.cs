// generated alias layer: writer method names used by callers, forwarding to the one real implementation
#pragma warning disable
namespace ValreRex.Xml.Helper.WriterAliases {
internal static class XmlStreamWriterAliases {
 internal static XmlStreamWriter A_Emit(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter A_Emit(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter A_Emit(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter A_Emit(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter A_EmitEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AcquireCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Add(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddBufferLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AddEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddEscapedText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddSizeToCapacityNeeded(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddStreamLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddTextRestore(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddValue(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddValue(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AddValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AddValueAsXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AddXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_Enum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter Add_Quoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Add_XmlEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AdvanceWriter(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Alloc(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocHint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Allocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AllocateChars(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Append2(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendASCId(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendASCId(this XmlStreamWriter w, char a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter AppendASCId(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendASCIi(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAsXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribute(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendCapacityOfLine(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter AppendChars(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendCheckEntity(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendConst(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendData(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncodeQuoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendEnsure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscContent(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapeMarkup(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscaped(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendEscapedChars(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendFiltered(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter AppendLessSlash(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendLine(this XmlStreamWriter w) {  return w; }  // RAW
 internal static XmlStreamWriter AppendLine(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendName(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendNewLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter AppendQuoted(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendScanned(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendTail(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendTextAsDataContent(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendToken(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUnencoded(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafe(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendUnsafeEncode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendUnsafeEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendUnsafeEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter AppendWithEncoding(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendWithEscapeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendX(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlSafe(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendXmlTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter AppendXmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AppendYK(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendYK(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter AppendYK(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter AppendYKEsc(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_EscapeXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Append_escaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter AssureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter B_EmitEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter B_EnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BeginSquareBrackets(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Buffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Capacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CapacityCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Check(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Check4Size(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter CheckWriterUnclosedElements(this XmlStreamWriter w) {  return w; }  // RAW
 internal static XmlStreamWriter CloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter DataAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter DataAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter DataAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter DataAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter DataAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter DataAppendEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter DataEnsureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DirectInsert(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter DoCheck(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Encode(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeAppend(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EncodeXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter EndTagNewLine(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Ensure(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureApproxCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureAvailable(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBuf(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBuffer(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCap(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureCapacityEx(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureFreeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureIncrement(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureMore(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureRemainingCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureSpaceInBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter EnsureTextRunLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Escape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Exml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Expand(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FastAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter FixLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter FormatString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter GetLength(this XmlStreamWriter w) {  return w; }  // RAW
 internal static XmlStreamWriter GetSize(this XmlStreamWriter w) {  return w; }  // RAW
 internal static XmlStreamWriter Grow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GrowBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter GuaranteeSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncSize(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncTagLen(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Init(this XmlStreamWriter w) {  return w; }  // RAW
 internal static XmlStreamWriter Lock(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter M(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeRoom(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MakeRoomFor(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MoreCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter MoveToEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Need(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter NeedSpace(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PopElement(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PreAllocate(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PreAllocate(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Prepare(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter PrepareGrow(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Put(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Put(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Put(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter PutEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter PutQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Queue(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Queue(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Queue(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Queue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter QueueClosingTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter QueueEscaped(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Replace(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter RequestFreeCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequestLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Require(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter RequireMinBytes(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reserve(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Reserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveAdditionalCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveBuffer(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter ReserveCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SecureCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetAllocation(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetCapacity(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetInitialLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SetLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter SizeHint(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter StartTagDescription(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter T_AppendWithEntities(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter TagEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter ThrowIfNull(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ValueToXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter W11(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter W13(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter W3(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter W4(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter W5(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter W9(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WB(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WC(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Wa(this XmlStreamWriter w, char a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WantAtLeast(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Write2(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteAttributeText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteBuf(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteBuf(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteBuf(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteBufCloseTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteBufNoChk(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteBuffEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharCharChar(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteCharCharChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteChar_No_Grow(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteChars(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteChars_No_Grow(this XmlStreamWriter w, int a0, char a1, char a2, char a3) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); return w; }  // RAW
 internal static XmlStreamWriter WriteCrLf(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteEncodeAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncodeAttributeValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEnd(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndElementCrLf(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndString(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndTagLine(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEndtagUnsafe(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter WriteEnumValue(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapeLight(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteEscapedString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteFast(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter WriteLine(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRaw(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawChar(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawChar(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawCrLf(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRawString(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteRawString(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteRawString(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteRawString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStrNoChk(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteString(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteString4(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteStringCombine(this XmlStreamWriter w, int a0, string a1, string a2, int a3, string a4) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); return w; }  // RAW
 internal static XmlStreamWriter WriteStringEncoded(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteStringEscape_No_Grow(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteString_No_Grow(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteTagLength(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter WriteText(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteVal(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteWithcharReferences(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXMLDataSection(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlAttr(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlString(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlString(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlStringHtmlEscapeQuot(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlTextUTF16(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteXmlToken(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_Attribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_EndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter Write_XML(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter Write_XML_Att_String(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter X(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter XmlAttribute(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlSafeCopyCheck(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlValue(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter XmlWrite(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter _Append(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter _XmlText(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __n25847212264bcb4a2fbc2383(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter __n34ba19e9bfdbd1b774bd8080(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter __n3a49d911419a67196df561c9(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter __n6d83278b37037cb5896dce68(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter __nb34cdb7d35bdf9c33b336216(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter ch(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter ch(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter etag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter nl(this XmlStreamWriter w) { w.Append('\r'); w.Append('\n'); return w; }  // NL
 internal static XmlStreamWriter s(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0, char a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter sbAppend(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter sbAppendEndTag(this XmlStreamWriter w, string a0) { w.WriteEndTag(a0); return w; }  // ENDTAG
 internal static XmlStreamWriter sbAppendEnum(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // NAME
 internal static XmlStreamWriter sbAppendXml(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter sbReserve(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter setRemain(this XmlStreamWriter w, uint a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
}}
