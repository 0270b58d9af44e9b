namespace ValreRex.VDMUserControls.Common
{
    /// <summary>
    /// A use case: a named model to load.
    /// </summary>
    public interface IUseCaseViewModel
    {
        string Name { get; }

        IModelLoader ModelLoader { get; }
    }
}
