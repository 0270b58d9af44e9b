/*
 * Base view model for a filter whose availability depends on both the current view and the loaded
 * model. Two private flags, refreshed by ViewChanged and ResetFilterToDefault through abstract
 * subclass checks, combine into IsEnabled. IsActive is a separate on/off state, and
 * IsEnabledAndActive joins both. GetSelectedFilter asks the subclass for a new filter only while
 * active.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using ValreRex.VDMCore.OverviewViewModel;
	using System.Reflection;
	using System.Windows;
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public abstract class ViewDependentFilterViewModel : ViewModelBase, IToolSpecificFilterViewModel, ITemplated, IFilterViewModel, IEnableableFilterViewModel, IViewDependentFilterViewModel
	{
		private bool _isActive;

		protected ViewDependentFilterViewModel(bool isActiveByDefault)
		{
			// Both flags start true, so the filter counts as enabled until a view or model check
			// says otherwise.
			IsEnabledForView = true;
			IsEnabledForModel = true;

			IsActive = isActiveByDefault;
			// LoadTemplate is called from this constructor, so subclass overrides run before the
			// subclass constructor body and cannot rely on fields it sets.
			Template = LoadTemplate();
		}

		#region Properties
		public abstract string Name { get; }

		public abstract string Description { get; }
		#endregion Properties
		
		protected abstract DataTemplate LoadTemplate();
		protected abstract IFilter CreateFilter();

		public bool IsActive
		{
			get => _isActive;
			set
			{
				_isActive = value;
				RaisePropertyChanged(nameof(IsActive));
				// IsEnabledAndActive is derived from IsActive, so bindings to it need this
				// notification as well.
				RaisePropertyChanged(nameof(IsEnabledAndActive));
			}
		}

		public DataTemplate Template { get; }

		#region Enableable

		public bool IsEnabled => IsEnabledForView && IsEnabledForModel;

		public bool IsEnabledAndActive => IsEnabled && IsActive;
		private bool IsEnabledForView { get; set; }
		private bool IsEnabledForModel { get; set; }

		protected abstract bool GetIsEnabledForModel(IModel model);
		protected abstract bool GetIsEnabledForView(IContentViewModelBuilder view);

		#endregion Enableable

		public IFilter GetSelectedFilter()
		{
			if (IsActive)
			{
				return CreateFilter();
			}

			// Only IsActive decides here; a disabled but active filter still yields a filter.
			return null;
		}
		public virtual void ResetFilterToDefault(IModel model)
		{
			IsEnabledForModel = GetIsEnabledForModel(model);
			RaisePropertyChanged(nameof(IsEnabled));
			RaisePropertyChanged(nameof(IsEnabledAndActive));
		}

		#region ViewDependentFilterViewModel

		public void ViewChanged(IContentViewModelBuilder view)
		{
			IsEnabledForView = GetIsEnabledForView(view);
			RaisePropertyChanged(nameof(IsEnabled));
			RaisePropertyChanged(nameof(IsEnabledAndActive));
		}
		#endregion ViewDependentFilterViewModel
	}
}
