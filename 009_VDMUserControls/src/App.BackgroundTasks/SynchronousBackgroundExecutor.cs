using System;
using ValreRex.VDMUserControls.Helper;

namespace App.BackgroundTasks
{
    /// <summary>
    /// Runs the "background" work at once on the calling thread, for hosts that resolve their dependencies synchronously.
    /// </summary>
    internal class SynchronousBackgroundExecutor : IBackgroundExecutor
    {
        private readonly IErrorHandler errorHandler;

        public event EventHandler<ProgressEventArgs> ProgressStarted;
        public event EventHandler<ProgressEventArgs> ProgressFinished;

        public SynchronousBackgroundExecutor(IErrorHandler errorHandler)
        {
            this.errorHandler = errorHandler;
        }

        public void ExecuteBackgroundTask(string progressText, Action work, Action onCompleted, string messageOnError)
        {
            this.ProgressStarted?.Invoke(this, new ProgressEventArgs(progressText));
            try
            {
                work();
                onCompleted();
            }
            catch (Exception e)
            {
                this.errorHandler.OnError(messageOnError, e);
            }
            this.ProgressFinished?.Invoke(this, new ProgressEventArgs(progressText));
        }
    }
}
