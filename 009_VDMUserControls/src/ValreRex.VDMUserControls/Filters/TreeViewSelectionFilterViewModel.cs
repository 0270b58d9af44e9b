/*
 * Builds a filter tree for container-based headers on top of the selection-filter base. The base
 * Initialize passes each header in list order to AddViewModel, which wraps it and nests it under
 * the first existing item whose container is a group holding its container, or else makes it a
 * root. The parent search sees only items added earlier, so a header listed before its group's
 * header becomes a root. Item changes are routed to the base OnFilterChanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.ViewModels;

// ReSharper disable once CheckNamespace
namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     Filter implementation for views using <see cref="IContainerDisplayViewModel"/>.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class TreeViewSelectionFilterViewModel : SelectionFilterViewModel<HierarchicalCheckableViewModel, IContainerDisplayViewModel>
    {
        #region Constructors
        /// <summary>
        ///     Initializes a new instance of the <see cref="TreeViewSelectionFilterViewModel"/> class.
        /// </summary>
        /// <param name="text">The text for the master filter.</param>
        public TreeViewSelectionFilterViewModel(string text) : base(text)
        {
        }
        #endregion

        #region Methods
        /// <inheritdoc/>
        public override IEnumerable<HierarchicalCheckableViewModel> GetAllFilters()
        {
            // The GetAllItems results of every root are flattened, so master-filter sync, search
            // and kept indices reach nested items, not just roots.
            return Filters.SelectMany(x => x.GetAllItems());
        }

        /// <inheritdoc/>
        protected override void AddViewModel(int index, IContainerDisplayViewModel displayViewModel)
        {
            if (displayViewModel != null)
            {
                HierarchicalCheckableViewModel checkableContentViewModel = new HierarchicalCheckableViewModel(displayViewModel.DisplayText, index, displayViewModel, displayViewModel.Container);
                checkableContentViewModel.FilterChanged += OnFilterChanged;
                AddToHierarchy(checkableContentViewModel);
            }
            else
            {
                // A null header aborts Initialize after Filters was cleared, leaving only the
                // items added so far.
                throw new System.NotSupportedException("Initializing is only possible with IContainerDisplayViewModel.");
            }
        }

        /// <inheritdoc/>
        protected override void DeregisterFilter(HierarchicalCheckableViewModel viewModel)
        {
            // Undoes the subscription made in AddViewModel; the base calls this for every item
            // before clearing Filters.
            viewModel.FilterChanged -= OnFilterChanged;
        }

        private void AddToHierarchy(HierarchicalCheckableViewModel viewModel)
        {
            // If several groups contain the same container, FirstOrDefault takes the first one in
            // tree order.
            HierarchicalCheckableViewModel parentViewModel = Filters.SelectMany(x => x.GetAllItems()).FirstOrDefault(x =>
            {
                return IsParent(x.Container, viewModel.Container);
            });

            if (parentViewModel != null)
            {
                parentViewModel.Children.Add(viewModel);
            }
            else
            {
                Filters.Add(viewModel);
            }
        }

        private bool IsParent(IContainer candidate, IContainer child)
        {
            return candidate is IContainerGroup containerGroup && containerGroup.Containers.Contains(child);
        }

        private void OnFilterChanged(object sender, System.EventArgs e)
        {
            // Adapts the event signature to the base's parameterless handler.
            OnFilterChanged();
        }
        #endregion

    }
}
