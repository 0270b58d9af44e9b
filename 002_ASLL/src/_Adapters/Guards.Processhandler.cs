// The dev-tools spelling under which 002_ASLL/src/ValreRex.ASLL/PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION_Lists.cs calls the library's licence guard at the start of ToXml / FromXml:
// Processhandler.instance() forwards to the one guard, VToolbox.require (a valid licence set through ASRoot.SetLicenseKey,
// else InvalidLicenseException); a process state other than Normal stops the call; XMethod keeps the method last entered.
namespace ValreRex.LorneRenMetrics.DevTools
{
    internal enum enumProcessState { Normal, Stopped }

    internal sealed class Processhandler
    {
        private static readonly Processhandler s_instance = new Processhandler();

        internal enumProcessState processState = enumProcessState.Normal;

        internal static Processhandler instance()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return s_instance;
        }

        internal static void EmergreencyStop(string sTool, string sVersion, enumProcessState state)
        {
            throw new global::System.InvalidOperationException(sTool + " " + sVersion + ": process state " + state);
        }
    }

    internal sealed class XMethod
    {
        private static readonly XMethod s_instance = new XMethod();

        internal string sMethod;
        internal string sStamp;

        internal static XMethod instance() => s_instance;

        internal void SetActParams(string sMethodName, string sTimeStamp)
        {
            sMethod = sMethodName;
            sStamp = sTimeStamp;
        }
    }
}
