/*
 * Groups mappings that leave one source container into a single junction point. They can then be
 * drawn as one edge from the source to the point, plus one edge per mapping from the point onward.
 * The constructor checks that the source is shared and derives the point and edge ids.
 * GetOutgoingMappingId then names each fanned-out edge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal class SourceMappingJunction : MappingJunctionBase
    {
        private readonly string _junctionId;

        /// <param name="mappingsWithSameSource">All mappings must have the same source container.</param>
        public SourceMappingJunction(ulong id,
            ICollection<IMappingViewModel> mappingsWithSameSource) : base(id, mappingsWithSameSource)
        {
            IMappingViewModel first = mappingsWithSameSource.First();
            IContainerViewModel source = first.SourceContainerViewModel;
            IContainer sourceContainer = source.Container;
            // Compares each mapping's source container by reference with the container of the
            // first mapping's source view model.
            if (mappingsWithSameSource.Any(x => x.Mapping.SourceContainer != sourceContainer))
                throw new ArgumentException(
                    "All mappings must have the same source to create a MappingJunction.");
            Container = source;
            // Appending Id keeps points from the same source distinct: source "A" with id 3 gives
            // "JUNCTION_POINT_FROM_A_3", and SourceJunctionId becomes
            // "MAP_FROM_A_TO_JUNCTION_POINT_FROM_A_3".
            JunctionPointId = $"JUNCTION_POINT_FROM_{sourceContainer.Identifier}_{Id}";
            _junctionId = MakeMappingId(sourceContainer.Identifier,
                JunctionPointId);
        }

        public string SourceJunctionId => _junctionId;

        public string GetOutgoingMappingId(IMappingViewModel originalMapping)
        {
            var mapping = originalMapping.Mapping;
            var targetStr = mapping.TargetContainer.Identifier;

            // A single mapping with an input names that input, e.g. input "x" into target "B"
            // gives "MAP_FROM_JUNCTION_POINT_FROM_A_3_TO_x_IN_B".
            if (mapping is ISingleMapping singleMapping && singleMapping.Input != null)
                targetStr = singleMapping.Input.Identifier + "_IN_" + targetStr;

            return MakeMappingId(JunctionPointId, targetStr);
        }
    }
}
