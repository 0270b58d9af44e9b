using System.Collections.ObjectModel;
using System.Reflection;
using ExcelExport;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Export;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   /// <summary>
   /// The cross references of a model: its signals by section, with where each is defined and referenced.
   /// </summary>
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   public class CrossReferencesViewModel : ViewModelBase, IExportableToExcel
   {
      public CrossReferencesViewModel(string viewDisplayText, IModel underlyingModel, IErrorHandler errorHandler, Settings settings = null)
      {
         ViewDisplayText = viewDisplayText;
         UnderlyingModel = underlyingModel;
         ErrorHandler = errorHandler;
         Settings = settings;
         Sections = new ObservableCollection<ReferenceSectionViewModel>();
      }

      public IModel UnderlyingModel { get; }

      public ObservableCollection<ReferenceSectionViewModel> Sections { get; }

      private string ViewDisplayText { get; }
      private IErrorHandler ErrorHandler { get; }
      private Settings Settings { get; }

      public void Initialize(ReferenceSectionViewModel[] sections)
      {
         Sections.Clear();
         foreach (var section in sections)
         {
            Sections.Add(section);
         }
      }

      public void ExportToExcel(string filePath)
      {
         string modelDisplayName = UnderlyingModel.GetDisplayName(Settings);
         var content = CrossReferencesContent.FromCrossReferences(this, ViewDisplayText, modelDisplayName);
         new ExcelExporter(ErrorHandler).Export(content, filePath);
      }
   }
}
