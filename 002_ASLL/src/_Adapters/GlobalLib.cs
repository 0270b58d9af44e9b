// The bit readers ValreRex.ASLL/DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF.cs imports with `using static ValreRex.Util.GlobalLib`:
// its tag checks compare 4 (or 2) UTF-16 chars of the scan buffer at once against packed constants.
namespace ValreRex.Util
{
    internal static unsafe class GlobalLib
    {
        internal static ulong Read64Bits(char* chars, uint index) => *(ulong*)(chars + index);

        internal static uint Read32Bits(char* chars, uint index) => *(uint*)(chars + index);
    }
}
