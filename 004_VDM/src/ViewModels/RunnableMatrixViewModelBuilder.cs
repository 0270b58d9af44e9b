/*
 * Supplies the "Runnables" content view: fixed view metadata, creation of a
 * RunnableMatrixViewModel for a model, and its initialization. The callback handed to each view
 * model stores the chosen component's identifier, so a later Build followed by Initialize
 * reselects the same component. Build must come before Initialize, which accepts only the type
 * Build returns.
 */
using System;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels;

[Obfuscation(Exclude = true, ApplyToMembers = true)]
public class RunnableMatrixViewModelBuilder : HideableViewModelBuilder, IContentViewModelBuilder
{
    /// <summary>
    /// Fixed identifier that ViewIdentifier returns for this view.
    /// </summary>
    public static readonly Guid RunnableMatrixIdentifier = new Guid("e940a13a-9102-4395-9def-f17e5ff45d47");
    /// <summary>
    /// These texts are exposed as InitializingProgressText and InitializingErrorText.
    /// </summary>
    internal const string ProgressText = "Generating Runnables view...";
    internal const string ErrorText = "Generation of Runnables view failed";

    public RunnableMatrixViewModelBuilder(IBackgroundExecutor backgroundExecutor, IErrorHandler errorHandler, SizeCalculator sizeCalculator = null)
    {
        BackgroundExecutor = backgroundExecutor;
        ErrorHandler = errorHandler;
        SizeCalculator = sizeCalculator;
    }

    /// <summary>
    /// Written by OnSelectedAtomicChanged and read by Initialize. Null makes the view model select
    /// its first component.
    /// </summary>
    public string SelectedAtomicIdentifier { get; set; }

    private IBackgroundExecutor BackgroundExecutor { get; }
    private IErrorHandler ErrorHandler { get; }
    private SizeCalculator SizeCalculator { get; }

    public Guid ViewIdentifier => RunnableMatrixIdentifier;
    public string DisplayText => "Runnables";
    public string Description => null;
    public bool IsSearchable => false;
    public bool IsZoomable => false;
    public bool CanBeExportedToSvg => false;
    public bool CanBeExportedToExcel => true;
    public bool HasHidableMappingLabels => false;
    public bool IsActiveRootGroupRelevant => false;
    public string InitializingProgressText => ProgressText;
    public string InitializingErrorText => ErrorText;

    public object Build(IModel model)
    {
        return new RunnableMatrixViewModel(DisplayText, model, OnSelectedAtomicChanged, BackgroundExecutor, ErrorHandler, SizeCalculator, Settings);
    }

    public object Initialize(object uninitializedViewModel)
    {
        // Null also fails this type test, so it throws ArgumentException as well.
        if (uninitializedViewModel is not RunnableMatrixViewModel viewModel)
        {
            throw new ArgumentException("The uninitialized ViewModel must be a RunnableMatrixViewModel.");
        }
        
        viewModel.Initialize(SelectedAtomicIdentifier);
        return viewModel;
    }

    public void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry)
    {
        // This view takes no context menu entries; every call throws.
        throw new NotSupportedException("The Runnables matrix view doesn't support registering context menu entries at the moment.");
    }

    private void OnSelectedAtomicChanged(IContainerDisplayViewModel selectedAtomic)
    {
        // A null selection stores null, so the next Initialize falls back to the first available
        // component.
        SelectedAtomicIdentifier = selectedAtomic?.Container.Identifier;
    }
}
