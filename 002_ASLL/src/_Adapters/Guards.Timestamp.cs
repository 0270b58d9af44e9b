// The spelling under which 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACENAMESPACES.cs calls the licence guard at
// the start of ToXml / FromXml, as its twin NV_DATA_INTERFACENV_DATAS.cs (Guards.CallerState.cs, F2564): if
// (Timestamp.IsEnabled()) Timestamp.Write(); IsEnabled forwards to VToolbox.require and answers true, Write keeps the
// time of the call.
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACENAMESPACES
{
    internal static class Timestamp
    {
        internal static long LastTicks;

        internal static bool IsEnabled()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return true;
        }

        internal static void Write() { LastTicks = global::System.DateTime.UtcNow.Ticks; }
    }
}
