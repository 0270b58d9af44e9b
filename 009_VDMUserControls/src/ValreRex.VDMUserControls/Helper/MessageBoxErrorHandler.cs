using System;

namespace ValreRex.VDMUserControls.Helper
{
    /// <summary>
    /// Shows errors in a message box.
    /// </summary>
    public class MessageBoxErrorHandler : IErrorHandler
    {
        private readonly IVDMWindowHelper _windowHelper;

        public MessageBoxErrorHandler(IVDMWindowHelper windowHelper)
        {
            _windowHelper = windowHelper;
        }

        public void OnError(string message)
        {
            _windowHelper.ShowMessageBox(message);
        }

        public void OnError(string message, Exception exception)
        {
            _windowHelper.ShowMessageBox($"{message}: {exception.Message}");
        }
    }
}
