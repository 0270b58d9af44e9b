using System;
using System.Windows;
using Microsoft.Win32;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Views;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Shows message boxes and dialogs with WPF.
    /// </summary>
    public class VDMWindowHelper : IVDMWindowHelper
    {
        public void ShowMessageBox(string text)
        {
            MessageBox.Show(text, "VDM");
        }

        public void ShowFilterSelection(IFilterSelectionViewModel filterSelectionViewModel)
        {
            var window = new FilterSelectionWindow { DataContext = filterSelectionViewModel, Owner = Application.Current?.MainWindow };
            EventHandler<EventArgs> close = (sender, args) => window.Close();
            filterSelectionViewModel.Close += close;
            window.ShowDialog();
            filterSelectionViewModel.Close -= close;
        }

        public string SaveFile(string filter, string title)
        {
            var saveFileDialog = new SaveFileDialog { Filter = filter, Title = title };
            return saveFileDialog.ShowDialog() == true ? saveFileDialog.FileName : null;
        }
    }
}
