using System;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Common;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// A model loader.
    /// </summary>
    public class ModelLoader : IModelLoader
    {
        private readonly Func<IModel> _loadModel;
        private readonly Func<ILoadArtifacts> _getLoadArtifacts;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelLoader"/> class.
        /// </summary>
        /// <param name="loadModel">The method to load the model.</param>
        /// <param name="getLoadArtifacts">The method to get the load artifacts.</param>
        public ModelLoader(Func<IModel> loadModel, Func<ILoadArtifacts> getLoadArtifacts = null)
        {
            if (loadModel == null)
                throw new ArgumentNullException(nameof(loadModel), "loadModel must not be null.");

            _loadModel = loadModel;
            _getLoadArtifacts = getLoadArtifacts;
        }

        /// <inheritdoc/>
        public IModel LoadModel()
        {
            return _loadModel();
        }

        /// <inheritdoc/>
        public ILoadArtifacts GetLoadArtifacts()
        {
            return _getLoadArtifacts?.Invoke();
        }
    }
}
