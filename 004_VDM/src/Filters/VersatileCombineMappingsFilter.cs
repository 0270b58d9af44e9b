/*
 * Mapping-combining filter that picks its strategy from the model type. Both inner filters are
 * created once and reused on every call.
 */
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
	public class VersatileCombineMappingsFilter : BaseFilter, ISemanticFilter
	{
		private readonly SortMappingsIntoGroupsFilter _defaultMappingFilter;
		private readonly CombineByTypeFilter _combineByTypeFilter;

		public VersatileCombineMappingsFilter(IFilter filter = null)
			: base(filter, "Combine Mappings", "Combines mappings into a single line where possible.")
		{
			_defaultMappingFilter = new SortMappingsIntoGroupsFilter();
			_combineByTypeFilter = new CombineByTypeFilter();
		}

		public bool FiltersOutElements => base.BaseFilterIsFilteringOutElements;

		private SortMappingsIntoGroupsFilter DefaultMappingFilter
			=> _defaultMappingFilter;

		private CombineByTypeFilter CombineByTypeFilter
			=> _combineByTypeFilter;

		/// <summary>
		/// Autosar component models are combined by type. Every other model type is sorted into
		/// groups instead.
		/// </summary>
		protected override IModel Filter(IModel model) =>
			model.Type.IsAutosarComponent() ? CombineByTypeFilter.UseFilter(model) : DefaultMappingFilter.UseFilter(model);
	}
}
