using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;

// ReSharper disable once CheckNamespace
namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     Base class for filters used in headers.
    /// </summary>
    /// <typeparam name="TFilter">Filter type.</typeparam>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class SelectionFilterViewModel<TFilter, TContent> : ViewModelBase, ISearchableViewModel
        where TFilter : CheckableContentViewModel
        where TContent : IDisplayViewModel
    {
        #region Public Properties
        /// <summary>
        ///     Gets the master filter which can filter all sub filters.
        /// </summary>
        public CheckableViewModel MasterFilter { get; }

        /// <summary>
        ///     Gets the filters for specific signals.
        /// </summary>
        public ObservableCollection<TFilter> Filters { get; }

        /// <inheritdoc/>
        public event EventHandler FilterChanged;
        #endregion

        /// <summary>
        ///     Gets all filters.
        /// </summary>
        /// <returns>All filter view models.</returns>
        public abstract IEnumerable<TFilter> GetAllFilters();


        /// <summary>
        ///     Adds a new <paramref name="displayViewModel"/> at the given <paramref name="index"/>.
        /// </summary>
        /// <param name="index">The index of the <paramref name="displayViewModel"/>.</param>
        /// <param name="displayViewModel">The view model to be displayed in the header.</param>
        protected abstract void AddViewModel(int index, TContent displayViewModel);

        /// <summary>
        ///     Deregisters all events on the <paramref name="filter"/> view model.
        /// </summary>
        /// <param name="filter">The view model to deregister.</param>
        protected abstract void DeregisterFilter(TFilter filter);

        #region Constructors
        /// <summary>
        ///     Initializes a new instance of the <see cref="SelectionFilterViewModel{TFilter, TContent}"/> class.
        /// </summary>
        /// <param name="text">Text of the master filter.</param>
        protected SelectionFilterViewModel(string text)
        {
            Filters = new ObservableCollection<TFilter>();

            MasterFilter = new CheckableViewModel(text);
            MasterFilter.CheckChangedCommand = new DelegateCommand(OnMasterFilterChanged);
        }
        #endregion

        #region Methods
        /// <summary>
        ///     Initializes the filter viewmodels.
        /// </summary>
        /// <param name="headers">List of content view models to create filters for.</param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="headers"/> is <see langword="null"/>
        /// </exception>
        public void Initialize(IList<TContent> headers)
        {
            if (headers == null)
            {
                throw new ArgumentNullException(nameof(headers), "List of ViewModels must not be null.");
            }

            // Deregister filter events and clear collection
            foreach (TFilter filter in GetAllFilters())
            {
                DeregisterFilter(filter);
            }
            Filters.Clear();

            for (int x = 0; x < headers.Count; x++)
            {

                AddViewModel(x, headers[x]);
            }

            AdaptMasterFilter();
        }

        /// <summary>
        ///     Returns the indices which are currently checked in the filter.
        /// </summary>
        /// <returns>List of checked indices.</returns>
        public int[] GetIndicesToKeep()
        {
            return GetAllFilters().Where(x => x.IsChecked).Select(x => x.Index).ToArray();
        }

        /// <summary>
        ///     Search for the <paramref name="searchText"/> in all filter view models.
        /// </summary>
        /// <param name="searchText">The text to search for.</param>
        public void Search(string searchText)
        {
            foreach (TFilter filter in GetAllFilters())
            {
                filter.IsHighlighted = filter.Text.ContainsCaseInsensitive(searchText);
            }
        }

        /// <summary>
        ///     Invoked when the <see cref="MasterFilter"/> has changed.
        /// </summary>
        protected void OnMasterFilterChanged()
        {
            AdaptAllFilters();

            InvokeFilterChanged();
        }

        private void AdaptAllFilters()
        {
            bool newState = MasterFilter.IsChecked;

            foreach (TFilter filter in GetAllFilters())
            {
                filter.IsChecked = newState;
            }
        }

        /// <summary>
        ///     Invoked when one of the <see cref="Filters"/> has changed.
        /// </summary>
        protected void OnFilterChanged()
        {
            AdaptMasterFilter();

            InvokeFilterChanged();
        }

        private void AdaptMasterFilter()
        {
            MasterFilter.IsChecked = GetAllFilters().All(x => x.IsChecked);
        }

        private void InvokeFilterChanged()
        {
            FilterChanged?.Invoke(this, new EventArgs());
        }
        #endregion
    }
}
