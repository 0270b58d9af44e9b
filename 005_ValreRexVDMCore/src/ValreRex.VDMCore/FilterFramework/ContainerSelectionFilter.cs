/*
 * Keeps only the containers chosen by identifier, plus system constant containers, and the
 * mappings that touch a kept container. Filter runs the container pass and then the mapping pass
 * through FilterHelper, passing the overloads of the private Filter method as predicates; the
 * delegate's parameter type selects the overload.
 */
using System.Collections.Generic;
using System.Linq;

using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    ///     Keeps the containers from included container and deletes all others
    /// </summary>
    public class ContainerSelectionFilter : BaseFilter
    {
        public const string Name = "Container Filter";
        public const string Description = "Filters containers by selection";

        private readonly IContainer[] _containersToKeep;

        public ContainerSelectionFilter(IEnumerable<IContainer> containersToKeep)
            : base(null, Name, Description)
        {
            // Copied to an array so later changes to the passed sequence do not alter the
            // selection.
            _containersToKeep = containersToKeep.ToArray();
        }

        private IContainer[] _ContainersToKeep { get { return _containersToKeep; } }

        protected override IModel Filter(IModel model)
        {
            FilterHelper.RemoveNotMatchingContainers(model, Filter);
            FilterHelper.RemoveNotMatchingMappings(model, Filter);

            return model;
        }

        private bool Filter(IContainer container)
        {
            // Identifiers are compared rather than instances, so a different object with the same
            // Identifier also counts as kept.
            return container.IsSystemConstantContainer() || _ContainersToKeep.Any(x => x.Identifier == container.Identifier);
        }

        private bool Filter(ISingleMapping mapping)
        {
            // A mapping survives if either end is kept, so a mapping from a kept container to a
            // removed one stays in the model.
            return (mapping.SourceContainer != null && Filter(mapping.SourceContainer)) || (mapping.TargetContainer != null && Filter(mapping.TargetContainer));
        }
    }
}
