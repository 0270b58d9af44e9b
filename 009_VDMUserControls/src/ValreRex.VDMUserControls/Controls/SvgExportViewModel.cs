using System;
using System.Reflection;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// Asks for a file and exports the current view to SVG.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SvgExportViewModel : FileExportViewModel
    {
        public SvgExportViewModel(IVDMWindowHelper windowHelper) : base(windowHelper, "SVG file (*.svg)|*.svg", "Export to SVG")
        {
        }

        public event EventHandler<TextEventArgs> ExportSvg;

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.CanBeExportedToSvg;

        protected override void OnFileChosen(string filePath) => ExportSvg?.Invoke(this, new TextEventArgs(filePath));
    }
}
