using System;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Runs work in the background and reports its progress.
    /// </summary>
    public interface IBackgroundExecutor
    {
        event EventHandler<ProgressEventArgs> ProgressStarted;

        event EventHandler<ProgressEventArgs> ProgressFinished;

        void ExecuteBackgroundTask(string progressText, Action work, Action onCompleted, string messageOnError);
    }
}
