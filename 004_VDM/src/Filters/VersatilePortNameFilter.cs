/*
 * Port-name filter that applies the same filter string in one of two ways. For Autosar component
 * models it ignores port prefixes. For all other models it uses a plain data-element name filter.
 * The model type is checked on each call, so one instance can serve both kinds of model.
 */
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
	public class VersatilePortNameFilter : BaseFilter, ISemanticFilter
	{
		public const string Name = "Port ShortName";
		public const string Description = "Filters the ports by ShortName.\r\nThe filter is case-insensitive and supports wildcards.\r\nThe port prefixes like R_ are ignored for Autosar models.\r\nYou can specify more than one filter, separated by a comma. Example: *RatSeg*, NEng*";

		private readonly SimpleDataElementNameFilter _nameFilter;
		private readonly PortNameFilter _autosarNameFilter;

		public VersatilePortNameFilter(string filterString, bool removeUnconnectedComponents, IFilter filter = null)
			: base(filter, Name, Description)
		{
			// Both inner filters are built from identical arguments, so they differ only in how
			// names are matched.
			_nameFilter = new SimpleDataElementNameFilter(filterString, removeUnconnectedComponents, filter);
			_autosarNameFilter = new PortNameFilter(filterString, removeUnconnectedComponents, filter);
		}

		public bool FiltersOutElements => base.BaseFilterIsFilteringOutElements;

		private SimpleDataElementNameFilter NameFilter => _nameFilter;

		private PortNameFilter AutosarNameFilter => _autosarNameFilter;

		/// <summary>
		/// Only one of the two inner filters runs for a given model.
		/// </summary>
		protected override IModel Filter(IModel model) =>
			model.Type.IsAutosarComponent() ? AutosarNameFilter.UseFilter(model) : NameFilter.UseFilter(model);
	}
}
