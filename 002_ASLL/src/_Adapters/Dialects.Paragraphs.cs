// Scanner dialect members of the paragraph/text files (L-PARAGRAPH, TT, SUB, SUP, L-VERBATIM, L-OVERVIEW-PARAGRAPH,
// SL-PARAGRAPH, SL-OVERVIEW-PARAGRAPH, SINGLE-LANGUAGE-LONG-NAME, MULTI-LANGUAGE-PARAGRAPH, XDOC, INDENT-SAMPLE, URL)
// that their blocks in Dialects.g.cs lack: each maps the file's own name onto the role it plays in Native.XmlStreamScanner.

// 002_ASLL/src/ValreRex.ASLL/L-PARAGRAPH.cs
namespace ValreRex.Xml.Dialects.File_L_PARAGRAPH { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal void EnsureReserve(long n) => s.EnsureChars((int)n);
      /// <summary>The n UTF-16 chars at the read position + o, the first one in the lowest 16 bits.</summary>
      internal ulong PeekULong(long o, long n)
      {
          ushort* p = s.CharBuffer + s.ReadPosition + o;
          ulong v = 0;
          for (long i = n - 1; i >= 0; i--)
              v = (v << 16) | p[i];
          return v;
      }
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __s { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/SUBSCRIPT.cs
namespace ValreRex.Xml.Dialects.File_SUBSCRIPT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Xmlx { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPSCRIPT.cs
namespace ValreRex.Xml.Dialects.File_SUPSCRIPT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Xmlx { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TT.cs
namespace ValreRex.Xml.Dialects.File_TT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Xmlx { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/L_VERBATIM.cs
namespace ValreRex.Xml.Dialects.File_L_VERBATIM { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool MatchEndTag() => s.SkipAttributesUntilTagEnd();
      internal global::ValreRex.Xml.Helper.XString ScanText() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string value { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/L_OVERVIEW_PARAGRAPH.cs
namespace ValreRex.Xml.Dialects.File_L_OVERVIEW_PARAGRAPH { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/SL_PARAGRAPH.cs
namespace ValreRex.Xml.Dialects.File_SL_PARAGRAPH { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/SL_OVERVIEW_PARAGRAPH.cs
namespace ValreRex.Xml.Dialects.File_SL_OVERVIEW_PARAGRAPH { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ReadXString() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_Value { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/SINGLE_LANGUAGE_LONG_NAME.cs
namespace ValreRex.Xml.Dialects.File_SINGLE_LANGUAGE_LONG_NAME { internal static unsafe partial class DialectSupplement {
  extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
  }
} }

// 002_ASLL/src/ValreRex.ASLL/MULTI_LANGUAGE_PARAGRAPH.cs
namespace ValreRex.Xml.Dialects.File_MULTI_LANGUAGE_PARAGRAPH { internal static partial class DialectSupplement { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      /// <summary>Whether values are checked against their patterns when set.</summary>
      internal static bool CheckPattern => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// 002_ASLL/src/ValreRex.ASLL/XDOC.cs
namespace ValreRex.Xml.Dialects.File_XDOC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportCurrentAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/INDENT_SAMPLE.cs
namespace ValreRex.Xml.Dialects.File_INDENT_SAMPLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetAttributeShortList(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownChild() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/URL.cs
namespace ValreRex.Xml.Dialects.File_URL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }
