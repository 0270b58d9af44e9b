using System;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// Builds the view model of one view (overview, matrix, details, ...) for a model.
    /// </summary>
    public interface IContentViewModelBuilder
    {
        string DisplayText { get; }
        string Description { get; }
        Guid ViewIdentifier { get; }

        bool IsSearchable { get; }
        bool IsZoomable { get; }
        bool CanBeExportedToSvg { get; }
        bool CanBeExportedToExcel { get; }
        bool HasHidableMappingLabels { get; }
        bool IsActiveRootGroupRelevant { get; }

        string InitializingProgressText { get; }
        string InitializingErrorText { get; }

        bool IsAvailableForCurrentModel { get; }

        object Build(IModel model);

        object Initialize(object uninitializedViewModel);

        void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry);

        void NotifyThatModelChanged(IModel model, IContainerGroup activeRootGroup);

        void NotifyThatSettingsChanged(Settings settings);
    }
}
