// Dialect members and per-file names of the files in slice u1 (branch `u1`). Each block serves the one file named
// above it; the guard spellings forward to the one licence guard, VToolbox.require.

// 002_ASLL/src/ASLL_new/CP_SOFTWARE_CLUSTER_REF_CONDITIONAL.cs: `if (this.bSetUpXml) this.SetUpXml();` opens ToXml: the licence guard
namespace ValreRex.Xml.Dialects.F2139 { internal static class D_u1 { extension(global::ValreRex.ASLL.ARObjectBase o) {
      internal bool bSetUpXml => true;
      internal void SetUpXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/ASLL/ARRefBase.cs (R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF): the char codes its writer writes
namespace ValreRex.Xml.Dialects.F514 { internal static class D_u1 {
      extension(global::ValreRex.ASLL.Constants) {
          internal static char CHR_CODE_CR => '\r';
          internal static char CHR_CODE_LF => '\n';
          internal static char CHR_CODE_LT => '<';
          internal static char CHR_CODE_GT => '>';
          internal static char CHR_CODE_QUOTE => '"';
      }
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteUnicodeChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char c) => w.Append(c);
} }

// 002_ASLL/src/Project/DTD/DTD_ASLL/DO-IP-ENTITY-ROLE-ENUM.cs: the column the reader is at (chars since the last line
// break); it follows the read position, so the reader's own `+= 1` at a consumed '>' leaves nothing to store
namespace ValreRex.Xml.Dialects.F3430 { internal static unsafe class D_u1 { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex
      {
          get { uint i = s.ReadPosition; while (i > 0 && s.CharBuffer[i - 1] != '\n') i--; return s.ReadPosition - i; }
          set { }
      }
} } }

// 002_ASLL/src/C_/ASLL/generated/fieldshortnamefragments.cs: the writer's char pairs and triples (Solver's chars)
namespace ValreRex.Xml.Dialects.F2473 { internal static class W_u1 {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter addStrChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char a0, char a1) { w.Append(a0); return w.Append(a1); }
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter addStrChar(this global::ValreRex.Xml.Helper.XmlStreamWriter w, char a0, char a1, char a2) { w.Append(a0); w.Append(a1); return w.Append(a2); }
} }

// 002_ASLL/src/ASLL/tmp/_XML4Toolbox_cs_/BLUEPRINT_POLICY_SINGLE.cs: the argument checks that open ToXml / FromXml (the
// place of the licence guard): the licence guard, then the check
namespace ValreRex.Xml.Dialects.F1956 { internal static class Debug2 {
      internal static void ThrowIfTrue(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (condition) throw new global::System.ArgumentException("argument check failed"); }
      internal static void ThrowIfFalse(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (!condition) throw new global::System.ArgumentException("argument check failed"); }
} }

// 002_ASLL/src/ASLL/ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.cs: InputLong[i] / InputUInt[i] read 4 / 2 chars at char
// index i as one value (first char in the low bits); Scan<char>() skips blanks and comments
namespace ValreRex.Xml.Dialects.F1470 {
  internal readonly unsafe struct Chars64 { readonly ushort* p; internal Chars64(ushort* p) { this.p = p; } internal ulong this[long i] => *(ulong*)(p + i); }
  internal readonly unsafe struct Chars32 { readonly ushort* p; internal Chars32(ushort* p) { this.p = p; } internal uint this[long i] => *(uint*)(p + i); }
  internal static unsafe class D_u1 { extension(global::Native.XmlStreamScanner s) {
      internal Chars32 InputUInt => new Chars32(s.CharBuffer);
      internal void Scan<T>() => s.SkipWhitespaceAndComments();
  } }
}

// 002_ASLL/src/mimeto-2.0.0/ASLL.cs: Kernel.SafetyCheck() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F5337 { internal static class D_u1 { extension(global::ValreRex.ASLL.Kernel) {
      internal static void SafetyCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs: oop.ExecClass(tag, n[, this]) opens ToXml / FromXml: the
// licence guard; the writer's recursion error
namespace ValreRex.Xml.Dialects.F152 {
  internal static class D_u1 { extension(global::ValreRex.Toolbox.DevTools.oop) {
      internal static void ExecClass(string sTag, int n, object o = null) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
  } }
  internal class XmlException : global::ValreRex.Xml.Helper.XmlScanException {
      internal XmlException(global::ValreRex.Xml.Helper.Error e, string s1, int nDepth) : base(e, s1, (uint)nDepth) { }
  }
}

// 002_ASLL/src/p/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS.cs: C(o) reads 2 chars at offset o from the
// read position as one value (first char in the low bits); Cns(a, n) compares the next n chars with a
namespace ValreRex.Xml.Dialects.F5393 { internal static unsafe class D_u1 { extension(global::Native.XmlStreamScanner s) {
      internal int C(long o = 0) => *(int*)(s.CharBuffer + s.ReadPosition + o);
      internal bool Cns(char[] a, long n) { for (long k = 0; k < n; k++) if (s.CharBuffer[s.ReadPosition + k] != a[k]) return false; return true; }
} } }

// 002_ASLL/src/XXX/PROVIDE-COM-SPEC.XmlSerializer.cs (NV-PROVIDE-COM-SPEC): the end of the start tag after its attributes
// (false at "/>"), the rest of an unknown attribute, the escaping attribute writer
namespace ValreRex.Xml.Dialects.F4759 {
  internal static unsafe class D_u1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndElement() => s.SkipAttributesUntilTagEnd();
      internal void ScanAttributeRest() => s.ExpectEqualSign();
  } }
  internal static class W_u1 {
      internal static void AppendXmlAttributeEncode(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) => w.WriteEscaped(a0);
  }
}

// 002_ASLL/src/XXX/VARIABLE-REF.XmlSerializer.cs (NV-PROVIDE-COM-SPECVARIABLE-REF): the rest of an unknown attribute, the
// escaping attribute writer
namespace ValreRex.Xml.Dialects.F4760 {
  internal static unsafe class D_u1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeRest() => s.ExpectEqualSign();
  } }
  internal static class W_u1 {
      internal static void AppendXmlAttributeEncode(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) => w.WriteEscaped(a0);
  }
}
