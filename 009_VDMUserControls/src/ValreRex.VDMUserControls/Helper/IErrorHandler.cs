using System;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Reports errors to the user.
    /// </summary>
    public interface IErrorHandler
    {
        void OnError(string message);

        void OnError(string message, Exception exception);
    }
}
