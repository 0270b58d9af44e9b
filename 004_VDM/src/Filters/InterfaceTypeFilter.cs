/*
 * Narrows a model's mappings to those whose connected ports use one of the chosen interface types.
 * The mappings list is replaced on the same model instance that was passed in. A group stays
 * visible when at least one of its single mappings matches.
 */
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
	public class InterfaceTypeFilter : BaseFilter
	{
		public const string Name = "Interface type";
		public const string Description = "Filters the connectors by interface type.";
		private readonly eAutosarPortInterfaceType[] _typesToShow;

		public InterfaceTypeFilter(ICollection<eAutosarPortInterfaceType> typesToShow)
			: this(typesToShow, null) { }

		public InterfaceTypeFilter(ICollection<eAutosarPortInterfaceType> typesToShow, IFilter filter)
			: base(filter, Name, Description)
		{
			// Copied once at construction, so later changes to the caller's collection do not
			// affect the filter.
			_typesToShow = typesToShow.ToArray();
		}

		protected override IModel Filter(IModel model)
		{
			var filteredMappings = model.Mappings.Where(MappingShouldBeShown).ToList();

			// The input model is changed in place and then returned.
			model.Mappings = filteredMappings;
			return model;
		}

		private bool MappingShouldBeShown(IMapping mapping)
		{
			if (mapping.IsGroup)
			{
				return ((IMappingGroup) mapping).SingleMappings.Any(MappingShouldBeShown);
			}

			var singleMapping = (ISingleMapping) mapping;

			return MappingShouldBeShown(singleMapping);
		}

		private bool MappingShouldBeShown(ISingleMapping singleMapping)
		{
			// A missing output or input port becomes value 0. That side then matches only if the
			// enum member with value 0 is among the chosen types.
			var output = (eAutosarPortInterfaceType) (singleMapping.Output?.GetInterfaceType() ?? 0);
			var input = (eAutosarPortInterfaceType) (singleMapping.Input?.GetInterfaceType() ?? 0);

			return _typesToShow.Contains(output) || _typesToShow.Contains(input);
		}
	}
}
