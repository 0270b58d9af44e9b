/*
 * Separates edge data, all typed as object, from endpoints; covariant TVertex lets IEdge<Derived>
 * act as IEdge<Base>.
 */
namespace GraphModel
{
  interface IEdgeData
  {
    object Tag { get; }

    object Label { get; }

    object Weight { get; }

    object Cost { get; }

    object Capacity { get; }

    object Direction { get; }
  }

  interface IEdge<out TVertex> : IEdgeData
  {
    TVertex Source { get; }

    TVertex Target { get; }
  }
}
