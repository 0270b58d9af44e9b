using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using JetBrains.Annotations;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;

namespace ValreRex.VDMCore.OverviewViewModel.Mappings
{
    /// <summary>
    /// Vms for mapping groups.
    /// </summary>
    /// <seealso cref="MappingViewModelBase{IMappingGroup}" />
    /// <seealso cref="Mappings.MappingViewModelBase{IMapping}" />
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MappingGroupViewModel : MappingViewModelBase<IMappingGroup>, IMappingViewModel
    {
        #region member fields

        private ObservableCollection<SingleMappingViewModel> _singleMappingViewModels;

        #endregion member fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MappingGroupViewModel" /> class.
        /// </summary>
        /// <param name="mappingGroup">The mapping group.</param>
        /// <param name="targetContainerViewModel">The target container view model.</param>
        /// <param name="sourceContainerViewModel">The source container view model.</param>
        /// <param name="settings">The settings.</param>
        public MappingGroupViewModel([NotNull] IMappingGroup mappingGroup, IContainerViewModel targetContainerViewModel, IContainerViewModel sourceContainerViewModel, Settings settings = null) : base(mappingGroup, targetContainerViewModel, sourceContainerViewModel, settings)
        {
        }

        #endregion constructors
        
        #region interface implementations

        /// <summary>
        /// Gets the display text.
        /// </summary>
        /// <value>
        /// The display text.
        /// </value>
        public override string DisplayText => EncapsulatedObject.SingleMappings.BuildDisplayText(Settings);

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public override string Label => EncapsulatedObject.SingleMappings.Count.ToString();
        #endregion interface implementations

        #region custom

        /// <summary>
        /// Gets the vms of the single mappings.
        /// </summary>
        /// <value>
        /// The single mapping view models.
        /// </value>
        [NotNull]
        public ObservableCollection<SingleMappingViewModel> SingleMappingViewModels
        {
            get
            {
                if (_singleMappingViewModels == null)
                {
                    _singleMappingViewModels = new ObservableCollection<SingleMappingViewModel>(BuildSingleMappingViewModels());
                }

                return _singleMappingViewModels;
            }
        }

        /// <summary>
        /// Builds the single mapping view models.
        /// </summary>
        /// <returns></returns>
        [NotNull]
        private IEnumerable<SingleMappingViewModel> BuildSingleMappingViewModels()
        {
            return EncapsulatedObject.SingleMappings.Select(CreateViewModel).OrderBy(x => x.DisplayText);
        }

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="singleMapping">The single mapping.</param>
        /// <returns></returns>
        [NotNull]
        private SingleMappingViewModel CreateViewModel([NotNull] ISingleMapping singleMapping) => new SingleMappingViewModel(singleMapping, TargetContainerViewModel, SourceContainerViewModel, Settings);
        #endregion custom
    }
}
