using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using App.Layout;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    /// <summary>
    /// Places the mappings with one container only (an output to nothing, an input from nothing), which GraphViz does not
    /// lay out: a short line leaves the source container on its far side in the layout direction, or enters the target
    /// container on its near side. The lines of one side stand apart by the minimum distance between mappings, keep the
    /// minimum distance to the container's corners and avoid the mappings already ending there.
    /// </summary>
    internal class OnePointMappingPlacer
    {
        private readonly eLayoutDirection _layoutDirection;
        private readonly double _minimumDistanceBetweenMappings;
        private readonly double _minimumDistanceToContainerEdge;
        private readonly double _precision;

        public OnePointMappingPlacer(eLayoutDirection layoutDirection, double minimumDistanceBetweenMappings,
            double minimumDistanceToContainerEdge, double precision)
        {
            _layoutDirection = layoutDirection;
            _minimumDistanceBetweenMappings = minimumDistanceBetweenMappings;
            _minimumDistanceToContainerEdge = minimumDistanceToContainerEdge;
            _precision = precision;
        }

        private bool IsVertical => _layoutDirection == eLayoutDirection.BottomTop;

        public void PlaceOnePointMappings(ModelViewModel modelViewModel)
        {
            var onePointMappings = modelViewModel.MappingViewModels
                .Where(x => (x.SourceContainerViewModel == null) != (x.TargetContainerViewModel == null) && x.Points.Count == 0)
                .ToArray();

            foreach (var side in onePointMappings.GroupBy(x => new { Container = x.SourceContainerViewModel ?? x.TargetContainerViewModel, IsOutput = x.SourceContainerViewModel != null }))
            {
                var container = side.Key.Container;
                if (!container.Position.HasValue || !container.Size.HasValue)
                    continue;
                PlaceSide(side.ToArray(), container, side.Key.IsOutput, modelViewModel);
            }
        }

        private void PlaceSide(IMappingViewModel[] mappings, IContainerViewModel container, bool isOutput, ModelViewModel modelViewModel)
        {
            var position = container.Position.Value;
            var size = container.Size.Value;
            // the edge the lines cross: outputs leave on the far side, inputs enter on the near side
            var edge = IsVertical ? position.Y + (isOutput ? size.Height : 0) : position.X + (isOutput ? size.Width : 0);
            var start = (IsVertical ? position.X : position.Y) + _minimumDistanceToContainerEdge;
            var end = (IsVertical ? position.X + size.Width : position.Y + size.Height) - _minimumDistanceToContainerEdge;
            var occupied = OccupiedPlaces(modelViewModel, edge).ToList();
            var length = 2 * _minimumDistanceBetweenMappings;
            var direction = IsVertical ? MappingDirection.Down : MappingDirection.Right;

            var place = start;
            foreach (var mapping in mappings)
            {
                while (place < end && occupied.Any(x => Math.Abs(x - place) < _minimumDistanceBetweenMappings - _precision))
                    place += _minimumDistanceBetweenMappings;
                var onEdge = IsVertical ? new Point(place, edge) : new Point(edge, place);
                var away = IsVertical
                    ? new Point(place, isOutput ? edge + length : edge - length)
                    : new Point(isOutput ? edge + length : edge - length, place);

                mapping.Points = isOutput ? new PointCollection { onEdge, away } : new PointCollection { away, onEdge };
                mapping.AddDirectionAttributeIfMissing(isOutput ? CommonAttributeKeys.SourceHandleDirection : CommonAttributeKeys.TargetHandleDirection, direction);
                occupied.Add(place);
                place += _minimumDistanceBetweenMappings;
            }
        }

        /// <summary>
        /// Where the mappings laid out so far cross the given edge line.
        /// </summary>
        private IEnumerable<double> OccupiedPlaces(ModelViewModel modelViewModel, double edge)
        {
            return modelViewModel.MappingViewModels
                .Where(x => x.Points.Count > 0)
                .SelectMany(x => new[] { x.Points.First(), x.Points.Last() })
                .Where(x => Math.Abs((IsVertical ? x.Y : x.X) - edge) <= _precision)
                .Select(x => IsVertical ? x.X : x.Y);
        }
    }
}
