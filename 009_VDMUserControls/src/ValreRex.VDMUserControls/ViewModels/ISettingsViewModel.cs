using System;
using ValreRex.VDMCore.Common;

namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// The display settings the user can change.
    /// </summary>
    public interface ISettingsViewModel
    {
        event EventHandler<Settings> SettingsChanged;

        Settings GetSettings();

        void OnModelChanged(object sender, ModelChangedEventArgs eventArgs);

        void OnViewChanged(object sender, ViewChangedEventArgs eventArgs);
    }
}
