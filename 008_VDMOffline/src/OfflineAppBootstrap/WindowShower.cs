/*
 * Implements the window service with WPF dialogs and windows. The two file pickers share one
 * dialog factory and return the chosen path or paths, or null when the dialog is not confirmed.
 * The About and legend windows open modelessly with Show.
 */
using Microsoft.Win32;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDM.Offline.Controls;
using ValreRex.VDM.Offline.ViewModels;
using ValreRex.VDM.Offline.Helper;

namespace OfflineAppBootstrap
{
    internal class WindowShower : IWindowShower
    {
        public string OpenFile(string filter, string title)
        {
            var openFileDialog = CreateOpenFileDialog(filter, title);
            bool? result = openFileDialog.ShowDialog();
            // ShowDialog returns true only when the user confirms; false and null both map to
            // null, so callers must test for null.
            return result == true ? openFileDialog.FileName : null;
        }

        public string[] OpenFiles(string filter, string title)
        {
            var openFileDialog = CreateOpenFileDialog(filter, title);
            // Multiselect must be set before ShowDialog so that FileNames can hold every selected
            // path.
            openFileDialog.Multiselect = true;

            bool? result = openFileDialog.ShowDialog();
            return result == true ? openFileDialog.FileNames : null;
        }

        private static OpenFileDialog CreateOpenFileDialog(string filter, string title)
        {
            return new OpenFileDialog
            {
                Filter = filter,
                Title = title,
            };
        }

        public void ShowAboutView()
        {
            var aboutViewModel = new AboutViewModel();
            // A fresh view model is built on each call, so repeated calls open separate,
            // independent windows.
            var aboutWindow = new AboutWindow
            {
                DataContext = aboutViewModel
            };
            aboutWindow.Show();
        }

        public void ShowLegend()
        {
            var legendWIndow = new LegendWindow();
            legendWIndow.Show();
        }

    }
}
