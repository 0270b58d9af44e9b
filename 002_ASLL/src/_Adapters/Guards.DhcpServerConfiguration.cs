// The spellings under which ValreRex.ASLL/DHCP-SERVER-CONFIGURATION.cs calls the library's licence guard at the start of
// ToXml / FromXml (debug builds): each one forwards to the one guard, VToolbox.require (a valid licence set through
// ASRoot.SetLicenseKey, else InvalidLicenseException).
namespace ValreRex.ASLL
{
    public partial class DHCP_SERVER_CONFIGURATION
    {
        private static void ToXmlPreCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        private static void FromXmlPreCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
