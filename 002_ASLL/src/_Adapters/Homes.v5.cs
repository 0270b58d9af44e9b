// Helper v5: the helpers that single files of slice v5 call under their own names.

// 002_ASLL/src/ASLL/FM_FEATURE_RESTRICTION.cs writes its start tag by hand into the writer's buffer:
// fixed (char* pXml = sb.pStaticBufferXml) pins its first char, XmlTool.WriteString copies a string at an index.
namespace ValreRex.Xml.Dialects.F1174
{
    internal readonly unsafe struct StaticBufferXml
    {
        private readonly ushort* m_pStart;

        internal StaticBufferXml(ushort* pStart) { m_pStart = pStart; }

        public ref char GetPinnableReference() => ref *(char*)m_pStart;
    }

    internal static unsafe class XmlTool
    {
        internal static void WriteString(char* pXml, ref uint uiIndex, string s)
        {
            foreach (char c in s) pXml[uiIndex++] = c;
        }
    }
}
