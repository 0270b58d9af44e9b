using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.OverviewViewModel.Containers
{
    /// <summary>
    /// Wraps a <see cref="IContainer"/>.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ContainerViewModel : ContainerViewModelBase<IContainer>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContainerViewModel"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="settings">The settings that are applied.</param>
        public ContainerViewModel(IContainer container
            , Settings settings = null)
            : base(container, settings)
        { }

        /// <summary>
        /// Gets a value indicating whether this instance is a group.
        /// </summary>
        public override bool IsGroup => false;
    }
}
