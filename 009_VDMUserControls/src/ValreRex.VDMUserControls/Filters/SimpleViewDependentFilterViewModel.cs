/*
 * Adapts a prebuilt IFilter to the view-dependent filter base. Name and description come from the
 * filter, CreateFilter returns the same instance every time, and the enabled checks are delegated
 * to the two functions passed in. It renders with the shared EnableableFilterTemplate.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Reflection;
	using System.Windows;

	using Helper;

	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;

	/// <summary>
	/// Represent a filter view model where most properties are already implemented. <br/>
	/// This filter should be used for simple and not changeable filters e.g. show/hide/only filter<br />
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class SimpleViewDependentFilterViewModel : ViewDependentFilterViewModel
	{
		private readonly Func<IModel, bool> _getIsEnabledForModel;
		private readonly Func<IContentViewModelBuilder, bool> _getIsEnabledForView;

		public SimpleViewDependentFilterViewModel(IFilter filter, bool isActiveByDefault,
			Func<IModel, bool> getIsEnabledForModel, Func<IContentViewModelBuilder, bool> getIsEnabledForView) :
			base(isActiveByDefault) {
			Filter = filter;
			_getIsEnabledForModel = getIsEnabledForModel;
			_getIsEnabledForView = getIsEnabledForView;
		}

		#region Properties
		private IFilter Filter { get; }
		public override string Name => Filter.FilterName;

		public override string Description => Filter.FilterDescription;
		#endregion Properties

		protected override DataTemplate LoadTemplate()
		{
			return ResourceLoader.LoadTemplate("EnableableFilterTemplate", nameof(BasicFilterTemplates));
		}

		protected override IFilter CreateFilter()
		{
			// Returns the stored instance rather than a new one, so every selection shares one
			// filter object.
			return Filter;
		}

		protected override bool GetIsEnabledForModel(IModel model)
		{
			// A null delegate passed to the constructor throws a NullReferenceException when it is
			// invoked here.
			return _getIsEnabledForModel.Invoke(model);
		}

		protected override bool GetIsEnabledForView(IContentViewModelBuilder view)
		{
			return _getIsEnabledForView.Invoke(view);
		}
	}
}
