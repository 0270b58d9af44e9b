using System.Reflection;
using ValreRex.VDM.Offline.Helper;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Offline.ViewModels
{
    /// <summary>
    /// The toolbar with the About box and the legend.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AboutToolBarViewModel : IToolbarViewModel
    {
        public AboutToolBarViewModel(IWindowShower windowShower)
        {
            ShowAboutCommand = new DelegateCommand(windowShower.ShowAboutView);
            ShowLegendCommand = new DelegateCommand(windowShower.ShowLegend);
        }

        public DelegateCommand ShowAboutCommand { get; }
        public DelegateCommand ShowLegendCommand { get; }
    }
}
