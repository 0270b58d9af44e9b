using System.Reflection;

namespace ValreRex.VDM.Offline.ViewModels
{
    /// <summary>
    /// The About box: product name and version of the program.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AboutViewModel
    {
        public string Product => "VDM Offline";

        public string Version => typeof(AboutViewModel).Assembly.GetName().Version.ToString();
    }
}
