/*
 * Prunes a model to the containers whose names begin with a given prefix, then drops mappings that
 * lost an endpoint. Filter first removes non-matching containers level by level from the root
 * group, so a group whose own name fails takes its whole subtree with it. Only afterwards does it
 * rebuild the mapping list against the containers that remain; in the reverse order, mappings to
 * containers about to be removed would be kept.
 */
using System.Linq;

using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace App.Filters
{
    internal class ContainerNameStartsWithFilter : BaseFilter
    {
        /// <summary>
        /// The prefix is compared with string.StartsWith(string), which is case-sensitive and
        /// culture-sensitive.
        /// </summary>
        private readonly string _stringAtBeginning;

        public ContainerNameStartsWithFilter(string stringAtBeginning)
            : base(null, "Container Name Starts With Filter", "") {
            _stringAtBeginning = stringAtBeginning;
        }

        public ContainerNameStartsWithFilter(string stringAtBeginning, IFilter additionalFilter)
            : base(additionalFilter, "Container Name Starts With Filter", "")
        {
            _stringAtBeginning = stringAtBeginning;
        }

        protected override IModel Filter(IModel model)
        {
            RemoveAllContainersWithoutCriteria(model);
            return FilterMappingsWithoutAssignedParticipants(model);
        }

        private void RemoveAllContainersWithoutCriteria(IModel model)
        {
            RemoveAllContainersWithoutCriteria(model.ContainerGroup);
        }

        private void RemoveAllContainersWithoutCriteria(IContainerGroup containerGroup)
        {
            if (containerGroup.Containers == null)
            {
                return;
            }

            // Only direct children are tested here; surviving groups are searched afterwards.
            // Example with prefix "Eng": children "EngA" (a group holding "EngX" and "Misc") and
            // "Body" leave "EngA", and the recursion then removes "Misc".
            containerGroup.Containers.RemoveAll(container => !container.Name.StartsWith(_stringAtBeginning));

            foreach (var container in containerGroup.Containers)
            {
                if (container.IsGroup)
                {
                    RemoveAllContainersWithoutCriteria((IContainerGroup)container);
                }
            }
        }

        /// <summary>
        /// Replaces Mappings with a new list holding only mappings whose source and target are both
        /// set and both still found among the containers GetAllContainers returns for the root
        /// group; the same model instance is returned.
        /// </summary>
        private IModel FilterMappingsWithoutAssignedParticipants(IModel model)
        {
            var listOfMappings = model.Mappings.Where(mapping => mapping.SourceContainer != null &&
                                                                 mapping.TargetContainer != null &&
                                                                 model.ContainerGroup.GetAllContainers().Contains(mapping.SourceContainer) &&
                                                                 model.ContainerGroup.GetAllContainers().Contains(mapping.TargetContainer))
                                                 .ToList();

            model.Mappings = listOfMappings;

            return model;
        }
    }
}
