using System.Collections.Generic;
using System.Linq;
using App.Graphing;
using DotWriting;
using GraphModel;

namespace DotModel
{
    /// <summary>
    /// A directed GraphViz graph: attributes, subgraphs, vertices and edges. Values are kept as the DOT text holds them;
    /// sizes and positions are read from the layout attributes GraphViz adds.
    /// </summary>
    internal class DotGraph : IAttributed
    {
        private readonly List<DotSubgraph> _subgraphs = new List<DotSubgraph>();
        private readonly List<DotVertex> _vertices = new List<DotVertex>();
        private readonly List<DotEdge> _edges = new List<DotEdge>();

        public IDictionary<string, string> Attributes { get; } = new Dictionary<string, string>();

        public IEnumerable<DotSubgraph> Subgraphs => _subgraphs;

        /// <summary>
        /// The vertices of the graph itself followed by those of its subgraphs.
        /// </summary>
        public IEnumerable<DotVertex> Vertices => _vertices.Concat(_subgraphs.SelectMany(x => x.Vertices));

        public IEnumerable<DotEdge> Edges => _edges;

        /// <summary>
        /// Width of the layout in points (from the bounding box "bb"), null before the layout.
        /// </summary>
        public double? Width => BoundingBox?[2] - BoundingBox?[0];

        /// <summary>
        /// Height of the layout in points (from the bounding box "bb"), null before the layout.
        /// </summary>
        public double? Height => BoundingBox?[3] - BoundingBox?[1];

        private double[] BoundingBox
            => Attributes.TryGetValue("bb", out var bb) ? DotFormatter.ParseNumbers(bb) : null;

        public void AddSubgraph(DotSubgraph subgraph) => _subgraphs.Add(subgraph);

        public void AddNode(DotVertex vertex) => _vertices.Add(vertex);

        public void AddEdge(DotEdge edge) => _edges.Add(edge);

        /// <summary>
        /// Reports the graph to the writer: its attributes, the subgraphs with their vertices, its own vertices, the edges.
        /// </summary>
        public void WriteTo(IDotWriter writer)
        {
            writer.SetGraphAttributes(Attributes);
            foreach (var subgraph in _subgraphs)
            {
                writer.BeginGraph(subgraph.Name);
                writer.SetGraphAttributes(subgraph.Attributes);
                foreach (var vertex in subgraph.Vertices)
                    writer.AddNode(vertex.Name, vertex.Attributes);
                writer.EndGraph();
            }
            foreach (var vertex in _vertices)
                writer.AddNode(vertex.Name, vertex.Attributes);
            foreach (var edge in _edges)
                writer.AddEdge(edge.Source.Name, edge.Target.Name, edge.Attributes);
        }
    }

    /// <summary>
    /// A subgraph: vertices with common attributes (such as the same rank).
    /// </summary>
    internal class DotSubgraph : IAttributed
    {
        private readonly List<DotVertex> _vertices = new List<DotVertex>();

        public string Name { get; set; }

        public IDictionary<string, string> Attributes { get; } = new Dictionary<string, string>();

        public IEnumerable<DotVertex> Vertices => _vertices;

        public void AddNode(DotVertex vertex) => _vertices.Add(vertex);
    }
}
