/*
 * Wraps a tree of checkable container entries as a filter view model. ResetFilterToDefault
 * rebuilds the tree from the model's containers, Search forwards the text to the tree, and
 * GetSelectedFilter turns the checked entries into a ContainerSelectionFilter. IsActive is kept in
 * step with the tree's master entry, both after a reset and whenever the tree raises
 * FilterChanged.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Linq;
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;
	using ValreRex.VDMUserControls.ViewModels;

	/// <summary>
	/// Represent a view model for the <see cref="ContainerSelectionFilter"/>
	/// </summary>
	public class ContainerSelectionFilterViewModel : IFilterViewModel, ISearchableViewModel
	{
		private bool _isActive;

		private TreeViewSelectionFilterViewModel _tree;

		#region [ Constructors ]

		/// <inheritdoc cref="IFilter" />
		public ContainerSelectionFilterViewModel()
		{
			this.IsActive = false;

			this.Tree = new TreeViewSelectionFilterViewModel("All");
			// IsActive is recomputed on every tree change, so the flag follows the master checkbox
			// without the caller asking again.
			this.Tree.FilterChanged += (sender, e) => { this.CheckIsActive(); };
		}
		#endregion [ Constructors ]

		#region [ Properties ]

		/// <inheritdoc cref="IFilter" />
		public string Name => "Container Filter";

		/// <inheritdoc cref="IFilter" />
		public string Description => "Filters containers by selection";

		/// <inheritdoc cref="IFilter" />
		public bool IsActive
		{
			get => this._isActive;
			set
			{
				this._isActive = value;
			}
		}

		public TreeViewSelectionFilterViewModel Tree
		{
			get => this._tree;
			set
			{
				this._tree = value;
			}
		}
		#endregion [ Properties ]

		#region [ Public Methods ]

		/// <inheritdoc cref="IFilter" />
		public void ResetFilterToDefault(IModel model)
		{
			// A null model gives an empty array, so the tree is still initialized, just with no
			// containers.
			IContainerDisplayViewModel[] ids = model != null ? model.ContainerGroup.GetAllContainersOrderedHierarchically(x => x.Name).Select(x => new ContainerDisplayViewModel(x)).ToArray() : Array.Empty<IContainerDisplayViewModel>();

			this.Tree.Initialize(ids);


			this.CheckIsActive();
		}

		/// <inheritdoc cref="IFilter" />
		public IFilter GetSelectedFilter()
		{
			return new ContainerSelectionFilter(this.Tree.GetAllFilters().Where(x => x.IsChecked).Select(x => x.Container));
		}

		public void Search(string searchText)
		{
			this.Tree.Search(searchText);
		}

		#endregion [ Public Methods ]

		private void CheckIsActive()
		{
			// While the master entry is checked the filter counts as inactive; unchecking it marks
			// the filter active.
			this.IsActive = !this.Tree.MasterFilter.IsChecked;
		}
	}
}
