namespace ValreRex.Toolbox.DevTools
{
    // C_/ASLL/ASLL.cs: DateVerifier.CheckAutoUpdateBeforeDate(2025, 10, 31) opens ToXml / FromXml: an expiry check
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
