using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// An export of the current view to a file that the user chooses.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class FileExportViewModel : ViewDependentToolViewModel
    {
        private readonly IVDMWindowHelper _windowHelper;
        private readonly string _filter;
        private readonly string _title;

        protected FileExportViewModel(IVDMWindowHelper windowHelper, string filter, string title)
        {
            _windowHelper = windowHelper;
            _filter = filter;
            _title = title;
            ExportCommand = new DelegateCommand(Export);
        }

        public DelegateCommand ExportCommand { get; }

        protected abstract void OnFileChosen(string filePath);

        private void Export()
        {
            string filePath = _windowHelper.SaveFile(_filter, _title);
            if (filePath != null)
            {
                OnFileChosen(filePath);
            }
        }
    }
}
