using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Common;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// Loads a model, e.g. from files.
    /// </summary>
    public interface IModelLoader
    {
        IModel LoadModel();

        ILoadArtifacts GetLoadArtifacts();
    }
}
