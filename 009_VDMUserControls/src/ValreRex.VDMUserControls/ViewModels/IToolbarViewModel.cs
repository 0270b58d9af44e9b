namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// A toolbar of the VDM control; its look comes from the DataTemplate of its type.
    /// </summary>
    public interface IToolbarViewModel
    {
    }
}
