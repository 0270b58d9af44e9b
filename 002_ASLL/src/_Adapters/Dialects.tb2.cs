// Scanner dialect members of the files of slice tb2 (added to the blocks of Dialects.g.cs; same namespaces).

// 002_ASLL/src/ASLL.22.cs (obfuscated names on the 013 scanner; the file had no dialect block)
namespace ValreRex.Xml.Dialects.Ftb2_ASLL22 { internal static unsafe class D_tb2 { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal ushort* __nc02178d24f5ed778c06f45b1 => s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal int __n94e3eb4631c0de35e1c1c7c6(string[] a) => s.ReadAttributeEnumIndex(a);
} } }

// 002_ASLL/src/ASLL/INIT_EVENTDISABLED_MODE_IREFS.ASLL.xml.cs, INIT_EVENTACTIVATION_REASON_REPRESENTATION_REF.ASLL.xml.cs:
// their read methods take no scanner: ScanTools holds the scanner of the running read (per thread) and names its parts.
namespace ValreRex.Xml.Dialects.Ftb2_ScanTools
{
    internal static unsafe class ScanTools
    {
        [global::System.ThreadStatic] internal static global::Native.XmlStreamScanner Scanner;

        /// <summary>reads sXml (its root tag sTag) with a new scanner until the result is disposed.</summary>
        internal static global::System.IDisposable NewScanState(string sXml, string sTag) => new ScanState(new global::Native.XmlStreamScanner(sXml, sTag, false), true);
        /// <summary>reads on with the caller's scanner s until the result is disposed.</summary>
        internal static global::System.IDisposable UseScanner(global::Native.XmlStreamScanner s) => new ScanState(s, false);

        internal static ushort* Xml => Scanner.CharBuffer;
        internal static uint CurPos { get => Scanner.ReadPosition; set => Scanner.ReadPosition = value; }
        internal static string[] TagStack => Scanner.TagStack;
        internal static int TagStackPos => Scanner.TagDepth;
        internal static string CurTag { get => Scanner.LastAttributeName; set => Scanner.LastAttributeName = value; }
        internal static uint StateInfo => Scanner.LineNumber;
        internal static void TagStackPos_GotoNext() => Scanner.TagDepth++;
        internal static void TagStackPos_GotoPrev() => Scanner.TagDepth--;
        internal static void PerfHit_NextWhile() => Scanner.SkipWhitespaceAndComments();
        internal static void PrepareScan(int nChars) { Scanner.SkipWhitespaceAndComments(); Scanner.EnsureChars(nChars); }
        internal static bool CheckBufferSize(uint nOffset) => Scanner.IsTagEnd(nOffset);
        internal static bool GT() => Scanner.ReadTagClose();
        internal static bool Scan_Gt_or_Slash_Gt() => Scanner.ReadTagClose();
        internal static void ScanTagConforming(string sTag) => Scanner.ThrowEndTagMismatch(sTag);
        internal static void Scan_Gt_Or_Context_StateInfo() => Scanner.ReadEndTagClose();
        internal static void ScanElemError() => Scanner.ExpectEqualSign();
        internal static string ScanStringDQ() => Scanner.ReadAttributeString();
        internal static int ScanEnumTokenNoAssign(string[] aLabels) => Scanner.ReadAttributeEnumIndex(aLabels);
        internal static string ScanStartTagValueBeforeElems() => Scanner.ReadOptionalText();
        internal static string ScanValueAfterElemsTilEndTag() => Scanner.ReadString();

        sealed class ScanState : global::System.IDisposable
        {
            readonly global::Native.XmlStreamScanner _Previous = Scanner;
            readonly global::Native.XmlStreamScanner _Own;

            internal ScanState(global::Native.XmlStreamScanner s, bool bOwn)
            {
                Scanner = s;
                _Own = bOwn ? s : null;
            }

            public void Dispose()
            {
                Scanner = _Previous;
                _Own?.Dispose();
            }
        }
    }

    internal static class D_tb2
    {
        extension(string sName)
        {
            /// <summary>the licence guard at the start of ToXml / FromXml.</summary>
            internal void PerfHit() => global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        }
    }
}

// 002_ASLL/src/ASLL/asrc_inc/TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF.cs
namespace ValreRex.Xml.Dialects.F1824 { internal static unsafe class D_tb2 { extension(global::Native.XmlStreamScanner s) {
      internal string SAuto() => s.ReadAttributeString();
      internal string CDATA() => s.ReadOptionalText();
} } }

// 002_ASLL/src/SourceCode/ValreRex.ASLL/BSW_MODULE_TIMING.cs: the character codes its writer names
namespace ValreRex.Xml.Dialects.F3662
{
    internal static class ASCII
    {
        internal static class Chars
        {
            internal const char LT = '<', GT = '>', DQUOTE = '"', SLASH = '/';
        }
        internal static class Helpers
        {
            internal const char CR = '\r', LF = '\n';
        }
    }
}

// 002_ASLL/src/ASLL/BSW-SCHEDULABLE-ENTITY.cs: s.m_iRemLen = n makes n chars ready before each compare group; the
// compares name no text, they test the text at the read position against the name the file has just set: the
// attribute name in m_stCur ("NAME="), the start tag "<TAG" or end tag "</TAG" of the tag on top of m_aTags,
// '>' (Short1) or "/>" (Short2). A compare group may split the text into windows: each window tests the whole text.
namespace ValreRex.Xml.Dialects.F743
{
    internal static unsafe class D_tb2
    {
        [global::System.ThreadStatic] static global::Native.XmlStreamScanner _Current;
        [global::System.ThreadStatic] static uint _StartLine;

        static bool TextAt(char* pBuf, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pBuf[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        static bool StartTagAt(char* pBuf, uint nAt) => pBuf[nAt] == '<' && TextAt(pBuf + nAt + 1, _Current.TagStack[_Current.TagDepth]);

        extension(global::Native.XmlStreamScanner s)
        {
            internal int m_iRemLen { get => (int)(s.FilledLength - s.ReadPosition); set { _Current = s; s.EnsureChars(value); } }
            internal uint m_iSline { get => _StartLine; set => _StartLine = value; }
            internal bool UnsafeCompareShortN1_4(char* pBuf, uint nAt) => pBuf[nAt] == '<' && pBuf[nAt + 1] == '/' && TextAt(pBuf + nAt + 2, s.TagStack[s.TagDepth]);
        }

        extension(global::Native.XmlStreamScanner)
        {
            internal static bool UnsafeCompareShort1(char* pBuf, uint nAt) => pBuf[nAt] == '>';
            internal static bool UnsafeCompareShort2(char* pBuf, uint nAt) => pBuf[nAt] == '/' && pBuf[nAt + 1] == '>';
            internal static bool UnsafeCompareShortN2(char* pBuf, uint nAt, int nLen) => TextAt(pBuf + nAt, _Current.LastAttributeName) && pBuf[nAt + (uint)_Current.LastAttributeName.Length] == '=';
            internal static bool UnsafeCompareShortN1_2(char* pBuf, uint nAt, int nLen) => StartTagAt(pBuf, nAt);
            internal static bool UnsafeCompareLongN1(char* pBuf, uint nAt) => StartTagAt(pBuf, _Current.ReadPosition);
            internal static bool UnsafeCompareLongN2(char* pBuf, uint nAt, int nLen) => StartTagAt(pBuf, _Current.ReadPosition);
        }
    }
}

// 002_ASLL/src/sybevel_cs/ASLL/PHM_SUPERVISED_ENTITY_INTERFACE.cs: s.CurrentVXml is the text at the read position,
// compared with a start tag "<TAG" (XmlTag.lt_TAG) or an end tag "</TAG" (XmlTag.TAG_end); VXlError throws with the
// line; DTrace.Assert(CTX_ID == CTX_ID_Calc) opens ToXml / FromXml: the licence guard works out CTX_ID_Calc.
namespace ValreRex.Xml.Dialects.F5615
{
    internal readonly unsafe struct VXmlText
    {
        readonly ushort* _Text;

        internal VXmlText(ushort* pText) { _Text = pText; }

        public static bool operator ==(VXmlText a, string sTag)
        {
            for (int i = 0; i < sTag.Length; i++)
            {
                if (a._Text[i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }

        public static bool operator !=(VXmlText a, string sTag) => !(a == sTag);
        public override bool Equals(object o) => o is string sTag && this == sTag;
        public override int GetHashCode() => (int)(long)_Text;
    }

    internal static class XmlTag
    {
        internal const string ADMIN_DATA_end = "</ADMIN-DATA";
        internal const string ANNOTATIONS_end = "</ANNOTATIONS";
        internal const string BLUEPRINT_POLICYS_end = "</BLUEPRINT-POLICYS";
        internal const string CATEGORY_end = "</CATEGORY";
        internal const string CHECKPOINTS_end = "</CHECKPOINTS";
        internal const string DESC_end = "</DESC";
        internal const string INTRODUCTION_end = "</INTRODUCTION";
        internal const string IS_SERVICE_end = "</IS-SERVICE";
        internal const string LONG_NAME_end = "</LONG-NAME";
        internal const string NAMESPACES_end = "</NAMESPACES";
        internal const string SERVICE_KIND_end = "</SERVICE-KIND";
        internal const string SHORT_NAME_FRAGMENTS_end = "</SHORT-NAME-FRAGMENTS";
        internal const string SHORT_NAME_PATTERN_end = "</SHORT-NAME-PATTERN";
        internal const string SHORT_NAME_end = "</SHORT-NAME";
        internal const string VARIATION_POINT_end = "</VARIATION-POINT";
        internal const string lt_ADMIN_DATA = "<ADMIN-DATA";
        internal const string lt_ANNOTATIONS = "<ANNOTATIONS";
        internal const string lt_BLUEPRINT_POLICYS = "<BLUEPRINT-POLICYS";
        internal const string lt_CATEGORY = "<CATEGORY";
        internal const string lt_CHECKPOINTS = "<CHECKPOINTS";
        internal const string lt_DESC = "<DESC";
        internal const string lt_INTRODUCTION = "<INTRODUCTION";
        internal const string lt_IS_SERVICE = "<IS-SERVICE";
        internal const string lt_LONG_NAME = "<LONG-NAME";
        internal const string lt_NAMESPACES = "<NAMESPACES";
        internal const string lt_SERVICE_KIND = "<SERVICE-KIND";
        internal const string lt_SHORT_NAME = "<SHORT-NAME";
        internal const string lt_SHORT_NAME_FRAGMENTS = "<SHORT-NAME-FRAGMENTS";
        internal const string lt_SHORT_NAME_PATTERN = "<SHORT-NAME-PATTERN";
        internal const string lt_VARIATION_POINT = "<VARIATION-POINT";
    }

    internal static class DTrace
    {
        internal const int CTX_ID = 1;
        internal static int CTX_ID_Calc { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return CTX_ID; } }

        internal static void Assert(bool bCondition)
        {
            if (!bCondition)
            {
                throw new global::System.InvalidOperationException("DTrace.Assert");
            }
        }
    }

    internal static unsafe class D_tb2
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal VXmlText CurrentVXml => new VXmlText(s.CharBuffer + s.ReadPosition);
            internal void VXlError(global::ValreRex.Xml.Helper.Error eError, string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(eError, sTag, s.LineNumber);
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/CONTAINER_I_PDU.cs writes its children as ToXml(sbXml, "TAG"): each with its own type,
// so with no xsi:type (the type name the writers compare with is the class name spelled with '-').
namespace ValreRex.Xml.Dialects.F4028 { internal static class D_tb2 { extension(global::ValreRex.ASLL.ABSTRACT_OBJECTBase o) {
      internal void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) => o.ToXml(sbXml, sTag, o.GetType().Name.Replace('_', '-'));
} } }

// 002_ASLL/src/__R9.49.0-N103_A_Asll2_Model.1/Asll/CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Ftb2_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE { internal static unsafe class D_tb2 { extension(global::Native.XmlStreamScanner s) {
      internal uint _p_ScanLength { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_nXmlDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ascElements => s.TagStack;
      internal string EscapeContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Position => s.LineNumber;
      internal void RepairPos(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
      internal void RepairList() => s.SkipWhitespaceAndComments();
      internal void SkipElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.50.cs: s.M(...) tests the text at the read position (the position stays; Step / XS_ pass it):
// Xuu._LT ... opens the start tag "<TAG", Xuu.LT ... the end tag "</TAG" of the tag on top of s_aStackElements (each
// followed by the tag end), any other piece the attribute named in s_sPropertyName ("NAME="); the leading count and
// the letter pieces spell the same name. DbugCallTracker.Enter opens ToXml / FromXml: the licence guard.
namespace ValreRex.Xml.Dialects.F363
{
    internal enum Xuu { _LT, LT, GT, A, C, D, E, F, G, H, I, L, M, N, O, R, S, T, U, V, Y, _M, __D, __N, __P, __R, __S, S_, T_, U_U_I_D }

    internal static class DbugCallTracker
    {
        internal readonly struct Scope : global::System.IDisposable
        {
            public void Dispose() { }
        }

        internal static Scope Enter(string sXml = null)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return default;
        }
    }

    internal static unsafe class D_tb2
    {
        static bool TextAt(global::Native.XmlStreamScanner s, string sText, uint nAt)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.CharBuffer[s.ReadPosition + nAt + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal char c => (char)s.CharBuffer[s.ReadPosition];
            internal char cNext => (char)s.CharBuffer[s.ReadPosition + 1];
            internal void XS_() => s.ReadPosition += (uint)s.LastAttributeName.Length + 1;
            internal bool M(int nCount, params Xuu[] aPieces) => s.M(aPieces);

            internal bool M(params Xuu[] aPieces)
            {
                if (aPieces[0] == Xuu._LT || aPieces[0] == Xuu.LT)
                {
                    string sTag = (aPieces[0] == Xuu._LT ? "<" : "</") + s.TagStack[s.TagDepth];
                    s.EnsureChars(sTag.Length + 1);
                    return TextAt(s, sTag, 0) && s.IsTagEnd((uint)sTag.Length);
                }
                string sName = s.LastAttributeName;
                s.EnsureChars(sName.Length + 1);
                return TextAt(s, sName, 0) && s.CharBuffer[s.ReadPosition + (uint)sName.Length] == '=';
            }
        }
    }
}

// 002_ASLL/src/ASLL/CommunicationConnectorRefConditional.cs reads the buffer through ScanBuffer (ASLL/ScanBuffer.cs,
// written for a scanner type that no file holds): the same reads at the read position of the 013 scanner. When
// ValreRex.ASLL.ScanBuffer is built, it answers first.
namespace ValreRex.Xml.Dialects.F887
{
    internal static unsafe class ScanBuffer
    {
        internal static ushort CharAt(global::Native.XmlStreamScanner scanr, uint offset) => scanr.CharBuffer[scanr.ReadPosition + offset];
        internal static uint UInt32At(global::Native.XmlStreamScanner scanr, uint offset) => *(uint*)(scanr.CharBuffer + scanr.ReadPosition + offset);
        internal static long Int64At(global::Native.XmlStreamScanner scanr, uint offset) => *(long*)(scanr.CharBuffer + scanr.ReadPosition + offset);
    }
}
