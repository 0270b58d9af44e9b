/*
 * Serves as a layout builder that only stores mappings: AddMappings copies the given mappings into
 * RegularMappings, which Mappings also returns, and resets Junctions to an empty list. Both stay
 * null until AddMappings runs, and BuildGraph and AddEdges leave their arguments untouched.
 */
using System.Collections.Generic;
using System.Linq;
using DotModel;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal class MappingJunctionHandler : IGraphLayoutBuilder
    {
        public List<MappingJunctionBase> Junctions { get; private set; }

        public List<IMappingViewModel> RegularMappings { get; private set; }

        public List<IMappingViewModel> Mappings => RegularMappings;

        public void AddMappings(ICollection<IMappingViewModel> mappings)
        {
            Junctions = new List<MappingJunctionBase>();
            RegularMappings = mappings.ToList();
        }

        public void BuildGraph(DotGraph dotGraph,
            DotSubgraph subGraph,
            IContainer rootGroup)
        {
        }

        public void AddEdges(IEnumerable<DotEdge> edges)
        {
        }
    }
}
