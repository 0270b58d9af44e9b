using System;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// Asks for a file and exports the current view to SVG.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SvgExportViewModel : ViewDependentToolViewModel
    {
        public SvgExportViewModel(IVDMWindowHelper windowHelper)
        {
            WindowHelper = windowHelper;
            ExportCommand = new DelegateCommand(Export);
        }

        public event EventHandler<TextEventArgs> ExportSvg;

        private IVDMWindowHelper WindowHelper { get; }

        public DelegateCommand ExportCommand { get; }

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.CanBeExportedToSvg;

        private void Export()
        {
            string filePath = WindowHelper.SaveFile("SVG file (*.svg)|*.svg", "Export to SVG");
            if (filePath != null)
            {
                ExportSvg?.Invoke(this, new TextEventArgs(filePath));
            }
        }
    }
}
