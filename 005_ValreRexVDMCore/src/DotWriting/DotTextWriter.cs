using System.Collections.Generic;
using System.Linq;
using System.Text;
using DotModel;

namespace DotWriting
{
    /// <summary>
    /// Writes a directed graph as DOT text, the input of GraphViz. <see cref="BeginGraph"/> opens a subgraph.
    /// </summary>
    internal class DotTextWriter : IDotWriter
    {
        private readonly StringBuilder _text = new StringBuilder("digraph {\n");
        private string _indent = "\t";

        /// <summary>
        /// The DOT text of the graph.
        /// </summary>
        public static string Write(DotGraph graph)
        {
            var writer = new DotTextWriter();
            graph.WriteTo(writer);
            return writer.ToString();
        }

        public void BeginGraph(string name)
        {
            _text.Append(_indent).Append(name != null ? "subgraph " + Quote(name) + " {\n" : "{\n");
            _indent += "\t";
        }

        public void EndGraph()
        {
            _indent = _indent.Substring(1);
            _text.Append(_indent).Append("}\n");
        }

        public void SetGraphAttributes(IDictionary<string, string> attributes)
        {
            if (attributes != null && attributes.Count > 0)
                _text.Append(_indent).Append("graph").Append(AttributeList(attributes)).Append(";\n");
        }

        public void AddNode(string idStr, IDictionary<string, string> attributes)
        {
            _text.Append(_indent).Append(Quote(idStr)).Append(AttributeList(attributes)).Append(";\n");
        }

        public void AddEdge(string sourceStr, string targetStr, IDictionary<string, string> attributes)
        {
            _text.Append(_indent).Append(Quote(sourceStr)).Append(" -> ").Append(Quote(targetStr))
                .Append(AttributeList(attributes)).Append(";\n");
        }

        public override string ToString() => _text + "}\n";

        private static string AttributeList(IDictionary<string, string> attributes)
            => attributes == null || attributes.Count == 0
                ? string.Empty
                : " [" + string.Join(", ", attributes.Select(x => x.Key + "=" + Quote(x.Value))) + "]";

        private static string Quote(string value) => "\"" + (value ?? string.Empty).Replace("\"", "\\\"") + "\"";
    }
}
