/*
 * Turns a ModelViewModel into a DotGraph, then adjusts that graph once it has a size and
 * positions. Build puts one box vertex per container into a shared subgraph and lets the
 * IGraphLayoutBuilder collect the mappings. It links vertices that it finds by container name, and
 * adds the special _SOURCE_VERTEX and _TARGET_VERTEX for mappings that start or end at the root
 * container group. Last, it hands the graph, the subgraph and the root container to the layout
 * builder. ApplyLayoutDirection later pins the two special vertices to opposite sides of the
 * laid-out graph, and ApplyMappingLabels copies mapping labels onto edges by identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotModel;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal class DotGraphBuilder
    {

        /// <summary>
        /// Gathers the mappings in Build and receives the finished graph, subgraph and root
        /// container as the last step there.
        /// </summary>
        private readonly IGraphLayoutBuilder mappingJunctionHandler;
        private readonly DotElementFactory dotGraphFactory;
        /// <summary>
        /// Number of spaces appended to each container label, so "Orders" becomes "Orders" followed
        /// by 8 spaces.
        /// </summary>
        private int nodeIndent = 8;
        private double rankSeparation = 1;
        private double nodeSeparation = 1;
        /// <summary>
        /// Passed as text to SetNodeSearchLimit in Build, not used as a font size.
        /// </summary>
        private int pointSize = 20;
        #region Constructor

        public DotGraphBuilder(DotElementFactory dotGraphFactory, IGraphLayoutBuilder mappingJunctionHandler)
        {
            this.dotGraphFactory = dotGraphFactory;
            this.mappingJunctionHandler = mappingJunctionHandler;
        }

        #endregion
        #region Properties

        private IGraphLayoutBuilder MappingJunctionHandler => this.mappingJunctionHandler;

        private DotElementFactory DotGraphFactory => this.dotGraphFactory;

        /// <summary>
        /// The four public settings are read only inside Build, so changing them afterwards does
        /// not affect a graph that is already built.
        /// </summary>
        public int NodeIndent { get => this.nodeIndent; set => this.nodeIndent = value; }

        public double RankSeparation { get => this.rankSeparation; set => this.rankSeparation = value; }

        public double NodeSeparation { get => this.nodeSeparation; set => this.nodeSeparation = value; }

        public int PointSize { get => this.pointSize; set => this.pointSize = value; }

        #endregion
        #region Methods

        /// <summary>
        /// The order matters: vertices must exist before any edge is created, because edges find
        /// their endpoints by name among dotGraph.Vertices.
        /// </summary>
        public DotGraph Build(ModelViewModel modelViewModel)
        {
            var dotGraph = this.DotGraphFactory.CreateGraph();
            this.DotGraphFactory.SetNodeSeparation(dotGraph, DotFormatter.FormatNumber(this.NodeSeparation));
            this.DotGraphFactory.SetRankSeparation(dotGraph, DotFormatter.FormatNumber(this.RankSeparation));
            this.DotGraphFactory.SetNodeSearchLimit(dotGraph, this.PointSize.ToString());
            this.DotGraphFactory.SetFontSize(dotGraph, 12d.ToStringR());
            var subGraph = this.DotGraphFactory.CreateSubgraph();
            dotGraph.AddSubgraph(subGraph);
            this.AddContainerVertices(modelViewModel.ContainerViewModels, subGraph);
            // The handler's Mappings, not the raw MappingViewModels, decide which regular edges
            // get drawn.
            this.MappingJunctionHandler.AddMappings(modelViewModel.MappingViewModels);
            var normalMappings = this.MappingJunctionHandler.Mappings;
            this.AddRegularMappingEdges(normalMappings, dotGraph);
            // Root-group mappings are read straight from the view model, independent of what the
            // handler kept.
            this.AddRootGroupMappingEdges(modelViewModel, dotGraph);
            var container = modelViewModel.ContainerGroupViewModel.Container;
            // Runs last so the handler sees every vertex, edge and special subgraph already in
            // place.
            this.MappingJunctionHandler.BuildGraph(dotGraph, subGraph, container);
            return dotGraph;
        }

        /// <summary>
        /// Each container becomes a box whose label is its name padded with NodeIndent spaces; a
        /// stored Position is copied only when present.
        /// </summary>
        private void AddContainerVertices(
            IEnumerable<IContainerViewModel> containers,
            DotSubgraph subGraph)
        {
            foreach (var containerViewModel in containers)
            {
                var vertex = this.DotGraphFactory.CreateVertex(containerViewModel);

                var label = containerViewModel.Name + new string(' ', this.NodeIndent);
                this.DotGraphFactory.SetLabel(vertex, label);
                this.DotGraphFactory.SetBoxShape(vertex);
                if (containerViewModel.Position.HasValue)
                {
                    this.DotGraphFactory.SetPosition(vertex, containerViewModel.Position.Value);
                }
                subGraph.AddNode(vertex);
            }
        }

        /// <summary>
        /// A mapping becomes an edge only when both of its containers are non-null and a vertex
        /// with each name exists; otherwise it is skipped silently. If several vertices share a
        /// name, the first one wins.
        /// </summary>
        private void AddRegularMappingEdges(IList<IMappingViewModel> regularMappings, DotGraph dotGraph)
        {
            foreach (var mappingViewModel in regularMappings)
            {
                DotVertex sourceVertex;
                if (mappingViewModel.SourceContainerViewModel != null)
                {
                    sourceVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == mappingViewModel.SourceContainerViewModel.Name);
                }
                else
                {
                    sourceVertex = null;
                }
                DotVertex targetVertex;
                if (mappingViewModel.TargetContainerViewModel != null)
                {
                    targetVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == mappingViewModel.TargetContainerViewModel.Name);
                }
                else
                {
                    targetVertex = null;
                }
                if (sourceVertex != null && targetVertex != null)
                {
                    var edge = this.DotGraphFactory.CreateEdge(mappingViewModel, sourceVertex, targetVertex);

                    dotGraph.AddEdge(edge);
                }
            }
        }

        /// <summary>
        /// Mappings whose target is the root group get edges into one shared _TARGET_VERTEX in a
        /// sink-rank subgraph. Mappings whose source is the root group get edges out of one shared
        /// _SOURCE_VERTEX in a source-rank subgraph. Each special vertex is created only when at
        /// least one such mapping exists.
        /// </summary>
        private void AddRootGroupMappingEdges(
            ModelViewModel modelViewModel,
            DotGraph dotGraph)
        {
            // Matched by reference equality against each mapping's container, so only mappings
            // that point at this exact object count.
            IContainerViewModel rootGroup = modelViewModel.ContainerGroupViewModel;

            var sourceMappings = modelViewModel.MappingViewModels
                .Where(x => x.TargetContainerViewModel == rootGroup).ToArray();
            if (sourceMappings.Any())
            {
                var targetVertex = this.CreateSpecialVertex("_TARGET_VERTEX");
                var targetVertexSubGraph = this.DotGraphFactory.CreateSubgraph();
                this.DotGraphFactory.MakeSinkRank(targetVertexSubGraph);
                targetVertexSubGraph.AddNode(targetVertex);
                dotGraph.AddSubgraph(targetVertexSubGraph);

                foreach (var mappingViewModel in sourceMappings)
                {
                    if (mappingViewModel.SourceContainerViewModel != null)
                    {
                        var sourceVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == mappingViewModel.SourceContainerViewModel.Name);
                        var edge = this.DotGraphFactory.CreateEdge(mappingViewModel, sourceVertex, targetVertex);
                        dotGraph.AddEdge(edge);
                    }
                }
            }

            var targetMappings = modelViewModel.MappingViewModels
                .Where(x => x.SourceContainerViewModel == rootGroup).ToArray();
            if (targetMappings.Any())
            {
                var sourceVertex = this.CreateSpecialVertex("_SOURCE_VERTEX");
                var sourceVertexSubGraph = this.DotGraphFactory.CreateSubgraph();
                this.DotGraphFactory.MakeSourceRank(sourceVertexSubGraph);
                sourceVertexSubGraph.AddNode(sourceVertex);
                dotGraph.AddSubgraph(sourceVertexSubGraph);

                foreach (var mappingViewModel in targetMappings)
                {
                    if (mappingViewModel.TargetContainerViewModel != null)
                    {
                        var targetVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == mappingViewModel.TargetContainerViewModel.Name);
                        var edge = this.DotGraphFactory.CreateEdge(mappingViewModel, sourceVertex, targetVertex);
                        dotGraph.AddEdge(edge);
                    }
                }
            }
        }

        /// <summary>
        /// The given name serves as both arguments to CreateVertex, and the label is empty. The
        /// layout methods later find the vertex by that name.
        /// </summary>
        public DotVertex CreateSpecialVertex(string name)
        {
            var vertex = this.DotGraphFactory.CreateVertex(name, name);
            this.DotGraphFactory.SetLabel(vertex, string.Empty);
            this.DotGraphFactory.SetBoxShape(vertex);

            return vertex;
        }

        /// <summary>
        /// Every direction except BottomTop takes the horizontal path.
        /// </summary>
        public void ApplyLayoutDirection(
            DotGraph dotGraph,
            eLayoutDirection direction)
        {
            if (direction == eLayoutDirection.BottomTop)
            {
                this.ApplyVerticalLayout(dotGraph);
            }
            else
            {
                this.ApplyHorizontalLayout(dotGraph);
            }
        }

        /// <summary>
        /// Needs the graph's Height and Width, and each present special vertex's Position and
        /// Width, to be set already. Reading Value on an empty nullable throws. The source vertex
        /// goes to the top centre and the target to the bottom centre, as a bar as wide as the
        /// graph and zero high.
        /// </summary>
        private void ApplyVerticalLayout(DotGraph dotGraph)
        {
            var graphHeight = dotGraph.Height.Value;
            var graphWidth = dotGraph.Width.Value;

            // Graph width divided by PointsPerInch; for example, with 72 points per inch a
            // 720-wide graph gives a bar 10 wide.
            var marginInch = graphWidth / DotAttributeNames.PointsPerInch;
            var sourceSpecialVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == "_SOURCE_VERTEX");
            if (sourceSpecialVertex != null)
            {
                var pos = new System.Windows.Point(graphWidth / 2, 0);
                // The check uses the vertex's current position, before pos is applied.
                if (this.HasVertexNearbyY(dotGraph, sourceSpecialVertex))
                {
                    var widthInch = sourceSpecialVertex.Width.Value * DotAttributeNames.PointsPerInch;
                    // Moves it above the graph by 30 plus its width converted with PointsPerInch,
                    // so that a width of 2 at 72 points per inch gives Y = -30 - 144 = -174.
                    pos.Y = -30 - widthInch;
                }

                this.DotGraphFactory.SetPosition(sourceSpecialVertex, pos);
                this.DotGraphFactory.SetWidth(sourceSpecialVertex, marginInch);
                this.DotGraphFactory.SetHeight(sourceSpecialVertex, 0);
            }

            var targetSpecialVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == "_TARGET_VERTEX");
            if (targetSpecialVertex != null)
            {
                var pos = new System.Windows.Point(graphWidth / 2, graphHeight);
                if (this.HasVertexNearbyY(dotGraph, targetSpecialVertex))
                {
                    var widthInch = targetSpecialVertex.Width.Value * DotAttributeNames.PointsPerInch;
                    // With graphHeight 500, a width of 2 and 72 points per inch, this gives Y =
                    // 500 + 30 + 144 = 674.
                    pos.Y = graphHeight + 30 + widthInch;
                }

                this.DotGraphFactory.SetPosition(targetSpecialVertex, pos);
                this.DotGraphFactory.SetWidth(targetSpecialVertex, marginInch);
                this.DotGraphFactory.SetHeight(targetSpecialVertex, 0);
            }
        }

        /// <summary>
        /// True if any other vertex that has a position lies less than 1.0 away on Y. Vertices
        /// without a position are ignored, and a gap of exactly 1.0 does not count.
        /// </summary>
        private bool HasVertexNearbyY(DotGraph dotGraph, DotVertex specialVertex)
        {
            var specialY = specialVertex.Position.Value.Y;
            var delta = 1.0;

            return dotGraph.Vertices.Any(vertex =>
            {
                if (vertex != specialVertex
                    && vertex.Position.HasValue)
                {
                    return Math.Abs(vertex.Position.Value.Y - specialY) < delta;
                }
                return false;
            });
        }

        /// <summary>
        /// Mirrors the vertical layout on the other axis: the source sits at the left middle and
        /// the target at the right middle, as zero-wide bars as tall as the graph. The push-out
        /// distance uses the vertex's Height instead of its Width.
        /// </summary>
        private void ApplyHorizontalLayout(DotGraph dotGraph)
        {
            var graphHeight = dotGraph.Height.Value;
            var graphWidth = dotGraph.Width.Value;

            var marginInch = graphHeight / DotAttributeNames.PointsPerInch;
            var sourceSpecialVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == "_SOURCE_VERTEX");
            if (sourceSpecialVertex != null)
            {
                var pos = new System.Windows.Point(0, graphHeight / 2);
                if (this.HasVertexNearbyX(dotGraph, sourceSpecialVertex))
                {
                    var widthInch = sourceSpecialVertex.Height.Value * DotAttributeNames.PointsPerInch;
                    pos.X = -30 - widthInch;
                }

                this.DotGraphFactory.SetPosition(sourceSpecialVertex, pos);
                this.DotGraphFactory.SetWidth(sourceSpecialVertex, 0);
                this.DotGraphFactory.SetHeight(sourceSpecialVertex, marginInch);
            }

            var targetSpecialVertex = dotGraph.Vertices.FirstOrDefault(vertex => vertex.Name == "_TARGET_VERTEX");
            if (targetSpecialVertex != null)
            {
                var pos = new System.Windows.Point(graphWidth, graphHeight / 2);
                if (this.HasVertexNearbyX(dotGraph, targetSpecialVertex))
                {
                    var widthInch = targetSpecialVertex.Height.Value * DotAttributeNames.PointsPerInch;
                    // With graphWidth 800, a height of 1 and 72 points per inch, this gives X =
                    // 800 + 30 + 72 = 902.
                    pos.X = graphWidth + 30 + widthInch;
                }

                this.DotGraphFactory.SetPosition(targetSpecialVertex, pos);
                this.DotGraphFactory.SetWidth(targetSpecialVertex, 0);
                this.DotGraphFactory.SetHeight(targetSpecialVertex, marginInch);
            }
        }

        /// <summary>
        /// Same test as HasVertexNearbyY, but it compares X coordinates.
        /// </summary>
        private bool HasVertexNearbyX(DotGraph dotGraph, DotVertex specialVertex)
        {
            var specialX = specialVertex.Position.Value.X;
            var delta = 1.0;

            return dotGraph.Vertices.Any(vertex =>
            {
                if (vertex != specialVertex
                    && vertex.Position.HasValue)
                {
                    return Math.Abs(vertex.Position.Value.X - specialX) < delta;
                }
                return false;
            });
        }

        /// <summary>
        /// Edges whose identifier has no mapping, or whose mapping label is null, keep their
        /// current label.
        /// </summary>
        public void ApplyMappingLabels(
            DotGraph dotGraph,
            ModelViewModel modelViewModel)
        {
            // ToDictionary throws if two mappings share an identifier.
            var identifierLabelDictionary = modelViewModel.MappingViewModels
                .ToDictionary(x => x.Mapping.Identifier, x => x.Label);
            foreach (var edge in dotGraph.Edges)
            {
                if (identifierLabelDictionary.TryGetValue(
                    edge.Identifier,
                    out var label)
                    && label != null)
                {
                    edge.Label = label;
                }
            }
        }

        #endregion

    }
}
