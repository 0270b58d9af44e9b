using System;

namespace ValreRex.VDMUserControls.Common
{
    /// <summary>
    /// Hands the model loaders of the file commands and of dropped files to the control.
    /// </summary>
    public class ModelLoadingHelper
    {
        private readonly Action<ModelLoader> _loadModel;

        public ModelLoadingHelper(Action<ModelLoader> loadModel)
        {
            _loadModel = loadModel;
        }

        public void LoadFiles(IFileLoader fileLoader, string[] filePaths)
        {
            if (filePaths == null || filePaths.Length == 0)
            {
                return;
            }

            _loadModel(fileLoader.CreateModelLoader(filePaths));
        }
    }
}
