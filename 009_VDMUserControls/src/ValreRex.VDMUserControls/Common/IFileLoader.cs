namespace ValreRex.VDMUserControls.Common
{
    /// <summary>
    /// Creates a model loader for files of the kind it knows.
    /// </summary>
    public interface IFileLoader
    {
        bool CanLoad(string[] filePaths);

        ModelLoader CreateModelLoader(string[] filePaths);
    }
}
