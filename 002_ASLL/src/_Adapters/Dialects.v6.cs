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
