/*
 * Mirrors the source junction for mappings that share one target container. Their edges meet at a
 * junction point, and one edge runs from that point to the target. The constructor checks that the
 * target is shared and derives the ids. GetIncomingMappingId names the edge that runs from each
 * mapping's source into the point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal class TargetMappingJunction : MappingJunctionBase
    {
        private readonly string _junctionId;


        /// <param name="mappingsWithSameTarget">All mappings must have the same target container.</param>
        public TargetMappingJunction(ulong id,
            ICollection<IMappingViewModel> mappingsWithSameTarget) : base(id, mappingsWithSameTarget)
        {
            IMappingViewModel first = mappingsWithSameTarget.First();
            IContainerViewModel target = first.TargetContainerViewModel;
            IContainer targetContainer = target.Container;
            // Compares each mapping's target container by reference with the container of the
            // first mapping's target view model.
            if (mappingsWithSameTarget.Any(x => x.Mapping.TargetContainer != targetContainer))
                throw new ArgumentException(
                    "All mappings must have the same target to create a MappingTargetJunction.");
            Container = target;
            // Target "B" with id 5 gives "JUNCTION_POINT_TO_B_5", and TargetJunctionId becomes
            // "MAP_FROM_JUNCTION_POINT_TO_B_5_TO_B".
            JunctionPointId = $"JUNCTION_POINT_TO_{targetContainer.Identifier}_{Id}";
            _junctionId = MakeMappingId(JunctionPointId,
                targetContainer.Identifier);
        }

        public string TargetJunctionId => _junctionId;

        public string GetIncomingMappingId(IMappingViewModel originalMapping)
        {
            var mapping = originalMapping.Mapping;
            var sourceStr = mapping.SourceContainer.Identifier;

            // When a single mapping has an output, the source side names it: output "y" from "A"
            // gives "MAP_FROM_y_IN_A_TO_JUNCTION_POINT_TO_B_5".
            if (mapping is ISingleMapping singleMapping && singleMapping.Output != null)
                sourceStr = singleMapping.Output.Identifier + "_IN_" + sourceStr;

            return MakeMappingId(sourceStr, JunctionPointId);
        }
    }
}
