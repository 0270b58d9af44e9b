/*
 * Shifts a laid-out model's mapping points, mapping labels and containers along one axis by a
 * given delta, and resizes the model to match. Only items whose coordinate reaches the limit plus
 * a fixed precision move. Containers that start before the limit but end after it are stretched
 * instead of moved. The MoveEverything methods call MoveDown or MoveToRight with a fixed limit.
 */
namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    using System.Windows;
    using OverviewViewModel;
    using OverviewViewModel.Containers;
    using OverviewViewModel.Mappings;

    public class LayoutMover
    {
        /// <summary>
        /// Tolerance added to every limit, so a coordinate counts as past the limit only when it is
        /// at least limit + precision.
        /// </summary>
        private readonly double precision;

        public LayoutMover(double precision)
        {
            this.precision = precision;
        }

        /// <summary>
        /// Opens a horizontal band of height delta at limitY: the model gets delta taller and
        /// everything at or below the limit moves down. Example: precision 0.5, limitY 100, delta
        /// 20: a point at Y 100.2 stays, a point at Y 100.5 moves to 120.5.
        /// </summary>
        public void MoveDown(ModelViewModel modelViewModel, double limitY, double delta)
        {
            // The model grows by delta whatever is moved; a negative delta shrinks it.
            modelViewModel.Size = new Size(modelViewModel.Size.Width, modelViewModel.Size.Height + delta);
            foreach (var mapping in modelViewModel.MappingViewModels)
            {
                for (var i = 0; i < mapping.Points.Count; i++)
                {
                    var mappingPoint = mapping.Points[i];
                    if (!this.MappingOrLabelPositionIsAboveLimit(mappingPoint.Y, limitY))
                    {
                        continue;
                    }
                    var movedPoint = new Point(mappingPoint.X, mappingPoint.Y + delta);
                    // Replaces the point at the same index, so the order of points along the
                    // mapping is kept and the loop index stays valid.
                    mapping.Points.RemoveAt(i);
                    mapping.Points.Insert(i, movedPoint);
                }

                var labelPosition = mapping.LabelPosition;
                // Hidden labels are left where they are on this axis.
                if (mapping.IsLabelVisible && this.MappingOrLabelPositionIsAboveLimit(labelPosition.Top, limitY))
                {
                    // Only Left and Top of the Thickness carry the label position; right and
                    // bottom are rebuilt as 0.0.
                    mapping.LabelPosition = new Thickness(labelPosition.Left, labelPosition.Top + delta, 0.0, 0.0);
                }
            }

            foreach (var containerViewModel in modelViewModel.ContainerViewModels)
            {
                // A container wholly past the limit is moved by delta.
                var top = containerViewModel.Position.Value.Y;
                var bottom = containerViewModel.Position.Value.Y + containerViewModel.Size.Value.Height;
                if (this.MappingOrLabelPositionIsAboveLimit(top, limitY))
                {
                    containerViewModel.Position =
                        new Point(containerViewModel.Position.Value.X, top + delta);
                }
                else if (this.MappingOrLabelPositionIsAboveLimit(bottom, limitY))
                {
                    // The container starts before the limit but ends past it, so its height grows
                    // by delta and its top stays put.
                    var containerViewModelSize = containerViewModel.Size.Value;
                    containerViewModel.Size =
                        new Size(containerViewModelSize.Width, containerViewModelSize.Height + delta);
                }
            }
        }

        /// <summary>
        /// Horizontal counterpart of MoveDown, comparing X with limitX and growing the width.
        /// Unlike MoveDown, the label is moved whenever its Left passes the limit, whether or not
        /// it is visible.
        /// </summary>
        public void MoveToRight(ModelViewModel modelViewModel, double limitX, double delta)
        {
            modelViewModel.Size = new Size(modelViewModel.Size.Width + delta, modelViewModel.Size.Height);
            foreach (var mapping in modelViewModel.MappingViewModels)
            {
                for (var i = 0; i < mapping.Points.Count; i++)
                {
                    var mappingPoint = mapping.Points[i];
                    if (!this.MappingOrLabelPositionIsToTheRightOfLimit(mappingPoint.X, limitX))
                    {
                        continue;
                    }
                    var movedPoint = new Point(mappingPoint.X + delta, mappingPoint.Y);
                    mapping.Points.RemoveAt(i);
                    mapping.Points.Insert(i, movedPoint);
                }

                var labelPosition = mapping.LabelPosition;
                if (this.MappingOrLabelPositionIsToTheRightOfLimit(labelPosition.Left, limitX))
                {
                    mapping.LabelPosition = new Thickness(labelPosition.Left + delta, labelPosition.Top, 0.0, 0.0);
                }
            }

            foreach (var containerViewModel in modelViewModel.ContainerViewModels)
            {
                var left = containerViewModel.Position.Value.X;
                var right = containerViewModel.Position.Value.X + containerViewModel.Size.Value.Width;
                if (this.MappingOrLabelPositionIsToTheRightOfLimit(left, limitX))
                {
                    containerViewModel.Position =
                        new Point(left + delta, containerViewModel.Position.Value.Y);
                }
                else if (this.MappingOrLabelPositionIsToTheRightOfLimit(right, limitX))
                {
                    var size = containerViewModel.Size.Value;
                    containerViewModel.Size = new Size(size.Width + delta, size.Height);
                }
            }
        }

        /// <summary>
        /// The limit is 0, so only items with Y of at least the precision shift up, and the model
        /// height shrinks by delta. Example: precision 0.5, delta 10: Y 0.3 stays, Y 20 becomes 10.
        /// </summary>
        public void MoveEverythingUp(ModelViewModel modelViewModel, double delta)
        {
            this.MoveDown(modelViewModel, 0.0, -delta);
        }

        public void MoveEverythingDown(ModelViewModel modelViewModel, double delta)
        {
            // Negative infinity plus the precision stays negative infinity, so every finite
            // coordinate passes and every container is moved rather than stretched.
            this.MoveDown(modelViewModel, double.NegativeInfinity, delta);
        }

        public void MoveEverythingToLeft(ModelViewModel modelViewModel, double delta)
        {
            this.MoveToRight(modelViewModel, 0.0, -delta);
        }

        public void MoveEverythingToRight(ModelViewModel modelViewModel, double delta)
        {
            this.MoveToRight(modelViewModel, double.NegativeInfinity, delta);
        }

        private bool MappingOrLabelPositionIsAboveLimit(double yPosition, double limitY)
        {
            return yPosition >= limitY + this.precision;
        }

        /// <summary>
        /// Same test as the vertical check, applied to X.
        /// </summary>
        private bool MappingOrLabelPositionIsToTheRightOfLimit(double xPosition, double limitX)
        {
            return xPosition >= limitX + this.precision;
        }
    }
}
