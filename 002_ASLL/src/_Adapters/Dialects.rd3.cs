// Scanner members of the rd3 files' own dialects (002_ASLL read side): the names their parse methods use,
// mapped onto the roles of Native.XmlStreamScanner (013). Generated from obj/members.txt, committed as plain C#.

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
namespace ValreRex.Xml.Dialects.F2448 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal TagPath Path => new TagPath(s);
  }
}
  internal readonly struct TagPath { readonly global::Native.XmlStreamScanner s; internal TagPath(global::Native.XmlStreamScanner s) { this.s = s; } internal void Push(string t) => s.PushTag(t); internal void Pop() => s.PopTag(); } }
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
namespace ValreRex.Xml.Dialects.F3540 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
  }
} }
namespace ValreRex.Xml.Dialects.F3541 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal char* Here => (char*)s.CharBuffer + s.ReadPosition;
  }
} }
namespace ValreRex.Xml.Dialects.F4593 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner s) {
      internal uint m_ixText { get => s.ReadPosition; set => s.ReadPosition = value; }
  }
} }
namespace ValreRex.Xml.Dialects.F4824 { internal static unsafe class D_rd3 {
  extension(global::Native.XmlStreamScanner) {
      internal static long LoadLong(char* b, long i) => *(long*)(b + i);
      internal static int LoadInt(char* b, long i) => *(int*)(b + i);
      internal static short LoadShort(char* b, long i) => *(short*)(b + i);
  }
} }
