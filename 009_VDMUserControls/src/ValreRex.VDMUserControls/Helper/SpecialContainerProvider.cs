using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.InterfaceElements;

namespace ValreRex.VDMUserControls.Helper
{
    /// <inheritdoc />
    public class SpecialContainerProvider : ISpecialContainerProvider
    {
        public const string UnassignedContainerIdentifier = "Generated_Container_Unassigned";

        public SpecialContainerProvider()
        {
            UnassignedContainer = new Factory().GetOrCreateContainer("Unassigned", (int)InterfaceElementTypes.UnassignedContainer, UnassignedContainerIdentifier);
        }

        public IContainer UnassignedContainer { get; }
    }
}
