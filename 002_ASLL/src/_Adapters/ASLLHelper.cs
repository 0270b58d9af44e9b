// ASLLHelper<string>: the name under which the com/valmenex BUS-MIRROR-CHANNEL classes (BUS_MIRROR_CHANNEL.cs,
// BUS_MIRROR_CHANNELCHANNELS.cs, BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS.cs) call the licence guard
// before they read or write.
namespace ValreRex.ASLL
{
    internal static class ASLLHelper<T>
    {
        internal static void CheckRequirements() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
