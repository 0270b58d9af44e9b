// Scanner members of the rd3 files' own dialects (002_ASLL read side): the names their parse methods use,
// mapped onto the roles of Native.XmlStreamScanner (013). Generated from obj/members.txt, committed as plain C#.

namespace ValreRex.Xml.Dialects.F158 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool Is(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
  }
} }
namespace ValreRex.Xml.Dialects.F165 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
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
namespace ValreRex.Xml.Dialects.F440 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal long Size { set => s.EnsureChars((int)value); }
  }
} }
namespace ValreRex.Xml.Dialects.F689 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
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
namespace ValreRex.Xml.Dialects.F1067 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_idxLen { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F1136 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
  }
} }
namespace ValreRex.Xml.Dialects.F1531 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void Resize(uint n) => s.EnsureChars((int)n);
      internal uint GetLineInfo() => s.LineNumber;
  }
} }
namespace ValreRex.Xml.Dialects.F1662 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag(string t) => s.ThrowEndTagMismatch(t);
  }
} }
namespace ValreRex.Xml.Dialects.F2040 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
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
namespace ValreRex.Xml.Dialects.F2259 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void CheckBufferSize() => s.SkipWhitespaceAndComments();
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
namespace ValreRex.Xml.Dialects.F3300 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal void SkipSeparators() => s.SkipWhitespaceAndComments();
  }
} }
namespace ValreRex.Xml.Dialects.F3528 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanWhitespaceEq(char c) => s.SkipAttributesUntilTagEnd();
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
namespace ValreRex.Xml.Dialects.F3778 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath m_ListTagPath => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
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
namespace ValreRex.Xml.Dialects.F4535 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool IsNext(string t) { for (int k = 0; k < t.Length; k++) { if (s.CharBuffer[s.ReadPosition + k] != t[k]) return false; } return true; }
  }
} }
namespace ValreRex.Xml.Dialects.F4593 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ixText { get => s.ReadPosition; set => s.ReadPosition = value; }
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
namespace ValreRex.Xml.Dialects.F4824 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner) {
      internal static long LoadLong(char* b, long i) => *(long*)(b + i);
      internal static int LoadInt(char* b, long i) => *(int*)(b + i);
      internal static short LoadShort(char* b, long i) => *(short*)(b + i);
  }
} }
namespace ValreRex.Xml.Dialects.F5203 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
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
