using System;
using System.IO;
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Common;

namespace ValreRex.VDM.Offline.Helper
{
    /// <summary>
    /// Loads files of one kind into a model: from the toolbar's open dialog or from files dropped on the control.
    /// The model is loaded when the returned <see cref="ModelLoader"/> runs; its warnings become the load artifacts.
    /// </summary>
    public abstract class FileLoadCommand : IFileLoader
    {
        private readonly Action _switchStyles;

        protected FileLoadCommand(Action switchStyles)
        {
            _switchStyles = switchStyles;
        }

        /// <summary>The filter of the open dialog.</summary>
        public abstract string Filter { get; }

        /// <summary>The title of the open dialog.</summary>
        public abstract string Title { get; }

        /// <summary>Whether the command takes several files at once.</summary>
        public abstract bool AllowsMultipleFiles { get; }

        /// <summary>The file extensions the command loads, in lower case.</summary>
        protected abstract string[] Extensions { get; }

        public bool CanLoad(string[] filePaths)
        {
            return filePaths.Length > 0 && (AllowsMultipleFiles || filePaths.Length == 1)
                && filePaths.All(x => Extensions.Contains(Path.GetExtension(x).ToLowerInvariant()));
        }

        public ModelLoader CreateModelLoader(string[] filePaths)
        {
            _switchStyles?.Invoke();
            var artifacts = new LoadArtifacts();
            return new ModelLoader(() => LoadModel(filePaths, artifacts.AddWarning), () => artifacts);
        }

        protected abstract IModel LoadModel(string[] filePaths, Action<string> reportWarning);
    }
}
