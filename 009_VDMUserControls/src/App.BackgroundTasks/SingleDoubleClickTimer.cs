using System;
using System.Windows.Threading;

namespace App.BackgroundTasks
{
    internal class ClickDetector
    {
        private const int Interval = 500;
        private readonly DispatcherTimer timer;
        private int digitClicked;

        public event Action SingleClicked;
        public event Action DoubleClicked;

        public ClickDetector()
        {
            this.timer = new DispatcherTimer();
            this.timer.Interval = new TimeSpan(0, 0, 0, 0, Interval);
            this.timer.Tick += this.OnIntervalElapsed;
        }

        public void RegisterClick()
        {
            this.digitClicked++;
            this.timer.Start();
        }

        private void OnIntervalElapsed(object sender, EventArgs e)
        {
            this.timer.Stop();
            if (this.digitClicked == 1)
            {
                this.SingleClicked?.Invoke();
            }
            else if (this.digitClicked == 2)
            {
                this.DoubleClicked?.Invoke();
            }
            this.digitClicked = 0;
        }
    }
}
