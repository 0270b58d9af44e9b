using System;
using System.Reflection;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   public class CrossReferencesViewModelBuilder : HideableViewModelBuilder, IContentViewModelBuilder
   {
      public static readonly Guid CrossReferencesIdentifier = new Guid("0b5f3f0e-5f5a-4d8e-9a53-1f3cf1c0a7d2");

      public CrossReferencesViewModelBuilder(IReferenceAnalyzer referenceAnalyzer, IErrorHandler errorHandler)
      {
         ReferenceAnalyzer = referenceAnalyzer;
         ErrorHandler = errorHandler;
      }

      private IReferenceAnalyzer ReferenceAnalyzer { get; }
      private IErrorHandler ErrorHandler { get; }

      public string DisplayText => "Cross References";
      public string Description => "Signals: defined in / referenced in";
      public Guid ViewIdentifier => CrossReferencesIdentifier;

      public bool IsSearchable => false;
      public bool IsZoomable => false;
      public bool CanBeExportedToSvg => false;
      public bool CanBeExportedToExcel => true;
      public bool HasHidableMappingLabels => false;
      public bool IsActiveRootGroupRelevant => false;

      public string InitializingProgressText => "Finding cross references...";
      public string InitializingErrorText => "Finding the cross references failed";

      public object Build(IModel model)
      {
         return new CrossReferencesViewModel(DisplayText, model, ErrorHandler, Settings);
      }

      public object Initialize(object uninitializedViewModel)
      {
         if (!(uninitializedViewModel is CrossReferencesViewModel viewModel))
         {
            throw new ArgumentException($"The uninitialized ViewModel must be a {nameof(CrossReferencesViewModel)}.");
         }

         viewModel.Initialize(ReferenceAnalyzer.FindReferences(viewModel.UnderlyingModel, Settings));
         return viewModel;
      }

      public void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry)
      {
         throw new NotSupportedException("The cross references view doesn't support registering context menu entries.");
      }
   }
}
