/*
 * Declares a named group of graph nodes that raises change events, with a covariant variant giving
 * typed vertices.
 */
using System.Collections.Generic;

namespace GraphModel
{
  interface ISubgraph
  {
    IEnumerable<object> Nodes { get; }

    string Name { get; }

    event System.EventHandler<ChangeEventArgs> Changed;
  }

  interface ISubgraph<out TVertex> : ISubgraph
  {
    IEnumerable<TVertex> TypedVertices { get; }
  }
}
