// Small helpers that element classes name and no file holds: character constants, the escaping of attribute
// values, 16/32/64-bit reads from the scan buffer, the attribute classes of the data-only classes, preconditions.
// Calls that stand where the licence guard stands (first statement of a public ToXml/FromXml) lead to it.
using System;
using System.Diagnostics;

namespace ValreRex.MDXLL
{
    internal static class CharLiterals
    {
        internal const char CR = '\r', LF = '\n', DoubleQ = '"', Greater = '>', Less = '<';
    }
    internal static class XmlCharValues
    {
        internal const string CRLF = "\r\n", LESS_THAN_SIGN_SOLIDUS_CHARACTERS = "</";
    }
    internal static class Contract
    {
        internal static void Pre(bool condition, string text = null)
        {
            if (!condition) throw new ArgumentException("Precondition failed: " + text);
        }
        internal static void Scope(string name, Func<bool> condition, string context, string text)
        {
            if (!condition()) throw new InvalidOperationException("Contract violated: " + text);
        }
        internal static string Unull(this string value, string replacement) => value ?? replacement;
    }
    internal static class TRACELOGGER { internal static void TraceFunction(int level) => RuntimeGuard.Check(); }
    internal static class Database { internal static bool Hint = true; }
    internal static class Hint { internal static void ComputeHints(object encoding) => RuntimeGuard.Check(); }
    internal static class HeapUtilization
    {
        internal static int StartDetector() { RuntimeGuard.Check(); return 0; }
        internal static void StopDetector(int guard) { }
    }
    internal static class XmlMemory
    {
        internal static IDisposable Detector() { RuntimeGuard.Check(); return null; }
    }
    internal static class __XmlHelper { internal static bool GlobalInit(bool dump) { RuntimeGuard.Check(); return dump; } }
    internal static class TEXT { internal const string TEXT_26 = "collection value is not the first"; }
}

namespace valrerex
{
    internal static class CodeGenerationKeyFix
    {
        static CodeGenerationKeyFix() { global::ValreRex.MDXLL.RuntimeGuard.Check(); }
    }
}

namespace ValreRex.Xml.Helper
{
    internal static class Default { internal const char CR = '\r', LF = '\n'; }

    internal static class XmlHelper
    {
        internal const string EncodingName = "Utf8";
        internal static readonly bool IsUtf16LittleEndian = BitConverter.IsLittleEndian;
        internal const string LineFeed = "\r\n";
        internal static void UseXmlHelper() => global::ValreRex.MDXLL.RuntimeGuard.Check();
        internal static bool GlobalInit() { global::ValreRex.MDXLL.RuntimeGuard.Check(); return true; }

        /// <summary>Escapes a value for an attribute or text: &amp; &lt; &gt; &quot;.</summary>
        internal static string EncodeAsXmlValue(string value) => value == null ? null : value
            .Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
    }

    /// <summary>Reads little-endian 16/32/64-bit words from the scan buffer at a byte offset.</summary>
    internal static unsafe class BitConverter
    {
        internal static bool IsLittleEndian => System.BitConverter.IsLittleEndian;
        internal static ushort ToUInt16(char* buffer, int byteOffset) => *(ushort*)((byte*)buffer + byteOffset);
        internal static uint ToUInt32(char* buffer, int byteOffset) => *(uint*)((byte*)buffer + byteOffset);
        internal static ulong ToUInt64(char* buffer, int byteOffset) => *(ulong*)((byte*)buffer + byteOffset);
        internal static ushort ToUInt16(byte* buffer, int byteOffset) => *(ushort*)(buffer + byteOffset);
        internal static uint ToUInt32(byte* buffer, int byteOffset) => *(uint*)(buffer + byteOffset);
        internal static ulong ToUInt64(byte* buffer, int byteOffset) => *(ulong*)(buffer + byteOffset);
    }

    internal enum XmlAttributeType { Optional, Required }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    internal sealed class XmlAttribute : Attribute
    {
        internal readonly string Name;
        internal readonly XmlAttributeType Type;
        public XmlAttribute(string name, XmlAttributeType type) { Name = name; Type = type; }
    }
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class XmlClass : Attribute { }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    internal sealed class XmlValue : Attribute { }
}

namespace ValreRex.MDXLL
{
    internal static class WriterStatics
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter)
        {
            internal static bool AllocationBarrier => false;
            internal static string MSDOS_NEW_LINE => "\r\n";
        }
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal unsafe uint Length => (uint)(w.WritePos - w.BufferStart);
            internal bool DelayedNewLineRequested => false;
            internal string EncodingName => w.TextEncoding.ToString();
            internal int m_iLineIndent => 0;
            internal global::ValreRex.Xml.Helper.Encoding Encoding => w.TextEncoding;
            /// <summary>Chars reserved per char of a value (worst case of escaping).</summary>
            internal int shL => 8;
            internal uint m_nSlack => 0;
            internal unsafe uint GetSize() => (uint)(w.WritePos - w.BufferStart);
            internal unsafe uint GetLength() => (uint)(w.WritePos - w.BufferStart);
        }
        internal static void ThrowIfNull<T>(this T value, string name) where T : class
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }
}

namespace ValreRex
{
    internal static unsafe class ScannerMatch
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>True if the chars at the read position are the given text (EnsureChars before).</summary>
            internal bool MatchesAt(string text)
            {
                for (int i = 0; i < text.Length; i++)
                {
                    if (s.CharBuffer[s.ReadPosition + i] != text[i]) return false;
                }
                return true;
            }
        }
    }
}

namespace ValreRex.MDXLL
{
    /// <summary>The scan buffer as a target of <c>fixed (char* p = ...)</c>.</summary>
    internal readonly unsafe struct PinnableChars
    {
        readonly char* _chars;
        internal PinnableChars(char* chars) { _chars = chars; }
        public ref char GetPinnableReference() => ref *_chars;
    }

    internal static class WriterViews
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            /// <summary>The writer under the name of its text builder.</summary>
            internal global::ValreRex.Xml.Helper.XmlStreamWriter Sb => w;
        }
        internal static void Write(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a, string b, string c)
        {
            w.Write(a);
            w.Write(b);
            w.Write(c);
        }
        internal static global::ValreRex.Xml.Helper.XmlStreamWriter AppendXMLEncoded(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string value)
        {
            w.WriteEscaped(value);
            return w;
        }
    }
}

namespace ValreRex.MDXLL
{
    internal static class ScanExceptionNames
    {
        extension(global::ValreRex.Xml.Helper.XmlScanException x)
        {
            internal global::ValreRex.Xml.Helper.Error Errorcode => x.ErrorCode;
            /// <summary>The exception keeps the failing element only in its message.</summary>
            internal string ElementPath => x.Message;
            internal uint Position => x.LineNumber;
        }
    }
}

namespace ValreRex.MDXLL
{
    /// <summary>The scan buffer read as 32-bit words at a char index.</summary>
    internal readonly unsafe struct CharWords32
    {
        readonly char* _chars;
        internal CharWords32(char* chars) { _chars = chars; }
        internal uint this[uint index] => *(uint*)(_chars + index);
    }

    /// <summary>The scan buffer read as 64-bit words at a char index.</summary>
    internal readonly unsafe struct CharWords64
    {
        readonly char* _chars;
        internal CharWords64(char* chars) { _chars = chars; }
        internal ulong this[uint index] => *(ulong*)(_chars + index);
    }
}
