// Helper v5: dialect members that single files of slice v5 use under their own names.

// 002_ASLL/src/ASLL/NEW/PREDEFINED-VARIANT.cs: Scan compares the chars at the read position (no move), Expect makes
// room for n chars, SkipCh steps over one char, IncScanStackPtr opens a tag level (its name is set by the caller),
// a start or end tag not closed by '>' is closed through ReadEndTagClose
namespace ValreRex.Xml.Dialects.F1336 { internal static unsafe class D_v5 { extension(global::Native.XmlStreamScanner s) {
      internal bool Scan(params char[] ac) { for (int i = 0; i < ac.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != ac[i]) return false; return true; }
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal void SkipCh() => s.ReadPosition++;
      internal void IncScanStackPtr() => s.TagDepth++;
      internal void XmlScanEndTagFailedOrAtEndOfXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/FM_FEATURE_RESTRICTION.cs: the writer's buffer as the file writes into it by hand
// (fixed (char* pXml = sb.pStaticBufferXml), pXml[uiBufferIndexC++] = c): the buffer start and the write index from it
namespace ValreRex.Xml.Dialects.F1174 { internal static unsafe class D_v5 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal StaticBufferXml pStaticBufferXml => new StaticBufferXml(w.BufferStart);
      internal uint uiBufferIndexC { get => (uint)(w.WritePos - w.BufferStart); set => w.WritePos = w.BufferStart + value; }
} } }

// 002_ASLL/src/ASLL/SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.cs: the reader's static Error(error, tag, line) throws the
// scan error
namespace ValreRex.Xml.Dialects.F1531 { internal static class D_v5 { extension(global::Native.XmlStreamScanner) {
      internal static void Error(global::ValreRex.Xml.Helper.Error eError, string sTag, uint uiLine) => throw new global::ValreRex.Xml.Helper.XmlScanException(eError, sTag, uiLine);
} } }
