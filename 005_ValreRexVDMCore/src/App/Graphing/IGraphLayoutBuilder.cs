/*
 * Declares a builder contract that collects mapping view models and edges, then lays them out into
 * a dot graph and subgraph beneath a root container.
 */
using System.Collections.Generic;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Mappings;
using DotModel;

namespace App.Graphing
{
    interface IGraphLayoutBuilder
    {
        List<MappingJunctionBase> Junctions { get; }

        List<IMappingViewModel> Mappings { get; }

        void AddMappings( ICollection < IMappingViewModel > mappings ) ;

        void BuildGraph(DotGraph dotGraph, DotSubgraph subGraph, IContainer rootGroup);

        void AddEdges(IEnumerable<DotEdge> edges);
    }
}
