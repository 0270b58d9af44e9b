/*
 * Counts clicks that arrive within one half-second window and, when the window ends, raises a
 * single-click or double-click event. RegisterClick adds to the count and starts the dispatcher
 * timer, and the tick stops the timer, picks the event by count and resets the count.
 */
using System;
using System.Windows.Threading;

namespace App.BackgroundTasks
{
    internal class ClickDetector
    {
        private const int Interval = 500;
        private readonly DispatcherTimer timer;
        private int clickCount;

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
            this.clickCount++;
            this.timer.Start();
        }

        private void OnIntervalElapsed(object sender, EventArgs e)
        {
            this.timer.Stop();
            // Three or more clicks match neither branch, so no event is raised, but the count is
            // still reset.
            if (this.clickCount == 1)
            {
                this.SingleClicked?.Invoke();
            }
            else if (this.clickCount == 2)
            {
                this.DoubleClicked?.Invoke();
            }
            this.clickCount = 0;
        }
    }
}
