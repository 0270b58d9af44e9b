using System;

namespace ValreRex.VDMUserControls.Helper
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
