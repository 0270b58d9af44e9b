namespace ValreRex.VDMUserControls.ViewModels
{
    public interface IDisplayViewModel
    {
        string DisplayText { get; }
    }
}
