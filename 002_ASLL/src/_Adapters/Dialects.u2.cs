// Helper u2: dialect members that single files of slice u2 use under their own names.

// 002_ASLL/src/Project/DTD/DTD_ASLL/DISPLAY-FORMAT-STRING.cs: after stepping over a start tag's '>' the file moves on the
// mark up to which line breaks were counted; the scanner counts line breaks itself as it skips them, so the mark has
// nothing left to do (a '>' is no line break).
namespace ValreRex.Xml.Dialects.F3428 { internal static unsafe class D_u2 { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => s.ReadPosition; set { } }
} } }

// 002_ASLL/src/Lorromex-SWC-InterfacesIX_ASLL/ASLL/ARRefBase.cs: XmlStreamWriter.XmlEncoder(w, s) writes s escaped
namespace ValreRex.Xml.Dialects.F3205 { internal static class W_u2 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static void XmlEncoder(global::ValreRex.Xml.Helper.XmlStreamWriter w, string s) => w.WriteEscaped(s);
} } }

// 002_ASLL/src/DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.cs: the text that stands before the next choice
// item (null when an element follows), put in front of a text item; the switch of the pattern checks at set
namespace ValreRex.Xml.Dialects.F2694 { internal static unsafe class D_u2 {
    extension(global::Native.XmlStreamScanner s) {
      internal string ScanModelPrefix() => s.ReadOptionalText();
    }
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool PatternChecking => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
} }

// 002_ASLL/src/Autosar-4.5.0/06_SystemTemplate/Sysc.cs: the switch of the pattern checks at set; the text of a mixed text item
// under the name m_s; the XML names of BINDING-TIME under ValreRex.Xml.Helper.Enums (only this file names that class)
namespace ValreRex.Xml.Dialects.F2277 { internal static class D_u2 {
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
    extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_s { get => x.Text; set => x.Text = value; }
    }
} }
namespace ValreRex.Xml.Helper
{
    internal static partial class Enums
    {
        internal static readonly string[] eBINDING_TIME_ENUM__SIMPLE = global::ValreRex.ASLL.EnumTables.BINDING_TIME_ENUM__SIMPLE_Items;
    }
}

// 002_ASLL/src/ValreRex/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.cs:
// TextUtl.StrCmp(chars, at, codes...) says the chars from index at are the given character codes.
namespace ValreRex.Xml.Dialects.F4530
{
    internal static unsafe class TextUtl
    {
        internal static bool StrCmp(char* chars, uint at, params int[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
                if (chars[at + i] != codes[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/p/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF.cs: buffer chars at the read
// position compared with UTF-16 constants (first char in the low bits): w one char, C() two, Cl(o) four from offset o
namespace ValreRex.Xml.Dialects.F5392 { internal static unsafe class D_u2 { extension(global::Native.XmlStreamScanner s) {
      internal char w => (char)s.CharBuffer[s.ReadPosition];
      internal uint C() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal long Cl() => *(long*)(s.CharBuffer + s.ReadPosition);
      internal long Cl(long o) => *(long*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/DALDELIO.NET/ValreRex/ASLL/Classes.cs: xconst.Length(text), the room an attribute value takes at most
// once escaped (8 chars each, as the other writers reckon it; none when absent)
namespace ValreRex.Xml.Dialects.F2607
{
    internal static class xconst
    {
        internal static int Length(string s) => s == null ? 0 : s.Length * 8;
    }
}

// 002_ASLL/src/ValreRex/source/SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING.cs: closes the start tag after its attributes
namespace ValreRex.Xml.Dialects.F4563 { internal static class W_u2 {
    internal static global::ValreRex.Xml.Helper.XmlStreamWriter XmlwriteTagOpenClose(this global::ValreRex.Xml.Helper.XmlStreamWriter w) { w.Write('>'); return w; }
} }
