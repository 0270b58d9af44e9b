// Scanner members of the rd3 files' own dialects (002_ASLL read side): the names their parse methods use,
// mapped onto the roles of Native.XmlStreamScanner (013). Generated from obj/members.txt, committed as plain C#.

namespace ValreRex.Xml.Dialects.F7 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string[] typelist => s.TagStack;
  }
} }
namespace ValreRex.Xml.Dialects.F17 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipDownClose() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F92 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void UnknownInTextOrAttribute() => s.ExpectEqualSign();
      internal void OnGreaterThanCharRequired() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F158 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool Is(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool Match(params int[] c) { for (int k = 0; k < c.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != c[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F165 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F204 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F261 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long Mem64(long i) => *(long*)(s.CharBuffer + i);
      internal uint Mem32(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.F327 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ResetWay() => s.PopTag();
  }
  extension(global::Native.XmlStreamScanner) {
      internal static ulong Scan64(char* p) => *(ulong*)p;
  }
} }
namespace ValreRex.Xml.Dialects.F336 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string a) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, a, s.LineNumber);
  }
} }
namespace ValreRex.Xml.Dialects.F337 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnclosed(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F440 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long Size { set => s.EnsureChars((int)value); }
  }
} }
namespace ValreRex.Xml.Dialects.F461 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long Get64Bits(long i) => *(long*)(s.CharBuffer + i);
      internal ushort GetBits(long i) => s.CharBuffer[i];
      internal uint GetDoubleBits(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.F494 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool SameEnc(int c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal uint GetPoi() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.F507 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F517 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void AdvancePos() => s.ReadPosition++;
      internal string Value() => s.ReadOptionalText();
  }
} }
namespace ValreRex.Xml.Dialects.F626 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F689 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char chCurr => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.F690 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool EatTo(char c, bool b) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F782 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int iTagStackCurrent { get => s.TagDepth; set => s.TagDepth = value; }
      internal void RememberTag(int i, string t) => s.TagStack[i] = t;
  }
} }
namespace ValreRex.Xml.Dialects.F803 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipElementTail() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F834 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal void ScanWasteEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F875 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool _(params char[] c) { for (int k = 0; k < c.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != c[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F889 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F968 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F988 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F1019 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_offset { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F1060 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1061 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F1067 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_idxLen { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F1119 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F1129 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1136 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal void Inc_P() => s.ReadPosition++;
  }
} }
namespace ValreRex.Xml.Dialects.F1274 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F1314 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 Int32_Value => new View32(s.CharBuffer);
      internal View64 Int64_Value => new View64(s.CharBuffer);
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); }
  internal readonly unsafe struct View64 { readonly ushort* b; internal View64(ushort* b) { this.b = b; } internal long this[long k] => *(long*)(b + k); } }
namespace ValreRex.Xml.Dialects.F1325 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1457 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipToTagCloser(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F1477 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
      internal long Get64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.F1478 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F1501 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.F1524 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* pev => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.F1531 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Resize(uint n) => s.EnsureChars((int)n);
      internal uint GetLineInfo() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.F1577 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.F1610 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1647 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int AttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F1662 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F1692 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndOfElement() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1751 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectOrSkipTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F1852 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.F1855 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool SearchChar(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F1940 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal double ReadReal() => s.ReadDouble();
  }
} }
namespace ValreRex.Xml.Dialects.F1949 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Inp => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.F1953 { internal static unsafe class D_rd3 {
}
  internal struct XChar { internal char m_Char; } }
namespace ValreRex.Xml.Dialects.F2040 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2086 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F2110 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void EndTag_(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F2125 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* m_chars => (char*)s.CharBuffer;
  }
}
  internal static unsafe class D_rd3_fn { internal static int CompareCharPointers(char* p, string t, uint n) { for (int k = 0; k < n; k++) { if (p[k] != t[k]) return p[k] - t[k]; } return 0; } } }
namespace ValreRex.Xml.Dialects.F2159 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort UnsafeGetUShort(long i) => s.CharBuffer[i];
      internal long UnsafeGet4Chars(long i) => *(long*)(s.CharBuffer + i);
      internal char UnsafeGetChar(long i) => (char)s.CharBuffer[i];
      internal int IndexOf(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F2168 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsBufferAvailable(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.F2172 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint ReadUInt() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.F2174 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint ReadUInt() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.F2185 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException XmlScanException(global::ValreRex.Xml.Helper.Error e, string a) => new global::ValreRex.Xml.Helper.XmlScanException(e, a, s.LineNumber);
  }
} }
namespace ValreRex.Xml.Dialects.F2259 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBufferSize() => s.SkipWhitespaceAndComments();
  }
} }
namespace ValreRex.Xml.Dialects.F2264 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2342 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void BadEndTag(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F2412 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2423 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.F2448 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath Path => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.F2480 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_osTags => s.TagStack;
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void AssureBufferLength(long n) => s.EnsureChars((int)n);
      internal bool DetectEndTagEx(long o) => s.IsTagEnd((uint)o);
      internal void EndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void MissingRB() => s.ReadEndTagClose();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F2484 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void FromUnclosedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2498 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void UnknownElement() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2527 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CEquals(long i, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[i + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F2542 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCur => s.CharBuffer;
      internal void ScanEndTag(bool b) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2571 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint uXmlLen => s.FilledLength;
  }
} }
namespace ValreRex.Xml.Dialects.F2639 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextEnd() => s.ReadString();
  }
} }
namespace ValreRex.Xml.Dialects.F2683 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2763 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckAndScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2784 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ExpandData(long o) => s.IsTagEnd((uint)o);
  }
} }
namespace ValreRex.Xml.Dialects.F2788 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.F2844 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Advance() => s.ReadPosition++;
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal void Advance(long n) => s.ReadPosition += (uint)n;
      internal bool IsNameAt(long o, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + o + k] != t[k]) return false; } return true; }
      internal bool IsMatch(long n, string t) { if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false; for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + 2 + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F2849 { internal static unsafe class D_rd3 {
}
  internal readonly struct BufferRef { internal readonly global::System.IntPtr Handle; internal BufferRef(global::System.IntPtr h) { Handle = h; } } }
namespace ValreRex.Xml.Dialects.F2899 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal ushort GET(uint i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2905 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char ParseChar() => (char)s.CharBuffer[s.ReadPosition];
      internal void AbortScanExpectedChar(char c) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F2938 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool __ScanEndTag() => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F3010 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F3011 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long ReadLong(long i) => *(long*)(s.CharBuffer + i);
      internal uint ReadUInt(long i) => *(uint*)(s.CharBuffer + i);
  }
} }
namespace ValreRex.Xml.Dialects.F3027 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F3063 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ValidateLookahead(long o) => s.IsTagEnd((uint)o);
      internal void ScanEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3075 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3131 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CloseTag() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F3228 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void JumpOverAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.F3244 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long MinCharsLeft { set => s.EnsureChars((int)value); }
  }
} }
namespace ValreRex.Xml.Dialects.F3272 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 u32 => new View32(s.CharBuffer);
      internal ushort* u16 => s.CharBuffer;
      internal char* p => (char*)s.CharBuffer;
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); }
  internal readonly unsafe struct View64 { readonly ushort* b; internal View64(ushort* b) { this.b = b; } internal long this[long k] => *(long*)(b + k); } }
namespace ValreRex.Xml.Dialects.F3300 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipSeparators() => s.SkipWhitespaceAndComments();
  }
} }
namespace ValreRex.Xml.Dialects.F3307 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char PeekC2() => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.F3333 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanendElement(bool b) => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3392 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char xChar => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.F3447 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint __iEnd => s.FilledLength;
  }
} }
namespace ValreRex.Xml.Dialects.F3528 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanWhitespaceEq(char c) => s.SkipAttributesUntilTagEnd();
  }
} }
namespace ValreRex.Xml.Dialects.F3533 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3540 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char* Current() => (char*)s.CharBuffer + s.ReadPosition;
      internal uint PeekUInt32() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
}
  internal static unsafe class D_rd3_fn { internal static bool eq(char* p, int o, params char[] c) { for (int k = 0; k < c.Length; k++) { if (p[o + k] != c[k]) return false; } return true; } } }
namespace ValreRex.Xml.Dialects.F3541 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
      internal char* Current() => (char*)s.CharBuffer + s.ReadPosition;
  }
}
  internal static unsafe class D_rd3_fn { internal static bool eq(char* p, int o, params char[] c) { for (int k = 0; k < c.Length; k++) { if (p[o + k] != c[k]) return false; } return true; } } }
namespace ValreRex.Xml.Dialects.F3589 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
  }
} }
namespace ValreRex.Xml.Dialects.F3682 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void RemoveXmlStackElement() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F3724 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3757 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string EntityNameString { get => s.LastAttributeName; set => s.LastAttributeName = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F3778 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath m_ListTagPath => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.F3836 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F3918 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4052 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanClosingTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4078 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint cchTXT => s.FilledLength;
  }
}
  internal static class D_rd3_int { extension(int i) { internal uint U() => (uint)i; } } }
namespace ValreRex.Xml.Dialects.F4096 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint cchTXT => s.FilledLength;
  }
}
  internal static class D_rd3_int { extension(int i) { internal uint U() => (uint)i; } } }
namespace ValreRex.Xml.Dialects.F4192 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal View32 pU32Base => new View32(s.CharBuffer);
  }
}
  internal readonly unsafe struct View32 { readonly ushort* b; internal View32(ushort* b) { this.b = b; } internal uint this[long k] => *(uint*)(b + k); } }
namespace ValreRex.Xml.Dialects.F4227 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string m_unkownTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F4229 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool CompareChar(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool CompareTwoChars(long o, char c1, char c2) => s.CharBuffer[s.ReadPosition + o] == c1 && s.CharBuffer[s.ReadPosition + o + 1] == c2;
      internal bool Compare4Byte(long o, uint v) => *(uint*)(s.CharBuffer + s.ReadPosition + o) == v;
      internal bool CompareCharSeq(long o, string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + o + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F4245 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal char PeekNextChar() => (char)s.CharBuffer[s.ReadPosition + 1];
      internal uint PeekUInt32() => *(uint*)(s.CharBuffer + s.ReadPosition);
  }
} }
namespace ValreRex.Xml.Dialects.F4318 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void IncreaseBuffer(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.F4404 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal ushort* DataU16 => s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.F4413 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F4533 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUShort(long i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4535 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNext(string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F4587 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4593 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ixText { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F4712 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4771 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* ccRaw => (char*)s.CharBuffer;
  }
  extension(global::Native.XmlStreamScanner) {
      internal static long LOAD_QWORD_AT(char* p, long i) => *(long*)(p + i);
      internal static uint LOAD_DWORD_AT(char* p, long i) => *(uint*)(p + i);
      internal static ushort LOAD_WORD_AT(char* p, long i) => *(ushort*)(p + i);
  }
} }
namespace ValreRex.Xml.Dialects.F4793 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F4817 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F4824 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner) {
      internal static long LoadLong(char* b, long i) => *(long*)(b + i);
      internal static int LoadInt(char* b, long i) => *(int*)(b + i);
      internal static short LoadShort(char* b, long i) => *(short*)(b + i);
  }
} }
namespace ValreRex.Xml.Dialects.F4848 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* csStr => (char*)s.CharBuffer;
  }
} }
namespace ValreRex.Xml.Dialects.F4895 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal string ScanText2() => s.ReadString();
  }
} }
namespace ValreRex.Xml.Dialects.F4933 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
  }
} }
namespace ValreRex.Xml.Dialects.F5060 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanIsTag(char c) => s.SkipAttributesUntilTagEnd();
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F5203 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.F5209 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F5320 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ErrExpectedEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F5370 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F5393 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char w => (char)s.CharBuffer[s.ReadPosition];
  }
} }
namespace ValreRex.Xml.Dialects.F5395 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint @__nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void @__n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal char* @__nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string[] @__n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal void @__n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
  }
} }
namespace ValreRex.Xml.Dialects.F5458 { internal static unsafe class D_rd3 {
}
  internal sealed class ScanState { readonly global::Native.XmlStreamScanner s; internal ScanState(global::Native.XmlStreamScanner s) { this.s = s; } internal uint iProgressPos { get => s.ReadPosition; set => s.ReadPosition = value; } internal int iScanPos { get => s.TagDepth; set => s.TagDepth = value; } internal string[] asScanTrail => s.TagStack; } }
namespace ValreRex.Xml.Dialects.F5467 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char c0 => (char)s.CharBuffer[s.ReadPosition + 0];
      internal char c4 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char c8 => (char)s.CharBuffer[s.ReadPosition + 2];
      internal char c12 => (char)s.CharBuffer[s.ReadPosition + 3];
      internal char c16 => (char)s.CharBuffer[s.ReadPosition + 4];
      internal char c20 => (char)s.CharBuffer[s.ReadPosition + 5];
      internal char c24 => (char)s.CharBuffer[s.ReadPosition + 6];
      internal char c28 => (char)s.CharBuffer[s.ReadPosition + 7];
      internal char c32 => (char)s.CharBuffer[s.ReadPosition + 8];
      internal char c36 => (char)s.CharBuffer[s.ReadPosition + 9];
      internal char c40 => (char)s.CharBuffer[s.ReadPosition + 10];
      internal char c44 => (char)s.CharBuffer[s.ReadPosition + 11];
      internal char c48 => (char)s.CharBuffer[s.ReadPosition + 12];
      internal char c52 => (char)s.CharBuffer[s.ReadPosition + 13];
      internal char c56 => (char)s.CharBuffer[s.ReadPosition + 14];
      internal char c60 => (char)s.CharBuffer[s.ReadPosition + 15];
      internal char c64 => (char)s.CharBuffer[s.ReadPosition + 16];
      internal char c68 => (char)s.CharBuffer[s.ReadPosition + 17];
      internal char c72 => (char)s.CharBuffer[s.ReadPosition + 18];
      internal char c76 => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char c80 => (char)s.CharBuffer[s.ReadPosition + 20];
      internal char c84 => (char)s.CharBuffer[s.ReadPosition + 21];
      internal char c88 => (char)s.CharBuffer[s.ReadPosition + 22];
  }
} }
namespace ValreRex.Xml.Dialects.F5469 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
  }
} }
namespace ValreRex.Xml.Dialects.F5486 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
  }
} }
namespace ValreRex.Xml.Dialects.F5543 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath cl => new TagPath(s);
      internal uint iEOS => s.FilledLength;
      internal char* sXml => (char*)s.CharBuffer;
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
namespace ValreRex.Xml.Dialects.F5575 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint GetPos() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.F5638 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long Longs(long i) => *(long*)(s.CharBuffer + i);
  }
} }
