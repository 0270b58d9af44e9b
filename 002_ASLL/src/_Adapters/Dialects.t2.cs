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
