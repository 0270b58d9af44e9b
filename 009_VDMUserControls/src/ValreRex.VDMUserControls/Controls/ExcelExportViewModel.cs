using System;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// Asks for a file and exports the current view to Excel.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ExcelExportViewModel : ViewDependentToolViewModel
    {
        public ExcelExportViewModel(IVDMWindowHelper windowHelper)
        {
            WindowHelper = windowHelper;
            ExportCommand = new DelegateCommand(Export);
        }

        public event EventHandler<TextEventArgs> ExportExcel;

        private IVDMWindowHelper WindowHelper { get; }

        public DelegateCommand ExportCommand { get; }

        protected override bool IsEnabledForView(IContentViewModelBuilder view) => view.CanBeExportedToExcel;

        private void Export()
        {
            string filePath = WindowHelper.SaveFile("Excel file (*.xlsx)|*.xlsx", "Export to Excel");
            if (filePath != null)
            {
                ExportExcel?.Invoke(this, new TextEventArgs(filePath));
            }
        }
    }
}
