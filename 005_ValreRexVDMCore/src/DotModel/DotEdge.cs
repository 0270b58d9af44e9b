using System.Collections.Generic;
using System.Linq;
using System.Windows;
using App.Graphing;
using GraphModel;

namespace DotModel
{
    /// <summary>
    /// A directed edge of a <see cref="DotGraph"/>. Its identifier (that of the mapping it stands for) is kept in the
    /// "comment" attribute; after the layout "pos" holds its spline ("e,x,y" the arrow head, then the control points)
    /// and "lp" the centre of its label.
    /// </summary>
    internal class DotEdge : IAttributed
    {
        public DotEdge(DotVertex source, DotVertex target)
            : this(source, target, null)
        {
        }

        public DotEdge(DotVertex source, DotVertex target, IDictionary<string, string> attributes)
        {
            Source = source;
            Target = target;
            Attributes = attributes != null ? new Dictionary<string, string>(attributes) : new Dictionary<string, string>();
        }

        public DotVertex Source { get; }

        public DotVertex Target { get; }

        public IDictionary<string, string> Attributes { get; }

        public string Identifier => Attributes.TryGetValue("comment", out var comment) ? comment : null;

        public string Label
        {
            get => Attributes.TryGetValue("label", out var label) ? label : null;
            set => Attributes["label"] = value;
        }

        /// <summary>
        /// The points of the spline, without the start and end points.
        /// </summary>
        public IEnumerable<Point> Points
            => SplineParts.Where(x => !x.StartsWith("e,") && !x.StartsWith("s,")).Select(x => DotFormatter.ParsePoint(x).Value);

        /// <summary>
        /// Where the arrow head ends ("e,x,y"), if the spline has one.
        /// </summary>
        public Point? TargetArrowHead
        {
            get
            {
                var end = SplineParts.FirstOrDefault(x => x.StartsWith("e,"));
                return end != null ? DotFormatter.ParsePoint(end.Substring(2)) : null;
            }
        }

        public Point? LabelCenter => DotFormatter.ParsePoint(Attributes, "lp");

        private string[] SplineParts
            => Attributes.TryGetValue("pos", out var pos)
                ? pos.Split(new[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries)
                : new string[0];
    }
}
