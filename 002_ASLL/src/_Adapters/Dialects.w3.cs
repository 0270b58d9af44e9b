// Helper w3: dialect members of files of its round-8 list (each in the file's own namespace).

// COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF.cs: Requires(0x10) before the attribute
// tests makes sure the chars are in the buffer; GetEnumDirect(labels) reads the DEST attribute value as a label index
namespace ValreRex.Xml.Dialects.F2436
{
    internal static unsafe class D_w3 { extension(global::Native.XmlStreamScanner s) {
      internal void Requires(long n) => s.EnsureChars((int)n);
      internal int GetEnumDirect(string[] l) => s.ReadAttributeEnumIndex(l);
    } }
}

// FLEXRAY-COMMUNICATION-CONNECTORECU-COMM-PORT-INSTANCES.cs: CheckPrimaryWildcards() at the ToXml entry, under
// #if DEBUG only (a diagnostic, no licence check): the writer handed in is open, its write position inside its buffer
namespace ValreRex.Xml.Dialects.F2886
{
    internal static unsafe class D_w3 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void CheckPrimaryWildcards() => global::System.Diagnostics.Debug.Assert(w.WritePos != null && w.WritePos >= w.BufferStart && w.WritePos <= w.BufferEnd, "XmlStreamWriter is not open");
    } }
}

// __db7a24c6d04c7cea6869874a/__790abdbe85f05912d09cc7c5.cs (END-2-END-METHOD-PROTECTION-PROPS DATA-IDS): under #if DEBUG,
// SetScope(tag) / ResetScope() do what the #else branch writes out: push the child tag on the tag stack, pop it again
namespace ValreRex.Xml.Dialects.F4921
{
    internal static unsafe class D_w3 { extension(global::Native.XmlStreamScanner s) {
      internal void SetScope(string sTag) => s.PushTag(sTag);
      internal void ResetScope() => s.PopTag();
    } }
}
