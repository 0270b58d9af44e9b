namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// A matrix header with an image and its tooltip.
    /// </summary>
    public interface IMatrixImageHeaderViewModel : IDisplayViewModel
    {
        string ImageToolTip { get; }
    }
}
