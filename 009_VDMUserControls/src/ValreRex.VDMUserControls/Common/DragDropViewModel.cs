using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace ValreRex.VDMUserControls.Common
{
    /// <summary>
    /// Loads dropped files with the first registered file loader that takes them.
    /// </summary>
    public class DragDropViewModel
    {
        private readonly List<IFileLoader> _fileLoaders = new List<IFileLoader>();

        public DragDropViewModel(ModelLoadingHelper modelLoadingHelper)
        {
            ModelLoadingHelper = modelLoadingHelper;
        }

        private ModelLoadingHelper ModelLoadingHelper { get; }

        public void RegisterFileLoader(IFileLoader fileLoader)
        {
            _fileLoaders.Add(fileLoader);
        }

        public void OnDrag(DragEventArgs eventArgs)
        {
            eventArgs.Effects = FindFileLoader(GetFilePaths(eventArgs)) != null ? DragDropEffects.Copy : DragDropEffects.None;
            eventArgs.Handled = true;
        }

        public void OnDrop(DragEventArgs eventArgs)
        {
            LoadFiles(GetFilePaths(eventArgs));
            eventArgs.Handled = true;
        }

        public void LoadFiles(string[] filePaths)
        {
            var fileLoader = FindFileLoader(filePaths);
            if (fileLoader != null)
            {
                ModelLoadingHelper.LoadFiles(fileLoader, filePaths);
            }
        }

        private IFileLoader FindFileLoader(string[] filePaths)
        {
            return filePaths == null ? null : _fileLoaders.FirstOrDefault(x => x.CanLoad(filePaths));
        }

        private static string[] GetFilePaths(DragEventArgs eventArgs)
        {
            return eventArgs.Data.GetDataPresent(DataFormats.FileDrop) ? (string[])eventArgs.Data.GetData(DataFormats.FileDrop) : null;
        }
    }
}
