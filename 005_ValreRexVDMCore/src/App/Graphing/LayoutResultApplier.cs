/*
 * Copies a finished GraphViz layout back into the overview view models. ApplyLayout sets the
 * canvas size and margin from the graph. It then places each container by its matching vertex and
 * routes each mapping that has both endpoints by its matching edge, matching both on Identifier.
 * Mappings come from the IGraphLayoutBuilder passed in, which receives the edges last through
 * AddEdges. A container or routed mapping without exactly one match stops the pass with an
 * InvalidOperationException, and the view models handled before it stay updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DotModel;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    /// <summary>
    ///     Populates a <see cref="ModelViewModel" /> with the coordinates from a <see cref="DotGraph" />.
    /// </summary>
    internal class LayoutResultApplier
    {
        private readonly IGraphLayoutBuilder _mappingJunctionHandler;
        private readonly SizeCalculator _sizeCalculator;

        public LayoutResultApplier(IGraphLayoutBuilder mappingJunctionHandler,
            SizeCalculator sizeCalculator = null)
        {
            _mappingJunctionHandler = mappingJunctionHandler;
            // When no calculator is given, a default one built with null measures the label text.
            _sizeCalculator = sizeCalculator ?? new SizeCalculator(null);
        }

        private IGraphLayoutBuilder MappingJunctionHandler => _mappingJunctionHandler;

        private SizeCalculator SizeCalculator => _sizeCalculator;

        public void ApplyLayout(DotGraph dotGraph, ModelViewModel modelViewModel,
            eLayoutDirection layoutDirection)
        {
            // Width and Height are nullable and read with .Value, so the graph must already carry
            // layout output at this point.
            modelViewModel.Size = new Size(dotGraph.Width.Value, dotGraph.Height.Value);
            modelViewModel.Margin = GetCanvasMarginThickness(dotGraph, layoutDirection);

            PopulateContainerViewModels(dotGraph.Vertices, modelViewModel.ContainerViewModels);
            var regularMappings = MappingJunctionHandler.Mappings;
            PopulateMappingViewModels(dotGraph.Edges, regularMappings);

            // Runs after the mapping view models are filled and hands the builder every laid-out
            // edge.
            MappingJunctionHandler.AddEdges(dotGraph.Edges);
        }

        private void PopulateContainerViewModels(IEnumerable<DotVertex> vertices,
            IEnumerable<IContainerViewModel> containers)
        {
            var dotVertices = vertices as DotVertex[] ?? vertices.ToArray();
            foreach (var container in containers)
            {
                var containerIdentifier = container.Container.Identifier;
                var vertex = GetDotVertex(dotVertices, containerIdentifier);
                // Vertex sizes come in inches and are converted to points with PointsPerInch.
                var width = vertex.Width.Value * DotAttributeNames.PointsPerInch;
                var height = vertex.Height.Value * DotAttributeNames.PointsPerInch;
                // A GraphViz position marks the vertex center, so half the size is subtracted to
                // get the top-left corner: a converted width of 100 with center X 250 puts the
                // left edge at 200.
                container.Position =
                    new Point(vertex.Position.Value.X - width / 2,
                        vertex.Position.Value.Y - height / 2);
                container.Size = new Size(width, height);
            }
        }

        private DotVertex GetDotVertex(IEnumerable<DotVertex> vertices,
            string identifier)
        {
            DotVertex dotVertex = vertices.SingleOrDefault(vertex => vertex.Identifier == identifier);
            if (dotVertex == null)
                throw new InvalidOperationException(
                    $"Container \"{identifier}\" was not found after layout generation.");
            return dotVertex;
        }

        private void PopulateMappingViewModels(IEnumerable<DotEdge> edges,
            IEnumerable<IMappingViewModel> regularMappings)
        {
            var dotEdges = edges as DotEdge[] ?? edges.ToArray();
            foreach (var mappingViewModel in regularMappings)
            {
                // Mappings missing either endpoint are skipped and keep whatever points and label
                // they had.
                if (mappingViewModel.SourceContainerViewModel == null
                    || mappingViewModel.TargetContainerViewModel == null)
                    continue;
                var mappingIdentifier = mappingViewModel.Mapping.Identifier;
                var dotEdge = GetDotEdge(dotEdges, mappingIdentifier);

                mappingViewModel.Points = CreatePointCollection(dotEdge);

                // Only edges with a label center get a label placed; for the others,
                // IsLabelVisible is left as it was.
                if (dotEdge.LabelCenter != null)
                    SetLabelPosition(dotEdge.LabelCenter.Value, mappingViewModel);
            }
        }

        private DotEdge GetDotEdge(IEnumerable<DotEdge> edges,
            string identifier)
        {
            DotEdge dotEdge = edges.SingleOrDefault(edge => edge.Identifier == identifier);
            if (dotEdge == null)
                throw new InvalidOperationException(
                    $"Mapping \"{identifier}\" was not found after layout generation.");
            return dotEdge;
        }

        private PointCollection CreatePointCollection(DotEdge dotEdge)
        {
            // The spline points are copied, and the target arrowhead tip is appended when present
            // so the drawn line reaches the arrow point.
            PointCollection points =
                new PointCollection(dotEdge.Points);
            if (dotEdge.TargetArrowHead != null)
                points.Add(dotEdge.TargetArrowHead.Value);
            return points;
        }

        /// <summary>
        /// Centers the measured label on the layout's label point: text 40 by 10 at center (100,50)
        /// gives a top-left margin of (80,45) and an end point of (120,55).
        /// </summary>
        private void SetLabelPosition(Point labelCenter,
            IMappingViewModel mappingViewModel)
        {
            Point textSize = SizeCalculator.CalculateTextSize(mappingViewModel.Label);
            var halfTextWidth = textSize.X / 2;
            var halfTextHeight = textSize.Y / 2;
            mappingViewModel.IsLabelVisible = true;
            mappingViewModel.LabelPosition = new Thickness(labelCenter.X - halfTextWidth,
                labelCenter.Y - halfTextHeight, 0, 0);
            mappingViewModel.LabelEndPosition =
                new Point(labelCenter.X + halfTextWidth,
                    labelCenter.Y + halfTextHeight);
        }

        /// <summary>
        /// Two sides default to 30 and drop to 0 when their helper vertex exists; the other two are
        /// always 30. With no _SOURCE_VERTEX but a _TARGET_VERTEX, a non-BottomTop layout gets left
        /// 30, top 30, right 0, bottom 30, and BottomTop gets left 30, top 30, right 30, bottom 0.
        /// </summary>
        private Thickness GetCanvasMarginThickness(DotGraph dotGraph, eLayoutDirection layoutDirection)
        {
            var sourceVertexExists = dotGraph.Vertices.FirstOrDefault(vertex =>
                                         vertex.Name == "_SOURCE_VERTEX") !=
                                     null;
            var targetVertexExists = dotGraph.Vertices.FirstOrDefault(vertex =>
                                         vertex.Name == "_TARGET_VERTEX") !=
                                     null;

            var verticalMargin = sourceVertexExists ? 0 : 30;
            var horizontalMargin = targetVertexExists ? 0 : 30;

            return layoutDirection != eLayoutDirection.BottomTop
                ? new Thickness(verticalMargin, 30, horizontalMargin, 30)
                : new Thickness(30, verticalMargin, 30, horizontalMargin);
        }
    }
}
