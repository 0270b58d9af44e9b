using DotWriting;
using DotModel;
using GraphVizRunners;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// Runs GraphViz on a <see cref="DotGraph"/> for a layout direction. The input pass ranks the graph with "dot":
    /// <see cref="eLayoutDirection.BottomTop"/> ranks from bottom to top in GraphViz's coordinates (y upwards), which taken
    /// as they are on the screen (y downwards) puts the sources on top; any other direction ranks from left to right.
    /// The output pass keeps the vertices where they are and routes the edges orthogonally ("neato -n").
    /// </summary>
    internal class DirectionalTransformer
    {
        public DirectionalTransformer(eLayoutDirection layoutDirection)
        {
            LayoutDirection = layoutDirection;
        }

        public eLayoutDirection LayoutDirection { get; }

        /// <summary>
        /// Lays out the graph; returns a new graph with the positions and sizes.
        /// </summary>
        public DotGraph ApplyChangesToInputDot(DotGraph dotGraph)
        {
            dotGraph.Attributes["rankdir"] = LayoutDirection == eLayoutDirection.BottomTop ? "BT" : "LR";
            return RunLayout(new DotLayoutRunner(), dotGraph);
        }

        /// <summary>
        /// Routes the edges of a laid out graph again, the vertices staying in place; returns a new graph.
        /// </summary>
        public DotGraph ApplyChangesToOutputDot(DotGraph dotGraph)
        {
            return RunLayout(new NeatoLayoutRunner(), dotGraph);
        }

        private static DotGraph RunLayout(GraphVizRunnerBase runner, DotGraph dotGraph)
        {
            return DotParser.ParseGraph(runner.RunLayout(DotTextWriter.Write(dotGraph)));
        }
    }
}
