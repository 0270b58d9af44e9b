using System.Collections.Generic;
using System.Windows;
using App.Graphing;
using GraphModel;

namespace DotModel
{
    /// <summary>
    /// A vertex (node) of a <see cref="DotGraph"/>. Its identifier is kept in the "comment" attribute.
    /// </summary>
    internal class DotVertex : IAttributed
    {
        public DotVertex(string name)
            : this(name, null)
        {
        }

        public DotVertex(string name, IDictionary<string, string> attributes)
        {
            Name = name;
            Attributes = attributes != null ? new Dictionary<string, string>(attributes) : new Dictionary<string, string>();
        }

        public string Name { get; }

        public IDictionary<string, string> Attributes { get; }

        public string Identifier => Attributes.TryGetValue("comment", out var comment) ? comment : null;

        /// <summary>
        /// The centre of the vertex in points ("pos"), null before the layout.
        /// </summary>
        public Point? Position => DotFormatter.ParsePoint(Attributes, "pos");

        /// <summary>
        /// The width in inches.
        /// </summary>
        public double? Width => DotFormatter.ParseNumber(Attributes, "width");

        /// <summary>
        /// The height in inches.
        /// </summary>
        public double? Height => DotFormatter.ParseNumber(Attributes, "height");
    }
}
