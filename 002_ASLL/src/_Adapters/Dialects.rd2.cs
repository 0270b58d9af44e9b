// Scanner members that files of 002 call on the scanner under their own names and that the generated dialect
// blocks (Dialects.g.cs) and the other adapter files lack: each is mapped onto the role its callers use it in
// (the read position, the char buffer, the chars at the read position, tag stack, end tag checks), per file, in
// the file's own dialect namespace.

// 002_ASLL/src/ASLL/DIAGNOSTIC_EVENT_MANAGER_NEEDS.cs
namespace ValreRex.Xml.Dialects.F977 { internal static unsafe class D_rd2 { extension(global::Native.XmlStreamScanner s) {
      internal char* At => (char*)s.CharBuffer + s.ReadPosition;
      internal void PathEntryRemove() => s.PopTag();
} } }

// 002_ASLL/src/vm19_runtime_tests/AslPages/TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5674 { internal static unsafe class D_rd2 { extension(global::Native.XmlStreamScanner s) {
      internal ushort S(long o) => *(ushort*)((char*)s.CharBuffer + s.ReadPosition + o);
} } }
