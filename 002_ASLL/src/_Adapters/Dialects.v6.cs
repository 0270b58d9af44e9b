// Helper v6: dialect members and file-local names for files of its round-7 list (each in the file's own namespace).

// Aswr/Kernel/ARClass.cs: which of a class's attributes (by index, fewer than 32) the attribute loop has read, so a
// repeated one is refused and a required one that is missing is told
namespace ValreRex.Xml.Dialects.F2259
{
    internal struct Bits32
    {
        uint m_uiBits;
        internal Bits32(int iSize) { global::System.Diagnostics.Debug.Assert(iSize <= 32); m_uiBits = 0; }
        internal bool IsSet(int i) => (m_uiBits & (1u << i)) != 0;
        internal void Set(int i) => m_uiBits |= 1u << i;
    }
}

// Framework/ASLL/COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF.cs, COUPLING_ELEMENTCOUPLING_PORTS.cs, COUPLING_ELEMENT_SHORT_NAME_FRAGMENTS.cs
// (children of COUPLING-ELEMENT, their methods under #if mdt_ToXml / mdt_FromXml): Current is the char at the read position;
// Throw.IfOneOfDisposed() at the public ToXml/FromXml entries is the library's licence guard
namespace ValreRex.Xml.Dialects.F2922
{
    internal static unsafe class D_v6 { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
namespace ValreRex.Xml.Dialects.F2923
{
    internal static unsafe class D_v6 { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
namespace ValreRex.Xml.Dialects.F2924
{
    internal static unsafe class D_v6 { extension(global::Native.XmlStreamScanner s) {
      internal char Current => (char)s.CharBuffer[s.ReadPosition];
    } }
    internal static class Throw { internal static void IfOneOfDisposed() => global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
}
