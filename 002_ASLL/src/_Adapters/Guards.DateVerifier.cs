namespace ValreRex.Toolbox.DevTools
{
    // ValreRex.ASLL/PARAMETER_PORT_ANNOTATIONPARAMETER_REF.cs: DateVerifier.CheckAutoUpdateBeforeDate(2025, 10, 31) opens ToXml / FromXml: an expiry check
    // (from that day on the library refuses, as without a licence), then the licence guard
    internal static class DateVerifier
    {
        internal static void CheckAutoUpdateBeforeDate(int year, int month, int day)
        {
            if (System.DateTime.Today >= new System.DateTime(year, month, day))
            {
                throw new global::ValreRex.Xml.Helper.License.InvalidLicenseException();
            }
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        }
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS.cs: d.init() (alias d = ARHelpersParam) opens ToXml / FromXml: the licence guard
    internal static class ARHelpersParam
    {
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
