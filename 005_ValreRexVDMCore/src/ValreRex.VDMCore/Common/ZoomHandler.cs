using System;
using System.ComponentModel;

namespace ValreRex.VDMCore.Common
{
    /// <summary>
    /// Holds the zoom factor of a view, kept between a minimum and a maximum and changed in steps of a factor.
    /// </summary>
    public class ZoomHandler : INotifyPropertyChanged
    {
        private double _zoom = 1.0;

        public ZoomHandler(double minimum, double maximum, double stepFactor)
        {
            Minimum = minimum;
            Maximum = maximum;
            StepFactor = stepFactor;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private double Minimum { get; }

        private double Maximum { get; }

        private double StepFactor { get; }

        /// <summary>
        /// The current zoom factor (1 = 100 %).
        /// </summary>
        public double Zoom
        {
            get => _zoom;
            set
            {
                var zoom = Math.Max(Minimum, Math.Min(Maximum, value));
                if (zoom == _zoom)
                    return;
                _zoom = zoom;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Zoom)));
            }
        }

        public void ZoomIn() => Zoom *= StepFactor;

        public void ZoomOut() => Zoom /= StepFactor;

        /// <summary>
        /// Goes back to 100 %.
        /// </summary>
        public void Reset() => Zoom = 1.0;
    }
}
