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
