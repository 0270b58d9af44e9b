using JetBrains.Annotations;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;

namespace ValreRex.VDMCore.OverviewViewModel.Mappings
{
    /// <summary>
    /// Wrapper for <see cref="ISingleMapping" />.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SingleMappingViewModel : MappingViewModelBase<ISingleMapping>, IMappingViewModel
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleMappingViewModel"/> class.
        /// </summary>
        /// <param name="mapping">The mapping, which is encapsulated.</param>
        /// <param name="targetContainerViewModel">The target container of the mapping.</param>
        /// <param name="sourceContainerViewModel">The source container of the mapping.</param>
        /// <param name="settings">The settings that are applied.</param>
        public SingleMappingViewModel(ISingleMapping mapping
            , [NotNull] IContainerViewModel targetContainerViewModel
            , [NotNull] IContainerViewModel sourceContainerViewModel
            , Settings settings = null)
            : base(mapping, targetContainerViewModel, sourceContainerViewModel, settings)
        { }

        #endregion

        /// <summary>
        /// Gets the name which is next to the element representation.
        /// </summary>
        public override string DisplayText => EncapsulatedObject.GetDisplayName(Settings);

        /// <summary>
        /// Gets the label of the shape element.
        /// </summary>
        public override string Label => DisplayText;
    }
}
