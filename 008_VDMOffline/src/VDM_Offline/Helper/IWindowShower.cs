/*
 * Declares the file-picking and window-opening operations, which keeps callers independent of
 * concrete window classes.
 */
namespace ValreRex.VDM.Offline.Helper
{
    public interface IWindowShower
    {
        string OpenFile(string filter, string title);
        string[] OpenFiles(string filter, string title);
        void ShowAboutView();

        void ShowLegend();
    }
}
