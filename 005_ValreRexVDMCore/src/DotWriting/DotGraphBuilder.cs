/*
 * Builds an in-memory DOT graph from writer calls. BeginGraph opens a subgraph, which then
 * receives later nodes and attributes until EndGraph returns to the top-level graph. Edges always
 * go on the top-level graph. Every node is also recorded by id, and edges look up their endpoints
 * there, so both nodes must be added before an edge between them.
 */
using System.Collections.Generic;
using System.Linq;
using DotModel;

namespace DotWriting
{
    internal class DotGraphBuilder : IDotWriter
    {
        /// <summary>
        /// Current subgraph, or null when writing to the top-level graph; a second BeginGraph
        /// before EndGraph simply starts another subgraph on the top-level graph.
        /// </summary>
        private DotSubgraph _subGraph;

        private readonly IDictionary<string, DotVertex> _vertices 
            = new Dictionary<string, DotVertex>();

        public DotGraphBuilder()
        {
            Graph = new DotGraph();
        }

        public DotGraph Graph { get; protected set; }

        public void SetGraphAttributes(IDictionary<string, string> attributes)
        {
            if (attributes == null)
                return;
            foreach (KeyValuePair<string, string> keyValuePair in attributes)
            {
                if (_subGraph == null)
                {
                    Graph.Attributes.Add(keyValuePair);
                }
                else
                {
                    _subGraph.Attributes.Add(keyValuePair);
                }
            }
        }

        public void BeginGraph(string name)
        {
            _subGraph = new DotSubgraph {Name = name};
            Graph.AddSubgraph(_subGraph);
        }

        public void EndGraph()
        {
            _subGraph = null;
        }

        public void AddEdge(string sourceStr, string targetStr,
            IDictionary<string, string> attributes)
        {
            var source = GetVertex(sourceStr);
            var target = GetVertex(targetStr);
            Graph.AddEdge(new DotEdge(source, target, attributes));
        }

        public void AddNode(string idStr, IDictionary<string, string> attributes)
        {
            var vertex = CreateVertex(idStr, attributes);
            if (_subGraph == null)
                Graph.AddNode(vertex);
            else
                _subGraph.AddNode(vertex);
        }


        private DotVertex CreateVertex(string idStr, IDictionary<string, string> attributes)
        {
            var vertex = new DotVertex(idStr, attributes);
            // Dictionary.Add throws on a duplicate id, so each node id can be added only once per
            // builder, across all subgraphs.
            _vertices.Add(idStr, vertex);
            return vertex;
        }

        private DotVertex GetVertex(string idStr)
        {
            // Only the text before the first colon is used, so a port reference like "n1:out"
            // resolves to vertex "n1".
            if (_vertices.TryGetValue(idStr.Split(new[] {':'}, System.StringSplitOptions.RemoveEmptyEntries).First(),
                out DotVertex existingVertex))
                return existingVertex;
            throw new System.Exception(
                $"The vertex with id {idStr} was used before it was defined.");
        }
    }
}
