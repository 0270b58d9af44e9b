// More writer names and argument forms the generated classes use (see WriterAliases.g.cs): the runtime writer has
// these names only with other argument types, so the calls reach these forms; each forwards by role.
#pragma warning disable
namespace ValreRex.Xml.Helper.WriterAliases {
internal static class XmlStreamWriterAliasesExtra {
 internal static XmlStreamWriter EnsureCapacity(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Length(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter IncrementLength(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter Grow(this XmlStreamWriter w, int a0) { w.EnsureCapacity((uint)a0); return w; }  // ENSURE
 internal static XmlStreamWriter BufferSize(this XmlStreamWriter w, uint a0) { w.EnsureCapacity(a0); return w; }  // ENSURE
 internal static XmlStreamWriter w(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter w(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter w(this XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter w(this XmlStreamWriter w, int a0) { w.Append(a0); return w; }  // RAW (a number)
 internal static XmlStreamWriter p(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter p(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter p(this XmlStreamWriter w, string a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter p(this XmlStreamWriter w, char a0, string a1, char a2, char a3, char a4) { w.Append(a0); w.Append(a1); w.Append(a2); w.Append(a3); w.Append(a4); return w; }  // RAW
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, byte a0) { w.Append((char)a0); return w; }  // RAW
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter WriteBytes(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write(this XmlStreamWriter w, char a0, string a1) { w.Append(a0); w.Append(a1); return w; }  // RAW
 internal static XmlStreamWriter Write(this XmlStreamWriter w, string a0, string a1, char a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Write(this XmlStreamWriter w, string a0, string a1, string a2) { w.Append(a0); w.Append(a1); w.Append(a2); return w; }  // RAW
 internal static XmlStreamWriter Write(this XmlStreamWriter w, string a0, int a1) { w.Append(a0); return w; }  // RAW (a1: the length of a0)
 internal static XmlStreamWriter Write(this XmlStreamWriter w, string a0, bool a1) { w.WriteEscaped(a0); return w; }  // ESC (the attribute values S and T)
 internal static XmlStreamWriter Write(this XmlStreamWriter w, char[] a0) { w.Append(a0); return w; }  // RAW
 internal static XmlStreamWriter Write(this XmlStreamWriter w, ushort a0, ushort a1) { w.Append((char)a0); w.Append((char)a1); return w; }  // RAW (character codes)
 internal static XmlStreamWriter Write(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC (mixed text)
 internal static XmlStreamWriter Append(this XmlStreamWriter w, XString a0) { w.WriteEscaped(a0); return w; }  // ESC (mixed text)
 internal static XmlStreamWriter WriteLine(this XmlStreamWriter w, char a0) { w.WriteLine(a0.ToString()); return w; }  // RAW + NL
 internal static XmlStreamWriter strEscape(this XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }  // ESC
 internal static XmlStreamWriter WriteLiteral<T>(this XmlStreamWriter w, params char[] a0) { w.Append(a0); return w; }  // RAW (called as WriteLiteral<char>; T only names the argument type)
 internal static XmlStreamWriter Append<T>(this XmlStreamWriter w, char a0) { w.Append(a0); return w; }  // RAW (called as Append<char>; T only names the argument type)
 internal static XmlStreamWriter Append<T>(this XmlStreamWriter w, string a0) { w.Append(a0); return w; }  // RAW (called as Append<string>)
}}
