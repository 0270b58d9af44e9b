// Names that the files of slice u1 (branch `u1`) read as members of their own class.
namespace ValreRex.ASLL
{
    // ASLL/ARRefBase.cs: `if (Tester_Class == null) Class_Init();` opens ToXml / FromXml: the licence guard
    public partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        private static object Tester_Class => null;
        private static void Class_Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    // ValreRex/ASLL/BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF.cs: the XML names of its DEST values
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF
    {
        private static string[] CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM_ToString => ARObjectHelper.s_aszCP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM;
    }

    // APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs: the writer's nesting depth (per thread) and its limit
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING
    {
        [global::System.ThreadStatic] private static int n_RecursionDepth;
        private const int RecursionDepthMax = 0x100;
    }
}

namespace ValreRex.ASLL.Helper
{
    // XXX/VARIABLE-REF.XmlSerializer.cs: the XML names of VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM (index = enum value)
    internal static class VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMConverter
    {
        internal static readonly string[] EnumValues = global::ValreRex.ASLL.ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET;
    }
}
