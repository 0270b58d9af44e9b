namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// A matrix header showing a container.
    /// </summary>
    public interface IMatrixContainerHeaderViewModel : IContainerDisplayViewModel
    {
    }
}
