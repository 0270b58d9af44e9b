namespace ValreRex.VDMUserControls.Helper
{
    public interface IHighlightable
    {
        bool IsHighlighted { get; set; }
    }
}
