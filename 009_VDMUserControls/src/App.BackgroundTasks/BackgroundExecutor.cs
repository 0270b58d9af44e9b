/*
 * Runs a caller's work on a BackgroundWorker and brackets it with ProgressStarted and
 * ProgressFinished events that carry the same progress text. When the work completes, an exception
 * is passed to the error handler, success calls onCompleted, and a cancelled run does neither.
 */
using System;
using System.ComponentModel;
using ValreRex.VDMUserControls.Helper;

namespace App.BackgroundTasks
{
    internal class BackgroundExecutor : IBackgroundExecutor
    {
        private readonly IErrorHandler errorHandler;

        public event EventHandler<ProgressEventArgs> ProgressStarted;
        public event EventHandler<ProgressEventArgs> ProgressFinished;

        public BackgroundExecutor(IErrorHandler errorHandler) {
            this.errorHandler = errorHandler;
        }

        public void ExecuteBackgroundTask(
            string progressText, 
            Action work, 
            Action onCompleted, 
            string messageOnError)
        {
            // Raised synchronously on the calling thread before the worker starts, so subscribers
            // always see it before the matching ProgressFinished.
            this.StartProgress(progressText);

            using (BackgroundWorker backgroundWorker = new BackgroundWorker())
            {
                // An exception thrown by work is captured by BackgroundWorker and appears as
                // args.Error in the completion handler instead of propagating here.
                backgroundWorker.DoWork += (sender, args) =>
                {
                    work();
                };

                backgroundWorker.RunWorkerCompleted += (sender, args) => {
                    ExecuteOnCompleted(onCompleted, args, progressText, messageOnError);
                };
                
                backgroundWorker.RunWorkerAsync();
            }
        }

        private void ExecuteOnCompleted(
            Action onCompleted, 
            RunWorkerCompletedEventArgs args, 
            string progressText, 
            string messageOnError)
        {
            // onCompleted runs only after error-free, uncancelled work, so it never has to check
            // for failure itself.
            if (!args.Cancelled)
            {
                if (args.Error != null)
                {
                    this.errorHandler.OnError(messageOnError, args.Error);
                }
                else
                {
                    onCompleted();
                }
            }
            // Reached on every path, including errors and cancellation, so each ProgressStarted
            // gets a matching ProgressFinished.
            this.FinishProgress(progressText);
        }

        private void StartProgress(string progressText)
        {
            this.ProgressStarted?.Invoke(this, new ProgressEventArgs(progressText));
        }

        private void FinishProgress(string progressText)
        {
            this.ProgressFinished?.Invoke(this, new ProgressEventArgs(progressText));
        }
    }
}
