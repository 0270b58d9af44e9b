namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Reflection;
	using System.Windows.Input;

	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;
	using ValreRex.VDMCore.OverviewViewModel;
	using ValreRex.VDMUserControls.Helper;

	/// <summary>
	///     Represent the FilterViewModel. This FilterViewModel fits for most filters.
	///     You can overwrite this class and overwrite properties for filters which need something special.
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class FilterViewModel : ViewModelBase, IFilterViewModel
	{
		public FilterViewModel(IFilter filter, IVDMWindowHelper windowHelper,
			bool isActiveByDefault = false)
		{
			WindowHelper = windowHelper;
			Filter = filter;
			IsActiveByDefault = isActiveByDefault;

			if (filter is IConfigurable configurableFilter)
			{
				IsConfigurable = true;
				ConfigureCommand = new DelegateCommand(TryConfigureFilter);
				ResetConfigurationCommand = new DelegateCommand(TryResetFilter);
			}
			else
			{
				IsConfigurable = false;
				ConfigureCommand = null;
				ResetConfigurationCommand = null;
			}
		}

		#region [ Properties ]

		/// <summary>
		///     Provides access to the WindowHelper class from ValreRex.VDMUserControls.Helper.
		/// </summary>
		protected IVDMWindowHelper WindowHelper { get; }

		/// <inheritdoc cref="IFilterViewModel.Filter" />
		public IFilter Filter { get; }

		/// <inheritdoc cref="IFilterViewModel.IsActive" />
		public virtual bool IsActive { get; set; }

		/// <inheritdoc cref="IFilterViewModel.IsActiveByDefault" />
		public bool IsActiveByDefault { get; }

		/// <inheritdoc cref="IFilterViewModel.IsConfigurable" />
		public bool IsConfigurable { get; }

		/// <inheritdoc cref="IFilterViewModel.ConfigureCommand" />
		public ICommand ConfigureCommand { get; }

		/// <inheritdoc cref="IFilterViewModel.ResetConfigurationCommand" />
		public ICommand ResetConfigurationCommand { get; }

		/// <inheritdoc cref="IFilterViewModel.Name" />
		public string Name => Filter.FilterName;

		/// <inheritdoc cref="IFilterViewModel.Description" />
		public string Description => Filter.FilterDescription;

		/// <summary>
		///     Gets a string representing the configuration of this filter (or null if the filter is not configurable).
		/// </summary>
		public string Configuration
		{
			get
			{
				if (!IsConfigurable)
				{
					return null;
				}

				return ((IConfigurable) Filter).Configuration;
			}
		}

		#endregion [ Properties ]

		#region [ Public Methods ]

		/// <inheritdoc cref="IFilterViewModel.GetSelectedFilter" />
		public IFilter GetSelectedFilter()
		{
			return Filter;
		}

		/// <inheritdoc cref="IFilterViewModel.ResetFilterToDefault" />
		public void ResetFilterToDefault(IModel model)
		{
			IsActive = IsActiveByDefault;
		}

		#endregion [ Public Methods ]

		#region [ Private Methods ]

		/// <summary>
		///     Show configure dialog of filter.
		/// </summary>
		private void TryConfigureFilter()
		{
			try
			{
				((IConfigurable) Filter).Configure();
				RaisePropertyChanged("Configuration");
			}
			catch (Exception e)
			{
				string text = string.Format(
					"Error in configuration of filter \"{0}\":\n{1} \n\n The data can be inconsistent. We recommend to restart VDM.",
					Name, e.Message);
				WindowHelper.ShowMessageBox(text);
			}
		}

		/// <summary>
		///     Show reset dialog of filter.
		/// </summary>
		private void TryResetFilter()
		{
			try
			{
				((IConfigurable) Filter).Reset();
				RaisePropertyChanged("Configuration");
			}
			catch (Exception e)
			{
				string text = string.Format(
					"Error when resetting the configuration of filter \"{0}\":\n{1} \n\n The data can be inconsistent. We recommend to restart VDM.",
					Name, e.Message);
				WindowHelper.ShowMessageBox(text);
			}
		}

		#endregion [ Private Methods ]
	}
}
