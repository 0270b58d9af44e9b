/*
 * Exposes a graph's edges, vertices and subgraphs, plus a Changed event carrying ChangeEventArgs.
 */
using System;
using System.Collections.Generic;

namespace GraphModel
{
  interface IGraph
  {
    IEnumerable<IEdgeData> Edges { get; }

    IEnumerable<object> Vertices { get; }

    IEnumerable<ISubgraph> Subgraphs { get; }

    event EventHandler<ChangeEventArgs> Changed;
  }
}
