/*
 * Name filter for ports by ShortName. Each CreateFilter call builds a new
 * SimpleDataElementNameFilter from the current FilterString and the fixed
 * RemoveUnconnectedComponents flag, and the filter reports itself enabled for every model and
 * view.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System.Reflection;
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;

	/// <summary>
	///     Represent a view model for the <see cref="SimpleDataElementNameFilter"/>
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class SimpleDataElementNameFilterViewModel : NameFilterViewModel
	{
		public SimpleDataElementNameFilterViewModel(bool removeUnconnectedComponents)
		{
			// The flag is fixed for the lifetime of this view model, since the property has no
			// setter.
			RemoveUnconnectedComponents = removeUnconnectedComponents;
		}

		#region Properties
		public override string Name => "Port ShortName";

		public override string Description => "Filters the ports by ShortName.\r\n" +
											  "The filter is case-insensitive and supports wildcards.\r\n" +
											  "You can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";

		private bool RemoveUnconnectedComponents { get; }
		#endregion Properties

		protected override IFilter CreateFilter()
		{
			// A new filter object is built on each call from FilterString as it stands at that
			// moment.
			return new SimpleDataElementNameFilter(FilterString, RemoveUnconnectedComponents);
		}

		protected override bool GetIsEnabledForModel(IModel model)
		{
			return true;
		}

		protected override bool GetIsEnabledForView(IContentViewModelBuilder view)
		{
			return true;
		}
	}
}
