// s4: DEST label tables (index = enum value) that single left-out reference classes read and write under names
// that have no home; each lives in its file's own dialect namespace, and the file's two uses are pointed at it.
namespace ValreRex.Xml.Dialects.F667 { internal static class S4Tables {
      internal static readonly string[] c_ENUM_CLIENT_SERVER_OPERATION__SUBTYPES = { "CLIENT-SERVER-OPERATION" }; // CLIENT_SERVER_OPERATION__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.F3388 { internal static class S4Tables {
      internal static readonly string[] E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM_Strings = { "E-2-E-PROFILE-COMPATIBILITY-PROPS" }; // E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.F2678 { internal static class S4Tables {
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_strings = { "DIAGNOSTIC-EVENT" }; // DIAGNOSTIC_EVENT__SUBTYPES_ENUM
} }
namespace ValreRex.Xml.Dialects.F4798 { internal static class S4Tables {
      internal static readonly string[] g_skmPOST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM = { "POST-BUILD-VARIANT-CRITERION-VALUE-SET" }; // POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM
} }
