// Helper v4: dialect members that single files of slice v4 use under their own names.

// 002_ASLL/src/Code/XMLFiles/ASLL/NV_DATA_INTERFACENV_DATAS.cs and NV_DATA_INTERFACENAMESPACES.cs (the same reader for
// two child lists): end of the start tag ('>' true, "/>" false, attributes skipped), white space, look-ahead, the
// tag-name end after "<VARIABLE-DATA-PROTOTYPE" / "<SYMBOL-PROPS", and the '>' that must close an end tag
namespace ValreRex.Xml.Dialects.F2564 { internal static unsafe class D_v4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal void SkipWsAndComments() => s.SkipWhitespaceAndComments();
      internal void EnsureReadBytesRemain(uint n) => s.EnsureChars((int)n);
      internal bool CheckReadBytesAvailable(uint o) => s.IsTagEnd(o);
      internal void ReadEndOfStartTagError() => s.ReadEndTagClose();
} } }

namespace ValreRex.Xml.Dialects.F2563 { internal static unsafe class D_v4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal void SkipWsAndComments() => s.SkipWhitespaceAndComments();
      internal void EnsureReadBytesRemain(uint n) => s.EnsureChars((int)n);
      internal bool CheckReadBytesAvailable(uint o) => s.IsTagEnd(o);
      internal void ReadEndOfStartTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE.cs: the char buffer as bytes (it reads asSourceTag[Index << 1],
// the low byte of the char at Index, as its sSourceTag + Index * 2 reads) and the ASCII letters it compares them with
namespace ValreRex.Xml.Dialects.F984
{
    internal static unsafe class D_v4 { extension(global::Native.XmlStreamScanner s) {
      internal byte* asSourceTag => (byte*)s.CharBuffer;
    } }

    internal static class AsciiLetter
    {
        internal const byte LessThan = (byte)'<', GreaterThan = (byte)'>', Stroke = (byte)'/';
        internal const byte A = (byte)'A', E = (byte)'E', L = (byte)'L', N = (byte)'N', S = (byte)'S';
    }
}
