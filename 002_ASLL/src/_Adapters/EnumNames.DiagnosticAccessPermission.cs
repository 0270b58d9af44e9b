namespace ValreRex.ASLL
{
    // source/AUTOSAR/DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS*.cs (alias Literals): the DEST labels by enum index
    internal static class DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_LITERALS
    {
        internal static readonly string[] Names = { "DIAGNOSTIC-ACCESS-PERMISSION" }; // DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM
    }
}
