// Scanner members of the list files' dialects that Dialects.g.cs does not map, each onto Native.XmlStreamScanner's own
// members (positions and offsets count UTF-16 chars, as everywhere in that scanner).

// 002_ASLL/src/ValreRex.ASLL/LABELED-LIST.cs
namespace ValreRex.Xml.Dialects.File_LABELED_LIST
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal bool Is2BytesAt(long o, string t) => s.CharBuffer[s.ReadPosition + o] == t[0] && s.CharBuffer[s.ReadPosition + o + 1] == t[1];
            internal bool IsByteAt(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
            internal void Move2Bytes(long n) => s.ReadPosition += (uint)n;
            internal void MoveBytes(long n) => s.ReadPosition += (uint)n;
            internal void MoveByte() => s.ReadPosition++;
            internal void ThrowMissingEndElement(string sTag) => s.ThrowEndTagMismatch(sTag);
            internal void ScanComplete() => s.ReadEndTagClose();
        }

        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool XmlCheck => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/LABELED_ITEM.cs
namespace ValreRex.Xml.Dialects.File_LABELED_ITEM
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanAttribute() => s.ExpectEqualSign();
        }

        extension(global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
        {
            internal static global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out b);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/TRACEABLE_TEXT.cs
namespace ValreRex.Xml.Dialects.File_TRACEABLE_TEXT
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal int m__levelU { get => s.TagDepth; set => s.TagDepth = value; }
            internal string[] m__elementNames => s.TagStack;
            internal bool VCheckElementExist(uint o) => s.IsTagEnd(o);
            internal void VMoveForwardAndThrow(string sTag) => s.ThrowEndTagMismatch(sTag);
            internal void VThrowTagNotClosed() => s.ReadEndTagClose();
            internal int VScanXsdNCName(string[] l) => s.ReadAttributeEnumIndex(l);
        }

        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }

        // read methods of children whose classes are not partial, under the names TRACEABLE-TEXT calls them by
        extension(global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
        {
            internal static global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out b);
        }
        extension(global::ValreRex.ASLL.CATEGORY_STRING)
        {
            internal static global::ValreRex.ASLL.CATEGORY_STRING ScanCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.CATEGORY_STRING.FromXml__0(s, out b);
        }
        extension(global::ValreRex.ASLL.TRACEABLE_TEXTSHORT_NAME_FRAGMENTS)
        {
            internal static global::ValreRex.ASLL.TRACEABLE_TEXTSHORT_NAME_FRAGMENTS ScanTRACEABLE_TEXTSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.TRACEABLE_TEXTSHORT_NAME_FRAGMENTS.ReadXml(s, out b);
        }
        extension(global::ValreRex.ASLL.TRACEABLE_TEXTTRACE_REFS)
        {
            internal static global::ValreRex.ASLL.TRACEABLE_TEXTTRACE_REFS ScanTRACEABLE_TEXTTRACE_REFS(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.TRACEABLE_TEXTTRACE_REFS.ReadXml(s, out b);
        }
    }
}

// read methods under the names TRACEABLE-TEXT calls them by, as members of the (partial) child classes
namespace ValreRex.ASLL
{
    public partial class MSR_QUERY_P_2
    {
        internal static MSR_QUERY_P_2 ScanMSR_QUERY_P_2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MULTI_LANGUAGE_PARAGRAPH
    {
        internal static MULTI_LANGUAGE_PARAGRAPH ScanMULTI_LANGUAGE_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MULTI_LANGUAGE_VERBATIM
    {
        internal static MULTI_LANGUAGE_VERBATIM ScanMULTI_LANGUAGE_VERBATIM(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class LIST
    {
        internal static LIST ScanLIST(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
    }
    public partial class DEF_LIST
    {
        internal static DEF_LIST ScanDEF_LIST(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
    }
    public partial class LABELED_LIST
    {
        internal static LABELED_LIST ScanLABELED_LIST(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ML_FORMULA
    {
        internal static ML_FORMULA ScanML_FORMULA(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ML_FIGURE
    {
        internal static ML_FIGURE ScanML_FIGURE(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class NOTE
    {
        internal static NOTE ScanNOTE(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
    }
    public partial class STRUCTURED_REQ
    {
        internal static STRUCTURED_REQ ScanSTRUCTURED_REQ(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
    }
}

// 002_ASLL/src/ValreRex.ASLL/STRUCTURED_REQ.cs
namespace ValreRex.Xml.Dialects.File_STRUCTURED_REQ
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void SkipEndTag() => s.ReadEndTagClose();
        }

        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool bUsePatternCheckOnSet => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }

        extension(global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
        {
            internal static global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out b);
        }
    }

    // a second class: the read method has the same name and parameters as the one above
    internal static unsafe class CategoryStringRead
    {
        extension(global::ValreRex.ASLL.CATEGORY_STRING)
        {
            internal static global::ValreRex.ASLL.CATEGORY_STRING FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.CATEGORY_STRING.FromXml__0(s, out b);
        }
    }
}

// the enum label tables STRUCTURED-REQ reads and writes its BREAK and KEEP-WITH-PREVIOUS attributes with (index = enum value)
namespace ValreRex.Xml.Helper
{
    internal static class XmlEnum
    {
        internal static readonly string[] ga_sCHAPTER_ENUM_BREAK__SIMPLE = { "BREAK", "NO-BREAK" };
        internal static readonly string[] ga_sKEEP_WITH_PREVIOUS_ENUM__SIMPLE = { "KEEP", "NO-KEEP" };
    }
}

// 002_ASLL/src/ValreRex.ASLL/STRUCTURED-REQTRACE-REFSTRACE-REF.cs
namespace ValreRex.Xml.Dialects.File_STRUCTURED_REQTRACE_REFSTRACE_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal string ScanContentXs() => s.ReadString();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/XFILESHORT_NAME_FRAGMENTS.cs: CChar/ChN are the chars at the read position and N chars after it,
// CBWChar4 the two chars at the read position as one 32-bit value
namespace ValreRex.Xml.Dialects.File_XFILESHORT_NAME_FRAGMENTS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal char CChar => (char)s.CharBuffer[s.ReadPosition];
            internal void PInc() => s.ReadPosition++;
            internal uint CBWChar4 => *(uint*)(s.CharBuffer + s.ReadPosition);
            internal char Ch1 => (char)s.CharBuffer[s.ReadPosition + 1];
            internal char Ch2 => (char)s.CharBuffer[s.ReadPosition + 2];
            internal char Ch3 => (char)s.CharBuffer[s.ReadPosition + 3];
            internal char Ch4 => (char)s.CharBuffer[s.ReadPosition + 4];
            internal char Ch5 => (char)s.CharBuffer[s.ReadPosition + 5];
            internal char Ch6 => (char)s.CharBuffer[s.ReadPosition + 6];
            internal char Ch7 => (char)s.CharBuffer[s.ReadPosition + 7];
            internal char Ch8 => (char)s.CharBuffer[s.ReadPosition + 8];
            internal char Ch9 => (char)s.CharBuffer[s.ReadPosition + 9];
            internal char Ch10 => (char)s.CharBuffer[s.ReadPosition + 10];
            internal char Ch11 => (char)s.CharBuffer[s.ReadPosition + 11];
            internal char Ch12 => (char)s.CharBuffer[s.ReadPosition + 12];
            internal char Ch13 => (char)s.CharBuffer[s.ReadPosition + 13];
            internal char Ch14 => (char)s.CharBuffer[s.ReadPosition + 14];
            internal char Ch15 => (char)s.CharBuffer[s.ReadPosition + 15];
            internal char Ch16 => (char)s.CharBuffer[s.ReadPosition + 16];
            internal char Ch17 => (char)s.CharBuffer[s.ReadPosition + 17];
            internal char Ch18 => (char)s.CharBuffer[s.ReadPosition + 18];
            internal char Ch19 => (char)s.CharBuffer[s.ReadPosition + 19];
            internal char Ch20 => (char)s.CharBuffer[s.ReadPosition + 20];
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/DEF_LIST.cs
namespace ValreRex.Xml.Dialects.File_DEF_LIST
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void SkipFuzzyEndTag() => s.ReadEndTagClose();
        }

        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool checkPatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/ML-FIGURE.cs
namespace ValreRex.Xml.Dialects.File_ML_FIGURE
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool DoCheckPatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/XFILE.cs
namespace ValreRex.Xml.Dialects.File_XFILE
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void UnexpectedChain() => s.ExpectEqualSign();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/LIST.cs
namespace ValreRex.Xml.Dialects.File_LIST
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void CountError() => s.ExpectEqualSign();
            internal void StackPop() => s.PopTag();
        }

        extension(global::ValreRex.Xml.Helper.XmlSettings)
        {
            internal static bool bCheckPattern_VIEW => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/MSR_QUERY_ARG.cs
namespace ValreRex.Xml.Dialects.File_MSR_QUERY_ARG
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void VulcanScanThrowsXmlException() => s.ExpectEqualSign();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SDGSDX_REF.cs
namespace ValreRex.Xml.Dialects.File_SDGSDX_REF
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void VulcanScanThrowsXmlException() => s.ExpectEqualSign();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/SDG_CAPTION.cs
namespace ValreRex.Xml.Dialects.File_SDG_CAPTION
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
        {
            internal static global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out b);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/GRAPHIC.cs
namespace ValreRex.Xml.Dialects.File_GRAPHIC
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanUnknownXmlAttribute() => s.ExpectEqualSign();
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/GRAPHICREVISION-LABELS.cs (a file without a generated dialect block)
namespace ValreRex.Xml.Dialects.P_lists_GRAPHICREVISION_LABELS
{
    internal static unsafe partial class DialectSupplement
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal uint pc { get => s.ReadPosition; set => s.ReadPosition = value; }
            internal ushort* _iBufferStart => s.CharBuffer;
            internal int ts { get => s.TagDepth; set => s.TagDepth = value; }
            internal string[] te => s.TagStack;
            internal void EnsureScan(long n) => s.EnsureChars((int)n);
            internal bool IsPresent_(long o) => s.IsTagEnd((uint)o);
            internal void FastScan_S() => s.SkipWhitespaceAndComments();
            internal void ExpectETag_(string sTag) => s.ThrowEndTagMismatch(sTag);
            internal void ETagRest_() => s.ReadEndTagClose();
            internal bool STag_rest_() => s.ReadTagClose();
        }
    }
}

// read methods under the names the list files call them by, as members of the (partial) child classes
namespace ValreRex.ASLL
{
    public partial class GRAPHICREVISION_LABELS
    {
        internal static GRAPHICREVISION_LABELS FromXml_GRAPHICREVISION_LABELS(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
}
