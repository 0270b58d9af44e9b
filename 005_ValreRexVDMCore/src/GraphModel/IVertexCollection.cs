/*
 * Declares a vertex collection with untyped access, plus a generic variant adding typed
 * enumeration and typed insertion.
 */
using System.Collections.Generic;

namespace GraphModel
{
  interface IVertexCollection
  {
    IEnumerable<object> Vertices { get; }

    void AddVertex(object vertex);
  }

  interface IVertexCollection<T> : IVertexCollection
  {
    IEnumerable<T> TypedVertices { get; }

    void AddVertex(T vertex);
  }
}
