/*
 * Post-processes a finished diagram layout held in a ModelViewModel. It nudges mapping endpoints
 * and the surrounding content so that mapping ends sit on container edges and keep minimum
 * distances from edges, corners and each other. ArrangeModel runs the steps in a fixed order.
 * First, every endpoint near an edge of its source or target container is snapped onto it. Then
 * each mapping is checked against its containers, its own bend points and every later mapping's
 * endpoints, and any gap that is too small is opened by asking the shared LayoutMover to move
 * content from a given coordinate. Finally, surplus outer margin is trimmed and the model width is
 * raised to at least what the SizeCalculator gives for the root group.
 */
namespace App.Layout
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using ValreRex.VDMCore.GraphVizLayoutGeneration;
    using ValreRex.VDMCore.Interfaces;
    using ValreRex.VDMCore.OverviewViewModel;
    using ValreRex.VDMCore.OverviewViewModel.Containers;
    using ValreRex.VDMCore.OverviewViewModel.Mappings;

    /// <summary>
    /// All spacing thresholds are fixed at construction; each ArrangeModel call changes only the
    /// points, labels and size of the model passed in.
    /// </summary>
    internal class MappingLayoutAdjuster
    {
        /// <summary>
        /// Tolerance below which two coordinates count as equal; it is used for the alignment and
        /// corner tests and is also handed to the LayoutMover.
        /// </summary>
        private readonly double precision;
        /// <summary>
        /// Snapping tolerance: an endpoint closer than this to a perpendicular container edge is
        /// moved onto that edge.
        /// </summary>
        private readonly double snapPrecision;
        private readonly double minimumDistanceToContainerEdge;
        private readonly double minimumDistanceToMappingCorner;
        private readonly double minimumDistanceBetweenMappings;
        /// <summary>
        /// Margin kept around the content when HandleContainerPositions trims the model; only space
        /// beyond it is removed.
        /// </summary>
        private readonly double maximumPadding;
        /// <summary>
        /// Extra gap added when a BottomTop layout has content left of zero and must be shifted
        /// right.
        /// </summary>
        private readonly double labelMarginToMapping;
        private readonly eLayoutDirection layoutDirection;
        private readonly LayoutMover layoutMover;
        private readonly SizeCalculator sizeCalculator;

        public MappingLayoutAdjuster(double minimumDistanceToContainerEdge,
            double minimumDistanceToMappingCorner,
            double minimumDistanceBetweenMappings,
            double maximumPadding,
            double precision,
            double snapPrecision,
            eLayoutDirection layoutDirection,
            SizeCalculator sizeCalculator = null)
        {
            this.layoutDirection = layoutDirection;
            this.minimumDistanceToContainerEdge = minimumDistanceToContainerEdge;
            this.minimumDistanceToMappingCorner = minimumDistanceToMappingCorner;
            this.minimumDistanceBetweenMappings = minimumDistanceBetweenMappings;
            this.maximumPadding = maximumPadding;
            // Fixed at 10 layout units rather than passed in; only the BottomTop shift in
            // HandleContainerPositions uses it.
            this.labelMarginToMapping = 10.0;
            this.precision = precision;
            this.snapPrecision = snapPrecision;
            // The mover shares the same precision as the coordinate comparisons in this class.
            this.layoutMover = new LayoutMover(precision);
            // A caller may inject its own calculator; otherwise a default one is created, so
            // ContainerSizing is never null.
            this.sizeCalculator = sizeCalculator ?? new SizeCalculator();
        }

        /// <summary>
        /// Read-only wrappers over the fields; they add no logic.
        /// </summary>
        private double Precision => this.precision;
        private double SnapPrecision => this.snapPrecision;
        private double MinimumDistanceToContainerEdge => this.minimumDistanceToContainerEdge;
        private double MinimumDistanceToMappingCorner => this.minimumDistanceToMappingCorner;
        private double MinimumDistanceBetweenMappings => this.minimumDistanceBetweenMappings;
        private double MaximumPadding => this.maximumPadding;
        private double LabelMarginToMapping => this.labelMarginToMapping;
        private eLayoutDirection LayoutDirection => this.layoutDirection;
        private LayoutMover LayoutMover => this.layoutMover;

        /// <summary>
        /// Exposes the calculator that HandleContainerSize uses to find the minimum model width.
        /// </summary>
        public SizeCalculator ContainerSizing
        {
            get { return this.sizeCalculator; }
        }

        /// <summary>
        /// Order matters: edge snapping runs on all mappings before any spacing fix, so distances
        /// are measured between points already placed on container edges; trimming and width growth
        /// run last, after the points have been pushed apart.
        /// </summary>
        public void ArrangeModel(ModelViewModel modelViewModel)
        {
            this.FixMappingsTouchingContainerEdge(modelViewModel);
            // This copy shrinks as the outer loop advances, so each unordered pair of mappings is
            // compared once and no mapping is compared with itself. Example: with A, B and C the
            // pairs are A-B, A-C, then B-C.
            var remainingMappings = modelViewModel.MappingViewModels.ToList();

            foreach (var mapping in modelViewModel.MappingViewModels)
            {
                // Mappings without points have no endpoints to adjust; they are skipped here and
                // again as partners below.
                if (mapping.Points.Count <= 0)
                {
                    continue;
                }
                this.FixMappingTouchingContainer(mapping, modelViewModel);
                this.HandleMappingEndsTooCloseToOtherMappingEnd(modelViewModel, mapping);
                remainingMappings.Remove(mapping);

                foreach (var otherMapping in remainingMappings)
                {
                    if (otherMapping.Points.Count <= 0)
                    {
                        continue;
                    }
                    // All four end-to-end combinations are checked because either end of one
                    // mapping may lie next to either end of the other; each check only opens space
                    // when the two points share an X or a Y within Precision.
                    this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                        mapping.Points.First(), otherMapping.Points.First(), this.MinimumDistanceBetweenMappings);
                    this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                        mapping.Points.First(), otherMapping.Points.Last(), this.MinimumDistanceBetweenMappings);
                    this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                        mapping.Points.Last(), otherMapping.Points.Last(), this.MinimumDistanceBetweenMappings);
                    this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                        mapping.Points.Last(), otherMapping.Points.First(), this.MinimumDistanceBetweenMappings);
                }
            }

            this.HandleContainerPositions(modelViewModel);
            this.HandleContainerSize(modelViewModel);
        }

        /// <summary>
        /// First pass: snaps each mapping's first point to its source container and its last point
        /// to its target container when either lies within SnapPrecision of an edge.
        /// </summary>
        private void FixMappingsTouchingContainerEdge(ModelViewModel modelViewModel)
        {
            foreach (var mapping in modelViewModel.MappingViewModels)
            {
                if (mapping.Points.Count <= 0)
                {
                    continue;
                }

                var sourceContainerViewModel = mapping.SourceContainerViewModel;
                if (sourceContainerViewModel != null)
                {
                    HandleContainerEdge(mapping, sourceContainerViewModel, true, modelViewModel);
                }

                var targetContainerViewModel = mapping.TargetContainerViewModel;
                if (targetContainerViewModel != null)
                {
                    HandleContainerEdge(mapping, targetContainerViewModel, false, modelViewModel);
                }
            }
        }

        /// <summary>
        /// Snaps one endpoint onto a container edge when the segment leading to it is perpendicular
        /// to that edge, and records which way the mapping leaves the handle. The root group's
        /// edges are taken as 0 and the model's Width and Height. Example: SnapPrecision 5,
        /// container top 100, first point (40, 103) and second point (40, 160) share X, so the
        /// first point becomes (40, 100) and the source direction Up is added if missing.
        /// </summary>
        private void HandleContainerEdge(IMappingViewModel mapping, IContainerViewModel container, bool handleFirstPoint,
            ModelViewModel modelViewModel)
        {
            var isRootGroup = container == modelViewModel.ContainerGroupViewModel;
            // Non-root containers without a position or a size have no edges to test against.
            if (!isRootGroup && (!container.Position.HasValue || !container.Size.HasValue))
            {
                return;
            }
            var topEdgeY = isRootGroup ? 0 : this.GetTopEdge(container);
            var bottomEdgeY = isRootGroup ? modelViewModel.Size.Height : this.GetBottomEdge(container);
            var leftEdgeX = isRootGroup ? 0 : this.GetLeftEdge(container);
            var rightEdgeX = isRootGroup ? modelViewModel.Size.Width : this.GetRightEdge(container);
            var endpointIndex = handleFirstPoint ? 0 : mapping.Points.Count - 1;
            // The endpoint's neighbour along the mapping; for a single-point mapping the endpoint
            // is its own neighbour, so both alignment tests below pass.
            var belowEndpointIndex = handleFirstPoint ? 1 : mapping.Points.Count - 2;
            var endpoint = mapping.Points.ElementAt(endpointIndex);
            var belowEndpoint = mapping.Points.Count > 1 ? mapping.Points.ElementAt(belowEndpointIndex) : endpoint;
            var attribute = handleFirstPoint
                ? CommonAttributeKeys.SourceHandleDirection
                : CommonAttributeKeys.TargetHandleDirection;

            if (this.AreOnSameVerticalLine(endpoint, belowEndpoint))
            {
                if (this.DistanceIsTooSmall(topEdgeY, endpoint.Y))
                {
                    // Point is a value type, so the list entry at the same index is replaced with
                    // a new point; the local is updated too, so the horizontal test below sees the
                    // snapped point.
                    endpoint = new Point(endpoint.X, topEdgeY);
                    mapping.Points.RemoveAt(endpointIndex);
                    mapping.Points.Insert(endpointIndex, endpoint);
                    var attributeValue = this.GetAttributeValue(handleFirstPoint, isRootGroup,
                        MappingDirection.Up, MappingDirection.Down);
                    MappingViewModelExtensions.AddDirectionAttributeIfMissing(mapping, attribute, attributeValue);
                }
                else if (this.DistanceIsTooSmall(bottomEdgeY, endpoint.Y))
                {
                    endpoint = new Point(endpoint.X, bottomEdgeY);
                    mapping.Points.RemoveAt(endpointIndex);
                    mapping.Points.Insert(endpointIndex, endpoint);
                    var attributeValue = this.GetAttributeValue(handleFirstPoint, isRootGroup,
                        MappingDirection.Down, MappingDirection.Up);
                    MappingViewModelExtensions.AddDirectionAttributeIfMissing(mapping, attribute, attributeValue);
                }
            }

            // This block runs even after a vertical snap; for a single-point mapping both blocks
            // can apply and move the point into a corner.
            if (this.AreOnSameHorizontalLine(endpoint, belowEndpoint))
            {
                if (this.DistanceIsTooSmall(leftEdgeX, endpoint.X))
                {
                    endpoint = new Point(leftEdgeX, endpoint.Y);
                    mapping.Points.RemoveAt(endpointIndex);
                    mapping.Points.Insert(endpointIndex, endpoint);
                    var attributeValue = this.GetAttributeValue(handleFirstPoint, isRootGroup,
                        MappingDirection.Left, MappingDirection.Right);
                    MappingViewModelExtensions.AddDirectionAttributeIfMissing(mapping, attribute, attributeValue);
                }
                else if (this.DistanceIsTooSmall(rightEdgeX, endpoint.X))
                {
                    endpoint = new Point(rightEdgeX, endpoint.Y);
                    mapping.Points.RemoveAt(endpointIndex);
                    mapping.Points.Insert(endpointIndex, endpoint);
                    var attributeValue = this.GetAttributeValue(handleFirstPoint, isRootGroup,
                        MappingDirection.Right, MappingDirection.Left);
                    MappingViewModelExtensions.AddDirectionAttributeIfMissing(mapping, attribute, attributeValue);
                }
            }
        }

        /// <summary>
        /// Picks the direction for the handle attribute. It returns the first direction for a
        /// source endpoint on an ordinary container or a target endpoint on the root group, and the
        /// contrary direction otherwise. Example: a target end on the top edge of a non-root
        /// container gets Down; on the top edge of the root group it gets Up.
        /// </summary>
        private MappingDirection GetAttributeValue(bool handleFirstPoint, bool isRootGroup,
            MappingDirection firstPointNonRootDirection, MappingDirection contraryDirection)
        {
            if (handleFirstPoint && !isRootGroup || !handleFirstPoint && isRootGroup)
            {
                return firstPointNonRootDirection;
            }
            return contraryDirection;
        }

        /// <summary>
        /// The target endpoint is handled before the source endpoint, each only when its container
        /// has both position and size, because the edge getters read Position.Value and Size.Value.
        /// </summary>
        private void FixMappingTouchingContainer(IMappingViewModel mapping, ModelViewModel modelViewModel)
        {
            var targetContainerViewModel = mapping.TargetContainerViewModel;
            if (targetContainerViewModel != null)
            {
                if (targetContainerViewModel.Position.HasValue)
                {
                    if (targetContainerViewModel.Size.HasValue)
                    {
                        this.FixMappingTouchingContainer(mapping, targetContainerViewModel, modelViewModel,
                            _ => mapping.Points.Last());
                    }
                }
            }

            var sourceContainerViewModel = mapping.SourceContainerViewModel;
            if (sourceContainerViewModel != null)
            {
                if (sourceContainerViewModel.Position.HasValue)
                {
                    if (sourceContainerViewModel.Size.HasValue)
                    {
                        this.FixMappingTouchingContainer(mapping, sourceContainerViewModel, modelViewModel,
                            _ => mapping.Points.First());
                    }
                }
            }
        }

        /// <summary>
        /// getPoint re-reads the endpoint from the mapping; it is called again between the two
        /// moves so the second check uses the point as it stands after any shift made by the first.
        /// </summary>
        private void FixMappingTouchingContainer(IMappingViewModel mapping,
            IContainerViewModel container, ModelViewModel modelViewModel,
            Func<IMappingViewModel, Point> getPoint)
        {
            var mappingPoint = getPoint(mapping);
            // An endpoint whose X matches the left or right edge within Precision is kept clear of
            // the top and bottom edges; one whose Y matches the top or bottom edge is kept clear
            // of the left and right edges.
            if (this.MappingPointIsContainerTopLeftCorner(mappingPoint, container)
                || this.MappingPointIsContainerTopRightCorner(mappingPoint, container))
            {
                this.MoveMappingOnTopEdgeDownIfNecessary(mappingPoint, container, modelViewModel);
                mappingPoint = getPoint(mapping);
                this.MoveMappingOnBottomEdgeUpIfNecessary(mappingPoint, container, modelViewModel);
            }
            else if (this.MappingPointIsContainerLeftTopCorner(mappingPoint, container)
                || this.MappingPointIsContainerLeftBottomCorner(mappingPoint, container))
            {
                this.MoveMappingOnLeftEdgeRightIfNecessary(mappingPoint, container, modelViewModel);
                mappingPoint = getPoint(mapping);
                this.MoveMappingOnRightEdgeLeftIfNecessary(mappingPoint, container, modelViewModel);
            }
        }

        /// <summary>
        /// These four tests each compare one coordinate only: X against the left or right edge, or
        /// Y against the top or bottom edge.
        /// </summary>
        private bool MappingPointIsContainerTopLeftCorner(Point mappingPoint, IContainerViewModel container)
        {
            return this.CoordinatesAreTooSimilar(mappingPoint.X, this.GetLeftEdge(container));
        }

        private bool MappingPointIsContainerTopRightCorner(Point mappingPoint, IContainerViewModel container)
        {
            return this.CoordinatesAreTooSimilar(mappingPoint.X, this.GetRightEdge(container));
        }

        private bool MappingPointIsContainerLeftTopCorner(Point mappingPoint, IContainerViewModel container)
        {
            return this.CoordinatesAreTooSimilar(mappingPoint.Y, this.GetTopEdge(container));
        }

        private bool MappingPointIsContainerLeftBottomCorner(Point mappingPoint, IContainerViewModel container)
        {
            return this.CoordinatesAreTooSimilar(mappingPoint.Y, this.GetBottomEdge(container));
        }

        /// <summary>
        /// The edge getters read Position.Value and Size.Value directly, so callers must ensure
        /// both have values.
        /// </summary>
        private double GetTopEdge(IContainerViewModel container)
        {
            return container.Position.Value.Y;
        }

        private double GetBottomEdge(IContainerViewModel container)
        {
            return container.Position.Value.Y + container.Size.Value.Height;
        }

        private double GetLeftEdge(IContainerViewModel container)
        {
            return container.Position.Value.X;
        }

        private double GetRightEdge(IContainerViewModel container)
        {
            return container.Position.Value.X + container.Size.Value.Width;
        }

        /// <summary>
        /// delta is how far the gap between the point and the top edge falls short of
        /// MinimumDistanceToContainerEdge. Example: top 100, point Y 104 and a minimum of 10 give
        /// delta -6, so the mover is asked to move content from Y 100 down by 6.
        /// </summary>
        private void MoveMappingOnTopEdgeDownIfNecessary(Point mappingPoint, IContainerViewModel container,
            ModelViewModel modelViewModel)
        {
            var containerTop = this.GetTopEdge(container);
            var delta = (mappingPoint.Y - containerTop) - this.MinimumDistanceToContainerEdge;
            if (delta < 0.0)
            {
                this.LayoutMover.MoveDown(modelViewModel, containerTop, -delta);
            }
        }

        /// <summary>
        /// Measures the same shortfall from the bottom edge, but the limit passed to MoveDown is
        /// the point's own Y rather than the edge.
        /// </summary>
        private void MoveMappingOnBottomEdgeUpIfNecessary(Point mappingPoint, IContainerViewModel container,
            ModelViewModel modelViewModel)
        {
            var containerBottom = this.GetBottomEdge(container);
            var delta = (containerBottom - mappingPoint.Y) - this.MinimumDistanceToContainerEdge;
            if (delta < 0.0)
            {
                this.LayoutMover.MoveDown(modelViewModel, mappingPoint.Y, -delta);
            }
        }

        /// <summary>
        /// Horizontal counterpart of the top-edge case: it measures from the left edge and asks the
        /// mover to shift right from that edge.
        /// </summary>
        private void MoveMappingOnLeftEdgeRightIfNecessary(Point mappingPoint, IContainerViewModel container,
            ModelViewModel modelViewModel)
        {
            var containerLeft = this.GetLeftEdge(container);
            var delta = (mappingPoint.X - containerLeft) - this.MinimumDistanceToContainerEdge;
            if (delta < 0.0)
            {
                this.LayoutMover.MoveToRight(modelViewModel, containerLeft, -delta);
            }
        }

        /// <summary>
        /// Measures from the right edge and shifts right from the point's X, mirroring the
        /// bottom-edge case.
        /// </summary>
        private void MoveMappingOnRightEdgeLeftIfNecessary(Point mappingPoint, IContainerViewModel container,
            ModelViewModel modelViewModel)
        {
            var containerRight = this.GetRightEdge(container);
            var delta = (containerRight - mappingPoint.X) - this.MinimumDistanceToContainerEdge;
            if (delta < 0.0)
            {
                this.LayoutMover.MoveToRight(modelViewModel, mappingPoint.X, -delta);
            }
        }

        /// <summary>
        /// Keeps each end of a mapping at least MinimumDistanceToMappingCorner from its adjacent
        /// bend point. The last end is only checked with three or more points, because with exactly
        /// two points the last/before-last pair is the same as the first/second pair.
        /// </summary>
        private void HandleMappingEndsTooCloseToOtherMappingEnd(ModelViewModel modelViewModel, IMappingViewModel mapping)
        {
            var pointsCount = mapping.Points.Count;
            if (pointsCount > 1)
            {
                var pointAfterFirst = mapping.Points[1];
                this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                    mapping.Points.First(), pointAfterFirst, this.MinimumDistanceToMappingCorner);

                if (pointsCount > 2)
                {
                    var pointBeforeLast = mapping.Points[pointsCount - 2];
                    this.FixMappingEndpointsTooCloseToEachOther(modelViewModel, 
                        mapping.Points.Last(), pointBeforeLast, this.MinimumDistanceToMappingCorner);
                }
            }
        }

        /// <summary>
        /// Opens space between two points that line up vertically or horizontally within Precision,
        /// moving from the smaller coordinate by the shortfall. Example: points (50, 200) and (50,
        /// 206) with a minimum of 10 give delta -4, so the mover shifts down from Y 200 by 4.
        /// Identical points and points aligned on neither axis are left alone.
        /// </summary>
        private void FixMappingEndpointsTooCloseToEachOther(ModelViewModel modelViewModel, Point point, Point other,
            double minimumDistance)
        {
            if (point == other)
            {
                return;
            }

            // X is tested first, so when both coordinates match within Precision only the vertical
            // gap is considered.
            if (this.CoordinatesAreTooSimilar(point.X, other.X))
            {
                var delta = Math.Abs(point.Y - other.Y) - minimumDistance;
                if (delta < 0.0)
                {
                    var limitY = Math.Min(point.Y, other.Y);
                    this.LayoutMover.MoveDown(modelViewModel, limitY, -delta);
                }
            }
            else if (this.CoordinatesAreTooSimilar(point.Y, other.Y))
            {
                var delta = Math.Abs(point.X - other.X) - minimumDistance;
                if (delta < 0.0)
                {
                    var limitX = Math.Min(point.X, other.X);
                    this.LayoutMover.MoveToRight(modelViewModel, limitX, -delta);
                }
            }
        }

        /// <summary>
        /// The comparison is a strict less-than, so a difference exactly equal to Precision counts
        /// as distinct.
        /// </summary>
        private bool CoordinatesAreTooSimilar(double a, double b)
        {
            return Math.Abs(a - b) < this.Precision;
        }

        /// <summary>
        /// Same comparison against SnapPrecision; it decides whether an endpoint is near enough to
        /// an edge to be snapped.
        /// </summary>
        private bool DistanceIsTooSmall(double a, double b)
        {
            return Math.Abs(a - b) < this.SnapPrecision;
        }

        private bool AreOnSameVerticalLine(Point point1, Point point2)
        {
            return this.CoordinatesAreTooSimilar(point1.X, point2.X);
        }

        private bool AreOnSameHorizontalLine(Point point1, Point point2)
        {
            return this.CoordinatesAreTooSimilar(point1.Y, point2.Y);
        }

        /// <summary>
        /// Measures the bounding box of all positioned and sized containers, all mapping points and
        /// all visible labels, then trims surplus margin. The minimums start at the model size and
        /// the maximums at zero, so with no content minY equals Height and the whole height counts
        /// as top padding.
        /// </summary>
        private void HandleContainerPositions(ModelViewModel modelViewModel)
        {
            var minY = modelViewModel.Size.Height;
            var maxY = 0.0;
            var minX = modelViewModel.Size.Width;
            var maxX = 0.0;

            // Containers lacking a position or a size do not contribute to the bounds.
            foreach (var containerViewModel in modelViewModel.ContainerViewModels)
            {
                if (containerViewModel.Position.HasValue)
                {
                    if (containerViewModel.Size.HasValue)
                    {
                        var y = containerViewModel.Position.Value.Y;
                        var x = containerViewModel.Position.Value.X;
                        var lowerY = y + containerViewModel.Size.Value.Height;
                        var higherX = x + containerViewModel.Size.Value.Width;
                        if (y < minY)
                        {
                            minY = y;
                        }

                        if (x < minX)
                        {
                            minX = x;
                        }

                        if (lowerY > maxY)
                        {
                            maxY = lowerY;
                        }

                        if (higherX > maxX)
                        {
                            maxX = higherX;
                        }
                    }
                }
            }

            // check mappings
            foreach (var visibleMappings in modelViewModel.MappingViewModels)
            {
                foreach (var point in visibleMappings.Points)
                {
                    if (point.Y < minY)
                    {
                        minY = point.Y;
                    }

                    if (point.X < minX)
                    {
                        minX = point.X;
                    }

                    if (point.Y > maxY)
                    {
                        maxY = point.Y;
                    }

                    if (point.X > maxX)
                    {
                        maxX = point.X;
                    }
                }

                // Labels count only when visible; their top-left corner comes from LabelPosition
                // and their far corner from LabelEndPosition.
                if (visibleMappings.IsLabelVisible)
                {
                    if (visibleMappings.LabelPosition.Left < minX)
                    {
                        minX = visibleMappings.LabelPosition.Left;
                    }

                    if (visibleMappings.LabelPosition.Top < minY)
                    {
                        minY = visibleMappings.LabelPosition.Top;
                    }

                    if (visibleMappings.LabelEndPosition.X > maxX)
                    {
                        maxX = visibleMappings.LabelEndPosition.X;
                    }

                    if (visibleMappings.LabelEndPosition.Y > maxY)
                    {
                        maxY = visibleMappings.LabelEndPosition.Y;
                    }
                }

            }

            // Each padding is the space beyond MaximumPadding on that side, and all four use the
            // bounds measured before any shifting below. Example: height 500, content spanning Y
            // 80 to 300 and a MaximumPadding of 20 give topPadding 60 and bottomPadding 180.
            var topPadding = minY - this.MaximumPadding;
            var leftPadding = minX - this.MaximumPadding;
            var bottomPadding = modelViewModel.Size.Height - maxY - this.MaximumPadding;
            var rightPadding = modelViewModel.Size.Width - maxX - this.MaximumPadding;

            // A positive padding means more margin than allowed, so the content is shifted toward
            // the origin by exactly the excess.
            if (topPadding > 0)
            {
                this.LayoutMover.MoveEverythingUp(modelViewModel, topPadding);
            }

            if (leftPadding > 0)
            {
                this.LayoutMover.MoveEverythingToLeft(modelViewModel, leftPadding);
            }
            else if (minX < 0 && this.LayoutDirection == eLayoutDirection.BottomTop)
            {
                var delta = -minX + this.LabelMarginToMapping;
                this.LayoutMover.MoveEverythingToRight(modelViewModel, delta);
            }

            if (bottomPadding > 0)
            {
                // The model is cut by the bottom excess only when that leaves a positive height.
                // Example, continuing from above: 500 - 180 = 320.
                var height = modelViewModel.Size.Height - bottomPadding;
                if (height > 0)
                {
                    modelViewModel.Size = new Size(modelViewModel.Size.Width, height);
                }
            }

            if (rightPadding > 0)
            {
                var width = modelViewModel.Size.Width - rightPadding;
                if (width > 0)
                {
                    modelViewModel.Size = new Size(width, modelViewModel.Size.Height);
                }
            }
        }

        /// <summary>
        /// Only widens: the model becomes at least as wide as the width the SizeCalculator returns
        /// for the root group's name, and a model that is already wider is left as it is.
        /// </summary>
        private void HandleContainerSize(ModelViewModel modelViewModel)
        {
            var width = modelViewModel.Size.Width;
            var calculatedWidth = this.ContainerSizing.CalculateContainerWidth(modelViewModel.ContainerGroupViewModel.Name);
            if (width < calculatedWidth)
            {
                modelViewModel.Size = new Size(calculatedWidth, modelViewModel.Size.Height);
            }
        }
    }
}
