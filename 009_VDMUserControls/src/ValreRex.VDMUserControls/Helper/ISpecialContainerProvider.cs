using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Provides the containers that the views generate themselves, such as the container of the unassigned signals.
    /// </summary>
    public interface ISpecialContainerProvider
    {
        IContainer UnassignedContainer { get; }
    }
}
