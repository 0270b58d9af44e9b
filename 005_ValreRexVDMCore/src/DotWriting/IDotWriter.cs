/*
 * Declares a graph writer that callers use to open and close a graph, add nodes and edges by
 * string id, and set attributes as name-value maps.
 */
using System.Collections.Generic;

namespace DotWriting
{
  interface IDotWriter
  {
    void BeginGraph(string name);

    void EndGraph();

    void AddEdge
    (
      string sourceStr,
      string targetStr,
      IDictionary<string, string> attributes
    );

    void AddNode
    (
      string idStr,
      IDictionary<string, string> attributes
    );

    void SetGraphAttributes(IDictionary<string, string> attributes);
  }
}
