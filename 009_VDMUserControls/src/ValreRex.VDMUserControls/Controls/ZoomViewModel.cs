using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// The zoom of the views that can be zoomed.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ZoomViewModel : ViewDependentToolViewModel
    {
        public ZoomViewModel(ZoomHandler zoomHandler)
        {
            ZoomHandler = zoomHandler;
            ZoomInCommand = new DelegateCommand(ZoomHandler.ZoomIn);
            ZoomOutCommand = new DelegateCommand(ZoomHandler.ZoomOut);
            ResetCommand = new DelegateCommand(ZoomHandler.Reset);
        }

        public ZoomHandler ZoomHandler { get; }

        public DelegateCommand ZoomInCommand { get; }

        public DelegateCommand ZoomOutCommand { get; }

        public DelegateCommand ResetCommand { get; }

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.IsZoomable;
    }
}
