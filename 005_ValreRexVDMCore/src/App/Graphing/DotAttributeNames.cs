/*
 * Holds Graphviz DOT attribute names as string constants, plus two numeric constants, so callers
 * share one spelling for each key.
 */
namespace App.Graphing
{
  static class DotAttributeNames
  {
    internal const string NodeSep = "nodesep";

    internal const string RankSep = "ranksep";

    internal const string EdgeSep = "esep";

    internal const string Height = "height";

    internal const string Width = "width";

    internal const string Position = "pos";

    internal const string Comment = "comment";

    internal const string Label = "label";

    internal const string Rank = "rank";

    internal const string Shape = "shape";

    internal const string HeadClip = "headclip";

    internal const string TailClip = "tailclip";

    internal const string NsLimit = "nslimit";

    internal const string FontSize = "fontsize";

    internal const string Source = "source";

    internal const string Sink = "sink";

    /// <summary>
    /// Unlike the entries above, these two keys are not DOT attribute names and begin with an
    /// underscore.
    /// </summary>
    internal const string SourceVertexKey = "_SOURCE_VERTEX";

    internal const string TargetVertexKey = "_TARGET_VERTEX";

    internal const double DefaultSize = 30;

    /// <summary>
    /// Typographic points per inch, for converting between inches, in which DOT gives node width
    /// and height, and points.
    /// </summary>
    internal const double PointsPerInch = 72;
  }
}
