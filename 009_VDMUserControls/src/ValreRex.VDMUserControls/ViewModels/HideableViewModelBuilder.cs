/*
 * Tracks whether a view model's feature applies to the currently active model and keeps the latest
 * settings for subclasses. NotifyThatModelChanged resolves the active root group through the
 * model, then asks the optional IsAvailableForRootGroup predicate. A missing predicate or missing
 * root group counts as available.
 */
using System;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class HideableViewModelBuilder : ViewModelBase
    {
        #region Private fields

        private bool _isAvailableForCurrentModel;

        #endregion

        protected HideableViewModelBuilder()
        {
            // Starts as unavailable until the first NotifyThatModelChanged call. The field is
            // already false, so no change notification is raised here.
            IsAvailableForCurrentModel = false;
        }

        #region Public properties

        public bool IsAvailableForCurrentModel
        {
            get { return _isAvailableForCurrentModel; }
            private set
            {
                if (_isAvailableForCurrentModel == value)
                    return;
                _isAvailableForCurrentModel = value;
                RaisePropertyChanged(nameof(IsAvailableForCurrentModel));
            }
        }

        /// <summary>
        /// Optional rule deciding availability for a root group; when left null, every model is
        /// treated as available.
        /// </summary>
        public Func<IContainerGroup, bool> IsAvailableForRootGroup { get; set; }

        protected Settings Settings { get; private set; }

        #endregion

        public void NotifyThatModelChanged(IModel model, IContainerGroup activeRootGroup)
        {
            var rootGroup = model.FindActiveRootGroup(activeRootGroup);
            IsAvailableForCurrentModel = IsAvailable(rootGroup);
        }

        public void NotifyThatSettingsChanged(Settings settings)
        {
            // Stored without raising a change notification, so subclasses see the new value only
            // when they next read Settings.
            Settings = settings;
        }

        private bool IsAvailable(IContainerGroup rootGroup)
        {
            // Defaults to true rather than false: with a predicate set but no root group found,
            // the feature still shows as available.
            return rootGroup != null && IsAvailableForRootGroup != null
                ? IsAvailableForRootGroup(rootGroup)
                : true;
        }

    }
}
