using System;
using System.Reflection;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// Asks for a file and exports the current view to Excel.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ExcelExportViewModel : FileExportViewModel
    {
        public ExcelExportViewModel(IVDMWindowHelper windowHelper) : base(windowHelper, "Excel file (*.xlsx)|*.xlsx", "Export to Excel")
        {
        }

        public event EventHandler<TextEventArgs> ExportExcel;

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.CanBeExportedToExcel;

        protected override void OnFileChosen(string filePath) => ExportExcel?.Invoke(this, new TextEventArgs(filePath));
    }
}
