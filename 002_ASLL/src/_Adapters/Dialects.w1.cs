// Dialect members of slice w1 that its files call and the generated blocks (Dialects.g.cs) lack, per file, in the
// file's own dialect namespace.
// The four enum serializers of ValreRex_Team/.../SL/C_LIBRARY/Serializer mark, under #if DEBUG, which step of the
// serializer runs (the counter SourceCodeLineBuilder, Members.w1.cs) on the writer as sbXml.SourceCodeLine = n: a
// diagnostic, written as a debug trace line (the scanner's SourceCodeLine in Dialects.g.cs traces the same way and
// still reads the XML line number for the errors it throws).

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM.cs
namespace ValreRex.Xml.Dialects.F4589 { internal static class D_w1 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM.cs
namespace ValreRex.Xml.Dialects.F4590 { internal static class D_w1 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.cs
namespace ValreRex.Xml.Dialects.F4591 { internal static class D_w1 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_EVENT_KIND_ENUM.cs
namespace ValreRex.Xml.Dialects.F4592 { internal static class D_w1 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal uint SourceCodeLine { set => global::System.Diagnostics.Debug.WriteLine("SourceCodeLine " + value); }
} } }
