// Helper u6: dialect members that single files of slice u6 use under their own names.

// 002_ASLL/src/ASLL/src/SOMEIP_SERVICE_INTERFACE_DEPLOYMENT/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.cs:
// the parent tag handed to ToXml(sbXml, sTag, sParentTag), which does not use it; the writer keeps no tag levels
namespace ValreRex.Xml.Dialects.F1946 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal string GetLevelTag() => null;
} } }

// 002_ASLL/src/XmlHelper/ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs (as its sibling F4786)
namespace ValreRex.Xml.Dialects.F4787 { internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal bool Move2XmlValue() { s.SkipWhitespaceAndComments(); return true; }
} } }

// 002_ASLL/src/ASLL/SEC_OC_DEPLOYMENT.cs: the thread its ToXml / FromXml asserts they run on, the tool's main thread
// (the thread that first reaches them)
namespace ValreRex.Xml.Dialects.F1510
{
    internal static class Tool { internal static readonly int MainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId; }
}

// 002_ASLL/src/Melranex/ASLL/ETHERNET-COMMUNICATION-CONTROLLER.cs: nullTerImplode[0], the name of the attribute being read
// (the scanner's LastAttributeName, which its error reports name)
namespace ValreRex.Xml.Dialects.F3252
{
    internal sealed class AttributeNameSlot
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal AttributeNameSlot(global::Native.XmlStreamScanner s) { m_s = s; }
        internal string this[int i] { get => m_s.LastAttributeName; set => m_s.LastAttributeName = value; }
    }
    internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal AttributeNameSlot nullTerImplode => new AttributeNameSlot(s);
} } }

// 002_ASLL/src/ASLL/ASLL.11.cs: the text of an XString
namespace ValreRex.Xml.Dialects.F536 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/product/ASLL/ACDM/FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS.cs: the text of an XString
namespace ValreRex.Xml.Dialects.F5403 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string __n080c6bec36088345d741de4b { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/ValreRex/ASLL/FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.cs: its Error names (through its alias e): an attribute
// read twice, the mandatory DEST missing
namespace ValreRex.Xml.Dialects.F4398 { internal static class ErrorNames_u6 { extension(global::ValreRex.Xml.Helper.Error) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }

// 002_ASLL/src/XAR4.9.0/ASLL_49.0.0.cs: sbXml.m_nLen = n; sbXml.CheckBuffer(); the room the next write needs is set
// and made (setting it makes the room; CheckBuffer finds it made)
namespace ValreRex.Xml.Dialects.F4673 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal int m_nLen { set => w.EnsureCapacity((uint)value); }
      internal void CheckBuffer() { }
} } }

// 002_ASLL/src/valrerex.autoasll.ldl/.../Diag/DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF.cs (F5657) and
// DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.cs (F5658): the tag delimiters, the scanner's schema validation (it
// validates no schema: the files switch it off), and the licence guard at the start of ToXml / FromXml under the
// spelling XmlDebugHelper.WriteMethodEnter(out method): it forwards to VToolbox.require and answers the method entered.
namespace ValreRex.Xml.Dialects.F5657
{
    internal static class XmlDebugHelper
    {
        internal static void WriteMethodEnter(out System.Reflection.MethodBase method)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            method = new System.Diagnostics.StackFrame(1).GetMethod();
        }
    }
    internal static unsafe class D_u6
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char c_chTagClose => '>';
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal bool XmlSchemaValidation { get => false; set { } }
            internal void SkipSeparators() => s.SkipWhitespaceAndComments();
            internal bool ScanBeginChildTag(int level, bool b) => s.SkipAttributesUntilTagEnd();
        }
    }
}
namespace ValreRex.Xml.Dialects.F5658
{
    internal static class XmlDebugHelper
    {
        internal static void WriteMethodEnter(out System.Reflection.MethodBase method)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            method = new System.Diagnostics.StackFrame(1).GetMethod();
        }
    }
    internal static unsafe class D_u6
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char c_chTagClose => '>';
            internal static char c_chTagOpen => '<';
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal bool XmlSchemaValidation { get => false; set { } }
        }
    }
}

// 002_ASLL/src/JALRAVIO/ASLL/VALREREX/DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF.V.cs:
// s.__nSizeTest = n; s.__CheckScanPointerLimit(); (setting the size makes the room; the check finds it made), the
// schema error it throws for a missing mandatory attribute
namespace ValreRex.Xml.Dialects.F3133
{
    internal enum ScanError { MissingAttribute }

    internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanEndOrWhiteSpace() => s.SkipWhitespaceAndComments();
      internal int __nSizeTest { set => s.EnsureChars(value); }
      internal void __CheckScanPointerLimit() { }
      internal void __SchemaScanError(ScanError e, string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttributeInClass, sTag, s.LineNumber);
} }
}

// 002_ASLL/src/ValreRex/ValreRex.ASLL/ValreRex.ASLL.Designtime/ValreRex.ASLL/ValreRex.ASLL.LIN_COMMUNICATION_CONNECTOR.cs:
// XmlStreamWriter.Is(reader.iWindChar00, i, c): the char at index i of the scanner's char buffer is c
namespace ValreRex.Xml.Dialects.F4549
{
    /// <summary>The scanner's char buffer as the file hands it on (the file has no unsafe context).</summary>
    internal readonly unsafe struct CharWindow
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal CharWindow(global::Native.XmlStreamScanner s) { m_s = s; }
        internal char this[uint i] => (char)m_s.CharBuffer[i];
    }
    internal static unsafe class D_u6
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal CharWindow iWindChar00 => new CharWindow(s);
        }
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter)
        {
            internal static bool Is(CharWindow chars, uint nIndex, char c) => chars[nIndex] == c;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL.Classes/DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF.cs: XML names of
// DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F3908
{
    internal static class EnumImages
    {
        internal static class DTC_SETTING_CLASS_SUBTYPES { internal static readonly string[] enum_Image = { "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS" }; }
    }
}

// 002_ASLL/src/Bsw/ASLL/49/src/ValreRex.ASLL_1/TARGET_I_PDU_REFTARGET_I_PDU_REF.cs: s.nErrorContext = n, the room the
// attribute tests need (setting it makes it)
namespace ValreRex.Xml.Dialects.F2355 { internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal int nErrorContext { set => s.EnsureChars(value); }
} } }

// 002_ASLL/src/ASLL/Service/Service/SERVICE-SW-COMPONENT-TYPESHORT-NAME-FRAGMENTS.cs: 1, 2 and 4 chars of the char
// buffer at a char index, read as one value (first char in the low bits)
namespace ValreRex.Xml.Dialects.F1629 { internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal char __Char(uint i) => (char)s.CharBuffer[i];
      internal ushort __UInt16(uint i) => s.CharBuffer[i];
      internal uint __UInt32(uint i) => *(uint*)(s.CharBuffer + i);
      internal long __UInt64(uint i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/Neues_Projekt5/V20/Src/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING.cs: XmlHelper.Encode, a text escaped for
// XML (<, >, &, ", ')
namespace ValreRex.Xml.Dialects.F3318
{
    internal static class XmlHelper
    {
        internal static string Encode(string sText) => System.Security.SecurityElement.Escape(sText);
    }
}

// The same file names its tables and its licence guard through the aliases c = ASLL.Constants and g = ASLL.Globals;
// inside ValreRex.ASLL these names are the classes ValreRex.ASLL.c (its DEST labels sadEnumValues and, in Members.u6.cs,
// its attribute names) and ValreRex.ASLL.g (g.CallTrace, the licence guard), so the aliases only need their targets.
namespace ASLL
{
    internal static class Constants { }
    internal static class Globals { }
}

// 002_ASLL/src/ASLL/REST_ENDPOINT_POST.cs.PART1.cs: the next n chars at the read position as a string (sNNChar<n>_Stringify),
// the char there (cNChar1), the line counter its errors name, and skip2gt: over "/>" at the end of an empty element, else
// over the unknown attribute at the read position
namespace ValreRex.Xml.Dialects.F1462 { internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal string NextChars(int n) { s.EnsureChars(n); return new string((char*)(s.CharBuffer + s.ReadPosition), 0, n); }
      internal string sNNChar2_Stringify() => s.NextChars(2);
      internal string sNNChar5_Stringify() => s.NextChars(5);
      internal string sNNChar9_Stringify() => s.NextChars(9);
      internal string sNNChar10_Stringify() => s.NextChars(10);
      internal string sNNChar11_Stringify() => s.NextChars(11);
      internal string sNNChar12_Stringify() => s.NextChars(12);
      internal string sNNChar13_Stringify() => s.NextChars(13);
      internal string sNNChar18_Stringify() => s.NextChars(18);
      internal string sNNChar19_Stringify() => s.NextChars(19);
      internal string sNNChar21_Stringify() => s.NextChars(21);
      internal char cNChar1 { get { s.EnsureChars(1); return (char)s.CharBuffer[s.ReadPosition]; } }
      internal uint sFilePathofActiveLine() => s.LineNumber;
      internal void skip2gt()
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>') { s.ReadPosition += 2; return; }
          s.ExpectEqualSign();
      }
} } }

// 002_ASLL/src/ASLL/MODE_IN_BSW_INSTANCE_REF.cs: sbXml.AppendID(o), the identity of the object just written, as a comment
namespace ValreRex.Xml.Dialects.F1312 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void AppendID(object o)
      {
          w.Append("<!--");
          w.Append(o.GetType().Name + "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o));
          w.Append("-->");
      }
} } }
