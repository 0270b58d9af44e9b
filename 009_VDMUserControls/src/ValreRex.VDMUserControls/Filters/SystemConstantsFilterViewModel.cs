/*
 * Offers a choice among three system constant modes through a combo box and builds a
 * SystemConstantsFilter from the chosen mode on each CreateFilter call. The enabled checks are
 * delegated to the supplied functions. EnumViewModel wraps one enum value so that the list shows
 * its text form through ToString.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Linq;
	using System.Reflection;
	using System.Windows;
	using Helper;
	using ValreRex.Toolbox.DevTools.Extensions;
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class SystemConstantsFilterViewModel : ViewDependentFilterViewModel
	{
		private readonly Func<IModel, bool> _getIsEnabledForModel;

		private readonly Func<IContentViewModelBuilder, bool> _getIsEnabledForView;

		private EnumViewModel<eSystemConstantsFilterMode> _selectedItem;

		public SystemConstantsFilterViewModel(bool isActiveByDefault, Func<IModel, bool> getIsEnabledForModel, Func<IContentViewModelBuilder, bool> getIsEnabledForView) : base(isActiveByDefault)
		{
			_getIsEnabledForModel = getIsEnabledForModel;
			_getIsEnabledForView = getIsEnabledForView;

			// The item order sets both the combo box order and the initial choice: ShowAll comes
			// first, so SelectedItem starts at ShowAll.
			Items = new[] { eSystemConstantsFilterMode.ShowAll, eSystemConstantsFilterMode.Hide, eSystemConstantsFilterMode.ConnectToOneContainer }.Select(x => new EnumViewModel<eSystemConstantsFilterMode>(x)).ToArray();
			SelectedItem = Items.First();
		}

		#region Properties

		public override string Name => "System Constants Filter";

		public override string Description => "Can hide or show System Constants or generate a special container that all System Constants are connected to.";

		public EnumViewModel<eSystemConstantsFilterMode>[] Items { get; }

		public EnumViewModel<eSystemConstantsFilterMode> SelectedItem
		{
			get => _selectedItem;
			set
			{
				// There is no equality check, so every assignment raises PropertyChanged, even
				// when the same item is set again.
				_selectedItem = value;
				RaisePropertyChanged(nameof(SelectedItem));
			}
		}

		#endregion Properties

		protected override DataTemplate LoadTemplate()
		{
			return ResourceLoader.LoadTemplate("ComboBoxFilterTemplate", nameof(BasicFilterTemplates));
		}

		protected override IFilter CreateFilter()
		{
			// Value is read without a check, so a null SelectedItem throws here.
			return new SystemConstantsFilter(SelectedItem.Value);
		}

		protected override bool GetIsEnabledForModel(IModel model)
		{
			return _getIsEnabledForModel.Invoke(model);
		}

		protected override bool GetIsEnabledForView(IContentViewModelBuilder view)
		{
			return _getIsEnabledForView.Invoke(view);
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class EnumViewModel<T> where T : Enum
	{
		public EnumViewModel(T value)
		{
			Value = value;
		}

		public T Value { get; }

		public override string ToString()
		{
			// ToTextValue from the toolbox extensions supplies the displayed text, and its mapping
			// is defined in that extension.
			return Value.ToTextValue();
		}
	}
}
