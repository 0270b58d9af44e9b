using System.Collections.Generic;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;

// ReSharper disable once CheckNamespace
namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     Filter implementation for views using <see cref="IDisplayViewModel"/>.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ListSelectionFilterViewModel : SelectionFilterViewModel<CheckableContentViewModel, IDisplayViewModel>
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ListSelectionFilterViewModel"/> class.
        /// </summary>
        /// <param name="text">The text for the master filter.</param>
        public ListSelectionFilterViewModel(string text) : base(text)
        {
        }
        #endregion

        #region Methods
        /// <inheritdoc/>
        public override IEnumerable<CheckableContentViewModel> GetAllFilters()
        {
            return Filters;
        }

        /// <inheritdoc/>
        protected override void AddViewModel(int index, IDisplayViewModel displayViewModel)
        {
            CheckableContentViewModel checkableContentViewModel = new CheckableContentViewModel(displayViewModel != null ? displayViewModel.DisplayText : index.ToString(), index, displayViewModel);
            checkableContentViewModel.CheckChangedCommand = new DelegateCommand(OnFilterChanged);
            Filters.Add(checkableContentViewModel);
        }

        /// <inheritdoc/>
        protected override void DeregisterFilter(CheckableContentViewModel viewModel) { }
        #endregion
    }
}
