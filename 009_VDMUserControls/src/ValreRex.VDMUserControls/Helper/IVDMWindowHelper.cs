using ValreRex.VDMUserControls.Filters;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Shows message boxes and dialogs for the view models.
    /// </summary>
    public interface IVDMWindowHelper
    {
        void ShowMessageBox(string text);

        void ShowFilterSelection(IFilterSelectionViewModel filterSelectionViewModel);

        string SaveFile(string filter, string title);
    }
}
