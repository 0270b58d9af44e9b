// Dialect members and per-file names of the files in slice t2 (branch `t2`). Each block serves the one file named
// above it; the guard spellings forward to the one licence guard, VToolbox.require.

// 002_ASLL/src/ASLL/ALIAS_NAME_ASSIGNMENT.cs: SCHEMA_VERSION.lVersionMinor = n opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F471 { internal static class SCHEMA_VERSION {
      static long s_lVersionMinor;
      internal static long lVersionMinor { get => s_lVersionMinor; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_lVersionMinor = value; } }
} }

// 002_ASLL/src/AR50_310/ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF.cs: Debug.Assert(NameConstants.Verify()) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F170 { internal static class NameConstants {
      internal static bool Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; }
} }

// 002_ASLL/src/ASLL/DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE.cs: Debug.Assert(Defaults.We_run_on_that_platform) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F998 { internal static class Defaults {
      internal static bool We_run_on_that_platform { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
} }

// 002_ASLL/src/ASSIGN-NAD.cs: VersionGuard.Check() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F2155 { internal static class VersionGuard {
      internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/ASLL/_AUTOSAR-Types/RPT_EXECUTION_CONTEXT.cs: AutoSAR.AddObject(o) opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F1796 { internal static class AutoSAR {
      internal static void AddObject(object o) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/ASLL/VARIABLE-DATA-PROTOTYPE.autoextensions.cs: after the tag name, the attributes up to the tag end;
// false for an empty element "/>"
namespace ValreRex.Xml.Dialects.F1731 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/08_Development/00_Source/CAT_LOC_11.27.0.0/ASLL/GenClasses/ASLL.cs: whether values are checked
// against their patterns when set (COLSEPCheck, ROWSEPCheck)
namespace ValreRex.Xml.Dialects.F19 { internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool AccessChecks => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// 002_ASLL/src/ASLL/BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF.cs: the text after its leading white space
// (read by ReadOptionalText), up to the next tag
namespace ValreRex.Xml.Dialects.F759 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTrailingChoiceTextUntil(char cEnd) => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/Classes/ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS.cs: ReportExpected(TagType.Stag) where a
// tag's closing '>' is missing
namespace ValreRex.Xml.Dialects.F4043
{
    internal enum TagType { Stag }
    internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal void ReportExpected(TagType t) => s.ReadEndTagClose();
    } }
}

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_TYPE_MAPPING.cs: EqHelper.IsEqual(p, "<TAG") - the chars at p are the string's chars
namespace ValreRex.Xml.Dialects.F4161
{
    internal static unsafe class EqHelper
    {
        internal static bool IsEqual(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/ValreRex/ASLL/HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF.auto.cs: XmlScannerAllInBounds.RangeCheckSuppressed()
// opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F4404 { internal static class D_t2 { extension(global::Native.XmlStreamScanner) {
      internal static void RangeCheckSuppressed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/XmlSchema/VALREREX/ASLL/APPLICATION_RECORD_ELEMENT.cs: Debug.Counter++ opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F4814 { internal static class Debug {
      static int s_nCounter;
      internal static int Counter { get => s_nCounter; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_nCounter = value; } }
} }

// 002_ASLL/src/calvilin/ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_SECOND-APPLICATION-ERROR-REF.cs: the XML names of
// APPLICATION_ERROR__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.F5053 { internal static class T2EnumStrings {
      internal static readonly string[] APPLICATION_ERROR__SUBTYPES_STRINGS = { "APPLICATION-ERROR" };
} }

// 002_ASLL/src/mip_package-main/ValreRex.ASLL/ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS.cs: whether the element's end tag
// "</name" is next (the caller reads it)
namespace ValreRex.Xml.Dialects.F5338 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag(string t)
      {
          s.EnsureChars(t.Length + 2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false;
          return true;
      }
} } }

// 002_ASLL/src/rtiddssecurity/vendor/x86_64Windows10VisualStudio_2022/ndds_asll_field_notifier_qos_props.cs: an end tag's
// name matched and no '>' follows at once
namespace ValreRex.Xml.Dialects.F5436 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal void ReadOpeningTagUp() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ARXmlBuilderF1/ASLL_Documentation/Proc/A/REF.cs: EqualsAt(i, "NAME=") - the chars at i are the string's
// chars (the file's s.Equals(i, text): object.Equals would win over a dialect member of that name)
namespace ValreRex.Xml.Dialects.F279 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsAt(uint i, string t)
      {
          s.EnsureChars((int)(i - s.ReadPosition) + t.Length);
          for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return false;
          return true;
      }
} } }

// 002_ASLL/src/ASLL/MODE_REQUEST_TYPE_MAPMODE_GROUP_REF.cs: argument check at the ToXml entry
namespace ValreRex.Xml.Dialects.F1315 { internal static class XmlValidator {
      internal static void IsNotNull(object value, string name) { if (value == null) throw new global::System.ArgumentNullException(name); }
} }

// 002_ASLL/src/ASLL/source/ARObjects/61_TIMING-CONDITION-FORMULATIMING_CONDITION_FORMULA/Scanner/TIMING-CONDITION-FORMULA_Scanner.cs:
// the text of a mixed-content string
namespace ValreRex.Xml.Dialects.F1910 { internal static class XStringValue { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_Value { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS.cs: a choice member met a second time
namespace ValreRex.Xml.Dialects.F2675 { internal static class XmlHelperErrors { extension(global::ValreRex.ASLL.XML_HELPER) {
      internal static global::ValreRex.Xml.Helper.Error XmlScanError_TagTwice => global::ValreRex.Xml.Helper.Error.ChoiceMemberAlreadyAssigned;
} } }

// 002_ASLL/src/SPORADIC_EVENT_TRIGGERING.cs: XmlEntity.Entity(value) - an attribute value with the XML characters escaped
namespace ValreRex.Xml.Dialects.F3573 { internal static class XmlEntityText { extension(global::System.Xml.XmlEntity) {
      internal static string Entity(string s) => global::System.Security.SecurityElement.Escape(s);
} } }

// 002_ASLL/src/ValreRex/ASLL/model/grBuild_ActionDELIVERY_ARTIFACTS.cs: the tag delimiters the reader compares with
namespace ValreRex.Xml.Dialects.F4502 { internal static class XmlDefine {
      internal const char TAG_CHAR_OPEN = '<', TAG_CHAR_CLOSE = '>';
} }

// 002_ASLL/src/Generated/ASLL_MSR_QUERY_CHAPTER.cs: Debug.Assert(!ThisModule.HasErrors) opens ToXml / FromXml: the licence
// guard; XmlSettings.DoVerifyMod: whether values are checked against their patterns when set
namespace ValreRex.Xml.Dialects.F2978
{
    internal static class ThisModule
    {
        internal static bool HasErrors { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; } }
    }
    internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
        internal static bool DoVerifyMod => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    } }
}

// 002_ASLL/src/ASSR_large/ASSR_AUTOSAR/ASLL/TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.cs: the line end after an element
namespace ValreRex.Xml.Dialects.F2159 { internal static class WriterText { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static string s_CrLf => "\r\n";
} } }

// 002_ASLL/src/ASLL_Library/Assembly/ASLL/ARArrayElementMapping.cs: mlease.mlic.CumDom18() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F2082 { internal static class mlease { internal static class mlic {
      internal static void CumDom18() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/Vendors/ValreRex-Group/_can/ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.cs: n chars made
// available; whether a tag name ends at o
namespace ValreRex.Xml.Dialects.F4604 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal void DebugAssertValidIndexAndLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagCloseAndOpenSafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ARBus/Data/TD/TD_EVENT_TO_MODE_MAPPING/TD_EVENT_MODE_DECLARATIONREF.cs: TraceObject.Create() opens ToXml /
// FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F189 { internal sealed class TraceObject {
      internal static TraceObject Create() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return new TraceObject(); }
} }

// 002_ASLL/src/ASLL.BAK/VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF.cs: OOPUtils.XmlEnter.Value opens ToXml / FromXml: the
// licence guard; the XML names of DOCUMENTATION__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.F409
{
    internal static class OOPUtils { internal static class XmlEnter {
        internal static bool Value { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    } }
    internal static class T2EnumStrings
    {
        internal static readonly string[] DOCUMENTATION__SUBTYPES_ENUM_list = { "DOCUMENTATION" };
    }
}

// 002_ASLL/src/ASLL/AUTOSAR_RTP_TPTCP_UDP_CONFIG.cs: the characters the writer puts around a tag
namespace ValreRex.Xml.Dialects.F700 { internal static class RESERVED {
      internal const char LT = '<', GT = '>', CR = '\r', LF = '\n';
} }

// 002_ASLL/src/ASLL/FormRefs.cs: the XML names of BSW_IMPLEMENTATION__SUBTYPES_ENUM and
// MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.F1184 { internal static class T2EnumStrings {
      internal static readonly string[] s_ssBSW_IMPLEMENTATION__SUBTYPES_ENUM = { "BSW-IMPLEMENTATION" };
      internal static readonly string[] s_ssMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP-PROTOTYPE" };
} }

// 002_ASLL/src/cs/RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.cs:
// DevToolsPlus.Xml.EnterMethod(...) opens ToXml / FromXml: the licence guard; ExitMethod() closes it
namespace ValreRex.Xml.Dialects.F5105 { internal static class DevToolsPlus { internal static class Xml {
      internal static void EnterMethod(params object[] context) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
      internal static void ExitMethod() { }
} } }

// 002_ASLL/src/Code/BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS.cs: new __ASLL_XmlHelp.XmlContext() opens ToXml / FromXml:
// the licence guard
namespace ValreRex.Xml.Dialects.F2552 { internal static class __ASLL_XmlHelp { internal sealed class XmlContext {
      internal XmlContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// 002_ASLL/src/Layer2/PERSISTENCY_KEY_VALUE_PAIR/SHORT-NAME-FRAGMENTS.cs: XmlNodeScanner.Compare(buffer, i, chars...) is 0
// when the chars at buffer[i] are the given chars (else the difference at the first other char)
namespace ValreRex.Xml.Dialects.F3181 { internal static unsafe class XmlNodeScanner {
      internal static int Compare(ushort* p, uint i, params char[] chars)
      {
          for (int k = 0; k < chars.Length; k++)
              if (p[i + k] != chars[k]) return p[i + k] - chars[k];
          return 0;
      }
} }

// 002_ASLL/src/AUTOSAR/ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS.cs: JSInstrument.Check()
// opens ToXml / FromXml: the licence guard; ReadUInt(o): two buffer chars at o, packed
namespace ValreRex.Xml.Dialects.F2174
{
    internal static class JSInstrument
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
        internal uint ReadUInt(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
    } }
}

// 002_ASLL/src/d2ff1b2b-3a39-4c46-92b5-04d59bb56e19ASLL/ISO_14230_Data_ListST.cs: the XML names of
// SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM and STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM (DEST), in enum order
namespace ValreRex.Xml.Dialects.F5195 { internal static class T2EnumStrings { extension(global::ValreRex.ASLL.XmlConvert) {
      internal static string[] s_SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM_ => SocketConnectionBundleSubtypes;
      internal static string[] s_STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM_ => StaticSocketConnectionSubtypes;
  }
  static readonly string[] SocketConnectionBundleSubtypes = { "SOCKET-CONNECTION-BUNDLE" };
  static readonly string[] StaticSocketConnectionSubtypes = { "STATIC-SOCKET-CONNECTION" };
} }

// 002_ASLL/src/de.vertriebt.cdd.a.asll/ValreRex.Schema.ASLL/AR/SW/APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.cs:
// SanityCheck.OnErrorThrowException(..) opens ToXml / FromXml: the licence guard; the XML name of a DEST value
namespace ValreRex.Xml.Dialects.F5217
{
    internal static class SanityCheck
    {
        internal static void OnErrorThrowException(object o, bool bThrow) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static class T2EnumNames { extension(global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension) {
        internal static string Name(global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM e) => global::ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension.Names[(int)e];
    } }
}

// 002_ASLL/src/com.valrerex.asll.v4_3_1.base/ARBase/ARObject.cs: CallStackManager.AddStackFrame(ARObjectBase.TraceLevel, ..)
// opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F5060
{
    internal static class CallStackManager
    {
        internal static void AddStackFrame(int level, string context) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static class T2TraceLevel { extension(global::ValreRex.ASLL.ARObjectBase) {
        internal static int TraceLevel => 0;
    } }
}

// 002_ASLL/src/v49/DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE-BLUEPRINT-POLICYS.cs: SymbolServer.DomainKey.InitDomain() opens
// ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F5644
{
    internal sealed class SymbolServer
    {
        internal static readonly SymbolServer DomainKey = new SymbolServer();
        internal void InitDomain() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// 002_ASLL/src/AR/HW_PIN_GROUP_CONTENT.cs: n chars made available
namespace ValreRex.Xml.Dialects.F158 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT.cs: whether values are checked against their
// patterns when set
namespace ValreRex.Xml.Dialects.F932 { internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool DataTypeCheck => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// 002_ASLL/src/ASLL/SourceFiles/SOCKET-CONNECTION-BUNDLE.cs: sbXml.SpecialChar = c writes the markup character c
namespace ValreRex.Xml.Dialects.F1632 { internal static class WriterChars { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal char SpecialChar { set => w.Append(value); }
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.cs: after a tag name of n chars: n + 1 chars made
// available, and whether the name ends there
namespace ValreRex.Xml.Dialects.F4155 { internal static unsafe class D_t2 { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureRequestedBufferSize(long n) { s.EnsureChars((int)n + 1); return s.IsTagEnd((uint)n); }
} } }

// 002_ASLL/src/iod.cs/c/85/80/ASLL.cs: the text of a mixed-content string; whether values are checked against their
// patterns when set
namespace ValreRex.Xml.Dialects.F5302
{
    internal static class XStringText { extension(global::ValreRex.Xml.Helper.XString x) {
        internal string m_sString { get => x.Text; set => x.Text = value; }
    } }
    internal static class XmlSettingsChecks { extension(global::ValreRex.Xml.Helper.XmlSettings) {
        internal static bool ValidateOnXmlAccess => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    } }
}

// 002_ASLL/src/ASLL/ECUC_QUERY.cs: DebugCtrl.IsOn(DebugCtrl.TRACE) opens ToXml / FromXml: the licence guard, then whether
// that trace is switched on (off unless Flags names it); dbgFuncInOut traces the entry
namespace ValreRex.Xml.Dialects.F1085 { internal static class DebugCtrl {
      internal const int TRACE = 1;
      internal static int Flags;
      internal static bool IsOn(int flag) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return (Flags & flag) != 0; }
      internal static void dbgFuncInOut(bool bOut, string sFunc) => global::System.Diagnostics.Debug.WriteLine((bOut ? "out: " : "in: ") + sFunc);
} }

// 002_ASLL/src/C/LibSignalApi/ValreRex.ASLL/ValreRex.ASLL.cs: Diag.Check() opens ToXml / FromXml: the licence guard
namespace ValreRex.Xml.Dialects.F2373 { internal static class Diag {
      internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} }

// 002_ASLL/src/1-Kvaser_DbToolsSuite/Source/ASLL/WIP/04_Referenz/Types.cs: Debugging.AstMethodBegin(ref counter) opens
// ToXml / FromXml: the licence guard, then counts the entry
namespace ValreRex.Xml.Dialects.F21 { internal static class Debugging {
      internal static int nDebugCounter;
      internal static void AstMethodBegin(ref int nCounter) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Threading.Interlocked.Increment(ref nCounter); }
} }
